using System;
using System.Data;

namespace BankPayment.Prints
{
	/// <summary>
	/// The payments listed on a printed contract: due date, amount and running balance.
	/// </summary>
	public class PaymentDataSet : DataSet
	{
		public PaymentDataSet()
		{
			DataTable table = Tables.Add("ProcessingWIP");
			table.Columns.Add("DueDate", typeof(DateTime));
			table.Columns.Add("ActualAmt", typeof(decimal));
			table.Columns.Add("Balance", typeof(decimal));
		}
	}
}
