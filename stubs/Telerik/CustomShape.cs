// Stand-in for the third-party WinForms UI control library: CustomShape, a shape the designer creates and leaves unattached.
using System.ComponentModel;
using System.Drawing;

namespace Telerik.WinControls.OldShapeEditor
{
    public class CustomShape : Component
    {
        public Rectangle Dimension { get; set; }
    }
}
