using System;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>
    /// The expense list's search box, and the list for a user with customer limits (rows in useracl), on bills
    /// put into the stand-in's database; what the grid shows (FinanceListTests.Shown).
    /// </summary>
    [Collection("server")]
    public class FinanceSearchTests
    {
        const string UI = "GalteZo.Financia.UI";

        public FinanceSearchTests()
        {
            // what the list's print menu reads, as the login loads it
            GetBaseData.BillReport();
        }

        [Fact]
        public void ExpenseList_SearchBox_ListsTheBillOfANumberAndTheBillsOfACustomer()
        {
            string stamp = DateTime.Now.Ticks.ToString(), customer = "报销搜索客户" + stamp;
            string numbered = FinanceListTests.ExpenseBill(customer, 40, "accbillno", "BX" + stamp), other = FinanceListTests.ExpenseBill(customer, 0);
            FinanceListTests.ExpenseBill("报销其他客户", 0);

            using (Form list = Open(UI, "FrmExpenseList"))
            {
                FinanceListTests.Shown(list, "accbill_MID");
                FinanceListTests.Search(list, "BX" + stamp);
                Assert.Equal(new[] { numbered }, FinanceListTests.Shown(list, "accbill_MID"));
                FinanceListTests.Search(list, customer);
                Assert.Equal(new[] { other, numbered }, FinanceListTests.Shown(list, "accbill_MID"));
            }
        }

        [Fact]
        public void ExpenseList_ForAUserWithCustomerLimits_ListsThatUsersBills()
        {
            string mine = FinanceListTests.ExpenseBill("报销限定客户", 0, "UserId", BaseOp.Userid), others = FinanceListTests.ExpenseBill("报销限定客户", 0, "UserId", BaseOp.Userid + 1);
            string[] names = { "@userid", "@cscode" };
            object[] values = { BaseOp.Userid, "CS" + DateTime.Now.Ticks };
            new CallCommonService().ReturnDataTable("insert into useracl (userid, cscode) values (@userid, @cscode)", names, values);
            GetBaseData.UserQryRole();
            try
            {
                using (Form list = Open(UI, "FrmExpenseList"))
                    FinanceListTests.Listed(FinanceListTests.Shown(list, "accbill_MID"), new[] { mine }, new[] { others });
            }
            finally
            {
                new CallCommonService().ReturnDataTable("delete from useracl where userid = @userid and cscode = @cscode", names, values);
                GetBaseData.UserCs = new System.Data.DataTable();
            }
        }
    }
}
