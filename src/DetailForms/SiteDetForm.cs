/*
 * Edits one row of the parent form's "Site" table through text boxes bound to a DataRow, and
 * writes changes back through the parent's data adapter. InitData must run before the form loads,
 * because Load uses parentForm either to create a new row or to take the grid's focused row. Load
 * then blanks null columns, applies readOnly, binds the editors and sets button states through
 * CheckRequired. Save, Save+New and Delete all go through UpdateSite, which pushes every pending
 * change in the table. Cancel rolls the row back, and Save+New rebinds the editors to a fresh row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using BankPayment.Classes;
using BankPayment.Forms;
using BankPayment.Prints;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace BankPayment.DetailForms
{
	/// <summary>
	/// Summary description for SiteDetForm.
	/// </summary>
	public class SiteDetForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Row bound to the editors: a new row from newRow (detached until first saved) or the row
		/// focused in the parent's site grid.
		/// </summary>
		private DataRow dataRow;
		/// <summary>
		/// Set once a new row has been added to the table, so a retried save doesn't add it twice
		/// and Cancel knows to remove it.
		/// </summary>
		public bool isAdded = false;
		/// <summary>
		/// Set by InitData; Save+New also turns it on after a save so the next save inserts.
		/// </summary>
		public bool isNew = false;
		public bool readOnly = false;
		private OrgForm parentForm;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtAddLine3;
		private DevExpress.XtraEditors.TextEdit txtAddLine2;
		private DevExpress.XtraEditors.TextEdit txtAddLine1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox2;
		private DevExpress.XtraEditors.TextEdit txtEmailAdd;
		private DevExpress.XtraEditors.TextEdit txtPNumber;
		private DevExpress.XtraEditors.TextEdit txtConName;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.TextEdit txtSiteName;
		private DevExpress.XtraEditors.TextEdit txtSName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.SimpleButton butPrint;
		private DevExpress.XtraEditors.SimpleButton butDelete;
		private DevExpress.XtraEditors.SimpleButton butSaveNew;
		private DevExpress.XtraEditors.SimpleButton butCancel;
		private DevExpress.XtraEditors.SimpleButton butSave;
		private DevExpress.XtraEditors.PictureEdit picEdit;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblMandatory;
		private System.ComponentModel.Container components = null;

		public SiteDetForm()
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
				if (components != null) 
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtAddLine3 = new DevExpress.XtraEditors.TextEdit();
			this.txtAddLine2 = new DevExpress.XtraEditors.TextEdit();
			this.txtAddLine1 = new DevExpress.XtraEditors.TextEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtEmailAdd = new DevExpress.XtraEditors.TextEdit();
			this.txtPNumber = new DevExpress.XtraEditors.TextEdit();
			this.txtConName = new DevExpress.XtraEditors.TextEdit();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtSiteName = new DevExpress.XtraEditors.TextEdit();
			this.txtSName = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.butPrint = new DevExpress.XtraEditors.SimpleButton();
			this.butDelete = new DevExpress.XtraEditors.SimpleButton();
			this.butSaveNew = new DevExpress.XtraEditors.SimpleButton();
			this.butCancel = new DevExpress.XtraEditors.SimpleButton();
			this.butSave = new DevExpress.XtraEditors.SimpleButton();
			this.picEdit = new DevExpress.XtraEditors.PictureEdit();
			this.lblMandatory = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAddLine3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddLine2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddLine1.Properties)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEmailAdd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSiteName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtAddLine3);
			this.groupBox1.Controls.Add(this.txtAddLine2);
			this.groupBox1.Controls.Add(this.txtAddLine1);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Location = new System.Drawing.Point(12, 196);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(312, 96);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Address";
			// 
			// txtAddLine3
			// 
			this.txtAddLine3.EditValue = "";
			this.txtAddLine3.Location = new System.Drawing.Point(96, 60);
			this.txtAddLine3.Name = "txtAddLine3";
			this.txtAddLine3.Properties.MaxLength = 50;
			this.txtAddLine3.Size = new System.Drawing.Size(200, 19);
			this.txtAddLine3.TabIndex = 54;
			// 
			// txtAddLine2
			// 
			this.txtAddLine2.EditValue = "";
			this.txtAddLine2.Location = new System.Drawing.Point(96, 36);
			this.txtAddLine2.Name = "txtAddLine2";
			this.txtAddLine2.Properties.MaxLength = 50;
			this.txtAddLine2.Size = new System.Drawing.Size(200, 19);
			this.txtAddLine2.TabIndex = 53;
			// 
			// txtAddLine1
			// 
			this.txtAddLine1.EditValue = "";
			this.txtAddLine1.Location = new System.Drawing.Point(96, 12);
			this.txtAddLine1.Name = "txtAddLine1";
			this.txtAddLine1.Properties.MaxLength = 50;
			this.txtAddLine1.Size = new System.Drawing.Size(200, 19);
			this.txtAddLine1.TabIndex = 52;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 64);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 24);
			this.label5.TabIndex = 60;
			this.label5.Text = "Postal Code, Country";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 40);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 14);
			this.label4.TabIndex = 59;
			this.label4.Text = "City, Province";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(84, 14);
			this.label3.TabIndex = 58;
			this.label3.Text = "Unit, Street";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtEmailAdd);
			this.groupBox2.Controls.Add(this.txtPNumber);
			this.groupBox2.Controls.Add(this.txtConName);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.txtSiteName);
			this.groupBox2.Controls.Add(this.txtSName);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(12, 52);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(312, 140);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "General";
			// 
			// txtEmailAdd
			// 
			this.txtEmailAdd.EditValue = "";
			this.txtEmailAdd.Location = new System.Drawing.Point(96, 112);
			this.txtEmailAdd.Name = "txtEmailAdd";
			this.txtEmailAdd.Properties.MaxLength = 50;
			this.txtEmailAdd.Size = new System.Drawing.Size(200, 19);
			this.txtEmailAdd.TabIndex = 67;
			// 
			// txtPNumber
			// 
			this.txtPNumber.EditValue = "";
			this.txtPNumber.Location = new System.Drawing.Point(96, 88);
			this.txtPNumber.Name = "txtPNumber";
			this.txtPNumber.Properties.MaxLength = 20;
			this.txtPNumber.Size = new System.Drawing.Size(200, 19);
			this.txtPNumber.TabIndex = 66;
			// 
			// txtConName
			// 
			this.txtConName.EditValue = "";
			this.txtConName.Location = new System.Drawing.Point(96, 64);
			this.txtConName.Name = "txtConName";
			this.txtConName.Properties.MaxLength = 50;
			this.txtConName.Size = new System.Drawing.Size(200, 19);
			this.txtConName.TabIndex = 65;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 116);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(88, 16);
			this.label9.TabIndex = 72;
			this.label9.Text = "Email Address";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 92);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(80, 16);
			this.label10.TabIndex = 71;
			this.label10.Text = "Phone Number";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 68);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 16);
			this.label11.TabIndex = 70;
			this.label11.Text = "Contact Name";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSiteName
			// 
			this.txtSiteName.EditValue = "";
			this.txtSiteName.Location = new System.Drawing.Point(96, 40);
			this.txtSiteName.Name = "txtSiteName";
			this.txtSiteName.Properties.MaxLength = 30;
			this.txtSiteName.Size = new System.Drawing.Size(200, 19);
			this.txtSiteName.TabIndex = 62;
			this.txtSiteName.EditValueChanged += new System.EventHandler(this.txtSiteName_EditValueChanged);
			// 
			// txtSName
			// 
			this.txtSName.EditValue = "";
			this.txtSName.Location = new System.Drawing.Point(96, 16);
			this.txtSName.Name = "txtSName";
			this.txtSName.Properties.MaxLength = 15;
			this.txtSName.Size = new System.Drawing.Size(200, 19);
			this.txtSName.TabIndex = 61;
			this.txtSName.EditValueChanged += new System.EventHandler(this.txtSName_EditValueChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 14);
			this.label2.TabIndex = 69;
			this.label2.Text = "Long Name*";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 14);
			this.label1.TabIndex = 68;
			this.label1.Text = "Short Name*";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// butPrint
			// 
			this.butPrint.Location = new System.Drawing.Point(209, 1);
			this.butPrint.Name = "butPrint";
			this.butPrint.Size = new System.Drawing.Size(68, 22);
			this.butPrint.TabIndex = 68;
			this.butPrint.Text = "&Print";
			this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
			//
			// butDelete
			// 
			this.butDelete.Location = new System.Drawing.Point(141, 1);
			this.butDelete.Name = "butDelete";
			this.butDelete.Size = new System.Drawing.Size(68, 22);
			this.butDelete.TabIndex = 67;
			this.butDelete.Text = "&Delete";
			this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
			// 
			// butSaveNew
			// 
			this.butSaveNew.Location = new System.Drawing.Point(69, 1);
			this.butSaveNew.Name = "butSaveNew";
			this.butSaveNew.Size = new System.Drawing.Size(72, 22);
			this.butSaveNew.TabIndex = 66;
			this.butSaveNew.Text = "Save+&New";
			this.butSaveNew.Click += new System.EventHandler(this.butSaveNew_Click);
			//
			// butCancel
			//
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(277, 1);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(68, 22);
			this.butCancel.TabIndex = 69;
			this.butCancel.Text = "&Close";
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// butSave
			// 
			this.butSave.Location = new System.Drawing.Point(1, 1);
			this.butSave.Name = "butSave";
			this.butSave.Size = new System.Drawing.Size(68, 22);
			this.butSave.TabIndex = 65;
			this.butSave.Text = "&Save";
			this.butSave.Click += new System.EventHandler(this.butSave_Click);
			// 
			// picEdit
			// 
			this.picEdit.Location = new System.Drawing.Point(0, 0);
			this.picEdit.Name = "picEdit";
			this.picEdit.Size = new System.Drawing.Size(346, 24);
			this.picEdit.TabIndex = 70;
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
			// SiteDetForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(346, 317);
			this.ControlBox = false;
			this.Controls.Add(this.lblMandatory);
			this.Controls.Add(this.butPrint);
			this.Controls.Add(this.butDelete);
			this.Controls.Add(this.butSaveNew);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.butSave);
			this.Controls.Add(this.picEdit);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SiteDetForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Company Detail";
			this.Load += new System.EventHandler(this.SiteDetForm_Load);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtAddLine3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddLine2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddLine1.Properties)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtEmailAdd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSiteName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		private void CheckRequired()
		{
			// Read-only mode disables Save, Save+New and Delete and returns early, so the name
			// fields are ignored.
			if(readOnly == true)
			{
				this.butSave.Enabled = false;
				this.butSaveNew.Enabled = false;
				this.butDelete.Enabled = false;
				return;
			}
			// Short Name and Long Name are both mandatory; if either is empty, saving is disabled
			// but Delete keeps its state.
			if("".Equals(this.txtSName.Text) || "".Equals(this.txtSiteName.Text))
			{
				this.butSave.Enabled = false;
				this.butSaveNew.Enabled = false;
				return;
			}
			this.butSave.Enabled = true;
			this.butSaveNew.Enabled = true;
		}
		private void SiteDetForm_Load(object sender, System.EventArgs e)
		{
			this.butDelete.Enabled = !isNew;
			isAdded = false;
			if(isNew == true)
			{
				dataRow = this.newRow();
			}
			else
			{		
				// Editing works directly on the grid's focused row, so changes show in the parent
				// grid while the form is open.
				dataRow = parentForm.gridViewSite.GetDataRow(parentForm.gridViewSite.FocusedRowHandle);
			}
			// Null optional columns become empty strings so the bound editors hold text; on an
			// existing row this marks it modified, which Cancel's RejectChanges undoes.
			if(dataRow["PhoneNumber"] == System.DBNull.Value)
				dataRow["PhoneNumber"] = "";
			if(dataRow["ContactName"] == System.DBNull.Value)
				dataRow["ContactName"] = "";
			if(dataRow["EmailAddress"] == System.DBNull.Value)
				dataRow["EmailAddress"] = "";
			if(dataRow["Street"] == System.DBNull.Value)
				dataRow["Street"] = "";
			if(dataRow["City"] == System.DBNull.Value)
				dataRow["City"] = "";
			if(dataRow["Country"] == System.DBNull.Value)
				dataRow["Country"] = "";
			
			// Every editor follows readOnly, matching the button lockout in CheckRequired.
			this.txtSName.Properties.ReadOnly = readOnly;
			this.txtSiteName.Properties.ReadOnly = readOnly;
			this.txtAddLine1.Properties.ReadOnly = readOnly;
			this.txtAddLine2.Properties.ReadOnly = readOnly;
			this.txtAddLine3.Properties.ReadOnly = readOnly;
			this.txtConName.Properties.ReadOnly = readOnly;
			this.txtPNumber.Properties.ReadOnly = readOnly;
			this.txtEmailAdd.Properties.ReadOnly = readOnly;
			
			// Binding must follow the choice of dataRow, and CheckRequired must follow binding so
			// button states reflect the bound name values.
			this.binding();
			this.CheckRequired();
		}

		private void txtSName_EditValueChanged(object sender, System.EventArgs e)
		{
			this.CheckRequired();
		}

		private void txtSiteName_EditValueChanged(object sender, System.EventArgs e)
		{
			this.CheckRequired();
		}

		private void txtCliNumber_EditValueChanged(object sender, System.EventArgs e)
		{
			this.CheckRequired();
		}

		private void txtFileCenter_EditValueChanged(object sender, System.EventArgs e)
		{
			this.CheckRequired();
		}

		private void butSave_Click(object sender, System.EventArgs e)
		{
			// A failed save leaves the form open with the user's input intact.
			if(this.saveRow() == false)
				return;
			// Try to select the new site
		
			int rHandle = parentForm.gridViewSite.LocateByValue(0, parentForm.colShortName2, this.txtSName.Text);
			// Focuses the first grid row whose short-name column matches the saved short name,
			// starting the search at row 0.
			parentForm.gridViewSite.FocusedRowHandle = rHandle;
			this.Close();
		}

		private void butSaveNew_Click(object sender, System.EventArgs e)
		{
			if(this.saveRow() == false)
				return;
			// After saving, the form switches to entering another new site, so Delete is off until
			// that row exists.
			this.butDelete.Enabled = false;
			isNew = true;
			isAdded = false;
			// Try to select the new site
			
			int rHandle = parentForm.gridViewSite.LocateByValue(0, parentForm.colShortName2, this.txtSName.Text);
			parentForm.gridViewSite.FocusedRowHandle = rHandle;
			dataRow = null;
			dataRow = this.newRow();
			// Old bindings are cleared first because each editor's EditValue can hold only one
			// binding; the new empty row then disables saving through CheckRequired.
			this.unBinding();
			this.binding();
			this.CheckRequired();
		}

		private void butDelete_Click(object sender, System.EventArgs e)
		{
			string msg = "Delete site [" + dataRow["ShortName"] + "]?";
			if(MessageBox.Show(msg, "CydeTia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Delete only marks the row; UpdateSite sends the deletion, and on failure the
				// table is cleared and refilled from the database so the marked row comes back.
				dataRow.Delete();
				if(this.UpdateSite() == false)
				{
					parentForm.siteDataSet.Clear();
					parentForm.siteDataAda.Fill(parentForm.siteDataSet, "Site");
				}
			}
			this.Close();
		}

		private void butCancel_Click(object sender, System.EventArgs e)
		{
			// An existing row gets its original values back; a new row is removed only if a save
			// attempt already added it, otherwise the detached row is just dropped.
			if(isNew == false)
				dataRow.RejectChanges();
			else if(isAdded == true)
				parentForm.siteDataSet.Tables["Site"].Rows.Remove(dataRow);
			this.Close();
		}
		/// <summary>
		/// Must be called before the form is shown, since Load reads both values.
		/// </summary>
		public void InitData(OrgForm parentForm, bool isNew)
		{			
			this.isNew = isNew;
			this.parentForm = parentForm;
		}
		private void binding()
		{
			this.txtSName.DataBindings.Add("EditValue", dataRow, "ShortName");
			this.txtSiteName.DataBindings.Add("EditValue", dataRow, "SiteName");
			this.txtAddLine1.DataBindings.Add("EditValue", dataRow, "Street");
			this.txtAddLine2.DataBindings.Add("EditValue", dataRow, "City");
			this.txtAddLine3.DataBindings.Add("EditValue", dataRow, "Country");
			this.txtConName.DataBindings.Add("EditValue", dataRow, "ContactName");
			this.txtPNumber.DataBindings.Add("EditValue", dataRow, "PhoneNumber");
			this.txtEmailAdd.DataBindings.Add("EditValue", dataRow, "EmailAddress");
			
			
		}
		private void unBinding()
		{
			this.txtSName.DataBindings.Clear();
			this.txtSiteName.DataBindings.Clear();
			this.txtAddLine1.DataBindings.Clear();
			this.txtAddLine2.DataBindings.Clear();
			this.txtAddLine3.DataBindings.Clear();
			this.txtConName.DataBindings.Clear();
			this.txtPNumber.DataBindings.Clear();
			this.txtEmailAdd.DataBindings.Clear();
		}
		private DataRow newRow()
		{
			// NewRow gives a detached row with the table's columns; every text column starts as an
			// empty string, so the mandatory-field check starts with saving disabled.
			DataRow dataRow = parentForm.siteDataSet.Tables["Site"].NewRow();
			dataRow ["ShortName"] = "";
			dataRow["SiteName"] = "";
			dataRow["ContactName"] = "";
			dataRow["PhoneNumber"] = "";
			dataRow["EmailAddress"] = "";
			dataRow["Street"] = "";
			dataRow["City"] = "";
			dataRow["Country"] = "";
			return dataRow;
		}
		private bool saveRow()
		{
			// EndEdit commits any pending edit on the row before it is saved.
			dataRow.EndEdit();
			if(dataRow != null)
			{
				if(isNew == true)
				{
					// The row is added only once, and isAdded stays true even if the update fails,
					// so a retry reuses the row and Cancel removes it.
					if(!isAdded)
						parentForm.siteDataSet.Tables["Site"].Rows.Add(dataRow);
					isAdded = true;
					parentForm.gridViewSite.UpdateCurrentRow();
					if(this.UpdateSite() == false)
					{
						// Clears row errors left by the failed update and returns false so the
						// caller keeps the form open.
						dataRow.ClearErrors();
						return false;
					}
					// After a successful insert, UniqueID is filled from Util.FindUniqueID and
					// AcceptChanges marks the row unchanged, so a later Update doesn't send it
					// again.
					long newUniqueID = Util.FindUniqueID("Site");                
					dataRow["UniqueID"] = newUniqueID;
					dataRow.AcceptChanges();
					
					return true;
				}
				else
				{
					if(this.UpdateSite() == false)
					{
						dataRow.ClearErrors();
						return false;
					}
					return true;
				}
			}
			return true;
		}
		public bool UpdateSite()
		{
			OleDbCommandBuilder cb = null;
			bool result = true;
			try
			{
				// The command builder lets the adapter generate insert, update and delete commands
				// from its select command; Update then sends every pending change in the Site
				// table, not only this row.
				cb = new OleDbCommandBuilder(this.parentForm.siteDataAda);
				parentForm.siteDataAda.Update(this.parentForm.siteDataSet, "Site");
			}
			catch(Exception err)
			{
				result = false;
				// Failures are sorted by searching the exception text: "duplicate values" gives
				// the duplicate-name warning, "includes related" gives the related-data warning,
				// and any other failure shows the full exception text; every failure returns
				// false.
				if(err.ToString().IndexOf("duplicate values") > 0)
					MessageBox.Show("Duplicated short names or site names are not permitted.", 
						"CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else if(err.ToString().IndexOf("includes related") > 0)
					MessageBox.Show("The data being deleted has related services. Please delete related data first.", 
						"CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else
					MessageBox.Show(err.ToString(), "CydeTia");
			}
			finally
			{
				cb.Dispose();
			}
			return result;
		}

		private void butPrint_Click(object sender, System.EventArgs e)
		{
			// Setup Site Detail Print Layout Form
			SiteDetailPrint printForm = new SiteDetailPrint();
			// Set text values
			printForm.txtShortName.Text = this.txtSName.Text;
			// The print form takes the editors' current text, including unsaved edits.
			printForm.txtLongName.Text = this.txtSiteName.Text;
			printForm.txtConName.Text = this.txtConName.Text;
			printForm.txtPhoneNo.Text = this.txtPNumber.Text;
			printForm.txtEmailAdd.Text = this.txtEmailAdd.Text;
			printForm.txtStreet.Text = this.txtAddLine1.Text;
			printForm.txtCity.Text = this.txtAddLine2.Text;
			printForm.txtCountry.Text = this.txtAddLine3.Text;
			// Keeps only the text before the first space of today's date string, leaving out the
			// time part.
			printForm.txtPriDate.Text = DateTime.Today.ToString().Substring(0,DateTime.Today.ToString().IndexOf(" "));

			// Get OrgName from Provider Table
			printForm.txtOrgName.Text = Util.GetOrgName();
			// The notice label gets Util.nag and a link only when Util.isValidUser is false;
			// otherwise it is left blank.
			if (!Util.isValidUser)
			{
				printForm.lblNag.Text = Util.nag;
				printForm.lblNag.NavigateUrl = "http://www.vendor.example";
			}
			else
			{
				printForm.lblNag.Text = "";
			}
			// Show the Print Layout before printing
			printForm.ShowPreview();
		}

	}
}
