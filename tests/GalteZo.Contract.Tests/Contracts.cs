using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>The contract tests' rows in the stand-in's database and their wait for a list's grid (one copy for every test class).</summary>
    static class Contracts
    {
        public static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 8); }

        public static string Now(int days) { return DateTime.Now.AddDays(days).ToString("yyyy-MM-dd HH:mm:ss"); }

        /// <summary>Inserts a row of the given columns and values into a table, as parameters.</summary>
        public static void Insert(string table, params object[] namesAndValues)
        {
            string[] names = namesAndValues.Where((v, i) => i % 2 == 0).Select(n => (string)n).ToArray();
            object[] values = namesAndValues.Where((v, i) => i % 2 == 1).ToArray();
            new CallCommonService().ReturnDataTable("insert into " + table + " (" + string.Join(",", names) + ") values (@"
                + string.Join(",@", names) + ")", names.Select(n => "@" + n).ToArray(), values);
        }

        /// <summary>Inserts the row's columns that hold a value into a table, as parameters.</summary>
        public static void Insert(DataRow row, string table)
        {
            Insert(table, row.Table.Columns.Cast<DataColumn>().Where(c => row[c] != DBNull.Value).SelectMany(c => new[] { c.ColumnName, row[c] }).ToArray());
        }

        /// <summary>
        /// A contract of a job type (the Billtype each list's designer sets), as AddHeadRow fills it, with the given
        /// columns, in biocontract, and its state row in wms_contract; returns its id.
        /// </summary>
        public static long NewContract(string jobtype, string contractno, string createtime, string state, params object[] more)
        {
            DataTable t = BaseOp.GetDt("select * from biocontract where 1=0");
            DataRow row = new GalteZo.Contract.Logic.OparateContract().AddHeadRow(t, jobtype);
            row["contractid"] = row["id"];
            row["contractno"] = contractno;
            row["createtime"] = createtime;
            for (int i = 0; i < more.Length; i += 2) row[(string)more[i]] = more[i + 1];
            Insert(row, "biocontract");
            Insert("wms_contract", "contractid", row["id"], "contractno", contractno, "orgid", 1, "isAuditing", state);
            return Convert.ToInt64(row["id"]);
        }

        /// <summary>The list refreshed (当天数据) and the contract's row in it, made current.</summary>
        public static DataGridViewRow Refreshed(Form frm, string contractno)
        {
            Click(frm, "Rbt_Now_Click");
            return Pick(Wait(frm, Field<DataGridView>(frm, "MainList").DataSource), contractno);
        }

        /// <summary>The grid's row of the contract number, made the current row.</summary>
        public static DataGridViewRow Pick(DataGridView list, string contractno)
        {
            DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().Single(r => contractno.Equals(r.Cells["contractno"].Value));
            list.CurrentCell = row.Cells["contractno"];
            return row;
        }

        /// <summary>The contract numbers the grid shows (a totals row, which has none, left out).</summary>
        public static string[] Numbers(DataGridView list)
        {
            return list.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["contractno"].Value)).Where(n => n != "").ToArray();
        }

        /// <summary>No wait window of the list is left open.</summary>
        public static void NoWaitWindow(Form list) { Assert.DoesNotContain(Application.OpenForms.OfType<FrmMessage>(), f => f.Owner == list); }

        /// <summary>Runs the message loop until the list's grid is bound to a table other than before (at most 30 s).</summary>
        public static DataGridView Wait(Form form, object before)
        {
            DataGridView list = Field<DataGridView>(form, "MainList");
            Pump(() => list.DataSource != null && list.DataSource != before);
            Assert.NotNull(list.DataSource);
            Assert.NotSame(before, list.DataSource);
            return list;
        }
    }

    /// <summary>
    /// While alive, answers each message box (FrmMsg) the code opens, keeping its text, and keeps an
    /// exception in an event handler instead of Mono's error window.
    /// </summary>
    sealed class Answers : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        /// <summary>The answer given to each box (OK; Yes for a question the test says yes to).</summary>
        public DialogResult Reply = DialogResult.OK;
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
                f.DialogResult = Reply;
            }
        }

        public void Dispose()
        {
            Application.ThreadException -= Failed;
            timer.Dispose();
        }
    }
}
