using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.UI;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>The expense list's 计提记账 (Btn_Voucher) on a chosen bill: FrmCredenceInput with its lines typed into the grid and saved.</summary>
    public partial class FinanceListTests
    {
        /// <summary>A voucher line as a user types it: a click under 科目 in row arg_row (the new row if -1), the subject typed, Tab to 借方 and 贷方, each typed, then 保存 takes the focus.</summary>
        static void TypeVoucherLine(Form arg_voucher, int arg_row, string arg_subject, string arg_debit, string arg_credit)
        {
            DataGridView grid = Field<DataGridView>(arg_voucher, "GridList");
            grid.Focus();
            grid.CurrentCell = grid["subjectcode", arg_row < 0 ? grid.NewRowIndex : arg_row];
            string[] typed = { arg_subject, arg_debit, arg_credit };
            for (int i = 0; i < typed.Length; i++)
            {
                grid.CurrentCell = grid[new[] { "subjectcode", "debitamt", "creditamt" }[i], grid.CurrentCell.RowIndex];
                grid.BeginEdit(true);
                grid.EditingControl.Text = typed[i];
                grid.EndEdit();
            }
            Field<Control>(arg_voucher, "Btn_Save").Focus();
        }

        /// <summary>The subject, debit and credit of each line the server stored under voucher id, in order.</summary>
        static string[] StoredLines(string id)
        {
            return BaseOp.GetDt("select * from tb_Fi_CredenceD where CredenceID = " + id).Rows.Cast<DataRow>()
                .Select(r => r["subjectcode"] + " " + Convert.ToDecimal(r["debitamt"]) + " " + Convert.ToDecimal(r["creditamt"])).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void ExpenseList_Voucher_SavesTheTwoLinesTypedIntoIt_AndRefusesThemUnbalanced()
        {
            string stamp = DateTime.Now.Ticks.ToString();
            string first = ExpenseBill("计提客户" + stamp, 0), bill = ExpenseBill("计提客户" + stamp, 0);
            using (Form list = Open(UI, "FrmExpenseList"))
            {
                Shown(list, "accbill_MID");
                Choose(list, "accbill_MID", bill, "accbillno");
                Click(list, "Btn_Voucher_Click");
                using (Form voucher = list.OwnedForms.OfType<FrmCredenceInput>().Single())
                {
                    TypeVoucherLine(voucher, -1, "6601", "100", "0");
                    // Mono's grid shows a blank first row once a line is typed into its new row: the second line goes there
                    TypeVoucherLine(voucher, 0, "1002", "0", "60");
                    Button save = Field<Button>(voucher, "Btn_Save");
                    Assert.Equal("借贷不平衡, 不能保存!", Said(() => save.PerformClick()));

                    TypeVoucherLine(voucher, 0, "1002", "0", "100");
                    save.PerformClick();
                }
            }
            Assert.Equal("0", BaseOp.GetValue("select count(*) from tb_Fi_CredenceM where pre_ID = " + first));
            string id = BaseOp.GetValue("select CredenceID from tb_Fi_CredenceM where sstype = 'asconsumeveri' and pre_ID = " + bill);
            Assert.Equal(new[] { "1002 0 100", "6601 100 0" }, StoredLines(id));
        }

        [Fact]
        public void VoucherList_New_TwoTypedLinesSaved_LeavesNoRowWithoutASubjectInTheList()
        {
            string id = null;
            using (Form list = Open(UI, "FrmCredenceDetailList"))
            {
                FinanciaScreenTests.Listed(list);
                Drive<FrmCredenceInput>(() => Click(list, "Btn_Insert_Click"), voucher =>
                {
                    TypeVoucherLine(voucher, -1, "6602", "80", "0");
                    TypeVoucherLine(voucher, 0, "1001", "0", "80");
                    Field<Button>(voucher, "Btn_Save").PerformClick();
                    id = Field<DataSet>(voucher, "MySet").Tables[0].Rows[0]["CredenceID"].ToString();
                    voucher.Close();
                    return true;
                });
                // a row without a subject is the 合计 row alone
                Assert.All(Field<DataGridView>(list, "MainList").Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["subjectcode"].Value) == ""),
                    r => Assert.Equal("合计：", r.Cells["selec"].Value));
            }
            Assert.Equal(new[] { "1001 0 80", "6602 80 0" }, StoredLines(id));
        }
    }
}
