using System;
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
			Client(BaseOp.Userid, "L1", name);
			Client(BaseOp.GetTableId("client"), "L2", name + "乙");
			// As FrmCs's supplier lines open it: the name typed, the query, a double-click (its Load stops at its customer-type tree).
			Limited("CS" + DateTime.Now.Ticks, () =>
			{
				using (FrmFindExternalsupplier dlg = new FrmFindExternalsupplier("false"))
				{
					Pick<FrmFindExternalsupplier>(() => dlg.ShowDialog(), "txt_csname", name, "csname");
					Assert.Equal(new object[] { name }, Field<DataGridView>(dlg, "MainList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["csname"].Value));
					Assert.Equal(name, Assert.Single(dlg.SelectRow)["客户名称"]);
				}
			});
		}
	}
}
