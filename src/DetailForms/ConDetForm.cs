/*
 * Edits one contract row in a modal dialog. InitData hands over the home form and whether the row
 * is new; Load then takes either a fresh row of the parent's Contract table or the row focused in
 * its contract grid, binds the editors to it and fills the folder and frequency lookups for rSite.
 * Each edit to a mandatory field reruns CheckRequired, which switches Save and Print on or off.
 * Save and Delete send the parent's Contract table through its adapter and then reload its list,
 * and Close undoes the row's edits. Print builds a preview from the editors, the folder's tax
 * rates and the contract's batch payments.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using BankPayment.Classes;
using BankPayment.Prints;

namespace BankPayment.DetailForms
{
	/// <summary>
	/// One contract of the home screen's contract list: its folder, customer, bank account,
	/// frequency, dates and rate. Saved through the home screen's conDataAda, whose insert and
	/// update commands the designer made.
	/// </summary>
	public class ConDetForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The contract being edited. A new contract stays detached from the Contract table until
		/// the first Save.
		/// </summary>
		private DataRow dataRow;
		/// <summary>
		/// True once Save has put a new row into the Contract table. A retry after a failed update
		/// then does not add it twice, and Close knows to take it out again.
		/// </summary>
		public bool isAdded = false;
		public bool isNew = false;
		/// <summary>
		/// Set by the caller before the form is shown. It locks the editors, and CheckRequired then
		/// keeps Save and Delete disabled.
		/// </summary>
		public bool readOnly = false;
		/// <summary>
		/// Company whose folders fill the folder lookup. Load reads it, so it must be set before
		/// the form is shown.
		/// </summary>
		public long rSite;
		private HomeForm parentForm;
		/// <summary>
		/// Holds the Service and PaymentFreq lookup tables that Load fills.
		/// </summary>
		private DataSet lookUpDataSet = new DataSet();
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private DevExpress.XtraEditors.LookUpEdit lookUpSer;
		private DevExpress.XtraEditors.TextEdit txtCusName;
		private DevExpress.XtraEditors.TextEdit txtRefNo;
		private DevExpress.XtraEditors.TextEdit txtPNumber;
		private DevExpress.XtraEditors.TextEdit txtEmailAdd;
		private DevExpress.XtraEditors.TextEdit txtStreet;
		private DevExpress.XtraEditors.TextEdit txtCity;
		private DevExpress.XtraEditors.TextEdit txtCountry;
		private DevExpress.XtraEditors.TextEdit txtBankID;
		private DevExpress.XtraEditors.TextEdit txtTransitID;
		private DevExpress.XtraEditors.TextEdit txtAccNo;
		private DevExpress.XtraEditors.LookUpEdit lookUpFre;
		private DevExpress.XtraEditors.DateEdit dateStart;
		private DevExpress.XtraEditors.DateEdit dateEnd;
		private DevExpress.XtraEditors.CheckEdit chkPerpetual;
		private DevExpress.XtraEditors.CheckEdit chkRateDriven;
		private DevExpress.XtraEditors.TextEdit txtRate;
		private DevExpress.XtraEditors.DateEdit dateLastPay;
		private DevExpress.XtraEditors.SimpleButton butSave;
		private DevExpress.XtraEditors.SimpleButton butDelete;
		private DevExpress.XtraEditors.SimpleButton butPrint;
		private DevExpress.XtraEditors.SimpleButton butCancel;
		private System.Windows.Forms.Label lblMandatory;
		private System.ComponentModel.Container components = null;

		public ConDetForm()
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lookUpSer = new DevExpress.XtraEditors.LookUpEdit();
			this.txtCusName = new DevExpress.XtraEditors.TextEdit();
			this.txtRefNo = new DevExpress.XtraEditors.TextEdit();
			this.txtPNumber = new DevExpress.XtraEditors.TextEdit();
			this.txtEmailAdd = new DevExpress.XtraEditors.TextEdit();
			this.txtStreet = new DevExpress.XtraEditors.TextEdit();
			this.txtCity = new DevExpress.XtraEditors.TextEdit();
			this.txtCountry = new DevExpress.XtraEditors.TextEdit();
			this.txtBankID = new DevExpress.XtraEditors.TextEdit();
			this.txtTransitID = new DevExpress.XtraEditors.TextEdit();
			this.txtAccNo = new DevExpress.XtraEditors.TextEdit();
			this.lookUpFre = new DevExpress.XtraEditors.LookUpEdit();
			this.dateStart = new DevExpress.XtraEditors.DateEdit();
			this.dateEnd = new DevExpress.XtraEditors.DateEdit();
			this.chkPerpetual = new DevExpress.XtraEditors.CheckEdit();
			this.chkRateDriven = new DevExpress.XtraEditors.CheckEdit();
			this.txtRate = new DevExpress.XtraEditors.TextEdit();
			this.dateLastPay = new DevExpress.XtraEditors.DateEdit();
			this.butSave = new DevExpress.XtraEditors.SimpleButton();
			this.butDelete = new DevExpress.XtraEditors.SimpleButton();
			this.butPrint = new DevExpress.XtraEditors.SimpleButton();
			this.butCancel = new DevExpress.XtraEditors.SimpleButton();
			this.lblMandatory = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// groupBox1: the customer
			// 
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Size = new System.Drawing.Size(300, 232);
			this.groupBox1.Text = "Customer";
			AddField(this.groupBox1, this.lookUpSer, "Folder*", 0);
			AddField(this.groupBox1, this.txtCusName, "Customer Name*", 1);
			AddField(this.groupBox1, this.txtRefNo, "Reference #*", 2);
			AddField(this.groupBox1, this.txtPNumber, "Phone Number", 3);
			AddField(this.groupBox1, this.txtEmailAdd, "Email Address", 4);
			AddField(this.groupBox1, this.txtStreet, "Unit, Street", 5);
			AddField(this.groupBox1, this.txtCity, "City, Province", 6);
			AddField(this.groupBox1, this.txtCountry, "Postal Code, Country", 7);
			this.txtCusName.Properties.MaxLength = 30;
			this.txtRefNo.Properties.MaxLength = 19;
			this.txtPNumber.Properties.MaxLength = 20;
			this.txtEmailAdd.Properties.MaxLength = 50;
			this.txtStreet.Properties.MaxLength = 50;
			this.txtCity.Properties.MaxLength = 50;
			this.txtCountry.Properties.MaxLength = 50;
			// 
			// groupBox2: the customer's bank account
			// 
			this.groupBox2.Location = new System.Drawing.Point(316, 8);
			this.groupBox2.Size = new System.Drawing.Size(300, 96);
			this.groupBox2.Text = "Bank Account";
			AddField(this.groupBox2, this.txtBankID, "Bank ID*", 0);
			AddField(this.groupBox2, this.txtTransitID, "Transit ID*", 1);
			AddField(this.groupBox2, this.txtAccNo, "Account Number*", 2);
			this.txtBankID.Properties.MaxLength = 4;
			this.txtTransitID.Properties.MaxLength = 5;
			this.txtAccNo.Properties.MaxLength = 12;
			// 
			// groupBox3: the payment
			// 
			this.groupBox3.Location = new System.Drawing.Point(316, 108);
			this.groupBox3.Size = new System.Drawing.Size(300, 182);
			this.groupBox3.Text = "Payment";
			AddField(this.groupBox3, this.lookUpFre, "Frequency*", 0);
			AddField(this.groupBox3, this.dateStart, "Effective Date*", 1);
			AddField(this.groupBox3, this.dateEnd, "Termination Date", 2);
			AddField(this.groupBox3, this.txtRate, "Base Rate*", 4);
			AddField(this.groupBox3, this.dateLastPay, "Last Pay Date", 5);
			this.chkPerpetual.Location = new System.Drawing.Point(124, 20 + 3 * 26);
			this.chkPerpetual.Properties.Caption = "Perpetual";
			this.chkPerpetual.Size = new System.Drawing.Size(80, 20);
			this.chkPerpetual.CheckedChanged += new System.EventHandler(this.chkPerpetual_CheckedChanged);
			this.chkRateDriven.Location = new System.Drawing.Point(204, 20 + 3 * 26);
			this.chkRateDriven.Properties.Caption = "Rate Driven";
			this.chkRateDriven.Size = new System.Drawing.Size(94, 20);
			this.chkRateDriven.CheckedChanged += new System.EventHandler(this.field_EditValueChanged);
			this.groupBox3.Controls.Add(this.chkPerpetual);
			this.groupBox3.Controls.Add(this.chkRateDriven);
			this.lookUpSer.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			this.txtCusName.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			this.txtRefNo.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			this.txtBankID.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			this.txtTransitID.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			this.txtAccNo.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			this.lookUpFre.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			this.dateStart.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			this.txtRate.EditValueChanged += new System.EventHandler(this.field_EditValueChanged);
			// 
			// buttons
			// 
			this.butSave.Location = new System.Drawing.Point(316, 300);
			this.butSave.Name = "butSave";
			this.butSave.Size = new System.Drawing.Size(70, 24);
			this.butSave.Text = "&Save";
			this.butSave.Click += new System.EventHandler(this.butSave_Click);
			this.butDelete.Location = new System.Drawing.Point(392, 300);
			this.butDelete.Name = "butDelete";
			this.butDelete.Size = new System.Drawing.Size(70, 24);
			this.butDelete.Text = "&Delete";
			this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
			this.butPrint.Location = new System.Drawing.Point(468, 300);
			this.butPrint.Name = "butPrint";
			this.butPrint.Size = new System.Drawing.Size(70, 24);
			this.butPrint.Text = "&Print";
			this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(544, 300);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(70, 24);
			this.butCancel.Text = "&Close";
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			this.lblMandatory.Location = new System.Drawing.Point(8, 304);
			this.lblMandatory.Size = new System.Drawing.Size(280, 18);
			this.lblMandatory.Text = "Fields marked with * are mandatory";
			// 
			// ConDetForm
			// 
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(626, 349);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.groupBox1, this.groupBox2, this.groupBox3, this.butSave, this.butDelete, this.butPrint,
				this.butCancel, this.lblMandatory});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConDetForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Contract Detail";
			this.Load += new System.EventHandler(this.ConDetForm_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// A field with its caption on a row of a group.
		/// </summary>
		private void AddField(System.Windows.Forms.GroupBox group, System.Windows.Forms.Control edit, string caption, int row)
		{
			System.Windows.Forms.Label label = new System.Windows.Forms.Label();
			// Rows are 26 pixels apart, starting at y = 20. Row 3 gives y = 98, the row groupBox3
			// leaves free for its two check boxes.
			label.Location = new System.Drawing.Point(4, 20 + row * 26);
			label.Size = new System.Drawing.Size(116, 20);
			label.Text = caption;
			label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			edit.Location = new System.Drawing.Point(124, 20 + row * 26);
			edit.Size = new System.Drawing.Size(166, 20);
			group.Controls.Add(label);
			group.Controls.Add(edit);
		}
		#endregion

		/// <summary>
		/// Must be called before the form loads, since Load reads the parent's grid and data set.
		/// </summary>
		public void InitData(HomeForm parentForm, bool isNew)
		{
			this.isNew = isNew;
			this.parentForm = parentForm;
		}

		private void ConDetForm_Load(object sender, System.EventArgs e)
		{
			OleDbConnection con = ConFactory.getConnection();
			// Each folder shows as its short description with its type in parentheses. BaseRate is
			// fetched as well, so Print can read a rate-driven contract's rate from the selected
			// lookup row.
			OleDbDataAdapter serAda = new OleDbDataAdapter("SELECT UniqueID, ShortDesc + '(' + ServiceType + ')' AS ShortDesc, BaseRate FROM Service WHERE RSite = ? ORDER BY ShortDesc", con);
			serAda.SelectCommand.Parameters.Add("@RSite", OleDbType.BigInt, 0).Value = rSite;
			serAda.Fill(lookUpDataSet, "Service");
			// Frequencies are not filtered by rSite and come in the order of their Rule column.
			new OleDbDataAdapter("SELECT UniqueID, FrequencyID FROM PaymentFreq ORDER BY Rule", con).Fill(lookUpDataSet, "PaymentFreq");
			lookUpSer.Properties.DisplayMember = "ShortDesc";
			lookUpSer.Properties.ValueMember = "UniqueID";
			lookUpSer.Properties.DataSource = lookUpDataSet.Tables["Service"];
			lookUpFre.Properties.DisplayMember = "FrequencyID";
			lookUpFre.Properties.ValueMember = "UniqueID";
			lookUpFre.Properties.DataSource = lookUpDataSet.Tables["PaymentFreq"];

			// Delete applies only to a stored contract. CheckRequired still turns it off in
			// read-only mode.
			butDelete.Enabled = !isNew;
			isAdded = false;
			if (isNew)
			{
				// The row is made from the parent's table so it has its columns, but it is not
				// added until Save. Its defaults are today as the effective date, rate 0, neither
				// rate-driven nor perpetual, and Handled true. The folder selected on the home
				// screen is preselected when there is one.
				dataRow = parentForm.conDataSet.Tables["Contract"].NewRow();
				if (parentForm.selRSer != -1) dataRow["RService"] = parentForm.selRSer;
				dataRow["EffectiveDate"] = DateTime.Today;
				dataRow["BaseRate"] = 0;
				dataRow["RateDriven"] = false;
				dataRow["Perpetual"] = false;
				dataRow["Handled"] = true;
			}
			else
			{
				// A stored contract is edited in place, so Close must reject the changes made to
				// it.
				dataRow = parentForm.gridViewCon.GetDataRow(parentForm.gridViewCon.FocusedRowHandle);
			}
			// Nulls in these text columns become empty strings before binding. On a stored row
			// this counts as an edit, which Close's RejectChanges undoes.
			foreach (string column in new string[] { "CustomerName", "CustomerNumber", "PhoneNumber", "EmailAddress", "Street", "City", "Country", "BankID", "TransitID", "CusAccNumber" })
			{
				if (dataRow[column] == DBNull.Value) dataRow[column] = "";
			}
			lookUpSer.DataBindings.Add("EditValue", dataRow, "RService");
			txtCusName.DataBindings.Add("EditValue", dataRow, "CustomerName");
			txtRefNo.DataBindings.Add("EditValue", dataRow, "CustomerNumber");
			txtPNumber.DataBindings.Add("EditValue", dataRow, "PhoneNumber");
			txtEmailAdd.DataBindings.Add("EditValue", dataRow, "EmailAddress");
			txtStreet.DataBindings.Add("EditValue", dataRow, "Street");
			txtCity.DataBindings.Add("EditValue", dataRow, "City");
			txtCountry.DataBindings.Add("EditValue", dataRow, "Country");
			txtBankID.DataBindings.Add("EditValue", dataRow, "BankID");
			txtTransitID.DataBindings.Add("EditValue", dataRow, "TransitID");
			txtAccNo.DataBindings.Add("EditValue", dataRow, "CusAccNumber");
			lookUpFre.DataBindings.Add("EditValue", dataRow, "RPaymentFreq");
			dateStart.DataBindings.Add("EditValue", dataRow, "EffectiveDate");
			dateEnd.DataBindings.Add("EditValue", dataRow, "TerminationDate");
			chkPerpetual.DataBindings.Add("EditValue", dataRow, "Perpetual");
			chkRateDriven.DataBindings.Add("EditValue", dataRow, "RateDriven");
			txtRate.DataBindings.Add("EditValue", dataRow, "BaseRate");
			dateLastPay.DataBindings.Add("EditValue", dataRow, "LastPayDate");
			// In read-only mode, the text and check editors of all three groups are locked and the
			// lookups are disabled. Labels are left alone.
			foreach (Control group in new Control[] { groupBox1, groupBox2, groupBox3 })
			{
				foreach (Control c in group.Controls)
				{
					if (c is DevExpress.XtraEditors.TextEdit) ((DevExpress.XtraEditors.TextEdit)c).Properties.ReadOnly = readOnly;
					if (c is DevExpress.XtraEditors.CheckEdit) ((DevExpress.XtraEditors.CheckEdit)c).Properties.ReadOnly = readOnly;
					if (c is DevExpress.XtraEditors.LookUpEdit) c.Enabled = !readOnly;
				}
			}
			// Sets the buttons for the values just loaded.
			CheckRequired();
		}

		private void field_EditValueChanged(object sender, System.EventArgs e)
		{
			CheckRequired();
		}

		private void chkPerpetual_CheckedChanged(object sender, System.EventArgs e)
		{
			// A perpetual contract has no termination date.
			if (chkPerpetual.Checked) dateEnd.Text = "";
			// A termination date can be entered only while the contract is not perpetual.
			dateEnd.Enabled = !chkPerpetual.Checked;
		}

		private void CheckRequired()
		{
			// In read-only mode nothing may be saved or deleted, whatever the fields hold.
			if (readOnly)
			{
				butSave.Enabled = false;
				butDelete.Enabled = false;
				return;
			}
			// Save needs a folder, a frequency, a customer name, a reference, bank, transit and
			// account numbers, and an effective date, plus a base rate unless the contract is
			// rate-driven. For example, a rate-driven contract with an empty rate still passes.
			// Phone, email, address, termination date and last pay date are optional.
			butSave.Enabled = lookUpSer.EditValue != null && lookUpFre.EditValue != null
				&& !"".Equals(txtCusName.Text) && !"".Equals(txtRefNo.Text) && !"".Equals(txtBankID.Text)
				&& !"".Equals(txtTransitID.Text) && !"".Equals(txtAccNo.Text) && !"".Equals(dateStart.Text)
				&& (chkRateDriven.Checked || !"".Equals(txtRate.Text));
			// Print is enabled exactly when Save is, so a preview never lacks mandatory data.
			butPrint.Enabled = butSave.Enabled;
		}

		private void butSave_Click(object sender, System.EventArgs e)
		{
			// Ends any edit open on the row so its proposed values become current before the
			// update.
			dataRow.EndEdit();
			// A row added by an earlier failed attempt is already in the table, and adding it
			// again would throw.
			if (isNew && !isAdded)
			{
				parentForm.conDataSet.Tables["Contract"].Rows.Add(dataRow);
			}
			isAdded = true;
			// The update sends every pending change of the parent's Contract table, not just this
			// row. On failure the form stays open with the row still in the table.
			if (!UpdateContract())
			{
				dataRow.ClearErrors();
				return;
			}
			if (isNew)
			{
				// The row gets its UniqueID from Util.FindUniqueID after the insert. AcceptChanges
				// marks the row unchanged so that value is not sent later as an edit.
				dataRow["UniqueID"] = Util.FindUniqueID("Contract");
				dataRow.AcceptChanges();
			}
			// The list is read again, so it shows the new amount, folder and frequency.
			parentForm.treeService_Click(null, null);
			this.Close();
		}

		private void butDelete_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Delete contract [" + dataRow["CustomerName"] + "]?", "BankPayment", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			// The row is marked deleted and the update removes it. The list is reloaded and the
			// form closed whatever the update returned.
			dataRow.Delete();
			UpdateContract();
			parentForm.treeService_Click(null, null);
			this.Close();
		}

		private void butCancel_Click(object sender, System.EventArgs e)
		{
			// A stored contract gets back its last accepted values. A new row that a failed Save
			// added is taken out of the table, and one never added is just dropped.
			if (!isNew)
				dataRow.RejectChanges();
			else if (isAdded)
				parentForm.conDataSet.Tables["Contract"].Rows.Remove(dataRow);
			this.Close();
		}

		/// <summary>
		/// Sends the pending contract changes; false after a message when they fail.
		/// </summary>
		private bool UpdateContract()
		{
			try
			{
				parentForm.conDataAda.Update(parentForm.conDataSet, "Contract");
				return true;
			}
			catch (Exception err)
			{
				// A duplicate-key failure, recognised by the exception text, gets its own message.
				// Any other failure shows the full exception.
				if (err.ToString().IndexOf("duplicate values") > 0)
					MessageBox.Show("Duplicated reference numbers are not permitted.", "BankPayment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else
					MessageBox.Show(err.ToString(), "BankPayment");
				return false;
			}
		}

		private void butPrint_Click(object sender, System.EventArgs e)
		{
			ConDetailPrint report = new ConDetailPrint();
			report.oleDbCon.ConnectionString = Constant.conString;
			report.txtService.Text = lookUpSer.Text;
			report.txtCusName.Text = txtCusName.Text;
			report.txtRefNo.Text = txtRefNo.Text;
			report.txtPhoneNo.Text = txtPNumber.Text;
			report.txtEmailAdd.Text = txtEmailAdd.Text;
			report.txtStreet.Text = txtStreet.Text;
			report.txtCity.Text = txtCity.Text;
			report.txtCountry.Text = txtCountry.Text;
			report.txtBankID.Text = txtBankID.Text;
			report.txtTransitID.Text = txtTransitID.Text;
			report.txtAccNo.Text = txtAccNo.Text;
			report.txtFre.Text = lookUpFre.Text;
			report.txtStartDate.Text = dateStart.Text;
			report.txtEndDate.Text = dateEnd.Text;
			report.perpetual.Checked = chkPerpetual.Checked;
			report.txtType.Text = chkRateDriven.Checked ? "Rate Driven" : "Own Rate";
			// The folder's tax rates in their order, and each tax on the base rate.
			DevExpress.XtraReports.UI.XRLabel[] names = { report.lblTaxRate1, report.lblTaxRate2, report.lblTaxRate3 };
			DevExpress.XtraReports.UI.XRLabel[] rates = { report.txtTaxRate1, report.txtTaxRate2, report.txtTaxRate3 };
			DevExpress.XtraReports.UI.XRLabel[] amounts = { report.txtTax1, report.txtTax2, report.txtTax3 };
			DevExpress.XtraReports.UI.XRCheckBox[] compounds = { null, report.compound2, report.compound3 };
			DataTable taxes = new DataTable();
			OleDbDataAdapter taxAda = new OleDbDataAdapter("SELECT TaxID, TaxRate, Compound FROM TaxRate WHERE RService = ? ORDER BY SeqNumber", ConFactory.getConnection());
			// These are the taxes of the selected folder in SeqNumber order. With no folder
			// selected, the query runs with -1.
			taxAda.SelectCommand.Parameters.Add("@RService", OleDbType.BigInt, 0).Value = lookUpSer.EditValue == null ? -1 : lookUpSer.EditValue;
			taxAda.Fill(taxes);
			// The folder row comes from the lookup's selected item. A rate-driven contract is
			// priced at the folder's BaseRate, and any other contract at its own.
			DataRow service = lookUpSer.SelectedIndex >= 0 ? ((DataRowView)lookUpSer.SelectedItem).Row : null;
			decimal baseAmt = chkRateDriven.Checked && service != null ? Convert.ToDecimal(service["BaseRate"]) : Convert.ToDecimal(dataRow["BaseRate"]);
			// Slot i shows taxes.Rows[i] only when tax has an i-th amount. The report has three
			// slots.
			decimal[] tax = Util.TaxAmounts(baseAmt, taxes.Select());
			decimal total = baseAmt;
			// For example, base 100.00 with amounts 5.00 and 8.00 fills slots one and two, leaves
			// slot three blank and totals 113.00.
			for (int i = 0; i < 3; i++)
			{
				bool used = i < tax.Length;
				if (used) total += tax[i];
				names[i].Text = used ? taxes.Rows[i]["TaxID"] + ":" : "";
				// A stored rate of 0.13 shows as 13.00%.
				rates[i].Text = used ? decimal.Round(decimal.Parse(taxes.Rows[i]["TaxRate"].ToString()) * 100, 2) + "%" : "";
				amounts[i].Text = used ? tax[i].ToString("0.00") : "";
				// The first tax has no compound box, so only slots two and three are set.
				if (compounds[i] != null) compounds[i].Checked = used && bool.Parse(taxes.Rows[i]["Compound"].ToString());
			}
			report.txtRate.Text = baseAmt.ToString("0.00");
			report.txtAmount.Text = total.ToString("0.00");
			// The contract's own payments of the batch in due-date order, each with the running
			// total of the amounts; the report then lists these instead of filling its own.
			OleDbDataAdapter payAda = new OleDbDataAdapter("SELECT DueDate, ActualAmt FROM ProcessingWIP WHERE RContract = ? ORDER BY DueDate", ConFactory.getConnection());
			payAda.SelectCommand.Parameters.Add("@RContract", OleDbType.BigInt, 0).Value = dataRow["UniqueID"];
			payAda.Fill(report.paymentDataSet, "ProcessingWIP");
			// For example, amounts 50, 50 and 25 give balances 50, 100 and 125.
			decimal balance = 0;
			foreach (DataRow payment in report.paymentDataSet.Tables["ProcessingWIP"].Rows)
			{
				balance += Convert.ToDecimal(payment["ActualAmt"]);
				payment["Balance"] = balance;
			}
			report.DataAdapter = null;
			Util.SetPrintHeader(report.txtPriDate, report.txtOrgName, report.lblNag);
			report.ShowPreview();
		}
	}
}
