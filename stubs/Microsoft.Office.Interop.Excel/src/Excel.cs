// Stand-in for Microsoft.Office.Interop.Excel, the COM interop assembly of Excel. Excel is a host
// program that is not on this machine, so this is a plain stand-in with no COM: the application has
// no window and opens no real file; a workbook it hands back holds one empty worksheet (its used
// region has no rows and no columns). Quit and Close release nothing, as nothing was started.
using System;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The Excel application, as callers hand it on.</summary>
    public interface Application
    {
        Workbooks Workbooks { get; }

        /// <summary>The handle of Excel's main window: 0, as no Excel window exists.</summary>
        int Hwnd { get; }
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            Workbooks = new Workbooks();
        }

        public bool Visible { get; set; }

        public Workbooks Workbooks { get; }

        public int Hwnd
        {
            get { return 0; }
        }

        /// <summary>The application itself.</summary>
        public Application Application
        {
            get { return this; }
        }

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>Opens the workbook in a file: the stand-in reads no file and gives a workbook with one empty sheet.</summary>
        public WorkbookClass Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            return new WorkbookClass();
        }

        public void Close()
        {
        }
    }

    public class WorkbookClass
    {
        public Sheets Worksheets { get; } = new Sheets();
    }

    public class Sheets
    {
        private readonly Worksheet first = new Worksheet();

        /// <summary>The sheet at a 1-based index.</summary>
        public object this[object Index]
        {
            get
            {
                if (Convert.ToInt32(Index) != 1)
                {
                    throw new ArgumentOutOfRangeException(nameof(Index));
                }
                return first;
            }
        }
    }

    public class Worksheet
    {
        /// <summary>All the cells of the sheet.</summary>
        public Range Cells { get; } = new Range(0, 0, Range.Counting.Cells);
    }

    /// <summary>A block of cells of an empty sheet: it counts its rows or columns and has no text.</summary>
    public class Range
    {
        internal enum Counting { Cells, Rows, Columns }

        private readonly int rows;
        private readonly int columns;
        private readonly Counting counting;

        internal Range(int rows, int columns, Counting counting)
        {
            this.rows = rows;
            this.columns = columns;
            this.counting = counting;
        }

        /// <summary>The block of filled cells around this one: none, on an empty sheet.</summary>
        public Range CurrentRegion
        {
            get { return new Range(0, 0, Counting.Cells); }
        }

        public Range Rows
        {
            get { return new Range(rows, columns, Counting.Rows); }
        }

        public Range Columns
        {
            get { return new Range(rows, columns, Counting.Columns); }
        }

        public int Count
        {
            get
            {
                switch (counting)
                {
                    case Counting.Rows: return rows;
                    case Counting.Columns: return columns;
                    default: return rows * columns;
                }
            }
        }

        /// <summary>The single cell at a 1-based row and column.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(1, 1, Counting.Cells); }
        }

        /// <summary>The text a cell shows: an empty sheet's cells show none.</summary>
        public object Text
        {
            get { return ""; }
        }
    }
}
