/*
 * Shows one contract's fields as read-only pairs of caption and value labels. InitData, called
 * after construction, reads the contract joined with its service, site and payment frequency, and
 * fills each value label by field name.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using BankPayment.Classes;

namespace BankPayment.MiscForms
{
	/// <summary>
	/// Shows one contract's details, read-only.
	/// </summary>
	public class ViewConDetForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// captions and fields are parallel: the caption at index i labels the column fields[i], so
		/// both must change together and keep the same length.
		/// </summary>
		private static readonly string[] captions = {
			"Company", "Folder", "Customer Name", "Reference #", "Phone Number", "Email Address", "Street",
			"City", "Country", "Bank ID", "Transit ID", "Account Number", "Frequency", "Effective Date",
			"Termination Date", "Perpetual", "Rate Driven", "Base Rate", "Last Pay Date", "Exception", "Resolution"};
		private static readonly string[] fields = {
			"SiteName", "ShortDesc", "CustomerName", "CustomerNumber", "PhoneNumber", "EmailAddress", "Street",
			"City", "Country", "BankID", "TransitID", "CusAccNumber", "FrequencyID", "EffectiveDate",
			"TerminationDate", "Perpetual", "RateDriven", "BaseRate", "LastPayDate", "Exception", "Resolution"};
		/// <summary>
		/// There is one value label per field, laid out 22 pixels apart; with 21 fields the form is
		/// 512 pixels high and Close sits at 476.
		/// </summary>
		private System.Windows.Forms.Label[] values = new System.Windows.Forms.Label[fields.Length];
		private DevExpress.XtraEditors.SimpleButton butExit;
		private System.ComponentModel.Container components = null;

		public ViewConDetForm()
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
			this.butExit = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			for (int i = 0; i < fields.Length; i++)
			{
				System.Windows.Forms.Label caption = new System.Windows.Forms.Label();
				caption.Location = new System.Drawing.Point(16, 12 + i * 22);
				caption.Size = new System.Drawing.Size(110, 20);
				caption.Text = captions[i];
				this.values[i] = new System.Windows.Forms.Label();
				this.values[i].Location = new System.Drawing.Point(130, 12 + i * 22);
				this.values[i].Name = "lbl" + fields[i];
				this.values[i].Size = new System.Drawing.Size(300, 20);
				this.Controls.Add(caption);
				this.Controls.Add(this.values[i]);
			}
			this.butExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butExit.Location = new System.Drawing.Point(354, 14 + fields.Length * 22);
			this.butExit.Name = "butExit";
			this.butExit.Size = new System.Drawing.Size(76, 24);
			this.butExit.Text = "&Close";
			this.CancelButton = this.butExit;
			this.ClientSize = new System.Drawing.Size(448, 50 + fields.Length * 22);
			this.Controls.Add(this.butExit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ViewConDetForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Contract Detail";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Reads the contract with its company, folder and frequency.
		/// </summary>
		public void InitData(long rContract)
		{
			string sql = "SELECT S.SiteName, SER.ShortDesc, C.*, PF.FrequencyID FROM ((Contract C INNER JOIN Service SER ON C.RService = SER.UniqueID) "
				+ "INNER JOIN Site S ON SER.RSite = S.UniqueID) INNER JOIN PaymentFreq PF ON C.RPaymentFreq = PF.UniqueID WHERE C.UniqueID = ?";
			OleDbConnection con = ConFactory.getConnection();
			try
			{
				con.Open();
				OleDbCommand cmd = new OleDbCommand(sql, con);
				cmd.Parameters.Add("@UniqueID", OleDbType.BigInt, 0).Value = rContract;
				OleDbDataReader reader = cmd.ExecuteReader();
				// If no contract matches, every value label stays empty.
				if (reader.Read())
				{
					for (int i = 0; i < fields.Length; i++)
					{
						object value = reader[fields[i]];
						// Dates show in short date format; a null column gives DBNull, whose
						// ToString is empty.
						values[i].Text = value is DateTime ? ((DateTime)value).ToShortDateString() : value.ToString();
					}
				}
				reader.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "BankPayment");
			}
			finally
			{
				// The connection is closed only when it is open, whether or not the read threw.
				if (con.State.ToString().Equals("Open"))
				{
					con.Close();
				}
			}
		}
	}
}
