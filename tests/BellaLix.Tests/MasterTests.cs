/*
 * xUnit tests that drive the master-list screens through the test harness and then check what
 * reached the database. Each test opens a screen by name, makes grid or form edits inside `s.Do`
 * or `Ui.Run`, clicks buttons by caption and reads the stored rows back through `Session.Query`
 * and `Session.Scalar`. The helpers `AddRow`, `Row` and `Single` are shared by all the grid tests.
 * Some tests first build the records they depend on through other screens, such as a size set, an
 * item group or a raw-material group and type, and pass the new IDs into later rows. The
 * required-field tests change `tblReference` directly and reset it in `finally` blocks, so a
 * failed assertion does not leave those fields required for other tests.
 */
using BellaLix.Framework.Enums;
using BellaLix.Tests.Harness;
using BellaLix.UI.Controls;
using BellaLix.Utility;
using Screen = BellaLix.Tests.Harness.Screen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace BellaLix.Tests
{
    /// <summary>
    /// The master lists: banks, brands, colours, sizes, item groups, categories, tax
    /// rates, raw-material masters, processes, required fields, states and cities.
    /// </summary>
    public class MasterTests
    {
        /// <summary>Types each cell of the new-row line in turn; Enter on the last adds the row.</summary>
        private static void AddRow(RadGridView grid, params object[] columnValues)
        {
            // Column names sit at even positions and values at odd ones, so the argument count
            // must be even. Every pair but the last is typed, and the last pair goes through
            // `Grid.Edit`. For example, ("ColorCode","C1","ColorName",x) has length 4, so the loop
            // runs once for i=0 and types ColorCode, then ColorName is edited. With a single pair
            // the loop does not run at all.
            GridViewRowInfo row = grid.MasterView.TableAddNewRow;
            for (int i = 0; i < columnValues.Length - 2; i += 2)
                Grid.Type(grid, row.Cells[(string)columnValues[i]], columnValues[i + 1]);
            Grid.Edit(grid, row.Cells[(string)columnValues[columnValues.Length - 2]], columnValues[columnValues.Length - 1]);
        }

        /// <summary>
        /// Finds the one grid row whose cell in the given column, turned to text by
        /// `Common.ToString`, equals the value. Enumerable.Single throws when no row or more than
        /// one row matches, so a missing or duplicated row stops the test here.
        /// </summary>
        private static GridViewRowInfo Row(RadGridView grid, string column, string value)
        {
            return grid.Rows.Single(r => Common.ToString(r.Cells[column].Value) == value);
        }

        /// <summary>
        /// Runs a parameterised query and fails the test unless it returns exactly one row, which
        /// is then returned. Tests use it both to fetch values and as an existence-and-uniqueness
        /// check.
        /// </summary>
        private static DataRow Single(string sql, params object[] nameValuePairs)
        {
            DataTable table = Session.Query(sql, nameValuePairs);
            Assert.Equal(1, table.Rows.Count);
            return table.Rows[0];
        }

        // ---------------------------------------------------------------- banks

        [Fact]
        public void BanksAreAddedAndRenamed()
        {
            // `Unique.Name` gives the test its own name, and all the later SQL filters on that
            // name.
            string name = Unique.Name("Bank");
            using (Screen s = Screen.Open("ucBankList"))
            {
                RadGridView grid = s.Get<RadGridView>("rgBankList");
                s.Do(() => AddRow(grid, "BankName", name));
                s.Click("Save");
                // Keeps the generated BankID so the rename can be checked against this same record
                // after the second save.
                int id = Convert.ToInt32(Single("SELECT BankID FROM tblBank WHERE BankName = @n", "@n", name)["BankID"]);

                // The rename is made by editing the existing grid row, found by its current name,
                // and not by adding a new row.
                s.Do(() => Grid.Edit(grid, Row(grid, "BankName", name).Cells["BankName"], name + " Ltd"));
                s.Click("Save");
                Assert.Equal(name + " Ltd", Session.Scalar("SELECT BankName FROM tblBank WHERE BankID = @id", "@id", id));
                // Counting every bank whose name starts with the test's name shows the rename
                // changed the row in place. A second, inserted row would make the count 2.
                Assert.Equal(1, Convert.ToInt32(Session.Scalar("SELECT COUNT(*) FROM tblBank WHERE BankName LIKE @n", "@n", name + "%")));
            }
        }

        // ---------------------------------------------------------------- brands

        [Fact]
        public void BrandsAreKeptWithOnePrimary()
        {
            string first = Unique.Name("Brand"), second = Unique.Name("Brand");
            using (Screen s = Screen.Open("ucBrand"))
            {
                RadGridView grid = s.Get<RadGridView>("rgBrandDetails");
                s.Do(() => AddRow(grid, "BrandName", first));
                s.Do(() => AddRow(grid, "BrandName", second));
                // Ticking the second brand's primary box after the first is expected to clear the
                // first brand's tick, so that only one brand stays primary.
                s.Do(() => grid.ClickCell(Row(grid, "BrandName", first).Cells["BrandIsPrimary"]));
                s.Do(() => grid.ClickCell(Row(grid, "BrandName", second).Cells["BrandIsPrimary"]));
                s.Click("Save");
            }
            // This query covers the whole table and not just this test's brands. The assertion
            // below therefore requires the second brand to be the only primary brand stored
            // anywhere.
            DataTable primary = Session.Query("SELECT BrandName FROM tblBrand WHERE BrandIsPrimary = 1");
            Assert.Equal(new[] { second }, primary.Rows.Cast<DataRow>().Select(r => (string)r["BrandName"]));
            Assert.Equal(0, Convert.ToInt32(Single("SELECT BrandIsPrimary FROM tblBrand WHERE BrandName = @n", "@n", first)["BrandIsPrimary"]));
        }

        [Fact]
        public void UntickingThePrimaryBrandLeavesItPrimary()
        {
            string name = Unique.Name("Brand");
            using (Screen s = Screen.Open("ucBrand"))
            {
                RadGridView grid = s.Get<RadGridView>("rgBrandDetails");
                s.Do(() => AddRow(grid, "BrandName", name));
                // The first click ticks the box. The second click tries to untick it, and the
                // asserts below expect the tick to stay.
                s.Do(() => grid.ClickCell(Row(grid, "BrandName", name).Cells["BrandIsPrimary"]));
                s.Do(() => grid.ClickCell(Row(grid, "BrandName", name).Cells["BrandIsPrimary"]));
                // Grid cells are read through `Ui.Run` so the access happens on the UI thread.
                Assert.True(Ui.Run(() => Common.ToBool(Row(grid, "BrandName", name).Cells["BrandIsPrimary"].Value)));
                // Besides this row staying ticked, no other row in the grid may be primary.
                Assert.Equal(1, Ui.Run(() => grid.Rows.Count(r => Common.ToBool(r.Cells["BrandIsPrimary"].Value))));
            }
        }

        // ---------------------------------------------------------------- colours

        [Fact]
        public void ColoursAreAddedAndRenamed()
        {
            string name = Unique.Name("Colour");
            using (Screen s = Screen.Open("ucColor"))
            {
                RadGridView grid = s.Get<RadGridView>("rgColorList");
                s.Do(() => AddRow(grid, "ColorCode", "C1", "ColorName", name));
                s.Click("Save");
                // Keeps ColorID so the code change further down can be checked against the same
                // record.
                DataRow saved = Single("SELECT ColorID, ColorCode FROM tblColor WHERE ColorName = @n", "@n", name);
                Assert.Equal("C1", saved["ColorCode"]);

                // The row is found by ColorName and its ColorCode is edited, so the name is the
                // stable key across both saves.
                s.Do(() => Grid.Edit(grid, Row(grid, "ColorName", name).Cells["ColorCode"], "C2"));
                s.Click("Save");
                Assert.Equal("C2", Session.Scalar("SELECT ColorCode FROM tblColor WHERE ColorID = @id", "@id", saved["ColorID"]));
            }
        }

        [Fact]
        public void ADuplicateColourIsRefusedAndNotSaved()
        {
            string name = Unique.Name("Colour");
            using (Screen s = Screen.Open("ucColor"))
            {
                RadGridView grid = s.Get<RadGridView>("rgColorList");
                s.Do(() => AddRow(grid, "ColorCode", "D1", "ColorName", name));
                s.Click("Save");
                // Clears the messages left by the first save, so the assertion below sees only
                // what the duplicate row caused.
                Session.TakeMessages();

                // The grid row count is taken before the duplicate is entered, so the test can
                // show that the duplicate row was not kept.
                int rows = Ui.Run(() => grid.Rows.Count);
                s.Do(() => AddRow(grid, "ColorCode", "D1", "ColorName", name));
                // Messages come back in the form "type|text", and the duplicate row must raise
                // this exact warning.
                Assert.Contains("Warning|Duplicate record.", Session.TakeMessages());
                Assert.Equal(rows, Ui.Run(() => grid.Rows.Count));
                s.Click("Save");
                // Saving after the refusal must still leave one stored colour with this name.
                Assert.Equal(1, Convert.ToInt32(Session.Scalar("SELECT COUNT(*) FROM tblColor WHERE ColorName = @n", "@n", name)));
            }
        }

        // ---------------------------------------------------------------- sizes

        [Fact]
        public void SizeSetsAreKept()
        {
            string code = Unique.Name("SZ");
            using (Screen s = Screen.Open("ucSize"))
            {
                RadGridView grid = s.Get<RadGridView>("rgSizeDetails");
                s.Do(() =>
                {
                    // Fills the code, the description and three of the sizes. Size4 stays blank,
                    // so the assert below checks what an untouched size column is stored as.
                    AddRow(grid, "SizeCode", code, "SizeDescription", "Kurta sizes", "Size1", "S", "Size2", "M", "Size3", "L");
                    // Ticks the active box on the current row, which relies on the row just added
                    // being the current one.
                    grid.ClickCell(grid.CurrentRow.Cells["SizeActive"]);
                });
                s.Click("Save");
            }
            DataRow saved = Single("SELECT * FROM tblSize WHERE SizeCode = @c", "@c", code);
            Assert.Equal("Kurta sizes", saved["SizeDescription"]);
            // Size4 must be stored as an empty string, not as DBNull, for this comparison to pass.
            Assert.Equal(new object[] { "S", "M", "L", "" }, new[] { saved["Size1"], saved["Size2"], saved["Size3"], saved["Size4"] });
            Assert.Equal(1, Convert.ToInt32(saved["SizeActive"]));
        }

        // ---------------------------------------------------------------- item groups and categories

        /// <summary>A size set of its own, made through the size screen.</summary>
        private static int NewSizeSet(string code)
        {
            using (Screen s = Screen.Open("ucSize"))
            {
                RadGridView grid = s.Get<RadGridView>("rgSizeDetails");
                s.Do(() =>
                {
                    // A one-size set whose description repeats its code. Only its SizeID matters
                    // to the callers.
                    AddRow(grid, "SizeCode", code, "SizeDescription", code, "Size1", "Free");
                    grid.ClickCell(grid.CurrentRow.Cells["SizeActive"]);
                });
                s.Click("Save");
            }
            // Reads back the new size set's ID by its code. Callers put this ID into other grids'
            // size columns.
            return Convert.ToInt32(Session.Scalar("SELECT SizeID FROM tblSize WHERE SizeCode = @c", "@c", code));
        }

        [Fact]
        public void ItemGroupsAreKeptWithSizeSetGstAndHsn()
        {
            int sizeId = NewSizeSet(Unique.Name("SZ"));
            string name = Unique.Name("Group");
            using (Screen s = Screen.Open("ucItemGroup"))
            {
                RadGridView grid = s.Get<RadGridView>("rgItemGroupDetails");
                s.Do(() =>
                {
                    // ItemGroupSizeID gets the integer ID from `NewSizeSet`, so the stored value
                    // can be compared with it directly. No tax percentages are entered in this
                    // row.
                    AddRow(grid, "ItemGroupName", name, "ItemGroupDescription", "Cotton kurtas", "ItemGroupSizeID", sizeId, "ItemGroupHSNCode", "6204");
                    grid.ClickCell(grid.CurrentRow.Cells["ItemGroupActive"]);
                });
                s.Click("Save");
            }
            DataRow saved = Single("SELECT * FROM tblItemGroup WHERE ItemGroupName = @n", "@n", name);
            // A positive ItemGroupID shows the row received a generated key.
            Assert.True(Convert.ToInt32(saved["ItemGroupID"]) > 0);
            Assert.Equal(sizeId, Convert.ToInt32(saved["ItemGroupSizeID"]));
            Assert.Equal("6204", saved["ItemGroupHSNCode"]);
            Assert.Equal(1, Convert.ToInt32(saved["ItemGroupActive"]));
            // The SGST and IGST percentages were never typed, so these asserts check that they are
            // stored as 0.
            Assert.Equal(0.0, Convert.ToDouble(saved["ItemGroupSGSTPercent"]));
            Assert.Equal(0.0, Convert.ToDouble(saved["ItemGroupIGSTPercent"]));
        }

        [Fact]
        public void ProductCategoriesAreKeptPerItemGroup()
        {
            string group = Unique.Name("Group");
            using (Screen s = Screen.Open("ucItemGroup"))
            {
                RadGridView grid = s.Get<RadGridView>("rgItemGroupDetails");
                s.Do(() =>
                {
                    // A minimal active item group, made only so that its ID can be set as a
                    // category's group.
                    AddRow(grid, "ItemGroupName", group, "ItemGroupDescription", group);
                    grid.ClickCell(grid.CurrentRow.Cells["ItemGroupActive"]);
                });
                s.Click("Save");
            }
            // The group's ID is read after its screen closes and is then passed into the category
            // row's group column.
            int groupId = Convert.ToInt32(Session.Scalar("SELECT ItemGroupID FROM tblItemGroup WHERE ItemGroupName = @n", "@n", group));

            string name = Unique.Name("Category");
            using (Screen s = Screen.Open("ucProductCategory"))
            {
                RadGridView grid = s.Get<RadGridView>("rgProductCategoryList");
                // ProductCategoryGroupID takes the integer ID of the group created above.
                s.Do(() => AddRow(grid, "ProductCategoryName", name, "ProductCategoryDescription", "Festive", "ProductCategoryGroupID", groupId));
                s.Click("Save");
                DataRow saved = Single("SELECT * FROM tblProductCategory WHERE ProductCategoryName = @n", "@n", name);
                Assert.Equal(groupId, Convert.ToInt32(saved["ProductCategoryGroupID"]));
                Assert.Equal("Festive", saved["ProductCategoryDescription"]);

                s.Do(() => Grid.Edit(grid, Row(grid, "ProductCategoryName", name).Cells["ProductCategoryDescription"], "Wedding"));
                s.Click("Save");
                // The edited description is checked by ProductCategoryID, which shows the second
                // save updated the first record.
                Assert.Equal("Wedding", Session.Scalar("SELECT ProductCategoryDescription FROM tblProductCategory WHERE ProductCategoryID = @id", "@id", saved["ProductCategoryID"]));
            }
        }

        // ---------------------------------------------------------------- tax rates

        [Fact]
        public void GstRatesAreKeptByHsnDateAndLimit()
        {
            // `Unique.Tag` gives the HSN value that all later lookups in this test filter on.
            string hsn = Unique.Tag();
            // The reference ID for the local tax type is fetched on the UI thread. It is used both
            // as the TaxType cell value and as the expected stored value.
            int local = Ui.Run(() => new BellaLix.Data.Controllers.GeneralDC().GetReferenceIdByName("TaxTypeLocal"));
            using (Screen s = Screen.Open("ucTaxList"))
            {
                RadGridView grid = s.Get<RadGridView>("rgTaxList");
                s.Do(() =>
                {
                    // The percentage and limits are typed as strings, while TaxType gets the
                    // integer reference ID.
                    AddRow(grid, "TaxHSN", hsn, "TaxName", "SGST 2.5", "TaxType", local, "TaxPercent", "2.5", "TaxLowerLimit", "0", "TaxUpperLimit", "1000");
                    grid.ClickCell(grid.CurrentRow.Cells["TaxActive"]);
                });
                // Clears earlier messages so the success check below only sees what the save
                // produced.
                Session.TakeMessages();
                s.Click("Save");
                Assert.Contains("|Record(s) saved successfully.", Session.TakeMessages());
            }
            DataRow saved = Single("SELECT * FROM tblTax WHERE TaxHSN = @h", "@h", hsn);
            Assert.Equal(local, Convert.ToInt32(saved["TaxType"]));
            Assert.Equal(2.5, Convert.ToDouble(saved["TaxPercent"]));
            Assert.Equal(1000.0, Convert.ToDouble(saved["TaxUpperLimit"]));
            // The start and end dates are never typed into the row, so these two asserts check the
            // values the save fills in by itself.
            Assert.Equal(new DateTime(2017, 7, 1), Convert.ToDateTime(saved["TaxStartDate"]));
            Assert.Equal(new DateTime(2100, 12, 31), Convert.ToDateTime(saved["TaxEndDate"]));
            Assert.Equal(1, Convert.ToInt32(saved["TaxActive"]));
        }

        [Fact]
        public void ATaxRowWithoutHsnIsNotSaved()
        {
            string name = Unique.Name("Tax");
            using (Screen s = Screen.Open("ucTaxList"))
            {
                RadGridView grid = s.Get<RadGridView>("rgTaxList");
                // A row with a name and a percent but no HSN. The save is expected to skip it.
                s.Do(() => AddRow(grid, "TaxName", name, "TaxPercent", "5"));
                s.Click("Save");
            }
            // Lookup is by name because the row has no HSN to search on.
            Assert.Equal(0, Convert.ToInt32(Session.Scalar("SELECT COUNT(*) FROM tblTax WHERE TaxName = @n", "@n", name)));
        }

        // ---------------------------------------------------------------- raw-material masters

        private static int NewRawMaterialGroup(string name)
        {
            // Creates an active raw-material group whose name also serves as its description, and
            // returns its ID, looked up by name after the screen closes.
            using (Screen s = Screen.Open("ucRawMaterialGroup"))
            {
                RadGridView grid = s.Get<RadGridView>("rgRawMaterialGroup");
                s.Do(() =>
                {
                    AddRow(grid, "RawMaterialGroupName", name, "RawMaterialGroupDescription", name);
                    grid.ClickCell(grid.CurrentRow.Cells["RawMaterialGroupActive"]);
                });
                s.Click("Save");
            }
            return Convert.ToInt32(Session.Scalar("SELECT RawMaterialGroupID FROM tblRawMaterialGroup WHERE RawMaterialGroupName = @n", "@n", name));
        }

        private static int NewRawMaterialType(string name, int groupId)
        {
            // Creates an active raw-material type under the given group and returns its ID. The
            // group ID goes into the type's group column.
            using (Screen s = Screen.Open("ucRawMaterialType"))
            {
                RadGridView grid = s.Get<RadGridView>("rgRawMaterialType");
                s.Do(() =>
                {
                    AddRow(grid, "RawMaterialTypeName", name, "RawMaterialTypeDescription", name, "RawMaterialTypeGroupID", groupId);
                    grid.ClickCell(grid.CurrentRow.Cells["RawMaterialTypeActive"]);
                });
                s.Click("Save");
            }
            return Convert.ToInt32(Session.Scalar("SELECT RawMaterialTypeID FROM tblRawMaterialType WHERE RawMaterialTypeName = @n", "@n", name));
        }

        [Fact]
        public void RawMaterialGroupsTypesAndMaterialsAreKept()
        {
            string group = Unique.Name("Fabric"), type = Unique.Name("Silk"), material = Unique.Name("Raw silk");
            int groupId = NewRawMaterialGroup(group);
            // Shows that ticking the active cell in `NewRawMaterialGroup` was stored.
            Assert.Equal(1, Convert.ToInt32(Session.Scalar("SELECT RawMaterialGroupActive FROM tblRawMaterialGroup WHERE RawMaterialGroupID = @id", "@id", groupId)));
            int typeId = NewRawMaterialType(type, groupId);
            // Shows that the type was saved under the group it was given.
            Assert.Equal(groupId, Convert.ToInt32(Session.Scalar("SELECT RawMaterialTypeGroupID FROM tblRawMaterialType WHERE RawMaterialTypeID = @id", "@id", typeId)));

            using (Screen s = Screen.Open("ucRawMaterial"))
            {
                RadGridView grid = s.Get<RadGridView>("rgRawMaterial");
                // A raw-material row that uses both IDs built above. The other values are typed as
                // text.
                s.Do(() => AddRow(grid, "RawMaterialName", material, "RawMaterialDescription", "Mulberry", "RawMaterialGroupID", groupId,
                    "RawMaterialMeasureUnit", "Mtr", "RawMaterialWidth", "44", "RawMaterialTypeID", typeId, "RawMaterialHSN", "5007"));
                s.Click("Save");
            }
            DataRow saved = Single("SELECT * FROM tblRawMaterial WHERE RawMaterialName = @n", "@n", material);
            Assert.Equal(groupId, Convert.ToInt32(saved["RawMaterialGroupID"]));
            Assert.Equal(typeId, Convert.ToInt32(saved["RawMaterialTypeID"]));
            Assert.Equal("Mtr", saved["RawMaterialMeasureUnit"]);
            Assert.Equal("5007", saved["RawMaterialHSN"]);
            // The active box is never clicked for the material, so this checks the value a new
            // material is stored with.
            Assert.Equal(1, Convert.ToInt32(saved["RawMaterialActive"]));
        }

        [Fact]
        public void ARawMaterialTypeCanBeDeactivated()
        {
            string type = Unique.Name("Type");
            // The type is created active by `NewRawMaterialType`, so one click in a fresh screen
            // should turn it off.
            int typeId = NewRawMaterialType(type, NewRawMaterialGroup(Unique.Name("Group")));
            using (Screen s = Screen.Open("ucRawMaterialType"))
            {
                RadGridView grid = s.Get<RadGridView>("rgRawMaterialType");
                // The click is made on the row found by the type's name in the reopened screen,
                // which reloads from the database.
                s.Do(() => grid.ClickCell(Row(grid, "RawMaterialTypeName", type).Cells["RawMaterialTypeActive"]));
                s.Click("Save");
            }
            Assert.Equal(0, Convert.ToInt32(Session.Scalar("SELECT RawMaterialTypeActive FROM tblRawMaterialType WHERE RawMaterialTypeID = @id", "@id", typeId)));
        }

        [Fact]
        public void TheTypeOfARawMaterialIsChosenAmongItsGroupsTypes()
        {
            // Two groups, each given one type below, so the type list can be shown to exclude the
            // other group's type.
            int groupId = NewRawMaterialGroup(Unique.Name("Group")), otherId = NewRawMaterialGroup(Unique.Name("Group"));
            int typeId = NewRawMaterialType(Unique.Name("Type"), groupId);
            NewRawMaterialType(Unique.Name("Type"), otherId);
            using (Screen s = Screen.Open("ucRawMaterial"))
            {
                RadGridView grid = s.Get<RadGridView>("rgRawMaterial");
                // All of this runs in a single UI-thread call because the drop-down editor exists
                // only while the cell is being edited. `CancelEdit` then closes the editor without
                // changing the row.
                List<int> offered = Ui.Run(() =>
                {
                    // Only the name and the group are set. The type column is left for the editor
                    // opened below.
                    AddRow(grid, "RawMaterialName", Unique.Name("Material"), "RawMaterialGroupID", groupId);
                    grid.CurrentRow.Cells["RawMaterialTypeID"].BeginEdit();
                    // Reaches the drop-down list behind the grid's active editor. The cast to the
                    // `RawMaterialType` enumerable below fails if the list is bound to anything
                    // else.
                    RadDropDownListEditorElement element = (RadDropDownListEditorElement)((RadDropDownListEditor)grid.ActiveEditor).EditorElement;
                    List<int> ids = ((IEnumerable<BellaLix.Business.Models.RawMaterialType>)element.DataSource).Select(x => x.RawMaterialTypeID).ToList();
                    grid.CancelEdit();
                    return ids;
                });
                // The list must hold exactly the one type of the chosen group and nothing from the
                // other group.
                Assert.Equal(new[] { typeId }, offered);
            }
        }

        // ---------------------------------------------------------------- processes

        [Fact]
        public void RawMaterialProcessesAreKept()
        {
            string name = Unique.Name("Dyeing");
            using (Screen s = Screen.Open("ucRMProcess"))
            {
                RadGridView grid = s.Get<RadGridView>("rgProcessDetails");
                s.Do(() =>
                {
                    AddRow(grid, "RMProcessName", name, "RMProcessDescription", "Vat dyeing");
                    // A fresh row starts inactive here, and this click makes it active before the
                    // first save.
                    grid.ClickCell(grid.CurrentRow.Cells["RMProcessActive"]);
                });
                s.Click("Save");
                DataRow saved = Single("SELECT * FROM tblRMProcess WHERE RMProcessName = @n", "@n", name);
                Assert.Equal("Vat dyeing", saved["RMProcessDescription"]);
                Assert.Equal(1, Convert.ToInt32(saved["RMProcessActive"]));

                // A second click on the saved row's active box, followed by a save, should store
                // it as inactive.
                s.Do(() => grid.ClickCell(Row(grid, "RMProcessName", name).Cells["RMProcessActive"]));
                s.Click("Save");
                Assert.Equal(0, Convert.ToInt32(Session.Scalar("SELECT RMProcessActive FROM tblRMProcess WHERE RMProcessID = @id", "@id", saved["RMProcessID"])));
            }
        }

        // ---------------------------------------------------------------- required fields

        private const int ContactCompanyName = 202, ContactCreditDays = 209;

        /// <summary>
        /// Writes the ReferenceRequired flag for one tblReference row directly. The tests use it to
        /// set up and to undo required fields.
        /// </summary>
        private static void SetRequired(int referenceId, bool required)
        {
            Session.Scalar("UPDATE tblReference SET ReferenceRequired = @r WHERE ReferenceID = @id", "@r", required, "@id", referenceId);
        }

        [Fact]
        public void AFieldMarkedRequiredIsEnforcedOnTheScreen()
        {
            try
            {
                // This test ticks Company Name itself through the required-fields dialog, so it
                // relies on the field starting out not required. The `finally` blocks in these
                // tests keep it that way.
                using (Screen contact = Screen.Open("ucContact"))
                {
                    // The handler is registered before the button that opens the dialog is
                    // clicked. It ticks the Company Name row, saves and then cancels to close the
                    // dialog.
                    Ui.OnDialog("ucRequiredFields", dlg =>
                    {
                        RadGridView grid = dlg.Get<RadGridView>("rgReferenceList");
                        grid.ClickCell(Row(grid, "ReferenceLabel", "Company Name").Cells["ReferenceRequired"]);
                        dlg.Click("Save");
                        dlg.Click("Cancel");
                    });
                    contact.Click("Required");
                    // Confirms that the dialog's save reached tblReference before the contact form
                    // is tried.
                    Assert.Equal(1, Convert.ToInt32(Session.Scalar("SELECT ReferenceRequired FROM tblReference WHERE ReferenceID = @id", "@id", ContactCompanyName)));

                    string firstName = Unique.Name("First");
                    contact.Click("Add");
                    contact.Do(() =>
                    {
                        // A contact type and a first name are filled in but the company name is
                        // left empty, so only the newly required field is missing.
                        contact.Get<RadDropDownList>("cmbContactType").SelectedIndex = 1;
                        contact.Get<RadTextBox>("txtFirstName").Text = firstName;
                    });
                    // Clears older messages so the assertion below sees only the validation result
                    // of this save.
                    Session.TakeMessages();
                    contact.Click("Save");
                    Assert.Contains("|Please specify Company Name", Session.TakeMessages());
                    // The refused save must not have written the contact.
                    Assert.Equal(0, Convert.ToInt32(Session.Scalar("SELECT COUNT(*) FROM tblContact WHERE ContactFirstName = @n", "@n", firstName)));
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the required flag never leaks into other
                // tests.
                SetRequired(ContactCompanyName, false);
            }
        }

        [Fact]
        public void RequiredFieldsAreTintedAndABlankTextAPlaceholderChoiceOrZeroIsRefused()
        {
            // Both flags are set before the screen opens, so the screen's tinting of required
            // fields is checked on load.
            SetRequired(ContactCompanyName, true);
            SetRequired(ContactCreditDays, true);
            try
            {
                using (Screen contact = Screen.Open("ucContact"))
                {
                    Session.TakeMessages();
                    // Runs the form validation directly on the UI thread for the Contact module,
                    // so each field state can be tested without saving.
                    Func<bool> validate = () => Ui.Run(() => FormValidator.ValidateRequiredFields(contact.Control, ModuleName.Contact));
                    // A required text box must carry the tint colour, and txtShortName, which is
                    // not made required here, must not.
                    Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 192), Ui.Run(() => contact.Get<RadTextBox>("txtCompanyName").BackColor));
                    Assert.NotEqual(System.Drawing.Color.FromArgb(255, 255, 192), Ui.Run(() => contact.Get<RadTextBox>("txtShortName").BackColor));

                    contact.Do(() =>
                    {
                        // Index 0 of the contact type list is a placeholder, so this first
                        // validation fails even with the other two fields filled.
                        contact.Get<RadDropDownList>("cmbContactType").SelectedIndex = 0;
                        contact.Get<RadTextBox>("txtCompanyName").Text = "Shree Textiles";
                        contact.Get<RadSpinEditor>("txtCreditDays").Value = 30;
                    });
                    Assert.False(validate());
                    // A real contact type makes all three fields valid, so validation passes.
                    contact.Do(() => contact.Get<RadDropDownList>("cmbContactType").SelectedIndex = 1);
                    Assert.True(validate());
                    // Text made only of spaces counts as blank for a required text box.
                    contact.Do(() => contact.Get<RadTextBox>("txtCompanyName").Text = "   ");
                    Assert.False(validate());
                    contact.Do(() =>
                    {
                        contact.Get<RadTextBox>("txtCompanyName").Text = "Shree Textiles";
                        // Zero in a required numeric field counts as missing.
                        contact.Get<RadSpinEditor>("txtCreditDays").Value = 0;
                    });
                    Assert.False(validate());
                    // Each failed validation above named its missing field, so messages for all
                    // three labels must be found among them.
                    List<string> messages = Session.TakeMessages();
                    foreach (string label in new[] { "Contact Type", "Company Name", "Credit Days" })
                        Assert.Contains("|Please specify " + label, messages);
                }
            }
            finally
            {
                SetRequired(ContactCompanyName, false);
                SetRequired(ContactCreditDays, false);
            }
        }

        // ---------------------------------------------------------------- states and cities

        /// <summary>A double click on the search grid's current row, as the mouse gives it.</summary>
        private static void DoubleClick(Control control)
        {
            // Calls the protected `Control.OnDoubleClick` through reflection, which raises the
            // control's DoubleClick event with empty arguments. Any handler on that event runs as
            // if the user had double-clicked.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void AStateIsAddedUnderIndiaAndListedWithTheStates()
        {
            string state = Unique.Name("State");
            using (Screen s = Screen.Open("GeoLocationControl"))
            {
                s.Click("Add");
                // The prompt the state list opens on is no state.
                s.Do(() => s.Get<ComboBox>("cmbGroup").SelectedIndex = 0);
                // The save with the placeholder still chosen as the state is expected to be
                // refused with a message.
                s.Click("Save");
                // Shows that the placeholder text was not stored as a location.
                Assert.Equal(0L, Session.Scalar("SELECT COUNT(*) FROM tblGeoLocation WHERE GeoLocationDescription = 'Please Select'"));
                Assert.Contains("|Please select a state.", Session.TakeMessages());
                s.Do(() =>
                {
                    // Group 0 is chosen again and the state text is typed into cmbState, so the
                    // new state is saved this time.
                    s.Get<ComboBox>("cmbGroup").SelectedIndex = 0;
                    s.Get<ComboBox>("cmbState").Text = state;
                });
                s.Click("Save");
                // The new row must exist exactly once with this parent ID and type value.
                Single("SELECT GeoLocationID FROM tblGeoLocation WHERE GeoLocationDescription = @s AND GeoLocationParentID = 1 AND GeoLocationType = 32", "@s", state);

                // Switching the search group refreshes the result grid, which must then list the
                // new state.
                s.Do(() => s.Get<ComboBox>("cmbSearchGroup").SelectedIndex = 0);
                Assert.Contains(state, Ui.Run(() => s.Get<DataGridView>("tblGeoLocation").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["GeoLocationState"].Value).ToList()));
            }
        }

        [Fact]
        public void CitiesAreAddedFoundRenamedAndDeleted()
        {
            string city = Unique.Name("City");
            using (Screen s = Screen.Open("GeoLocationControl"))
            {
                s.Click("Add");
                s.Do(() =>
                {
                    // Group 1 makes cmbState the parent and txtCity the new record's name.
                    s.Get<ComboBox>("cmbGroup").SelectedIndex = 1;
                    s.Get<ComboBox>("cmbState").Text = "Gujarat";
                    s.Get<TextBox>("txtCity").Text = city;
                });
                s.Click("Save");
                // The join checks the city's parent row by description, and the ID that comes back
                // is used for every later check.
                int id = Convert.ToInt32(Single("SELECT c.GeoLocationID FROM tblGeoLocation c JOIN tblGeoLocation p ON p.GeoLocationID = c.GeoLocationParentID "
                    + "WHERE c.GeoLocationDescription = @c AND p.GeoLocationDescription = 'Gujarat' AND c.GeoLocationType = 33", "@c", city)["GeoLocationID"]);

                DataGridView found = s.Get<DataGridView>("tblGeoLocation");
                s.Do(() =>
                {
                    // Setting the search group and state fills the result grid with that state's
                    // cities, so the row searched for next must be among them.
                    s.Get<ComboBox>("cmbSearchGroup").SelectedIndex = 1;
                    s.Get<ComboBox>("cmbSearchState").Text = "Gujarat";
                });
                s.Do(() =>
                {
                    DataGridViewRow row = found.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["GeoLocationCity"].Value == city);
                    // The double-click acts on the current row, so the city's cell is made current
                    // first.
                    found.CurrentCell = row.Cells["GeoLocationCity"];
                    DoubleClick(found);
                });
                // Loading the record into the editor fills lblID with its ID, which must match the
                // saved row.
                Assert.Equal(id.ToString(), Ui.Run(() => s.Get<Label>("lblID").Text));

                // Edit puts the loaded record into edit mode, so the rename below is saved to the
                // same ID.
                s.Click("Edit");
                s.Do(() => s.Get<TextBox>("txtCity").Text = city + " East");
                s.Click("Save");
                Assert.Equal(city + " East", Session.Scalar("SELECT GeoLocationDescription FROM tblGeoLocation WHERE GeoLocationID = @id", "@id", id));

                // Delete works on the record that is still loaded, and its row must be gone from
                // tblGeoLocation.
                s.Click("Delete");
                Assert.Equal(0, Convert.ToInt32(Session.Scalar("SELECT COUNT(*) FROM tblGeoLocation WHERE GeoLocationID = @id", "@id", id)));
            }
        }
    }
}
