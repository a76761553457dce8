/*
 * Models a raw material purchase bill as a header with a list of RMPurchaseDetail lines. The
 * header holds the supplier, the bill number and date, and the credit days. It then carries the
 * amount chain from gross through discount, taxable, the three tax amounts, round off and bill
 * amount to damage and net. The class does not work out any header total from its lines; every
 * amount holds whatever the code filling it assigns. RMSupplierName and RMPurchaseVoucherID sit
 * beside these as ordinary settable properties. System.Collections.Generic is imported for the
 * List.
 */
using System.Collections.Generic;

namespace BellaLix.Business.Models
{
    // Table: RMPurchase
    public class RMPurchase
    {
        #region Public Variables

        public int RMPurchaseID { get; set; }
        public int RMCompanyID { get; set; }
        public int RMSupplierID { get; set; }
        public string RMPurchaseBillNo { get; set; }
        public System.DateTime RMPurchaseBillDate { get; set; }
        public int RMPurchaseCreditDays { get; set; }

        public double RMPurchaseGrossAmount { get; set; }
        public double RMPurchaseDiscountPercent { get; set; }
        public double RMPurchaseDiscountAmount { get; set; }
        public double RMPurchaseTaxableAmount { get; set; }
        public double RMPurchaseCGSTAmount { get; set; }
        public double RMPurchaseSGSTAmount { get; set; }
        public double RMPurchaseIGSTAmount { get; set; }
        public double RMPurchaseRoundOff { get; set; }
        public double RMPurchaseBillAmount { get; set; }
        public double RMPurchaseDamage { get; set; }
        public double RMPurchaseNetAmount { get; set; }
        public string RMPurchaseNotes { get; set; }

        public string RMSupplierName { get; set; }
        public int RMPurchaseVoucherID { get; set; }

        /// <summary>
        /// Each RMPurchaseDetail also has a property named RMPurchaseID, the same name as this
        /// header's key.
        /// </summary>
        public List<RMPurchaseDetail> RMPurchaseDetails { get; set; }
        #endregion Public Variables

        #region Constructors

        public RMPurchase()
        {
            RMPurchaseID = 0;
            RMCompanyID = 0;
            RMSupplierID = 0;
            RMPurchaseBillNo = "";
            // MinValue equals default(DateTime), so a new bill's date is the earliest DateTime
            // value until one is assigned.
            RMPurchaseBillDate = System.DateTime.MinValue;
            RMPurchaseCreditDays = 0;
            RMPurchaseGrossAmount = 0;
            RMPurchaseDiscountPercent = 0;
            RMPurchaseDiscountAmount = 0;
            RMPurchaseTaxableAmount = 0;
            RMPurchaseCGSTAmount = 0;
            RMPurchaseSGSTAmount = 0;
            RMPurchaseIGSTAmount = 0;
            RMPurchaseRoundOff = 0;
            RMPurchaseBillAmount = 0;
            RMPurchaseDamage = 0;
            RMPurchaseNetAmount = 0;
            RMPurchaseNotes = "";
            RMSupplierName = "";
            RMPurchaseVoucherID = 0;
            // The list starts empty rather than null, so lines can be added at once and a new
            // purchase reports a Count of 0.
            RMPurchaseDetails = new List<RMPurchaseDetail>();
        }

        #endregion Constructors
    }
}
