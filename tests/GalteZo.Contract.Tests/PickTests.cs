using System;
using System.ComponentModel;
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
    /// <summary>The contract screen's product pick (FrmInContract.Btn_SelectPd -> FrmCopyPd's own search), opened from the contract list.</summary>
    [Collection("server")]
    public class PickTests
    {
        const string UI = "GalteZo.Contract.UI";

        [Fact]
        public void InContract_SelectPd_ListsTheCustomersProductsAndPicksOne()
        {
            string suffix = Guid.NewGuid().ToString("N").Substring(0, 8);
            string cs = "华东贸易" + suffix, no = "XP" + suffix;
            // a contract of the list's job type as AddHeadRow fills it, with its state row, and products of its customer and of another
            DataTable head = BaseOp.GetDt("select * from biocontract where 1=0");
            DataRow row = new GalteZo.Contract.Logic.OparateContract().AddHeadRow(head, "FrmInContractList");
            row["contractid"] = row["id"];
            row["contractno"] = no;
            row["csname"] = cs;
            row["createtime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            DataColumn[] set = head.Columns.Cast<DataColumn>().Where(c => row[c] != DBNull.Value).ToArray();
            Insert("insert into biocontract (" + string.Join(",", set.Select(c => c.ColumnName)) + ") values (" + string.Join(",", set.Select(c => "@" + c.ColumnName)) + ")",
                set.Select(c => "@" + c.ColumnName).ToArray(), set.Select(c => row[c]).ToArray());
            Insert("insert into wms_contract (contractid, contractno, orgid, isAuditing) values (@id, @no, 1, '待派工')", new[] { "@id", "@no" }, new object[] { row["id"], no });
            string[] columns = { "@id", "@cs", "@no", "@name", "@prc" };
            const string product = "insert into pdinfo (pdid, orgid, csname, pdno, pdname, prc) values (@id, 1, @cs, @no, @name, @prc)";
            Insert(product, columns, new object[] { BaseOp.GetTableId("pdinfo"), cs, "A-" + suffix, "机油", 12.5m });
            Insert(product, columns, new object[] { BaseOp.GetTableId("pdinfo"), cs, "B-" + suffix, "轮胎", 300m });
            Insert(product, columns, new object[] { BaseOp.GetTableId("pdinfo"), "西岸物流" + suffix, "C-" + suffix, "机油", 11m });

            using (Form list = Open(UI, "FrmInContractList"))
            {
                DataGridView grid = Field<DataGridView>(list, "MainList");
                Stopwatch sw = Stopwatch.StartNew();
                while (grid.Rows.Cast<DataGridViewRow>().All(r => !no.Equals(r.Cells["contractno"].Value)) && sw.ElapsedMilliseconds < 30000)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => no.Equals(r.Cells["contractno"].Value)).Cells["contractno"];
                // As in the program (Program.Main), an exception in a handler goes to the UI thread's exception handler and the window
                // stays open: the contract screen's Load stops at its drop-downs (BaseOp.CodeView, a hidden filter).
                ThreadExceptionEventHandler kept = (s, e) => { };
                Application.ThreadException += kept;
                try { Call(list, "Btn_Modify_Click", null, EventArgs.Empty); }
                finally { Application.ThreadException -= kept; }
                using (Form contract = list.OwnedForms.Single(f => f.GetType().Name == "FrmInContract"))
                {
                    string[] listed = null;
                    DataRow[] picked = null;
                    bool asked = false;
                    // the dialog's query with no further condition, then a double-click on the tyres
                    Exception stop = Record.Exception(() => Drive<FrmCopyPd>(() => Call(contract, "Btn_SelectPd_Click", null, EventArgs.Empty), dlg =>
                    {
                        DataGridView pds = Field<DataGridView>(dlg, "MainList");
                        if (!asked)
                        {
                            Call(dlg, "Btn_Qry_Click", null, EventArgs.Empty);
                            asked = true;
                            return false;
                        }
                        if (Field<BackgroundWorker>(dlg, "MyWork").IsBusy || pds.DataSource == null) return false;
                        listed = pds.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pdno"].Value.ToString()).OrderBy(p => p).ToArray();
                        if (listed.Length == 0) return false;
                        pds.CurrentCell = pds.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["pdno"].Value.ToString() == "B-" + suffix).Cells["pdno"];
                        Call(dlg, "MainList_DoubleClick", null, EventArgs.Empty);
                        picked = ((FrmCopyPd)dlg).SelectRow;
                        return true;
                    }));

                    Assert.Equal(new[] { "A-" + suffix, "B-" + suffix }, listed);
                    DataRow pd = Assert.Single(picked);
                    Assert.Equal("轮胎", pd["pdname"]);
                    Assert.Equal(300m, Convert.ToDecimal(pd["prc"]));
                    // The contract's new line comes from BaseOp.AddRow, which then sets a column named by a hidden string
                    // (a known limit): the copy stops there.
                    Assert.StartsWith("Column ''", Assert.IsType<ArgumentException>(stop).Message);
                    contract.Close();
                }
            }
        }

        static void Insert(string sql, string[] names, object[] values)
        {
            new CallCommonService().ReturnDataTable(sql, names, values);
        }

    }
}
