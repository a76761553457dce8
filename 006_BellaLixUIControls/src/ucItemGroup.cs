/*
 * Provides a grid-based editor for item groups. On load, the grid is filled from the item group
 * controller, and the size column is bound to the size list. Save reads every grid row into an
 * ItemGroup model, saves each through the controller, then reloads the grid. Cancel closes the
 * hosting form.
 */
using System;
using System.Windows.Forms;
using BellaLix.UI.CustomControls;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using BellaLix.Utility;
using BellaLix.Data.Controllers;

namespace BellaLix.UI.Controls
{
    public partial class ucItemGroup : CustomUserControl
    {
        private ToolStripControl toolStripControl1;
        private RadGridView rgItemGroupDetails;
        #region DataController
        /// <summary>
        /// Shared by the load and save paths.
        /// </summary>
        ItemGroupDC itemGroupDC = new ItemGroupDC();
        #endregion
        
        public ucItemGroup()
        {
            InitializeComponent();
        }
        private void PopulateItemGroupList()
        {
            var lstItemGroup = itemGroupDC.GetItemGroupList(true);
            // Converting to a DataTable gives the grid columns whose names match the cell keys the
            // save loop reads back.
            rgItemGroupDetails.DataSource = lstItemGroup.ToDataTable();
        }

        private void ucItemGroup_Load(object sender, EventArgs e)
        {
            PopulateItemGroupList();
            PopulateSizeList();
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Commits any cell still being edited, so the last typed value is included in the
                // rows read below.
                rgItemGroupDetails.EndEdit();
                rgItemGroupDetails.EndUpdate();

                // Every row is saved, not only changed ones, and the grid is reloaded afterwards
                // so newly assigned IDs show up.
                foreach (GridViewRowInfo item in this.rgItemGroupDetails.Rows)
                {
                    Business.Models.ItemGroup   itemGroup = new Business.Models.ItemGroup();

                    itemGroup.ItemGroupID = Common.ToInt(item.Cells["ItemGroupID"].Value);
                    itemGroup.ItemGroupName = Common.ToString(item.Cells["ItemGroupName"].Value);
                    itemGroup.ItemGroupDescription = Common.ToString(item.Cells["ItemGroupDescription"].Value);
                    itemGroup.ItemGroupSizeID = Common.ToInt(item.Cells["ItemGroupSizeID"].Value);
                    itemGroup.ItemGroupSGSTPercent = Common.ToDouble(item.Cells["ItemGroupSGSTPercent"].Value);
                    itemGroup.ItemGroupCGSTPercent = Common.ToDouble(item.Cells["ItemGroupCGSTPercent"].Value);
                    itemGroup.ItemGroupIGSTPercent = Common.ToDouble(item.Cells["ItemGroupIGSTPercent"].Value);
                    itemGroup.ItemGroupHSNCode = Common.ToString(item.Cells["ItemGroupHSNCode"].Value);
                    // The flag is only set when the cell converts to true; otherwise the model
                    // keeps its own default.
                    if (Common.ToBool(item.Cells["ItemGroupActive"].Value))
                        itemGroup.ItemGroupActive = true;

                    itemGroup.ItemGroupID = itemGroupDC.SaveItemGroup(itemGroup);
                }
                PopulateItemGroupList();
            }
            catch (Exception ex)
            {
                // An exception ends the loop early; rows saved before it stay saved.
                RadMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void PopulateSizeList()
        {
            var lstSizes = new SizeDC().GetSizeList(false);
            // The cast requires this column to be a combo column; it stores SizeID and displays
            // SizeDescription.
            GridViewComboBoxColumn cmbColumn = (GridViewComboBoxColumn)rgItemGroupDetails.Columns["ItemGroupSizeID"];
            cmbColumn.DataSource = lstSizes;
            cmbColumn.DisplayMember = "SizeDescription";
            cmbColumn.ValueMember = "SizeID";
        }
        private void rgItemGroupDetails_DefaultValuesNeeded(object sender, GridViewRowEventArgs e)
        {
            // New rows start every tax percentage at zero.
            e.Row.Cells["ItemGroupSGSTPercent"].Value = 0;
            e.Row.Cells["ItemGroupCGSTPercent"].Value = 0;
            e.Row.Cells["ItemGroupIGSTPercent"].Value = 0;
        }
    }
}
