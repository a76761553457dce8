using CrystalDecisions.CrystalReports.Engine;

namespace BellaLix.Reports.Crystal
{
    /// <summary>
    /// The raw material debit note. It is given ReportDC.GetRMDebitNoteReport's data set
    /// (tblTransaction, tblDetailsV2) and shown by the report viewer as a PDF.
    /// </summary>
    public class DebitNoteReport : ReportClass
    {
    }
}
