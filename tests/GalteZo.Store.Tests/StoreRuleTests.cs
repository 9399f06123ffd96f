/*
 * Checks the rules the store jobs depend on. Stock is booked only once per order, and picking is
 * capped by the usable stock and spread over the chosen stock rows. Bins are validated per
 * warehouse, approval happens only from the first status, and lists filter by the screens' where
 * text. A refused save answers -1. Orders come from StoreTestData with a fresh product code each,
 * so the stock figures for a pdno belong to one test.
 */
using System;
using System.Data;
using System.Linq;
using GalteZo.Receipts.Logic;
using GalteZo.Store.Logic;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>The rules and error paths the store jobs rest on.</summary>
    [Collection("server")]
    public class StoreRuleTests
    {
        [Fact]
        public void AnOrderIsBookedIntoAndOutOfTheStockOnlyOnce()
        {
            string pdno = StoreTestData.NewPdno();
            long inid = StoreTestData.SaveOrder(true, pdno, 10);
            StoreTestData.Shelve(inid, "A-01-01");
            OparateInStore logic = new OparateInStore();
            // The order was already booked into stock when it was shelved, so submitting it as
            // well must not add the 10 again.
            logic.SubmitData(inid);
            Assert.Equal(10.0, Convert.ToDouble(StoreTestData.StockSum(pdno)["qty"]));

            long outid = StoreTestData.SaveOrder(false, pdno, 4);
            OparateOutStore outLogic = new OparateOutStore();
            DataSet pick = outLogic.RetrieveRow(outid);
            outLogic.BecomePick(1, outid, "一号仓", pick.Tables[1]);
            // the 实出数量 that FrmOutAffir confirms
            pick.Tables[1].Rows[0]["qty"] = 4;
            outLogic.SaveData(pick);
            logic.SubmitData(outid);
            // A second submit of the same order must leave the stock alone: 10 - 4 = 6, not 2.
            logic.SubmitData(outid);
            Assert.Equal(6.0, Convert.ToDouble(StoreTestData.StockSum(pdno)["qty"]));
        }

        [Fact]
        public void PickingTakesNoMoreThanTheStockCanGive_AndSkipsUsedUpStock()
        {
            string pdno = StoreTestData.NewPdno();
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 10), "A-01-01");
            OparateOutStore logic = new OparateOutStore();

            long first = StoreTestData.SaveOrder(false, pdno, 15);
            DataSet pick = logic.RetrieveRow(first);
            logic.BecomePick(1, first, "一号仓", pick.Tables[1]);
            // With 15 asked for and 10 in stock, the pick is capped at the 10 available.
            Assert.Equal(10.0, Convert.ToDouble(pick.Tables[1].Rows[0]["opqty"]));
            logic.SaveData(pick);

            Assert.Equal(0.0, logic.StorageQty(Convert.ToInt64(pick.Tables[1].Rows[0]["storedetailid"])));
            // A stock row with nothing usable left drops out of the picking list.
            Assert.Empty(logic.SelectPd("一号仓", "物资代码", pdno, 1).Rows);
            long second = StoreTestData.SaveOrder(false, pdno, 1);
            DataSet again = logic.RetrieveRow(second);
            logic.BecomePick(1, second, "一号仓", again.Tables[1]);
            // With no usable stock, BecomePick leaves the line without a stock row.
            Assert.Equal(DBNull.Value, again.Tables[1].Rows[0]["trackid"]);
        }

        [Fact]
        public void MultiBatchPicking_SplitsTheLineOverTheChosenStockRows()
        {
            string pdno = StoreTestData.NewPdno();
            long a = StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 3), "A-01-01");
            long b = StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 5), "A-01-02");
            OparateOutStore logic = new OparateOutStore();
            long outid = StoreTestData.SaveOrder(false, pdno, 6);
            DataSet pick = logic.RetrieveRow(outid);

            DataRow[] stock = logic.SelectPd("一号仓", "物资代码", pdno, 1).Rows.Cast<DataRow>().ToArray();
            // The chosen stock rows are used in the order given: all 3 from the first bin, then 3
            // of the 5 on the second, which splits the line of 6 into two lines.
            logic.AddOutPd(pick.Tables[1], pick.Tables[1].Rows[0], 0, stock);

            Assert.Equal(2, pick.Tables[1].Rows.Count);
            Assert.Equal(new[] { a, b }, pick.Tables[1].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["trackid"])).ToArray());
            Assert.Equal(new[] { 3.0, 3.0 }, pick.Tables[1].Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["opqty"])).ToArray());
            Assert.True(logic.SaveData(pick) > 0);
            // The second stock row keeps 5 - 3 = 2.
            Assert.Equal(2.0, logic.StorageQty(Convert.ToInt64(pick.Tables[1].Rows[1]["storedetailid"])));
        }

        [Fact]
        public void BinCheck_KnowsOnlyTheUsableBinsOfTheWarehouse()
        {
            OparateInStore logic = new OparateInStore();
            // The answer is 1 for a bin known in the given warehouse and 0 otherwise; the quoted
            // text in the last call is matched as a bin name and found nowhere.
            Assert.Equal(1, logic.IsExistsBinno(1, "A-01-01"));
            Assert.Equal(0, logic.IsExistsBinno(1, "B-01-01"));
            Assert.Equal(0, logic.IsExistsBinno(2, "A-01-01"));
            Assert.Equal(0, logic.IsExistsBinno(1, "Z-9' or '1'='1"));
        }

        [Fact]
        public void OnlyANewOrderIsApproved()
        {
            long id = StoreTestData.SaveOrder(false, StoreTestData.NewPdno(), 1);
            OparateOutStore logic = new OparateOutStore();
            // A freshly saved order stands at "A", approving it moves it to "B" and answers 1, and
            // a second approval answers 0.
            Assert.Equal("A", logic.GetInstatus(id));
            Assert.Equal(1, logic.ApproveData(id));
            Assert.Equal("B", logic.GetInstatus(id));
            Assert.Equal(0, logic.ApproveData(id));
        }

        [Fact]
        public void OrderLists_TakeTheScreensWhereText_AndTheListFilter()
        {
            string pdno = StoreTestData.NewPdno();
            long id = StoreTestData.SaveOrder(true, pdno, 2);
            string billno = new OparateInStore().RetrieveRow(id).Tables[0].Rows[0]["billno"].ToString();
            OparateInStore logic = new OparateInStore();

            // The where text may begin with "and" or "where", and the second argument is the list
            // filter applied alongside it; the same bill is not listed by the out-store logic.
            Assert.Single(logic.RetrieveList(" and billno='" + billno + "'", "IsDel=0").Rows);
            Assert.Single(logic.RetrieveList(" where billno='" + billno + "'", "").Rows);
            Assert.Empty(new OparateOutStore().RetrieveList(" where billno='" + billno + "'", "out").Rows);
            // Flagging the order as deleted takes it out of the IsDel=0 list, and the detail
            // report then gives nothing for it.
            StoreTestData.Exec("update wms_store set isdel=1 where storeid=@p0", id);
            Assert.Empty(logic.RetrieveList(" and billno='" + billno + "'", "IsDel=0").Rows);
            Assert.Empty(new OparateStoreStat().OrderDetailStat("ciOrder", " and billno='" + billno + "'").Rows);
        }

        [Fact]
        public void ASaveTheServerRefuses_ReturnsMinusOne()
        {
            OparateReceipts truck = new OparateReceipts();
            DataSet first = truck.AddRow("报关单");
            first.Tables[0].Rows[0]["consigno"] = "WT-dup";
            Assert.True(truck.SaveData(first) > 0);
            DataSet second = truck.AddRow("报关单");
            // Reusing the first receipt's key makes the server refuse the save, and SaveData
            // answers -1 rather than throwing.
            second.Tables[0].Rows[0]["truckopid"] = first.Tables[0].Rows[0]["truckopid"];
            Assert.Equal(-1, truck.SaveData(second));

            DataSet order = new OparateInStore().AddRow();
            // The same happens for a new order given the key of an order already saved.
            order.Tables[0].Rows[0]["storeid"] = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 1);
            Assert.Equal(-1, new OparateInStore().SaveData(order));
        }
    }
}
