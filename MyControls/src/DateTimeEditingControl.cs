using System;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 表格单元格的日期编辑控件（DataGridViewDateTimeColumn 与按日期输入的 DataGridViewDataWindowColumn 共用）
    /// </summary>
    public class DateTimeEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        private bool valueChanged;

        public DateTimeEditingControl()
        {
            Format = DateTimePickerFormat.Short;
        }

        /// <summary>按单元格文本设定日期，文本不是日期时取今天</summary>
        public void SetText(string text)
        {
            DateTime d;
            Value = DateTime.TryParse(text, out d) ? d : DateTime.Today;
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }

        public object EditingControlFormattedValue
        {
            get { return Value.ToShortDateString(); }
            set { SetText(value as string); }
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
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Home:
                case Keys.End:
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
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            valueChanged = true;
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
