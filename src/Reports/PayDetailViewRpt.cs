namespace BankPayment.Reports
{
	using System.Data;

	/// <summary>
	/// The brief view with each contract's bank account, contact and dates.
	/// </summary>
	public class PayDetailViewRpt : PayBriefViewRpt
	{
		public PayDetailViewRpt() : base("Payments - Detail View", new DataSet("payBriViewDataSet"),
			new string[] { "Folder", "Customer", "Reference #", "Bank/Transit/Account", "Phone", "Email", "City", "Start", "End", "Amount" },
			new string[] { "ShortDesc", "CustomerName", "CustomerNumber", "CusAccNumber", "PhoneNumber", "EmailAddress", "City", "StartDate", "EndDate", "BaseRate|{0:N2}" })
		{
		}
	}
}
