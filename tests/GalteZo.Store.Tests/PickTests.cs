using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>The stock pick of the picking screen (FrmPicking -> FrmSelectStorage's own search), opened from the picking list.</summary>
    [Collection("server")]
    public class PickTests
    {
        const string UI = "GalteZo.Store.UI";

        [Fact]
        public void Picking_TakesTheStockRowPickedInTheStockSearch()
        {
            string pdno = StoreTestData.NewPdno();
            long older = StoreTestData.SaveOrder(true, pdno, 10);
            long newer = StoreTestData.SaveOrder(true, pdno, 3);
            long outid = StoreTestData.SaveOrder(false, pdno, 4);
            // the goods' id on the lines, as an order made from the product list carries it
            StoreTestData.Exec("update wms_storedetail set pdid = @p0 where storeid in (@p1, @p2, @p3)", 77, older, newer, outid);
            StoreTestData.Shelve(older, "A-01-01");
            long stockid = StoreTestData.Shelve(newer, "A-01-02");
            string billno = new GalteZo.Store.Logic.OparateOutStore().RetrieveRow(outid).Tables[0].Rows[0]["billno"].ToString();

            using (Form list = Open(UI, "FrmPickingList"))
            {
                BackgroundWorker work = Field<BackgroundWorker>(list, "MyWork");
                Pump(() => !work.IsBusy);
                Call(list, "BeginWork", " billno='" + billno + "'");
                Pump(() => !work.IsBusy);
                Application.DoEvents();
                Call(list, "Btn_Modify_Click", list, EventArgs.Empty);
                using (Form pick = list.OwnedForms.Single())
                {
                    DataGridView lines = Field<DataGridView>(pick, "MainList");
                    // the picker and date filled first, so the header row is in edit when the pick sets its total
                    Field<Control>(pick, "retriever").Text = "张三";
                    Field<DateTimePicker>(pick, "oparadate").Value = DateTime.Today;
                    pick.ValidateChildren();
                    bool asked = false;
                    // the line's pick cell (Img), then in the dialog: the goods number typed, the query, a double-click on the newer stock row
                    Drive<FrmSelectStorage>(() => Call(pick, "MainList_CellClick", lines, new DataGridViewCellEventArgs(lines.Columns["Img"].Index, 0)), dlg =>
                    {
                        DataGridView grid = Field<DataGridView>(dlg, "MainList");
                        if (!asked)
                        {
                            Field<Control>(dlg, "txt_pdno").Text = pdno;
                            Call(dlg, "Btn_Qry_Click", null, EventArgs.Empty);
                            asked = true;
                            return false;
                        }
                        if (Field<BackgroundWorker>(dlg, "MyWork").IsBusy || grid.Rows.Count == 0) return false;
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["placeno"].Value.ToString() == "A-01-02").Cells["pdno"];
                        Call(dlg, "MainList_DoubleClick", null, EventArgs.Empty);
                        return true;
                    });

                    DataRow line = Field<DataSet>(pick, "MySet").Tables[1].Rows[0];
                    Assert.Equal(stockid, Convert.ToInt64(line["trackid"]));
                    Assert.Equal("A-01-02", line["placeno"]);
                    Assert.Equal(3.0, Convert.ToDouble(line["opqty"]));

                    // closed without 保存: the save question comes, and 是 stores the pick (after the save, ShareData's key
                    // filter is a hidden string, a known limit, and throws)
                    string question = null;
                    Drive<FrmMsgCancle>(() => Record.Exception(() => pick.Close()), box =>
                    {
                        question = Field<Label>(box, "Lbl_Show").Text;
                        box.DialogResult = DialogResult.Yes;
                        return true;
                    });
                    Assert.Equal("数据已经做出修改,是否保存", question);
                    DataSet stored = new GalteZo.Store.Logic.OparateOutStore().RetrieveRow(outid);
                    DataRow saved = stored.Tables[1].Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["trackid"]) == stockid);
                    Assert.Equal(3.0, Convert.ToDouble(saved["opqty"]));
                    // the header's 作业数量 is the picked total, as a save with 保存 stores it
                    Assert.Equal(3.0, Convert.ToDouble(stored.Tables[0].Rows[0]["sumopqty"]));
                }
            }
        }

    }
}
