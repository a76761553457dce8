/*
 * A user control for recording raw-material issues to a jobber. It has a jobber picker that shows
 * the jobber's address, a document number and date, read-only totals, notes, a grid of material
 * lines and a payment grid. At load, the lookup lists are bound to the combo columns of the detail
 * grid and the jobber list is bound to the drop-down. Toolbar buttons move the screen between
 * modes. Add clears and unlocks it, Edit unlocks it without clearing, and Cancel, Delete and a
 * successful Search clear and lock it; each one passes the matching DataEditMode to the toolbar.
 * The hidden label lblRMPurchaseID holds the record ID that Delete acts on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using BellaLix.Framework.Controllers;
using BellaLix.Framework.DTO;
using  BellaLix.Framework.Enums;
using BellaLix.UI.Controls.Components;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Utility;
using BellaLix.UI.CustomControls;

namespace BellaLix.UI.Controls
{
    public partial class ucRMIssue : CustomUserControl
    {
        #region Class Controller

        /// <summary>
        /// Data controllers created once per control instance. Of these, contactDC, generalDC and
        /// rmPurchaseDC are called in the code below.
        /// </summary>
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        RawMaterialDC rawMaterialDC = new RawMaterialDC();
        RMPurchaseDC rmPurchaseDC = new RMPurchaseDC();
        TaxDC taxDC = new TaxDC();

        #endregion

        #region Local Variables

        List<RawMaterialGroup> RMGroupList = new List<RawMaterialGroup>();
        List<RawMaterialType> RMTypeList = new List<RawMaterialType>();
        /// <summary>
        /// RMList and RMDescList hold the same raw-material fetch in two separate lists. Each one
        /// backs its own combo column, so one can be rebound without touching the other.
        /// </summary>
        List<RawMaterial> RMList = new List<RawMaterial>();
        List<RawMaterial> RMDescList = new List<RawMaterial>();
        List<Color> ColorList = new List<Color>();
        int RMTypeID = 0;
        int RMNumberID = 0;
        int RMDescID = 0;
        int RMGroupID = 0;
        bool IsClearFields = false;
        bool IsSearchData = false;
        #endregion

        #region Constructor

        public ucRMIssue()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All lookup lists are bound before any button is enabled. DataEditMode.Default keeps the
        /// screen read-only until Add or Search is used.
        /// </summary>
        private void ucRMIssue_Load(object sender, EventArgs e)
        {

            PopulateRMProductNumberList(true);
            PopulateRMProductDescList(true);
            PopulateRMGroupList(true);
            PopulateRMTypeList(true);
            PopulateSupplierList();
            toolStripControl1.EnableDisableButtons(DataEditMode.Default);
        }
        #endregion

        #region Implement Events

        /// <summary>
        /// Index 0 is the "Please Select" entry that PopulateSupplierList inserts with ContactID 0,
        /// so only a real jobber triggers the contact lookup. Clearing the box first makes sure the
        /// placeholder leaves the details blank.
        /// </summary>
        private void rcbJobber_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            txtJobberDetails.Text = "";

            if (rcbJobber.SelectedIndex > 0)
            {
                Contact SupplierInfo = contactDC.GetContactByID(Common.ToInt(rcbJobber.SelectedValue));
                txtJobberDetails.Text = SupplierInfo.ContactAddress.AddressLine1 + Environment.NewLine
                                    + SupplierInfo.ContactAddress.AddressLine2 + Environment.NewLine
                                    + SupplierInfo.ContactAddress.AddressCity + " - " + SupplierInfo.ContactAddress.AddressZipCode + Environment.NewLine
                                    + SupplierInfo.ContactAddress.AddressState;
            }
        }
        /// <summary>
        /// Holds the cell text captured when an edit begins, so CellEndEdit can tell whether the
        /// value really changed.
        /// </summary>
        private string oldValue = "";
        private void rgRMIssueDetail_CellBeginEdit(object sender, Telerik.WinControls.UI.GridViewCellCancelEventArgs e)
        {
            // Common.ToString turns the cell value into text, so this compares equal to the same
            // value read from e.Value later.
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }

        private void rgRMIssueDetail_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                rgRMIssueDetail.EndEdit();
                rgRMIssueDetail.EndUpdate();

                string newValue = Common.ToString(e.Value);

                // If the value did not change, nothing happens, so re-confirming the same choice
                // does not overwrite fields the user may have adjusted by hand.
                if (newValue == oldValue) return;
                RawMaterial rawmaterial;

                // Both combo columns are bound to the same field, RMIssueDetailRawMaterialID, and
                // both use RawMaterialID as their ValueMember. Either cell therefore yields a
                // raw-material ID. For example, picking the design whose ID is 12 writes 12 into
                // the hidden ID cell and into both combos, so the name and the description always
                // refer to the same material.
                if (e.Column.Name == "RMIssueDetailDNo" || e.Column.Name == "RMIssueDetailDescription")
                {
                    // An empty or zero selection skips the lookup and leaves the rest of the row
                    // unchanged.
                    if (Common.ToInt(e.Value) > 0)
                    {
                        rawmaterial = rawMaterialDC.GetRawMaterialByID(Common.ToInt(e.Value));
                        e.Row.Cells["RMIssueDetailRawMaterialID"].Value = rawmaterial.RawMaterialID;
                        e.Row.Cells["RMIssueDetailDNo"].Value = rawmaterial.RawMaterialID;
                        e.Row.Cells["RMIssueDetailDescription"].Value = rawmaterial.RawMaterialID;
                        e.Row.Cells["RMIssueDetailHSN"].Value = rawmaterial.RawMaterialHSN;
                        e.Row.Cells["RMIssueDetailWidth"].Value = rawmaterial.RawMaterialWidth;
                        e.Row.Cells["RMIssueDetailUnit"].Value = rawmaterial.RawMaterialMeasureUnit;
                        e.Row.Cells["RMIssueDetailGroup"].Value = rawmaterial.RawMaterialGroupID;
                        e.Row.Cells["RMIssueDetailType"].Value = rawmaterial.RawMaterialTypeID;
                    }
                }

                rgRMIssueDetail.EndEdit();
                rgRMIssueDetail.EndUpdate();
            }
            catch (Exception err)
            {
                // Any failure during the lookup or the row update is shown to the user instead of
                // escaping the grid event.
                RadMessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void rgRMIssueDetail_DefaultValuesNeeded(object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            // Every new row starts with one unit and zero quantities, rates and totals. For the
            // ALBETIX database, group, type and unit are also preset.
            if (AppConfig.DatabaseName == DatabaseName.ALBETIX.ToString())
            {
                e.Row.Cells["RMPurchaseDetailGroup"].Value = 1;
                e.Row.Cells["RMPurchaseDetailType"].Value = 1;
                e.Row.Cells["MeasurementUnit"].Value = "MTRS";
                e.Row.Cells["RMPurchaseDetailQtyPerUnit"].Value = 0;
                e.Row.Cells["RMPurchaseDetailTotalQty"].Value = 0;
                e.Row.Cells["RMPurchaseDetailTotalUnits"].Value = 1;
                e.Row.Cells["RMPurchaseDetailRatePer"].Value = 0;
                e.Row.Cells["RMPurchaseDetailPrice"].Value = 0;
                e.Row.Cells["RMPurchaseDetailTotal"].Value = 0;
            }
            else
            {
                e.Row.Cells["RMPurchaseDetailQtyPerUnit"].Value = 0;
                e.Row.Cells["RMPurchaseDetailTotalQty"].Value = 0;
                e.Row.Cells["RMPurchaseDetailTotalUnits"].Value = 1;
                e.Row.Cells["RMPurchaseDetailRatePer"].Value = 0;
                e.Row.Cells["RMPurchaseDetailPrice"].Value = 0;
                e.Row.Cells["RMPurchaseDetailTotal"].Value = 0;

            }



        }

        private void rgRMIssueDetail_EditorRequired(object sender, EditorRequiredEventArgs e)
        {
            // Only the grid's default drop-down editor is replaced with the custom one, and this
            // applies to every combo column. All other editor types pass through unchanged.
            if (e.EditorType == typeof(RadDropDownListEditor))
                e.EditorType = typeof(CustomRadDropDownListEditor);
        }

        private void rgRMIssueDetail_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
        }

        private void rgRMIssueDetail_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
        }

        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            // The fields are cleared before the groups are enabled, so a new entry never starts
            // with data left from the previously viewed record.
            ClearAllFields();

            grpJobber.Enabled = true;
            grpBillDetails.Enabled = true;
            grpTotals.Enabled = true;
            grpNotes.Enabled = true;
            rgRMIssueDetail.Enabled = true;
            rgPaymentHistory.Enabled = true;

            toolStripControl1.EnableDisableButtons(DataEditMode.Add);
            rcbJobber.Focus();
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            // The controls are locked first and then cleared, which leaves the screen in the same
            // read-only state set at load.
            grpJobber.Enabled = false;
            grpBillDetails.Enabled = false;
            grpTotals.Enabled = false;
            grpNotes.Enabled = false;
            rgRMIssueDetail.Enabled = false;
            rgPaymentHistory.Enabled = false;

            ClearAllFields();

            toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }

        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            DialogResult dr = RadMessageBox.Show("Are you sure you wish to delete this RM-Purchase permanently ?", "Confirm Delete",
                MessageBoxButtons.YesNo, RadMessageIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // The ID is read from the hidden label. ClearAllFields resets that label to "0",
                // so after clearing, this call receives 0.
                rmPurchaseDC.DeleteRMPurchase(Common.ToInt(lblRMPurchaseID.Text));
                ClearAllFields();

                grpJobber.Enabled = false;
                grpBillDetails.Enabled = false;
                grpTotals.Enabled = false;
                grpNotes.Enabled = false;
                rgRMIssueDetail.Enabled = false;
                rgPaymentHistory.Enabled = false;

                toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
            }
        }

        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            // Unlike Add, Edit keeps the values currently on screen and only unlocks them.
            grpJobber.Enabled = true;
            grpBillDetails.Enabled = true;
            grpTotals.Enabled = true;
            grpNotes.Enabled = true;
            rgRMIssueDetail.Enabled = true;
            rgPaymentHistory.Enabled = true;

            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> FormArguments = new List<object>();

            // The shared ID is reset before the search form opens, so an ID left over from an
            // earlier search is not mistaken for a new pick. Only a positive ID present after
            // ShowForm returns moves the screen into Search mode.
            GlobalClass.SearchedRMPurchaseID = 0;
            ApplicationController.FormController.ShowForm("ucRMPurchaseSearch", "RM Purchase Search", true, "", FormArguments);

            if (GlobalClass.SearchedRMPurchaseID > 0)
            {
                ClearAllFields();

                grpJobber.Enabled = false;
                grpBillDetails.Enabled = false;
                grpTotals.Enabled = false;
                grpNotes.Enabled = false;
                rgRMIssueDetail.Enabled = false;
                rgPaymentHistory.Enabled = false;

                toolStripControl1.EnableDisableButtons(DataEditMode.Search);
            }
        }

        #endregion

        /// <summary>
        /// When FirstTimeLoad is true, the raw-material list is fetched again. When it is false,
        /// the cached RMList is rebound. The column displays RawMaterialName and stores
        /// RawMaterialID.
        /// </summary>
        private void PopulateRMProductNumberList(bool FirstTimeLoad)
        {
            if (FirstTimeLoad)
                RMList = new RawMaterialDC().GetRawMaterialList(false);

            GridViewComboBoxColumn DNoCol = (GridViewComboBoxColumn)rgRMIssueDetail.Columns["RMIssueDetailDNo"];
            // ConversionUtility.ToDataTable converts the list into a DataTable before it is
            // assigned as the column's data source.
            DNoCol.DataSource = ConversionUtility.ToDataTable(RMList);
            DNoCol.DisplayMember = "RawMaterialName";
            DNoCol.ValueMember = "RawMaterialID";
        }

        private void PopulateRMProductDescList(bool FirstTimeLoad)
        {
            if (FirstTimeLoad)
                RMDescList = new RawMaterialDC().GetRawMaterialList(false);

            // This column is keyed on the same RawMaterialID as the design-number column but
            // displays RawMaterialDescription. That shared key is what lets CellEndEdit keep the
            // two columns in step.
            GridViewComboBoxColumn DescCol = (GridViewComboBoxColumn)rgRMIssueDetail.Columns["RMIssueDetailDescription"];
            DescCol.DataSource = ConversionUtility.ToDataTable(RMDescList);
            DescCol.DisplayMember = "RawMaterialDescription";
            DescCol.ValueMember = "RawMaterialID";
        }

        private void PopulateRMGroupList(bool FirstTimeLoad)
        {
            if (FirstTimeLoad)
                RMGroupList = new RawMaterialGroupDC().GetRawMaterialGroupList(false);

            // The stored group value is RawMaterialGroupID, which is the same property CellEndEdit
            // copies into this cell from the chosen material.
            GridViewComboBoxColumn GroupCol = (GridViewComboBoxColumn)rgRMIssueDetail.Columns["RMIssueDetailGroup"];
            GroupCol.DataSource = ConversionUtility.ToDataTable(RMGroupList);
            GroupCol.DisplayMember = "RawMaterialGroupDescription";
            GroupCol.ValueMember = "RawMaterialGroupID";
        }

        private void PopulateRMTypeList(bool FirstTimeLoad)
        {
            // The type list is fetched only on the first load; later calls rebind the cached
            // RMTypeList. The cell stores RawMaterialTypeID, matching what CellEndEdit writes.
            if (FirstTimeLoad)
                RMTypeList = new RawMaterialTypeDC().GetRawMaterialTypeList(false, -1);

            GridViewComboBoxColumn TypeCol = (GridViewComboBoxColumn)rgRMIssueDetail.Columns["RMIssueDetailType"];
            TypeCol.DataSource = ConversionUtility.ToDataTable(RMTypeList);
            TypeCol.DisplayMember = "RawMaterialTypeDescription";
            TypeCol.ValueMember = "RawMaterialTypeID";
        }

        private void PopulateSupplierList()
        {
            //SetSuppliernameList
            List<ContactSearch> contactList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeLabour"), 0, false);
            // The placeholder is inserted at index 0 with ContactID 0. Both the SelectedIndex > 0
            // check and ClearAllFields' reset to index 0 depend on this entry being first.
            contactList.Insert(0, new ContactSearch() { DisplayName = "Please Select", ContactID = 0 });

            rcbJobber.DataSource = contactList;
            rcbJobber.DisplayMember = "DisplayName";
            rcbJobber.ValueMember = "ContactID";
        }

        private void ClearAllFields()
        {
            // IsClearFields is true only while this method is running.
            IsClearFields = true;

            lblRMPurchaseID.Text = "0";

            // Returning to the placeholder entry leaves the jobber handler with nothing to look
            // up, and the next line blanks the address explicitly in any case.
            rcbJobber.SelectedIndex = 0;
            txtJobberDetails.Text = "";

            txtDocumentNo.Text = "";

            dtpDocDate.Value = DateTime.Today;

            txtGrossAmount.Value = 0;

            //Total
            txtTotalQuantity.Value = 0;
            txtNotes.Text = "";

            // Each grid is unbound first and then has its rows cleared, so it ends up empty
            // whether it was filled by binding or row by row.
            rgRMIssueDetail.DataSource = null;
            rgRMIssueDetail.Rows.Clear();

            rgPaymentHistory.DataSource = null;
            rgPaymentHistory.Rows.Clear();

            IsClearFields = false;
        }
    }
}
