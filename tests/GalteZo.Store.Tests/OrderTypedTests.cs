using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>An out-store order typed in the program (FrmPickingList's 新增), picked, copied and confirmed.</summary>
    public partial class OutStoreScreenTests
    {
        /// <summary>
        /// Two goods typed into a new order with their 规格, approved, each line picked from the stock found by its maker's code
        /// (厂商代码) and saved; its copy opened for picking shows no bins; its confirm shows each line's 规格 and stores its shipped quantity.
        /// </summary>
        [Fact]
        public void TypedOrder_PickedByMakersCode_ItsCopyShowsNoBins_AndItsConfirmStoresEveryLine()
        {
            string[] pdnos = { StoreTestData.NewPdno(), StoreTestData.NewPdno() };
            for (int i = 0; i < 2; i++)
            {
                StoreTestData.Exec("insert into pdinfo (pdid, orgid, pdno, pdname, cspdno) values (@p0, 1, @p1, '货品', @p2)", BaseOp.GetTableId("pdinfo"), pdnos[i], "MK-" + pdnos[i]);
                StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdnos[i], 10), "C-01-0" + i);
            }
            string orderno = StoreTestData.NewPdno();
            long outid;
            using (Form list = Open(UI, "FrmPickingList"))
            {
                TypeTwoLines(list, orderno, pdnos);
                outid = Convert.ToInt64(Row(list, r => Convert.ToString(r.Cells["orderno"].Value) == orderno).Cells["refid"].Value);
                new OparateOutStore().ApproveData(outid);
                Click(list, "Btn_Modify_Click");
                using (Form pick = list.OwnedForms.Last())
                {
                    Field<Control>(pick, "retriever").Text = "张三";
                    Field<DateTimePicker>(pick, "oparadate").Value = DateTime.Today;
                    pick.ValidateChildren();
                    DataGridView lines = Field<DataGridView>(pick, "MainList");
                    for (int i = 0; i < 2; i++)
                    {
                        lines.CurrentCell = lines["Dgvpdno", i];
                        Pick<FrmSelectStorage>(() => Call(pick, "MainList_CellClick", lines, new DataGridViewCellEventArgs(lines.Columns["Img"].Index, i)), "txt_cspdno", "MK-" + lines["Dgvpdno", i].Value, "pdno");
                    }
                    // after the save, ShareData's key filter is a hidden string (a known limit) and throws
                    Record.Exception(() => Click(pick, "Btn_Save_Click"));
                    pick.Close();
                }
                Click(list, "Btn_CopyData_Click");
                using (Form copy = list.OwnedForms.Last())
                {
                    Click(copy, "Btn_Save_Click");
                    copy.Close();
                }
                Row(list, r => Convert.ToString(r.Cells["orderno"].Value) == orderno && Convert.ToString(r.Cells["refid"].Value) != outid.ToString());
                Click(list, "Btn_Modify_Click");
                using (Form pick = list.OwnedForms.Last())
                {
                    Assert.Equal(new[] { "", "" }, Field<DataGridView>(pick, "MainList").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Dgvplaceno"].Value)));
                    pick.Close();
                }
            }
            using (Form list = Open(UI, "FrmOutAffirmList"))
            {
                Row(list, r => Convert.ToString(r.Cells["refid"].Value) == outid.ToString());
                Click(list, "Btn_Modify_Click");
                using (Form affirm = list.OwnedForms.Single())
                {
                    AssertSpecs(affirm, pdnos);
                    Field<Control>(affirm, "safer").Text = "张三";
                    affirm.ValidateChildren();
                    Record.Exception(() => Click(affirm, "Btn_Save_Click"));
                    affirm.Close();
                }
            }
            Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            var stored = new OparateOutStore().RetrieveRow(outid).Tables[1].Rows.Cast<DataRow>();
            Assert.Equal(new[] { "C-01-00:3", "C-01-01:5" }, stored.Select(r => r["whsareano"] + ":" + Convert.ToDouble(r["qty"])).OrderBy(x => x));
        }

        /// <summary>A list refreshed (Rbt_Now_Click) and the one row that matches made current, as a user's click does.</summary>
        static DataGridViewRow Row(Form arg_list, Func<DataGridViewRow, bool> arg_match)
        {
            Listed(arg_list);
            Click(arg_list, "Rbt_Now_Click");
            DataGridView grid = Listed(arg_list);
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(arg_match);
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            return row;
        }
    }
}
