using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using GalteZo.Common.Client;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>The stand-in server with a fresh database (db/ schema and seed), logged in as the seeded admin.</summary>
    public sealed class StandIn : IDisposable
    {
        public readonly StandInServer.StandInServer Server;
        readonly string dir = Path.Combine(Path.GetTempPath(), "contract-tests-" + Guid.NewGuid().ToString("N"));

        public StandIn()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = StandInServer.StandInServer.Start(port, Path.Combine(dir, "galtezo.db"), Path.Combine(dir, "files"));
            BaseOp.UrlPath = Server.UrlPath;
            Assert.Equal(1, new CallCommonService().Login("admin", "admin"));
            // The login's base-data loads: no customer, warehouse, port or store-type limits.
            GetBaseData.UserCs = new DataTable();
            GetBaseData.UserWhs = new DataTable();
            GetBaseData.UserPort = new DataTable();
            GetBaseData.UserStoretype = new DataTable();
        }

        public void Dispose()
        {
            Server.Dispose();
            Directory.Delete(dir, true);
        }
    }

    [CollectionDefinition("server")]
    public sealed class ServerCollection : ICollectionFixture<StandIn> { }
}
