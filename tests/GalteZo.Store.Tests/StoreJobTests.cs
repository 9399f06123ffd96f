/*
 * Tests each store job end to end through the Logic classes, on the shared server that the
 * "server" collection gives these tests. Each test makes a fresh goods number with
 * StoreTestData.NewPdno and filters every query by it, so stock that other tests saved does not
 * enter its sums. The steps must run in the order a user meets them: save an order, shelve it,
 * then pick, affirm or freeze it, and only then read the summaries. The last test changes the
 * static BaseOp.Datarang and the user's limit rows, and puts both back in its finally block.
 */
using System;
using System.Data;
using System.Linq;
using GalteZo.Common.Client;
using GalteZo.Receipts.Logic;
using GalteZo.Store.Logic;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>One test a job, through the Logic classes the screens call, against the stand-in server.</summary>
    [Collection("server")]
    public class StoreJobTests
    {
        [Fact]
        public void InStoreOrder_ShelvedOnABin_IsCountedInTheStock()
        {
            string pdno = StoreTestData.NewPdno();
            long id = StoreTestData.SaveOrder(true, pdno, 10);
            // Before shelving, the saved in-store order has no summary row, so StockSum returns
            // null rather than a zero row.
            Assert.Null(StoreTestData.StockSum(pdno));

            // Shelving on the bin is what turns the order into stock: 10 goods then appear as both
            // stock and usable quantity.
            StoreTestData.Shelve(id, "A-01-01");

            DataRow sum = StoreTestData.StockSum(pdno);
            Assert.Equal(10.0, Convert.ToDouble(sum["qty"]));
            Assert.Equal(10.0, Convert.ToDouble(sum["useqty"]));
            Assert.Equal(20.0, Convert.ToDouble(sum["netweight"]));
            // PlacenoStat takes a where fragment that begins with " and ", and the fresh goods
            // number is pasted into it as a literal.
            DataTable bins = new OparateStorage().PlacenoStat(" and pdno='" + pdno + "'");
            Assert.Equal("A-01-01", bins.Rows.Cast<DataRow>().Single()["placeno"].ToString());
            // The status is checked as the stored code, read from the head table of the order's
            // set.
            Assert.Equal("S4919", new OparateInStore().RetrieveRow(id).Tables[0].Rows[0]["billstatus"].ToString());
            Assert.Contains(new OparateStoreStat().InStorageDetailStat(" and pdno='" + pdno + "'").Rows.Cast<DataRow>(), r => r["placeno"].ToString() == "A-01-01");
        }

        [Fact]
        public void OutStoreOrder_PickedAndAffirmed_TakesItsQuantityOffTheStock()
        {
            string pdno = StoreTestData.NewPdno();
            long stockid = StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 10), "A-01-02");
            long outid = StoreTestData.SaveOrder(false, pdno, 4);

            // 拣货 (FrmPicking): the notice becomes a picking on the stock row, then is saved.
            OparateOutStore outLogic = new OparateOutStore();
            DataSet pick = outLogic.RetrieveRow(outid);
            outLogic.BecomePick(1, outid, "一号仓", pick.Tables[1]);
            // The pick is laid on the stock row that Shelve created, so its trackid equals the id
            // Shelve returned.
            Assert.Equal(stockid, Convert.ToInt64(pick.Tables[1].Rows[0]["trackid"]));
            Assert.Equal("A-01-02", pick.Tables[1].Rows[0]["placeno"].ToString());
            Assert.Equal(4.0, Convert.ToDouble(pick.Tables[1].Rows[0]["opqty"]));
            pick.Tables[0].Rows[0]["instatus"] = "Invoice";
            Assert.True(outLogic.SaveData(pick) > 0);
            // The picked stock detail has 10 - 4 = 6 left, while the stock quantity itself stays
            // 10 until the affirm.
            Assert.Equal(6.0, outLogic.StorageQty(Convert.ToInt64(pick.Tables[1].Rows[0]["storedetailid"])));
            Assert.Equal(10.0, Convert.ToDouble(StoreTestData.StockSum(pdno)["qty"]));
            // the saved pick holds 4: the summary's and the bin report's usable quantity leave it out
            Assert.Equal(6.0, Convert.ToDouble(StoreTestData.StockSum(pdno)["useqty"]));
            Assert.Equal(6.0, Convert.ToDouble(new OparateStorage().PlacenoStat(" and pdno='" + pdno + "'").Rows[0]["useqty"]));

            // 出库确认 (FrmOutAffir): the 实出数量 starts as the picked quantity, saved as affirmed, then submitted.
            OparateInStore affirm = new OparateInStore();
            DataSet set = affirm.RetrieveRow(outid);
            // The actual quantity starts as the picked quantity, so the affirm takes off exactly
            // the 4 that were picked.
            set.Tables[1].Rows[0]["qty"] = set.Tables[1].Rows[0]["opqty"];
            set.Tables[0].Rows[0]["outstatus"] = "APP";
            Assert.True(affirm.SaveData(set) > 0);
            // SubmitData takes the id from the head row's outid, which is the id of the same
            // notice that was picked.
            Assert.True(affirm.SubmitData(Convert.ToInt64(set.Tables[0].Rows[0]["outid"])) > 0);

            // After the submit, the stock falls from 10 to 6 and the usable quantity stays 6, so
            // the 4 are taken off once and not twice.
            Assert.Equal(6.0, Convert.ToDouble(StoreTestData.StockSum(pdno)["qty"]));
            Assert.Equal(6.0, outLogic.StorageQty(Convert.ToInt64(pick.Tables[1].Rows[0]["storedetailid"])));
            Assert.Equal(6.0, Convert.ToDouble(StoreTestData.StockSum(pdno)["useqty"]));
            Assert.Equal(6.0, Convert.ToDouble(new OparateStorage().PlacenoStat(" and pdno='" + pdno + "'").Rows[0]["useqty"]));
        }

        [Fact]
        public void StockFreezeAndThaw_ShowInTheFreezeDetailAndTheUsableQuantity()
        {
            string pdno = StoreTestData.NewPdno();
            long stockid = StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 10), "A-01-01");
            string billno = "DJ" + stockid;

            // No screen of this part writes a freeze (FrmstorageFreezeList / FrmstorageThawList are
            // not in the first commit): the freeze bill's line and the stock's frozen quantity are
            // written here, the screens' queries are tested.
            StoreTestData.Exec("insert into wms_whsop (opid, optype, billno, opdate, storageid, whsqty, freezeqty) values (@p0, 'WhsFreeze', @p1, @p2, @p0, 10, 3); " +
                "update wms_storage set freezeqty = 3 where storageid=@p0", stockid, billno, DateTime.Now.ToString("yyyy-MM-dd"));

            DataTable frozen = new OparateStoreStat().WhsMoveDetail("WhsFreeze", " And (A.billno like '%" + billno + "%') ");
            DataRow line = frozen.Rows.Cast<DataRow>().Single();
            Assert.Equal(3.0, Convert.ToDouble(line["Freezeqty"]));
            Assert.Equal(pdno, line["pdno"].ToString());
            // Usable quantity is the stock less the frozen quantity: 10 - 3 = 7.
            Assert.Equal(7.0, Convert.ToDouble(StoreTestData.StockSum(pdno)["useqty"]));
            // The out-store goods lookup, queried by warehouse, code field and goods number, has
            // to agree with the summary's 7.
            Assert.Equal(7.0, Convert.ToDouble(new OparateOutStore().SelectPd("一号仓", "物资代码", pdno, 1).Rows[0]["useqty"]));

            // The parameters come in a different order here than in the insert: @p0 is the bill
            // number, @p1 the thaw date and @p2 the stock id.
            StoreTestData.Exec("update wms_whsop set thawqty = 3, thawdate = @p1 where billno=@p0; update wms_storage set freezeqty = 0 where storageid=@p2",
                billno, DateTime.Now.ToString("yyyy-MM-dd"), stockid);
            // With freezeqty set back to 0, the usable quantity returns to the full 10.
            Assert.Equal(10.0, Convert.ToDouble(StoreTestData.StockSum(pdno)["useqty"]));
            Assert.Equal(10.0, Convert.ToDouble(new OparateOutStore().SelectPd("一号仓", "物资代码", pdno, 1).Rows[0]["useqty"]));
        }

        [Fact]
        public void TruckReceipt_IsSavedAndFoundByItsConsignmentNumber()
        {
            OparateReceipts logic = new OparateReceipts();
            // AddRow already gives the new head row its truckopid, so the consignment number built
            // from it is unique to this test.
            DataSet set = logic.AddRow("报关单");
            long id = Convert.ToInt64(set.Tables[0].Rows[0]["truckopid"]);
            string consigno = "WT" + id;
            // IfExist answers 0 before the save and 1 after it, which shows the lookup goes by
            // consignment number.
            Assert.Equal(0, logic.IfExist(consigno));
            set.Tables[0].Rows[0]["consigno"] = consigno;
            set.Tables[0].Rows[0]["csno"] = "C001";
            set.Tables[0].Rows[0]["companyid"] = 1;
            set.Tables[0].Rows[0]["trackno"] = BaseOp.GetBillNo("11");

            Assert.True(logic.SaveData(set) > 0);

            Assert.Equal(1, logic.IfExist(consigno));
            DataRow saved = logic.RetrieveRow(id).Tables[0].Rows[0];
            Assert.Equal("报关单", saved["billtype"].ToString());
            Assert.Equal("C001", saved["csno"].ToString());
            DataTable factories = logic.Factoryinfo(Convert.ToInt64(saved["companyid"]));
            Assert.Equal("示例工厂", factories.Rows[0]["companyname"].ToString());
        }

        /// <summary>
        /// A user whose data range is 部门 lists the other-fee bill made in their department (FrmOtheFeeList's list); so does the
        /// user who may see only that bill's warehouse (WH01) and its store type.
        /// </summary>
        [Fact]
        public void OtherFeeBill_MadeInTheDepartment_IsListedForADepartmentRange()
        {
            // the user's limits the login reads (FrmLogin): none for the admin
            GetBaseData.UserQryRole();
            // the bill as OparateOtherFee.AddRow makes it (its save, BaseOp.SaveSql, builds its SQL from hidden strings), with a customer and a warehouse
            long id = BaseOp.GetTableId("STORE");
            StoreTestData.Exec("insert into STORE (STOREID, STOREDATE, STORETYPE, RADIOCSID, SALESWAREHOUSE, LOGPT, LOGUSER, LOGDEPT, LOGDEPTID, LOGUSED, LOGORG, LOGBILLSTATUS, BILLTYPE) " +
                "values (@p0, @p1, '一般', 1, 1, 'OTHFEE', @p2, @p3, @p4, @p5, @p6, '-9', 'OtherCompareMMEMMSTYPE4')",
                id, DateTime.Today.ToString("yyyy-MM-dd"), BaseOp.Username, BaseOp.Dept, BaseOp.Deptid, BaseOp.Userid, BaseOp.Orgid);

            string range = BaseOp.Datarang;
            BaseOp.Datarang = "部门";
            try
            {
                Assert.Contains(new OparateOtherFee().OtheFeeList("").Rows.Cast<DataRow>(), r => Convert.ToInt64(r["id"]) == id);
                // These three inserts give the user the warehouse WH01, the store type '一般' and
                // the right to see warehouse 1. UserQryRole must then reload the limits before the
                // list is queried again.
                StoreTestData.Exec("insert into userwhs (userid, whscode) values (@p0, 'WH01')", BaseOp.Userid);
                StoreTestData.Exec("insert into userstoretype (userid, storetype) values (@p0, '一般')", BaseOp.Userid);
                StoreTestData.Exec("insert into SYS_RelationsEx (userid, whid, RelationsType) values (@p0, 1, 'CanSeeWareHouseRight')", BaseOp.Userid);
                GetBaseData.UserQryRole();
                Assert.Contains(new OparateOtherFee().OtheFeeList("").Rows.Cast<DataRow>(), r => Convert.ToInt64(r["id"]) == id);
            }
            finally
            {
                BaseOp.Datarang = range;
                // The user's rows are deleted from all three limit tables, and the limits are
                // reloaded, so later tests see the admin with no limits.
                foreach (string table in new[] { "userwhs", "userstoretype", "SYS_RelationsEx" })
                {
                    StoreTestData.Exec("delete from " + table + " where userid=@p0", BaseOp.Userid);
                }
                GetBaseData.UserQryRole();
            }
        }
    }
}
