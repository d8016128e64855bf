/*
 * Defines a list report of file transactions, plus four named page-header labels whose text the
 * caller sets.
 */
namespace BankPayment.Reports
{
	using System.Data;
	using System.Drawing;
	using DevExpress.XtraReports.UI;

	/// <summary>
	/// The transactions of one control group's bank file, which GenFileForm fills into
	/// transDataSet's ProcessedPayment table through transDataAda.
	/// </summary>
	public class FileTransRpt : ListReport
	{
		public System.Data.OleDb.OleDbDataAdapter transDataAda;
		public DataSet transDataSet;
		public XRLabel txtOriID;
		public XRLabel txtGrpID;
		public XRLabel txtFileNo;
		public XRLabel txtCreDate;

		public FileTransRpt() : this(new DataSet("transDataSet"))
		{
		}

		/// <summary>
		/// The public constructor creates the DataSet first, so one instance is both the base
		/// report's source and transDataSet. The caption and field arrays are parallel, one entry
		/// per column.
		/// </summary>
		private FileTransRpt(DataSet dataSet) : base("File Transmission", dataSet, "ProcessedPayment",
			new string[] { "Type", "Reference #", "Customer", "Bank ID", "Transit ID", "Account", "Due Date", "Amount" },
			new string[] { "ServiceType", "CustomerNumber", "CustomerName", "BankID", "TransitID", "CusAccNumber", "DueDate", "Amount|{0:N2}" })
		{
			this.transDataSet = dataSet;
			// Created with no select command, which must be set before it can fill transDataSet.
			this.transDataAda = new System.Data.OleDb.OleDbDataAdapter();
			this.txtOriID = Header("txtOriID", 8);
			this.txtGrpID = Header("txtGrpID", 168);
			this.txtFileNo = Header("txtFileNo", 328);
			this.txtCreDate = Header("txtCreDate", 488);
		}

		/// <summary>
		/// Header labels sit at y 33, are 150 wide and 160 apart, leaving 10 pixels between them.
		/// Each shows its own name until its Text is set.
		/// </summary>
		private XRLabel Header(string name, int left)
		{
			XRLabel label = new XRLabel();
			label.Location = new Point(left, 33);
			label.Name = name;
			label.Size = new Size(150, 17);
			label.Text = name;
			this.PageHeader.Controls.Add(label);
			return label;
		}
	}
}
