using System.Data;
using DevComponents.DotNetBar.Controls;

namespace MyControls
{
    /// <summary>
    /// 带数据下拉设置的文本框（DotNetBar TextBoxX）；下拉设置与 MyComBox 同名。
    /// </summary>
    public class MyComTextBox : TextBoxX
    {
        public DataTable Dt { get; set; }
        public string DisplayField { get; set; } = "";
        public string SetColName { get; set; } = "";
        public string SetFilterCol { get; set; } = "";
        public bool IsExists { get; set; }
        public bool PopAutosize { get; set; }
    }
}
