/*
 * Shows the brands from BrandDC in an editable grid and writes every grid row back through
 * SaveBrand when Save is clicked. The list is loaded when the control loads and reloaded after
 * each save, and edits to the Primary column leave just one row marked.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BellaLix.UI.Controls
{
    public partial class ucBrand : CustomUserControl
    {
        public ucBrand()
        {
            InitializeComponent();
        }

        // ---- State ----
        private BrandDC brandDC = new BrandDC();

        // ---- Populate List ----
        private void PopulateBrandList()
        {
            List<Brand> brandList = brandDC.GetBrandList();
            rgBrandDetails.DataSource = brandList.ToDataTable<Brand>();
        }

        // ---- Form Load ----
        private void ucBrand_Load(object sender, EventArgs e)
        {
            PopulateBrandList();
        }

        // ---- Toolbar Events ----

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            rgBrandDetails.EndEdit();
            rgBrandDetails.EndUpdate();
            foreach (var item in rgBrandDetails.Rows)
            {
                Brand aData = new Brand();
                // A blank BrandID cell, as on a newly added row, leaves BrandID unset on the new
                // Brand.
                if (!string.IsNullOrEmpty(Common.ToString(item.Cells["BrandID"].Value))) aData.BrandID = item.Cells["BrandID"].Value.ToInt();
                if (!string.IsNullOrEmpty(Common.ToString(item.Cells["BrandName"].Value))) aData.BrandName = Common.ToString(item.Cells["BrandName"].Value);
                if (item.Cells["BrandIsPrimary"].Value.ToBool()) aData.BrandIsPrimary = true;
                else aData.BrandIsPrimary = false;
                // Every row is saved, changed or not. The returned ID only updates this local
                // object; the grid gets new IDs from the reload below.
                aData.BrandID = brandDC.SaveBrand(aData);
            }
            PopulateBrandList();
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }


        private void rgBrandDetails_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            var cRow = rgBrandDetails.CurrentRow;
            var cCol = rgBrandDetails.CurrentColumn;
            rgBrandDetails.EndEdit();
            if (cCol.Name == "BrandIsPrimary")
            {
                // Clearing every row and then setting the edited one keeps a single primary brand.
                // For example, ticking row 3 unticks rows 1 and 2, and unticking the current
                // primary sets it back to true.
                foreach (var item in rgBrandDetails.Rows) item.Cells["BrandIsPrimary"].Value = false;
                cRow.Cells["BrandIsPrimary"].Value = true;
                rgBrandDetails.EndEdit();
            }
        }

        private void rgBrandDetails_ValueChanged(object sender, EventArgs e)
        {
            var cCol = rgBrandDetails.CurrentColumn;
            if (cCol.Name == "BrandIsPrimary")
            {
                // Commits a checkbox click at once rather than waiting for the cell to lose focus.
                rgBrandDetails.EndEdit();
            }
        }
    }
}
