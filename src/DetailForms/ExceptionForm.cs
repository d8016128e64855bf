/*
 * Shows and edits the exception fields of the contract focused in the home screen's grid. Load
 * takes the customer, reference and folder from the grid row but reads the exception, resolution,
 * follow-up date and handled flag from the Contract table by key. Save writes those four back with
 * one UPDATE on its own connection, outside any data adapter, and then copies only Handled into
 * the grid row. Print combines the grid row's contract data with the editors.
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
	/// Records the exception of the contract focused in the home screen's contract grid: its
	/// description, resolution, follow-up date (HandleDate) and whether it is handled. An
	/// unhandled contract shows highlighted, and processing picks up its follow-up date.
	/// </summary>
	public class ExceptionForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set before the form is shown. It locks the four editors and disables Save.
		/// </summary>
		public bool readOnly = false;
		private HomeForm parentForm;
		/// <summary>
		/// The grid row of the contract. Only its Handled column is written here.
		/// </summary>
		private DataRow dataRow;
		/// <summary>
		/// Key of the contract, used both by the read in Load and by the UPDATE in Save.
		/// </summary>
		private long rContract;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblCusName;
		private System.Windows.Forms.Label lblRefNo;
		private System.Windows.Forms.Label lblService;
		private DevExpress.XtraEditors.MemoEdit memDesc;
		private DevExpress.XtraEditors.MemoEdit memRes;
		private DevExpress.XtraEditors.DateEdit dateEffeDate;
		private DevExpress.XtraEditors.CheckEdit chkHandled;
		private DevExpress.XtraEditors.SimpleButton butSave;
		private DevExpress.XtraEditors.SimpleButton butPrint;
		private DevExpress.XtraEditors.SimpleButton butCancel;
		private System.ComponentModel.Container components = null;

		public ExceptionForm()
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblCusName = new System.Windows.Forms.Label();
			this.lblRefNo = new System.Windows.Forms.Label();
			this.lblService = new System.Windows.Forms.Label();
			this.memDesc = new DevExpress.XtraEditors.MemoEdit();
			this.memRes = new DevExpress.XtraEditors.MemoEdit();
			this.dateEffeDate = new DevExpress.XtraEditors.DateEdit();
			this.chkHandled = new DevExpress.XtraEditors.CheckEdit();
			this.butSave = new DevExpress.XtraEditors.SimpleButton();
			this.butPrint = new DevExpress.XtraEditors.SimpleButton();
			this.butCancel = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(16, 14);
			this.label1.Size = new System.Drawing.Size(110, 18);
			this.label1.Text = "Customer Name";
			this.lblCusName.Location = new System.Drawing.Point(130, 14);
			this.lblCusName.Name = "lblCusName";
			this.lblCusName.Size = new System.Drawing.Size(250, 18);
			this.label2.Location = new System.Drawing.Point(16, 34);
			this.label2.Size = new System.Drawing.Size(110, 18);
			this.label2.Text = "Reference #";
			this.lblRefNo.Location = new System.Drawing.Point(130, 34);
			this.lblRefNo.Name = "lblRefNo";
			this.lblRefNo.Size = new System.Drawing.Size(250, 18);
			this.label3.Location = new System.Drawing.Point(16, 54);
			this.label3.Size = new System.Drawing.Size(110, 18);
			this.label3.Text = "Folder";
			this.lblService.Location = new System.Drawing.Point(130, 54);
			this.lblService.Name = "lblService";
			this.lblService.Size = new System.Drawing.Size(250, 18);
			this.label4.Location = new System.Drawing.Point(16, 80);
			this.label4.Size = new System.Drawing.Size(110, 18);
			this.label4.Text = "Exception Desc.";
			this.memDesc.Location = new System.Drawing.Point(130, 78);
			this.memDesc.Name = "memDesc";
			this.memDesc.Properties.MaxLength = 100;
			this.memDesc.Size = new System.Drawing.Size(250, 50);
			this.label5.Location = new System.Drawing.Point(16, 136);
			this.label5.Size = new System.Drawing.Size(110, 18);
			this.label5.Text = "Resolution";
			this.memRes.Location = new System.Drawing.Point(130, 134);
			this.memRes.Name = "memRes";
			this.memRes.Properties.MaxLength = 100;
			this.memRes.Size = new System.Drawing.Size(250, 50);
			this.label6.Location = new System.Drawing.Point(16, 192);
			this.label6.Size = new System.Drawing.Size(110, 18);
			this.label6.Text = "Follow-up Date";
			this.dateEffeDate.Location = new System.Drawing.Point(130, 190);
			this.dateEffeDate.Name = "dateEffeDate";
			this.dateEffeDate.Size = new System.Drawing.Size(100, 20);
			this.chkHandled.Location = new System.Drawing.Point(250, 190);
			this.chkHandled.Name = "chkHandled";
			this.chkHandled.Properties.Caption = "Handled";
			this.chkHandled.Size = new System.Drawing.Size(100, 20);
			this.chkHandled.CheckedChanged += new System.EventHandler(this.chkHandled_CheckedChanged);
			this.butSave.Location = new System.Drawing.Point(130, 224);
			this.butSave.Name = "butSave";
			this.butSave.Size = new System.Drawing.Size(76, 24);
			this.butSave.Text = "&Save";
			this.butSave.Click += new System.EventHandler(this.butSave_Click);
			this.butPrint.Location = new System.Drawing.Point(216, 224);
			this.butPrint.Name = "butPrint";
			this.butPrint.Size = new System.Drawing.Size(76, 24);
			this.butPrint.Text = "&Print";
			this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(304, 224);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(76, 24);
			this.butCancel.Text = "&Close";
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(398, 260);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.lblCusName, this.label2, this.lblRefNo, this.label3, this.lblService,
				this.label4, this.memDesc, this.label5, this.memRes, this.label6, this.dateEffeDate,
				this.chkHandled, this.butSave, this.butPrint, this.butCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExceptionForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Contract Exception";
			this.Load += new System.EventHandler(this.ExceptionForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Must be called before the form loads, since Load reads the focused contract.
		/// </summary>
		public void InitData(HomeForm parentForm)
		{
			this.parentForm = parentForm;
		}

		private void ExceptionForm_Load(object sender, System.EventArgs e)
		{
			// The focused row is read once here, so parentForm must already be set by InitData.
			dataRow = parentForm.gridViewCon.GetDataRow(parentForm.gridViewCon.FocusedRowHandle);
			rContract = int.Parse(dataRow["UniqueID"].ToString());
			lblCusName.Text = dataRow["CustomerName"].ToString();
			lblRefNo.Text = dataRow["CustomerNumber"].ToString();
			lblService.Text = dataRow["ShortDesc"].ToString();
			// These four columns are read from the database by key rather than from the grid row.
			string sqlPaymt = "SELECT [Exception], [Resolution], [HandleDate], [Handled] FROM Contract "
				+ "WHERE UniqueID = ?";
			OleDbConnection con = ConFactory.getConnection();
			try
			{
				con.Open();
				OleDbCommand com = new OleDbCommand(sqlPaymt, con);
				com.Parameters.Add("@UniqueID", OleDbType.BigInt, 0).Value = rContract;
				OleDbDataReader read = com.ExecuteReader();
				// When no row matches, the editors stay empty.
				if (read.Read())
				{
					memDesc.Text = read["Exception"].ToString();
					memRes.Text = read["Resolution"].ToString();
					// Handled is read through its text form, such as "True".
					chkHandled.Checked = bool.Parse(read["Handled"].ToString());
					dateEffeDate.EditValue = read["HandleDate"];
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "BankPayment");
			}
			finally
			{
				// Runs after both success and failure, so the connection is closed either way.
				if (con.State.ToString().Equals("Open"))
				{
					con.Close();
				}
			}
			memDesc.Properties.ReadOnly = readOnly;
			memRes.Properties.ReadOnly = readOnly;
			dateEffeDate.Properties.ReadOnly = readOnly;
			chkHandled.Properties.ReadOnly = readOnly;
			butSave.Enabled = !readOnly;
		}

		private void butSave_Click(object sender, System.EventArgs e)
		{
			string sqlUpdateMany = "UPDATE Contract SET [Exception] = ?, Resolution = ?, HandleDate = ?, Handled = ? "
				+ "WHERE UniqueID = ? ";
			OleDbConnection con = ConFactory.getConnection();
			try
			{
				con.Open();
				OleDbCommand com = new OleDbCommand(sqlUpdateMany, con);
				com.Parameters.Add("@Exception", OleDbType.VarChar, 100).Value = memDesc.Text;
				com.Parameters.Add("@Resolution", OleDbType.VarChar, 100).Value = memRes.Text;
				// An empty follow-up date is written as NULL.
				com.Parameters.Add("@HandleDate", OleDbType.DBDate, 0).Value = dateEffeDate.EditValue == null ? (object)DBNull.Value : dateEffeDate.EditValue;
				com.Parameters.Add("@Handled", OleDbType.Boolean, 0).Value = chkHandled.Checked;
				com.Parameters.Add("@UniqueID", OleDbType.BigInt, 0).Value = rContract;
				com.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "BankPayment");
				// On failure the form stays open and the grid row is left as it was. The finally
				// block still closes the connection.
				return;
			}
			finally
			{
				if (con.State.ToString().Equals("Open"))
				{
					con.Close();
				}
			}
			// The grid row shows the new state, without counting as a pending change.
			dataRow["Handled"] = chkHandled.Checked;
			dataRow.AcceptChanges();
			// Redraws the grid so the row's highlighting follows the new Handled value.
			parentForm.gridContract.Refresh();
			this.Close();
		}

		private void chkHandled_CheckedChanged(object sender, System.EventArgs e)
		{
			// A handled exception has no follow-up date, so a save writes NULL.
			if (chkHandled.Checked)
			{
				dateEffeDate.Text = "";
			}
			dateEffeDate.Enabled = !chkHandled.Checked;
		}

		private void butPrint_Click(object sender, System.EventArgs e)
		{
			ExceptionPrint report = new ExceptionPrint();
			report.txtCusName.Text = lblCusName.Text;
			report.txtRefNo.Text = lblRefNo.Text;
			report.txtService.Text = lblService.Text;
			// Dates from the grid row print as short dates, and a NULL date prints empty.
			report.txtStartDate.Text = DateText(dataRow["EffectiveDate"]);
			report.txtEndDate.Text = DateText(dataRow["TerminationDate"]);
			report.txtFre.Text = dataRow["FrequencyID"].ToString();
			report.txtAmount.Text = dataRow["Amount"].ToString();
			report.txtEffDate.Text = dateEffeDate.Text;
			report.txtDesc.Text = memDesc.Text;
			report.txtRes.Text = memRes.Text;
			Util.SetPrintHeader(report.txtPriDate, report.txtOrgName, report.lblNag);
			report.ShowPreview();
		}

		private static string DateText(object value)
		{
			// Any value that isn't a DateTime, such as DBNull, gives an empty string.
			return value is DateTime ? ((DateTime)value).ToShortDateString() : "";
		}
	}
}
