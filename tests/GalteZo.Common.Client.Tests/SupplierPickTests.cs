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
		public void FindExternalsupplier_ForAUserWithCustomerLimits_PicksAPartnerItsLimitsAllow()
		{
			// Two partners of the name; the user's limit (useracl) holds the first.
			string name = "限定往来" + DateTime.Now.Ticks, no = "L" + DateTime.Now.Ticks;
			Client(BaseOp.GetTableId("client"), no, name);
			Client(BaseOp.GetTableId("client"), no + "B", name + "乙");
			// As FrmCs's supplier lines open it: the name typed, the query, a double-click (its Load stops at its customer-type tree).
			Limited(no, () =>
			{
				using (FrmFindExternalsupplier dlg = new FrmFindExternalsupplier("false"))
				{
					Pick<FrmFindExternalsupplier>(() => dlg.ShowDialog(), "txt_csname", name, "csname");
					Assert.Equal(new object[] { name }, Field<DataGridView>(dlg, "MainList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["csname"].Value));
					Assert.Equal(no, Assert.Single(dlg.SelectRow)["编号"]);
				}
			});
		}

		[Fact]
		public void FindExternalsupplier_TicksARowAfterAQueryWithFewerRows()
		{
			// Two partners of the name, then the second alone; opened as FrmCs's supplier lines open it (single-select).
			string name = "重查往来" + DateTime.Now.Ticks;
			Client(BaseOp.GetTableId("client"), "S" + DateTime.Now.Ticks, name);
			Client(BaseOp.GetTableId("client"), "S" + DateTime.Now.Ticks + "B", name + "乙");

			// The tick after the second query is not taken for a row of the first.
			using (FrmFindExternalsupplier dlg = new FrmFindExternalsupplier("false"))
			{
				TickAfterRequery<FrmFindExternalsupplier>(() => dlg.ShowDialog(), name);
			}
		}

		[Fact]
		public void FindExternalsupplier_WithAUsage_ListsOnlyThePartnersOfThatUsage()
		{
			// Two partners of the name, of type 1 and of type 2 (the dialog's cssubtypes).
			string name = "用途往来" + DateTime.Now.Ticks, no = "U" + DateTime.Now.Ticks;
			Client(BaseOp.GetTableId("client"), no, name);
			Client(BaseOp.GetTableId("client"), no + "B", name + "乙");
			BaseOp.ExcStr("update client set cstype = '2' where csno = '" + no + "B'");
			// Opened with a usage (its isUse, written after C.CSSUBTYPES): the name typed, the query, a double-click.
			Reported(() =>
			{
				using (FrmFindExternalsupplier dlg = new FrmFindExternalsupplier("false", "= '1'"))
				{
					Pick<FrmFindExternalsupplier>(() => dlg.ShowDialog(), "txt_csname", name, "csname");
					Assert.Equal(new object[] { name }, Field<DataGridView>(dlg, "MainList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["csname"].Value));
				}
			});
		}
	}
}
