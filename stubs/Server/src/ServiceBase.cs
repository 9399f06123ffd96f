// Part of the stand-in application server (see stubs/Server/README.md).
// Base of the service classes (one per .asmx page): what a method needs of the server.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;

namespace GalteZo.StandInServer.Services
{
	public abstract class ServiceBase
	{
		public StandInServer Server { get; internal set; }
		public HttpListenerRequest Request { get; internal set; }
		/// <summary>The stand-in's database.</summary>
		protected Database Db { get { return Server.Db; } }
		/// <summary>The folder the file methods keep files in.</summary>
		protected string FilesFolder { get { return Server.FilesFolder; } }
		/// <summary>The full path of dir (and file) below the files folder ("" = the folder itself); no path leaves it.</summary>
		protected string Place(string dir, string fileName = null)
		{
			string root = Path.GetFullPath(FilesFolder);
			string rel = ((dir ?? "") + "/" + (fileName ?? "")).Replace('\\', '/');
			var parts = rel.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Where(p => p != ".").ToList();
			if (parts.Any(p => p == ".." || p.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0))
				throw new ArgumentException("The path " + rel + " is not allowed.");
			return parts.Count == 0 ? root : Path.Combine(root, Path.Combine(parts.ToArray()));
		}
		/// <summary>A DataSet in the form the client's ByteToDataSet reads; always with a table (callers read Tables[0]).</summary>
		protected static byte[] Pack(DataSet ds)
		{
			if (ds.Tables.Count == 0) ds.Tables.Add(new DataTable("Table"));
			return DataSetWire.ToBytes(ds);
		}

		/// <summary>One table as the client's compressed DataSet.</summary>
		protected static byte[] Pack(DataTable table)
		{
			var ds = new DataSet("NewDataSet");
			ds.Tables.Add(table);
			return Pack(ds);
		}
	}
}
