using System;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.UI;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>
    /// The invoice list's query dialog (FrmMainInvoQry) and its search box for a user limited to their own invoices
    /// (users.feerang 用户), on invoices put into the stand-in's database; what the grid shows (InvoiceIds).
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

        [Fact]
        public void MainInvoiceList_SearchBox_OfAUserLimitedToTheirOwnInvoices_ListsNoOtherUsersInvoice()
        {
            string others = Invoice("未审");
            // A user whose finance range (users.feerang) is their own bills, logged in as the login does (its roles read).
            long id = BaseOp.GetTableId("users");
            new CallCommonService().ReturnDataTable("insert into users (userid, usercode, username, password, zjgsid, deptid, feerang, isuse) values (@id, @code, @code, @code, 1, 1, '用户', 'Y')",
                new[] { "@id", "@code" }, new object[] { id, "inv" + id });
            try
            {
                Assert.Equal(1, new CallCommonService().Login("inv" + id, "inv" + id));
                GetBaseData.GetUserRole();
                string mine = Invoice("未审");
                // The list's Load stops at BaseOp.ButtonRole for any user but admin (a hidden filter), which is Reported;
                // the window stays open and its search box works.
                Reported(() =>
                {
                    using (Form list = Open(UI, "FrmMainInvoiceList"))
                    {
                        Search(list, "FP");
                        Listed(InvoiceIds(list), new[] { mine }, new[] { others });
                    }
                });
            }
            finally
            {
                Assert.Equal(1, new CallCommonService().Login("admin", "admin"));
                GetBaseData.GetUserRole();
            }
        }
    }
}
