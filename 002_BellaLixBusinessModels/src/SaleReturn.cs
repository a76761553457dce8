/*
 * Models a customer sale return as a header with a list of SaleReturnDetailV2 lines. The header
 * holds the company, the customer and address, the return number and date, who made it, a debit
 * note number and date, and an int Broker. It also holds the invoice ID, the total quantity, and
 * the amounts from gross through discount, taxable and three tax amounts to rounding and net.
 * TotalQuantity is an int, so it holds whole units only, and no total here is computed from the
 * lines.
 */
using System.Collections.Generic;

namespace BellaLix.Business.Models
{
    public class SaleReturn
    {
        #region Public Variables

        public int SaleReturnID { get; set; }
        public int CompanyID { get; set; }
        public int CustomerID { get; set; }
        public int CustomerAddressID { get; set; }
        public string SaleReturnNo { get; set; }
        public System.DateTime SaleReturnDate { get; set; }
        public string SaleReturnBy { get; set; }
        public string DebitNoteNo { get; set; }
        public System.DateTime DebitNoteDate { get; set; }
        public int Broker { get; set; }

        /// <summary>
        /// The header keeps a single InvoiceID, while each SaleReturnDetailV2 line has its own
        /// InvoiceID, InvoiceNo and InvoiceDate, so a line's invoice fields are set separately from
        /// this one.
        /// </summary>
        public int InvoiceID { get; set; }
        public int TotalQuantity { get; set; }
        public double GrossAmount { get; set; }

        public double DiscountPercent { get; set; }
        public double DiscountAmount { get; set; }
        public double TaxableAmount { get; set; }

        public double CGSTAmount { get; set; }
        public double SGSTAmount { get; set; }
        public double IGSTAmount { get; set; }

        public double Rounding { get; set; }
        public double NetAmount { get; set; }
        public string Remarks { get; set; }

        public List<SaleReturnDetailV2> SaleReturnDetails { get; set; }

        #endregion public Variables

        #region Constructors

        public SaleReturn()
        {
            SaleReturnID = 0;
            CompanyID = 0;
            CustomerID = 0;
            CustomerAddressID = 0;
            SaleReturnNo = "";
            SaleReturnDate = System.DateTime.MinValue;
            SaleReturnBy = "";
            DebitNoteNo = "";
            DebitNoteDate = System.DateTime.MinValue;
            Broker = 0;
            InvoiceID = 0;
            TotalQuantity = 0;
            GrossAmount = 0;
            DiscountPercent = 0;
            DiscountAmount = 0;
            TaxableAmount = 0;
            CGSTAmount = 0;
            SGSTAmount = 0;
            IGSTAmount = 0;
            Rounding = 0;
            NetAmount = 0;
            Remarks = "";
            // The lines list starts empty, not null, so rows can be added at once and a new return
            // has a Count of 0.
            SaleReturnDetails = new List<SaleReturnDetailV2>();
        }

        #endregion Constructors
    }
}
