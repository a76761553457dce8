/*
 * Plain record for a UI control entry: an ID plus name, namespace and folder strings.
 */
namespace BellaLix.Business.Models
{
    public class UIControl
    {
        #region Public Variables

        public int UIControlID { get; set; }
        public string UIControlName { get; set; }
        public string UIControlNamespace { get; set; }
        public string UIControlFolder { get; set; }

        #endregion Public Variables

        #region Constructors

        /// <summary>
        /// The three strings start empty and the ID starts at 0.
        /// </summary>
        public UIControl()
        {
            UIControlID = 0;
            UIControlName = "";
            UIControlNamespace = "";
            UIControlFolder = "";
        }

        #endregion Constructors
    }
}
