// Stands in for ZipStorer (Jaime Olivares' single-file zip library, class System.IO.Compression.ZipStorer),
// reading and writing ordinary zip files through System.IO.Compression.ZipArchive.
using System.Collections.Generic;
using System.Text;

namespace System.IO.Compression
{
	public class ZipStorer : IDisposable
	{
		public enum Compression : ushort { Store = 0, Deflate = 8 }

		public struct ZipFileEntry
		{
			public string FilenameInZip;
			public override string ToString() { return FilenameInZip; }
		}

		/// <summary>Entry names are written as UTF-8 (flag bit 11); read before the first entry is added.</summary>
		public bool EncodeUTF8 = false;

		FileStream stream;
		ZipArchiveMode mode;
		string comment;
		ZipArchive archive;

		ZipStorer(FileStream stream, ZipArchiveMode mode, string comment)
		{
			this.stream = stream;
			this.mode = mode;
			this.comment = comment;
		}

		public static ZipStorer Create(string filename, string comment)
		{
			return new ZipStorer(new FileStream(filename, FileMode.Create, FileAccess.ReadWrite), ZipArchiveMode.Create, comment);
		}

		public static ZipStorer Open(string filename, FileAccess access)
		{
			bool readOnly = access == FileAccess.Read;
			var stream = new FileStream(filename, FileMode.Open, readOnly ? FileAccess.Read : FileAccess.ReadWrite);
			return new ZipStorer(stream, readOnly ? ZipArchiveMode.Read : ZipArchiveMode.Update, null);
		}

		ZipArchive Archive
		{
			get
			{
				if (archive == null)
				{
					archive = new ZipArchive(stream, mode, false, EncodeUTF8 ? Encoding.UTF8 : null);
					if (comment != null)
					{
						archive.Comment = comment;
					}
				}
				return archive;
			}
		}

		public void AddFile(Compression method, string pathname, string filenameInZip, string comment)
		{
			CompressionLevel level = method == Compression.Store ? CompressionLevel.NoCompression : CompressionLevel.Optimal;
			ZipArchiveEntry entry = Archive.CreateEntryFromFile(pathname, NormalizedFilename(filenameInZip), level);
			entry.Comment = comment ?? string.Empty;
		}

		// As ZipStorer: backslashes become slashes, a drive part ("c:") and leading slashes are cut.
		static string NormalizedFilename(string filename)
		{
			string name = filename.Replace('\\', '/');
			int pos = name.IndexOf(':');
			if (pos >= 0)
			{
				name = name.Remove(0, pos + 1);
			}
			return name.Trim('/');
		}

		public List<ZipFileEntry> ReadCentralDir()
		{
			var result = new List<ZipFileEntry>();
			foreach (ZipArchiveEntry entry in Archive.Entries)
			{
				result.Add(new ZipFileEntry { FilenameInZip = entry.FullName });
			}
			return result;
		}

		/// <summary>Extracts an entry to a file, creating missing folders; a folder entry only creates the folder.</summary>
		public bool ExtractFile(ZipFileEntry zfe, string filename)
		{
			string path = Path.GetDirectoryName(filename);
			if (!string.IsNullOrEmpty(path) && !Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
			if (zfe.FilenameInZip.EndsWith("/"))
			{
				Directory.CreateDirectory(filename);
				return true;
			}
			ZipArchiveEntry entry = Archive.GetEntry(zfe.FilenameInZip);
			if (entry == null)
			{
				return false;
			}
			entry.ExtractToFile(filename, true);
			return true;
		}

		public void Close()
		{
			if (stream == null)
			{
				return;
			}
			Archive.Dispose();
			stream.Dispose();
			stream = null;
		}

		public void Dispose()
		{
			Close();
		}
	}
}
