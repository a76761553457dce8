/*
 * Models a challan as a header with a list of line rows. Challan carries customer, transport and
 * broker references as integer IDs, order-level totals and tax splits, and a ChallanDetails list
 * of ChallanDetailV2 rows. Each row repeats the ChallanID and holds its own quantity, prices,
 * discount, tax percents and amounts, along with display fields for the product. No property
 * computes from another, so totals stay whatever the caller assigns.
 */
using System;
using System.Collections.Generic;

namespace BellaLix.Business.Models
{
    public class Challan
    {
        public int ChallanID { get; set; } = 0;
        public int CompanyID { get; set; } = 0;
        public int CustomerID { get; set; } = 0;
        public string ChallanNo { get; set; } = "";
        /// <summary>
        /// ChallanDate and ChallanLRDate both remain DateTime.MinValue until assigned.
        /// </summary>
        public DateTime ChallanDate { get; set; } = DateTime.MinValue;
        public string ChallanBy { get; set; } = "";
        public string DeliveredAt { get; set; } = "";
        public int TransportType { get; set; } = 0;
        public int Transporter { get; set; } = 0;
        public int Broker { get; set; } = 0;
        public double BrokerPercent { get; set; } = 0;
        public string ChallanLRNumber { get; set; } = "";
        public DateTime ChallanLRDate { get; set; } = DateTime.MinValue;
        public bool Export { get; set; } = false;
        public int InvoiceID { get; set; } = 0;
        public bool PaymentFlag { get; set; } = false;
        public int TotalQuantity { get; set; } = 0;
        /// <summary>
        /// The money fields are double, so decimal sums are inexact: 0.1 + 0.2 gives
        /// 0.30000000000000004.
        /// </summary>
        public double GrossAmount { get; set; } = 0;
        public double DiscountPercent { get; set; } = 0;
        public double DiscountAmount { get; set; } = 0;
        public double TaxableAmount { get; set; } = 0;
        public double CGSTAmount { get; set; } = 0;
        public double SGSTAmount { get; set; } = 0;
        public double IGSTAmount { get; set; } = 0;
        public double BillAmount { get; set; } = 0;
        public double Rounding { get; set; } = 0;
        public double ChallanPackingCharge { get; set; } = 0;
        public double NetAmount { get; set; } = 0;
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add rows at once, and each new
        /// Challan gets its own list.
        /// </summary>
        public List<ChallanDetailV2> ChallanDetails { get; set; } = new List<ChallanDetailV2>();
    }

    /// <summary>
    /// One line of a challan, whose ChallanID has the same name and type as the header key.
    /// </summary>
    public class ChallanDetailV2
    {
        public int ChallanDetailID { get; set; } = 0;
        public int ChallanID { get; set; } = 0;
        public int ProductID { get; set; } = 0;
        public int ProductColorID { get; set; } = 0;
        public string ProductLength { get; set; } = "";
        public int ChallanQuantity { get; set; } = 0;
        public double ChallanCostPrice { get; set; } = 0;
        public double ChallanSalePrice { get; set; } = 0;
        public double ChallanMRP { get; set; } = 0;
        public double ChallanValue { get; set; } = 0;
        public double ChallanDiscountPercent { get; set; } = 0;
        public double ChallanDiscount { get; set; } = 0;
        public double ChallanTaxableValue { get; set; } = 0;
        /// <summary>
        /// Each of the three tax percents is stored beside its amount, and neither value is derived
        /// from the other here.
        /// </summary>
        public double SGSTPercent { get; set; } = 0;
        public double CGSTPercent { get; set; } = 0;
        public double IGSTPercent { get; set; } = 0;
        public double SGSTAmount { get; set; } = 0;
        public double CGSTAmount { get; set; } = 0;
        public double IGSTAmount { get; set; } = 0;
        public double ChallanNetAmount { get; set; } = 0;
        public string ProductNumber { get; set; } = "";
        public string ProductDescription { get; set; } = "";
        public string ProductHSN { get; set; } = "";
        public string ProductBrand { get; set; } = "";
        public string ProductGroup { get; set; } = "";
        public string ProductCategory { get; set; } = "";
        public string ProductBarcode { get; set; } = "";
        public int RowIndex { get; set; } = 0;
        public string ProductImage { get; set; } = "";
        public string GUID { get; set; } = "";
    }
}
