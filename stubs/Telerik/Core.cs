// Stand-in for the third-party WinForms UI control library: the shared base (element tree, items, RadControl).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>A node of a control's element tree. Elements are not Controls; the ones the code sets only store values.</summary>
    public class RadElement
    {
        private string text = "";
        private bool enabled = true;
        internal readonly List<RadElement> Children = new List<RadElement>();

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool StretchHorizontally { get; set; }
        public bool StretchVertically { get; set; }
        public Rectangle ControlBounds { get; set; }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? ""; OnTextChanged(); }
        }

        public virtual bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnEnabledChanged(); }
        }

        protected virtual void OnTextChanged() { }
        protected virtual void OnEnabledChanged() { }
    }

    /// <summary>The root of a control's element tree.</summary>
    public class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }

    /// <summary>An element that can stand in an items collection (menus, status strip, alert buttons).
    /// On screen it is shown by a ToolStripItem that follows its state.</summary>
    public class RadItem : RadElement
    {
        private ToolStripItem toolItem;
        private Font font;
        private string accessibleName;
        private string accessibleDescription;

        public event EventHandler Click;

        public Font Font
        {
            get { return font; }
            set { font = value; UpdateToolItem(); }
        }

        public string AccessibleName
        {
            get { return accessibleName; }
            set { accessibleName = value; UpdateToolItem(); }
        }

        public string AccessibleDescription
        {
            get { return accessibleDescription; }
            set { accessibleDescription = value; UpdateToolItem(); }
        }

        /// <summary>Raises Click with the item as sender.</summary>
        public virtual void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        protected override void OnTextChanged() { UpdateToolItem(); }

        protected override void OnEnabledChanged() { UpdateToolItem(); }

        /// <summary>The ToolStripItem that shows this item in a menu or strip.</summary>
        internal ToolStripItem ToolItem
        {
            get
            {
                if (toolItem == null)
                {
                    toolItem = CreateToolItem();
                    toolItem.Click += (s, e) => PerformClick();
                    ApplyTo(toolItem);
                }
                return toolItem;
            }
        }

        internal virtual ToolStripItem CreateToolItem()
        {
            return new ToolStripLabel();
        }

        /// <summary>Copies the item's state onto its ToolStripItem.</summary>
        internal virtual void ApplyTo(ToolStripItem item)
        {
            item.Name = Name;
            item.Text = Text;
            item.Enabled = Enabled;
            item.AccessibleName = accessibleName;
            item.AccessibleDescription = accessibleDescription;
            if (font != null) item.Font = font;
        }

        protected void UpdateToolItem()
        {
            if (toolItem != null) ApplyTo(toolItem);
        }
    }

    /// <summary>The items of an owner (menu, menu item, status strip); tells the owner when it changes.</summary>
    public class RadItemOwnerCollection : Collection<RadItem>
    {
        internal event EventHandler Changed;

        public void AddRange(params RadItem[] items)
        {
            foreach (RadItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, RadItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, RadItem item)
        {
            base.SetItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Base of the library's controls: a WinForms Control with an element tree and designer initialisation.</summary>
    public class RadControl : Control, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();

        public RootRadElement RootElement
        {
            get { return rootElement; }
        }

        public string ThemeName { get; set; }

        public virtual void BeginInit() { }

        public virtual void EndInit() { }

        /// <summary>The index-th child of the root element.</summary>
        public RadElement GetChildAt(int index)
        {
            return rootElement.Children[index];
        }
    }
}

namespace Telerik.WinControls.Data
{
    // Named only in using directives; the namespace needs a type to exist.
    internal static class NamespacePlaceholder { }
}

namespace Telerik.WinControls.Primitives
{
    // Named only in using directives; the namespace needs a type to exist.
    internal static class NamespacePlaceholder { }
}

namespace Telerik.WinControls.Layouts
{
    // Named only in using directives; the namespace needs a type to exist.
    internal static class NamespacePlaceholder { }
}
