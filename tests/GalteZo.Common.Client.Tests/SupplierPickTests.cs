using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Common.Client.Tests
{
	/// <summary>The supplier pick (FrmFindExternalsupplier) for a user with customer limits (rows in useracl).</summary>
	public partial class SharedDialogTests
	{
		[Fact]
		public void FindExternalsupplier_ForAUserWithCustomerLimits_PicksTheUsersPartnerByName()
		{
			// The partner whose id is the user's (the dialog's limit: m.csid = the user id), and another of that name.
			string name = "限定往来" + DateTime.Now.Ticks;
			BaseOp.ExcStr("insert into client (csid, orgid, csno, csname, fullname, isUse, cstype, creater) values (" + BaseOp.Userid + ", 1, 'L1', '" + name + "', '" + name + "有限公司', '1', '1', '系统管理员')");
			BaseOp.ExcStr("insert into client (csid, orgid, csno, csname, fullname, isUse, cstype, creater) values (" + BaseOp.GetTableId("client") + ", 1, 'L2', '" + name + "乙', '" + name + "乙有限公司', '1', '1', '系统管理员')");
			string[] names = { "@userid", "@cscode" };
			object[] values = { BaseOp.Userid, "CS" + DateTime.Now.Ticks };
			new CallCommonService().ReturnDataTable("insert into useracl (userid, cscode) values (@userid, @cscode)", names, values);
			GetBaseData.UserQryRole();
			// Its Load stops at its customer-type tree (BaseOp.CodeView, a hidden filter), which the program's handler reports.
			System.Threading.ThreadExceptionEventHandler shown = (s, e) => { };
			Application.ThreadException += shown;
			try
			{
				// As FrmCs's supplier lines open it: the name typed, the query, a double-click.
				using (FrmFindExternalsupplier dlg = new FrmFindExternalsupplier("false"))
				{
					Pick<FrmFindExternalsupplier>(() => dlg.ShowDialog(), "txt_csname", name, "csname");
					Assert.Equal(new object[] { name }, Field<DataGridView>(dlg, "MainList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["csname"].Value));
					Assert.Equal(name, Assert.Single(dlg.SelectRow)["客户名称"]);
				}
			}
			finally
			{
				Application.ThreadException -= shown;
				new CallCommonService().ReturnDataTable("delete from useracl where userid = @userid and cscode = @cscode", names, values);
				GetBaseData.UserCs = new DataTable();
			}
		}
	}
}
