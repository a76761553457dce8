using CrystalDecisions.CrystalReports.Engine;

namespace BellaLix.Reports.Crystal
{
    /// <summary>
    /// The sticker sheet. It is given ReportDC.GetBarcodeSticker's data set (tblCompany, tblSticker),
    /// the stickers ucBarcodeSticker saved just before, and shown by the report viewer as a PDF.
    /// </summary>
    public class BarcodeSticker : ReportClass
    {
    }
}
