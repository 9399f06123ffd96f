/*
 * Builds a one-row .xls sheet and saves an import template for it by driving the FrmImport screen
 * through its private fields and click handlers. It then imports the sheet with that template into
 * a new in-store order's head and line tables. The order of clicks matters: Open reads the sheet's
 * headers and ReadCol lists the target fields. The map rows are marked next, and Save stores the
 * template and sets templetid.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalteZo.Import;
using GalteZo.Setting.UI;
using GalteZo.Store.Logic;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>The import template FrmImportFile opens (Setting.UI FrmImport), saved and then used by the import of an .xls file.</summary>
    [Collection("server")]
    public class ImportTemplateTests
    {
        [Fact]
        public void TemplateSavedInFrmImport_MapsTheSheetsColumnsIntoTheImportedOrder()
        {
            // A fresh code keeps the template name, the file name and the order number apart from
            // other tests' data.
            string pdno = StoreTestData.NewPdno();
            string file = Path.Combine(Path.GetTempPath(), pdno + ".xls");
            Aspose.Cells.Workbook book = new Aspose.Cells.Workbook();
            Aspose.Cells.Cells cells = book.Worksheets[0].Cells;
            string[] heads = { "订单号", "货品代码", "数量" };
            object[] values = { "ORD-" + pdno, pdno, 5 };
            for (int c = 0; c < 3; c++)
            {
                cells[0, c].PutValue(heads[c]);
                // Row 0 holds the headers the template maps by, and row 1 holds the one data row
                // that is imported.
                cells[1, c].PutValue(values[c]);
            }
            book.Save(file);
            try
            {
                long templetid;
                using (FrmImport frm = new FrmImport((DataTable)null))
                {
                    frm.Show();
                    // The screen's controls and handlers are private, so they are reached by
                    // reflection; a name that does not exist gives null and fails with a
                    // NullReferenceException.
                    Func<string, object> field = n => typeof(FrmImport).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                    Action<string> click = n => typeof(FrmImport).GetMethod(n, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, EventArgs.Empty });
                    ((Control)field("sname")).Text = "模板" + pdno;
                    ((Control)field("filepath")).Text = file;
                    click("Btn_Open_Click");
                    Assert.Contains("货品代码", ((DataGridViewComboBoxColumn)field("Excelcol")).Items.Cast<object>());
                    click("Btn_ReadCol_Click");
                    DataTable rows = (DataTable)field("Mytable");
                    foreach (string[] map in new[] { new[] { "orderno", "0", "订单号" }, new[] { "pdno", "1", "货品代码" }, new[] { "informqty", "1", "数量" } })
                    {
                        // TableId 0 marks a head field and 1 a line field, as the import below
                        // shows: orderno lands in Tables[0], while pdno and informqty land in
                        // Tables[1].
                        DataRow row = rows.Select("name='" + map[0] + "' and TableId=" + map[1])[0];
                        row["isimp"] = "1";
                        row["ExcelCol"] = map[2];
                    }
                    click("Btn_Save_Click");
                    templetid = (long)field("templetid");
                    Assert.NotEqual(0, templetid);
                }

                DataSet set = new OparateInStore().AddRow();
                // ImportExcel answers 1 on success, and the 5 from the sheet reaches informqty and
                // reads back as 5.0.
                Assert.Equal(1, new ExcelToData().ImportExcel((int)templetid, set.Tables[0], set.Tables[1], file));
                Assert.Equal("ORD-" + pdno, set.Tables[0].Rows[0]["orderno"].ToString());
                Assert.Equal(pdno, set.Tables[1].Rows[0]["pdno"].ToString());
                Assert.Equal(5.0, Convert.ToDouble(set.Tables[1].Rows[0]["informqty"]));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
