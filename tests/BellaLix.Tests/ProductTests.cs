/*
 * Exercises the product, product search, current stock and barcode sticker screens end to end, and
 * checks the rows they leave in the database. Stock builds each test's masters straight through
 * the data controllers, and Unique.Tag gives every code and name its own tag so runs do not
 * collide. A test opens a screen and changes its controls inside Do. It answers dialogs through
 * Ui.OnDialog handlers registered before the click that opens them, then reads results back with
 * Session.Query and Session.Scalar. Stock.AddOn swaps entries of the shared
 * GlobalClass.ControlList and restores them on dispose.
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
    /// <summary>
    /// Masters the product and purchase tests build on, each made through its data controller
    /// under a name of its own.
    /// </summary>
    internal static class Stock
    {
        /// <summary>An active item group over a new size set; returns the group's ID.</summary>
        public static int ItemGroup(string hsn, params string[] sizes)
        {
            // One tag names both the size set and the group, so the group can be found again by
            // "IG" plus that tag.
            string tag = Unique.Tag();
            Size size = new Size { SizeCode = "SZ" + tag, SizeDescription = "Sizes " + tag, SizeActive = true };
            // Sizes fill Size1, Size2 and so on through reflection. If there are more sizes than
            // numbered Size properties, GetProperty returns null and SetValue throws a
            // NullReferenceException. For ("", "S", "M", "L"), Size1 is S, Size2 is M and Size3 is
            // L; the tests expect the rate and quantity grids to show these as Column1 to Column3.
            for (int i = 0; i < sizes.Length; i++)
                typeof(Size).GetProperty("Size" + (i + 1)).SetValue(size, sizes[i]);
            // SaveSize's return is taken as the ID of the size set the group points at.
            int sizeID = new SizeDC().SaveSize(size);
            new ItemGroupDC().SaveItemGroup(new ItemGroup { ItemGroupName = "IG" + tag, ItemGroupDescription = "Group " + tag, ItemGroupSizeID = sizeID, ItemGroupActive = true, ItemGroupHSNCode = hsn });
            // The group's ID is read back by its tagged name rather than taken from SaveItemGroup.
            return Convert.ToInt32(Session.Scalar("SELECT ItemGroupID FROM tblItemGroup WHERE ItemGroupName = @n", "@n", "IG" + tag));
        }

        /// <summary>
        /// Returns the colour with ColorID filled in from SaveColor, so callers can type it into
        /// grids and compare it with stored rows.
        /// </summary>
        public static Color Color()
        {
            string tag = Unique.Tag();
            Color color = new Color { ColorCode = "C" + tag, ColorName = "Colour " + tag };
            color.ColorID = new ColorDC().SaveColor(color);
            return color;
        }

        /// <summary>A supplier; local ones are charged CGST and SGST, the others IGST.</summary>
        public static int Supplier(string name, bool local)
        {
            // ContactType and ContactCustomerType are reference IDs looked up by name; the local
            // flag only chooses between the local and the inter-state customer type.
            GeneralDC generalDC = new GeneralDC();
            Contact contact = new Contact
            {
                ContactCompanyName = name,
                ContactCompanyCode = name,
                ContactShortName = name,
                ContactFirstName = name,
                ContactType = generalDC.GetReferenceIdByName("ContactTypeSupplier"),
                ContactCustomerType = generalDC.GetReferenceIdByName(local ? "CustomerTypeLocal" : "CustomerTypeInterState"),
                ContactActive = true
            };
            // The same name fills the company, code, short and first name fields; the ZenraRio
            // test expects generated product numbers to start with it.
            return new ContactDC().SaveContact(contact).ContactID;
        }

        /// <summary>
        /// Adds an active tax for the HSN code. Its type is the reference ID found for the type's
        /// name, and its name is that type followed by the code.
        /// </summary>
        public static void Tax(string hsn, string taxType, double percent)
        {
            new TaxDC().SaveTax(new Tax { TaxHSN = hsn, TaxName = taxType + " " + hsn, TaxPercent = percent, TaxType = new GeneralDC().GetReferenceIdByName(taxType), TaxActive = true });
        }

        /// <summary>
        /// A product of the group with rates per size (cost, sale, MRP) and the given colours, with
        /// no opening stock; returns its ID.
        /// </summary>
        public static int Product(string number, int itemGroupID, Dictionary<string, double[]> rates, int[] colorIDs, int brandID = 0, int supplierID = 0, string dno = "")
        {
            // The header is saved first because its returned ID is what the parts and colours
            // below are attached to.
            ProductDC productDC = new ProductDC();
            GeneralDC generalDC = new GeneralDC();
            Product product = new Product { ProductNumber = number, ProductName = "Name " + number, ProductDescription = "Description " + number, ProductItemGroupID = itemGroupID, ProductBrandID = brandID, ProductSupplierID = supplierID, ProductSupplierDNo = dno, ProductType = generalDC.GetReferenceIdByName("ProductTypeProduct"), ProductActive = true };
            int productID = productDC.SaveProduct(product, null);
            // Each entry of rates is one size. The key becomes ProductLength, and the array must
            // hold at least three values: cost, sale and MRP, in that order. For { "S", { 125,
            // 300, 450 } } the S part costs 125, sells at 300 and has an MRP of 450. An empty
            // dictionary leaves the product with no parts.
            foreach (KeyValuePair<string, double[]> rate in rates)
                productDC.SaveProductPart(new ProductPart { ProductID = productID, ProductLength = rate.Key, ProductCostPrice = rate.Value[0], ProductSalePrice = rate.Value[1], ProductMRP = rate.Value[2], ProductType = generalDC.GetReferenceIdByName("ProductTypeMasterPart") }, null);
            // Colours are linked through SaveProductImage with empty image fields; no opening
            // quantity is stored here.
            foreach (int colorID in colorIDs)
                new ProductColorDC().SaveProductImage(productID, colorID, "", "", null);
            return productID;
        }

        public static int Brand()
        {
            // Creates a non-primary brand under a tagged name and returns the ID SaveBrand gives
            // back.
            return new BrandDC().SaveBrand(new Brand { BrandName = "Brand " + Unique.Tag(), BrandIsPrimary = false });
        }

        /// <summary>
        /// Points the registry rows of the named screens at an add-on folder until disposed, as an
        /// installation with that add-on has them.
        /// </summary>
        public static IDisposable AddOn(string folder, params string[] controlNames)
        {
            Session.Start();
            // The matching entries are only replaced in the list, never changed, so they still
            // hold their original folder for the restore. If no name matches, nothing changes.
            List<UIControl> saved = GlobalClass.ControlList.Where(x => controlNames.Contains(x.UIControlName)).ToList();
            foreach (UIControl control in saved)
                GlobalClass.ControlList[GlobalClass.ControlList.IndexOf(control)] = new UIControl { UIControlID = control.UIControlID, UIControlName = control.UIControlName, UIControlNamespace = control.UIControlNamespace, UIControlFolder = folder };
            return new Restore(() =>
            {
                foreach (UIControl control in saved)
                    GlobalClass.ControlList[GlobalClass.ControlList.FindIndex(x => x.UIControlName == control.UIControlName)] = control;
            });
        }

        /// <summary>
        /// Runs the given action on each Dispose call, so a using block undoes what AddOn changed
        /// in the control list.
        /// </summary>
        private class Restore : IDisposable
        {
            private readonly Action action;
            public Restore(Action action) { this.action = action; }
            public void Dispose() { action(); }
        }

        /// <summary>A small picture file of its own; returns its path.</summary>
        public static string ImageFile()
        {
            // The tag gives each call its own file in the temp folder; nothing here deletes it.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bellalix-" + Unique.Tag() + ".png");
            // A 4×4 blank bitmap saved as PNG is enough for the browse-image steps, which the
            // tests check only by the stored path.
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(4, 4))
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            return path;
        }
    }

    /// <summary>
    /// Each test builds its own masters, drives one or more screens and asserts on tables such as
    /// tblProduct, tblProductToProduct, tblProductColor, tblBarcode and tblSticker.
    /// </summary>
    public class ProductTests
    {
        public ProductTests()
        {
            // xUnit creates a new instance for every test, so the session is started before each
            // one.
            Session.Start();
        }

        /// <summary>Opens the product of the number through the screen's Search (ucProductSelect).</summary>
        private static void OpenProduct(Screen s, string number)
        {
            // The handler is registered before Search is clicked because that click opens
            // ucProductSelect. The handler types the number and confirms with Select, after which
            // the calling screen is expected to show that product.
            Ui.OnDialog("ucProductSelect", dlg =>
            {
                dlg.Do(() => dlg.Get<RadTextBox>("txtProductNumber").Text = number);
                dlg.Click("Select");
            });
            s.Click("Search");
        }

        /// <summary>
        /// Walks a product through the base screen: create it with rates, two colours, an image and
        /// opening stock, reload it by search, edit it, and delete it.
        /// </summary>
        [Fact]
        public void AProductIsCreatedWithRatesColoursAndOpeningStockThenFoundEditedAndDeleted()
        {
            int groupID = Stock.ItemGroup("", "S", "M", "L");
            Color red = Stock.Color(), blue = Stock.Color();
            string number = "P" + Unique.Tag();
            // Drains the messages left by the setup, so Assert.Empty after Save sees only the
            // screen's own.
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucProductAddEdit"))
            {
                // In rgRate each size is a column and the rows are cost, sale and MRP. In
                // rgSizeQuantity each colour is a row and each size a column.
                RadGridView rate = s.Get<RadGridView>("rgRate"), colours = s.Get<RadGridView>("rgvColor"), qty = s.Get<RadGridView>("rgSizeQuantity");
                s.Click("Add");
                s.Do(() =>
                {
                    s.Get<RadTextBox>("txtProductNumber").Text = number;
                    s.Get<RadTextBox>("txtProductName").Text = "Kurta";
                    s.Get<RadDropDownList>("cmbItemGroup").SelectedValue = groupID;
                    // Rows 0 to 2 of Column2 give size M a cost of 410, a sale price of 600 and an
                    // MRP of 799, as the part checks below expect.
                    Grid.Edit(rate, rate.Rows[0].Cells["Column2"], "410");
                    Grid.Edit(rate, rate.Rows[1].Cells["Column2"], "600");
                    Grid.Edit(rate, rate.Rows[2].Cells["Column2"], "799");
                    // Each value typed into the new-row ColorID cell adds a colour row, so red
                    // becomes row 0 and blue row 1.
                    Grid.Edit(colours, colours.MasterView.TableAddNewRow.Cells["ColorID"], red.ColorID);
                    Grid.Edit(colours, colours.MasterView.TableAddNewRow.Cells["ColorID"], blue.ColorID);
                });
                string image = Stock.ImageFile();
                // Queues the temp image as the answer to the file dialog that the BrowseImage
                // click opens.
                Ui.OnFileDialog(image);
                s.Do(() =>
                {
                    // The image goes to row 0, which is red; that is why tblProductImage is
                    // checked under red's ColorID.
                    colours.ClickCell(colours.Rows[0].Cells["BrowseImage"]);
                    // Row 0 Column2 gives red in M a quantity of 5, and row 1 Column3 gives blue
                    // in L a quantity of 2; every other cell stays empty.
                    Grid.Edit(qty, qty.Rows[0].Cells["Column2"], "5");
                    Grid.Edit(qty, qty.Rows[1].Cells["Column3"], "2");
                });
                s.Click("Save");
                Assert.Empty(Session.TakeMessages());

                int productID = Convert.ToInt32(Session.Scalar("SELECT ProductID FROM tblProduct WHERE ProductNumber = @n", "@n", number));
                Assert.Equal(productID.ToString(), s.Get<Label>("lblProductID").Text);
                // Parts are expected in saving order S, M, L. Row 1 is therefore M, whose cost and
                // MRP sit in columns 1 and 3.
                DataTable parts = Session.Query("SELECT ProductToProductLength, ProductToProductCostPrice, ProductToProductSalePrice, ProductToProductMRP FROM tblProductToProduct WHERE ProductToProductProductID = @p ORDER BY ProductToProductID", "@p", productID);
                Assert.Equal(new[] { "S", "M", "L" }, parts.Rows.Cast<DataRow>().Select(x => (string)x[0]));
                Assert.Equal(410m, parts.Rows[1][1]);
                Assert.Equal(799m, parts.Rows[1][3]);
                // Only the two cells given a quantity are expected as stock rows. Sorting by
                // colour, then size, puts red M before blue L.
                DataTable stock = Session.Query("SELECT ColorID, ProductColorLength, ProductColorOpeningQty FROM tblProductColor WHERE ProductID = @p ORDER BY ColorID, ProductColorLength", "@p", productID);
                Assert.Equal(2, stock.Rows.Count);
                Assert.Equal(new object[] { red.ColorID, "M", 5 }, stock.Rows[0].ItemArray);
                Assert.Equal(new object[] { blue.ColorID, "L", 2 }, stock.Rows[1].ItemArray);
                Assert.Equal(image, Session.Scalar("SELECT ProductImage FROM tblProductImage WHERE ProductID = @p AND ProductColorID = @c", "@p", productID, "@c", red.ColorID));
                // Two barcode rows are expected, one per stock row. Red's row carries its quantity
                // 5 and M's cost of 410.
                DataTable barcodes = Session.Query("SELECT ColorID, ProductLength, ProductQuantity, ProductCostPrice, ProductMRP, BarCode FROM tblBarcode WHERE ProductID = @p ORDER BY ColorID", "@p", productID);
                Assert.Equal(2, barcodes.Rows.Count);
                Assert.Equal(5, barcodes.Rows[0]["ProductQuantity"]);
                Assert.Equal(410m, barcodes.Rows[0]["ProductCostPrice"]);
                Assert.NotEqual("", barcodes.Rows[0]["BarCode"]);

                // Cancel leaves the add state before the product is opened again through Search
                // and checked field by field.
                s.Click("Cancel");
                OpenProduct(s, number);
                Assert.Equal(productID.ToString(), s.Get<Label>("lblProductID").Text);
                Assert.Equal("Kurta", s.Get<RadTextBox>("txtProductName").Text);
                s.Do(() =>
                {
                    // After the reload, Column2 is headed by the group's second size and row 1
                    // holds M's sale price of 600.
                    Assert.Equal("M", rate.Columns["Column2"].HeaderText);
                    Assert.Equal(600d, Convert.ToDouble(rate.Rows[1].Cells["Column2"].Value));
                    Assert.Equal(new[] { red.ColorID, blue.ColorID }, colours.Rows.Select(x => Convert.ToInt32(x.Cells["ColorID"].Value)));
                    Assert.Equal(5, Convert.ToInt32(qty.Rows[0].Cells["Column2"].Value));
                });

                // The edit raises M's sale price to 650 and red M's opening quantity to 7.
                s.Click("Edit");
                s.Do(() =>
                {
                    Grid.Edit(rate, rate.Rows[1].Cells["Column2"], "650");
                    Grid.Edit(qty, qty.Rows[0].Cells["Column2"], "7");
                });
                s.Click("Save");
                Assert.Empty(Session.TakeMessages());
                Assert.Equal(650m, Session.Scalar("SELECT ProductToProductSalePrice FROM tblProductToProduct WHERE ProductToProductProductID = @p AND ProductToProductLength = 'M'", "@p", productID));
                Assert.Equal(7, Session.Scalar("SELECT ProductColorOpeningQty FROM tblProductColor WHERE ProductID = @p AND ColorID = @c", "@p", productID, "@c", red.ColorID));
                // There are still two barcode rows after the edit, and red's row now shows 7, so
                // the change updates the existing row instead of adding one.
                Assert.Equal(2L, Session.Scalar("SELECT COUNT(*) FROM tblBarcode WHERE ProductID = @p", "@p", productID));
                Assert.Equal(7, Session.Scalar("SELECT ProductQuantity FROM tblBarcode WHERE ProductID = @p AND ColorID = @c", "@p", productID, "@c", red.ColorID));

                s.Click("Delete");
                // The message log is expected to hold an entry starting "Confirm Delete|". The
                // product row stays in the table, with ProductDeleted set to true.
                Assert.Contains(Session.TakeMessages(), x => x.StartsWith("Confirm Delete|"));
                Assert.Equal(true, Session.Scalar("SELECT ProductDeleted FROM tblProduct WHERE ProductID = @p", "@p", productID));
            }
        }

        /// <summary>
        /// Runs the same life cycle on the ZenraRio add-on screens. There the product number comes
        /// from the chosen supplier, and search goes by supplier and design number.
        /// </summary>
        [Fact]
        public void AZenraRioProductIsNumberedFromItsSupplierThenFoundByDesignNumberEditedAndDeleted()
        {
            int groupID = Stock.ItemGroup("", "32", "34");
            Color green = Stock.Color();
            string tag = Unique.Tag(), dno = "D" + tag;
            int supplierID = Stock.Supplier("Z" + tag, true);
            Session.TakeMessages();
            // Both screens load from the add-on folder for the whole block. The screen is disposed
            // before the outer using restores the list.
            using (Stock.AddOn("AddOn_ZenraRio", "ucProductAddEdit", "ucProductSelect"))
            using (Screen s = Screen.Open("ucProductAddEdit"))
            {
                // Confirms that the add-on type was loaded and not the base screen.
                Assert.Equal("BellaLix.UI.Controls.AddOn_ZenraRio.ucProductAddEdit", s.Control.GetType().FullName);
                RadGridView rate = s.Get<RadGridView>("rgRate"), colours = s.Get<RadGridView>("rgvColor"), qty = s.Get<RadGridView>("rgSizeQuantity");
                s.Click("Add");
                s.Do(() =>
                {
                    // Choosing the supplier is what fills txtProductNumber, which is read after
                    // this block.
                    s.Get<RadDropDownList>("cmbSupplier").SelectedValue = supplierID;
                    s.Get<RadTextBox>("txtSupplierDNo").Text = dno;
                    s.Get<RadTextBox>("txtProductName").Text = "Saree";
                    s.Get<RadDropDownList>("cmbItemGroup").SelectedValue = groupID;
                    // With sizes 32 and 34, Column1 is size 32; rows 0 and 2 give it a cost of 900
                    // and an MRP of 1500.
                    Grid.Edit(rate, rate.Rows[0].Cells["Column1"], "900");
                    Grid.Edit(rate, rate.Rows[2].Cells["Column1"], "1500");
                    Grid.Edit(colours, colours.MasterView.TableAddNewRow.Cells["ColorID"], green.ColorID);
                });
                string number = s.Get<RadTextBox>("txtProductNumber").Text;
                // The first number for the supplier is its name followed by 0001.
                Assert.Equal("Z" + tag + "0001", number);
                string image = Stock.ImageFile();
                Ui.OnFileDialog(image);
                s.Do(() =>
                {
                    colours.ClickCell(colours.Rows[0].Cells["BrowseImage"]);
                    // Green in size 32 gets an opening quantity of 4.
                    Grid.Edit(qty, qty.Rows[0].Cells["Column1"], "4");
                });
                s.Click("Save");
                Assert.Empty(Session.TakeMessages());

                DataTable saved = Session.Query("SELECT ProductID, ProductSupplierID, ProductSupplierDNo, ProductName FROM tblProduct WHERE ProductNumber = @n", "@n", number);
                Assert.Equal(1, saved.Rows.Count);
                int productID = Convert.ToInt32(saved.Rows[0]["ProductID"]);
                // Skips ProductID and compares the supplier, design number and name as saved.
                Assert.Equal(new object[] { supplierID, dno, "Saree" }, saved.Rows[0].ItemArray.Skip(1));
                Assert.Equal(900m, Session.Scalar("SELECT ProductToProductCostPrice FROM tblProductToProduct WHERE ProductToProductProductID = @p AND ProductToProductLength = '32'", "@p", productID));
                Assert.Equal(4, Session.Scalar("SELECT ProductColorOpeningQty FROM tblProductColor WHERE ProductID = @p AND ColorID = @c AND ProductColorLength = '32'", "@p", productID, "@c", green.ColorID));
                Assert.Equal(image, Session.Scalar("SELECT ProductImage FROM tblProductImage WHERE ProductID = @p", "@p", productID));
                // The next number for the supplier is 0002, showing that the save used up 0001.
                Assert.Equal("Z" + tag + "0002", new ContactDC().GenerateProductNumber(supplierID));

                // Records which select dialog type opened, to prove that Search uses the add-on
                // version.
                string picker = null;
                // The add-on dialog is searched by supplier plus the design number typed into
                // txtProductNumber. The same handler serves both searches below.
                Action<Screen> pick = dlg =>
                {
                    picker = dlg.Control.GetType().FullName;
                    dlg.Do(() =>
                    {
                        dlg.Get<RadDropDownList>("cmbSupplier").SelectedValue = supplierID;
                        dlg.Get<RadTextBox>("txtProductNumber").Text = dno;
                    });
                    dlg.Click("Select");
                };
                Ui.OnDialog("ucProductSelect", pick);
                s.Click("Search");
                Assert.Equal("BellaLix.UI.Controls.AddOn_ZenraRio.ucProductSelect", picker);
                Assert.Equal(productID.ToString(), s.Get<Label>("lblProductID").Text);
                // The screen shows the generated product number even though the search was made by
                // design number.
                Assert.Equal(number, s.Get<RadTextBox>("txtProductNumber").Text);
                s.Do(() => Assert.Equal(4, Convert.ToInt32(qty.Rows[0].Cells["Column1"].Value)));

                s.Click("Edit");
                s.Do(() => s.Get<RadTextBox>("txtProductName").Text = "Silk saree");
                s.Click("Save");
                Assert.Empty(Session.TakeMessages());
                // The edit keeps the generated number and changes only the name.
                Assert.Equal(new object[] { number, "Silk saree" }, Session.Query("SELECT ProductNumber, ProductName FROM tblProduct WHERE ProductID = @p", "@p", productID).Rows[0].ItemArray);

                // Saving clears the screen, so there is nothing to delete until it is found again.
                s.Click("Delete");
                Assert.Equal(false, Session.Scalar("SELECT ProductDeleted FROM tblProduct WHERE ProductID = @p", "@p", productID));
                // The handler is registered again before the second Search, which reloads the
                // product so that Delete has one to act on.
                Ui.OnDialog("ucProductSelect", pick);
                s.Click("Search");
                s.Click("Delete");
                Assert.Equal(true, Session.Scalar("SELECT ProductDeleted FROM tblProduct WHERE ProductID = @p", "@p", productID));
            }
        }

        /// <summary>
        /// A save is refused when the number is empty or already in use, and in both cases nothing
        /// is written.
        /// </summary>
        [Fact]
        public void AProductNumberMustBeGivenAndMustNotBeInUse()
        {
            int groupID = Stock.ItemGroup("", "S");
            string taken = "P" + Unique.Tag();
            // An empty rate dictionary and no colours give a bare product that only occupies the
            // number.
            Stock.Product(taken, groupID, new Dictionary<string, double[]>(), new int[0]);
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucProductAddEdit"))
            {
                s.Click("Add");
                s.Do(() => s.Get<RadTextBox>("txtProductName").Text = "Unnumbered " + taken);
                s.Click("Save");
                // With no number, a single message is expected whose text begins with the bar.
                Assert.Equal(new[] { "|Please specify Product Number" }, Session.TakeMessages());

                s.Do(() => s.Get<RadTextBox>("txtProductNumber").Text = taken);
                s.Click("Save");
                Assert.Equal(new[] { "Warning|Product with ProductNumber '" + taken + "' already exists in system" }, Session.TakeMessages());
                // lblProductID staying at 0 shows that no record was bound. The number still has
                // just one product, and the typed name was never stored.
                Assert.Equal("0", s.Get<Label>("lblProductID").Text);
                Assert.Equal(1L, Session.Scalar("SELECT COUNT(*) FROM tblProduct WHERE ProductNumber = @n", "@n", taken));
                Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblProduct WHERE ProductName = @n", "@n", "Unnumbered " + taken));
            }
        }

        /// <summary>
        /// After one product is opened and another is added and saved, Delete must act on the added
        /// product and not on the one searched before.
        /// </summary>
        [Fact]
        public void DeleteRemovesTheProductOnScreenNotTheOneSearchedBefore()
        {
            int groupID = Stock.ItemGroup("", "S");
            string searched = "P" + Unique.Tag(), added = "P" + Unique.Tag();
            int searchedID = Stock.Product(searched, groupID, new Dictionary<string, double[]>(), new int[0]);
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucProductAddEdit"))
            {
                OpenProduct(s, searched);
                s.Click("Add");
                s.Do(() => s.Get<RadTextBox>("txtProductNumber").Text = added);
                s.Click("Save");
                s.Click("Delete");
                Assert.Equal(true, Session.Scalar("SELECT ProductDeleted FROM tblProduct WHERE ProductNumber = @n", "@n", added));
                Assert.Equal(false, Session.Scalar("SELECT ProductDeleted FROM tblProduct WHERE ProductID = @p", "@p", searchedID));
            }
        }

        /// <summary>
        /// The base select dialog filters by number and brand; the ZenraRio one filters by supplier
        /// and design number.
        /// </summary>
        [Fact]
        public void ProductSearchFiltersByNumberAndBrandOrBySupplierAndDesignNumber()
        {
            int groupID = Stock.ItemGroup("", "S");
            string tag = Unique.Tag();
            int brandID = Stock.Brand(), supplierID = Stock.Supplier("S" + tag, true);
            Dictionary<string, double[]> none = new Dictionary<string, double[]>();
            // The first product has the brand and the supplier, with a design number ending in A.
            // The second has only the supplier, ending in B. The third has the brand, no supplier,
            // and a number starting with X.
            int first = Stock.Product(tag + "-1", groupID, none, new int[0], brandID, supplierID, "D" + tag + "A");
            int second = Stock.Product(tag + "-2", groupID, none, new int[0], 0, supplierID, "D" + tag + "B");
            Stock.Product("X" + tag, groupID, none, new int[0], brandID);

            // Reads the ProductIDs of the listed grid rows on the UI thread, in grid order.
            Func<Screen, List<int>> listed = dlg => Ui.Run(() => dlg.Get<RadGridView>("rgProductList").Rows.Select(x => Convert.ToInt32(x.Cells["ProductID"].Value)).ToList());
            using (Screen s = Screen.Open("ucProductSelect"))
            {
                s.Do(() => s.Get<RadTextBox>("txtProductNumber").Text = tag);
                // The number filter is expected to list the first and second products but not
                // "X"+tag, which contains the tag without starting with it.
                Assert.Equal(new[] { first, second }, listed(s));
                s.Choose("cmbBrand", brandID);
                // Adding the brand narrows the list to the first product, since the second has no
                // brand.
                Assert.Equal(new[] { first }, listed(s));
                // The flag is cleared first, so the assertion below shows it was Select that set
                // it.
                GlobalClass.IsSelectedProductChanged = false;
                s.Click("Select");
                // Select hands the chosen product over through GlobalClass.SearchedProductID.
                Assert.Equal(first, GlobalClass.SearchedProductID);
                Assert.True(GlobalClass.IsSelectedProductChanged);
            }
            using (Stock.AddOn("AddOn_ZenraRio", "ucProductSelect"))
            using (Screen s = Screen.Open("ucProductSelect"))
            {
                s.Choose("cmbSupplier", supplierID);
                // The supplier alone lists both of its products; the X product has no supplier.
                Assert.Equal(new[] { first, second }, listed(s));
                // In the add-on dialog the number box is matched against the design number, so
                // "D"+tag+"B" leaves only the second product.
                s.Do(() => s.Get<RadTextBox>("txtProductNumber").Text = "D" + tag + "B");
                Assert.Equal(new[] { second }, listed(s));
                s.Click("Select");
                Assert.Equal(second, GlobalClass.SearchedProductID);
            }
        }

        /// <summary>
        /// The stock grid should list each colour of the product with its opening quantity per
        /// size. This must hold whether it is reached with F3 from an order line or by choosing the
        /// product on the stock screen.
        /// </summary>
        [Fact]
        public void CurrentStockShowsEachColourBySizeForTheOrdersProductOnF3OrTheProductChosen()
        {
            int groupID = Stock.ItemGroup("", "S", "M", "L");
            Color red = Stock.Color(), blue = Stock.Color();
            string number = "P" + Unique.Tag();
            Dictionary<string, double[]> rates = new Dictionary<string, double[]> { { "S", new double[] { 100, 150, 200 } }, { "M", new double[] { 100, 150, 200 } }, { "L", new double[] { 100, 150, 200 } } };
            int productID = Stock.Product(number, groupID, rates, new[] { red.ColorID, blue.ColorID });
            // Opening quantities go straight to tblProductColor: red has 6 in M and blue has 3 in
            // L, and every other cell is expected to show 0.
            new ProductColorDC().SaveProductColor(new ProductColor { ProductID = productID, ColorID = red.ColorID, ProductColorLength = "M", ProductColorOpeningQty = 6 }, null);
            new ProductColorDC().SaveProductColor(new ProductColor { ProductID = productID, ColorID = blue.ColorID, ProductColorLength = "L", ProductColorOpeningQty = 3 }, null);

            // Turns the grid into text. The first line holds the headers of the visible columns
            // among Column1 to Column16. Each following line holds a row's Title and its Column1
            // to Column3 values. For this product that gives "S M L", then red "0 6 0" and blue "0
            // 0 3".
            Func<Screen, string[]> shown = s => Ui.Run(() =>
            {
                RadGridView grid = s.Get<RadGridView>("rgStock");
                List<string> lines = new List<string> { string.Join(" ", Enumerable.Range(1, 16).Select(i => grid.Columns["Column" + i]).Where(c => c.IsVisible).Select(c => c.HeaderText)) };
                foreach (GridViewRowInfo row in grid.Rows)
                    lines.Add(row.Cells["Title"].Value + ": " + string.Join(" ", Enumerable.Range(1, 3).Select(i => row.Cells["Column" + i].Value)));
                return lines.ToArray();
            });
            string[] expected = { "S M L", red.ColorName + ": 0 6 0", blue.ColorName + ": 0 0 3" };
            // F3 on an order's product row shows that product's stock.
            string[] fromOrder = null;
            using (Screen order = Screen.Open("ucOrderBook"))
            {
                order.Click("Add");
                Ui.OnDialog("ucCurrentStock", dlg =>
                {
                    fromOrder = shown(dlg);
                    // Closing the stock form ends the dialog, and control returns to the order
                    // screen.
                    dlg.Form.Close();
                });
                order.Do(() =>
                {
                    RadGridView products = order.Get<RadGridView>("rgProduct");
                    // Typing the product number into rgProduct's new row gives the order a product
                    // line for F3 to act on.
                    Grid.Edit(products, products.MasterView.TableAddNewRow.Cells["ProductNumber"], number);
                    // Builds a Windows key-down message (0x100) for F3 and passes it to the
                    // protected ProcessCmdKey through reflection, as a key press would.
                    Message key = Message.Create(order.Control.Handle, 0x100, (IntPtr)Keys.F3, IntPtr.Zero);
                    typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(order.Control, new object[] { key, Keys.F3 });
                });
            }
            Assert.Equal(expected, fromOrder);
            using (Screen s = Screen.Open("ucCurrentStock"))
            {
                // Choosing the product directly on the stock screen must give the same lines as
                // the F3 path.
                s.Choose("rcbProducts", productID);
                Assert.Equal(expected, shown(s));
            }
        }

        /// <summary>
        /// Prints stickers for a product's barcodes from the product screen, then checks the sheet
        /// rows and the report file.
        /// </summary>
        [Fact]
        public void TheStickerSheetOfAProductsOpeningStockIsDrawnAndPrinted()
        {
            int groupID = Stock.ItemGroup("", "S", "M");
            Color red = Stock.Color();
            string number = "P" + Unique.Tag();
            Dictionary<string, double[]> rates = new Dictionary<string, double[]> { { "S", new double[] { 125, 300, 450 } }, { "M", new double[] { 130, 320, 475 } } };
            int productID = Stock.Product(number, groupID, rates, new[] { red.ColorID });
            ProductDC productDC = new ProductDC();
            // Gives red two barcodes: S with quantity 2 and prices 125, 300 and 450, and M with
            // quantity 1 and prices 130, 320 and 475.
            productDC.AssignBarcode(productID, red.ColorID, "S", 2, 125, 300, 450, 0, 0, 0);
            productDC.AssignBarcode(productID, red.ColorID, "M", 1, 130, 320, 475, 0, 0, 0);
            // Ordering by BarcodeID keeps the S code first and the M code second.
            DataTable barcodes = Session.Query("SELECT BarCode FROM tblBarcode WHERE ProductID = @p ORDER BY BarcodeID", "@p", productID);
            string small = (string)barcodes.Rows[0][0], medium = (string)barcodes.Rows[1][0];
            string report = null;
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucProductAddEdit"))
            {
                OpenProduct(s, number);
                string[] rows = null;
                // The Barcode button opens this dialog. The handler reads the rows, edits them,
                // prints and cancels.
                Ui.OnDialog("ucBarcodeSticker", dlg =>
                {
                    RadGridView grid = dlg.Get<RadGridView>("rgSticker");
                    dlg.Do(() =>
                    {
                        // Each row gives its size, quantity and price. The expected price is the
                        // MRP: 450 for S and 475 for M.
                        rows = grid.Rows.Select(x => x.Cells["ProductLength"].Value + " " + x.Cells["ProductQty"].Value + " " + Convert.ToInt32(x.Cells["ProductPrice"].Value)).ToArray();
                        // Raises M's sticker count from 1 to 3 before printing.
                        Grid.Edit(grid, grid.Rows[1].Cells["ProductQty"], "3");
                        dlg.Get<NumericUpDown>("numericUpDown1").Value = 2;
                    });
                    // Registered inside the sticker handler because Print, clicked there, opens
                    // the viewer. The viewer's label holds the report file path that is read
                    // afterwards.
                    Ui.OnDialog("ucReportViewer", viewer =>
                    {
                        report = viewer.Get<Label>("lblReportFile").Text;
                        viewer.Click("Cancel");
                    });
                    dlg.Click("Print");
                    dlg.Click("Cancel");
                });
                s.Click("Barcode");
                Assert.Equal(new[] { "S 2 450", "M 1 475" }, rows);
            }
            Assert.Empty(Session.TakeMessages());
            DataTable stickers = Session.Query("SELECT ProductNumber, ProductLength, ProductPrice, ProductColor, ProductBarcode, PriceCode FROM tblSticker ORDER BY StickerID");
            // With numericUpDown1 set to 2, six sheet rows are expected: a blank row first, then
            // two for S and three for M after the edit.
            Assert.Equal(6, stickers.Rows.Count);
            // The blank row has empty text fields and a null price.
            Assert.Equal(new object[] { "", "", DBNull.Value, "", "", "" }, stickers.Rows[0].ItemArray);
            // Holds the number, size, MRP, colour name, barcode and the price code the sheet
            // stores for S.
            Assert.Equal(new object[] { number, "S", 450m, red.ColorName, small, "0520006" }, stickers.Rows[1].ItemArray);
            Assert.Equal(3, stickers.Rows.Cast<DataRow>().Count(x => (string)x["ProductBarcode"] == medium));
            // The printed report file must contain the M barcode.
            Assert.Contains(medium, System.IO.File.ReadAllText(report));
        }

        /// <summary>
        /// Builds sticker rows by hand, one from a product number and size and one from a barcode,
        /// then checks their prices, links and price codes.
        /// </summary>
        [Fact]
        public void StickerRowsTakeTheirPricesFromTheSizeOrTheBarcodeChosenAndEncodeThemInThePriceCode()
        {
            // The group offers L too, which the product has no part of.
            int groupID = Stock.ItemGroup("", "S", "M", "L");
            Color red = Stock.Color();
            string number = "P" + Unique.Tag();
            Dictionary<string, double[]> rates = new Dictionary<string, double[]> { { "S", new double[] { 125, 300, 450 } }, { "M", new double[] { 130, 320, 475 } } };
            int productID = Stock.Product(number, groupID, rates, new[] { red.ColorID });
            // Only S gets a barcode, which the second sticker row is built from.
            new ProductDC().AssignBarcode(productID, red.ColorID, "S", 2, 125, 300, 450, 0, 0, 0);
            int barcodeID = Convert.ToInt32(Session.Scalar("SELECT BarcodeID FROM tblBarcode WHERE ProductID = @p", "@p", productID));
            Session.TakeMessages();
            using (Screen s = Screen.Open("ucBarcodeSticker"))
            {
                RadGridView grid = s.Get<RadGridView>("rgSticker");
                s.Do(() =>
                {
                    // A product number typed into the new row starts row 0; its size is chosen
                    // next.
                    Grid.Edit(grid, grid.MasterView.TableAddNewRow.Cells["ProductNumber"], number);
                    // L has no part for this product, so all three prices stay at 0.
                    Grid.Edit(grid, grid.Rows[0].Cells["ProductLength"], "L");
                    Assert.Equal("0 0 0", string.Join(" ", new[] { "ProductPrice", "ProductWholesalePrice", "ProductSalePrice" }.Select(c => Convert.ToString(grid.Rows[0].Cells[c].Value))));
                    // Choosing M fills MRP 475, cost 130 and sale 320 into ProductPrice,
                    // ProductWholesalePrice and ProductSalePrice.
                    Grid.Edit(grid, grid.Rows[0].Cells["ProductLength"], "M");
                    Grid.Edit(grid, grid.Rows[0].Cells["ProductQty"], "1");
                    // A barcode ID in the new row fills row 1 from that barcode: size S, prices
                    // 450, 125 and 300, the product and red.
                    Grid.Edit(grid, grid.MasterView.TableAddNewRow.Cells["ProductBarcode"], barcodeID);
                    Grid.Edit(grid, grid.Rows[1].Cells["ProductQty"], "1");
                    Assert.Equal(new[] { "M 475 130 320", "S 450 125 300" }, grid.Rows.Select(x => string.Join(" ", new[] { "ProductLength", "ProductPrice", "ProductWholesalePrice", "ProductSalePrice" }.Select(c => Convert.ToString(x.Cells[c].Value)))));
                    Assert.Equal(productID, Convert.ToInt32(grid.Rows[0].Cells["ProductID"].Value));
                    Assert.Equal(red.ColorID, Convert.ToInt32(grid.Rows[1].Cells["ProductColor"].Value));
                });
                // Cancels the viewer that Print opens.
                Ui.OnDialog("ucReportViewer", viewer => viewer.Click("Cancel"));
                s.Click("Print");
            }
            Assert.Empty(Session.TakeMessages());
            DataTable stickers = Session.Query("SELECT ProductNumber, ProductLength, ProductPrice, PriceCode FROM tblSticker ORDER BY StickerID");
            // The rows are expected in grid order with the MRP as their price, and with no blank
            // row before them.
            Assert.Equal(new object[] { number, "M", 475m, "0620046" }, stickers.Rows[0].ItemArray);
            Assert.Equal(new object[] { number, "S", 450m, "0520006" }, stickers.Rows[1].ItemArray);
        }
    }
}
