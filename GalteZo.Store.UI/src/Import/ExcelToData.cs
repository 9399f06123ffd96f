/*
 * Reads the first sheet of an Excel file into an order's lines and header. The sheet's first row
 * gives the column names. A field map comes from the template, or from the sheet's own column
 * names when the template has no rows. Each sheet row is then walked through that map: line fields
 * fill a new detail row, and header fields fill the header's first row until the first line is
 * added.
 */
using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Import
{
    /// <summary>
    /// 模板导入 (Store.UI FrmImportFile): reads the first sheet of an Excel file, whose first row names
    /// the columns, into an order. The template (FStoreImportTempletDetail) names for each field of
    /// the header or the lines the Excel column it comes from; a template without rows takes the
    /// columns named like the fields. The header takes its fields from the first row.
    /// </summary>
    public class ExcelToData
    {
        /// <summary>Returns the number of lines read, 0 when the sheet has none, -1 on error.</summary>
        public int ImportExcel(int arg_templetid, DataTable arg_head, DataTable arg_detail, string arg_file)
        {
            try
            {
                Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(arg_file).Worksheets[0].Cells;
                // MaxDataRow and MaxDataColumn are zero-based, hence the +1. The true flag takes
                // the first row as column names, so data in rows 0 to 10 gives 10 data rows.
                DataTable sheet = cells.ExportDataTable(0, 0, cells.MaxDataRow + 1, cells.MaxDataColumn + 1, true);
                DataTable map = new CallCommonService().ReturnDataTable(
                    "select fieldname, excelcol, isdetail from FStoreImportTempletDetail where ImportTempletId=@id",
                    new string[] { "@id" }, new object[] { arg_templetid });
                // With no template rows, every sheet column maps to the field of the same name
                // with isdetail 1. Everything then goes to the lines, and names the detail table
                // lacks are dropped at the Contains check below.
                if (map.Rows.Count == 0)
                {
                    map = new DataTable();
                    map.Columns.Add("fieldname");
                    map.Columns.Add("excelcol");
                    map.Columns.Add("isdetail", typeof(int));
                    foreach (DataColumn c in sheet.Columns)
                    {
                        map.Rows.Add(c.ColumnName, c.ColumnName, 1);
                    }
                }
                if (sheet.Rows.Count == 0)
                {
                    return 0;
                }
                int lines = 0;
                foreach (DataRow source in sheet.Rows)
                {
                    DataRow line = arg_detail.NewRow();
                    bool any = false;
                    foreach (DataRow m in map.Rows)
                    {
                        string field = m["fieldname"].ToString();
                        string col = m["excelcol"].ToString();
                        // A blank or missing cell leaves the field untouched, so it never clears a
                        // value already in the header or the line.
                        if (!sheet.Columns.Contains(col) || source[col] == DBNull.Value || source[col].ToString().Trim() == "")
                        {
                            continue;
                        }
                        // A null isdetail counts as a line field.
                        bool detail = m["isdetail"] == DBNull.Value || Convert.ToInt32(m["isdetail"]) != 0;
                        DataTable target = detail ? arg_detail : arg_head;
                        if (!target.Columns.Contains(field))
                        {
                            continue;
                        }
                        if (detail)
                        {
                            line[field] = source[col];
                            any = true;
                        }
                        else if (lines == 0)
                        {
                            // lines stays 0 until the first line is added. Header fields are
                            // therefore written from every row up to and including that one, and
                            // the last write wins. arg_head must already hold a row.
                            arg_head.Rows[0][field] = source[col];
                        }
                    }
                    // A row with no line value adds nothing and does not advance sortno. For
                    // example, sheet rows 1, 2 and 3 with row 2 empty give lines with sortno 0 and
                    // 1.
                    if (any)
                    {
                        if (arg_detail.Columns.Contains("storedetailid"))
                        {
                            line["storedetailid"] = BaseOp.GetTableId("wms_storedetail");
                        }
                        if (arg_detail.Columns.Contains("storeid") && arg_head.Columns.Contains("storeid"))
                        {
                            // Header fields were set earlier in this same row, so a storeid taken
                            // from the sheet already reaches the first line.
                            line["storeid"] = arg_head.Rows[0]["storeid"];
                        }
                        if (arg_detail.Columns.Contains("sortno"))
                        {
                            line["sortno"] = lines;
                        }
                        arg_detail.Rows.Add(line);
                        lines++;
                    }
                }
                return lines;
            }
            catch (Exception ex)
            {
                // Lines added before the failure stay in arg_detail.
                BaseOp.Msg("导入失败:" + ex.Message);
                return -1;
            }
        }
    }
}
