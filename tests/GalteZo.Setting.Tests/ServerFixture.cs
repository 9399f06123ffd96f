using System;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Tests.Shared;
using Xunit;

namespace GalteZo.Setting.Tests
{
    /// <summary>The stand-in server (tests/Shared/StandInFixture.cs), logged in as admin.</summary>
    public sealed class ServerFixture : StandInFixture
    {
        /// <summary>A modal box means a job failed: it is closed so that the test's assertion fails instead of waiting.</summary>
        readonly System.Threading.Timer closeBoxes = new System.Threading.Timer(_ =>
        {
            try { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) f.BeginInvoke(new Action(f.Close)); }
            catch (InvalidOperationException) { }
        }, null, 5000, 5000);

        public ServerFixture() : base("setting-tests")
        {
            BaseOp.Userid = 0;
            BaseOp.Username = "系统管理员";
            BaseOp.Orgid = 1;
            BaseOp.OrgShortName = "示例物流";
        }

        public override void Dispose()
        {
            closeBoxes.Dispose();
            base.Dispose();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
