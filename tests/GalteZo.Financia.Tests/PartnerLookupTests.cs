using System;
using System.Data;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.UI;
using GalteZo.Master.Logic;
using GalteZo.Tests.Shared;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>
    /// The fee statistics' 查询 dialogs, as their reports' 查询 opens them, on a partner saved as FrmCs saves one: its name
    /// typed and Enter, and the dialogs' partner picks (FrmFindAllcs: the name searched, its row picked by a double-click);
    /// and the receipt's customer lookup.
    /// </summary>
    public partial class FinanceListTests
    {
        /// <summary>A partner as FrmCs's 保存 stores it (OparateClient), its contact 李四, its bank and account (6222 + its name); gives its name.</summary>
        static string Partner(string name)
        {
            Partners.Save(new OparateClient(), name, "李四", "Tcsbank", "统计银行", "TcsAccountno", "6222" + name);
            return name;
        }

        /// <summary>
        /// Runs dialog T as the report's 查询 (Btn_Qry_Click) opens it; step drives it once (the outer tick comes again while
        /// a pick inside it is open); then it closes. The pick's Load stops at its category tree (a hidden filter), which is Reported.
        /// What step throws is thrown once the dialog is closed: thrown out of its modal loop, it leaves the forms later tests show unshown.
        /// shown, if given, then reads the report once its dialog is closed (its 查询 run with what the dialog gave).
        /// </summary>
        static void Query<T>(string report, Action<T> step, Action<Form> shown = null) where T : Form
        {
            bool driven = false;
            Exception failed = null;
            Reported(() =>
            {
                using (Form f = Open("GalteZo.Report.UI", report))
                {
                    Drive<T>(() => Click(f, "Btn_Qry_Click"), q =>
                    {
                        if (driven) return false;
                        driven = true;
                        try { step(q); }
                        catch (Exception e) { failed = e; }
                        q.Close();
                        return true;
                    });
                    if (failed == null) shown?.Invoke(f);
                }
            });
            if (failed != null) ExceptionDispatchInfo.Capture(failed).Throw();
        }

        static string Picked(Form q, string button, string box, string name)
        {
            Pick<FrmFindAllcs>(() => Click(q, button), "txt_csname", name, "csname");
            return Field<Control>(q, box).Text;
        }

        [Fact]
        public void StatRevFeeQuery_SettlementUnitEnter_KeepsTheNameOfAPartnerSavedThroughFrmCs()
        {
            string name = Partner("统计客户"), seen = null;
            Query<FrmStatRevFeeQry>("FrmStatRevFee", q =>
            {
                Control jsdw = Field<Control>(q, "jsdw");
                jsdw.Text = name;
                Call(q, "csname_KeyDown", jsdw, new KeyEventArgs(Keys.Enter));
                seen = jsdw.Text;
            });
            Assert.Equal(name, seen);
        }

        [Fact]
        public void StatQueries_PartnerPicks_FillTheirBoxesWithThePickedPartnersName()
        {
            string name = Partner("选取客户");
            string[] seen = new string[4];
            Query<FrmStatRevFeeQry>("FrmStatRevFee", q =>
            {
                seen[0] = Picked(q, "myButton1_Click", "jsdw", name);
                seen[1] = Picked(q, "Btn_SelectCs_Click", "cname", name);
            });
            Query<FrmStatFeeProfitQry>("FrmStatFeeProfit", q =>
            {
                seen[2] = Picked(q, "myButton1_Click", "csname", name);
                seen[3] = Picked(q, "Btn_SelectCs_Click", "cname", name);
            });
            Assert.Equal(Enumerable.Repeat(name, 4), seen);
            Assert.Empty(Application.OpenForms.OfType<FrmFindAllcs>());
        }

        /// <summary>
        /// FrmStatRevFeeQry's 经营单位 pick (BaseOp.SelectTrade, FrmFindTrade): a partner's name searched, its row ticked and 确定
        /// fill the box; the report's 查询 with it (the preset declaration range cleared) lists that unit's fee rows, not another unit's.
        /// </summary>
        [Fact]
        public void StatRevFeeQuery_TradeUnitPick_FillsTheBoxAndTheReportListsThatUnitsRows()
        {
            string name = Partner("经营单位甲"), other = Partner("经营单位乙"), seen = null;
            long mine = BaseOp.GetTableId("rpt_store"), theirs = BaseOp.GetTableId("rpt_store");
            foreach (long id in new[] { mine, theirs })
                BaseOp.ExcStr("insert into rpt_store (storeid, csname, tradeunit) values (" + id + ", '统计客户', '" + (id == mine ? name : other) + "');"
                    + " insert into rpt_fee (feeid, storeid, feetype, jsdw, feename, currency, amt, feerate, bsamt) values ("
                    + BaseOp.GetTableId("rpt_fee") + ", " + id + ", 'rev', '统计客户', '运费', 'CNY', 100, 1, 100)");
            DataRow[] listed = null;
            Query<FrmStatRevFeeQry>("FrmStatRevFee", q =>
            {
                Exception failed = null;
                Drive<FrmFindTrade>(() => Click(q, "myFlatButton2_Click"), pick =>
                {
                    try
                    {
                        Field<Control>(pick, "Txt_Key").Text = name;
                        pick.Query();
                        DataGridView grid = Field<DataGridView>(pick, "MainList");
                        grid.CurrentCell = grid.Rows[0].Cells["selec"];
                        grid.CurrentCell.Value = true;
                        pick.Confirm();
                    }
                    catch (Exception e) { failed = e; }
                    pick.Close();
                    return true;
                });
                if (failed != null) ExceptionDispatchInfo.Capture(failed).Throw();
                seen = Field<Control>(q, "tradeunit").Text;
                Field<Control>(q, "declarationdate_bg").Text = "";
                Field<Control>(q, "declarationdate_ed").Text = "";
                Click(q, "Btn_Find_Click");
            }, f =>
            {
                DataTable t = FinanciaScreenTests.Listed(f);
                listed = t.Rows.Cast<DataRow>().Take(t.Rows.Count - 1).ToArray();
            });
            Assert.Equal(name, seen);
            Assert.Equal(new[] { mine.ToString() }, listed.Select(r => r["storeid"].ToString()));
            Assert.Equal(new[] { name }, listed.Select(r => r["tradeunit"].ToString()));
            Assert.Empty(Application.OpenForms.OfType<FrmFindTrade>());
            Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
        }

        [Fact]
        public void ReceiptCustomer_TypedName_FindsThePartnersContactBankAndAccount()
        {
            // FrmBackMoney's 客户 box: Frm_ColumnChanged looks the typed name up (SelectCs.ReturnUseCs) and GetCsInfo copies
            // these columns into the receipt; the editor itself stops in its constructor at a hidden filter (README).
            string name = Partner("收款客户");
            DataRow found = SelectCs.ReturnUseCs(name);
            Assert.Equal(new object[] { name, "李四", "统计银行", "6222" + name },
                new[] { found["csname"], found["cslinker"], found["bankname"], found["accountno"] });
        }
    }
}
