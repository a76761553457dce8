/*
 * A contact picker that searches contacts by name, company, state, city, mobile and contact type,
 * and hands back the chosen contact. On load it fills the state and contact-type lists. A state
 * change reloads the city list. Editing company, first name or last name, or changing city, type
 * or state, reruns the search at once; the mobile box has no change handler, so it only counts
 * when another change or the Search button runs a search. Select stores the current row's
 * ContactID in GlobalClass.SearchedContactID and closes the host form.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using BellaLix.Utility;
using BellaLix.Data.DAL;
using BellaLix.Framework.DTO;
using BellaLix.UI.CustomControls;

namespace BellaLix.UI.Controls
{
    public partial class ucContactSelect : CustomUserControl
    {
        #region Global varibles
        GeneralDC generalDC = new GeneralDC();
        GeoLocationDC geoLocationDC = new GeoLocationDC();
        ContactDC contactDC = new ContactDC();

        /// <summary>
        /// Results of the latest search, bound to the grid; replaced by each search and emptied by
        /// Clear.
        /// </summary>
        List<BellaLix.Business.Models.ContactSearch> contactSearchList = new List<BellaLix.Business.Models.ContactSearch>();
        #endregion

        #region Constructors
        public ucContactSelect()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        /// <summary>
        /// States are loaded before contact types, so a search fired while states load sees an
        /// empty type list (SelectedIndex -1), which the search guard treats as unset.
        /// </summary>
        private void ucContactSelect_Load(object sender, EventArgs e)
        {
            this.PopulateStateList();
            this.PopulateContactTypeList();
        }

        private void cmbState_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            List<GeoLocationV2> objLocationList = this.geoLocationDC.GetGeoLocationV2(Common.ToInt(cmbState.SelectedValue), this.generalDC.GetReferenceIdByName("LocationTypeCity"));
            // Index 0 is the placeholder with ID 0, so "index 0" means no city chosen throughout
            // the search and export code.
            objLocationList.Insert(0, new GeoLocationV2() { GeoLocationID = 0, GeoLocationDescription = "Please Select" });
            this.cmbCity.ValueMember = "GeoLocationID";
            this.cmbCity.DisplayMember = "GeoLocationDescription";
            this.cmbCity.DataSource = objLocationList;
            // The city goes back to the placeholder before the search, so a city from the previous
            // state never filters the new one.
            this.cmbCity.SelectedIndex = 0;

            this.toolStripControl1_ActionSearchClick(null, null);
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            // Closing without setting SearchedContactID leaves that value as it was.
            this.ParentForm.Close();
        }

        private void toolStripControl1_ActionClearClick(object sender, EventArgs e)
        {
            this.txtFirstName.Text = "";
            this.txtLastName.Text = "";
            this.txtCompanyName.Text = "";
            // Each reset may fire its change handler and run a search with the fields not yet
            // cleared, so the list and grid are emptied last to discard those results.
            this.cmbContactType.SelectedIndex = 0;
            this.cmbState.SelectedIndex = 0;
            this.cmbCity.SelectedIndex = 0;
            this.txtMobile.Text = "";

            this.contactSearchList = new List<ContactSearch>();
            this.rgSearch.Rows.Clear();
        }

        private void toolStripControl1_ActionExportXLSClick(object sender, EventArgs e)
        {
            try
            {
                // Export runs only when at least one filter is set; with none it does nothing and
                // shows no message.
                if (!string.IsNullOrEmpty(this.txtFirstName.Text.Trim()) || !string.IsNullOrEmpty(this.txtLastName.Text.Trim()) || !string.IsNullOrEmpty(this.txtCompanyName.Text.Trim()) || this.cmbState.SelectedIndex > 0 || this.cmbCity.SelectedIndex > 0 || !string.IsNullOrEmpty(this.txtMobile.Text.Trim()) || this.cmbContactType.SelectedIndex > 0)
                {
                    // The placeholder's value is 0, so converting SelectedValue directly gives the
                    // same 0 that the search gets from its index check; contact type goes in as an
                    // int here but as a string in the search.
                    DataSet ds = contactDC.GetContactList4Export(this.txtFirstName.Text.Trim(), this.txtLastName.Text.Trim(), this.txtCompanyName.Text.Trim(), Common.ToInt(this.cmbState.SelectedValue), Common.ToInt(this.cmbCity.SelectedValue), this.txtMobile.Text.Trim(), Common.ToInt(this.cmbContactType.SelectedValue), 0, false);
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "Microsoft Excel (*.xls)|*.xls";
                    saveFileDialog.FileName = "ContactListExport";
                    saveFileDialog.OverwritePrompt = true;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        ExcelIO objExpo = new ExcelIO();
                        objExpo.ExcelFileName = saveFileDialog.FileName;
                        // Only the first table of the returned DataSet is written to the file.
                        objExpo.GenerateExcel(ds.Tables[0]);
                        Telerik.WinControls.RadMessageBox.Show("File exported successfully.", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in the query, the dialog or the file write ends up here as an error
                // box; nothing is retried.
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            // With every filter blank the method returns without touching the grid, so the
            // previous results and status text stay on screen.
            if (string.IsNullOrEmpty(this.txtFirstName.Text.Trim()) && string.IsNullOrEmpty(this.txtLastName.Text.Trim()) && string.IsNullOrEmpty(this.txtCompanyName.Text.Trim()) && this.cmbState.SelectedIndex <= 0 && this.cmbCity.SelectedIndex <= 0 && string.IsNullOrEmpty(this.txtMobile.Text.Trim()) && this.cmbContactType.SelectedIndex <= 0)
            {
                return;
            }

            // Each list at index 0 or -1 maps to 0, or "" for contact type, so placeholders never
            // filter.
            this.contactSearchList = this.contactDC.GetContactList(this.txtFirstName.Text.Trim(), this.txtLastName.Text.Trim(), this.txtCompanyName.Text.Trim(), this.cmbState.SelectedIndex > 0 ? Common.ToInt(this.cmbState.SelectedValue) : 0, this.cmbCity.SelectedIndex > 0 ? Common.ToInt(this.cmbCity.SelectedValue) : 0, this.txtMobile.Text.Trim(), this.cmbContactType.SelectedIndex > 0 ? Common.ToString(this.cmbContactType.SelectedValue) : "", 0, true);
            // The grid is unbound and cleared before binding the new list, so it rebuilds its rows
            // from the new results.
            this.rgSearch.DataSource = null;
            this.rgSearch.Rows.Clear();
            this.rgSearch.DataSource = this.contactSearchList;
            if (this.rgSearch.Rows.Count > 0)
            {
                // Making the first row current lets Select work without a click.
                this.rgSearch.Rows[0].IsCurrent = true;
            }
            // For example, three matches show "Total Record(s) : 3".
            this.lblStatusBar.Text = "Total Record(s) : " + this.contactSearchList.Count.ToString();
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            // Only the current row is used, even though the grid allows multiple selection.
            if (this.rgSearch.CurrentRow != null)
            {
                // ContactID is a hidden grid column; if it is empty, nothing happens and the form
                // stays open.
                if (!string.IsNullOrEmpty(Common.ToString(this.rgSearch.CurrentRow.Cells["ContactID"].Value)))
                {
                    // The pick is returned only through this static field, which is set before the
                    // form closes.
                    GlobalClass.SearchedContactID = Common.ToInt(this.rgSearch.CurrentRow.Cells["ContactID"].Value);
                    this.ParentForm.Close();
                }
            }
        }
        #endregion

        #region Methods

        private void PopulateContactTypeList()
        {
            // Contact types are the reference children of "ContactType"; ID 0 is kept free for the
            // placeholder.
            List<Reference> objContactTypeList = this.generalDC.GetReferenceChildByParentName("ContactType");
            objContactTypeList.Insert(0, new Reference() { ReferenceID = 0, ReferenceLabel = "Please Select" });
            this.cmbContactType.DataSource = objContactTypeList;
            this.cmbContactType.ValueMember = "ReferenceID";
            this.cmbContactType.DisplayMember = "ReferenceLabel";
            this.cmbContactType.SelectedIndex = 0;
        }

        private void PopulateStateList()
        {
            List<GeoLocationV2> objLocationList = this.geoLocationDC.GetGeoLocationV2(1, this.generalDC.GetReferenceIdByName("LocationTypeState"));
            objLocationList.Insert(0, new GeoLocationV2() { GeoLocationID = 0, GeoLocationDescription = "Please Select" });
            this.cmbState.ValueMember = "GeoLocationID";
            this.cmbState.DisplayMember = "GeoLocationDescription";
            this.cmbState.DataSource = objLocationList;
            this.cmbState.SelectedIndex = 0;
        }

        #endregion

        private void cmbCity_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            this.toolStripControl1_ActionSearchClick(null, null);
        }

        /// <summary>
        /// Each keystroke runs a full search unless every filter is blank.
        /// </summary>
        private void txtCompanyName_TextChanged(object sender, EventArgs e)
        {
            this.toolStripControl1_ActionSearchClick(null, null);
        }

        private void txtFirstName_TextChanged(object sender, EventArgs e)
        {
            this.toolStripControl1_ActionSearchClick(null, null);
        }

        private void txtLastName_TextChanged(object sender, EventArgs e)
        {
            this.toolStripControl1_ActionSearchClick(null, null);
        }

        private void cmbContactType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            this.toolStripControl1_ActionSearchClick(null, null);
        }

    }
}
