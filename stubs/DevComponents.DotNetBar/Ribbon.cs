// Stand-in for the DotNetBar library: the ribbon, its panels and its bars.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Shows its items in a strip along its top and, under it, the panel of the checked tab.
    /// </summary>
    public class RibbonControl : Control
    {
        private readonly MenuStrip strip = new MenuStrip { Dock = DockStyle.Top };

        public RibbonControl()
        {
            Items = new SubItemsCollection(ItemsChanged);
            // The change action does nothing, so quick toolbar items are kept but never shown in
            // this stub, unlike DotNetBar, which shows them in the ribbon's quick access toolbar.
            QuickToolbarItems = new SubItemsCollection(() => { });
            Controls.Add(strip);
        }

        public SubItemsCollection Items { get; }
        public SubItemsCollection QuickToolbarItems { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public RibbonSystemText SystemText { get; } = new RibbonSystemText();
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        internal void SelectTab(RibbonTabItem selected)
        {
            foreach (BaseItem item in Items)
            {
                if (item is RibbonTabItem tab)
                {
                    tab.Checked = tab == selected;
                }
            }
        }

        /// <summary>
        /// Keeps the strip last in the z-order, so that it docks first, above the panels.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            strip.SendToBack();
        }

        private void ItemsChanged()
        {
            Items.ShowIn(strip.Items);
            foreach (BaseItem item in Items)
            {
                if (item is RibbonTabItem tab)
                {
                    tab.Ribbon = this;
                }
            }
        }
    }

    /// <summary>
    /// The texts of the ribbon's own menus and dialogs.
    /// </summary>
    public class RibbonSystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>
    /// The page of a ribbon tab; holds ribbon bars (docked by their own settings).
    /// </summary>
    public class RibbonPanel : Panel
    {
        public bool StretchLastRibbonBar { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        /// <summary>
        /// These styles are stored only and never drawn here, while DotNetBar paints the panel with
        /// them.
        /// </summary>
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    /// <summary>
    /// A group of buttons with its Text as title along the bottom.
    /// </summary>
    public class RibbonBar : Control
    {
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false, Renderer = new BarRenderer() };
        private readonly Label title = new Label { Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.MiddleCenter };

        public RibbonBar()
        {
            Items = new SubItemsCollection(() => Items.ShowIn(strip.Items));
            Padding = new Padding(1);
            Controls.Add(strip);
            Controls.Add(title);
        }

        public SubItemsCollection Items { get; }
        public string LicenseKey { get; set; }
        /// <summary>
        /// Stored only: the strip is built with CanOverflow false, so buttons that do not fit are
        /// clipped, unlike DotNetBar, where this setting lets the bar collapse into an overflow
        /// button.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            title.Text = Text;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        /// <summary>
        /// Draws the bar's buttons with the image at the top and the text wrapped under it.
        /// </summary>
        private class BarRenderer : ToolStripProfessionalRenderer
        {
            private const int ImageSize = 32;

            protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e)
            {
                if (e.Item.IsOnDropDown || e.Image == null)
                {
                    base.OnRenderItemImage(e);
                    return;
                }
                Image image = e.Item.Enabled ? e.Image : CreateDisabledImage(e.Image);
                e.Graphics.DrawImage(image, new Rectangle((e.Item.Width - ImageSize) / 2, 4, ImageSize, ImageSize));
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                if (e.Item.IsOnDropDown)
                {
                    base.OnRenderItemText(e);
                    return;
                }
                Rectangle bounds = new Rectangle(2, ImageSize + 6, e.Item.Width - 4, e.Item.Height - ImageSize - 6);
                Color color = e.Item.Enabled ? e.TextColor : SystemColors.GrayText;
                TextRenderer.DrawText(e.Graphics, e.Text, e.TextFont, bounds, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
            }
        }
    }
}
