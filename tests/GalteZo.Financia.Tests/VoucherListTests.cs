using System;
using System.ComponentModel;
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
    /// The voucher list (FrmCredenceDetailList, 凭证明细) on two vouchers put into the stand-in's database: its search box
    /// lists their lines with a 合计 row; two vouchers ticked in the grid print (连续打印) and print merged (合并打印).
    /// </summary>
    public partial class FinanceListTests
    {
        /// <summary>A saved voucher: debit on the first subject, credit on the second; gives its line ids.</summary>
        static string[] Voucher(decimal amount, params string[] subjects)
        {
            OparateCredence logic = new OparateCredence();
            DataSet set = logic.InsertRow(0, "");
            for (int i = 0; i < 2; i++)
            {
                DataRow line = set.Tables[1].NewRow();
                logic.NewItem(set, line);
                line["subjectcode"] = subjects[i].Substring(subjects[i].Length - 4);
                line["subjectname"] = subjects[i];
                line["debitamt"] = i == 0 ? amount : 0m;
                line["creditamt"] = i == 0 ? 0m : amount;
                set.Tables[1].Rows.Add(line);
            }
            Assert.True(logic.SaveData(set) > 0);
            return set.Tables[1].Rows.Cast<DataRow>().Select(r => r["Credence_DID"].ToString()).ToArray();
        }

        /// <summary>Runs act; gives the text of the message box it shows (closed), or null if none.</summary>
        static string Said(Action act)
        {
            string said = null;
            Drive<FrmMsg>(act, msg => { said = Field<Label>(msg, "Lbl_Show").Text; msg.Close(); return true; });
            return said;
        }

        /// <summary>Runs a print of the list (a message box it shows instead, 请选择要打印的单据！, is closed and fails); gives the subject, debit and credit of each line the print window shows.</summary>
        static string[] Printed(Form list, Action print)
        {
            Assert.Null(Said(print));
            Pump(() => !Field<BackgroundWorker>(list, "ReportWork").IsBusy);
            Application.DoEvents();
            Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            using (FrmPrint window = Application.OpenForms.OfType<FrmPrint>().Single())
                return Field<DataGridView>(window, "MainList").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["subjectcode"].Value + " " + Convert.ToDecimal(r.Cells["debitamt"].Value) + " " + Convert.ToDecimal(r.Cells["creditamt"].Value)).ToArray();
        }

        [Fact]
        public void VoucherList_SearchListsTheLinesWithTheirSums_AndTwoTickedVouchersPrintAndPrintMerged()
        {
            string stamp = DateTime.Now.Ticks.ToString();
            string[] a = Voucher(100m, stamp + "管理费用6601", stamp + "银行存款1002"), b = Voucher(50m, stamp + "管理费用6601", stamp + "库存现金1001");

            using (Form list = Open(UI, "FrmCredenceDetailList"))
            {
                FinanciaScreenTests.Listed(list);
                Search(list, stamp);
                Assert.Equal(a.Concat(b).OrderBy(x => x), Shown(list, "Credence_DID").OrderBy(x => x));
                DataGridViewRow sum = Field<DataGridView>(list, "MainList").Rows.Cast<DataGridViewRow>().Last();
                Assert.Equal(new object[] { "合计：", 150m, 150m }, new[] { "selec", "debitamt", "creditamt" }.Select(c => sum.Cells[c].Value));

                // a voucher's line ticked as a user clicks its box, the next click elsewhere in the grid ending the edit
                DataGridView grid = Field<DataGridView>(list, "MainList");
                foreach (string line in new[] { a[0], b[1] })
                {
                    DataGridViewRow row = Choose(list, "Credence_DID", line, "selec");
                    ClickBox(grid, row.Cells["selec"]);
                }
                Choose(list, "Credence_DID", a[1], "summary");
                Assert.Equal(new[] { "6601 100 0", "1002 0 100", "6601 50 0", "1001 0 50" }, Printed(list, () => Click(list, "Btn_PrintAll_Click")));

                Assert.Equal(new[] { "6601 150 0", "1002 0 100", "1001 0 50" }, Printed(list, () =>
                    Drive<FrmSetUnionDate>(() => Click(list, "Btn_printother_Click"), dlg =>
                    {
                        Field<Control>(dlg, "billno").Text = "HB" + stamp;
                        Field<Control>(dlg, "summary").Text = "合并凭证";
                        Field<Button>(dlg, "Btn_Qry").PerformClick();
                        return true;
                    })));
            }
        }

        [Fact]
        public void VoucherList_ThreeMonthMenu_LeavesOutAVoucherOfFourMonthsAgo_WhichTheHalfYearMenuLists()
        {
            string stamp = DateTime.Now.Ticks.ToString();
            string[] recent = Voucher(10m, stamp + "管理费用6601", stamp + "库存现金1001"), old = Voucher(20m, stamp + "管理费用6601", stamp + "银行存款1002");
            new CallCommonService().ReturnDataTable("update tb_Fi_CredenceM set Credence_Date = @d where CredenceID in (select CredenceID from tb_Fi_CredenceD where Credence_DID = @id)",
                new[] { "@d", "@id" }, new object[] { DateTime.Now.AddMonths(-4).ToString("yyyy-MM-dd"), long.Parse(old[0]) });

            using (Form list = Open(UI, "FrmCredenceDetailList"))
            {
                FinanciaScreenTests.Listed(list);
                ToolStripMenuItem threeMonths = Field<ToolStripMenuItem>(list, "三天内数据ToolStripMenuItem"), halfYear = Field<ToolStripMenuItem>(list, "当天数据ToolStripMenuItem");
                Assert.Equal(("三月内数据", "半年内数据"), (threeMonths.Text, halfYear.Text));
                threeMonths.PerformClick();
                Listed(Shown(list, "Credence_DID"), recent, old);
                halfYear.PerformClick();
                Listed(Shown(list, "Credence_DID"), recent.Concat(old).ToArray(), new string[0]);
            }
        }

        [Fact]
        public void PreVoucherList_DefaultQuery_ListsTheSubjectsOfVouchersBeforeItsLabelsMonth()
        {
            // two shown subjects (subject_col, typename 381): one on a voucher of thirteen months ago, one on today's
            string stamp = DateTime.Now.Ticks.ToString();
            string[] old = Voucher(20m, stamp + "预凭证旧7381", stamp + "库存现金1001");
            Voucher(10m, stamp + "预凭证新7382", stamp + "库存现金1001");
            new CallCommonService().ReturnDataTable("update tb_Fi_CredenceM set Credence_Date = @d where CredenceID in (select CredenceID from tb_Fi_CredenceD where Credence_DID = @id)",
                new[] { "@d", "@id" }, new object[] { DateTime.Now.AddMonths(-13).ToString("yyyy-MM-dd"), long.Parse(old[0]) });
            foreach (string code in new[] { "7381", "7382" })
                BaseOp.ExcStr("insert into subject_col (typename, subjectcode, subjectname) values ('381', '" + code + "', '预凭证" + code + "')");

            using (Form list = Open(UI, "FrmPreCredenceList"))
            {
                Click(list, "Btn_Insert_Click");
                string[] shown = Shown(list, "rescode");
                Assert.Equal(DateTime.Now.AddYears(-1).Year + "年" + DateTime.Now.Month + "月前", Field<Control>(list, "Lbl_Show").Text);
                Listed(shown, new[] { "7381" }, new[] { "7382" });
            }
        }
    }
}
