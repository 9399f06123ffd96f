using System;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 表格单元格的数据下拉编辑控件（DataGridViewDataWindowColumn 的编辑控件）：
    /// 与 MyComBox 相同的下拉、过滤与 AfterSelector，值写回单元格。
    /// </summary>
    public class DataWindow : MyComBox, IDataGridViewEditingControl
    {
        private bool valueChanged;

        public DataWindow()
        {
            TabStop = false;
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }

        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { Text = value as string ?? ""; }
        }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            Font = style.Font;
            ForeColor = style.ForeColor;
            BackColor = style.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Enter:
                    return DroppedDown || !dataGridViewWantsInputKey;
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
                SelectAll();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditingControlDataGridView != null && EditingControlDataGridView.IsCurrentCellInEditMode)
            {
                valueChanged = true;
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            // 先把选中的文本写回单元格，AfterSelector 的处理者再改同一行的其他单元格
            valueChanged = true;
            if (EditingControlDataGridView != null)
            {
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
                EditingControlDataGridView.CurrentCell.Value = GetItemText(SelectedItem);
            }
            base.OnSelectionChangeCommitted(e);
        }
    }
}
