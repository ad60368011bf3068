// Stand-in for DevComponents DotNetBar: style bags, enums, renderer and colour-scheme helpers.
// Written from the project's callers only (designer property sets and the theme code of frmMain);
// nothing here paints anything: the values are kept so that the code that sets them compiles and runs.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    /// <summary>Style bag of DotNetBar controls (BackgroundStyle, TitleStyle, ...). Designer-only values.</summary>
    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public string Class { get; set; } = "";
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>Colour holder used by <see cref="ItemStyle"/>.</summary>
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
    }

    /// <summary>Style of a TabControlPanel (designer-only values).</summary>
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
    }

    // Enums carry the values the code uses (plus a zero "None"/"Default" where a neutral default is needed).
    public enum eCornerType { Square, Rounded }

    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, Office2010, Metro }

    public enum eButtonColor
    {
        OrangeWithBackground, BlueWithBackground, BlueOrb, Magenta, MagentaWithBackground, Office2007WithBackground
    }

    public enum eItemAlignment { Near, Center, Far }

    public enum eButtonStyle { Default, ImageAndText }

    public enum eImagePosition { Left, Right }

    public enum eHotTrackingStyle { Default, Image }

    public enum eOrientation { Horizontal, Vertical }

    public enum eSplitterStyle { Default, Office2007 }

    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Bottom = 8 }

    public enum eBorderType { None, SingleLine }

    public enum eStyleBorderType { None, Solid }

    public enum eStyleTextAlignment { Near, Center }

    public enum eDockSide { None, Left, Bottom, Document }

    public enum eTabLayoutType { FixedWithNavigationBox, Multiline }

    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, ItemCheckedBackground, ItemPressedBackground2,
        ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText
    }

    /// <summary>Keyboard shortcuts of <see cref="ButtonX"/>; each value is the matching <see cref="Keys"/> combination.</summary>
    public enum eShortcut
    {
        None = 0,
        AltC = Keys.Alt | Keys.C,
        AltM = Keys.Alt | Keys.M,
        AltU = Keys.Alt | Keys.U,
        CtrlB = Keys.Control | Keys.B,
        CtrlE = Keys.Control | Keys.E,
        CtrlF = Keys.Control | Keys.F,
        CtrlI = Keys.Control | Keys.I,
        CtrlM = Keys.Control | Keys.M,
        CtrlN = Keys.Control | Keys.N,
        CtrlT = Keys.Control | Keys.T,
    }

    /// <summary>Holds the global renderer; the stand-in has one Office 2007 renderer and paints nothing with it.</summary>
    public static class GlobalManager
    {
        public static Office2007Renderer Renderer { get; } = new Office2007Renderer();

        internal static void SetScheme(eOffice2007ColorScheme scheme)
        {
            Renderer.ColorTable.InitialColorScheme = scheme;
        }
    }

    /// <summary>Theme switching. The stand-in only remembers the scheme and repaints the form.</summary>
    public static class RibbonPredefinedColorSchemes
    {
        public static void ChangeOffice2007ColorTable(Control rootControl, eOffice2007ColorScheme colorScheme, Color baseSchemeColor)
        {
            GlobalManager.SetScheme(colorScheme);
            rootControl?.Invalidate(true);
        }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Blue, Black, Silver }

    public class Office2007ColorTable
    {
        public eOffice2007ColorScheme InitialColorScheme { get; set; } = eOffice2007ColorScheme.Blue;
    }

    public class Office2007Renderer
    {
        public Office2007ColorTable ColorTable { get; set; } = new Office2007ColorTable();
    }
}

// Namespaces that the code imports without using any of their types.
namespace DevComponents.DotNetBar.Metro.ColorTables { internal static class NamespacePlaceholder { } }
namespace DevComponents.DotNetBar.SuperGrid { internal static class NamespacePlaceholder { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { internal static class NamespacePlaceholder { } }
