/*
 * Dialog for changing a user's password: Continue checks the old password through
 * Util.Authorization, requires both new entries to match, then saves through Util.UpdatePassword.
 * One label reports each outcome, and editing any box hides it again.
 */
using BankPayment.Classes;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace BankPayment.MiscForms
{
	public class ChangePWForm : Form
	{
		/// <summary>
		/// Set by the caller before Continue is clicked; both Util calls use it.
		/// </summary>
		public string userID;
		private Label label1;
		private SimpleButton butCon;
		private SimpleButton butExit;
		private Label label3;
		private Label warning;
		public TextEdit txtOldPW;
		public TextEdit txtNewPW1;
		private Label label2;
		public TextEdit txtNewPW2;
		private Container components = null;
		public ChangePWForm()
		{
			this.InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(ChangePWForm));
			this.label1 = new Label();
			this.butCon = new SimpleButton();
			this.butExit = new SimpleButton();
			this.label3 = new Label();
			this.txtOldPW = new TextEdit();
			this.txtNewPW1 = new TextEdit();
			this.warning = new Label();
			this.txtNewPW2 = new TextEdit();
			this.label2 = new Label();
			((ISupportInitialize)this.txtOldPW.Properties).BeginInit();
			((ISupportInitialize)this.txtNewPW1.Properties).BeginInit();
			((ISupportInitialize)this.txtNewPW2.Properties).BeginInit();
			base.SuspendLayout();
			this.label1.Location = new Point(14, 38);
			this.label1.Name = "label1";
			this.label1.Size = new Size(88, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "New Password";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			this.butCon.Location = new Point(83, 118);
			this.butCon.Name = "butCon";
			this.butCon.Size = new Size(68, 22);
			this.butCon.TabIndex = 6;
			this.butCon.Text = "Con&tinue";
			this.butCon.Click += new EventHandler(this.butCon_Click);
			this.butExit.DialogResult = DialogResult.Cancel;
			this.butExit.Location = new Point(163, 118);
			this.butExit.Name = "butExit";
			this.butExit.Size = new Size(68, 22);
			this.butExit.TabIndex = 8;
			this.butExit.Text = "&Close";
			this.butExit.Click += new EventHandler(this.butExit_Click);
			this.label3.Location = new Point(14, 14);
			this.label3.Name = "label3";
			this.label3.Size = new Size(78, 16);
			this.label3.TabIndex = 10;
			this.label3.Text = "Old Password";
			this.label3.TextAlign = ContentAlignment.MiddleLeft;
			this.txtOldPW.EditValue = "";
			this.txtOldPW.Location = new Point(128, 12);
			this.txtOldPW.Name = "txtOldPW";
			this.txtOldPW.Properties.MaxLength = 50;
			this.txtOldPW.Properties.PasswordChar = '*';
			this.txtOldPW.Size = new Size(174, 19);
			this.txtOldPW.TabIndex = 13;
			this.txtOldPW.EditValueChanged += new EventHandler(this.txtOldPW_EditValueChanged);
			this.txtNewPW1.EditValue = "";
			this.txtNewPW1.Location = new Point(128, 36);
			this.txtNewPW1.Name = "txtNewPW1";
			this.txtNewPW1.Properties.MaxLength = 50;
			this.txtNewPW1.Properties.PasswordChar = '*';
			this.txtNewPW1.Size = new Size(174, 19);
			this.txtNewPW1.TabIndex = 14;
			this.txtNewPW1.EditValueChanged += new EventHandler(this.txtNewPW1_EditValueChanged);
			this.warning.ForeColor = Color.Red;
			this.warning.Location = new Point(29, 92);
			this.warning.Name = "warning";
			this.warning.Size = new Size(256, 16);
			this.warning.TabIndex = 15;
			this.warning.TextAlign = ContentAlignment.MiddleCenter;
			this.txtNewPW2.EditValue = "";
			this.txtNewPW2.Location = new Point(128, 60);
			this.txtNewPW2.Name = "txtNewPW2";
			this.txtNewPW2.Properties.MaxLength = 50;
			this.txtNewPW2.Properties.PasswordChar = '*';
			this.txtNewPW2.Size = new Size(174, 19);
			this.txtNewPW2.TabIndex = 17;
			this.txtNewPW2.EditValueChanged += new EventHandler(this.txtNewPW2_EditValueChanged);
			this.label2.Location = new Point(14, 62);
			this.label2.Name = "label2";
			this.label2.Size = new Size(114, 16);
			this.label2.TabIndex = 16;
			this.label2.Text = "New Password Again";
			this.label2.TextAlign = ContentAlignment.MiddleLeft;
			base.AutoScaleBaseSize = new Size(5, 13);
			base.ClientSize = new Size(314, 164);
			base.ControlBox = false;
			base.Controls.Add(this.txtNewPW2);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.warning);
			base.Controls.Add(this.txtNewPW1);
			base.Controls.Add(this.txtOldPW);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.butExit);
			base.Controls.Add(this.butCon);
			base.Controls.Add(this.label1);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ChangePWForm";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Change Password";
			((ISupportInitialize)this.txtOldPW.Properties).EndInit();
			((ISupportInitialize)this.txtNewPW1.Properties).EndInit();
			((ISupportInitialize)this.txtNewPW2.Properties).EndInit();
			base.ResumeLayout(false);
		}
		private void butCon_Click(object sender, EventArgs e)
		{
			// Only a result of 1 counts as a wrong old password; any other value passes.
			if (Util.Authorization(this.userID, this.txtOldPW.Text) == 1)
			{
				this.warning.Text = "The old password is incorrect.";
				this.warning.Visible = true;
				return;
			}
			// Exact, case-sensitive comparison; two empty boxes match, so an empty new password
			// gets through.
			if (!this.txtNewPW1.Text.Equals(this.txtNewPW2.Text))
			{
				this.warning.Text = "The two new passwords do not match.";
				this.warning.Visible = true;
				return;
			}
			Util.UpdatePassword(this.userID, this.txtNewPW1.Text);
			this.warning.ForeColor = Color.Blue;
			this.warning.Text = "The password has been changed successfully.";
			this.warning.Visible = true;
			// Stops the same change being saved twice.
			this.butCon.Enabled = false;
		}
		private void butExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void txtNewPW2_EditValueChanged(object sender, EventArgs e)
		{
			this.warning.Visible = false;
		}
		private void txtNewPW1_EditValueChanged(object sender, EventArgs e)
		{
			this.warning.Visible = false;
		}
		private void txtOldPW_EditValueChanged(object sender, EventArgs e)
		{
			this.warning.Visible = false;
		}
	}
}
