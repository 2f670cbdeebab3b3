// Stand-in for the LCD pad SDK's signature part: images on the LCD, the ink region and the pen.
using System;
using System.Drawing;
using System.IO;
using Garvoria.ePad.ePadCore;
using Garvoria.ePad.ePadVision;
using Stubs;

namespace Garvoria.ePad.Services
{
	public class SignaturePad
	{
		private readonly ePadvision _pad;
		private byte[] _background, _customized;
		private bool _backgroundEnabled, _customizedEnabled;
		private Guid _customizedID;

		// Each pen sample inside the enabled ink region, in LCD pixels.
		public event EventHandler<PenDataEventArgs> PenData;

		internal SignaturePad(ePadvision pad) { _pad = pad; }

		internal static void CheckImage(byte[] image)
		{
			try
			{
				using (Image.FromStream(new MemoryStream(image))) { }
			}
			catch (Exception)
			{
				throw new ePadException(ePadException.NotAnImage, "The data is not an image.");
			}
		}

		private void CheckImage(LCDPixelRange range, byte[] image)
		{
			_pad.CheckOpen();
			ePadvision.CheckFits(range);
			CheckImage(image);
		}

		// Draws the image on the LCD; the pad keeps nothing of it.
		public void DrawImage(LCDPixelRange range, byte[] image)
		{
			CheckImage(range, image);
		}

		private static long Size(byte[] image) { return image == null ? 0 : image.Length; }

		// Checks an image that takes the flash space of `old`, and gives the copy the pad keeps.
		private byte[] Keep(LCDPixelRange range, byte[] image, byte[] old)
		{
			CheckImage(range, image);
			_pad.CheckSpace(1, image.Length - Size(old));
			return (byte[])image.Clone();
		}

		public void SetBackgroundImage(LCDPixelRange range, byte[] image)
		{
			_background = Keep(range, image, _background);
		}

		public bool EnableBackgroundImage
		{
			get { _pad.CheckOpen(); return _backgroundEnabled; }
			set { _pad.CheckOpen(); _backgroundEnabled = value; }
		}

		public void SetCustomizedBackgroundImage(Guid id, LCDPixelRange range, byte[] image)
		{
			_customized = Keep(range, image, _customized);
			_customizedID = id;
		}

		public bool EnableCustomizedBackgroundImage
		{
			get { _pad.CheckOpen(); return _customizedEnabled; }
			set { _pad.CheckOpen(); _customizedEnabled = value; }
		}

		public Guid CustomizedBackgroundImageID { get { _pad.CheckOpen(); return _customizedID; } }

		internal long ImageBytes
		{
			get { return Size(_background) + Size(_customized); }
		}

		internal void ClearImages()
		{
			_background = _customized = null;
			_backgroundEnabled = _customizedEnabled = false;
			_customizedID = Guid.Empty;
		}

		public bool InkEnabled
		{
			get { return _pad.CurrentSettings.InkEnabled; }
			set { _pad.CurrentSettings.InkEnabled = value; }
		}

		public bool InkTrail
		{
			get { return _pad.CurrentSettings.InkTrail; }
			set { _pad.CurrentSettings.InkTrail = value; }
		}

		public LCDPixelRange InkRegion
		{
			get { return _pad.CurrentSettings.InkRegion.Copy(); }
			set
			{
				Settings current = _pad.CurrentSettings;
				ePadvision.CheckFits(value);
				current.InkRegion = value.Copy();
			}
		}

		public int PenWidth
		{
			get { return _pad.CurrentSettings.PenWidth; }
			set { _pad.CurrentSettings.PenWidth = value; }
		}

		// Seconds after the last stroke before the ink is erased; 0 keeps it.
		public int AutoErase
		{
			get { return _pad.CurrentSettings.AutoErase; }
			set { _pad.CurrentSettings.AutoErase = value; }
		}

		public Color InkColor
		{
			get { return _pad.CurrentSettings.InkColor; }
			set { _pad.CurrentSettings.InkColor = value; }
		}

		public Color WatermarkColor
		{
			get { return _pad.CurrentSettings.WatermarkColor; }
			set { _pad.CurrentSettings.WatermarkColor = value; }
		}

		// The stand-in has no LCD whose ink could be wiped.
		public void ClearInk()
		{
			_pad.CheckOpen();
		}

		internal void PenSample(PenSample s)
		{
			Settings c = _pad.Current;
			if (c.InkEnabled && PenData != null && c.InkRegion.Contains(s.X, s.Y))
				PenData(this, new PenDataEventArgs(s.X, s.Y, s.Touch));
		}
	}
}
