/*
 * Describes one line of a raw material return. It holds the raw material, the HSN, width,
 * description, DNo and measurement unit text, and quantity figures that include both
 * TotalPurchaseQty and TotalQty. It also holds the rate, price, discount, taxable value, each tax
 * as a percent and an amount, and the line total. It carries both RMPurchaseReturnID and
 * RMPurchaseID, so a line names its return header and a purchase on its own. All values are stored
 * as set; none is derived from another.
 */
namespace BellaLix.Business.Models
{
    // Table: RMPurchaseReturnDetail
    public class RMPurchaseReturnDetail
    {
        #region Public Variables

        public int RMPurchaseReturnDetailID { get; set; }
        public int RMPurchaseReturnID { get; set; }
        /// <summary>
        /// This is the one property the constructor does not assign; as an int it still starts at
        /// 0, like the rest.
        /// </summary>
        public int RMPurchaseID { get; set; }
        public int RMPurchaseReturnDetailRawMaterialID { get; set; }
        public string RMPurchaseReturnDetailHSN { get; set; }
        public string RMPurchaseReturnDetailWidth { get; set; }
        public string RMPurchaseReturnDetailDescription { get; set; }
        public double RMPurchaseReturnDetailQtyPerUnit { get; set; }
        public double RMPurchaseReturnDetailTotalUnits { get; set; }
        /// <summary>
        /// Two quantity totals, TotalPurchaseQty and TotalQty, are kept side by side, and each is
        /// set independently of the other.
        /// </summary>
        public double RMPurchaseReturnDetailTotalPurchaseQty { get; set; }
        public double RMPurchaseReturnDetailTotalQty { get; set; }
        public double RMPurchaseReturnDetailRatePer { get; set; }
        public double RMPurchaseReturnDetailPrice { get; set; }
        public double RMPurchaseReturnDetailDiscountPercent { get; set; }
        public double RMPurchaseReturnDetailDiscountAmount { get; set; }
        /// <summary>
        /// Named TaxableValue here, while RMPurchaseDetail calls the matching field TaxableAmount,
        /// so any mapping between the two classes has to pair them by hand.
        /// </summary>
        public double RMPurchaseReturnDetailTaxableValue { get; set; }
        public double RMPurchaseReturnDetailCGSTPercent { get; set; }
        public double RMPurchaseReturnDetailCGSTAmount { get; set; }
        public double RMPurchaseReturnDetailSGSTPercent { get; set; }
        public double RMPurchaseReturnDetailSGSTAmount { get; set; }
        public double RMPurchaseReturnDetailIGSTPercent { get; set; }
        public double RMPurchaseReturnDetailIGSTAmount { get; set; }
        public double RMPurchaseReturnDetailTotal { get; set; }
        public string RMPurchaseReturnDetailDNo { get; set; }
        public string RMPurchaseReturnDetailMeasurementUnit { get; set; }

        #endregion Public Variables

        #region Constructors

        /// <summary>
        /// Strings start as empty, not null, so string members such as Length can be used on a new
        /// line without a null check.
        /// </summary>
        public RMPurchaseReturnDetail()
        {
            RMPurchaseReturnDetailID = 0;
            RMPurchaseReturnID = 0;
            RMPurchaseReturnDetailRawMaterialID = 0;
            RMPurchaseReturnDetailHSN="";
            RMPurchaseReturnDetailWidth = "";
            RMPurchaseReturnDetailQtyPerUnit = 0;
            RMPurchaseReturnDetailTotalUnits = 0;
            RMPurchaseReturnDetailTotalPurchaseQty = 0;
            RMPurchaseReturnDetailTotalQty = 0;
            RMPurchaseReturnDetailRatePer = 0;
            RMPurchaseReturnDetailPrice = 0;
            RMPurchaseReturnDetailDiscountPercent = 0;
            RMPurchaseReturnDetailDiscountAmount = 0;
            RMPurchaseReturnDetailTaxableValue = 0;
            RMPurchaseReturnDetailCGSTPercent = 0;
            RMPurchaseReturnDetailCGSTAmount = 0;
            RMPurchaseReturnDetailSGSTPercent = 0;
            RMPurchaseReturnDetailSGSTAmount = 0;
            RMPurchaseReturnDetailIGSTPercent = 0;
            RMPurchaseReturnDetailIGSTAmount = 0;
            RMPurchaseReturnDetailTotal = 0;
            RMPurchaseReturnDetailDNo = "";
            RMPurchaseReturnDetailDescription = "";
            RMPurchaseReturnDetailMeasurementUnit = "";
        }

        #endregion Constructors
    }
}
