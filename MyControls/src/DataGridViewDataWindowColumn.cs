using System;
using System.Data;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 数据下拉列：单元格用 DataWindow 编辑（列出 Dt 的行），IsDateTime 时改用日期编辑。
    /// </summary>
    public class DataGridViewDataWindowColumn : DataGridViewColumn
    {
        public DataGridViewDataWindowColumn()
            : base(new DataGridViewDataWindowCell())
        {
        }

        /// <summary>下拉列表显示的列（逗号分隔），第一列是选中后的值</summary>
        public string DisplayField { get; set; } = "";

        /// <summary>下拉数据</summary>
        public DataTable Dt { get; set; }

        /// <summary>是否按日期输入</summary>
        public bool IsDateTime { get; set; }

        public bool IsExists { get; set; }
        public bool PopAutosize { get; set; }

        /// <summary>取值列</summary>
        public string SetColName { get; set; } = "";

        /// <summary>输入过滤的列</summary>
        public string SetFilterCol { get; set; } = "";

        public override object Clone()
        {
            DataGridViewDataWindowColumn col = (DataGridViewDataWindowColumn)base.Clone();
            col.DisplayField = DisplayField;
            col.Dt = Dt;
            col.IsDateTime = IsDateTime;
            col.IsExists = IsExists;
            col.PopAutosize = PopAutosize;
            col.SetColName = SetColName;
            col.SetFilterCol = SetFilterCol;
            return col;
        }
    }

    /// <summary>
    /// 数据下拉列的单元格
    /// </summary>
    public class DataGridViewDataWindowCell : DataGridViewEditCell
    {
        private DataGridViewDataWindowColumn Column { get { return OwningColumn as DataGridViewDataWindowColumn; } }

        public override Type EditType
        {
            get { return Column != null && Column.IsDateTime ? typeof(DateTimeEditingControl) : typeof(DataWindow); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DataWindow dw = DataGridView.EditingControl as DataWindow;
            if (dw != null && Column != null)
            {
                dw.DropDownStyle = ComboBoxStyle.DropDown;
                dw.DrawMode = DrawMode.OwnerDrawFixed;
                dw.DisplayField = Column.DisplayField;
                dw.SetColName = Column.SetColName;
                dw.SetFilterCol = Column.SetFilterCol;
                dw.IsExists = Column.IsExists;
                dw.PopAutosize = Column.PopAutosize;
                dw.Dt = Column.Dt;
                dw.Text = initialFormattedValue as string ?? "";
            }
            DateTimeEditingControl dc = DataGridView.EditingControl as DateTimeEditingControl;
            if (dc != null)
                dc.SetText(initialFormattedValue as string);
        }
    }
}
