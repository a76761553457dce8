/*
 * Shows a fixed-size login dialog. Its Login button, which Enter also presses, sends the trimmed
 * user name and the untyped-over password to LoginDC. A rejected pair clears the password and
 * keeps the dialog open, and any exception is shown as an error without closing it. Cancel or
 * Escape closes the dialog with DialogResult.Cancel.
 */
using User = BellaLix.Business.Models.User;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace BellaLix
{
    /// <summary>
    /// Asks for the user name and password until LoginDC accepts them or the user cancels. On
    /// success GlobalClass.User holds the signed-in user and the dialog result is OK.
    /// </summary>
    public class LoginForm : RadForm
    {
        private RadLabel lblUserName;
        private RadLabel lblPassword;
        private RadTextBox txtUserName;
        private RadTextBox txtPassword;
        private RadButton btnLogin;
        private RadButton btnCancel;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the name is trimmed, so any spaces in the password are sent as typed.
                User user = new LoginDC().AuthenticateUser(txtUserName.Text.Trim(), txtPassword.Text);
                // LoginDC gives a user with ID 0 when the name or password is wrong.
                if (user.UserID == 0)
                {
                    RadMessageBox.Show("The user name or password is wrong. Please try again.", "Login", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    txtPassword.Text = "";
                    txtPassword.Focus();
                    return;
                }
                // GlobalClass.User is set before the dialog closes with OK, because
                // Program.StartSession reads it right after ShowDialog returns OK.
                GlobalClass.User = user;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lblUserName = new RadLabel();
            this.lblPassword = new RadLabel();
            this.txtUserName = new RadTextBox();
            this.txtPassword = new RadTextBox();
            this.btnLogin = new RadButton();
            this.btnCancel = new RadButton();
            this.SuspendLayout();
            this.lblUserName.Location = new Point(20, 23);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "User Name";
            this.lblPassword.Location = new Point(20, 58);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password";
            this.txtUserName.Location = new Point(110, 20);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(180, 20);
            this.txtUserName.TabIndex = 0;
            this.txtPassword.Location = new Point(110, 55);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(180, 20);
            this.txtPassword.TabIndex = 1;
            this.btnLogin.Location = new Point(110, 95);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(85, 24);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(205, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(320, 140);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BellaLix - Login";
            this.ResumeLayout(false);
        }
    }
}
