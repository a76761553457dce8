/*
 * Grid combo-box editor that, when editing ends, copies the editor's displayed text into the
 * owning cell's Tag and then lets the base editor finish.
 */
using System.Windows.Forms;
using BellaLix.UI.CustomControls;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.Enums;

namespace BellaLix.UI.Controls.Components
{
    public class CustomRadDropDownListEditor : RadDropDownListEditor
    {
        public override bool EndEdit()
        {
            // Assumes the editor sits in a combo-box cell; any other owner leaves cellelement
            // null, and the next line then throws.
            GridComboBoxCellElement cellelement = this.OwnerElement as GridComboBoxCellElement;
            RadGridView gridView = cellelement.GridControl;
            // Tag is set before base.EndEdit runs, so it holds the text exactly as shown in the
            // editor at that moment.
            cellelement.Tag = this.EditorElement.Text;
            return base.EndEdit();
        } 
    }
}
