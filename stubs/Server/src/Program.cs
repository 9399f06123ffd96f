// Stand-in application server, console entry: `mono bin/GalteZo.StandInServer.exe`.
// Settings in GalteZo.StandInServer.exe.config (App.config): Port, Database, Files, DbFolder;
// relative paths are taken from the program's folder.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace GalteZo.StandInServer
{
	static class Program
	{
		static int Main()
		{
			string home = AppDomain.CurrentDomain.BaseDirectory;
			Func<string, string, string> setting = (key, def) =>
			{
				string v = ConfigurationManager.AppSettings[key];
				return string.IsNullOrWhiteSpace(v) ? def : v.Trim();
			};
			Func<string, string> full = p => p == null ? null : Path.GetFullPath(Path.Combine(home, p));
			int port = int.Parse(setting("Port", "7114"));
			string dbFolder = setting("DbFolder", null);
			StandInServer.Log = Console.Error.WriteLine;
			using (var server = StandInServer.Start(port, full(setting("Database", "ServerData/galtezo.db")),
				full(setting("Files", "ServerData/files")), dbFolder == null ? null : full(dbFolder)))
			{
				Console.WriteLine("GalteZo stand-in server on " + server.UrlPath + " (database " + server.Db.FilePath + ", files " + server.FilesFolder + ")");
				var stop = new ManualResetEvent(false);
				Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
				stop.WaitOne();
			}
			return 0;
		}
	}
}
