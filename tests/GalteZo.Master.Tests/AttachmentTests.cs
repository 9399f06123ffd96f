using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using GalteZo.Master.Logic;
using static GalteZo.Tests.Shared.Attachments;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Master.Tests
{
    /// <summary>The partner's attachments (FrmCsFiles, the common FrmAddFile) as the supplier list's 附件 opens them.</summary>
    public partial class MasterScreenTests
    {
        /// <summary>Whether the grid, painting itself, draws the check cell's box ticked (as the check box renderer draws a ticked box).</summary>
        static bool DrawnTicked(DataGridView grid, DataGridViewCell cell)
        {
            Rectangle r = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            Point at = new Point(r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2);
            using (Bitmap shown = new Bitmap(grid.Width, grid.Height))
            using (Bitmap ticked = new Bitmap(13, 13))
            {
                grid.DrawToBitmap(shown, new Rectangle(Point.Empty, grid.Size));
                using (Graphics g = Graphics.FromImage(ticked)) CheckBoxRenderer.DrawCheckBox(g, Point.Empty, CheckBoxState.CheckedNormal);
                // the inside of the box (its rim is hatched, in a pattern that follows the place)
                return Enumerable.Range(2, 9).All(x => Enumerable.Range(2, 9).All(y => shown.GetPixel(at.X + x, at.Y + y) == ticked.GetPixel(x, y)));
            }
        }

        [Fact]
        public void SupplierFiles_ATickIsDrawnAndASecondClickUnticks_DownloadWritesTheTickedFileOnly()
        {
            string name = Unique("附件");
            long csid = MasterJobTests.NewCustomer(new OparateClient(), name);
            string folder = Path.Combine(Path.GetTempPath(), Unique("down"));
            Directory.CreateDirectory(folder);
            // two files of the partner, sent to its folder (CsFiles/<csid>) through the program's file service
            Upload("CsFiles/" + csid, "bank.txt", "license.txt");
            answer.Stop(); // Download reads and closes the messages itself

            try
            {
                using (Form list = SupplierList(name, csid))
                {
                    Click(list, "Btn_AddFile_Click");
                    using (Form files = list.OwnedForms.Single(f => f.GetType().Name == "FrmCsFiles"))
                    {
                        DataGridView grid = ListedFiles(files, 2);
                        Assert.Equal("请必须勾选依一个附件", Download(files, folder));

                        // license.txt ticked by a click on its box and, after a click elsewhere, unticked by a second one;
                        // bank.txt ticked; each box's edit ended by the next click elsewhere in the grid
                        DataGridViewRow bank = Row(grid, "bank.txt"), license = Row(grid, "license.txt");
                        foreach (DataGridViewRow row in new[] { license, license, bank })
                        {
                            ClickBox(grid, row.Cells["selec"]);
                            grid.CurrentCell = row.Cells["filename"];
                        }
                        Assert.True(DrawnTicked(grid, bank.Cells["selec"]));
                        Assert.False(DrawnTicked(grid, license.Cells["selec"]));
                        Assert.Equal("附件下载完成!", Download(files, folder));
                    }
                }
                Assert.Equal(new[] { "bank.txt" }, Directory.GetFiles(folder).Select(Path.GetFileName));
                Assert.Equal("bank.txt", File.ReadAllText(Path.Combine(folder, "bank.txt")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void SupplierFiles_TwoFiles_Closed_ItsQueryShowsTwoUnderFiles_AndItsSortOnFilesSortsTheList()
        {
            string name = Unique("附件");
            OparateClient logic = new OparateClient();
            long none = MasterJobTests.NewCustomer(logic, name + "甲"), two = MasterJobTests.NewCustomer(logic, name + "乙");
            Upload("CsFiles/" + two, "bank.txt", "license.txt");

            using (Form list = SupplierList(name, two))
            {
                Click(list, "Btn_AddFile_Click");
                using (Form files = list.OwnedForms.Single(f => f.GetType().Name == "FrmCsFiles"))
                {
                    ListedFiles(files, 2);
                    Click(files, "Btn_Close_Click");
                }
                // the list's search again (Enter in its box)
                Click(list, "TxtSearch_KeyDown", new KeyEventArgs(Keys.Return));
                DataGridView grid = Listed(list);
                Assert.Equal("2", Select(grid, "csid", two).Cells["filecount"].FormattedValue);
                SortOn(grid, "Files");
                Assert.Equal(new[] { two, none }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["csid"].Value)));
            }
        }
    }
}
