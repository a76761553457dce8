/*
 * A flat summary row of one challan with its customer, number, date, discount, tax, gross and net
 * amounts and the contact's company name, and unlike ChallanReturnSearch it has no selection flag.
 */
using System;

namespace BellaLix.Business.Models
{
    public class ChallanSearch
    {
        public int ChallanID { get; set; } = 0;
        public int CustomerID { get; set; } = 0;
        public string ChallanNo { get; set; } = "";
        public DateTime ChallanDate { get; set; } = DateTime.MinValue;
        public double DiscountAmount { get; set; } = 0;
        public double TaxAmount { get; set; } = 0;
        public double GrossAmount { get; set; } = 0;
        public double NetAmount { get; set; } = 0;
        public string ContactCompanyName { get; set; } = "";
    }
}
