using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using GalteZo.Common.Client;
using Xunit;

namespace GalteZo.StandInServer.Tests
{
	/// <summary>One stand-in server for the tests, in-process on a free loopback port with a temporary database.</summary>
	public sealed class ServerFixture : IDisposable
	{
		readonly string folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
		public GalteZo.StandInServer.StandInServer Server { get; private set; }

		public ServerFixture()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Server = GalteZo.StandInServer.StandInServer.Start(port, Path.Combine(folder, "test.db"));
			BaseOp.UrlPath = Server.UrlPath;
		}

		public void Dispose()
		{
			Server.Dispose();
			Directory.Delete(folder, true);
		}
	}

	[CollectionDefinition("server")]
	public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
