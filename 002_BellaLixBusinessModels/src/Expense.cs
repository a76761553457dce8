/*
 * Models a supplier expense invoice as a header with gross, TDS, the three GST amounts, net,
 * rounding and notes, and holds its line rows in ExpenseDetails.
 */
using System;
using System.Collections.Generic;

namespace BellaLix.Business.Models
{
    public class Expense
    {
        public int ExpenseID { get; set; } = 0;
        public int SupplierID { get; set; } = 0;
        public string InvoiceNumber { get; set; } = "";
        public DateTime InvoiceDate { get; set; } = DateTime.MinValue;
        public double GrossAmount { get; set; } = 0;
        /// <summary>
        /// TDS is stored both as a percent and as an amount, and nothing here keeps the two in
        /// step.
        /// </summary>
        public double TDSPercent { get; set; } = 0;
        public double TDSAmount { get; set; } = 0;
        public double CGSTAmount { get; set; } = 0;
        public double SGSTAmount { get; set; } = 0;
        public double IGSTAmount { get; set; } = 0;
        public double NetAmount { get; set; } = 0;
        public double Rounding { get; set; } = 0;
        public string Notes { get; set; } = "";
        /// <summary>
        /// Each new Expense gets its own empty list, never one shared with another instance.
        /// </summary>
        public List<ExpenseDetail> ExpenseDetails { get; set; } = new List<ExpenseDetail>();
    }

    /// <summary>
    /// One line with particulars, HSN, quantity and rate, then gross, the three tax amounts and
    /// net, and because Qty is a double it can hold fractional quantities.
    /// </summary>
    public class ExpenseDetail
    {
        public int ExpenseDetailID { get; set; } = 0;
        public int ExpenseID { get; set; } = 0;
        public string Particulars { get; set; } = "";
        public string HSN { get; set; } = "";
        public double Qty { get; set; } = 0;
        public double Rate { get; set; } = 0;
        public double GrossAmount { get; set; } = 0;
        public double CGSTAmount { get; set; } = 0;
        public double SGSTAmount { get; set; } = 0;
        public double IGSTAmount { get; set; } = 0;
        public double NetAmount { get; set; } = 0;
    }
}
