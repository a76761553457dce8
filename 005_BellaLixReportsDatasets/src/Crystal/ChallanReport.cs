using CrystalDecisions.CrystalReports.Engine;

namespace BellaLix.Reports.Crystal
{
    /// <summary>
    /// The challan report. It is given ReportDC.GetChallanReport's data set (tblCompany, tblChallan,
    /// tblChallanDetail) and exported as the PDF that the challan e-mail attaches.
    /// </summary>
    public class ChallanReport : ReportClass
    {
    }
}
