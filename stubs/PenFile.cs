// Stand-in part: the pen of the stand-in pads in stubs/ (no real pad can be had here).
// Samples come from the text file named by EPAD_PEN_FILE, one "x y touch" line each (touch 1 =
// pen down). Lines already in the file when Start is called are skipped; new lines are read on a
// System.Windows.Forms.Timer, so samples arrive on the UI thread. Without the variable the pen is idle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Stubs
{
	internal struct PenSample
	{
		public int X, Y;
		public bool Touch;
	}

	internal class PenFile
	{
		private string _path;
		private long _position;
		private Timer _timer;

		public event Action<PenSample> Sample;

		public void Start()
		{
			Stop();
			_path = Environment.GetEnvironmentVariable("EPAD_PEN_FILE");
			if (string.IsNullOrEmpty(_path)) return;
			_position = File.Exists(_path) ? new FileInfo(_path).Length : 0;
			_timer = new Timer();
			_timer.Interval = 50;
			_timer.Tick += delegate
			{
				foreach (PenSample s in Read())
					if (Sample != null) Sample(s);
			};
			_timer.Start();
		}

		public void Stop()
		{
			if (_timer != null) _timer.Dispose();
			_timer = null;
		}

		// The samples of the complete lines added since the last read.
		public List<PenSample> Read()
		{
			List<PenSample> samples = new List<PenSample>();
			if (string.IsNullOrEmpty(_path) || !File.Exists(_path)) return samples;
			string text;
			using (FileStream f = new FileStream(_path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				f.Seek(_position, SeekOrigin.Begin);
				byte[] bytes = new byte[f.Length - _position];
				int n = f.Read(bytes, 0, bytes.Length);
				int end = 0;
				for (int i = 0; i < n; i++)
					if (bytes[i] == '\n') end = i + 1;
				_position += end;
				text = Encoding.ASCII.GetString(bytes, 0, end);
			}
			foreach (string line in text.Split('\n'))
			{
				string[] parts = line.Split(new[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
				int x, y, touch;
				if (parts.Length == 3 && int.TryParse(parts[0], out x) && int.TryParse(parts[1], out y)
					&& int.TryParse(parts[2], out touch))
					samples.Add(new PenSample { X = x, Y = y, Touch = touch != 0 });
			}
			return samples;
		}
	}
}
