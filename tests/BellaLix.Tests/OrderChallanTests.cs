/*
 * Drives the order and challan screens end to end, checking what they write to the database.
 * Helpers first make fresh goods, customers, taxes, orders and challans straight through the data
 * classes, tagging every name with Unique.Tag so each test finds only its own rows. Each test then
 * opens a screen with Screen.Open, types into grids with Grid.Edit, presses toolbar buttons, and
 * compares rows read back through Lines or Session.Scalar. A modal window such as the report
 * viewer, mailer, search screen or file dialog must be answered by a Ui.OnDialog or
 * Ui.OnFileDialog registered before the click that opens it. Session.TakeMessages is emptied
 * before the screen work, so the later assertions see only that test's own messages.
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
using System.Xml.Linq;
using Telerik.WinControls.UI;
using Xunit;

namespace BellaLix.Tests
{
    /// <summary>
    /// Customer orders (ucOrderBook, ucOrderBookSearch) and delivery challans (ucChallan, its
    /// ZenraRio variant, ucChallanSearch), printed, mailed and turned into invoices.
    /// </summary>
    public class OrderChallanTests
    {
        /// <summary>A product of sizes S (sold at 100) and M (at 120) in two colours, with an HSN code of its own.</summary>
        private class Goods
        {
            /// <summary>
            /// Number is the product number typed into the grids ("OC" plus a tag); Hsn is the item
            /// group's HSN code, which the tax rows made by NewTax are keyed on.
            /// </summary>
            public string Number, Hsn;
            /// <summary>
            /// ColorID is the colour the saved helpers and most rows use; ColorID2 is the second
            /// colour, used to split a row off from the row above.
            /// </summary>
            public int ProductID, ColorID, ColorID2;
        }

        /// <summary>
        /// Builds a size set, an item group, a product with S and M parts, and two linked colours,
        /// all named from one tag so a test sees none of another test's goods.
        /// </summary>
        private static Goods NewGoods()
        {
            // Session.Start runs before any data class is used, as it does in every helper here
            // that touches the database directly.
            Session.Start();
            // One tag is shared by the size, group, product and colours, so they can be found by
            // name and differ from every other run's.
            string key = Unique.Tag();
            // The HSN is the first four GUID bytes as an unsigned number, taken modulo 90000000
            // and raised by 10000000, which always gives eight digits from 10000000 to 99999999. A
            // tax made for this code therefore applies to no other test's goods, unless two runs
            // happen to draw the same number.
            Goods goods = new Goods { Number = "OC" + key, Hsn = (BitConverter.ToUInt32(Guid.NewGuid().ToByteArray(), 0) % 90000000 + 10000000).ToString() };
            // Size1 and Size2 name the two sizes; the challan tests read them back as columns
            // Column1 (S) and Column2 (M) of the size grids.
            Size size = new Size { SizeCode = "Z" + key, SizeDescription = "Z" + key, Size1 = "S", Size2 = "M", SizeActive = true };
            // size.SizeID is read from this object after the save, for the item group on the next
            // line.
            new SizeDC().SaveSize(size);
            new ItemGroupDC().SaveItemGroup(new ItemGroup { ItemGroupName = "G" + key, ItemGroupDescription = "G" + key, ItemGroupSizeID = size.SizeID, ItemGroupActive = true, ItemGroupHSNCode = goods.Hsn });
            // The group's ID is looked up by its unique name, because the return value of
            // SaveItemGroup is not used.
            int groupID = Convert.ToInt32(Session.Scalar("SELECT ItemGroupID FROM tblItemGroup WHERE ItemGroupName = @n", "@n", "G" + key));
            ProductDC productDC = new ProductDC();
            // SaveProduct returns the new ProductID, which the parts, colours and every detail
            // assertion use.
            goods.ProductID = productDC.SaveProduct(new Product { ProductNumber = goods.Number, ProductName = goods.Number, ProductDescription = "Kurti " + key, ProductItemGroupID = groupID, ProductActive = true }, null);
            // S costs 60, sells at 100 and has an MRP of 150; these are the prices the screens
            // fill in and the tests check, for example 3 × 100 + 2 × 120 = 540.
            productDC.SaveProductPart(new ProductPart { ProductID = goods.ProductID, ProductLength = "S", ProductCostPrice = 60, ProductSalePrice = 100, ProductMRP = 150 }, null);
            productDC.SaveProductPart(new ProductPart { ProductID = goods.ProductID, ProductLength = "M", ProductCostPrice = 70, ProductSalePrice = 120, ProductMRP = 180 }, null);
            // Each colour gets a name and code from the same tag, so colour IDs never clash across
            // tests.
            goods.ColorID = new ColorDC().SaveColor(new Color { ColorName = "Red " + key, ColorCode = "R" + key });
            goods.ColorID2 = new ColorDC().SaveColor(new Color { ColorName = "Blue " + key, ColorCode = "B" + key });
            // Linking both colours to the product lets either one be chosen in the ProductColor
            // cell.
            new ProductColorDC().SaveProductColor(new ProductColor { ProductID = goods.ProductID, ColorID = goods.ColorID }, null);
            new ProductColorDC().SaveProductColor(new ProductColor { ProductID = goods.ProductID, ColorID = goods.ColorID2 }, null);
            return goods;
        }

        /// <summary>
        /// Makes an active customer contact and returns its ContactID. The customer type defaults
        /// to local; the interstate test passes CustomerTypeInterState instead. The email defaults
        /// to empty and is set only where a test mails the document.
        /// </summary>
        private static int NewCustomer(string customerType = "CustomerTypeLocal", string email = "")
        {
            Session.Start();
            GeneralDC generalDC = new GeneralDC();
            // The company name and billing name are the same unique "Shop <tag>" string.
            string name = "Shop " + Unique.Tag();
            return new ContactDC().SaveContact(new Contact
            {
                ContactCompanyName = name, ContactBillingName = name, ContactEmail = email, ContactActive = true,
                ContactType = generalDC.GetReferenceIdByName("ContactTypeCustomer"), ContactCustomerType = generalDC.GetReferenceIdByName(customerType)
            }).ContactID;
        }

        /// <summary>
        /// Adds a tax row for one HSN and tax type; lower and upper limits default to zero, and a
        /// missing end date becomes DateTime.MaxValue.
        /// TheTaxFollowsTheCustomersStateTheUnitValueAndTheDay uses the limits and the end date to
        /// pick among three interstate rates.
        /// </summary>
        private static void NewTax(string hsn, string taxType, double percent, double lower = 0, double upper = 0, DateTime? end = null)
        {
            // TaxName is set to the reference name of the tax type, and TaxType to that
            // reference's ID.
            new TaxDC().SaveTax(new Tax
            {
                TaxHSN = hsn, TaxName = taxType, TaxPercent = percent, TaxType = new GeneralDC().GetReferenceIdByName(taxType),
                TaxLowerLimit = lower, TaxUpperLimit = upper, TaxEndDate = end ?? DateTime.MaxValue, TaxActive = true
            });
        }

        /// <summary>A challan saved as the challan screen saves one: S and M of the goods in its first colour, at their sale prices.</summary>
        private static int SavedChallan(int customerID, Goods goods, int small, int medium)
        {
            // Writes a challan header and two detail lines directly, bypassing the screen. Gross
            // and net both equal small × 100 + medium × 120, which for (3, 2) is 540. The challan
            // number comes from the Challan sequence.
            ChallanDC challanDC = new ChallanDC();
            int challanID = challanDC.SaveChallan(new Challan
            {
                CustomerID = customerID, ChallanNo = new GeneralDC().GetNextSequenceNo(ModuleName.Challan), ChallanDate = DateTime.Today, ChallanLRDate = DateTime.Today,
                TotalQuantity = small + medium, GrossAmount = small * 100 + medium * 120, NetAmount = small * 100 + medium * 120
            });
            // Both detail lines carry RowIndex 1, the index
            // ARateTypedBeforeTheQuantityStaysWithItsProduct expects the screen to save for a
            // first product row. This makes them read back as one product row with S and M
            // quantities.
            challanDC.SaveChallanDetailsV2(new ChallanDetailV2 { ChallanID = challanID, ProductID = goods.ProductID, ProductColorID = goods.ColorID, ProductLength = "S", ChallanQuantity = small, ChallanCostPrice = 60, ChallanSalePrice = 100, ChallanMRP = 150, RowIndex = 1 });
            challanDC.SaveChallanDetailsV2(new ChallanDetailV2 { ChallanID = challanID, ProductID = goods.ProductID, ProductColorID = goods.ColorID, ProductLength = "M", ChallanQuantity = medium, ChallanCostPrice = 70, ChallanSalePrice = 120, ChallanMRP = 180, RowIndex = 1 });
            return challanID;
        }

        /// <summary>An order saved as the order screen saves one: S and M of the goods in its first colour.</summary>
        private static int SavedOrder(int customerID, Goods goods, int small, int medium)
        {
            // Writes an order header and its two detail lines for the selected company, filed the
            // same way the order screen files one. GrossAmount is small × 100 + medium × 120; for
            // (1, 2) it is 340 and for (3, 4) it is 780.
            OrderBookDC orderBookDC = new OrderBookDC();
            int orderID = orderBookDC.SaveOrderBook(new OrderBook
            {
                CustomerID = customerID, OrderNo = new GeneralDC().GetNextSequenceNo(ModuleName.OrderBook), OrderDate = DateTime.Today, DispatchDate = DateTime.Today,
                TotalQuantity = small + medium, GrossAmount = small * 100 + medium * 120
            }, GlobalClass.SelectedCompanyID);
            // An order detail line stores the sale price and MRP but no cost price, unlike a
            // challan detail line.
            orderBookDC.SaveOrderBookDetailsV2(new OrderBookDetailV2 { OrderBookID = orderID, ProductID = goods.ProductID, ProductColorID = goods.ColorID, ProductLength = "S", OrderQuantity = small, OrderSalePrice = 100, OrderMRP = 150 });
            orderBookDC.SaveOrderBookDetailsV2(new OrderBookDetailV2 { OrderBookID = orderID, ProductID = goods.ProductID, ProductColorID = goods.ColorID, ProductLength = "M", OrderQuantity = medium, OrderSalePrice = 120, OrderMRP = 180 });
            return orderID;
        }

        /// <summary>
        /// Reads a control's Text on the UI thread. Screen.Get already marshals the lookup, but the
        /// property read must run there too.
        /// </summary>
        private static string Text(Screen s, string control)
        {
            return Ui.Run(() => s.Get<Control>(control).Text);
        }

        /// <summary>The report the viewer makes when the button is pressed, as the text of its PDF.</summary>
        private static string Printed(Screen s)
        {
            // The PDF path is read from the viewer's lblReportFile inside the dialog callback, so
            // it is captured in this local before the viewer closes.
            string file = null;
            // Registered before the Print click, because that click shows the viewer modally and
            // returns only after the callback presses Cancel.
            Ui.OnDialog("ucReportViewer", viewer =>
            {
                file = Text(viewer, "lblReportFile");
                viewer.Click("Cancel");
            });
            s.Click("Print");
            // Reads the PDF as text; AttachmentText notes that the program's PDFs are text, so
            // plain Contains checks work on it.
            return File.ReadAllText(file);
        }

        /// <summary>Mails the document from the mailer the button opens, to the address it offers; returns that address and the message.</summary>
        private static string[] Mailed(Screen s)
        {
            // The address the mailer offers is captured from its txtTo box inside the callback.
            string to = null;
            // A fresh SMTP server is started for each mailing and torn down afterwards. The
            // messages are read inside the using block, because Dispose deletes the mail folder.
            using (MailServer mailServer = new MailServer())
            {
                Ui.OnDialog("ucEmail", mailer =>
                {
                    to = Text(mailer, "txtTo");
                    // The mailer's own Email button sends the message; the outer Email click
                    // returns only after this dialog closes.
                    mailer.Click("Email");
                });
                s.Click("Email");
                // Single() asserts that exactly one message arrived for this mailing.
                return new[] { to, mailServer.Messages().Single() };
            }
        }

        /// <summary>The text of the PDF attached to the message under the file name.</summary>
        private static string AttachedPdf(string message, string fileName)
        {
            // The attachment's file name, such as "Challan - [<number>].pdf", must appear
            // somewhere in the raw message.
            Assert.Contains(fileName, message);
            string pdf = MailServer.AttachmentText(message);
            // A decoded body that does not begin with %PDF fails here, before any content check
            // runs.
            Assert.StartsWith("%PDF", pdf);
            return pdf;
        }

        /// <summary>
        /// Flattens a query's rows into one string: the values in a row are joined by "|" and rows
        /// by a space. For example, two detail rows come out as "S|3 M|2", so one Assert.Equal
        /// compares a whole table slice.
        /// </summary>
        private static string Lines(string sql, params object[] parameters)
        {
            return string.Join(" ", Session.Query(sql, parameters).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        /// <summary>A new challan on the root screen: the customer, a product row typed by number in its first colour, and quantities of S and M.</summary>
        private static void NewChallan(Screen s, int customerID, Goods goods, string small, string medium)
        {
            // Add puts the challan screen in new-record mode. The product number goes into the
            // grid's new-row line, and pressing Enter there adds row 0.
            s.Click("Add");
            s.Choose("cmbCustomer", customerID);
            Grid.Edit(s, "rgProduct", g => g.MasterView.TableAddNewRow.Cells["ProductNumber"], goods.Number);
            // Picks the colour on the row just added; the size grid below then takes that row's
            // quantities.
            Grid.Edit(s, "rgProduct", g => g.Rows[0].Cells["ProductColor"], goods.ColorID);
            // Column1 holds size S and Column2 size M, matching the Size1 and Size2 that NewGoods
            // saved.
            Grid.Edit(s, "rgSizeQuantity", g => g.Rows[0].Cells["Column1"], small);
            Grid.Edit(s, "rgSizeQuantity", g => g.Rows[0].Cells["Column2"], medium);
        }

        // ------------------------------------------------------------------ orders

        [Fact]
        public void AnOrderIsTakenEditedPrintedAndDeletedOnItsScreen()
        {
            // Fresh goods and customer; the earlier messages are drained so that only the delete
            // confirmation remains at the end.
            Goods goods = NewGoods();
            int customerID = NewCustomer();
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucOrderBook"))
            {
                s.Click("Add");
                s.Choose("cmbCustomer", customerID);
                // The preparer's name is typed straight into the text box; the test expects it in
                // tblOrderBook.OrderBy.
                s.Do(() => s.Get<RadTextBox>("txtPreparedBy").Text = "Ravi");
                Grid.Edit(s, "rgProduct", g => g.MasterView.TableAddNewRow.Cells["ProductNumber"], goods.Number);
                Grid.Edit(s, "rgProduct", g => g.Rows[0].Cells["ProductColor"], goods.ColorID);
                // In the order screen the quantities sit in rgDetails, one row per size: row 0 is
                // S and row 1 is M.
                Grid.Edit(s, "rgDetails", g => g.Rows[0].Cells["OrderQuantity"], "3");
                Grid.Edit(s, "rgDetails", g => g.Rows[1].Cells["OrderQuantity"], "2");
                s.Click("Save");
                // After Save the screen shows the new ID in lblOrderBookID, which keys all the
                // checks that follow.
                int orderID = int.Parse(Text(s, "lblOrderBookID"));
                // Worked value: 3 × 100 + 2 × 120 = 540.00, with a total quantity of 3 + 2 = 5.
                Assert.Equal(customerID + "|Ravi|5|540.00", Lines("SELECT CustomerID, OrderBy, TotalQuantity, GrossAmount FROM tblOrderBook WHERE OrderBookID = @o", "@o", orderID));
                string line = goods.ProductID + "|" + goods.ColorID;
                Assert.Equal(line + "|S|3|100.00 " + line + "|M|2|120.00", Lines("SELECT ProductID, ProductColorID, ProductLength, OrderQuantity, OrderSalePrice FROM tblOrderBookDetail WHERE OrderBookID = @o ORDER BY OrderBookDetailID", "@o", orderID));

                // In edit mode the product row is clicked first, as a person would, before its S
                // quantity is changed in rgDetails.
                s.Click("Edit");
                s.Do(() => s.Get<RadGridView>("rgProduct").ClickCell(s.Get<RadGridView>("rgProduct").Rows[0].Cells["ProductNumber"]));
                Grid.Edit(s, "rgDetails", g => g.Rows[0].Cells["OrderQuantity"], "4");
                s.Click("Save");
                // S goes from 3 to 4, so the total is 6 and the gross is 4 × 100 + 2 × 120 =
                // 640.00.
                Assert.Equal("6|640.00", Lines("SELECT TotalQuantity, GrossAmount FROM tblOrderBook WHERE OrderBookID = @o", "@o", orderID));
                Assert.Equal("S|4 M|2", Lines("SELECT ProductLength, OrderQuantity FROM tblOrderBookDetail WHERE OrderBookID = @o ORDER BY OrderBookDetailID", "@o", orderID));

                // The printed order must carry its order number and the product number.
                string pdf = Printed(s);
                Assert.Contains(Text(s, "txtOrderNumber"), pdf);
                Assert.Contains(goods.Number, pdf);

                // Delete must remove both the header and every detail row of the order.
                s.Click("Delete");
                Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblOrderBook WHERE OrderBookID = @o", "@o", orderID));
                Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblOrderBookDetail WHERE OrderBookID = @o", "@o", orderID));
            }
            // The confirmation is recorded as caption|text, and its presence shows the delete was
            // asked for and confirmed.
            Assert.Equal(new[] { "Confirm Delete|Are you sure you wish to delete this Order permanently ?" }, Session.TakeMessages());
        }

        /// <summary>
        /// Checks that only the sizes of the product rows finally on the screen are counted and
        /// saved.
        /// </summary>
        [Fact]
        public void OrderRowsRepeatedOrGivenAnotherCodeCountOnlyTheirOwnSizes()
        {
            Goods goods = NewGoods();
            Goods other = NewGoods();
            int customerID = NewCustomer();
            using (Screen s = Screen.Open("ucOrderBook"))
            {
                s.Click("Add");
                s.Choose("cmbCustomer", customerID);
                Grid.Edit(s, "rgProduct", g => g.MasterView.TableAddNewRow.Cells["ProductNumber"], goods.Number);
                Grid.Edit(s, "rgProduct", g => g.Rows[0].Cells["ProductColor"], goods.ColorID);
                Grid.Edit(s, "rgDetails", g => g.Rows[0].Cells["OrderQuantity"], "3");
                // A new row starts as a copy of the row above; a change of colour makes it a row of its own.
                Grid.Edit(s, "rgProduct", g => g.MasterView.TableAddNewRow.Cells["ProductColor"], goods.ColorID2);
                Grid.Edit(s, "rgDetails", g => g.Rows[1].Cells["OrderQuantity"], "2");
                // Another code on the first row leaves its sizes behind.
                Grid.Edit(s, "rgProduct", g => g.Rows[0].Cells["ProductNumber"], other.Number);
                Assert.Equal("2", Text(s, "txtTotalQty"));
                s.Click("Save");
                int orderID = int.Parse(Text(s, "lblOrderBookID"));
                Assert.Equal("2|240.00", Lines("SELECT TotalQuantity, GrossAmount FROM tblOrderBook WHERE OrderBookID = @o", "@o", orderID));
                // Detail lines with zero quantity are filtered out, so only the ColorID2 M line of
                // 2 must remain with a positive quantity.
                Assert.Equal(goods.ProductID + "|" + goods.ColorID2 + "|M|2", Lines("SELECT ProductID, ProductColorID, ProductLength, OrderQuantity FROM tblOrderBookDetail WHERE OrderBookID = @o AND OrderQuantity > 0", "@o", orderID));
            }
        }

        /// <summary>
        /// Checks that an order is stored under the globally selected company and that the search
        /// screen lists it.
        /// </summary>
        [Fact]
        public void AnOrderIsFiledUnderTheCompanyChosenAndFoundThere()
        {
            Goods goods = NewGoods();
            int customerID = NewCustomer();
            string name = "Branch " + Unique.Tag();
            // Creates a throwaway company through the generic module insert. Its ID is used for
            // the order and deleted in the finally block.
            int companyID = new GeneralDC().InsertModuleItem("Company", new XElement("module", new XElement("field", new XAttribute("type", ""), new XElement("name", "CompanyName"), new XElement("value", name))));
            // The current company is kept, so the shared GlobalClass setting can be put back
            // however the test ends.
            int chosen = GlobalClass.SelectedCompanyID;
            try
            {
                // The screen is opened only after the company is switched, so the save picks up
                // this company.
                GlobalClass.SelectedCompanyID = companyID;
                using (Screen s = Screen.Open("ucOrderBook"))
                {
                    s.Click("Add");
                    s.Choose("cmbCustomer", customerID);
                    Grid.Edit(s, "rgProduct", g => g.MasterView.TableAddNewRow.Cells["ProductNumber"], goods.Number);
                    Grid.Edit(s, "rgDetails", g => g.Rows[0].Cells["OrderQuantity"], "1");
                    s.Click("Save");
                }
                // The scalar is converted to long and companyID is cast to match, so Assert.Equal
                // compares values of one type whatever the column type.
                Assert.Equal((long)companyID, Convert.ToInt64(Session.Scalar("SELECT CompanyID FROM tblOrderBook WHERE CustomerID = @c", "@c", customerID)));
                using (Screen search = Screen.Open("ucOrderBookSearch"))
                    Assert.Single(Ui.Run(() => search.Get<RadGridView>("rgOrderBookList").Rows.Where(r => Convert.ToInt32(r.Cells["CustomerID"].Value) == customerID).ToList()));
            }
            finally
            {
                GlobalClass.SelectedCompanyID = chosen;
                // The company is removed even when an assertion failed; the order filed under it
                // is left in place.
                new CompanyDC().DeleteCompany(companyID);
            }
        }

        /// <summary>
        /// Checks that the order search filters by customer, that Select opens the chosen order,
        /// and that only the ticked orders are exported to XML.
        /// </summary>
        [Fact]
        public void OrdersAreFoundByCustomerOpenedAndTheTickedOnesExportedToXml()
        {
            Goods goods = NewGoods();
            int customerID = NewCustomer();
            // Two orders for one customer: first has S 1 and M 2, and second has S 3 and M 4.
            int first = SavedOrder(customerID, goods, 1, 2), second = SavedOrder(customerID, goods, 3, 4);
            int otherCustomerID = NewCustomer();
            // The export file gets a unique name in the temp folder and is deleted at the end.
            string file = Path.Combine(Path.GetTempPath(), "orders-" + Unique.Tag() + ".xml");
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucOrderBook"))
            {
                int[] found = null;
                Ui.OnDialog("ucOrderBookSearch", search =>
                {
                    search.Choose("cmbCustomer", customerID);
                    search.Click("Search");
                    RadGridView list = search.Get<RadGridView>("rgOrderBookList");
                    // This callback runs on the UI thread, inside the dialog's message loop, so
                    // the grid rows can be read directly here.
                    found = list.Rows.Select(r => Convert.ToInt32(r.Cells["OrderBookID"].Value)).ToArray();
                    // Makes row 1 current, which the previous line's result shows is the first
                    // order, before Select returns it to the order screen.
                    search.Do(() => list.Rows[1].IsCurrent = true);
                    search.Click("Select");
                });
                s.Click("Search");
                // The list is expected newest first: the second order, then the first.
                Assert.Equal(new[] { second, first }, found);
                Assert.Equal(first.ToString(), Text(s, "lblOrderBookID"));
                // The opened first order has a total quantity of 1 + 2 = 3.
                Assert.Equal("3", Text(s, "txtTotalQty"));
                Assert.Equal(goods.Number, Ui.Run(() => s.Get<RadGridView>("rgProduct").Rows[0].Cells["ProductNumber"].Value));

                // An order saved without lines opens with no product rows.
                int emptyID = new OrderBookDC().SaveOrderBook(new OrderBook { CustomerID = otherCustomerID, OrderNo = new GeneralDC().GetNextSequenceNo(ModuleName.OrderBook), OrderDate = DateTime.Today, DispatchDate = DateTime.Today }, GlobalClass.SelectedCompanyID);
                // FindAndOpen answers the search dialog and opens the first match. The assertion
                // below checks only that the empty order's ID is shown.
                s.FindAndOpen("ucOrderBookSearch", "cmbCustomer", otherCustomerID);
                Assert.Equal(emptyID.ToString(), Text(s, "lblOrderBookID"));
            }

            using (Screen search = Screen.Open("ucOrderBookSearch"))
            {
                search.Choose("cmbCustomer", customerID);
                search.Click("Search");
                RadGridView list = search.Get<RadGridView>("rgOrderBookList");
                // Ticks the OrderCheck cell of row 0, which is the second order given the
                // newest-first listing.
                search.Do(() => list.ClickCell(list.Rows[0].Cells["OrderCheck"]));
                // Registered before the ExportXML click, so that the save dialog it opens is given
                // the file path.
                Ui.OnFileDialog(file);
                search.Click("ExportXML");
            }
            // The export's success message is the only one left, because the earlier ones were
            // drained before the screens opened.
            Assert.Equal(new[] { "|Order(s) exported successfully." }, Session.TakeMessages());
            XDocument xml = XDocument.Load(file);
            // Only the ticked second order is exported: its header, its S 3 and M 4 detail lines,
            // and its customer's contact row.
            Assert.Equal(new[] { second.ToString() }, xml.Root.Elements("tblOrderBook").Select(x => (string)x.Element("OrderBookID")));
            Assert.Equal(new[] { "3", "4" }, xml.Root.Elements("tblOrderBookDetail").Select(x => (string)x.Element("OrderQuantity")));
            Assert.Equal(new[] { customerID.ToString() }, xml.Root.Elements("tblContact").Select(x => (string)x.Element("ContactID")));
            File.Delete(file);
        }

        // ------------------------------------------------------------------ challans

        [Fact]
        public void AChallanIsMadeEditedPrintedMailedAndDeletedOnItsScreen()
        {
            // The customer's email is what the mailer must offer in its To box.
            Goods goods = NewGoods();
            string email = "buyer-" + Unique.Tag() + "@shop.example";
            int customerID = NewCustomer(email: email);
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucChallan"))
            {
                NewChallan(s, customerID, goods, "3", "2");
                // The LR number typed here is expected back in tblChallan.ChallanLRNumber.
                s.Do(() => s.Get<RadTextBox>("txtLRNo").Text = "LR-77");
                s.Click("Save");
                int challanID = int.Parse(Text(s, "lblChallanID"));
                string challanNo = Text(s, "txtChallanNumber");
                // Gross and net are both 540.00 from 3 × 100 + 2 × 120, with no discount applied
                // on the challan.
                Assert.Equal(customerID + "|" + challanNo + "|LR-77|5|540.00|540.00", Lines("SELECT CustomerID, ChallanNo, ChallanLRNumber, TotalQuantity, GrossAmount, NetAmount FROM tblChallan WHERE ChallanID = @c", "@c", challanID));
                string line = goods.ProductID + "|" + goods.ColorID;
                // Each detail line carries the cost, sale and MRP of its size as saved by
                // NewGoods.
                Assert.Equal(line + "|S|3|60.00|100.00|150.00 " + line + "|M|2|70.00|120.00|180.00", Lines("SELECT ProductID, ProductColorID, ProductLength, ChallanQuantity, ChallanCostPrice, ChallanSalePrice, ChallanMRP FROM tblChallanDetail WHERE ChallanID = @c ORDER BY ChallanDetailID", "@c", challanID));

                s.Click("Edit");
                // S is set to 4 in the size grid, and M's rate is set to 125 in rgRate. Row 1 of
                // rgRate holds the rates, per the assertion below.
                Grid.Edit(s, "rgSizeQuantity", g => g.Rows[0].Cells["Column1"], "4");
                Grid.Edit(s, "rgRate", g => g.Rows[1].Cells["Column2"], "125");
                s.Click("Save");
                // Worked value: 4 × 100 + 2 × 125 = 650.00, with a total quantity of 6.
                Assert.Equal("6|650.00", Lines("SELECT TotalQuantity, GrossAmount FROM tblChallan WHERE ChallanID = @c", "@c", challanID));
                Assert.Equal("S|4|100.00 M|2|125.00", Lines("SELECT ProductLength, ChallanQuantity, ChallanSalePrice FROM tblChallanDetail WHERE ChallanID = @c ORDER BY ChallanDetailID", "@c", challanID));

                string pdf = Printed(s);
                Assert.Contains(challanNo, pdf);
                Assert.Contains(goods.Number, pdf);

                string[] mail = Mailed(s);
                Assert.Equal(email, mail[0]);
                // The subject and the attachment name both carry the challan number in square
                // brackets.
                Assert.Contains("Subject: Challan - [" + challanNo + "]", mail[1]);
                Assert.Contains(goods.Number, AttachedPdf(mail[1], "Challan - [" + challanNo + "].pdf"));

                s.Click("Delete");
                Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblChallan WHERE ChallanID = @c", "@c", challanID));
                Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblChallanDetail WHERE ChallanID = @c", "@c", challanID));
            }
            // The mailer reports "Email sent." before the delete is confirmed, and no other
            // message is expected.
            Assert.Equal(new[] { "|Email sent.", "Confirm Delete|Are you sure you wish to delete this Challan permanently ?" }, Session.TakeMessages());
        }

        /// <summary>
        /// Checks that the ZenraRio variant of the challan screen can make, open, edit, print,
        /// mail, invoice and delete a challan.
        /// </summary>
        [Fact]
        public void TheZenraRioChallanIsMadeOpenedEditedPrintedMailedInvoicedAndDeleted()
        {
            Goods goods = NewGoods();
            // Local and central taxes of 2.5% each on the goods' HSN give a local customer SGST
            // and CGST on each line.
            NewTax(goods.Hsn, "TaxTypeLocal", 2.5);
            NewTax(goods.Hsn, "TaxTypeCentral", 2.5);
            string email = "buyer-" + Unique.Tag() + "@shop.example";
            int customerID = NewCustomer(email: email);
            // An install for ZenraRio names the add-on's folder in the challan's registry row.
            UIControl registry = GlobalClass.ControlList.Find(x => x.UIControlName == "ucChallan");
            string folder = registry.UIControlFolder;
            // With this folder, Screen.Open loads the ucChallan type from the AddOn_ZenraRio
            // namespace, as the type-name assertion checks.
            registry.UIControlFolder = "AddOn_ZenraRio";
            Session.TakeMessages();
            try
            {
                using (Screen s = Screen.Open("ucChallan"))
                {
                    Assert.Equal("BellaLix.UI.Controls.AddOn_ZenraRio.ucChallan", s.Control.GetType().FullName);
                    s.Click("Add");
                    s.Choose("cmbCustomer", customerID);
                    // In this variant each product row carries one size and its quantity, so S and
                    // M become two rows with colour, size and quantity typed on the last row.
                    foreach (var row in new[] { new { Size = "S", Quantity = "3" }, new { Size = "M", Quantity = "2" } })
                    {
                        Grid.Edit(s, "rgProduct", g => g.MasterView.TableAddNewRow.Cells["ProductNumber"], goods.Number);
                        Grid.Edit(s, "rgProduct", g => g.Rows.Last().Cells["ProductColor"], goods.ColorID);
                        Grid.Edit(s, "rgProduct", g => g.Rows.Last().Cells["ProductLength"], row.Size);
                        Grid.Edit(s, "rgProduct", g => g.Rows.Last().Cells["ProductQuantity"], row.Quantity);
                    }
                    s.Click("Save");
                    int challanID = int.Parse(Text(s, "lblChallanID"));
                    string challanNo = Text(s, "txtChallanNumber");
                    // Totals as in the standard screen: 5 pieces and 3 × 100 + 2 × 120 = 540.00.
                    Assert.Equal("5|540.00", Lines("SELECT TotalQuantity, GrossAmount FROM tblChallan WHERE ChallanID = @c", "@c", challanID));
                    string line = goods.ProductID + "|" + goods.ColorID;
                    Assert.Equal(line + "|S|3|100.00 " + line + "|M|2|120.00", Lines("SELECT ProductID, ProductColorID, ProductLength, ChallanQuantity, ChallanSalePrice FROM tblChallanDetail WHERE ChallanID = @c ORDER BY ChallanDetailID", "@c", challanID));

                    // Cancel leaves edit mode before the challan is reopened through its search
                    // screen.
                    s.Click("Cancel");
                    s.FindAndOpen("ucChallanSearch", "cmbCustomer", customerID);
                    Assert.Equal(challanNo, Text(s, "txtChallanNumber"));
                    s.Click("Edit");
                    Grid.Edit(s, "rgProduct", g => g.Rows[0].Cells["ProductQuantity"], "4");
                    s.Click("Save");
                    // Row 0 is the S row: 4 × 100 + 2 × 120 = 640.00, with a total quantity of 6.
                    Assert.Equal("6|640.00", Lines("SELECT TotalQuantity, GrossAmount FROM tblChallan WHERE ChallanID = @c", "@c", challanID));
                    Assert.Equal("S|4 M|2", Lines("SELECT ProductLength, ChallanQuantity FROM tblChallanDetail WHERE ChallanID = @c ORDER BY ChallanDetailID", "@c", challanID));

                    Assert.Contains(goods.Number, Printed(s));
                    string[] mail = Mailed(s);
                    Assert.Equal(email, mail[0]);
                    Assert.Contains(goods.Number, AttachedPdf(mail[1], "Challan - [" + challanNo + "].pdf"));

                    s.Click("Invoice");
                    // Invoice records the new invoice's ID on the challan row, which is how the
                    // invoice is found here.
                    int invoiceID = Convert.ToInt32(Session.Scalar("SELECT InvoiceID FROM tblChallan WHERE ChallanID = @c", "@c", challanID));
                    // Taxable values are 4 × 100 = 400 and 2 × 120 = 240. At 2.5% each, SGST and
                    // CGST are 10.00 and 6.00.
                    Assert.Equal("S|400.00|2.50|10.00|2.50|10.00 M|240.00|2.50|6.00|2.50|6.00", Lines("SELECT ProductLength, InvoiceTaxableValue, SGSTPercent, SGSTAmount, CGSTPercent, CGSTAmount FROM tblInvoiceDetail WHERE InvoiceID = @i ORDER BY InvoiceDetailID", "@i", invoiceID));
                    // Net amount: 640 plus tax of (10 + 10) + (6 + 6) = 32, giving 672.00.
                    Assert.Equal("672.00", Lines("SELECT NetAmount FROM tblInvoice WHERE InvoiceID = @i", "@i", invoiceID));

                    s.Click("Delete");
                    Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblChallanDetail WHERE ChallanID = @c", "@c", challanID));
                }
                // Only the first two messages are checked by text; the count pins the total at
                // three.
                List<string> messages = Session.TakeMessages();
                Assert.Equal("|Email sent.", messages[0]);
                Assert.StartsWith("|Invoice created with Invoice Number", messages[1]);
                Assert.Equal(3, messages.Count);
            }
            finally
            {
                // Restores the registry folder, so later tests open the standard challan screen.
                registry.UIControlFolder = folder;
            }
        }

        /// <summary>
        /// Checks that a rate typed before any quantity stays with the product row it was typed on.
        /// </summary>
        [Fact]
        public void ARateTypedBeforeTheQuantityStaysWithItsProduct()
        {
            Goods goods = NewGoods();
            int customerID = NewCustomer();
            using (Screen s = Screen.Open("ucChallan"))
            {
                s.Click("Add");
                s.Choose("cmbCustomer", customerID);
                Grid.Edit(s, "rgProduct", g => g.MasterView.TableAddNewRow.Cells["ProductNumber"], goods.Number);
                Grid.Edit(s, "rgProduct", g => g.Rows[0].Cells["ProductColor"], goods.ColorID2);
                // The rate for size S (Column1 of rgRate row 1) is set to 110 before any quantity
                // exists.
                Grid.Edit(s, "rgRate", g => g.Rows[1].Cells["Column1"], "110");
                Grid.Edit(s, "rgSizeQuantity", g => g.Rows[0].Cells["Column1"], "3");
                // 3 pieces at the typed rate of 110 give 330.00, not 3 × 100.
                Assert.Equal("330.00", Text(s, "txtGrossAmount"));
                s.Click("Save");
                Assert.Equal(goods.ProductID + "|" + goods.ColorID2 + "|S|3|110.00|1", Lines("SELECT ProductID, ProductColorID, ProductLength, ChallanQuantity, ChallanSalePrice, RowIndex FROM tblChallanDetail WHERE ChallanID = @c", "@c", int.Parse(Text(s, "lblChallanID"))));
            }
        }

        [Fact]
        public void RowsRepeatedFromTheRowAboveKeepSizesOfTheirOwn()
        {
            // Checks that each product row keeps its own size quantities when rows are copied from
            // the row above.
            Goods goods = NewGoods();
            int customerID = NewCustomer();
            using (Screen s = Screen.Open("ucChallan"))
            {
                s.Click("Add");
                s.Choose("cmbCustomer", customerID);
                Grid.Edit(s, "rgProduct", g => g.MasterView.TableAddNewRow.Cells["ProductNumber"], goods.Number);
                Grid.Edit(s, "rgProduct", g => g.Rows[0].Cells["ProductColor"], goods.ColorID);
                Grid.Edit(s, "rgSizeQuantity", g => g.Rows[0].Cells["Column1"], "1");
                // Each new row starts as a copy of the row above; a change of colour makes it a row of its own.
                Grid.Edit(s, "rgProduct", g => g.MasterView.TableAddNewRow.Cells["ProductColor"], goods.ColorID2);
                // Rows[0] of the size grid edits the sizes of the product row just added, per the
                // saved lines asserted below.
                Grid.Edit(s, "rgSizeQuantity", g => g.Rows[0].Cells["Column1"], "2");
                Grid.Edit(s, "rgProduct", g => g.MasterView.TableAddNewRow.Cells["ProductColor"], goods.ColorID);
                Grid.Edit(s, "rgSizeQuantity", g => g.Rows[0].Cells["Column2"], "3");
                // Total quantity 1 + 2 + 3 = 6; none of the copied rows carries over the sizes of
                // the row above.
                Assert.Equal("6", Text(s, "txtTotalQty"));
                s.Click("Save");
                Assert.Equal(goods.ColorID + "|S|1 " + goods.ColorID2 + "|S|2 " + goods.ColorID + "|M|3", Lines("SELECT ProductColorID, ProductLength, ChallanQuantity FROM tblChallanDetail WHERE ChallanID = @c ORDER BY ChallanDetailID", "@c", int.Parse(Text(s, "lblChallanID"))));
            }
        }

        /// <summary>
        /// Checks that a challan is saved and reopened as shown after a row is deleted and a row is
        /// recoloured after its quantities were typed.
        /// </summary>
        [Fact]
        public void ARowRecolouredAfterItsQuantitiesOrLeftAfterADeleteIsSavedAndReopenedAsShown()
        {
            Goods goods = NewGoods();
            int customerID = NewCustomer();
            using (Screen s = Screen.Open("ucChallan"))
            {
                // Row 0 gets S 1 in ColorID; then a second row in ColorID2 gets M 2.
                NewChallan(s, customerID, goods, "1", "0");
                Grid.Edit(s, "rgProduct", g => g.MasterView.TableAddNewRow.Cells["ProductColor"], goods.ColorID2);
                Grid.Edit(s, "rgSizeQuantity", g => g.Rows[0].Cells["Column2"], "2");
                RadGridView grid = s.Get<RadGridView>("rgProduct");
                // Deleting row 0 leaves only the ColorID2 row with M 2; the grid reference is used
                // on the UI thread inside Do.
                s.Do(() => { grid.Rows[0].IsCurrent = true; grid.DeleteSelectedRows(); });
                Grid.Edit(s, "rgProduct", g => g.MasterView.TableAddNewRow.Cells["ProductColor"], goods.ColorID);
                Grid.Edit(s, "rgSizeQuantity", g => g.Rows[0].Cells["Column1"], "3");
                // The row added with ColorID and S 3 is recoloured to ColorID2 after its quantity
                // was typed. Both saved lines must therefore carry ColorID2.
                Grid.Edit(s, "rgProduct", g => g.Rows[1].Cells["ProductColor"], goods.ColorID2);
                s.Click("Save");
                Assert.Equal(goods.ColorID2 + "|M|2 " + goods.ColorID2 + "|S|3", Lines("SELECT ProductColorID, ProductLength, ChallanQuantity FROM tblChallanDetail WHERE ChallanID = @c ORDER BY ChallanDetailID", "@c", int.Parse(Text(s, "lblChallanID"))));

                s.Click("Cancel");
                s.FindAndOpen("ucChallanSearch", "cmbCustomer", customerID);
                // The same grid control is read after reopening; both product rows must show
                // ColorID2.
                Assert.Equal(new object[] { goods.ColorID2, goods.ColorID2 }, Ui.Run(() => grid.Rows.Select(r => r.Cells["ProductColor"].Value).ToArray()));
            }
        }

        [Fact]
        public void AChallanWithoutACustomerIsNotSaved()
        {
            Goods goods = NewGoods();
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucChallan"))
            {
                // Customer ID 0 is chosen, which leaves the challan without a customer while the
                // product and quantities are typed.
                NewChallan(s, 0, goods, "1", "1");
                s.Click("Save");
                // The failed save leaves lblChallanID at "0".
                Assert.Equal("0", Text(s, "lblChallanID"));
            }
            Assert.Equal(new[] { "|Please specify Customer" }, Session.TakeMessages());
            // No detail line for these new goods may reach the database.
            Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblChallanDetail WHERE ProductID = @p", "@p", goods.ProductID));
        }

        /// <summary>
        /// Checks that challans are found by customer and payment status, and that the chosen one
        /// opens with its quantities and totals.
        /// </summary>
        [Fact]
        public void ChallansAreFoundByCustomerAndPaymentAndOpened()
        {
            Goods goods = NewGoods();
            int customerID = NewCustomer();
            int challanID = SavedChallan(customerID, goods, 3, 2);
            int otherCustomerID = NewCustomer();
            using (Screen s = Screen.Open("ucChallan"))
            {
                List<int> paid = null, unpaid = null;
                Ui.OnDialog("ucChallanSearch", search =>
                {
                    RadGridView list = search.Get<RadGridView>("rgChallanDetails");
                    search.Choose("cmbCustomer", customerID);
                    // Payment filter index 1 lists what the test keeps as paid; the unpaid new
                    // challan must not appear there.
                    search.Do(() => search.Get<RadDropDownList>("rcbPaymentFlag").SelectedIndex = 1);
                    search.Click("Search");
                    paid = list.Rows.Select(r => Convert.ToInt32(r.Cells["ChallanID"].Value)).ToList();
                    // Index 2 lists what the test keeps as unpaid, which must be exactly this
                    // challan; Select then opens it.
                    search.Do(() => search.Get<RadDropDownList>("rcbPaymentFlag").SelectedIndex = 2);
                    search.Click("Search");
                    unpaid = list.Rows.Select(r => Convert.ToInt32(r.Cells["ChallanID"].Value)).ToList();
                    search.Click("Select");
                });
                s.Click("Search");
                Assert.Empty(paid);
                Assert.Equal(new[] { challanID }, unpaid);
                Assert.Equal(challanID.ToString(), Text(s, "lblChallanID"));
                Assert.Equal(Convert.ToString(Session.Scalar("SELECT ChallanNo FROM tblChallan WHERE ChallanID = @c", "@c", challanID)), Text(s, "txtChallanNumber"));
                Assert.Equal("5", Text(s, "txtTotalQty"));
                Assert.Equal("540.00", Text(s, "txtGrossAmount"));
                // Row 0 of the size grid shows S 3 and M 2 from the two detail lines SavedChallan
                // wrote.
                Assert.Equal(new object[] { 3, 2 }, Ui.Run(() => new[] { s.Get<RadGridView>("rgSizeQuantity").Rows[0].Cells["Column1"].Value, s.Get<RadGridView>("rgSizeQuantity").Rows[0].Cells["Column2"].Value }));

                // A challan saved before any product was typed opens with no product rows.
                s.Click("Add");
                // A challan with a customer but no product rows still saves and gets a non-zero
                // ID.
                s.Choose("cmbCustomer", otherCustomerID);
                s.Click("Save");
                string emptyID = Text(s, "lblChallanID");
                Assert.NotEqual("0", emptyID);
                s.Click("Cancel");
                s.FindAndOpen("ucChallanSearch", "cmbCustomer", otherCustomerID);
                Assert.Equal(emptyID, Text(s, "lblChallanID"));
                // Reopened, that challan shows an empty product grid.
                Assert.Equal(0, Ui.Run(() => s.Get<RadGridView>("rgProduct").Rows.Count));
            }
        }

        // ------------------------------------------------------------------ challan to invoice

        [Fact]
        public void AChallanBecomesAnInvoiceTaxedByItsHsnCode()
        {
            // Checks that a challan becomes an invoice taxed by its HSN code.
            Goods goods = NewGoods();
            NewTax(goods.Hsn, "TaxTypeLocal", 2.5);
            NewTax(goods.Hsn, "TaxTypeCentral", 2.5);
            // The interstate tax is also defined but must not apply, since NewCustomer's default
            // customer is local and the expected IGST is 0.00.
            NewTax(goods.Hsn, "TaxTypeInterState", 5);
            int customerID = NewCustomer();
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucChallan"))
            {
                NewChallan(s, customerID, goods, "3", "2");
                s.Do(() => s.Get<RadTextBox>("txtPreparedBy").Text = "Ravi");
                s.Click("Save");
                int challanID = int.Parse(Text(s, "lblChallanID"));
                s.Click("Invoice");

                DataRow invoice = Session.Query("SELECT * FROM tblInvoice WHERE ChallanID = @c", "@c", challanID).Rows[0];
                // Net 567 = 540 + SGST and CGST of 2.5% each on 300 (7.50 + 7.50) and on 240 (6.00
                // + 6.00). The preparer and today's date carry over from the challan.
                Assert.Equal(new object[] { customerID, "Ravi", DateTime.Today, 5, 540m, 567m }, new[] { invoice["CustomerID"], invoice["InvoiceBy"], invoice["InvoiceDate"], invoice["TotalQuantity"], invoice["GrossAmount"], invoice["NetAmount"] });
                // The challan row must point back at the invoice it became.
                Assert.Equal(invoice["InvoiceID"], Session.Scalar("SELECT InvoiceID FROM tblChallan WHERE ChallanID = @c", "@c", challanID));
                string line = goods.ProductID + "|" + goods.ColorID;
                Assert.Equal(line + "|S|3|100.00|300.00|2.50|7.50|2.50|7.50|0.00 " + line + "|M|2|120.00|240.00|2.50|6.00|2.50|6.00|0.00",
                    Lines("SELECT ProductID, ProductColorID, ProductLength, InvoiceQuantity, InvoiceSalePrice, InvoiceTaxableValue, SGSTPercent, SGSTAmount, CGSTPercent, CGSTAmount, IGSTPercent FROM tblInvoiceDetail WHERE InvoiceID = @i ORDER BY InvoiceDetailID", "@i", invoice["InvoiceID"]));
                Assert.Equal(new[] { "|Invoice created with Invoice Number '" + invoice["InvoiceNo"] + "'" }, Session.TakeMessages());
            }
        }

        [Fact]
        public void TheTaxFollowsTheCustomersStateTheUnitValueAndTheDay()
        {
            // Checks that the tax rate follows the customer's state, the unit value and the day.
            Goods goods = NewGoods();
            // Interstate 5% for a unit value up to 110 and 12% from 110.01. The 18% rate ended
            // yesterday and the local 9% belongs to another customer type.
            NewTax(goods.Hsn, "TaxTypeInterState", 5, upper: 110);
            NewTax(goods.Hsn, "TaxTypeInterState", 12, lower: 110.01);
            NewTax(goods.Hsn, "TaxTypeInterState", 18, end: DateTime.Today.AddDays(-1));
            NewTax(goods.Hsn, "TaxTypeLocal", 9);
            int customerID = NewCustomer("CustomerTypeInterState");
            // The challan is saved directly: S 3 at 100 and M 2 at 120.
            int challanID = SavedChallan(customerID, goods, 3, 2);
            using (Screen s = Screen.Open("ucChallan"))
            {
                s.FindAndOpen("ucChallanSearch", "cmbCustomer", customerID);
                s.Click("Invoice");
            }
            object invoiceID = Session.Scalar("SELECT InvoiceID FROM tblChallan WHERE ChallanID = @c", "@c", challanID);
            // S at 100 falls in the 5% band, so 5% of 300 = 15.00. M at 120 falls in the 12% band,
            // so 12% of 240 = 28.80. SGST and CGST stay 0.
            Assert.Equal("S|0.00|0.00|5.00|15.00 M|0.00|0.00|12.00|28.80", Lines("SELECT ProductLength, SGSTPercent, CGSTPercent, IGSTPercent, IGSTAmount FROM tblInvoiceDetail WHERE InvoiceID = @i ORDER BY InvoiceDetailID", "@i", invoiceID));
            // Net 540 + 15 + 28.80 = 583.80; the ended 18% rate and the local 9% rate play no
            // part.
            Assert.Equal("583.80", Lines("SELECT NetAmount FROM tblInvoice WHERE InvoiceID = @i", "@i", invoiceID));
        }

        [Fact]
        public void AChallanIsInvoicedOnlyOnceAndNotWithoutATax()
        {
            // Checks that a challan is invoiced only once, and not while its HSN has no tax.
            Goods goods = NewGoods();
            int customerID = NewCustomer();
            // One S piece at 100, and no tax yet for this fresh HSN.
            int challanID = SavedChallan(customerID, goods, 1, 0);
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucChallan"))
            {
                s.FindAndOpen("ucChallanSearch", "cmbCustomer", customerID);
                s.Click("Invoice");
                // With no tax for the HSN, Invoice reports an error message and creates nothing.
                Assert.StartsWith("Error|", Session.TakeMessages().Single());
                Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblInvoice WHERE CustomerID = @c", "@c", customerID));
                // COALESCE turns a null InvoiceID into 0, so an uninvoiced challan reads as 0.
                Assert.Equal(0, Convert.ToInt32(Session.Scalar("SELECT COALESCE(InvoiceID, 0) FROM tblChallan WHERE ChallanID = @c", "@c", challanID)));

                NewTax(goods.Hsn, "TaxTypeLocal", 2.5);
                NewTax(goods.Hsn, "TaxTypeCentral", 2.5);
                // The first click now invoices the challan; the second must only warn.
                s.Click("Invoice");
                s.Click("Invoice");
                Assert.Equal("Warning !|This challan is already converted to invoice", Session.TakeMessages().Last());
            }
            // Exactly one invoice exists for the customer after the two clicks.
            Assert.Equal(1L, Session.Scalar("SELECT COUNT(*) FROM tblInvoice WHERE CustomerID = @c", "@c", customerID));
        }
    }
}
