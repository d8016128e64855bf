/*
 * A modal dialog that creates, edits, deletes or prints one row of the TaxRate table held in a
 * CompanyForm's dataset. InitData must run before the form loads, because Load takes the dataset,
 * adapter and grid from that parent. Load either builds a detached new row or takes the grid's
 * focused row. Tax ID, sequence number and compound flag are data-bound, while the rate is shown
 * as a percentage and converted to a fraction only on save. Each save or delete writes through the
 * parent's adapter, and CheckRequired keeps the buttons in step with the three-row limit.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using BankPayment.Forms;
using BankPayment.Classes;

namespace BankPayment.DetailForms
{
	public class TaxRateDetForm : System.Windows.Forms.Form
	{
		#region "Local Variables"

		/// <summary>
		/// The row being edited: either a detached row from newRow or the row focused in the parent
		/// grid.
		/// </summary>
		private DataRow		dataRow;
		/// <summary>
		/// Becomes true once a new row has been added to the table, so a second save does not add
		/// it again and Cancel knows to remove it.
		/// </summary>
		public bool			isAdded;
		public bool			isNew;
		/// <summary>
		/// Set by the caller before Load; it locks every editor and disables Save, Save+New and
		/// Delete.
		/// </summary>
		public bool			readOnly;
		private CompanyForm parentForm;

		private System.Windows.Forms.Label			label1;
		private System.Windows.Forms.Label			label2;
		private System.Windows.Forms.Label			label6;
		private DevExpress.XtraEditors.TextEdit		txtTaxID;
		private DevExpress.XtraEditors.TextEdit		txtSeqNumber;
		private DevExpress.XtraEditors.TextEdit		txtTaxRate;
		private System.Windows.Forms.Label			label3;
		private DevExpress.XtraEditors.CheckEdit	chkCompound;
		private DevExpress.XtraEditors.SimpleButton butPrint;
		private DevExpress.XtraEditors.SimpleButton butDelete;
		private DevExpress.XtraEditors.SimpleButton butSaveNew;
		private DevExpress.XtraEditors.SimpleButton butCancel;
		private DevExpress.XtraEditors.SimpleButton butSave;
		private DevExpress.XtraEditors.PictureEdit	picEdit;
		private System.Windows.Forms.Label			lblExample;
		private System.Windows.Forms.Label			lblMandatory;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		public TaxRateDetForm()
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TaxRateDetForm));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txtTaxID = new DevExpress.XtraEditors.TextEdit();
			this.txtSeqNumber = new DevExpress.XtraEditors.TextEdit();
			this.txtTaxRate = new DevExpress.XtraEditors.TextEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.chkCompound = new DevExpress.XtraEditors.CheckEdit();
			this.butPrint = new DevExpress.XtraEditors.SimpleButton();
			this.butDelete = new DevExpress.XtraEditors.SimpleButton();
			this.butSaveNew = new DevExpress.XtraEditors.SimpleButton();
			this.butCancel = new DevExpress.XtraEditors.SimpleButton();
			this.butSave = new DevExpress.XtraEditors.SimpleButton();
			this.picEdit = new DevExpress.XtraEditors.PictureEdit();
			this.lblExample = new System.Windows.Forms.Label();
			this.lblMandatory = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSeqNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxRate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCompound.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "Tax ID*";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 14);
			this.label2.TabIndex = 1;
			this.label2.Text = "Seq. Number*";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 104);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 14);
			this.label6.TabIndex = 5;
			this.label6.Text = "Tax Rate (%)*";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtTaxID
			// 
			this.txtTaxID.EditValue = "";
			this.txtTaxID.Location = new System.Drawing.Point(100, 52);
			this.txtTaxID.Name = "txtTaxID";
			this.txtTaxID.Properties.MaxLength = 20;
			this.txtTaxID.Size = new System.Drawing.Size(200, 19);
			this.txtTaxID.TabIndex = 2;
			this.txtTaxID.EditValueChanged += new System.EventHandler(this.txtTaxID_EditValueChanged);
			// 
			// txtSeqNumber
			// 
			this.txtSeqNumber.EditValue = "";
			this.txtSeqNumber.Location = new System.Drawing.Point(100, 76);
			this.txtSeqNumber.Name = "txtSeqNumber";
			this.txtSeqNumber.Properties.MaxLength = 8;
			this.txtSeqNumber.Size = new System.Drawing.Size(200, 19);
			this.txtSeqNumber.TabIndex = 4;
			this.txtSeqNumber.EditValueChanged += new System.EventHandler(this.txtSeqNumber_EditValueChanged);
			// 
			// txtTaxRate
			// 
			this.txtTaxRate.EditValue = "";
			this.txtTaxRate.Location = new System.Drawing.Point(100, 100);
			this.txtTaxRate.Name = "txtTaxRate";
			this.txtTaxRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtTaxRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtTaxRate.Properties.MaxLength = 8;
			this.txtTaxRate.Size = new System.Drawing.Size(200, 19);
			this.txtTaxRate.TabIndex = 6;
			this.txtTaxRate.EditValueChanged += new System.EventHandler(this.txtTaxRate_EditValueChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 144);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 16);
			this.label3.TabIndex = 28;
			this.label3.Text = "Compound*";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkCompound
			// 
			this.chkCompound.Location = new System.Drawing.Point(100, 144);
			this.chkCompound.Name = "chkCompound";
			this.chkCompound.Properties.Caption = "";
			this.chkCompound.Size = new System.Drawing.Size(20, 17);
			this.chkCompound.TabIndex = 8;
			// 
			// butPrint
			// 
			this.butPrint.Location = new System.Drawing.Point(209, 1);
			this.butPrint.Name = "butPrint";
			this.butPrint.Size = new System.Drawing.Size(68, 22);
			this.butPrint.TabIndex = 32;
			this.butPrint.Text = "&Print";
			this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
			// 
			// butDelete
			// 
			this.butDelete.Location = new System.Drawing.Point(141, 1);
			this.butDelete.Name = "butDelete";
			this.butDelete.Size = new System.Drawing.Size(68, 22);
			this.butDelete.TabIndex = 31;
			this.butDelete.Text = "&Delete";
			this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
			// 
			// butSaveNew
			// 
			this.butSaveNew.Location = new System.Drawing.Point(69, 1);
			this.butSaveNew.Name = "butSaveNew";
			this.butSaveNew.Size = new System.Drawing.Size(72, 22);
			this.butSaveNew.TabIndex = 30;
			this.butSaveNew.Text = "Save+&New";
			this.butSaveNew.Click += new System.EventHandler(this.butSaveNew_Click);
			// 
			// butCancel
			// 
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(277, 1);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(68, 22);
			this.butCancel.TabIndex = 33;
			this.butCancel.Text = "&Close";
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// butSave
			// 
			this.butSave.Location = new System.Drawing.Point(1, 1);
			this.butSave.Name = "butSave";
			this.butSave.Size = new System.Drawing.Size(68, 22);
			this.butSave.TabIndex = 29;
			this.butSave.Text = "&Save";
			this.butSave.Click += new System.EventHandler(this.butSave_Click);
			// 
			// picEdit
			// 
			this.picEdit.Location = new System.Drawing.Point(0, 0);
			this.picEdit.Name = "picEdit";
			this.picEdit.TabIndex = 34;
			this.picEdit.Size = new System.Drawing.Size(346, 24);
			// 
			// lblExample
			// 
			this.lblExample.Location = new System.Drawing.Point(100, 124);
			this.lblExample.Name = "lblExample";
			this.lblExample.Size = new System.Drawing.Size(200, 16);
			this.lblExample.TabIndex = 35;
			this.lblExample.Text = "e.g.";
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
			// TaxRateDetForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(346, 186);
			this.ControlBox = false;
			this.Controls.Add(this.lblMandatory);
			this.Controls.Add(this.lblExample);
			this.Controls.Add(this.butPrint);
			this.Controls.Add(this.butDelete);
			this.Controls.Add(this.butSaveNew);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.butSave);
			this.Controls.Add(this.picEdit);
			this.Controls.Add(this.chkCompound);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtTaxRate);
			this.Controls.Add(this.txtSeqNumber);
			this.Controls.Add(this.txtTaxID);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TaxRateDetForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tax Rate Detail";
			this.Load += new System.EventHandler(this.TaxRateDetForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtTaxID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSeqNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCompound.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region "Local Functions"

		/// <summary>
		/// Enables the save buttons only when all three text fields are non-blank; a grid RowCount
		/// above 2 means three rows already exist.
		/// </summary>
		private void CheckRequired()
		{
			if (readOnly)
			{
				butSave.Enabled		= false;
				butSaveNew.Enabled	= false;
				butDelete.Enabled	= false;
			}
			else
			{
				if ("".Equals(txtTaxID.Text) || "".Equals(txtSeqNumber.Text) || "".Equals(txtTaxRate.Text))
				{
					butSave.Enabled		= false;
					butSaveNew.Enabled	= false;
				}
				else
				{
					// Three tax rates at most: with three in the grid, a blank new entry cannot be
					// saved and no new one can follow.
					bool full = parentForm.gridViewTaxRate.RowCount > 2;
					// With three rows, a new row not yet added would become a fourth, so Save is
					// disabled; once isAdded is true, Save stays enabled for re-saving that same
					// row.
					butSave.Enabled		= !(isNew && !isAdded && full);
					butSaveNew.Enabled	= !full;
				}
			}
		}

		private void TaxRateDetForm_Load(object sender, System.EventArgs e)
		{
			butDelete.Enabled = !isNew;
			isAdded = false;

			if (isNew)
			{
				dataRow = newRow();
			}
			else
			{
				dataRow = parentForm.gridViewTaxRate.GetDataRow(parentForm.gridViewTaxRate.FocusedRowHandle);
				// The stored rate is a fraction: 0.075 becomes 7.500, rounds to 7.50 and shows as
				// "7.50". The rate editor is not bound, so it is filled here only for existing
				// rows.
				decimal rate = decimal.Parse(dataRow["TaxRate"].ToString()) * 100;
				rate = decimal.Round(rate, 2);
				txtTaxRate.Text = rate.ToString();
			}

			txtTaxID.Properties.ReadOnly		= readOnly;
			txtSeqNumber.Properties.ReadOnly	= readOnly;
			txtTaxRate.Properties.ReadOnly	    = readOnly;
			chkCompound.Properties.ReadOnly		= readOnly;

			binding();

			// The parent's New button follows the same three-row limit as Save+New.
			if(parentForm.gridViewTaxRate.RowCount > 2)
			{
				butSaveNew.Enabled			= false;
				parentForm.butNew2.Enabled	= false;
			}
			else
			{
				butSaveNew.Enabled			= !readOnly;
				parentForm.butNew2.Enabled	= !readOnly;
			}

			CheckRequired();
		}

		private void txtTaxID_EditValueChanged(object sender, System.EventArgs e)
		{
			CheckRequired();
		}

		private void txtSeqNumber_EditValueChanged(object sender, System.EventArgs e)
		{
			CheckRequired();
		}

		private void txtTaxRate_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// For "7.5": 7.5/100 = 0.075, so the label reads "e.g.   $100*0.075"; 0.075*100
				// rounds to 7.50, adding " = $7.50".
				decimal example = decimal.Parse(txtTaxRate.Text) / 100;
				example = decimal.Round(example, 4);
				lblExample.Text = "e.g.   $100*" + example.ToString();
				example = example * 100;
				example = decimal.Round(example, 2);
				lblExample.Text += " = $" + example.ToString();
			}
			catch (System.Exception)
			{
				// Text that decimal.Parse rejects, including blank, clears the rate, and
				// CheckRequired then disables saving.
				txtTaxRate.Text = "";
				lblExample.Text = "e.g.";
			}
			CheckRequired();
		}

		private void butSave_Click(object sender, System.EventArgs e)
		{
			// A false result means the database update failed, so the dialog stays open with its
			// values.
			if (!saveRow()) return;
			
			if (parentForm.gridViewTaxRate.RowCount > 2)
			{
				butSaveNew.Enabled			= false;
				parentForm.butNew2.Enabled	= false;
			}
			else
			{
				butSaveNew.Enabled			= true;
				parentForm.butNew2.Enabled	= true;
			}

			//Reposition on the grid
			int selectedRow = parentForm.gridViewTaxRate.LocateByValue(0, parentForm.colTaxID, txtTaxID.Text);
			parentForm.gridViewTaxRate.FocusedRowHandle = selectedRow;

			Close();
		}

		private void butSaveNew_Click(object sender, System.EventArgs e)
		{
			if (!saveRow()) return;

			butDelete.Enabled	= false;
			isNew				= true;
			isAdded				= false;

			//Reposition on the grid
			int selectedRow = parentForm.gridViewTaxRate.LocateByValue(0, parentForm.colTaxID, txtTaxID.Text);
			parentForm.gridViewTaxRate.FocusedRowHandle = selectedRow;

			dataRow = null;
			dataRow = newRow();
			// Bindings must be cleared before rebinding to the fresh row, because WinForms throws
			// when a second binding is added for the same control property.
			unBinding();
			binding();
			CheckRequired();

			if(parentForm.gridViewTaxRate.RowCount > 2)
			{
				butSaveNew.Enabled			= false;
				parentForm.butNew2.Enabled	= false;
			}
			else
			{
				butSaveNew.Enabled			= true;
				parentForm.butNew2.Enabled	= true;
			}
		}

		private void butDelete_Click(object sender, System.EventArgs e)
		{
			string message = "Delete tax rate [" + dataRow["TaxID"] + "]?";

			if (MessageBox.Show(message, "CydeTia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Delete only marks the row; UpdateTaxRate writes it. If that fails, the dataset
				// is cleared and refilled so the grid matches the database.
				dataRow.Delete();
				if (!UpdateTaxRate())
				{
					parentForm.taxRateDataSet.Clear();
					parentForm.taxRateDataAda.Fill(parentForm.taxRateDataSet, "TaxRate");
				}
			}

			if(parentForm.gridViewTaxRate.RowCount > 2)
			{
				butSaveNew.Enabled			= false;
				parentForm.butNew2.Enabled	= false;
			}
			else
			{
				butSaveNew.Enabled			= true;
				parentForm.butNew2.Enabled	= true;
			}

			Close();
		}

		private void butCancel_Click(object sender, System.EventArgs e)
		{
			// An existing row gets its edited values back. An added new row is taken out of the
			// table, while a new row never added is simply dropped.
			if (!isNew)
			{
				//Undo the changes
				dataRow.RejectChanges();
			}
			else
			{
				if (isAdded)
				{
					//Remove the newly added row 
					//because inappropriate duplicate error may occur
					parentForm.taxRateDataSet.Tables["TaxRate"].Rows.Remove(dataRow);
				}
			}

			Close();
		}

		#endregion

		#region "Public Functions"

		/// <summary>
		/// Must be called before the form is shown, since Load and CheckRequired read parentForm.
		/// </summary>
		public void InitData(CompanyForm parentForm, bool isNew)
		{
			this.isNew = isNew;
			this.parentForm = parentForm;
		}

		#endregion

		#region "Database Functions"

		private void binding()
		{
			txtTaxID.DataBindings.Add("EditValue",		dataRow,	"TaxID");
			txtSeqNumber.DataBindings.Add("EditValue",	dataRow,	"SeqNumber");
			chkCompound.DataBindings.Add("EditValue",	dataRow,	"Compound");
		}

		private void unBinding()
		{
			txtTaxID.DataBindings.Clear();
			txtSeqNumber.DataBindings.Clear();
			chkCompound.DataBindings.Clear();
		}

		/// <summary>
		/// Builds a detached row that only saveRow adds to the table. With two rows present,
		/// SeqNumber becomes "3"; RService comes from the parent's selRSer.
		/// </summary>
		private DataRow newRow()
		{
			DataRow	dataRow				= parentForm.taxRateDataSet.Tables["TaxRate"].NewRow();
			dataRow["TaxID"]			= "";
			dataRow["SeqNumber"]		= "" + (parentForm.taxRateDataSet.Tables["TaxRate"].Rows.Count+1);
			dataRow["TaxRate"]			= "0";
			dataRow["Compound"]			= "false";
			dataRow["RService"]			= "" + parentForm.selRSer;

			return dataRow;
		}

		private bool saveRow() 
		{
			// Converts the percentage back to a fraction: "7.5" is stored as 0.075.
			dataRow["TaxRate"] = decimal.Parse(txtTaxRate.Text) / 100;
			dataRow.EndEdit();

			if (dataRow != null)
			{
				if (isNew)
				{
					if (!isAdded)
					{
						// The row is added only on its first save; later saves just update it.
						parentForm.taxRateDataSet.Tables["TaxRate"].Rows.Add(dataRow);
					}
					isAdded = true;
					parentForm.gridViewTaxRate.UpdateCurrentRow();

					if (!UpdateTaxRate())
					{
						dataRow.ClearErrors();
						return false;
					}
					//Find out the largest UID number
					long uid = Util.FindUniqueID("TaxRate");
					dataRow["UniqueID"] = uid;
					dataRow.AcceptChanges();
				}
				else
				{
					if (!UpdateTaxRate())
					{
						dataRow.ClearErrors();
						return false;
					}
				}
			}

			// Clears the unbound rate so that a Save+New entry starts blank.
			txtTaxRate.Text = "";
			return true;
		}

		/// <summary>
		/// The command builder supplies insert, update and delete commands for the parent adapter.
		/// Update then sends every pending change in the TaxRate table, not only this row. It
		/// returns false after showing a message on any exception.
		/// </summary>
		private bool UpdateTaxRate()
		{
			OleDbCommandBuilder cmdNew = null;
			bool flag = true;

			try
			{
				cmdNew = new OleDbCommandBuilder(parentForm.taxRateDataAda);
				parentForm.taxRateDataAda.Update(parentForm.taxRateDataSet, "TaxRate");
			}
			catch (System.Exception err)
			{
				flag = false;

				// A message containing "duplicate values" gets a short warning; any other error
				// shows its full text.
				if (err.ToString().IndexOf("duplicate values") > 0)
					MessageBox.Show("Duplicated tax IDs are not permitted.", "CydeTia", 
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else
					MessageBox.Show(err.ToString(), "CydeTia");
			}
			finally
			{
				cmdNew.Dispose();
			}
			return flag;
		}

		#endregion

		/// <summary>
		/// Copies the current field values into a report preview. The print date is today's
		/// culture-formatted string cut at its first space.
		/// </summary>
		private void butPrint_Click(object sender, System.EventArgs e)
		{
			BankPayment.Prints.TaxRateDetailPrint	detailRep = new BankPayment.Prints.TaxRateDetailPrint();

			detailRep.txtTaxID.Text				= txtTaxID.Text;
			detailRep.txtSeqNumber.Text			= txtSeqNumber.Text;
			detailRep.txtTaxRate.Text			= txtTaxRate.Text;
			detailRep.chkCompound.Checked		= chkCompound.Checked;
			detailRep.txtPriDate.Text			= DateTime.Today.ToString().Substring(0, 
				DateTime.Today.ToString().IndexOf(" "));
			detailRep.txtOrgName.Text			= Util.GetOrgName();

			// When Util.isValidUser is false, the report shows Util.nag text as a link; otherwise
			// the label is blanked.
			if (!Util.isValidUser)
			{
				detailRep.lblNag.Text = Util.nag;
				detailRep.lblNag.NavigateUrl = "http://www.vendor-software.example";
			}
			else
			{
				detailRep.lblNag.Text = "";
			}

			detailRep.ShowPreview();
		}
	}
}
