/*
 * Tests the expense's fee window. The first test opens the related-documents dialog of a fee
 * document from its status cell. It checks that the dialog lists, in order, the fee document, its
 * expense, a receipt and an adjustment bill made on it, and that the first and third rows open in
 * their editors. The second test deletes the only fee document and checks that the total label
 * falls to zero. Every bill is tied to the fee document by storing feeMid in its Accbill_Cs, using
 * the helpers ExpenseBill, FeeDoc, Store and NewFinanciaBill.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
using GalteZo.Financia.UI;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>
    /// A fee document's 相关单据 (FrmFeeSta), opened by a click on its 状态 in the expense's fee window (FrmShowTabFee):
    /// the document, its expense and the bills made on it, each opened in its editor by a click on its 单号.
    /// </summary>
    public partial class FinanceListTests
    {
        [Fact]
        public void FeeSta_ListsTheFeeDocumentItsReceiptAndAdjustment_AndOpensTheDocumentAndTheReceiptInTheirEditors()
        {
            // The tick count makes the expense number unique, so the dialog's row for the expense
            // can be matched by it.
            string number = "BX" + DateTime.Now.Ticks, expense = ExpenseBill("相关单据客户", 0, "accbillno", number);
            long feeMid = FeeDoc("N", expense);
            DataSet bill = new OparateExchange().InsertRow("SK");
            // Accbill_Cs ties the receipt to the fee document, and its number "SK" + feeMid is the
            // text the dialog must show.
            bill.Tables[0].Rows[0]["Accbill_Cs"] = feeMid;
            bill.Tables[0].Rows[0]["Accbill_NO"] = "SK" + feeMid;
            FinanciaJobTests.Store(bill, new[] { "tb_Fi_AccBill" }, new[] { "Accbill_MID" });
            long receipt = Convert.ToInt64(bill.Tables[0].Rows[0]["Accbill_MID"]);
            // The adjustment's number is generated on save, so the expected row text reads it back
            // from tb_Fi_AccBill.
            long adjust = FinanciaRuleTests.NewFinanciaBill(new OparateFinancia(), "FEEADJUST", feeMid, 10m);

            using (Form fees = Open(UI, "FrmShowTabFee", expense))
            {
                DataGridView docs = Field<DataGridView>(fees, "Fee_M_List");
                // The dialog opens only from the Btn_Status column, so the current cell and the
                // click arguments both use that column in row 0.
                docs.CurrentCell = docs.Rows[0].Cells["Btn_Status"];
                Call(fees, "Fee_M_List_CellClick", docs, new DataGridViewCellEventArgs(docs.CurrentCell.ColumnIndex, 0));
                // The dialog is owned by the fee window, so it is found among that window's
                // OwnedForms.
                using (Form sta = fees.OwnedForms.OfType<FrmFeeSta>().Single())
                {
                    Assert.Equal(new[] { "费用单 ZD" + feeMid, "费用报销 " + number, "收款单 SK" + feeMid, "费用调整 " + BaseOp.GetValue("select Accbill_Billno from tb_Fi_AccBill where Accbill_MID = " + adjust) },
                        Field<DataGridView>(sta, "MainList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["billtype"].Value + " " + r.Cells["billno"].Value));
                    // Row 0 is the fee document and must open in FrmBillEdit with its fee_mid; row
                    // 2 is the receipt and must open in FrmFinanciaEdit with its Accbill_MID.
                    using (FrmBillEditBase edit = BillOpened(sta, 0))
                        Assert.Equal(("FrmBillEdit", feeMid.ToString()), (edit.GetType().Name, Field<DataSet>(edit, "MySet").Tables[0].Rows[0]["fee_mid"].ToString()));
                    using (FrmBillEditBase edit = BillOpened(sta, 2))
                        Assert.Equal(("FrmFinanciaEdit", receipt.ToString()), (edit.GetType().Name, Field<DataSet>(edit, "MySet").Tables[0].Rows[0]["Accbill_MID"].ToString()));
                }
            }
        }

        [Fact]
        public void ShowTabFee_DeletingTheOnlyFeeDocument_BringsTheTotalToNought()
        {
            string expense = ExpenseBill("删除费用单客户", 0);
            long feeMid = FeeDoc("N", expense);
            // The sum is written straight into tb_Fi_FeeM, so the window shows it formatted to two
            // places as "30.00".
            new CallCommonService().ReturnDataTable("update tb_Fi_FeeM set sumamt = 30 where fee_mid = @id", new[] { "@id" }, new object[] { feeMid });

            using (Form fees = Open(UI, "FrmShowTabFee", expense))
            {
                Assert.Equal("30.00", Field<Control>(fees, "Lbl_sumamt").Text);
                // The delete is confirmed by answering Yes in the FrmMsg box.
                Drive<FrmMsg>(() => Click(fees, "Btn_Del_Click"), msg => { msg.DialogResult = DialogResult.Yes; return true; });
                Assert.Empty(Field<DataGridView>(fees, "Fee_M_List").Rows);
                // After the delete the total is recomputed to "0.00", not left at 30.
                Assert.Equal("0.00", Field<Control>(fees, "Lbl_sumamt").Text);
            }
        }
    }
}
