/*
 * Models a challan return header with customer, broker, totals, remarks and a debit note number
 * and date, and holds its lines in ChallanReturnDetails.
 */
using System;
using System.Collections.Generic;

namespace BellaLix.Business.Models
{
    public class ChallanReturn
    {
        public int ChallanReturnID { get; set; } = 0;
        public int CompanyID { get; set; } = 0;
        public int CustomerID { get; set; } = 0;
        public string ChallanReturnNo { get; set; } = "";
        public DateTime ChallanReturnDate { get; set; } = DateTime.MinValue;
        public string ChallanReturnBy { get; set; } = "";
        public int Broker { get; set; } = 0;
        public int TotalQuantity { get; set; } = 0;
        public double GrossAmount { get; set; } = 0;
        public double DiscountPercent { get; set; } = 0;
        public double DiscountAmount { get; set; } = 0;
        public double Rounding { get; set; } = 0;
        public double NetAmount { get; set; } = 0;
        public string Remarks { get; set; } = "";
        public string DebitNoteNo { get; set; } = "";
        /// <summary>
        /// Remains DateTime.MinValue until assigned, like ChallanReturnDate.
        /// </summary>
        public DateTime DebitNoteDate { get; set; } = DateTime.MinValue;
        /// <summary>
        /// Starts empty rather than null, and each detail's ChallanReturnID shares its name with
        /// this header's key.
        /// </summary>
        public List<ChallanReturnDetail> ChallanReturnDetails { get; set; } = new List<ChallanReturnDetail>();
    }
}
