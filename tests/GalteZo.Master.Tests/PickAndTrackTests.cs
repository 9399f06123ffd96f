using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Master.Tests
{
	/// <summary>
	/// The approval track of the customer audit list, and the customer and supplier picks, as a user meets them:
	/// screens opened as the main window opens them and driven through their own handlers.
	/// </summary>
	public partial class MasterScreenTests
	{
		[Fact]
		public void Track_OfAnAuditedCustomer_ShowsTheApprovalStep()
		{
			long csid = MasterJobTests.NewCustomer(new OparateClient(), Unique("审批"));
			// The step sent to the admin (user 0) in January, as Approval.AddRow writes it.
			BaseOp.ExcStr("insert into gs_approved_bills (MASTERID, BILLTYPE, AUDITID, APPROVER, AUDITER, STATUS, CREDATE, UPDATEDATE) values ("
				+ csid + ", '客户', 0, 0, '系统管理员', '1', '2026-01-05 09:00:00', '2026-01-05 09:00:00')");
			using (Form list = Open(UI, "FrmCsAuditList"))
			{
				Select(Listed(list), "csid", csid);
				Click(list, "Btn_Cash_Click");
				Click(list, "Btn_Track_Click");
				using (FrmApproveStatus track = Application.OpenForms.OfType<FrmApproveStatus>().Single())
				{
					DataGridView grid = Field<DataGridView>(track, "GridList");
					Pump(() => !Field<BackgroundWorker>(track, "BackWorkRetrieve").IsBusy && grid.DataSource != null);

					DataGridViewRow step = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
					Assert.Equal("系统管理员", step.Cells["auditer"].FormattedValue);
					Assert.StartsWith(DateTime.Today.ToString("yyyy-MM-dd"), step.Cells["approvetime"].FormattedValue.ToString());
					Assert.Equal("通过", step.Cells["auditsult"].FormattedValue);
				}
			}
			Assert.Empty(reported);
		}

		[Fact]
		public void CustomerPick_OffersACustomerSavedThroughFrmCs()
		{
			string source = Unique("源客户");
			long csid = MasterJobTests.NewCustomer(new OparateClient(), source);
			string name = Unique("新客户");
			// A new customer made on the supplier list as a copy of another (FrmCs with arg_copy), named and saved.
			using (Form list = Open(UI, "FrmExternalsupplierList"))
			{
				Field<Control>(list, "TxtSearch").Text = source;
				Click(list, "TxtSearch_KeyDown", new KeyEventArgs(Keys.Return));
				Select(Listed(list), "csid", csid);
				Click(list, "Btn_Copy_Click");
				// FrmCs's Load stops at its pick lists (BaseOp.CodeView: a hidden filter); the window stays open.
				using (Form cs = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FrmCs"))
				{
					Field<Control>(cs, "csname").Text = name;
					Field<Control>(cs, "fullname").Text = name + "有限公司";
					cs.ValidateChildren();
					Click(cs, "Btn_Save_Click");
				}
			}

			DataRow[] rows = null;
			// As the expense, fee-adjust and receipts queries pick a customer (BaseOp.SelectCs): the name typed, the query, a double-click.
			Pick<FrmFindAllcs>(() => rows = BaseOp.SelectCs(""), "txt_csname", name, "csname");
			Assert.Equal(name, Assert.Single(rows)["CsName"]);
		}

		[Fact]
		public void SupplierPick_OfTheProductImport_TakesThePickedSupplier()
		{
			string name = Unique("供货");
			// cstype 3, customer and supplier, which the supplier pick lists
			long csid = Convert.ToInt64(GalteZo.Tests.Shared.Partners.Save(new OparateClient(), name, "王五", "cstype", "3")["csid"]);
			using (Form frm = Open(UI, "FrmPdDida"))
			{
				// 供应商's pick button; the name typed, the query, a double-click
				Pick<FrmFindAllcs>(() => Click(frm, "Btn_FindCsno_Click"), "txt_csname", name, "csname");

				Assert.Equal(csid, Field<long>(frm, "csid"));
				Assert.Equal(name, Field<Control>(frm, "Txtcsname").Text);
			}
		}

		[Fact]
		public void SupplierPick_FromTheCustomerScreen_FillsTheSupplierLine()
		{
			string supplier = Unique("供方");
			long sid = MasterJobTests.NewCustomer(new OparateClient(), supplier);
			long csid = MasterJobTests.NewCustomer(new OparateClient(), Unique("客户"));
			using (Form list = Open(UI, "FrmCsAuditList"))
			{
				Select(Listed(list), "csid", csid);
				Click(list, "Btn_Modify_Click");
				using (Form cs = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FrmCs"))
				{
					// The supplier page, a new line, its pick button; the name typed, the query, a double-click.
					Field<TabControl>(cs, "MyTab").SelectedIndex = 3;
					Click(cs, "Btn_New_Click");
					DataGridView lines = Field<DataGridView>(cs, "CsSupply");
					Pick<FrmFindExternalsupplier>(() => Call(cs, "CsSupply_CellClick", lines, new DataGridViewCellEventArgs(lines.Columns["Btn_SelectCs"].Index, 0)), "txt_csname", supplier, "csname");

					Assert.Equal(supplier, lines["Supplyname", 0].FormattedValue);
					Assert.Equal("C" + sid, lines["Supplyno", 0].FormattedValue);
				}
			}
		}
	}
}
