using CrystalDecisions.CrystalReports.Engine;

namespace BellaLix.Reports.Crystal
{
    /// <summary>
    /// The outstanding reminder. It is given one customer's rows of ReportDC.GetOSReminderReport's
    /// data set (tblOSReminderReport) and exported as a PDF.
    /// </summary>
    public class OSReminderReport : ReportClass
    {
    }
}
