/*
 * Opens each contract list screen on contracts inserted for the test and checks which rows it
 * shows and what text its grid displays for them. Rows finds grid rows by a cell's raw value,
 * while Shown reads the FormattedValue, so state assertions see the text after the screen's
 * formatting. Each screen is read after its first Wait. One test then widens the date range by
 * calling a radio handler and waits for the new DataSource.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Contract.Tests.Contracts;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>
    /// Contract.UI's contract lists, opened as the main window opens a screen (Assembly.Load + GetType, shown so
    /// Load runs) and driven through their own handlers, on contracts put into the stand-in's database.
    /// </summary>
    [Collection("server")]
    public class ContractScreenTests
    {
        const string UI = "GalteZo.Contract.UI", In = "FrmInContractList";

        /// <summary>The grid rows whose cell of the column holds the value.</summary>
        static DataGridViewRow[] Rows(DataGridView list, string column, object value)
        {
            // The comparison runs through value's own Equals, so a string value only matches a
            // cell holding an equal string, and a null value throws.
            return list.Rows.Cast<DataGridViewRow>().Where(r => value.Equals(r.Cells[column].Value)).ToArray();
        }

        /// <summary>A cell's text as the grid shows it (through the screen's CellFormatting).</summary>
        static string Shown(DataGridViewRow row, string column)
        {
            // Convert.ToString turns a null formatted value into an empty string.
            return Convert.ToString(row.Cells[column].FormattedValue);
        }

        [Fact]
        public void InContractList_ListsTodaysAndLastMonthsContractsWithTheirState()
        {
            // The older contract is dated twenty days back, outside the list's first view but
            // inside the wider range Rbt_Three_Click selects.
            string today = Unique("IN"), older = Unique("IN");
            NewContract(In, today, Now(0), "待派工");
            NewContract(In, older, Now(-20), "已派工");

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmInContractList"))
            {
                DataGridView list = Wait(frm, null);
                Assert.Equal("待派工", Shown(Rows(list, "contractno", today).Single(), "auditing"));
                Assert.Empty(Rows(list, "contractno", older));

                // The handler is invoked directly with a null sender and empty arguments, then the
                // grid is awaited against the previous DataSource.
                Call(frm, "Rbt_Three_Click", null, EventArgs.Empty);
                list = Wait(frm, list.DataSource);
                Assert.Equal("待派工", Shown(Rows(list, "contractno", today).Single(), "auditing"));
                Assert.Equal("已派工", Shown(Rows(list, "contractno", older).Single(), "auditing"));
                Assert.Empty(answers.Messages);
            }
        }

        [Fact]
        public void OutContractList_ListsTheContractsOfItsJobType()
        {
            string no = Unique("OUT");
            // The contract is forty days old and has job type 出口, yet the out list's first view
            // must show it.
            NewContract("出口", no, Now(-40), "待派工");

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmOutContractList"))
            {
                DataGridView list = Wait(frm, null);
                Assert.Equal("待派工", Shown(Rows(list, "contractno", no).Single(), "auditing"));
                Assert.Empty(answers.Messages);
            }
        }

        [Fact]
        public void AuditTipAndInvalidLists_ShowTheirContracts()
        {
            // The audited contract reaches the user through the useracl cscode. The other has
            // isdel 1 and its own customer, so each list's assertions tell them apart by csname.
            string cscode = Unique("CS"), valid = Unique("华东"), invalid = Unique("南方");
            Insert("useracl", "userid", BaseOp.Userid, "cscode", cscode);
            NewContract(In, Unique("AU"), Now(0), "待派工", "cscode", cscode, "csname", valid, "backdate", "2024-05-03 10:00:00", "billaudit", "未审核");
            NewContract(In, Unique("ZF"), Now(0), "未提交", "isdel", 1, "csname", invalid);

            using (Answers answers = new Answers())
            {
                // 待复核: the contracts of the user's customers
                using (Form frm = Open(UI, "FrmContractAuditList"))
                {
                    // The row is found through the cscode of its bound DataRowView rather than
                    // through a grid cell.
                    DataGridViewRow row = Wait(frm, null).Rows.Cast<DataGridViewRow>().Single(r => cscode.Equals(((DataRowView)r.DataBoundItem)["cscode"]));
                    Assert.Equal(valid, Shown(row, "csname"));
                    Assert.Equal("未审核", Shown(row, "BillStatus"));
                }
                // 流程提示: the contracts the user made, with the state code as text
                using (Form frm = Open(UI, "FrmContractTipList"))
                {
                    DataGridViewRow row = Rows(Wait(frm, null), "csname", valid).Single();
                    Assert.Equal("未审核", Shown(row, "billaudit"));
                    // These read the bound values, not the grid text: statuscodetxt must be "0",
                    // and backdate must hold only the date part of the inserted "2024-05-03
                    // 10:00:00".
                    Assert.Equal("0", ((DataRowView)row.DataBoundItem)["statuscodetxt"]);
                    Assert.Equal("2024-05-03", ((DataRowView)row.DataBoundItem)["backdate"]);
                }
                // 作废: today's contracts marked deleted
                using (Form frm = Open(UI, "FrmContractInvalidList"))
                {
                    // The void list is checked on its DataTable: exactly one row has the void
                    // customer and none has the other one.
                    DataTable shown = (DataTable)Wait(frm, null).DataSource;
                    Assert.Single(shown.Rows.Cast<DataRow>(), r => r["csname"].Equals(invalid));
                    Assert.DoesNotContain(shown.Rows.Cast<DataRow>(), r => r["csname"].Equals(valid));
                }
                Assert.Empty(answers.Messages);
            }
        }

        [Fact]
        public void ContracDelAuditList_ShowsTheTerminationRequests()
        {
            // a termination request as FrmContracDel fills it (its save goes through BaseOp.SaveData, a hidden-string stop)
            string billno = Unique("JY");
            // createtime takes only the first ten characters of Now(0), while audittime takes the
            // whole value.
            Insert("ContracDelmst", "ContracDelID", BaseOp.GetTableId("ContracDelmst"), "ContractID", "77", "isdel", 0,
                "creater", BaseOp.Username, "createtime", Now(0).Substring(0, 10), "isAuditing", BaseOp.Username,
                "audittime", Now(0), "BillNo", billno, "CSName", "华东贸易", "ContractNo", "HT-77", "Contractdate", "2024-05-01",
                "Sumcost", 1250.5m);

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmContracDelAuditList"))
            {
                DataGridViewRow row = Rows(Wait(frm, null), "billno", billno).Single();
                Assert.Equal("华东贸易", Shown(row, "csname"));
                Assert.Equal("HT-77", Shown(row, "contractno"));
                // Sumcost goes through Convert.ToDecimal, so the check holds whatever numeric type
                // the column comes back as.
                Assert.Equal(1250.5m, Convert.ToDecimal(row.Cells["Sumcost"].Value));
                Assert.Empty(answers.Messages);
            }
        }
    }
}
