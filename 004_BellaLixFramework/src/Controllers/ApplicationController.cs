/*
 * Holds one process-wide form controller that other code reaches through a static property.
 */
using BellaLix.Framework.Interfaces;

namespace BellaLix.Framework.Controllers
{
    public class ApplicationController
    {
        public static IFormController FormController { get; set; }
    }
}
