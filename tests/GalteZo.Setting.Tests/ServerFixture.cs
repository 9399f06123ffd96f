using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using GalteZo.Common.Client;
using Xunit;

namespace GalteZo.Setting.Tests
{
    /// <summary>The stand-in server on a free local port with a fresh database built from db/, logged in as admin.</summary>
    public sealed class ServerFixture : IDisposable
    {
        readonly StandInServer.StandInServer server;
        readonly string dbFile;
        public readonly string FilesFolder;
        /// <summary>A modal box means a job failed: it is closed so that the test's assertion fails instead of waiting.</summary>
        readonly System.Threading.Timer closeBoxes = new System.Threading.Timer(_ =>
        {
            try { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) f.BeginInvoke(new Action(f.Close)); }
            catch (InvalidOperationException) { }
        }, null, 5000, 5000);

        public ServerFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string name = "setting-tests-" + Guid.NewGuid().ToString("N");
            dbFile = Path.Combine(Path.GetTempPath(), name + ".db");
            FilesFolder = Path.Combine(Path.GetTempPath(), name + "-files");
            server = StandInServer.StandInServer.Start(port, dbFile, FilesFolder);
            BaseOp.UrlPath = server.UrlPath;
            BaseOp.Userid = 0;
            BaseOp.Username = "系统管理员";
            BaseOp.Orgid = 1;
            BaseOp.OrgShortName = "示例物流";
        }

        public void Dispose()
        {
            closeBoxes.Dispose();
            server.Dispose();
            try { File.Delete(dbFile); Directory.Delete(FilesFolder, true); } catch (IOException) { }
        }

        /// <summary>Calls a form's private handler as its button would.</summary>
        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
