// Stand-in for Aspose.Cells (served by NuGet, but it needs a paid licence key). One cell: its value (a
// string, a number as double, a DateTime or a bool; null when empty) and its style.
using System;
using System.Globalization;

namespace Aspose.Cells
{
    public class Cell
    {
        internal Cell(int row, int column)
        {
            Row = row;
            Column = column;
        }

        internal int Row { get; }
        internal int Column { get; }
        internal Style Style { get; private set; }

        /// <summary>The cell's value; null when the cell is empty.</summary>
        public object Value { get; internal set; }

        internal string Text
        {
            get { return Value == null ? "" : TextOf(Value); }
        }

        internal static string TextOf(object value)
        {
            if (value is DateTime)
            {
                DateTime date = (DateTime)value;
                return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss");
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Puts text in the cell, as text.</summary>
        public void PutValue(string stringValue)
        {
            Value = stringValue;
        }

        /// <summary>
        /// Puts text in the cell; with isConverted, text that reads as a number or a date goes in as
        /// one. A leading apostrophe marks text that stays text: the apostrophe itself is not kept.
        /// </summary>
        public void PutValue(string stringValue, bool isConverted)
        {
            if (!isConverted || stringValue == null)
            {
                Value = stringValue;
                return;
            }
            if (stringValue.StartsWith("'", StringComparison.Ordinal))
            {
                Value = stringValue.Substring(1);
                return;
            }
            double number;
            DateTime date;
            if (double.TryParse(stringValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
            {
                Value = number;
            }
            else if (DateTime.TryParse(stringValue, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
            {
                Value = date;
            }
            else
            {
                Value = stringValue;
            }
        }

        /// <summary>Puts a value in the cell: numbers as double; null and DBNull empty the cell.</summary>
        public void PutValue(object objectValue)
        {
            if (objectValue == null || objectValue is DBNull)
            {
                Value = null;
                return;
            }
            switch (Type.GetTypeCode(objectValue.GetType()))
            {
                case TypeCode.String:
                case TypeCode.DateTime:
                case TypeCode.Boolean:
                    Value = objectValue;
                    break;
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    Value = Convert.ToDouble(objectValue, CultureInfo.InvariantCulture);
                    break;
                default:
                    Value = objectValue.ToString();
                    break;
            }
        }

        public void SetStyle(Style style)
        {
            Style = style;
        }
    }
}
