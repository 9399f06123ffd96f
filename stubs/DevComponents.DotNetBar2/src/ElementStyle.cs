// Stand-in for DevComponents DotNetBar (a commercial WinForms control library that no registry serves here).
// ElementStyle: the style block that designer code fills on a control (Border.Class = "TextBoxBorder", ...).
// The stand-in keeps the values; the controls underneath are plain WinForms controls that paint themselves.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public Color BackColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int BorderTopWidth { get; set; }
    }
}
