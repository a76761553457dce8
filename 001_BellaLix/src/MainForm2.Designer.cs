namespace BellaLix
{
    partial class MainForm2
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
            this.radMainMenu = new Telerik.WinControls.UI.RadMenu();
            this.radStatusStrip2 = new Telerik.WinControls.UI.RadStatusStrip();
            this.lblCompanyName = new Telerik.WinControls.UI.RadLabelElement();
            this.commandBarSeparator1 = new Telerik.WinControls.UI.CommandBarSeparator();
            this.lblUserName = new Telerik.WinControls.UI.RadLabelElement();
            this.commandBarSeparator2 = new Telerik.WinControls.UI.CommandBarSeparator();
            this.btnOSReminder = new Telerik.WinControls.UI.RadImageButtonElement();
            this.radDesktopAlert1 = new Telerik.WinControls.UI.RadDesktopAlert(this.components);
            this.radButtonElement1 = new Telerik.WinControls.UI.RadButtonElement();
            ((System.ComponentModel.ISupportInitialize)(this.radMainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radMainMenu
            // 
            this.radMainMenu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radMainMenu.Location = new System.Drawing.Point(0, 0);
            this.radMainMenu.Name = "radMainMenu";
            this.radMainMenu.Size = new System.Drawing.Size(839, 21);
            this.radMainMenu.TabIndex = 1;
            // 
            // radStatusStrip2
            // 
            this.radStatusStrip2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.lblCompanyName,
            this.commandBarSeparator1,
            this.lblUserName,
            this.commandBarSeparator2,
            this.btnOSReminder});
            this.radStatusStrip2.Location = new System.Drawing.Point(0, 439);
            this.radStatusStrip2.Name = "radStatusStrip2";
            this.radStatusStrip2.Size = new System.Drawing.Size(839, 26);
            this.radStatusStrip2.TabIndex = 5;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = false;
            this.lblCompanyName.Bounds = new System.Drawing.Rectangle(0, 0, 250, 18);
            this.lblCompanyName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.Name = "lblCompanyName";
            this.radStatusStrip2.SetSpring(this.lblCompanyName, false);
            this.lblCompanyName.Text = "radLabelElement1";
            this.lblCompanyName.TextWrap = true;
            // 
            // commandBarSeparator1
            // 
            this.commandBarSeparator1.AccessibleDescription = "commandBarSeparator1";
            this.commandBarSeparator1.AccessibleName = "commandBarSeparator1";
            this.commandBarSeparator1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarSeparator1.Name = "commandBarSeparator1";
            this.radStatusStrip2.SetSpring(this.commandBarSeparator1, false);
            this.commandBarSeparator1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarSeparator1.VisibleInOverflowMenu = false;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = false;
            this.lblUserName.Bounds = new System.Drawing.Rectangle(0, 0, 200, 18);
            this.lblUserName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.Name = "lblUserName";
            this.radStatusStrip2.SetSpring(this.lblUserName, false);
            this.lblUserName.Text = "radLabelElement2";
            this.lblUserName.TextWrap = true;
            // 
            // commandBarSeparator2
            // 
            this.commandBarSeparator2.AccessibleDescription = "commandBarSeparator2";
            this.commandBarSeparator2.AccessibleName = "commandBarSeparator2";
            this.commandBarSeparator2.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarSeparator2.Name = "commandBarSeparator2";
            this.radStatusStrip2.SetSpring(this.commandBarSeparator2, false);
            this.commandBarSeparator2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarSeparator2.VisibleInOverflowMenu = false;
            // 
            // btnOSReminder
            // 
            this.btnOSReminder.Image = ((System.Drawing.Image)(resources.GetObject("btnOSReminder.Image")));
            this.btnOSReminder.Name = "btnOSReminder";
            this.btnOSReminder.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnOSReminder.ShowBorder = false;
            this.radStatusStrip2.SetSpring(this.btnOSReminder, false);
            this.btnOSReminder.Text = "";
            this.btnOSReminder.Click += new System.EventHandler(this.btnOSReminder_Click);
            // 
            // radDesktopAlert1
            // 
            this.radDesktopAlert1.AutoCloseDelay = 5;
            this.radDesktopAlert1.ButtonItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElement1});
            this.radDesktopAlert1.CanMove = false;
            this.radDesktopAlert1.CaptionText = "Notification(s)";
            this.radDesktopAlert1.FadeAnimationSpeed = 3;
            this.radDesktopAlert1.PopupAnimationDirection = Telerik.WinControls.UI.RadDirection.Up;
            this.radDesktopAlert1.ShowOptionsButton = false;
            this.radDesktopAlert1.ShowPinButton = false;
            this.radDesktopAlert1.ThemeName = "";
            // 
            // radButtonElement1
            // 
            this.radButtonElement1.Name = "radButtonElement1";
            this.radButtonElement1.Text = "You have pending notification(s). Click on 'Bell' icon in status bar to see more details.";
            this.radButtonElement1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radButtonElement1.TextWrap = true;
            // 
            // MainForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 465);
            this.Controls.Add(this.radStatusStrip2);
            this.Controls.Add(this.radMainMenu);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm2";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ElveLia Pro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm2_FormClosed);
            this.Load += new System.EventHandler(this.MainForm2_Load);
            this.Shown += new System.EventHandler(this.MainForm2_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.radMainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadMenu radMainMenu;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip2;
        private Telerik.WinControls.UI.RadLabelElement lblCompanyName;
        private Telerik.WinControls.UI.CommandBarSeparator commandBarSeparator1;
        private Telerik.WinControls.UI.RadLabelElement lblUserName;
        private Telerik.WinControls.UI.CommandBarSeparator commandBarSeparator2;
        private Telerik.WinControls.UI.RadImageButtonElement btnOSReminder;
        private Telerik.WinControls.UI.RadDesktopAlert radDesktopAlert1;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement1;
    }
}
