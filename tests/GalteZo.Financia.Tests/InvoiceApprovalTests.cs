using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>
    /// The invoice lists' approve (Btn_Cash; no further approver is set, so the approval is final) and the main list's
    /// 反审 (Btn_Fdx): the state the grid shows (FrmMainInvoiceList: Auditing, FrmInvoiceAuditList: state) after a refresh.
    /// </summary>
    public partial class FinanceListTests
    {
        /// <summary>An invoice stored with a state; returns its id.</summary>
        static string Invoice(string status)
        {
            DataSet set = new OparateInv().InsertRow();
            DataRow row = set.Tables[0].Rows[0];
            row["Status"] = status;
            row["billno"] = "KP" + row["Inv_MID"];
            row["invno"] = "FP" + row["Inv_MID"];
            row["invamt"] = 100m;
            FinanciaJobTests.Store(set, new[] { "F_Inv_M" }, new[] { "Inv_MID" });
            return row["Inv_MID"].ToString();
        }

        /// <summary>The invoice's row made current, once the list's query is done; its state in the column given.</summary>
        static string InvoiceState(Form list, string id, string column)
        {
            FinanciaScreenTests.Listed(list);
            Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            return Convert.ToString(Choose(list, "Inv_Mid", id, "billno").Cells[column].Value);
        }

        [Fact]
        public void MainInvoiceList_ApprovedAndSentBackInvoices_KeepTheirStatesAfterARefresh()
        {
            string approved = Invoice("未审"), sentBack = Invoice("已审");
            using (Form list = Open(UI, "FrmMainInvoiceList"))
            {
                Assert.Equal("未审", InvoiceState(list, approved, "Auditing"));
                Click(list, "Btn_Cash_Click");
                Assert.Equal("已审", InvoiceState(list, sentBack, "Auditing"));
                Drive<FrmMsg>(() => Click(list, "Btn_Fdx_Click"), msg => { msg.DialogResult = DialogResult.Yes; return true; });
                // the refresh: the list as it opens
                Click(list, "FrmQuotationList_Load");
                Assert.Equal("已审", InvoiceState(list, approved, "Auditing"));
                Assert.Equal("退审", InvoiceState(list, sentBack, "Auditing"));
            }
        }

        [Fact]
        public void MainInvoiceList_SearchBox_ListsTheInvoiceOfTheNumberTyped()
        {
            string typed = Invoice("未审"), other = Invoice("未审");
            using (Form list = Open(UI, "FrmMainInvoiceList"))
            {
                Assert.Contains(other, InvoiceIds(list));
                Search(list, "FP" + typed);
                Assert.Equal(new[] { typed }, InvoiceIds(list));
            }
        }

        /// <summary>The ids of the invoices the grid shows once the list's query is done and its wait window closed.</summary>
        static string[] InvoiceIds(Form list)
        {
            FinanciaScreenTests.Listed(list);
            Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            return Field<DataGridView>(list, "MainList").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Inv_Mid"].Value)).ToArray();
        }

        [Fact]
        public void InvoiceAuditList_ApprovedInvoice_KeepsItsStateAfterASearch()
        {
            string id = Invoice("在编");
            using (Form list = Open(UI, "FrmInvoiceAuditList"))
            {
                Assert.Equal("在编", InvoiceState(list, id, "state"));
                Click(list, "Btn_Cash_Click");
                string shown = InvoiceState(list, id, "state");
                Assert.NotEqual("在编", shown);
                Search(list, "KP" + id);
                Assert.Equal(shown, InvoiceState(list, id, "state"));
                Assert.Equal(shown, new OparateInv().isAuditing(long.Parse(id)));
            }
        }
    }
}
