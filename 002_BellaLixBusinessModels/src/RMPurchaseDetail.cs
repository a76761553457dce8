/*
 * Describes one line of a raw material purchase. It holds the raw material ID and text fields such
 * as description, HSN, width, DNo and measurement unit. It also holds the quantity figures, the
 * rate, the discount and taxable amount, each tax as a percent and an amount, the line total and
 * an image string. Every value is stored as given; nothing here works out TotalQty, TaxableAmount
 * or Total from the other fields. Width, HSN and DNo are strings, so they keep leading zeros and
 * letters exactly as entered.
 */
namespace BellaLix.Business.Models
{
    // Table: RMPurchaseDetail
    public class RMPurchaseDetail
    {
        #region Public Variables

        public int RMPurchaseDetailID { get; set; }
        /// <summary>
        /// Shares its name with RMPurchase.RMPurchaseID and starts at 0 until assigned.
        /// </summary>
        public int RMPurchaseID { get; set; }
        public int RMPurchaseDetailRawMaterialID { get; set; }
        public string RMPurchaseDetailDescription { get; set; }
        public string RMPurchaseDetailHSN { get; set; }
        public string RMPurchaseDetailWidth { get; set; }
        public double RMPurchaseDetailQtyPerUnit { get; set; }
        public double RMPurchaseDetailTotalQty { get; set; }
        public double RMPurchaseDetailTotalUnits { get; set; }
        public double RMPurchaseDetailRatePer { get; set; }
        public double RMPurchaseDetailDiscountPercent { get; set; }
        public double RMPurchaseDetailDiscountAmount { get; set; }
        public double RMPurchaseDetailTaxableAmount { get; set; }
        public double RMPurchaseDetailPrice { get; set; }
        public string RMPurchaseDetailDNo { get; set; }
        public string RMPurchaseDetailMeasurementUnit { get; set; }
        /// <summary>
        /// Group and Type are int codes, unlike the string fields around them, and both start at 0.
        /// </summary>
        public int RMPurchaseDetailGroup { get; set; }
        public int RMPurchaseDetailType { get; set; }
        /// <summary>
        /// Each of the three taxes has a percent and an amount field. Both are plain
        /// auto-properties, so changing a percent does not update its amount.
        /// </summary>
        public double RMPurchaseDetailCGSTPercent { get; set; }
        public double RMPurchaseDetailCGSTAmount { get; set; }
        public double RMPurchaseDetailSGSTPercent { get; set; }
        public double RMPurchaseDetailSGSTAmount { get; set; }
        public double RMPurchaseDetailIGSTPercent { get; set; }
        public double RMPurchaseDetailIGSTAmount { get; set; }
        public double RMPurchaseDetailTotal { get; set; }
        /// <summary>
        /// The image is kept as a string that starts empty.
        /// </summary>
        public string RMPurchaseDetailImage { get; set; }

        #endregion Public Variables

        #region Constructors

        /// <summary>
        /// Assignments run in a different order from the declarations; order has no effect, since
        /// each one sets a separate property.
        /// </summary>
        public RMPurchaseDetail()
        {
            RMPurchaseDetailID = 0;
            RMPurchaseID = 0;
            RMPurchaseDetailRawMaterialID = 0;
            RMPurchaseDetailDNo = "";
            RMPurchaseDetailDescription = "";
            RMPurchaseDetailHSN = "";
            RMPurchaseDetailWidth = "";
            RMPurchaseDetailQtyPerUnit = 0;
            RMPurchaseDetailTotalUnits = 0;
            RMPurchaseDetailTotalQty = 0;
            RMPurchaseDetailRatePer = 0;
            RMPurchaseDetailDiscountPercent = 0;
            RMPurchaseDetailDiscountAmount = 0;
            RMPurchaseDetailTaxableAmount = 0;
            RMPurchaseDetailPrice = 0;
            RMPurchaseDetailCGSTPercent = 0;
            RMPurchaseDetailCGSTAmount = 0;
            RMPurchaseDetailSGSTPercent = 0;
            RMPurchaseDetailSGSTAmount = 0;
            RMPurchaseDetailIGSTPercent = 0;
            RMPurchaseDetailIGSTAmount = 0;
            RMPurchaseDetailTotal = 0;
            RMPurchaseDetailMeasurementUnit = "";
            RMPurchaseDetailGroup = 0;
            RMPurchaseDetailType = 0;
            RMPurchaseDetailImage = "";
        }

        #endregion Constructors
    }
}
