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
    /// <summary>FrmCredenceInput with its lines typed into the grid and saved: from the expense list's 计提记账 (Btn_Voucher) on a chosen bill, and from the voucher list's 新增.</summary>
    public partial class FinanceListTests
    {
        /// <summary>The columns a voucher line is typed into: 科目, 借方, 贷方.</summary>
        static readonly string[] VoucherColumns = { "subjectcode", "debitamt", "creditamt" };

        /// <summary>
        /// A line as a user types it into a bill editor's grid: a click in row arg_row (the last row, the blank line, if -1) under the first
        /// of arg_columns, the text typed, Tab to the next column, its text typed, ..., then 保存 takes the focus.
        /// </summary>
        static void TypeLine(Form arg_edit, int arg_row, string[] arg_columns, params string[] arg_typed)
        {
            DataGridView grid = Field<DataGridView>(arg_edit, "GridList");
            grid.Focus();
            int row = arg_row < 0 ? grid.Rows.Count - 1 : arg_row;
            for (int i = 0; i < arg_typed.Length; i++)
            {
                grid.CurrentCell = grid[arg_columns[i], row];
                grid.BeginEdit(true);
                grid.EditingControl.Text = arg_typed[i];
                grid.EndEdit();
            }
            Field<Control>(arg_edit, "Btn_Save").Focus();
        }

        /// <summary>The lines the server stored under voucher id: subject, debit and credit.</summary>
        static string[] VoucherLines(string id)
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
                    TypeLine(voucher, -1, VoucherColumns, "6601", "100", "0");
                    TypeLine(voucher, -1, VoucherColumns, "1002", "0", "60");
                    Button save = Field<Button>(voucher, "Btn_Save");
                    Assert.Equal("借贷不平衡, 不能保存!", Said(() => save.PerformClick()));

                    TypeLine(voucher, 1, VoucherColumns, "1002", "0", "100");
                    save.PerformClick();
                }
            }
            Assert.Equal("0", BaseOp.GetValue("select count(*) from tb_Fi_CredenceM where pre_ID = " + first));
            string id = BaseOp.GetValue("select CredenceID from tb_Fi_CredenceM where sstype = 'asconsumeveri' and pre_ID = " + bill);
            Assert.Equal(new[] { "1002 0 100", "6601 100 0" }, VoucherLines(id));
        }

        /// <summary>
        /// The voucher list's 新增: three lines typed one under another into the new voucher, unbalanced, are refused (借贷不平衡) and
        /// nothing is stored; the third line's 贷方 typed again to balance them, exactly those three lines are stored (not the blank line below),
        /// and the list shows no row without a subject but its 合计 row.
        /// </summary>
        [Fact]
        public void VoucherList_New_StoresTheThreeLinesTyped_AndNoneUnbalanced_AndListsNoRowWithoutASubject()
        {
            string id = null, refused = null, said = "";
            string[] unbalanced = null;
            using (Form list = Open(UI, "FrmCredenceDetailList"))
            {
                FinanciaScreenTests.Listed(list);
                Drive<FrmCredenceInput>(() => Click(list, "Btn_Insert_Click"), voucher =>
                {
                    id = Field<DataSet>(voucher, "MySet").Tables[0].Rows[0]["CredenceID"].ToString();
                    TypeLine(voucher, -1, VoucherColumns, "6601", "100", "0");
                    TypeLine(voucher, -1, VoucherColumns, "1002", "0", "60");
                    TypeLine(voucher, -1, VoucherColumns, "1001", "0", "30");
                    Button save = Field<Button>(voucher, "Btn_Save");
                    refused = Said(() => save.PerformClick());
                    unbalanced = VoucherLines(id);
                    TypeLine(voucher, 2, VoucherColumns, "1001", "0", "40");
                    said = Said(() => save.PerformClick());
                    voucher.Close();
                    return true;
                });
                // a row without a subject is the 合计 row alone
                Assert.All(Field<DataGridView>(list, "MainList").Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["subjectcode"].Value) == ""),
                    r => Assert.Equal("合计：", r.Cells["selec"].Value));
            }
            Assert.Equal("借贷不平衡, 不能保存!", refused);
            Assert.Empty(unbalanced);
            Assert.Null(said);
            Assert.Equal(new[] { "1001 0 40", "1002 0 60", "6601 100 0" }, VoucherLines(id));
        }
    }
}
