/*
 * Holds one payment header: company and customer IDs, payment number and date, and a gross total
 * with cash, cheque, goods return and discount parts and a balance. It also holds cheque number
 * and date, bank ID, bank branch and notes. The parts are separate stored doubles, and nothing
 * here adds them up or checks them against GrossTotal or Balance.
 */
using System;

namespace BellaLix.Business.Models
{
    public class Payment
    {
        public int PaymentID { get; set; }

        public int CompanyID { get; set; }

        public int CustomerID { get; set; }

        public string PaymentNo { get; set; }

        public DateTime PaymentDate { get; set; }

        public double GrossTotal { get; set; }
        public double Cash { get; set; }
        public double Cheque { get; set; }
        public double GoodsReturn { get; set; }
        public double Discount { get; set; }
        public double Balance { get; set; }

        public string ChequeNo { get; set; }

        /// <summary>
        /// Starts as DateTime.MinValue and stays so unless a caller sets it, even when Cheque is
        /// zero.
        /// </summary>
        public DateTime ChequeDate { get; set; }

        public int BankID { get; set; }

        public string BankBranch { get; set; }
        public string Notes { get; set; }

        public Payment()
        {
            PaymentID = 0;
            CompanyID = 0;
            CustomerID = 0;
            PaymentNo = "";
            PaymentDate = DateTime.MinValue;
            GrossTotal = 0;
            Cash = 0;
            Cheque = 0;
            GoodsReturn = 0;
            Discount = 0;
            Balance = 0;
            ChequeNo = "";
            ChequeDate = DateTime.MinValue;
            BankID = 0;
            BankBranch = "";
            Notes = "";
        }
    }
}
