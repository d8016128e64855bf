/*
 * Edits one row of the parent form's SysUser table in a fixed dialog. InitData must run before the
 * form loads, because Load reads the parent form and the new/existing flag to create a blank row
 * or take the grid's focused row. Load then binds the editors to that row and sets which buttons
 * are enabled. Save and Save+New validate the input, add a new row to the parent's data set, and
 * push pending SysUser changes through the parent's OleDb adapter; Close undoes edits or removes a
 * row whose save failed. The data set, adapter and grid all belong to the parent, so every change
 * here shows up there.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.XtraReports.UI;
using BankPayment.Classes;
using BankPayment.Prints;
using DevExpress.XtraEditors;
using XtraEditors = DevExpress.XtraEditors;


namespace BankPayment.DetailForms
{
	/// <summary>
	/// Summary description for SysUserDetForm.
	/// </summary>
	public class SysUserDetForm : Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox1;

		private XtraEditors.CheckEdit chkBoxAdmin;
		private XtraEditors.SimpleButton butSave;
		private XtraEditors.SimpleButton butCancel;
		private XtraEditors.TextEdit txtUserID;
		private XtraEditors.TextEdit txtFName;
		private XtraEditors.TextEdit txtLName;
		private XtraEditors.TextEdit txtMName;
		private XtraEditors.TextEdit txtPNumber;
		private XtraEditors.TextEdit txtEmailAdd;
		private XtraEditors.TextEdit txtPassword;
		private XtraEditors.TextEdit txtPassword2;	
		private XtraEditors.CheckEdit chkBoxManCon;
		private XtraEditors.CheckEdit chkBoxProPay;
		private XtraEditors.CheckEdit chkBoxAppPay;
		private XtraEditors.CheckEdit chkBoxGenFile;
		
		private XtraEditors.SimpleButton butSaveNew;
		private XtraEditors.SimpleButton butDelete;
		private XtraEditors.SimpleButton butPrint;

		/// <summary>
		/// Row the editors are bound to. It is either a detached row from newRow or the grid's
		/// focused row, and Save+New replaces it.
		/// </summary>
		private DataRow dataRow;
		/// <summary>
		/// Set once a new row has been put into the table. It stops saveRow from adding the row
		/// twice and tells the Close handler to remove it.
		/// </summary>
		public bool isAdded = false;
		private XtraEditors.PictureEdit picEdit;
		public bool isNew = false;
		public bool readOnly = false;
		/// <summary>
		/// Set only by InitData. Load, saving and deleting all dereference it.
		/// </summary>
		private BankPayment.Forms.SysUserForm parentForm;
		private System.Windows.Forms.Label lblMandatory;


        private System.ComponentModel.Container components = null;

		public SysUserDetForm()
		{
			//
			// Required for Windows Form Designer support
			//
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
					components.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SysUserDetForm));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkBoxManCon = new XtraEditors.CheckEdit();
			this.chkBoxGenFile = new XtraEditors.CheckEdit();
			this.chkBoxAppPay = new XtraEditors.CheckEdit();
			this.chkBoxProPay = new XtraEditors.CheckEdit();
			this.chkBoxAdmin = new XtraEditors.CheckEdit();
			this.butSave = new XtraEditors.SimpleButton();
			this.butCancel = new XtraEditors.SimpleButton();
			this.txtUserID = new XtraEditors.TextEdit();
			this.txtFName = new XtraEditors.TextEdit();
			this.txtLName = new XtraEditors.TextEdit();
			this.txtMName = new XtraEditors.TextEdit();
			this.txtPNumber = new XtraEditors.TextEdit();
			this.txtEmailAdd = new XtraEditors.TextEdit();
			this.txtPassword = new XtraEditors.TextEdit();
			this.txtPassword2 = new XtraEditors.TextEdit();
			this.butSaveNew = new XtraEditors.SimpleButton();
			this.butDelete = new XtraEditors.SimpleButton();
			this.butPrint = new XtraEditors.SimpleButton();
			this.picEdit = new XtraEditors.PictureEdit();
			this.lblMandatory = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxManCon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxGenFile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxAppPay.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxProPay.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxAdmin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmailAdd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "User ID*";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 14);
			this.label2.TabIndex = 1;
			this.label2.Text = "First Name*";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 14);
			this.label3.TabIndex = 2;
			this.label3.Text = "Last Name*";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 128);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 14);
			this.label4.TabIndex = 3;
			this.label4.Text = "Middle Name";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 152);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 14);
			this.label5.TabIndex = 4;
			this.label5.Text = "Phone Number";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 176);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 14);
			this.label6.TabIndex = 5;
			this.label6.Text = "Email Address";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(12, 200);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 14);
			this.label7.TabIndex = 6;
			this.label7.Text = "Password*";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(12, 224);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(92, 14);
			this.label8.TabIndex = 16;
			this.label8.Text = "Password Again*";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkBoxManCon);
			this.groupBox1.Controls.Add(this.chkBoxGenFile);
			this.groupBox1.Controls.Add(this.chkBoxAppPay);
			this.groupBox1.Controls.Add(this.chkBoxProPay);
			this.groupBox1.Controls.Add(this.chkBoxAdmin);
			this.groupBox1.Location = new System.Drawing.Point(280, 48);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(136, 136);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Permissions";
			// 
			// chkBoxManCon
			// 
			this.chkBoxManCon.Location = new System.Drawing.Point(8, 40);
			this.chkBoxManCon.Name = "chkBoxManCon";
			this.chkBoxManCon.Properties.Caption = "Manage Contract";
			this.chkBoxManCon.Size = new System.Drawing.Size(112, 19);
			this.chkBoxManCon.TabIndex = 1;
			// 
			// chkBoxGenFile
			// 
			this.chkBoxGenFile.Location = new System.Drawing.Point(8, 112);
			this.chkBoxGenFile.Name = "chkBoxGenFile";
			this.chkBoxGenFile.Properties.Caption = "Generate File";
			this.chkBoxGenFile.Size = new System.Drawing.Size(112, 19);
			this.chkBoxGenFile.TabIndex = 4;
			// 
			// chkBoxAppPay
			// 
			this.chkBoxAppPay.Location = new System.Drawing.Point(8, 88);
			this.chkBoxAppPay.Name = "chkBoxAppPay";
			this.chkBoxAppPay.Properties.Caption = "Approve Payment";
			this.chkBoxAppPay.Size = new System.Drawing.Size(120, 19);
			this.chkBoxAppPay.TabIndex = 3;
			// 
			// chkBoxProPay
			// 
			this.chkBoxProPay.Location = new System.Drawing.Point(8, 64);
			this.chkBoxProPay.Name = "chkBoxProPay";
			this.chkBoxProPay.Properties.Caption = "Process Payment";
			this.chkBoxProPay.Size = new System.Drawing.Size(120, 19);
			this.chkBoxProPay.TabIndex = 2;
			// 
			// chkBoxAdmin
			// 
			this.chkBoxAdmin.Location = new System.Drawing.Point(8, 16);
			this.chkBoxAdmin.Name = "chkBoxAdmin";
			this.chkBoxAdmin.Properties.Caption = "Administration";
			this.chkBoxAdmin.Size = new System.Drawing.Size(104, 19);
			this.chkBoxAdmin.TabIndex = 0;
			// 
			// butSave
			// 
			this.butSave.Location = new System.Drawing.Point(1, 1);
			this.butSave.Name = "butSave";
			this.butSave.Size = new System.Drawing.Size(68, 22);
			this.butSave.TabIndex = 10;
			this.butSave.Text = "&Save";
			this.butSave.Click += new System.EventHandler(this.butSave_Click);
			// 
			// butCancel
			// 
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(277, 1);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(68, 22);
			this.butCancel.TabIndex = 14;
			this.butCancel.Text = "&Close";
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// txtUserID
			// 
			this.txtUserID.EditValue = "";
			this.txtUserID.Location = new System.Drawing.Point(104, 52);
			this.txtUserID.Name = "txtUserID";
			this.txtUserID.Properties.MaxLength = 10;
			this.txtUserID.Size = new System.Drawing.Size(160, 20);
			this.txtUserID.TabIndex = 0;
			this.txtUserID.EditValueChanged += new System.EventHandler(this.txtUserID_EditValueChanged);
			// 
			// txtFName
			// 
			this.txtFName.EditValue = "";
			this.txtFName.Location = new System.Drawing.Point(104, 76);
			this.txtFName.Name = "txtFName";
			this.txtFName.Properties.MaxLength = 30;
			this.txtFName.Size = new System.Drawing.Size(160, 20);
			this.txtFName.TabIndex = 1;
			this.txtFName.EditValueChanged += new System.EventHandler(this.txtFName_EditValueChanged);
			// 
			// txtLName
			// 
			this.txtLName.EditValue = "";
			this.txtLName.Location = new System.Drawing.Point(104, 100);
			this.txtLName.Name = "txtLName";
			this.txtLName.Properties.MaxLength = 30;
			this.txtLName.Size = new System.Drawing.Size(160, 20);
			this.txtLName.TabIndex = 2;
			this.txtLName.EditValueChanged += new System.EventHandler(this.txtLName_EditValueChanged);
			// 
			// txtMName
			// 
			this.txtMName.EditValue = "";
			this.txtMName.Location = new System.Drawing.Point(104, 124);
			this.txtMName.Name = "txtMName";
			this.txtMName.Properties.MaxLength = 30;
			this.txtMName.Size = new System.Drawing.Size(160, 20);
			this.txtMName.TabIndex = 3;
			// 
			// txtPNumber
			// 
			this.txtPNumber.EditValue = "";
			this.txtPNumber.Location = new System.Drawing.Point(104, 148);
			this.txtPNumber.Name = "txtPNumber";
			this.txtPNumber.Properties.MaxLength = 20;
			this.txtPNumber.Size = new System.Drawing.Size(160, 20);
			this.txtPNumber.TabIndex = 4;
			// 
			// txtEmailAdd
			// 
			this.txtEmailAdd.EditValue = "";
			this.txtEmailAdd.Location = new System.Drawing.Point(104, 172);
			this.txtEmailAdd.Name = "txtEmailAdd";
			this.txtEmailAdd.Properties.MaxLength = 50;
			this.txtEmailAdd.Size = new System.Drawing.Size(160, 20);
			this.txtEmailAdd.TabIndex = 5;
			// 
			// txtPassword
			// 
			this.txtPassword.EditValue = "";
			this.txtPassword.Location = new System.Drawing.Point(104, 196);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Properties.MaxLength = 50;
			this.txtPassword.Properties.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(160, 20);
			this.txtPassword.TabIndex = 6;
			this.txtPassword.EditValueChanged += new System.EventHandler(this.txtPassword_EditValueChanged);
			// 
			// txtPassword2
			// 
			this.txtPassword2.EditValue = "";
			this.txtPassword2.Location = new System.Drawing.Point(104, 220);
			this.txtPassword2.Name = "txtPassword2";
			this.txtPassword2.Properties.MaxLength = 50;
			this.txtPassword2.Properties.PasswordChar = '*';
			this.txtPassword2.Size = new System.Drawing.Size(160, 20);
			this.txtPassword2.TabIndex = 7;
			this.txtPassword2.EditValueChanged += new System.EventHandler(this.txtPassword2_EditValueChanged);
			// 
			// butSaveNew
			// 
			this.butSaveNew.Location = new System.Drawing.Point(69, 1);
			this.butSaveNew.Name = "butSaveNew";
			this.butSaveNew.Size = new System.Drawing.Size(72, 22);
			this.butSaveNew.TabIndex = 11;
			this.butSaveNew.Text = "Save+&New";
			this.butSaveNew.Click += new System.EventHandler(this.butSaveNew_Click);
			// 
			// butDelete
			// 
			this.butDelete.Location = new System.Drawing.Point(141, 1);
			this.butDelete.Name = "butDelete";
			this.butDelete.Size = new System.Drawing.Size(68, 22);
			this.butDelete.TabIndex = 12;
			this.butDelete.Text = "&Delete";
			this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
			// 
			// butPrint
			// 
			this.butPrint.Location = new System.Drawing.Point(209, 1);
			this.butPrint.Name = "butPrint";
			this.butPrint.Size = new System.Drawing.Size(68, 22);
			this.butPrint.TabIndex = 13;
			this.butPrint.Text = "&Print";
			this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
			// 
			// picEdit
			// 
			this.picEdit.Location = new System.Drawing.Point(0, 0);
			this.picEdit.Name = "picEdit";
			this.picEdit.Size = new System.Drawing.Size(346, 24);
			this.picEdit.TabIndex = 17;
			// 
			// lblMandatory
			// 
			this.lblMandatory.ForeColor = System.Drawing.Color.Blue;
			this.lblMandatory.Location = new System.Drawing.Point(12, 32);
			this.lblMandatory.Name = "lblMandatory";
			this.lblMandatory.Size = new System.Drawing.Size(188, 16);
			this.lblMandatory.TabIndex = 103;
			this.lblMandatory.Text = "Fields marked with * are mandatory";
			// 
			// SysUserDetForm
			// 
			this.AcceptButton = this.butSave;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(430, 268);
			this.ControlBox = false;
			this.Controls.Add(this.lblMandatory);
			this.Controls.Add(this.butPrint);
			this.Controls.Add(this.butDelete);
			this.Controls.Add(this.butSaveNew);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.butSave);
			this.Controls.Add(this.picEdit);
			this.Controls.Add(this.txtPassword2);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.txtEmailAdd);
			this.Controls.Add(this.txtPNumber);
			this.Controls.Add(this.txtMName);
			this.Controls.Add(this.txtLName);
			this.Controls.Add(this.txtFName);
			this.Controls.Add(this.txtUserID);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SysUserDetForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "User Detail";
			this.Load += new System.EventHandler(this.SysUserForm_Load);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkBoxManCon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxGenFile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxAppPay.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxProPay.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxAdmin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmailAdd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// If saveRow fails, the dialog stays open with the user's input. On success, the grid
		/// focus moves to the row whose user ID column matches the entered ID.
		/// </summary>
		private void butSave_Click(object sender, System.EventArgs e)
		{
			// according to isnew to see if need to add a row in dataset
			if (!saveRow()) return;

			// to see if txtUserID.text existed in datagrid
			int i = parentForm.gridViewSysUser.LocateByValue(0, parentForm.colUserID, txtUserID.Text);
			// to move row
			parentForm.gridViewSysUser.FocusedRowHandle = i;
		
			this.Close();
		}

		/// <summary>
		/// RejectChanges restores an existing row to its last accepted values. A new row is in the
		/// table only when a save added it and the database update then failed; that row is removed
		/// here. A new row that was never added is just dropped.
		/// </summary>
		private void butCancel_Click(object sender, System.EventArgs e)
		{
			if (!this.isNew)
			{
				dataRow.RejectChanges();
			}
			else if (isAdded == true)
				parentForm.sysUserDataSet.Tables["SysUser"].Rows.Remove(dataRow);

			this.Close();
		}

		/// <summary>
		/// Every change to a starred field re-evaluates whether saving is allowed.
		/// </summary>
		private void txtUserID_EditValueChanged(object sender, System.EventArgs e)
		{
			CheckRequired();
		}

		private void txtFName_EditValueChanged(object sender, System.EventArgs e)
		{
			CheckRequired();
		}

		private void txtLName_EditValueChanged(object sender, System.EventArgs e)
		{
			CheckRequired();
		}

		/// <summary>
		/// The row must be resolved before the null cleanup and binding below. For an existing row,
		/// replacing DBNull with "" counts as an edit, which the Close handler's RejectChanges
		/// undoes.
		/// </summary>
		private void SysUserForm_Load(object sender, System.EventArgs e)
		{
			// we should'nt delete where it is new lin~~~
			butDelete.Enabled = !isNew;

			isAdded = false;
			// new a empty row
			if (isNew)
			{
				dataRow = newRow();
			}
			else 
			{
				dataRow = parentForm.gridViewSysUser.GetDataRow(parentForm.gridViewSysUser.FocusedRowHandle);
			}

			// adjust null to ""
			if (dataRow["MiddleName"] == DBNull.Value)
			{
				dataRow["MiddleName"] = "";
			}
			if (dataRow["PhoneNumber"] == DBNull.Value)
			{
				dataRow["PhoneNumber"] = "";
			}		
			if (dataRow["EmailAddress"] == DBNull.Value)
			{
				dataRow["EmailAddress"] = "";
			}	
			if (dataRow["UserPassword"] == DBNull.Value)
			{
				dataRow["UserPassword"] = "";
			}
							
			// Read-only mode locks every editor; CheckRequired then disables the save and delete
			// buttons.
			txtUserID.Properties.ReadOnly = readOnly;
			txtFName.Properties.ReadOnly = readOnly;
			txtLName.Properties.ReadOnly = readOnly;
			txtMName.Properties.ReadOnly = readOnly;
			txtPNumber.Properties.ReadOnly = readOnly;
			txtEmailAdd.Properties.ReadOnly = readOnly;
			txtPassword.Properties.ReadOnly = readOnly;
			txtPassword2.Properties.ReadOnly = readOnly;

			chkBoxAdmin.Properties.ReadOnly = readOnly;
			chkBoxManCon.Properties.ReadOnly = readOnly;
			chkBoxProPay.Properties.ReadOnly = readOnly;
			chkBoxAppPay.Properties.ReadOnly = readOnly;
			chkBoxGenFile.Properties.ReadOnly = readOnly;
			
			
			// binding
			binding();

			// check some required controls
			CheckRequired();
		}
		/// <summary>
		/// The form closes whether or not the user confirms.
		/// </summary>
		private void butDelete_Click(object sender, System.EventArgs e)
		{
			string msg ="Delete user [" + dataRow["UserID"]+ "]?";
			if (System.Windows.Forms.MessageBox.Show(msg,"CydeTia",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
			{
				// Delete only marks the row. UpdateSysUser sends the deletion, and if that fails
				// the whole table is cleared and refilled from the database, so the row shows
				// again with its stored values.
				dataRow.Delete();
				if (!UpdateSysUser())
				{
					parentForm.sysUserDataSet.Clear();
					parentForm.sysUserDataAda.Fill(parentForm.sysUserDataSet,"SysUser");
				}
				
			}
			this.Close();
		}

		/// <summary>
		/// After a successful save, the form switches to new-row mode without closing: Delete is
		/// disabled, the flags are reset and a fresh blank row is created.
		/// </summary>
		private void butSaveNew_Click(object sender, System.EventArgs e)
		{
			// according to isnew to see if need to add a row in dataset
			if (!saveRow()) return;

			butDelete.Enabled = false;
			isNew = true;
			isAdded = false;

			// to see if txtUserID.text existed in datagrid
			int i = parentForm.gridViewSysUser.LocateByValue(0, parentForm.colUserID, txtUserID.Text);
			// to move row
			parentForm.gridViewSysUser.FocusedRowHandle = i;

			// dataRow is replaced before unBinding so that txtPassword2 receives the new row's
			// empty password.
			dataRow = null;
			// new a empty row
			dataRow = newRow();
			
			// binding
			unBinding();
			binding();

			// check some required controls
			CheckRequired();

		}

		/// <summary>
		/// Enables Save and Save+New only when all five starred fields are non-empty. For example,
		/// an ID, first and last name with an empty password leaves both buttons disabled. A field
		/// holding only spaces counts as filled. Outside read-only mode, Delete is left as Load or
		/// Save+New set it.
		/// </summary>
		private void CheckRequired()
		{
			if (readOnly)
			{
				butSave.Enabled = false;
				butSaveNew.Enabled = false;
				butDelete.Enabled = false;
				return;
			}
		
			// cehck whether the required is null or ""
			if ("".Equals(txtUserID.Text) || "".Equals(txtFName.Text) || "".Equals(txtLName.Text) || "".Equals(txtPassword.Text) || "".Equals(txtPassword2.Text) )
			{
				butSave.Enabled = false;
				butSaveNew.Enabled = false;
				return;
			}
	
			butSave.Enabled = true;
			butSaveNew.Enabled = true;
		}

		/// <summary>
		/// Must be called before the form is shown, since Load uses both values.
		/// </summary>
		public void InitData(BankPayment.Forms.SysUserForm parentForm, bool isNew)
		{
			this.isNew = isNew;
			this.parentForm = parentForm;
		}
		/// <summary>
		/// Each editor's EditValue is tied to a column of dataRow. txtPassword2 gets only a copy of
		/// the stored password, so an unchanged password still passes the match check in saveRow.
		/// </summary>
		private void binding()
		{
			
		
			txtUserID.DataBindings.Add("EditValue",dataRow,"UserID");
			txtFName.DataBindings.Add("EditValue",dataRow,"FirstName");
			txtLName.DataBindings.Add("EditValue",dataRow,"LastName");
			txtMName.DataBindings.Add("EditValue",dataRow,"MiddleName");
			txtPNumber.DataBindings.Add("EditValue",dataRow,"PhoneNumber");
			txtEmailAdd.DataBindings.Add("EditValue",dataRow,"EmailAddress");
			
			// do it for verification
			txtPassword.DataBindings.Add("EditValue",dataRow,"UserPassword");
			txtPassword2.Text = dataRow["UserPassword"].ToString();

			chkBoxAdmin.DataBindings.Add("EditValue",dataRow,"Admin");
			chkBoxManCon.DataBindings.Add("EditValue",dataRow,"Contract");
			chkBoxProPay.DataBindings.Add("EditValue",dataRow,"Process");
			chkBoxAppPay.DataBindings.Add("EditValue",dataRow,"Approve");
			chkBoxGenFile.DataBindings.Add("EditValue",dataRow,"Generate");

		}
		/// <summary>
		/// Resets the confirm box from the current row, since it has no binding to clear.
		/// </summary>
		private void unBinding()
		{
			txtUserID.DataBindings.Clear();
			txtFName.DataBindings.Clear();
			txtLName.DataBindings.Clear();
			txtMName.DataBindings.Clear();
			txtPNumber.DataBindings.Clear();
			txtEmailAdd.DataBindings.Clear();
			txtPassword.DataBindings.Clear();
			txtPassword2.Text = dataRow["UserPassword"].ToString();
			chkBoxAdmin.DataBindings.Clear();
			chkBoxManCon.DataBindings.Clear();
			chkBoxProPay.DataBindings.Clear();
			chkBoxAppPay.DataBindings.Clear();
			chkBoxGenFile.DataBindings.Clear();
		}
	
		/// <summary>
		/// NewRow returns a row not yet in the table. The defaults are empty text fields, Admin off
		/// and the other four permissions on. UniqueID is left for saveRow to set after the insert.
		/// </summary>
		private DataRow newRow()
		{
			DataRow dRow = parentForm.sysUserDataSet.Tables["SysUser"].NewRow();
			dRow["UserID"] =  "";
			dRow["FirstName"] = "";
			dRow["LastName"] = "";
			dRow["UserPassword"] = "";
			dRow["MiddleName"] = "";
			dRow["PhoneNumber"] = "";
			dRow["EmailAddress"] = "";
			dRow["Admin"] = "false";
			dRow["Contract"] = "true";
			dRow["Process"] = "true";
			dRow["Approve"] = "true";
			dRow["Generate"] = "true";
			
			return dRow;
		}
		/// <summary>
		/// ToUpper makes the reserved-ID test case-insensitive, so "admin" and "aDmIn" are refused
		/// like "ADMIN". EndEdit commits pending editor changes to the row before it is added or
		/// sent.
		/// </summary>
		private bool saveRow()
		{
			if ("ADMIN".Equals(txtUserID.Text.ToUpper()))
			{
				System.Windows.Forms.MessageBox.Show("User ID 'Admin' is reserved for administrator of the system.\nPlease use another id for the user.", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			if (!txtPassword.Text.Equals(txtPassword2.Text))
			{
				System.Windows.Forms.MessageBox.Show("The two passwords do not match.", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			dataRow.EndEdit();
			
			if (dataRow != null)
			{
				if (isNew)
				{
					if (isAdded == false)
						parentForm.sysUserDataSet.Tables["SysUser"].Rows.Add(dataRow);
					
			
					// isAdded stays true even if the update fails. A retry then does not add the
					// row again, and Close knows to remove it.
					isAdded = true;
					parentForm.gridViewSysUser.UpdateCurrentRow();
						
					if (!UpdateSysUser())
					{
						dataRow.ClearErrors();

						return false;
					}
					// assign UniqueID
					long hid = Util.FindUniqueID("SysUser");
					dataRow["UniqueID"] = hid;
					dataRow.AcceptChanges();
				}
				else
				{
					if (!UpdateSysUser())
					{
						dataRow.ClearErrors();
						return false;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// The command builder derives insert, update and delete commands for the parent's adapter.
		/// Update then sends every pending change in the SysUser table, not only this form's row.
		/// </summary>
		public bool UpdateSysUser()
		{
			OleDbCommandBuilder myCommandBuilder = null;
			bool callSucceeded = true;
			
			try
			{
				myCommandBuilder = new OleDbCommandBuilder(parentForm.sysUserDataAda);
				parentForm.sysUserDataAda.Update(parentForm.sysUserDataSet, "SysUser");
			}
			catch(Exception ex)
			{
				callSucceeded = false;
				// Exception text containing "duplicate values" gets the duplicate-ID warning; any
				// other failure shows the full exception text.
				if (ex.ToString().IndexOf("duplicate values") > 0)
					System.Windows.Forms.MessageBox.Show("Duplicated user IDs are not permitted.", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else
					System.Windows.Forms.MessageBox.Show(ex.ToString(), "CydeTia");
			}
			finally
			{
				myCommandBuilder.Dispose();
			}
		
			return callSucceeded;
		}

		/// <summary>
		/// The report is filled from the editors' current contents, so unsaved edits are printed.
		/// The date text is the part of today's date string before its first space.
		/// </summary>
		private void butPrint_Click(object sender, System.EventArgs e)
		{
			UserDetailPrint userDetail = new UserDetailPrint();

			userDetail.txtUserID.Text = txtUserID.Text;
			userDetail.txtFirstName.Text = txtFName.Text;
			userDetail.txtLastName.Text  = txtLName.Text;
			userDetail.txtMiddleName.Text = txtMName.Text;
			userDetail.txtPhoneNo.Text = txtPNumber.Text;
			userDetail.txtEmailAdd.Text = txtEmailAdd.Text;
			userDetail.chkAdmin.Checked = chkBoxAdmin.Checked;
			userDetail.chkContr.Checked = chkBoxManCon.Checked;
			userDetail.chkProcess.Checked = chkBoxProPay.Checked;
			userDetail.chkApprove.Checked = chkBoxAppPay.Checked;
			userDetail.chkGenerate.Checked = chkBoxGenFile.Checked;
			userDetail.txtPriDate.Text = DateTime.Today.ToString().Substring(0, DateTime.Today.ToString().IndexOf(" "));
			userDetail.txtOrgName.Text = Util.GetOrgName();

			// When Util.isValidUser is false, the report's link label shows Util.nag; otherwise it
			// is blanked.
			if (!Util.isValidUser)
			{
				userDetail.lblNag.Text = Util.nag;
				userDetail.lblNag.NavigateUrl = "http://www.cydetiasoftware.com";
			}
			else
			{
				userDetail.lblNag.Text = "";
			}

			userDetail.ShowPreview();
		
		}

		/// <summary>
		/// Both password boxes are mandatory, so each change rechecks the save buttons.
		/// </summary>
		private void txtPassword_EditValueChanged(object sender, System.EventArgs e)
		{
			CheckRequired();
		}

		private void txtPassword2_EditValueChanged(object sender, System.EventArgs e)
		{
			CheckRequired();
		}

	}
}
