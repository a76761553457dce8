using System.Windows.Forms;

using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Utility;


namespace BellaLix.UI.Controls
{
    public partial class ucExpensePaymentSearch
    {
        private Telerik.WinControls.UI.RadDropDownList cmbSupplier;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadGridView rgvPaymentList;
        private ToolStripControl toolStripControl1;
    }
}
