using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
using GalteZo.Financia.UI;
using GalteZo.Report.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>
    /// The bill editors on FrmBillEditBase, each opened as its list opens it and shown: the line grid gives a blank line
    /// a user types a line into when the bill is editable, and none when it is approved (read-only).
    /// </summary>
    public partial class FinanceListTests
    {
        /// <summary>The editor the list's handler opened (owned by the list).</summary>
        static Form Opened(Form list, string handler)
        {
            Click(list, handler);
            return list.OwnedForms.OfType<FrmBillEditBase>().Single(f => !f.IsDisposed);
        }

        /// <summary>
        /// The shown editor's line grid: the bill's lines and, when editable, one blank (new) line last, below them, and no grid
        /// new row (Mono's loses typed lines); the editor closed after.
        /// </summary>
        static void LineRow(Form edit, bool editable)
        {
            using (edit)
            {
                DataGridView grid = Field<DataGridView>(edit, "GridList");
                DataRow[] lines = Field<DataSet>(edit, "MySet").Tables[1].Select();
                Assert.Equal((edit.Text, true, false, lines.Length, editable ? 1 : 0, editable),
                    (edit.Text, grid.Visible, grid.AllowUserToAddRows, grid.Rows.GetRowCount(DataGridViewElementStates.Visible),
                    lines.Count(r => r.RowState == DataRowState.Added), lines.LastOrDefault()?.RowState == DataRowState.Added));
            }
        }

        /// <summary>The editor FrmFeeSta opened (owned by it) on a click on the 单号 of its row arg_row.</summary>
        static FrmBillEditBase BillOpened(Form sta, int arg_row)
        {
            DataGridView grid = Field<DataGridView>(sta, "MainList");
            grid.CurrentCell = grid.Rows[arg_row].Cells["billno"];
            Call(sta, "MainList_CellClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, arg_row));
            return sta.OwnedForms.OfType<FrmBillEditBase>().Single(f => !f.IsDisposed);
        }

        /// <summary>A fee document (tb_Fi_FeeM) in the given approval state, on the given expense bill (none if null); gives its fee_mid.</summary>
        static long FeeDoc(string auditing, object expense = null)
        {
            OparateFee fees = new OparateFee();
            DataSet doc = fees.FeeRetrieveRow(0);
            DataRow m = doc.Tables[0].NewRow();
            m["fee_mid"] = BaseOp.GetTableId("tb_Fi_FeeM");
            m["Auditing"] = auditing;
            m["expenseid"] = expense ?? DBNull.Value;
            m["tabno"] = "ZD" + m["fee_mid"];
            doc.Tables[0].Rows.Add(m);
            Assert.True(fees.FeeSaveData(doc) > 0);
            return Convert.ToInt64(m["fee_mid"]);
        }

        [Fact]
        public void BillEditors_OpenedFromTheirLists_GiveABlankLineToTypeALineInto_UnlessTheBillIsApproved()
        {
            OparateFinancia logic = new OparateFinancia();
            long feeMid = BaseOp.GetTableId("tb_Fi_FeeM");
            long adjust = FinanciaRuleTests.NewFinanciaBill(logic, "FEEADJUST", feeMid, 10m), strike = FinanciaRuleTests.NewFinanciaBill(logic, "3010", feeMid, 20m);
            logic.Approve(adjust, "是");
            logic.Approve(strike, "480");

            using (Form list = Open(UI, "FrmFeeAdjustList"))
            {
                Shown(list, "accbill_MID");
                LineRow(Opened(list, "Btn_Add_Click"), true);
                Choose(list, "accbill_MID", adjust.ToString(), "accbillno");
                LineRow(Opened(list, "Btn_Modify_Click"), false);
                // 编制凭证 of the bill: a new voucher (FrmCredenceInput)
                LineRow(Opened(list, "Btn_Voucher_Click"), true);
            }
            using (Form list = Open(UI, "FrmFeeStrikeList"))
            {
                FinanciaScreenTests.Listed(list);
                LineRow(Opened(list, "Btn_Add_Click"), true);
            }
            // the fee's 相关单据 (FrmFeeSta): its approved adjustment and rebate, each opened by a click on its number
            using (Form sta = Open(UI, "FrmFeeSta", feeMid.ToString()))
            {
                DataGridView grid = Field<DataGridView>(sta, "MainList");
                Assert.Equal(2, grid.Rows.Count);
                foreach (DataGridViewRow row in grid.Rows)
                {
                    Form edit = BillOpened(sta, row.Index);
                    Assert.Equal(new[] { "费用调整单", "返费记录" }[row.Index], edit.Text);
                    LineRow(edit, false);
                }
            }
            using (Form list = Open(UI, "FrmMainInvoiceList"))
            {
                InvoiceIds(list);
                LineRow(Opened(list, "Btn_Add_Click"), true);
            }

            // the editors FrmFeeSta's switch opens on a fee document, a receipt and a payment, opened as it opens them
            DataSet bill = new OparateExchange().InsertRow("SK");
            FinanciaJobTests.Store(bill, new[] { "tb_Fi_AccBill" }, new[] { "Accbill_MID" });
            long accbill = Convert.ToInt64(bill.Tables[0].Rows[0]["Accbill_MID"]);

            LineRow(Open(UI, "FrmBillEdit", FeeDoc("N"), "fee", null), true);
            LineRow(Open(UI, "FrmBillEdit", FeeDoc("Y"), "fee", null), false);
            LineRow(Open(UI, "FrmFinanciaEdit", accbill, "fee", null, 0), true);
            LineRow(Open(UI, "FrmPaymentEdit", accbill, "exp", null, 0), true);
        }
    }
}
