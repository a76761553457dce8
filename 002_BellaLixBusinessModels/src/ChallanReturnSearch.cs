/*
 * A flat row summarizing one challan return: key, customer, number, date, quantity, gross, tax and
 * net amounts, and company name.
 */
using System;

namespace BellaLix.Business.Models
{
    public class ChallanReturnSearch
    {
        public int ChallanReturnID { get; set; } = 0;
        public int CustomerID { get; set; } = 0;
        public string ChallanReturnNo { get; set; } = "";
        public DateTime ChallanReturnDate { get; set; } = DateTime.MinValue;
        public int TotalQuantity { get; set; } = 0;
        public double GrossAmount { get; set; } = 0;
        public double TaxAmount { get; set; } = 0;
        public double NetAmount { get; set; } = 0;
        public string CompanyName { get; set; } = "";
        /// <summary>
        /// A selection flag that is false on every new row.
        /// </summary>
        public bool ChallanReturnCheck { get; set; } = false;
    }
}
