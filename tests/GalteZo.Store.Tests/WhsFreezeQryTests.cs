using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using GalteZo.Store.UI;
using GalteZo.Tests.Shared;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>Store.UI's freeze detail list (FrmWhsFreezeDetail) and its 查询 dialog.</summary>
    [Collection("server")]
    public class WhsFreezeQryTests
    {
        /// <summary>查询's 客户编码 find: the test's customer searched by name, ticked and 确定 fills the box with its code.</summary>
        [Fact]
        public void FreezeDetailQry_CustomerPick_FillsTheCustomerCode()
        {
            // the warehouses and the user's limits the login reads (FrmLogin), which the dialog's Load and the pick read
            GetBaseData.Getwhs();
            GetBaseData.UserQryRole();
            // a customer as FrmCs saves it (OparateClient)
            DataRow cs = Partners.Save(new OparateClient(), "冻结客户", "王五");
            string name = cs["csname"].ToString();
            string shown = null;
            bool opened = false;
            // as in the program, a handler's exception goes to the UI thread's handler (the pick's Load stops at its tree: BaseOp.CodeView, a hidden filter)
            Reported(() =>
            {
                using (Form list = Open("GalteZo.Store.UI", "FrmWhsFreezeDetail"))
                {
                    Drive<FrmWhsFreezeDetailQry>(() => Click(list, "Btn_Qry_Click"), qry =>
                    {
                        // the outer tick comes again while the pick is open
                        if (opened) return false;
                        opened = true;
                        Tick<FrmFindAllcs>(() => Click(qry, "Btn_FindCsno_Click"), name);
                        shown = Field<Control>(qry, "csno").Text;
                        qry.Close();
                        return true;
                    });
                }
            });
            Assert.Equal(cs["csno"], shown);
            Assert.Empty(Application.OpenForms.OfType<FrmFindAllcs>());
        }

        /// <summary>30天内数据 lists a freeze of ten days ago and leaves out one of two months ago.</summary>
        [Fact]
        public void FreezeDetail_ThirtyDays_ListsTheMonthsFreezes()
        {
            string recent = StoreTestData.NewPdno(), old = StoreTestData.NewPdno();
            long recentid = StoreTestData.Shelve(StoreTestData.SaveOrder(true, recent, 10), "A-01-01"), oldid = StoreTestData.Shelve(StoreTestData.SaveOrder(true, old, 10), "A-01-01");
            // the freeze lines written as StoreJobTests writes them (no screen of this part writes a freeze)
            StoreTestData.Exec("insert into wms_whsop (opid, optype, billno, opdate, storageid, whsqty, freezeqty) values (@p0, 'WhsFreeze', 'DJ'||@p0, @p1, @p0, 10, 3); " +
                "insert into wms_whsop (opid, optype, billno, opdate, storageid, whsqty, freezeqty) values (@p2, 'WhsFreeze', 'DJ'||@p2, @p3, @p2, 10, 3)",
                recentid, DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd"), oldid, DateTime.Today.AddMonths(-2).ToString("yyyy-MM-dd"));
            using (Form list = Open("GalteZo.Store.UI", "FrmWhsFreezeDetail"))
            {
                Click(list, "Rbt_Thirty_Click");
                DataGridView grid = Field<DataGridView>(list, "MainList");
                Pump(() => !Field<BackgroundWorker>(list, "MyWork").IsBusy && grid.DataSource != null && !Application.OpenForms.OfType<FrmMessage>().Any());
                string[] shown = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["pdno"].Value)).ToArray();
                Assert.Contains(recent, shown);
                Assert.DoesNotContain(old, shown);
            }
        }
    }
}
