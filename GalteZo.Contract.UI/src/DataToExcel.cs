using System;
using System.Data;
using Aspose.Cells;

namespace GalteZo.Contract.UI
{
    /// <summary>
    /// 收支确认书: writes a contract to an Excel file: the bill type as title, the head's fields
    /// (name row, value row), then the clause lines under their column names.
    /// </summary>
    public class DataToExcel
    {
        /// <summary>
        /// Returns the number of sheet rows written, or -1 when the file cannot be saved.
        /// </summary>
        public int JobImportToExcel(string arg_file, DataTable arg_head, DataTable arg_detail, string arg_billtype)
        {
            Workbook workbook = new Workbook();
            Cells cells = workbook.Worksheets[0].Cells;
            int row = 0;
            cells[row++, 0].PutValue(arg_billtype);
            row = PutTable(cells, row, arg_head);
            row = PutTable(cells, row + 1, arg_detail);
            try
            {
                workbook.Save(arg_file);
            }
            catch (Exception)
            {
                return -1;
            }
            return row;
        }

        private static int PutTable(Cells arg_cells, int arg_row, DataTable arg_table)
        {
            for (int c = 0; c < arg_table.Columns.Count; c++)
            {
                arg_cells[arg_row, c].PutValue(arg_table.Columns[c].ColumnName);
            }
            arg_row++;
            foreach (DataRow dr in arg_table.Rows)
            {
                for (int c = 0; c < arg_table.Columns.Count; c++)
                {
                    arg_cells[arg_row, c].PutValue(dr[c] == DBNull.Value ? "" : dr[c].ToString());
                }
                arg_row++;
            }
            return arg_row;
        }
    }
}
