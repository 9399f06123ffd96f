using System;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>Store.UI's store lists' search boxes (Enter) and date buttons, each against the names its where text gives.</summary>
    public partial class OutStoreScreenTests
    {
        [Fact]
        public void OutOrderList_SearchByOrderNumber_ListsThatOrderOnly()
        {
            string stamp = StoreTestData.NewPdno();
            long found = StoreTestData.SaveOrder(false, StoreTestData.NewPdno(), 2), other = StoreTestData.SaveOrder(false, StoreTestData.NewPdno(), 3);
            StoreTestData.Exec("update wms_store set orderno=@p0 where storeid=@p1; update wms_store set orderno=@p2 where storeid=@p3", "SO-" + stamp, found, "SX-" + stamp, other);
            using (Form list = Open(UI, "FrmOutOrderList"))
            {
                Search(list, "SO-" + stamp);
                Assert.Equal(new[] { "SO-" + stamp }, Shown(list, "orderno"));
                Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            }
        }

        [Fact]
        public void OutSumStat_SearchByBillNumber_SumsThatOrderOnly()
        {
            string stamp = StoreTestData.NewPdno();
            long found = StoreTestData.SaveOrder(false, StoreTestData.NewPdno(), 2), other = StoreTestData.SaveOrder(false, StoreTestData.NewPdno(), 3);
            StoreTestData.Exec("update wms_store set csname=@p0 where storeid=@p1; update wms_store set csname=@p2 where storeid=@p3", "汇总A" + stamp, found, "汇总B" + stamp, other);
            using (Form stat = Open(UI, "FrmOutSumStat"))
            {
                Search(stat, Billno(found));
                Assert.Equal(new[] { "汇总A" + stamp, "合计：" }, Shown(stat, "csname"));
                Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            }
        }

        /// <summary>库位库存's search by a bin and 库存汇总's by a goods number, then its 查询 dialog by the other, each leaving out the other stock row.</summary>
        [Fact]
        public void StockLists_SearchByBinAndByGoodsNumber_ListThatStockOnly()
        {
            string found = StoreTestData.NewPdno(), other = StoreTestData.NewPdno();
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, found, 4), "Q-" + found);
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, other, 5), "R-" + found);
            using (Form stat = Open(UI, "FrmPlacenoStat"))
            {
                Search(stat, "Q-" + found);
                Assert.Equal(new[] { found }, Shown(stat, "pdno"));
                // the list fills the window below the tool bar (its designer leaves the list area's size to the base form)
                Assert.Equal(stat.ClientRectangle.Width, Field<GroupBox>(stat, "groupBox1").Width);
                Assert.Equal(stat.ClientRectangle.Bottom, Field<GroupBox>(stat, "groupBox1").Bottom);
            }
            using (Form sum = Open(UI, "FrmstorageSum"))
            {
                Search(sum, found);
                Assert.Equal(new[] { found }, Shown(sum, "pdno"));
                // 查询 (FrmstorageQry): the goods number typed, the dialog's 查询 button where a user meets it, pressed
                Control find = null, seen = null;
                Drive<GalteZo.Store.UI.FrmstorageQry>(() => Click(sum, "Btn_Qry_Click"), dlg =>
                {
                    dlg.Controls.Find("pdno", true).Single().Text = other;
                    find = Field<Control>(dlg, "Btn_Find");
                    seen = SeenAt(dlg, find);
                    ((Button)find).PerformClick();
                    return true;
                });
                Assert.Same(find, seen);
                Assert.Equal(new[] { other }, Shown(sum, "pdno"));
                Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            }
        }

        /// <summary>
        /// 出库监控's 今天 lists today's orders and leaves out yesterday's; its search finds an order by its customer's number
        /// (counted once though it has two lines) and another by its goods number, then the 合计 row once.
        /// </summary>
        [Fact]
        public void OutMonitor_TodayAndSearchByCustomerOrGoods_ListTheirOrdersOnly()
        {
            string stamp = StoreTestData.NewPdno(), goods = StoreTestData.NewPdno();
            long bycs = StoreTestData.SaveOrder(false, StoreTestData.NewPdno(), 2), bypd = StoreTestData.SaveOrder(false, goods, 3), old = StoreTestData.SaveOrder(false, StoreTestData.NewPdno(), 4);
            // the order found by its goods has no customer number and its line no goods name, as an order typed without them is saved
            StoreTestData.Exec("update wms_store set csname='监控A'||@p0, csno='CS'||@p0 where storeid=@p1; update wms_store set csname='监控B'||@p0 where storeid=@p2; " +
                "update wms_storedetail set pdname=null where storeid=@p2; " +
                "update wms_store set csname='监控C'||@p0, informdate=@p3 where storeid=@p4; " +
                "insert into wms_storedetail (storedetailid, storeid, pdno, pdname, informqty) values (@p5, @p1, 'P-2', '第二行', 1)",
                stamp, bycs, bypd, DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), old, BaseOp.GetTableId("wms_storedetail"));
            using (Form mon = Open(UI, "FrmOutMonitor"))
            {
                Click(mon, "Rbt_Now_Click");
                Assert.Contains("监控A" + stamp, Shown(mon, "csname"));
                Assert.Contains("监控B" + stamp, Shown(mon, "csname"));
                Assert.DoesNotContain("监控C" + stamp, Shown(mon, "csname"));
                Search(mon, "CS" + stamp);
                Assert.Equal(new[] { "监控A" + stamp, "合计：" }, Shown(mon, "csname"));
                Assert.Equal(2.0, Convert.ToDouble(Shown(mon, "suminformqty").Single()));
                Search(mon, goods);
                Assert.Equal(new[] { "监控B" + stamp, "合计：" }, Shown(mon, "csname"));
                Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            }
        }

        [Fact]
        public void InDifferent_Today_ListsTodaysOrdersOnly()
        {
            long today = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 2), old = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 3);
            StoreTestData.Exec("update wms_store set informdate=@p0 where storeid=@p1", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), old);
            using (Form diff = Open(UI, "FrmInDifferent"))
            {
                Click(diff, "Rbt_Now_Click");
                Assert.Contains(Billno(today), Shown(diff, "billno"));
                Assert.DoesNotContain(Billno(old), Shown(diff, "billno"));
                Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            }
        }

        /// <summary>入库差异's 30天内数据 lists an order of ten days ago and leaves out one of two months ago.</summary>
        [Fact]
        public void InDifferent_ThirtyDays_ListsTheMonthsOrders()
        {
            long recent = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 2), old = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 3);
            StoreTestData.Exec("update wms_store set informdate=@p0 where storeid=@p1; update wms_store set informdate=@p2 where storeid=@p3",
                DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd"), recent, DateTime.Today.AddMonths(-2).ToString("yyyy-MM-dd"), old);
            using (Form diff = Open(UI, "FrmInDifferent"))
            {
                Click(diff, "Rbt_Thirty_Click");
                Assert.Contains(Billno(recent), Shown(diff, "billno"));
                Assert.DoesNotContain(Billno(old), Shown(diff, "billno"));
                Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            }
        }
    }
}
