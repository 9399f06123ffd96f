/*
 * Checks the file list's query dialog from end to end. The test puts three files into the server's
 * TORSAZO folder, opens the list and waits for its first load, then runs two name-and-date
 * queries. Query fills the dialog through a timer whose ticks arrive while the list's button press
 * is still running. Afterwards it reads the names the grid shows. The finally block removes the
 * local temporary folder and the three server files.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Report.Tests
{
    /// <summary>The file list's query dialog (FileManage FrmFileList, FrmFileQry) on the files the stand-in keeps.</summary>
    [Collection("server")]
    public class FileQueryTests
    {
        const string NS = "GalteZo.FileManage";

        /// <summary>Presses the list's query button; the dialog it opens is filled and confirmed from its own message loop.</summary>
        static string[] Query(Form list, string name, string from, string to)
        {
            // The timer is disposed when the using block ends, which comes after the button press
            // has returned.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form qry = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FrmFileQry" && f.Visible);
                    if (qry == null) return;
                    // Stopping first keeps a later tick from filling and confirming the same
                    // dialog a second time.
                    timer.Stop();
                    Field<Control>(qry, "FileName").Text = name;
                    Field<Control>(qry, "Filemodifytime_bg").Text = from;
                    Field<Control>(qry, "Filemodifytime_ed").Text = to;
                    Call(qry, "Btn_Add_Click", null, EventArgs.Empty);
                };
                timer.Start();
                Call(list, "btn_qry_Click", null, EventArgs.Empty);
            }
            // This reads the bound table's DefaultView, so rows that a filter on the view hides
            // are left out. Names come back in grid order, and the caller sorts them.
            return ((DataTable)Field<DataGridView>(list, "MainList").DataSource).DefaultView.Cast<DataRowView>().Select(r => (string)r["FileName"]).ToArray();
        }

        [Fact]
        public void Query_ListsTheFilesOfTheNameAndDateRange()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fileqry-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var files = new GalteZo.Common.Client.CallFileManageService();
                foreach (string name in new[] { "price-2026.txt", "pricelist.xls", "order.txt" })
                {
                    File.WriteAllText(Path.Combine(dir, name), name);
                    // Compress reads the local file and Decompress writes it into TORSAZO under
                    // the same name; 1 means the write succeeded.
                    Assert.Equal(1, files.Decompress(files.Compress(Path.Combine(dir, name)), "TORSAZO", name));
                }
                using (Form list = Open(NS, "FrmFileList"))
                {
                    var worker = Field<System.ComponentModel.BackgroundWorker>(list, "mywork");
                    var grid = Field<DataGridView>(list, "MainList");
                    // This waits up to 20 seconds for the first load. If that times out, the
                    // queries run on an unloaded list and their assertions fail.
                    DateTime until = DateTime.Now.AddSeconds(20);
                    while ((worker.IsBusy || grid.DataSource == null) && DateTime.Now < until) Application.DoEvents();

                    string today = DateTime.Today.ToString("yyyy-MM-dd");
                    // The files were written today, inside the range from three days ago to today.
                    // "price" matches two of the names but not order.txt, so two names are
                    // expected after sorting, and a 2020 range then matches none.
                    Assert.Equal(new[] { "price-2026.txt", "pricelist.xls" }, Query(list, "price", DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd"), today).OrderBy(n => n));
                    Assert.Empty(Query(list, "price", "2020-01-01", "2020-01-31"));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
                var files = new GalteZo.Common.Client.CallFileManageService();
                // DelFile's results are not checked here, so cleanup carries on past names that
                // were never stored.
                foreach (string name in new[] { "price-2026.txt", "pricelist.xls", "order.txt" }) files.DelFile("TORSAZO", name);
            }
        }
    }
}
