// Stand-in for the third-party WinForms UI control library: RadSpinEditor, a NumericUpDown (decimal Value, ValueChanged).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    public class RadSpinEditor : NumericUpDown, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();
        private bool initializing;
        private bool showUpDownButtons = true;

        public RootRadElement RootElement
        {
            get { return rootElement; }
        }

        public string ThemeName { get; set; }

        /// <summary>The value; outside initialisation it is kept within Minimum..Maximum.
        /// ValueChanged is raised when it changes, also when code sets it.</summary>
        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = initializing ? value : Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public HorizontalAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public bool ShowUpDownButtons
        {
            get { return showUpDownButtons; }
            set
            {
                showUpDownButtons = value;
                // The up/down buttons are the child that is not the text box.
                foreach (Control child in Controls)
                    if (!(child is TextBoxBase))
                        child.Visible = value;
            }
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
            BeginInit();
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            EndInit();
        }
    }
}
