using System;
using System.Collections.Generic;
using System.Diagnostics;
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

        /// <summary>
        /// Hands a file or link to the system's handler (a PDF viewer, a browser). Mono 6 hands
        /// neither on to xdg-open, so off Windows it goes to xdg-open itself.
        /// </summary>
        protected static void OpenWithSystem(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + target + "\"") { UseShellExecute = false });
            else
                Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });
        }
    }
}
