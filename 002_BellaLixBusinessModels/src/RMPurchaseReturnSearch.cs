/*
 * Flat record for listing raw material returns. It pairs return fields with the supplier
 * CompanyName and a purchase bill number and date, and RMPurchaseReturnCheck is a bool that starts
 * false.
 */
namespace BellaLix.Business.Models
{
    public class RMPurchaseReturnSearch
    {
        #region Public Variables

        public int RMPurchaseReturnID { get; set; }
        public int RMPurchaseReturnSupplierID { get; set; }
        public string RMPurchaseReturnNo { get; set; }
        public System.DateTime RMPurchaseReturnDate { get; set; }
        public double RMPurchaseReturnGrossAmount { get; set; }
        public double RMPurchaseReturnNetAmount { get; set; }
        public string CompanyName { get; set; }
        public bool RMPurchaseReturnCheck { get; set; }
        public string RMPurchaseBillNo { get; set; }
        public System.DateTime RMPurchaseBillDate { get; set; }
        public string RMPurchaseReturnCreditNoteNo { get; set; }
        /// <summary>
        /// Unlike the other dates here, the credit note date is nullable and starts as null, so
        /// readers must test HasValue before using Value.
        /// </summary>
        public System.DateTime? RMPurchaseReturnCreditNoteDate { get; set; }

        #endregion Public Variables

        #region Constructors

        public RMPurchaseReturnSearch()
        {
            RMPurchaseReturnID = 0;
            RMPurchaseReturnSupplierID = 0;
            RMPurchaseReturnNo = "";
            // The non-nullable dates start at DateTime.MinValue, the same value default(DateTime)
            // gives.
            RMPurchaseReturnDate = System.DateTime.MinValue;
            RMPurchaseReturnGrossAmount = 0;
            RMPurchaseReturnNetAmount = 0;
            CompanyName = "";
            RMPurchaseReturnCheck = false;
            RMPurchaseBillNo = "";
            RMPurchaseBillDate = System.DateTime.MinValue;
            RMPurchaseReturnCreditNoteNo = "";
            RMPurchaseReturnCreditNoteDate = null;
        }

        #endregion Constructors
    }
}
