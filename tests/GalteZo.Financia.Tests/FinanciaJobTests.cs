/*
 * Covers one job per test by calling the Logic classes directly. Each test builds a bill with
 * InsertRow, fills in its columns, and saves it with Store. It then checks the class's list,
 * approve and delete methods, and reads stored columns back with BaseOp.GetValue. FinanceListTests
 * and BillEditorRowTests also use Store and Lists to seed and check their screens.
 */
using System;
using System.Data;
using System.Linq;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>
    /// One test a job, through the Logic classes against the stand-in server. The classes' own
    /// SaveData goes through BaseOp.SaveSql, whose SQL is made of hidden strings (a known limit),
    /// so the bills they build are stored with the parameterised CallCommonService.SaveTables.
    /// </summary>
    [Collection("server")]
    public class FinanciaJobTests
    {
        /// <summary>
        /// Pairs table names and keys with set.Tables by position: tables[i] is saved from
        /// set.Tables[i] using keys[i]. The arrays must therefore follow the dataset's table order,
        /// and set must have at least as many tables as names. AcceptChanges then leaves every row
        /// Unchanged.
        /// </summary>
        internal static void Store(DataSet set, string[] tables, string[] keys)
        {
            new CallCommonService().SaveTables(tables.Select((t, i) => set.Tables[i]).ToArray(), tables, keys);
            set.AcceptChanges();
        }

        internal static bool Lists(DataTable t, string key, object id)
        {
            // Compares both sides as text, so a long id matches however the column holds its
            // value. A DBNull key becomes "" and matches nothing numeric.
            return t.Rows.Cast<DataRow>().Any(r => r[key].ToString() == id.ToString());
        }

        [Fact]
        public void ReceiptBill_IsListedByTypeAndAudited()
        {
            OparateExchange logic = new OparateExchange();
            DataSet set = logic.InsertRow("SK");
            long mid = Convert.ToInt64(set.Tables[0].Rows[0]["Accbill_MID"]);
            // A bill number the IfExist check below can find.
            set.Tables[0].Rows[0]["Accbill_NO"] = "SK-" + mid;
            Store(set, new[] { "tb_Fi_AccBill" }, new[] { "Accbill_MID" });

            Assert.Equal(1, logic.IfExist("SK-" + mid));
            // RetrieveRow returns the bill as three tables.
            Assert.Equal(3, logic.RetrieveRow(mid).Tables.Count);
            Assert.True(Lists(logic.RetrieveList("SK", ""), "Accbill_MID", mid));
            // RetrieveList filters by type, so the SK bill is missing from the FK list.
            Assert.False(Lists(logic.RetrieveList("FK", ""), "Accbill_MID", mid));
            Assert.True(logic.Approve(mid, "1") > 0);
            // After approval, isAuditing gives the current user's name, and Accbill_Audit holds
            // the value passed to Approve.
            Assert.Equal(BaseOp.Username, logic.isAuditing(mid));
            Assert.Equal("1", BaseOp.GetValue("select Accbill_Audit from tb_Fi_AccBill where Accbill_MID = " + mid));
        }

        [Fact]
        public void ExpenseBill_SumsItsLinesAndIsAuditedOnlyFromNewOrInProgress()
        {
            OparateExpense logic = new OparateExpense();
            DataSet set = logic.InsertRow("exp");
            long mid = Convert.ToInt64(set.Tables[0].Rows[0]["Accbill_MID"]);
            DataTable source = new DataTable();
            foreach (string c in new[] { "id", "code", "name", "datefirstbill", "trx_id", "typename", "curr", "deptid" })
            {
                source.Columns.Add(c);
            }
            source.Rows.Add("7", "S7", "入库单7", "2026-01-05", "FTAP", "进口", "RMB", "1");
            source.Rows.Add("8", "S8", "入库单8", "2026-01-06", "FTAP", "进口", "RMB", "1");
            // AddItem adds one line per source row to Tables[1], each tied to mid; the check below
            // counts the two lines.
            logic.AddItem(mid, set.Tables[1], source);
            set.Tables[1].Rows[0]["exp"] = 88.5m;
            set.Tables[1].Rows[1]["exp"] = 11.25m;
            logic.ComputBillAmt(set);
            Assert.Equal(2, set.Tables[1].Select("Accbill_MID = " + mid).Length);
            // ComputBillAmt writes the total of the lines' exp into the header: 88.5 + 11.25 =
            // 99.75.
            Assert.Equal("99.75", set.Tables[0].Rows[0]["Accbill_Ftot"].ToString());
            set.Tables[1].Rows[0]["exp"] = 0m;
            set.Tables[1].Rows[1]["exp"] = 0m;
            logic.ComputBillAmt(set);
            // With every line at zero, the total drops back to 0.
            Assert.Equal("0", set.Tables[0].Rows[0]["Accbill_Ftot"].ToString());
            Store(set, new[] { "Grd_Accexpense_M" }, new[] { "Accbill_MID" });

            // the NEW/ING/PASS steps keep Accbill_Audit; the screens' state (Auditing) is isAuditing's (ExpenseApprovalTests)
            Func<string> audit = () => BaseOp.GetValue("select Accbill_Audit from Grd_Accexpense_M where Accbill_MID = " + mid);
            // As traced: the new bill is NEW, ING leaves it NEW, PASS sets PASS, and a later NEW
            // does not undo PASS.
            Assert.Equal("NEW", audit());
            logic.Approve(mid, "ING");
            Assert.Equal("NEW", audit());
            logic.Approve(mid, "PASS");
            Assert.Equal("PASS", audit());
            logic.Approve(mid, "NEW");
            Assert.Equal("PASS", audit());
            Assert.True(Lists(logic.ExpenseRetrieveList(""), "Accbill_MID", mid));
        }

        [Fact]
        public void CollectionRegister_IsListedByKind()
        {
            OparateCollectReg logic = new OparateCollectReg();
            DataSet set = logic.InsertRow();
            long id = Convert.ToInt64(set.Tables[0].Rows[0]["idra"]);
            set.Tables[0].Rows[0]["cCode"] = "CR-" + id;
            set.Tables[0].Rows[0]["nfillmatqty"] = 500m;
            set.Tables[0].Rows[0]["cUserName"] = BaseOp.Username;
            // Tables[1] starts empty, so one file row is added and tied to the bill by idra.
            set.Tables[1].Rows.Add(set.Tables[1].NewRow());
            set.Tables[1].Rows[0]["cfilename"] = "回单-" + id + ".pdf";
            set.Tables[1].Rows[0]["cfilepath"] = "cr_register/" + id;
            set.Tables[1].Rows[0]["idra"] = id;
            Store(set, new[] { "cr_register", "cr_registerfile" }, new[] { "idra", "cfilename" });
            Assert.Equal("cr_register/" + id, BaseOp.GetValue("select cfilepath from cr_registerfile where idra = " + id));

            Assert.True(Lists(logic.RetrieveList(""), "idra", id));
            // The new bill appears in the main list but not in the Ye list.
            Assert.False(Lists(logic.RetrieveYeList(""), "idra", id));
            Assert.True(Lists(logic.RetrieveAuditList(""), "idra", id));
            // The text given to RetrieveAuditList narrows its query; this condition leaves the
            // bill out.
            Assert.False(Lists(logic.RetrieveAuditList(" and idra <> " + id), "idra", id));
            Assert.True(logic.Approve(id, "3") > 0);
            // Approving with "3" takes the bill out of the audit list.
            Assert.False(Lists(logic.RetrieveAuditList(""), "idra", id));
        }

        [Fact]
        public void CollectionRegister_DeletedBillIsGone()
        {
            OparateCollectReg logic = new OparateCollectReg();
            DataSet set = logic.InsertRow(), ye = logic.InsertRow();
            long id = Convert.ToInt64(set.Tables[0].Rows[0]["idra"]), yeid = Convert.ToInt64(ye.Tables[0].Rows[0]["idra"]);
            // The two bills differ only in ninvoicecount; the second is deleted through DelYeBill
            // and checked against RetrieveYeList.
            ye.Tables[0].Rows[0]["ninvoicecount"] = 0;
            Store(set, new[] { "cr_register" }, new[] { "idra" });
            Store(ye, new[] { "cr_register" }, new[] { "idra" });

            Assert.True(logic.DelBill(id) > 0);
            Assert.False(Lists(logic.RetrieveList(""), "idra", id));
            Assert.True(logic.DelYeBill(yeid) > 0);
            Assert.False(Lists(logic.RetrieveYeList(""), "idra", yeid));
        }

        [Fact]
        public void DayMoneyReport_WaitsInTheAuditListUntilApproved()
        {
            OparateDayMoney logic = new OparateDayMoney();
            DataSet set = logic.InsertRow();
            long mid = Convert.ToInt64(set.Tables[0].Rows[0]["DayMoney_MID"]);
            set.Tables[0].Rows[0]["Money"] = 2300m;
            Store(set, new[] { "T_DayMoney" }, new[] { "DayMoney_MID" });

            // The report must appear exactly once in the audit list, and its OrgName comes with
            // the row.
            DataRow listed = logic.DayMoneyAuditList("").Rows.Cast<DataRow>().Single(r => r["DayMoney_MID"].ToString() == mid.ToString());
            Assert.Equal("示例物流", listed["OrgName"].ToString());
            Assert.Equal("0", logic.isAuditing(mid));
            Assert.True(logic.Approve(mid, "1") > 0);
            // isAuditing goes from "0" to "1" on approval, and the approved report leaves the
            // audit list.
            Assert.Equal("1", logic.isAuditing(mid));
            Assert.False(Lists(logic.DayMoneyAuditList(""), "DayMoney_MID", mid));
        }
    }
}
