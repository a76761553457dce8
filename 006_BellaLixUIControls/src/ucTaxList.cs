/*
 * Shows every tax record in an editable grid, binds the tax-type lookup and a fixed list of
 * comparison operators into its combo columns, and writes the rows back through the tax data
 * controller. Loading binds the types, then the tax list. New rows get an ID of 0 and a default
 * date range. Checking Default on one row clears it on all others. Save turns each row that has an
 * HSN into a Tax model, passes it to SaveTax, then reloads the grid. Any exception stops the
 * remaining rows and is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BellaLix.Data.Controllers;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BellaLix.Business.Models;
using BellaLix.Utility;
using BellaLix.UI.CustomControls;
using BellaLix.Framework.DTO;

namespace BellaLix.UI.Controls
{
    /// <summary>
    /// ucTaxList
    /// </summary>
    public partial class ucTaxList : CustomUserControl
    {
        #region Controllers
        /// <summary>
        /// Both controllers are created once per control and shared by loading and saving.
        /// </summary>
        private GeneralDC generalDC = new GeneralDC();
        private TaxDC taxDC = new TaxDC();
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor(ucTaxList)
        /// </summary>
        public ucTaxList()
        {
            InitializeComponent();
        }
        #endregion

        #region Events(ucTaxList)
        /// <summary>
        /// LoadEvent(ucTaxList)
        /// </summary>
        private void ucTaxList_Load(object sender, EventArgs e)
        {
            //Call methods
            PopulateTaxType();
            PopulateTaxList();

            // The equation column is hidden in the designer, but it still gets these operators,
            // with "(None)" as the last choice.
            GridViewComboBoxColumn combo = rgTaxList.Columns["TaxEquation"] as GridViewComboBoxColumn;
            combo.DataSource = new string[] { "<", "<=", "=", ">=", ">", "(None)" };
        }

        /// <summary>
        /// PopulateTaxType(ucTaxList)
        /// </summary>
        private void PopulateTaxType()
        {
            //Get Data
            List<Reference> lstTaxType = generalDC.GetReferenceChildByParentName("TaxType");
            // Placeholder with ID 0 at the top; a row left on it is saved with TaxType 0.
            lstTaxType.Insert(0, new Reference { ReferenceID = 0, ReferenceLabel = "Please Select" });

            //Bind Data
            GridViewComboBoxColumn cbo = (GridViewComboBoxColumn)this.rgTaxList.Columns["TaxType"];
            // With ValueMember set to ReferenceID, the cell holds the reference ID, which Save
            // reads with ToInt.
            cbo.DataSource = lstTaxType;
            cbo.DisplayMember = "ReferenceLabel";
            cbo.ValueMember = "ReferenceID";
        }

        /// <summary>
        /// PopulateTaxList(ucTaxList)
        /// </summary>
        private void PopulateTaxList()
        {
            //Get Data
            List<Tax> lstTax = taxDC.GetTaxList();

            //Bind Data
            rgTaxList.EndEdit();
            // Clearing the binding and the rows drops any rows not yet saved, so a reload after
            // Save shows only what the store returns.
            rgTaxList.DataSource = null;
            rgTaxList.Rows.Clear();
            rgTaxList.DataSource = lstTax;
            // An empty list leaves the grid with no current row.
            if (rgTaxList.Rows.Count > 0) rgTaxList.Rows[0].IsCurrent = true;
        }

        /// <summary>
        /// DefaultValuesNeeded(ucTaxList)
        /// </summary>
        private void rgTaxList_DefaultValuesNeeded(object sender, GridViewRowEventArgs e)
        {
            // New rows start with TaxID 0, and Save passes that value unchanged to SaveTax.
            e.Row.Cells["TaxID"].Value = 0;
            // Dates are placed as dd-MMM-yyyy strings; Save turns them back into DateTime with
            // Common.ToDateTime.
            e.Row.Cells["TaxStartDate"].Value = GlobalClass.GSTEffectiveDate.ToString("dd-MMM-yyyy");
            e.Row.Cells["TaxEndDate"].Value = "31-DEC-2100";
        }

        /// <summary>
        /// CellEndEdit(ucTaxList)
        /// </summary>
        private void rgTaxList_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            //Local Data
            GridViewRowInfo rowChild = rgTaxList.CurrentRow;
            // The column is captured before EndEdit, so the check below tests the column that was
            // just edited.
            GridViewColumn columnCurrent = rgTaxList.CurrentColumn;

            //Save the data
            rgTaxList.EndEdit();

            // Keeps at most one Default row. Example: row A is checked and the user checks B; the
            // loop clears A and B, then B is set true again.
            if (columnCurrent.Name == "TaxDefault")
            {
                // The current row always ends up checked, so unchecking its own box leaves it
                // checked.
                foreach (GridViewRowInfo row in rgTaxList.Rows) row.Cells["TaxDefault"].Value = false;
                rowChild.Cells["TaxDefault"].Value = true;
                rgTaxList.EndEdit();
            }
        }

        /// <summary>
        /// ValueChanged(ucTaxList)
        /// </summary>
        private void rgTaxList_ValueChanged(object sender, EventArgs e)
        {
            GridViewColumn columnCurrent = rgTaxList.CurrentColumn;
            // Commits a Default checkbox change at once instead of waiting for the cell to be
            // left.
            if (columnCurrent.Name == "TaxDefault") rgTaxList.EndEdit();
        }

        /// <summary>
        /// ActionCancelClick(ucTaxList)
        /// </summary>
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            // Closes the hosting form, and any edits not saved are lost.
            ParentForm.Close();
        }

        /// <summary>
        /// ActionSaveClick(ucTaxList)
        /// </summary>
        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            try
            {
                //Local Data
                rgTaxList.EndEdit();
                rgTaxList.EndUpdate();
                this.Cursor = Cursors.WaitCursor;

                // Rows with an empty HSN, including an untouched new row, are skipped and never
                // saved.
                foreach (GridViewRowInfo rowTax in rgTaxList.Rows)
                {
                    //Tax Details
                    if(!string.IsNullOrEmpty(Common.ToString(rowTax.Cells["TaxHSN"].Value)))
                    {
                        Tax mdlTax = new Tax();
                        mdlTax.TaxID = Common.ToInt(rowTax.Cells["TaxID"].Value);
                        mdlTax.TaxHSN = Common.ToString(rowTax.Cells["TaxHSN"].Value);
                        mdlTax.TaxName = Common.ToString(rowTax.Cells["TaxName"].Value);
                        mdlTax.TaxPercent = Common.ToDouble(rowTax.Cells["TaxPercent"].Value);
                        mdlTax.TaxType = Common.ToInt(rowTax.Cells["TaxType"].Value);
                        mdlTax.TaxEquation = Common.ToString(rowTax.Cells["TaxEquation"].Value);
                        mdlTax.TaxLimitAmount = string.IsNullOrWhiteSpace(Common.ToString(rowTax.Cells["TaxLimitAmount"].Value)) ? 0 : Common.ToDouble(rowTax.Cells["TaxLimitAmount"].Value);
                        mdlTax.TaxLowerLimit = string.IsNullOrWhiteSpace(Common.ToString(rowTax.Cells["TaxLowerLimit"].Value)) ? 0 : Common.ToDouble(rowTax.Cells["TaxLowerLimit"].Value);
                        mdlTax.TaxUpperLimit = string.IsNullOrWhiteSpace(Common.ToString(rowTax.Cells["TaxUpperLimit"].Value)) ? 0 : Common.ToDouble(rowTax.Cells["TaxUpperLimit"].Value);
                        // An empty start date becomes DateTime.MinValue and an empty end date
                        // becomes DateTime.MaxValue. Any other value is parsed and its Value is
                        // taken.
                        mdlTax.TaxStartDate = rowTax.Cells["TaxStartDate"].Value == null ? DateTime.MinValue : Common.ToDateTime(rowTax.Cells["TaxStartDate"].Value).Value;
                        mdlTax.TaxEndDate = rowTax.Cells["TaxEndDate"].Value == null ? DateTime.MaxValue : Common.ToDateTime(rowTax.Cells["TaxEndDate"].Value).Value;
                        mdlTax.TaxActive = Common.ToBool(rowTax.Cells["TaxActive"].Value);
                        mdlTax.TaxDefault = Common.ToBool(rowTax.Cells["TaxDefault"].Value);

                        //Call data access layer
                        taxDC.SaveTax(mdlTax);
                    }
                }

                //Call Methods
                PopulateTaxList();
                // The cursor is reset before the message box, so it is not left waiting while the
                // box is open.
                Cursor = Cursors.Default;
                RadMessageBox.Show("Record(s) saved successfully.", "", MessageBoxButtons.OK, RadMessageIcon.Info);
            }
            catch (Exception ex)
            {
                // Rows already passed to SaveTax are not undone here, and the grid is not
                // reloaded, so it still shows the user's edits.
                Cursor = Cursors.Default;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        #endregion
    }
}
