using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using GalteZo.Common.Client;
using GalteZo.StandInServer;
using Xunit;

namespace GalteZo.Master.Tests
{
    /// <summary>The stand-in server on a free local port with a fresh database built from db/, logged in as admin.</summary>
    public sealed class ServerFixture : IDisposable
    {
        readonly StandInServer.StandInServer server;
        readonly string dbFile;

        public ServerFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            dbFile = Path.Combine(Path.GetTempPath(), "master-tests-" + Guid.NewGuid().ToString("N") + ".db");
            server = StandInServer.StandInServer.Start(port, dbFile);
            BaseOp.UrlPath = server.UrlPath;
            BaseOp.Userid = 0;
            BaseOp.Username = "系统管理员";
            BaseOp.Orgid = 1;
            BaseOp.Deptid = 1;
            BaseOp.Dept = "管理部";
            BaseOp.Orgcurrency = "RMB";
            BaseOp.Feerang = "";
            GetBaseData.UserCs = new DataTable();
        }

        public void Dispose()
        {
            server.Dispose();
            try { File.Delete(dbFile); } catch (IOException) { }
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
