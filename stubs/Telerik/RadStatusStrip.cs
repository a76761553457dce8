// Stand-in for the third-party WinForms UI control library: RadStatusStrip and its elements, shown through a StatusStrip.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    /// <summary>Text in a status strip.</summary>
    public class RadLabelElement : RadItem
    {
        private bool autoSize = true;
        private Rectangle bounds;

        public bool AutoSize
        {
            get { return autoSize; }
            set { autoSize = value; UpdateToolItem(); }
        }

        /// <summary>Its size is used when AutoSize is false.</summary>
        public Rectangle Bounds
        {
            get { return bounds; }
            set { bounds = value; UpdateToolItem(); }
        }

        /// <summary>
        /// Only stored in this stub: the label never wraps its text, whereas in Telerik TextWrap
        /// true wraps a label's text.
        /// </summary>
        public bool TextWrap { get; set; }

        internal bool Spring { get; set; }

        internal override ToolStripItem CreateToolItem()
        {
            return new ToolStripStatusLabel { TextAlign = ContentAlignment.MiddleLeft };
        }

        internal override void ApplyTo(ToolStripItem item)
        {
            base.ApplyTo(item);
            item.AutoSize = autoSize;
            if (!autoSize && !bounds.Size.IsEmpty) item.Size = bounds.Size;
            ((ToolStripStatusLabel)item).Spring = Spring;
        }
    }

    public class CommandBarSeparator : RadItem
    {
        public bool VisibleInOverflowMenu { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }

        public TextRenderingHint DisabledTextRenderingHint { get; set; }

        internal override ToolStripItem CreateToolItem()
        {
            return new ToolStripSeparator();
        }
    }

    /// <summary>A button showing an image; raises Click.</summary>
    public class RadImageButtonElement : RadItem
    {
        private Image image;
        private Padding padding;

        public Image Image
        {
            get { return image; }
            set { image = value; UpdateToolItem(); }
        }

        public Padding Padding
        {
            get { return padding; }
            set { padding = value; UpdateToolItem(); }
        }

        /// <summary>
        /// Only stored in this stub and never applied to the ToolStripButton, whereas in Telerik it
        /// shows or hides the button's border.
        /// </summary>
        public bool ShowBorder { get; set; }

        internal override ToolStripItem CreateToolItem()
        {
            return new ToolStripButton();
        }

        internal override void ApplyTo(ToolStripItem item)
        {
            base.ApplyTo(item);
            item.Image = image;
            item.Padding = padding;
        }
    }

    /// <summary>A text button.</summary>
    public class RadButtonElement : RadItem
    {
        private ContentAlignment textAlignment = ContentAlignment.MiddleCenter;

        public ContentAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; UpdateToolItem(); }
        }

        public bool TextWrap { get; set; }

        internal override ToolStripItem CreateToolItem()
        {
            return new ToolStripButton();
        }

        internal override void ApplyTo(ToolStripItem item)
        {
            base.ApplyTo(item);
            item.TextAlign = textAlignment;
        }
    }

    /// <summary>The status bar of a form: a StatusStrip, docked at the bottom, that shows Items.</summary>
    public class RadStatusStrip : RadControl
    {
        private readonly RadItemOwnerCollection items = new RadItemOwnerCollection();
        private readonly StatusStrip strip = new StatusStrip();

        public RadStatusStrip()
        {
            Dock = DockStyle.Bottom;
            strip.Dock = DockStyle.Fill;
            strip.SizingGrip = false;
            Controls.Add(strip);
            items.Changed += (s, e) => ShowItems();
        }

        public RadItemOwnerCollection Items
        {
            get { return items; }
        }

        /// <summary>Whether a label takes the strip's spare width.</summary>
        public void SetSpring(RadElement element, bool value)
        {
            // Only labels take the spring in this stub and any other element is ignored, whereas
            // Telerik's SetSpring takes any element in the strip.
            RadLabelElement label = element as RadLabelElement;
            if (label == null) return;
            label.Spring = value;
            label.ApplyTo(label.ToolItem);
        }

        private void ShowItems()
        {
            strip.Items.Clear();
            foreach (RadItem item in items)
                strip.Items.Add(item.ToolItem);
        }
    }
}
