// Stand-in for the third-party WinForms UI control library: the enumerations the screens name.
using System;

namespace Telerik.WinControls
{
    /// <summary>DropDown lets the user type free text; DropDownList only picks from the list.</summary>
    public enum RadDropDownStyle
    {
        DropDown,
        DropDownList
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum SortStyle
    {
        None,
        Ascending,
        Descending
    }
}

namespace Telerik.WinControls.UI
{
    public enum RadDirection
    {
        Left,
        Right,
        Up,
        Down
    }

    [Flags]
    public enum StripViewButtons
    {
        None = 0,
        All = 15
    }

    public enum StripViewItemAlignment
    {
        Near,
        Center,
        Far
    }

    public enum PageViewItemSizeMode
    {
        Individual,
        EqualWidth,
        EqualHeight,
        EqualSize
    }
}
