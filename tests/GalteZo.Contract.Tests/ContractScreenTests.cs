using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>
    /// 003's contract lists, opened as the main window opens a screen (Assembly.Load + GetType, shown so
    /// Load runs) and driven through their own handlers, on contracts put into the stand-in's database.
    /// </summary>
    [Collection("server")]
    public class ContractScreenTests
    {
        const string UI = "GalteZo.Contract.UI", In = "FrmInContractList";

        static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 8); }

        static string Now(int days) { return DateTime.Now.AddDays(days).ToString("yyyy-MM-dd HH:mm:ss"); }

        /// <summary>Inserts a row of the given columns and values into a table, as parameters.</summary>
        static void Insert(string table, params object[] namesAndValues)
        {
            var names = new List<string>();
            var values = new List<object>();
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                names.Add("@" + namesAndValues[i]);
                values.Add(namesAndValues[i + 1]);
            }
            new CallCommonService().ReturnDataTable("insert into " + table + " (" + string.Join(",", names).Replace("@", "") + ") values ("
                + string.Join(",", names) + ")", names.ToArray(), values.ToArray());
        }

        /// <summary>
        /// A contract of a list's job type (the Billtype each list's designer sets), as AddHeadRow fills it, with
        /// its state row in wms_contract; returns its id.
        /// </summary>
        static long NewContract(string jobtype, string contractno, string createtime, string state, params object[] more)
        {
            var logic = new GalteZo.Contract.Logic.OparateContract();
            DataTable t = BaseOp.GetDt("select * from biocontract where 1=0");
            DataRow row = logic.AddHeadRow(t, jobtype);
            long id = Convert.ToInt64(row["id"]);
            var cols = new List<object> { "contractid", id, "contractno", contractno, "createtime", createtime };
            foreach (DataColumn dc in t.Columns)
            {
                if (row[dc] != DBNull.Value && dc.ColumnName != "contractid")
                {
                    cols.Add(dc.ColumnName);
                    cols.Add(row[dc]);
                }
            }
            cols.AddRange(more);
            Insert("biocontract", cols.ToArray());
            Insert("wms_contract", "contractid", id, "contractno", contractno, "orgid", 1, "isAuditing", state);
            return id;
        }

        /// <summary>Runs the message loop until the grid is bound to a table other than before (at most 30 s).</summary>
        static DataGridView Wait(Form form, object before)
        {
            DataGridView list = Field<DataGridView>(form, "MainList");
            Stopwatch sw = Stopwatch.StartNew();
            while ((list.DataSource == null || list.DataSource == before) && sw.ElapsedMilliseconds < 30000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.NotNull(list.DataSource);
            Assert.NotSame(before, list.DataSource);
            return list;
        }

        /// <summary>The grid rows whose cell of the column holds the value.</summary>
        static DataGridViewRow[] Rows(DataGridView list, string column, object value)
        {
            return list.Rows.Cast<DataGridViewRow>().Where(r => value.Equals(r.Cells[column].Value)).ToArray();
        }

        /// <summary>A cell's text as the grid shows it (through the screen's CellFormatting).</summary>
        static string Shown(DataGridViewRow row, string column)
        {
            return Convert.ToString(row.Cells[column].FormattedValue);
        }

        [Fact]
        public void InContractList_ListsTodaysAndLastMonthsContractsWithTheirState()
        {
            string today = Unique("IN"), older = Unique("IN");
            NewContract(In, today, Now(0), "待派工");
            NewContract(In, older, Now(-20), "已派工");

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmInContractList"))
            {
                DataGridView list = Wait(frm, null);
                Assert.Equal("待派工", Shown(Rows(list, "contractno", today).Single(), "auditing"));
                Assert.Empty(Rows(list, "contractno", older));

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
            string cscode = Unique("CS"), valid = Unique("华东"), invalid = Unique("南方");
            Insert("useracl", "userid", BaseOp.Userid, "cscode", cscode);
            NewContract(In, Unique("AU"), Now(0), "待派工", "cscode", cscode, "csname", valid, "backdate", "2024-05-03 10:00:00", "billaudit", "未审核");
            NewContract(In, Unique("ZF"), Now(0), "未提交", "isdel", 1, "csname", invalid);

            using (Answers answers = new Answers())
            {
                // 待复核: the contracts of the user's customers
                using (Form frm = Open(UI, "FrmContractAuditList"))
                {
                    DataGridViewRow row = Wait(frm, null).Rows.Cast<DataGridViewRow>().Single(r => cscode.Equals(((DataRowView)r.DataBoundItem)["cscode"]));
                    Assert.Equal(valid, Shown(row, "csname"));
                    Assert.Equal("未审核", Shown(row, "BillStatus"));
                }
                // 流程提示: the contracts the user made, with the state code as text
                using (Form frm = Open(UI, "FrmContractTipList"))
                {
                    DataGridViewRow row = Rows(Wait(frm, null), "csname", valid).Single();
                    Assert.Equal("未审核", Shown(row, "billaudit"));
                    Assert.Equal("0", ((DataRowView)row.DataBoundItem)["statuscodetxt"]);
                    Assert.Equal("2024-05-03", ((DataRowView)row.DataBoundItem)["backdate"]);
                }
                // 作废: today's contracts marked deleted
                using (Form frm = Open(UI, "FrmContractInvalidList"))
                {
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
                Assert.Equal(1250.5m, Convert.ToDecimal(row.Cells["Sumcost"].Value));
                Assert.Empty(answers.Messages);
            }
        }

        [Fact]
        public void InContractList_DispatchesAJobWithTheContractsLines()
        {
            string no = Unique("PG");
            long id = NewContract(In, no, Now(0), "已审核", "csname", "华东贸易", "sumcost", 300m);
            Insert("contractdetail", "id", BaseOp.GetTableId("contractdetail"), "contractid", id, "pdno", "P-1", "qty", 2m, "prc", 100m, "amount", 200m);
            Insert("contractdetail", "id", BaseOp.GetTableId("contractdetail"), "contractid", id, "pdno", "P-2", "qty", 1m, "prc", 100m, "amount", 100m);

            Answers answers = new Answers();
            using (answers)
            using (Form frm = Open(UI, "FrmInContractList"))
            {
                DataGridView list = Wait(frm, null);
                list.CurrentCell = Rows(list, "contractno", no).Single().Cells["contractno"];
                Call(frm, "Btn_Split_Click", null, EventArgs.Empty);
                Assert.Empty(answers.Messages);
                Form job = frm.OwnedForms.Single(f => f.GetType().FullName == "GalteZo.Job.UI.FrmInJob");
                Call(job, "Btn_Save_Click", null, EventArgs.Empty);
                job.Close();
            }
            DataRow saved = BaseOp.GetDt("select * from joborder where contractid=" + id).Rows.Cast<DataRow>().Single();
            Assert.Equal("派工单已生成:" + saved["jobno"], answers.Messages.Single());
            Assert.Equal(no, saved["contractno"]);
            Assert.Equal("华东贸易", saved["csname"]);
            DataTable lines = BaseOp.GetDt("select * from jobdetail where jobid=" + saved["jobid"] + " order by pdno");
            Assert.Equal(new[] { "P-1", "P-2" }, lines.Rows.Cast<DataRow>().Select(r => (string)r["pdno"]));
            Assert.Equal(3m, lines.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["qty"])));
        }

        /// <summary>
        /// While alive, answers each message box (FrmMsg) the code opens, keeping its text, and keeps an
        /// exception in an event handler instead of Mono's error window.
        /// </summary>
        sealed class Answers : IDisposable
        {
            public readonly List<string> Messages = new List<string>();
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public Answers()
            {
                timer.Tick += Tick;
                timer.Start();
                Application.ThreadException += Failed;
            }

            void Failed(object sender, ThreadExceptionEventArgs e) { Messages.Add(e.Exception.ToString()); }

            void Tick(object sender, EventArgs e)
            {
                foreach (FrmMsg f in Application.OpenForms.OfType<FrmMsg>().Where(f => f.Visible && f.DialogResult == DialogResult.None).ToList())
                {
                    Messages.Add(Field<Label>(f, "Lbl_Show").Text);
                    f.DialogResult = DialogResult.OK;
                }
            }

            public void Dispose()
            {
                Application.ThreadException -= Failed;
                timer.Dispose();
            }
        }
    }
}
