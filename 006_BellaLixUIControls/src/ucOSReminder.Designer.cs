namespace BellaLix.UI.Controls
{
    partial class ucOSReminder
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            this.customShape1 = new Telerik.WinControls.OldShapeEditor.CustomShape();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabOSNotification = new System.Windows.Forms.TabPage();
            this.grpOSNotifications = new Telerik.WinControls.UI.RadGroupBox();
            this.rgDueNext = new Telerik.WinControls.UI.RadGridView();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.rgOverDue = new Telerik.WinControls.UI.RadGridView();
            this.tabTrendingProducts = new System.Windows.Forms.TabPage();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.rgProductTrend3 = new Telerik.WinControls.UI.RadGridView();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.rgProductTrend1 = new Telerik.WinControls.UI.RadGridView();
            this.toolStripControl1 = new ToolStripControl();
            this.tabControl1.SuspendLayout();
            this.tabOSNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOSNotifications)).BeginInit();
            this.grpOSNotifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDueNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDueNext.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOverDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOverDue.MasterTemplate)).BeginInit();
            this.tabTrendingProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgProductTrend3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProductTrend3.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProductTrend1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProductTrend1.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // customShape1
            // 
            this.customShape1.Dimension = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tabOSNotification);
            this.tabControl1.Controls.Add(this.tabTrendingProducts);
            this.tabControl1.ItemSize = new System.Drawing.Size(140, 20);
            this.tabControl1.Location = new System.Drawing.Point(6, 46);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(854, 506);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 28;
            // 
            // tabOSNotification
            // 
            this.tabOSNotification.BackColor = System.Drawing.SystemColors.Control;
            this.tabOSNotification.Controls.Add(this.grpOSNotifications);
            this.tabOSNotification.Location = new System.Drawing.Point(4, 24);
            this.tabOSNotification.Name = "tabOSNotification";
            this.tabOSNotification.Padding = new System.Windows.Forms.Padding(3);
            this.tabOSNotification.Size = new System.Drawing.Size(846, 478);
            this.tabOSNotification.TabIndex = 0;
            this.tabOSNotification.Text = "OutStanding Receipts";
            // 
            // grpOSNotifications
            // 
            this.grpOSNotifications.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpOSNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOSNotifications.Controls.Add(this.rgDueNext);
            this.grpOSNotifications.Controls.Add(this.radLabel1);
            this.grpOSNotifications.Controls.Add(this.cmbCustomer);
            this.grpOSNotifications.Controls.Add(this.label1);
            this.grpOSNotifications.Controls.Add(this.rgOverDue);
            this.grpOSNotifications.HeaderText = "";
            this.grpOSNotifications.Location = new System.Drawing.Point(6, 6);
            this.grpOSNotifications.Name = "grpOSNotifications";
            this.grpOSNotifications.Size = new System.Drawing.Size(834, 466);
            this.grpOSNotifications.TabIndex = 3;
            this.grpOSNotifications.TabStop = false;
            // 
            // rgDueNext
            // 
            this.rgDueNext.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgDueNext.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgDueNext.Location = new System.Drawing.Point(5, 260);
            // 
            // 
            // 
            this.rgDueNext.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgDueNext.MasterTemplate.AllowAddNewRow = false;
            this.rgDueNext.MasterTemplate.AllowCellContextMenu = false;
            this.rgDueNext.MasterTemplate.AllowColumnChooser = false;
            this.rgDueNext.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgDueNext.MasterTemplate.AllowColumnReorder = false;
            this.rgDueNext.MasterTemplate.AllowColumnResize = false;
            this.rgDueNext.MasterTemplate.AllowDragToGroup = false;
            this.rgDueNext.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgDueNext.MasterTemplate.AllowRowResize = false;
            this.rgDueNext.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "InvoiceID";
            gridViewTextBoxColumn1.HeaderText = "InvoiceID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "InvoiceID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.FieldName = "CustomerID";
            gridViewTextBoxColumn2.HeaderText = "CustomerID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "CustomerID";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn3.FieldName = "Customer";
            gridViewTextBoxColumn3.HeaderText = "Customer";
            gridViewTextBoxColumn3.Name = "Customer";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 275;
            gridViewTextBoxColumn4.FieldName = "InvoiceNo";
            gridViewTextBoxColumn4.HeaderText = "Invoice No";
            gridViewTextBoxColumn4.Name = "InvoiceNo";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 110;
            gridViewTextBoxColumn5.FieldName = "InvoiceDate";
            gridViewTextBoxColumn5.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn5.HeaderText = "Invoice Date";
            gridViewTextBoxColumn5.Name = "InvoiceDate";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 110;
            gridViewTextBoxColumn6.FieldName = "NetAmount";
            gridViewTextBoxColumn6.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Amount";
            gridViewTextBoxColumn6.Name = "NetAmount";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 110;
            gridViewTextBoxColumn7.FieldName = "DueDays";
            gridViewTextBoxColumn7.HeaderText = "Due Days";
            gridViewTextBoxColumn7.Name = "DueDays";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn7.Width = 90;
            this.rgDueNext.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.rgDueNext.MasterTemplate.EnableGrouping = false;
            this.rgDueNext.MasterTemplate.MultiSelect = true;
            this.rgDueNext.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgDueNext.Name = "rgDueNext";
            // 
            // 
            // 
            this.rgDueNext.RootElement.ControlBounds = new System.Drawing.Rectangle(5, 260, 240, 150);
            this.rgDueNext.ShowGroupPanel = false;
            this.rgDueNext.ShowGroupPanelScrollbars = false;
            this.rgDueNext.Size = new System.Drawing.Size(794, 200);
            this.rgDueNext.StandardTab = true;
            this.rgDueNext.TabIndex = 31;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(5, 236);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(102, 18);
            this.radLabel1.TabIndex = 32;
            this.radLabel1.Text = "Due in Next 7 Days";
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.DropDownHeight = 200;
            this.cmbCustomer.Location = new System.Drawing.Point(499, 5);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(300, 20);
            this.cmbCustomer.TabIndex = 30;
            this.cmbCustomer.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 18);
            this.label1.TabIndex = 29;
            this.label1.Text = "Over Due";
            // 
            // rgOverDue
            // 
            this.rgOverDue.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgOverDue.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgOverDue.Location = new System.Drawing.Point(5, 30);
            // 
            // 
            // 
            this.rgOverDue.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgOverDue.MasterTemplate.AllowAddNewRow = false;
            this.rgOverDue.MasterTemplate.AllowCellContextMenu = false;
            this.rgOverDue.MasterTemplate.AllowColumnChooser = false;
            this.rgOverDue.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgOverDue.MasterTemplate.AllowColumnReorder = false;
            this.rgOverDue.MasterTemplate.AllowColumnResize = false;
            this.rgOverDue.MasterTemplate.AllowDragToGroup = false;
            this.rgOverDue.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgOverDue.MasterTemplate.AllowRowResize = false;
            this.rgOverDue.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn8.FieldName = "InvoiceID";
            gridViewTextBoxColumn8.HeaderText = "InvoiceID";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "InvoiceID";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn9.FieldName = "CustomerID";
            gridViewTextBoxColumn9.HeaderText = "CustomerID";
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "CustomerID";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn10.FieldName = "Customer";
            gridViewTextBoxColumn10.HeaderText = "Customer";
            gridViewTextBoxColumn10.Name = "Customer";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 275;
            gridViewTextBoxColumn11.FieldName = "InvoiceNo";
            gridViewTextBoxColumn11.HeaderText = "Invoice No";
            gridViewTextBoxColumn11.Name = "InvoiceNo";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn11.Width = 110;
            gridViewTextBoxColumn12.FieldName = "InvoiceDate";
            gridViewTextBoxColumn12.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn12.HeaderText = "Invoice Date";
            gridViewTextBoxColumn12.Name = "InvoiceDate";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn12.Width = 110;
            gridViewTextBoxColumn13.FieldName = "NetAmount";
            gridViewTextBoxColumn13.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn13.HeaderText = "Amount";
            gridViewTextBoxColumn13.Name = "NetAmount";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn13.Width = 110;
            gridViewTextBoxColumn14.FieldName = "DueDays";
            gridViewTextBoxColumn14.HeaderText = "Due Days";
            gridViewTextBoxColumn14.Name = "DueDays";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn14.Width = 90;
            gridViewCheckBoxColumn1.HeaderText = "";
            gridViewCheckBoxColumn1.Name = "check";
            gridViewCheckBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rgOverDue.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewCheckBoxColumn1});
            this.rgOverDue.MasterTemplate.EnableGrouping = false;
            this.rgOverDue.MasterTemplate.MultiSelect = true;
            this.rgOverDue.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.rgOverDue.Name = "rgOverDue";
            // 
            // 
            // 
            this.rgOverDue.RootElement.ControlBounds = new System.Drawing.Rectangle(5, 30, 240, 150);
            this.rgOverDue.ShowGroupPanel = false;
            this.rgOverDue.ShowGroupPanelScrollbars = false;
            this.rgOverDue.Size = new System.Drawing.Size(794, 200);
            this.rgOverDue.StandardTab = true;
            this.rgOverDue.TabIndex = 28;
            // 
            // tabTrendingProducts
            // 
            this.tabTrendingProducts.BackColor = System.Drawing.SystemColors.Control;
            this.tabTrendingProducts.Controls.Add(this.radGroupBox1);
            this.tabTrendingProducts.Location = new System.Drawing.Point(4, 24);
            this.tabTrendingProducts.Name = "tabTrendingProducts";
            this.tabTrendingProducts.Padding = new System.Windows.Forms.Padding(3);
            this.tabTrendingProducts.Size = new System.Drawing.Size(846, 478);
            this.tabTrendingProducts.TabIndex = 1;
            this.tabTrendingProducts.Text = "Trending Products";
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGroupBox1.Controls.Add(this.rgProductTrend3);
            this.radGroupBox1.Controls.Add(this.radLabel2);
            this.radGroupBox1.Controls.Add(this.radLabel3);
            this.radGroupBox1.Controls.Add(this.rgProductTrend1);
            this.radGroupBox1.HeaderText = "";
            this.radGroupBox1.Location = new System.Drawing.Point(6, 6);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(834, 466);
            this.radGroupBox1.TabIndex = 4;
            this.radGroupBox1.TabStop = false;
            // 
            // rgProductTrend3
            // 
            this.rgProductTrend3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgProductTrend3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgProductTrend3.Location = new System.Drawing.Point(5, 260);
            // 
            // 
            // 
            this.rgProductTrend3.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgProductTrend3.MasterTemplate.AllowAddNewRow = false;
            this.rgProductTrend3.MasterTemplate.AllowCellContextMenu = false;
            this.rgProductTrend3.MasterTemplate.AllowColumnChooser = false;
            this.rgProductTrend3.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgProductTrend3.MasterTemplate.AllowColumnReorder = false;
            this.rgProductTrend3.MasterTemplate.AllowColumnResize = false;
            this.rgProductTrend3.MasterTemplate.AllowDragToGroup = false;
            this.rgProductTrend3.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgProductTrend3.MasterTemplate.AllowRowResize = false;
            this.rgProductTrend3.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn15.FieldName = "ProductID";
            gridViewTextBoxColumn15.HeaderText = "ProductID";
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "ProductID";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn16.FieldName = "ProductNumber";
            gridViewTextBoxColumn16.HeaderText = "Code";
            gridViewTextBoxColumn16.Name = "ProductNumber";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn16.Width = 100;
            gridViewTextBoxColumn17.FieldName = "ProductDescription";
            gridViewTextBoxColumn17.HeaderText = "Description";
            gridViewTextBoxColumn17.Name = "ProductDescription";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn17.Width = 300;
            gridViewTextBoxColumn18.FieldName = "TotalSales";
            gridViewTextBoxColumn18.HeaderText = "Total Sales";
            gridViewTextBoxColumn18.Name = "TotalSales";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn18.Width = 100;
            this.rgProductTrend3.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18});
            this.rgProductTrend3.MasterTemplate.EnableGrouping = false;
            this.rgProductTrend3.MasterTemplate.MultiSelect = true;
            this.rgProductTrend3.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.rgProductTrend3.Name = "rgProductTrend3";
            // 
            // 
            // 
            this.rgProductTrend3.RootElement.ControlBounds = new System.Drawing.Rectangle(5, 260, 240, 150);
            this.rgProductTrend3.ShowGroupPanel = false;
            this.rgProductTrend3.ShowGroupPanelScrollbars = false;
            this.rgProductTrend3.Size = new System.Drawing.Size(794, 200);
            this.rgProductTrend3.StandardTab = true;
            this.rgProductTrend3.TabIndex = 31;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(5, 236);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(77, 18);
            this.radLabel2.TabIndex = 32;
            this.radLabel2.Text = "Last 3 Months";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(5, 6);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(72, 18);
            this.radLabel3.TabIndex = 29;
            this.radLabel3.Text = "Last 1 Month";
            // 
            // rgProductTrend1
            // 
            this.rgProductTrend1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgProductTrend1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgProductTrend1.Location = new System.Drawing.Point(5, 30);
            // 
            // 
            // 
            this.rgProductTrend1.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgProductTrend1.MasterTemplate.AllowAddNewRow = false;
            this.rgProductTrend1.MasterTemplate.AllowCellContextMenu = false;
            this.rgProductTrend1.MasterTemplate.AllowColumnChooser = false;
            this.rgProductTrend1.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgProductTrend1.MasterTemplate.AllowColumnReorder = false;
            this.rgProductTrend1.MasterTemplate.AllowColumnResize = false;
            this.rgProductTrend1.MasterTemplate.AllowDragToGroup = false;
            this.rgProductTrend1.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgProductTrend1.MasterTemplate.AllowRowResize = false;
            this.rgProductTrend1.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn19.FieldName = "ProductID";
            gridViewTextBoxColumn19.HeaderText = "ProductID";
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "ProductID";
            gridViewTextBoxColumn19.ReadOnly = true;
            gridViewTextBoxColumn20.FieldName = "ProductNumber";
            gridViewTextBoxColumn20.HeaderText = "Code";
            gridViewTextBoxColumn20.Name = "ProductNumber";
            gridViewTextBoxColumn20.ReadOnly = true;
            gridViewTextBoxColumn20.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn20.Width = 100;
            gridViewTextBoxColumn21.FieldName = "ProductDescription";
            gridViewTextBoxColumn21.HeaderText = "Description";
            gridViewTextBoxColumn21.Name = "ProductDescription";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn21.Width = 300;
            gridViewTextBoxColumn22.DataType = typeof(int);
            gridViewTextBoxColumn22.FieldName = "TotalSales";
            gridViewTextBoxColumn22.FormatString = "{0:###,###}";
            gridViewTextBoxColumn22.HeaderText = "Total Sales";
            gridViewTextBoxColumn22.Name = "TotalSales";
            gridViewTextBoxColumn22.ReadOnly = true;
            gridViewTextBoxColumn22.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn22.Width = 100;
            this.rgProductTrend1.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22});
            this.rgProductTrend1.MasterTemplate.EnableGrouping = false;
            this.rgProductTrend1.MasterTemplate.MultiSelect = true;
            this.rgProductTrend1.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.rgProductTrend1.Name = "rgProductTrend1";
            // 
            // 
            // 
            this.rgProductTrend1.RootElement.ControlBounds = new System.Drawing.Rectangle(5, 30, 240, 150);
            this.rgProductTrend1.ShowGroupPanel = false;
            this.rgProductTrend1.ShowGroupPanelScrollbars = false;
            this.rgProductTrend1.Size = new System.Drawing.Size(794, 200);
            this.rgProductTrend1.StandardTab = true;
            this.rgProductTrend1.TabIndex = 28;
            // 
            // toolStripControl1
            // 
            this.toolStripControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripControl1.Location = new System.Drawing.Point(0, 0);
            this.toolStripControl1.Name = "toolStripControl1";
            this.toolStripControl1.ShowAddButton = false;
            this.toolStripControl1.ShowBarcodeButton = false;
            this.toolStripControl1.ShowCancelButton = true;
            this.toolStripControl1.ShowChallanButton = false;
            this.toolStripControl1.ShowDeleteButton = false;
            this.toolStripControl1.ShowEditButton = false;
            this.toolStripControl1.ShowEmailButton = true;
            this.toolStripControl1.ShowExportCSVButton = false;
            this.toolStripControl1.ShowExportXMLButton = false;
            this.toolStripControl1.ShowInvoiceButton = false;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = false;
            this.toolStripControl1.ShowSearchButton = false;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(863, 40);
            this.toolStripControl1.TabIndex = 24;
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionEmailClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEmailClick);
            // 
            // ucOSReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucOSReminder";
            this.Size = new System.Drawing.Size(863, 555);
            this.Load += new System.EventHandler(this.ucOSReminder_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabOSNotification.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpOSNotifications)).EndInit();
            this.grpOSNotifications.ResumeLayout(false);
            this.grpOSNotifications.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDueNext.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDueNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOverDue.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOverDue)).EndInit();
            this.tabTrendingProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgProductTrend3.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProductTrend3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProductTrend1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProductTrend1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.OldShapeEditor.CustomShape customShape1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabOSNotification;
        private Telerik.WinControls.UI.RadGroupBox grpOSNotifications;
        private Telerik.WinControls.UI.RadGridView rgDueNext;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList cmbCustomer;
        private Telerik.WinControls.UI.RadLabel label1;
        private Telerik.WinControls.UI.RadGridView rgOverDue;
        private System.Windows.Forms.TabPage tabTrendingProducts;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadGridView rgProductTrend3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadGridView rgProductTrend1;
    }
}
