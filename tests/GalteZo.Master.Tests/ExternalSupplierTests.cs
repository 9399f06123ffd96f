using System;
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
	/// The supplier list's replacement (替换) and the supplier screen's agent pick (代理人), each pick searched by name,
	/// its row ticked and confirmed through the pick's own handlers.
	/// </summary>
	public partial class MasterScreenTests
	{
		/// <summary>Selects the partner on the supplier list (opened as the main window opens it), searched by name.</summary>
		static Form SupplierList(string name, long csid)
		{
			Form list = Open(UI, "FrmExternalsupplierList");
			Field<Control>(list, "TxtSearch").Text = name;
			Click(list, "TxtSearch_KeyDown", new KeyEventArgs(Keys.Return));
			Select(Listed(list), "csid", csid);
			return list;
		}

		[Fact]
		public void ReplaceSupplier_MovesItsBillsToThePickedSupplier_AndRemovesIt()
		{
			OparateClient logic = new OparateClient();
			string oldName = Unique("旧厂"), newName = Unique("新厂");
			long oldId = MasterJobTests.NewCustomer(logic, oldName), newId = MasterJobTests.NewCustomer(logic, newName);
			// The old supplier's bills, under the name the list hands to 替换 (its Full Name column, cscountryid).
			string oldFull = oldName + "有限公司";
			string[] tables = { "soldorder", "productiondept", "versionorder", "kc549_external" };
			foreach (string table in tables.Take(3)) Insert(table, "csname", "csname", oldFull);
			Insert("kc549_external", "csid", "csname", oldFull, "csno", "C" + oldId, "csid", oldId);

			using (Form list = SupplierList(oldName, oldId))
			{
				Click(list, "Btn_Print_Click");
				using (Form replace = list.OwnedForms.Single(f => f.GetType().Name == "FrmReplaceExternalsupplier"))
				{
					Tick<FrmFindExternalsupplier>(() => Click(replace, "Btn_FindCsno_Click"), newName);
					Assert.Equal(newName, Field<Control>(replace, "csname").Text);
					Click(replace, "Btn_OK_Click");
					Assert.True(replace.IsDisposed);
				}
			}

			foreach (string table in tables)
			{
				DataTable rows = BaseOp.GetDt("select * from " + table + " where csname in ('" + oldFull + "', '" + newName + "')");
				Assert.Equal(newName, Assert.Single(rows.Rows.Cast<DataRow>())["csname"]);
			}
			DataRow moved = BaseOp.GetDt("select csno, csid from kc549_external where csname = '" + newName + "'").Rows[0];
			Assert.Equal("C" + newId + ":" + newId, moved["csno"] + ":" + moved["csid"]);
			Assert.Empty(logic.RetrieveCs(oldId).Tables[0].Rows);
		}

		[Fact]
		public void ReplaceSupplier_WithItself_KeepsTheSupplier()
		{
			OparateClient logic = new OparateClient();
			string name = Unique("原厂");
			long csid = MasterJobTests.NewCustomer(logic, name);

			using (Form list = SupplierList(name, csid))
			{
				Click(list, "Btn_Print_Click");
				using (Form replace = list.OwnedForms.Single(f => f.GetType().Name == "FrmReplaceExternalsupplier"))
				{
					Tick<FrmFindExternalsupplier>(() => Click(replace, "Btn_FindCsno_Click"), name);
					Click(replace, "Btn_OK_Click");
				}
			}

			Assert.Single(logic.RetrieveCs(csid).Tables[0].Rows);
		}

		[Fact]
		public void Supplier_AgentPick_FillsTheAgentRow()
		{
			OparateClient logic = new OparateClient();
			string agent = Unique("代理");
			long agentId = MasterJobTests.NewCustomer(logic, agent);
			string name = Unique("外协");
			long csid = MasterJobTests.NewCustomer(logic, name);
			// The supplier's agent row (csagent, the form's MySet.Tables[5]): the tab's 新增 stops at BaseOp.AddRow's hidden column name.
			DataSet set = logic.RetrieveCs(csid);
			set.Tables[5].Rows.Add(BaseOp.GetTableId("csagent"), csid);
			Assert.Equal(1, logic.SaveData(set));

			using (Form list = SupplierList(name, csid))
			{
				Click(list, "Btn_Modify_Click");
				using (Form frm = list.OwnedForms.Single(f => f.GetType().Name == "FrmExternalsupplier"))
				{
					Field<TabControl>(frm, "MyTab").SelectedIndex = 2;
					DataGridView agents = Field<DataGridView>(frm, "CsList");
					Tick<FrmFindAllcs>(() => Call(frm, "CsList_CellClick", agents, new DataGridViewCellEventArgs(agents.Columns["Btn_Selectcs"].Index, 0)), agent);

					Assert.Equal(agent, agents["cs_name", 0].FormattedValue);
					Assert.Equal(agentId.ToString(), agents["cs_id", 0].FormattedValue);
				}
			}
		}
	}
}
