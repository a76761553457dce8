// Stand-in for the third-party WinForms UI control library: RadGroupBox, a GroupBox whose caption is HeaderText.
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();

        public RootRadElement RootElement
        {
            get { return rootElement; }
        }

        public string ThemeName { get; set; }

        /// <summary>The caption; the same as Text.</summary>
        public string HeaderText
        {
            get { return Text; }
            set { Text = value; }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
