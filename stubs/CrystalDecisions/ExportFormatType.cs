// Plain stand-in for the report engine: the export formats the program asks a report for.
namespace CrystalDecisions.Shared
{
    /// <summary>
    /// The formats a report can be exported to. The program only exports PDF.
    /// </summary>
    public enum ExportFormatType
    {
        PortableDocFormat
    }
}
