// Stand-in for Sunny.UI.UIDataGridView of the SunnyUI library (not served by any registry here):
// a plain System.Windows.Forms.DataGridView with only the members this project's code sets or reads.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIDataGridView : DataGridView
    {
        public Color StripeOddColor { get; set; }
        public Color StripeEvenColor { get; set; }
        public int SelectedIndex { get; set; }
        public bool ShowGridLine { get; set; }
        public bool ShowRect { get; set; }

        /// <summary>
        /// A cell by column name and row. The name is matched regardless of case, as .NET's DataGridView
        /// matches it (callers name ContractID as "contractid"); Mono's matches it exactly and answers
        /// "Index was out of range" otherwise.
        /// </summary>
        public new DataGridViewCell this[string columnName, int rowIndex]
        {
            get { return this[ColumnIndex(columnName), rowIndex]; }
            set { this[ColumnIndex(columnName), rowIndex] = value; }
        }

        int ColumnIndex(string columnName)
        {
            foreach (DataGridViewColumn column in Columns)
            {
                if (string.Equals(column.Name, columnName, System.StringComparison.OrdinalIgnoreCase))
                {
                    return column.Index;
                }
            }
            return -1;
        }
    }
}
