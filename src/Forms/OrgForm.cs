/*
 * Shows and edits originators, companies and CPA transaction codes on three tabs, all read from
 * the database through OleDb adapters that share one connection. On Load the connection string is
 * set, the three tables are filled and the grids are bound. The chosen originator row is bound
 * straight to the fields by ShowOriginator, and Save or Delete write the table back through
 * UpdateOriginator. Companies and codes are edited in modal detail forms that receive this form.
 * After originator or company changes, the home form's lists are reloaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using BankPayment.Classes;
using BankPayment.DetailForms;
using BankPayment.GridPrints;
using BankPayment.Prints;

namespace BankPayment.Forms
{
	/// <summary>
	/// Organization: the originators (edited on this form), the companies (sites, edited in
	/// SiteDetForm) and the CPA transaction codes (TranTypeDetForm). Only an administrator
	/// (permissions[0]) may change them.
	/// </summary>
	public class OrgForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only index 0 is read, in OrgForm_Load, so the array needs at least one element.
		/// </summary>
		private bool[] permissions;
		private HomeForm homeForm;
		/// <summary>
		/// Set in OrgForm_Load as the negation of permissions[0]. It turns off the New buttons,
		/// makes the fields read-only, keeps Save and Delete disabled and is passed on to the
		/// detail forms.
		/// </summary>
		private bool readOnly;
		/// <summary>
		/// The row bound to the fields. It can be a detached row from butNewOri_Click that is not
		/// yet in the table, and it is null only between a delete and the next ShowOriginator.
		/// </summary>
		private DataRow oriRow;
		/// <summary>
		/// True while oriRow is an unsaved new row. Save uses it to add the row to the table and to
		/// fill UniqueID afterwards.
		/// </summary>
		private bool isNewOri;
		private System.Data.OleDb.OleDbConnection oleDbCon;
		public DataSet oriDataSet;
		public System.Data.OleDb.OleDbDataAdapter oriDataAda;
		public DataSet siteDataSet;
		public System.Data.OleDb.OleDbDataAdapter siteDataAda;
		public BankPayment.Forms.tranTypeDataSet tranTypeDataSet;
		public System.Data.OleDb.OleDbDataAdapter tranTypeDataAda;
		private System.Windows.Forms.TabControl tabOrg;
		private System.Windows.Forms.TabPage tabOri;
		private System.Windows.Forms.TabPage tabSite;
		private System.Windows.Forms.TabPage tabTranType;
		private DevExpress.XtraGrid.GridControl gridOri;
		public DevExpress.XtraGrid.Views.Grid.GridView gridViewOri;
		public DevExpress.XtraGrid.Columns.GridColumn colOriginatorID;
		private DevExpress.XtraGrid.Columns.GridColumn colBankName;
		private DevExpress.XtraGrid.Columns.GridColumn colDataCenter;
		private DevExpress.XtraGrid.Columns.GridColumn colFileNumber;
		private DevExpress.XtraGrid.GridControl gridSite;
		public DevExpress.XtraGrid.Views.Grid.GridView gridViewSite;
		public DevExpress.XtraGrid.Columns.GridColumn colShortName2;
		private DevExpress.XtraGrid.Columns.GridColumn colSiteName;
		private DevExpress.XtraGrid.Columns.GridColumn colContactName;
		private DevExpress.XtraGrid.Columns.GridColumn colPhoneNumber;
		private DevExpress.XtraGrid.GridControl gridTranType;
		public DevExpress.XtraGrid.Views.Grid.GridView gridViewTranType;
		public DevExpress.XtraGrid.Columns.GridColumn colTranCode;
		private DevExpress.XtraGrid.Columns.GridColumn colTranDesc;
		private DevExpress.XtraGrid.Columns.GridColumn colSeqNumber;
		private System.Windows.Forms.GroupBox grpOri;
		private DevExpress.XtraEditors.TextEdit txtOriID;
		private DevExpress.XtraEditors.TextEdit txtDesc;
		private DevExpress.XtraEditors.TextEdit txtBankID;
		private DevExpress.XtraEditors.TextEdit txtTransitID;
		private DevExpress.XtraEditors.TextEdit txtAccNo;
		private DevExpress.XtraEditors.TextEdit txtFileNo;
		private DevExpress.XtraEditors.TextEdit txtPayType;
		private DevExpress.XtraEditors.TextEdit txtCurrCode;
		private DevExpress.XtraEditors.TextEdit txtDataCenter;
		private DevExpress.XtraEditors.TextEdit txtFormat;
		private DevExpress.XtraEditors.TextEdit txtSetAcc;
		private DevExpress.XtraEditors.TextEdit txtCreLimit;
		private DevExpress.XtraEditors.TextEdit txtDebLimit;
		private DevExpress.XtraEditors.CheckEdit chkCR;
		private DevExpress.XtraEditors.CheckEdit chkLF;
		private DevExpress.XtraEditors.SimpleButton butNewOri;
		private DevExpress.XtraEditors.SimpleButton butSaveOri;
		private DevExpress.XtraEditors.SimpleButton butDeleteOri;
		private DevExpress.XtraEditors.SimpleButton butPrintOri;
		private DevExpress.XtraEditors.SimpleButton butNewSite;
		private DevExpress.XtraEditors.SimpleButton butEditSite;
		private DevExpress.XtraEditors.SimpleButton butNewTran;
		private DevExpress.XtraEditors.SimpleButton butEditTran;
		private DevExpress.XtraEditors.SimpleButton butPrintTran;
		private DevExpress.XtraEditors.SimpleButton butClose;
		private System.Windows.Forms.Label lblMandatory;
		private System.ComponentModel.Container components = null;

		public OrgForm(bool[] permissions, HomeForm homeForm)
		{
			this.permissions = permissions;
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Each adapter gets only a select command here, on oleDbCon, whose connection string is
		/// set later in OrgForm_Load. The code grid is bound to the typed table now, while the
		/// other two grids are bound only after they are filled.
		/// </summary>
		private void InitializeComponent()
		{
			this.oleDbCon = new System.Data.OleDb.OleDbConnection();
			this.oriDataSet = new DataSet("oriDataSet");
			this.oriDataAda = new System.Data.OleDb.OleDbDataAdapter();
			this.siteDataSet = new DataSet("siteDataSet");
			this.siteDataAda = new System.Data.OleDb.OleDbDataAdapter();
			this.tranTypeDataSet = new BankPayment.Forms.tranTypeDataSet();
			this.tranTypeDataAda = new System.Data.OleDb.OleDbDataAdapter();
			this.tabOrg = new System.Windows.Forms.TabControl();
			this.tabOri = new System.Windows.Forms.TabPage();
			this.tabSite = new System.Windows.Forms.TabPage();
			this.tabTranType = new System.Windows.Forms.TabPage();
			this.gridOri = new DevExpress.XtraGrid.GridControl();
			this.gridViewOri = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colOriginatorID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBankName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDataCenter = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFileNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridSite = new DevExpress.XtraGrid.GridControl();
			this.gridViewSite = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colShortName2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSiteName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridTranType = new DevExpress.XtraGrid.GridControl();
			this.gridViewTranType = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTranCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTranDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSeqNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grpOri = new System.Windows.Forms.GroupBox();
			this.txtOriID = new DevExpress.XtraEditors.TextEdit();
			this.txtDesc = new DevExpress.XtraEditors.TextEdit();
			this.txtBankID = new DevExpress.XtraEditors.TextEdit();
			this.txtTransitID = new DevExpress.XtraEditors.TextEdit();
			this.txtAccNo = new DevExpress.XtraEditors.TextEdit();
			this.txtFileNo = new DevExpress.XtraEditors.TextEdit();
			this.txtPayType = new DevExpress.XtraEditors.TextEdit();
			this.txtCurrCode = new DevExpress.XtraEditors.TextEdit();
			this.txtDataCenter = new DevExpress.XtraEditors.TextEdit();
			this.txtFormat = new DevExpress.XtraEditors.TextEdit();
			this.txtSetAcc = new DevExpress.XtraEditors.TextEdit();
			this.txtCreLimit = new DevExpress.XtraEditors.TextEdit();
			this.txtDebLimit = new DevExpress.XtraEditors.TextEdit();
			this.chkCR = new DevExpress.XtraEditors.CheckEdit();
			this.chkLF = new DevExpress.XtraEditors.CheckEdit();
			this.butNewOri = new DevExpress.XtraEditors.SimpleButton();
			this.butSaveOri = new DevExpress.XtraEditors.SimpleButton();
			this.butDeleteOri = new DevExpress.XtraEditors.SimpleButton();
			this.butPrintOri = new DevExpress.XtraEditors.SimpleButton();
			this.butNewSite = new DevExpress.XtraEditors.SimpleButton();
			this.butEditSite = new DevExpress.XtraEditors.SimpleButton();
			this.butNewTran = new DevExpress.XtraEditors.SimpleButton();
			this.butEditTran = new DevExpress.XtraEditors.SimpleButton();
			this.butPrintTran = new DevExpress.XtraEditors.SimpleButton();
			this.butClose = new DevExpress.XtraEditors.SimpleButton();
			this.lblMandatory = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.gridOri)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewOri)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridSite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTranType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTranType)).BeginInit();
			this.tabOrg.SuspendLayout();
			this.SuspendLayout();
			// 
			// adapters: the command builder makes their insert, update and delete commands
			// 
			this.oriDataAda.SelectCommand = new System.Data.OleDb.OleDbCommand("SELECT UniqueID, OriginatorID, BankName, RBankID, RTransitID, RAccountNumber, FileNumber, PaymentType, CurrencyCode, DataCenterNumber, OutputFormat, CR, LF, SettlementAccount, CreditLimit, DebitLimit FROM Originator ORDER BY OriginatorID", this.oleDbCon);
			this.siteDataAda.SelectCommand = new System.Data.OleDb.OleDbCommand("SELECT UniqueID, ShortName, SiteName, ContactName, PhoneNumber, EmailAddress, Street, City, Country FROM Site ORDER BY ShortName", this.oleDbCon);
			this.tranTypeDataAda.SelectCommand = new System.Data.OleDb.OleDbCommand("SELECT UniqueID, TranCode, Description, SeqNumber FROM CPATranCode ORDER BY SeqNumber, TranCode", this.oleDbCon);
			// 
			// tabOrg
			// 
			this.tabOrg.Controls.Add(this.tabOri);
			this.tabOrg.Controls.Add(this.tabSite);
			this.tabOrg.Controls.Add(this.tabTranType);
			this.tabOrg.Location = new System.Drawing.Point(8, 8);
			this.tabOrg.Name = "tabOrg";
			this.tabOrg.Size = new System.Drawing.Size(640, 452);
			this.tabOri.Text = "Originators";
			this.tabSite.Text = "Companies";
			this.tabTranType.Text = "CPA Codes";
			// 
			// tabOri: the originator list and the fields of the chosen one
			// 
			this.gridOri.Location = new System.Drawing.Point(8, 40);
			this.gridOri.MainView = this.gridViewOri;
			this.gridOri.Name = "gridOri";
			this.gridOri.Size = new System.Drawing.Size(616, 150);
			this.gridViewOri.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colOriginatorID, this.colBankName, this.colDataCenter, this.colFileNumber});
			this.gridViewOri.GridControl = this.gridOri;
			this.gridViewOri.Name = "gridViewOri";
			this.gridViewOri.OptionsView.ShowGroupPanel = false;
			this.gridViewOri.OptionsBehavior.Editable = false;
			this.gridViewOri.DoubleClick += new System.EventHandler(this.gridViewOri_DoubleClick);
			this.colOriginatorID.Caption = "Originator ID";
			this.colOriginatorID.FieldName = "OriginatorID";
			this.colOriginatorID.Name = "colOriginatorID";
			this.colOriginatorID.VisibleIndex = 0;
			this.colOriginatorID.Width = 120;
			this.colBankName.Caption = "Description";
			this.colBankName.FieldName = "BankName";
			this.colBankName.Name = "colBankName";
			this.colBankName.VisibleIndex = 1;
			this.colBankName.Width = 250;
			this.colDataCenter.Caption = "Data Center";
			this.colDataCenter.FieldName = "DataCenterNumber";
			this.colDataCenter.Name = "colDataCenter";
			this.colDataCenter.VisibleIndex = 2;
			this.colFileNumber.Caption = "File Creation #";
			this.colFileNumber.FieldName = "FileNumber";
			this.colFileNumber.Name = "colFileNumber";
			this.colFileNumber.VisibleIndex = 3;
			this.butNewOri.Location = new System.Drawing.Point(8, 8);
			this.butNewOri.Size = new System.Drawing.Size(64, 24);
			this.butNewOri.Text = "&New";
			this.butNewOri.Click += new System.EventHandler(this.butNewOri_Click);
			this.butSaveOri.Location = new System.Drawing.Point(80, 8);
			this.butSaveOri.Size = new System.Drawing.Size(64, 24);
			this.butSaveOri.Text = "&Save";
			this.butSaveOri.Click += new System.EventHandler(this.butSaveOri_Click);
			this.butDeleteOri.Location = new System.Drawing.Point(152, 8);
			this.butDeleteOri.Size = new System.Drawing.Size(64, 24);
			this.butDeleteOri.Text = "&Delete";
			this.butDeleteOri.Click += new System.EventHandler(this.butDeleteOri_Click);
			this.butPrintOri.Location = new System.Drawing.Point(224, 8);
			this.butPrintOri.Size = new System.Drawing.Size(64, 24);
			this.butPrintOri.Text = "&Print";
			this.butPrintOri.Click += new System.EventHandler(this.butPrintOri_Click);
			this.grpOri.Location = new System.Drawing.Point(8, 196);
			this.grpOri.Name = "grpOri";
			this.grpOri.Size = new System.Drawing.Size(616, 200);
			this.grpOri.Text = "Originator";
			AddField(this.txtOriID, "Originator ID*", 0, 0, 10);
			AddField(this.txtDesc, "Description", 0, 1, 50);
			AddField(this.txtBankID, "Return Bank ID", 0, 2, 4);
			AddField(this.txtTransitID, "Return Transit ID", 0, 3, 5);
			AddField(this.txtAccNo, "Account Number", 0, 4, 12);
			AddField(this.txtFileNo, "File Creation #", 0, 5, 4);
			AddField(this.txtSetAcc, "Settlement Acc.", 0, 6, 20);
			AddField(this.txtPayType, "Payment Type", 1, 0, 20);
			AddField(this.txtCurrCode, "Currency Code", 1, 1, 3);
			AddField(this.txtDataCenter, "Data Center #", 1, 2, 5);
			AddField(this.txtFormat, "Output Format", 1, 3, 10);
			AddField(this.txtCreLimit, "Daily Credit Limit", 1, 4, 15);
			AddField(this.txtDebLimit, "Daily Debit Limit", 1, 5, 15);
			this.chkCR.Location = new System.Drawing.Point(420, 164);
			this.chkCR.Properties.Caption = "Carriage Return";
			this.chkCR.Size = new System.Drawing.Size(120, 20);
			this.chkLF.Location = new System.Drawing.Point(420, 182);
			this.chkLF.Properties.Caption = "Line Feed";
			this.chkLF.Size = new System.Drawing.Size(120, 20);
			this.grpOri.Controls.Add(this.chkCR);
			this.grpOri.Controls.Add(this.chkLF);
			this.txtOriID.EditValueChanged += new System.EventHandler(this.txtOriID_EditValueChanged);
			this.lblMandatory.Location = new System.Drawing.Point(8, 400);
			this.lblMandatory.Size = new System.Drawing.Size(300, 18);
			this.lblMandatory.Text = "Fields marked with * are mandatory";
			this.tabOri.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.butNewOri, this.butSaveOri, this.butDeleteOri, this.butPrintOri, this.gridOri, this.grpOri, this.lblMandatory});
			// 
			// tabSite
			// 
			this.gridSite.Location = new System.Drawing.Point(8, 40);
			this.gridSite.MainView = this.gridViewSite;
			this.gridSite.Name = "gridSite";
			this.gridSite.Size = new System.Drawing.Size(616, 370);
			this.gridViewSite.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colShortName2, this.colSiteName, this.colContactName, this.colPhoneNumber});
			this.gridViewSite.GridControl = this.gridSite;
			this.gridViewSite.Name = "gridViewSite";
			this.gridViewSite.OptionsView.ShowGroupPanel = false;
			this.gridViewSite.OptionsBehavior.Editable = false;
			this.gridViewSite.DoubleClick += new System.EventHandler(this.gridViewSite_DoubleClick);
			this.colShortName2.Caption = "Short Name";
			this.colShortName2.FieldName = "ShortName";
			this.colShortName2.Name = "colShortName2";
			this.colShortName2.SortIndex = 0;
			this.colShortName2.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			this.colShortName2.VisibleIndex = 0;
			this.colShortName2.Width = 120;
			this.colSiteName.Caption = "Long Name";
			this.colSiteName.FieldName = "SiteName";
			this.colSiteName.Name = "colSiteName";
			this.colSiteName.VisibleIndex = 1;
			this.colSiteName.Width = 200;
			this.colContactName.Caption = "Contact Name";
			this.colContactName.FieldName = "ContactName";
			this.colContactName.Name = "colContactName";
			this.colContactName.VisibleIndex = 2;
			this.colContactName.Width = 150;
			this.colPhoneNumber.Caption = "Phone Number";
			this.colPhoneNumber.FieldName = "PhoneNumber";
			this.colPhoneNumber.Name = "colPhoneNumber";
			this.colPhoneNumber.VisibleIndex = 3;
			this.colPhoneNumber.Width = 120;
			this.butNewSite.Location = new System.Drawing.Point(8, 8);
			this.butNewSite.Size = new System.Drawing.Size(64, 24);
			this.butNewSite.Text = "&New";
			this.butNewSite.Click += new System.EventHandler(this.butNewSite_Click);
			this.butEditSite.Location = new System.Drawing.Point(80, 8);
			this.butEditSite.Size = new System.Drawing.Size(64, 24);
			this.butEditSite.Text = "&Edit";
			this.butEditSite.Click += new System.EventHandler(this.gridViewSite_DoubleClick);
			this.tabSite.Controls.AddRange(new System.Windows.Forms.Control[] { this.butNewSite, this.butEditSite, this.gridSite });
			// 
			// tabTranType
			// 
			this.gridTranType.Location = new System.Drawing.Point(8, 40);
			this.gridTranType.MainView = this.gridViewTranType;
			this.gridTranType.Name = "gridTranType";
			this.gridTranType.DataSource = this.tranTypeDataSet.CPATranCode;
			this.gridTranType.Size = new System.Drawing.Size(616, 370);
			this.gridViewTranType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colSeqNumber, this.colTranCode, this.colTranDesc});
			this.gridViewTranType.GridControl = this.gridTranType;
			this.gridViewTranType.Name = "gridViewTranType";
			this.gridViewTranType.OptionsView.ShowGroupPanel = false;
			this.gridViewTranType.OptionsBehavior.Editable = false;
			this.gridViewTranType.DoubleClick += new System.EventHandler(this.gridViewTranType_DoubleClick);
			this.colSeqNumber.Caption = "Seq. Number";
			this.colSeqNumber.FieldName = "SeqNumber";
			this.colSeqNumber.Name = "colSeqNumber";
			this.colSeqNumber.SortIndex = 0;
			this.colSeqNumber.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			this.colSeqNumber.VisibleIndex = 0;
			this.colSeqNumber.Width = 90;
			this.colTranCode.Caption = "Code";
			this.colTranCode.FieldName = "TranCode";
			this.colTranCode.Name = "colTranCode";
			this.colTranCode.SortIndex = 1;
			this.colTranCode.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			this.colTranCode.VisibleIndex = 1;
			this.colTranCode.Width = 80;
			this.colTranDesc.Caption = "Description";
			this.colTranDesc.FieldName = "Description";
			this.colTranDesc.Name = "colTranDesc";
			this.colTranDesc.VisibleIndex = 2;
			this.colTranDesc.Width = 400;
			this.butNewTran.Location = new System.Drawing.Point(8, 8);
			this.butNewTran.Size = new System.Drawing.Size(64, 24);
			this.butNewTran.Text = "&New";
			this.butNewTran.Click += new System.EventHandler(this.butNewTran_Click);
			this.butEditTran.Location = new System.Drawing.Point(80, 8);
			this.butEditTran.Size = new System.Drawing.Size(64, 24);
			this.butEditTran.Text = "&Edit";
			this.butEditTran.Click += new System.EventHandler(this.gridViewTranType_DoubleClick);
			this.butPrintTran.Location = new System.Drawing.Point(152, 8);
			this.butPrintTran.Size = new System.Drawing.Size(64, 24);
			this.butPrintTran.Text = "&Print";
			this.butPrintTran.Click += new System.EventHandler(this.butPrintTran_Click);
			this.tabTranType.Controls.AddRange(new System.Windows.Forms.Control[] { this.butNewTran, this.butEditTran, this.butPrintTran, this.gridTranType });
			// 
			// butClose
			// 
			this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butClose.Location = new System.Drawing.Point(576, 466);
			this.butClose.Name = "butClose";
			this.butClose.Size = new System.Drawing.Size(72, 24);
			this.butClose.Text = "&Close";
			// 
			// OrgForm
			// 
			this.CancelButton = this.butClose;
			this.ClientSize = new System.Drawing.Size(656, 498);
			this.Controls.Add(this.tabOrg);
			this.Controls.Add(this.butClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OrgForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Organization";
			this.Load += new System.EventHandler(this.OrgForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridOri)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewOri)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridSite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTranType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTranType)).EndInit();
			this.tabOrg.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// An originator field with its caption, in one of two columns of the group.
		/// </summary>
		private void AddField(DevExpress.XtraEditors.TextEdit edit, string caption, int column, int row, int maxLength)
		{
			System.Windows.Forms.Label label = new System.Windows.Forms.Label();
			// Columns are 300 pixels apart and rows 24. For example, column 1 row 2 puts the label
			// at (308, 68) and the edit at (422, 68), 4 pixels right of the 110-wide,
			// right-aligned label.
			label.Location = new System.Drawing.Point(8 + column * 300, 20 + row * 24);
			label.Size = new System.Drawing.Size(110, 20);
			label.Text = caption;
			label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			edit.Location = new System.Drawing.Point(122 + column * 300, 20 + row * 24);
			edit.Size = new System.Drawing.Size(160, 20);
			// Caps typed input, e.g. 3 characters for the currency code and 4 for the file
			// creation number.
			edit.Properties.MaxLength = maxLength;
			this.grpOri.Controls.Add(label);
			this.grpOri.Controls.Add(edit);
		}
		#endregion

		private void OrgForm_Load(object sender, System.EventArgs e)
		{
			// Must come before any Fill, because every select command uses this connection.
			oleDbCon.ConnectionString = Constant.conString;
			readOnly = !permissions[0];
			oriDataAda.Fill(oriDataSet, "Originator");
			siteDataAda.Fill(siteDataSet, "Site");
			tranTypeDataAda.Fill(tranTypeDataSet, "CPATranCode");
			gridOri.DataSource = oriDataSet.Tables["Originator"];
			gridSite.DataSource = siteDataSet.Tables["Site"];
			butNewOri.Enabled = !readOnly;
			butNewSite.Enabled = !readOnly;
			butNewTran.Enabled = !readOnly;
			foreach (Control c in grpOri.Controls)
			{
				if (c is DevExpress.XtraEditors.TextEdit) ((DevExpress.XtraEditors.TextEdit)c).Properties.ReadOnly = readOnly;
				if (c is DevExpress.XtraEditors.CheckEdit) ((DevExpress.XtraEditors.CheckEdit)c).Properties.ReadOnly = readOnly;
			}
			// With no originators the form opens on a new draft, so the fields are always bound to
			// some row.
			if (gridViewOri.RowCount > 0)
			{
				ShowOriginator(gridViewOri.GetDataRow(0), false);
			}
			else
			{
				butNewOri_Click(null, null);
			}
		}

		#region Originators
		private void gridViewOri_DoubleClick(object sender, System.EventArgs e)
		{
			// With no focused data row GetDataRow gives null, and the current row stays shown.
			DataRow row = gridViewOri.GetDataRow(gridViewOri.FocusedRowHandle);
			if (row == null) return;
			ShowOriginator(row, false);
		}

		private void butNewOri_Click(object sender, System.EventArgs e)
		{
			// NewRow gives a detached row with the table's columns. It is not in the table, so the
			// grid doesn't show it until Save adds it.
			DataRow row = oriDataSet.Tables["Originator"].NewRow();
			row["FileNumber"] = "0001";
			row["CurrencyCode"] = "CAD";
			row["CR"] = false;
			row["LF"] = false;
			ShowOriginator(row, true);
		}

		/// <summary>
		/// Binds the fields to an originator; an unsaved new one is dropped, an edited one restored.
		/// </summary>
		private void ShowOriginator(DataRow row, bool isNew)
		{
			// Unsaved edits to an existing row are undone when another row is shown. A detached
			// new row is simply dropped when oriRow is replaced.
			if (oriRow != null && oriRow.RowState == DataRowState.Modified) oriRow.RejectChanges();
			foreach (Control c in grpOri.Controls)
			{
				// The old bindings must go first, since binding EditValue a second time on the
				// same control throws.
				if (c is DevExpress.XtraEditors.TextEdit) ((DevExpress.XtraEditors.TextEdit)c).DataBindings.Clear();
				if (c is DevExpress.XtraEditors.CheckEdit) ((DevExpress.XtraEditors.CheckEdit)c).DataBindings.Clear();
			}
			oriRow = row;
			isNewOri = isNew;
			txtOriID.DataBindings.Add("EditValue", oriRow, "OriginatorID");
			txtDesc.DataBindings.Add("EditValue", oriRow, "BankName");
			txtBankID.DataBindings.Add("EditValue", oriRow, "RBankID");
			txtTransitID.DataBindings.Add("EditValue", oriRow, "RTransitID");
			txtAccNo.DataBindings.Add("EditValue", oriRow, "RAccountNumber");
			txtFileNo.DataBindings.Add("EditValue", oriRow, "FileNumber");
			txtPayType.DataBindings.Add("EditValue", oriRow, "PaymentType");
			txtCurrCode.DataBindings.Add("EditValue", oriRow, "CurrencyCode");
			txtDataCenter.DataBindings.Add("EditValue", oriRow, "DataCenterNumber");
			txtFormat.DataBindings.Add("EditValue", oriRow, "OutputFormat");
			txtSetAcc.DataBindings.Add("EditValue", oriRow, "SettlementAccount");
			txtCreLimit.DataBindings.Add("EditValue", oriRow, "CreditLimit");
			txtDebLimit.DataBindings.Add("EditValue", oriRow, "DebitLimit");
			chkCR.DataBindings.Add("EditValue", oriRow, "CR");
			chkLF.DataBindings.Add("EditValue", oriRow, "LF");
			grpOri.Text = isNew ? "New Originator" : "Originator " + oriRow["OriginatorID"];
			// A new draft is not in the table yet, so there is nothing to delete.
			butDeleteOri.Enabled = !isNew && !readOnly;
			CheckRequired();
		}

		private void txtOriID_EditValueChanged(object sender, System.EventArgs e)
		{
			CheckRequired();
		}

		private void CheckRequired()
		{
			// Save needs a non-blank originator ID after trimming, so an ID of only spaces keeps
			// it disabled.
			butSaveOri.Enabled = !readOnly && !"".Equals(txtOriID.Text.Trim());
		}

		private void butSaveOri_Click(object sender, System.EventArgs e)
		{
			// A refused save removes the row again, which detaches it, so a retry adds it once
			// more. The state check keeps it from being added twice.
			if (isNewOri && oriRow.RowState == DataRowState.Detached)
			{
				oriDataSet.Tables["Originator"].Rows.Add(oriRow);
			}
			if (!UpdateOriginator())
			{
				// A refused new row leaves the data as it was; the fields keep what was typed.
				if (isNewOri) oriDataSet.Tables["Originator"].Rows.Remove(oriRow);
				return;
			}
			if (isNewOri)
			{
				// The successful Update already accepted the row. Setting UniqueID marks it
				// Modified again, so AcceptChanges is repeated to keep this value from being sent
				// as an update later.
				oriRow["UniqueID"] = Util.FindUniqueID("Originator");
				oriRow.AcceptChanges();
			}
			// Rebinding as an existing row updates the group caption and enables Delete. Because
			// Update accepted the changes, the row is Unchanged and nothing is rejected.
			ShowOriginator(oriRow, false);
			// The home screen's originator menu lists the originators.
			new OrigiList().loadList(homeForm, homeForm.rOriginator);
		}

		private void butDeleteOri_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Delete originator [" + oriRow["OriginatorID"] + "]?", "BankPayment", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			// Only marks the row Deleted; UpdateOriginator sends the delete.
			oriRow.Delete();
			if (!UpdateOriginator())
			{
				// When the delete is refused, the table is read again from the database, so the
				// Deleted mark is gone and the grid shows the stored rows.
				oriDataSet.Clear();
				oriDataAda.Fill(oriDataSet, "Originator");
			}
			// Cleared before another row is chosen, so ShowOriginator doesn't act on the deleted
			// row.
			oriRow = null;
			// Passes -1 here, where Save passes homeForm.rOriginator.
			new OrigiList().loadList(homeForm, -1);
			if (gridViewOri.RowCount > 0) ShowOriginator(gridViewOri.GetDataRow(0), false);
			else butNewOri_Click(null, null);
		}

		/// <summary>
		/// Sends the pending originator changes; false after a message when they fail.
		/// </summary>
		private bool UpdateOriginator()
		{
			OleDbCommandBuilder cb = null;
			try
			{
				// The builder attached to the adapter creates the insert, update and delete
				// commands from its select command when Update runs.
				cb = new OleDbCommandBuilder(oriDataAda);
				// Sends every Added, Modified and Deleted row of the Originator table, not only
				// oriRow.
				oriDataAda.Update(oriDataSet, "Originator");
				return true;
			}
			catch (Exception err)
			{
				// Removes error text the failed update may leave on the row. A detached row is
				// skipped.
				if (oriRow.RowState != DataRowState.Detached) oriRow.ClearErrors();
				// Known failures are recognised by text in the exception. Any other failure shows
				// the whole exception text.
				if (err.ToString().IndexOf("duplicate values") > 0)
					MessageBox.Show("Duplicated originator IDs are not permitted.", "BankPayment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else if (err.ToString().IndexOf("includes related") > 0)
					MessageBox.Show("The originator has related folders. Please delete related data first.", "BankPayment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else
					MessageBox.Show(err.ToString(), "BankPayment");
				return false;
			}
			finally
			{
				cb.Dispose();
			}
		}

		private void butPrintOri_Click(object sender, System.EventArgs e)
		{
			// Copies the fields' current text, so unsaved edits are printed too.
			OriDetailPrint printForm = new OriDetailPrint();
			printForm.txtOriID.Text = txtOriID.Text;
			printForm.txtDesc.Text = txtDesc.Text;
			printForm.txtBankID.Text = txtBankID.Text;
			printForm.txtTransitID.Text = txtTransitID.Text;
			printForm.txtAccNo.Text = txtAccNo.Text;
			printForm.txtFileNo.Text = txtFileNo.Text;
			printForm.txtPayType.Text = txtPayType.Text;
			printForm.txtCurrCode.Text = txtCurrCode.Text;
			printForm.txtDataCenter.Text = txtDataCenter.Text;
			printForm.txtFormat.Text = txtFormat.Text;
			printForm.txtSetAcc.Text = txtSetAcc.Text;
			printForm.txtCreLimit.Text = txtCreLimit.Text;
			printForm.txtDebLimit.Text = txtDebLimit.Text;
			printForm.chkCR.Checked = chkCR.Checked;
			printForm.chkLF.Checked = chkLF.Checked;
			Util.SetPrintHeader(printForm.txtPriDate, printForm.txtOrgName, printForm.lblNag);
			printForm.ShowPreview();
		}

		#endregion

		#region Companies and CPA codes
		private void butNewSite_Click(object sender, System.EventArgs e)
		{
			EditSite(true);
		}

		private void gridViewSite_DoubleClick(object sender, System.EventArgs e)
		{
			// The Edit button also calls this handler, so it needs the same check for a focused
			// data row.
			if (gridViewSite.GetDataRow(gridViewSite.FocusedRowHandle) == null) return;
			EditSite(false);
		}

		/// <summary>
		/// The home screen's service tree lists the companies, so it is loaded again afterwards.
		/// </summary>
		private void EditSite(bool isNew)
		{
			SiteDetForm form = new SiteDetForm();
			form.readOnly = readOnly;
			form.InitData(this, isNew);
			// Modal. The company list on the home form is reloaded after the dialog closes,
			// whether or not anything changed.
			form.ShowDialog();
			new MyPayList().LoadList(homeForm);
		}

		private void butNewTran_Click(object sender, System.EventArgs e)
		{
			EditTranType(true);
		}

		private void gridViewTranType_DoubleClick(object sender, System.EventArgs e)
		{
			if (gridViewTranType.GetDataRow(gridViewTranType.FocusedRowHandle) == null) return;
			EditTranType(false);
		}

		/// <summary>
		/// Unlike EditSite, nothing on the home form is reloaded after codes are edited.
		/// </summary>
		private void EditTranType(bool isNew)
		{
			TranTypeDetForm form = new TranTypeDetForm();
			form.readOnly = readOnly;
			form.InitData(this, isNew);
			form.ShowDialog();
		}

		private void butPrintTran_Click(object sender, System.EventArgs e)
		{
			CPAList printForm = new CPAList();
			// The print form has its own connection, which gets the same connection string as this
			// form.
			printForm.oleDbCon.ConnectionString = Constant.conString;
			Util.SetPrintHeader(printForm.txtPriDate, printForm.txtOrgName, printForm.lblNag);
			printForm.ShowPreview();
		}
		#endregion
	}
}
