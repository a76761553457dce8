// Stand-in for the third-party WinForms UI control library: RadDesktopAlert, configured by the designer and never shown.
using System.ComponentModel;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Only stores settings; Telerik's RadDesktopAlert also has Show, which pops up the alert
    /// window.
    /// </summary>
    public class RadDesktopAlert : Component
    {
        private readonly RadItemOwnerCollection buttonItems = new RadItemOwnerCollection();

        public RadDesktopAlert()
        {
        }

        public RadDesktopAlert(IContainer container)
        {
            container.Add(this);
        }

        public RadItemOwnerCollection ButtonItems
        {
            get { return buttonItems; }
        }

        public int AutoCloseDelay { get; set; }

        public bool CanMove { get; set; }

        public string CaptionText { get; set; }

        public int FadeAnimationSpeed { get; set; }

        public RadDirection PopupAnimationDirection { get; set; }

        public bool ShowOptionsButton { get; set; }

        public bool ShowPinButton { get; set; }

        public string ThemeName { get; set; }
    }
}
