/*
 * Checks the report viewer, the report mailer and the overdue reminder, along with the data sets
 * ReportDC builds for the invoice, challan, return, order, debit note and sticker layouts.
 * Documents are entered through ReportData with tagged names so that each test finds its own rows.
 * The viewer is pointed at a document and a report type through static GlobalClass fields set
 * before Screen.Open, and its PDF is read back as text with pdftotext. Mails go to a MailServer
 * the test opens, whose captured messages and attachments are inspected. Cells flattens data rows
 * to bar-joined strings so that amounts compare without trailing decimals.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.Reports.Crystal;
using BellaLix.Tests.Harness;
using CrystalDecisions.Shared;
using Screen = BellaLix.Tests.Harness.Screen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace BellaLix.Tests
{
    /// <summary>
    /// The report viewer, the mailer and the reminder PDF, on documents entered through the data
    /// controllers.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts the session and empties
        /// the collected messages first. A later Assert.Empty on messages then speaks for that test
        /// alone.
        /// </summary>
        public PrintTests()
        {
            Session.Start();
            Session.TakeMessages();
        }

        [Fact]
        public void ReportViewerShowsTheChallanOfTheScreen()
        {
            string tag = Unique.Tag();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("VW" + tag, 0, "M");
            int customer = ReportData.Contact("Customer", "Shop " + tag, office1: "0261-555", mobile1: "98250");
            // One challan line of 12 pieces at 150.
            int challan = ReportData.Challan(customer, DateTime.Today, 0, new DocLine(product, color, "M", 12, 150));

            // These static fields choose the document and the report, so they are set before the
            // viewer is opened.
            GlobalClass.SearchedChallanID = challan;
            GlobalClass.ReportType = ReportType.ChallanReport;
            string text;
            using (Screen viewer = Screen.Open("ucReportViewer"))
            {
                // The label holds the path of the PDF the viewer produced.
                string file = viewer.Get<Label>("lblReportFile").Text;
                text = PdfText(file);
                // Print hands the file to the system's PDF viewer.
                Assert.Equal(file, UrlHandler.Catch(() => viewer.Click("Print")));
            }

            Assert.Empty(Session.TakeMessages());
            Assert.Contains("ChallanReport", text);
            Assert.Contains(new ChallanDC().GetChallanByID(challan).ChallanNo, text);
            Assert.Contains("Shop " + tag, text);
            // The customer's office number and first mobile number appear joined by a comma and a
            // space.
            Assert.Contains("0261-555, 98250", text);
            Assert.Contains("VW" + tag, text);
        }

        [Fact]
        public void ReportViewerShowsEachDocumentItIsOpenedFor()
        {
            string tag = Unique.Tag();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("VD" + tag, 0, "M");
            int customer = ReportData.Contact("Customer", "Shop " + tag);
            int supplier = ReportData.Contact("Supplier", "Mill " + tag);
            // Each report type reads its own Searched*ID field, so all of them can be set at once.
            // Shown then switches only the type.
            GlobalClass.SearchedOrderBookID = ReportData.Order(customer, DateTime.Today, new DocLine(product, color, "M", 7, 100));
            GlobalClass.SearchedInvoiceID = ReportData.Invoice(customer, DateTime.Today, new DocLine(product, color, "M", 3, 100));
            GlobalClass.SearchedRMPurchaseReturnID = ReportData.RMPurchaseReturn(supplier, DateTime.Today,
                ReportData.RMPurchase(supplier, DateTime.Today, "B" + tag, 1000), ReportData.RawMaterial("Cotton " + tag), 4, 50);
            new ReportDC().InsertStickerData("<root><sticker><CompanyID>1</CompanyID><ProductNumber>ST" + tag + "</ProductNumber></sticker></root>");

            // Each call reopens the viewer for one type and checks that the PDF carries that
            // document's number or name.
            Assert.Contains(new OrderBookDC().GetOrderBookByID(GlobalClass.SearchedOrderBookID).OrderNo, Shown(ReportType.OrderBookReport));
            Assert.Contains(ReportData.InvoiceNo(GlobalClass.SearchedInvoiceID), Shown(ReportType.InvoiceReportGST));
            Assert.Contains("Cotton " + tag, Shown(ReportType.DebitNoteReport));
            Assert.Contains("ST" + tag, Shown(ReportType.BarcodeSticker));
            Assert.Empty(Session.TakeMessages());
        }

        [Fact]
        public void ReportViewerSaysSoForAReportItCannotShow()
        {
            // A type the viewer does not handle leaves the file label empty and adds an error
            // message naming the type.
            GlobalClass.ReportType = ReportType.LedgerReport;
            using (Screen viewer = Screen.Open("ucReportViewer"))
                Assert.Equal("", viewer.Get<Label>("lblReportFile").Text);

            Assert.Equal(new[] { "Error|The report LedgerReport cannot be shown here." }, Session.TakeMessages());
        }

        [Fact]
        public void MailerSendsThePdfToTheCustomerOfTheDocument()
        {
            string tag = Unique.Tag();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("EM" + tag, 0, "M");
            int customer = ReportData.Contact("Customer", "Shop " + tag, email: "shop" + tag + "@example.com");
            GlobalClass.SearchedChallanID = ReportData.Challan(customer, DateTime.Today, 0, new DocLine(product, color, "M", 2, 100));
            byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4 challan " + tag);
            MemoryStream stream = new MemoryStream();
            stream.Write(pdf, 0, pdf.Length);

            using (MailServer server = new MailServer())
            using (Screen mailer = Screen.Open("ucEmail", new List<object> { ReportType.ChallanReport, stream, "Challan - [" + tag + "]", "Challan - [" + tag + "].pdf" }))
            {
                // The recipient is filled in from the email address of the challan's customer.
                Assert.Equal("shop" + tag + "@example.com", mailer.Get<RadTextBox>("txtTo").Text);
                mailer.Do(() => mailer.Get<RadTextBox>("txtMessage").Text = "Goods sent today.");
                mailer.Click("Email");

                string mail = server.Messages().Single();
                Assert.Contains("To: shop" + tag + "@example.com", mail);
                Assert.Contains("From: \"BellaLix Garments\" <accounts@bellalix.example>", mail);
                Assert.Contains("Subject: Challan - [" + tag + "]", mail);
                Assert.Contains("Goods sent today.", mail);
                Assert.Contains("Challan - [" + tag + "].pdf", mail);
                // The attachment bytes match what was written to the stream.
                Assert.Equal(pdf, MailServer.Attachment(mail));
                // After a successful send the mailer form is disposed.
                Assert.True(Ui.Run(() => mailer.Form.IsDisposed));
            }
            Assert.Equal(new[] { "|Email sent." }, Session.TakeMessages());
        }

        [Fact]
        public void MailerAsksForAnAddressAndShowsWhyASendFailed()
        {
            List<object> arguments = new List<object> { ReportType.InvoiceReportGST, new MemoryStream(new byte[] { 1 }), "Invoice", "Invoice.pdf" };
            // An invoice ID of 0 gives no customer, so the recipient stays empty.
            GlobalClass.SearchedInvoiceID = 0;
            using (Screen mailer = Screen.Open("ucEmail", arguments))
            {
                Assert.Equal("", mailer.Get<RadTextBox>("txtTo").Text);
                mailer.Click("Email");
                Assert.Equal(new[] { "|Please enter the recipient email address." }, Session.TakeMessages());

                // No server listens on the port.
                mailer.Do(() => mailer.Get<RadTextBox>("txtTo").Text = "someone@example.com");
                // Waits until the port is free so that the send meets no listening server.
                MailServer.WaitWhilePortIsHeld();
                mailer.Click("Email");
                string error = Session.TakeMessages().Single();
                Assert.StartsWith("Error|", error);
                Assert.EndsWith("Connection refused", error);
                // A failed send shows the error, ending in the socket's text, and keeps the form
                // open so the user can retry.
                Assert.False(Ui.Run(() => mailer.Form.IsDisposed));
            }
        }

        [Fact]
        public void ReminderMailsEachCustomerAPdfOfItsTickedOverdueInvoices()
        {
            string tag = Unique.Tag();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("OR" + tag, 0, "M");
            int first = ReportData.Contact("Customer", "A Shop " + tag, email: "a" + tag + "@example.com", creditDays: 30);
            int second = ReportData.Contact("Customer", "B Shop " + tag, email: "b" + tag + "@example.com", creditDays: 30);
            // 10 pieces at 100 make a taxable 1000.
            int late = ReportData.Invoice(first, DateTime.Today.AddDays(-40), new DocLine(product, color, "M", 10, 100));
            // The payment of 300 leaves 750 on the reminder. The 5% added to taxable values in
            // these layouts (5000 gives 5250) makes 1050, and 1050 - 300 = 750.
            ReportData.Payment(first, DateTime.Today.AddDays(-5), late, 300);
            int other = ReportData.Invoice(second, DateTime.Today.AddDays(-31), new DocLine(product, color, "M", 2, 100));
            // This older invoice of the second customer is overdue but is never ticked, so it must
            // stay out of that customer's PDF.
            int unticked = ReportData.Invoice(second, DateTime.Today.AddDays(-35), new DocLine(product, color, "M", 1, 100));

            using (MailServer server = new MailServer())
            {
                using (Screen reminder = Screen.Open("ucOSReminder"))
                {
                    RadGridView overdue = reminder.Get<RadGridView>("rgOverDue");
                    reminder.Do(() =>
                    {
                        // Ticks only the first customer's late invoice and the second customer's
                        // "other" invoice.
                        foreach (GridViewRowInfo row in overdue.Rows.Where(x => new[] { late, other }.Contains(Convert.ToInt32(x.Cells["InvoiceID"].Value))))
                            overdue.ClickCell(row.Cells["Check"]);
                    });
                    // 40 days since the invoice less 30 credit days gives 10 days overdue.
                    Assert.Equal(10, Ui.Run(() => Convert.ToInt32(overdue.Rows.Single(x => Convert.ToInt32(x.Cells["InvoiceID"].Value) == late).Cells["DueDays"].Value)));
                    reminder.Click("Email");
                }
                Assert.Equal(new[] { "|Email sent successfully." }, Session.TakeMessages());

                string[] mails = server.Messages();
                Assert.Equal(2, mails.Length);
                // Each customer gets one mail, and its attachment is turned back into text.
                string firstPdf = PdfText(new MemoryStream(MailServer.Attachment(mails.Single(x => x.Contains("To: a" + tag + "@example.com")))));
                string secondPdf = PdfText(new MemoryStream(MailServer.Attachment(mails.Single(x => x.Contains("To: b" + tag + "@example.com")))));
                Assert.Contains("OSReminderReport", firstPdf);
                // pdftotext output of the table row puts a bar between the invoice number and the
                // next column.
                Assert.Contains(ReportData.InvoiceNo(late) + " |", firstPdf);
                Assert.Contains("| 750", firstPdf);
                Assert.DoesNotContain("B Shop " + tag, firstPdf);
                Assert.Contains(ReportData.InvoiceNo(other) + " |", secondPdf);
                Assert.DoesNotContain(ReportData.InvoiceNo(unticked), secondPdf);
            }
        }

        [Fact]
        public void InvoiceLayoutsOfEachCustomerCarryTheInvoice()
        {
            string tag = Unique.Tag();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("IL" + tag, 0, "M", "L", "XL");
            int customer = ReportData.Contact("Customer", "Shop " + tag, office1: "111", mobile1: "333", mobile2: "444");
            // Worked amounts: M 4 × 500 = 2000, L 6 × 500 = 3000 and XL 2 × 600 = 1200, giving 12
            // pieces and 6200 taxable.
            int invoice = ReportData.Invoice(customer, DateTime.Today, new DocLine(product, color, "M", 4, 500),
                new DocLine(product, color, "L", 6, 500), new DocLine(product, color, "XL", 2, 600));
            ReportDC reportDC = new ReportDC();

            // An empty name picks the standard layout, with the copy type passed through.
            DataSet gst = reportDC.GetInvoiceReport("", invoice, "Original");
            Assert.Equal("111, 333, 444|Original", Cells(gst.Tables["tblInvoice"].Rows[0], "CustomerPhone", "CopyType"));
            Assert.Equal(3, gst.Tables["tblInvoiceDetail"].Rows.Count);
            // With an empty copy type the phone numbers still appear.
            Assert.Equal("111, 333, 444", reportDC.GetInvoiceReport("FentaTix", invoice, "").Tables["tblInvoice"].Rows[0]["CustomerPhone"]);

            DataSet ga = reportDC.GetInvoiceReport("ElneMex", invoice, "Original");
            Assert.Equal("111, 333, 444", ga.Tables["tblTransaction"].Rows[0]["CustomerPhone"]);
            // This layout groups lines by rate. The 500 row holds M and L with 10 pieces, 5000 and
            // CGST 125 (2.5%). The 600 row holds XL with 2 pieces, 1200 and CGST 30.
            Assert.Equal(new[] { "4|6||10|5000|125", "||2|2|1200|30" }, ga.Tables["tblDetailsV2"].Rows.Cast<DataRow>()
                .Select(x => Cells(x, "SizeM", "SizeL", "SizeXL", "TxnTotalQuantity", "TxnTaxableValue", "TxnCGSTAmount")));

            DataSet pe = reportDC.GetInvoiceReport("SyraVex", invoice, "Original");
            // This layout lists only the office number and first mobile number.
            Assert.Equal("111, 333", pe.Tables["tblInvoice"].Rows[0]["CustomerPhone"]);
            // One row holds all sizes. Net value is 6200 × 1.05 = 6510.
            Assert.Equal("4|6|2|12|6200|6510", Cells(pe.Tables["tblDetailsPE"].Rows.Cast<DataRow>().Single(), "QtyM", "QtyL", "QtyXL", "TotalQuantity", "TaxableValue", "NetValue"));

            DataSet sc = reportDC.GetInvoiceReport("MiroTra", invoice, "Original");
            // Sizes are spread into numbered columns in line order. CGST 155 is 2.5% of 6200.
            Assert.Equal("M|L|XL|4|6|2|12|6200", Cells(sc.Tables["tblDetails"].Rows.Cast<DataRow>().Single(), "Size01", "Size02", "Size03", "Qty01", "Qty02", "Qty03", "TotalQuantity", "TotalAmount"));
            Assert.Equal("6200|155", Cells(sc.Tables["tblGSTDetails"].Rows.Cast<DataRow>().Single(), "TaxableValue", "CGSTAmount"));

            InvoiceDC invoiceDC = new InvoiceDC();
            Invoice export = invoiceDC.GetInvoiceByID(invoice);
            // Once the invoice is saved as an export, every detail row carries the same HSN code.
            export.Export = true;
            invoiceDC.SaveInvoice(export);
            DataSet aa = reportDC.GetInvoiceReport("TalreTia", invoice, "Original");
            Assert.All(aa.Tables["tblInvoiceDetail"].Rows.Cast<DataRow>(), x => Assert.Equal("62114300", x["ProductHSN"]));
        }

        [Fact]
        public void ChallanLayoutsOfEachCustomerCarryTheChallan()
        {
            string tag = Unique.Tag();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("CL" + tag, 0, "M", "L");
            int customer = ReportData.Contact("Customer", "Shop " + tag, email: "shop" + tag + "@example.com", office1: "111", mobile1: "333", mobile2: "444");
            // M 4 × 500 plus L 6 × 500 gives 10 pieces and 5000.
            int challan = ReportData.Challan(customer, DateTime.Today, 0, new DocLine(product, color, "M", 4, 500), new DocLine(product, color, "L", 6, 500));
            ReportDC reportDC = new ReportDC();

            DataSet standard = reportDC.GetChallanReport("", challan, "Original");
            // The company table of the standard challan layout also carries the customer's email
            // and the challan number.
            Assert.Equal("shop" + tag + "@example.com|" + new ChallanDC().GetChallanByID(challan).ChallanNo, Cells(standard.Tables["tblCompany"].Rows[0], "ContactEmail", "TransactionNo"));
            Assert.Equal("111, 333, 444|Original", Cells(standard.Tables["tblChallan"].Rows[0], "CustomerPhone", "CopyType"));
            Assert.Equal(2, standard.Tables["tblChallanDetail"].Rows.Count);

            DataSet bsf = reportDC.GetChallanReport("ZenraRio", challan, "");
            Assert.Equal(challan, Convert.ToInt32(bsf.Tables["tblTransaction"].Rows[0]["ChallanID"]));
            // An empty copy type is passed to this layout, and it still returns the challan.
            Assert.Equal("M|4|L|6|10|5000", Cells(bsf.Tables["tblDetails"].Rows.Cast<DataRow>().Single(), "Size01", "Qty01", "Size02", "Qty02", "TotalQuantity", "TotalAmount"));

            DataSet pe = reportDC.GetChallanReport("SyraVex", challan, "Original");
            Assert.Equal("111, 333", pe.Tables["tblInvoice"].Rows[0]["CustomerPhone"]);
            // Net value is 5000 × 1.05 = 5250.
            Assert.Equal("4|6|10|5000|5250", Cells(pe.Tables["tblDetailsPE"].Rows.Cast<DataRow>().Single(), "QtyM", "QtyL", "TotalQuantity", "TaxableValue", "NetValue"));
        }

        [Fact]
        public void ReturnLayoutsCarryTheReturnedQuantities()
        {
            string tag = Unique.Tag();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("RL" + tag, 0, "M", "L");
            int customer = ReportData.Contact("Customer", "Shop " + tag, office1: "111", mobile2: "444");
            int invoice = ReportData.Invoice(customer, DateTime.Today, new DocLine(product, color, "M", 4, 500), new DocLine(product, color, "L", 6, 500));
            // Returns 1 M and 2 L from the invoice, which is 3 pieces and 1500 at 500.
            int saleReturn = ReportData.SaleReturn(customer, DateTime.Today, invoice, new DocLine(product, color, "M", 1, 500), new DocLine(product, color, "L", 2, 500));
            // A challan return of 2 M at 500, which is 1000.
            int challanReturn = ReportData.ChallanReturn(customer, DateTime.Today, new DocLine(product, color, "M", 2, 500));
            ReportDC reportDC = new ReportDC();

            DataSet gst = reportDC.GetSaleReturnReport("", saleReturn, "Duplicate");
            // With no first mobile number, the phone is the office number and second mobile
            // number.
            Assert.Equal("111, 444|Duplicate", Cells(gst.Tables["tblSaleReturn"].Rows[0], "CustomerPhone", "CopyType"));
            Assert.Equal(2, gst.Tables["tblSaleReturnDetail"].Rows.Count);
            DataSet ga = reportDC.GetSaleReturnReport("ElneMex", saleReturn, "Duplicate");
            // The return's row also names the invoice it came from.
            Assert.Equal("1|2|3|1500|" + ReportData.InvoiceNo(invoice), Cells(ga.Tables["tblDetailsV2"].Rows.Cast<DataRow>().Single(), "SizeM", "SizeL", "TxnTotalQuantity", "TxnTotalValue", "InvoiceNo"));
            DataSet pe = reportDC.GetSaleReturnReport("SyraVex", saleReturn, "Duplicate");
            // Net value is 1500 × 1.05 = 1575.
            Assert.Equal("1|2|3|1500|1575", Cells(pe.Tables["tblDetailsPE"].Rows.Cast<DataRow>().Single(), "QtyM", "QtyL", "TotalQuantity", "TaxableValue", "NetValue"));

            DataSet returned = reportDC.GetChallanReturnReport("", challanReturn);
            Assert.Equal("111", returned.Tables["tblTransaction"].Rows[0]["CustomerPhone"]);
            // The phone shows the office number only, and net value is 1000 × 1.05 = 1050.
            Assert.Equal("2|2|1000|1050", Cells(returned.Tables["tblDetailsPE"].Rows.Cast<DataRow>().Single(), "QtyM", "TotalQuantity", "TaxableValue", "NetValue"));
        }

        [Fact]
        public void OrderAndDebitNoteLayoutsCarryTheirLines()
        {
            string tag = Unique.Tag();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("OL" + tag, 0, "M", "L");
            // Order lines of M 10 × 250 = 2500 and L 5 × 300 = 1500, giving 15 pieces and 4000.
            int order = ReportData.Order(ReportData.Contact("Customer", "Shop " + tag), DateTime.Today, new DocLine(product, color, "M", 10, 250), new DocLine(product, color, "L", 5, 300));
            int supplier = ReportData.Contact("Supplier", "Mill " + tag, office2: "222");
            int debitNote = ReportData.RMPurchaseReturn(supplier, DateTime.Today, ReportData.RMPurchase(supplier, DateTime.Today, "B" + tag, 1000), ReportData.RawMaterial("Cotton " + tag), 4, 50);
            ReportDC reportDC = new ReportDC();

            DataSet standard = reportDC.GetOrderBookReport("", order);
            Assert.Equal(order, Convert.ToInt32(standard.Tables["tblTransaction"].Rows[0]["OrderBookID"]));
            Assert.Equal("M|10|250|L|5|300|15|4000", Cells(standard.Tables["tblDetails"].Rows.Cast<DataRow>().Single(), "Size01", "Qty01", "Rate01", "Size02", "Qty02", "Rate02", "TotalQuantity", "TotalAmount"));
            DataSet ga = reportDC.GetOrderBookReport("ElneMex", order);
            // This layout keeps one row per rate, so M and L land on separate rows.
            Assert.Equal(new[] { "10||10", "|5|5" }, ga.Tables["tblDetailsV2"].Rows.Cast<DataRow>().Select(x => Cells(x, "SizeM", "SizeL", "TxnTotalQuantity")));

            foreach (string customer in new[] { "", "ElneMex" })
            {
                // The debit note comes out the same in the standard layout and in this named one.
                DataSet note = reportDC.GetRMDebitNoteReport(customer, debitNote, "Original");
                Assert.Equal("222|Original", Cells(note.Tables["tblTransaction"].Rows[0], "CustomerPhone", "CopyType"));
                // 4 × 50 = 200 taxable, and 200 × 1.05 = 210 in total.
                Assert.Equal("Cotton " + tag + "|4|50|200|210", Cells(note.Tables["tblDetailsV2"].Rows.Cast<DataRow>().Single(), "ProductNumber", "TxnQuantity", "TxnRate", "TxnTaxableValue", "TxnTotalValue"));
            }
        }

        [Fact]
        public void StickerSheetKeepsTheStickersInTheirOrder()
        {
            string tag = Unique.Tag();
            int color = ReportData.Color("Teal " + tag);
            ReportDC reportDC = new ReportDC();

            // The first sticker has company 0 and an empty product number. The second has every
            // field, an escaped ampersand, and a colour ID with an empty colour name.
            reportDC.InsertStickerData("<root>"
                + "<sticker><StickerID>0</StickerID><CompanyID>0</CompanyID><ProductNumber></ProductNumber></sticker>"
                + "<sticker><StickerID>0</StickerID><CompanyID>1</CompanyID><ProductNumber>K" + tag + "</ProductNumber><ProductDescription>Silk &amp; Zari</ProductDescription>"
                + "<ProductLength>XL</ProductLength><ProductPrice>1299.5</ProductPrice><ProductColorID>" + color + "</ProductColorID><ProductColor></ProductColor>"
                + "<ProductBarcode>B" + tag + "</ProductBarcode><ProductBarcodePath>/tmp/Barcode/</ProductBarcodePath><PriceCode>ABC</PriceCode></sticker></root>");
            DataSet sheet = reportDC.GetBarcodeSticker();

            Assert.Equal("BellaLix Garments", sheet.Tables["tblCompany"].Rows[0]["CompanyName"]);
            DataRow[] stickers = sheet.Tables["tblSticker"].Rows.Cast<DataRow>().ToArray();
            Assert.Equal(2, stickers.Length);
            // The blank sticker is still kept, and kept first.
            Assert.Equal("", Cells(stickers[0], "ProductNumber"));
            // The XML escape reads back as "&", and the colour name is filled in from the colour
            // ID. The barcode image is the path plus the barcode plus ".png".
            Assert.Equal("K" + tag + "|Silk & Zari|XL|1299.5|Teal " + tag + "|/tmp/Barcode/B" + tag + ".png",
                Cells(stickers[1], "ProductNumber", "ProductDescription", "ProductLength", "ProductPrice", "ProductColor", "ProductBarcodeImage"));
        }

        /// <summary>
        /// The row's values of the columns, joined by "|" (an empty cell gives nothing).
        /// </summary>
        private static string Cells(DataRow row, params string[] columns)
        {
            // Decimals and doubles go through double with the invariant culture, so 5000.00 gives
            // "5000" and 1299.5 gives "1299.5". A DBNull cell gives an empty string.
            return string.Join("|", columns.Select(x => row[x] is decimal || row[x] is double
                ? Convert.ToDouble(row[x]).ToString(System.Globalization.CultureInfo.InvariantCulture) : Convert.ToString(row[x])));
        }

        /// <summary>
        /// The text of the PDF the viewer shows for the report type.
        /// </summary>
        private static string Shown(ReportType reportType)
        {
            // Sets the type, then opens and disposes the viewer, reading the PDF while the screen
            // is still open.
            GlobalClass.ReportType = reportType;
            using (Screen viewer = Screen.Open("ucReportViewer"))
                return PdfText(viewer.Get<Label>("lblReportFile").Text);
        }

        private static string PdfText(Stream pdf)
        {
            // The file name includes a GUID so that tests running side by side never share a temp
            // file.
            string file = Path.Combine(Path.GetTempPath(), "bellalix-test-" + Guid.NewGuid().ToString("N") + ".pdf");
            using (FileStream output = File.Create(file)) pdf.CopyTo(output);
            // The temp file is deleted even when reading it fails an assertion.
            try { return PdfText(file); }
            finally { File.Delete(file); }
        }

        /// <summary>
        /// The text pdftotext reads from the file, its lines joined by spaces.
        /// </summary>
        private static string PdfText(string file)
        {
            Assert.True(File.Exists(file), file);
            // -raw keeps the content stream order, and "-" sends the text to standard output.
            ProcessStartInfo info = new ProcessStartInfo("pdftotext", "-raw \"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(info))
            {
                // Reading to the end before WaitForExit keeps the child from blocking on a full
                // output pipe.
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                // Lines are joined with spaces so that assertions can match text that pdftotext
                // split across lines.
                return text.Replace("\n", " ");
            }
        }
    }
}
