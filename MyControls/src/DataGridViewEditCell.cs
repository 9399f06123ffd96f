using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 文字单元格，编辑时用自己的编辑控件（EditType）。
    /// 直接从 DataGridViewCell 派生：Mono 的 DataGridViewTextBoxCell 在初始化编辑时总是换上它自己的文本框。
    /// </summary>
    public abstract class DataGridViewEditCell : DataGridViewCell
    {
        public override Type FormattedValueType { get { return typeof(string); } }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            bool selected = (cellState & DataGridViewElementStates.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? cellStyle.SelectionBackColor : cellStyle.BackColor))
                graphics.FillRectangle(back, cellBounds);
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            TextRenderer.DrawText(graphics, formattedValue as string ?? "", cellStyle.Font ?? DataGridView.Font, cellBounds,
                selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
