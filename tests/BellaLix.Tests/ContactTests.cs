/*
 * Drives the contact screen ucContact and its search dialog ucContactSelect through the harness,
 * then checks the outcome with SQL through Session. Some tests seed contacts directly through
 * ContactDC, so the screen starts with known rows. Each test works on company names from
 * Unique.Name and finds its rows by those names or by the IDs read back. Dialogs and file dialogs
 * are answered by handlers registered before the click that opens them. Session.TakeMessages
 * drains the messages the program showed, so a test takes them once before its steps and compares
 * only what its own steps produced.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Tests.Harness;
using BellaLix.Utility;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Screen = BellaLix.Tests.Harness.Screen;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Telerik.WinControls.UI;
using Xunit;

namespace BellaLix.Tests
{
    /// <summary>
    /// Apart from the PAN required flag, which the last test resets in its finally block, the tests
    /// change no shared reference data.
    /// </summary>
    public class ContactTests
    {
        // Seeded references and places.
        const int Customer = 3, Supplier = 4, Agent = 5, Transporter = 6, Maharashtra = 2, Gujarat = 3, Mumbai = 5, Pune = 6, Surat = 8;
        /// <summary>
        /// Reference IDs offered by the agent-type and transport-type lists; the tests choose them
        /// by value.
        /// </summary>
        const int AgentTypeBroker = 51, TransportTypeTransport = 11;

        /// <summary>
        /// Sets the text inside Screen.Do, which runs on the UI thread and lets the screen handle
        /// the change, as Grid's notes on Screen.Do describe.
        /// </summary>
        private static void Type(Screen s, string name, string text)
        {
            s.Do(() => s.Get<RadTextBox>(name).Text = text);
        }

        /// <summary>
        /// Saves the contact and one address straight through ContactDC, without the screen, and
        /// returns the ContactID that SaveContact filled in. The empty list is passed as
        /// SaveContactAddress's third argument.
        /// </summary>
        private static int NewContact(string company, int type, int state, int city)
        {
            ContactDC contactDC = new ContactDC();
            Contact contact = contactDC.SaveContact(new Contact { ContactCompanyName = company, ContactType = type, ContactActive = true });
            contactDC.SaveContactAddress(contact.ContactID, new ContactAddress { AddressLine1 = "1 Ring Road", AddressStateID = state, AddressCityID = city, AddressZipCode = "400001" }, new List<int>());
            return contact.ContactID;
        }

        /// <summary>
        /// Session.Scalar takes the SQL, then a parameter name and its value; this relies on the
        /// company name matching a single row.
        /// </summary>
        private static int ContactID(string company)
        {
            return Convert.ToInt32(Session.Scalar("SELECT ContactID FROM tblContact WHERE ContactCompanyName = @n", "@n", company));
        }

        /// <summary>
        /// The table name is joined into the SQL text while the ID goes in as a parameter, so only
        /// the fixed table names the tests pass belong here.
        /// </summary>
        private static long Count(string table, int contactID)
        {
            return Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM " + table + " WHERE ContactID = @id", "@id", contactID));
        }

        /// <summary>Presses the contact screen's Search, finds the company in ucContactSelect and selects it.</summary>
        private static void SearchAndOpen(Screen s, string company)
        {
            // The handler is registered before the click that opens ucContactSelect, so it is
            // waiting when the dialog appears; it fills the name filter and presses Select.
            Ui.OnDialog("ucContactSelect", dlg =>
            {
                dlg.Get<RadTextBox>("txtCompanyName").Text = company;
                dlg.Click("Select");
            });
            s.Click("Search");
        }

        /// <summary>
        /// Fills only type and company name; the caller adds the rest and presses Save.
        /// </summary>
        private static void AddCustomer(Screen s, string company)
        {
            s.Click("Add");
            s.Choose("cmbContactType", Customer);
            Type(s, "txtCompanyName", company);
        }

        /// <summary>
        /// Sorting makes the result independent of the grid's row order; Ui.Run runs the query on
        /// the UI thread and returns its value.
        /// </summary>
        private static string[] Companies(Screen s)
        {
            return Ui.Run(() => s.Get<RadGridView>("rgSearch").Rows.Select(r => (string)r.Cells["CompanyName"].Value).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void ContactIsCreatedEditedAndDeletedWithItsAddressesAndPhone()
        {
            string company = Unique.Name("Contact");
            using (Screen s = Screen.Open("ucContact"))
            {
                // Drains the messages from opening the screen, so the last assertion sees only the
                // delete confirmation.
                Session.TakeMessages();
                AddCustomer(s, company);
                Type(s, "txtUsername", "user" + company.Substring(8));
                Type(s, "txtPassword", "secret-1");
                Type(s, "txtPhoneMobile1", "9876500001");
                RadGridView grid = s.Get<RadGridView>("rgAddress");
                // Typing into the new-row line and pressing Enter adds the row, so the new address
                // is Rows[0] for the state and city edits that follow.
                Grid.Edit(s, "rgAddress", g => g.MasterView.TableAddNewRow.Cells["AddressLine1"], "12 Cloth Market");
                Grid.Edit(s, "rgAddress", g => g.Rows[0].Cells["AddressState"], Maharashtra);
                Grid.Edit(s, "rgAddress", g => g.Rows[0].Cells["AddressCity"], Mumbai);
                s.Click("Save");

                int id = ContactID(company);
                DataTable contact = Session.Query("SELECT ContactType, ContactPassword FROM tblContact WHERE ContactID = @id", "@id", id);
                Assert.Equal(Customer, Convert.ToInt32(contact.Rows[0]["ContactType"]));
                // The password is stored encrypted: the column differs from the typed text, and
                // Cryptography.Decrypt gives the typed text back.
                Assert.NotEqual("secret-1", contact.Rows[0]["ContactPassword"]);
                Assert.Equal("secret-1", Cryptography.Decrypt((string)contact.Rows[0]["ContactPassword"]));
                DataTable address = Session.Query("SELECT AddressLine1, AddressState, AddressCity FROM tblAddress WHERE ContactID = @id", "@id", id);
                Assert.Equal(Mumbai, Convert.ToInt32(address.Rows.Cast<DataRow>().Single()["AddressCity"]));
                Assert.Equal("9876500001", Session.Scalar("SELECT PhoneMobile1 FROM tblPhone WHERE ContactID = @id", "@id", id));

                // Reopening through the search loads the saved record, so the password box shows
                // the decrypted text and the grid shows the saved address.
                SearchAndOpen(s, company);
                Assert.Equal("secret-1", s.Get<RadTextBox>("txtPassword").Text);
                Assert.Equal("12 Cloth Market", Ui.Run(() => grid.Rows[0].Cells["AddressLine1"].Value));

                // The edit changes row 0 and adds a second row through the new-row line; ordering
                // by AddressID then yields the renamed first address followed by the new one.
                s.Click("Edit");
                Type(s, "txtPhoneMobile1", "9876500002");
                Grid.Edit(s, "rgAddress", g => g.Rows[0].Cells["AddressLine1"], "14 Cloth Market");
                Grid.Edit(s, "rgAddress", g => g.MasterView.TableAddNewRow.Cells["AddressLine1"], "Warehouse 3");
                s.Click("Save");
                Assert.Equal(new object[] { "14 Cloth Market", "Warehouse 3" },
                    Session.Query("SELECT AddressLine1 FROM tblAddress WHERE ContactID = @id ORDER BY AddressID", "@id", id).Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
                Assert.Equal("9876500002", Session.Scalar("SELECT PhoneMobile1 FROM tblPhone WHERE ContactID = @id", "@id", id));

                SearchAndOpen(s, company);
                // Delete must remove the contact, its addresses and its phone, so the three counts
                // sum to 0; the confirmation is recorded among the taken messages.
                s.Click("Delete");
                Assert.Equal(0, Count("tblContact", id) + Count("tblAddress", id) + Count("tblPhone", id));
                Assert.Equal(new[] { "Confirm Delete|Are you sure you wish to delete this record permanently ?" }, Session.TakeMessages());
            }
        }

        [Fact]
        public void AddressRowsRemovedOnTheScreenAreDeletedOnSaveTheLastOneToo()
        {
            string company = Unique.Name("Contact");
            int id = NewContact(company, Customer, Maharashtra, Mumbai);
            // Gives the contact a second address, so the loop removes one per pass and checks 1
            // left, then 0, which covers removing the very last row.
            new ContactDC().SaveContactAddress(id, new ContactAddress { AddressLine1 = "Godown 2" }, new List<int>());
            using (Screen s = Screen.Open("ucContact"))
            {
                RadGridView grid = s.Get<RadGridView>("rgAddress");
                for (int left = 1; left >= 0; left--)
                {
                    SearchAndOpen(s, company);
                    s.Click("Edit");
                    // Makes the first row current before deleting the selected rows.
                    s.Do(() => { grid.Rows[0].IsCurrent = true; grid.DeleteSelectedRows(); });
                    s.Click("Save");
                    Assert.Equal(left, Count("tblAddress", id));
                }
            }
        }

        [Fact]
        public void DeleteAfterAddingAContactLeavesTheContactSearchedBeforeAlone()
        {
            string searched = Unique.Name("Contact");
            int id = NewContact(searched, Customer, Maharashtra, Mumbai);
            using (Screen s = Screen.Open("ucContact"))
            {
                // The searched contact is loaded first, then a different contact is added and
                // saved; Delete must act on the new one, so the searched contact still counts one
                // row.
                SearchAndOpen(s, searched);
                AddCustomer(s, Unique.Name("Contact"));
                s.Click("Save");
                s.Click("Delete");
                Assert.Equal(1, Count("tblContact", id));
            }
        }

        [Fact]
        public void AgentsTakeAnAgentTypeAndCustomersABrokerAndTransporterWhichComeBackOnLoad()
        {
            string agent = Unique.Name("Agent"), customer = Unique.Name("Contact");
            // The transporter is seeded before the screen opens and is chosen later by its ID.
            int transporterID = NewContact(Unique.Name("Transporter"), Transporter, Gujarat, Surat);
            using (Screen s = Screen.Open("ucContact"))
            {
                s.Click("Add");
                s.Choose("cmbContactType", Agent);
                // For an agent the agent-type list is enabled and the broker list disabled; the
                // customer check below expects the reverse.
                Assert.Equal(new[] { true, false }, Ui.Run(() => new[] { s.Get<RadDropDownList>("cmbAgentType").Enabled, s.Get<RadDropDownList>("cmbBroker").Enabled }));
                s.Choose("cmbAgentType", AgentTypeBroker);
                Type(s, "txtCompanyName", agent);
                s.Click("Save");
                int agentID = ContactID(agent);
                Assert.Equal(AgentTypeBroker, Convert.ToInt32(Session.Scalar("SELECT ContactAgentType FROM tblContact WHERE ContactID = @id", "@id", agentID)));

                AddCustomer(s, customer);
                Assert.Equal(new[] { false, true }, Ui.Run(() => new[] { s.Get<RadDropDownList>("cmbAgentType").Enabled, s.Get<RadDropDownList>("cmbBroker").Enabled }));
                // The agent just saved becomes the customer's broker, and the seeded transporter
                // is chosen after the transport type.
                s.Choose("cmbBroker", agentID);
                s.Choose("cmbTransportType", TransportTypeTransport);
                s.Choose("cmbTransporter", transporterID);
                s.Click("Save");
                DataRow saved = Session.Query("SELECT ContactBroker, ContactTransporter FROM tblContact WHERE ContactCompanyName = @n", "@n", customer).Rows[0];
                Assert.Equal(new[] { agentID, transporterID }, new[] { Convert.ToInt32(saved[0]), Convert.ToInt32(saved[1]) });

                SearchAndOpen(s, customer);
                // SelectedValue is an object, so the IDs are compared as boxed ints.
                Assert.Equal(new object[] { agentID, transporterID }, Ui.Run(() => new[] { s.Get<RadDropDownList>("cmbBroker").SelectedValue, s.Get<RadDropDownList>("cmbTransporter").SelectedValue }));
            }
        }

        [Fact]
        public void ContactsAreFoundByNameStateCityAndTypeAndTheOneSelectedIsOpened()
        {
            string tag = Unique.Name("Find");
            NewContact(tag + " Mumbai", Customer, Maharashtra, Mumbai);
            NewContact(tag + " Pune", Supplier, Maharashtra, Pune);
            NewContact(tag + " Surat", Customer, Gujarat, Surat);
            using (Screen s = Screen.Open("ucContact"))
            {
                // The handler runs while the dialog is open, so it only records results here; the
                // assertions run after the dialog closes.
                string[] byName = null, byState = null, byCity = null, byType = null, types = null;
                Ui.OnDialog("ucContactSelect", dlg =>
                {
                    dlg.Get<RadTextBox>("txtCompanyName").Text = tag;
                    byName = Companies(dlg);
                    // The filters narrow step by step: the name gives all three, Maharashtra
                    // leaves Mumbai and Pune, and the city Pune leaves one.
                    dlg.Get<RadDropDownList>("cmbState").SelectedValue = Maharashtra;
                    byState = Companies(dlg);
                    dlg.Get<RadDropDownList>("cmbCity").SelectedValue = Pune;
                    byCity = Companies(dlg);
                    // Read while only the Pune row remains: the type column shows the name
                    // Supplier rather than its ID.
                    types = dlg.Get<RadGridView>("rgSearch").Rows.Select(r => (string)r.Cells["ContactType"].Value).ToArray();
                    // Index 0 drops the city filter, because byType still finds Mumbai; the
                    // Customer filter then keeps Mumbai, since Surat is already out by state.
                    dlg.Get<RadDropDownList>("cmbCity").SelectedIndex = 0;
                    dlg.Get<RadDropDownList>("cmbContactType").SelectedValue = Customer;
                    byType = Companies(dlg);
                    // Select with only the Mumbai row left loads it on the contact screen, which
                    // the company name box then confirms.
                    dlg.Click("Select");
                });
                s.Click("Search");

                Assert.Equal(new[] { tag + " Mumbai", tag + " Pune", tag + " Surat" }, byName);
                Assert.Equal(new[] { tag + " Mumbai", tag + " Pune" }, byState);
                Assert.Equal(new[] { tag + " Pune" }, byCity);
                Assert.Equal(new[] { "Supplier" }, types);
                Assert.Equal(new[] { tag + " Mumbai" }, byType);
                Assert.Equal(tag + " Mumbai", s.Get<RadTextBox>("txtCompanyName").Text);
            }
        }

        [Fact]
        public void TheFilteredContactListIsExportedToASpreadsheet()
        {
            string tag = Unique.Name("Export");
            NewContact(tag + " Mumbai", Customer, Maharashtra, Mumbai);
            NewContact(tag + " Surat", Customer, Gujarat, Surat);
            // The path the file-dialog handler hands to the export.
            string file = Path.Combine(Path.GetTempPath(), tag + ".xls");
            using (Screen s = Screen.Open("ucContactSelect"))
            {
                Session.TakeMessages();
                Type(s, "txtCompanyName", tag);
                // Only the Surat contact matches both the name and Gujarat, so the sheet holds a
                // header and one data row; LastRowNum is zero-based, hence 1.
                s.Choose("cmbState", Gujarat);
                Ui.OnFileDialog(file);
                s.Click("Excel");
                Assert.Equal(new[] { "|File exported successfully." }, Session.TakeMessages());
            }

            using (FileStream stream = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                IRow header = sheet.GetRow(0);
                // Columns are found by their header text, so the assertions don't depend on column
                // order.
                List<string> columns = Enumerable.Range(0, header.LastCellNum).Select(i => header.GetCell(i).StringCellValue).ToList();
                Assert.Equal(1, sheet.LastRowNum);
                IRow row = sheet.GetRow(1);
                Assert.Equal(tag + " Surat", row.GetCell(columns.IndexOf("ContactCompanyName")).StringCellValue);
                // City and type are exported as names, not IDs.
                Assert.Equal("Surat", row.GetCell(columns.IndexOf("AddressCity")).StringCellValue);
                Assert.Equal("Customer", row.GetCell(columns.IndexOf("ContactType")).StringCellValue);
            }
            File.Delete(file);
        }

        [Fact]
        public void TheFieldsMarkedRequiredForContactsAreEnforcedOnSave()
        {
            string company = Unique.Name("Contact");
            using (Screen s = Screen.Open("ucContact"))
            {
                try
                {
                    // Ticks the PAN row's required cell in ucRequiredFields, saves it, and closes
                    // the dialog with Cancel.
                    Ui.OnDialog("ucRequiredFields", dlg =>
                    {
                        RadGridView grid = dlg.Get<RadGridView>("rgReferenceList");
                        grid.ClickCell(grid.Rows.First(r => (string)r.Cells["ReferenceLabel"].Value == "PAN").Cells["ReferenceRequired"]);
                        dlg.Click("Save");
                        dlg.Click("Cancel");
                    });
                    s.Click("Required");
                    Session.TakeMessages();
                    s.Click("Add");
                    Type(s, "txtCompanyName", company);
                    s.Click("Save");
                    // Contact type is checked before PAN: with neither given, only the type
                    // message appears.
                    Assert.Equal(new[] { "|Please specify Contact Type" }, Session.TakeMessages());
                    s.Choose("cmbContactType", Customer);
                    s.Click("Save");
                    Assert.Equal(new[] { "|Please specify PAN" }, Session.TakeMessages());
                    // Nothing is written while a required field is missing.
                    Assert.Equal(0L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM tblContact WHERE ContactCompanyName = @n", "@n", company)));

                    Type(s, "txtPAN", "ABCDE1234F");
                    s.Click("Save");
                    Assert.Empty(Session.TakeMessages());
                    Assert.Equal("ABCDE1234F", Session.Scalar("SELECT ContactPAN FROM tblContact WHERE ContactCompanyName = @n", "@n", company));
                }
                finally
                {
                    // Runs whether the test passes or fails, so later tests don't find PAN
                    // required; it is sent through Scalar although it returns no value.
                    Session.Scalar("UPDATE tblReference SET ReferenceRequired = 0 WHERE ReferenceName = 'txtPAN' AND ParentReferenceID = 200");
                }
            }
        }
    }
}
