/*
 * Adds, edits, deletes and searches location entries (a state, or a city within a state) through a
 * Data tab form and a Search tab grid. The toolstrip buttons enable or disable the Data group, and
 * the hidden lblID label carries the ID of the entry being worked on from a grid double-click to
 * Save and Delete. Save always sets the country to "India" and refuses the "Please Select"
 * placeholder as a state. On the Search tab, picking State lists states at once, while picking
 * City waits for a state before listing its cities.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BellaLix.Data.Controllers;
using BellaLix.Utility;
using BellaLix.Business.Models;
using Telerik.WinControls;

namespace BellaLix.UI.Controls
{
    public partial class GeoLocationControl : CustomControls.CustomUserControl
    {
        #region Variables
        /// <summary>
        /// The only data access object here; every load, search, save and delete goes through it.
        /// </summary>
        GeoLocationDC geoLocationDC = new GeoLocationDC();
        #endregion

        #region Constructors
        public GeoLocationControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            grpGeoLocation.Enabled = true;
            // A new entry has no ID, so Save adds it rather than updating the one last opened.
            lblID.Text = "";
            // With index -1 and empty Text, cmbGroup_SelectedIndexChanged matches neither branch,
            // so the city field keeps its current visibility.
            cmbGroup.SelectedIndex = -1;
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            grpGeoLocation.Enabled = false;
        }

        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            // Deletes whatever ID lblID holds, so an entry must first be opened by double-clicking
            // it on the Search tab.
            geoLocationDC.DeleteGeoLocation(lblID.Text.ToInt());
            grpGeoLocation.Enabled = false;
        }

        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            grpGeoLocation.Enabled = true;
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            try
            {
                GeoLocation record = new GeoLocation();
                // An empty label gives 0, which marks a new entry. A label holding "12" gives ID
                // 12.
                record.ID = (String.IsNullOrEmpty(lblID.Text)) ? 0 : lblID.Text.ToInt();
                record.Country = "India";
                record.State = cmbState.Text.Trim();
                // cmbState has no DropDownList style, so its text can be typed. Trim lets a padded
                // copy of the placeholder still be caught here.
                if (record.State == "Please Select")
                {
                    RadMessageBox.Show("Please select a state.", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                    return;
                }
                record.City = txtCity.Text.Trim();

                geoLocationDC.SaveGeoLocation(record);
                grpGeoLocation.Enabled = false;
            }
            catch (Exception exc)
            {
                RadMessageBox.Show(exc.Message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void GeoLocationControl_Load(object sender, EventArgs e)
        {
            PopulateStateList();
        }

        private void PopulateStateList()
        {
            // Two separate lists are fetched because two combo boxes bound to one list in the same
            // binding context share a single current position. Choosing a state in one would then
            // move the other.
            List<GeoLocation> stateList = geoLocationDC.GetDynamicFieldValue("State", "India");
            List<GeoLocation> stateSearchList = geoLocationDC.GetDynamicFieldValue("State", "India");

            // The placeholder has ID 0 and is the text the Save check rejects.
            stateList.Insert(0, new GeoLocation() { ID = 0, State = "Please Select" });
            stateSearchList.Insert(0, new GeoLocation() { ID = 0, State = "Please Select" });

            cmbState.DataSource = stateList;
            cmbState.ValueMember = "ID";
            cmbState.DisplayMember = "State";

            cmbSearchState.DataSource = stateSearchList;
            cmbSearchState.ValueMember = "ID";
            cmbSearchState.DisplayMember = "State";
        }

        private void cmbSearchGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // States are listed at once; cities once their state is chosen.
            lblSearchState.Visible = cmbSearchState.Visible = cmbSearchGroup.Text == "City";
            // In City mode the grid is cleared until cmbSearchState picks a state.
            tblGeoLocation.DataSource = cmbSearchGroup.Text == "State" ? geoLocationDC.GetDynamicFieldValue("State", "India") : null;
        }

        private void cmbSearchState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cities are looked up by the state's display name, not by its ID.
            tblGeoLocation.DataSource = geoLocationDC.GetDynamicFieldValue("City", cmbSearchState.Text);
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact texts "State" and "City" change visibility. Any other text leaves the
            // field as it is.
            if (cmbGroup.Text == "State")
            {
                lblCity.Visible = false;
                txtCity.Visible = false;
            }
            else if (cmbGroup.Text == "City")
            {
                lblCity.Visible = true;
                txtCity.Visible = true;
            }
        }

        private void tblGeoLocation_DoubleClick(object sender, EventArgs e)
        {
            // Opens the chosen entry on the Data tab for Edit, Save and Delete.
            GeoLocation record = tblGeoLocation.CurrentRow?.DataBoundItem as GeoLocation;
            if (record == null) return;
            // Copying by index works because both group combo boxes list "State" then "City" in
            // that order.
            cmbGroup.SelectedIndex = cmbSearchGroup.SelectedIndex;
            lblID.Text = record.ID.ToString();
            // Rows from a city search take their state from the search combo. Rows from a state
            // search use the record's own State.
            cmbState.Text = cmbSearchGroup.Text == "City" ? cmbSearchState.Text : record.State;
            txtCity.Text = record.City;
            tabControl1.SelectedTab = tabData;
        }
        #endregion 
    }
}
