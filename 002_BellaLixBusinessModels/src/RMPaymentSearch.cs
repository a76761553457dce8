/*
 * Flat record for listing supplier payments: payment number and date, gross total, cash, cheque
 * and discount, plus the supplier's CompanyName. Every value is stored as set; none is computed
 * here.
 */
namespace BellaLix.Business.Models
{
    public class RMPaymentSearch
    {
        #region Public Variables

        public int PaymentID { get; set; }
        public int SupplierID { get; set; }
        public string PaymentNo { get; set; }
        public System.DateTime PaymentDate { get; set; }
        public double GrossTotal { get; set; }
        public double Cash { get; set; }
        public double Cheque { get; set; }
        public double Discount { get; set; }
        public string CompanyName { get; set; }

        #endregion Public Variables

        #region Constructors

        public RMPaymentSearch()
        {
            PaymentID = 0;
            SupplierID = 0;
            PaymentNo = "";
            // MinValue is the same value default(DateTime) would give, so this line only makes the
            // starting date explicit.
            PaymentDate = System.DateTime.MinValue;
            GrossTotal = 0;
            Cash = 0;
            Cheque = 0;
            Discount = 0;
            CompanyName = "";
        }

        #endregion Constructors
    }
}
