// Stand-in for the LCD pad's SDK (its core types), which can't be had here. Only what the
// ePad-vision Tester uses.
using System;

namespace Garvoria.ePad.ePadCore
{
	// An error of the pad: HResult carries the code the tester tests for.
	public class ePadException : Exception
	{
		internal const int NotOpen = unchecked((int)0x80000100);
		internal const int Invalid = unchecked((int)0x80000200);
		internal const int NotAnImage = unchecked((int)0x80000300);
		internal const int NotFound = unchecked((int)0x80000400);
		internal const int InUse = unchecked((int)0x80000500);
		internal const int BadSIF = unchecked((int)0x80000600);
		internal const int FileNotFound = unchecked((int)0x80030002);
		internal const int NoSpace = unchecked((int)0x80030070);
		internal const int AccessDenied = unchecked((int)0x80070005);
		internal const int Timeout = unchecked((int)0x800A1527);

		public ePadException(int hresult, string message) : base(message)
		{
			HResult = hresult;
		}
	}

	public class LCDPixelRange
	{
		public short X, Y, Width, Height;

		public LCDPixelRange(short x, short y, short width, short height)
		{
			X = x; Y = y; Width = width; Height = height;
		}

		internal LCDPixelRange Copy() { return new LCDPixelRange(X, Y, Width, Height); }

		internal bool Contains(int x, int y) { return x >= X && x < X + Width && y >= Y && y < Y + Height; }

		public override string ToString()
		{
			return string.Format("X: {0}, Y: {1}, Width: {2}, Height: {3}", X, Y, Width, Height);
		}
	}

	public enum Repository { VolatileMemory, NonVolatileMemory }

	public enum WidgetType { Button, CheckBox, Label }

	public enum WidgetEffect { Flat, Raised, Sunken }

	public enum ScreenSaverMode { Sequential, Random }

	public enum ReportRate { Rate50, Rate100, Rate200 }

	// The settings that SetDefault puts back to their factory values.
	[Flags]
	public enum DefaultItems
	{
		SystemCalibration = 1, ReportRate = 2, InkRegion = 4, BackLight = 8, DesktopColors = 16, All = 31
	}

	public class WidgetEventArgs : EventArgs
	{
		public readonly int Id;
		public readonly WidgetType Type;
		public readonly bool Checked;

		public WidgetEventArgs(int id, WidgetType type, bool isChecked)
		{
			Id = id; Type = type; Checked = isChecked;
		}
	}

	public class PenDataEventArgs : EventArgs
	{
		public readonly int X, Y;
		public readonly bool Touch;

		public PenDataEventArgs(int x, int y, bool touch)
		{
			X = x; Y = y; Touch = touch;
		}
	}
}
