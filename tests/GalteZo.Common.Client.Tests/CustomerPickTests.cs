using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using GalteZo.Tests.Shared;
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
			Client(BaseOp.GetTableId("client"), no, name);
			Client(BaseOp.GetTableId("client"), no + "B", name + "乙");
			DataRow[] rows = null;
			// As the finance queries pick a customer (BaseOp.SelectCs("")): the name typed, the query, a double-click.
			Limited(no, () => Pick<FrmFindAllcs>(() => rows = BaseOp.SelectCs(""), "txt_csname", name, "CsName"));

			Assert.Equal(new[] { name + ":1", name + "乙:0" }, Assert.Single(rows).Table.Rows.Cast<DataRow>().Select(r => r["CsName"] + ":" + r["byuser"]));
			Assert.Equal(no, rows[0]["CsNo"]);
			Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
		}

		[Fact]
		public void FindAllcs_TicksARowAfterAQueryWithFewerRows()
		{
			// Two customers of the name, then the second alone; opened as the finance queries open it (single-select).
			string name = "重查客户" + DateTime.Now.Ticks;
			Client(BaseOp.GetTableId("client"), "R" + DateTime.Now.Ticks, name);
			Client(BaseOp.GetTableId("client"), "R" + DateTime.Now.Ticks + "B", name + "乙");

			// The tick after the second query is not taken for a row of the first.
			TickAfterRequery<FrmFindAllcs>(() => BaseOp.SelectCs(""), name);
		}

		/// <summary>
		/// The cells of the columns given in the first row the pick shows for a customer number, opened as the finance
		/// queries open it (BaseOp.SelectCs("")): the number typed, the query, the row read, the pick closed.
		/// </summary>
		static object[] Shown(string no, params string[] columns)
		{
			object[] cells = null;
			bool asked = false;
			Reported(() => Drive<FrmFindAllcs>(() => BaseOp.SelectCs(""), dlg =>
			{
				DataGridView grid = Field<DataGridView>(dlg, "MainList");
				if (!asked) { Field<Control>(dlg, "txt_csno").Text = no; Click(dlg, "Btn_Qry_Click"); return !(asked = true); }
				if (Field<System.ComponentModel.BackgroundWorker>(dlg, "MyWork").IsBusy || grid.Rows.Count == 0) return false;
				cells = columns.Select(c => grid.Rows[0].Cells[c].FormattedValue).ToArray();
				dlg.Close();
				return true;
			}));
			return cells;
		}

		[Fact]
		public void FindAllcs_ShowsACustomersTicks()
		{
			long csid = BaseOp.GetTableId("client");
			Client(csid, "T" + csid, "勾选客户");
			BaseOp.ExcStr("update client set ifcs = 1 where csid = " + csid);

			// Its row's 客戶 and 供應商 ticks.
			Assert.Equal(new object[] { true, false }, Shown("T" + csid, "ifcs", "ifpv"));
		}

		[Fact]
		public void FindAllcs_ShowsTheContactOfACustomerSavedThroughTheCustomerScreen()
		{
			// A customer with its default contact line, saved as FrmCs's save does (the contact's name into linkman, OparateClient).
			DataRow cs = Partners.Save(new OparateClient(), "联系人客户", "赵六");

			// Its row's 聯繫人.
			Assert.Equal(new object[] { "赵六" }, Shown(cs["csno"].ToString(), "Link"));
		}
	}
}
