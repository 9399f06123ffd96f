using System;
using System.Data;
using Aspose.Cells;

namespace GalteZo.Store.UI
{
    /// <summary>
    /// 出入库单导出Excel: the order's header rows go to one sheet, a title row above the column
    /// names (FrmInOrderList, FrmInShelvesList, FrmOutAffirmList, FrmOutOrderList).
    /// </summary>
    public class DataToExcel
    {
        /// <summary>Returns 1 when the file is written, -1 when writing failed.</summary>
        public int StoreImportToExcel(string arg_file, DataTable arg_table, string arg_billtype, string arg_title)
        {
            try
            {
                Workbook book = new Workbook();
                Worksheet sheet = book.Worksheets[0];
                if (arg_billtype != "")
                {
                    sheet.Name = arg_billtype;
                }
                int row = 0;
                if (arg_title != "")
                {
                    sheet.Cells[row++, 0].PutValue(arg_title);
                }
                for (int c = 0; c < arg_table.Columns.Count; c++)
                {
                    sheet.Cells[row, c].PutValue(arg_table.Columns[c].ColumnName);
                }
                foreach (DataRow r in arg_table.Rows)
                {
                    row++;
                    for (int c = 0; c < arg_table.Columns.Count; c++)
                    {
                        sheet.Cells[row, c].PutValue(r[c] == DBNull.Value ? "" : r[c]);
                    }
                }
                book.Save(arg_file);
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
