/*
 * Shows raw material types in an editable grid and saves all its rows back on Save. On load the
 * grid is filled from the data controller's list, converted to a DataTable, and its group column
 * is bound to the list of raw material groups. Save commits pending edits, builds one
 * RawMaterialType from each row's cells, saves each in turn, and then reloads the grid. Cancel
 * closes the hosting form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BellaLix.UI.CustomControls;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Utility;

namespace BellaLix.UI.Controls
{
    public partial class ucRawMaterialType : CustomUserControl
    {
        private RawMaterialTypeDC rawMaterialTypeDC = new RawMaterialTypeDC();
        public ucRawMaterialType()
        {
            InitializeComponent();
        }

        private void PopulateRawMaterialTypeList()
        {
            List<RawMaterialType> list = rawMaterialTypeDC.GetRawMaterialTypeList(true, -1);
            this.rgRawMaterialType.DataSource = ConversionUtility.ToDataTable<RawMaterialType>(list);
        }

        private void ucRawMaterialType_Load(object sender, EventArgs e)
        {
            this.PopulateRawMaterialTypeList();
            this.PopulateGroupList();
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            base.ParentForm.Close();
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its typed value is in the row when the loop
            // reads it.
            this.rgRawMaterialType.EndEdit();
            this.rgRawMaterialType.EndUpdate();
            foreach (GridViewRowInfo row in this.rgRawMaterialType.Rows)
            {
                RawMaterialType mt = new RawMaterialType();
                // Each property is set only when its cell is non-empty; an empty ID cell leaves
                // the ID at its default.
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["RawMaterialTypeID"].Value)))
                    mt.RawMaterialTypeID = Common.ToInt(row.Cells["RawMaterialTypeID"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["RawMaterialTypeName"].Value)))
                    mt.RawMaterialTypeName = Common.ToString(row.Cells["RawMaterialTypeName"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["RawMaterialTypeDescription"].Value)))
                    mt.RawMaterialTypeDescription = Common.ToString(row.Cells["RawMaterialTypeDescription"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["RawMaterialTypeGroupID"].Value)))
                    mt.RawMaterialTypeGroupID = Common.ToInt(row.Cells["RawMaterialTypeGroupID"].Value);
                // An unchecked or empty cell saves the type as inactive.
                mt.RawMaterialTypeActive = Common.ToBool(row.Cells["RawMaterialTypeActive"].Value);
                // Every row is saved, changed or not.
                mt.RawMaterialTypeID = rawMaterialTypeDC.SaveRawMaterialType(mt, null);
            }
            // Reloading replaces the grid rows with the stored list.
            this.PopulateRawMaterialTypeList();
            
        }

        private void PopulateGroupList()
        {
            RawMaterialGroupDC dc = new RawMaterialGroupDC();
            List<RawMaterialGroup> list = dc.GetRawMaterialGroupList(false);
            // The cast throws if this column is not a combo box column.
            GridViewComboBoxColumn cmbType = (GridViewComboBoxColumn)this.rgRawMaterialType.Columns["RawMaterialTypeGroupID"];
            // The grid stores the group ID, and the cell shows that group's description.
            cmbType.DataSource = list;
            cmbType.DisplayMember = "RawMaterialGroupDescription";
            cmbType.ValueMember = "RawMaterialGroupID";
        }
    }
}
