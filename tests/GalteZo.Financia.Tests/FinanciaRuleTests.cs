/*
 * Checks the rules and failure paths of the finance Logic classes. These are: bill lists taking
 * either filter form and following approval and soft delete; the adjustment delete removing lines;
 * vouchers saved only when balanced and held per bill and kind; voucher detail queries and delete;
 * and the fee check report. NewFinanciaBill and AddLine build bills and voucher lines through the
 * classes' own NewItem. FeeStaTests also uses NewFinanciaBill.
 */
using System;
using System.Data;
using System.Linq;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>The rules and error paths of the finance bills, vouchers and lists the jobs rest on.</summary>
    [Collection("server")]
    public class FinanciaRuleTests
    {
        /// <summary>
        /// Builds and saves a one-line bill of the given type and amount whose Accbill_Cs is
        /// feeMid, and returns its id.
        /// </summary>
        internal static long NewFinanciaBill(OparateFinancia logic, string billtype, long feeMid, decimal amt)
        {
            DataSet set = logic.InsertRow(billtype, 2);
            set.Tables[0].Rows[0]["Accbill_Cs"] = feeMid;
            set.Tables[0].Rows[0]["Accbill_Csname"] = "示例客户";
            DataRow line = set.Tables[1].NewRow();
            // NewItem fills the line from the bill before the amount is set and the line is added.
            logic.NewItem(set, line);
            line["Accbill_Fcost"] = amt;
            set.Tables[1].Rows.Add(line);
            Assert.True(logic.SaveData(set) > 0);
            return Convert.ToInt64(set.Tables[0].Rows[0]["Accbill_MID"]);
        }

        [Fact]
        public void RebateList_TakesBothFilterForms_FollowsApproval_AndHidesDeleted()
        {
            OparateFinancia logic = new OparateFinancia();
            // A fresh id from GetTableId belongs to no other bill, so the list filtered by it
            // holds only this bill.
            long feeMid = BaseOp.GetTableId("tb_Fi_FeeM");
            long mid = NewFinanciaBill(logic, "3010", feeMid, 42.5m);

            DataRow row = logic.RetrieveList("3010", " cs_MID=" + feeMid).Rows.Cast<DataRow>().Single();
            Assert.Equal(42.5, Convert.ToDouble(row["accamt"]));
            // The filter is accepted both bare, as " cs_MID=...", and with a leading "and".
            Assert.True(FinanciaJobTests.Lists(logic.RetrieveList("3010", " and x8.csname like '示例%'"), "accbill_MID", mid));
            // The type filter keeps this 3010 bill out of the FEEADJUST list.
            Assert.Empty(logic.RetrieveList("FEEADJUST", " cs_MID=" + feeMid).Rows);
            Assert.Empty(logic.RetrieveList("3010", " cs_MID=" + feeMid + " and AuditingID=480").Rows);

            logic.Approve(mid, "480");
            Assert.Equal("480", logic.isAuditing(mid));
            Assert.Single(logic.RetrieveList("3010", " cs_MID=" + feeMid + " and AuditingID=480").Rows);

            // StrikeDelBill hides the bill from the list, but its tb_Fi_AccBill row remains.
            logic.StrikeDelBill(mid, "1");
            Assert.Empty(logic.RetrieveList("3010", " cs_MID=" + feeMid).Rows);
            Assert.Equal("1", BaseOp.GetValue("select count(*) from tb_Fi_AccBill where Accbill_MID = " + mid));
        }

        [Fact]
        public void AdjustBill_DeleteRemovesBillAndLines()
        {
            OparateFinancia logic = new OparateFinancia();
            long mid = NewFinanciaBill(logic, "FEEADJUST", 0, 10m);
            Assert.Equal("1", BaseOp.GetValue("select count(*) from tb_Fi_AccbillItem where Accbill_MID = " + mid));

            // DelAdjustBill removes both the head row and its lines.
            logic.DelAdjustBill(mid, "2");
            Assert.Equal("0", BaseOp.GetValue("select count(*) from tb_Fi_AccBill where Accbill_MID = " + mid));
            Assert.Equal("0", BaseOp.GetValue("select count(*) from tb_Fi_AccbillItem where Accbill_MID = " + mid));
        }

        static void AddLine(OparateCredence logic, DataSet set, string subject, decimal debit, decimal credit)
        {
            DataRow line = set.Tables[1].NewRow();
            logic.NewItem(set, line);
            line["subjectcode"] = subject;
            line["subjectname"] = "科目" + subject;
            line["debitamt"] = debit;
            line["creditamt"] = credit;
            set.Tables[1].Rows.Add(line);
        }

        [Fact]
        public void Voucher_IsSavedOnlyWhenBalanced_AndBelongsToItsBill()
        {
            OparateCredence logic = new OparateCredence();
            long billId = BaseOp.GetTableId("Grd_Accexpense_M");
            DataSet set = logic.BillCredence(billId, "asconsumeveri");
            long id = Convert.ToInt64(set.Tables[0].Rows[0]["CredenceID"]);
            AddLine(logic, set, "6601", 100m, 0m);
            AddLine(logic, set, "1001", 0m, 99m);
            // Debit 100 against credit 99 is unbalanced, so SaveData returns -2 and stores no
            // voucher.
            Assert.Equal(-2, logic.SaveData(set));
            Assert.Equal("0", BaseOp.GetValue("select count(*) from tb_Fi_CredenceM where CredenceID = " + id));

            set.Tables[1].Rows[1]["creditamt"] = 100m;
            // Raising the credit to 100 balances the voucher, and the same set then saves.
            Assert.True(logic.SaveData(set) > 0);
            // BillCredence returns the saved voucher for the same bill and kind, and a new voucher
            // for another kind.
            Assert.Equal(id, Convert.ToInt64(logic.BillCredence(billId, "asconsumeveri").Tables[0].Rows[0]["CredenceID"]));
            Assert.NotEqual(id, Convert.ToInt64(logic.BillCredence(billId, "FeeAdjust").Tables[0].Rows[0]["CredenceID"]));
            Assert.Equal(2, logic.BillCredenceList(billId).Rows.Count);
        }

        [Fact]
        public void VoucherDetail_TakesFilterOrWholeStatement_AndDeleteDropsTheVoucherLines()
        {
            OparateCredence logic = new OparateCredence();
            // The voucher is made without a bill, and two balanced lines of 30 are added.
            DataSet set = logic.InsertRow(0, "");
            long id = Convert.ToInt64(set.Tables[0].Rows[0]["CredenceID"]);
            AddLine(logic, set, "5502", 30m, 0m);
            AddLine(logic, set, "1002", 0m, 30m);
            Assert.True(logic.SaveData(set) > 0);

            DataTable list = logic.SubjectDetail(" where CredenceID = " + id);
            Assert.Equal(2, list.Rows.Count);
            // SubjectDetail takes a where clause, a whole SELECT statement or a bare condition, as
            // the three calls here show.
            Assert.Equal(2, logic.SubjectDetail("SELECT * FROM dbo.pre_credence_detail where CredenceID = " + id).Rows.Count);

            // DelBill also empties the passed table, and the voucher's detail rows are gone
            // afterwards.
            Assert.True(logic.DelBill(id, list) > 0);
            Assert.Empty(list.Rows);
            Assert.Empty(logic.SubjectDetail("CredenceID = " + id).Rows);
        }

        [Fact]
        public void FeeCheck_ListsTheShipmentsOfThePeriodThatLackTheChosenFees()
        {
            // a is a March import that has one fee row, b is a March export with no fees, and old
            // is a February import.
            long a = BaseOp.GetTableId("rpt_store"), b = BaseOp.GetTableId("rpt_store"), old = BaseOp.GetTableId("rpt_store");
            BaseOp.ExcStr("insert into rpt_store (storeid, csname, storetype, indate) values (" + a + ", 'A', '进口', '2031-03-02 10:00:00')");
            BaseOp.ExcStr("insert into rpt_store (storeid, csname, storetype, indate) values (" + b + ", 'B', '出口', '2031-03-20 10:00:00')");
            BaseOp.ExcStr("insert into rpt_store (storeid, csname, storetype, indate) values (" + old + ", 'C', '进口', '2031-02-20 10:00:00')");
            BaseOp.ExcStr("insert into rpt_fee (feeid, storeid, feetype, feename, amt) values (" + BaseOp.GetTableId("rpt_fee") + ", " + a + ", 'rev', '仓储费', 10)");
            var logic = new GalteZo.Report.Logic.OparateFee();

            // Only b is listed, because a already has one of the two chosen fees and old falls
            // outside the period.
            DataTable lacking = logic.FeeCheck("'仓储费','装卸费'", " 创建日期从 2031-03-01 到 2031-03-31'");
            Assert.Equal(new[] { b.ToString() }, lacking.Rows.Cast<DataRow>().Select(r => r["storeID"].ToString()).ToArray());
            // With only the second fee and the import mode, only a is listed: b is an export and
            // old falls outside the period.
            Assert.Equal(new[] { a.ToString() }, logic.FeeCheck("'装卸费'", " 创建日期从 2031-03-01 到 2031-03-31'操作模式 进口'")
                .Rows.Cast<DataRow>().Select(r => r["storeID"].ToString()).ToArray());
        }
    }
}
