// Stand-in for DevComponents DotNetBar (a paid library not available here), written from its
// callers in IxvoLio's src/. The renderer and its colour table: src tweaks caption and ribbon
// colours here; RibbonPredefinedColorSchemes.ApplyOffice2007ColorTable puts the ribbon's tab
// background colour on the ribbon's rows, the rest is only kept.
using System.Drawing;

namespace DevComponents.DotNetBar.Rendering
{
    /// <summary>
    /// Colour settings here are plain property bags. Office2007ColorTable's constructors create its
    /// form and ribbon tables, and the form table creates its Active and Inactive tables, but every
    /// gradient inside them stays null until it is set. GlobalManager holds one shared renderer,
    /// which starts as an Office2007Renderer with the Blue scheme and a Color.Empty base colour.
    /// </summary>
    public enum eOffice2007ColorScheme { Blue, Black, Silver }

    public class LinearGradientColorTable
    {
        public LinearGradientColorTable() { }
        public LinearGradientColorTable(Color start, Color end) { Start = start; End = end; }
        public Color Start { get; set; }
        public Color End { get; set; }
    }

    public class Office2007FormStateColorTable
    {
        public LinearGradientColorTable CaptionTopBackground { get; set; }
        public LinearGradientColorTable CaptionBottomBackground { get; set; }
        public Color CaptionText { get; set; }
    }

    public class Office2007FormColorTable
    {
        public Office2007FormColorTable() { Active = new Office2007FormStateColorTable(); Inactive = new Office2007FormStateColorTable(); }
        public Office2007FormStateColorTable Active { get; private set; }
        public Office2007FormStateColorTable Inactive { get; private set; }
    }

    public class Office2007RibbonColorTable
    {
        public LinearGradientColorTable InnerBorder { get; set; }
        public LinearGradientColorTable OuterBorder { get; set; }
        public LinearGradientColorTable PanelTopBackground { get; set; }
        public LinearGradientColorTable PanelBottomBackground { get; set; }
        public LinearGradientColorTable TabsBackground { get; set; }
        public Color TabDividerBorder { get; set; }
    }

    public class Office2007ColorTable
    {
        public Office2007ColorTable() : this(eOffice2007ColorScheme.Blue, Color.Empty) { }
        public Office2007ColorTable(eOffice2007ColorScheme scheme, Color baseColor)
        {
            Scheme = scheme;
            BaseColor = baseColor;
            Form = new Office2007FormColorTable();
            RibbonControl = new Office2007RibbonColorTable();
        }
        public eOffice2007ColorScheme Scheme { get; private set; }
        public Color BaseColor { get; private set; }
        public Office2007FormColorTable Form { get; private set; }
        public Office2007RibbonColorTable RibbonControl { get; private set; }
    }

    public class BaseRenderer { }

    public class Office2007Renderer : BaseRenderer
    {
        public Office2007Renderer() { ColorTable = new Office2007ColorTable(); }
        public Office2007ColorTable ColorTable { get; set; }
    }

    public static class GlobalManager
    {
        private static BaseRenderer renderer = new Office2007Renderer();
        public static BaseRenderer Renderer { get { return renderer; } set { renderer = value; } }
    }
}
