using System.Windows.Forms;

using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Utility;

namespace BellaLix.UI.Controls
{
    public partial class ucExpensePaymentSearch
    {
    }
}
