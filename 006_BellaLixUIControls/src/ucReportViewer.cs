using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.UI.CustomControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls;

namespace BellaLix.UI.Controls
{
    /// <summary>
    /// Shows the report named by GlobalClass.ReportType for the record its screen last saved or
    /// found (the Searched…ID), or for the data set a caller hands in Arguments. The report is
    /// exported as a PDF file in the temporary folder; Print opens that file.
    /// </summary>
    public partial class ucReportViewer : CustomUserControl
    {
        ReportDC reportDC = new ReportDC();

        // The copy a printed document is stamped with.
        private const string CopyType = "Original";

        public ucReportViewer()
        {
            InitializeComponent();
        }

        private void ucReportViewer_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ShowReport();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void ShowReport()
        {
            Report report = GlobalClass.ReportList.Find(x => x.ReportName == GlobalClass.ReportType.ToString());
            if (report == null)
                throw new InvalidOperationException("The report " + GlobalClass.ReportType + " is not registered.");

            int recordID = GetRecordID();
            DataSet ds = GetReportData(report.ReportCustomer, recordID);

            // The report class is found the way the screens are: Namespace[.Folder].Name, here in
            // the reports assembly.
            string typeName = report.ReportNamespace;
            if (!string.IsNullOrEmpty(report.ReportFolder))
                typeName += "." + report.ReportFolder;
            typeName += "." + report.ReportName;
            ReportDocument rptDocument = (ReportDocument)AppDomain.CurrentDomain.CreateInstanceAndUnwrap("BellaLix.Reports", typeName);
            rptDocument.SetDataSource(ds);
            rptDocument.VerifyDatabase();

            string fileName = report.ReportName + (recordID > 0 ? "-" + recordID : "") + ".pdf";
            string filePath = Path.Combine(Path.GetTempPath(), fileName);
            using (Stream stream = rptDocument.ExportToStream(ExportFormatType.PortableDocFormat))
            using (FileStream file = File.Create(filePath))
                stream.CopyTo(file);

            lblReportFile.Text = filePath;
        }

        /// <summary>
        /// The record the report is for; 0 for reports of no single record.
        /// </summary>
        private int GetRecordID()
        {
            switch (GlobalClass.ReportType)
            {
                case ReportType.ChallanReport: return GlobalClass.SearchedChallanID;
                case ReportType.OrderBookReport: return GlobalClass.SearchedOrderBookID;
                case ReportType.InvoiceReportGST: return GlobalClass.SearchedInvoiceID;
                case ReportType.DebitNoteReport: return GlobalClass.SearchedRMPurchaseReturnID;
                default: return 0;
            }
        }

        private DataSet GetReportData(string customer, int recordID)
        {
            switch (GlobalClass.ReportType)
            {
                case ReportType.ChallanReport: return reportDC.GetChallanReport(customer, recordID, CopyType);
                case ReportType.OrderBookReport: return reportDC.GetOrderBookReport(customer, recordID);
                case ReportType.InvoiceReportGST: return reportDC.GetInvoiceReport(customer, recordID, CopyType);
                case ReportType.DebitNoteReport: return reportDC.GetRMDebitNoteReport(customer, recordID, CopyType);
                // The stickers are the ones ucBarcodeSticker saved just before opening the viewer.
                case ReportType.BarcodeSticker: return reportDC.GetBarcodeSticker();
                default: throw new NotSupportedException("The report " + GlobalClass.ReportType + " cannot be shown here.");
            }
        }

        private void toolStripControl1_ActionPrintClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lblReportFile.Text)) return;
            try
            {
                // The system's PDF viewer opens the file and prints it.
                OpenWithSystem(lblReportFile.Text);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
    }
}
