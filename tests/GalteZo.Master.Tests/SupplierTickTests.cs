using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Master.Tests
{
	/// <summary>The supplier replacement's pick (FrmFindExternalsupplier, single-select) confirmed by a tick, not a double-click (issue 54.1).</summary>
	public partial class MasterScreenTests
	{
		[Fact]
		public void ReplaceSupplier_PickedByATickOnTheSecondRow_MovesItsBillsToThatSupplier()
		{
			OparateClient logic = new OparateClient();
			string oldName = Unique("旧厂"), name = Unique("外协");
			long oldId = MasterJobTests.NewCustomer(logic, oldName);
			MasterJobTests.NewCustomer(logic, name + "甲");
			long newId = MasterJobTests.NewCustomer(logic, name + "乙");
			Insert("kc549_external", "csid", "csname", oldName + "有限公司", "csno", "C" + oldId, "csid", oldId);

			using (Form list = SupplierList(oldName, oldId))
			{
				Click(list, "Btn_Print_Click");
				using (Form replace = list.OwnedForms.Single(f => f.GetType().Name == "FrmReplaceExternalsupplier"))
				{
					bool asked = false;
					Drive<FrmFindExternalsupplier>(() => Click(replace, "Btn_FindCsno_Click"), dlg =>
					{
						DataGridView grid = Field<DataGridView>(dlg, "MainList");
						if (!asked)
						{
							Field<Control>(dlg, "txt_csname").Text = name;
							Click(dlg, "Btn_Qry_Click");
							return !(asked = true);
						}
						if (Field<System.ComponentModel.BackgroundWorker>(dlg, "MyWork").IsBusy || grid.Rows.Count < 2) return false;
						try
						{
							// A click on row 1's 选择 box (rows in csno order: 乙 second): the form's handler, then the tick.
							grid.CurrentCell = grid["selec", 1];
							Call(dlg, "MainList_CellContentClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 1));
							grid.CurrentCell.Value = true;
							Click(dlg, "Btn_Ok_Click");
						}
						catch { dlg.Close(); throw; }
						return true;
					});
					Assert.Equal(name + "乙", Field<Control>(replace, "csname").Text);
					Click(replace, "Btn_OK_Click");
				}
			}
			DataRow moved = Assert.Single(BaseOp.GetDt("select csname, csno, csid from kc549_external where csname like '" + name + "%'").Rows.Cast<DataRow>());
			Assert.Equal(name + "乙:C" + newId + ":" + newId, moved["csname"] + ":" + moved["csno"] + ":" + moved["csid"]);
		}
	}
}
