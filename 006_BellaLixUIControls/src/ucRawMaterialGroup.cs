/*
 * Edits raw material groups in a Telerik grid bound to the list from RawMaterialGroupDC. Save
 * commits any open edit, builds a RawMaterialGroup from each row, sends each one through
 * SaveRawMaterialGroup, then reloads the grid. Cancel closes the hosting form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BellaLix.Data.Controllers;
using BellaLix.Business.Models;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace BellaLix.UI.Controls
{
    public partial class ucRawMaterialGroup : CustomUserControl
    {
        #region Variable Declarations
        /// <summary>
        /// Single controller used both to load the grid rows and to save each row.
        /// </summary>
        RawMaterialGroupDC rawMaterialGroupDC = new RawMaterialGroupDC();
        #endregion

        #region Constructor
        public ucRawMaterialGroup()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private void PopulateRawMaterialGroupList()
        {
            List<RawMaterialGroup> lstRawMaterialGroup = rawMaterialGroupDC.GetRawMaterialGroupList(true);
            rgRawMaterialGroup.DataSource = lstRawMaterialGroup;
            // The count check keeps an empty list from indexing Rows[0]; otherwise the first row
            // becomes current.
            if (rgRawMaterialGroup.Rows.Count > 0) rgRawMaterialGroup.Rows[0].IsCurrent = true;
        }
        #endregion

        #region Events
        private void ucRawMaterialGroup_Load(object sender, EventArgs e)
        {
            PopulateRawMaterialGroupList();
        } 
        #endregion

        #region Toolstrip
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            // Commits a cell still in edit, so its value is included in the save loop.
            this.rgRawMaterialGroup.EndEdit();
            this.rgRawMaterialGroup.EndUpdate();
            foreach (GridViewRowInfo gr in rgRawMaterialGroup.Rows)
            {
                RawMaterialGroup RawMaterialGroup = new RawMaterialGroup();
                // Each field is copied only when its cell converts to a non-empty string;
                // otherwise the new object keeps its default value.
                if (!string.IsNullOrEmpty(Common.ToString(gr.Cells["RawMaterialGroupID"].Value)))
                    RawMaterialGroup.RawMaterialGroupID = Common.ToInt(gr.Cells["RawMaterialGroupID"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(gr.Cells["RawMaterialGroupName"].Value)))
                    RawMaterialGroup.RawMaterialGroupName = Common.ToString(gr.Cells["RawMaterialGroupName"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(gr.Cells["RawMaterialGroupDescription"].Value)))
                    RawMaterialGroup.RawMaterialGroupDescription = Common.ToString(gr.Cells["RawMaterialGroupDescription"].Value);
                // The active flag is only ever set to true here, so an unchecked cell leaves the
                // model's default.
                if (Common.ToBool(gr.Cells["RawMaterialGroupActive"].Value))
                    RawMaterialGroup.RawMaterialGroupActive = true;
                // Every row is saved, changed or not; the returned ID is kept only on the local
                // object.
                RawMaterialGroup.RawMaterialGroupID = rawMaterialGroupDC.SaveRawMaterialGroup(RawMaterialGroup);
            }
            // Rebinding shows the rows as the controller returns them after all saves.
            PopulateRawMaterialGroupList();
        } 
        #endregion
    }
}
