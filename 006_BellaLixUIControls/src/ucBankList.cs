/*
 * Shows and edits the list of banks in a grid whose rows bind to Bank objects from BankDC. Loading
 * fills the grid, the grid's new-row line lets the user add banks, and Save sends every row with a
 * non-blank name back through BankDC before reloading the list from it. Cancel closes the hosting
 * form without saving.
 */
using System;
using System.Windows.Forms;
using BellaLix.UI.CustomControls;
using Telerik.WinControls.UI;
using BellaLix.Utility;
using System.Collections.Generic;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;

namespace BellaLix.UI.Controls
{
    public partial class ucBankList : CustomUserControl
    {
        public ucBankList()
        {
            InitializeComponent();
        }

        private BankDC bankDC = new BankDC();

        private void ucBankList_Load(object sender, EventArgs e)
        {
            PopulateBankList();
        }

        private void PopulateBankList()
        {
            List<Bank> lByBank = bankDC.GetBankList();

            // Commits any pending cell edit before the data source is replaced.
            rgBankList.EndEdit();

            rgBankList.DataSource = null;
            rgBankList.Rows.Clear();
            rgBankList.DataSource = lByBank;

            // Makes the first row current when the list has any rows; an empty list leaves no
            // current row.
            if (rgBankList.Rows.Count > 0) rgBankList.Rows[0].IsCurrent = true;
        }

        private void rgBankList_DefaultValuesNeeded(object sender, GridViewRowEventArgs e)
        {
            // Rows added through the new-row line start with BankID 0, which the Save handler
            // passes on as the row's ID.
            e.Row.Cells["BankID"].Value = 0;
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            base.ParentForm.Close();
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            this.rgBankList.EndEdit();
            this.rgBankList.EndUpdate();
            // Every row is sent on each save, changed or not; a name of only spaces, e.g. "  ",
            // trims to empty and the row is skipped.
            foreach (GridViewRowInfo rw in this.rgBankList.Rows)
            {
                if (!string.IsNullOrEmpty(Common.ToString(rw.Cells["BankName"].Value).Trim()))
                {
                    Bank bank = new Bank();
                    bank.BankID = Common.ToInt(rw.Cells["BankID"].Value);
                    bank.BankName = Common.ToString(rw.Cells["BankName"].Value);

                    bankDC.SaveTax(bank);
                }
            }
            // Reloads from BankDC so the grid shows the stored list after saving.
            PopulateBankList();
        }
    }
}
