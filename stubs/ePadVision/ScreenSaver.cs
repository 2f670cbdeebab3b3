// Stand-in for the LCD pad SDK's screen saver: its settings live in the pad's current settings,
// RetrieveSettings and StoreSettings move them between those and the saved ones; its images are
// files in the pad's flash, at most 8.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Garvoria.ePad.ePadCore;
using Garvoria.ePad.ePadVision;

namespace Garvoria.ePad.Services
{
	public class ScreenSaver
	{
		private const int MaxImages = 8;
		private readonly ePadvision _pad;
		private readonly List<string> _names = new List<string>();
		private readonly List<byte[]> _images = new List<byte[]>();
		internal bool Running;

		internal ScreenSaver(ePadvision pad) { _pad = pad; }

		public bool Enabled
		{
			get { return _pad.CurrentSettings.SSEnabled; }
			set { _pad.CurrentSettings.SSEnabled = value; }
		}

		// Seconds without the pen before the screen saver starts.
		public int Timeout
		{
			get { return _pad.CurrentSettings.SSTimeout; }
			set { _pad.CurrentSettings.SSTimeout = value; }
		}

		// Seconds each image is shown.
		public int Interval
		{
			get { return _pad.CurrentSettings.SSInterval; }
			set { _pad.CurrentSettings.SSInterval = value; }
		}

		public ScreenSaverMode Mode
		{
			get { return _pad.CurrentSettings.SSMode; }
			set { _pad.CurrentSettings.SSMode = value; }
		}

		public bool StandAlone
		{
			get { return _pad.CurrentSettings.SSStandAlone; }
			set { _pad.CurrentSettings.SSStandAlone = value; }
		}

		private static void Copy(Settings from, Settings to)
		{
			to.SSEnabled = from.SSEnabled;
			to.SSTimeout = from.SSTimeout;
			to.SSInterval = from.SSInterval;
			to.SSMode = from.SSMode;
			to.SSStandAlone = from.SSStandAlone;
		}

		public void RetrieveSettings(Repository from)
		{
			_pad.CheckOpen();
			if (from == Repository.NonVolatileMemory) Copy(_pad.Saved, _pad.Current);
		}

		public void StoreSettings(Repository to)
		{
			_pad.CheckOpen();
			if (to == Repository.NonVolatileMemory) Copy(_pad.Current, _pad.Saved);
		}

		// The factory settings become the current ones.
		public void Reset()
		{
			_pad.CheckOpen();
			Copy(new Settings(), _pad.Current);
		}

		public void Stop() { _pad.CheckOpen(); Running = false; }

		public void Resume() { _pad.CheckOpen(); Running = true; }

		public bool IsRunning { get { _pad.CheckOpen(); return Running; } }

		public string[] ImageNames { get { _pad.CheckOpen(); return _names.ToArray(); } }

		public void AddImage(string file)
		{
			_pad.CheckOpen();
			if (_images.Count >= MaxImages)
				throw new ePadException(ePadException.NoSpace, string.Format("The screen saver holds at most {0} images.", MaxImages));
			if (!File.Exists(file)) throw new ePadException(ePadException.FileNotFound, "Can not find " + file);
			byte[] image = File.ReadAllBytes(file);
			SignaturePad.CheckImage(image);
			_pad.CheckSpace(1, image.Length);
			_names.Add(Path.GetFileName(file));
			_images.Add(image);
		}

		public void DeleteImage(string name)
		{
			_pad.CheckOpen();
			int i = _names.IndexOf(name);
			if (i < 0) throw new ePadException(ePadException.NotFound, "No screen saver image " + name);
			_names.RemoveAt(i);
			_images.RemoveAt(i);
		}

		public Image GetImage(int index)
		{
			_pad.CheckOpen();
			if (index < 0 || index >= _images.Count)
				throw new ePadException(ePadException.NotFound, string.Format("No screen saver image at index {0}.", index));
			return Image.FromStream(new MemoryStream(_images[index]));
		}

		internal long ImageBytes
		{
			get
			{
				long n = 0;
				foreach (byte[] image in _images) n += image.Length;
				return n;
			}
		}

		internal void ClearImages()
		{
			_names.Clear();
			_images.Clear();
		}
	}
}
