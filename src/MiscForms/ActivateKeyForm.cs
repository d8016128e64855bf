/*
 * Shows the registration details prefilled from the LoginForm it was given. When a key passes the
 * length and Util.isValidKey checks, it stores the details through Util.ActiveKey and updates
 * Util's static fields. It then sets the login form's public fields and controls directly to
 * switch that form to its registered layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BankPayment.Classes;

namespace BankPayment.MiscForms
{
	/// <summary>
	/// Registers the copy: organisation, user, e-mail and product key. A key that Util.isValidKey
	/// refuses is not stored; a valid one is stored and the login form shows the registered state.
	/// </summary>
	public class ActivateKeyForm : System.Windows.Forms.Form
	{
		private LoginForm loginForm;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.TextEdit txtOrgName;
		private DevExpress.XtraEditors.TextEdit txtUserName;
		private DevExpress.XtraEditors.TextEdit txtEmail;
		private DevExpress.XtraEditors.TextEdit txtKey;
		private DevExpress.XtraEditors.SimpleButton butCon;
		private DevExpress.XtraEditors.SimpleButton butExit;
		private System.ComponentModel.Container components = null;

		public ActivateKeyForm(LoginForm loginForm)
		{
			// The login form is stored before InitializeComponent, which reads OrgName, UserName
			// and PIDKey from it to fill the boxes, so it must not be null.
			this.loginForm = loginForm;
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
			this.label4 = new System.Windows.Forms.Label();
			this.txtOrgName = new DevExpress.XtraEditors.TextEdit();
			this.txtUserName = new DevExpress.XtraEditors.TextEdit();
			this.txtEmail = new DevExpress.XtraEditors.TextEdit();
			this.txtKey = new DevExpress.XtraEditors.TextEdit();
			this.butCon = new DevExpress.XtraEditors.SimpleButton();
			this.butExit = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 20);
			this.label1.Text = "Organization Name";
			// 
			// txtOrgName
			// 
			this.txtOrgName.Location = new System.Drawing.Point(132, 16);
			this.txtOrgName.Name = "txtOrgName";
			this.txtOrgName.Properties.MaxLength = 50;
			this.txtOrgName.Size = new System.Drawing.Size(220, 20);
			this.txtOrgName.Text = loginForm.OrgName;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 20);
			this.label2.Text = "User Name";
			// 
			// txtUserName
			// 
			this.txtUserName.Location = new System.Drawing.Point(132, 44);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Properties.MaxLength = 50;
			this.txtUserName.Size = new System.Drawing.Size(220, 20);
			this.txtUserName.Text = loginForm.UserName;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 74);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(110, 20);
			this.label3.Text = "Email Address";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(132, 72);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Properties.MaxLength = 50;
			this.txtEmail.Size = new System.Drawing.Size(220, 20);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 102);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(110, 20);
			this.label4.Text = "Product Key";
			// 
			// txtKey
			// 
			this.txtKey.Location = new System.Drawing.Point(132, 100);
			this.txtKey.Name = "txtKey";
			this.txtKey.Properties.MaxLength = 14;
			this.txtKey.Size = new System.Drawing.Size(220, 20);
			this.txtKey.Text = loginForm.PIDKey;
			// 
			// butCon
			// 
			this.butCon.Location = new System.Drawing.Point(190, 134);
			this.butCon.Name = "butCon";
			this.butCon.Size = new System.Drawing.Size(76, 24);
			this.butCon.Text = "&Activate";
			this.butCon.Click += new System.EventHandler(this.butCon_Click);
			// 
			// butExit
			// 
			this.butExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butExit.Location = new System.Drawing.Point(276, 134);
			this.butExit.Name = "butExit";
			this.butExit.Size = new System.Drawing.Size(76, 24);
			this.butExit.Text = "&Close";
			// 
			// ActivateKeyForm
			// 
			this.AcceptButton = this.butCon;
			this.CancelButton = this.butExit;
			this.ClientSize = new System.Drawing.Size(370, 170);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtOrgName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtUserName);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtEmail);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtKey);
			this.Controls.Add(this.butCon);
			this.Controls.Add(this.butExit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ActivateKeyForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Product Activation";
			this.ResumeLayout(false);
		}

		private void butCon_Click(object sender, System.EventArgs e)
		{
			// Login.Main accepts only a 14 character key that passes the check, so the same rule
			// applies here.
			string key = txtKey.Text.Trim();
			// The key is trimmed first, so padding spaces count against the 14 characters: a box
			// holding 13 characters and one space is refused.
			if (key.Length != 14 || !Util.isValidKey(key))
			{
				MessageBox.Show("The product key is not valid.", "BankPayment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Only the key is trimmed; the organisation, user and e-mail are stored exactly as
			// typed, even when empty.
			Util.ActiveKey(txtOrgName.Text, txtUserName.Text, txtEmail.Text, key);
			Util.orgName = txtOrgName.Text;
			Util.isValidUser = true;

			loginForm.isValid = true;
			loginForm.OrgName = txtOrgName.Text;
			loginForm.UserName = txtUserName.Text;
			loginForm.PIDKey = key;
			loginForm.grpNotReg.Visible = false;
			// The registered panel is moved to the not-registered panel's position before it is
			// shown, so it takes that panel's place on the login form.
			loginForm.grpReg.Left = loginForm.grpNotReg.Left;
			loginForm.grpReg.Top = loginForm.grpNotReg.Top;
			loginForm.grpReg.Visible = true;
			loginForm.lblUserName.Text = txtUserName.Text;
			loginForm.lblOrgName.Text = txtOrgName.Text;
			loginForm.butPurchase.Text = "&New Release";
			loginForm.butActivate.Text = "&Reg. Info";
			MessageBox.Show("The product has been activated.", "BankPayment", MessageBoxButtons.OK, MessageBoxIcon.Information);
			this.Close();
		}
	}
}
