/*
 * Expiring contract list on the brief view's layout, with an End Date column, plus two public date
 * labels that the constructor adds to the page header after the base has built it.
 */
namespace BankPayment.Reports
{
	using System.Data;
	using System.Drawing;
	using DevExpress.XtraReports.UI;

	/// <summary>
	/// The contracts of the chosen folders whose termination date falls between txtFromDate and
	/// txtToDate, as SelServiceDateForm selects them.
	/// </summary>
	public class PayExpiringRpt : PayBriefViewRpt
	{
		public XRLabel txtFromDate;
		public XRLabel txtToDate;

		public PayExpiringRpt() : base("Expiring Payments", new DataSet("payBriViewDataSet"),
			new string[] { "Company", "Folder", "Customer", "Reference #", "Frequency", "End Date", "Amount" },
			new string[] { "ShortName", "ShortDesc", "CustomerName", "CustomerNumber", "FrequencyID", "EndDate", "BaseRate|{0:N2}" })
		{
			this.txtFromDate = new XRLabel();
			// At y 33 the date labels sit under the title, which ends there, and above the
			// captions at 50; they print their placeholder text until the caller sets it.
			this.txtFromDate.Location = new Point(8, 33);
			this.txtFromDate.Name = "txtFromDate";
			this.txtFromDate.Size = new Size(100, 17);
			this.txtFromDate.Text = "txtFromDate";
			this.txtToDate = new XRLabel();
			this.txtToDate.Location = new Point(120, 33);
			this.txtToDate.Name = "txtToDate";
			this.txtToDate.Size = new Size(100, 17);
			this.txtToDate.Text = "txtToDate";
			this.PageHeader.Controls.AddRange(new XRControl[] { this.txtFromDate, this.txtToDate });
		}
	}
}
