// Stand-in for the application server's FileManageWebService.asmx (proxy: Common.Client FileManageWebSerice/
// FileManageWebService.cs, wrapper: CallFileManageService). Files live under the stand-in's files
// folder (setting Files); a dir argument is a folder below it ("" = the folder itself), and no
// path leaves it. File contents travel GZip-compressed, as the client sends and reads them.
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace GalteZo.StandInServer.Services
{
	public partial class FileManageWebService : ServiceBase
	{
		public bool FileExists(string dir, string fileName)
		{
			return File.Exists(Place(dir, fileName));
		}

		/// <summary>The file, GZip-compressed; null when there is no such file.</summary>
		public byte[] Compress(string dir, string fileName)
		{
			string path = Place(dir, fileName);
			return File.Exists(path) ? DataSetWire.Zip(File.ReadAllBytes(path)) : null;
		}

		/// <summary>Stores an uploaded (GZip-compressed) file; 1 when written.</summary>
		public int Decompress(byte[] data, string dir, string fileName)
		{
			if (data == null || string.IsNullOrWhiteSpace(fileName)) return 0;
			string path = Place(dir, fileName);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllBytes(path, DataSetWire.Unzip(data));
			return 1;
		}

		/// <summary>The files of a folder: FileName, FileSize (in KB, whole ones, as FrmAddFile's 文件大小(KB) shows it), Filetype, Filemodifytime (FrmFileList's columns) and pic, the icon
		/// kind (the file type) that FrmFileList sorts by.</summary>
		public byte[] GetFiles(string dir)
		{
			var t = new DataTable("Table");
			t.Columns.Add("FileName", typeof(string));
			t.Columns.Add("FileSize", typeof(long));
			t.Columns.Add("Filetype", typeof(string));
			t.Columns.Add("Filemodifytime", typeof(DateTime));
			t.Columns.Add("pic", typeof(string));
			string folder = Place(dir);
			if (Directory.Exists(folder))
				foreach (var f in new DirectoryInfo(folder).GetFiles().OrderBy(f => f.Name, StringComparer.Ordinal))
					t.Rows.Add(f.Name, f.Length / 1024, f.Extension, f.LastWriteTime, f.Extension);
			return Pack(t);
		}

		/// <summary>1 when the file was there and is deleted, 0 when there was none.</summary>
		public int DelFile(string dir, string fileName)
		{
			string path = Place(dir, fileName);
			if (!File.Exists(path)) return 0;
			File.Delete(path);
			return 1;
		}

		/// <summary>Deletes a folder below the files folder with what it holds; 1 when it was there.</summary>
		public int DelFolder(string dir)
		{
			string path = Place(dir);
			if (path == Path.GetFullPath(FilesFolder)) throw new ArgumentException("The files folder itself is not deleted.");
			if (!Directory.Exists(path)) return 0;
			Directory.Delete(path, true);
			return 1;
		}

		/// <summary>Renames a file within its folder; 1 when renamed.</summary>
		public int RenameFile(string dir, string oldName, string newName)
		{
			string from = Place(dir, oldName), to = Place(dir, newName);
			if (!File.Exists(from)) return 0;
			if (File.Exists(to)) throw new IOException("A file " + newName + " is already there.");
			File.Move(from, to);
			return 1;
		}
	}
}
