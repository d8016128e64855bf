/*
 * Loads every SysUser row into a DataSet when the form loads and shows it in a read-only grid
 * sorted by user ID. The data set, the adapter and the grid view are public, and the form passes
 * itself to SysUserDetForm.InitData. The caller must set permissions before the form is shown,
 * because both Load and EditUser read its first element.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using BankPayment.Classes;
using BankPayment.DetailForms;

namespace BankPayment.Forms
{
	/// <summary>
	/// System security: the users and their permissions. New and Edit (or a double-click) open
	/// SysUserDetForm, which also deletes; only an administrator (permissions[0]) may change them.
	/// </summary>
	public class SysUserForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must be assigned before Load runs; index 0 is used as the administrator right.
		/// </summary>
		public bool[] permissions;
		public DataSet sysUserDataSet;
		public System.Data.OleDb.OleDbDataAdapter sysUserDataAda;
		private System.Data.OleDb.OleDbConnection oleDbCon;
		private DevExpress.XtraGrid.GridControl gridSysUser;
		public DevExpress.XtraGrid.Views.Grid.GridView gridViewSysUser;
		public DevExpress.XtraGrid.Columns.GridColumn colUserID;
		private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
		private DevExpress.XtraGrid.Columns.GridColumn colLastName;
		private DevExpress.XtraGrid.Columns.GridColumn colAdmin;
		private DevExpress.XtraGrid.Columns.GridColumn colContract;
		private DevExpress.XtraGrid.Columns.GridColumn colProcess;
		private DevExpress.XtraGrid.Columns.GridColumn colApprove;
		private DevExpress.XtraGrid.Columns.GridColumn colGenerate;
		private DevExpress.XtraEditors.SimpleButton butNew;
		private DevExpress.XtraEditors.SimpleButton butEdit;
		private DevExpress.XtraEditors.SimpleButton butClose;
		private System.ComponentModel.Container components = null;

		public SysUserForm()
		{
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
			this.sysUserDataSet = new DataSet("sysUserDataSet");
			this.oleDbCon = new System.Data.OleDb.OleDbConnection();
			this.sysUserDataAda = new System.Data.OleDb.OleDbDataAdapter();
			this.gridSysUser = new DevExpress.XtraGrid.GridControl();
			this.gridViewSysUser = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colUserID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAdmin = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colContract = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colApprove = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGenerate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.butNew = new DevExpress.XtraEditors.SimpleButton();
			this.butEdit = new DevExpress.XtraEditors.SimpleButton();
			this.butClose = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gridSysUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSysUser)).BeginInit();
			this.SuspendLayout();
			// 
			// sysUserDataAda
			// 
			this.sysUserDataAda.SelectCommand = new System.Data.OleDb.OleDbCommand("SELECT UniqueID, UserID, UserPassword, FirstName, MiddleName, LastName, PhoneNumber, EmailAddress, Admin, Contract, Process, Approve, Generate FROM SysUser ORDER BY UserID", this.oleDbCon);
			// 
			// gridSysUser
			// 
			this.gridSysUser.Location = new System.Drawing.Point(8, 40);
			this.gridSysUser.MainView = this.gridViewSysUser;
			this.gridSysUser.Name = "gridSysUser";
			this.gridSysUser.Size = new System.Drawing.Size(616, 300);
			// 
			// gridViewSysUser
			// 
			this.gridViewSysUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colUserID, this.colFirstName, this.colLastName, this.colAdmin, this.colContract,
				this.colProcess, this.colApprove, this.colGenerate});
			this.gridViewSysUser.GridControl = this.gridSysUser;
			this.gridViewSysUser.Name = "gridViewSysUser";
			this.gridViewSysUser.OptionsView.ShowGroupPanel = false;
			this.gridViewSysUser.OptionsBehavior.Editable = false;
			this.gridViewSysUser.DoubleClick += new System.EventHandler(this.gridViewSysUser_DoubleClick);
			this.colUserID.Caption = "User ID";
			this.colUserID.FieldName = "UserID";
			this.colUserID.Name = "colUserID";
			this.colUserID.SortIndex = 0;
			this.colUserID.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			this.colUserID.VisibleIndex = 0;
			this.colUserID.Width = 100;
			this.colFirstName.Caption = "First Name";
			this.colFirstName.FieldName = "FirstName";
			this.colFirstName.Name = "colFirstName";
			this.colFirstName.VisibleIndex = 1;
			this.colFirstName.Width = 110;
			this.colLastName.Caption = "Last Name";
			this.colLastName.FieldName = "LastName";
			this.colLastName.Name = "colLastName";
			this.colLastName.VisibleIndex = 2;
			this.colLastName.Width = 110;
			this.colAdmin.Caption = "Admin";
			this.colAdmin.FieldName = "Admin";
			this.colAdmin.Name = "colAdmin";
			this.colAdmin.VisibleIndex = 3;
			this.colAdmin.Width = 50;
			this.colContract.Caption = "Contract";
			this.colContract.FieldName = "Contract";
			this.colContract.Name = "colContract";
			this.colContract.VisibleIndex = 4;
			this.colContract.Width = 55;
			this.colProcess.Caption = "Process";
			this.colProcess.FieldName = "Process";
			this.colProcess.Name = "colProcess";
			this.colProcess.VisibleIndex = 5;
			this.colProcess.Width = 55;
			this.colApprove.Caption = "Approve";
			this.colApprove.FieldName = "Approve";
			this.colApprove.Name = "colApprove";
			this.colApprove.VisibleIndex = 6;
			this.colApprove.Width = 55;
			this.colGenerate.Caption = "Generate";
			this.colGenerate.FieldName = "Generate";
			this.colGenerate.Name = "colGenerate";
			this.colGenerate.VisibleIndex = 7;
			this.colGenerate.Width = 55;
			// 
			// butNew
			// 
			this.butNew.Location = new System.Drawing.Point(8, 8);
			this.butNew.Name = "butNew";
			this.butNew.Size = new System.Drawing.Size(64, 24);
			this.butNew.Text = "&New";
			this.butNew.Click += new System.EventHandler(this.butNew_Click);
			// 
			// butEdit
			// 
			this.butEdit.Location = new System.Drawing.Point(80, 8);
			this.butEdit.Name = "butEdit";
			this.butEdit.Size = new System.Drawing.Size(64, 24);
			this.butEdit.Text = "&Edit";
			this.butEdit.Click += new System.EventHandler(this.gridViewSysUser_DoubleClick);
			// 
			// butClose
			// 
			this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butClose.Location = new System.Drawing.Point(560, 8);
			this.butClose.Name = "butClose";
			this.butClose.Size = new System.Drawing.Size(64, 24);
			this.butClose.Text = "&Close";
			// 
			// SysUserForm
			// 
			this.CancelButton = this.butClose;
			this.ClientSize = new System.Drawing.Size(632, 348);
			this.Controls.Add(this.butNew);
			this.Controls.Add(this.butEdit);
			this.Controls.Add(this.butClose);
			this.Controls.Add(this.gridSysUser);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SysUserForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "System Security";
			this.Load += new System.EventHandler(this.SysUserForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridSysUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSysUser)).EndInit();
			this.ResumeLayout(false);
		}

		private void SysUserForm_Load(object sender, System.EventArgs e)
		{
			// The connection string is set only here, so the adapter cannot fill before Load. Fill
			// opens the closed connection itself and closes it again.
			oleDbCon.ConnectionString = Constant.conString;
			sysUserDataAda.Fill(sysUserDataSet, "SysUser");
			gridSysUser.DataSource = sysUserDataSet.Tables["SysUser"];
			// Only New is disabled for non-administrators; Edit stays enabled and opens the detail
			// form read-only.
			butNew.Enabled = permissions[0];
		}

		private void butNew_Click(object sender, System.EventArgs e)
		{
			EditUser(true);
		}

		private void gridViewSysUser_DoubleClick(object sender, System.EventArgs e)
		{
			// The Edit button shares this handler, so Edit with no focused user does nothing.
			if (gridViewSysUser.GetDataRow(gridViewSysUser.FocusedRowHandle) == null) return;
			EditUser(false);
		}

		private void EditUser(bool isNew)
		{
			SysUserDetForm form = new SysUserDetForm();
			// Non-administrators get the detail form in read-only mode; ShowDialog blocks until it
			// closes.
			form.readOnly = !permissions[0];
			form.InitData(this, isNew);
			form.ShowDialog();
		}
	}
}
