// Stand-in for DevComponents DotNetBar (a commercial WinForms control library that no registry serves here).
// TextBoxX is a plain WinForms TextBox with the style and watermark settings that designer code sets.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public eWatermarkBehavior WatermarkBehavior { get; set; }
        public string WatermarkText { get; set; } = "";
    }
}
