/*
 * Calls the data controllers directly, with no screen, and uses raw SQL through Session.Scalar to
 * check what reached the database. Each test calls Session.Start before it touches a controller.
 * Rows are kept apart from other data by unique names from Unique.Name or by a random key in a
 * high range, so reads and counts see only what the test wrote. The tests cover column conversion
 * and re-saving an order, commit and rollback of a sequence-numbered save, two counters of one
 * module, and linking an invoice to a long challan list.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.Enums;
using BellaLix.Tests.Harness;
using BellaLix.Utility;
using System;
using System.Data.SqlClient;
using Xunit;

namespace BellaLix.Tests
{
    /// <summary>
    /// The data layer through the data controllers: SqlHelper against the SQL Server stand-in,
    /// GeneralDC's module writer and its sequences.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// Shared by every test; UnusedProductID locks it because Random is not safe for concurrent
        /// use. Next(1000000000, 2000000000) yields 1,000,000,000 to 1,999,999,999. The value also
        /// serves below as a supplier key and an invoice key.
        /// </summary>
        private static readonly Random random = new Random();

        // An ID no real product has, so the rows made here meet no others.
        private static int UnusedProductID() { lock (random) return random.Next(1000000000, 2000000000); }

        private static object Scalar(string sql, params object[] nameValuePairs) => Session.Scalar(sql, nameValuePairs);

        [Fact]
        public void AnOrderAndItsLinesAreWrittenWithTextConvertedToColumnTypes()
        {
            Session.Start();
            OrderBookDC dc = new OrderBookDC();
            // Notes is an empty string, and Transporter and DispatchDate are left unset; the
            // checks below read these back as empty text and two NULLs.
            OrderBook order = new OrderBook { OrderNo = Unique.Name("DL"), OrderDate = new DateTime(2024, 3, 15), PrintRate = true, Notes = "" };
            int orderID = dc.SaveOrderBook(order);
            int line1 = dc.SaveOrderBookDetailsV2(new OrderBookDetailV2 { OrderBookID = orderID, ProductLength = "M", OrderQuantity = 2, OrderSalePrice = 10.5, RowIndex = 1 });
            // This line sets no OrderSalePrice, so its price reads back as 0 in the list check.
            int line2 = dc.SaveOrderBookDetailsV2(new OrderBookDetailV2 { OrderBookID = orderID, ProductLength = "L", OrderQuantity = 3, RowIndex = 2 });

            // The identities the inserts return are the lines' keys; both result sets come back.
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblOrderBookDetail WHERE OrderBookID = @id AND OrderBookDetailID IN (@a, @b)", "@id", orderID, "@a", line1, "@b", line2)));
            OrderBook read = dc.GetOrderBookByID(orderID);
            Assert.Equal(new DateTime(2024, 3, 15), read.OrderDate);
            Assert.True(read.PrintRate);
            Assert.False(read.PrintMRP);
            Assert.Equal(new[] { 10.5, 0 }, read.OrderDetails.ConvertAll(x => x.OrderSalePrice));
            // An empty number is NULL, an empty text stays empty, an omitted date is NULL.
            Assert.Equal(DBNull.Value, Scalar("SELECT Transporter FROM tblOrderBook WHERE OrderBookID = @id", "@id", orderID));
            Assert.Equal("", Scalar("SELECT Notes FROM tblOrderBook WHERE OrderBookID = @id", "@id", orderID));
            Assert.Equal(DBNull.Value, Scalar("SELECT DispatchDate FROM tblOrderBook WHERE OrderBookID = @id", "@id", orderID));

            // Saving again updates the header in place and deletes its lines.
            order.OrderDate = new DateTime(2024, 12, 1);
            order.PrintRate = false;
            order.Transporter = 7;
            // Saving the same object again must return the key from the first save, which shows
            // the header was updated and not inserted a second time.
            Assert.Equal(orderID, dc.SaveOrderBook(order));
            read = dc.GetOrderBookByID(orderID);
            Assert.Equal(new DateTime(2024, 12, 1), read.OrderDate);
            Assert.False(read.PrintRate);
            Assert.Equal(7, read.Transporter);
            // The two lines from the first save are gone, because the re-save deletes the lines
            // and none were written again.
            Assert.Empty(read.OrderDetails);
        }

        [Fact]
        public void ASaveInATransactionCommitsOrRollsBackWithItsSequenceID()
        {
            Session.Start();
            RMPurchaseDC dc = new RMPurchaseDC();
            // A random supplier key lets the duplicate check at the end count only these two
            // bills. They share supplier and date and differ only by bill number.
            int supplierID = UnusedProductID();
            DateTime billDate = new DateTime(2024, 5, 6);
            RMPurchase kept = new RMPurchase { RMSupplierID = supplierID, RMPurchaseBillNo = Unique.Name("K"), RMPurchaseBillDate = billDate };
            RMPurchase dropped = new RMPurchase { RMSupplierID = supplierID, RMPurchaseBillNo = Unique.Name("D"), RMPurchaseBillDate = billDate };

            using (SqlConnection connection = new SqlConnection(ConfigurationReader.ConnectionString))
            {
                connection.Open();
                using (SqlTransaction transaction = connection.BeginTransaction())
                {
                    dc.SaveRMPurchase(kept, transaction);
                    transaction.Commit();
                }
                // This value is read after the commit and outside both transactions, so it is the
                // baseline the rolled-back save must leave unchanged.
                object before = Scalar("SELECT SequenceValue FROM tblSequence WHERE SequenceModule = 'RMPurchase'");
                using (SqlTransaction transaction = connection.BeginTransaction())
                {
                    Assert.True(dc.SaveRMPurchase(dropped, transaction) > kept.RMPurchaseID);
                    transaction.Rollback();
                }
                // Equality shows that the sequence increment drawn inside the transaction was
                // rolled back along with the bill.
                Assert.Equal(before, Scalar("SELECT SequenceValue FROM tblSequence WHERE SequenceModule = 'RMPurchase'"));
            }
            // The count comes back through the procedure's OUT parameter.
            Assert.Equal(1, dc.CheckDuplicateRMPurchase(supplierID, kept.RMPurchaseBillNo, billDate));
            Assert.Equal(0, dc.CheckDuplicateRMPurchase(supplierID, dropped.RMPurchaseBillNo, billDate));
        }

        [Fact]
        public void DocumentNumbersRunOnTheirOwnCounterWhateverKeysAreDrawn()
        {
            Session.Start();
            GeneralDC dc = new GeneralDC();
            // Numbers come back as strings and keys as ints. Drawing a key between two numbers
            // does not move the number counter, so numbers 41, 42 and 43 can sit beside keys 7 and
            // 8.
            int first = int.Parse(dc.GetNextSequenceNo(ModuleName.VatInvoice));
            int key = dc.GetNextSequenceID(ModuleName.VatInvoice);
            Assert.Equal((first + 1).ToString(), dc.GetNextSequenceNo(ModuleName.VatInvoice));
            Assert.Equal(key + 1, dc.GetNextSequenceID(ModuleName.VatInvoice));
            Assert.Equal((first + 2).ToString(), dc.GetNextSequenceNo(ModuleName.VatInvoice));
        }

        [Fact]
        public void AnInvoiceIsLinkedToEveryChallanOfAListLongerThanFiftyCharacters()
        {
            Session.Start();
            ChallanDC dc = new ChallanDC();
            // Twenty IDs joined with ", " make at least 20 digits plus 19 two-character
            // separators, which is 58 characters.
            int[] challans = new int[20];
            for (int i = 0; i < challans.Length; i++)
                challans[i] = dc.SaveChallan(new Challan { ChallanNo = Unique.Name("DL"), ChallanDate = DateTime.Today, ChallanLRDate = DateTime.Today });
            int invoiceID = UnusedProductID(); // unused among invoices too
            new InvoiceDC().SaveInvoiceIDToChallan(invoiceID, string.Join(", ", challans));
            // Each of the 20 challans must carry the invoice key, including those whose IDs sit
            // past the fiftieth character of the list.
            Assert.Equal((long)challans.Length, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblChallan WHERE InvoiceID = @id", "@id", invoiceID)));
        }
    }
}
