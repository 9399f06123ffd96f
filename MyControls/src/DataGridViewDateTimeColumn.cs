using System;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 日期列：单元格用日期控件编辑
    /// </summary>
    public class DataGridViewDateTimeColumn : DataGridViewColumn
    {
        public DataGridViewDateTimeColumn()
            : base(new DataGridViewDateTimeCell())
        {
        }
    }

    /// <summary>
    /// 日期列的单元格
    /// </summary>
    public class DataGridViewDateTimeCell : DataGridViewEditCell
    {
        public override Type EditType { get { return typeof(DateTimeEditingControl); } }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DateTimeEditingControl dc = DataGridView.EditingControl as DateTimeEditingControl;
            if (dc != null)
                dc.SetText(initialFormattedValue as string);
        }
    }
}
