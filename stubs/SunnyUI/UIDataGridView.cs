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

        /// <summary>
        /// A tick commits the check box column's TrueValue / FalseValue, as .NET's DataGridView commits it; Mono's commits
        /// true / false whatever those are, which a text column stores as "True" / "False" (FrmCredenceDetailList's selec,
        /// whose prints read "1") and an unbound column keeps as a Boolean (FrmAddFile's selec, whose 下载 counts "1").
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            DataGridViewCheckBoxColumn box = e.ColumnIndex < 0 || e.RowIndex < 0 ? null : Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn;
            object cell = box == null ? null : this[e.ColumnIndex, e.RowIndex].Value;
            string value = cell is bool && string.IsNullOrEmpty(box.DataPropertyName) ? cell.ToString() : cell as string;
            object own = value == bool.TrueString ? box.TrueValue : value == bool.FalseString ? box.FalseValue : null;
            if (own != null && own.ToString() != value)
            {
                this[e.ColumnIndex, e.RowIndex].Value = own;
            }
            base.OnCellValueChanged(e);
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
