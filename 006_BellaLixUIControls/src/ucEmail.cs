using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;
using System;
using System.Configuration;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using Telerik.WinControls;

namespace BellaLix.UI.Controls
{
    /// <summary>
    /// Mails a document's PDF. Arguments: the report type, the PDF stream, the subject and the
    /// attachment's file name. The user gives the address and a message; Send mails it through
    /// the SMTP server named by SmtpHost and SmtpPort in the program's config, from the selected
    /// company's address.
    /// </summary>
    public partial class ucEmail : CustomUserControl
    {
        ContactDC contactDC = new ContactDC();

        private ReportType reportType;
        private byte[] pdf;
        private string attachmentName = "";

        public ucEmail()
        {
            InitializeComponent();
        }

        private void ucEmail_Load(object sender, EventArgs e)
        {
            reportType = (ReportType)Arguments[0];
            // The whole stream is taken, wherever the caller left its position after copying the
            // PDF into it.
            pdf = ((MemoryStream)Arguments[1]).ToArray();
            txtSubject.Text = Common.ToString(Arguments[2]);
            attachmentName = Common.ToString(Arguments[3]);
            lblAttachment.Text = attachmentName;
            txtTo.Text = GetRecipient();
        }

        /// <summary>
        /// The email address of the customer of the record the document is for, or "" when the
        /// record has no customer; the user then types it.
        /// </summary>
        private string GetRecipient()
        {
            int customerID = 0;
            if (reportType == ReportType.ChallanReport && GlobalClass.SearchedChallanID > 0)
                customerID = new ChallanDC().GetChallanByID(GlobalClass.SearchedChallanID).CustomerID;
            else if (reportType == ReportType.InvoiceReportGST && GlobalClass.SearchedInvoiceID > 0)
                customerID = new InvoiceDC().GetInvoiceByID(GlobalClass.SearchedInvoiceID).CustomerID;

            return customerID > 0 ? Common.ToString(contactDC.GetContactByID(customerID).ContactEmail) : "";
        }

        private void toolStripControl1_ActionEmailClick(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtTo.Text))
            {
                RadMessageBox.Show("Please enter the recipient email address.", "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                Company company = new CompanyDC().GetCompanyByID(GlobalClass.SelectedCompanyID);
                if (string.IsNullOrWhiteSpace(company.CompanyEmail))
                    throw new InvalidOperationException("The company has no email address to send from.");

                using (MailMessage message = new MailMessage())
                using (SmtpClient client = new SmtpClient(ConfigurationManager.AppSettings["SmtpHost"], Common.ToInt(ConfigurationManager.AppSettings["SmtpPort"])))
                {
                    message.From = new MailAddress(company.CompanyEmail, company.CompanyName);
                    // Several addresses may be given, separated by commas.
                    message.To.Add(txtTo.Text.Trim());
                    message.Subject = txtSubject.Text;
                    message.Body = txtMessage.Text;

                    // A stream of its own, since the message closes it, and a failed send may be
                    // tried again.
                    message.Attachments.Add(new Attachment(new MemoryStream(pdf), attachmentName, "application/pdf"));

                    client.Send(message);
                }

                this.Cursor = Cursors.Default;
                RadMessageBox.Show("Email sent.", "", MessageBoxButtons.OK, RadMessageIcon.Info);
                this.ParentForm.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // SmtpException keeps the cause (refused connection, rejected address) inside.
                string error = ex.InnerException != null ? ex.Message + " " + ex.InnerException.Message : ex.Message;
                RadMessageBox.Show(error, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
    }
}
