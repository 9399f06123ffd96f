/*
 * Draws two-level column headers: a column inside a registered span gets its own caption in the
 * lower half of its header cell and the span's caption across the upper half. AddSpanHeader fills
 * spans, and OnCellPainting reads spans for every header cell. Each header cell paints only its
 * own slice of the span's band, clipped to its bounds, so the slices of adjacent cells join into
 * one caption.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 多表头表格：AddSpanHeader 把相邻几列归在一个上层表头下，上层表头画在列头的上半部分。
    /// </summary>
    public class MyMulHeadGridView : MyDataGridView
    {
        /// <summary>
        /// Keyed by the first column of a span, with the column count and caption as the value.
        /// Adding again with the same first column replaces that span.
        /// </summary>
        private readonly Dictionary<int, KeyValuePair<int, string>> spans = new Dictionary<int, KeyValuePair<int, string>>();

        public List<string> MergeColumnNames { get; set; } = new List<string>();
        public Color MergeColumnHeaderBackColor { get; set; } = SystemColors.Control;

        /// <summary>
        /// 从第 col 列起的 count 列合并在表头 text 之下
        /// </summary>
        public void AddSpanHeader(int col, int count, string text)
        {
            spans[col] = new KeyValuePair<int, string>(count, text);
            // Invalidate makes the headers repaint at once with the new span.
            Invalidate();
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Only header cells (row -1) of real columns are drawn here. The corner cell (column
            // -1) and cells already painted by a handler are left alone.
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || e.Handled)
                return;
            foreach (KeyValuePair<int, KeyValuePair<int, string>> span in spans)
            {
                if (e.ColumnIndex < span.Key || e.ColumnIndex >= span.Key + span.Value.Key)
                    continue;
                Rectangle cell = e.CellBounds;
                // Integer split: a 41-pixel header gives a 20-pixel top band and 21 pixels below.
                int half = cell.Height / 2;
                // 列头本身画在下半部分
                e.PaintBackground(cell, false);
                TextRenderer.DrawText(e.Graphics, e.FormattedValue as string ?? "", e.CellStyle.Font,
                    new Rectangle(cell.X, cell.Y + half, cell.Width, cell.Height - half), e.CellStyle.ForeColor);
                // 上半部分画合并的表头：整段宽度从合并的第一列算起
                int left = GetColumnDisplayRectangle(span.Key, false).X;
                int width = 0;
                // Only visible columns count, and the sum stops at the last column. For a span of
                // 3 from column 2 with widths 80, 100 (hidden) and 60, width is 140.
                for (int i = span.Key; i < span.Key + span.Value.Key && i < Columns.Count; i++)
                    if (Columns[i].Visible)
                        width += Columns[i].Width;
                Rectangle top = new Rectangle(left, cell.Y, width, half);
                using (Brush b = new SolidBrush(MergeColumnHeaderBackColor))
                    e.Graphics.FillRectangle(b, Rectangle.Intersect(top, new Rectangle(cell.X, cell.Y, cell.Width, half)));
                // Every cell of the span draws the same centred caption across the whole band,
                // clipped to its own slice. ResetClip must follow, or later drawing on this
                // Graphics stays clipped.
                e.Graphics.SetClip(new Rectangle(cell.X, cell.Y, cell.Width, half));
                TextRenderer.DrawText(e.Graphics, span.Value.Value, e.CellStyle.Font, top, e.CellStyle.ForeColor);
                e.Graphics.ResetClip();
                e.Graphics.DrawLine(Pens.Silver, cell.X, cell.Y + half, cell.Right, cell.Y + half);
                // Handled keeps the grid from painting the default header over this one.
                e.Handled = true;
                // A column that lies in two spans takes the first span the loop meets.
                return;
            }
        }
    }
}
