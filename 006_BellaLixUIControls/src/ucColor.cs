/*
 * Edits the color list in a grid and saves only the rows that changed. Load binds the list as a
 * DataTable. CellBeginEdit and CellEndEdit compare a cell's text before and after an edit and set
 * the hidden RowDirty cell to "1" when it differs, and new rows start at "0". Save sends each "1"
 * row to SaveColor and then reloads the grid. A new row whose name and code already exist is
 * rejected before it is added.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using Telerik.WinControls;
using System;

namespace BellaLix.UI.Controls
{
    public partial class ucColor : CustomControls.CustomUserControl
    {
        Data.Controllers.ColorDC colorDC = new Data.Controllers.ColorDC();

        /// <summary>
        /// Holds the text of the cell being edited; one field serves every cell, since only one
        /// cell is edited at a time.
        /// </summary>
        string oldValue = "";

        public ucColor()
        {
            InitializeComponent();
        }

        private void PopulateColorList()
        {
            var colorList = colorDC.GetColorList();

            rgColorList.DataSource = ConversionUtility.ToDataTable(colorList);
        }


        private void ucColor_Load(object sender, EventArgs e)
        {
            PopulateColorList();
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Ending the edit commits a cell that is still open, so its value is in the row
                // before the loop reads it.
                rgColorList.EndEdit();
                rgColorList.EndUpdate();

                foreach (GridViewRowInfo row in rgColorList.Rows)
                {
                    if(Common.ToString(row.Cells["RowDirty"].Value) == "1" )
                    {
                        Business.Models.Color color = new Business.Models.Color();
                        color.ColorID = Common.ToInt(row.Cells["ColorID"].Value);
                        color.ColorCode = Common.ToString(row.Cells["ColorCode"].Value);
                        color.ColorName = Common.ToString(row.Cells["ColorName"].Value);
                        color.ColorID = colorDC.SaveColor(color);
                    }
                }

                PopulateColorList();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // On failure, rows saved before the exception stay saved, but the grid is not
                // reloaded.
                this.Cursor = Cursors.Default;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }


        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void rgColorList_UserAddingRow(object sender, GridViewRowCancelEventArgs e)
        {
            // Only the first added row is checked; on a duplicate, the add is cancelled and its
            // name and code cells are blanked.
            bool isDuplicate = colorDC.CheckDuplicateColor(Common.ToString(e.Rows[0].Cells["ColorName"].Value), Common.ToString(e.Rows[0].Cells["ColorCode"].Value));

            if (isDuplicate)
            {
                RadMessageBox.Show("Duplicate record.", "Warning", MessageBoxButtons.OK, RadMessageIcon.Exclamation);

                e.Cancel = true;
                e.Rows[0].Cells["ColorName"].Value = "";
                e.Rows[0].Cells["ColorCode"].Value = "";
            }
        }

        private void rgColorList_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }
        private void rgColorList_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            string newValue = Common.ToString(e.Value);

            // Values are compared as strings, so an edit that leaves the text unchanged does not
            // mark the row.
            if (newValue != oldValue)
                e.Row.Cells["RowDirty"].Value = "1";
        }

        private void rgColorList_DefaultValuesNeeded(object sender, GridViewRowEventArgs e)
        {
            e.Row.Cells["RowDirty"].Value = "0";
        }
    }
}
