/*
 * Edits raw materials in a Telerik grid. On load, the group and type combo columns get their
 * lookup lists first, then the rows are bound from RawMaterialDC. Save commits any open edit,
 * sends every grid row through SaveRawMaterial one at a time, and reloads the grid. While a type
 * cell is being edited, its dropdown is re-bound to the types of that row's group, whereas
 * TypeList stays the list for the whole column.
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
    public partial class ucRawMaterial : CustomUserControl
    {
        #region Variable Declarations
        /// <summary>
        /// Shared controller that both loads the grid rows and saves each row on Save.
        /// </summary>
        RawMaterialDC rawMaterialDC = new RawMaterialDC();
        /// <summary>
        /// Replaced on each PopulateTypeList call and set as the type column's data source, so this
        /// field and the column point at the same list.
        /// </summary>
        List<RawMaterialType> TypeList = new List<RawMaterialType>();
        #endregion

        #region Constructor
        public ucRawMaterial()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void ucRawMaterial_Load(object sender, EventArgs e)
        {
            // The combo columns receive their lookup lists before the rows are bound. The type
            // column gets the list for group -1, and CellEditorInitialized narrows it per row
            // while editing.
            PopulateGroupList();
            PopulateTypeList(-1);
            PopulateRawMaterialList();
        }
        #endregion

        #region Methods
        private void PopulateRawMaterialList()
        {
            List<RawMaterial> lstRawMaterial = rawMaterialDC.GetRawMaterialList(true);
            rgRawMaterial.DataSource = lstRawMaterial;
            // The count check keeps an empty list from indexing Rows[0]; otherwise the first row
            // becomes current.
            if (rgRawMaterial.Rows.Count > 0) rgRawMaterial.Rows[0].IsCurrent = true;
        }

        private void PopulateGroupList()
        {
            List<RawMaterialGroup> lstGroups = new RawMaterialGroupDC().GetRawMaterialGroupList(false);
            GridViewComboBoxColumn ddlType = (GridViewComboBoxColumn)rgRawMaterial.Columns["RawMaterialGroupID"];
            ddlType.DataSource = lstGroups;
            ddlType.DisplayMember = "RawMaterialGroupDescription";
            ddlType.ValueMember = "RawMaterialGroupID";
        }

        private void PopulateTypeList(int GroupID)
        {
            // Whatever list the controller returns becomes both TypeList and the column's source,
            // so the column can only show descriptions for types in this list.
            TypeList = new RawMaterialTypeDC().GetRawMaterialTypeList(false, GroupID);
            GridViewComboBoxColumn ddlType = (GridViewComboBoxColumn)rgRawMaterial.Columns["RawMaterialTypeID"];
            ddlType.DataSource = TypeList;
            ddlType.DisplayMember = "RawMaterialTypeDescription";
            ddlType.ValueMember = "RawMaterialTypeID";
        }
        #endregion

        #region Toolstrip

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so its value is included in the rows read
            // below.
            this.rgRawMaterial.EndEdit();
            this.rgRawMaterial.EndUpdate();
            // Every row is saved, edited or not. Each cell goes through the Common converters, and
            // the ID that SaveRawMaterial returns is stored only on the local object, not written
            // back to the grid.
            foreach (GridViewRowInfo gr in rgRawMaterial.Rows)
            {
                RawMaterial RawMaterial = new RawMaterial();
                RawMaterial.RawMaterialID = Common.ToInt(gr.Cells["RawMaterialID"].Value);
                RawMaterial.RawMaterialName = Common.ToString(gr.Cells["RawMaterialName"].Value);
                RawMaterial.RawMaterialDescription = Common.ToString(gr.Cells["RawMaterialDescription"].Value);
                RawMaterial.RawMaterialGroupID = Common.ToInt(gr.Cells["RawMaterialGroupID"].Value);
                RawMaterial.RawMaterialMeasureUnit = Common.ToString(gr.Cells["RawMaterialMeasureUnit"].Value);
                RawMaterial.RawMaterialWidth = Common.ToString(gr.Cells["RawMaterialWidth"].Value);
                RawMaterial.RawMaterialTypeID = Common.ToInt(gr.Cells["RawMaterialTypeID"].Value);
                RawMaterial.RawMaterialHSN = Common.ToString(gr.Cells["RawMaterialHSN"].Value);
                RawMaterial.RawMaterialActive = Common.ToBool(gr.Cells["RawMaterialActive"].Value);
                RawMaterial.RawMaterialID = rawMaterialDC.SaveRawMaterial(RawMaterial);
            }
            // Rebinding replaces the grid rows with what the controller returns after all saves.
            PopulateRawMaterialList();
        }
        #endregion

        #region Grid Events

        private void rgRawMaterial_DefaultValuesNeeded(object sender, GridViewRowEventArgs e)
        {
            // New rows start with the active flag set.
            e.Row.Cells["RawMaterialActive"].Value = true;
        }

        private void rgRawMaterial_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            // Only the type column's editor is re-bound. For example, in a row whose group cell
            // holds 3, the dropdown lists only the types returned for group 3, and the cell's
            // current value is selected again.
            if (e.Column.Name == "RawMaterialTypeID")
            {
                List<RawMaterialType> lstUnit = new RawMaterialTypeDC().GetRawMaterialTypeList(false, Common.ToInt(e.Row.Cells["RawMaterialGroupID"].Value));
                RadDropDownListEditor radEditor = e.ActiveEditor as RadDropDownListEditor;
                RadDropDownListEditorElement element = radEditor.EditorElement as RadDropDownListEditorElement;
                element.DataSource = lstUnit;
                element.DisplayMember = "RawMaterialTypeDescription";
                element.ValueMember = "RawMaterialTypeID";
                element.SelectedValue = Common.ToInt(e.Value);
            }
        }
        #endregion
    }
}
