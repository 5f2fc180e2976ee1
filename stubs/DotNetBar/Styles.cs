// Stand-in for DevComponents DotNetBar (commercial control suite): its enums and styling objects.
// Written from the callers in this repo. Styling members only keep the value they are given.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    [System.Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eBorderType { None, SingleLine, Etched, Groove }
    public enum eButtonColor { Blue, BlueWithBackground, Flat, OrangeWithBackground }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eColorSchemePart { None, PanelBackground = 51, PanelBackground2, PanelBorder, PanelText, ItemPressedBackground, ItemPressedBackground2, ItemPressedBorder, ItemPressedText }
    public enum eCornerType { Inherit, Square, Rounded }
    public enum eDockSide { None, Left, Right, Top, Bottom, Document }
    public enum eDotNetBarStyle { Office2007, Office2010, Metro, StyleManagerControlled = 8 }
    public enum eExplorerBarStockStyle { Custom, Office2007 }
    public enum eGrabHandleStyle { None, Office2007 }
    public enum eHorizontalItemsAlignment { Left, Center, Right }
    public enum eHotTrackingStyle { Default, None }
    public enum eImagePosition { Left, Top }
    public enum eItemAlignment { Near, Far }
    public enum eLayoutType { Toolbar, DockContainer }
    public enum eMenuVisibility { VisibleIfRecentlyUsed, VisibleAlways }
    public enum eOrientation { Horizontal, Vertical }
    public enum eRibbonTabGroupColor { Default, DarkRed }
    public enum eShortcut { None, F1, CtrlA, CtrlC, CtrlV, CtrlX, CtrlY, CtrlZ, Del, Ins }
    public enum eStyle { Office2010Blue }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eTabLayoutType { FixedWithNavigationBox, MultiLineNoNavigationBox }
    public enum eTabStripAlignment { Top, Left }
    public enum eTabStripStyle { Office2007Document, Metro }

    /// <summary>Visual style of an element; keeps its values.</summary>
    public class ElementStyle
    {
        public string Name { get; set; }
        public string Class { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public Color BorderColor { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eCornerType CornerTypeTopLeft { get; set; }
        public eCornerType CornerTypeTopRight { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Color TextColor { get; set; }
    }

    public class ElementStyleCollection : List<ElementStyle> { }

    /// <summary>A colour that may name a part of the colour scheme instead.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Panel style; keeps its values.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>Item margin with settable sides.</summary>
    public class Padding
    {
        public int Left { get; set; }
        public int Right { get; set; }
    }

    /// <summary>Application-wide style; keeps its values.</summary>
    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Setting this restyles nothing in this stub; DotNetBar's StyleManager repaints its
        /// controls in the chosen style.
        /// </summary>
        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { CanvasColor = canvasColor; BaseColor = baseColor; }
        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}
