// Stand-in for the generic pad's ActiveX control and the pads behind it, which can't be had here.
// Only the members frmMain calls. Two providers, one naming RS232 and one USB, each with one pad of
// its own size and data range. The providers and pads belong to the machine, so every control in
// the program sees the same pads, and an exclusive connection keeps the others out.
// A Control, not an AxHost: under Mono an AxHost on a form hangs the program (shared/NOTES.md).
// Pen samples come from EPAD_PEN_FILE (stubs/PenFile.cs) as raw values in the pad's data range.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Stubs;

namespace AxGIIEPADLib
{
	public class _DGIIEPadEvents_PadDataEvent
	{
		public int abs_x;
		public int abs_y;
		public bool fTouch;

		public _DGIIEPadEvents_PadDataEvent(int abs_x, int abs_y, bool fTouch)
		{
			this.abs_x = abs_x;
			this.abs_y = abs_y;
			this.fTouch = fTouch;
		}
	}

	public delegate void _DGIIEPadEvents_PadDataEventHandler(object sender, _DGIIEPadEvents_PadDataEvent e);

	public class AxGIIEPad : Control, ISupportInitialize
	{
		private class Pad
		{
			public double PhysicalX, PhysicalY;
			public int MaxX, MaxY;
			public int Connections;
			public bool Exclusive;
		}

		private class Provider
		{
			public string ClassID, Description;
			public Pad[] Pads;
		}

		private static readonly Provider[] Providers =
		{
			new Provider { ClassID = "{3F1A6C20-5B7E-4C1D-9A52-1E0B7D4A8C01}", Description = "Generic EPad RS232 Provider",
				Pads = new[] { new Pad { PhysicalX = 2.0, PhysicalY = 2.6, MaxX = 1023, MaxY = 1331 } } },
			new Provider { ClassID = "{3F1A6C20-5B7E-4C1D-9A52-1E0B7D4A8C02}", Description = "Generic EPad USB Provider",
				Pads = new[] { new Pad { PhysicalX = 4.0, PhysicalY = 2.5, MaxX = 3999, MaxY = 2499 } } },
		};

		private Provider _provider;
		private Pad _pad;
		private bool _exclusiveNext;
		private readonly PenFile _pen = new PenFile();

		public event _DGIIEPadEvents_PadDataEventHandler PadData;

		public AxGIIEPad()
		{
			_pen.Sample += delegate(PenSample s)
			{
				if (PadData != null) PadData(this, new _DGIIEPadEvents_PadDataEvent(s.X, s.Y, s.Touch));
			};
		}

		public AxHost.State OcxState { get; set; }

		public void BeginInit() { }

		public void EndInit() { }

		public int GetNumProviders() { return Providers.Length; }

		public string GetProviderClassID(short index) { return Providers[index].ClassID; }

		public string GetProviderDescription(ref string classID)
		{
			foreach (Provider p in Providers)
				if (p.ClassID == classID) return p.Description;
			return "";
		}

		public bool OpenProvider(ref string provider)
		{
			foreach (Provider p in Providers)
				if (provider == p.ClassID)
				{
					_provider = p;
					return true;
				}
			return false;
		}

		public int GetNumDevices() { return _provider == null ? 0 : _provider.Pads.Length; }

		// "exclusiveOpen": "1" makes the next connection exclusive, any other value shared.
		public void SetDebugParam(ref string name, ref string value)
		{
			if (name == "exclusiveOpen") _exclusiveNext = value == "1";
		}

		public bool OpenConnection(short device)
		{
			if (_provider == null || _pad != null || device < 0 || device >= _provider.Pads.Length) return false;
			Pad pad = _provider.Pads[device];
			if (pad.Exclusive || (_exclusiveNext && pad.Connections > 0)) return false;
			pad.Connections++;
			pad.Exclusive = _exclusiveNext;
			_pad = pad;
			_pen.Start();
			return true;
		}

		public void CloseConnection()
		{
			if (_pad == null) return;
			_pen.Stop();
			_pad.Connections--;
			_pad.Exclusive = false;
			_pad = null;
		}

		public void CloseProvider()
		{
			CloseConnection();
			_provider = null;
		}

		public int ConnGetDataRangeMinX() { return 0; }
		public int ConnGetDataRangeMaxX() { return _pad == null ? 0 : _pad.MaxX; }
		public int ConnGetDataRangeMinY() { return 0; }
		public int ConnGetDataRangeMaxY() { return _pad == null ? 0 : _pad.MaxY; }
		public double ConnGetPhysicalX() { return _pad == null ? 0 : _pad.PhysicalX; }
		public double ConnGetPhysicalY() { return _pad == null ? 0 : _pad.PhysicalY; }
	}
}
