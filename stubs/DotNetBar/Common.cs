// Stand-in for DevComponents DotNetBar (a paid library not available here), written from its
// callers in IxvoLio's src/. Enumerations, event arguments and plain style/colour holders: most
// of these only carry designer values and change nothing on screen.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eBorderSide { None, Left, Right, Top, Bottom, All }
    public enum eBorderType { None, SingleLine, DoubleLine, Etched, Raised, Sunken, RaisedInner }
    public enum eButtonColor { Default, Office2007WithBackground, OrangeWithBackground, BlueOrb }
    public enum eButtonStyle { Default, ImageAndText, TextOnlyAlways }
    public enum eCheckBoxPosition { Left, Right }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eColorSchemePart
    {
        None, BarDockedBorder, ItemPressedBackground, ItemPressedBackground2, ItemPressedBorder,
        ItemPressedBorderDark, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText
    }
    public enum eDockSide { None, Left, Right, Top, Bottom, Document }
    /// <summary>
    /// Only some of the library's styles appear here (the library also has Office2010 and Metro,
    /// among others), so the numbers behind these members need not match the library's.
    /// </summary>
    public enum eDotNetBarStyle { OfficeXP, Office2003, Office2007 }
    public enum eGrabHandleStyle { None, ResizeHandle }
    public enum eHorizontalItemsAlignment { Left, Center, Right }
    public enum eVerticalItemsAlignment { Top, Middle, Bottom }
    public enum eHotTrackingStyle { Default, Image }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eItemAlignment { Near, Far }
    public enum eLayoutType { Toolbar, DockContainer }
    public enum eMenuDropAlignment { Left, Right }
    public enum eOrientation { Horizontal, Vertical }
    public enum ePopupSide { Default, Left, Right, Top, Bottom }
    public enum eRibbonTabColor { Default, Red }
    /// <summary>
    /// Only these shortcuts exist in this stub. The library's eShortcut names many more key
    /// combinations.
    /// </summary>
    public enum eShortcut { None, F1, CtrlA, CtrlC, CtrlV, CtrlX, CtrlY, CtrlZ, Del, Ins }
    public enum eSliderLabelPosition { Left, Right, Top, Bottom }
    public enum eSplitterStyle { Office2003, Office2007 }
    public enum eStyleBorderType { None, Solid, Double }
    public enum eTabItemColor { Default, Red }
    public enum eTabStripAlignment { Top, Bottom }
    public enum NavigationPaneDisplayMode { Normal, InfoTip }

    public class ExpandedChangeEventArgs : EventArgs
    {
        public ExpandedChangeEventArgs(bool newExpandedValue) { NewExpandedValue = newExpandedValue; }
        public bool NewExpandedValue { get; private set; }
    }
    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    public class DockTabChangeEventArgs : EventArgs { }
    public class DockTabClosingEventArgs : EventArgs
    {
        /// <summary>True removes the closing tab from its bar; false only hides it.</summary>
        public bool RemoveDockTab { get; set; }
    }
    public delegate void DockTabClosingEventHandler(object sender, DockTabClosingEventArgs e);
    public class PopupOpenEventArgs : EventArgs { }
    public class BarClosingEventArgs : EventArgs { }
    public class RenderBarEventArgs : EventArgs
    {
        public RenderBarEventArgs(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; private set; }
    }
    public delegate void RenderBarEventHandler(object sender, RenderBarEventArgs e);

    /// <summary>Colours of a bar; kept for the designer, only BarBackground is drawn.</summary>
    public class ColorScheme
    {
        public Color BarBackground { get; set; }
        public Color BarBackground2 { get; set; }
        public Color CustomizeBackground { get; set; }
        public Color CustomizeBackground2 { get; set; }
        public Color DockSiteBackColor { get; set; }
        public Color DockSiteBackColor2 { get; set; }
        public Color ExplorerBarBackground { get; set; }
        public Color ExplorerBarBackground2 { get; set; }
        public Color ItemBackground { get; set; }
        public Color ItemBackground2 { get; set; }
        public Color MenuBackground { get; set; }
        public Color MenuBorder { get; set; }
        public Color MenuSide { get; set; }
        public Color MenuSide2 { get; set; }
        public Color MenuUnusedBackground { get; set; }
        public Color MenuUnusedSide { get; set; }
        public Color MenuUnusedSide2 { get; set; }
        public Color PanelBackground { get; set; }
        public Color PanelBackground2 { get; set; }
        public Color PanelBorder { get; set; }
    }

    public class BackgroundColorBlend
    {
        public BackgroundColorBlend(Color color, float position) { Color = color; Position = position; }
        public Color Color { get; set; }
        public float Position { get; set; }
    }
    public class BackgroundColorBlendCollection : List<BackgroundColorBlend> { }

    /// <summary>Background style of item containers and item panels.</summary>
    public class ElementStyle
    {
        public ElementStyle() { BackColorBlend = new BackgroundColorBlendCollection(); }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public BackgroundColorBlendCollection BackColorBlend { get; private set; }
        public string Class { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public Color BorderColor { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
    }

    /// <summary>A colour given either directly or as a part of the colour scheme.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of PanelEx and its kin: the gradient and text colour are drawn.</summary>
    public class ItemStyle
    {
        public ItemStyle()
        {
            BackColor1 = new ColorEx(); BackColor2 = new ColorEx();
            BorderColor = new ColorEx(); ForeColor = new ColorEx();
        }
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; private set; }
        public ColorEx BackColor2 { get; private set; }
        public ColorEx BorderColor { get; private set; }
        public ColorEx ForeColor { get; private set; }
        public int GradientAngle { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int MarginLeft { get; set; }
    }
}
