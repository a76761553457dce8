/*
 * Plain record for a report entry: an ID and four strings for name, namespace, folder and
 * customer.
 */
namespace BellaLix.Business.Models
{
    // Table: Report
    public class Report
    {
        #region Public Variables

        public int ReportID { get; set; }
        public string ReportName { get; set; }
        public string ReportNamespace { get; set; }
        public string ReportFolder { get; set; }
        public string ReportCustomer { get; set; }

        #endregion Public Variables

        #region Constructors

        /// <summary>
        /// ReportID starts at 0, and all four strings start empty rather than null.
        /// </summary>
        public Report()
        {
            ReportID = 0;
            ReportName = "";
            ReportNamespace = "";
            ReportFolder = "";
            ReportCustomer = "";
        }

        #endregion Constructors
    }
}
