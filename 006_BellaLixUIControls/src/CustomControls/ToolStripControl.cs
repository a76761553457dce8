using BellaLix.Business.Models;
using BellaLix.Framework.Enums;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BellaLix.UI.Controls
{
    /// <summary>
    /// The toolbar of every screen. Each button raises its Action…Click event; the Show…Button flags
    /// choose which buttons a screen has. EnableDisableButtons enables the buttons that make sense in
    /// an editing state, and SetUserPermissions keeps Add, Edit, Delete, import and export off where the
    /// signed-in user's contact type lacks the right.
    /// </summary>
    public class ToolStripControl : UserControl
    {
        public delegate void ButtonClick(object sender, EventArgs e);

        public event ButtonClick ActionAddClick, ActionEditClick, ActionSaveClick, ActionDeleteClick, ActionSearchClick,
            ActionCancelClick, ActionSelectClick, ActionPrintClick, ActionEmailClick, ActionRequiredClick, ActionInvoiceClick,
            ActionBarcodeClick, ActionExportXMLClick, ActionExportCSVClick, ActionExportXLSClick, ActionDuplicateClick,
            ActionWhatsAppClick, ActionClearClick, ActionJobWorkClick, ActionTallyImportClick;

        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly Dictionary<string, ToolStripButton> buttons = new Dictionary<string, ToolStripButton>();
        private GroupPermission permission;
        // Null until the screen first sets an editing state; until then every button is on.
        private DataEditMode? mode;

        // Buttons that need a record on screen.
        private static readonly string[] RecordButtons = { "Edit", "Delete", "Print", "Email", "Invoice", "Barcode", "Duplicate", "WhatsApp", "ExportCSV" };

        public ToolStripControl()
        {
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.Dock = DockStyle.Fill;
            AddButton("Add", "Add", () => ActionAddClick);
            AddButton("Edit", "Edit", () => ActionEditClick);
            AddButton("Save", "Save", () => ActionSaveClick);
            AddButton("Delete", "Delete", () => ActionDeleteClick);
            AddButton("Search", "Search", () => ActionSearchClick);
            AddButton("Select", "Select", () => ActionSelectClick);
            AddButton("Clear", "Clear", () => ActionClearClick);
            AddButton("Print", "Print", () => ActionPrintClick);
            AddButton("Preview", "Preview", null);
            AddButton("Email", "Email", () => ActionEmailClick);
            AddButton("WhatsApp", "WhatsApp", () => ActionWhatsAppClick);
            AddButton("Invoice", "Invoice", () => ActionInvoiceClick);
            AddButton("Challan", "Challan", null);
            AddButton("PurchaseOrder", "Purchase Order", null);
            AddButton("Barcode", "Barcode", () => ActionBarcodeClick);
            AddButton("Duplicate", "Duplicate", () => ActionDuplicateClick);
            AddButton("JobWork", "Job Work", () => ActionJobWorkClick);
            AddButton("Required", "Required", () => ActionRequiredClick);
            AddButton("Excel", "Excel", () => ActionExportXLSClick);
            AddButton("ExportCSV", "Export CSV", () => ActionExportCSVClick);
            AddButton("ExportXML", "Export XML", () => ActionExportXMLClick);
            AddButton("ImportXML", "Import XML", null);
            AddButton("TallyImport", "Tally Import", () => ActionTallyImportClick);
            AddButton("TallyExport", "Tally Export", null);
            AddButton("Refresh", "Refresh", null);
            AddButton("Cancel", "Cancel", () => ActionCancelClick);
            // A button shows when its screen asks for it; Edit and Email show unless a screen hides them.
            foreach (KeyValuePair<string, ToolStripButton> pair in buttons)
                pair.Value.Visible = pair.Key == "Edit" || pair.Key == "Email";
            Controls.Add(toolStrip);
            Height = 40;
        }

        private void AddButton(string key, string text, Func<ButtonClick> handler)
        {
            ToolStripButton button = new ToolStripButton(text) { Name = "btn" + key, DisplayStyle = ToolStripItemDisplayStyle.Text };
            if (handler != null)
                button.Click += (sender, e) => handler()?.Invoke(this, e);
            buttons[key] = button;
            toolStrip.Items.Add(button);
        }

        private void SetShown(string key, bool value) { buttons[key].Visible = value; }

        public bool ShowAddButton { set { SetShown("Add", value); } }
        public bool ShowEditButton { set { SetShown("Edit", value); } }
        public bool ShowSaveButton { set { SetShown("Save", value); } }
        public bool ShowDeleteButton { set { SetShown("Delete", value); } }
        public bool ShowSearchButton { set { SetShown("Search", value); } }
        public bool ShowSelectButton { set { SetShown("Select", value); } }
        public bool ShowClearButton { set { SetShown("Clear", value); } }
        public bool ShowPrintButton { set { SetShown("Print", value); } }
        public bool ShowPreviewButton { set { SetShown("Preview", value); } }
        public bool ShowEmailButton { set { SetShown("Email", value); } }
        public bool ShowWhatsAppButton { set { SetShown("WhatsApp", value); } }
        public bool ShowInvoiceButton { set { SetShown("Invoice", value); } }
        public bool ShowChallanButton { set { SetShown("Challan", value); } }
        public bool ShowPurchaseOrderButton { set { SetShown("PurchaseOrder", value); } }
        public bool ShowBarcodeButton { set { SetShown("Barcode", value); } }
        public bool ShowDuplicateButton { set { SetShown("Duplicate", value); } }
        public bool ShowJobWorkButton { set { SetShown("JobWork", value); } }
        public bool ShowRequiredButton { set { SetShown("Required", value); } }
        public bool ShowExcelButton { set { SetShown("Excel", value); } }
        public bool ShowExportCSVButton { set { SetShown("ExportCSV", value); } }
        public bool ShowExportXMLButton { set { SetShown("ExportXML", value); } }
        public bool ShowImportXMLButton { set { SetShown("ImportXML", value); } }
        public bool ShowTallyImportButton { set { SetShown("TallyImport", value); } }
        public bool ShowTallyExportButton { set { SetShown("TallyExport", value); } }
        public bool ShowRefreshButton { set { SetShown("Refresh", value); } }
        public bool ShowCancelButton { set { SetShown("Cancel", value); } }

        public System.Drawing.Color ToolStripBackColor
        {
            get { return toolStrip.BackColor; }
            set { toolStrip.BackColor = value; }
        }

        /// <summary>
        /// Default, Delete and Cancel leave a read-only screen where Add and Search start the work;
        /// Add and Edit allow only Save and Cancel; after Save or Search the record is shown, so Edit,
        /// Delete, Print, Email and the other record buttons are on and Save is off.
        /// </summary>
        public void EnableDisableButtons(DataEditMode mode)
        {
            this.mode = mode;
            Apply();
        }

        /// <summary>
        /// A null permission means the screen has no permission entry, and leaves the buttons as the
        /// editing state sets them.
        /// </summary>
        public void SetUserPermissions(GroupPermission permission)
        {
            this.permission = permission;
            Apply();
        }

        private void Apply()
        {
            bool editing = mode == DataEditMode.Add || mode == DataEditMode.Edit;
            bool record = mode == DataEditMode.Save || mode == DataEditMode.Search;
            foreach (KeyValuePair<string, ToolStripButton> pair in buttons)
            {
                bool enabled = true;
                if (mode.HasValue)
                {
                    if (pair.Key == "Save") enabled = editing;
                    else if (pair.Key == "Cancel") enabled = editing || record;
                    else if (Array.IndexOf(RecordButtons, pair.Key) >= 0) enabled = record;
                    else enabled = !editing;
                }
                pair.Value.Enabled = enabled && Permitted(pair.Key);
            }
        }

        private bool Permitted(string key)
        {
            if (permission == null) return true;
            switch (key)
            {
                case "Add": return permission.Add;
                case "Edit": return permission.Edit;
                case "Delete": return permission.Delete;
                case "ImportXML": case "TallyImport": return permission.Import;
                case "Excel": case "ExportCSV": case "ExportXML": case "TallyExport": return permission.Export;
                default: return true;
            }
        }
    }
}
