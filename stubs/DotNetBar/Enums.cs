// Stand-in for DevComponents DotNetBar (not served): the enumerations its controls take, as plain values.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    public enum eDotNetBarStyle { OfficeXP, Office2000, VS2005, Office2003, Office2007, Office2010, Windows7, Metro, Office2016, StyleManagerControlled, OfficeMobile2014 }
    public enum eStyle { Office2007Blue, Office2007Silver, Office2007Black, Office2007VistaGlass, Office2010Silver, Metro }
    public enum eButtonColor { Office2007, BlueWithBackground, MagentaWithBackground, OrangeWithBackground, Office2007WithBackground, Flat, BlueOrb, Magenta, Blue, Orange }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eButtonTextAlignment { Left, Center, Right }
    public enum eButtonImageListSelection { NotSet, Default, Medium, Large, Bit24 }
    public enum eItemAlignment { Near, Center, Far }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched }
    public enum eBorderType { None, SingleLine, DoubleLine, Raised, Sunken, RaisedInner, Etched, Bump }
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eCollapseDirection { LeftToRight, RightToLeft, TopToBottom, BottomToTop }
    public enum eDockSide { None, Left, Right, Top, Bottom, Document }
    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox, MultilineWithNavigationBox, MultilineFixed }
    public enum eTabStripAlignment { Top, Bottom, Left, Right }
    public enum eTabStripStyle { Flat, Office2003, OneNote, Office2007Document, Office2007Dock, SimulatedTheme, Metro }
    public enum eTitleImagePosition { Left, Center, Right }

    public enum eColorSchemePart
    {
        None = 0, BarBackground = 1, BarBackground2 = 2, BarDockedBorder = 3, ItemBackground = 10, ItemBackground2 = 11,
        ItemBorder = 12, ItemText = 13, GroupBackground = 30, BlockNavigatorToolboxShadow = 40,
        PanelBackground = 51, PanelBackground2 = 52, PanelBorder = 53, PanelText = 54
    }

    /// <summary>Shortcut keys; each value is the Windows Forms key combination it stands for.</summary>
    public enum eShortcut
    {
        None = 0,
        F1 = Keys.F1, F2 = Keys.F2, F4 = Keys.F4, F8 = Keys.F8, F10 = Keys.F10, Del = Keys.Delete, Ins = Keys.Insert,
        CtrlA = Keys.Control | Keys.A, CtrlB = Keys.Control | Keys.B, CtrlD = Keys.Control | Keys.D, CtrlE = Keys.Control | Keys.E, CtrlF = Keys.Control | Keys.F,
        CtrlG = Keys.Control | Keys.G, CtrlK = Keys.Control | Keys.K, CtrlN = Keys.Control | Keys.N, CtrlO = Keys.Control | Keys.O,
        CtrlP = Keys.Control | Keys.P, CtrlS = Keys.Control | Keys.S, CtrlF4 = Keys.Control | Keys.F4, CtrlF11 = Keys.Control | Keys.F11,
        CtrlDel = Keys.Control | Keys.Delete, CtrlEnter = Keys.Control | Keys.Enter, Alt4 = Keys.Alt | Keys.D4, AltF8 = Keys.Alt | Keys.F8
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public enum eBrushTypes { Solid, Linear, Centered, Reflected }
    public enum eClockStyles { Style1, Style2, Custom }
    public enum eHandStyles { Style1, Style2, Style3 }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Tbool { NotSet, True, False }
}
