using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Master.Tests
{
	/// <summary>The audit button of the customer audit list (Master.UI FrmCsAuditList) through Common.Client Approval's [platform] tables.</summary>
	[Collection("server")]
	public class ApprovalTests
	{
		[Fact]
		public void Audit_EndsTheCustomersApprovalStepAndMarksItFinal()
		{
			long csid = MasterJobTests.NewCustomer(new OparateClient(), "东海商行");
			using (FrmBaseList list = (FrmBaseList)Open("GalteZo.Master.UI", "FrmCsAuditList"))
			{
				// The approval step that waits for the user (the admin, user 0).
				BaseOp.ExcStr("insert into gs_approved_bills (MASTERID, BILLTYPE, AUDITID, APPROVER, STATUS) values (" + csid + ", '" + list.Billtype + "', 0, 0, '1')");

				// The list's query as its worker runs it, for this customer.
				Call(list, "MyWork_DoWork", null, new DoWorkEventArgs(" and csid = " + csid));
				Call(list, "MyWork_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, null, false));
				DataGridView grid = Field<DataGridView>(list, "MainList");
				grid.CurrentCell = grid.Rows[0].Cells["Auditing"];

				Call(list, "Btn_Cash_Click", null, EventArgs.Empty);

				Assert.Equal("核", grid.CurrentRow.Cells["Auditing"].Value);
				Assert.Equal("9", BaseOp.GetValue("select STATUS from gs_approved_bills where MASTERID = " + csid));
				Assert.Equal("系统管理员", BaseOp.GetValue("select USERNAME from gs_approved_bills where MASTERID = " + csid));
				Assert.Equal("终", new OparateClient().isAuditing(csid));
			}
		}
	}
}
