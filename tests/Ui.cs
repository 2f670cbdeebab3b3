using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	// Drives the programs' forms as a user does: clicks, answers to their dialogs, pen samples.
	public static class Ui
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static readonly string PenFile = Path.Combine(Path.GetTempPath(), "epad-tests-pen.txt");

		static Ui()
		{
			File.WriteAllText(PenFile, "");
			Environment.SetEnvironmentVariable("EPAD_PEN_FILE", PenFile);
		}

		public static T Shown<T>(T form) where T : Form
		{
			form.Show();
			Pump(50);
			return form;
		}

		public static T Get<T>(object owner, string name)
		{
			for (Type t = owner.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
				if (f != null) return (T)f.GetValue(owner);
			}
			throw new MissingFieldException(owner.GetType().Name, name);
		}

		public static object Call(object owner, string method, params object[] args)
		{
			return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
		}

		// Runs a click and answers each modal window it opens: a message box is read and closed, a
		// file dialog gets `file` (Cancel without one), a colour dialog gets `color` and OK.
		// Gives back the message boxes' texts.
		public static List<string> Run(Action click, string file = null, Color? color = null)
		{
			List<string> texts = new List<string>();
			HashSet<Form> seen = new HashSet<Form>();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 30;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (seen.Contains(f)) continue;
					FieldInfo text = f.GetType().GetField("msgbox_text", Any);
					FieldInfo owner = null;
					for (Type t = f.GetType(); t != null && owner == null; t = t.BaseType)
						owner = t.GetField("owner", Any | BindingFlags.DeclaredOnly);
					if (text != null)
					{
						seen.Add(f);
						texts.Add((string)text.GetValue(f));
						f.Close();
					}
					else if (owner != null && owner.GetValue(f) is FileDialog)
					{
						seen.Add(f);
						FileDialog dlg = (FileDialog)owner.GetValue(f);
						if (file == null) { Get<Button>(dlg, "cancelButton").PerformClick(); continue; }
						Get<ComboBox>(dlg, "fileNameComboBox").Text = file;
						Get<Button>(dlg, "openSaveButton").PerformClick();
					}
					else if (owner != null && owner.GetValue(f) is ColorDialog)
					{
						seen.Add(f);
						ColorDialog dlg = (ColorDialog)owner.GetValue(f);
						if (color.HasValue) dlg.Color = color.Value;
						Get<Button>(dlg, "okButton").PerformClick();
					}
				}
			};
			timer.Start();
			try { click(); Pump(30); }
			finally { timer.Dispose(); }
			return texts;
		}

		public static List<string> Click(object form, string button, string file = null, Color? color = null)
		{
			return Run(delegate { Get<IButtonControl>(form, button).PerformClick(); }, file, color);
		}

		// Appends pen samples ("x y touch") and waits until the pad has read them.
		public static void Pen(params string[] samples)
		{
			File.AppendAllText(PenFile, string.Join("\n", samples) + "\n");
			Pump(300);
		}

		public static void Pump(int ms)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			do { Application.DoEvents(); Thread.Sleep(10); } while (DateTime.Now < end);
		}
	}
}
