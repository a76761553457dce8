using CrystalDecisions.CrystalReports.Engine;

namespace BellaLix.Reports.Crystal
{
    /// <summary>
    /// The order. It is given ReportDC.GetOrderBookReport's data set (tblTransaction, tblDetails) and
    /// shown by the report viewer as a PDF.
    /// </summary>
    public class OrderBookReport : ReportClass
    {
    }
}
