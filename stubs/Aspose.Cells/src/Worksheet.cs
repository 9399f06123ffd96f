// Stand-in for Aspose.Cells (served by NuGet, but it needs a paid licence key). A sheet of the
// stand-in's workbook: its name and its cells, kept in memory until the workbook is saved through NPOI.
using System;
using System.Collections.Generic;

namespace Aspose.Cells
{
    public class Worksheet
    {
        internal Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public Cells Cells { get; } = new Cells();

        /// <summary>Sets the row's height to fit the largest font used in it.</summary>
        public void AutoFitRow(int rowIndex)
        {
            double size = 0;
            foreach (Cell cell in Cells.InRow(rowIndex))
            {
                if (cell.Value != null)
                {
                    size = Math.Max(size, cell.Style != null ? cell.Style.Font.Size : Font.DefaultSize);
                }
            }
            if (size > 0)
            {
                Cells.SetRowHeight(rowIndex, Math.Round(size * 1.35 + 1.5, 2));
            }
        }

        /// <summary>
        /// Sets the column's width to fit its longest text (cells merged across several columns left
        /// out, as they do not sit in one column), counting a wide character such as a Chinese one twice.
        /// </summary>
        public void AutoFitColumn(int columnIndex)
        {
            double width = 0;
            foreach (Cell cell in Cells.InColumn(columnIndex))
            {
                if (cell.Value == null || Cells.IsMergedAcross(cell.Row, cell.Column))
                {
                    continue;
                }
                double chars = 0;
                foreach (char c in cell.Text)
                {
                    chars += c > 0x2E7F ? 2 : 1;
                }
                double scale = (cell.Style != null ? cell.Style.Font.Size : Font.DefaultSize) / Font.DefaultSize;
                width = Math.Max(width, chars * scale + 1);
            }
            if (width > 0)
            {
                Cells.SetColumnWidth(columnIndex, width);
            }
        }
    }

    /// <summary>A rectangle of cells, by 0-based first and last row and column.</summary>
    internal struct CellArea
    {
        public int StartRow;
        public int EndRow;
        public int StartColumn;
        public int EndColumn;
    }
}
