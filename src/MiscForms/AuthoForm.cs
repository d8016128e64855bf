/*
 * HomeForm opens this form when the current user may not approve payments. Only a successful
 * sign-in by an approver changes anything: it sets homeForm.isAuthoed and closes the form. A
 * failed attempt keeps the dialog open with a red warning, which editing either box clears, and
 * Cancel leaves isAuthoed unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BankPayment.Classes;

namespace BankPayment.MiscForms
{
	/// <summary>
	/// Sign-off by an approver for a user who may not approve payments: homeForm.isAuthoed is set
	/// only when the user signed in here may approve.
	/// </summary>
	public class AuthoForm : System.Windows.Forms.Form
	{
		private HomeForm homeForm;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label warning;
		private DevExpress.XtraEditors.TextEdit txtUserID;
		private DevExpress.XtraEditors.TextEdit txtPassword;
		private DevExpress.XtraEditors.SimpleButton butCon;
		private DevExpress.XtraEditors.SimpleButton butExit;
		private System.ComponentModel.Container components = null;

		public AuthoForm(HomeForm homeForm)
		{
			this.homeForm = homeForm;
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.warning = new System.Windows.Forms.Label();
			this.txtUserID = new DevExpress.XtraEditors.TextEdit();
			this.txtPassword = new DevExpress.XtraEditors.TextEdit();
			this.butCon = new DevExpress.XtraEditors.SimpleButton();
			this.butExit = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(300, 32);
			this.label1.Text = "Approving payments needs an approver. Please have an approver sign in.";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 20);
			this.label2.Text = "User ID";
			// 
			// txtUserID
			// 
			this.txtUserID.Location = new System.Drawing.Point(104, 52);
			this.txtUserID.Name = "txtUserID";
			this.txtUserID.Properties.MaxLength = 20;
			this.txtUserID.Size = new System.Drawing.Size(200, 20);
			this.txtUserID.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 82);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 20);
			this.label3.Text = "Password";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(104, 80);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Properties.MaxLength = 20;
			this.txtPassword.Properties.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(200, 20);
			this.txtPassword.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
			// 
			// warning
			// 
			this.warning.ForeColor = System.Drawing.Color.Red;
			this.warning.Location = new System.Drawing.Point(16, 108);
			this.warning.Name = "warning";
			this.warning.Size = new System.Drawing.Size(300, 20);
			// 
			// butCon
			// 
			this.butCon.Location = new System.Drawing.Point(144, 132);
			this.butCon.Name = "butCon";
			this.butCon.Size = new System.Drawing.Size(76, 24);
			this.butCon.Text = "&OK";
			this.butCon.Click += new System.EventHandler(this.butCon_Click);
			// 
			// butExit
			// 
			this.butExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butExit.Location = new System.Drawing.Point(228, 132);
			this.butExit.Name = "butExit";
			this.butExit.Size = new System.Drawing.Size(76, 24);
			this.butExit.Text = "&Cancel";
			// 
			// AuthoForm
			// 
			this.AcceptButton = this.butCon;
			this.CancelButton = this.butExit;
			this.ClientSize = new System.Drawing.Size(324, 168);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtUserID);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.warning);
			this.Controls.Add(this.butCon);
			this.Controls.Add(this.butExit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AuthoForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Approver Authorization";
			this.ResumeLayout(false);
		}

		private void butCon_Click(object sender, System.EventArgs e)
		{
			// Util.Authorization: 0 may approve, 1 wrong ID or password, 2 not an approver, 3 no
			// organisation row.
			int result = Util.Authorization(txtUserID.Text, txtPassword.Text);
			// The outcome is passed back through the flag, not through a DialogResult; any other
			// code leaves the dialog open for another try.
			if (result == 0)
			{
				homeForm.isAuthoed = true;
				this.Close();
				return;
			}
			if (result == 2)
				warning.Text = "This user is not allowed to approve payments.";
			else if (result == 3)
				warning.Text = "Database has not been initialized.";
			else
				warning.Text = "Invalid user ID or password.";
		}

		private void txt_EditValueChanged(object sender, System.EventArgs e)
		{
			// The warning is cleared whenever the ID or password changes, so an old message does
			// not stay on screen during the next attempt.
			warning.Text = "";
		}
	}
}
