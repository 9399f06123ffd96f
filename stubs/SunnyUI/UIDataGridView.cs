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

        /// <summary>
        /// A check cell holding its column's TrueValue is drawn ticked, as .NET's DataGridView draws it; Mono's draws a cell
        /// ticked only from a Boolean true (its value or its pending edit), so "1" showed unticked.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            DataGridViewCheckBoxCell cell = e.Handled ? null : Ticked(e.ColumnIndex, e.RowIndex);
            if (cell != null)
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                cell.EditingCellValueChanged = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// A click on a check cell holding its column's TrueValue unticks it (its FalseValue is committed), as on .NET; Mono's
        /// toggles from a Boolean only and ticked it again.
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            DataGridViewCheckBoxCell cell = Ticked(e.ColumnIndex, e.RowIndex);
            base.OnCellContentClick(e);
            if (cell != null && cell.ReadOnly)
            {
                cell.EditingCellValueChanged = false; // a read-only cell is not toggled
            }
        }

        /// <summary>
        /// The check cell at the place if it holds its column's TrueValue (not a Boolean) and no edit of it is pending, its pending
        /// value set to true, which Mono's cell draws and toggles from; null otherwise.
        /// </summary>
        DataGridViewCheckBoxCell Ticked(int column, int row)
        {
            DataGridViewCheckBoxColumn box = column < 0 || row < 0 ? null : Columns[column] as DataGridViewCheckBoxColumn;
            DataGridViewCheckBoxCell cell = box == null ? null : this[column, row] as DataGridViewCheckBoxCell;
            if (cell == null || cell.EditingCellValueChanged || cell.Value is bool || box.TrueValue == null
                || System.Convert.ToString(cell.Value) != box.TrueValue.ToString())
            {
                return null;
            }
            cell.EditingCellFormattedValue = true;
            cell.EditingCellValueChanged = true;
            return cell;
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
