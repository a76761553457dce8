/*
 * Holds a supplier payment split into cash, cheque, goods return and discount, with a balance and
 * cheque and bank details, plus a detail row that applies an amount, a discount and a balance to
 * one expense.
 */
using System;

namespace BellaLix.Business.Models
{
    public class ExpensePayment
    {
        public int PaymentID { get; set; } = 0;
        public int CompanyID { get; set; } = 0;
        public int SupplierID { get; set; } = 0;
        public string PaymentNo { get; set; } = "";
        public DateTime PaymentDate { get; set; } = DateTime.MinValue;
        public double GrossTotal { get; set; } = 0;
        public double Cash { get; set; } = 0;
        public double Cheque { get; set; } = 0;
        public double GoodsReturn { get; set; } = 0;
        public double Discount { get; set; } = 0;
        public double Balance { get; set; } = 0;
        public string ChequeNo { get; set; } = "";
        /// <summary>
        /// Remains DateTime.MinValue until assigned.
        /// </summary>
        public DateTime ChequeDate { get; set; } = DateTime.MinValue;
        public int BankID { get; set; } = 0;
        public string BankBranch { get; set; } = "";
        public string Notes { get; set; } = "";
    }

    /// <summary>
    /// ExpensePayment holds no list of these, so a detail points to its payment only through
    /// PaymentID and to its expense through ExpenseID.
    /// </summary>
    public class ExpensePaymentDetail
    {
        public int ExpensePaymentDetailID { get; set; } = 0;
        public int ExpenseID { get; set; } = 0;
        public int PaymentID { get; set; } = 0;
        public double PaymentAmount { get; set; } = 0;
        public double PaymentDiscount { get; set; } = 0;
        public double PaymentBalance { get; set; } = 0;
    }
}
