// Stand-in for the third-party WinForms UI control library: RadMenu and its items, shown through a MenuStrip.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    /// <summary>A menu entry; Items holds its sub-entries (RadMenuItem, RadMenuSeparatorItem).
    /// Click is raised with the item as sender.</summary>
    public class RadMenuItem : RadItem
    {
        private readonly RadItemOwnerCollection items = new RadItemOwnerCollection();

        public RadMenuItem()
        {
            items.Changed += (s, e) => UpdateToolItem();
        }

        public RadItemOwnerCollection Items
        {
            get { return items; }
        }

        public bool HasChildren
        {
            get { return items.Count > 0; }
        }

        /// <summary>When true the item lists the open MDI child windows of the menu's form.</summary>
        public bool MdiList { get; set; }

        internal override ToolStripItem CreateToolItem()
        {
            return new ToolStripMenuItem();
        }

        internal override void ApplyTo(ToolStripItem item)
        {
            base.ApplyTo(item);
            ToolStripMenuItem menuItem = (ToolStripMenuItem)item;
            menuItem.DropDownItems.Clear();
            foreach (RadItem child in items)
                menuItem.DropDownItems.Add(child.ToolItem);
        }
    }

    public class RadMenuSeparatorItem : RadItem
    {
        internal override ToolStripItem CreateToolItem()
        {
            return new ToolStripSeparator();
        }
    }

    /// <summary>The main menu of a form: a MenuStrip, docked at the top, that shows Items.</summary>
    public class RadMenu : RadControl
    {
        private readonly RadItemOwnerCollection items = new RadItemOwnerCollection();
        private readonly MenuStrip strip = new MenuStrip();

        public RadMenu()
        {
            Dock = DockStyle.Top;
            strip.Dock = DockStyle.Fill;
            Controls.Add(strip);
            items.Changed += (s, e) => ShowItems();
        }

        public RadItemOwnerCollection Items
        {
            get { return items; }
        }

        private void ShowItems()
        {
            strip.Items.Clear();
            strip.MdiWindowListItem = null;
            foreach (RadItem item in items)
            {
                strip.Items.Add(item.ToolItem);
                RadMenuItem menuItem = item as RadMenuItem;
                if (menuItem != null && menuItem.MdiList)
                    strip.MdiWindowListItem = (ToolStripMenuItem)menuItem.ToolItem;
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            strip.Font = Font;
        }

        /// <summary>The strip becomes its form's main menu, which lists MDI windows and hosts a maximised child's buttons.</summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            Form form = Parent as Form;
            if (form != null && form.MainMenuStrip == null)
                form.MainMenuStrip = strip;
        }
    }
}
