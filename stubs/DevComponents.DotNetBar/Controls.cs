// Stand-in for the DotNetBar library: forms, message box, style manager and plain controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }
    }

    public class Office2007RibbonForm : Office2007Form
    {
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>
    /// Holds the colour style of the forms; the style is stored only.
    /// </summary>
    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    /// <summary>
    /// A panel that draws a single-line border when its style asks for one.
    /// </summary>
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public PanelStyle Style { get; } = new PanelStyle();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Style.Border == eBorderType.SingleLine)
            {
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    public class LabelX : Label
    {
        private StringAlignment textAlignment;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == StringAlignment.Far ? ContentAlignment.MiddleRight : value == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
        }
    }

    public class ButtonX : Button
    {
        public ButtonX()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// Click handlers run before the button's DialogResult closes the form (Mono closes a
        /// dialog as soon as its result is set).
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            DialogResult result = DialogResult;
            DialogResult = DialogResult.None;
            base.OnClick(e);
            DialogResult = result;
            Form form = FindForm();
            if (form != null && result != DialogResult.None)
                form.DialogResult = result;
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A progress bar; Value may be set above Maximum (it shows as full).
    /// </summary>
    public class ProgressBarX : Control
    {
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
        private int value;

        public ProgressBarX()
        {
            Controls.Add(bar);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public eProgressItemType ProgressType
        {
            get { return bar.Style == ProgressBarStyle.Marquee ? eProgressItemType.Marquee : eProgressItemType.Standard; }
            set { bar.Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous; }
        }

        public int MarqueeAnimationSpeed
        {
            get { return bar.MarqueeAnimationSpeed; }
            set { bar.MarqueeAnimationSpeed = value; }
        }

        public int Maximum
        {
            get { return bar.Maximum; }
            set { bar.Maximum = value; ShowValue(); }
        }

        public int Value
        {
            get { return value; }
            set { this.value = value; ShowValue(); }
        }

        private void ShowValue()
        {
            bar.Value = Math.Max(bar.Minimum, Math.Min(value, bar.Maximum));
        }
    }

    /// <summary>
    /// A panel with its Text as title in a band along its top (TitleHeight pixels) and a border.
    /// Children keep the locations they are given, so they go below the band.
    /// </summary>
    public class GroupPanel : Panel
    {
        private const int TitleHeight = 20;

        public GroupPanel()
        {
            Padding = new Padding(3, TitleHeight + 2, 3, 3);
            ResizeRedraw = true;
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle band = new Rectangle(0, 0, Width, TitleHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, band);
            TextRenderer.DrawText(e.Graphics, Text, Font, band, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }
}
