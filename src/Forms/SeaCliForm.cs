/*
 * Runs a parameterised OLE DB query for contracts joined to their service, site and payment
 * frequency, and binds the result to a read-only grid. One DataSet lives as long as the form and
 * is refilled on each search. Enter triggers the search through AcceptButton and Escape closes
 * through CancelButton. A double-click passes the focused row's UniqueID on to ViewConDetForm.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using BankPayment.Classes;
using BankPayment.MiscForms;

namespace BankPayment.Forms
{
	/// <summary>
	/// Finds contracts in all folders whose customer name or number holds the text typed, and
	/// lists them with their company, folder, amount and frequency; a double-click shows one.
	/// </summary>
	public class SeaCliForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared by every search; butSearch_Click clears its tables before each Fill, so the grid
		/// only ever shows the latest results.
		/// </summary>
		private DataSet cliDataSet = new DataSet("cliDataSet");
		private System.Windows.Forms.Label label1;
		public DevExpress.XtraEditors.TextEdit txtSearch;
		private DevExpress.XtraEditors.SimpleButton butSearch;
		private DevExpress.XtraEditors.SimpleButton butClose;
		private DevExpress.XtraGrid.GridControl gridCli;
		public DevExpress.XtraGrid.Views.Grid.GridView gridViewCli;
		private DevExpress.XtraGrid.Columns.GridColumn colShortName;
		private DevExpress.XtraGrid.Columns.GridColumn colShortDesc;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colFrequencyID;
		private System.ComponentModel.Container components = null;

		public SeaCliForm()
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
			this.txtSearch = new DevExpress.XtraEditors.TextEdit();
			this.butSearch = new DevExpress.XtraEditors.SimpleButton();
			this.butClose = new DevExpress.XtraEditors.SimpleButton();
			this.gridCli = new DevExpress.XtraGrid.GridControl();
			this.gridViewCli = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colShortName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShortDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFrequencyID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Size = new System.Drawing.Size(180, 20);
			this.label1.Text = "Customer name or reference #";
			this.txtSearch.Location = new System.Drawing.Point(190, 10);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Properties.MaxLength = 30;
			this.txtSearch.Size = new System.Drawing.Size(200, 20);
			this.butSearch.Location = new System.Drawing.Point(400, 8);
			this.butSearch.Name = "butSearch";
			this.butSearch.Size = new System.Drawing.Size(72, 24);
			this.butSearch.Text = "&Search";
			this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
			this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butClose.Location = new System.Drawing.Point(560, 8);
			this.butClose.Name = "butClose";
			this.butClose.Size = new System.Drawing.Size(72, 24);
			this.butClose.Text = "&Close";
			this.colShortName.Caption = "Company";
			this.colShortName.FieldName = "ShortName";
			this.colShortName.Name = "colShortName";
			this.colShortName.VisibleIndex = 0;
			this.colShortDesc.Caption = "Folder";
			this.colShortDesc.FieldName = "ShortDesc";
			this.colShortDesc.Name = "colShortDesc";
			this.colShortDesc.VisibleIndex = 1;
			this.colCustomerName.Caption = "Customer Name";
			this.colCustomerName.FieldName = "CustomerName";
			this.colCustomerName.Name = "colCustomerName";
			this.colCustomerName.VisibleIndex = 2;
			this.colCustomerName.Width = 150;
			this.colCustomerNumber.Caption = "Reference #";
			this.colCustomerNumber.FieldName = "CustomerNumber";
			this.colCustomerNumber.Name = "colCustomerNumber";
			this.colCustomerNumber.VisibleIndex = 3;
			this.colAmount.Caption = "Base Amount";
			this.colAmount.FieldName = "Amount";
			this.colAmount.Name = "colAmount";
			this.colAmount.DisplayFormat.FormatString = "{0:N2}";
			this.colAmount.VisibleIndex = 4;
			this.colFrequencyID.Caption = "Frequency";
			this.colFrequencyID.FieldName = "FrequencyID";
			this.colFrequencyID.Name = "colFrequencyID";
			this.colFrequencyID.VisibleIndex = 5;
			this.gridViewCli.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colShortName, this.colShortDesc, this.colCustomerName, this.colCustomerNumber, this.colAmount, this.colFrequencyID});
			this.gridViewCli.Name = "gridViewCli";
			this.gridViewCli.OptionsView.ShowGroupPanel = false;
			this.gridViewCli.OptionsBehavior.Editable = false;
			this.gridViewCli.DoubleClick += new System.EventHandler(this.gridViewCli_DoubleClick);
			this.gridCli.Location = new System.Drawing.Point(8, 40);
			this.gridCli.MainView = this.gridViewCli;
			this.gridCli.Name = "gridCli";
			this.gridCli.Size = new System.Drawing.Size(624, 300);
			this.AcceptButton = this.butSearch;
			this.CancelButton = this.butClose;
			this.ClientSize = new System.Drawing.Size(640, 348);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.txtSearch, this.butSearch, this.butClose, this.gridCli});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SeaCliForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Search Clients";
			this.ResumeLayout(false);
		}

		public void butSearch_Click(object sender, System.EventArgs e)
		{
			// Amount is the service's BaseRate when the contract is RateDriven, and the contract's
			// own BaseRate otherwise: with RateDriven true, SER.BaseRate 50 and C.BaseRate 40,
			// Amount is 50. The joins are nested in parentheses because Access SQL requires that
			// when there are several joins.
			string sql = "SELECT C.UniqueID, S.ShortName, SER.ShortDesc, C.CustomerName, C.CustomerNumber, "
				+ "IIF(C.RateDriven, SER.BaseRate, C.BaseRate) AS Amount, PF.FrequencyID "
				+ "FROM ((Contract C INNER JOIN Service SER ON C.RService = SER.UniqueID) INNER JOIN Site S ON SER.RSite = S.UniqueID) "
				+ "INNER JOIN PaymentFreq PF ON C.RPaymentFreq = PF.UniqueID "
				+ "WHERE C.CustomerName LIKE ? OR C.CustomerNumber LIKE ? ORDER BY C.CustomerName";
			OleDbDataAdapter cliDataAda = new OleDbDataAdapter(sql, ConFactory.getConnection());
			// OLE DB parameters bind by position to the ? markers, so the names are only labels
			// and these two calls must stay in the order of the WHERE clause. The % on both sides
			// matches the text anywhere, so an empty box gives "%%" and lists every contract with
			// a non-null name or number.
			cliDataAda.SelectCommand.Parameters.AddWithValue("@CustomerName", "%" + txtSearch.Text + "%");
			cliDataAda.SelectCommand.Parameters.AddWithValue("@CustomerNumber", "%" + txtSearch.Text + "%");
			// Without this, Fill would add the new rows to the previous search's Contract table.
			cliDataSet.Tables.Clear();
			cliDataAda.Fill(cliDataSet, "Contract");
			gridCli.DataSource = cliDataSet.Tables["Contract"];
			// RowCount is read after binding, so it counts the rows this search returned.
			if (gridViewCli.RowCount == 0)
			{
				MessageBox.Show("No client has been found.", "BankPayment", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void gridViewCli_DoubleClick(object sender, System.EventArgs e)
		{
			// GetDataRow returns null when no data row is focused, for example when the grid is
			// empty, and the return below covers that case.
			DataRow dataRow = gridViewCli.GetDataRow(gridViewCli.FocusedRowHandle);
			if (dataRow == null) return;
			ViewConDetForm form = new ViewConDetForm();
			// UniqueID is turned into a string and parsed back, so InitData always receives an
			// int.
			form.InitData(int.Parse(dataRow["UniqueID"].ToString()));
			form.ShowDialog();
		}
	}
}
