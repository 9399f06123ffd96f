using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using GalteZo.Common.Client;

namespace GalteZo.Tests.Shared
{
	/// <summary>
	/// The stand-in server in-process on a free loopback port, with a fresh database built from db/ in a
	/// temporary folder of its own (the server's files folder beside it), the client pointed at it.
	/// One source file, linked into each test project; each project's fixture adds its own setup.
	/// </summary>
	public abstract class StandInFixture : IDisposable
	{
		public readonly global::GalteZo.StandInServer.StandInServer Server;
		/// <summary>The temporary folder holding the database and the server's files.</summary>
		public readonly string Folder;

		/// <param name="name">Prefix of the temporary folder.</param>
		/// <param name="pointClient">Whether BaseOp.UrlPath is set to the server here.</param>
		protected StandInFixture(string name, bool pointClient = true)
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Folder = Path.Combine(Path.GetTempPath(), name + "-" + Guid.NewGuid().ToString("N"));
			Server = global::GalteZo.StandInServer.StandInServer.Start(port, Path.Combine(Folder, "galtezo.db"));
			if (pointClient)
			{
				BaseOp.UrlPath = Server.UrlPath;
			}
		}

		/// <summary>BaseOp as the login leaves it for the seeded admin (user 0 of org 1, dept 1), with no customer limits.</summary>
		protected static void SetAdmin()
		{
			BaseOp.Userid = 0;
			BaseOp.Username = "系统管理员";
			BaseOp.Orgid = 1;
			BaseOp.Deptid = 1;
			BaseOp.Dept = "管理部";
			BaseOp.Orgcurrency = "RMB";
			BaseOp.Feerang = "";
			GetBaseData.UserCs = new DataTable();
		}

		public virtual void Dispose()
		{
			Server.Dispose();
			try { Directory.Delete(Folder, true); } catch (IOException) { }
		}
	}
}
