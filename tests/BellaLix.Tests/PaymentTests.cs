/*
 * Drives the payment, overdue-reminder and dispatch screens end to end and checks what they leave
 * behind. Each test makes a customer with a fresh tag, adds its documents through SalesData and
 * opens a screen with Screen.Open. It then clicks buttons, ticks grid cells and sets editors.
 * Afterwards it reads the stored rows with Session queries, the balances PaymentDC reports and the
 * messages Session has collected. Tick and NewPayment hold the steps the payment tests share,
 * Balances reads back what each invoice still owes, and Transporter creates a carrier for the
 * dispatch tests.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Tests.Harness;
using Screen = BellaLix.Tests.Harness.Screen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace BellaLix.Tests
{
    public class PaymentTests
    {
        /// <summary>
        /// Clicks the given column's cell in the first row whose ID column converts to id. First
        /// throws when no row matches, so an invoice or return missing from the grid fails the test
        /// at this point rather than later in an assertion.
        /// </summary>
        private static void Tick(Screen s, string grid, string column, int id, string idColumn)
        {
            RadGridView view = s.Get<RadGridView>(grid);
            s.Do(() => view.ClickCell(view.Rows.First(r => Convert.ToInt32(r.Cells[idColumn].Value) == id).Cells[column]));
        }

        /// <summary>A new payment of the customer: the ticked invoices and sale returns, then the cash and discount typed.</summary>
        private static void NewPayment(Screen s, int customerID, int[] invoiceIDs, int[] saleReturnIDs, decimal cash, decimal discount)
        {
            // The steps follow the screen's order: Add, then the customer, then the ticks in both
            // grids, then cash and discount. The totals the tests assert are therefore those seen
            // after every input is in.
            s.Click("Add");
            s.Choose("cmbCustomer", customerID);
            foreach (int id in invoiceIDs) Tick(s, "rgInvoiceList", "InvoiceCheck", id, "InvoiceID");
            foreach (int id in saleReturnIDs) Tick(s, "rgSaleReturnList", "SaleReturnCheck", id, "SaleReturnID");
            s.Do(() => s.Get<RadSpinEditor>("txtCash").Value = cash);
            s.Do(() => s.Get<RadSpinEditor>("txtDiscount").Value = discount);
        }

        /// <summary>What each of the customer's invoices still owes, as the payment screen lists them.</summary>
        private static Dictionary<int, double> Balances(int customerID)
        {
            // An invoice paid in full drops out of this list, so it is absent from the dictionary
            // rather than mapped to 0. The assertions below rely on that. ToDictionary would throw
            // on a repeated invoice ID.
            return new PaymentDC().GetInvoiceListByCustomer(customerID).ToDictionary(x => x.InvoiceID, x => x.InvoiceBalance);
        }

        [Fact]
        public void APaymentIsSpreadOverTheTickedInvoicesFoundAgainAndDeleted()
        {
            string tag = Unique.Tag();
            int customerID = SalesData.Customer("Pay " + tag);
            // Three invoices of 100, 300 and 200 in date order, plus a sale return of 50. Only the
            // first two invoices and the return get ticked.
            int first = SalesData.Invoice(customerID, DateTime.Today.AddDays(-9), 100);
            int second = SalesData.Invoice(customerID, DateTime.Today.AddDays(-8), 300);
            int third = SalesData.Invoice(customerID, DateTime.Today.AddDays(-7), 200);
            int saleReturn = SalesData.SaleReturn(customerID, 50);

            using (Screen s = Screen.Open("ucPaymentDetails"))
            {
                NewPayment(s, customerID, new[] { first, second }, new[] { saleReturn }, 300, 0);
                // Worked totals: gross 100 + 300 = 400, goods return 50, and balance 400 - 50 -
                // 300 cash = 50.
                Assert.Equal(new[] { 400m, 50m, 50m }, new[] { "txtGrossTotal", "txtGoodsReturn", "txtBalance" }.Select(x => s.Get<RadSpinEditor>(x).Value));
                s.Click("Save");
                // The slip number shown after Save is what must be stored as PaymentNo and shown
                // again when the payment is reopened.
                string slip = Ui.Run(() => s.Get<Control>("txtSlipNo").Text);

                // Rows[0] is this payment because the customer is new and has no other.
                DataRow payment = Session.Query("SELECT * FROM tblPayment WHERE CustomerID = @c", "@c", customerID).Rows[0];
                Assert.Equal(new object[] { slip, 400m, 300m, 50m, 50m }, new[] { payment["PaymentNo"], payment["GrossTotal"], payment["Cash"], payment["GoodsReturn"], payment["Balance"] });
                // The goods return settles the first invoice before the cash does.
                Assert.Equal("100:50.00+50.00;300:250.00+0.00", string.Join(";", Session.Query(
                    "SELECT i.NetAmount, d.PaymentAmount, d.PaymentDiscount FROM tblPaymentDetail d JOIN tblInvoice i ON i.InvoiceID = d.InvoiceID WHERE d.PaymentID = @p ORDER BY i.InvoiceDate",
                    "@p", payment["PaymentID"]).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0]) + ":" + r[1] + "+" + r[2])));
                // The 100 invoice is settled by 50 of return plus 50 of cash, so it drops out. The
                // 300 invoice keeps 300 - 250 = 50, and the unticked 200 is untouched. The sale
                // return is used up, so none is left to list.
                Assert.Equal(new Dictionary<int, double> { { second, 50 }, { third, 200 } }, Balances(customerID));
                Assert.Empty(new PaymentDC().GetSaleReturnListByCustomer(customerID));

                // Cancel leaves the entry. The payment is then found again by customer on the
                // search screen and opened in the details screen.
                s.Click("Cancel");
                s.FindAndOpen("ucPaymentSearch", "cmbCustomer", customerID);
                Assert.Equal(slip, Ui.Run(() => s.Get<Control>("txtSlipNo").Text));
                Assert.Equal(300m, Ui.Run(() => s.Get<RadSpinEditor>("txtCash").Value));
                RadGridView invoices = s.Get<RadGridView>("rgInvoiceList");
                // Reopened, the grid lists all three open invoices again, with ticks only on the
                // two this payment covered.
                Assert.Equal(new[] { first + ":True", second + ":True", third + ":False" },
                    Ui.Run(() => invoices.Rows.Select(r => r.Cells["InvoiceID"].Value + ":" + r.Cells["InvoiceCheck"].Value).ToArray()));

                // Deleting the payment restores every invoice to its full amount and makes the
                // sale return available once more.
                s.Click("Delete");
                Assert.Equal(new Dictionary<int, double> { { first, 100 }, { second, 300 }, { third, 200 } }, Balances(customerID));
                Assert.Single(new PaymentDC().GetSaleReturnListByCustomer(customerID));
            }
        }

        [Fact]
        public void DiscountAndGoodsReturnAreSpentFirstThenCashAndWhatIsPaidOverIsKeptAsANegativeBalance()
        {
            string tag = Unique.Tag();
            int customerID = SalesData.Customer("Alloc " + tag);
            // Invoices of 100, 300 and 200, all ticked in that order with no sale return.
            int first = SalesData.Invoice(customerID, DateTime.Today.AddDays(-3), 100);
            int second = SalesData.Invoice(customerID, DateTime.Today.AddDays(-2), 300);
            int third = SalesData.Invoice(customerID, DateTime.Today.AddDays(-1), 200);

            using (Screen s = Screen.Open("ucPaymentDetails"))
            {
                // Discount 150 and cash 400 over 100, 300 and 200, in that order.
                NewPayment(s, customerID, new[] { first, second, third }, new int[0], 400, 150);
                s.Click("Save");
                // Worked split: the discount of 150 is spent first, 100 clearing the first invoice
                // and 50 going to the second. The cash of 400 then gives the second 300 - 50 = 250
                // and the third the remaining 150, leaving it 50. ORDER BY InvoiceID follows
                // creation order.
                Assert.Equal("0.00+100.00;250.00+50.00;150.00+0.00", string.Join(";", Session.Query(
                    "SELECT PaymentAmount, PaymentDiscount FROM tblPaymentDetail WHERE InvoiceID IN (@a, @b, @c) ORDER BY InvoiceID", "@a", first, "@b", second, "@c", third)
                    .Rows.Cast<DataRow>().Select(r => r[0] + "+" + r[1])));
                Assert.Equal(new Dictionary<int, double> { { third, 50 } }, Balances(customerID));

                // A second payment on the same screen, since NewPayment clicks Add again. Paying
                // 150 over the third's 50 and the fourth's 80 overpays by 20. That surplus is kept
                // as -20 on the fourth invoice's detail row while both balances reach zero.
                int fourth = SalesData.Invoice(customerID, DateTime.Today, 80);
                NewPayment(s, customerID, new[] { third, fourth }, new int[0], 150, 0);
                s.Click("Save");
                Assert.Empty(Balances(customerID));
                Assert.Equal(-20m, Session.Scalar("SELECT d.PaymentBalance FROM tblPaymentDetail d WHERE d.InvoiceID = @i", "@i", fourth));
            }
        }

        [Fact]
        public void APaymentNeedsACustomerAndATickedInvoice()
        {
            string tag = Unique.Tag();
            int customerID = SalesData.Customer("Need " + tag);
            SalesData.Invoice(customerID, DateTime.Today, 100);
            // Empties the collected messages so only this test's validation messages remain to
            // compare.
            Session.TakeMessages();

            using (Screen s = Screen.Open("ucPaymentDetails"))
            {
                s.Click("Add");
                s.Do(() => s.Get<RadSpinEditor>("txtCash").Value = 100);
                // The first Save lacks a customer. The second has a customer but no ticked
                // invoice. Each is refused with its own message, and Save stays enabled because
                // the screen is still in entry mode.
                s.Click("Save");
                s.Choose("cmbCustomer", customerID);
                s.Click("Save");
                Assert.True(s.IsEnabled("Save"));
            }
            // Each message is collected as two parts joined by a bar, here with an empty first
            // part.
            Assert.Equal(new[] { "|Please select Customer", "|No records selected. Please select atleast 1 invoice." }, Session.TakeMessages());
            Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblPayment WHERE CustomerID = @c", "@c", customerID));
        }

        [Fact]
        public void OverdueAndDueSoonInvoicesAreShownFromTheBellAndTheTickedCustomersAreMailedAReminder()
        {
            string tag = Unique.Tag();
            // The late customer's 30 credit days set its invoice's terms. The slow customer's
            // invoices carry their own terms of 15 and 7 days.
            int late = SalesData.Customer("Late " + tag, email: "late-" + tag + "@example.com", creditDays: 30);
            int slow = SalesData.Customer("Slow " + tag, email: "slow-" + tag + "@example.com");
            // Due 30 days after the invoice by the customer's terms, 15 by the invoice's, 7 by the invoice's.
            int lateInvoice = SalesData.Invoice(late, DateTime.Today.AddDays(-40), 1000);
            int slowInvoice = SalesData.Invoice(slow, DateTime.Today.AddDays(-20), 500, 15);
            int soonInvoice = SalesData.Invoice(slow, DateTime.Today.AddDays(-3), 700, 7);
            int productID = SalesData.Product("TRD-" + tag);
            // Sold more than any product so far this month, so it trends first.
            int quantity = 1 + new ReportDC().GetTrendingProductList().Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["TotalSales"])).DefaultIfEmpty(0).Max();
            // Records the sale on one of the slow customer's invoices so the product heads the
            // trend grid.
            new InvoiceDC().SaveInvoiceDetailsV2(new InvoiceDetailV2 { InvoiceID = soonInvoice, ProductID = productID, InvoiceQuantity = quantity });
            // Reads invoice numbers back so the expected text can be built from them.
            Func<int, string> number = id => new InvoiceDC().GetInvoiceByID(id).InvoiceNo;
            Session.TakeMessages();

            using (MailServer mailServer = new MailServer())
            {
                string shown = null;
                // The handler given here acts on the reminder dialog once it opens. It reads the
                // grids, ticks the two overdue invoices, emails and closes, and leaves what it
                // read in shown.
                Ui.OnDialog("ucOSReminder", dlg =>
                {
                    RadGridView overdue = dlg.Get<RadGridView>("rgOverDue");
                    // Returns "InvoiceNo:DueDays" for the one row with that ID, or null when the
                    // grid has no such row. SingleOrDefault throws if the ID appears twice.
                    Func<RadGridView, int, string> row = (grid, id) => grid.Rows.Where(r => Convert.ToInt32(r.Cells["InvoiceID"].Value) == id)
                        .Select(r => r.Cells["InvoiceNo"].Value + ":" + r.Cells["DueDays"].Value).SingleOrDefault();
                    // string.Join writes a null as nothing, so the due-soon invoice's missing
                    // overdue row leaves a double space in the expected text.
                    shown = string.Join(" ", row(overdue, lateInvoice), row(overdue, slowInvoice), row(overdue, soonInvoice), row(dlg.Get<RadGridView>("rgDueNext"), soonInvoice),
                        dlg.Get<RadGridView>("rgProductTrend1").Rows[0].Cells["ProductNumber"].Value);
                    Tick(dlg, "rgOverDue", "check", lateInvoice, "InvoiceID");
                    Tick(dlg, "rgOverDue", "check", slowInvoice, "InvoiceID");
                    dlg.Click("Email");
                    dlg.Click("Cancel");
                });
                // Clicks the bell button in the main form's status strip, which opens the dialog
                // handled above.
                Ui.Run(() => Application.OpenForms.OfType<MainForm2>().First().Controls.Find("radStatusStrip2", true).First()
                    .Controls.OfType<StatusStrip>().First().Items["btnOSReminder"].PerformClick());

                // Worked days: the late invoice is 40 - 30 = 10 days overdue, and the slow one 20
                // - 15 = 5. The third is not overdue and falls due in 7 - 3 = 4 days.
                Assert.Equal(string.Format("{0}:10 {1}:5  {2}:4 TRD-{3}", number(lateInvoice), number(slowInvoice), number(soonInvoice), tag), shown);
                // OrderBy on a bool puts false first, so the late customer's mail comes before the
                // slow customer's.
                List<string> mails = mailServer.Messages().OrderBy(x => x.Contains("To: slow-")).ToList();
                Assert.Equal(2, mails.Count);
                Assert.Contains("To: late-" + tag + "@example.com", mails[0]);
                Assert.Contains("Late " + tag, MailServer.AttachmentText(mails[0]));
                // Each attachment carries only its own customer.
                Assert.DoesNotContain("Slow " + tag, MailServer.AttachmentText(mails[0]));
                Assert.Contains("To: slow-" + tag + "@example.com", mails[1]);
                Assert.Contains("Slow " + tag, MailServer.AttachmentText(mails[1]));
            }
            Assert.Equal(new[] { "|Email sent successfully." }, Session.TakeMessages());
        }

        private static int Transporter(string name)
        {
            // Saves an active contact whose type is the transporter reference looked up by name,
            // and returns the new contact ID.
            return new ContactDC().SaveContact(new Contact { ContactCompanyName = name, ContactActive = true, ContactType = new GeneralDC().GetReferenceIdByName("ContactTypeTransporter") }).ContactID;
        }

        [Fact]
        public void ADispatchIsRecordedFoundAgainAndChanged()
        {
            string tag = Unique.Tag();
            int customerID = SalesData.Customer("Ship " + tag);
            int transporterID = Transporter("Carrier " + tag);

            using (Screen s = Screen.Open("ucTransport"))
            {
                s.Click("Add");
                // All the dispatch fields are set in one Do before Save.
                s.Do(() =>
                {
                    s.Get<RadDropDownList>("rcbCustomer").SelectedValue = customerID;
                    s.Get<RadTextBox>("txtDocNo").Text = "DOC-" + tag;
                    s.Get<RadDateTimePicker>("dtpDocDate").Value = new DateTime(2026, 3, 5);
                    s.Get<RadSpinEditor>("txtParcelCount").Value = 3;
                    s.Get<RadDropDownList>("rcbTransporter").SelectedValue = transporterID;
                    s.Get<RadTextBox>("txtLRNo").Text = "LR-" + tag;
                    s.Get<RadDateTimePicker>("dtpLRDate").Value = new DateTime(2026, 3, 6);
                });
                s.Click("Save");
                DataRow saved = Session.Query("SELECT * FROM tblTransport WHERE TransportCustomerID = @c", "@c", customerID).Rows[0];
                // The courier date is never set, so it is stored as DBNull. The dates come back as
                // DateTime and the parcel count as an int.
                Assert.Equal(new object[] { "DOC-" + tag, new DateTime(2026, 3, 5), 3, transporterID, "LR-" + tag, new DateTime(2026, 3, 6), DBNull.Value },
                    new[] { saved["TransportDocNo"], saved["TransportDocDate"], saved["TransportParcelCount"], saved["TransportTransporterID"], saved["TransportLRNo"], saved["TransportLRDate"], saved["TransportCourierDate"] });

                s.Click("Cancel");
                s.FindAndOpen("ucTransportList", "cmbCustomer", customerID);
                // Reopened through the list screen, the entry shows the stored document number,
                // parcel count and transporter.
                Assert.Equal("DOC-" + tag + "|3|" + transporterID, Ui.Run(() => s.Get<RadTextBox>("txtDocNo").Text + "|" + s.Get<RadSpinEditor>("txtParcelCount").Value + "|" + s.Get<RadDropDownList>("rcbTransporter").SelectedValue));

                // Edit followed by Save updates the same row. The parcel count becomes 4 and the
                // customer still has exactly one dispatch row.
                s.Click("Edit");
                s.Do(() => s.Get<RadSpinEditor>("txtParcelCount").Value = 4);
                s.Click("Save");
                Assert.Equal(4, Session.Scalar("SELECT TransportParcelCount FROM tblTransport WHERE TransportID = @t", "@t", saved["TransportID"]));
                Assert.Equal(1L, Session.Scalar("SELECT COUNT(*) FROM tblTransport WHERE TransportCustomerID = @c", "@c", customerID));
            }
        }

        [Fact]
        public void ADispatchWithoutDatesIsKeptWithoutThemListedAndDeleted()
        {
            string tag = Unique.Tag();
            int customerID = SalesData.Customer("Bare " + tag);
            Session.TakeMessages();

            using (Screen s = Screen.Open("ucTransport"))
            {
                s.Click("Add");
                // Only the customer and document number are set, and every date picker is left
                // untouched.
                s.Do(() => { s.Get<RadDropDownList>("rcbCustomer").SelectedValue = customerID; s.Get<RadTextBox>("txtDocNo").Text = "BARE-" + tag; });
                s.Click("Save");
                // Untouched dates are stored as nulls, not as a default date.
                Assert.Equal(new object[] { DBNull.Value, DBNull.Value, DBNull.Value },
                    Session.Query("SELECT TransportDocDate, TransportLRDate, TransportCourierDate FROM tblTransport WHERE TransportCustomerID = @c", "@c", customerID).Rows[0].ItemArray);

                s.FindAndOpen("ucTransportList", "cmbCustomer", customerID);
                Assert.Equal("BARE-" + tag, Ui.Run(() => s.Get<RadTextBox>("txtDocNo").Text));
                // Delete first asks for confirmation, which is recorded as a message, and the row
                // is gone once the screen is closed.
                s.Click("Delete");
            }
            Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblTransport WHERE TransportCustomerID = @c", "@c", customerID));
            Assert.Equal(new[] { "Confirm Delete|Are you sure you wish to delete this 'Transport Entry' permanently ?" }, Session.TakeMessages());
        }
    }
}
