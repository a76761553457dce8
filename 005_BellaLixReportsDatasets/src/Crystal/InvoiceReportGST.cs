using CrystalDecisions.CrystalReports.Engine;

namespace BellaLix.Reports.Crystal
{
    /// <summary>
    /// The GST invoice. It is given ReportDC.GetInvoiceReport's data set (tblCompany, tblInvoice,
    /// tblInvoiceDetail) and shown by the report viewer as a PDF.
    /// </summary>
    public class InvoiceReportGST : ReportClass
    {
    }
}
