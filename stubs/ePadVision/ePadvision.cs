// Stand-in for the LCD pad's SDK and the pad itself, which can't be had here. The pad lives in
// memory for the life of the object: it keeps what the program sets and answers from that state.
// Settings have a current (volatile) copy and a saved (nonvolatile) one. Only the members the
// ePad-vision Tester calls. Pen samples come from EPAD_PEN_FILE (stubs/PenFile.cs) in LCD pixels.
using System;
using System.Drawing;
using System.Windows.Forms;
using Garvoria.ePad.ePadCore;
using Garvoria.ePad.Services;
using Stubs;

namespace Garvoria.ePad.ePadVision
{
	internal class Settings
	{
		public ReportRate ReportRate = ReportRate.Rate100;
		public int BackLight = 5;
		public Color DesktopColor = Color.White;
		public string Calibration = "factory";
		public bool InkEnabled = true, InkTrail = false;
		public LCDPixelRange InkRegion = new LCDPixelRange(0, 0, ePadvision.LCDWidth, ePadvision.LCDHeight);
		public int PenWidth = 1, AutoErase = 0;
		public Color InkColor = Color.Black, WatermarkColor = Color.White;
		public bool Unicode = false;
		public bool SSEnabled = true, SSStandAlone = true;
		public int SSTimeout = 30, SSInterval = 5;
		public ScreenSaverMode SSMode = ScreenSaverMode.Sequential;

		public Settings Copy() { return (Settings)MemberwiseClone(); }
	}

	public class ePadvision
	{
		// The pad's fixed identity.
		internal const int LCDWidth = 480, LCDHeight = 272;
		internal const long FlashKB = 4096, RAMKB = 512;
		private const string Serial = "EPV-0480-27215";
		private static readonly Guid SerialGuid = new Guid("5d0c7a4e-2f61-4b8a-9c3e-7a1f0b6d2e94");
		private const string Firmware = "2.1.4";

		internal Settings Current = new Settings(), Saved = new Settings();
		private bool _open, _touching, _upgradeFlag, _calibrating;
		internal readonly PenFile Pen = new PenFile();

		public SignaturePad SignaturePad { get; private set; }
		public ScreenSaver ScreenSaver { get; private set; }
		public SIFonts SIFonts { get; private set; }
		public Widgets Widgets { get; private set; }

		public ePadvision()
		{
			SignaturePad = new SignaturePad(this);
			ScreenSaver = new ScreenSaver(this);
			SIFonts = new SIFonts(this);
			Widgets = new Widgets(this);
			Pen.Sample += delegate(PenSample s)
			{
				if (s.Touch && !_touching) Widgets.PenDown(s.X, s.Y);
				_touching = s.Touch;
				SignaturePad.PenSample(s);
			};
		}

		internal void CheckOpen()
		{
			if (!_open) throw new ePadException(ePadException.NotOpen, "The ePad-vision device is not open.");
		}

		// The current settings, while the pad is open.
		internal Settings CurrentSettings
		{
			get { CheckOpen(); return Current; }
		}

		internal static void CheckFits(LCDPixelRange r)
		{
			if (r.X < 0 || r.Y < 0 || r.Width <= 0 || r.Height <= 0 || r.X + r.Width > LCDWidth || r.Y + r.Height > LCDHeight)
				throw new ePadException(ePadException.Invalid, string.Format("{0} does not fit the {1}x{2} screen.", r, LCDWidth, LCDHeight));
		}

		// Free bytes in flash (source 1: fonts and images) or RAM (source 2: fonts).
		internal long Free(byte source)
		{
			if (source == 2) return RAMKB * 1024 - SIFonts.Used(2);
			return FlashKB * 1024 - SIFonts.Used(1) - SignaturePad.ImageBytes - ScreenSaver.ImageBytes;
		}

		internal void CheckSpace(byte source, long bytes)
		{
			if (bytes > Free(source))
				throw new ePadException(ePadException.NoSpace, string.Format("Not enough space on the pad for {0} bytes.", bytes));
		}

		public void Open()
		{
			if (_open) return;
			_open = true;
			_touching = false;
			Pen.Start();
		}

		public void Close()
		{
			Pen.Stop();
			_open = false;
		}

		public int DeviceCount { get { CheckOpen(); return 1; } }

		public int DeviceIndex { get { CheckOpen(); return 0; } }

		public string SerialNumber { get { CheckOpen(); return Serial; } }

		public Guid SerialNumberGUID { get { CheckOpen(); return SerialGuid; } }

		public string FirmwareInfo
		{
			get { CheckOpen(); return string.Format("Firmware {0}, upgrade flag {1}", Firmware, _upgradeFlag ? "on" : "off"); }
		}

		public string PadInfo
		{
			get
			{
				CheckOpen();
				return string.Format("ePad-vision, LCD {0}x{1}, flash {2} KB, RAM {3} KB, {4} mode, {5} calibration",
					LCDWidth, LCDHeight, FlashKB, RAMKB, _calibrating ? "calibration" : "normal", Current.Calibration);
			}
		}

		public Size LCDPixels { get { CheckOpen(); return new Size(LCDWidth, LCDHeight); } }

		public LCDPixelRange SignatureDataRange { get { CheckOpen(); return new LCDPixelRange(0, 0, LCDWidth, LCDHeight); } }

		public long AvailableStorageSpace { get { CheckOpen(); return Free(1) / 1024; } }

		public long AvailableRAMSpace { get { CheckOpen(); return Free(2) / 1024; } }

		public int BackLight
		{
			get { return CurrentSettings.BackLight; }
			set
			{
				Settings current = CurrentSettings;
				if (value < 0 || value > 10) throw new ePadException(ePadException.Invalid, "The backlight level runs from 0 to 10.");
				current.BackLight = value;
			}
		}

		public ReportRate ReportRate
		{
			get { return CurrentSettings.ReportRate; }
			set { CurrentSettings.ReportRate = value; }
		}

		public Color DesktopColor
		{
			get { return CurrentSettings.DesktopColor; }
			set { CurrentSettings.DesktopColor = value; }
		}

		// The stand-in's configuration dialog: the pad's current settings.
		public void ShowConfigurationDialog()
		{
			CheckOpen();
			Settings s = Current;
			MessageBox.Show(string.Format(
				"Report rate: {0}\nBacklight: {1}\nDesktop color: {2}\nCalibration: {3}\n" +
				"Ink: {4}, trail {5}, {6}, pen width {7}, auto erase {8} s, pen color {9}, WM color {10}\n" +
				"Unicode: {11}\nScreen saver: {12}, timeout {13} s, interval {14} s, {15}, stand alone {16}",
				s.ReportRate, s.BackLight, s.DesktopColor.Name, s.Calibration,
				s.InkEnabled ? "on" : "off", s.InkTrail ? "on" : "off", s.InkRegion, s.PenWidth, s.AutoErase,
				s.InkColor.Name, s.WatermarkColor.Name, s.Unicode, s.SSEnabled ? "on" : "off", s.SSTimeout,
				s.SSInterval, s.SSMode, s.SSStandAlone), "ePad-vision Configuration");
		}

		// Clears the volatile state (widgets, RAM fonts, the current settings); the connection stays.
		public void Reset()
		{
			CheckOpen();
			Widgets.Clear();
			SIFonts.Clear(2);
			ScreenSaver.Running = false;
			_calibrating = false;
			Current = Saved.Copy();
		}

		// Restarts the pad: the volatile state is lost, the saved settings are back, the connection is closed.
		public void Reboot()
		{
			Reset();
			Close();
		}

		public void SaveSettings()
		{
			CheckOpen();
			Saved = Current.Copy();
		}

		public void SetDefault(DefaultItems items)
		{
			CheckOpen();
			Settings factory = new Settings(), s = Current;
			if ((items & DefaultItems.SystemCalibration) != 0) s.Calibration = factory.Calibration;
			if ((items & DefaultItems.ReportRate) != 0) s.ReportRate = factory.ReportRate;
			if ((items & DefaultItems.BackLight) != 0) s.BackLight = factory.BackLight;
			if ((items & DefaultItems.DesktopColors) != 0) s.DesktopColor = factory.DesktopColor;
			if ((items & DefaultItems.InkRegion) != 0)
			{
				s.InkEnabled = factory.InkEnabled; s.InkTrail = factory.InkTrail; s.InkRegion = factory.InkRegion;
				s.PenWidth = factory.PenWidth; s.AutoErase = factory.AutoErase;
				s.InkColor = factory.InkColor; s.WatermarkColor = factory.WatermarkColor;
			}
		}

		private void CheckPassword(string password)
		{
			if (string.IsNullOrEmpty(password))
				throw new ePadException(ePadException.AccessDenied, "The password is missing.");
		}

		public void SetFirmwareUpgrade(bool on, string password)
		{
			CheckOpen();
			CheckPassword(password);
			_upgradeFlag = on;
		}

		// Clears the files the pad stores: fonts in flash and the images.
		public void ResetFileSystem(string password)
		{
			CheckOpen();
			CheckPassword(password);
			SIFonts.Clear(1);
			SignaturePad.ClearImages();
			ScreenSaver.ClearImages();
		}

		public void StartCalibration() { CheckOpen(); _calibrating = true; }

		public void CancelCalibration() { CheckOpen(); _calibrating = false; }

		// Ends the calibration and keeps it.
		public void SetNormalMode()
		{
			CheckOpen();
			if (_calibrating) Current.Calibration = "user";
			_calibrating = false;
		}
	}
}
