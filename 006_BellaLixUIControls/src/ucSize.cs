/*
 * Loads size records from SizeDC into the rgSizeDetails grid when the control loads, and writes
 * the grid back through SizeDC when Save is pressed on the tool strip. Save commits any pending
 * cell edit, builds one Size per grid row from its cell values, saves each one, and then reloads
 * the whole list. Cancel closes the hosting form. The grid columns and event wiring are set in the
 * designer partial.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Size = BellaLix.Business.Models.Size;
namespace BellaLix.UI.Controls
{
    public partial class ucSize : CustomUserControl
    {
        /// <summary>
        /// Shared data controller used both to read the list and to save each row.
        /// </summary>
        SizeDC sizeDC = new SizeDC();
        public ucSize()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// The list is turned into a DataTable before binding, and assigning a new DataSource
        /// replaces every row in the grid, so any unsaved edits are discarded.
        /// </summary>
        private void PopulatesizeList()
        {
            List<Size> lstsize = sizeDC.GetSizeList(true);
            rgSizeDetails.DataSource = (lstsize).ToDataTable();
        }

        private void ucsize_Load(object sender, EventArgs e)
        {
            PopulatesizeList();
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its typed value is in the row when the loop
            // reads it.
            this.rgSizeDetails.EndEdit();
            this.rgSizeDetails.EndUpdate();
            // Every row is sent to SaveSize, whether or not it was changed.
            foreach (GridViewRowInfo row in this.rgSizeDetails.Rows)
            {
                // Each property is set only when its cell is not empty; an empty SizeID cell
                // leaves SizeID at the default of a new Size.
                Size Siz = new Size();
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["SizeID"].Value)))
                    Siz.SizeID = Common.ToInt(row.Cells["SizeID"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["SizeCode"].Value)))
                    Siz.SizeCode = Common.ToString(row.Cells["SizeCode"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["SizeDescription"].Value)))
                    Siz.SizeDescription = Common.ToString(row.Cells["SizeDescription"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size1"].Value)))
                    Siz.Size1 = Common.ToString(row.Cells["Size1"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size2"].Value)))
                    Siz.Size2 = Common.ToString(row.Cells["Size2"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size3"].Value)))
                    Siz.Size3 = Common.ToString(row.Cells["Size3"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size4"].Value)))
                    Siz.Size4 = Common.ToString(row.Cells["Size4"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size5"].Value)))
                    Siz.Size5 = Common.ToString(row.Cells["Size5"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size6"].Value)))
                    Siz.Size6 = Common.ToString(row.Cells["Size6"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size7"].Value)))
                    Siz.Size7 = Common.ToString(row.Cells["Size7"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size8"].Value)))
                    Siz.Size8 = Common.ToString(row.Cells["Size8"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size9"].Value)))
                    Siz.Size9 = Common.ToString(row.Cells["Size9"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size10"].Value)))
                    Siz.Size10 = Common.ToString(row.Cells["Size10"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size11"].Value)))
                    Siz.Size11 = Common.ToString(row.Cells["Size11"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size12"].Value)))
                    Siz.Size12 = Common.ToString(row.Cells["Size12"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size13"].Value)))
                    Siz.Size13 = Common.ToString(row.Cells["Size13"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size14"].Value)))
                    Siz.Size14 = Common.ToString(row.Cells["Size14"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size15"].Value)))
                    Siz.Size15 = Common.ToString(row.Cells["Size15"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["Size16"].Value)))
                    Siz.Size16 = Common.ToString(row.Cells["Size16"].Value);
                // SizeActive is only ever set to true here; an unchecked or empty cell leaves the
                // default.
                if (Common.ToBool(row.Cells["SizeActive"].Value))
                    Siz.SizeActive = true;
                // The returned ID is kept only on this local object; the grid gets stored values
                // from the reload after the loop.
                Siz.SizeID = this.sizeDC.SaveSize(Siz);
            }
            // Rebinds the grid so it shows what was stored.
            PopulatesizeList();
        }
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            // Closes the whole form that hosts this control, not just the control.
            this.ParentForm.Close();
        }

    }
}
