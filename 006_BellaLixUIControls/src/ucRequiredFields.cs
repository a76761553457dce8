/*
 * Lists the current module's reference fields in a grid where each row's mandatory flag can be
 * ticked, and stores those flags. Load fills the grid from generalDC through a DataTable
 * conversion. Save commits pending edits, then sends one Reference per row, carrying only its ID
 * and required flag, to SaveReferenceRequired, and reloads the grid. Cancel closes the hosting
 * form, and any save error is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BellaLix.UI.CustomControls;
using Telerik.WinControls;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Utility;
using BellaLix.Framework.DTO;

namespace BellaLix.UI.Controls
{
    public partial class ucRequiredFields : CustomUserControl
    {
        GeneralDC generalDC = new GeneralDC();
        public ucRequiredFields()
        {
            InitializeComponent();
        }

        private void ucRequiredFields_Load(object sender, EventArgs e)
        {
            PopulateFieldsList();
        }
        private void PopulateFieldsList()
        {
            List<Reference> referenceList = generalDC.GetReferenceFieldsByParentName(GlobalClass.CurrentModule);
            rgReferenceList.DataSource = ConversionUtility.ToDataTable<Reference>(referenceList);
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited, so a checkbox ticked just before Save is
                // read by the loop below.
                rgReferenceList.EndEdit();
                rgReferenceList.EndUpdate();

                foreach (var row in rgReferenceList.Rows)
                {
                    Reference refData = new Reference();
                    // An empty cell leaves that Reference property at its default value.
                    if (!string.IsNullOrEmpty(Common.ToString(row.Cells["ReferenceID"].Value)))
                        refData.ReferenceID = Common.ToInt(row.Cells["ReferenceID"].Value);
                    if (!string.IsNullOrEmpty(Common.ToString(row.Cells["ReferenceRequired"].Value)))
                        refData.ReferenceRequired = Common.ToBool(row.Cells["ReferenceRequired"].Value);
                    refData.ReferenceID = generalDC.SaveReferenceRequired(refData);
                }
                // Reloads from storage so the grid shows the saved flags.
                PopulateFieldsList();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
    }
}
