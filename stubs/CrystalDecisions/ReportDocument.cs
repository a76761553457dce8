// Plain stand-in for the report engine: a report takes its data set and renders it as a simple PDF
// listing the report's title, and each table's name, columns and rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// A report: holds a copy of the data it was given and exports it.
    /// </summary>
    public class ReportDocument
    {
        private DataSet dataSource;

        /// <summary>
        /// Takes a copy of the data, as the engine does, so later changes to the caller's set do
        /// not reach the report.
        /// </summary>
        public void SetDataSource(DataSet dataSet)
        {
            if (dataSet == null) throw new ArgumentNullException("dataSet");
            dataSource = dataSet.Copy();
        }

        /// <summary>
        /// Checks that the report has data to render.
        /// </summary>
        public void VerifyDatabase()
        {
            if (dataSource == null) throw new InvalidOperationException("The report " + GetType().Name + " has no data source.");
        }

        /// <summary>
        /// Renders the report into a new stream, positioned at its start.
        /// </summary>
        public Stream ExportToStream(ExportFormatType formatType)
        {
            VerifyDatabase();
            if (formatType != ExportFormatType.PortableDocFormat) throw new NotSupportedException("Export format " + formatType + " is not supported.");
            return new MemoryStream(PdfWriter.Write(GetType().Name, ReportLines()));
        }

        /// <summary>
        /// The report's text: the title, then for each table its name, its columns and its rows.
        /// </summary>
        private List<PdfWriter.Line> ReportLines()
        {
            List<PdfWriter.Line> lines = new List<PdfWriter.Line>();
            lines.Add(new PdfWriter.Line(GetType().Name, PdfWriter.TitleSize));
            foreach (DataTable table in dataSource.Tables)
            {
                lines.Add(new PdfWriter.Line("", PdfWriter.TextSize));
                lines.Add(new PdfWriter.Line(table.TableName, PdfWriter.HeadingSize));
                List<string> names = new List<string>();
                foreach (DataColumn column in table.Columns) names.Add(column.ColumnName);
                lines.Add(new PdfWriter.Line(string.Join(" | ", names), PdfWriter.TextSize));
                if (table.Rows.Count == 0) lines.Add(new PdfWriter.Line("(no rows)", PdfWriter.TextSize));
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    List<string> values = new List<string>();
                    foreach (object value in row.ItemArray) values.Add(FormatValue(value));
                    lines.Add(new PdfWriter.Line(string.Join(" | ", values), PdfWriter.TextSize));
                }
            }
            return lines;
        }

        private static string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (value is byte[]) return "[" + ((byte[])value).Length + " bytes]";
            if (value is DateTime)
            {
                DateTime date = (DateTime)value;
                return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "dd-MMM-yyyy" : "dd-MMM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Base of the report classes the designer generates.
    /// </summary>
    public class ReportClass : ReportDocument
    {
    }
}
