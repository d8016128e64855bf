namespace BankPayment.GridPrints
{
	using BankPayment.Forms;
	using BankPayment.Reports;

	/// <summary>
	/// The payments of the batch being processed, copied by the home screen into proPayDataSet's
	/// ProcessedPayment table.
	/// </summary>
	public class ProcPayList : ListReport
	{
		public proPayDataSet proPayDataSet;

		public ProcPayList() : this(new proPayDataSet())
		{
		}

		private ProcPayList(proPayDataSet dataSet) : base("Process Payments", dataSet, "ProcessedPayment",
			new string[] { "Originator", "Company - Folder", "Customer", "Reference #", "Frequency", "Rate Driven", "Due Date", "Amount" },
			new string[] { "OriginatorID", "ServiceDesc", "CustomerName", "CustomerNumber", "FrequencyID", "RateDriven", "DueDate|{0:d}", "Amount|{0:N2}" })
		{
			this.proPayDataSet = dataSet;
		}
	}
}
