// Stand-in for Aspose.Cells (served by NuGet, but it needs a paid licence key). A cell style as the
// project sets it: horizontal alignment, font and borders; the workbook turns it into an NPOI style
// when it saves.
using System.Collections.Generic;

namespace Aspose.Cells
{
    public enum TextAlignmentType
    {
        General,
        Center,
        Right
    }

    public enum BorderType
    {
        TopBorder,
        BottomBorder,
        LeftBorder,
        RightBorder
    }

    public enum CellBorderType
    {
        None,
        Thin
    }

    public class Style
    {
        internal Style()
        {
        }

        public TextAlignmentType HorizontalAlignment { get; set; }
        public Font Font { get; } = new Font();
        public BorderCollection Borders { get; } = new BorderCollection();
    }

    public class Font
    {
        internal const double DefaultSize = 10;

        internal Font()
        {
        }

        public string Name { get; set; } = "";
        public double Size { get; set; } = DefaultSize;
        public bool IsBold { get; set; }
    }

    public class BorderCollection
    {
        private readonly Dictionary<BorderType, Border> borders = new Dictionary<BorderType, Border>();

        internal BorderCollection()
        {
        }

        public Border this[BorderType borderType]
        {
            get
            {
                Border border;
                if (!borders.TryGetValue(borderType, out border))
                {
                    border = new Border();
                    borders[borderType] = border;
                }
                return border;
            }
        }
    }

    public class Border
    {
        internal Border()
        {
        }

        public CellBorderType LineStyle { get; set; }
    }

    /// <summary>The styles of a workbook: Add makes a new one and gives its index.</summary>
    public class StyleCollection
    {
        private readonly List<Style> styles = new List<Style>();

        internal StyleCollection()
        {
        }

        public Style this[int index]
        {
            get { return styles[index]; }
        }

        public int Add()
        {
            styles.Add(new Style());
            return styles.Count - 1;
        }
    }
}
