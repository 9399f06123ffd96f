// Stand-in for Aspose.Cells (served by NuGet, but it needs a paid licence key). The cells of a sheet,
// by 0-based row and column, kept in memory; the workbook reads and writes them through NPOI.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Aspose.Cells
{
    public class Cells
    {
        private readonly SortedDictionary<long, Cell> cells = new SortedDictionary<long, Cell>();
        internal readonly SortedDictionary<int, double> RowHeights = new SortedDictionary<int, double>();
        internal readonly SortedDictionary<int, double> ColumnWidths = new SortedDictionary<int, double>();
        internal readonly List<CellArea> MergedAreas = new List<CellArea>();

        internal IEnumerable<KeyValuePair<long, Cell>> All
        {
            get { return cells; }
        }

        /// <summary>The cell at a 0-based row and column (an empty one the first time it is reached).</summary>
        public Cell this[int row, int column]
        {
            get
            {
                long key = ((long)row << 16) | (uint)column;
                Cell cell;
                if (!cells.TryGetValue(key, out cell))
                {
                    cell = new Cell(row, column);
                    cells[key] = cell;
                }
                return cell;
            }
        }

        /// <summary>The 0-based index of the last row that holds a value; -1 when none does.</summary>
        public int MaxDataRow
        {
            get { return Filled.Select(c => c.Row).DefaultIfEmpty(-1).Max(); }
        }

        /// <summary>The 0-based index of the last column that holds a value; -1 when none does.</summary>
        public int MaxDataColumn
        {
            get { return Filled.Select(c => c.Column).DefaultIfEmpty(-1).Max(); }
        }

        private IEnumerable<Cell> Filled
        {
            get { return cells.Values.Where(c => c.Value != null); }
        }

        internal IEnumerable<Cell> InRow(int row)
        {
            return cells.Values.Where(c => c.Row == row);
        }

        internal IEnumerable<Cell> InColumn(int column)
        {
            return cells.Values.Where(c => c.Column == column);
        }

        internal bool IsMergedAcross(int row, int column)
        {
            return MergedAreas.Any(a => a.EndColumn > a.StartColumn
                && row >= a.StartRow && row <= a.EndRow && column >= a.StartColumn && column <= a.EndColumn);
        }

        /// <summary>Merges the block that starts at a cell and spans a number of rows and columns.</summary>
        public void Merge(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            MergedAreas.Add(new CellArea
            {
                StartRow = firstRow,
                EndRow = firstRow + totalRows - 1,
                StartColumn = firstColumn,
                EndColumn = firstColumn + totalColumns - 1
            });
        }

        /// <summary>Sets a row's height, in points.</summary>
        public void SetRowHeight(int row, double height)
        {
            RowHeights[row] = height;
        }

        /// <summary>Sets a column's width, in characters.</summary>
        public void SetColumnWidth(int column, double width)
        {
            ColumnWidths[column] = width;
        }

        /// <summary>
        /// The block of cells as a DataTable. With exportColumnName the block's first row gives the
        /// column names and the rows below it the data. A column whose values are all numbers, all
        /// dates or all true/false gets that type; any other column holds text. Empty cells are DBNull.
        /// </summary>
        public DataTable ExportDataTable(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName)
        {
            DataTable table = new DataTable();
            int dataRow = exportColumnName ? firstRow + 1 : firstRow;
            int endRow = firstRow + totalRows;
            for (int c = 0; c < totalColumns; c++)
            {
                int column = firstColumn + c;
                string name = exportColumnName ? Text(firstRow, column) : "";
                if (name.Length == 0 || table.Columns.Contains(name))
                {
                    name = "Column" + (c + 1).ToString(CultureInfo.InvariantCulture);
                }
                List<object> values = new List<object>();
                for (int r = dataRow; r < endRow; r++)
                {
                    values.Add(Value(r, column));
                }
                List<Type> types = values.Where(v => v != null).Select(v => v.GetType()).Distinct().ToList();
                table.Columns.Add(name, types.Count == 1 ? types[0] : typeof(string));
            }
            for (int r = dataRow; r < endRow; r++)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < totalColumns; c++)
                {
                    object value = Value(r, firstColumn + c);
                    if (value == null)
                    {
                        row[c] = DBNull.Value;
                    }
                    else
                    {
                        row[c] = table.Columns[c].DataType == typeof(string) ? Cell.TextOf(value) : value;
                    }
                }
                table.Rows.Add(row);
            }
            return table;
        }

        private object Value(int row, int column)
        {
            Cell cell;
            return cells.TryGetValue(((long)row << 16) | (uint)column, out cell) ? cell.Value : null;
        }

        private string Text(int row, int column)
        {
            object value = Value(row, column);
            return value == null ? "" : Cell.TextOf(value);
        }
    }
}
