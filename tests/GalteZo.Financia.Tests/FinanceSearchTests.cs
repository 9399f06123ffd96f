/*
 * Adds two expense-list tests that use the FinanceListTests helpers. The first checks that the
 * search box finds a bill by its number and all bills by their customer. The second checks that
 * once a useracl row gives the user a customer limit, the list shows only that user's bills. That
 * test removes the useracl row and empties GetBaseData.UserCs in finally, so later tests run
 * without the limit.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>
    /// The expense list's search box, and the list for a user with customer limits (rows in useracl), on bills
    /// put into the stand-in's database; what the grid shows (Shown).
    /// </summary>
    public partial class FinanceListTests
    {
        [Fact]
        public void ExpenseList_SearchBox_ListsTheBillOfANumberAndTheBillsOfACustomer()
        {
            string stamp = DateTime.Now.Ticks.ToString(), customer = "报销搜索客户" + stamp;
            // The numbered bill is 40 days old yet found by search, so the search is not bound to
            // the default dates.
            string numbered = ExpenseBill(customer, 40, "accbillno", "BX" + stamp), other = ExpenseBill(customer, 0);
            ExpenseBill("报销其他客户", 0);

            using (Form list = Open(UI, "FrmExpenseList"))
            {
                Shown(list, "accbill_MID");
                Search(list, "BX" + stamp);
                Assert.Equal(new[] { numbered }, Shown(list, "accbill_MID"));
                Search(list, customer);
                // The comparison is exact, so today's bill must come before the 40-day one.
                Assert.Equal(new[] { other, numbered }, Shown(list, "accbill_MID"));
            }
        }

        [Fact]
        public void ExpenseList_ForAUserWithCustomerLimits_ListsThatUsersBills()
        {
            // The bill given Userid + 1 belongs to another user and must be hidden by the limit.
            string mine = ExpenseBill("报销限定客户", 0, "UserId", BaseOp.Userid), others = ExpenseBill("报销限定客户", 0, "UserId", BaseOp.Userid + 1);
            string[] names = { "@userid", "@cscode" };
            object[] values = { BaseOp.Userid, "CS" + DateTime.Now.Ticks };
            new CallCommonService().ReturnDataTable("insert into useracl (userid, cscode) values (@userid, @cscode)", names, values);
            // The user's query limits are reloaded after the insert so the list picks up the new
            // useracl row.
            GetBaseData.UserQryRole();
            try
            {
                using (Form list = Open(UI, "FrmExpenseList"))
                    Listed(Shown(list, "accbill_MID"), new[] { mine }, new[] { others });
            }
            finally
            {
                new CallCommonService().ReturnDataTable("delete from useracl where userid = @userid and cscode = @cscode", names, values);
                GetBaseData.UserCs = new System.Data.DataTable();
            }
        }
    }
}
