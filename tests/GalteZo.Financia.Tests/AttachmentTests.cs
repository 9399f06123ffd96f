/*
 * Checks that the fee-adjustment list's files button opens the attachment dialog for the current
 * bill, lists only that bill's attachfile rows, and uploads a local file into it. The test stores
 * a bill and inserts three attachfile rows: two point at the bill's id and one at the next id. It
 * then writes a temporary file and drives the dialog in two phases through its background workers.
 * In the first phase it waits for the retrieve worker, reads the grid, sets the dialog's
 * chosen-file field and starts the upload worker. In the second phase it waits for the upload to
 * finish, reads the grid again and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>A bill's attachments (FrmEnclosure) as the fee-adjustment list opens them (Btn_Files).</summary>
    [Collection("server")]
    public class AttachmentTests
    {
        /// <summary>
        /// These flags let reflection reach the dialog's non-public instance fields, such as the
        /// chosen-file array set below.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The base data the login loads, which the list reads.</summary>
        public AttachmentTests()
        {
            // xUnit builds a new instance for each test, so these loads run again before every
            // test, ahead of any form that reads them.
            GetBaseData.SysCode();
            GetBaseData.GetAccount();
            GetBaseData.GetFeeName();
            GetBaseData.BillReport();
            GetBaseData.GetDeptInfo();
        }

        [Fact]
        public void FeeAdjustList_Files_ListsTheBillsAttachmentsAndUploadsOne()
        {
            OparateFinancia logic = new OparateFinancia();
            DataSet set = logic.InsertRow("FEEADJUST", 3);
            // The id is generated by InsertRow and read before the save, so the attachment rows
            // below can name it as their Parent.
            long mid = Convert.ToInt64(set.Tables[0].Rows[0]["Accbill_MID"]);
            Assert.True(logic.SaveData(set) > 0);
            // two files of this bill and one of another bill
            const string file = "insert into attachfile (Enclosureid, Parent, pTableName, filesname, Filetype, FileSize) values (@id, @parent, 'AccBill_M', @name, '.pdf', '1KB')";
            string[] names = { "@id", "@parent", "@name" };
            CallCommonService service = new CallCommonService();
            service.ReturnDataTable(file, names, new object[] { BaseOp.GetTableId("attachfile"), mid, "发票.pdf" });
            service.ReturnDataTable(file, names, new object[] { BaseOp.GetTableId("attachfile"), mid, "合同.pdf" });
            // The row whose Parent is mid + 1 must not appear in the dialog, which proves the
            // dialog filters by Parent rather than listing the whole table.
            service.ReturnDataTable(file, names, new object[] { BaseOp.GetTableId("attachfile"), mid + 1, "别的.pdf" });
            // The bill id in the name makes each run's file distinct, and the same name is looked
            // up on the file server after the upload.
            string local = Path.Combine(Path.GetTempPath(), "调整说明-" + mid + ".txt");
            File.WriteAllText(local, "调整说明");

            try
            {
                using (Form list = Open("GalteZo.Financia.UI", "FrmFeeAdjustList"))
                {
                    // The grid is searched only after the list's query has filled it.
                    FinanciaScreenTests.Listed(list);
                    DataGridView grid = Field<DataGridView>(list, "MainList");
                    DataGridViewRow bill = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["accbill_MID"].Value) == mid.ToString());
                    // DataGridView rejects a hidden cell as CurrentCell, so the first visible cell
                    // is taken to make this bill's row current.
                    grid.CurrentCell = bill.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    string[] listed = null, shown = null;
                    // The callback returns false while the dialog is still working and true once
                    // both phases are done; listed stays null until the first phase has read the
                    // grid.
                    Drive<FrmEnclosure>(() => Call(list, "Btn_Files_Click", list, EventArgs.Empty), dlg =>
                    {
                        DataGridView files = Field<DataGridView>(dlg, "GridList");
                        BackgroundWorker upload = Field<BackgroundWorker>(dlg, "BackWorkUp");
                        if (listed == null)
                        {
                            // Reading is held back until the retrieve worker is idle and the grid
                            // is bound, so the listed names are complete.
                            if (Field<BackgroundWorker>(dlg, "BackWorkRetrieve").IsBusy || files.DataSource == null) return false;
                            listed = files.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["filesname"].Value.ToString()).OrderBy(n => n).ToArray();
                            // the file the user chose in the open dialog (Btn_New_Click), sent by its worker
                            typeof(FrmEnclosure).GetField("Fielnames", Any).SetValue(dlg, new[] { local });
                            upload.RunWorkerAsync();
                            return false;
                        }
                        // The second read waits for the upload worker, so the grid already
                        // includes the new row.
                        if (upload.IsBusy) return false;
                        shown = files.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["filesname"].Value.ToString()).OrderBy(n => n).ToArray();
                        // The rows are stored through BaseOp.SaveData, whose SQL is built from hidden strings (a known limit): that
                        // save throws when the dialog closes, and the list's handler drops the exception with the dialog.
                        dlg.Close();
                        return true;
                    });

                    Assert.Equal(new[] { "发票.pdf", "合同.pdf" }.OrderBy(n => n), listed);
                    Assert.Equal(new[] { "发票.pdf", "合同.pdf", Path.GetFileName(local) }.OrderBy(n => n), shown);
                    // The file server must hold the file under the key made of the table name, "@"
                    // and the bill id.
                    Assert.True(new CallFileManageService().FileExists("AccBill_M@" + mid, Path.GetFileName(local)));
                    // Closing the dialog must leave no FrmEnclosure open.
                    Assert.False(Application.OpenForms.OfType<FrmEnclosure>().Any());
                }
            }
            finally
            {
                // The temporary file is removed even when an assertion fails.
                File.Delete(local);
            }
        }

    }
}
