using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
	/// <summary>The approve button of the contract list (Contract.UI FrmInContractList) through Common.Client Approval's [platform] tables.</summary>
	[Collection("server")]
	public class ApprovalTests
	{
		[Fact]
		public void Approve_EndsTheContractsApprovalStepAndStoresItsState()
		{
			using (FrmBaseList list = (FrmBaseList)Open("GalteZo.Contract.UI", "FrmInContractList"))
			{
				long id = BaseOp.GetTableId("biocontract");
				string no = "'HT" + id + "'";
				BaseOp.ExcStr("insert into biocontract (id, contractid, isedit, jobtype, contractno, createtime, billaudit) values (" + id + ", " + id + ", 0, '" + list.Billtype + "', " + no + ", '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', '未审核')");
				// The approval step that waits for the user (the admin, user 0).
				BaseOp.ExcStr("insert into gs_approved_bills (MASTERID, BILLTYPE, AUDITID, APPROVER, STATUS) values (" + id + ", '" + list.Billtype + "', 0, 0, '1')");

				// The list's query as its worker runs it, for this contract.
				Call(list, "MyWork_DoWork", null, new DoWorkEventArgs(" where contractid = " + id));
				Call(list, "MyWork_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, null, false));
				DataGridView grid = Field<DataGridView>(list, "MainList");
				grid.CurrentCell = grid.Rows[0].Cells["contractno"];

				Call(list, "Btn_Approve_Click", null, EventArgs.Empty);

				Assert.Equal("已审核", grid.CurrentRow.Cells["billaudit"].Value);
				Assert.Equal("9", BaseOp.GetValue("select STATUS from gs_approved_bills where MASTERID = " + id));
				Assert.Equal("系统管理员", BaseOp.GetValue("select USERNAME from gs_approved_bills where MASTERID = " + id));
				Assert.Equal("已审核", BaseOp.GetValue("select billaudit from biocontract where contractid = " + id));
			}
		}
	}
}
