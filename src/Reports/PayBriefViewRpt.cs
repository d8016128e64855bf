/*
 * Brief contract list: the public constructor passes a title, a new data set and seven
 * caption/field pairs to the protected one, which fixes the table to Contract so subclasses only
 * choose their columns.
 */
namespace BankPayment.Reports
{
	using System.Data;

	/// <summary>
	/// The contracts of the folders chosen in SelServiceForm, which fills payBriViewDataSet's
	/// Contract table through payBriViewDataAda.
	/// </summary>
	public class PayBriefViewRpt : ListReport
	{
		public System.Data.OleDb.OleDbDataAdapter payBriViewDataAda;
		public DataSet payBriViewDataSet;

		public PayBriefViewRpt() : this("Payments - Brief View", new DataSet("payBriViewDataSet"),
			new string[] { "Company", "Folder", "Customer", "Reference #", "Frequency", "Rate Driven", "Amount" },
			new string[] { "ShortName", "ShortDesc", "CustomerName", "CustomerNumber", "FrequencyID", "RateDrivenStr", "BaseRate|{0:N2}" })
		{
		}

		protected PayBriefViewRpt(string title, DataSet dataSet, string[] captions, string[] fields)
			: base(title, dataSet, "Contract", captions, fields)
		{
			// The report's own data set, so rows the adapter fills into its Contract table print.
			this.payBriViewDataSet = dataSet;
			this.payBriViewDataAda = new System.Data.OleDb.OleDbDataAdapter();
		}
	}
}
