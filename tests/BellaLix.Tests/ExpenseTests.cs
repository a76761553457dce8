/*
 * Drives the expense bill screen and the expense payment screen as a user would, then checks the
 * stored rows with SQL through Session.Query and Session.Scalar. Message boxes are not shown. They
 * are logged as "caption|text" lines, which Session.TakeMessages drains, so tests empty the log
 * before acting and compare it afterwards. Vendors are created directly through the data
 * controllers with unique names, and so are the bills for the payment tests, which gives each test
 * its own rows and known open amounts. The asserted totals follow the screens' arithmetic: gross
 * less TDS plus taxes, rounded to whole rupees, with payments spread over the bills in the order
 * they were made.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Tests.Harness;
using Screen = BellaLix.Tests.Harness.Screen;
using System;
using System.Data;
using System.Linq;
using Telerik.WinControls.UI;
using Xunit;

namespace BellaLix.Tests
{
    public class ExpenseTests
    {
        // Seeded contact type ContactTypeProfessional.
        const int Professional = 8;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test.
        /// </summary>
        public ExpenseTests()
        {
            // Bills and payments are stored under the company the session chose.
            Session.Start();
        }

        /// <summary>
        /// The TDS percent and the notes matter: the first test expects a 10% TDS, and it expects
        /// these notes to reach the bill saved for this vendor.
        /// </summary>
        private static int NewVendor(string company, double tdsPercent = 0, string notes = "")
        {
            return new ContactDC().SaveContact(new Contact { ContactCompanyName = company, ContactType = Professional, ContactActive = true, ContactTDSPercent = tdsPercent, ContactNotes = notes }).ContactID;
        }

        /// <summary>
        /// Setting RadSpinEditor.Value raises ValueChanged just as typing does, so the screen
        /// recomputes its totals. Outside initialisation the value is clamped to the control's
        /// Minimum..Maximum.
        /// </summary>
        private static void SetValue(Screen s, string name, decimal value)
        {
            s.Do(() => s.Get<RadSpinEditor>(name).Value = value);
        }

        private static decimal Value(Screen s, string name)
        {
            return Ui.Run(() => s.Get<RadSpinEditor>(name).Value);
        }

        /// <summary>
        /// Typing particulars into the new-row cell adds a row, so that step must come first. Qty
        /// and Rate then go to Rows.Last(), which is the row just added.
        /// </summary>
        private static void AddLine(Screen s, string particulars, string qty, string rate)
        {
            Grid.Edit(s, "rgDetails", g => g.MasterView.TableAddNewRow.Cells["Particulars"], particulars);
            Grid.Edit(s, "rgDetails", g => g.Rows.Last().Cells["Qty"], qty);
            Grid.Edit(s, "rgDetails", g => g.Rows.Last().Cells["Rate"], rate);
        }

        /// <summary>
        /// Gross equals net and no taxes are set, so a payment screen lists this bill as owing
        /// exactly net.
        /// </summary>
        private static int NewExpense(int vendorID, string bill, double net, DateTime date)
        {
            return new ExpenseDC().SaveExpense(new Expense { SupplierID = vendorID, InvoiceNumber = bill, InvoiceDate = date, GrossAmount = net, NetAmount = net });
        }

        private static object Scalar(string sql, int id)
        {
            return Session.Scalar(sql, "@id", id);
        }

        [Fact]
        public void AnExpenseBillIsRecordedFoundAndEdited()
        {
            string vendor = Unique.Name("Vendor");
            string bill = Unique.Name("EXP");
            int vendorID = NewVendor(vendor, 10, "Pays by cheque");
            using (Screen s = Screen.Open("ucExpense"))
            {
                // Drains anything logged while the screen opened, so later checks see only this
                // test's boxes.
                Session.TakeMessages();
                s.Click("Add");
                s.Choose("rcbVendor", vendorID);
                s.Do(() => s.Get<RadTextBox>("txtInvoiceNo").Text = bill);
                AddLine(s, "Stitching", "2", "500");
                SetValue(s, "txtCGSTAmount", 90);
                SetValue(s, "txtSGSTAmount", 90);
                // Gross is 2 × 500 = 1000, TDS at 10% is 100, and net is 1000 - 100 + 90 + 90 =
                // 1080.
                Assert.Equal(new[] { 1000m, 10m, 100m, 1080m }, new[] { Value(s, "txtGrossAmount"), Value(s, "txtTDSPercent"), Value(s, "txtTDSAmount"), Value(s, "txtNetAmount") });
                s.Click("Save");

                int id = Convert.ToInt32(Session.Scalar("SELECT ExpenseID FROM tblExpense WHERE InvoiceNumber = @n", "@n", bill));
                Assert.Equal(vendorID, Convert.ToInt32(Scalar("SELECT SupplierID FROM tblExpense WHERE ExpenseID = @id", id)));
                // The notes were never typed on the screen, so they come from the chosen vendor.
                Assert.Equal("Pays by cheque", Scalar("SELECT Notes FROM tblExpense WHERE ExpenseID = @id", id));
                Assert.Equal(new object[] { 1000m, 10m, 100m, 90m, 90m, 1080m },
                    Session.Query("SELECT GrossAmount, TDSPercent, TDSAmount, CGSTAmount, SGSTAmount, NetAmount FROM tblExpense WHERE ExpenseID = @id", "@id", id).Rows[0].ItemArray);

                s.Click("Cancel");
                // Reopens the saved bill through the search screen, filtered by vendor.
                s.FindAndOpen("ucExpenseSearch", "rcbVendor", vendorID);
                Assert.Equal(bill, s.Get<RadTextBox>("txtInvoiceNo").Text);
                Assert.Equal(1080m, Value(s, "txtNetAmount"));

                s.Click("Edit");
                Grid.Edit(s, "rgDetails", g => g.Rows[0].Cells["Qty"], "3");
                SetValue(s, "txtIGSTAmount", 10);
                s.Click("Save");
                Assert.Empty(Session.TakeMessages());
                // With qty 3, gross is 1500 and TDS is 150, so net is 1500 - 150 + 90 + 90 + 10
                // IGST = 1540.
                Assert.Equal(new object[] { 1500m, 150m, 1540m },
                    Session.Query("SELECT GrossAmount, TDSAmount, NetAmount FROM tblExpense WHERE ExpenseID = @id", "@id", id).Rows[0].ItemArray);
                Assert.Equal(new object[] { 3m, 1500m },
                    Session.Query("SELECT Qty, GrossAmount FROM tblExpenseDetail WHERE ExpenseID = @id", "@id", id).Rows.Cast<DataRow>().Single().ItemArray);

                s.Click("Delete");
                Assert.Equal(new[] { "Confirm Delete|Are you sure you wish to delete this Invoice permanently ?" }, Session.TakeMessages());
                Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblExpense WHERE ExpenseID = @id", id)) + Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblExpenseDetail WHERE ExpenseID = @id", id)));
            }
        }

        [Fact]
        public void SavingABillAgainUpdatesItsLinesInsteadOfAddingThem()
        {
            string bill = Unique.Name("EXP");
            int vendorID = NewVendor(Unique.Name("Vendor"));
            using (Screen s = Screen.Open("ucExpense"))
            {
                s.Click("Add");
                s.Choose("rcbVendor", vendorID);
                s.Do(() => s.Get<RadTextBox>("txtInvoiceNo").Text = bill);
                AddLine(s, "Cartage", "1", "300");
                s.Click("Save");
                s.Click("Edit");
                // An unchanged save right after Edit must keep a single detail row and not write a
                // second copy.
                s.Click("Save");
                int id = Convert.ToInt32(Session.Scalar("SELECT ExpenseID FROM tblExpense WHERE InvoiceNumber = @n", "@n", bill));
                Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblExpenseDetail WHERE ExpenseID = @id", id)));

                // A line taken off the bill, or left with no amount, goes from the stored bill too.
                s.Click("Edit");
                AddLine(s, "Loading", "2", "50");
                AddLine(s, "Packing", "1", "80");
                s.Click("Save");
                s.Click("Edit");
                RadGridView grid = s.Get<RadGridView>("rgDetails");
                // Removes Cartage, so Loading becomes row 0; setting its Qty to 0 next leaves it
                // with no amount.
                s.Do(() => { grid.Rows[0].IsCurrent = true; grid.DeleteSelectedRows(); });
                Grid.Edit(s, "rgDetails", g => g.Rows[0].Cells["Qty"], "0");
                s.Click("Save");
                Assert.Equal(new object[] { "Packing", 80m },
                    Session.Query("SELECT Particulars, GrossAmount FROM tblExpenseDetail WHERE ExpenseID = @id", "@id", id).Rows.Cast<DataRow>().Single().ItemArray);
                // The header's gross follows the one line that remains.
                Assert.Equal(80m, Scalar("SELECT GrossAmount FROM tblExpense WHERE ExpenseID = @id", id));
            }
        }

        [Fact]
        public void TheNetIsRoundedToWholeRupeesUnlessARoundingIsTyped()
        {
            using (Screen s = Screen.Open("ucExpense"))
            {
                s.Click("Add");
                AddLine(s, "Design fee", "1", "12345");
                SetValue(s, "txtTDSPercent", 10);
                // TDS 1234.5 is rounded half to even.
                Assert.Equal(1234m, Value(s, "txtTDSAmount"));
                SetValue(s, "txtCGSTAmount", 45.25m);
                SetValue(s, "txtSGSTAmount", 45.25m);
                // 12345 - 1234 + 90.50 = 11201.50, rounded half to even to 11202.
                Assert.Equal(new[] { 0.5m, 11202m }, new[] { Value(s, "txtRounding"), Value(s, "txtNetAmount") });
                // A typed rounding is kept as entered and not recomputed: 11201.50 + 0.25 =
                // 11201.75.
                SetValue(s, "txtRounding", 0.25m);
                Assert.Equal(11201.75m, Value(s, "txtNetAmount"));
            }
        }

        /// <summary>
        /// Choosing the supplier lists its open bills in rgExpenseList. Clicking the ExpenseCheck
        /// cell of every row ticks them all, so the payment covers each listed bill.
        /// </summary>
        private static void AddPayment(Screen s, int vendorID)
        {
            s.Click("Add");
            s.Choose("cmbSupplier", vendorID);
            RadGridView grid = s.Get<RadGridView>("rgExpenseList");
            s.Do(() => { foreach (GridViewRowInfo row in grid.Rows) grid.ClickCell(row.Cells["ExpenseCheck"]); });
        }

        /// <summary>ExpenseID, PaymentAmount, PaymentDiscount, PaymentBalance of the vendor's payment lines.</summary>
        private static object[][] PaymentLines(int vendorID)
        {
            // Ordering by the detail key returns lines in the order they were written. ExpenseID
            // is converted to int so it compares with the keys the tests hold, while the amounts
            // stay as stored.
            return Session.Query("SELECT d.ExpenseID, d.PaymentAmount, d.PaymentDiscount, d.PaymentBalance FROM tblExpensePaymentDetail d " +
                "JOIN tblExpensePayment p ON p.ExpensePaymentID = d.ExpensePaymentID WHERE p.SupplierID = @id ORDER BY d.ExpensePaymentDetailID", "@id", vendorID)
                .Rows.Cast<DataRow>().Select(r => new object[] { Convert.ToInt32(r[0]), r[1], r[2], r[3] }).ToArray();
        }

        [Fact]
        public void ExpenseBillsArePaidAndThePaymentIsFoundAgain()
        {
            int vendorID = NewVendor(Unique.Name("Vendor"));
            // The bills are dated two days back and one day back, so the first is older than the
            // second.
            int first = NewExpense(vendorID, Unique.Name("EXP"), 1000, DateTime.Today.AddDays(-2));
            int second = NewExpense(vendorID, Unique.Name("EXP"), 500, DateTime.Today.AddDays(-1));
            using (Screen s = Screen.Open("ucExpensePayment"))
            {
                Session.TakeMessages();
                AddPayment(s, vendorID);
                Assert.Equal(1500m, Value(s, "txtGrossTotal"));
                SetValue(s, "txtCash", 1200);
                // 1500 owed less 1200 cash leaves 300.
                Assert.Equal(300m, Value(s, "txtBalance"));
                s.Click("Save");
                Assert.Empty(Session.TakeMessages());

                string slip = s.Get<System.Windows.Forms.Label>("txtSlipNo").Text;
                Assert.Equal(new object[] { 1500m, 1200m, 300m },
                    Session.Query("SELECT GrossTotal, Cash, Balance FROM tblExpensePayment WHERE SupplierID = @id AND PaymentNo = @no", "@id", vendorID, "@no", slip).Rows.Cast<DataRow>().Single().ItemArray);
                // Cash settles the bills in order: 1000 clears the first, and the remaining 200
                // goes to the second, which still owes 300.
                Assert.Equal(new[] { new object[] { first, 1000m, 0m, 0m }, new object[] { second, 200m, 0m, 300m } }, PaymentLines(vendorID));
                // Both bills are flagged, the partly paid one too, so the flags sum to 2.
                Assert.Equal(2m, Convert.ToDecimal(Session.Scalar("SELECT SUM(PaymentFlag) FROM tblExpense WHERE SupplierID = @id", "@id", vendorID)));

                s.Click("Cancel");
                s.FindAndOpen("ucExpensePaymentSearch", "cmbSupplier", vendorID);
                Assert.Equal(slip, s.Get<System.Windows.Forms.Label>("txtSlipNo").Text);
                Assert.Equal(1200m, Value(s, "txtCash"));
                // The reopened payment lists both bills, still ticked.
                Assert.Equal(new object[] { first, true, second, true },
                    Ui.Run(() => s.Get<RadGridView>("rgExpenseList").Rows.SelectMany(r => new[] { r.Cells["ExpenseID"].Value, r.Cells["ExpenseCheck"].Value }).ToArray()));
            }
        }

        [Fact]
        public void APaymentSpendsTheDiscountFirstAndWhatItDoesNotCoverStaysOwing()
        {
            int vendorID = NewVendor(Unique.Name("Vendor"));
            // Bills of 100, 400, 800 and 200 are dated ten to seven days back, so their date order
            // matches this list.
            int[] bills = new[] { 100, 400, 800, 200 }.Select((net, i) => NewExpense(vendorID, Unique.Name("EXP"), net, DateTime.Today.AddDays(i - 10))).ToArray();
            using (Screen s = Screen.Open("ucExpensePayment"))
            {
                AddPayment(s, vendorID);
                SetValue(s, "txtDiscount", 150);
                SetValue(s, "txtCash", 1000);
                s.Click("Save");
                // With discount 150 and cash 1000, the 100 bill takes 100 of discount. The 400
                // bill takes the last 50 of discount and 350 cash. The 800 bill takes the
                // remaining 650 cash and still owes 150, and the 200 bill gets nothing.
                Assert.Equal(new[]
                {
                    new object[] { bills[0], 0m, 100m, 0m },
                    new object[] { bills[1], 350m, 50m, 0m },
                    new object[] { bills[2], 650m, 0m, 150m },
                    new object[] { bills[3], 0m, 0m, 200m },
                }, PaymentLines(vendorID));

                // The bills left open are offered again with what they still owe.
                s.Click("Cancel");
                s.Click("Add");
                s.Choose("cmbSupplier", vendorID);
                // Only the two bills with a balance are listed again, and the grid holds balances
                // as doubles, hence 150.0.
                Assert.Equal(new object[] { bills[2], 150.0, bills[3], 200.0 },
                    Ui.Run(() => s.Get<RadGridView>("rgExpenseList").Rows.SelectMany(r => new[] { r.Cells["ExpenseID"].Value, r.Cells["ExpenseBalance"].Value }).ToArray()));
            }
        }

        [Fact]
        public void APaymentNeedsASupplierAndATickedBill()
        {
            int vendorID = NewVendor(Unique.Name("Vendor"));
            NewExpense(vendorID, Unique.Name("EXP"), 700, DateTime.Today);
            using (Screen s = Screen.Open("ucExpensePayment"))
            {
                Session.TakeMessages();
                s.Click("Add");
                s.Click("Save");
                s.Choose("cmbSupplier", vendorID);
                s.Click("Save");
                // Both saves were refused with a captionless message: the first for the missing
                // supplier, the second because no bill was ticked.
                Assert.Equal(new[] { "|Please select Customer", "|No records selected. Please select atleast 1 invoice." }, Session.TakeMessages());
                Assert.Equal(0L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM tblExpensePayment WHERE SupplierID = @id", "@id", vendorID)));
            }
        }
    }
}
