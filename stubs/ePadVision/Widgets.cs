// Stand-in for the LCD pad SDK's widgets: buttons, check boxes and labels on the LCD, layouts of
// them in XML, the pin pad, and the widget event raised by a pen-down on a shown, enabled widget.
// The layout format is the stand-in's own: one <Widget> element per widget under one root, with
// CreateWidget's fields as attributes (id, x, y, width and height required; type, group, font,
// text, bgcolor, fgcolor and effect optional), for example
// <Layout><Widget id="1" type="Button" text="7" x="10" y="10" width="60" height="40"/></Layout>
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Xml;
using Garvoria.ePad.ePadCore;
using Garvoria.ePad.ePadVision;
using Stubs;

namespace Garvoria.ePad.Services
{
	public class Widgets
	{
		private class Widget
		{
			public int Id, Group, FontId;
			public WidgetType Type;
			public string Text;
			public Color BackColor, ForeColor;
			public WidgetEffect Effect;
			public LCDPixelRange Range;
			public bool Visible = true, Enabled = true, Checked;
		}

		private readonly ePadvision _pad;
		private readonly List<Widget> _widgets = new List<Widget>();

		public event EventHandler<WidgetEventArgs> WidgetEvent;

		internal Widgets(ePadvision pad) { _pad = pad; }

		// The pad's Unicode setting for widget text.
		public bool Unicode
		{
			get { return _pad.CurrentSettings.Unicode; }
			set { _pad.CurrentSettings.Unicode = value; }
		}

		public void CreateWidget(int id, WidgetType type, int group, int fontId, string text,
			Color backColor, Color foreColor, WidgetEffect effect, LCDPixelRange range)
		{
			Add(new Widget { Id = id, Type = type, Group = group, FontId = fontId, Text = text, BackColor = backColor,
				ForeColor = foreColor, Effect = effect, Range = range.Copy() });
		}

		private void Add(Widget w)
		{
			_pad.CheckOpen();
			if (_widgets.Exists(x => x.Id == w.Id))
				throw new ePadException(ePadException.InUse, string.Format("Widget {0} exists already.", w.Id));
			ePadvision.CheckFits(w.Range);
			_widgets.Add(w);
		}

		private Widget Find(int id)
		{
			_pad.CheckOpen();
			Widget w = _widgets.Find(x => x.Id == id);
			if (w == null) throw new ePadException(ePadException.NotFound, string.Format("No widget with ID {0}.", id));
			return w;
		}

		public void DeleteWidget(int id) { _widgets.Remove(Find(id)); }

		public void MoveWidget(int id, short x, short y)
		{
			Widget w = Find(id);
			LCDPixelRange r = new LCDPixelRange(x, y, w.Range.Width, w.Range.Height);
			ePadvision.CheckFits(r);
			w.Range = r;
		}

		public void SetWidgetText(int id, string text) { Find(id).Text = text; }

		public void ShowWidget(int id, bool show) { Find(id).Visible = show; }

		public void EnableWidget(int id, bool enable) { Find(id).Enabled = enable; }

		public void SetWidgetChecked(int id, bool isChecked) { Find(id).Checked = isChecked; }

		public void RemoveAllWidgets()
		{
			_pad.CheckOpen();
			_widgets.Clear();
		}

		internal void Clear() { _widgets.Clear(); }

		// Creates every widget the layout names.
		public void LoadWidgetLayout(string xml)
		{
			_pad.CheckOpen();
			foreach (Widget w in Parse(xml)) Add(w);
		}

		// Shows the layout and appends the text of each button tapped, until "OK" (gives the text) or
		// "Cancel" (gives null); no pen for `timeout` seconds is an error.
		public void DisplayPinPad(string xml, int timeout, out string output)
		{
			LoadWidgetLayout(xml);
			StringBuilder pin = new StringBuilder();
			DateTime deadline = DateTime.Now.AddSeconds(timeout);
			bool touching = false;
			while (DateTime.Now < deadline)
			{
				foreach (PenSample s in _pad.Pen.Read())
				{
					deadline = DateTime.Now.AddSeconds(timeout);
					Widget w = s.Touch && !touching ? Hit(s.X, s.Y) : null;
					touching = s.Touch;
					if (w == null || w.Type != WidgetType.Button) continue;
					if (w.Text == "OK") { output = pin.ToString(); return; }
					if (w.Text == "Cancel") { output = null; return; }
					pin.Append(w.Text);
				}
				Thread.Sleep(50);
			}
			throw new ePadException(ePadException.Timeout, "The pin pad got no pen before its timeout.");
		}

		private static List<Widget> Parse(string xml)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			List<Widget> widgets = new List<Widget>();
			try
			{
				foreach (XmlElement e in doc.DocumentElement.SelectNodes("Widget"))
					widgets.Add(new Widget
					{
						Id = int.Parse(Attribute(e, "id", null)),
						Type = (WidgetType)Enum.Parse(typeof(WidgetType), Attribute(e, "type", "Button"), true),
						Group = int.Parse(Attribute(e, "group", "1")),
						FontId = int.Parse(Attribute(e, "font", "1")),
						Text = Attribute(e, "text", ""),
						BackColor = ColorTranslator.FromHtml(Attribute(e, "bgcolor", "White")),
						ForeColor = ColorTranslator.FromHtml(Attribute(e, "fgcolor", "Black")),
						Effect = (WidgetEffect)Enum.Parse(typeof(WidgetEffect), Attribute(e, "effect", "Flat"), true),
						Range = new LCDPixelRange(short.Parse(Attribute(e, "x", null)), short.Parse(Attribute(e, "y", null)),
							short.Parse(Attribute(e, "width", null)), short.Parse(Attribute(e, "height", null))),
					});
			}
			catch (Exception ex) when (!(ex is ePadException))
			{
				throw new ePadException(ePadException.Invalid, "Invalid widget layout: " + ex.Message);
			}
			if (widgets.Count == 0) throw new ePadException(ePadException.Invalid, "The layout names no widget.");
			return widgets;
		}

		private static string Attribute(XmlElement e, string name, string otherwise)
		{
			if (e.HasAttribute(name)) return e.GetAttribute(name);
			if (otherwise == null) throw new ePadException(ePadException.Invalid, "A widget has no " + name + ".");
			return otherwise;
		}

		private Widget Hit(int x, int y)
		{
			for (int i = _widgets.Count - 1; i >= 0; i--)
			{
				Widget w = _widgets[i];
				if (w.Visible && w.Enabled && w.Range.Contains(x, y)) return w;
			}
			return null;
		}

		internal void PenDown(int x, int y)
		{
			Widget w = Hit(x, y);
			if (w == null) return;
			if (w.Type == WidgetType.CheckBox) w.Checked = !w.Checked;
			if (WidgetEvent != null) WidgetEvent(this, new WidgetEventArgs(w.Id, w.Type, w.Checked));
		}
	}
}
