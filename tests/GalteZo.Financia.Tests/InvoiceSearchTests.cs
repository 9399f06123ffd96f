using System;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.UI;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>
    /// The invoice list's query dialog (FrmMainInvoQry), on invoices put into the stand-in's database; what the grid
    /// shows (InvoiceIds).
    /// </summary>
    public partial class FinanceListTests
    {
        [Fact]
        public void MainInvoiceList_QueryDialog_FindsTheInvoiceOfTheNumberTheListShows()
        {
            string typed = Invoice("未审"), other = Invoice("未审");
            using (Form list = Open(UI, "FrmMainInvoiceList"))
            {
                InvoiceIds(list);
                string number = Convert.ToString(Choose(list, "Inv_Mid", typed, "invno").Cells["invno"].FormattedValue);
                // The list's 查询: the number typed into 发票号, OK.
                Drive<FrmMainInvoQry>(() => Click(list, "Btn_Qry_Click"), dlg =>
                {
                    Field<Control>(dlg, "invno").Text = number;
                    Field<Button>(dlg, "Btn_Qry").PerformClick();
                    return true;
                });
                Listed(InvoiceIds(list), new[] { typed }, new[] { other });
            }
        }
    }
}
