/*
 * Holds one sales invoice's header as a plain settable object. It carries the company, customer
 * and delivery address IDs, and the invoice, LR, e-way bill and purchase order numbers with their
 * dates. It also carries transport, broker and credit settings, and the stored totals from gross
 * amount through discounts, three tax amounts, packing charge and rounding to the net amount. The
 * lines are InvoiceDetailV2 objects in InvoiceDetails, each with its own InvoiceID. No property
 * computes anything, so every amount stays as the building code set it.
 */
namespace BellaLix.Business.Models
{
    using System.Collections.Generic;
    using System;

    public class Invoice
    {
        public int InvoiceID { get; set; }

        public int CompanyID { get; set; }

        public int CustomerID { get; set; }

        public int CustomerAddressID { get; set; }

        public string InvoiceNo { get; set; }

        public DateTime InvoiceDate { get; set; }

        public string InvoiceBy { get; set; }

        public string DeliveredAt { get; set; }

        public int TransportType { get; set; }

        public int CreditDays { get; set; }

        public double CreditLimit { get; set; }

        public int Transporter { get; set; }

        public int Broker { get; set; }

        public string InvoiceLRNumber { get; set; }

        public DateTime InvoiceLRDate { get; set; }

        public string InvoiceEWayBillNo { get; set; }

        public DateTime InvoiceEWayBillDate { get; set; }

        public string InvoicePurchaseOrderNo { get; set; }

        public DateTime InvoicePurchaseOrderDate { get; set; }

        public int ChallanID { get; set; }

        public bool Export { get; set; }

        public bool PrintMRP { get; set; }

        public double BrokerPercent { get; set; }

        public int ValuedBy { get; set; }

        public double Rounding { get; set; }

        public int TotalQuantity { get; set; }

        public double GrossAmount { get; set; }

        public double DiscountPercent { get; set; }

        public double DiscountAmount { get; set; }

        public double TaxableAmount { get; set; }

        public double CGSTAmount { get; set; }

        public double SGSTAmount { get; set; }

        public double IGSTAmount { get; set; }

        public double BillAmount { get; set; }

        public double InvoicePackingCharge { get; set; }

        public double NetAmount { get; set; }

        public double AddDiscountPercent { get; set; }

        public double AddDiscountAmount { get; set; }

        /// <summary>
        /// Starts as a new empty list, so lines can be added to a fresh Invoice without a null
        /// check unless a caller later assigns null.
        /// </summary>
        public List<InvoiceDetailV2> InvoiceDetails { get; set; }

        /// <summary>
        /// Sets every number to zero, every string to empty, each date to DateTime.MinValue and
        /// InvoiceDetails to a new list. It leaves out only PrintMRP, which starts false as the
        /// bool default. No assignment reads another, so their order does not matter.
        /// </summary>
        public Invoice()
        {
            InvoiceID = 0;
            CompanyID = 0;
            CustomerID = 0;
            CustomerAddressID = 0;
            InvoiceNo = "";
            // The DateTime fields cannot be null, so DateTime.MinValue is the value code can
            // compare against to tell that no date has been assigned.
            InvoiceDate = DateTime.MinValue;
            InvoiceBy = "";
            DeliveredAt = "";
            TransportType = 0;
            Transporter = 0;
            CreditDays = 0;
            CreditLimit = 0;
            GrossAmount = 0;
            DiscountPercent = 0;
            DiscountAmount = 0;
            NetAmount = 0;
            TotalQuantity = 0;
            InvoiceDetails = new List<InvoiceDetailV2>();
            Broker = 0;
            InvoiceLRNumber = "";
            InvoiceLRDate = DateTime.MinValue;
            InvoiceEWayBillNo = "";
            InvoiceEWayBillDate = DateTime.MinValue;
            InvoicePurchaseOrderNo = "";
            InvoicePurchaseOrderDate = DateTime.MinValue;
            InvoicePackingCharge = 0;
            ChallanID = 0;
            ValuedBy = 0;
            Rounding = 0;
            Export = false;
            BrokerPercent = 0;
            TaxableAmount = 0;
            CGSTAmount = 0;
            SGSTAmount = 0;
            IGSTAmount = 0;
            BillAmount = 0;
            AddDiscountPercent = 0;
            AddDiscountAmount = 0;
        }
    }
}
