namespace BellaLix.UI.Controls
{
    partial class GeoLocationControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabData = new System.Windows.Forms.TabPage();
            this.grpGeoLocation = new System.Windows.Forms.GroupBox();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lblID = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.tabSearch = new System.Windows.Forms.TabPage();
            this.cmbSearchState = new System.Windows.Forms.ComboBox();
            this.lblSearchState = new System.Windows.Forms.Label();
            this.cmbSearchGroup = new System.Windows.Forms.ComboBox();
            this.lblSearchGroup = new System.Windows.Forms.Label();
            this.tblGeoLocation = new System.Windows.Forms.DataGridView();
            this.GeoLocationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GeoLocationCountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GeoLocationStateCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GeoLocationState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GeoLocationZipCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GeoLocationCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            this.tabControl1.SuspendLayout();
            this.tabData.SuspendLayout();
            this.grpGeoLocation.SuspendLayout();
            this.tabSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblGeoLocation)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabData);
            this.tabControl1.Controls.Add(this.tabSearch);
            this.tabControl1.Location = new System.Drawing.Point(4, 46);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(693, 450);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 1;
            // 
            // tabData
            // 
            this.tabData.BackColor = System.Drawing.SystemColors.Control;
            this.tabData.Controls.Add(this.grpGeoLocation);
            this.tabData.Location = new System.Drawing.Point(4, 24);
            this.tabData.Name = "tabData";
            this.tabData.Padding = new System.Windows.Forms.Padding(3);
            this.tabData.Size = new System.Drawing.Size(685, 422);
            this.tabData.TabIndex = 0;
            this.tabData.Text = "Data";
            // 
            // grpGeoLocation
            // 
            this.grpGeoLocation.Controls.Add(this.cmbGroup);
            this.grpGeoLocation.Controls.Add(this.lblID);
            this.grpGeoLocation.Controls.Add(this.cmbState);
            this.grpGeoLocation.Controls.Add(this.txtCity);
            this.grpGeoLocation.Controls.Add(this.lblGroup);
            this.grpGeoLocation.Controls.Add(this.lblCity);
            this.grpGeoLocation.Controls.Add(this.lblState);
            this.grpGeoLocation.Enabled = false;
            this.grpGeoLocation.Location = new System.Drawing.Point(6, 6);
            this.grpGeoLocation.Name = "grpGeoLocation";
            this.grpGeoLocation.Size = new System.Drawing.Size(673, 410);
            this.grpGeoLocation.TabIndex = 8;
            this.grpGeoLocation.TabStop = false;
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Items.AddRange(new object[] {
            "State",
            "City"});
            this.cmbGroup.Location = new System.Drawing.Point(57, 22);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(300, 23);
            this.cmbGroup.TabIndex = 1;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // lblID
            // 
            this.lblID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblID.Location = new System.Drawing.Point(614, 19);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(53, 26);
            this.lblID.TabIndex = 7;
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblID.Visible = false;
            // 
            // cmbState
            // 
            this.cmbState.DropDownHeight = 200;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.IntegralHeight = false;
            this.cmbState.Location = new System.Drawing.Point(57, 51);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(300, 23);
            this.cmbState.TabIndex = 6;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(57, 80);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(300, 23);
            this.txtCity.TabIndex = 5;
            this.txtCity.Visible = false;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(10, 26);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(41, 15);
            this.lblGroup.TabIndex = 0;
            this.lblGroup.Text = "Group";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(10, 84);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(28, 15);
            this.lblCity.TabIndex = 4;
            this.lblCity.Text = "City";
            this.lblCity.Visible = false;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(10, 55);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(34, 15);
            this.lblState.TabIndex = 2;
            this.lblState.Text = "State";
            // 
            // tabSearch
            // 
            this.tabSearch.BackColor = System.Drawing.SystemColors.Control;
            this.tabSearch.Controls.Add(this.tblGeoLocation);
            this.tabSearch.Controls.Add(this.cmbSearchState);
            this.tabSearch.Controls.Add(this.lblSearchState);
            this.tabSearch.Controls.Add(this.cmbSearchGroup);
            this.tabSearch.Controls.Add(this.lblSearchGroup);
            this.tabSearch.Location = new System.Drawing.Point(4, 24);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.Padding = new System.Windows.Forms.Padding(3);
            this.tabSearch.Size = new System.Drawing.Size(685, 422);
            this.tabSearch.TabIndex = 1;
            this.tabSearch.Text = "Search";
            // 
            // cmbSearchState
            // 
            this.cmbSearchState.DropDownHeight = 200;
            this.cmbSearchState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchState.FormattingEnabled = true;
            this.cmbSearchState.IntegralHeight = false;
            this.cmbSearchState.Location = new System.Drawing.Point(57, 39);
            this.cmbSearchState.Name = "cmbSearchState";
            this.cmbSearchState.Size = new System.Drawing.Size(300, 23);
            this.cmbSearchState.TabIndex = 4;
            this.cmbSearchState.Visible = false;
            this.cmbSearchState.SelectedIndexChanged += new System.EventHandler(this.cmbSearchState_SelectedIndexChanged);
            // 
            // lblSearchState
            // 
            this.lblSearchState.AutoSize = true;
            this.lblSearchState.Location = new System.Drawing.Point(10, 43);
            this.lblSearchState.Name = "lblSearchState";
            this.lblSearchState.Size = new System.Drawing.Size(34, 15);
            this.lblSearchState.TabIndex = 3;
            this.lblSearchState.Text = "State";
            this.lblSearchState.Visible = false;
            // 
            // cmbSearchGroup
            // 
            this.cmbSearchGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchGroup.FormattingEnabled = true;
            this.cmbSearchGroup.Items.AddRange(new object[] {
            "State",
            "City"});
            this.cmbSearchGroup.Location = new System.Drawing.Point(57, 10);
            this.cmbSearchGroup.Name = "cmbSearchGroup";
            this.cmbSearchGroup.Size = new System.Drawing.Size(300, 23);
            this.cmbSearchGroup.TabIndex = 2;
            this.cmbSearchGroup.SelectedIndexChanged += new System.EventHandler(this.cmbSearchGroup_SelectedIndexChanged);
            // 
            // lblSearchGroup
            // 
            this.lblSearchGroup.AutoSize = true;
            this.lblSearchGroup.Location = new System.Drawing.Point(10, 14);
            this.lblSearchGroup.Name = "lblSearchGroup";
            this.lblSearchGroup.Size = new System.Drawing.Size(41, 15);
            this.lblSearchGroup.TabIndex = 1;
            this.lblSearchGroup.Text = "Group";
            // 
            // tblGeoLocation
            // 
            this.tblGeoLocation.AllowUserToAddRows = false;
            this.tblGeoLocation.AllowUserToDeleteRows = false;
            this.tblGeoLocation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblGeoLocation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GeoLocationID,
            this.GeoLocationCountry,
            this.GeoLocationStateCode,
            this.GeoLocationState,
            this.GeoLocationZipCode,
            this.GeoLocationCity});
            this.tblGeoLocation.Location = new System.Drawing.Point(6, 68);
            this.tblGeoLocation.Name = "tblGeoLocation";
            this.tblGeoLocation.ReadOnly = true;
            this.tblGeoLocation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tblGeoLocation.Size = new System.Drawing.Size(673, 348);
            this.tblGeoLocation.TabIndex = 5;
            this.tblGeoLocation.DoubleClick += new System.EventHandler(this.tblGeoLocation_DoubleClick);
            // 
            // GeoLocationID
            // 
            this.GeoLocationID.DataPropertyName = "ID";
            this.GeoLocationID.HeaderText = "ID";
            this.GeoLocationID.Name = "GeoLocationID";
            this.GeoLocationID.Visible = false;
            // 
            // GeoLocationCountry
            // 
            this.GeoLocationCountry.DataPropertyName = "Country";
            this.GeoLocationCountry.HeaderText = "Country";
            this.GeoLocationCountry.Name = "GeoLocationCountry";
            // 
            // GeoLocationStateCode
            // 
            this.GeoLocationStateCode.DataPropertyName = "StateCode";
            this.GeoLocationStateCode.HeaderText = "State Code";
            this.GeoLocationStateCode.Name = "GeoLocationStateCode";
            // 
            // GeoLocationState
            // 
            this.GeoLocationState.DataPropertyName = "State";
            this.GeoLocationState.HeaderText = "State";
            this.GeoLocationState.Name = "GeoLocationState";
            // 
            // GeoLocationZipCode
            // 
            this.GeoLocationZipCode.DataPropertyName = "ZipCode";
            this.GeoLocationZipCode.HeaderText = "Zip Code";
            this.GeoLocationZipCode.Name = "GeoLocationZipCode";
            // 
            // GeoLocationCity
            // 
            this.GeoLocationCity.DataPropertyName = "City";
            this.GeoLocationCity.HeaderText = "City";
            this.GeoLocationCity.Name = "GeoLocationCity";
            // 
            // toolStripControl1
            // 
            this.toolStripControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripControl1.Location = new System.Drawing.Point(0, 0);
            this.toolStripControl1.Name = "toolStripControl1";
            this.toolStripControl1.ShowAddButton = true;
            this.toolStripControl1.ShowBarcodeButton = false;
            this.toolStripControl1.ShowCancelButton = true;
            this.toolStripControl1.ShowChallanButton = false;
            this.toolStripControl1.ShowClearButton = false;
            this.toolStripControl1.ShowDeleteButton = true;
            this.toolStripControl1.ShowDuplicateButton = false;
            this.toolStripControl1.ShowEditButton = true;
            this.toolStripControl1.ShowEmailButton = false;
            this.toolStripControl1.ShowExcelButton = false;
            this.toolStripControl1.ShowExportCSVButton = false;
            this.toolStripControl1.ShowExportXMLButton = false;
            this.toolStripControl1.ShowImportXMLButton = false;
            this.toolStripControl1.ShowInvoiceButton = false;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = false;
            this.toolStripControl1.ShowPurchaseOrderButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = false;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(700, 40);
            this.toolStripControl1.TabIndex = 0;
            this.toolStripControl1.ActionAddClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionCancelClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // GeoLocationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "GeoLocationControl";
            this.Size = new System.Drawing.Size(700, 500);
            this.Load += new System.EventHandler(this.GeoLocationControl_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabData.ResumeLayout(false);
            this.grpGeoLocation.ResumeLayout(false);
            this.grpGeoLocation.PerformLayout();
            this.tabSearch.ResumeLayout(false);
            this.tabSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblGeoLocation)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabData;
        private System.Windows.Forms.TabPage tabSearch;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmbSearchState;
        private System.Windows.Forms.Label lblSearchState;
        private System.Windows.Forms.ComboBox cmbSearchGroup;
        private System.Windows.Forms.Label lblSearchGroup;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.DataGridView tblGeoLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeoLocationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeoLocationCountry;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeoLocationStateCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeoLocationState;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeoLocationZipCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeoLocationCity;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.GroupBox grpGeoLocation;
        private BellaLix.UI.Controls.ToolStripControl toolStripControl1;
    }
}
