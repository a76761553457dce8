/*
 * Loads every company into the grid when the screen loads and makes the first row current. Select
 * copies that row's CompanyID into GlobalClass, sets the changed flag and closes the hosting form;
 * Cancel closes it without touching either.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using System;
using System.Collections.Generic;

namespace BellaLix.UI.Controls
{
    /// <summary>
    /// Lists the companies; Select makes the current one the session's company and flags the
    /// change, so the main form relabels its status bar and rebuilds its menu.
    /// </summary>
    public partial class ucCompany : CustomControls.CustomUserControl
    {
        CompanyDC companyDC = new CompanyDC();

        public ucCompany()
        {
            InitializeComponent();
        }

        private void ucCompany_Load(object sender, EventArgs e)
        {
            List<Company> companyList = companyDC.GetCompanyList();
            // Unbinding first drops the old rows before the new list is bound.
            rgCompanyList.DataSource = null;
            rgCompanyList.Rows.Clear();
            rgCompanyList.DataSource = companyList;
            // On an empty list CurrentRow stays null, so Select does nothing.
            if (rgCompanyList.Rows.Count > 0) rgCompanyList.Rows[0].IsCurrent = true;
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            // A missing, zero or unreadable CompanyID gives 0 through ToInt, which leaves the
            // selection unchanged and the form open.
            if (rgCompanyList.CurrentRow != null && Common.ToInt(rgCompanyList.CurrentRow.Cells["CompanyID"].Value) > 0)
            {
                GlobalClass.SelectedCompanyID = Common.ToInt(rgCompanyList.CurrentRow.Cells["CompanyID"].Value);
                GlobalClass.IsSelectedCompanyChanged = true;
                this.ParentForm.Close();
            }
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
    }
}
