using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 表格查找框：输入文字后“查找”从当前单元格之后找下一个包含该文字的可见单元格并选中它。
    /// </summary>
    public class InputBox : Form
    {
        private readonly DataGridView view;
        private readonly TextBox txtFind;

        public InputBox(DataGridView argView)
        {
            view = argView;
            Text = "查找";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 40);
            ShowInTaskbar = false;
            txtFind = new TextBox { Location = new Point(8, 10), Width = 200 };
            Button btnFind = new Button { Text = "查找", Location = new Point(215, 8), Width = 75 };
            btnFind.Click += (s, e) => FindNext();
            Controls.Add(txtFind);
            Controls.Add(btnFind);
            AcceptButton = btnFind;
        }

        /// <summary>
        /// 从当前单元格的下一个起按行查找，找到就选中并返回真；到末尾后从头接着找。
        /// </summary>
        public bool FindNext()
        {
            string text = txtFind.Text;
            int rows = view.Rows.Count, cols = view.Columns.Count;
            if (text.Length == 0 || rows == 0 || cols == 0)
                return false;
            int start = view.CurrentCell == null ? -1 : view.CurrentCell.RowIndex * cols + view.CurrentCell.ColumnIndex;
            for (int k = 1; k <= rows * cols; k++)
            {
                int pos = (start + k) % (rows * cols);
                DataGridViewCell cell = view[pos % cols, pos / cols];
                if (cell.Visible && cell.FormattedValue != null && cell.FormattedValue.ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    view.CurrentCell = cell;
                    return true;
                }
            }
            return false;
        }
    }
}
