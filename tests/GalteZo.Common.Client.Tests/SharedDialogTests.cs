using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Tests.Shared;
using static GalteZo.Tests.Shared.Screens;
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

	/// <summary>The shared dialogs of Common.Client as their screens open them, against the stand-in server.</summary>
	// BaseOp.UrlPath is shared with the BaseOp tests: one at a time, each pointing it at its server.
	[Collection("BaseOp")]
	public partial class SharedDialogTests : IClassFixture<DialogServer>
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public SharedDialogTests(DialogServer server)
		{
			BaseOp.UrlPath = server.Server.UrlPath;
		}

		/// <summary>Several matches of a typed number, each row unticked (selec 0), as the screens hand them to the pick dialogs.</summary>
		static DataTable Matches(string column, params string[] values)
		{
			DataTable t = new DataTable();
			t.Columns.Add("selec", typeof(int));
			t.Columns.Add(column, typeof(string));
			foreach (string v in values) t.Rows.Add(0, v);
			return t;
		}

		/// <summary>A customer (a client row of organisation 1, in use) with its number and name.</summary>
		static void Client(object csid, string no, string name)
		{
			BaseOp.ExcStr("insert into client (csid, orgid, csno, csname, fullname, isUse, cstype, creater) values (" + csid + ", 1, '" + no + "', '" + name + "', '" + name + "有限公司', '1', '1', '系统管理员')");
		}

		/// <summary>Runs pick (Reported) for a user with customer limits: a row in useracl for cscode, removed after.</summary>
		static void Limited(string cscode, Action pick)
		{
			string[] names = { "@userid", "@cscode" };
			object[] values = { BaseOp.Userid, cscode };
			new CallCommonService().ReturnDataTable("insert into useracl (userid, cscode) values (@userid, @cscode)", names, values);
			GetBaseData.UserQryRole();
			try { Reported(pick); }
			finally
			{
				new CallCommonService().ReturnDataTable("delete from useracl where userid = @userid and cscode = @cscode", names, values);
				GetBaseData.UserCs = new DataTable();
			}
		}

		/// <summary>Double-clicks a row of the dialog's grid (MainList), as the user picks one.</summary>
		static bool DoubleClick(Form dlg, int row)
		{
			DataGridView grid = Field<DataGridView>(dlg, "MainList");
			grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, row];
			Call(dlg, "MainList_DoubleClick", null, EventArgs.Empty);
			return true;
		}

		/// <summary>
		/// Drives single-select pick dialog T, which open shows: the query for name (two rows), the last row's box
		/// clicked, the query for name + "乙" (one row) and that row's box clicked; what a click throws is thrown.
		/// </summary>
		static void TickAfterRequery<T>(Action open, string name) where T : Form
		{
			int step = 0;
			Exception failed = null;
			Reported(() => Drive<T>(open, dlg =>
			{
				DataGridView grid = Field<DataGridView>(dlg, "MainList");
				if (Field<BackgroundWorker>(dlg, "MyWork").IsBusy || (step > 0 && grid.Rows.Count != 3 - step)) return false;
				try
				{
					if (step < 2) Field<Control>(dlg, "txt_csname").Text = step == 0 ? name : name + "乙";
					if (step > 0) ClickBox(grid, grid.Rows[grid.Rows.Count - 1].Cells["selec"]);
					if (step < 2) Click(dlg, "Btn_Qry_Click");
				}
				catch (Exception e) { failed = e; }
				if (++step < 3 && failed == null) return false;
				dlg.Close();
				return true;
			}));
			if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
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
				DataGridView grid = Field<DataGridView>(frm, "MainList");
				Pump(() => grid.DataSource != null && !Field<BackgroundWorker>(frm, "MyWork").IsBusy);
				Pump(() => grid.Rows.Count > 0);

				Assert.Equal(new[] { "csname", "sumcost" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["modifytext"].Value.ToString()));
				Assert.Equal("1/2", Field<ToolStripItem>(frm, "Lbl_Count").Text);
				Call(frm, "Btn_Next_Click", null, EventArgs.Empty);
				Assert.Equal("丙", grid.Rows.Cast<DataGridViewRow>().Single().Cells["CurrentData"].Value);
			}
		}

		[Fact]
		public void SelectCs_PicksTheCustomerFoundByItsNumber()
		{
			long csid = BaseOp.GetTableId("client");
			string no = "K" + csid;
			Client(csid, no, "远东货运");
			Client(BaseOp.GetTableId("client"), "X" + csid, "西岸物流");

			DataRow[] rows = null;
			// As the finance queries pick a customer (BaseOp.SelectCs("")): the number typed, the query, a double-click.
			Reported(() => Pick<FrmFindAllcs>(() => rows = BaseOp.SelectCs(""), "txt_csno", no, "csname"));

			Assert.Equal("远东货运", Assert.Single(rows)["CsName"]);
		}

		[Fact]
		public void CopyPd_GivesBackTheProductPicked()
		{
			DataRow[] rows = null;
			// As the contract screen offers the products that match a typed number (FrmInContract.GoodsLines).
			Drive<FrmCopyPd>(() =>
			{
				using (FrmCopyPd x = new FrmCopyPd("华东贸易", Matches("pdno", "P100", "P101", "P102"), "2", "P10"))
					if (x.ShowDialog() == DialogResult.OK) rows = x.SelectRow;
			}, dlg => DoubleClick(dlg, 1));

			Assert.Equal("P101", Assert.Single(rows)["pdno"]);
		}

		[Fact]
		public void CopyPd_OfferingMatches_QueriesTheCustomersProducts()
		{
			string cs = "货主" + DateTime.Now.Ticks, no = "Q" + DateTime.Now.Ticks;
			BaseOp.ExcStr("insert into pdinfo (pdid, orgid, csname, pdno, pdname) values (" + BaseOp.GetTableId("pdinfo") + ", 1, '" + cs + "', '" + no + "', '机油')");
			BaseOp.ExcStr("insert into pdinfo (pdid, orgid, csname, pdno, pdname) values (" + BaseOp.GetTableId("pdinfo") + ", 1, '另一" + cs + "', '" + no + "B', '机油')");
			string[] listed = null;
			// The matches of a typed number offered (FrmInContract.GoodsLines), then the dialog's own query on that number.
			Drive<FrmCopyPd>(() =>
			{
				using (FrmCopyPd x = new FrmCopyPd(cs, Matches("pdno", "P100", "P101"), "2", no))
					x.ShowDialog();
			}, dlg =>
			{
				DataGridView grid = Field<DataGridView>(dlg, "MainList");
				if (listed == null) { Click(dlg, "Btn_Qry_Click"); listed = new string[0]; return false; }
				if (Field<BackgroundWorker>(dlg, "MyWork").IsBusy) return false;
				listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pdno"].Value.ToString()).ToArray();
				dlg.Close();
				return true;
			});

			Assert.Equal(new[] { no }, listed);
			Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
		}

		[Fact]
		public void SelectStorage_GivesBackTheStockPicked()
		{
			DataRow[] rows = null;
			// As the picking screen offers the stock rows that match a typed goods number (FrmPicking).
			Drive<FrmSelectStorage>(() =>
			{
				using (FrmSelectStorage x = new FrmSelectStorage(Matches("batchno", "B1", "B2"), "物资代码", "P10"))
					if (x.ShowDialog() == DialogResult.OK) rows = x.SelectRow;
			}, dlg => DoubleClick(dlg, 0));

			Assert.Equal("B1", Assert.Single(rows)["batchno"]);
		}

		[Fact]
		public void AddFile_UploadsTheAttachmentAndListsIt()
		{
			string local = Path.Combine(Path.GetTempPath(), "附件-" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(local, "装箱单");
			try
			{
				// As the customer screen opens its attachments (FrmCsFiles: the customer's id, folder CsFiles).
				using (FrmAddFile frm = new FrmAddFile("77", "CsFiles", true))
				{
					frm.Show();
					BackgroundWorker list = Field<BackgroundWorker>(frm, "BackWorkRetrieve");
					Pump(() => !list.IsBusy);
					// The file the user chose in the open dialog (Btn_New_Click), sent by its worker.
					typeof(FrmAddFile).GetField("ZipFile", Any).SetValue(frm, local);
					typeof(FrmAddFile).GetField("strFilename", Any).SetValue(frm, Path.GetFileName(local));
					Call(frm, "BackWorkUp_DoWork", null, new DoWorkEventArgs(null));
					Call(frm, "BackWorkRetrieve_DoWork", null, new DoWorkEventArgs(null));
					Call(frm, "BackWorkRetrieve_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, null, false));

					DataGridView grid = Field<DataGridView>(frm, "GridList");
					Assert.Equal(Path.GetFileName(local), Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["filename"].Value);
					Assert.Equal(new FileInfo(local).Length / 1024, Convert.ToInt64(grid.Rows[0].Cells["filesize"].Value));
				}
			}
			finally
			{
				File.Delete(local);
			}
		}
	}
}
