using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Common.Client.Tests
{
	/// <summary>The customer pick (FrmFindAllcs) for a user with customer limits (rows in useracl).</summary>
	public partial class SharedDialogTests
	{
		[Fact]
		public void FindAllcs_ForAUserWithCustomerLimits_PicksTheCustomerByName()
		{
			// Two customers of the name; the user's limit (useracl) holds the first.
			string name = "限定客户" + DateTime.Now.Ticks, no = "U" + DateTime.Now.Ticks;
			BaseOp.ExcStr("insert into client (csid, orgid, csno, csname, fullname, isUse, cstype, creater) values (" + BaseOp.GetTableId("client") + ", 1, '" + no + "', '" + name + "', '" + name + "有限公司', '1', '1', '系统管理员')");
			BaseOp.ExcStr("insert into client (csid, orgid, csno, csname, fullname, isUse, cstype, creater) values (" + BaseOp.GetTableId("client") + ", 1, '" + no + "B', '" + name + "乙', '" + name + "乙有限公司', '1', '1', '系统管理员')");
			string[] names = { "@userid", "@cscode" };
			object[] values = { BaseOp.Userid, no };
			new CallCommonService().ReturnDataTable("insert into useracl (userid, cscode) values (@userid, @cscode)", names, values);
			GetBaseData.UserQryRole();
			DataRow[] rows = null;
			// Its Load stops at its category tree (BaseOp.CodeView, a hidden filter), which the program's handler reports.
			System.Threading.ThreadExceptionEventHandler shown = (s, e) => { };
			Application.ThreadException += shown;
			try
			{
				// As the finance queries pick a customer (BaseOp.SelectCs("")): the name typed, the query, a double-click.
				Pick<FrmFindAllcs>(() => rows = BaseOp.SelectCs(""), "txt_csname", name, "CsName");
			}
			finally
			{
				Application.ThreadException -= shown;
				new CallCommonService().ReturnDataTable("delete from useracl where userid = @userid and cscode = @cscode", names, values);
				GetBaseData.UserCs = new DataTable();
			}

			Assert.Equal(new[] { name + ":1", name + "乙:0" }, Assert.Single(rows).Table.Rows.Cast<DataRow>().Select(r => r["CsName"] + ":" + r["byuser"]));
			Assert.Equal(no, rows[0]["CsNo"]);
			Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
		}
	}
}
