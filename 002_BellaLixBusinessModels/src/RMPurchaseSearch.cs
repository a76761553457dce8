/*
 * Flat record for listing raw material purchases. It holds the bill number and date, the gross,
 * bill and net amounts, the credit days, the supplier CompanyName, a bool RMPurchaseCheck and an
 * RMPurchaseBalance. The balance is a plain field and is not worked out here from the amounts.
 */
namespace BellaLix.Business.Models
{
    public class RMPurchaseSearch
    {
        #region Public Variables

        public int RMPurchaseID { get; set; }
        public int RMPurchaseSupplierID { get; set; }
        public string RMPurchaseBillNo { get; set; }
        public System.DateTime RMPurchaseBillDate { get; set; }
        public double RMPurchaseGrossAmount { get; set; }
        public double RMPurchaseBillAmount { get; set; }
        public double RMPurchaseNetAmount { get; set; }
        /// <summary>
        /// Credit days are an int count kept beside the bill date; this class does not combine them
        /// into a due date.
        /// </summary>
        public int RMPurchaseCreditDays { get; set; }
        public string CompanyName { get; set; }
        public bool RMPurchaseCheck { get; set; }
        public double RMPurchaseBalance { get; set; }

        #endregion Public Variables

        #region Constructors

        public RMPurchaseSearch()
        {
            RMPurchaseID = 0;
            RMPurchaseSupplierID = 0;
            RMPurchaseBillNo = "";
            RMPurchaseBillDate = System.DateTime.MinValue;
            RMPurchaseGrossAmount = 0;
            RMPurchaseBillAmount = 0;
            RMPurchaseNetAmount = 0;
            RMPurchaseCreditDays = 0;
            CompanyName = "";
            RMPurchaseCheck = false;
            RMPurchaseBalance = 0;
        }

        #endregion Constructors
    }
}
