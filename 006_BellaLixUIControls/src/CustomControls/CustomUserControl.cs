using System.Collections.Generic;
using System.Windows.Forms;

namespace BellaLix.UI.CustomControls
{
    /// <summary>
    /// The base of every screen. BaseForm2 creates the screen by name, hands it the arguments of the
    /// caller in Arguments (never null once hosted) and docks it.
    /// </summary>
    public class CustomUserControl : UserControl
    {
        public List<object> Arguments { get; set; } = new List<object>();
    }
}
