/*
 * Tests the screen saver's settings, images and running state, and the popup menu that reads or
 * writes one setting at a time. ChangeAll moves every setting away from the values Reset shows,
 * and Values reads them in the fixed order the assertions use. Menu raises the context-menu
 * message on a control, so the popup's SourceControl tells the form which setting Get Value or Set
 * Value acts on.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using Garvoria.ePad.ePadCore;
using Xunit;

namespace Tests
{
	// The screen saver and the popup menu.
	public class TesterScreenSaverTests : TesterTests
	{
		CheckBox Enable { get { return Get<CheckBox>("chk_SSEnable"); } }
		NumericUpDown Timeout { get { return Get<NumericUpDown>("num_SSTimeout"); } }
		NumericUpDown Interval { get { return Get<NumericUpDown>("num_SSInterval"); } }
		ComboBox Mode { get { return Get<ComboBox>("cmb_SSMode"); } }
		CheckBox StandAlone { get { return Get<CheckBox>("chk_SSStandAlone"); } }
		CheckBox Unicode { get { return Get<CheckBox>("chk_Unicode"); } }

		/// <summary>
		/// Each value here differs from what btn_SSReset shows, so any value that survives can be
		/// traced to its source.
		/// </summary>
		void ChangeAll()
		{
			Enable.Checked = StandAlone.Checked = false;
			Timeout.Value = 45;
			Interval.Value = 9;
			Mode.SelectedItem = ScreenSaverMode.Random;
			Unicode.Checked = true;
		}

		object[] Values()
		{
			return new object[] { Enable.Checked, Timeout.Value, Interval.Value, Mode.SelectedItem, StandAlone.Checked, Unicode.Checked };
		}

		// Opens the popup menu where a right-click does (its context-menu message): on a
		// NumericUpDown's arrows part, else on the control itself; then chooses Get Value or Set Value.
		void Menu(Control control, string item)
		{
			// A NumericUpDown is made of an edit TextBox and an arrows control; the non-TextBox
			// child is the one whose right-click opens the menu.
			Control part = control is NumericUpDown ? control.Controls.Cast<Control>().Single(c => !(c is TextBox)) : control;
			// 0x7B is WM_CONTEXTMENU, and an lParam of -1 marks a keyboard-invoked menu shown at a
			// default position instead of at the mouse.
			System.Windows.Forms.Message open = System.Windows.Forms.Message.Create(part.Handle, 0x7B, part.Handle, new IntPtr(-1));
			// WndProc is protected, so it is invoked by reflection to deliver the message at once.
			typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(part, new object[] { open });
			Assert.Same(part, Get<ContextMenuStrip>("contextMenuStrip_Properties").SourceControl);
			Assert.Empty(Ui.Run(delegate { Get<ToolStripMenuItem>(item).PerformClick(); }));
			Get<ContextMenuStrip>("contextMenuStrip_Properties").Close();
		}

		string[] Images() { return Get<ListBox>("lst_SSFileName").Items.Cast<string>().ToArray(); }

		[Fact]
		public void StoredSettingsSurviveARebootAndResetBringsTheFactoryOnes()
		{
			Open();
			ChangeAll();
			Assert.Empty(Click("btn_SSStoreSettings"));
			Assert.Empty(Click("btn_SSReset"));
			// Reset brings back the factory values in the controls, not the ones just stored.
			Assert.Equal(new object[] { true, 30m, 5m, ScreenSaverMode.Sequential, true, true }, Values());

			Click("btReboot");
			Open();
			Assert.Empty(Click("btn_SSRetrieveSettings"));
			// The stored settings are still on the pad after a reboot and come back in full.
			Assert.Equal(new object[] { false, 45m, 9m, ScreenSaverMode.Random, false, true }, Values());
		}

		[Fact]
		public void StopResumeAndIsRunningAgree()
		{
			Open();
			Assert.Equal("Screensaver running: False", Message("btn_IsSSRunning"));
			Click("btn_ResumeScreenSaver");
			Assert.Equal("Screensaver running: True", Message("btn_IsSSRunning"));
			Click("btn_StopScreenSaver");
			Assert.Equal("Screensaver running: False", Message("btn_IsSSRunning"));
		}

		[Fact]
		public void ImagesAreAddedPreviewedAndDeleted()
		{
			Open();
			Assert.Empty(Click("btn_SSAddImage", Png("red.png", Color.Red)));
			Assert.Empty(Click("btn_SSAddImage", Png("blue.png", Color.Blue)));
			// The list shows file names only, in the order the images were added.
			Assert.Equal(new[] { "red.png", "blue.png" }, Images());
			Assert.Empty(Click("btn_PreViewSSImage"));
			// The preview of index 0 is the red image; (5, 5) lies inside the 40x30 picture.
			Assert.Equal(Color.Red.ToArgb(), ((Bitmap)Get<PictureBox>("pic_SS").Image).GetPixel(5, 5).ToArgb());
			Get<NumericUpDown>("num_PreviewImage").Value = 1;
			Click("btn_PreViewSSImage");
			Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)Get<PictureBox>("pic_SS").Image).GetPixel(5, 5).ToArgb());

			Get<ListBox>("lst_SSFileName").SelectedIndex = 0;
			Assert.Empty(Click("btn_SSDeleteImage"));
			// After index 0 is deleted, blue moves to index 0, so the preview index of 1 now
			// points past the end.
			Assert.Equal(new[] { "blue.png" }, Images());
			Assert.Equal("No screen saver image at index 1.", Message("btn_PreViewSSImage"));
		}

		[Fact]
		public void TheScreenSaverTakesEightImagesAndOnlyImages()
		{
			Open();
			// The non-image is refused without using a slot, since all eight images below still
			// fit.
			Assert.Equal("The data is not an image.", Message("btn_SSAddImage", WriteFile("notes.txt", new byte[] { 1 })));
			for (int i = 0; i < 8; i++)
				Assert.Empty(Click("btn_SSAddImage", Png(i + ".png", Color.Red)));
			// A ninth image is refused, and the list stays at eight.
			Assert.Equal("The screen saver holds at most 8 images.", Message("btn_SSAddImage", Png("9.png", Color.Red)));
			Assert.Equal(8, Images().Length);
		}

		[Fact]
		public void GetAndSetValueReadAndWriteJustTheirOwnSetting()
		{
			Open();
			ChangeAll();
			Menu(Timeout, "toolStripMenuItem_SetValue");
			Menu(Unicode, "toolStripMenuItem_SetValue");
			foreach (Control control in new Control[] { Enable, Timeout, Interval, Mode, StandAlone, Unicode })
				Menu(control, "toolStripMenuItem_GetValue");
			// Only Timeout (45) and Unicode were written to the pad. Reading every setting back
			// shows the others at their untouched values, such as Interval 5 and Sequential.
			Assert.Equal(new object[] { true, 45m, 5m, ScreenSaverMode.Sequential, true, true }, Values());

			ChangeAll();
			foreach (Control control in new Control[] { Enable, Interval, Mode, StandAlone })
				Menu(control, "toolStripMenuItem_SetValue");
			Timeout.Value = 10;
			Unicode.Checked = false;
			Click("btn_SSRetrieveSettings");
			Menu(Unicode, "toolStripMenuItem_GetValue");
			// Timeout and Unicode are changed locally after the writes. Retrieve brings back the
			// pad's Timeout of 45, and Unicode is read through its own menu.
			Assert.Equal(new object[] { false, 45m, 9m, ScreenSaverMode.Random, false, true }, Values());
		}
	}
}
