/*
 * Maintains the folders (Service rows) of one company at a time and the tax rates of the folder
 * being shown. Load fills the company, originator and code lookups and picks the first company.
 * Each company change refills the folder grid through LoadServices, which shows the first folder
 * or starts a new one. ShowService binds the editors to one row, refreshes the tax-rate grid for
 * it and sets the buttons. Save and Delete go through serDataAda with a command builder and then
 * reload the home screen's list, and tax rates open in TaxRateDetForm with this form as parent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using BankPayment.Classes;
using BankPayment.DetailForms;
using BankPayment.Prints;

namespace BankPayment.Forms
{
	/// <summary>
	/// Company folders: the services of a company (site), edited on this form, and the tax rates
	/// of the chosen service (at most three, edited in TaxRateDetForm). Only an administrator
	/// (permissions[0]) may change them.
	/// </summary>
	public class CompanyForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only element 0 is read here; false makes the whole form read-only.
		/// </summary>
		private bool[] permissions;
		private HomeForm homeForm;
		private bool readOnly;
		/// <summary>
		/// The folder shown in the editors. A new folder stays detached until Save adds it.
		/// </summary>
		private DataRow serRow;
		private bool isNewSer;
		/// <summary>
		/// Key of the folder shown, or -1 for a new one. It is public and also serves as the
		/// tax-rate query's parameter.
		/// </summary>
		public long selRSer = -1;
		private System.Data.OleDb.OleDbConnection oleDbCon;
		private DataSet lookUpDataSet;
		public DataSet serDataSet;
		public System.Data.OleDb.OleDbDataAdapter serDataAda;
		public BankPayment.Forms.taxRateDataSet taxRateDataSet;
		public System.Data.OleDb.OleDbDataAdapter taxRateDataAda;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.LookUpEdit lookUpSite;
		private DevExpress.XtraGrid.GridControl gridSer;
		public DevExpress.XtraGrid.Views.Grid.GridView gridViewSer;
		private DevExpress.XtraGrid.Columns.GridColumn colShortDesc;
		private DevExpress.XtraGrid.Columns.GridColumn colServiceType;
		private DevExpress.XtraGrid.Columns.GridColumn colBaseRate;
		private DevExpress.XtraGrid.Columns.GridColumn colEffectiveDate;
		private System.Windows.Forms.GroupBox grpSer;
		private DevExpress.XtraEditors.TextEdit txtShortDesc;
		private DevExpress.XtraEditors.MemoEdit memLongDesc;
		private DevExpress.XtraEditors.ComboBoxEdit comBoxType;
		private DevExpress.XtraEditors.TextEdit txtBaseRate;
		private DevExpress.XtraEditors.DateEdit dateEffDate;
		private DevExpress.XtraEditors.LookUpEdit lookUpOri;
		private DevExpress.XtraEditors.LookUpEdit lookUpCPA;
		private DevExpress.XtraEditors.SimpleButton butNew;
		private DevExpress.XtraEditors.SimpleButton butSave;
		private DevExpress.XtraEditors.SimpleButton butDelete;
		private DevExpress.XtraEditors.SimpleButton butPrint;
		private System.Windows.Forms.GroupBox grpTaxRate;
		private DevExpress.XtraGrid.GridControl gridTaxRate;
		public DevExpress.XtraGrid.Views.Grid.GridView gridViewTaxRate;
		public DevExpress.XtraGrid.Columns.GridColumn colTaxID;
		private DevExpress.XtraGrid.Columns.GridColumn colSeqNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colTaxRate;
		private DevExpress.XtraGrid.Columns.GridColumn colCompound;
		public DevExpress.XtraEditors.SimpleButton butNew2;
		private DevExpress.XtraEditors.SimpleButton butEdit2;
		private DevExpress.XtraEditors.SimpleButton butClose;
		private System.Windows.Forms.Label lblMandatory;
		private System.ComponentModel.Container components = null;

		public CompanyForm(bool[] permissions, HomeForm homeForm)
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
		private void InitializeComponent()
		{
			this.oleDbCon = new System.Data.OleDb.OleDbConnection();
			this.lookUpDataSet = new DataSet("lookUpDataSet");
			this.serDataSet = new DataSet("serDataSet");
			this.serDataAda = new System.Data.OleDb.OleDbDataAdapter();
			this.taxRateDataSet = new BankPayment.Forms.taxRateDataSet();
			this.taxRateDataAda = new System.Data.OleDb.OleDbDataAdapter();
			this.label1 = new System.Windows.Forms.Label();
			this.lookUpSite = new DevExpress.XtraEditors.LookUpEdit();
			this.gridSer = new DevExpress.XtraGrid.GridControl();
			this.gridViewSer = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colShortDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colServiceType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBaseRate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEffectiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grpSer = new System.Windows.Forms.GroupBox();
			this.txtShortDesc = new DevExpress.XtraEditors.TextEdit();
			this.memLongDesc = new DevExpress.XtraEditors.MemoEdit();
			this.comBoxType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtBaseRate = new DevExpress.XtraEditors.TextEdit();
			this.dateEffDate = new DevExpress.XtraEditors.DateEdit();
			this.lookUpOri = new DevExpress.XtraEditors.LookUpEdit();
			this.lookUpCPA = new DevExpress.XtraEditors.LookUpEdit();
			this.butNew = new DevExpress.XtraEditors.SimpleButton();
			this.butSave = new DevExpress.XtraEditors.SimpleButton();
			this.butDelete = new DevExpress.XtraEditors.SimpleButton();
			this.butPrint = new DevExpress.XtraEditors.SimpleButton();
			this.grpTaxRate = new System.Windows.Forms.GroupBox();
			this.gridTaxRate = new DevExpress.XtraGrid.GridControl();
			this.gridViewTaxRate = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTaxID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSeqNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCompound = new DevExpress.XtraGrid.Columns.GridColumn();
			this.butNew2 = new DevExpress.XtraEditors.SimpleButton();
			this.butEdit2 = new DevExpress.XtraEditors.SimpleButton();
			this.butClose = new DevExpress.XtraEditors.SimpleButton();
			this.lblMandatory = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.gridSer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTaxRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTaxRate)).BeginInit();
			this.SuspendLayout();
			// 
			// adapters: the command builder makes their insert, update and delete commands
			// 
			this.serDataAda.SelectCommand = new System.Data.OleDb.OleDbCommand("SELECT UniqueID, RSite, ShortDesc, LongDesc, ServiceType, BaseRate, EffectiveDate, CPATranCode, PrimaryAccount FROM Service WHERE RSite = ? ORDER BY ShortDesc", this.oleDbCon);
			this.serDataAda.SelectCommand.Parameters.Add("@RSite", OleDbType.Integer);
			this.taxRateDataAda.SelectCommand = new System.Data.OleDb.OleDbCommand("SELECT UniqueID, RService, SeqNumber, TaxID, TaxRate, Compound FROM TaxRate WHERE RService = ? ORDER BY SeqNumber", this.oleDbCon);
			this.taxRateDataAda.SelectCommand.Parameters.Add("@RService", OleDbType.Integer);
			// 
			// lookUpSite
			// 
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Size = new System.Drawing.Size(70, 20);
			this.label1.Text = "Company";
			this.lookUpSite.Location = new System.Drawing.Point(80, 10);
			this.lookUpSite.Name = "lookUpSite";
			this.lookUpSite.Size = new System.Drawing.Size(220, 20);
			this.lookUpSite.EditValueChanged += new System.EventHandler(this.lookUpSite_EditValueChanged);
			// 
			// gridSer
			// 
			this.gridSer.Location = new System.Drawing.Point(8, 70);
			this.gridSer.MainView = this.gridViewSer;
			this.gridSer.Name = "gridSer";
			this.gridSer.Size = new System.Drawing.Size(600, 130);
			this.gridViewSer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colShortDesc, this.colServiceType, this.colBaseRate, this.colEffectiveDate});
			this.gridViewSer.GridControl = this.gridSer;
			this.gridViewSer.Name = "gridViewSer";
			this.gridViewSer.OptionsView.ShowGroupPanel = false;
			this.gridViewSer.OptionsBehavior.Editable = false;
			this.gridViewSer.DoubleClick += new System.EventHandler(this.gridViewSer_DoubleClick);
			this.colShortDesc.Caption = "Folder";
			this.colShortDesc.FieldName = "ShortDesc";
			this.colShortDesc.Name = "colShortDesc";
			this.colShortDesc.VisibleIndex = 0;
			this.colShortDesc.Width = 220;
			this.colServiceType.Caption = "Type";
			this.colServiceType.FieldName = "ServiceType";
			this.colServiceType.Name = "colServiceType";
			this.colServiceType.VisibleIndex = 1;
			this.colBaseRate.Caption = "Base Rate";
			this.colBaseRate.FieldName = "BaseRate";
			this.colBaseRate.Name = "colBaseRate";
			this.colBaseRate.DisplayFormat.FormatString = "{0:N2}";
			this.colBaseRate.VisibleIndex = 2;
			this.colEffectiveDate.Caption = "Effective Date";
			this.colEffectiveDate.FieldName = "EffectiveDate";
			this.colEffectiveDate.Name = "colEffectiveDate";
			this.colEffectiveDate.DisplayFormat.FormatString = "{0:d}";
			this.colEffectiveDate.VisibleIndex = 3;
			this.butNew.Location = new System.Drawing.Point(8, 40);
			this.butNew.Size = new System.Drawing.Size(64, 24);
			this.butNew.Text = "&New";
			this.butNew.Click += new System.EventHandler(this.butNew_Click);
			this.butSave.Location = new System.Drawing.Point(80, 40);
			this.butSave.Size = new System.Drawing.Size(64, 24);
			this.butSave.Text = "&Save";
			this.butSave.Click += new System.EventHandler(this.butSave_Click);
			this.butDelete.Location = new System.Drawing.Point(152, 40);
			this.butDelete.Size = new System.Drawing.Size(64, 24);
			this.butDelete.Text = "&Delete";
			this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
			this.butPrint.Location = new System.Drawing.Point(224, 40);
			this.butPrint.Size = new System.Drawing.Size(64, 24);
			this.butPrint.Text = "&Print";
			this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
			// 
			// grpSer
			// 
			this.grpSer.Location = new System.Drawing.Point(8, 206);
			this.grpSer.Name = "grpSer";
			this.grpSer.Size = new System.Drawing.Size(600, 150);
			this.grpSer.Text = "Folder";
			AddField(this.txtShortDesc, "Short Description*", 0, 0);
			AddField(this.comBoxType, "Type*", 0, 1);
			AddField(this.txtBaseRate, "Base Rate*", 0, 2);
			AddField(this.dateEffDate, "Effective Date", 0, 3);
			AddField(this.lookUpOri, "Originator*", 1, 0);
			AddField(this.lookUpCPA, "CPA Code*", 1, 1);
			AddField(this.memLongDesc, "Long Description", 1, 2);
			this.memLongDesc.Size = new System.Drawing.Size(160, 60);
			this.txtShortDesc.Properties.MaxLength = 30;
			this.memLongDesc.Properties.MaxLength = 255;
			this.comBoxType.Properties.Items.AddRange(new object[] { "Credit", "Debit" });
			this.txtShortDesc.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			this.comBoxType.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			this.txtBaseRate.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			this.lookUpOri.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			this.lookUpCPA.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			// 
			// grpTaxRate
			// 
			this.grpTaxRate.Location = new System.Drawing.Point(8, 362);
			this.grpTaxRate.Name = "grpTaxRate";
			this.grpTaxRate.Size = new System.Drawing.Size(600, 140);
			this.grpTaxRate.Text = "Tax Rates";
			this.gridTaxRate.DataSource = this.taxRateDataSet.TaxRate;
			this.gridTaxRate.Location = new System.Drawing.Point(8, 48);
			this.gridTaxRate.MainView = this.gridViewTaxRate;
			this.gridTaxRate.Name = "gridTaxRate";
			this.gridTaxRate.Size = new System.Drawing.Size(584, 84);
			this.gridViewTaxRate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colSeqNumber, this.colTaxID, this.colTaxRate, this.colCompound});
			this.gridViewTaxRate.GridControl = this.gridTaxRate;
			this.gridViewTaxRate.Name = "gridViewTaxRate";
			this.gridViewTaxRate.OptionsView.ShowGroupPanel = false;
			this.gridViewTaxRate.OptionsBehavior.Editable = false;
			this.gridViewTaxRate.DoubleClick += new System.EventHandler(this.gridViewTaxRate_DoubleClick);
			this.colSeqNumber.Caption = "Seq.";
			this.colSeqNumber.FieldName = "SeqNumber";
			this.colSeqNumber.Name = "colSeqNumber";
			this.colSeqNumber.SortIndex = 0;
			this.colSeqNumber.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			this.colSeqNumber.VisibleIndex = 0;
			this.colTaxID.Caption = "Tax ID";
			this.colTaxID.FieldName = "TaxID";
			this.colTaxID.Name = "colTaxID";
			this.colTaxID.VisibleIndex = 1;
			this.colTaxID.Width = 200;
			this.colTaxRate.Caption = "Rate";
			this.colTaxRate.FieldName = "TaxRate";
			this.colTaxRate.Name = "colTaxRate";
			this.colTaxRate.DisplayFormat.FormatString = "{0:P2}";
			this.colTaxRate.VisibleIndex = 2;
			this.colCompound.Caption = "Compound";
			this.colCompound.FieldName = "Compound";
			this.colCompound.Name = "colCompound";
			this.colCompound.VisibleIndex = 3;
			this.butNew2.Location = new System.Drawing.Point(8, 18);
			this.butNew2.Name = "butNew2";
			this.butNew2.Size = new System.Drawing.Size(64, 24);
			this.butNew2.Text = "N&ew";
			this.butNew2.Click += new System.EventHandler(this.butNew2_Click);
			this.butEdit2.Location = new System.Drawing.Point(80, 18);
			this.butEdit2.Name = "butEdit2";
			this.butEdit2.Size = new System.Drawing.Size(64, 24);
			this.butEdit2.Text = "Ed&it";
			this.butEdit2.Click += new System.EventHandler(this.gridViewTaxRate_DoubleClick);
			this.grpTaxRate.Controls.AddRange(new System.Windows.Forms.Control[] { this.butNew2, this.butEdit2, this.gridTaxRate });
			// 
			// butClose
			// 
			this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butClose.Location = new System.Drawing.Point(536, 508);
			this.butClose.Name = "butClose";
			this.butClose.Size = new System.Drawing.Size(72, 24);
			this.butClose.Text = "&Close";
			this.lblMandatory.Location = new System.Drawing.Point(8, 512);
			this.lblMandatory.Size = new System.Drawing.Size(300, 18);
			this.lblMandatory.Text = "Fields marked with * are mandatory";
			// 
			// CompanyForm
			// 
			this.CancelButton = this.butClose;
			this.ClientSize = new System.Drawing.Size(616, 540);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.lookUpSite, this.butNew, this.butSave, this.butDelete, this.butPrint,
				this.gridSer, this.grpSer, this.grpTaxRate, this.lblMandatory, this.butClose});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CompanyForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Company Folders";
			this.Load += new System.EventHandler(this.CompanyForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridSer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTaxRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTaxRate)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// A folder field with its caption, in one of two columns of the group.
		/// </summary>
		private void AddField(System.Windows.Forms.Control edit, string caption, int column, int row)
		{
			System.Windows.Forms.Label label = new System.Windows.Forms.Label();
			// Columns are 290 pixels apart. Column 1, row 2 puts the label at (298, 72) and the
			// editor at (412, 72).
			label.Location = new System.Drawing.Point(8 + column * 290, 20 + row * 26);
			label.Size = new System.Drawing.Size(110, 20);
			label.Text = caption;
			label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			edit.Location = new System.Drawing.Point(122 + column * 290, 20 + row * 26);
			edit.Size = new System.Drawing.Size(160, 20);
			this.grpSer.Controls.Add(label);
			this.grpSer.Controls.Add(edit);
		}
		#endregion

		private void CompanyForm_Load(object sender, System.EventArgs e)
		{
			oleDbCon.ConnectionString = Constant.conString;
			readOnly = !permissions[0];
			new OleDbDataAdapter("SELECT UniqueID, ShortName FROM Site ORDER BY ShortName", oleDbCon).Fill(lookUpDataSet, "Site");
			// Originators show as ID and bank name, and codes as code and description ordered by
			// SeqNumber.
			new OleDbDataAdapter("SELECT UniqueID, OriginatorID + ' - ' + BankName AS Description FROM Originator ORDER BY OriginatorID", oleDbCon).Fill(lookUpDataSet, "Originator");
			new OleDbDataAdapter("SELECT TranCode, TranCode + ' - ' + Description AS Description FROM CPATranCode ORDER BY SeqNumber, TranCode", oleDbCon).Fill(lookUpDataSet, "CPATranCode");
			lookUpOri.Properties.DisplayMember = "Description";
			lookUpOri.Properties.ValueMember = "UniqueID";
			lookUpOri.Properties.DataSource = lookUpDataSet.Tables["Originator"];
			lookUpCPA.Properties.DisplayMember = "Description";
			lookUpCPA.Properties.ValueMember = "TranCode";
			lookUpCPA.Properties.DataSource = lookUpDataSet.Tables["CPATranCode"];
			// Only editors deriving from the text editor are locked. This runs before any folder
			// is shown.
			foreach (Control c in grpSer.Controls)
			{
				if (c is DevExpress.XtraEditors.TextEdit) ((DevExpress.XtraEditors.TextEdit)c).Properties.ReadOnly = readOnly;
			}
			lookUpSite.Properties.DisplayMember = "ShortName";
			lookUpSite.Properties.ValueMember = "UniqueID";
			lookUpSite.Properties.DataSource = lookUpDataSet.Tables["Site"];
			if (lookUpDataSet.Tables["Site"].Rows.Count > 0)
			{
				// Selecting the first company raises lookUpSite_EditValueChanged, which loads that
				// company's folders.
				lookUpSite.EditValue = lookUpDataSet.Tables["Site"].Rows[0]["UniqueID"];
			}
			// This also runs when there is no company at all, so the form still opens with the
			// folder editors set up.
			LoadServices();
		}

		#region Folders
		private void lookUpSite_EditValueChanged(object sender, System.EventArgs e)
		{
			// The guard skips loading until Load has filled the Site table.
			if (lookUpDataSet.Tables["Site"] != null) LoadServices();
		}

		/// <summary>
		/// The folders of the chosen company; the first is shown, or a new one when there is none.
		/// </summary>
		private void LoadServices()
		{
			// Forgets the previous folder before its table is cleared.
			serRow = null;
			// With no company chosen, the query runs with -1.
			serDataAda.SelectCommand.Parameters[0].Value = lookUpSite.EditValue == null ? -1 : lookUpSite.EditValue;
			// Clearing first keeps the previous company's folders out of the table.
			serDataSet.Clear();
			serDataAda.Fill(serDataSet, "Service");
			gridSer.DataSource = serDataSet.Tables["Service"];
			if (gridViewSer.RowCount > 0)
				ShowService(gridViewSer.GetDataRow(0), false);
			else
				butNew_Click(null, null);
		}

		private void gridViewSer_DoubleClick(object sender, System.EventArgs e)
		{
			DataRow row = gridViewSer.GetDataRow(gridViewSer.FocusedRowHandle);
			// A double click on no data row does nothing.
			if (row == null) return;
			ShowService(row, false);
		}

		private void butNew_Click(object sender, System.EventArgs e)
		{
			// The new row is bound but not added. Its defaults are the chosen company, type
			// Credit, rate 0 and today's date.
			DataRow row = serDataSet.Tables["Service"].NewRow();
			row["RSite"] = lookUpSite.EditValue == null ? (object)DBNull.Value : lookUpSite.EditValue;
			row["ServiceType"] = "Credit";
			row["BaseRate"] = 0;
			row["EffectiveDate"] = DateTime.Today;
			ShowService(row, true);
		}

		/// <summary>
		/// Binds the fields to a folder and lists its tax rates; an edited folder left unsaved is
		/// restored.
		/// </summary>
		private void ShowService(DataRow row, bool isNew)
		{
			if (serRow != null && serRow.RowState == DataRowState.Modified) serRow.RejectChanges();
			// Old bindings are removed before rebinding, because a second binding of the same
			// property throws.
			txtShortDesc.DataBindings.Clear();
			memLongDesc.DataBindings.Clear();
			txtBaseRate.DataBindings.Clear();
			dateEffDate.DataBindings.Clear();
			lookUpOri.DataBindings.Clear();
			lookUpCPA.DataBindings.Clear();
			serRow = row;
			isNewSer = isNew;
			txtShortDesc.DataBindings.Add("EditValue", serRow, "ShortDesc");
			memLongDesc.DataBindings.Add("EditValue", serRow, "LongDesc");
			txtBaseRate.DataBindings.Add("EditValue", serRow, "BaseRate");
			dateEffDate.DataBindings.Add("EditValue", serRow, "EffectiveDate");
			lookUpOri.DataBindings.Add("EditValue", serRow, "PrimaryAccount");
			lookUpCPA.DataBindings.Add("EditValue", serRow, "CPATranCode");
			// The type box is not bound, so Save copies its value back into the row.
			comBoxType.EditValue = serRow["ServiceType"].ToString();
			grpSer.Text = isNew ? "New Folder" : "Folder " + serRow["ShortDesc"];
			// A new folder has no key yet, so -1 is used and its tax-rate list is filled with that
			// value.
			selRSer = isNew ? -1 : Convert.ToInt64(serRow["UniqueID"]);
			taxRateDataAda.SelectCommand.Parameters[0].Value = selRSer;
			taxRateDataSet.Clear();
			taxRateDataAda.Fill(taxRateDataSet, "TaxRate");
			butDelete.Enabled = !isNew && !readOnly;
			butNew.Enabled = !readOnly && lookUpSite.EditValue != null;
			// A folder takes at most three tax rates, and only once it is stored. With two rates
			// New is enabled; with three it is not.
			butNew2.Enabled = !isNew && !readOnly && gridViewTaxRate.RowCount < 3;
			CheckRequired();
		}

		private void field_EditValueChanged(object sender, System.EventArgs e)
		{
			CheckRequired();
		}

		private void CheckRequired()
		{
			// Save needs a short description and a base rate that are not just spaces, plus a
			// chosen type, originator and code.
			butSave.Enabled = !readOnly && serRow != null && !"".Equals(txtShortDesc.Text.Trim())
				&& comBoxType.SelectedIndex >= 0 && !"".Equals(txtBaseRate.Text.Trim()) && lookUpOri.EditValue != null && lookUpCPA.EditValue != null;
		}

		private void butSave_Click(object sender, System.EventArgs e)
		{
			serRow["ServiceType"] = comBoxType.EditValue;
			// A new row is added only while it is detached. A failed save removes it again, so the
			// next attempt adds it afresh.
			if (isNewSer && serRow.RowState == DataRowState.Detached)
			{
				serDataSet.Tables["Service"].Rows.Add(serRow);
			}
			if (!UpdateService())
			{
				// A refused new row leaves the data as it was; the fields keep what was typed.
				if (isNewSer) serDataSet.Tables["Service"].Rows.Remove(serRow);
				return;
			}
			if (isNewSer)
			{
				// The key is filled in after the insert, and AcceptChanges stops it from being
				// sent as an edit.
				serRow["UniqueID"] = Util.FindUniqueID("Service");
				serRow.AcceptChanges();
			}
			// Showing the folder again as stored sets selRSer and enables the tax-rate buttons.
			ShowService(serRow, false);
			// The home screen's service tree lists the folders.
			new MyPayList().LoadList(homeForm);
		}

		private void butDelete_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Delete folder [" + serRow["ShortDesc"] + "]?", "BankPayment", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			// Whatever the update did, LoadServices fetches the company's folders again, so a
			// refused delete shows the folder again.
			serRow.Delete();
			UpdateService();
			LoadServices();
			new MyPayList().LoadList(homeForm);
		}

		/// <summary>
		/// Sends the pending folder changes; false after a message when they fail.
		/// </summary>
		private bool UpdateService()
		{
			OleDbCommandBuilder cb = null;
			try
			{
				// The command builder derives the insert, update and delete commands from the
				// adapter's select while it lives.
				cb = new OleDbCommandBuilder(serDataAda);
				serDataAda.Update(serDataSet, "Service");
				return true;
			}
			catch (Exception err)
			{
				// ClearErrors is called only on a row that is still in a table.
				if (serRow.RowState != DataRowState.Detached) serRow.ClearErrors();
				// Failures are told apart by the exception text: "duplicate values" means a name
				// already used in the company, and "includes related" means a folder that other
				// data still refers to.
				if (err.ToString().IndexOf("duplicate values") > 0)
					MessageBox.Show("Duplicated folder names are not permitted in a company.", "BankPayment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else if (err.ToString().IndexOf("includes related") > 0)
					MessageBox.Show("The data being deleted has related contracts or tax rates. Please delete related data first.", "BankPayment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else
					MessageBox.Show(err.ToString(), "BankPayment");
				return false;
			}
			finally
			{
				cb.Dispose();
			}
		}

		private void butPrint_Click(object sender, System.EventArgs e)
		{
			SerDetailPrint printForm = new SerDetailPrint();
			printForm.txtShortDesc.Text = txtShortDesc.Text;
			printForm.txtOriginator.Text = lookUpOri.Text;
			printForm.txtCPACode.Text = lookUpCPA.Text;
			printForm.txtType.Text = comBoxType.Text;
			printForm.txtRate.Text = txtBaseRate.Text;
			printForm.txtEffDate.Text = dateEffDate.Text;
			printForm.txtLongDesc.Text = memLongDesc.Text;
			Util.SetPrintHeader(printForm.txtPriDate, printForm.txtOrgName, printForm.lblNag);
			printForm.ShowPreview();
		}
		#endregion

		#region Tax rates
		private void butNew2_Click(object sender, System.EventArgs e)
		{
			EditTaxRate(true);
		}

		private void gridViewTaxRate_DoubleClick(object sender, System.EventArgs e)
		{
			// A double click or an Edit press with no tax-rate row focused does nothing.
			if (gridViewTaxRate.GetDataRow(gridViewTaxRate.FocusedRowHandle) == null) return;
			EditTaxRate(false);
		}

		private void EditTaxRate(bool isNew)
		{
			TaxRateDetForm form = new TaxRateDetForm();
			// The dialog gets this form's read-only state and the form itself. ShowDialog blocks
			// until the dialog closes.
			form.readOnly = readOnly;
			form.InitData(this, isNew);
			form.ShowDialog();
		}
		#endregion
	}
}
