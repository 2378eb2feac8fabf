// Stand-in for the DotNetBar library: the items of ribbons, bars and menus.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// An item of a ribbon, bar or menu. It is shown through one ToolStripMenuItem, whose drop-down
    /// holds the sub-items: a click opens that drop-down, or raises Click when there are no sub-items.
    /// </summary>
    public class BaseItem : Component
    {
        internal readonly ToolStripMenuItem MenuItem = new ToolStripMenuItem();
        internal Action OwnerChanged;
        private bool enabled = true;

        public BaseItem()
        {
            SubItems = new SubItemsCollection(SubItemsChanged);
            MenuItem.Click += MenuItemClick;
        }

        public event EventHandler Click;

        public SubItemsCollection SubItems { get; }

        public string Name
        {
            get { return MenuItem.Name; }
            set { MenuItem.Name = value; }
        }

        public string Text
        {
            get { return MenuItem.Text; }
            set { MenuItem.Text = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; MenuItem.Enabled = value; }
        }

        internal virtual void SubItemsChanged()
        {
            SubItems.ShowIn(MenuItem.DropDownItems);
        }

        internal virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        private void MenuItemClick(object sender, EventArgs e)
        {
            if (SubItems.Count == 0)
            {
                OnClick(e);
            }
            else if (!MenuItem.DropDown.Visible)
            {
                MenuItem.ShowDropDown();
            }
        }
    }

    /// <summary>
    /// The items of an item, ribbon or bar; a change is shown at once.
    /// </summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Action changed;

        internal SubItemsCollection(Action changed)
        {
            this.changed = changed;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Puts the shown items in place of those in target; the items of containers are flattened.
        /// </summary>
        internal void ShowIn(ToolStripItemCollection target)
        {
            target.Clear();
            target.AddRange(ToToolStripItems());
        }

        private ToolStripItem[] ToToolStripItems()
        {
            List<ToolStripItem> shown = new List<ToolStripItem>();
            foreach (BaseItem item in this)
            {
                if (item is ItemContainer)
                {
                    shown.AddRange(item.SubItems.ToToolStripItems());
                }
                else
                {
                    shown.Add(item.MenuItem);
                }
            }
            return shown.ToArray();
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            item.OwnerChanged = changed;
            base.InsertItem(index, item);
            changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].OwnerChanged = null;
            base.RemoveItem(index);
            changed();
        }

        protected override void ClearItems()
        {
            foreach (BaseItem item in this)
            {
                item.OwnerChanged = null;
            }
            base.ClearItems();
            changed();
        }
    }

    /// <summary>
    /// A button with text and image.
    /// </summary>
    public class ButtonItem : BaseItem
    {
        private eImagePosition imagePosition;
        private Size fixedSize;

        public Image Image
        {
            get { return MenuItem.Image; }
            set { MenuItem.Image = value; }
        }

        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set
            {
                imagePosition = value;
                MenuItem.TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            }
        }

        public Size FixedSize
        {
            get { return fixedSize; }
            set
            {
                fixedSize = value;
                MenuItem.AutoSize = value.IsEmpty;
                if (!value.IsEmpty)
                {
                    MenuItem.Size = value;
                }
            }
        }

        public Size ImageFixedSize { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
    }

    /// <summary>
    /// The button of the application menu (File).
    /// </summary>
    public class ApplicationButton : ButtonItem
    {
        public bool CanCustomize { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool ShowSubItems { get; set; }
    }

    /// <summary>
    /// Groups items; they show in the drop-down of the item that holds the container.
    /// </summary>
    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }
        public Size MinimumSize { get; set; }

        internal override void SubItemsChanged()
        {
            OwnerChanged?.Invoke();
        }
    }

    /// <summary>
    /// A ribbon tab; when checked, its panel shows.
    /// </summary>
    public class RibbonTabItem : BaseItem
    {
        private bool isChecked;
        private RibbonPanel panel;

        internal RibbonControl Ribbon;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                MenuItem.Font = new Font(MenuItem.Font, value ? FontStyle.Bold : FontStyle.Regular);
                if (panel != null)
                {
                    panel.Visible = value;
                }
            }
        }

        public RibbonPanel Panel
        {
            get { return panel; }
            set
            {
                panel = value;
                if (value != null)
                {
                    value.Visible = isChecked;
                }
            }
        }

        internal override void OnClick(EventArgs e)
        {
            Ribbon?.SelectTab(this);
            Checked = true;
            base.OnClick(e);
        }
    }

    /// <summary>
    /// The customize item of the quick access toolbar.
    /// </summary>
    public class QatCustomizeItem : BaseItem
    {
    }
}
