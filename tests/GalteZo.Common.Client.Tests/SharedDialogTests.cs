using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Tests.Shared;
using Xunit;

namespace GalteZo.Common.Client.Tests
{
	/// <summary>The stand-in server (tests/Shared/StandInFixture.cs) for the shared dialogs, logged in as admin.</summary>
	public sealed class DialogServer : StandInFixture
	{
		public DialogServer() : base("dialog-tests", false)
		{
			SetAdmin();
		}
	}

	/// <summary>The shared dialogs of 005 as their screens open them, against the stand-in server.</summary>
	// BaseOp.UrlPath is shared with the BaseOp tests: one at a time, each pointing it at its server.
	[Collection("BaseOp")]
	public class SharedDialogTests : IClassFixture<DialogServer>
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public SharedDialogTests(DialogServer server)
		{
			BaseOp.UrlPath = server.Server.UrlPath;
		}

		static object Call(object o, string method, params object[] args)
		{
			try { return o.GetType().GetMethod(method, Any).Invoke(o, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		static T Get<T>(object o, string field)
		{
			return (T)o.GetType().GetField(field, Any).GetValue(o);
		}

		static void Pump(Func<bool> done)
		{
			DateTime until = DateTime.Now.AddSeconds(20);
			while (!done() && DateTime.Now < until) Application.DoEvents();
		}

		[Fact]
		public void ModifyHistory_ShowsAContractsChangesRevisionByRevision()
		{
			string id = BaseOp.GetTableId("biocontract").ToString();
			BaseOp.ExcStr("insert into t_modify_history (MAINID, Bigtype, rowno, ModifiedCount, modifytext, OriginalData, CurrentData) values ('" + id + "', '在场', 1, 1, 'csname', '甲', '乙')");
			BaseOp.ExcStr("insert into t_modify_history (MAINID, Bigtype, rowno, ModifiedCount, modifytext, OriginalData, CurrentData) values ('" + id + "', '在场', 1, 2, 'sumcost', '10', '12')");
			BaseOp.ExcStr("insert into t_modify_history (MAINID, Bigtype, rowno, ModifiedCount, modifytext, OriginalData, CurrentData) values ('" + id + "', '在场', 2, 3, 'csname', '乙', '丙')");

			// As the contract list's change-history button opens it.
			using (FrmModifyHistory frm = new FrmModifyHistory(id, "在场"))
			{
				frm.Show();
				DataGridView grid = Get<DataGridView>(frm, "MainList");
				Pump(() => grid.DataSource != null && !Get<BackgroundWorker>(frm, "MyWork").IsBusy);
				Pump(() => grid.Rows.Count > 0);

				Assert.Equal(new[] { "csname", "sumcost" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["modifytext"].Value.ToString()));
				Assert.Equal("1/2", Get<ToolStripItem>(frm, "Lbl_Count").Text);
				Call(frm, "Btn_Next_Click", null, EventArgs.Empty);
				Assert.Equal("丙", grid.Rows.Cast<DataGridViewRow>().Single().Cells["CurrentData"].Value);
			}
		}
	}
}
