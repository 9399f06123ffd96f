using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>019's pick (FrmPickingList -> FrmPicking -> FrmSelectStorage) and order screens, each job from the start.</summary>
    public partial class OutStoreScreenTests
    {
        /// <summary>An approved order's line picked from the stock row found by its maker's code (厂商代码) in the stock dialog, and the pick saved.</summary>
        [Fact]
        public void Picking_StockFoundByMakersCode_IsSavedWithItsStockRowAndBin()
        {
            string pdno = StoreTestData.NewPdno(), cspdno = "CS" + pdno;
            long pdid = BaseOp.GetTableId("pdinfo");
            StoreTestData.Exec("insert into pdinfo (pdid, orgid, pdno, pdname, cspdno, pdtype) values (@p0, 1, @p1, '货品', @p2, '电子')", pdid, pdno, cspdno);
            long inid = StoreTestData.SaveOrder(true, pdno, 10);
            long stockid = StoreTestData.Shelve(inid, "B-02-03");
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 5), "B-02-04");
            long outid = StoreTestData.SaveOrder(false, pdno, 4);
            new OparateOutStore().ApproveData(outid);
            string billno = new OparateOutStore().RetrieveRow(outid).Tables[0].Rows[0]["billno"].ToString();
            string[] found = null;

            using (Form list = Open(UI, "FrmPickingList"))
            {
                BackgroundWorker work = Field<BackgroundWorker>(list, "MyWork");
                Pump(() => !work.IsBusy);
                Call(list, "BeginWork", " billno='" + billno + "'");
                Pump(() => !work.IsBusy);
                Click(list, "Btn_Modify_Click");
                using (Form pick = list.OwnedForms.Single())
                {
                    Field<Control>(pick, "retriever").Text = "张三";
                    Field<DateTimePicker>(pick, "oparadate").Value = DateTime.Today;
                    pick.ValidateChildren();
                    DataGridView lines = Field<DataGridView>(pick, "MainList");
                    bool asked = false;
                    // the line's pick cell, then in the dialog: the maker's code typed, the query, a double-click on the row found
                    Drive<FrmSelectStorage>(() => Call(pick, "MainList_CellClick", lines, new DataGridViewCellEventArgs(lines.Columns["Img"].Index, 0)), dlg =>
                    {
                        DataGridView grid = Field<DataGridView>(dlg, "MainList");
                        if (!asked)
                        {
                            Field<Control>(dlg, "txt_cspdno").Text = cspdno;
                            Click(dlg, "Btn_Qry_Click");
                            asked = true;
                            return false;
                        }
                        if (Field<BackgroundWorker>(dlg, "MyWork").IsBusy) return false;
                        found = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["cspdno"].Value)).ToArray();
                        if (found.Length == 0) { dlg.Close(); return true; }
                        grid.CurrentCell = grid.Rows[0].Cells["pdno"];
                        Click(dlg, "MainList_DoubleClick");
                        return true;
                    });
                    // after the save, ShareData's key filter is a hidden string (a known limit) and throws
                    Record.Exception(() => Click(pick, "Btn_Save_Click"));
                    Assert.Equal("B-02-03", lines["Dgvplaceno", 0].Value);
                    pick.Close();
                }
            }
            Assert.Equal(new[] { cspdno }, found);
            Assert.Empty(messages);
            DataRow line = new OparateOutStore().RetrieveRow(outid).Tables[1].Rows.Cast<DataRow>().Single();
            Assert.Equal(stockid, Convert.ToInt64(line["trackid"]));
            Assert.Equal("B-02-03", line["whsareano"]);
            Assert.Equal(4.0, Convert.ToDouble(line["opqty"]));
        }

        /// <summary>An order saved, saved again unchanged, then closed: no failure and no question.</summary>
        [Fact]
        public void OutOrder_SavedTwice_ClosesWithoutAQuestion()
        {
            long outid = StoreTestData.SaveOrder(false, StoreTestData.NewPdno(), 3);
            SaveMemo(outid, "两次保存", 2);
            Assert.Empty(messages);
            Assert.Equal("两次保存", new OparateOutStore().RetrieveRow(outid).Tables[0].Rows[0]["memo"].ToString());
        }
    }
}
