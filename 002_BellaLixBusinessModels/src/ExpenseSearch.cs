/*
 * A flat summary row of one supplier expense with its invoice, company name, and gross, TDS, net
 * and balance amounts.
 */
using System;

namespace BellaLix.Business.Models
{
    public class ExpenseSearch
    {
        public int ExpenseID { get; set; } = 0;
        public int SupplierID { get; set; } = 0;
        public string InvoiceNumber { get; set; } = "";
        public DateTime InvoiceDate { get; set; } = DateTime.MinValue;
        public string CompanyName { get; set; } = "";
        public double GrossAmount { get; set; } = 0;
        public double ExpenseTDS { get; set; } = 0;
        public double NetAmount { get; set; } = 0;
        public double ExpenseBalance { get; set; } = 0;
        /// <summary>
        /// A selection flag that starts false on every row.
        /// </summary>
        public bool ExpenseCheck { get; set; } = false;
    }
}
