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
    /// <summary>Store.UI's shelving (FrmInShelvesList -> FrmInShelves) and its statistics (FrmInShelvesStat).</summary>
    public partial class OutStoreScreenTests
    {
        /// <summary>An order shelved in FrmInShelves, opened from the list's 上架, keeps the 上架单号 the save drew; the list shows it.</summary>
        [Fact]
        public void InShelves_Saved_StoresItsNumber_WhichTheListShows()
        {
            // the warehouses the login reads (FrmLogin), against which the bin is checked
            GetBaseData.Getwhs();
            long id = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 5);
            string billno = new OparateInStore().RetrieveRow(id).Tables[0].Rows[0]["billno"].ToString();
            using (Form list = Open(UI, "FrmInShelvesList"))
            {
                Query(list, " where billno='" + billno + "'");
                Click(list, "Btn_Modify_Click");
                using (Form shelf = list.OwnedForms.Single())
                {
                    Field<Control>(shelf, "oparater").Text = "张三";
                    shelf.ValidateChildren();
                    // the bin typed into the line's 库位 cell
                    TypeCell(shelf, "Dgvplaceno", "A-01-01");
                    // after the save, ShareData's key filter is a hidden string (a known limit) and throws
                    Record.Exception(() => Click(shelf, "Btn_Save_Click"));
                    shelf.Close();
                }
                DataRow saved = new OparateInStore().RetrieveRow(id).Tables[0].Rows[0];
                Assert.Equal("S4919", saved["billstatus"]);
                string stored = saved["oparano"].ToString();
                Assert.NotEqual("", stored);
                Query(list, " where billno='" + billno + "'");
                Assert.Equal(stored, Field<DataGridView>(list, "MainList")["oparano", 0].Value);
            }
        }

        /// <summary>A put-away closed unsaved, 是 to the save question while its 上架人员 is empty, stays open; filled in, the next close's 是 stores it.</summary>
        [Fact]
        public void InShelves_ClosedUnsavedWithoutItsOperator_StaysOpen_AndIsStoredOnceFilledIn()
        {
            GetBaseData.Getwhs();
            long id = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 5);
            string billno = new OparateInStore().RetrieveRow(id).Tables[0].Rows[0]["billno"].ToString();
            using (Form list = Open(UI, "FrmInShelvesList"))
            {
                Query(list, " where billno='" + billno + "'");
                Click(list, "Btn_Modify_Click");
                using (Form shelf = list.OwnedForms.Single())
                {
                    TypeCell(shelf, "Dgvplaceno", "A-01-01");
                    shelf.Close();
                    Assert.Contains("请选择上架人员!", messages);
                    Assert.True(shelf.Visible);
                    Field<Control>(shelf, "oparater").Text = "张三";
                    shelf.ValidateChildren();
                    // after the save, ShareData's key filter is a hidden string (a known limit) and throws
                    Record.Exception(() => shelf.Close());
                }
            }
            Assert.Equal("S4919", new OparateInStore().RetrieveRow(id).Tables[0].Rows[0]["billstatus"]);
        }

        /// <summary>An in-store order typed in FrmNewInstore (FrmInOrderList's 新增) with lines of 规格 10x10 and 20x20 opens in FrmInShelves, from its list's 修改, showing each line's 规格.</summary>
        [Fact]
        public void InShelves_TypedOrder_ShowsEachLinesSpec()
        {
            string[] pdnos = { StoreTestData.NewPdno(), StoreTestData.NewPdno() };
            string orderno = StoreTestData.NewPdno();
            using (Form list = Open(UI, "FrmInOrderList")) TypeTwoLines(list, orderno, pdnos);
            using (Form list = Open(UI, "FrmInShelvesList"))
            {
                Query(list, " where orderno='" + orderno + "'");
                Click(list, "Btn_Modify_Click");
                using (Form shelf = list.OwnedForms.Single())
                {
                    AssertSpecs(shelf, pdnos);
                    shelf.Close();
                }
            }
        }

        /// <summary>
        /// The list opens on the receipts waiting to be shelved (not one shelved, S4919); 一个月内 leaves out one received two
        /// months ago; 今天 lists today's waiting one (received with a time) and leaves out yesterday's, which 昨天 lists.
        /// </summary>
        [Fact]
        public void InShelvesList_Opens_OnWaitingReceipts_AndMonthAndDaysLeaveOutOthers()
        {
            long waiting = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 2), older = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 2),
                shelved = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 2), yesterday = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 2);
            StoreTestData.Shelve(shelved, "A-01-01");
            StoreTestData.Exec("update wms_store set indate=@p0 where storeid in (@p1, @p2); update wms_store set indate=@p3 where storeid=@p4; update wms_store set indate=@p5 where storeid=@p6",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), waiting, shelved, DateTime.Today.AddMonths(-2).ToString("yyyy-MM-dd"), older,
                DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), yesterday);
            using (Form list = Open(UI, "FrmInShelvesList"))
            {
                Func<string[]> shown = () => Listed(list).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["refid"].Value)).ToArray();
                string[] opened = shown();
                Assert.Contains(waiting.ToString(), opened);
                Assert.Contains(older.ToString(), opened);
                Assert.DoesNotContain(shelved.ToString(), opened);
                Click(list, "Rbt_Three_Click");
                string[] month = shown();
                Assert.Contains(waiting.ToString(), month);
                Assert.DoesNotContain(older.ToString(), month);
                Click(list, "Bnt_today_Click");
                string[] today = shown();
                Assert.Contains(waiting.ToString(), today);
                Assert.DoesNotContain(yesterday.ToString(), today);
                Assert.DoesNotContain(shelved.ToString(), today);
                Click(list, "Btn_Yestoday_Click");
                string[] day = shown();
                Assert.Contains(yesterday.ToString(), day);
                Assert.DoesNotContain(waiting.ToString(), day);
            }
        }

        /// <summary>
        /// The statistics' 今天 lists the line of an order received today and leaves out one received three days ago; 查询
        /// with the older order's 订单号 lists that order's line only, and with the today line's 批次号 that line only.
        /// </summary>
        [Fact]
        public void InShelvesStat_TodayAndQuery_ListTheirLinesOnly()
        {
            // the warehouses and the user's own ones the login reads (FrmLogin), which the query dialog lists
            GetBaseData.Getwhs();
            GetBaseData.UserQryRole();
            string today = StoreTestData.NewPdno(), older = StoreTestData.NewPdno();
            long todayid = StoreTestData.SaveOrder(true, today, 2), olderid = StoreTestData.SaveOrder(true, older, 3);
            StoreTestData.Shelve(todayid, "A-01-01");
            StoreTestData.Shelve(olderid, "A-01-01");
            StoreTestData.Exec("update wms_store set indate=@p0 where storeid=@p1; update wms_store set indate=@p2, orderno=@p3 where storeid=@p4",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), todayid, DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd"), "PO-" + older, olderid);
            StoreTestData.Exec("update wms_storedetail set batchno='LOT-'||pdno where storeid in (@p0, @p1)", todayid, olderid);
            using (Form stat = Open(UI, "FrmInShelvesStat"))
            {
                Click(stat, "Rbt_Now_Click");
                Assert.Contains(today, Products(stat));
                Assert.DoesNotContain(older, Products(stat));
                Assert.Equal(new[] { older }, Queried<GalteZo.Store.UI.FrmInDetaileQry>(stat, "orderno", "PO-" + older));
                Assert.Equal(new[] { today }, Queried<GalteZo.Store.UI.FrmInDetaileQry>(stat, "batchno", "LOT-" + today));
                Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            }
        }
    }
}
