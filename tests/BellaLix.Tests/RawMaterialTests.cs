/*
 * UI-level tests for the raw-material side: purchase bills, debit notes against a bill, supplier
 * payments, issue to a jobber, and bill import from voucher XML. The helpers write masters and
 * bills through the data-controller classes. The tests then open a screen, fill it inside s.Do or
 * through Grid helpers, click buttons, and check amounts in the grids, spin editors and the
 * tables. Names come from Unique.Name and HSN codes from TaxedHSN, so tests do not collide over
 * shared rows. Each test ends by asserting that no stray dialog was raised.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Tests.Harness;
using Screen = BellaLix.Tests.Harness.Screen;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace BellaLix.Tests
{
    public class RawMaterialTests
    {
        public RawMaterialTests()
        {
            // xUnit makes a new instance per test, so every test starts a session and drains
            // messages left by earlier ones.
            Session.Start();
            Session.TakeMessages();
        }

        /// <summary>A supplier of the given customer type (CustomerTypeLocal or CustomerTypeInterState).</summary>
        private static Contact Supplier(string customerType)
        {
            // The contact and customer types are looked up by reference name; the customer type
            // decides whether local or inter-state tax applies to the supplier's bills.
            GeneralDC generalDC = new GeneralDC();
            return new ContactDC().SaveContact(new Contact
            {
                ContactCompanyName = Unique.Name("Supplier"),
                ContactType = generalDC.GetReferenceIdByName("ContactTypeSupplier"),
                ContactCustomerType = generalDC.GetReferenceIdByName(customerType),
                ContactActive = true
            });
        }

        /// <summary>An HSN code of its own, taxed 2.5% CGST + 2.5% SGST locally and 5% IGST between states.</summary>
        private static string TaxedHSN()
        {
            // An eight-character code: "7" followed by 1000000 plus a value from 0 to 8999999,
            // that is 1000000 to 9999999. Masking with 0x7fffffff clears the sign bit, so the
            // modulus is never negative.
            string hsn = "7" + (1000000 + (Guid.NewGuid().GetHashCode() & 0x7fffffff) % 9000000);
            GeneralDC generalDC = new GeneralDC();
            // Three tax rows on the one HSN: 2.5% local, 2.5% central and 5% inter-state, each
            // dated across the whole DateTime range.
            foreach (var t in new[] { Tuple.Create("TaxTypeLocal", 2.5), Tuple.Create("TaxTypeCentral", 2.5), Tuple.Create("TaxTypeInterState", 5.0) })
                new TaxDC().SaveTax(new Tax { TaxHSN = hsn, TaxName = t.Item1 + " " + hsn, TaxPercent = t.Item2, TaxType = generalDC.GetReferenceIdByName(t.Item1),
                    TaxEquation = "", TaxStartDate = DateTime.MinValue, TaxEndDate = DateTime.MaxValue, TaxActive = true });
            return hsn;
        }

        /// <summary>A bill of one line of a new material: qty at rate, 5% IGST, as the purchase screen saves it.</summary>
        private static RMPurchase Purchase(Contact supplier, string hsn, double qty, double rate)
        {
            // Every bill made here gets a material of its own, measured in MTRS.
            RawMaterial material = new RawMaterial { RawMaterialName = Unique.Name("RM"), RawMaterialDescription = "", RawMaterialMeasureUnit = "MTRS",
                RawMaterialWidth = "", RawMaterialHSN = hsn, RawMaterialActive = true };
            material.RawMaterialID = new RawMaterialDC().SaveRawMaterial(material);
            // For 10 at 50: price 500, tax 25, total 525. Tax is rounded to two places before the
            // totals are added.
            double price = qty * rate, tax = Math.Round(price * 0.05, 2);
            RMPurchase bill = new RMPurchase { RMSupplierID = supplier.ContactID, RMPurchaseBillNo = Unique.Name("B"), RMPurchaseBillDate = DateTime.Today,
                RMPurchaseGrossAmount = price, RMPurchaseTaxableAmount = price, RMPurchaseIGSTAmount = tax, RMPurchaseBillAmount = price + tax,
                RMPurchaseNetAmount = price + tax, RMPurchaseNotes = "" };
            RMPurchaseDC dc = new RMPurchaseDC();
            // The header is saved first because the detail needs its RMPurchaseID. The detail
            // keeps the per-unit rate as its taxable amount and the line amount as its price.
            bill.RMPurchaseID = dc.SaveRMPurchase(bill, null);
            bill.RMPurchaseDetails.Add(new RMPurchaseDetail { RMPurchaseID = bill.RMPurchaseID, RMPurchaseDetailRawMaterialID = material.RawMaterialID,
                RMPurchaseDetailDNo = material.RawMaterialName, RMPurchaseDetailHSN = hsn, RMPurchaseDetailWidth = "", RMPurchaseDetailQtyPerUnit = qty,
                RMPurchaseDetailTotalQty = qty, RMPurchaseDetailTotalUnits = 1, RMPurchaseDetailRatePer = rate, RMPurchaseDetailTaxableAmount = rate,
                RMPurchaseDetailPrice = price, RMPurchaseDetailIGSTPercent = 5, RMPurchaseDetailIGSTAmount = tax, RMPurchaseDetailTotal = price + tax,
                RMPurchaseDetailImage = "" });
            // The line is also kept in bill.RMPurchaseDetails, so tests can read its material ID
            // and name later.
            dc.SaveRMPurchaseDetail(bill.RMPurchaseDetails[0]);
            return bill;
        }

        /// <summary>Types text into a combo cell, as a person does for a name the list lacks.</summary>
        private static void Type(RadGridView grid, GridViewCellInfo cell, string text)
        {
            // The cell must open a drop-down editor; otherwise the cast fails. Setting the
            // editor's text lets a name that the list lacks stand as typed, and EndEdit commits
            // it.
            cell.BeginEdit();
            ((RadDropDownListEditor)grid.ActiveEditor).EditorElement.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void APurchaseBillIsSavedEditedAndDeletedAndTypedMastersAreCreated()
        {
            // Inter-state, so the line takes 5% IGST only.
            Contact supplier = Supplier("CustomerTypeInterState");
            string hsn = TaxedHSN();
            string billNo = Unique.Name("B"), material = Unique.Name("RM"), group = Unique.Name("G"), type = Unique.Name("T");
            using (Screen s = Screen.Open("ucRMPurchase"))
            {
                RadGridView grid = s.Get<RadGridView>("rgRMPurchaseDetail");
                s.Click("Add");
                s.Do(() =>
                {
                    s.Get<RadTextBox>("txtBillNumber").Text = billNo;
                    s.Get<RadDropDownList>("cmbSupplier").SelectedValue = supplier.ContactID;
                    // The line is typed whole into the new-row line; Enter on its last cell adds it.
                    GridViewRowInfo row = grid.MasterView.TableAddNewRow;
                    // Material, group and type names are all new, so saving must create these
                    // masters.
                    Type(grid, row.Cells["RMPurchaseDetailDNo"], material);
                    Type(grid, row.Cells["RMPurchaseDetailGroup"], group);
                    Type(grid, row.Cells["RMPurchaseDetailType"], type);
                    Grid.Type(grid, row.Cells["RMPurchaseDetailQtyPerUnit"], "10");
                    Grid.Type(grid, row.Cells["RMPurchaseDetailTotalUnits"], "2");
                    Grid.Type(grid, row.Cells["RMPurchaseDetailHSN"], hsn);
                    // The rate is entered last with Grid.Edit, which commits the new-row line.
                    Grid.Edit(grid, row.Cells["RMPurchaseDetailRatePer"], "50");
                    // 10 per unit × 2 units = 20 at 50 gives a price of 1000.
                    Assert.Equal(1000d, Convert.ToDouble(grid.Rows.Single().Cells["RMPurchaseDetailPrice"].Value));
                });
                s.Click("Save");
                Assert.Empty(Session.TakeMessages());
                int id = Convert.ToInt32(Session.Scalar("SELECT RMPurchaseID FROM tblRMPurchase WHERE RMPurchaseBillNo = @No", "@No", billNo));
                // Joins the line to its material, group and type so the created masters can be
                // checked by name.
                DataRow line = Session.Query("SELECT d.*, m.RawMaterialName, m.RawMaterialGroupID, g.RawMaterialGroupName, t.RawMaterialTypeName, t.RawMaterialTypeGroupID "
                    + "FROM tblRMPurchaseDetail d JOIN tblRawMaterial m ON m.RawMaterialID = d.RMPurchaseDetailRawMaterialID "
                    + "JOIN tblRawMaterialGroup g ON g.RawMaterialGroupID = m.RawMaterialGroupID JOIN tblRawMaterialType t ON t.RawMaterialTypeID = m.RawMaterialTypeID "
                    + "WHERE d.RMPurchaseID = @ID", "@ID", id).Rows.Cast<DataRow>().Single();
                Assert.Equal(material, line["RawMaterialName"]);
                Assert.Equal(group, line["RawMaterialGroupName"]);
                Assert.Equal(type, line["RawMaterialTypeName"]);
                // The new type is filed under the same group as the new material.
                Assert.Equal(line["RawMaterialGroupID"], line["RawMaterialTypeGroupID"]);
                Assert.Equal(1000m, line["RMPurchaseDetailPrice"]);
                // 1000 plus 5% IGST of 50 gives 1050.
                Assert.Equal(1050m, Session.Scalar("SELECT RMPurchaseNetAmount FROM tblRMPurchase WHERE RMPurchaseID = @ID", "@ID", id));

                s.Click("Edit");
                // Raising the rate to 60 makes 20 × 60 = 1200, and 1200 + 60 IGST = 1260.
                s.Do(() => Grid.Edit(grid, grid.Rows[0].Cells["RMPurchaseDetailRatePer"], "60"));
                s.Click("Save");
                Assert.Empty(Session.TakeMessages());
                DataTable lines = Session.Query("SELECT RMPurchaseDetailPrice FROM tblRMPurchaseDetail WHERE RMPurchaseID = @ID", "@ID", id);
                Assert.Equal(1200m, lines.Rows.Cast<DataRow>().Single()[0]);
                Assert.Equal(1260m, Session.Scalar("SELECT RMPurchaseNetAmount FROM tblRMPurchase WHERE RMPurchaseID = @ID", "@ID", id));
                // Saving the edit reuses the material made on the first save instead of creating a
                // second one with the same name.
                Assert.Equal(1L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM tblRawMaterial WHERE RawMaterialName = @N", "@N", material)));

                s.Click("Delete");
                // Only the title before the bar is compared; the confirm text itself is not
                // checked.
                Assert.Equal("Confirm Delete", Session.TakeMessages().Single().Split('|')[0]);
                // Deleting a bill flags it with RMPurchaseDeleted; the row stays.
                Assert.Equal(1, Convert.ToInt32(Session.Scalar("SELECT RMPurchaseDeleted FROM tblRMPurchase WHERE RMPurchaseID = @ID", "@ID", id)));
            }
        }

        [Fact]
        public void ABillOfNewlyTypedMastersKeepsItsLinesWhenSavedAgainAndTheNextBillReusesThem()
        {
            Contact supplier = Supplier("CustomerTypeInterState");
            string hsn = TaxedHSN(), group = Unique.Name("G"), type = Unique.Name("T");
            string[] materials = { Unique.Name("RM"), Unique.Name("RM") };
            // A new material is typed whole; one the list holds is chosen by its name alone.
            Action<RadGridView, string, bool> typeLine = (grid, material, isNew) =>
            {
                GridViewRowInfo row = grid.MasterView.TableAddNewRow;
                Type(grid, row.Cells["RMPurchaseDetailDNo"], material);
                if (isNew)
                {
                    Type(grid, row.Cells["RMPurchaseDetailDescription"], material + " silk");
                    Type(grid, row.Cells["RMPurchaseDetailGroup"], group);
                    Type(grid, row.Cells["RMPurchaseDetailType"], type);
                    Grid.Type(grid, row.Cells["RMPurchaseDetailHSN"], hsn);
                }
                Grid.Type(grid, row.Cells["RMPurchaseDetailQtyPerUnit"], "10");
                Grid.Edit(grid, row.Cells["RMPurchaseDetailRatePer"], "50");
            };
            // Binds both material names to @a and @b of the given SQL and returns the count.
            Func<string, long> count = sql => Convert.ToInt64(Session.Scalar(sql, "@a", materials[0], "@b", materials[1]));
            using (Screen s = Screen.Open("ucRMPurchase"))
            {
                RadGridView grid = s.Get<RadGridView>("rgRMPurchaseDetail");
                // A bill of more than one material types every material as new; a one-material
                // bill only names it, so it must match the existing material.
                Action<string[]> addBill = bill =>
                {
                    s.Click("Add");
                    s.Do(() =>
                    {
                        s.Get<RadTextBox>("txtBillNumber").Text = Unique.Name("B");
                        s.Get<RadDropDownList>("cmbSupplier").SelectedValue = supplier.ContactID;
                        foreach (string material in bill)
                            typeLine(grid, material, bill.Length > 1);
                    });
                    s.Click("Save");
                };
                // First bill: both new materials, two lines.
                addBill(materials);
                // Edit then Save with no change must keep both lines and create no new masters.
                s.Click("Edit");
                s.Click("Save");
                // Second bill: the first material chosen by name, one line.
                addBill(new[] { materials[0] });
                Assert.Empty(Session.TakeMessages());
                // Only two materials exist, so neither the resave nor the second bill created
                // duplicates.
                Assert.Equal(2L, count("SELECT COUNT(*) FROM tblRawMaterial WHERE RawMaterialName IN (@a, @b)"));
                // 2 lines on the first bill + 1 on the second = 3; the resave lost or added none.
                Assert.Equal(3L, count("SELECT COUNT(*) FROM tblRMPurchaseDetail d JOIN tblRawMaterial m ON m.RawMaterialID = d.RMPurchaseDetailRawMaterialID WHERE m.RawMaterialName IN (@a, @b)"));
            }
        }

        [Fact]
        public void PurchaseBillsAreImportedFromATallyExportFile()
        {
            // Local supplier, matching the CGST and SGST ledgers in the file.
            Contact supplier = Supplier("CustomerTypeLocal");
            // The file is named after the unique bill number, in the temp folder, so parallel runs
            // do not clash.
            string billNo = Unique.Name("T"), file = Path.Combine(Path.GetTempPath(), billNo + ".xml");
            // The party is the supplier's company name and the reference is the bill number; both
            // are what the import must match on.
            File.WriteAllText(file, TallyExport(supplier.ContactCompanyName, billNo));
            using (Screen s = Screen.Open("ucRMPurchase"))
            {
                // The file dialog's answer is set before the TallyImport click that shows it.
                Ui.OnFileDialog(file);
                s.Click("TallyImport");
            }
            File.Delete(file);
            DataRow bill = Session.Query("SELECT * FROM tblRMPurchase WHERE RMPurchaseBillNo = @No", "@No", billNo).Rows.Cast<DataRow>().Single();
            // The supplier is matched by the party name in the voucher.
            Assert.Equal(supplier.ContactID, Convert.ToInt32(bill["RMPurchaseSupplierID"]));
            // The DATE element is read as yyyyMMdd.
            Assert.Equal(new DateTime(2024, 4, 5), bill["RMPurchaseBillDate"]);
            // The file's signed amounts are stored as positive figures: inventory 1000 is the
            // gross, each 2.5% ledger gives 25, and the party's 1050 is the net.
            Assert.Equal(1000m, bill["RMPurchaseGrossAmount"]);
            Assert.Equal(25m, bill["RMPurchaseCGSTAmount"]);
            Assert.Equal(25m, bill["RMPurchaseSGSTAmount"]);
            Assert.Equal(1050m, bill["RMPurchaseNetAmount"]);
            Assert.Empty(Session.TakeMessages());
        }

        /// <summary>
        /// Builds one purchase voucher with the given party ledger and reference; its goods line is
        /// 1000, taxed with 25 CGST and 25 SGST.
        /// </summary>
        private static string TallyExport(string party, string reference)
        {
            return "<ENVELOPE><HEADER><TALLYREQUEST>Import Data</TALLYREQUEST></HEADER><BODY><IMPORTDATA><REQUESTDATA>"
                + "<TALLYMESSAGE xmlns:UDF=\"TallyUDF\"><VOUCHER VCHTYPE=\"Purchase\" ACTION=\"Create\">"
                + "<DATE>20240405</DATE><NARRATION>Cotton</NARRATION><VOUCHERTYPENAME>Purchase</VOUCHERTYPENAME>"
                + "<REFERENCE>" + reference + "</REFERENCE><VOUCHERNUMBER>17</VOUCHERNUMBER><PARTYLEDGERNAME>" + party + "</PARTYLEDGERNAME>"
                + "<ALLINVENTORYENTRIES.LIST><STOCKITEMNAME>Cotton</STOCKITEMNAME><AMOUNT>-1000.00</AMOUNT></ALLINVENTORYENTRIES.LIST>"
                + "<LEDGERENTRIES.LIST><LEDGERNAME>" + party + "</LEDGERNAME><AMOUNT>1050.00</AMOUNT></LEDGERENTRIES.LIST>"
                + "<LEDGERENTRIES.LIST><LEDGERNAME>Input CGST 2.5%</LEDGERNAME><AMOUNT>-25.00</AMOUNT></LEDGERENTRIES.LIST>"
                + "<LEDGERENTRIES.LIST><LEDGERNAME>Input SGST 2.5%</LEDGERNAME><AMOUNT>-25.00</AMOUNT></LEDGERENTRIES.LIST>"
                + "</VOUCHER></TALLYMESSAGE></REQUESTDATA></IMPORTDATA></BODY></ENVELOPE>";
        }

        [Fact]
        public void ASupplierBillIsFoundBySearchAndOpened()
        {
            Contact supplier = Supplier("CustomerTypeInterState");
            // 10 at 50 with 5% IGST gives a bill net of 525.
            RMPurchase bill = Purchase(supplier, TaxedHSN(), 10, 50);
            using (Screen s = Screen.Open("ucRMPurchase"))
            {
                // The handler filters the search dialog on the new supplier, expects exactly its
                // one bill, and selects it.
                Ui.OnDialog("ucRMPurchaseSearch", dlg =>
                {
                    dlg.Choose("cmbSupplier", supplier.ContactID);
                    dlg.Click("Search");
                    Assert.Equal(1, Ui.Run(() => dlg.Get<RadGridView>("rgRMPurchaseList").Rows.Count));
                    dlg.Click("Select");
                });
                s.Click("Search");
                // Reads go through Ui.Run.
                Assert.Equal(bill.RMPurchaseBillNo, Ui.Run(() => s.Get<RadTextBox>("txtBillNumber").Text));
                Assert.Equal(525m, Ui.Run(() => s.Get<RadSpinEditor>("txtNetAmount").Value));
                RadGridView grid = s.Get<RadGridView>("rgRMPurchaseDetail");
                // The DNo cell holds the material ID as an int, and the column's lookup turns it
                // back into the material name; any other cell value yields null and fails the
                // match.
                Assert.Equal(bill.RMPurchaseDetails[0].RMPurchaseDetailDNo, Ui.Run(() => grid.Rows.Single().Cells["RMPurchaseDetailDNo"].Value is int id
                    ? ((GridViewComboBoxColumn)grid.Columns["RMPurchaseDetailDNo"]).GetLookupValue(id) : null));
                // A bill opened from search can be edited.
                Assert.True(s.IsEnabled("Edit"));
            }
            Assert.Empty(Session.TakeMessages());
        }

        [Fact]
        public void ADebitNoteIsSavedEditedPrintedFoundAndDeleted()
        {
            Contact supplier = Supplier("CustomerTypeInterState");
            RMPurchase bill = Purchase(supplier, TaxedHSN(), 10, 50);
            using (Screen s = Screen.Open("ucRMPurchaseReturn"))
            {
                RadGridView grid = s.Get<RadGridView>("rgProduct");
                s.Click("Add");
                s.Do(() =>
                {
                    s.Get<RadDropDownList>("cmbSupplier").SelectedValue = supplier.ContactID;
                    // Choosing the bill fills the grid with its one line, which is why Single is
                    // used below.
                    s.Get<RadDropDownList>("rcbPurchaseList").SelectedValue = bill.RMPurchaseID;
                    // Returning 4 of the 10 at 50.
                    Grid.Edit(grid, grid.Rows.Single().Cells["RMPurchaseReturnDetailTotalQty"], "4");
                });
                s.Click("Save");
                int id = Convert.ToInt32(Session.Scalar("SELECT RMPurchaseReturnID FROM tblRMPurchaseReturn WHERE RMPurchaseID = @ID", "@ID", bill.RMPurchaseID));
                // 4 × 50 = 200 plus 5% IGST 10 gives 210, found through the note's RMPurchaseID.
                Assert.Equal(210m, Session.Scalar("SELECT RMPurchaseReturnNetAmount FROM tblRMPurchaseReturn WHERE RMPurchaseReturnID = @ID", "@ID", id));

                s.Click("Edit");
                s.Do(() => Grid.Edit(grid, grid.Rows.Single().Cells["RMPurchaseReturnDetailTotalQty"], "6"));
                // Raising the returned quantity to 6 makes 300, and 300 + 15 IGST gives 315.
                s.Click("Save");
                DataRow line = Session.Query("SELECT * FROM tblRMPurchaseReturnDetail WHERE RMPurchaseReturnID = @ID", "@ID", id).Rows.Cast<DataRow>().Single();
                Assert.Equal(6m, line["RMPurchaseReturnDetailTotalQty"]);
                Assert.Equal(300m, line["RMPurchaseReturnDetailPrice"]);
                Assert.Equal(315m, Session.Scalar("SELECT RMPurchaseReturnNetAmount FROM tblRMPurchaseReturn WHERE RMPurchaseReturnID = @ID", "@ID", id));

                string report = null;
                // The viewer's lblReportFile holds the path of the generated report, which is read
                // and then the viewer is cancelled.
                Ui.OnDialog("ucReportViewer", viewer => { report = Ui.Run(() => viewer.Get<Control>("lblReportFile").Text); viewer.Click("Cancel"); });
                s.Click("Print");
                // The printed note names the bill it returns against.
                Assert.Contains(bill.RMPurchaseBillNo, File.ReadAllText(report));

                s.Click("Cancel");
                s.FindAndOpen("ucRMPurchaseReturnSearch", "cmbSupplier", supplier.ContactID);
                Assert.Equal(315m, Ui.Run(() => s.Get<RadSpinEditor>("txtNetAmount").Value));
                // The reloaded quantity comes back as the double 6.
                Assert.Equal(6d, Ui.Run(() => grid.Rows.Single().Cells["RMPurchaseReturnDetailTotalQty"].Value));

                s.Click("Delete");
                // Deleting a note only sets RMPurchaseReturnDeleted.
                Assert.Equal("Confirm Delete", Session.TakeMessages().Single().Split('|')[0]);
                Assert.Equal(1, Convert.ToInt32(Session.Scalar("SELECT RMPurchaseReturnDeleted FROM tblRMPurchaseReturn WHERE RMPurchaseReturnID = @ID", "@ID", id)));
            }
            Assert.Empty(Session.TakeMessages());
        }

        [Fact]
        public void ASupplierIsPaidAgainstABillAndAReturnAndThePaymentIsFound()
        {
            Contact supplier = Supplier("CustomerTypeInterState");
            // 10 at 100 with 5% IGST gives a bill of 1050.
            RMPurchase bill = Purchase(supplier, TaxedHSN(), 10, 100);
            // A debit note of 105 against that bill, saved directly and not yet tied to any
            // payment.
            RMPurchaseReturn debitNote = new RMPurchaseReturn { RMPurchaseReturnSupplierID = supplier.ContactID, RMPurchaseID = bill.RMPurchaseID,
                RMPurchaseReturnNo = Unique.Name("DN"), RMPurchaseReturnDate = DateTime.Today, RMPurchaseReturnLRDate = DateTime.Today,
                RMPurchaseReturnCreditNoteDate = DateTime.Today, RMPurchaseReturnNetAmount = 105, RMPurchaseReturnNotes = "" };
            debitNote.RMPurchaseReturnID = new RMPurchaseReturnDC().SaveRMPurchaseReturn(debitNote);
            using (Screen s = Screen.Open("ucRMPayment"))
            {
                RadGridView bills = s.Get<RadGridView>("rgPurchaseList"), returns = s.Get<RadGridView>("rgPurchaseReturnList");
                s.Click("Add");
                s.Do(() =>
                {
                    s.Get<RadDropDownList>("cmbSupplier").SelectedValue = supplier.ContactID;
                    // Ticking the bill and the return brings both into the payment.
                    bills.ClickCell(bills.Rows.Single().Cells["RMPurchaseCheck"]);
                    returns.ClickCell(returns.Rows.Single().Cells["RMPurchaseReturnCheck"]);
                    // 1050 − 105 returned leaves 945 in cash.
                    s.Get<RadSpinEditor>("txtCash").Value = 945;
                });
                // The gross total is the ticked bill's 1050, and the balance after cash and the
                // return is 0.
                Assert.Equal(1050m, Ui.Run(() => s.Get<RadSpinEditor>("txtGrossTotal").Value));
                Assert.Equal(0m, Ui.Run(() => s.Get<RadSpinEditor>("txtBalance").Value));
                s.Click("Save");
                DataRow payment = Session.Query("SELECT * FROM tblRMPayment WHERE SupplierID = @S", "@S", supplier.ContactID).Rows.Cast<DataRow>().Single();
                Assert.Equal(945m, payment["Cash"]);
                // The return's 105 is stored as GoodsReturn on the payment.
                Assert.Equal(105m, payment["GoodsReturn"]);
                DataRow line = Session.Query("SELECT * FROM tblRMPaymentDetail WHERE RMPurchaseID = @ID", "@ID", bill.RMPurchaseID).Rows.Cast<DataRow>().Single();
                Assert.Equal(945m, line["PaymentAmount"]);
                // On the bill's line the return shows up as the discount.
                Assert.Equal(105m, line["PaymentDiscount"]);
                Assert.Equal(0m, line["PaymentBalance"]);
                // Saving the payment links the debit note to it through PaymentID.
                Assert.Equal(payment["RMPaymentID"], Session.Scalar("SELECT PaymentID FROM tblRMPurchaseReturn WHERE RMPurchaseReturnID = @ID", "@ID", debitNote.RMPurchaseReturnID));

                s.Click("Cancel");
                s.FindAndOpen("ucRMPaymentSearch", "cmbCustomer", supplier.ContactID);
                Assert.Equal(Convert.ToString(payment["PaymentNo"]), Ui.Run(() => s.Get<Control>("txtSlipNo").Text));
                // When reloaded, the bill is shown ticked again.
                Assert.Equal(true, Ui.Run(() => bills.Rows.Single().Cells["RMPurchaseCheck"].Value));

                s.Click("Delete");
                Assert.Equal("Confirm Delete", Session.TakeMessages().Single().Split('|')[0]);
                // The payment header is flagged deleted, while its detail lines are removed.
                Assert.Equal(1, Convert.ToInt32(Session.Scalar("SELECT RMPaymentDeleted FROM tblRMPayment WHERE RMPaymentID = @ID", "@ID", payment["RMPaymentID"])));
                Assert.Equal(0L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM tblRMPaymentDetail WHERE RMPurchaseID = @ID", "@ID", bill.RMPurchaseID)));
            }
            Assert.Empty(Session.TakeMessages());
        }

        [Fact]
        public void RawMaterialIsEnteredForAJobberAndTheScreenSearchesAndClears()
        {
            GeneralDC generalDC = new GeneralDC();
            // A contact of type ContactTypeLabour serves as the jobber.
            Contact jobber = new ContactDC().SaveContact(new Contact { ContactCompanyName = Unique.Name("Jobber"), ContactType = generalDC.GetReferenceIdByName("ContactTypeLabour"), ContactActive = true });
            Contact supplier = Supplier("CustomerTypeInterState");
            string hsn = TaxedHSN();
            RMPurchase bill = Purchase(supplier, hsn, 10, 50);
            using (Screen s = Screen.Open("ucRMIssue"))
            {
                RadGridView grid = s.Get<RadGridView>("rgRMIssueDetail");
                s.Click("Add");
                s.Do(() =>
                {
                    s.Get<RadDropDownList>("rcbJobber").SelectedValue = jobber.ContactID;
                    // The DNo cell takes the material ID of the bill's line.
                    Grid.Edit(grid, grid.MasterView.TableAddNewRow.Cells["RMIssueDetailDNo"], bill.RMPurchaseDetails[0].RMPurchaseDetailRawMaterialID);
                });
                Assert.Equal(jobber.ContactID, Ui.Run(() => s.Get<RadDropDownList>("rcbJobber").SelectedValue));
                GridViewRowInfo row = Ui.Run(() => grid.Rows.Single());
                // Choosing the material fills in its HSN and its unit, MTRS.
                Assert.Equal(hsn, Ui.Run(() => row.Cells["RMIssueDetailHSN"].Value));
                Assert.Equal("MTRS", Ui.Run(() => row.Cells["RMIssueDetailUnit"].Value));
                // The description cell holds the material ID too, not the text.
                Assert.Equal(bill.RMPurchaseDetails[0].RMPurchaseDetailRawMaterialID, Ui.Run(() => row.Cells["RMIssueDetailDescription"].Value));
                // The row is made current first, because DeleteSelectedRows removes the selected
                // row.
                s.Do(() => { row.IsCurrent = true; grid.DeleteSelectedRows(); });
                Assert.Equal(0, Ui.Run(() => grid.Rows.Count));

                s.Click("Cancel");
                // The issue screen finds its record through ucRMPurchaseSearch.
                s.FindAndOpen("ucRMPurchaseSearch", "cmbSupplier", supplier.ContactID);
                Assert.True(s.IsEnabled("Edit"));
                s.Click("Delete");
                Assert.Equal("Confirm Delete", Session.TakeMessages().Single().Split('|')[0]);
                // After the delete, Edit is off.
                Assert.False(s.IsEnabled("Edit"));
            }
            // The delete on the issue screen leaves the purchase bill's RMPurchaseDeleted at 0.
            Assert.Equal(0, Convert.ToInt32(Session.Scalar("SELECT RMPurchaseDeleted FROM tblRMPurchase WHERE RMPurchaseID = @ID", "@ID", bill.RMPurchaseID)));
            Assert.Empty(Session.TakeMessages());
        }

        [Fact]
        public void PurchaseLinesAreWorkedOutByQuantityOrUnitsWithDiscountLocalTaxRoundOffAndDamage()
        {
            Contact supplier = Supplier("CustomerTypeLocal");
            string hsn = TaxedHSN();
            // Reference ID for the on-units calculation; a Calc of 0 below leaves the cell alone,
            // so the line is worked on total quantity.
            int onUnits = new GeneralDC().GetReferenceIdByName("CalculationOnUnits");
            using (Screen s = Screen.Open("ucRMPurchase"))
            {
                RadGridView grid = s.Get<RadGridView>("rgRMPurchaseDetail");
                s.Click("Add");
                s.Do(() =>
                {
                    // Two new materials: one worked on total quantity, one on units.
                    foreach (var line in new[] { new { Qty = "10", Units = "2", Rate = "50", Calc = 0 }, new { Qty = "4", Units = "3", Rate = "30", Calc = onUnits } })
                    {
                        GridViewRowInfo row = grid.MasterView.TableAddNewRow;
                        Type(grid, row.Cells["RMPurchaseDetailDNo"], Unique.Name("RM"));
                        Grid.Type(grid, row.Cells["RMPurchaseDetailHSN"], hsn);
                        if (line.Calc > 0) Grid.Type(grid, row.Cells["RMPurchaseDetailCalc"], line.Calc);
                        Grid.Type(grid, row.Cells["RMPurchaseDetailQtyPerUnit"], line.Qty);
                        Grid.Type(grid, row.Cells["RMPurchaseDetailTotalUnits"], line.Units);
                        Grid.Edit(grid, row.Cells["RMPurchaseDetailRatePer"], line.Rate);
                    }
                    // Supplier, discount and damage are set after the lines exist, so the lines
                    // must be worked out again.
                    s.Get<RadDropDownList>("cmbSupplier").SelectedValue = supplier.ContactID;
                    s.Get<RadSpinEditor>("txtDiscountPercent").Value = 10;
                    s.Get<RadSpinEditor>("txtDamage").Value = 30;
                });
                // Reads a cell of a given row as a double through Ui.Run.
                Func<int, string, double> cell = (i, name) => Convert.ToDouble(Ui.Run(() => grid.Rows[i].Cells[name].Value));
                // On total quantity: 10 x 2 = 20 at 50 less 10% = 45, so 900; 2.5% + 2.5% tax.
                Assert.Equal(new[] { 20, 5, 45, 900, 22.5, 22.5, 945 }, new[] { "TotalQty", "DiscountAmount", "TaxableAmount", "Price", "CGSTAmount", "SGSTAmount", "Total" }
                    .Select(x => cell(0, "RMPurchaseDetail" + x)));
                // On units: 3 at 30 less 10% = 27, so 81; each tax 2.025 rounds to 2.02 (2.025 is a little under in binary).
                Assert.Equal(new[] { 12, 3, 27, 81, 2.02, 2.02, 85.04 }, new[] { "TotalQty", "DiscountAmount", "TaxableAmount", "Price", "CGSTAmount", "SGSTAmount", "Total" }
                    .Select(x => cell(1, "RMPurchaseDetail" + x)));
                // Rounds each spin value to two places before it is compared. The totals run as
                // follows: gross 1000 + 90 = 1090, discount 100 + 9 = 109, taxable 900 + 81 = 981,
                // and each tax 22.5 + 2.02 = 24.52. The 30 damage comes off the 1030 bill amount,
                // leaving a net of 1000.
                Func<string, decimal> total = name => Math.Round(Ui.Run(() => s.Get<RadSpinEditor>(name).Value), 2);
                // 1090 - 109 + 49.04 = 1030.04, rounded off by -0.04; damage comes off after.
                Assert.Equal(new[] { 1090m, 109m, 981m, 24.52m, 24.52m, -0.04m, 1030m, 1000m },
                    new[] { "txtGrossAmount", "txtDiscountAmount", "txtTaxableAmount", "txtCGSTAmount", "txtSGSTAmount", "txtRoundOff", "txtBillAmount", "txtNetAmount" }.Select(total));
            }
            Assert.Empty(Session.TakeMessages());
        }

        [Fact]
        public void ARepeatedBillIsRefusedAndOnlyLinesWithAQuantityAreSavedUnderOneNewMaterial()
        {
            Contact supplier = Supplier("CustomerTypeInterState");
            string hsn = TaxedHSN(), material = Unique.Name("RM");
            // A bill already saved, whose number is reused below.
            RMPurchase existing = Purchase(supplier, hsn, 10, 50);
            using (Screen s = Screen.Open("ucRMPurchase"))
            {
                RadGridView grid = s.Get<RadGridView>("rgRMPurchaseDetail");
                s.Click("Add");
                s.Do(() =>
                {
                    s.Get<RadTextBox>("txtBillNumber").Text = existing.RMPurchaseBillNo;
                    // Three lines of one new material name, with quantities 5, 2 and 0.
                    foreach (string qty in new[] { "5", "2", "0" })
                    {
                        GridViewRowInfo row = grid.MasterView.TableAddNewRow;
                        Type(grid, row.Cells["RMPurchaseDetailDNo"], material);
                        Grid.Type(grid, row.Cells["RMPurchaseDetailHSN"], hsn);
                        Grid.Type(grid, row.Cells["RMPurchaseDetailQtyPerUnit"], qty);
                        Grid.Edit(grid, row.Cells["RMPurchaseDetailRatePer"], "10");
                    }
                    s.Get<RadDropDownList>("cmbSupplier").SelectedValue = supplier.ContactID;
                });
                s.Click("Save");
                // The duplicate bill number is refused with this one message.
                Assert.Equal(new[] { "Duplicate Purchase.|This purchase has already been entered." }, Session.TakeMessages());
                // Still only the one bill with that number.
                Assert.Equal(1L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM tblRMPurchase WHERE RMPurchaseBillNo = @No", "@No", existing.RMPurchaseBillNo)));

                string billNo = Unique.Name("B");
                // Only the bill number changes; the same lines are saved again.
                s.Do(() => s.Get<RadTextBox>("txtBillNumber").Text = billNo);
                s.Click("Save");
                Assert.Empty(Session.TakeMessages());
                DataTable lines = Session.Query("SELECT d.RMPurchaseDetailQtyPerUnit, d.RMPurchaseDetailRawMaterialID FROM tblRMPurchaseDetail d "
                    + "JOIN tblRMPurchase p ON p.RMPurchaseID = d.RMPurchaseID WHERE p.RMPurchaseBillNo = @No ORDER BY d.RMPurchaseDetailID", "@No", billNo);
                // The 0-quantity line is dropped, and the other two keep entry order.
                Assert.Equal(new[] { 5m, 2m }, lines.Rows.Cast<DataRow>().Select(x => (decimal)x[0]));
                // Both lines point at one material row, created once for the shared name.
                Assert.Equal(lines.Rows[0][1], lines.Rows[1][1]);
                Assert.Equal(1L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM tblRawMaterial WHERE RawMaterialName = @N", "@N", material)));
            }
        }

        [Fact]
        public void APaymentTakesTheDiscountFirstThenTheCashBillByBill()
        {
            Contact supplier = Supplier("CustomerTypeInterState");
            string hsn = TaxedHSN();
            // The small bill is 100 + 5 = 105 and the large one 500 + 25 = 525, so the two total
            // 630.
            RMPurchase small = Purchase(supplier, hsn, 1, 100), large = Purchase(supplier, hsn, 10, 50);
            using (Screen s = Screen.Open("ucRMPayment"))
            {
                RadGridView bills = s.Get<RadGridView>("rgPurchaseList");
                s.Click("Add");
                s.Do(() =>
                {
                    s.Get<RadDropDownList>("cmbSupplier").SelectedValue = supplier.ContactID;
                    // Every listed bill of this supplier is ticked.
                    foreach (GridViewRowInfo row in bills.Rows) bills.ClickCell(row.Cells["RMPurchaseCheck"]);
                    // 130 of discount and 300 of cash cover 430 of the 630, leaving 200.
                    s.Get<RadSpinEditor>("txtDiscount").Value = 130;
                    s.Get<RadSpinEditor>("txtCash").Value = 300;
                });
                Assert.Equal(200m, Ui.Run(() => s.Get<RadSpinEditor>("txtBalance").Value));
                s.Click("Save");
            }
            Assert.Empty(Session.TakeMessages());
            // 105 is covered by discount; the 25 of discount left and all 300 of cash go to 525, leaving 200.
            Func<RMPurchase, decimal[]> line = bill => Session.Query("SELECT PaymentAmount, PaymentDiscount, PaymentBalance FROM tblRMPaymentDetail WHERE RMPurchaseID = @ID",
                "@ID", bill.RMPurchaseID).Rows.Cast<DataRow>().Single().ItemArray.Cast<decimal>().ToArray();
            Assert.Equal(new[] { 0m, 105m, 0m }, line(small));
            Assert.Equal(new[] { 300m, 25m, 200m }, line(large));
            // The supplier's invoice list shows the 200 left on the large bill.
            Assert.Equal(200d, new RMPaymentDC().GetInvoiceListBySupplier(supplier.ContactID).Single().RMPurchaseBalance);
        }

        [Fact]
        public void APaymentNeedsASupplierAndATickedBill()
        {
            Contact supplier = Supplier("CustomerTypeInterState");
            Purchase(supplier, TaxedHSN(), 1, 100);
            using (Screen s = Screen.Open("ucRMPayment"))
            {
                s.Click("Add");
                // Cash is entered with no supplier picked.
                s.Do(() => s.Get<RadSpinEditor>("txtCash").Value = 100);
                s.Click("Save");
                // The missing supplier is reported as "Customer", with an empty title.
                Assert.Equal(new[] { "|Please select Customer" }, Session.TakeMessages());
                // With a supplier chosen but no bill ticked, the save is still refused.
                s.Choose("cmbSupplier", supplier.ContactID);
                s.Click("Save");
                Assert.Equal(new[] { "|No records selected. Please select atleast 1 invoice." }, Session.TakeMessages());
            }
            // Neither attempt wrote a payment row.
            Assert.Equal(0L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM tblRMPayment WHERE SupplierID = @S", "@S", supplier.ContactID)));
        }

        [Fact]
        public void TheTallyReaderTakesPurchaseVouchersOnlyWithTheirPartyAmountsAndTaxes()
        {
            string file = Path.Combine(Path.GetTempPath(), Unique.Name("tally") + ".xml");
            // A sales voucher that must be skipped, then a purchase voucher that is known only by
            // VOUCHERTYPENAME and has no VCHTYPE attribute. The purchase voucher's ledgers are a
            // 2100 party, a -2000 purchase ledger with two item allocations, and -100 of IGST.
            File.WriteAllText(file, "<ENVELOPE><BODY><IMPORTDATA><REQUESTDATA>"
                + "<TALLYMESSAGE><VOUCHER VCHTYPE=\"Sales\"><DATE>20240401</DATE><PARTYLEDGERNAME>Buyer</PARTYLEDGERNAME>"
                + "<LEDGERENTRIES.LIST><LEDGERNAME>Buyer</LEDGERNAME><AMOUNT>-500</AMOUNT></LEDGERENTRIES.LIST></VOUCHER></TALLYMESSAGE>"
                + "<TALLYMESSAGE><VOUCHER><VOUCHERTYPENAME>Purchase</VOUCHERTYPENAME><DATE>20240402</DATE><VOUCHERNUMBER>88</VOUCHERNUMBER>"
                + "<ALLLEDGERENTRIES.LIST><LEDGERNAME>Weavers Ltd</LEDGERNAME><AMOUNT>2100.00</AMOUNT></ALLLEDGERENTRIES.LIST>"
                + "<ALLLEDGERENTRIES.LIST><LEDGERNAME>Purchase 5%</LEDGERNAME><AMOUNT>-2000.00</AMOUNT>"
                + "<INVENTORYALLOCATIONS.LIST><STOCKITEMNAME>Silk</STOCKITEMNAME><AMOUNT>-1200.00</AMOUNT></INVENTORYALLOCATIONS.LIST>"
                + "<INVENTORYALLOCATIONS.LIST><STOCKITEMNAME>Lace</STOCKITEMNAME><AMOUNT>-800.00</AMOUNT></INVENTORYALLOCATIONS.LIST></ALLLEDGERENTRIES.LIST>"
                + "<ALLLEDGERENTRIES.LIST><LEDGERNAME>IGST Input</LEDGERNAME><AMOUNT>-100.00</AMOUNT></ALLLEDGERENTRIES.LIST>"
                + "</VOUCHER></TALLYMESSAGE></REQUESTDATA></IMPORTDATA></BODY></ENVELOPE>");
            // Single checks that the sales voucher produced no bill.
            RMPurchase bill = new BellaLix.Tally.TallyPurchase().ImportPurchase(file).Single();
            File.Delete(file);
            // No party ledger named: the first ledger is the party; no reference: the voucher number is the bill number.
            Assert.Equal("Weavers Ltd", bill.RMSupplierName);
            // With no REFERENCE, VOUCHERNUMBER becomes the bill number.
            Assert.Equal("88", bill.RMPurchaseBillNo);
            // The DATE element is read as yyyyMMdd.
            Assert.Equal(new DateTime(2024, 4, 2), bill.RMPurchaseBillDate);
            // The gross and taxable figures are the purchase ledger's 2000, the IGST is 100, and
            // the bill and net amounts are the party's 2100; with no CGST or SGST ledger those
            // stay 0.
            Assert.Equal(new[] { 2000d, 2000d, 0d, 0d, 100d, 2100d, 2100d }, new[] { bill.RMPurchaseGrossAmount, bill.RMPurchaseTaxableAmount,
                bill.RMPurchaseCGSTAmount, bill.RMPurchaseSGSTAmount, bill.RMPurchaseIGSTAmount, bill.RMPurchaseBillAmount, bill.RMPurchaseNetAmount });
        }

        [Fact]
        public void ADebitNoteLineIsPricedByTheReturnedQuantityAndTheNoteRoundedWithTransport()
        {
            Contact supplier = Supplier("CustomerTypeInterState");
            RMPurchase bill = Purchase(supplier, TaxedHSN(), 10, 50);
            using (Screen s = Screen.Open("ucRMPurchaseReturn"))
            {
                RadGridView grid = s.Get<RadGridView>("rgProduct");
                // Reads a spin editor's value as a decimal through Ui.Run.
                Func<string, decimal> total = name => Ui.Run(() => s.Get<RadSpinEditor>(name).Value);
                // Reads a cell of the first grid row, its name prefixed with
                // RMPurchaseReturnDetail, as a double.
                Func<string, double> cell = name => Convert.ToDouble(Ui.Run(() => grid.Rows[0].Cells["RMPurchaseReturnDetail" + name].Value));
                s.Click("Add");
                s.Do(() =>
                {
                    s.Get<RadDropDownList>("cmbSupplier").SelectedValue = supplier.ContactID;
                    s.Get<RadDropDownList>("rcbPurchaseList").SelectedValue = bill.RMPurchaseID;
                    Grid.Edit(grid, grid.Rows[0].Cells["RMPurchaseReturnDetailTotalQty"], "3");
                });
                // 3 at 50 = 150 and 5% IGST 7.50: 157.50 rounds to 158 (half to even).
                Assert.Equal(new[] { 150d, 7.5, 157.5 }, new[] { "Price", "IGSTAmount", "Total" }.Select(cell));
                // The gross and IGST match the line, and the round-off is the 0.5 that takes
                // 157.50 to 158.
                Assert.Equal(new[] { 150m, 7.5m, 0.5m, 158m }, new[] { "txtGrossAmount", "txtIGSTAmount", "txtRoundOff", "txtNetAmount" }.Select(total));

                // A new rate is carried to the amounts; transport is added before rounding.
                s.Do(() =>
                {
                    // Rate 40: 3 × 40 = 120 with IGST 6 gives 126.
                    Grid.Edit(grid, grid.Rows[0].Cells["RMPurchaseReturnDetailRatePer"], "40");
                    // With transport of 10.2 the note is 126 + 10.2 = 136.2, rounded off by -0.2
                    // to 136.
                    s.Get<RadSpinEditor>("txtTransportChgs").Value = 10.2m;
                });
                Assert.Equal(new[] { 40d, 120, 6, 126 }, new[] { "TaxableValue", "Price", "IGSTAmount", "Total" }.Select(cell));
                Assert.Equal(new[] { -0.2m, 136m }, new[] { "txtRoundOff", "txtNetAmount" }.Select(total));

                // A quantity below one unit returned is no return: the line is cleared.
                s.Do(() => Grid.Edit(grid, grid.Rows[0].Cells["RMPurchaseReturnDetailTotalQty"], "-2"));
                // After the clearing the net is only the transport, 10.2 rounded to 10.
                Assert.Equal(new[] { 0d, 0, 0 }, new[] { "TotalQty", "Price", "Total" }.Select(cell));
                Assert.Equal(new[] { 0m, 10m }, new[] { "txtGrossAmount", "txtNetAmount" }.Select(total));
            }
            Assert.Empty(Session.TakeMessages());
        }

        /// <summary>Opens the screen's search and leaves it without a choice.</summary>
        private static void CancelSearch(Screen s, string searchScreen)
        {
            Ui.OnDialog(searchScreen, dlg => dlg.Click("Cancel"));
            s.Click("Search");
        }

        [Fact]
        public void ASearchLeftWithoutAChoiceDoesNotBringBackTheRecordFoundBefore()
        {
            Contact supplier = Supplier("CustomerTypeInterState");
            RMPurchase bill = Purchase(supplier, TaxedHSN(), 10, 50);
            // A payment of 100 cash for the supplier, saved directly; the returned Payment carries
            // its PaymentNo.
            Payment payment = new RMPaymentDC().SaveRMPayment(new Payment { CustomerID = supplier.ContactID, PaymentDate = DateTime.Today,
                Cash = 100, ChequeNo = "", BankBranch = "", Notes = "" });
            using (Screen s = Screen.Open("ucRMPurchase"))
            {
                // First a real find loads the bill, then Cancel leaves it.
                s.FindAndOpen("ucRMPurchaseSearch", "cmbSupplier", supplier.ContactID);
                Assert.Equal(bill.RMPurchaseBillNo, Ui.Run(() => s.Get<RadTextBox>("txtBillNumber").Text));
                s.Click("Cancel");
                // A search cancelled after that must not reload the bill found earlier, so the
                // bill number stays empty.
                CancelSearch(s, "ucRMPurchaseSearch");
                Assert.Equal("", Ui.Run(() => s.Get<RadTextBox>("txtBillNumber").Text));
            }
            using (Screen s = Screen.Open("ucRMPayment"))
            {
                s.FindAndOpen("ucRMPaymentSearch", "cmbCustomer", supplier.ContactID);
                Assert.Equal(payment.PaymentNo, Ui.Run(() => s.Get<Control>("txtSlipNo").Text));
                s.Click("Cancel");
                // The payment screen must behave the same: the slip number stays empty.
                CancelSearch(s, "ucRMPaymentSearch");
                Assert.Equal("", Ui.Run(() => s.Get<Control>("txtSlipNo").Text));
            }
            using (Screen s = Screen.Open("ucRMIssue"))
            {
                // The issue screen's found record enables Edit.
                s.FindAndOpen("ucRMPurchaseSearch", "cmbSupplier", supplier.ContactID);
                Assert.True(s.IsEnabled("Edit"));
                s.Click("Cancel");
                CancelSearch(s, "ucRMPurchaseSearch");
                // After the cancelled search Edit is off, so no record was brought back.
                Assert.False(s.IsEnabled("Edit"));
            }
            Assert.Empty(Session.TakeMessages());
        }
    }
}
