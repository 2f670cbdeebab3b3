/*
 * Base for the tester tests: each test gets a shown tester form and its own temporary folder for
 * the files its dialogs are given. Click, Message and Call route through Ui.Run, which answers
 * message boxes, file dialogs and colour dialogs, and return the texts of the message boxes.
 * Dispose closes the pad connection before the window and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ePadvisionTester;
using Xunit;

namespace Tests
{
	// The ePad-vision Tester as Main starts it, with a folder for the files its dialogs are given.
	public abstract class TesterTests : IDisposable
	{
		protected readonly FormTest form = Ui.Shown(new FormTest());
		/// <summary>
		/// A new GUID per test instance keeps every test's files apart.
		/// </summary>
		protected readonly string dir = Directory.CreateDirectory(
			Path.Combine(Path.GetTempPath(), "epad-tests", Guid.NewGuid().ToString("N"))).FullName;

		public void Dispose()
		{
			// btClose ends the pad connection before the window goes; when the pad is not open it
			// only shows the "not open" message, which Click answers.
			Click("btClose");
			form.Close();
			form.Dispose();
			Directory.Delete(dir, true);
		}

		protected T Get<T>(string name) { return Ui.Get<T>(form, name); }

		protected List<string> Click(string button, string file = null, Color? color = null)
		{
			return Ui.Click(form, button, file, color);
		}

		// The one message box a click shows.
		protected string Message(string button, string file = null)
		{
			// Assert.Single fails unless the click showed exactly one message box, and returns
			// that box's text.
			return Assert.Single(Click(button, file));
		}

		protected List<string> Call(string handler, string file = null, Color? color = null)
		{
			// The handler is called by name with the form as sender and EventArgs.Empty, so
			// handlers without a button can be run too.
			return Ui.Run(delegate { Ui.Call(form, handler, form, EventArgs.Empty); }, file, color);
		}

		protected void Open()
		{
			Assert.Empty(Click("btOpen"));
		}

		protected string WriteFile(string name, byte[] data)
		{
			string path = Path.Combine(dir, name);
			File.WriteAllBytes(path, data);
			return path;
		}

		protected string Png(string name, Color color)
		{
			// A 40x30 bitmap cleared to one colour and saved as PNG bytes.
			using (Bitmap image = new Bitmap(40, 30))
			using (MemoryStream png = new MemoryStream())
			{
				using (Graphics g = Graphics.FromImage(image))
					g.Clear(color);
				image.Save(png, ImageFormat.Png);
				return WriteFile(name, png.ToArray());
			}
		}
	}
}
