/*
 * Plain record for a tax rule: an HSN, a name, a percent, an int type and an equation string. It
 * also holds a limit amount, lower and upper limits, start and end dates, and active and default
 * flags.
 */
namespace BellaLix.Business.Models
{
    // Table: Tax
    public class Tax
    {
        #region Public Variables

        public int TaxID { get; set; }
        public string TaxHSN { get; set; }
        public string TaxName { get; set; }
        public double TaxPercent { get; set; }
        public int TaxType { get; set; }
        /// <summary>
        /// The equation is plain text; nothing in this class evaluates it.
        /// </summary>
        public string TaxEquation { get; set; }
        public double TaxLimitAmount { get; set; }
        public double TaxLowerLimit { get; set; }
        public double TaxUpperLimit { get; set; }

        public System.DateTime TaxStartDate { get; set; }
        public System.DateTime TaxEndDate { get; set; }

        public bool TaxActive { get; set; }
        public bool TaxDefault { get; set; }

        #endregion Public Variables

        #region Constructors

        public Tax()
        {
            TaxID = 0;
            TaxHSN = "";
            TaxName = "";
            TaxPercent = 0;
            TaxEquation = "";
            TaxType = 0;
            TaxLimitAmount = 0;
            TaxLowerLimit = 0;
            TaxUpperLimit = 0;
            TaxStartDate = System.DateTime.MinValue;
            // The default period runs from DateTime.MinValue to DateTime.MaxValue, spanning the
            // whole DateTime range, while TaxActive and TaxDefault start false.
            TaxEndDate = System.DateTime.MaxValue;
            TaxActive = false;
            TaxDefault = false;
        }

        #endregion Constructors
    }
}
