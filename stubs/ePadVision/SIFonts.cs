// Stand-in for the LCD pad SDK's fonts: SIF font files kept in flash (source 1) or RAM (source 2),
// at most 25 entries each, in the space the pad reports.
using System.Collections.Generic;
using System.IO;
using Garvoria.ePad.ePadCore;
using Garvoria.ePad.ePadVision;

namespace Garvoria.ePad.Services
{
	public class FontEntry
	{
		public int id;
		public string name;
		public long size;
	}

	public class SIFonts
	{
		private const int MaxEntries = 25;
		private readonly ePadvision _pad;
		private readonly List<FontEntry> _flash = new List<FontEntry>(), _ram = new List<FontEntry>();

		internal SIFonts(ePadvision pad) { _pad = pad; }

		private List<FontEntry> Memory(byte source)
		{
			if (source == 1) return _flash;
			if (source == 2) return _ram;
			throw new ePadException(ePadException.Invalid, string.Format("Invalid font source {0}.", source));
		}

		public List<FontEntry> GetFontListFromFlash { get { _pad.CheckOpen(); return new List<FontEntry>(_flash); } }

		public List<FontEntry> GetFontListFromRAM { get { _pad.CheckOpen(); return new List<FontEntry>(_ram); } }

		// Stores the font of the file in that memory under that id.
		public void DownloadSIF(string file, int id, byte source)
		{
			_pad.CheckOpen();
			List<FontEntry> memory = Memory(source);
			if (!File.Exists(file)) throw new ePadException(ePadException.FileNotFound, "Can not find " + file);
			long size = new FileInfo(file).Length;
			if (size == 0) throw new ePadException(ePadException.BadSIF, Path.GetFileName(file) + " is not a SIF font.");
			Add(memory, source, id, Path.GetFileName(file), size);
		}

		// Makes a font under that id in that memory from a SIF file of that name already in flash.
		public void CreateSIF(string file, int id, byte source)
		{
			_pad.CheckOpen();
			List<FontEntry> memory = Memory(source);
			FontEntry sif = _flash.Find(f => f.name == Path.GetFileName(file));
			if (sif == null) throw new ePadException(ePadException.InUse, Path.GetFileName(file) + " is not in flash.");
			Add(memory, source, id, sif.name, sif.size);
		}

		private void Add(List<FontEntry> memory, byte source, int id, string name, long size)
		{
			if (id <= 0 || id > 255) throw new ePadException(ePadException.Invalid, string.Format("Invalid font id {0}.", id));
			if (memory.Exists(f => f.id == id))
				throw new ePadException(ePadException.InUse, string.Format("Font id {0} is already used.", id));
			if (memory.Count >= MaxEntries)
				throw new ePadException(ePadException.NoSpace, string.Format("The memory holds at most {0} fonts.", MaxEntries));
			_pad.CheckSpace(source, size);
			memory.Add(new FontEntry { id = id, name = name, size = size });
		}

		// Removes that file from flash (source 1); with no file, empties RAM (source 2).
		public void DeleteSIF(string file, byte source)
		{
			_pad.CheckOpen();
			if (source == 2 && file == null) { _ram.Clear(); return; }
			if (source != 1 || file == null)
				throw new ePadException(ePadException.Invalid, string.Format("Invalid source {0} for {1}.", source, file));
			if (_flash.RemoveAll(f => f.name == Path.GetFileName(file)) == 0)
				throw new ePadException(ePadException.InUse, Path.GetFileName(file) + " is not in flash.");
		}

		internal long Used(byte source)
		{
			long n = 0;
			foreach (FontEntry f in Memory(source)) n += f.size;
			return n;
		}

		internal void Clear(byte source) { Memory(source).Clear(); }
	}
}
