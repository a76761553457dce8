/*
 * Shows the processes in an editable grid and writes every row back on Save. Loading converts the
 * list from RMProcessDC into a DataTable and binds it. Save walks all grid rows, builds an
 * RMProcess from each one, calls SaveRMProcess once per row, and then reloads the grid.
 * DefaultValuesNeeded gives rows added in the grid an ID of 0.
 */
using Telerik.WinControls.UI;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Utility;
using BellaLix.Framework.DTO;
using BellaLix.UI.CustomControls;
using System.Collections.Generic;
using System;

namespace BellaLix.UI.Controls
{
    public partial class ucRMProcess : CustomUserControl
    {
        RMProcessDC rmProcessDC = new RMProcessDC();

        public ucRMProcess()
        {
            InitializeComponent();
        }

        private void PopulateRMProcessList()
        {
            List<RMProcess> rmProcesses = rmProcessDC.GetRMProcessList();

            //START: BIND DATA TO GRIDVIEW
            rgProcessDetails.DataSource = ConversionUtility.ToDataTable(rmProcesses);
            //END: DATA BINDING
        }

        private void ucRMProcess_Load(object sender, EventArgs e)
        {
            PopulateRMProcessList();
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            // EndEdit commits the cell that is still being edited, so the loop below reads its new
            // value.
            rgProcessDetails.EndEdit();
            rgProcessDetails.EndUpdate();

            foreach (GridViewRowInfo gRow in this.rgProcessDetails.Rows)
            {
                RMProcess rmProcess = new RMProcess();
                // An empty cell leaves that property at the model's default value.
                if (!string.IsNullOrEmpty(Common.ToString(gRow.Cells["RMProcessID"].Value))) rmProcess.RMProcessID = Common.ToInt(gRow.Cells["RMProcessID"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(gRow.Cells["RMProcessName"].Value))) rmProcess.RMProcessName = Common.ToString(gRow.Cells["RMProcessName"].Value);
                if (!string.IsNullOrEmpty(Common.ToString(gRow.Cells["RMProcessDescription"].Value))) rmProcess.RMProcessDescription = Common.ToString(gRow.Cells["RMProcessDescription"].Value);

                // Any value that Common.ToBool does not turn into true, including an empty cell,
                // is saved as inactive.
                if (Common.ToBool(gRow.Cells["RMProcessActive"].Value)) rmProcess.RMProcessActive = true;
                else rmProcess.RMProcessActive = false;

                // Every row is saved, whether it was changed or not. The grid picks up new IDs
                // only from the reload that follows.
                rmProcess.RMProcessID = rmProcessDC.SaveRMProcess(rmProcess);
            }

            PopulateRMProcessList();
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void rgProcessDetails_DefaultValuesNeeded(object sender, GridViewRowEventArgs e)
        {
            // A new row holds 0 instead of an empty cell, so the save loop reads ID 0 for it.
            e.Row.Cells["RMProcessID"].Value = 0;
        }
    }
}
