// Stand-in for the DotNetBar library: style settings and enumerations. Styles are stored; only PanelEx draws its border.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eProgressItemType { Standard, Marquee }
    public enum eCornerType { Square, Rounded }
    public enum eImagePosition { Left, Top }
    public enum eDotNetBarStyle { Office2007, StyleManagerControlled }
    public enum eHotTrackingStyle { Image }
    public enum eOrientation { Horizontal, Vertical }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eItemAlignment { Near, Far }
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eBorderType { None, SingleLine }
    public enum eStyle { Office2010Black, Metro }
    public enum eButtonColor { BlueWithBackground, Office2007WithBackground }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center }

    /// <summary>
    /// Look of a control or item part (background, title, borders).
    /// </summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>
    /// Look of a PanelEx; only Border is drawn.
    /// </summary>
    public class PanelStyle
    {
        public StringAlignment Alignment { get; set; }
        public SchemeColor BackColor1 { get; } = new SchemeColor();
        public SchemeColor BackColor2 { get; } = new SchemeColor();
        public SchemeColor BorderColor { get; } = new SchemeColor();
        public SchemeColor ForeColor { get; } = new SchemeColor();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>
    /// A colour taken from a part of the colour scheme.
    /// </summary>
    public class SchemeColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    /// <summary>
    /// The two colours a metro colour table is made from.
    /// </summary>
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}
