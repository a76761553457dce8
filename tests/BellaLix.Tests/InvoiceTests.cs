/*
 * Drives the invoice screen end to end as a user would, and checks the results both on screen and
 * in the database. SalesData first builds each test's customers, products, barcodes and returns
 * through the data controllers, under names carrying a fresh Unique tag, so one test's rows are
 * not mixed with another's. Each test then opens a Screen, types or scans lines, presses toolbar
 * buttons, and reads results back through Session.Query, Session.Scalar and the message log.
 * Dialogs are answered by handlers registered with Ui.OnDialog or Ui.OnFileDialog before the click
 * that opens them. TakeMessages is called before the work starts, so only the test's own message
 * boxes are compared.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.Tests.Harness;
using Screen = BellaLix.Tests.Harness.Screen;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace BellaLix.Tests
{
    /// <summary>
    /// The data the sales tests stand on, made through the data controllers under unique names.
    /// </summary>
    internal static class SalesData
    {
        private static readonly GeneralDC generalDC = new GeneralDC();

        /// <summary>
        /// Saves a customer-type contact, local by default, which the GST test shows is billed CGST
        /// and SGST; the ID comes from the contact the controller returns, and an empty email gives
        /// a customer the Email button refuses.
        /// </summary>
        public static int Customer(string name, string customerType = "CustomerTypeLocal", string email = "", int creditDays = 0)
        {
            Session.Start();
            return new ContactDC().SaveContact(new Contact
            {
                ContactCompanyName = name, ContactBillingName = name, ContactEmail = email, ContactActive = true, ContactCreditDays = creditDays,
                ContactType = generalDC.GetReferenceIdByName("ContactTypeCustomer"), ContactCustomerType = generalDC.GetReferenceIdByName(customerType)
            }).ContactID;
        }

        /// <summary>
        /// A product whose item group has an HSN code of its own, taxed 2.5% SGST and 2.5% CGST
        /// locally and 5% IGST between states, or 6%, 6% and 12% where the unit value is above 1000.
        /// </summary>
        public static int Product(string number)
        {
            Session.Start();
            // A random eight-digit HSN gives the group tax rows of its own, so the slabs saved
            // below are not mixed with another test's rows.
            string hsn = new Random().Next(10000000, 99999999).ToString();
            new ItemGroupDC().SaveItemGroup(new ItemGroup { ItemGroupName = "IG " + number, ItemGroupHSNCode = hsn, ItemGroupActive = true });
            // The group's ID is looked up by its tag-unique name after saving, because the result
            // of SaveItemGroup is not used here.
            int itemGroupID = Convert.ToInt32(Session.Scalar("SELECT ItemGroupID FROM tblItemGroup WHERE ItemGroupName = @n", "@n", "IG " + number));
            // Each tax type gets two slabs, the low rate up to a unit value of 1000 and the high
            // rate from 1000.01; local and central carry 2.5 or 6 each, matching the 5% or 12%
            // interstate rate, so a unit of 1080 is taxed 6% + 6% locally or 12% between states.
            foreach (var rate in new[] { new { Type = "TaxTypeLocal", Low = 2.5, High = 6.0 }, new { Type = "TaxTypeCentral", Low = 2.5, High = 6.0 }, new { Type = "TaxTypeInterState", Low = 5.0, High = 12.0 } })
            {
                int taxType = generalDC.GetReferenceIdByName(rate.Type);
                new TaxDC().SaveTax(new Tax { TaxHSN = hsn, TaxName = rate.Type, TaxPercent = rate.Low, TaxType = taxType, TaxUpperLimit = 1000, TaxActive = true });
                new TaxDC().SaveTax(new Tax { TaxHSN = hsn, TaxName = rate.Type, TaxPercent = rate.High, TaxType = taxType, TaxLowerLimit = 1000.01, TaxActive = true });
            }
            // The product is saved in the new group with its number as its name; its description
            // is what the CSV export is later checked against.
            return new ProductDC().SaveProduct(new Product
            {
                ProductNumber = number, ProductName = number, ProductDescription = "Saree " + number, ProductItemGroupID = itemGroupID,
                ProductType = generalDC.GetReferenceIdByName("ProductTypeProduct"), ProductActive = true
            }, null);
        }

        public static string Barcode(int productID, double salePrice)
        {
            // The invoice bills a scanned line at salePrice itself: Barcode(id, 1000) gives a line
            // of 1000.00, read back by product ID since the product was made just for this test.
            new ProductDC().AssignBarcode(productID, 0, "", 10, salePrice / 2, salePrice, salePrice * 2, 0, 0, 0);
            return Convert.ToString(Session.Scalar("SELECT BarCode FROM tblBarcode WHERE ProductID = @p", "@p", productID));
        }

        /// <summary>A saved invoice of one amount, without lines, as the payment screens see it.</summary>
        public static int Invoice(int customerID, DateTime date, double netAmount, int creditDays = 0)
        {
            // The invoice number comes from the invoice sequence, and the given amount is stored
            // as both gross and net with a quantity of one.
            return new InvoiceDC().SaveInvoice(new Invoice
            {
                CompanyID = GlobalClass.SelectedCompanyID, CustomerID = customerID, InvoiceNo = generalDC.GetNextSequenceNo(ModuleName.Invoice),
                InvoiceDate = date, CreditDays = creditDays, TotalQuantity = 1, GrossAmount = netAmount, NetAmount = netAmount
            });
        }

        public static int SaleReturn(int customerID, double netAmount)
        {
            // A header-only return, numbered SR- plus a fresh tag and dated today.
            return new SaleReturnDC().SaveSaleReturn(new SaleReturn
            {
                CompanyID = GlobalClass.SelectedCompanyID, CustomerID = customerID, SaleReturnNo = "SR-" + Unique.Tag(), SaleReturnDate = DateTime.Today, NetAmount = netAmount
            });
        }
    }

    public class InvoiceTests
    {
        /// <summary>A new invoice on the screen: the customer, then a line typed by product number, quantity and price.</summary>
        private static void NewInvoice(Screen s, int customerID, string productNumber, string quantity, string price)
        {
            RadGridView grid = s.Get<RadGridView>("rgDetails");
            // Add starts a new invoice even over one already on screen; the product number typed
            // into the new-row cell creates row 0, and the quantity and price are then typed into
            // that row.
            s.Click("Add");
            s.Choose("cmbCustomer", customerID);
            s.Do(() => Grid.Edit(grid, grid.MasterView.TableAddNewRow.Cells["ProductNumber"], productNumber));
            s.Do(() => Grid.Edit(grid, grid.Rows[0].Cells["InvoiceQuantity"], quantity));
            s.Do(() => Grid.Edit(grid, grid.Rows[0].Cells["InvoiceSalePrice"], price));
        }

        private static decimal Amount(Screen s, string spinEditor)
        {
            // Amounts are read as decimal so that they compare exactly with decimal literals.
            return s.Get<RadSpinEditor>(spinEditor).Value;
        }

        [Fact]
        public void AnInvoiceTypedAndScannedIsSavedFoundEditedAndDeleted()
        {
            string tag = Unique.Tag();
            int customerID = SalesData.Customer("Inv " + tag);
            int productID = SalesData.Product("INV-" + tag);
            string barcode = SalesData.Barcode(productID, 1000);
            // Drops messages left by setup or by earlier tests, so the final check sees only this
            // test's boxes.
            Session.TakeMessages();

            using (Screen s = Screen.Open("ucInvoice"))
            {
                RadGridView grid = s.Get<RadGridView>("rgDetails");
                NewInvoice(s, customerID, "INV-" + tag, "2", "500");
                // The barcode, priced 1000, is scanned one character at a time after the typed
                // line of 2 × 500, and becomes a second line of quantity 1.
                s.Do(() => { foreach (char c in barcode) s.Get<RadTextBox>("txtBarcode").Text += c; });
                s.Click("Save");

                // Both unit values, 500 and 1000, are at or below 1000, so both take 2.5% + 2.5%:
                // 2000 taxable gives 50 CGST, 50 SGST and a net of 2100.
                DataRow invoice = Session.Query("SELECT * FROM tblInvoice WHERE CustomerID = @c", "@c", customerID).Rows[0];
                int invoiceID = Convert.ToInt32(invoice["InvoiceID"]);
                Assert.Equal(new object[] { 2000m, 50m, 50m, 0m, 2100m }, new[] { invoice["TaxableAmount"], invoice["CGSTAmount"], invoice["SGSTAmount"], invoice["IGSTAmount"], invoice["NetAmount"] });
                DataTable lines = Session.Query("SELECT ProductBarcode, InvoiceQuantity, InvoiceSalePrice FROM tblInvoiceDetail WHERE InvoiceID = @i ORDER BY RowIndex", "@i", invoiceID);
                // The typed line has no barcode, so it joins to "|2|500.00"; ordering by RowIndex
                // keeps it first.
                Assert.Equal(new[] { "|2|500.00", barcode + "|1|1000.00" }, lines.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

                // Cancel leaves the invoice before it is searched for again by customer, so the ID
                // and net checked afterwards come from the saved record.
                s.Click("Cancel");
                s.FindAndOpen("ucInvoiceSearch", "cmbCustomer", customerID);
                Assert.Equal(invoiceID.ToString(), Ui.Run(() => s.Get<RadLabel>("lblInvoiceID").Text));
                Assert.Equal(2100m, Amount(s, "txtNetAmount"));

                s.Click("Edit");
                // Row 1 is the scanned line: 3 × 1000 + 2 × 500 makes 4000 taxable, and the 5% tax
                // brings the net to 4200.
                s.Do(() => Grid.Edit(grid, grid.Rows[1].Cells["InvoiceQuantity"], "3"));
                s.Click("Save");
                Assert.Equal(4200m, Session.Scalar("SELECT NetAmount FROM tblInvoice WHERE InvoiceID = @i", "@i", invoiceID));
                Assert.Equal("2,3", Session.Scalar("SELECT GROUP_CONCAT(InvoiceQuantity ORDER BY RowIndex) FROM tblInvoiceDetail WHERE InvoiceID = @i", "@i", invoiceID));

                s.Click("Delete");
                // COUNT comes back as a 64-bit integer, so it is compared with 0L; compared as
                // objects, an int 0 would not equal it. The delete removes the invoice's lines
                // along with the invoice.
                Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblInvoice WHERE CustomerID = @c", "@c", customerID));
                Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblInvoiceDetail WHERE InvoiceID = @i", "@i", invoiceID));
            }
            // The only box logged since setup is the delete confirmation; the save, search and
            // edit steps raise none.
            Assert.Equal(new[] { "Confirm Delete|Are you sure you wish to delete this Invoice permanently ?" }, Session.TakeMessages());
        }

        [Fact]
        public void AnInvoiceIsPrintedMailedExportedAndDuplicated()
        {
            string tag = Unique.Tag();
            int customerID = SalesData.Customer("Inv " + tag, email: "buyer-" + tag + "@example.com");
            SalesData.Product("INV-" + tag);
            // Export files go to temp paths named by the tag, so each run writes its own files.
            string csv = Path.Combine(Path.GetTempPath(), "inv-" + tag + ".csv"), xml = Path.Combine(Path.GetTempPath(), "inv-" + tag + ".xml");
            Session.TakeMessages();

            using (MailServer mailServer = new MailServer())
            using (Screen s = Screen.Open("ucInvoice"))
            {
                NewInvoice(s, customerID, "INV-" + tag, "4", "250");
                s.Click("Save");
                string number = Ui.Run(() => s.Get<Control>("txtInvoiceNumber").Text);

                string pdf = null;
                // The handler reads the report file path from lblReportFile and cancels. It has to
                // be registered before Print, because it polls for the modal dialog that Print
                // opens.
                Ui.OnDialog("ucReportViewer", dlg => { pdf = dlg.Get<Control>("lblReportFile").Text; dlg.Click("Cancel"); });
                s.Click("Print");
                Assert.Contains("INV-" + tag, File.ReadAllText(pdf));

                // Pressing Email in the mail dialog sends exactly one message, addressed to the
                // customer, with the invoice number in the subject and the product number in the
                // attached report.
                Ui.OnDialog("ucEmail", dlg => dlg.Click("Email"));
                s.Click("Email");
                string mail = mailServer.Messages().Single();
                Assert.Contains("To: buyer-" + tag + "@example.com", mail);
                Assert.Contains("Subject: Invoice - [" + number + "]", mail);
                Assert.Contains("/Title (InvoiceReportGST)", MailServer.AttachmentText(mail));
                Assert.Contains("INV-" + tag, MailServer.AttachmentText(mail));

                // Each file dialog is answered with its path before the export click opens it.
                Ui.OnFileDialog(csv);
                s.Click("ExportCSV");
                Assert.Contains("INV-" + tag + ",Saree INV-" + tag, File.ReadAllText(csv));
                Ui.OnFileDialog(xml);
                s.Click("ExportXML");
                Assert.Contains("<InvoiceNo>" + number + "</InvoiceNo>", File.ReadAllText(xml));

                // Duplicate saves a copy under a new number with the same net and quantities, and
                // leaves the copy on screen; ordering by InvoiceID puts the copy second.
                s.Click("Duplicate");
                DataTable copies = Session.Query("SELECT InvoiceID, InvoiceNo, NetAmount FROM tblInvoice WHERE CustomerID = @c ORDER BY InvoiceID", "@c", customerID);
                Assert.Equal(2, copies.Rows.Count);
                Assert.NotEqual(number, copies.Rows[1]["InvoiceNo"]);
                Assert.Equal(copies.Rows[0]["NetAmount"], copies.Rows[1]["NetAmount"]);
                Assert.Equal(copies.Rows[1]["InvoiceID"].ToString(), Ui.Run(() => s.Get<RadLabel>("lblInvoiceID").Text));
                Assert.Equal(4, Convert.ToInt32(Session.Scalar("SELECT SUM(InvoiceQuantity) FROM tblInvoiceDetail WHERE InvoiceID = @i", "@i", copies.Rows[1]["InvoiceID"])));
            }
            // Only the first three messages are checked, in order: the mail and the two exports.
            Assert.Equal(new[] { "|Email sent.", "|Invoice exported successfully.", "|Invoice exported successfully." }, Session.TakeMessages().Take(3));
        }

        [Fact]
        public void GSTFollowsTheCustomersStateAndTheSlabOfTheDiscountedUnitValue()
        {
            string tag = Unique.Tag();
            int local = SalesData.Customer("Loc " + tag);
            // The two customers differ only in customer type, which decides between CGST with SGST
            // and IGST alone.
            int interState = SalesData.Customer("Int " + tag, "CustomerTypeInterState");
            SalesData.Product("GST-" + tag);

            using (Screen s = Screen.Open("ucInvoice"))
            {
                NewInvoice(s, local, "GST-" + tag, "2", "1200");
                // The discount is set after the line is typed, so 10% off 1200 gives the
                // discounted unit value of 1080 that picks the tax slab.
                s.Do(() => s.Get<RadSpinEditor>("txtDiscountPercent").Value = 10);
                // 1080 a piece is above 1000: 6% each of 2160.
                Assert.Equal(new[] { 2160m, 129.6m, 129.6m, 0m }, new[] { Amount(s, "txtTaxableAmount"), Amount(s, "txtCGSTAmount"), Amount(s, "txtSGSTAmount"), Amount(s, "txtIGSTAmount") });

                s.Choose("cmbCustomer", interState);
                // Setting the discount again after the customer switch has the screen recompute
                // for the interstate customer: 12% of 2160 is 259.2 IGST.
                s.Do(() => s.Get<RadSpinEditor>("txtDiscountPercent").Value = 10);
                Assert.Equal(new[] { 0m, 0m, 259.2m }, new[] { Amount(s, "txtCGSTAmount"), Amount(s, "txtSGSTAmount"), Amount(s, "txtIGSTAmount") });

                // 960 a piece falls in the lower slab: 5% of 1920.
                s.Do(() => s.Get<RadSpinEditor>("txtDiscountPercent").Value = 20);
                // The net of 2016 is the 1920 taxable plus the 96 IGST.
                Assert.Equal(new[] { 1920m, 96m, 2016m }, new[] { Amount(s, "txtTaxableAmount"), Amount(s, "txtIGSTAmount"), Amount(s, "txtNetAmount") });
            }
        }

        [Fact]
        public void PackingIsAddedTheNetIsRoundedToAWholeAmountAndAnExportInvoiceBillsNoGST()
        {
            string tag = Unique.Tag();
            int customerID = SalesData.Customer("Pack " + tag);
            SalesData.Product("PCK-" + tag);

            using (Screen s = Screen.Open("ucInvoice"))
            {
                NewInvoice(s, customerID, "PCK-" + tag, "3", "333.50");
                // At 333.50 a unit the line falls in the lower slab, and 2.5% of 1000.50 shows as
                // 25.01 for each of CGST and SGST. The bill amount of 1050.52 leaves out packing;
                // packing is added after it, and a rounding of 0.23 lifts 1060.77 to a whole 1061.
                s.Do(() => s.Get<RadSpinEditor>("txtPackingCharge").Value = 10.25m);
                // 1000.50 + 25.01 + 25.01 + 10.25 = 1060.77
                Assert.Equal(new[] { 1050.52m, 0.23m, 1061m }, new[] { Amount(s, "txtBillAmount"), Amount(s, "txtRounding"), Amount(s, "txtNetAmount") });

                // 1000.50 + 10.25 = 1010.75
                s.Do(() => s.Get<RadCheckBox>("chkExport").Checked = true);
                // Export drops CGST and SGST, so the bill is the bare 1000.50 and a rounding of
                // 0.25 brings the net up to 1011.
                Assert.Equal(new[] { 0m, 0m, 1000.5m, 0.25m, 1011m }, new[] { Amount(s, "txtCGSTAmount"), Amount(s, "txtSGSTAmount"), Amount(s, "txtBillAmount"), Amount(s, "txtRounding"), Amount(s, "txtNetAmount") });
                s.Click("Save");
            }
            // The saved row keeps the zero GST, the rounded net and the export flag.
            Assert.Equal(new object[] { 0m, 1011m, true }, Session.Query("SELECT CGSTAmount, NetAmount, `Export` FROM tblInvoice WHERE CustomerID = @c", "@c", customerID).Rows[0].ItemArray);
        }

        [Fact]
        public void AScannedBarcodeAddsToItsLineAndAnUnknownOneAddsNothing()
        {
            string tag = Unique.Tag();
            int customerID = SalesData.Customer("Scan " + tag);
            // The barcode bills each scanned unit at 400.
            string barcode = SalesData.Barcode(SalesData.Product("SCN-" + tag), 400);

            using (Screen s = Screen.Open("ucInvoice"))
            {
                RadGridView grid = s.Get<RadGridView>("rgDetails");
                RadTextBox box = s.Get<RadTextBox>("txtBarcode");
                s.Click("Add");
                s.Choose("cmbCustomer", customerID);
                // A scanner types the code a character at a time.
                Action<string> scan = code => s.Do(() => { foreach (char c in code) box.Text += c; });
                // Scanning the same code twice raises the quantity of its one line instead of
                // adding a row; the unknown code adds no row, and the barcode box ends up empty.
                scan(barcode);
                scan(barcode);
                scan("999999999");
                Assert.Equal("1|2|800", Ui.Run(() => grid.Rows.Count + "|" + grid.Rows[0].Cells["InvoiceQuantity"].Value + "|" + grid.Rows[0].Cells["InvoiceValue"].Value));
                Assert.Equal("", Ui.Run(() => box.Text));
                // The net of 840 is 800 plus 2.5% + 2.5%, as a unit of 400 is in the lower slab.
                Assert.Equal(840m, Amount(s, "txtNetAmount"));
            }
        }

        [Fact]
        public void AnInvoiceIsNotExportedBeforeOneIsOnScreenNorMailedToACustomerWithoutAnAddress()
        {
            string tag = Unique.Tag();
            int customerID = SalesData.Customer("NoMail " + tag);
            SalesData.Product("NML-" + tag);
            Session.TakeMessages();

            using (Screen s = Screen.Open("ucInvoice"))
            {
                // ExportXML is pressed before any invoice is on screen, which gives the first
                // message; the customer has no email, so Email opens no mail dialog and gives the
                // second.
                s.Click("ExportXML");
                NewInvoice(s, customerID, "NML-" + tag, "1", "100");
                s.Click("Save");
                s.Click("Email");
                Assert.Empty(Ui.Run(() => Application.OpenForms.OfType<BaseForm2>().Where(f => f.CtrlName == "ucEmail").ToList()));
            }
            Assert.Equal(new[] { "|Please search an invoice to export.", "|Invalid recipient email address" }, Session.TakeMessages());
        }

        [Fact]
        public void AnInvoiceWithoutACustomerIsRefusedAndTheRequiredButtonListsTheInvoicesFields()
        {
            using (Screen s = Screen.Open("ucInvoice"))
            {
                string[] fields = null;
                // The handler collects each field's label, starred when the field is required, and
                // then cancels the dialog.
                Ui.OnDialog("ucRequiredFields", dlg =>
                {
                    fields = dlg.Get<RadGridView>("rgReferenceList").Rows.Select(r => r.Cells["ReferenceLabel"].Value + (Convert.ToBoolean(r.Cells["ReferenceRequired"].Value) ? " *" : "")).ToArray();
                    dlg.Click("Cancel");
                });
                s.Click("Required");
                Assert.Equal(new[] { "Customer *", "Invoice Date *", "Prepared By", "Delivered At", "Transport Type", "Transporter", "LR Number", "LR Date",
                    "E-Way Bill Number", "E-Way Bill Date", "PO Bill Number", "PO Bill Date", "Agent" }, fields);

                // The invoice count and the invoice sequence value are read before and after, to
                // show that a refused save neither writes a row nor uses up a number.
                Func<object[]> invoicesAndNumber = () => new[] { Session.Scalar("SELECT COUNT(*) FROM tblInvoice"), Session.Scalar("SELECT SequenceValue FROM tblSequence WHERE SequenceModule = 'InvoiceNo'") };
                object[] before = invoicesAndNumber();
                Session.TakeMessages();
                s.Click("Add");
                // Save right after Add with no customer chosen is refused with the customer
                // message.
                s.Click("Save");
                Assert.Equal(new[] { "|Please specify Customer" }, Session.TakeMessages());
                Assert.Equal(before, invoicesAndNumber());
            }
        }

        [Fact]
        public void WhatsAppHandsTheInvoicesLinkToTheURLHandlerAndRefusesACustomerWithoutAMobile()
        {
            string tag = Unique.Tag();
            int customerID = SalesData.Customer("WA " + tag), noMobileID = SalesData.Customer("NoWA " + tag);
            // Only the first customer gets a mobile, written with a space; the expected link
            // carries its digits without the space.
            new ContactDC().SaveContactPhone(customerID, new ContactPhone { Mobile1 = "98765 43210" });
            SalesData.Product("WAP-" + tag);
            Session.TakeMessages();

            using (Screen s = Screen.Open("ucInvoice"))
            {
                NewInvoice(s, customerID, "WAP-" + tag, "2", "500");
                s.Click("Save");
                // The expected text holds the saved invoice number, today's date as dd-MMM-yyyy
                // and the net, 2 × 500 plus 5% = 1050.00; it has to arrive URL-escaped after
                // text=.
                string text = "Invoice - [" + Ui.Run(() => s.Get<Control>("txtInvoiceNumber").Text) + "] dated " + DateTime.Today.ToString("dd-MMM-yyyy") + ", net amount 1050.00";
                // Catch returns whatever the WhatsApp button hands to the system URL handler.
                Assert.Equal("https://wa.me/919876543210?text=" + Uri.EscapeDataString(text), UrlHandler.Catch(() => s.Click("WhatsApp")));

                // Add starts a second invoice on the same screen for the customer without a
                // mobile, whose WhatsApp press is refused with the message checked below.
                NewInvoice(s, noMobileID, "WAP-" + tag, "1", "100");
                s.Click("Save");
                s.Click("WhatsApp");
            }
            Assert.Equal(new[] { "|Invalid recipient mobile number" }, Session.TakeMessages());
        }

        private static int ChallanReturn(int customerID, string number)
        {
            // A challan return header under the given number, with a net of 300 and no lines.
            return new ChallanReturnDC().SaveChallanReturn(new ChallanReturn
            {
                CompanyID = GlobalClass.SelectedCompanyID, CustomerID = customerID, ChallanReturnNo = number, ChallanReturnDate = DateTime.Today, NetAmount = 300
            });
        }

        [Fact]
        public void ASaleReturnAndAChallanReturnArePickedFromTheirLists()
        {
            string tag = Unique.Tag();
            int customerID = SalesData.Customer("Ret " + tag);
            SalesData.SaleReturn(customerID, 100);
            // The customer gets two sale returns, and the test expects Select to pick the second
            // one saved, the one of 200.
            int saleReturnID = SalesData.SaleReturn(customerID, 200);
            int challanReturnID = ChallanReturn(customerID, "CR-" + tag);

            // Both picked IDs are zeroed first, so the final asserts see only what these Select
            // presses set.
            GlobalClass.SearchedSaleReturnID = GlobalClass.SearchedChallanReturnID = 0;
            foreach (string list in new[] { "ucSaleReturnList", "ucChallanReturnList" })
            {
                using (Screen s = Screen.Open(list))
                {
                    s.Choose("cmbCustomer", customerID);
                    s.Click("Search");
                    s.Click("Select");
                    // Select stores the picked ID in GlobalClass and closes the list form.
                    Assert.True(Ui.Run(() => s.Form.IsDisposed));
                }
            }
            Assert.Equal(saleReturnID, GlobalClass.SearchedSaleReturnID);
            Assert.Equal(challanReturnID, GlobalClass.SearchedChallanReturnID);
        }

        [Fact]
        public void SaleReturnsAndChallanReturnsAreSavedReadAgainAndDeleted()
        {
            string tag = Unique.Tag();
            int customerID = SalesData.Customer("Ret " + tag);
            int productID = SalesData.Product("RET-" + tag);
            SaleReturnDC saleReturnDC = new SaleReturnDC();
            SaleReturn saleReturn = new SaleReturn
            {
                CompanyID = GlobalClass.SelectedCompanyID, CustomerID = customerID, SaleReturnNo = "SR-" + tag, SaleReturnDate = new DateTime(2026, 3, 5),
                DebitNoteNo = "DN-" + tag, TotalQuantity = 2, GrossAmount = 1000, NetAmount = 1050, Remarks = "torn\r\nreturned"
            };
            // SaveSaleReturn fills in saleReturn.SaleReturnID, which the detail line then uses.
            saleReturnDC.SaveSaleReturn(saleReturn);
            saleReturnDC.SaveSaleReturnDetail(new SaleReturnDetailV2 { SaleReturnID = saleReturn.SaleReturnID, ProductID = productID, ProductSize = "5.5", ProductQuantity = 2, ProductTotal = 1050 });

            SaleReturn read = saleReturnDC.GetSaleReturnByID(saleReturn.SaleReturnID);
            // Read back, the unset debit note date comes as DateTime.MinValue, the net as a
            // double, and the remarks' \r\n as Environment.NewLine.
            Assert.Equal(new object[] { "SR-" + tag, new DateTime(2026, 3, 5), DateTime.MinValue, 1050d, "torn" + Environment.NewLine + "returned" },
                new object[] { read.SaleReturnNo, read.SaleReturnDate, read.DebitNoteDate, read.NetAmount, read.Remarks });
            // The detail reads back with the product number looked up from its product ID.
            Assert.Equal("RET-" + tag + "|5.5|2", string.Join("|", read.SaleReturnDetails.Select(d => d.ProductNumber + "|" + d.ProductSize + "|" + d.ProductQuantity)));

            // Saving again replaces the lines.
            saleReturnDC.SaveSaleReturn(read);
            saleReturnDC.SaveSaleReturnDetail(new SaleReturnDetailV2 { SaleReturnID = read.SaleReturnID, ProductID = productID, ProductSize = "6.3", ProductQuantity = 1 });
            // Single holds only if the resave left just the new line, with the new size.
            Assert.Equal("6.3", saleReturnDC.GetSaleReturnByID(read.SaleReturnID).SaleReturnDetails.Single().ProductSize);

            saleReturnDC.DeleteSaleReturn(read.SaleReturnID);
            // The deleted return no longer appears in the customer's list.
            Assert.DoesNotContain(saleReturnDC.GetSaleReturnList(GlobalClass.SelectedCompanyID, customerID), x => x.SaleReturnID == read.SaleReturnID);

            ChallanReturnDC challanReturnDC = new ChallanReturnDC();
            int challanReturnID = challanReturnDC.SaveChallanReturn(new ChallanReturn
            {
                CompanyID = GlobalClass.SelectedCompanyID, CustomerID = customerID, ChallanReturnNo = "CR-" + tag, ChallanReturnDate = DateTime.Today, Rounding = -0.4, NetAmount = 300
            });
            challanReturnDC.SaveChallanReturnDetail(new ChallanReturnDetail { ChallanReturnID = challanReturnID, ChallanNo = 7, ProductID = productID, ProductSize = "5.5", ProductQuantity = 3 });
            ChallanReturn challanReturn = challanReturnDC.GetChallanReturnByID(challanReturnID);
            // The header's rounding of -0.4 and net of 300 read back as saved, and the detail
            // comes back with challan number 7, the product number and quantity 3.
            Assert.Equal("CR-" + tag + "|-0.4|300|7|RET-" + tag + "|3", challanReturn.ChallanReturnNo + "|" + challanReturn.Rounding + "|" + challanReturn.NetAmount + "|"
                + string.Join("|", challanReturn.ChallanReturnDetails.Select(d => d.ChallanNo + "|" + d.ProductNumber + "|" + d.ProductQuantity)));
            Assert.Contains(challanReturnDC.GetChallanReturnList(GlobalClass.SelectedCompanyID, customerID), x => x.ChallanReturnID == challanReturnID);

            challanReturnDC.DeleteChallanReturn(challanReturnID);
            // After deletion, reading by ID gives an object whose ChallanReturnID is 0 rather than
            // null.
            Assert.Equal(0, challanReturnDC.GetChallanReturnByID(challanReturnID).ChallanReturnID);
        }
    }
}
