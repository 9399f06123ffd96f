using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 艺术字标签
    /// </summary>
    public class ArtTextLabel : Label
    {
        public ArtTextStyle ArtTextStyle { get; set; }
        public Color BorderColor { get; set; }
    }
}
