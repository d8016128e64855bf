/*
 * Builds a forecast of payment counts and amounts per date for one originator's contracts. Load
 * fills the originator lookup and sets the range from today to one month ahead; Show checks the
 * inputs and binds the grid to Forecast. Forecast reads the contracts whose service has the
 * originator as PrimaryAccount and adds each one's taxes to its rate. It then walks each
 * contract's due dates with DueDateFac and sums them into one row per date, with credit and debit
 * columns kept apart.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using BankPayment.Classes;

namespace BankPayment.MiscForms
{
	/// <summary>
	/// Cash flow forecast: for an originator and a date range, the payments its contracts fall due
	/// on each date (DueDateFac from LastPayDate or EffectiveDate, up to TerminationDate), with the
	/// folder's taxes, credits and debits apart.
	/// </summary>
	public class SelOriDateForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.LookUpEdit lookUpOri;
		private DevExpress.XtraEditors.DateEdit datFromDate;
		private DevExpress.XtraEditors.DateEdit datToDate;
		private DevExpress.XtraEditors.SimpleButton butCon;
		private DevExpress.XtraEditors.SimpleButton butExit;
		private DevExpress.XtraGrid.GridControl gridForecast;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewForecast;
		private DevExpress.XtraGrid.Columns.GridColumn colDate;
		private DevExpress.XtraGrid.Columns.GridColumn colCreditVol;
		private DevExpress.XtraGrid.Columns.GridColumn colCreditAmt;
		private DevExpress.XtraGrid.Columns.GridColumn colDebitVol;
		private DevExpress.XtraGrid.Columns.GridColumn colDebitAmt;
		private DataSet oriDataSet = new DataSet();
		private System.ComponentModel.Container components = null;

		public SelOriDateForm()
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lookUpOri = new DevExpress.XtraEditors.LookUpEdit();
			this.datFromDate = new DevExpress.XtraEditors.DateEdit();
			this.datToDate = new DevExpress.XtraEditors.DateEdit();
			this.butCon = new DevExpress.XtraEditors.SimpleButton();
			this.butExit = new DevExpress.XtraEditors.SimpleButton();
			this.gridForecast = new DevExpress.XtraGrid.GridControl();
			this.gridViewForecast = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreditVol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreditAmt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDebitVol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDebitAmt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(70, 20);
			this.label1.Text = "Originator";
			this.lookUpOri.Location = new System.Drawing.Point(90, 14);
			this.lookUpOri.Name = "lookUpOri";
			this.lookUpOri.Size = new System.Drawing.Size(200, 20);
			this.label2.Location = new System.Drawing.Point(16, 44);
			this.label2.Size = new System.Drawing.Size(70, 20);
			this.label2.Text = "From Date";
			this.datFromDate.Location = new System.Drawing.Point(90, 42);
			this.datFromDate.Name = "datFromDate";
			this.datFromDate.Size = new System.Drawing.Size(100, 20);
			this.label3.Location = new System.Drawing.Point(200, 44);
			this.label3.Size = new System.Drawing.Size(56, 20);
			this.label3.Text = "To Date";
			this.datToDate.Location = new System.Drawing.Point(260, 42);
			this.datToDate.Name = "datToDate";
			this.datToDate.Size = new System.Drawing.Size(100, 20);
			this.butCon.Location = new System.Drawing.Point(372, 40);
			this.butCon.Name = "butCon";
			this.butCon.Size = new System.Drawing.Size(76, 24);
			this.butCon.Text = "&Show";
			this.butCon.Click += new System.EventHandler(this.butCon_Click);
			this.butExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butExit.Location = new System.Drawing.Point(456, 40);
			this.butExit.Name = "butExit";
			this.butExit.Size = new System.Drawing.Size(76, 24);
			this.butExit.Text = "&Close";
			this.colDate.Caption = "Date";
			this.colDate.FieldName = "Date";
			this.colDate.Name = "colDate";
			this.colDate.DisplayFormat.FormatString = "{0:d}";
			this.colDate.VisibleIndex = 0;
			this.colCreditVol.Caption = "Credit Vol.";
			this.colCreditVol.FieldName = "CreditVol";
			this.colCreditVol.Name = "colCreditVol";
			this.colCreditVol.VisibleIndex = 1;
			this.colCreditAmt.Caption = "Credit Amount";
			this.colCreditAmt.FieldName = "CreditAmt";
			this.colCreditAmt.Name = "colCreditAmt";
			this.colCreditAmt.DisplayFormat.FormatString = "{0:N2}";
			this.colCreditAmt.VisibleIndex = 2;
			this.colDebitVol.Caption = "Debit Vol.";
			this.colDebitVol.FieldName = "DebitVol";
			this.colDebitVol.Name = "colDebitVol";
			this.colDebitVol.VisibleIndex = 3;
			this.colDebitAmt.Caption = "Debit Amount";
			this.colDebitAmt.FieldName = "DebitAmt";
			this.colDebitAmt.Name = "colDebitAmt";
			this.colDebitAmt.DisplayFormat.FormatString = "{0:N2}";
			this.colDebitAmt.VisibleIndex = 4;
			this.gridViewForecast.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colDate, this.colCreditVol, this.colCreditAmt, this.colDebitVol, this.colDebitAmt});
			this.gridViewForecast.Name = "gridViewForecast";
			this.gridViewForecast.OptionsView.ShowGroupPanel = false;
			this.gridViewForecast.OptionsBehavior.Editable = false;
			this.gridForecast.Location = new System.Drawing.Point(16, 76);
			this.gridForecast.MainView = this.gridViewForecast;
			this.gridForecast.Name = "gridForecast";
			this.gridForecast.Size = new System.Drawing.Size(516, 280);
			this.CancelButton = this.butExit;
			this.ClientSize = new System.Drawing.Size(548, 372);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.lookUpOri, this.label2, this.datFromDate, this.label3, this.datToDate,
				this.butCon, this.butExit, this.gridForecast});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelOriDateForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Cash Flow Forecast";
			this.Load += new System.EventHandler(this.SelOriDateForm_Load);
			this.ResumeLayout(false);
		}

		private void SelOriDateForm_Load(object sender, System.EventArgs e)
		{
			// Each lookup item shows OriginatorID and BankName, while its value is the UniqueID
			// that Forecast receives.
			OleDbDataAdapter oriDataAda = new OleDbDataAdapter("SELECT UniqueID, OriginatorID + ' - ' + BankName AS Description FROM Originator ORDER BY OriginatorID", ConFactory.getConnection());
			oriDataAda.Fill(oriDataSet, "Originator");
			lookUpOri.Properties.DisplayMember = "Description";
			lookUpOri.Properties.ValueMember = "UniqueID";
			lookUpOri.Properties.DataSource = oriDataSet.Tables["Originator"];
			datFromDate.DateTime = DateTime.Today;
			datToDate.DateTime = DateTime.Today.AddMonths(1);
		}

		private void butCon_Click(object sender, System.EventArgs e)
		{
			// An empty input stops here with a warning, before Convert.ToInt64 is given the lookup
			// value.
			if (lookUpOri.EditValue == null || datFromDate.EditValue == null || datToDate.EditValue == null)
			{
				MessageBox.Show("Please choose an originator and the dates.", "BankPayment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			gridForecast.DataSource = Forecast(Convert.ToInt64(lookUpOri.EditValue), datFromDate.DateTime, datToDate.DateTime);
		}

		/// <summary>
		/// One row for each date from fromDate to toDate on which payments fall due.
		/// </summary>
		public static DataTable Forecast(long rOriginator, DateTime fromDate, DateTime toDate)
		{
			DataTable forecast = new DataTable("Forecast");
			forecast.Columns.Add("Date", typeof(DateTime));
			forecast.Columns.Add("CreditVol", typeof(int));
			forecast.Columns.Add("CreditAmt", typeof(decimal));
			forecast.Columns.Add("DebitVol", typeof(int));
			forecast.Columns.Add("DebitAmt", typeof(decimal));
			// Date is the key, so Rows.Find below merges every payment due on the same day into
			// one row.
			forecast.PrimaryKey = new DataColumn[] { forecast.Columns["Date"] };

			// The rate comes from the service when the contract is rate driven and from the
			// contract otherwise; PF.Rule is the rule passed to DueDateFac.
			string sql = "SELECT C.UniqueID, C.RService, C.EffectiveDate, C.TerminationDate, C.LastPayDate, C.RateDriven, "
				+ "IIF(C.RateDriven, SER.BaseRate, C.BaseRate) AS Rate, SER.ServiceType, PF.Rule "
				+ "FROM (Contract C INNER JOIN Service SER ON C.RService = SER.UniqueID) INNER JOIN PaymentFreq PF ON C.RPaymentFreq = PF.UniqueID "
				+ "WHERE SER.PrimaryAccount = ?";
			DataTable contracts = new DataTable();
			DataTable taxes = new DataTable();
			OleDbConnection con = ConFactory.getConnection();
			OleDbDataAdapter ada = new OleDbDataAdapter(sql, con);
			ada.SelectCommand.Parameters.Add("@PrimaryAccount", OleDbType.BigInt, 0).Value = rOriginator;
			ada.Fill(contracts);
			new OleDbDataAdapter("SELECT RService, TaxRate, Compound FROM TaxRate ORDER BY RService, SeqNumber", con).Fill(taxes);

			DueDateFac dueDateFac = new DueDateFac();
			foreach (DataRow c in contracts.Rows)
			{
				decimal amount = decimal.Parse(c["Rate"].ToString());
				// Every tax amount is added to the rate: a rate of 100 with taxes of 5 and 7 gives
				// 112 for each payment.
				foreach (decimal tax in Util.TaxAmounts(amount, taxes.Select("RService = " + c["RService"]))) amount += tax;
				// With no termination date the contract runs to toDate, and a later termination
				// date is cut back to toDate.
				DateTime end = c["TerminationDate"] == DBNull.Value ? toDate : (DateTime)c["TerminationDate"];
				if (end > toDate) end = toDate;
				// Without a LastPayDate the first payment falls on the EffectiveDate; otherwise it
				// falls on the date the rule gives after LastPayDate.
				DateTime due = c["LastPayDate"] == DBNull.Value ? (DateTime)c["EffectiveDate"]
					: dueDateFac.getDueDate(byte.Parse(c["Rule"].ToString()), (DateTime)c["LastPayDate"]);
				while (due <= end)
				{
					// Dates before fromDate are still stepped through so the schedule follows its
					// rule, but they are not counted.
					if (due >= fromDate)
					{
						DataRow day = forecast.Rows.Find(due);
						if (day == null)
						{
							day = forecast.Rows.Add(new object[] { due, 0, 0m, 0, 0m });
						}
						// Any ServiceType other than Credit counts as a debit. Two credit
						// contracts of 112 due on the same day give CreditVol 2 and CreditAmt 224.
						string side = "Credit".Equals(c["ServiceType"].ToString()) ? "Credit" : "Debit";
						day[side + "Vol"] = (int)day[side + "Vol"] + 1;
						day[side + "Amt"] = (decimal)day[side + "Amt"] + amount;
					}
					DateTime next = dueDateFac.getDueDate(byte.Parse(c["Rule"].ToString()), due);
					// A rule that returns the same date would loop forever, so the walk ends
					// there.
					if (next == due) break;
					due = next;
				}
			}
			forecast.DefaultView.Sort = "Date";
			// Rows were added in the order contracts were walked, so ToTable copies them out in
			// Date order.
			return forecast.DefaultView.ToTable();
		}
	}
}
