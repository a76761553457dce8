// Stand-in for the third-party WinForms UI control library: RadPageView, a TabControl whose pages are RadPageViewPages.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    /// <summary>The strip of page tabs; reached through RadPageView.GetChildAt(0).</summary>
    public class RadPageViewStripElement : RadElement
    {
        public StripViewButtons StripButtons { get; set; }

        public StripViewItemAlignment ItemAlignment { get; set; }

        public PageViewItemSizeMode ItemSizeMode { get; set; }
    }

    /// <summary>A page; added to a RadPageView through its Controls.</summary>
    public class RadPageViewPage : TabPage
    {
        public SizeF ItemSize { get; set; }

        public ContentAlignment TextAlignment { get; set; }
    }

    public class RadPageView : TabControl, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();

        public RadPageView()
        {
            rootElement.Children.Add(new RadPageViewStripElement());
        }

        public RootRadElement RootElement
        {
            get { return rootElement; }
        }

        public string ThemeName { get; set; }

        public RadPageViewPage SelectedPage
        {
            get { return SelectedTab as RadPageViewPage; }
            set { SelectedTab = value; }
        }

        public RadPageViewPage DefaultPage { get; set; }

        public PageViewItemSizeMode ItemSizeMode { get; set; }

        /// <summary>The index-th child of the root element; 0 is the strip element.</summary>
        public RadElement GetChildAt(int index)
        {
            return rootElement.Children[index];
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
