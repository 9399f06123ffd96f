// Stand-in for Aspose.Cells (served by NuGet, but it needs a paid licence key). The workbook work is
// handed on to NPOI: a Workbook opened from a file is read through NPOI (.xls and .xlsx), and Save
// writes the cells, styles, merges, row heights and column widths through NPOI (.xlsx when the file
// name ends so, .xls otherwise).
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public class Workbook
    {
        /// <summary>A new workbook with one empty sheet.</summary>
        public Workbook()
        {
            Worksheets.Add(new Worksheet("Sheet1"));
        }

        /// <summary>The workbook in an .xls or .xlsx file: every sheet and the value of every filled cell.</summary>
        public Workbook(string file)
        {
            IWorkbook book;
            using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                book = WorkbookFactory.Create(stream);
            }
            for (int i = 0; i < book.NumberOfSheets; i++)
            {
                ISheet sheet = book.GetSheetAt(i);
                Worksheet worksheet = new Worksheet(sheet.SheetName);
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null)
                    {
                        continue;
                    }
                    foreach (ICell cell in row.Cells)
                    {
                        // Only values are read: styles, formulas (only their cached result is
                        // kept), merges, row heights and column widths of the file are dropped.
                        // Aspose.Cells loads all of these.
                        object value = ReadValue(cell, cell.CellType);
                        if (value != null)
                        {
                            worksheet.Cells[cell.RowIndex, cell.ColumnIndex].Value = value;
                        }
                    }
                }
                Worksheets.Add(worksheet);
            }
        }

        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();

        public StyleCollection Styles { get; } = new StyleCollection();

        private static object ReadValue(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                    {
                        return cell.DateCellValue;
                    }
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Formula:
                    return ReadValue(cell, cell.CachedFormulaResultType);
                case CellType.Error:
                    return FormulaError.ForInt(cell.ErrorCellValue).String;
                default:
                    return null;
            }
        }

        /// <summary>Writes the workbook to a file: .xlsx when the name ends so, .xls otherwise.</summary>
        public void Save(string fileName)
        {
            // Only .xlsx and .xls are written, with any other extension written as .xls.
            // Aspose.Cells chooses among more formats by extension, such as .csv.
            IWorkbook book = string.Equals(Path.GetExtension(fileName), ".xlsx", StringComparison.OrdinalIgnoreCase)
                ? (IWorkbook)new XSSFWorkbook()
                : new HSSFWorkbook();
            StyleWriter styles = new StyleWriter(book);
            foreach (Worksheet worksheet in Worksheets)
            {
                ISheet sheet = book.CreateSheet(worksheet.Name);
                Cells cells = worksheet.Cells;
                foreach (KeyValuePair<long, Cell> pair in cells.All)
                {
                    Cell cell = pair.Value;
                    if (cell.Value == null && cell.Style == null)
                    {
                        continue;
                    }
                    IRow row = sheet.GetRow(cell.Row) ?? sheet.CreateRow(cell.Row);
                    ICell target = row.CreateCell(cell.Column);
                    object value = cell.Value;
                    if (value is double)
                    {
                        target.SetCellValue((double)value);
                    }
                    else if (value is DateTime)
                    {
                        target.SetCellValue((DateTime)value);
                    }
                    else if (value is bool)
                    {
                        target.SetCellValue((bool)value);
                    }
                    else if (value != null)
                    {
                        target.SetCellValue((string)value);
                    }
                    if (cell.Style != null || value is DateTime)
                    {
                        target.CellStyle = styles.Get(cell.Style, value is DateTime ? (DateTime?)value : null);
                    }
                }
                foreach (KeyValuePair<int, double> height in cells.RowHeights)
                {
                    IRow row = sheet.GetRow(height.Key) ?? sheet.CreateRow(height.Key);
                    row.HeightInPoints = (float)height.Value;
                }
                foreach (KeyValuePair<int, double> width in cells.ColumnWidths)
                {
                    sheet.SetColumnWidth(width.Key, (int)Math.Min(255 * 256, width.Value * 256));
                }
                foreach (CellArea area in cells.MergedAreas)
                {
                    // A merge of a single cell is no merge at all.
                    if (area.EndRow > area.StartRow || area.EndColumn > area.StartColumn)
                    {
                        sheet.AddMergedRegion(new CellRangeAddress(area.StartRow, area.EndRow, area.StartColumn, area.EndColumn));
                    }
                }
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        /// <summary>Turns the stand-in's styles into NPOI cell styles, one for each style and kind of date.</summary>
        private sealed class StyleWriter
        {
            private readonly IWorkbook book;
            private readonly Dictionary<string, ICellStyle> made = new Dictionary<string, ICellStyle>();
            private readonly Dictionary<Style, int> ids = new Dictionary<Style, int>();

            public StyleWriter(IWorkbook book)
            {
                this.book = book;
            }

            public ICellStyle Get(Style style, DateTime? date)
            {
                string format = date == null ? null : (date.Value.TimeOfDay == TimeSpan.Zero ? "yyyy-mm-dd" : "yyyy-mm-dd hh:mm:ss");
                int id = -1;
                if (style != null && !ids.TryGetValue(style, out id))
                {
                    id = ids.Count;
                    ids[style] = id;
                }
                string key = id + "|" + format;
                ICellStyle made1;
                if (made.TryGetValue(key, out made1))
                {
                    return made1;
                }
                ICellStyle target = book.CreateCellStyle();
                if (format != null)
                {
                    target.DataFormat = book.CreateDataFormat().GetFormat(format);
                }
                if (style != null)
                {
                    switch (style.HorizontalAlignment)
                    {
                        case TextAlignmentType.Center: target.Alignment = HorizontalAlignment.Center; break;
                        case TextAlignmentType.Right: target.Alignment = HorizontalAlignment.Right; break;
                    }
                    // Only thin borders carry over, and every other line style becomes none. Only
                    // centre and right alignment carry over. Aspose.Cells writes all of its border
                    // and alignment styles.
                    target.BorderTop = ToNpoi(style.Borders[BorderType.TopBorder].LineStyle);
                    target.BorderBottom = ToNpoi(style.Borders[BorderType.BottomBorder].LineStyle);
                    target.BorderLeft = ToNpoi(style.Borders[BorderType.LeftBorder].LineStyle);
                    target.BorderRight = ToNpoi(style.Borders[BorderType.RightBorder].LineStyle);
                    IFont font = book.CreateFont();
                    if (!string.IsNullOrEmpty(style.Font.Name))
                    {
                        font.FontName = style.Font.Name;
                    }
                    font.FontHeightInPoints = style.Font.Size;
                    font.IsBold = style.Font.IsBold;
                    target.SetFont(font);
                }
                made[key] = target;
                return target;
            }

            private static BorderStyle ToNpoi(CellBorderType type)
            {
                return type == CellBorderType.Thin ? BorderStyle.Thin : BorderStyle.None;
            }
        }
    }

    /// <summary>The sheets of a workbook, by 0-based index.</summary>
    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        /// <summary>
        /// Sheets are found by index only; Aspose.Cells also looks them up by name.
        /// </summary>
        public Worksheet this[int index]
        {
            get { return sheets[index]; }
        }

        /// <summary>
        /// Internal and taking a ready sheet here, whereas Aspose.Cells offers a public Add that
        /// creates a sheet and returns its index.
        /// </summary>
        internal void Add(Worksheet sheet)
        {
            sheets.Add(sheet);
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return sheets.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return sheets.GetEnumerator();
        }
    }
}
