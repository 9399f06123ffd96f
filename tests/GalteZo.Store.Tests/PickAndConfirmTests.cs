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
    /// <summary>Store.UI's pick (FrmPickingList -> FrmPicking -> FrmSelectStorage) and order screens, each job from the start.</summary>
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
            string[] found = null;

            // in the dialog: the maker's code typed, the query, a double-click on the row found
            string[] bins = Picking(outid, "txt_cspdno", cspdno, TakeFirst("cspdno", arg_listed => found = arg_listed));
            Assert.Equal(new[] { "B-02-03" }, bins);
            Assert.Equal(new[] { cspdno }, found);
            Assert.Empty(messages);
            DataRow line = new OparateOutStore().RetrieveRow(outid).Tables[1].Rows.Cast<DataRow>().Single();
            Assert.Equal(stockid, Convert.ToInt64(line["trackid"]));
            Assert.Equal("B-02-03", line["whsareano"]);
            Assert.Equal(4.0, Convert.ToDouble(line["opqty"]));
            // the pick's real operation date is the day of the save, not a goods name
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), new OparateOutStore().RetrieveRow(outid).Tables[0].Rows[0]["realopdate"]);
        }

        /// <summary>
        /// 多批次拣货: a line of 3 picked over the two stock rows of its goods (1 and 2), both ticked by a click in the stock
        /// dialog and 确定, then 保存: the lines notify 1 and 2 and take 1 and 2.
        /// </summary>
        [Fact]
        public void Picking_TwoStockRowsTicked_SavesLinesNotifyingWhatEachTakes()
        {
            string pdno = StoreTestData.NewPdno();
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 1), "A-01-01");
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 2), "A-01-02");
            long outid = StoreTestData.SaveOrder(false, pdno, 3);
            // the goods' id on the line, as an order made from the product list carries it (the dialog's search needs it)
            StoreTestData.Exec("update wms_storedetail set pdid = 77 where storeid = @p0", outid);

            // in the dialog: the goods number typed, the query, both rows' boxes clicked, 确定
            Assert.Equal(new[] { "A-01-01", "A-01-02" }, Picking(outid, "txt_pdno", pdno, TickBoth));
            Assert.Empty(messages);
            DataRow[] saved = new OparateOutStore().RetrieveRow(outid).Tables[1].Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { 1.0, 2.0 }, saved.Select(r => Convert.ToDouble(r["informqty"])));
            Assert.Equal(new[] { 1.0, 2.0 }, saved.Select(r => Convert.ToDouble(r["opqty"])));
        }

        /// <summary>
        /// 多批次拣货 of 1 over stock rows of 5 and 2, both ticked and 确定, then 保存: the first row covers it, so one line is
        /// stored, notifying and taking 1, and the second row gets no line and keeps its stock.
        /// </summary>
        [Fact]
        public void Picking_RowTickedBeyondTheQuantity_GetsNoLineAndKeepsItsStock()
        {
            string pdno = StoreTestData.NewPdno();
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 5), "A-01-01");
            long second = StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 2), "A-01-02");
            long outid = StoreTestData.SaveOrder(false, pdno, 1);
            StoreTestData.Exec("update wms_storedetail set pdid = 77 where storeid = @p0", outid);

            Assert.Equal(new[] { "A-01-01" }, Picking(outid, "txt_pdno", pdno, TickBoth));
            Assert.Empty(messages);
            DataRow line = new OparateOutStore().RetrieveRow(outid).Tables[1].Rows.Cast<DataRow>().Single();
            Assert.Equal(1.0, Convert.ToDouble(line["informqty"]));
            Assert.Equal(1.0, Convert.ToDouble(line["opqty"]));
            DataRow[] stock = new OparateOutStore().SelectPd("一号仓", "物资代码", pdno, 1).Rows.Cast<DataRow>().ToArray();
            Assert.Equal(2.0, Convert.ToDouble(stock.Single(r => Convert.ToInt64(r["storageid"]) == second)["useqty"]));
        }

        /// <summary>
        /// 多批次拣货 of 5 over stock rows of 5 and 2, after another saved out order has picked 1 of the first: both ticked and
        /// 确定, then 保存: the lines take the free stock, 4 and 1, with no refusal.
        /// </summary>
        [Fact]
        public void Picking_RowsPartlyHeldByAnotherOrder_SplitsOnTheFreeStockAndSaves()
        {
            string pdno = StoreTestData.NewPdno();
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 5), "A-01-01");
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 2), "A-01-02");
            long other = StoreTestData.SaveOrder(false, pdno, 1), outid = StoreTestData.SaveOrder(false, pdno, 5);
            StoreTestData.Exec("update wms_storedetail set pdid = 77 where storeid in (@p0, @p1)", other, outid);
            Picking(other, "txt_pdno", pdno, TickBoth);

            Assert.Equal(new[] { "A-01-01", "A-01-02" }, Picking(outid, "txt_pdno", pdno, TickBoth));
            Assert.Empty(messages);
            DataRow[] saved = new OparateOutStore().RetrieveRow(outid).Tables[1].Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { 4.0, 1.0 }, saved.Select(r => Convert.ToDouble(r["informqty"])));
            Assert.Equal(new[] { 4.0, 1.0 }, saved.Select(r => Convert.ToDouble(r["opqty"])));
        }

        /// <summary>
        /// The stock dialog of a pick, after another saved out order has picked the whole of one of its goods' two rows (1 and 2):
        /// only the row with stock free is listed, and the pick takes it.
        /// </summary>
        [Fact]
        public void Picking_RowHeldWholeByAnotherOrder_IsNotListed()
        {
            string pdno = StoreTestData.NewPdno();
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 1), "A-01-01");
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 2), "A-01-02");
            long other = StoreTestData.SaveOrder(false, pdno, 1), outid = StoreTestData.SaveOrder(false, pdno, 2);
            StoreTestData.Exec("update wms_storedetail set pdid = 77 where storeid in (@p0, @p1)", other, outid);
            Assert.Equal(new[] { "A-01-01" }, Picking(other, "txt_pdno", pdno, TickBoth));
            string[] listed = null;

            Assert.Equal(new[] { "A-01-02" }, Picking(outid, "txt_pdno", pdno, TakeFirst("placeno", arg_listed => listed = arg_listed)));
            Assert.Equal(new[] { "A-01-02" }, listed);
        }

        /// <summary>
        /// A line of 3 and the row split off it (storedetailid 0, as 拆分 leaves it) of 2, opened from FrmPickingList's 修改: a click on
        /// the line's row header does nothing; 删除 on the line is refused; the split row deleted (删除, 是): the line notifies and picks
        /// 5 again and weighs 5 times its unit net weight of 2; its pick then set to 4, over the stock (none), asks once whether to split.
        /// </summary>
        [Fact]
        public void Picking_SplitRowDeleted_GoesBackIntoItsLine()
        {
            string pdno = StoreTestData.NewPdno();
            long outid = StoreTestData.SaveOrder(false, pdno, 3);
            StoreTestData.Exec("update wms_storedetail set pdid=77, opqty=3, netweight=6 where storeid=@p0", outid);
            StoreTestData.Exec("insert into wms_storedetail (storedetailid, storeid, sortno, pdid, pdno, pdname, informqty, opqty, unitnetweight, netweight) values (0, @p0, 1, 77, @p1, @p2, 2, 2, 2, 4)",
                outid, pdno, "货品" + pdno);
            using (Form list = Open(UI, "FrmPickingList"))
            {
                Query(list, " where billno='" + Billno(outid) + "'");
                Click(list, "Btn_Modify_Click");
                using (Form pick = list.OwnedForms.Single())
                {
                    DataGridView lines = Field<DataGridView>(pick, "MainList");
                    Call(pick, "MainList_CellClick", lines, new DataGridViewCellEventArgs(-1, 0));
                    lines.CurrentCell = lines["Dgvpdno", 0];
                    Click(pick, "Btn_DelPd_Click");
                    lines.CurrentCell = lines["Dgvpdno", 1];
                    Click(pick, "Btn_DelPd_Click");
                    Assert.Equal(new[] { "是否删除拣货单明细", "不允许删除，因为不是拆分而产生的行", "是否删除拣货单明细" }, messages);
                    // (Mono's Rows.RemoveAt drops the grid line but not its bound row, a known limit: the grid's lines are read)
                    DataGridViewRow line = lines.Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal(new[] { 5.0, 5.0, 10.0 }, new[] { "Dgvinformqty", "Dgvopqty", "Dgvnetweight" }.Select(c => Convert.ToDouble(line.Cells[c].Value)));
                    answer.Stop();
                    int asked = 0;
                    lines.CurrentCell = line.Cells["Dgvopqty"];
                    Drive<FrmMsg>(() => ((DataRowView)line.DataBoundItem).Row["opqty"] = 4, box =>
                    {
                        if (box.DialogResult == DialogResult.None) { asked++; box.DialogResult = DialogResult.No; }
                        return false;
                    });
                    answer.Start();
                    Assert.Equal(1, asked);
                    pick.Close();
                }
            }
        }

        /// <summary>In the stock dialog: the rows' values of the column listed handed on, then a double-click on the first row (none: the dialog closed).</summary>
        static Func<FrmSelectStorage, DataGridView, bool> TakeFirst(string arg_column, Action<string[]> arg_listed)
        {
            return (dlg, grid) =>
            {
                arg_listed(grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[arg_column].Value)).ToArray());
                if (grid.Rows.Count == 0) { dlg.Close(); return true; }
                grid.CurrentCell = grid.Rows[0].Cells["pdno"];
                Click(dlg, "MainList_DoubleClick");
                return true;
            };
        }

        /// <summary>In the stock dialog, once both rows are listed: both rows' boxes clicked, 确定.</summary>
        static bool TickBoth(FrmSelectStorage arg_dlg, DataGridView arg_grid)
        {
            if (arg_grid.Rows.Count < 2) return false;
            foreach (DataGridViewRow row in arg_grid.Rows)
            {
                ClickBox(arg_grid, row.Cells["selec"]);
            }
            arg_grid.CurrentCell = arg_grid.Rows[0].Cells["pdno"];
            Click(arg_dlg, "Btn_Ok_Click");
            return true;
        }

        /// <summary>
        /// The out order found in FrmPickingList by its billno and opened with 修改, the picker and today filled in, its line's
        /// pick cell clicked: in the stock dialog the text typed into the box and the query, then, once it is done, choose (until
        /// it answers true); 保存. Gives the bins the pick screen then shows.
        /// </summary>
        static string[] Picking(long arg_outid, string arg_box, string arg_text, Func<FrmSelectStorage, DataGridView, bool> arg_choose)
        {
            using (Form list = Open(UI, "FrmPickingList"))
            {
                BackgroundWorker work = Field<BackgroundWorker>(list, "MyWork");
                Pump(() => !work.IsBusy);
                Call(list, "BeginWork", " billno='" + Billno(arg_outid) + "'");
                Pump(() => !work.IsBusy);
                Click(list, "Btn_Modify_Click");
                using (Form pick = list.OwnedForms.Single())
                {
                    Field<Control>(pick, "retriever").Text = "张三";
                    Field<DateTimePicker>(pick, "oparadate").Value = DateTime.Today;
                    pick.ValidateChildren();
                    DataGridView lines = Field<DataGridView>(pick, "MainList");
                    bool asked = false;
                    Drive<FrmSelectStorage>(() => Call(pick, "MainList_CellClick", lines, new DataGridViewCellEventArgs(lines.Columns["Img"].Index, 0)), dlg =>
                    {
                        if (!asked)
                        {
                            Field<Control>(dlg, arg_box).Text = arg_text;
                            Click(dlg, "Btn_Qry_Click");
                            return !(asked = true);
                        }
                        return !Field<BackgroundWorker>(dlg, "MyWork").IsBusy && arg_choose(dlg, Field<DataGridView>(dlg, "MainList"));
                    });
                    // after the save, ShareData's key filter is a hidden string (a known limit) and throws
                    Record.Exception(() => Click(pick, "Btn_Save_Click"));
                    string[] bins = lines.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Dgvplaceno"].Value)).ToArray();
                    pick.Close();
                    return bins;
                }
            }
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
