/*
 * Tests the report queries of ReportDC against documents saved through the data controllers,
 * checking each report's rows and figures against numbers worked out by hand. Each test builds its
 * own colours, products and contacts under a fresh tag. Most tests also date their documents on a
 * day drawn by ReportData.Day, so filters on that day or on the tagged ids return only that test's
 * rows. ReportData saves each header first and then its detail lines, which carry the new header
 * id. Totals come from DocLine's Value, Tax and Net, so every expected figure can be traced
 * through those three formulas.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Tests.Harness;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace BellaLix.Tests
{
    /// <summary>
    /// The reports of ReportDC, each on documents entered here through the data controllers on a
    /// day no other test uses, for customers and products of their own.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets its own ReportDC.
        /// </summary>
        private readonly ReportDC reportDC = new ReportDC();

        /// <summary>
        /// Runs before every test for the same reason, so Session.Start is called before any data
        /// controller in the test is used.
        /// </summary>
        public ReportTests()
        {
            Session.Start();
        }

        [Fact]
        public void ClosingStockGivesEachSizesStockAndTheShareSold()
        {
            // The tag is appended to every name and number this test saves, so its colour, product
            // and contacts differ from those of other tests.
            string tag = Unique.Tag();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("CS" + tag, 0, "M");
            // Stock in is 40 opening plus 80 purchased, and the invoice takes 70 out. All are
            // dated today, and the test expects the undated report to count them.
            ReportData.Opening(product, color, "M", 40);
            ReportData.Purchase(ReportData.Contact("Supplier", "Mill " + tag), DateTime.Today, new DocLine(product, color, "M", 80, 100));
            ReportData.Invoice(ReportData.Contact("Customer", "Shop " + tag), DateTime.Today, new DocLine(product, color, "M", 70, 150));

            // Select keeps only this product's row, so rows of other products in the shared table
            // are ignored. Single fails the test unless exactly one row, size M, matches.
            DataRow row = reportDC.GetClosingStock().Tables["tblClosingStock"].Select("ProductID = " + product).Single();

            // 50 = 40 opening + 80 purchased − 70 invoiced.
            Assert.Equal(50, Convert.ToDouble(row["ClosingStock"]));
            // 100 - 50 * 100 / 120 in whole numbers.
            Assert.Equal(59, Convert.ToDouble(row["SalePercent"]));
        }

        [Fact]
        public void SalePercentIsAllOrNothingWhenNothingOrEverythingIsLeft()
        {
            string tag = Unique.Tag();
            int color = ReportData.Color("Teal " + tag);
            int product = ReportData.Product("SP" + tag, 0, "S", "M", "L");
            int customer = ReportData.Contact("Customer", "Shop " + tag);
            // Only S and M get opening stock. L has a size part but no opening, so selling 5 of it
            // leaves −5.
            ReportData.Opening(product, color, "S", 10);
            ReportData.Opening(product, color, "M", 10);
            ReportData.Invoice(customer, DateTime.Today, new DocLine(product, color, "M", 10, 100), new DocLine(product, color, "L", 5, 100));

            DataTable stock = reportDC.GetClosingStock().Tables["tblClosingStock"];

            // S has 10 in, nothing sold and 10 left, so 100 − 10 × 100 / 10 = 0.
            Assert.Equal(0, Convert.ToDouble(stock.Select("ProductID = " + product + " AND ProductLength = 'S'").Single()["SalePercent"]));
            // All 10 of M are sold and 0 are left, so 100 − 0 = 100.
            Assert.Equal(100, Convert.ToDouble(stock.Select("ProductID = " + product + " AND ProductLength = 'M'").Single()["SalePercent"]));
            // Sold without stock: the closing stock is negative.
            Assert.Equal(0, Convert.ToDouble(stock.Select("ProductID = " + product + " AND ProductLength = 'L'").Single()["SalePercent"]));
        }

        [Fact]
        public void ClosingStockReportCountsTheDocumentsUpToTheStockDate()
        {
            string tag = Unique.Tag();
            // The day is used by no other test, so a report filtered up to it sees only this
            // test's purchase.
            DateTime day = ReportData.Day();
            int red = ReportData.Color("Red " + tag), blue = ReportData.Color("Blue " + tag);
            int product = ReportData.Product("CR" + tag, 0, "M");
            ReportData.Opening(product, red, "M", 10);
            ReportData.Opening(product, blue, "M", 7);
            ReportData.Purchase(ReportData.Contact("Supplier", "Mill " + tag), day, new DocLine(product, red, "M", 20, 100));
            // The invoice falls a day after the stock date, so the dated report leaves it out.
            ReportData.Invoice(ReportData.Contact("Customer", "Shop " + tag), day.AddDays(1), new DocLine(product, red, "M", 5, 150));

            // The product id and red's id (as a string) go in. The report is expected to hold red
            // only, with stock as of the day: 10 opening + 20 purchased = 30.
            DataSet ds = reportDC.GetClosingStockReport("", product, red.ToString(), 0, day);

            // The dataset also carries a tblCompany table, and its first row holds the company
            // name.
            Assert.Equal("BellaLix Garments", ds.Tables["tblCompany"].Rows[0]["CompanyName"]);
            DataRow row = ds.Tables["tblClosingStock"].Rows.Cast<DataRow>().Single();
            Assert.Equal(red, Convert.ToInt32(row["ProductColorID"]));
            Assert.Equal(30, Convert.ToDouble(row["ClosingStock"]));
            // ZenraRio's report is today's stock of every product.
            DataTable all = reportDC.GetClosingStockReport("ZenraRio", product, red.ToString(), 0, day).Tables["tblClosingStock"];
            // With everything counted, red is 10 + 20 − 5 = 25 and blue keeps its 7. Sorting by
            // ProductColorID puts red first only while red's id is the lower.
            Assert.Equal(new[] { 25.0, 7 }, all.Select("ProductID = " + product, "ProductColorID").Select(x => Convert.ToDouble(x["ClosingStock"])));
        }

        [Fact]
        public void GstReportSplitsEachInvoiceByRate()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("GS" + tag, 0, "M");
            // Two lines at different rates share one invoice. 10 × 100 at 5% gives 1000 with 25
            // each of CGST and SGST. 2 × 1000 at 12% gives 2000 with 120 each.
            int invoice = ReportData.Invoice(ReportData.Contact("Customer", "Shop " + tag), day,
                new DocLine(product, color, "M", 10, 100, 5), new DocLine(product, color, "M", 2, 1000, 12));

            // Tables[0] is read by position. The range is this test's own day, so only this
            // invoice's rows come back.
            DataTable rows = reportDC.GetGSTReport(day, day).Tables[0];

            // One row per rate, not one per line or one per invoice.
            Assert.Equal(2, rows.Rows.Count);
            DataRow five = rows.Select("GSTPercent = 5").Single(), twelve = rows.Select("GSTPercent = 12").Single();
            Assert.Equal(invoice, Convert.ToInt32(five["InvoiceID"]));
            // TotalValue is the taxable value plus both halves of the tax: 1000 + 25 + 25 = 1050.
            // For 12% it is 2000 + 120 + 120 = 2240.
            Assert.Equal(new[] { 1000.0, 25, 25, 1050 }, Figures(five, "TaxableValue", "CGSTAmount", "SGSTAmount", "TotalValue"));
            Assert.Equal(new[] { 2000.0, 120, 120, 2240 }, Figures(twelve, "TaxableValue", "CGSTAmount", "SGSTAmount", "TotalValue"));
        }

        [Fact]
        public void HsnSummarySumsTheInvoiceLinesOfEachCode()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int color = ReportData.Color("Red " + tag);
            // Each product gets its own item group. The two HSN codes differ and each ends with
            // the tag, so each summary row can be found by its code.
            int kurti = ReportData.Product("HK" + tag, ReportData.ItemGroup("Kurti " + tag, "61" + tag), "M");
            int saree = ReportData.Product("HS" + tag, ReportData.ItemGroup("Saree " + tag, "52" + tag), "M");
            int customer = ReportData.Contact("Customer", "Shop " + tag);
            // The kurti appears on both invoices, so its code row must sum across them.
            ReportData.Invoice(customer, day, new DocLine(kurti, color, "M", 10, 100), new DocLine(saree, color, "M", 1, 2000, 12));
            ReportData.Invoice(customer, day, new DocLine(kurti, color, "M", 4, 100));

            DataTable rows = reportDC.GetHSNCodeSummaryReport(day, day).Tables["tblHSNCodeSummary"];

            // Kurti: 10 + 4 = 14 pieces at 100 is 1400, tax 2 × (25 + 10) = 70 at 5%, total 1470.
            // Saree: one piece at 2000 and 12%, tax 2 × 120 = 240, total 2240.
            Assert.Equal(new[] { 14.0, 1400, 70, 1470 }, Figures(rows.Select("ProductHSN = '61" + tag + "'").Single(), "TotalQuantity", "TaxableValue", "TotalTaxAmount", "TotalValue"));
            Assert.Equal(new[] { 1.0, 2000, 240, 2240 }, Figures(rows.Select("ProductHSN = '52" + tag + "'").Single(), "TotalQuantity", "TaxableValue", "TotalTaxAmount", "TotalValue"));
        }

        [Fact]
        public void OutstandingRunsABalanceForEachCustomer()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("OS" + tag, 0, "M");
            int first = ReportData.Contact("Customer", "A Shop " + tag), second = ReportData.Contact("Customer", "B Shop " + tag);
            // The first invoice is 10 × 100 at 5%, net 1050. It gets a 300 receipt and a one-piece
            // return against it.
            int paid = ReportData.Invoice(first, day, new DocLine(product, color, "M", 10, 100));
            ReportData.Payment(first, day, paid, 300);
            ReportData.Invoice(first, day, new DocLine(product, color, "M", 2, 100));
            // The return is one piece at 100 plus 2.5 each of CGST and SGST, net 105.
            ReportData.SaleReturn(first, day, paid, new DocLine(product, color, "M", 1, 100));
            ReportData.Invoice(second, day, new DocLine(product, color, "M", 5, 100));

            // Dates go in as dd-MMM-yyyy strings here, while the other reports take DateTime. The
            // customer filter is a comma-separated list of ids.
            DataTable rows = reportDC.GetOutstandingReport(1, first + "," + second, day.ToString("dd-MMM-yyyy"), day.ToString("dd-MMM-yyyy")).Tables["tblOutstanding"];

            // Receipts get no row of their own. The expected order is the first customer's two
            // invoices, then its return, then the second customer's invoice.
            Assert.Equal(new[] { "INVOICE", "INVOICE", "SALE RETURN", "INVOICE" }, rows.Rows.Cast<DataRow>().Select(x => (string)x["Description"]));
            // InvoiceBalance is 1050 − 300 = 750 for the paid invoice, 210 for the 2 × 100
            // invoice, 105 for the return and 525 for the second customer's 5 × 100.
            Assert.Equal(new[] { 750.0, 210, 105, 525 }, rows.Rows.Cast<DataRow>().Select(x => Convert.ToDouble(x["InvoiceBalance"])));
            // ClosingBalance runs within each customer: 750, then 750 + 210 = 960, then 960 − 105
            // = 855. It starts again at 525 for the second customer.
            Assert.Equal(new[] { 750.0, 960, 855, 525 }, rows.Rows.Cast<DataRow>().Select(x => Convert.ToDouble(x["ClosingBalance"])));
        }

        [Fact]
        public void OutstandingSummaryTotalsEachCustomerOnItsLastRow()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("OU" + tag, 0, "M");
            int first = ReportData.Contact("Customer", "A Shop " + tag), second = ReportData.Contact("Customer", "B Shop " + tag);
            int invoice = ReportData.Invoice(first, day, new DocLine(product, color, "M", 10, 100));
            ReportData.Payment(first, day, invoice, 300);
            // Two pieces are returned: 200 plus 5 each of CGST and SGST, 210.
            ReportData.SaleReturn(first, day, invoice, new DocLine(product, color, "M", 2, 100));
            ReportData.Invoice(second, day, new DocLine(product, color, "M", 5, 100));

            // The customer list is comma-separated and the range is this test's day, so only the
            // two tagged customers appear.
            DataTable rows = reportDC.GetOutstandingSummaryReport(1, first + "," + second, day, day).Tables["tblOutstandingSummary"];

            // One row per document: the paid invoice at 1050 − 300 = 750, the 210 return, and the
            // second customer's 525 invoice.
            Assert.Equal(new[] { 750.0, 210, 525 }, rows.Rows.Cast<DataRow>().Select(x => Convert.ToDouble(x["DocumentBalance"])));
            // RunningTotal stays 0 until a customer's last row, which shows 750 − 210 = 540. The
            // second customer has a single row, so it shows 525 at once.
            Assert.Equal(new[] { 0.0, 540, 525 }, rows.Rows.Cast<DataRow>().Select(x => Convert.ToDouble(x["RunningTotal"])));
        }

        [Fact]
        public void SupplierOutstandingSummaryTakesPaymentsAndReturnsOff()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int supplier = ReportData.Contact("Supplier", "Mill " + tag);
            int material = ReportData.RawMaterial("Cotton " + tag);
            // The RM purchase is entered by its 5000 net alone, so its taxable and tax figures
            // default to 0.
            int purchase = ReportData.RMPurchase(supplier, day, "B1" + tag, 5000);
            ReportData.RMPayment(supplier, day, purchase, 2000);
            // Ten units at 50 is 500, with 12.5 each of CGST and SGST, so the return is 525.
            ReportData.RMPurchaseReturn(supplier, day, purchase, material, 10, 50);

            DataTable rows = reportDC.GetOutstandingSummaryReportRM(1, supplier.ToString(), day, day).Tables["tblOutstandingSummary"];

            // The purchase row shows 5000 − 2000 paid = 3000, and the return row shows its own
            // 525.
            Assert.Equal(new[] { 3000.0, 525 }, rows.Rows.Cast<DataRow>().Select(x => Convert.ToDouble(x["DocumentBalance"])));
            // The second row closes the supplier at 3000 − 525 = 2475.
            Assert.Equal(2475, Convert.ToDouble(rows.Rows[1]["RunningTotal"]));
        }

        [Fact]
        public void ExpenseOutstandingSummaryTotalsEachVendor()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int first = ReportData.Contact("Supplier", "A Vendor " + tag), second = ReportData.Contact("Supplier", "B Vendor " + tag);
            // The first vendor has two expenses, 1180 and 100, and pays 180 against the first one.
            int expense = ReportData.Expense(first, day, 1180);
            ReportData.Expense(first, day, 100);
            ReportData.ExpensePayment(first, day, expense, 180);
            ReportData.Expense(second, day, 590);

            DataTable rows = reportDC.GetExpensesOutstandingSummaryReport(1, first + "," + second, day, day).Tables["tblOutstandingSummary"];

            // One row per vendor: 1180 − 180 + 100 = 1100 for the first and 590 for the second.
            Assert.Equal(new[] { 1100.0, 590 }, rows.Rows.Cast<DataRow>().Select(x => Convert.ToDouble(x["RunningTotal"])));
        }

        [Fact]
        public void AgentCommissionIsTheInvoicesPercentElseTheAgents()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("AC" + tag, 0, "M");
            // The agent's own commission percent is 2.
            int agent = ReportData.Contact("Agent", "Agent " + tag, commission: 2);
            int customer = ReportData.Contact("Customer", "Shop " + tag);
            // This invoice carries 5 as its broker percent. The next one carries 0, so the agent's
            // 2 applies there.
            int own = ReportData.Invoice(customer, day, agent, 5, new DocLine(product, color, "M", 10, 100));
            int agents = ReportData.Invoice(customer, day, agent, 0, new DocLine(product, color, "M", 20, 100));

            DataTable rows = reportDC.GetAgentCommissionReport(agent.ToString(), day, day, true).Tables["tblAgentCommission"];

            // 5% of the 1000 before tax is 50. Commission is reckoned on the taxable value, not on
            // the 1050 net.
            Assert.Equal(50, Convert.ToDouble(rows.Select("InvoiceID = " + own).Single()["CommissionAmount"]));
            // The invoice gives no percent, so the agent's 2% applies: 2% of 20 × 100 = 2000 is
            // 40.
            Assert.Equal(40, Convert.ToDouble(rows.Select("InvoiceID = " + agents).Single()["CommissionAmount"]));
        }

        [Fact]
        public void CommissionEstimateIsOnChallansNotYetInvoiced()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("CE" + tag, 0, "M");
            int agent = ReportData.Contact("Agent", "Agent " + tag, commission: 3);
            // The challan is brokered by a 3% agent and is worth 10 × 100 = 1000 before tax.
            int challan = ReportData.Challan(ReportData.Contact("Customer", "Shop " + tag), day, agent, new DocLine(product, color, "M", 10, 100));

            DataRow row = reportDC.GetAgentCommissionEstimateReport(agent, day, day, false).Tables["tblAgentCommissionEstimate"].Rows.Cast<DataRow>().Single();

            Assert.Equal(challan, Convert.ToInt32(row["ChallanID"]));
            // ChallanValue is the 1000 before tax, and 3% of it is 30.
            Assert.Equal(new[] { 1000.0, 30 }, Figures(row, "ChallanValue", "CommissionAmount"));
        }

        [Fact]
        public void SaleSummaryListsTheInvoicesAndTotalsThemByRate()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("SS" + tag, 0, "M");
            int agent = ReportData.Contact("Agent", "Agent " + tag);
            int customer = ReportData.Contact("Customer", "Shop " + tag);
            int plain = ReportData.Invoice(customer, day, new DocLine(product, color, "M", 10, 100));
            // The brokered invoice mixes rates. 2 × 1000 at 12% nets 2240 and 1 × 100 at 5% nets
            // 105, so 2345 in all.
            int brokered = ReportData.Invoice(customer, day, agent, 0, new DocLine(product, color, "M", 2, 1000, 12), new DocLine(product, color, "M", 1, 100));

            // With 0 as the agent, the test expects every invoice of the customer. With the
            // agent's id it expects only the one that agent brokered.
            DataSet all = reportDC.GetSaleSummaryReport(customer.ToString(), day, day, 0);
            DataSet agents = reportDC.GetSaleSummaryReport(customer.ToString(), day, day, agent);

            Assert.Equal(1050, Convert.ToDouble(all.Tables["tblSaleSummary"].Select("InvoiceID = " + plain).Single()["NetAmount"]));
            Assert.Equal(2345, Convert.ToDouble(all.Tables["tblSaleSummary"].Select("InvoiceID = " + brokered).Single()["NetAmount"]));
            // The footer has one row per rate: 5% sums 1000 + 100 = 1100 and 12% holds 2000,
            // expected in that order.
            Assert.Equal(new[] { 1100.0, 2000 }, all.Tables["tblSaleSummaryFooter"].Rows.Cast<DataRow>().Select(x => Convert.ToDouble(x["TaxableValue"])));
            Assert.Equal(brokered, Convert.ToInt32(agents.Tables["tblSaleSummary"].Rows.Cast<DataRow>().Single()["InvoiceID"]));
        }

        [Fact]
        public void SaleAnalysisSumsEachSizeAndAveragesItsRate()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("SA" + tag, 0, "M", "L");
            int customer = ReportData.Contact("Customer", "Shop " + tag);
            ReportData.Invoice(customer, day, new DocLine(product, color, "M", 10, 100), new DocLine(product, color, "L", 3, 120));
            ReportData.Invoice(customer, day, new DocLine(product, color, "M", 5, 130));

            // Colour 0 and an empty size return both sizes of the product for this customer and
            // day.
            DataTable rows = reportDC.GetSaleAnalysisReport(customer, day, day, product, 0, "").Tables["tblSaleAnalysisReport"];

            Assert.Equal(new[] { "M", "L" }, rows.Rows.Cast<DataRow>().Select(x => (string)x["ProductLength"]));
            // M is on two invoices: 10 + 5 = 15 pieces and 1000 + 650 = 1650. 1650 / 15 = 110 is
            // the rate weighted by quantity, not the plain mean of 115 from 100 and 130.
            Assert.Equal(new[] { 2.0, 15, 1650, 110 }, Figures(rows.Rows[0], "InvoiceCount", "TotalQuantity", "TaxableValue", "AverageRate"));
            // Naming the colour and size L narrows the report to L's single row.
            Assert.Equal(1, reportDC.GetSaleAnalysisReport(customer, day, day, product, color, "L").Tables["tblSaleAnalysisReport"].Rows.Count);
        }

        [Fact]
        public void ReceiptSummaryNamesTheInvoicesEachReceiptSettled()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("RS" + tag, 0, "M");
            int customer = ReportData.Contact("Customer", "Shop " + tag);
            int first = ReportData.Invoice(customer, day, new DocLine(product, color, "M", 10, 100));
            int second = ReportData.Invoice(customer, day, new DocLine(product, color, "M", 2, 100));
            // One receipt pays both invoices in full: 1050 and 210.
            int receipt = ReportData.Payment(customer, day, first, 1050, second, 210);

            DataRow row = reportDC.GetReceiptSummaryReport(customer, day, day).Tables["tblReceiptSummaryReport"].Rows.Cast<DataRow>().Single();

            Assert.Equal(receipt, Convert.ToInt32(row["PaymentID"]));
            // InvoiceNo joins the numbers of the settled invoices with a comma and a space, in the
            // order the test expects.
            Assert.Equal(ReportData.InvoiceNo(first) + ", " + ReportData.InvoiceNo(second), row["InvoiceNo"]);
            // 1050 + 210 = 1260.
            Assert.Equal(1260, Convert.ToDouble(row["GrossTotal"]));
        }

        [Fact]
        public void PaymentSummaryNamesTheBillsEachPaymentSettled()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int supplier = ReportData.Contact("Supplier", "Mill " + tag);
            int first = ReportData.RMPurchase(supplier, day, "B1" + tag, 5000);
            int second = ReportData.RMPurchase(supplier, day, "B2" + tag, 1000);
            // One payment settles both bills: 5000 + 1000.
            ReportData.RMPayment(supplier, day, first, 5000, second, 1000);

            DataRow row = reportDC.GetPaymentSummaryReport(supplier, day, day).Tables["tblPaymentSummaryReport"].Rows.Cast<DataRow>().Single();

            // PurchaseBill lists the bill numbers joined by a comma and a space.
            Assert.Equal("B1" + tag + ", B2" + tag, row["PurchaseBill"]);
            Assert.Equal(6000, Convert.ToDouble(row["GrossTotal"]));
        }

        [Fact]
        public void LedgerOpensWithTheEarlierBalanceAndRunsOn()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("LG" + tag, 0, "M");
            int customer = ReportData.Contact("Customer", "Shop " + tag);
            // The earlier invoice is dated the day before the range, so it reaches the ledger only
            // through the opening balance.
            int earlier = ReportData.Invoice(customer, day.AddDays(-1), new DocLine(product, color, "M", 10, 100));
            ReportData.Payment(customer, day, earlier, 300);
            ReportData.Invoice(customer, day, new DocLine(product, color, "M", 5, 100));

            DataTable rows = reportDC.GetLedgerReport(customer, day, day, "Customer").Tables["tblLedger"];

            // The expected order puts the day's invoice before its receipt, even though the
            // receipt was saved first.
            Assert.Equal(new[] { "Opening Balance", "Invoice", "Receipt" }, rows.Rows.Cast<DataRow>().Select(x => (string)x["Particulars"]));
            // 1050 opening, + 525 invoice = 1575, − 300 receipt = 1275.
            Assert.Equal(new[] { 1050.0, 1575, 1275 }, rows.Rows.Cast<DataRow>().Select(x => Convert.ToDouble(x["Balance"])));
        }

        [Fact]
        public void LedgerOfASupplierOrAVendorRunsWhatIsOwedToThem()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int supplier = ReportData.Contact("Supplier", "Mill " + tag), vendor = ReportData.Contact("Supplier", "Vendor " + tag);
            // The purchase is dated before the range and becomes the supplier's opening balance of
            // 5000.
            int purchase = ReportData.RMPurchase(supplier, day.AddDays(-1), "B1" + tag, 5000);
            ReportData.RMPayment(supplier, day, purchase, 2000);
            ReportData.RMPurchaseReturn(supplier, day, purchase, ReportData.RawMaterial("Cotton " + tag), 10, 50);
            int expense = ReportData.Expense(vendor, day, 1180);
            ReportData.ExpensePayment(vendor, day, expense, 180);

            DataTable mill = reportDC.GetLedgerReport(supplier, day, day, "Supplier").Tables["tblLedger"];
            // The vendor is saved as a Supplier contact but is read with the Expense ledger kind.
            DataTable other = reportDC.GetLedgerReport(vendor, day, day, "Expense").Tables["tblLedger"];

            Assert.Equal(new[] { "Opening Balance", "Payment", "Purchase Return" }, mill.Rows.Cast<DataRow>().Select(x => (string)x["Particulars"]));
            // What is owed falls with each entry: 5000 − 2000 payment = 3000, then − 525 return =
            // 2475.
            Assert.Equal(new[] { 5000.0, 3000, 2475 }, mill.Rows.Cast<DataRow>().Select(x => Convert.ToDouble(x["Balance"])));
            // The vendor has nothing before the range, so its rows are only the day's entries:
            // 1180, then 1180 − 180 = 1000.
            Assert.Equal(new[] { 1180.0, 1000 }, other.Rows.Cast<DataRow>().Select(x => Convert.ToDouble(x["Balance"])));
        }

        [Fact]
        public void PurchaseTaxReportListsTheBillsOfTheRange()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("PT" + tag, 0, "M");
            int supplier = ReportData.Contact("Supplier", "Mill " + tag);
            // The RM purchase is entered with its own split: 1000 taxable, 90 CGST, 90 SGST and
            // 1180 net.
            ReportData.RMPurchase(supplier, day, "B1" + tag, 1180, 1000, 90, 90);
            ReportData.Purchase(supplier, day, new DocLine(product, color, "M", 10, 100));

            DataTable rows = reportDC.GetPurchaseTaxReport(day, day).Tables["tblPurchaseTaxReport"];

            // The product purchase follows DocLine: 10 × 100 = 1000, tax 2 × 25 = 50, net 1050.
            Assert.Equal(new[] { 1000.0, 50, 1050 }, Figures(rows.Select("PurchaseType = 'Purchase'").Single(), "TaxableAmount", "TotalTaxAmount", "NetAmount"));
            Assert.Equal(new[] { 1000.0, 180, 1180 }, Figures(rows.Select("PurchaseType = 'RM Purchase'").Single(), "TaxableAmount", "TotalTaxAmount", "NetAmount"));
        }

        [Fact]
        public void ContactListHoldsTheContactsOfTheType()
        {
            string tag = Unique.Tag();
            // The agent's first office phone is set so its row can be checked by content.
            int agent = ReportData.Contact("Agent", "Agent " + tag, office1: "0261-111");
            int customer = ReportData.Contact("Customer", "Shop " + tag);

            // The report is queried by the same reference id that Contact looked up for the Agent
            // type.
            DataTable rows = reportDC.GetContactListReport(new GeneralDC().GetReferenceIdByName("ContactTypeAgent")).Tables["tblContactList"];

            Assert.Equal("0261-111", rows.Select("ContactID = " + agent).Single()["PhoneOffice1"]);
            // A customer saved by this test must not appear in the agent list.
            Assert.Empty(rows.Select("ContactID = " + customer));
        }

        [Fact]
        public void MailingLabelAddressesTheCustomerWithTheInvoicesSent()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("ML" + tag, 0, "M");
            // All four phones are set to check the order in which the label joins them.
            int customer = ReportData.Contact("Customer", "Shop " + tag, office1: "111", office2: "222", mobile1: "333", mobile2: "444");
            int transporter = ReportData.Contact("Transporter", "Carrier " + tag);
            int first = ReportData.Invoice(customer, day, new DocLine(product, color, "M", 1, 100));
            int second = ReportData.Invoice(customer, day, new DocLine(product, color, "M", 2, 100));

            // Invoice ids go in as a comma-separated list. Only the first label row is read.
            DataRow label = reportDC.GetMailingLabel(customer, transporter, first + "," + second).Tables["tblMailingLabel"].Rows[0];

            Assert.Equal("Shop " + tag, label["CustomerName"]);
            // Office phones come before mobiles, joined by a comma and a space.
            Assert.Equal("111, 222, 333, 444", label["CustomerPhone"]);
            Assert.Equal("Carrier " + tag, label["TransporterName"]);
            // Each invoice number is followed by a line break, the last one included.
            Assert.Equal(ReportData.InvoiceNo(first) + Environment.NewLine + ReportData.InvoiceNo(second) + Environment.NewLine, label["InvoiceIDs"]);
            Assert.Equal("BellaLix Garments", label["CompanyName"]);
        }

        [Fact]
        public void ProductBrochureListsEachProductsSizes()
        {
            string tag = Unique.Tag();
            // Three sizes fill three size columns and leave the fourth empty.
            int product = ReportData.Product("PB" + tag, ReportData.ItemGroup("Kurti " + tag, "61" + tag), "S", "M", "XL");

            DataRow row = reportDC.GetProductBrochureReport(product.ToString()).Tables["tblProductBrochure"].Rows.Cast<DataRow>().Single();

            // Size04 is expected as an empty string, not as DBNull.
            Assert.Equal(new[] { "S", "M", "XL", "" }, new[] { row["Size01"], row["Size02"], row["Size03"], row["Size04"] });
            Assert.Equal("Kurti " + tag, row["ProductGroup"]);
            Assert.Equal("61" + tag, row["ProductHSN"]);
        }

        [Fact]
        public void OrderSummaryPutsEachSizesQuantityUnderItsSize()
        {
            string tag = Unique.Tag();
            DateTime day = ReportData.Day();
            int color = ReportData.Color("Red " + tag);
            // The size set lists S, M and L in its first three slots, and the item group below
            // refers to it.
            int size = ReportData.SizeSet("SZ" + tag, "S", "M", "L");
            int product = ReportData.Product("OB" + tag, ReportData.ItemGroup("Kurti " + tag, "61" + tag, size), "S", "M", "L");
            int customer = ReportData.Contact("Customer", "Shop " + tag);
            // Two orders: M totals 10 + 5 = 15 and L totals 4. S is never ordered.
            ReportData.Order(customer, day, new DocLine(product, color, "M", 10, 100), new DocLine(product, color, "L", 4, 100));
            ReportData.Order(customer, day, new DocLine(product, color, "M", 5, 100));

            DataRow row = reportDC.GetOrderBookSummaryProduct(day, day, product).Tables[0].Rows.Cast<DataRow>().Single();

            Assert.Equal(new[] { "S", "M", "L" }, new[] { row["Size01"], row["Size02"], row["Size03"] });
            // A size with no order is expected as DBNull, not 0.
            Assert.Equal(new object[] { DBNull.Value, 15, 4 }, new[] { row["Qty01"], row["Qty02"], row["Qty03"] });
        }

        [Fact]
        public void TransactionReportIsMadeForADocumentThatExists()
        {
            string tag = Unique.Tag();
            int color = ReportData.Color("Red " + tag);
            int product = ReportData.Product("TR" + tag, 0, "M");
            int invoice = ReportData.Invoice(ReportData.Contact("Customer", "Shop " + tag), DateTime.Today, new DocLine(product, color, "M", 1, 100));

            // The call must complete without an exception for a saved invoice.
            reportDC.GenerateTransactionReport("Invoice", invoice);

            // The negated id is expected to match no invoice, and the call must then throw.
            Assert.ThrowsAny<Exception>(() => reportDC.GenerateTransactionReport("Invoice", -invoice));
        }

        private static double[] Figures(DataRow row, params string[] columns)
        {
            return columns.Select(x => Convert.ToDouble(row[x])).ToArray();
        }
    }

    /// <summary>
    /// A document line: product, colour, size, quantity, rate and GST percent (split equally into
    /// CGST and SGST).
    /// </summary>
    public class DocLine
    {
        /// <summary>
        /// Public fields, set once by the constructor.
        /// </summary>
        public int Product, Color, Quantity;
        public string Size;
        public double Rate, Gst;

        /// <summary>
        /// GST defaults to 5 when no rate is given.
        /// </summary>
        public DocLine(int product, int color, string size, int quantity, double rate, double gst = 5)
        {
            Product = product; Color = color; Size = size; Quantity = quantity; Rate = rate; Gst = gst;
        }

        /// <summary>
        /// The value before tax, for example 10 × 100 = 1000.
        /// </summary>
        public double Value => Quantity * Rate;
        /// <summary>
        /// One half of the GST, used for CGST and again for SGST: Value × Gst / 200, rounded to two
        /// places. 1000 at 5 gives 25, and 100 at 5 gives 2.5.
        /// </summary>
        public double Tax => Math.Round(Value * Gst / 200, 2);
        /// <summary>
        /// Net adds both halves to the value: 1000 + 2 × 25 = 1050.
        /// </summary>
        public double Net => Value + 2 * Tax;
    }

    /// <summary>
    /// Enters documents through the data controllers as the screens do.
    /// </summary>
    public static class ReportData
    {
        /// <summary>
        /// One generator serves every caller of Day. Random isn't thread-safe, so Day locks on it
        /// while tests run in parallel.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// A day far ahead that no other test picks, so a report of that day holds only the
        /// documents of the test that picked it.
        /// </summary>
        public static DateTime Day()
        {
            // Adds 0 to 2,799,999 days to a fixed base date, which stays below DateTime.MaxValue.
            lock (random) return new DateTime(2200, 1, 1).AddDays(random.Next(0, 2800000));
        }

        /// <summary>
        /// Saves a contact whose type is the reference id named ContactType plus the given type. It
        /// then adds one address row and one phone row for that contact and returns its id. The
        /// phones are what the mailing label and contact list read, and the commission percent is
        /// what agent commission falls back on.
        /// </summary>
        public static int Contact(string type, string name, string email = "", string office1 = "", string office2 = "",
            string mobile1 = "", string mobile2 = "", int creditDays = 0, double commission = 0)
        {
            ContactDC contactDC = new ContactDC();
            Contact contact = contactDC.SaveContact(new Contact
            {
                ContactCompanyName = name, ContactShortName = name, ContactBillingName = name, ContactEmail = email,
                ContactType = new GeneralDC().GetReferenceIdByName("ContactType" + type), ContactCreditDays = creditDays,
                ContactCommissionPercent = commission, ContactActive = true
            });
            contactDC.SaveContactAddress(contact.ContactID, new ContactAddress { AddressLine1 = "1 Market Road", AddressZipCode = "395003", AddressGSTIN = "24ABCDE1234F1Z5" }, new List<int>());
            contactDC.SaveContactPhone(contact.ContactID, new ContactPhone { Office1 = office1, Office2 = office2, Mobile1 = mobile1, Mobile2 = mobile2 });
            return contact.ContactID;
        }

        public static int Color(string name)
        {
            // The colour code is the name's first three characters, so a name shorter than three
            // throws. The saved colour's id is returned.
            return new ColorDC().SaveColor(new Color { ColorCode = name.Substring(0, 3), ColorName = name });
        }

        public static int SizeSet(string code, params string[] sizes)
        {
            Size size = new Size { SizeCode = code, SizeDescription = code, SizeActive = true };
            // Fills Size1 to Size16 by reflection, with the given sizes in the first slots and
            // empty strings after them. S, M, L give Size1 = S, Size2 = M, Size3 = L and empty
            // Size4 to Size16. Any sizes beyond sixteen are ignored.
            for (int i = 1; i <= 16; i++)
                typeof(Size).GetProperty("Size" + i).SetValue(size, i <= sizes.Length ? sizes[i - 1] : "");
            return new SizeDC().SaveSize(size);
        }

        public static int ItemGroup(string name, string hsn, int sizeID = 0)
        {
            ItemGroupDC itemGroupDC = new ItemGroupDC();
            itemGroupDC.SaveItemGroup(new ItemGroup { ItemGroupName = name, ItemGroupDescription = name, ItemGroupSizeID = sizeID, ItemGroupActive = true, ItemGroupHSNCode = hsn });
            // The id is found after the save by looking up the name in the active list. Single
            // needs that name to be unique, which the tag in it provides.
            return itemGroupDC.GetItemGroupList(true).Single(x => x.ItemGroupName == name).ItemGroupID;
        }

        public static int Product(string number, int itemGroupID, params string[] sizes)
        {
            ProductDC productDC = new ProductDC();
            // The product is saved first and its ProductID is read back from the same object,
            // because each size part below needs it.
            Product product = new Product { ProductNumber = number, ProductName = number, ProductDescription = "Kurti " + number, ProductSourceCode = "", ProductItemGroupID = itemGroupID, ProductActive = true };
            productDC.SaveProduct(product, null);
            // One part per size, each with a cost of 60, a sale price of 100 and an MRP of 200.
            foreach (string size in sizes)
                productDC.SaveProductPart(new ProductPart { ProductID = product.ProductID, ProductLength = size, ProductCostPrice = 60, ProductSalePrice = 100, ProductMRP = 200 }, null);
            return product.ProductID;
        }

        public static void Opening(int product, int color, string size, int quantity)
        {
            // Adds a product, colour and size row holding the opening quantity, which the closing
            // stock tests expect to be counted.
            new ProductColorDC().SaveProductColor(new ProductColor { ProductID = product, ColorID = color, ProductColorLength = size, ProductColorOpeningQty = quantity }, null);
        }

        public static int RawMaterial(string name)
        {
            // Saves a raw material with a fixed unit, width and HSN, and returns its id.
            return new RawMaterialDC().SaveRawMaterial(new RawMaterial { RawMaterialName = name, RawMaterialDescription = name + " fabric", RawMaterialMeasureUnit = "Mtr", RawMaterialWidth = "44", RawMaterialHSN = "5208", RawMaterialActive = true });
        }

        public static int Invoice(int customer, DateTime date, params DocLine[] lines)
        {
            // No broker: the broker id and percent are both 0.
            return Invoice(customer, date, 0, 0, lines);
        }

        public static int Invoice(int customer, DateTime date, int broker, double brokerPercent, params DocLine[] lines)
        {
            InvoiceDC invoiceDC = new InvoiceDC();
            // Header totals are sums over the lines: gross and taxable from the Values, CGST and
            // SGST each from the Taxes, bill and net from the Nets. 2 × 1000 at 12% plus 1 × 100
            // at 5% gives 2100 taxable, 122.5 for each half and 2345 net.
            Invoice invoice = new Invoice
            {
                CompanyID = 1, CustomerID = customer, InvoiceNo = "INV-" + Unique.Tag(), InvoiceDate = date, Broker = broker, BrokerPercent = brokerPercent,
                TotalQuantity = lines.Sum(x => x.Quantity), GrossAmount = lines.Sum(x => x.Value), TaxableAmount = lines.Sum(x => x.Value),
                CGSTAmount = lines.Sum(x => x.Tax), SGSTAmount = lines.Sum(x => x.Tax), BillAmount = lines.Sum(x => x.Net), NetAmount = lines.Sum(x => x.Net)
            };
            invoiceDC.SaveInvoice(invoice);
            int row = 0;
            // One detail per line, numbered from 1 in RowIndex, carrying the InvoiceID read back
            // after the header save. InvoiceTaxableValue holds the unit rate while InvoiceValue
            // holds quantity × rate. Cost is 0.6 times the rate and MRP is 2 times.
            foreach (DocLine line in lines)
                invoiceDC.SaveInvoiceDetailsV2(new InvoiceDetailV2
                {
                    InvoiceID = invoice.InvoiceID, ProductID = line.Product, ProductColorID = line.Color, ProductLength = line.Size, ProductBarcode = "",
                    InvoiceQuantity = line.Quantity, InvoiceCostPrice = line.Rate * 0.6, InvoiceSalePrice = line.Rate, InvoiceMRP = line.Rate * 2,
                    InvoiceTaxableValue = line.Rate, InvoiceValue = line.Value, CGSTPercent = line.Gst / 2, SGSTPercent = line.Gst / 2,
                    CGSTAmount = line.Tax, SGSTAmount = line.Tax, InvoiceNetAmount = line.Net, RowIndex = ++row
                });
            return invoice.InvoiceID;
        }

        public static string InvoiceNo(int invoice)
        {
            // Reads back the tagged number that Invoice stored, for tests that compare report text
            // with it.
            return new InvoiceDC().GetInvoiceByID(invoice).InvoiceNo;
        }

        /// <summary>
        /// A receipt paying the given invoices: invoice, amount, invoice, amount, ...
        /// </summary>
        public static int Payment(int customer, DateTime date, params double[] invoiceAmounts)
        {
            PaymentDC paymentDC = new PaymentDC();
            // Amounts sit at the odd positions, so first, 1050, second, 210 gives a total of 1260.
            // Length / 2 ignores a trailing id that has no amount.
            double total = Enumerable.Range(0, invoiceAmounts.Length / 2).Sum(i => invoiceAmounts[2 * i + 1]);
            // The whole total is recorded as cash, with the cheque date set to the payment date.
            Payment payment = paymentDC.SavePayment(new Payment { CustomerID = customer, PaymentDate = date, ChequeDate = date, GrossTotal = total, Cash = total, ChequeNo = "", BankBranch = "", Notes = "" });
            // Each pair becomes a detail, with the id cast back from double. An odd count makes
            // the last pass read past the end of the array and throw.
            for (int i = 0; i < invoiceAmounts.Length; i += 2)
                paymentDC.SavePaymentDetail(new PaymentDetail { PaymentID = payment.PaymentID, InvoiceID = (int)invoiceAmounts[i], PaymentAmount = invoiceAmounts[i + 1] });
            return payment.PaymentID;
        }

        public static int SaleReturn(int customer, DateTime date, int invoice, params DocLine[] lines)
        {
            SaleReturnDC saleReturnDC = new SaleReturnDC();
            // The header totals are summed as in Invoice and tied to the invoice. Its id is
            // returned.
            int saleReturn = saleReturnDC.SaveSaleReturn(new SaleReturn
            {
                CompanyID = 1, CustomerID = customer, SaleReturnNo = "SR-" + Unique.Tag(), SaleReturnDate = date, InvoiceID = invoice, SaleReturnBy = "", DebitNoteNo = "", Remarks = "",
                TotalQuantity = lines.Sum(x => x.Quantity), GrossAmount = lines.Sum(x => x.Value), TaxableAmount = lines.Sum(x => x.Value),
                CGSTAmount = lines.Sum(x => x.Tax), SGSTAmount = lines.Sum(x => x.Tax), NetAmount = lines.Sum(x => x.Net)
            });
            // Each detail carries both the return and the invoice id. The returned quantity is
            // written as both InvoiceQuantity and ProductQuantity, and the taxable value is the
            // unit rate, as for invoices.
            foreach (DocLine line in lines)
                saleReturnDC.SaveSaleReturnDetail(new SaleReturnDetailV2
                {
                    SaleReturnID = saleReturn, InvoiceID = invoice, ProductBarcode = "", ProductID = line.Product, ProductColorID = line.Color, ProductSize = line.Size,
                    InvoiceQuantity = line.Quantity, ProductQuantity = line.Quantity, ProductCostPrice = line.Rate * 0.6, ProductSalePrice = line.Rate, ProductMRP = line.Rate * 2,
                    ProductValue = line.Value, ProductTaxableValue = line.Rate, CGSTPercent = line.Gst / 2, SGSTPercent = line.Gst / 2, CGSTAmount = line.Tax, SGSTAmount = line.Tax,
                    ProductTotal = line.Net
                });
            return saleReturn;
        }

        public static int Challan(int customer, DateTime date, int broker, params DocLine[] lines)
        {
            ChallanDC challanDC = new ChallanDC();
            // Header totals follow Invoice. The broker is the agent whose commission estimate the
            // test reads from this challan.
            int challan = challanDC.SaveChallan(new Challan
            {
                CustomerID = customer, ChallanNo = "CH-" + Unique.Tag(), ChallanDate = date, Broker = broker,
                TotalQuantity = lines.Sum(x => x.Quantity), GrossAmount = lines.Sum(x => x.Value), TaxableAmount = lines.Sum(x => x.Value),
                CGSTAmount = lines.Sum(x => x.Tax), SGSTAmount = lines.Sum(x => x.Tax), BillAmount = lines.Sum(x => x.Net), NetAmount = lines.Sum(x => x.Net)
            });
            // RowIndex groups lines of the same product and colour. Each pair gets the key product
            // × 100000 + colour, and keys are kept in first-seen order. Lines (P, red, M), (P,
            // red, L), (P, blue, M) get RowIndex 1, 1, 2. The keys stay distinct only while colour
            // ids are below 100000.
            List<int> groups = lines.Select(x => x.Product * 100000 + x.Color).Distinct().ToList();
            foreach (DocLine line in lines)
                challanDC.SaveChallanDetailsV2(new ChallanDetailV2
                {
                    ChallanID = challan, ProductID = line.Product, ProductColorID = line.Color, ProductLength = line.Size, ChallanQuantity = line.Quantity,
                    ChallanCostPrice = line.Rate * 0.6, ChallanSalePrice = line.Rate, ChallanMRP = line.Rate * 2, ChallanValue = line.Value, ChallanTaxableValue = line.Rate,
                    CGSTPercent = line.Gst / 2, SGSTPercent = line.Gst / 2, CGSTAmount = line.Tax, SGSTAmount = line.Tax, ChallanNetAmount = line.Net,
                    RowIndex = groups.IndexOf(line.Product * 100000 + line.Color) + 1
                });
            return challan;
        }

        public static int ChallanReturn(int customer, DateTime date, params DocLine[] lines)
        {
            ChallanReturnDC challanReturnDC = new ChallanReturnDC();
            // The header carries only quantity, gross and net totals, with no tax split.
            int challanReturn = challanReturnDC.SaveChallanReturn(new ChallanReturn
            {
                CompanyID = 1, CustomerID = customer, ChallanReturnNo = "CR-" + Unique.Tag(), ChallanReturnDate = date,
                TotalQuantity = lines.Sum(x => x.Quantity), GrossAmount = lines.Sum(x => x.Value), NetAmount = lines.Sum(x => x.Net)
            });
            // One detail per line, priced from the rate as in the sale return.
            foreach (DocLine line in lines)
                challanReturnDC.SaveChallanReturnDetail(new ChallanReturnDetail
                {
                    ChallanReturnID = challanReturn, ProductID = line.Product, ProductColorID = line.Color, ProductSize = line.Size, ProductQuantity = line.Quantity,
                    ProductCostPrice = line.Rate * 0.6, ProductSalePrice = line.Rate, ProductMRP = line.Rate * 2, ProductValue = line.Value, ProductTaxableValue = line.Rate,
                    CGSTPercent = line.Gst / 2, SGSTPercent = line.Gst / 2, CGSTAmount = line.Tax, SGSTAmount = line.Tax, ProductTotal = line.Net
                });
            return challanReturn;
        }

        public static int Order(int customer, DateTime date, params DocLine[] lines)
        {
            OrderBookDC orderBookDC = new OrderBookDC();
            // The net is the sum of Values with no tax added. The details hold only quantities and
            // prices.
            int order = orderBookDC.SaveOrderBook(new OrderBook
            {
                CustomerID = customer, OrderNo = "OB-" + Unique.Tag(), OrderDate = date, OrderBy = "", DeliveredAt = "", Notes = "",
                TotalQuantity = lines.Sum(x => x.Quantity), GrossAmount = lines.Sum(x => x.Value), TaxableAmount = lines.Sum(x => x.Value), NetAmount = lines.Sum(x => x.Value)
            });
            // RowIndex counts each line from 1, unlike Challan's grouping.
            int row = 0;
            foreach (DocLine line in lines)
                orderBookDC.SaveOrderBookDetailsV2(new OrderBookDetailV2
                {
                    OrderBookID = order, ProductBarcode = "", ProductID = line.Product, ProductColorID = line.Color, ProductLength = line.Size,
                    OrderQuantity = line.Quantity, OrderCostPrice = line.Rate * 0.6, OrderSalePrice = line.Rate, OrderMRP = line.Rate * 2, RowIndex = ++row
                });
            return order;
        }

        public static int Purchase(int supplier, DateTime date, params DocLine[] lines)
        {
            PurchaseDC purchaseDC = new PurchaseDC();
            // The purchase number and the bill number each take a fresh tag. The header holds
            // gross, tax and net totals but no taxable amount.
            int purchase = purchaseDC.SavePurchase(new Purchase
            {
                CompanyID = 1, SupplierID = supplier, PurchaseNumber = "PU-" + Unique.Tag(), PurchaseBillNo = "PB-" + Unique.Tag(), PurchaseDate = date,
                TotalQuantity = lines.Sum(x => x.Quantity), GrossAmount = lines.Sum(x => x.Value), CGSTAmount = lines.Sum(x => x.Tax), SGSTAmount = lines.Sum(x => x.Tax),
                NetAmount = lines.Sum(x => x.Net)
            });
            // Prices come from the line rate: cost is the rate, the sale price is 1.5 times it and
            // the MRP is 3 times it.
            foreach (DocLine line in lines)
                purchaseDC.SavePurchaseDetails(new PurchaseDetailV2
                {
                    PurchaseID = purchase, ProductID = line.Product, ProductColorID = line.Color, ProductLength = line.Size, PurchaseQuantity = line.Quantity,
                    PurchaseCostPrice = line.Rate, PurchaseSalePrice = line.Rate * 1.5, PurchaseMRP = line.Rate * 3, PurchaseTaxableValue = line.Rate,
                    PurchaseGrossAmount = line.Value, CGSTPercent = line.Gst / 2, SGSTPercent = line.Gst / 2, CGSTAmount = line.Tax, SGSTAmount = line.Tax, PurchaseNetAmount = line.Net
                });
            return purchase;
        }

        public static int RMPurchase(int supplier, DateTime date, string billNo, double net, double taxable = 0, double cgst = 0, double sgst = 0)
        {
            // Saves only a header. Gross and taxable both take taxable, and bill and net both take
            // net, so with the defaults the taxable and tax figures are 0. The returned id is what
            // RMPayment and RMPurchaseReturn refer to.
            return new RMPurchaseDC().SaveRMPurchase(new RMPurchase
            {
                RMSupplierID = supplier, RMPurchaseBillNo = billNo, RMPurchaseBillDate = date, RMPurchaseGrossAmount = taxable, RMPurchaseTaxableAmount = taxable,
                RMPurchaseCGSTAmount = cgst, RMPurchaseSGSTAmount = sgst, RMPurchaseBillAmount = net, RMPurchaseNetAmount = net, RMPurchaseNotes = ""
            }, null);
        }

        /// <summary>
        /// A payment to the supplier for the given RM purchases: purchase, amount, ...
        /// </summary>
        public static int RMPayment(int supplier, DateTime date, params double[] purchaseAmounts)
        {
            RMPaymentDC rmPaymentDC = new RMPaymentDC();
            // Pairs work as in Payment, purchase id then amount: 5000 and 1000 make 6000.
            double total = Enumerable.Range(0, purchaseAmounts.Length / 2).Sum(i => purchaseAmounts[2 * i + 1]);
            // The supplier id is stored in the payment's CustomerID.
            Payment payment = rmPaymentDC.SaveRMPayment(new Payment { CustomerID = supplier, PaymentDate = date, ChequeDate = date, GrossTotal = total, Cash = total, ChequeNo = "", BankBranch = "", Notes = "" });
            // An odd count throws on the last pass, as in Payment.
            for (int i = 0; i < purchaseAmounts.Length; i += 2)
                rmPaymentDC.SaveRMPaymentDetail(new RMPaymentDetail { PaymentID = payment.PaymentID, RMPurchaseID = (int)purchaseAmounts[i], PaymentAmount = purchaseAmounts[i + 1] });
            return payment.PaymentID;
        }

        /// <summary>
        /// Returns part of an RM purchase at 5% GST: quantity at rate.
        /// </summary>
        public static int RMPurchaseReturn(int supplier, DateTime date, int purchase, int material, double quantity, double rate)
        {
            RMPurchaseReturnDC returnDC = new RMPurchaseReturnDC();
            // Each half of the tax is 2.5% of the price, rounded: 10 × 50 = 500 gives 12.5 each
            // and 525 net.
            double price = quantity * rate, tax = Math.Round(price * 0.025, 2);
            int id = returnDC.SaveRMPurchaseReturn(new RMPurchaseReturn
            {
                RMPurchaseReturnSupplierID = supplier, RMPurchaseID = purchase, RMPurchaseReturnNo = "DN-" + Unique.Tag(), RMPurchaseReturnDate = date,
                RMPurchaseReturnLRNo = "", RMPurchaseReturnLRDate = date, RMPurchaseReturnCreditNoteNo = "", RMPurchaseReturnCreditNoteDate = date,
                RMPurchaseReturnGrossAmount = price, RMPurchaseReturnCGSTAmount = tax, RMPurchaseReturnSGSTAmount = tax, RMPurchaseReturnNetAmount = price + 2 * tax, RMPurchaseReturnNotes = ""
            });
            // One detail line of one unit holds the whole quantity, repeating the HSN and width
            // that RawMaterial saves.
            returnDC.SaveRMPurchaseReturnDetail(new RMPurchaseReturnDetail
            {
                RMPurchaseReturnID = id, RMPurchaseID = purchase, RMPurchaseReturnDetailRawMaterialID = material, RMPurchaseReturnDetailHSN = "5208", RMPurchaseReturnDetailWidth = "44",
                RMPurchaseReturnDetailQtyPerUnit = quantity, RMPurchaseReturnDetailTotalUnits = 1, RMPurchaseReturnDetailTotalQty = quantity, RMPurchaseReturnDetailRatePer = rate,
                RMPurchaseReturnDetailTaxableValue = price, RMPurchaseReturnDetailPrice = price, RMPurchaseReturnDetailCGSTPercent = 2.5, RMPurchaseReturnDetailCGSTAmount = tax,
                RMPurchaseReturnDetailSGSTPercent = 2.5, RMPurchaseReturnDetailSGSTAmount = tax, RMPurchaseReturnDetailTotal = price + 2 * tax
            });
            return id;
        }

        public static int Expense(int vendor, DateTime date, double net)
        {
            ExpenseDC expenseDC = new ExpenseDC();
            // An expense has no tax, so gross and net are the same amount.
            int expense = expenseDC.SaveExpense(new Expense { SupplierID = vendor, InvoiceNumber = "EX-" + Unique.Tag(), InvoiceDate = date, GrossAmount = net, NetAmount = net });
            // A single Freight detail of quantity 1 at the full amount.
            expenseDC.SaveExpenseDetail(new ExpenseDetail { ExpenseID = expense, Particulars = "Freight", Qty = 1, Rate = net, GrossAmount = net, NetAmount = net });
            return expense;
        }

        public static int ExpensePayment(int vendor, DateTime date, int expense, double amount)
        {
            ExpenseDC expenseDC = new ExpenseDC();
            // One payment settles one expense, and the whole amount is recorded as cash.
            int payment = expenseDC.SaveExpensePayment(new ExpensePayment { SupplierID = vendor, PaymentDate = date, ChequeDate = date, GrossTotal = amount, Cash = amount });
            expenseDC.SaveExpensePaymentDetail(new ExpensePaymentDetail { ExpenseID = expense, PaymentID = payment, PaymentAmount = amount });
            return payment;
        }
    }
}
