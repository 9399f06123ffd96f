// Stand-in for the client's application server (the ASP.NET .asmx web services it calls at
// BaseOp.UrlPath + "/<Service>.asmx"). An HttpListener on 127.0.0.1 takes the SOAP request,
// finds the service class named like the page (Services/<Service>.cs, a partial class each
// part may add methods to) and the method named like the operation, and answers in the same
// SOAP form. See stubs/Server/README.md.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;

namespace GalteZo.StandInServer
{
	public sealed class StandInServer : IDisposable
	{
		readonly HttpListener listener = new HttpListener();
		readonly Thread loop;
		volatile bool running = true;

		public int Port { get; private set; }
		public Database Db { get; private set; }
		public string FilesFolder { get; private set; }
		/// <summary>The address the client's BaseOp.UrlPath takes: http://127.0.0.1:port</summary>
		public string UrlPath { get { return "http://127.0.0.1:" + Port; } }

		StandInServer(int port, Database db, string files)
		{
			Port = port;
			Db = db;
			FilesFolder = Path.GetFullPath(files);
			Directory.CreateDirectory(FilesFolder);
			listener.Prefixes.Add(UrlPath + "/");
			listener.Start();
			loop = new Thread(Listen) { IsBackground = true, Name = "StandInServer:" + port };
			loop.Start();
		}

		/// <summary>
		/// Starts the server on 127.0.0.1:<paramref name="port"/> with the database file
		/// <paramref name="dbPath"/> (built from the db folder when it does not exist yet).
		/// The files folder defaults to "files" beside the database; the db folder is found
		/// by looking upward from this assembly for db/schema.
		/// </summary>
		public static StandInServer Start(int port, string dbPath, string filesFolder = null, string sqlFolder = null)
		{
			var db = new Database(dbPath, sqlFolder ?? FindDbFolder());
			try
			{
				return new StandInServer(port, db, filesFolder ?? Path.Combine(Path.GetDirectoryName(db.FilePath), "files"));
			}
			catch
			{
				db.Dispose();
				throw;
			}
		}

		/// <summary>The nearest folder named db holding schema/, upward from this assembly (or the program's folder).</summary>
		public static string FindDbFolder()
		{
			foreach (string start in new[] { Path.GetDirectoryName(typeof(StandInServer).Assembly.Location), AppDomain.CurrentDomain.BaseDirectory })
				for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
				{
					string db = Path.Combine(dir.FullName, "db");
					if (Directory.Exists(Path.Combine(db, "schema"))) return db;
				}
			return null;
		}

		void Listen()
		{
			while (running)
			{
				HttpListenerContext ctx;
				try { ctx = listener.GetContext(); }
				catch (Exception) { if (!running) return; continue; }
				ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
			}
		}

		void Handle(HttpListenerContext ctx)
		{
			byte[] answer;
			int status = 200;
			try
			{
				if (ctx.Request.HttpMethod != "POST")
				{
					Reply(ctx, 405, "text/plain; charset=utf-8", System.Text.Encoding.UTF8.GetBytes("The stand-in server takes SOAP POSTs only."));
					return;
				}
				string page = ctx.Request.Url.AbsolutePath.TrimEnd('/');
				page = page.Substring(page.LastIndexOf('/') + 1);
				if (page.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase)) page = page.Substring(0, page.Length - 5);
				Type type = typeof(StandInServer).Assembly.GetTypes().FirstOrDefault(t => t.Namespace == typeof(Services.ServiceBase).Namespace
					&& t.IsSubclassOf(typeof(Services.ServiceBase)) && string.Equals(t.Name, page, StringComparison.OrdinalIgnoreCase));
				if (type == null)
				{
					Reply(ctx, 404, "text/plain; charset=utf-8", System.Text.Encoding.UTF8.GetBytes("No service " + page + ".asmx here."));
					return;
				}
				var op = Soap.Operation(ctx.Request.InputStream);
				MethodInfo m = Soap.Find(type, op);
				object[] args = Soap.Arguments(m, op);
				var service = (Services.ServiceBase)Activator.CreateInstance(type);
				service.Server = this;
				service.Request = ctx.Request;
				object result;
				try { result = m.Invoke(service, args); }
				catch (TargetInvocationException ex) { throw ex.InnerException; }
				answer = Soap.Response(op, m, result, args);
			}
			catch (Exception ex)
			{
				status = 500;
				answer = Soap.Fault(ex.Message);
				if (Log != null) Log(ex.ToString());
			}
			Reply(ctx, status, "text/xml; charset=utf-8", answer);
		}

		static void Reply(HttpListenerContext ctx, int status, string type, byte[] body)
		{
			try
			{
				ctx.Response.StatusCode = status;
				ctx.Response.ContentType = type;
				ctx.Response.ContentLength64 = body.Length;
				ctx.Response.OutputStream.Write(body, 0, body.Length);
				ctx.Response.OutputStream.Close();
			}
			catch (Exception) { }
		}

		/// <summary>Where errors go (the console program writes them out).</summary>
		public static Action<string> Log;

		public void Dispose()
		{
			if (!running) return;
			running = false;
			try { listener.Stop(); listener.Close(); } catch (Exception) { }
			loop.Join(2000);
			Db.Dispose();
		}
	}
}
