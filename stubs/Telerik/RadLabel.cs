// Stand-in for the third-party WinForms UI control library: RadLabel, a Label that sizes to its text by default.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    public class RadLabel : Label, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();

        public RadLabel()
        {
            AutoSize = true;
        }

        public RootRadElement RootElement
        {
            get { return rootElement; }
        }

        /// <summary>
        /// Stored only; no theme is applied, unlike Telerik.
        /// </summary>
        public string ThemeName { get; set; }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public bool BorderVisible
        {
            get { return BorderStyle != BorderStyle.None; }
            set { BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
