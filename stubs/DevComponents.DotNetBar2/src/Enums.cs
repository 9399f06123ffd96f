// Stand-in for DevComponents DotNetBar (a commercial WinForms control library that no registry serves here).
// Only the enum values that the project's designer code names; they select colours and key bindings
// that this stand-in does not paint, so nothing reads them back.
namespace DevComponents.DotNetBar
{
    public enum eColorSchemePart
    {
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        BarBackground,
        BarBackground2,
        BarDockedBorder,
        BarDockedBorder2,
        ItemBackground,
        ItemPressedBackground,
        ItemPressedBackground2,
        ItemPressedBorder,
        ItemSeparator
    }

    public enum eStyleBorderType
    {
        Solid,
        SingleLine
    }

    public enum eShortcut
    {
        AltDown,
        AltDownArrow
    }

    public enum eWatermarkBehavior
    {
        HideNonEmpty
    }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat
    {
        Short,
        Long,
        ShortDate,
        Custom
    }

    public enum eInputFieldNavigation
    {
        Arrow,
        Arrows,
        Tab,
        TabWraps,
        Enter,
        Char,
        Next,
        PrevNext,
        Group,
        Manual,
        MaintainSelection,
        OnlyLeftRight,
        ClockwiseAlways
    }
}
