/*
 * Gives list windows one look: grids get a white background with light alternating rows, and tool
 * strips take BaseOp.MyBackColor.
 */
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Report.UI
{
    /// <summary>
    /// 列表窗体的统一样式：表格与工具栏用系统的底色。
    /// </summary>
    internal static class Loadmodesinfo
    {
        internal static void LoadStyle(DataGridView arg_grid)
        {
            arg_grid.BackgroundColor = Color.White;
            arg_grid.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 245, 250);
        }

        internal static void LoadStyle(ToolStrip arg_tool)
        {
            arg_tool.BackColor = BaseOp.MyBackColor;
        }
    }
}
