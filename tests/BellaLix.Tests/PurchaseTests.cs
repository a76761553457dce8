/*
 * UI-level tests for the garment purchase, purchase-return, search and current-stock screens. Each
 * test builds its own Goods: a supplier, tax rows and a two-size, two-colour product. It then
 * drives a screen through the harness: click, set controls inside s.Do, edit grid cells. Results
 * are checked in the tables with Session.Query or Session.Scalar. Session.TakeMessages is called
 * before each screen opens so that older messages are cleared. Later it serves as the list of
 * dialogs the screen raised, which must be empty after a successful save.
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
using Telerik.WinControls.UI;
using Xunit;

namespace BellaLix.Tests
{
    public class PurchaseTests
    {
        /// <summary>
        /// xUnit builds a fresh instance for every test, so Session.Start runs before each one.
        /// </summary>
        public PurchaseTests()
        {
            Session.Start();
        }

        /// <summary>
        /// A supplier and a product of sizes S and M (cost 473 and 300) in two colours whose HSN
        /// is charged 2.5% SGST and 2.5% CGST, or 5% IGST between states.
        /// </summary>
        private class Goods
        {
            /// <summary>
            /// Each field initializer runs before the constructor body, so Tag, Red and Blue are
            /// already set when the constructor reads them.
            /// </summary>
            public readonly string Tag = Unique.Tag();
            public readonly int SupplierID;
            /// <summary>
            /// Two new colours per Goods, so colour IDs never clash between tests that assert on
            /// them.
            /// </summary>
            public readonly Color Red = Stock.Color(), Blue = Stock.Color();
            public readonly string Number;
            public readonly int ProductID;

            /// <summary>
            /// With localSupplier false the supplier is out of state, and the inter-state test
            /// expects 5% IGST instead of the two 2.5% taxes.
            /// </summary>
            public Goods(bool localSupplier = true)
            {
                // The HSN is the tag's first eight characters; Substring throws if Tag is shorter
                // than eight.
                string hsn = Tag.Substring(0, 8);
                // The three tax types share one HSN, so the screen's choice between local and
                // inter-state tax decides which percentages apply.
                Stock.Tax(hsn, "TaxTypeLocal", 2.5);
                Stock.Tax(hsn, "TaxTypeCentral", 2.5);
                Stock.Tax(hsn, "TaxTypeInterState", 5);
                SupplierID = Stock.Supplier("S" + Tag, localSupplier);
                Number = "P" + Tag;
                // Each size maps to three prices; the return test expects size S to carry 473, 700
                // and 999 as cost, sale price and MRP, and the stock rows follow the S, M order.
                Dictionary<string, double[]> rates = new Dictionary<string, double[]> { { "S", new double[] { 473, 700, 999 } }, { "M", new double[] { 300, 450, 600 } } };
                ProductID = Stock.Product(Number, Stock.ItemGroup(hsn, "S", "M"), rates, new[] { Red.ColorID, Blue.ColorID });
            }
        }

        /// <summary>A saved purchase of the goods from their supplier; returns its ID.</summary>
        private static int Purchase(Goods goods, string billNo, int colorID, string size, int quantity)
        {
            // Writes straight through PurchaseDC, bypassing the screen, so no totals or barcodes
            // are worked out here.
            PurchaseDC purchaseDC = new PurchaseDC();
            // SavePurchase returns the new ID, which the detail row needs as its PurchaseID.
            int purchaseID = purchaseDC.SavePurchase(new Purchase { CompanyID = GlobalClass.SelectedCompanyID, SupplierID = goods.SupplierID, PurchaseBillNo = billNo, PurchaseNumber = "", PurchaseDate = DateTime.Today, TotalQuantity = quantity });
            // The detail is costed at 473, the S rate, whatever size is passed.
            purchaseDC.SavePurchaseDetails(new PurchaseDetailV2 { PurchaseID = purchaseID, ProductID = goods.ProductID, ProductColorID = colorID, ProductLength = size, PurchaseQuantity = quantity, PurchaseCostPrice = 473 });
            return purchaseID;
        }

        /// <summary>Enters a product row of the colour and the quantities of its sizes, in size order.</summary>
        private static void EnterProduct(Screen s, string number, int colorID, params int[] quantities)
        {
            // rgProduct holds one row per product and colour; rgDetails holds the size rows of the
            // current product row.
            RadGridView products = s.Get<RadGridView>("rgProduct"), sizes = s.Get<RadGridView>("rgDetails");
            s.Do(() =>
            {
                // Typing the number into the add-new row creates the product row, which is then
                // the last row and is picked up as such next.
                Grid.Edit(products, products.MasterView.TableAddNewRow.Cells["ProductNumber"], number);
                GridViewRowInfo row = products.Rows[products.Rows.Count - 1];
                Grid.Edit(products, row.Cells["ProductColor"], colorID);
                // Quantities map by index onto the size rows, so (0, 2) puts 0 on S and 2 on M;
                // passing more numbers than there are sizes throws.
                for (int i = 0; i < quantities.Length; i++)
                    Grid.Edit(sizes, sizes.Rows[i].Cells["ProductQuantity"], quantities[i].ToString());
            });
        }

        [Fact]
        public void APurchaseIsEnteredWithTaxAndBarcodesThenFoundEditedPrintedAndDeleted()
        {
            // Goods() makes a local supplier, so this bill gets CGST and SGST but no IGST.
            Goods goods = new Goods();
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucPurchase"))
            {
                s.Click("Add");
                s.Do(() =>
                {
                    s.Get<RadDropDownList>("cmbSupplier").SelectedValue = goods.SupplierID;
                    s.Get<RadTextBox>("txtPurchaseBillNo").Text = "B" + goods.Tag;
                    // The 10% bill discount is set before any line exists, so each line takes it
                    // as it is entered.
                    s.Get<RadSpinEditor>("txtDiscountPercent").Value = 10;
                });
                EnterProduct(s, goods.Number, goods.Red.ColorID, 2, 1);
                s.Click("Save");
                // A clean save raises no dialog at all.
                Assert.Empty(Session.TakeMessages());

                // The bill number carries the unique tag, which is what finds this purchase. The
                // header check below sums the lines: 852 + 270 = 1122 gross, 21.30 + 6.75 = 28.05
                // for each of CGST and SGST, 1122 + 56.10 = 1178.10 net, and IGST 0.
                int purchaseID = Convert.ToInt32(Session.Scalar("SELECT PurchaseID FROM tblPurchase WHERE PurchaseBillNo = @b", "@b", "B" + goods.Tag));
                // S: 473 less 10% (47.30, rounded to 47) = 426, x2 = 852, 2.5% = 21.30 each; M: 300 - 30 = 270, 6.75 each.
                Assert.Equal(new object[] { goods.SupplierID, 3, 1122m, 28.05m, 28.05m, 0m, 1178.10m }, Session.Query("SELECT SupplierID, TotalQuantity, GrossAmount, CGSTAmount, SGSTAmount, IGSTAmount, NetAmount FROM tblPurchase WHERE PurchaseID = @p", "@p", purchaseID).Rows[0].ItemArray);
                // Ordered by PurchaseDetailID so the rows come back in entry order, S first.
                DataTable lines = Session.Query("SELECT ProductID, ProductColorID, ProductLength, PurchaseQuantity, PurchaseDiscount, PurchaseTaxableValue, PurchaseGrossAmount, PurchaseCGSTAmount, PurchaseNetAmount FROM tblPurchaseDetail WHERE PurchaseID = @p ORDER BY PurchaseDetailID", "@p", purchaseID);
                // Line net is taxable gross plus both taxes: 852 + 21.30 + 21.30 = 894.60.
                Assert.Equal(new object[] { goods.ProductID, goods.Red.ColorID, "S", 2, 47m, 426m, 852m, 21.30m, 894.60m }, lines.Rows[0].ItemArray);
                // 270 + 6.75 + 6.75 = 283.50; the discount column holds 30 per piece, not per
                // line.
                Assert.Equal(new object[] { goods.ProductID, goods.Red.ColorID, "M", 1, 30m, 270m, 270m, 6.75m, 283.50m }, lines.Rows[1].ItemArray);
                // One barcode row per size line, carrying the size, its quantity and the
                // undiscounted cost price.
                Assert.Equal(new object[] { "S 2 473.00", "M 1 300.00" }, Session.Query("SELECT CONCAT(ProductLength, ' ', ProductQuantity, ' ', ProductCostPrice) FROM tblBarcode WHERE PurchaseID = @p ORDER BY BarcodeID", "@p", purchaseID).Rows.Cast<DataRow>().Select(x => x[0]).ToArray());

                // Cancel leaves the entered bill before ucPurchaseSearch is used, filtered on this
                // supplier, to reload it.
                s.Click("Cancel");
                s.FindAndOpen("ucPurchaseSearch", "cmbSupplier", goods.SupplierID);
                Assert.Equal(purchaseID.ToString(), s.Get<RadLabel>("lblPurchaseID").Text);
                // The net shows with a thousands separator, so this text depends on the current
                // culture's number format.
                Assert.Equal("1,178.10", s.Get<RadTextBox>("txtNetAmount").Text);
                s.Do(() => Assert.Equal(new[] { "S 2", "M 1" }, s.Get<RadGridView>("rgDetails").Rows.Select(x => x.Cells["ProductLength"].Value + " " + x.Cells["ProductQuantity"].Value)));

                s.Click("Edit");
                s.Do(() =>
                {
                    RadGridView sizes = s.Get<RadGridView>("rgDetails");
                    // Row 1 of the size grid is M; raising it from 1 to 4 makes the total 2 + 4 =
                    // 6.
                    Grid.Edit(sizes, sizes.Rows[1].Cells["ProductQuantity"], "4");
                });
                s.Click("Save");
                Assert.Empty(Session.TakeMessages());
                Assert.Equal(6, Session.Scalar("SELECT TotalQuantity FROM tblPurchase WHERE PurchaseID = @p", "@p", purchaseID));
                // Still two detail rows after the edit, so saving an edited bill replaces its
                // lines instead of adding to them.
                Assert.Equal(2L, Session.Scalar("SELECT COUNT(*) FROM tblPurchaseDetail WHERE PurchaseID = @p", "@p", purchaseID));
                // The barcode rows follow the edited quantities.
                Assert.Equal(new object[] { "S 2", "M 4" }, Session.Query("SELECT CONCAT(ProductLength, ' ', ProductQuantity) FROM tblBarcode WHERE PurchaseID = @p ORDER BY BarcodeID", "@p", purchaseID).Rows.Cast<DataRow>().Select(x => x[0]).ToArray());

                // Stays null if the sticker dialog never opens, which makes the check below fail.
                string[] stickers = null;
                // The handler is registered before the click that shows the dialog; it copies the
                // sticker rows and cancels the dialog.
                Ui.OnDialog("ucBarcodeSticker", dlg =>
                {
                    dlg.Do(() => stickers = dlg.Get<RadGridView>("rgSticker").Rows.Select(x => x.Cells["ProductNumber"].Value + " " + x.Cells["ProductLength"].Value + " " + x.Cells["ProductQty"].Value).ToArray());
                    dlg.Click("Cancel");
                });
                s.Click("Barcode");
                Assert.Equal(new[] { goods.Number + " S 2", goods.Number + " M 4" }, stickers);

                // Delete first asks for confirmation; the harness records it as a "Title|text"
                // message.
                s.Click("Delete");
                Assert.Contains(Session.TakeMessages(), x => x.StartsWith("Confirm Delete|"));
                // A garment purchase is removed outright, header and lines, while a return below
                // is only flagged.
                Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblPurchase WHERE PurchaseID = @p", "@p", purchaseID));
                Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblPurchaseDetail WHERE PurchaseID = @p", "@p", purchaseID));
            }
        }

        [Fact]
        public void APurchaseReturnAgainstABillIsEnteredThenFoundEditedAndDeleted()
        {
            Goods goods = new Goods();
            // Five blue S pieces are bought through the data layer, so there is a bill to return
            // against.
            int purchaseID = Purchase(goods, "B" + goods.Tag, goods.Blue.ColorID, "S", 5);
            string number = "R" + goods.Tag;
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucPurchaseReturn"))
            {
                // rgSizeQuantity holds one column per size; Column1 is S.
                RadGridView products = s.Get<RadGridView>("rgProduct"), qty = s.Get<RadGridView>("rgSizeQuantity");
                s.Click("Add");
                s.Do(() =>
                {
                    s.Get<RadDropDownList>("cmbSupplier").SelectedValue = goods.SupplierID;
                    s.Get<RadTextBox>("txtPurchaseReturnNumber").Text = number;
                    Grid.Edit(products, products.MasterView.TableAddNewRow.Cells["ProductNumber"], goods.Number);
                    Grid.Edit(products, products.Rows[0].Cells["ProductColor"], goods.Blue.ColorID);
                    // The PurchaseBillNo cell is filled with the purchase ID, not the bill text.
                    Grid.Edit(products, products.Rows[0].Cells["PurchaseBillNo"], purchaseID);
                    Grid.Edit(qty, qty.Rows[0].Cells["Column1"], "2");
                });
                // The gross is worked out as soon as the quantity is entered: 2 × 473 = 946.
                Assert.Equal("946.00", s.Get<RadTextBox>("txtGrossAmount").Text);
                s.Click("Save");
                Assert.Empty(Session.TakeMessages());

                int returnID = Convert.ToInt32(Session.Scalar("SELECT PurchaseReturnID FROM tblPurchaseReturn WHERE PurchaseReturnNumber = @n", "@n", number));
                Assert.Equal(new object[] { goods.SupplierID, 2, 946m }, Session.Query("SELECT SupplierID, TotalQuantity, GrossAmount FROM tblPurchaseReturn WHERE PurchaseReturnID = @r", "@r", returnID).Rows[0].ItemArray);
                // Cost, sale price and MRP come from the S rates of the product, and the line is
                // tied to the purchase chosen in the PurchaseBillNo cell.
                Assert.Equal(new object[] { purchaseID, goods.ProductID, goods.Blue.ColorID, "S", 2, 473m, 700m, 999m }, Session.Query("SELECT PurchaseID, ProductID, ProductColorID, ProductLength, PurchaseReturnQuantity, PurchaseReturnCostPrice, PurchaseReturnSalePrice, PurchaseReturnMRP FROM tblPurchaseReturnDetail WHERE PurchaseReturnID = @r", "@r", returnID).Rows[0].ItemArray);

                s.Click("Cancel");
                // The return search names its supplier combo cmbCustomer.
                s.FindAndOpen("ucPurchaseReturnSearch", "cmbCustomer", goods.SupplierID);
                Assert.Equal(returnID.ToString(), s.Get<RadLabel>("lblPurchaseReturnID").Text);
                Assert.Equal(number, s.Get<RadTextBox>("txtPurchaseReturnNumber").Text);
                // After reloading, the S column shows the saved quantity 2.
                s.Do(() => Assert.Equal(2, Convert.ToInt32(qty.Rows[0].Cells["Column1"].Value)));

                s.Click("Edit");
                s.Do(() => Grid.Edit(qty, qty.Rows[0].Cells["Column1"], "3"));
                s.Click("Save");
                Assert.Empty(Session.TakeMessages());
                // Three at 473 makes 1419, and the number typed at first is kept.
                Assert.Equal(new object[] { number, 3, 1419m }, Session.Query("SELECT PurchaseReturnNumber, TotalQuantity, GrossAmount FROM tblPurchaseReturn WHERE PurchaseReturnID = @r", "@r", returnID).Rows[0].ItemArray);
                // The one line is updated in place to 3, with no second line added.
                Assert.Equal(1L, Session.Scalar("SELECT COUNT(*) FROM tblPurchaseReturnDetail WHERE PurchaseReturnID = @r AND PurchaseReturnQuantity = 3", "@r", returnID));

                s.Click("Delete");
                // Deleting a return only sets PurchaseReturnDeleted; the rows remain.
                Assert.Equal(true, Session.Scalar("SELECT PurchaseReturnDeleted FROM tblPurchaseReturn WHERE PurchaseReturnID = @r", "@r", returnID));
            }
        }

        [Fact]
        public void AnInterStateSupplierIsChargedIGSTAndADiscountChangeRecalculatesEveryLine()
        {
            // Goods(false) makes the supplier inter-state, so the 5% IGST row applies.
            Goods goods = new Goods(false);
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucPurchase"))
            {
                s.Click("Add");
                s.Do(() =>
                {
                    s.Get<RadDropDownList>("cmbSupplier").SelectedValue = goods.SupplierID;
                    s.Get<RadTextBox>("txtPurchaseBillNo").Text = "B" + goods.Tag;
                });
                // Red gets one S; blue gets none of S and two of M, so the blue row adds only an M
                // line.
                EnterProduct(s, goods.Number, goods.Red.ColorID, 1);
                EnterProduct(s, goods.Number, goods.Blue.ColorID, 0, 2);
                // Before any discount: 473 + 2 × 300 = 1073.
                Assert.Equal("1,073.00", s.Get<RadTextBox>("txtGrossAmount").Text);
                // Setting the discount after the lines exist must rework every line. The gross
                // falls to 426 + 540 = 966, IGST is 21.30 + 27.00 = 48.30, the net is 1014.30, and
                // CGST and SGST stay zero.
                s.Do(() => s.Get<RadSpinEditor>("txtDiscountPercent").Value = 10);
                // S: 473 - 47 = 426, 5% = 21.30; M: (300 - 30) x 2 = 540, 5% = 27.00.
                Assert.Equal(new[] { "966.00", "0.00", "0.00", "48.30", "1,014.30" }, new[] { "txtGrossAmount", "txtCGSTAmount", "txtSGSTAmount", "txtIGSTAmount", "txtNetAmount" }.Select(x => s.Get<RadTextBox>(x).Text));
                s.Click("Save");
                Assert.Empty(Session.TakeMessages());
            }
            // Read after the screen is disposed, joined to the header by the unique bill number;
            // the size-S line of the blue row is absent because its quantity was 0.
            DataTable lines = Session.Query("SELECT d.ProductColorID, d.ProductLength, d.PurchaseGrossAmount, d.PurchaseIGSTPercent, d.PurchaseIGSTAmount, d.PurchaseCGSTAmount FROM tblPurchaseDetail d JOIN tblPurchase p ON p.PurchaseID = d.PurchaseID WHERE p.PurchaseBillNo = @b ORDER BY d.PurchaseDetailID", "@b", "B" + goods.Tag);
            Assert.Equal(new object[] { goods.Red.ColorID, "S", 426m, 5m, 21.30m, 0m }, lines.Rows[0].ItemArray);
            Assert.Equal(new object[] { goods.Blue.ColorID, "M", 540m, 5m, 27m, 0m }, lines.Rows[1].ItemArray);
        }

        [Fact]
        public void APurchaseNeedsASupplier()
        {
            Goods goods = new Goods();
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucPurchase"))
            {
                s.Click("Add");
                // Only a bill number and a product are given; the supplier combo stays empty.
                s.Do(() => s.Get<RadTextBox>("txtPurchaseBillNo").Text = "B" + goods.Tag);
                EnterProduct(s, goods.Number, goods.Red.ColorID, 1);
                s.Click("Save");
                // The message has an empty title before the bar, and it is the only dialog raised.
                Assert.Equal(new[] { "|Please specify Supplier" }, Session.TakeMessages());
                // An ID label of "0" shows that nothing was saved.
                Assert.Equal("0", s.Get<RadLabel>("lblPurchaseID").Text);
            }
            Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblPurchase WHERE PurchaseBillNo = @b", "@b", "B" + goods.Tag));
        }

        [Fact]
        public void PurchasesAreSearchedBySupplierAndProductAndReturnsBySupplier()
        {
            // A second Goods gives a second supplier and product, which the filters must leave
            // out.
            Goods goods = new Goods(), other = new Goods();
            int first = Purchase(goods, "B1" + goods.Tag, goods.Red.ColorID, "S", 1);
            int second = Purchase(goods, "B2" + goods.Tag, goods.Red.ColorID, "M", 1);
            // The second purchase also gets a line of the other product, so it alone matches a
            // search on that product number.
            new PurchaseDC().SavePurchaseDetails(new PurchaseDetailV2 { PurchaseID = second, ProductID = other.ProductID, ProductColorID = other.Red.ColorID, ProductLength = "S", PurchaseQuantity = 1 });
            // A purchase from the other supplier, which the supplier filter must exclude.
            Purchase(other, "B3" + other.Tag, other.Red.ColorID, "S", 1);
            // One return per supplier; only the first should be listed for this supplier.
            int returnID = new PurchaseReturnDC().SavePurchaseReturn(new PurchaseReturn { CompanyID = GlobalClass.SelectedCompanyID, SupplierID = goods.SupplierID, PurchaseReturnNumber = "R" + goods.Tag, PurchaseReturnDate = DateTime.Today });
            new PurchaseReturnDC().SavePurchaseReturn(new PurchaseReturn { CompanyID = GlobalClass.SelectedCompanyID, SupplierID = other.SupplierID, PurchaseReturnNumber = "R" + other.Tag, PurchaseReturnDate = DateTime.Today });

            // Reads the given ID column of a grid on a screen through Ui.Run, converting each
            // value to int in row order.
            Func<Screen, string, string, int[]> listed = (dlg, grid, column) => Ui.Run(() => dlg.Get<RadGridView>(grid).Rows.Select(x => Convert.ToInt32(x.Cells[column].Value)).ToArray());
            using (Screen s = Screen.Open("ucPurchaseSearch"))
            {
                s.Choose("cmbSupplier", goods.SupplierID);
                s.Click("Search");
                // Both purchases of this supplier are listed, the later one first.
                Assert.Equal(new[] { second, first }, listed(s, "rgPurchaseList", "PurchaseID"));
                // Adding the product number narrows the list to purchases that hold a line of that
                // product.
                s.Do(() => s.Get<RadTextBox>("txtProductNumber").Text = other.Number);
                s.Click("Search");
                Assert.Equal(new[] { second }, listed(s, "rgPurchaseList", "PurchaseID"));
                s.Click("Select");
                // Select hands the chosen purchase on through GlobalClass.SearchedPurchaseID.
                Assert.Equal(second, GlobalClass.SearchedPurchaseID);
            }
            using (Screen s = Screen.Open("ucPurchaseReturnSearch"))
            {
                s.Choose("cmbCustomer", goods.SupplierID);
                s.Click("Search");
                Assert.Equal(new[] { returnID }, listed(s, "rgPurchaseReturnList", "PurchaseReturnID"));
                s.Click("Select");
                // Returns are handed on through GlobalClass.SearchedPurchaseReturnID in the same
                // way.
                Assert.Equal(returnID, GlobalClass.SearchedPurchaseReturnID);
            }
        }

        [Fact]
        public void AReturnLineStartedAtItsRateKeepsItsProductColourAndBill()
        {
            Goods goods = new Goods();
            int purchaseID = Purchase(goods, "B" + goods.Tag, goods.Blue.ColorID, "M", 5);
            using (Screen s = Screen.Open("ucPurchaseReturn"))
            {
                // rgRate holds price rows per size; Column2 is the second size, M.
                RadGridView products = s.Get<RadGridView>("rgProduct"), qty = s.Get<RadGridView>("rgSizeQuantity"), rate = s.Get<RadGridView>("rgRate");
                s.Click("Add");
                s.Do(() =>
                {
                    s.Get<RadDropDownList>("cmbSupplier").SelectedValue = goods.SupplierID;
                    s.Get<RadTextBox>("txtPurchaseReturnNumber").Text = "R" + goods.Tag;
                    Grid.Edit(products, products.MasterView.TableAddNewRow.Cells["ProductNumber"], goods.Number);
                    Grid.Edit(products, products.Rows[0].Cells["ProductColor"], goods.Blue.ColorID);
                    Grid.Edit(products, products.Rows[0].Cells["PurchaseBillNo"], purchaseID);
                    // The rate is typed before the quantity. The check after the save shows that
                    // row 1 of rgRate becomes the sale price, while the cost still comes from the
                    // M rate, 300.
                    Grid.Edit(rate, rate.Rows[1].Cells["Column2"], "420");
                    Grid.Edit(qty, qty.Rows[0].Cells["Column2"], "2");
                });
                s.Click("Save");
            }
            // The saved line keeps the bill, product, colour and size although the rate grid was
            // edited first.
            Assert.Equal(new object[] { purchaseID, goods.ProductID, goods.Blue.ColorID, "M", 2, 300m, 420m }, Session.Query("SELECT d.PurchaseID, d.ProductID, d.ProductColorID, d.ProductLength, d.PurchaseReturnQuantity, d.PurchaseReturnCostPrice, d.PurchaseReturnSalePrice FROM tblPurchaseReturnDetail d JOIN tblPurchaseReturn r ON r.PurchaseReturnID = d.PurchaseReturnID WHERE r.PurchaseReturnNumber = @n", "@n", "R" + goods.Tag).Rows[0].ItemArray);
        }

        [Fact]
        public void CurrentStockCountsPurchasesInAndReturnsOut()
        {
            Goods goods = new Goods();
            // Five blue M pieces in, then two returned against the same bill, both through the
            // data layer.
            int purchaseID = Purchase(goods, "B" + goods.Tag, goods.Blue.ColorID, "M", 5);
            PurchaseReturnDC returnDC = new PurchaseReturnDC();
            int returnID = returnDC.SavePurchaseReturn(new PurchaseReturn { CompanyID = GlobalClass.SelectedCompanyID, SupplierID = goods.SupplierID, PurchaseReturnNumber = "R" + goods.Tag, PurchaseReturnDate = DateTime.Today });
            returnDC.SavePurchaseReturnDetail(new PurchaseReturnDetail { PurchaseReturnID = returnID, PurchaseID = purchaseID, ProductID = goods.ProductID, ProductColorID = goods.Blue.ColorID, ProductLength = "M", PurchaseReturnQuantity = 2 });
            // The product ID is passed to the screen as its opening argument.
            using (Screen s = Screen.Open("ucCurrentStock", new List<object> { goods.ProductID }))
            {
                s.Do(() =>
                {
                    // First throws if the blue colour has no stock row.
                    GridViewRowInfo blue = s.Get<RadGridView>("rgStock").Rows.First(x => Convert.ToInt32(x.Cells["ProductColorID"].Value) == goods.Blue.ColorID);
                    // Column1 is S and Column2 is M: nothing of S was bought, and M holds 5 − 2 =
                    // 3.
                    Assert.Equal(new object[] { 0, 3 }, new[] { blue.Cells["Column1"].Value, blue.Cells["Column2"].Value });
                });
            }
        }
    }
}
