/*
 * Shows outstanding invoices and trending products, and emails payment reminders. On load it fills
 * the customer list, then both invoice grids with customer 0, then both product grids. Picking a
 * customer reloads only the invoice grids. The email action gathers the overdue rows marked in the
 * Check cell and fetches their report rows. It sends one PDF per run of consecutive rows that
 * share a CustomerID, and the cancel action closes the hosting form.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Reports.Crystal;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using Telerik.WinControls;
using BellaLix.Data.DAL;
using Telerik.WinControls.UI;


namespace BellaLix.UI.Controls
{
    public partial class ucOSReminder : CustomUserControl
    {

        #region Class Members and Objects

        ReportDC reportDC = new ReportDC();
        ContactDC contactDC = new ContactDC();
        BellaLix.Data.Controllers.GeneralDC generalDC = new GeneralDC();

        #endregion


        #region Constructors

        public ucOSReminder()
        {
            InitializeComponent();
        }

        #endregion

        #region ucOSReminder Methods
        private void PopulateCustomerList()
        {
            // Index 0 holds a placeholder with ContactID 0, so the first entry maps to the same 0
            // that the load passes to PopulateInvoiceList.
            List<ContactSearch> Customers = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeCustomer"), 0, false);
            Customers.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });
            cmbCustomer.DataSource = Customers;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }

        #endregion
        #region Form Events

        private void ucOSReminder_Load(object sender, EventArgs e)
        {
            PopulateCustomerList();
            PopulateInvoiceList(0);
            PopulateTrendingProducts();
        }

        #endregion

        #region rgOverDue Events

        private void cmbCustomer_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Index 0 is the placeholder, so choosing it reloads with 0 instead of reading its
            // value.
            if (cmbCustomer.SelectedIndex > 0)
                PopulateInvoiceList(Common.ToInt(cmbCustomer.SelectedValue));
            else
                PopulateInvoiceList(0);
        }

        #endregion
        #region Data Populate Methods

        private void PopulateInvoiceList(int CustomerID)
        {
            // The table order matters: table 0 binds to the overdue grid and table 1 to the
            // due-next grid.
            DataSet dsData = reportDC.GetOSReminderList(GlobalClass.SelectedCompanyID, CustomerID);
            // The grid is unbound and emptied before rebinding, and the first row is made current
            // only when rows exist.
            rgOverDue.DataSource = null;
            rgOverDue.Rows.Clear();
            rgOverDue.DataSource = dsData.Tables[0];
            if (rgOverDue.Rows.Count > 0) rgOverDue.Rows[0].IsCurrent = true;

            rgDueNext.DataSource = null;
            rgDueNext.Rows.Clear();
            rgDueNext.DataSource = dsData.Tables[1];
            if (rgDueNext.Rows.Count > 0) rgDueNext.Rows[0].IsCurrent = true;
        }

        private void PopulateTrendingProducts()
        {
            // Table 0 binds to the last-month grid and table 1 to the last-three-months grid,
            // matching their labels.
            DataSet dsData = reportDC.GetTrendingProductList();

            rgProductTrend1.DataSource = null;
            rgProductTrend1.Rows.Clear();
            rgProductTrend1.DataSource = dsData.Tables[0];
            if (rgProductTrend1.Rows.Count > 0) rgProductTrend1.Rows[0].IsCurrent = true;

            rgProductTrend3.DataSource = null;
            rgProductTrend3.Rows.Clear();
            rgProductTrend3.DataSource = dsData.Tables[1];
            if (rgProductTrend3.Rows.Count > 0) rgProductTrend3.Rows[0].IsCurrent = true;
        }
        #endregion

        private void toolStripControl1_ActionEmailClick(object sender, EventArgs e)
        {
            string InvoiceIDs = "";
            string ToEmail = "";
            int PreviousCustomerID = 0;
            int CustomerID = 0;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Committing the pending edit makes sure a checkbox the user just clicked is read
                // with its new value.
                rgOverDue.EndEdit();
                rgOverDue.EndUpdate();
                foreach (GridViewRowInfo row in rgOverDue.Rows)
                {
                    if (Common.ToBool(row.Cells["Check"].Value))
                        InvoiceIDs += Common.ToString(row.Cells["InvoiceID"].Value) + ",";
                }
                // Drops the trailing separator, for example "12,15," becomes "12,15".
                InvoiceIDs = InvoiceIDs.Trim(',');

                DataSet dsData = new ReportDC().GetOSReminderReport(InvoiceIDs);
                // Clone copies only the schema, so dsPrint starts empty and buffers one customer's
                // rows at a time.
                DataSet dsPrint = dsData.Clone();

                foreach (DataRow row in dsData.Tables[0].Rows)
                {
                    CustomerID = Common.ToInt(row["CustomerID"]);
                    // For rows with customers 5, 5, 9, the first two are buffered. At 9 the buffer
                    // for 5 is sent and cleared, and 9 is sent after the loop.
                    if (CustomerID != PreviousCustomerID)
                    {
                        if (PreviousCustomerID > 0)
                        {
                            SendEmail(dsPrint, ToEmail);
                            dsPrint.Tables[0].Rows.Clear();
                            dsPrint.AcceptChanges();
                        }
                    }
                    dsPrint.Tables[0].ImportRow(row);
                    dsPrint.AcceptChanges();
                    PreviousCustomerID = CustomerID;
                    // Set after importing, so when the next customer's first row arrives, ToEmail
                    // still holds the previous customer's address for the flush.
                    ToEmail = Common.ToString(row["ContactEmail"]);
                }

                // The loop only flushes a group when the customer changes, so the last group is
                // sent here.
                SendEmail(dsPrint, ToEmail);
                this.Cursor = Cursors.Default;
                RadMessageBox.Show("Email sent successfully.", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
            }
            catch (Exception ex)
            {
                // An exception ends the loop, so emails sent for earlier groups stay sent and
                // later groups are skipped.
                this.Cursor = Cursors.Default;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Renders the given rows as one PDF reminder and mails it to toEmail from the company's
        /// address, through the SMTP server named by SmtpHost and SmtpPort in the config.
        /// </summary>
        private void SendEmail(DataSet dsReport, string toEmail)
        {
            OSReminderReport rptDocument = new OSReminderReport();
            rptDocument.SetDataSource(dsReport);
            rptDocument.VerifyDatabase();
            // The export stream is copied into memory and rewound to 0, so the attachment reads
            // the PDF from its start.
            MemoryStream PDFStream = new MemoryStream();
            Stream reportStream = rptDocument.ExportToStream(ExportFormatType.PortableDocFormat);
            reportStream.CopyTo(PDFStream);
            PDFStream.Position = 0;
            // The sender is the email of the currently selected company, and the subject is fixed
            // with an empty body.
            using (MailMessage message = new MailMessage(new CompanyDC().GetCompanyByID(GlobalClass.SelectedCompanyID).CompanyEmail, toEmail, "Payment Reminder", ""))
            using (SmtpClient client = new SmtpClient(ConfigurationManager.AppSettings["SmtpHost"], Common.ToInt(ConfigurationManager.AppSettings["SmtpPort"])))
            {
                message.Attachments.Add(new Attachment(PDFStream, "Payment Reminder.pdf", "application/pdf"));
                client.Send(message);
            }
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            // Closes the whole form that hosts this control, not just the control.
            this.ParentForm.Close();
        }
    }
}
