/*
 * Flat record for listing sale returns. It holds the return number and date, the total quantity,
 * the gross, tax and net amounts, the customer CompanyName, and a bool SaleReturnCheck that starts
 * false.
 */
namespace BellaLix.Business.Models
{
    public class SaleReturnSearch
    {
        #region Public Variables

        public int SaleReturnID { get; set; }
        public int CustomerID { get; set; }
        public string SaleReturnNo { get; set; }
        public System.DateTime SaleReturnDate { get; set; }
        public int TotalQuantity { get; set; }
        public double GrossAmount { get; set; }
        /// <summary>
        /// TaxAmount is a single figure here, whereas SaleReturn keeps three separate tax amounts;
        /// this class does not sum them.
        /// </summary>
        public double TaxAmount { get; set; }
        public double NetAmount { get; set; }
        public string CompanyName { get; set; }
        public bool SaleReturnCheck { get; set; }

        #endregion public Variables

        #region Constructors

        public SaleReturnSearch()
        {
            SaleReturnID = 0;
            CustomerID = 0;
            SaleReturnNo = "";
            SaleReturnDate = System.DateTime.MinValue;
            TotalQuantity = 0;
            GrossAmount = 0;
            TaxAmount = 0;
            NetAmount = 0;
            CompanyName = "";
            SaleReturnCheck = false;
        }

        #endregion Constructors
    }
}
