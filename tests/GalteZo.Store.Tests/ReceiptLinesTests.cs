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
    public partial class OutStoreScreenTests
    {
        /// <summary>A receipt opened from FrmReiStoreList's 修改 shows each line's 货品代码, 名称, 规格 and 包装; its lines, priced 2 and 3, received as 5 and 4, then closed and saved by the question's 是, store sumqty 9, which the list shows as 实际数量, the amounts 10 and 12 and their total 22.</summary>
        [Fact]
        public void Receipt_ShowsEachLinesProduct_AndStoresTheReceivedTotal()
        {
            string pdno = StoreTestData.NewPdno(), pdno2 = StoreTestData.NewPdno();
            long id = StoreTestData.SaveOrder(true, pdno, 6);
            StoreTestData.Exec("update wms_storedetail set spec='10KG/箱', packtype='Box', prc=2, unitgrossweight=7 where storeid=@p0", id);
            StoreTestData.Exec("insert into wms_storedetail (storedetailid, storeid, sortno, pdno, pdname, spec, packtype, informqty, prc) values (@p0, @p1, 1, @p2, @p3, '5L/桶', 'Bag', 4, 3)",
                BaseOp.GetTableId("wms_storedetail"), id, pdno2, "货品" + pdno2);
            string where = " where billno='" + new OparateInStore().RetrieveRow(id).Tables[0].Rows[0]["billno"] + "'";
            using (Form list = Open(UI, "FrmReiStoreList"))
            {
                Receive(list, where, lines => Assert.Equal(new[] { pdno, "货品" + pdno, "10KG/箱", "Box", pdno2, "货品" + pdno2, "5L/桶", "Bag" },
                    new[] { 0, 1 }.SelectMany(i => new[] { "Dgvpdno", "Dgvpdname", "Dgvspec", "Dgvpacktype" }.Select(c => lines[c, i].FormattedValue))), "5", "4");
                Assert.Contains("收货明细清单发生变化，是否保存本次改动？", messages);
                DataSet saved = new OparateInStore().RetrieveRow(id);
                Assert.Equal(new[] { 5.0, 4.0 }, saved.Tables[1].Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["qty"])));
                Assert.Equal(9.0, Convert.ToDouble(saved.Tables[0].Rows[0]["sumqty"]));
                Assert.Equal(new[] { 10.0, 12.0 }, saved.Tables[1].Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["amt"])));
                Assert.Equal(22.0, Convert.ToDouble(saved.Tables[0].Rows[0]["totalamt"]));
                Query(list, where);
                Assert.Equal(9.0, Convert.ToDouble(Field<DataGridView>(list, "MainList")["sumqty", 0].Value));
            }
        }

        /// <summary>On a two-line receipt opened from FrmReiStoreList's 修改, the second line's batch typed into the search box + Enter makes that line current, with no error.</summary>
        [Fact]
        public void Receipt_SearchByBatch_MovesToThatLine()
        {
            string pdno = StoreTestData.NewPdno();
            long id = StoreTestData.SaveOrder(true, pdno, 6);
            StoreTestData.Exec("insert into wms_storedetail (storedetailid, storeid, sortno, pdno, pdname, batchno, informqty) values (@p0, @p1, 1, @p2, @p3, 'LOT-A', 4)",
                BaseOp.GetTableId("wms_storedetail"), id, pdno, "货品" + pdno);
            using (Form list = Open(UI, "FrmReiStoreList"))
            {
                Query(list, " where billno='" + new OparateInStore().RetrieveRow(id).Tables[0].Rows[0]["billno"] + "'");
                Click(list, "Btn_Modify_Click");
                using (Form receipt = list.OwnedForms.Single())
                {
                    Search(receipt, "LOT-A");
                    Assert.Equal(1, Field<DataGridView>(receipt, "MainList").CurrentCell.RowIndex);
                    receipt.Close();
                }
            }
        }
    }
}
