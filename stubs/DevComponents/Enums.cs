// Stands in for the commercial DevComponents DotNetBar library: own code written from the project's callers (enums the designers set).
using System;

namespace DevComponents.DotNetBar
{
    public enum eBackgroundImagePosition { Stretch, Center, Tile, TopLeft, TopRight, BottomLeft, BottomRight }

    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = Left | Right | Top | Bottom }

    public enum eBorderType { None, SingleLine, DoubleLine, Etched, Raised, Sunken }

    public enum eButtonColor { Blue, BlueWithBackground, Magenta, MagentaWithBackground, Orange, OrangeWithBackground, Office2007WithBackground }

    public enum eButtonTextAlignment { Left, Center, Right }

    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, CalendarBackground, CalendarTitleBackground,
        ItemBackground, ItemBackground2, ItemText, MenuItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText
    }

    public enum eDotNetBarStyle { OfficeXP, Office2003, VS2005, Office2007, StyleManagerControlled }

    public enum eImagePosition { Left, Right, Top, Bottom }

    /// <summary>
    /// Only three shortcuts are listed here, while DotNetBar's enum names many more key
    /// combinations.
    /// </summary>
    public enum eShortcut { None, AltDown, F4 }

    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched }

    public enum eStyleTextAlignment { Near, Center, Far }

    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox, MultilineNoNavigationBox, MultilineWithNavigationBox }

    public enum eTabStripStyle { Flat, Office2003, OneNote, VS2005, VS2005Document, VS2005Dock, VS2005FileTab, Office2007Document, Office2007Dock }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, Custom, LongTime, ShortTime }
}

// Only imported (by the WPF view models); the namespaces must exist.
namespace DevComponents.AdvTree { internal static class NamespaceMarker { } }
namespace DevComponents.WinForms.Design { internal static class NamespaceMarker { } }
