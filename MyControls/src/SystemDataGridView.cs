using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 系统表格
    /// </summary>
    public class SystemDataGridView : DataGridView
    {
    }
}
