/*
 * Shows a login dialog whose layout depends on licence state set by the caller, checks the entered
 * credentials against the database, and then opens the home form. The caller fills the public
 * fields before showing the form, because LoginForm_Load reads them once to choose which licence
 * group, label texts and button captions appear. On login, butLogin_Click queries the Organization
 * table for the ADMIN account, or the SysUser table for anyone else. It then stores the
 * remember-me choice and passes the user's record id and permission flags to a modal HomeForm.
 * When HomeForm closes, this form closes too.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BankPayment.Classes;
using System.Data.OleDb;
using BankPayment.MiscForms;

namespace BankPayment
{
	public class LoginForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label loginTitle;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label warning;
		private DevExpress.XtraEditors.TextEdit txtUserID;
		private DevExpress.XtraEditors.TextEdit txtPassword;
		private DevExpress.XtraEditors.SimpleButton butLogin;
		private DevExpress.XtraEditors.SimpleButton butExit;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.LinkLabel linkLblWeb;
		private System.Windows.Forms.LinkLabel linkLblSupport;
		public DevExpress.XtraEditors.SimpleButton butPurchase;
		public System.Windows.Forms.GroupBox grpNotReg;
		private System.Windows.Forms.Label lblNotReg;
		private System.Windows.Forms.Label lblDayLeft;
		private System.Windows.Forms.Label lblOver;
		private System.Windows.Forms.Label lblPur;
		public System.Windows.Forms.GroupBox grpReg;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label lblUserName;
		public System.Windows.Forms.Label lblOrgName;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.CheckEdit chkRemUserID;
		public DevExpress.XtraEditors.SimpleButton butActivate;

		/// <summary>
		/// Licence state supplied by the caller: isValid selects the registered or evaluation
		/// layout, and a daysLeft below zero disables Login.
		/// </summary>
		public bool isValid = false;
		public int daysLeft = 0;
		public string OrgName = "";
		public string UserName = "";
		/// <summary>
		/// Read in LoginForm_Load to tick the remember box and prefill the user ID; UserID is used
		/// only when RemUserID is true.
		/// </summary>
		public bool RemUserID = false;
		public string UserID = "";
		public string PIDKey = "";


		private System.ComponentModel.Container components = null;

		public LoginForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LoginForm));
			this.loginTitle = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.warning = new System.Windows.Forms.Label();
			this.txtUserID = new DevExpress.XtraEditors.TextEdit();
			this.txtPassword = new DevExpress.XtraEditors.TextEdit();
			this.butLogin = new DevExpress.XtraEditors.SimpleButton();
			this.butExit = new DevExpress.XtraEditors.SimpleButton();
			this.lblVersion = new System.Windows.Forms.Label();
			this.linkLblWeb = new System.Windows.Forms.LinkLabel();
			this.label4 = new System.Windows.Forms.Label();
			this.linkLblSupport = new System.Windows.Forms.LinkLabel();
			this.butPurchase = new DevExpress.XtraEditors.SimpleButton();
			this.grpNotReg = new System.Windows.Forms.GroupBox();
			this.lblPur = new System.Windows.Forms.Label();
			this.lblOver = new System.Windows.Forms.Label();
			this.lblDayLeft = new System.Windows.Forms.Label();
			this.lblNotReg = new System.Windows.Forms.Label();
			this.grpReg = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lblOrgName = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.chkRemUserID = new DevExpress.XtraEditors.CheckEdit();
			this.butActivate = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtUserID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
			this.grpNotReg.SuspendLayout();
			this.grpReg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkRemUserID.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// loginTitle
			// 
			this.loginTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.loginTitle.ForeColor = System.Drawing.Color.Black;
			this.loginTitle.Location = new System.Drawing.Point(26, 16);
			this.loginTitle.Name = "loginTitle";
			this.loginTitle.Size = new System.Drawing.Size(176, 16);
			this.loginTitle.TabIndex = 1;
			this.loginTitle.Text = "CydeTia EFT Software";
			this.loginTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(26, 212);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "User ID";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(26, 244);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "Password";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// warning
			// 
			this.warning.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.warning.Location = new System.Drawing.Point(272, 280);
			this.warning.Name = "warning";
			this.warning.Size = new System.Drawing.Size(208, 16);
			this.warning.TabIndex = 8;
			this.warning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtUserID
			// 
			this.txtUserID.EditValue = "";
			this.txtUserID.Location = new System.Drawing.Point(98, 210);
			this.txtUserID.Name = "txtUserID";
			// 
			// txtUserID.Properties
			// 
			this.txtUserID.Properties.MaxLength = 10;
			this.txtUserID.Size = new System.Drawing.Size(152, 20);
			this.txtUserID.TabIndex = 3;
			this.txtUserID.EditValueChanged += new System.EventHandler(this.txtUserID_EditValueChanged);
			// 
			// txtPassword
			// 
			this.txtPassword.EditValue = "";
			this.txtPassword.Location = new System.Drawing.Point(98, 242);
			this.txtPassword.Name = "txtPassword";
			// 
			// txtPassword.Properties
			// 
			this.txtPassword.Properties.MaxLength = 50;
			this.txtPassword.Properties.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(152, 20);
			this.txtPassword.TabIndex = 5;
			this.txtPassword.EditValueChanged += new System.EventHandler(this.txtPassword_EditValueChanged);
			// 
			// butLogin
			// 
			this.butLogin.Location = new System.Drawing.Point(82, 276);
			this.butLogin.Name = "butLogin";
			this.butLogin.Size = new System.Drawing.Size(72, 24);
			this.butLogin.TabIndex = 7;
			this.butLogin.Text = "&Login";
			this.butLogin.Click += new System.EventHandler(this.butLogin_Click);
			// 
			// butExit
			// 
			this.butExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butExit.Location = new System.Drawing.Point(178, 276);
			this.butExit.Name = "butExit";
			this.butExit.Size = new System.Drawing.Size(72, 24);
			this.butExit.TabIndex = 9;
			this.butExit.Text = "&Exit";
			this.butExit.Click += new System.EventHandler(this.butExit_Click);
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(26, 34);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(176, 16);
			this.lblVersion.TabIndex = 10;
			this.lblVersion.Text = "lblVersion";
			// 
			// linkLblWeb
			// 
			this.linkLblWeb.Location = new System.Drawing.Point(306, 34);
			this.linkLblWeb.Name = "linkLblWeb";
			this.linkLblWeb.Size = new System.Drawing.Size(192, 16);
			this.linkLblWeb.TabIndex = 11;
			this.linkLblWeb.TabStop = true;
			this.linkLblWeb.Text = "http://www.eftvendor.example";
			this.linkLblWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblWeb_LinkClicked);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(26, 52);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(248, 16);
			this.label4.TabIndex = 12;
			this.label4.Text = "Copyright © CydeTia Software Corporation";
			// 
			// linkLblSupport
			// 
			this.linkLblSupport.Location = new System.Drawing.Point(306, 52);
			this.linkLblSupport.Name = "linkLblSupport";
			this.linkLblSupport.Size = new System.Drawing.Size(192, 16);
			this.linkLblSupport.TabIndex = 13;
			this.linkLblSupport.TabStop = true;
			this.linkLblSupport.Text = "support@eftvendor.example";
			this.linkLblSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblSupport_LinkClicked);
			// 
			// butPurchase
			// 
			this.butPurchase.Location = new System.Drawing.Point(416, 86);
			this.butPurchase.Name = "butPurchase";
			this.butPurchase.Size = new System.Drawing.Size(82, 24);
			this.butPurchase.TabIndex = 14;
			this.butPurchase.Text = "&Purchase";
			this.butPurchase.Click += new System.EventHandler(this.butPurchase_Click);
			// 
			// grpNotReg
			// 
			this.grpNotReg.BackColor = System.Drawing.Color.FloralWhite;
			this.grpNotReg.Controls.Add(this.lblPur);
			this.grpNotReg.Controls.Add(this.lblOver);
			this.grpNotReg.Controls.Add(this.lblDayLeft);
			this.grpNotReg.Controls.Add(this.lblNotReg);
			this.grpNotReg.Location = new System.Drawing.Point(26, 88);
			this.grpNotReg.Name = "grpNotReg";
			this.grpNotReg.Size = new System.Drawing.Size(352, 104);
			this.grpNotReg.TabIndex = 16;
			this.grpNotReg.TabStop = false;
			this.grpNotReg.Text = "Licence Information";
			// 
			// lblPur
			// 
			this.lblPur.Location = new System.Drawing.Point(16, 64);
			this.lblPur.Name = "lblPur";
			this.lblPur.Size = new System.Drawing.Size(320, 32);
			this.lblPur.TabIndex = 3;
			this.lblPur.Text = "purchase label";
			// 
			// lblOver
			// 
			this.lblOver.Location = new System.Drawing.Point(16, 32);
			this.lblOver.Name = "lblOver";
			this.lblOver.Size = new System.Drawing.Size(304, 32);
			this.lblOver.TabIndex = 2;
			this.lblOver.Text = "Evaluation period is over.";
			this.lblOver.Visible = false;
			// 
			// lblDayLeft
			// 
			this.lblDayLeft.Location = new System.Drawing.Point(16, 32);
			this.lblDayLeft.Name = "lblDayLeft";
			this.lblDayLeft.Size = new System.Drawing.Size(304, 16);
			this.lblDayLeft.TabIndex = 1;
			this.lblDayLeft.Text = "Day XX.";
			this.lblDayLeft.Visible = false;
			// 
			// lblNotReg
			// 
			this.lblNotReg.Location = new System.Drawing.Point(8, 16);
			this.lblNotReg.Name = "lblNotReg";
			this.lblNotReg.Size = new System.Drawing.Size(304, 16);
			this.lblNotReg.TabIndex = 0;
			this.lblNotReg.Text = "not registered.";
			// 
			// grpReg
			// 
			this.grpReg.BackColor = System.Drawing.Color.FloralWhite;
			this.grpReg.Controls.Add(this.label5);
			this.grpReg.Controls.Add(this.lblOrgName);
			this.grpReg.Controls.Add(this.lblUserName);
			this.grpReg.Controls.Add(this.label3);
			this.grpReg.Location = new System.Drawing.Point(374, 178);
			this.grpReg.Name = "grpReg";
			this.grpReg.Size = new System.Drawing.Size(344, 104);
			this.grpReg.TabIndex = 18;
			this.grpReg.TabStop = false;
			this.grpReg.Text = "Licence Information";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 72);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(296, 16);
			this.label5.TabIndex = 3;
			this.label5.Text = "For latest release click \"New Release\" button.";
			// 
			// lblOrgName
			// 
			this.lblOrgName.Location = new System.Drawing.Point(24, 48);
			this.lblOrgName.Name = "lblOrgName";
			this.lblOrgName.Size = new System.Drawing.Size(296, 16);
			this.lblOrgName.TabIndex = 2;
			this.lblOrgName.Text = "org name";
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(24, 32);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(240, 16);
			this.lblUserName.TabIndex = 1;
			this.lblUserName.Text = "user name";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(304, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "This software copy is licensed to";
			// 
			// chkRemUserID
			// 
			this.chkRemUserID.Location = new System.Drawing.Point(272, 210);
			this.chkRemUserID.Name = "chkRemUserID";
			this.chkRemUserID.Properties.Caption = "Remember my User ID next time";
			this.chkRemUserID.Size = new System.Drawing.Size(196, 19);
			this.chkRemUserID.TabIndex = 19;
			// 
			// butActivate
			// 
			this.butActivate.Location = new System.Drawing.Point(416, 118);
			this.butActivate.Name = "butActivate";
			this.butActivate.Size = new System.Drawing.Size(82, 24);
			this.butActivate.TabIndex = 20;
			this.butActivate.Text = "&Activate";
			this.butActivate.Click += new System.EventHandler(this.butActivate_Click);
			// 
			// LoginForm
			// 
			this.AcceptButton = this.butLogin;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.butExit;
			this.ClientSize = new System.Drawing.Size(522, 314);
			this.Controls.Add(this.chkRemUserID);
			this.Controls.Add(this.butActivate);
			this.Controls.Add(this.butPurchase);
			this.Controls.Add(this.grpReg);
			this.Controls.Add(this.grpNotReg);
			this.Controls.Add(this.linkLblSupport);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.linkLblWeb);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.butExit);
			this.Controls.Add(this.butLogin);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.txtUserID);
			this.Controls.Add(this.warning);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.loginTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LoginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CydeTia EFT Login";
			this.Load += new System.EventHandler(this.LoginForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtUserID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
			this.grpNotReg.ResumeLayout(false);
			this.grpReg.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkRemUserID.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs once when the form loads, so changes to the public fields after that are not shown.
		/// </summary>
		private void LoginForm_Load(object sender, System.EventArgs e)
		{
			if (RemUserID)
			{
				chkRemUserID.Checked = true;
				if (UserID != null)
				{
					txtUserID.Text = UserID;
				}
			}		
			if (!isValid)
			{
				lblNotReg.Text = "This software copy is not registered.";
				lblDayLeft.Text = "You are on day " + daysLeft + " of your 30 day evaluation period.";
				lblOver.Text = "Evaluation period is over. The software functionality has been disabled.";
				// Example: daysLeft 5 shows "You are on day 5 of your 30 day evaluation period.";
				// daysLeft -1 shows the expired text and disables Login, while Exit, Purchase and
				// Activate stay usable.
				if (daysLeft < 0)
				{
					lblOver.Visible = true;
					butLogin.Enabled = false;
				}
				else
				{
					lblDayLeft.Visible = true;
				}
				lblPur.Text = "If you decide to keep the software, please register your copy. Click purchase button to start the registration process.";

				grpReg.Visible = false;
				butPurchase.Text = "&Purchase";
				butActivate.Text = "&Activate";
			}
			else
			{
				grpNotReg.Visible = false;
				// The designer places grpReg elsewhere, so a registered copy moves it onto the
				// spot grpNotReg occupied.
				grpReg.Left = grpNotReg.Left;
				grpReg.Top = grpNotReg.Top;
				lblUserName.Text = UserName;
				lblOrgName.Text = OrgName;
				// Only the captions change; the click handlers stay the same, so New Release still
				// starts the browser and Reg. Info still opens the activation form.
				butPurchase.Text = "&New Release";
				butActivate.Text = "&Reg. Info";
			}

			lblVersion.Text = "Version " + Application.ProductVersion;
		}

		private void butExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void butLogin_Click(object sender, System.EventArgs e)
		{
			OleDbConnection conn = ConFactory.getConnection();
			string LoginSQL = null;
			// The ADMIN path never overwrites these, so an admin login passes rSysUser -1 and all
			// five permissions true.
			long rSysUser = -1;
			bool[] permissions = {true, true, true, true, true};

			// ToUpper makes the match case-insensitive, so "admin" also takes the Organization
			// path, where the password is compared in code against the first row's AdminPassword.
			if (txtUserID.Text.ToUpper().Equals("ADMIN"))
				LoginSQL = "SELECT UniqueID, AdminPassword FROM Organization ";
			else
				LoginSQL = "SELECT SU.UniqueID, SU.Admin, SU.Contract, SU.Process, SU.Approve, SU.Generate "
					+ "FROM SysUser SU WHERE UserID = ? AND UserPassword = ?";

			try
			{
				conn.Open();
				OleDbCommand comm = new OleDbCommand(LoginSQL, conn);
				if (!txtUserID.Text.ToUpper().Equals("ADMIN"))
				{
					comm.Parameters.AddWithValue("@UserID", txtUserID.Text);
					comm.Parameters.AddWithValue("@UserPassword", txtPassword.Text);
				}
				OleDbDataReader reader = comm.ExecuteReader();
				
				if (txtUserID.Text.ToUpper().Equals("ADMIN"))
				{
					if (reader.Read())
					{
						if (!reader["AdminPassword"].ToString().Equals(txtPassword.Text))
						{
							warning.Text = "Invalid user ID or password.";
							return;
						}
					}
					else
					{
						// With no Organization row the admin password cannot be checked, so Login
						// stays disabled for the rest of this form's life.
						warning.Text = "Database has not been initialized.";
						butLogin.Enabled = false;
						return;
					}
				}
				else
				{
					if (reader.Read())
					{
						// Indexes 0 to 4 hold Admin, Contract, Process, Approve and Generate.
						// bool.Parse throws on text other than True or False, and the catch below
						// then reports the error and ends the login.
						rSysUser = int.Parse(reader["UniqueID"].ToString());
						permissions[0] = bool.Parse(reader["Admin"].ToString());
						permissions[1] = bool.Parse(reader["Contract"].ToString());
						permissions[2] = bool.Parse(reader["Process"].ToString());
						permissions[3] = bool.Parse(reader["Approve"].ToString());
						permissions[4] = bool.Parse(reader["Generate"].ToString());
					}
					else
					{
						warning.Text = "Invalid user ID or password.";
						return;
					}
				}
				reader.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "CydeTia");
				return;
			}
			finally
			{
				// The finally block runs on every return above as well, so the connection is
				// closed even after a rejected login.
				if (conn.State.ToString().Equals("Open"))
				{
					conn.Close();
				}
			}
			
			// Reached only after a successful check; it saves the typed user ID together with the
			// checkbox state.
			Util.UpdateRememberMe(txtUserID.Text, chkRemUserID.Checked);

			if (txtUserID.Text.ToUpper().Equals("ADMIN") && txtPassword.Text.Equals(""))
				MessageBox.Show("Please set password for Admin to make the system more secure.\nThe functionality to set password is in Tools menu.", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			// ShowDialog blocks here until HomeForm closes, and only then does this login form
			// close.
			HomeForm frmHome = new HomeForm(this);
			frmHome.userID = txtUserID.Text;
			frmHome.rSysUser = rSysUser;
			frmHome.permissions = permissions;
			frmHome.isValid = isValid;
			frmHome.ShowDialog();
			this.Close();
		}

		/// <summary>
		/// Any edit clears the last error so that it does not stay on screen after the input
		/// changes.
		/// </summary>
		private void txtUserID_EditValueChanged(object sender, System.EventArgs e)
		{
			warning.Text = "";
		}

		private void txtPassword_EditValueChanged(object sender, System.EventArgs e)
		{
			warning.Text = "";
		}

		private void linkLblSupport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				string Your_Mail_Address = "support@eftvendor.example";
				string Subject_For_Email = "This is a test Subject";
				string Body_For_Email = "This is a test email message";

				// The mailto URI with a fixed subject and body opens the default mail client; the
				// link is marked visited only if the launch does not throw.
				System.Diagnostics.Process.Start(string.Format("mailto:{0}?subject={1}&body={2}", Your_Mail_Address, Subject_For_Email, Body_For_Email));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "CydeTia");
				MessageBox.Show("Unable to open the link that was clicked.", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			this.linkLblSupport.LinkVisited = true;
		}

		private void linkLblWeb_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{		
			try
			{
				// Starts Internet Explorer by name with the product website. A failure shows the
				// full exception and then a short warning, and the link is not marked visited.
				System.Diagnostics.Process.Start("IExplore", "http://www.eftvendor.example");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "CydeTia");
				MessageBox.Show("Unable to open the link that was clicked.", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
	
			this.linkLblWeb.LinkVisited = true;
		}

		/// <summary>
		/// Opens the same website as the web link, whichever caption the button shows.
		/// </summary>
		private void butPurchase_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("IExplore", "http://www.eftvendor.example");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "CydeTia");
				MessageBox.Show("Unable to open the link that was clicked.", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void butActivate_Click(object sender, System.EventArgs e)
		{
			// The activation form gets this form as its constructor argument and is shown modally.
			ActivateKeyForm activateForm = new ActivateKeyForm(this);
			activateForm.ShowDialog();
		}
	}
}
