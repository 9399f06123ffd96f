using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 数据下拉框：下拉列表列出 Dt 的行（显示 DisplayField 各列），输入文字按 SetFilterCol 各列过滤，
    /// 选中一行后文本取 DisplayField 的第一列，并触发 AfterSelector（带选中行）。
    /// </summary>
    public class MyComBox : ComboBox
    {
        private DataTable dt;
        private bool filling;

        public delegate void AfterSelectorEventHandler(object sender, AfterSelectorEventArgs e);

        /// <summary>选中一行之后</summary>
        public event AfterSelectorEventHandler AfterSelector;

        public class AfterSelectorEventArgs : EventArgs
        {
            public AfterSelectorEventArgs(DataRowView row) { Row = row; }

            /// <summary>选中的行</summary>
            public DataRowView Row { get; private set; }
        }

        /// <summary>下拉列表显示的列（逗号分隔），第一列是选中后的文本</summary>
        public string DisplayField { get; set; } = "";

        /// <summary>取值列</summary>
        public string SetColName { get; set; } = "";

        /// <summary>输入过滤的列（逗号分隔；空为 DisplayField 各列，"all" 为全部列）</summary>
        public string SetFilterCol { get; set; } = "";

        public bool IsExists { get; set; }
        public bool PopAutosize { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }

        /// <summary>下拉数据</summary>
        public DataTable Dt
        {
            get { return dt; }
            set { dt = value; Fill(""); }
        }

        private string[] Fields(string list)
        {
            return (list ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>按输入文字重填下拉列表</summary>
        private void Fill(string text)
        {
            if (dt == null)
                return;
            string[] show = Fields(DisplayField);
            string[] filter = SetFilterCol == "all" ? null : Fields(string.IsNullOrEmpty(SetFilterCol) ? DisplayField : SetFilterCol);
            filling = true;
            BeginUpdate();
            Items.Clear();
            if (show.Length > 0)
                DisplayMember = show[0];
            foreach (DataRowView row in dt.DefaultView)
                if (text.Length == 0 || Matches(row, filter, text))
                    Items.Add(row);
            EndUpdate();
            filling = false;
        }

        private static bool Matches(DataRowView row, string[] cols, string text)
        {
            if (cols == null)
            {
                foreach (DataColumn c in row.Row.Table.Columns)
                    if (row[c.ColumnName].ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                        return true;
                return false;
            }
            foreach (string c in cols)
                if (row.Row.Table.Columns.Contains(c) && row[c].ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
            return false;
        }

        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            if (dt == null || filling)
                return;
            string text = Text;
            Fill(text);
            Text = text;
            SelectionStart = text.Length;
            if (Focused && Items.Count > 0)
                DroppedDown = true;
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            DataRowView row = SelectedItem as DataRowView;
            if (row != null && AfterSelector != null)
                AfterSelector(this, new AfterSelectorEventArgs(row));
        }

        /// <summary>下拉项显示 DisplayField 的各列</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object item = Items[e.Index];
                string text = GetItemText(item);
                DataRowView row = item as DataRowView;
                string[] show = Fields(DisplayField);
                if (row != null && show.Length > 1)
                {
                    text = "";
                    foreach (string c in show)
                        if (row.Row.Table.Columns.Contains(c))
                            text += (text.Length > 0 ? "  " : "") + row[c];
                }
                TextRenderer.DrawText(e.Graphics, text, e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
