/*
 * Hosts one user control inside a dialog-style form. The control is looked up by name in
 * GlobalClass.ControlList and created by reflection. On Load the form builds and sizes itself
 * around the control, chooses its window state and centers itself on the primary screen. On
 * closing it removes a matching entry from GlobalClass.openForms. Once shown, it asks the main
 * form to maximize.
 */
using BellaLix.Business.Models;
using BellaLix.Framework.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Framework;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BellaLix
{
    public class BaseForm2 : RadForm
    {
        /// <summary>
        /// Hidden, but it is the form's CancelButton, so pressing Escape clicks it and closes the
        /// form.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnCancel;
        public string CtrlName { get; set; }
        public string CtrlTitle { get; set; }
        public string CtrlTag { get; set; }
        public List<object> CtrlArguments { get; set; }
        public FormWindowState CtrlWindowState { get; set; }
        public string CtrlNamespace { get; set; }
        public string CtrlFolder { get; set; }

        private IContainer components = null;

        public BaseForm2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the values; the control itself is not created until Load.
        /// </summary>
        public BaseForm2(string ControlName, string ControlTitle, string Tag, List<object> Arguments, FormWindowState WindowState)
        {
            InitializeComponent();
            CtrlName = ControlName;
            CtrlTitle = ControlTitle;
            CtrlTag = Tag;
            CtrlArguments = Arguments;
            CtrlWindowState = WindowState;
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BaseForm2_Load(object sender, EventArgs e)
        {
            // LoadUserControl runs first, so the size used for centering below already includes
            // the hosted control.
            Application.DoEvents();
            LoadUserControl();


            // These report viewer names are always maximized, whatever window state was passed in.
            if (CtrlName == "ucReportViewer" || CtrlName == "ucTelerikReportViewer")
                this.WindowState = FormWindowState.Maximized;
            else
                this.WindowState = CtrlWindowState;

            int screenWidth = Screen.PrimaryScreen.Bounds.Width;
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;
            // For example, a 1920x1080 screen and an 800x600 form give a location of (560, 240).
            int startLeftPart = screenWidth - this.Width;
            int startTopPart = screenHeight - this.Height;
            this.Location = new Point(startLeftPart / 2, startTopPart / 2);
            this.Visible = true;
            Application.DoEvents();
        }

        private void LoadUserControl()
        {
            string sctrlpath = "";
            // CtrlName must be registered in ControlList; otherwise nUICtrl is null and the next
            // line throws.
            UIControl nUICtrl = GlobalClass.ControlList.Find(x => x.UIControlName == CtrlName);

            sctrlpath = nUICtrl.UIControlNamespace;
            // Namespace "A", folder "B" and name "ucX" give the type name "A.B.ucX"; with no
            // folder it is "A.ucX".
            if (!string.IsNullOrEmpty(nUICtrl.UIControlFolder))
                sctrlpath = sctrlpath + "." + nUICtrl.UIControlFolder + "." + CtrlName;
            else
                sctrlpath = sctrlpath + "." + CtrlName;

            // The namespace is also passed as the assembly name, and the result must derive from
            // CustomUserControl or the cast throws.
            var handle = AppDomain.CurrentDomain.CreateInstanceAndUnwrap(nUICtrl.UIControlNamespace, sctrlpath);
            CustomUserControl ctrl = null;
            ctrl = (CustomUserControl)handle;
            ctrl.Tag = CtrlTag;
            ctrl.Arguments = CtrlArguments;

            if (CtrlName == "ucReportViewer" || CtrlName == "ucProductV2" || CtrlName == "ucItemPurchase")
                ctrl.Dock = DockStyle.Fill;

            this.Text = CtrlTitle;

            this.Controls.Add(ctrl);
            // The form is sized from the control's own size plus margins for the border and title
            // bar, before the control is docked to fill it.
            this.Height = ctrl.Height + 40;
            this.Width = ctrl.Width + 20;
            ctrl.Dock = DockStyle.Fill;
            ctrl.Location = new Point(0, 0);
            ctrl.BringToFront();
        }

        private void BaseForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            BaseForm2 f1 = null;

            // Forms are matched by CtrlName rather than by reference, and the last match is the
            // one removed.
            foreach (BaseForm2 frm in GlobalClass.openForms)
            {
                if (frm.CtrlName == CtrlName)
                    f1 = frm;
            }
            GlobalClass.openForms.Remove(f1);
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BaseForm2));
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(87, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BaseForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.btnCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseForm2";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseForm2_FormClosing);
            this.Load += new System.EventHandler(this.BaseForm2_Load);
            this.Shown += new System.EventHandler(this.BaseForm2_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private void BaseForm2_Shown(object sender, EventArgs e)
        {
            BellaLix.Framework.Controllers.ApplicationController.FormController.MaximizeMainForm();
        }
    }
}
