/*
 * Plain record for a transport entry: a customer ID and name, a document number and date, and a
 * parcel count. It also holds a transporter ID, an LR number and date, and a courier number and
 * date.
 */
namespace BellaLix.Business.Models
{
    public class Transport
    {
        #region Public Variables

        public int TransportID { get; set; }
        public int TransportCustomerID { get; set; }
        public string TransportDocNo { get; set; }
        public System.DateTime TransportDocDate { get; set; }
        public int TransportParcelCount { get; set; }
        public int TransportTransporterID { get; set; }
        public string TransportLRNo { get; set; }
        public System.DateTime TransportLRDate { get; set; }
        public string TransportCourierNo { get; set; }
        public System.DateTime TransportCourierDate { get; set; }
        /// <summary>
        /// TransportCustomer is a string kept beside the int TransportCustomerID; the two are set
        /// independently.
        /// </summary>
        public string TransportCustomer { get; set; }

        #endregion Public Variables

        #region Constructors

        /// <summary>
        /// All three dates start at DateTime.MinValue, which equals default(DateTime). All strings
        /// start empty and the counts and IDs start at 0.
        /// </summary>
        public Transport()
        {
            TransportID = 0;
            TransportCustomerID = 0;
            TransportDocNo = "";
            TransportDocDate = System.DateTime.MinValue;
            TransportParcelCount = 0;
            TransportTransporterID = 0;
            TransportLRNo = "";
            TransportLRDate = System.DateTime.MinValue;
            TransportCourierNo = "";
            TransportCourierDate = System.DateTime.MinValue;
            TransportCustomer = "";
        }

        #endregion Constructors
    }
}
