using System;
using System.Data;
using System.Linq;
using System.Threading;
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
    /// typed and Enter, and the dialogs' partner picks (FrmFindAllcs: the name searched, its row ticked and 确定 by a double-click).
    /// </summary>
    public partial class FinanceListTests
    {
        /// <summary>A partner as FrmCs's 保存 stores it (OparateClient), its contact 李四, its bank and account (6222 + its name); gives its name.</summary>
        static string Partner(string name)
        {
            Partners.Save(new OparateClient(), name, "李四", "Tcsbank", "统计银行", "TcsAccountno", "6222" + name);
            return name;
        }

        /// <summary>Runs dialog T as the report's 查询 (Btn_Qry_Click) opens it; step drives it once (the picks inside it run their own loops); then it closes.</summary>
        static void Query<T>(string report, Action<T> step) where T : Form
        {
            ThreadExceptionEventHandler reported = (s, e) => { };
            // the pick's Load stops at its category tree (a hidden filter), which the program's ThreadException handler reports
            Application.ThreadException += reported;
            bool driven = false;
            try
            {
                using (Form f = Open("GalteZo.Report.UI", report))
                    Drive<T>(() => Click(f, "Btn_Qry_Click"), q =>
                    {
                        if (driven) return false;
                        driven = true;
                        step(q);
                        q.Close();
                        return true;
                    });
            }
            finally { Application.ThreadException -= reported; }
        }

        static string Picked(Form q, string button, string box, string name)
        {
            Pick<FrmFindAllcs>(() => Click(q, button), "txt_csname", name, "csname");
            return Field<Control>(q, box).Text;
        }

        [Fact]
        public void StatQueries_FindAndPickAPartnerSavedThroughFrmCs()
        {
            string name = Partner("统计客户");
            string[] seen = new string[5];
            Query<FrmStatRevFeeQry>("FrmStatRevFee", q =>
            {
                Control jsdw = Field<Control>(q, "jsdw");
                jsdw.Text = name;
                Call(q, "csname_KeyDown", jsdw, new KeyEventArgs(Keys.Enter));
                seen[0] = jsdw.Text;
                jsdw.Text = "";
                seen[1] = Picked(q, "myButton1_Click", "jsdw", name);
                seen[2] = Picked(q, "Btn_SelectCs_Click", "cname", name);
            });
            Query<FrmStatFeeProfitQry>("FrmStatFeeProfit", q =>
            {
                seen[3] = Picked(q, "myButton1_Click", "csname", name);
                seen[4] = Picked(q, "Btn_SelectCs_Click", "cname", name);
            });
            Assert.Equal(Enumerable.Repeat(name, 5), seen);
            Assert.Empty(Application.OpenForms.OfType<FrmFindAllcs>());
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
