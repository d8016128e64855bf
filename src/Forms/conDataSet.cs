/*
 * The constructor builds a DataSet with a single Contract table of 25 untyped-adapter columns, and
 * the Contract property returns that table by name. Callers fill it and read it through that name.
 */
using System;
using System.Data;

namespace BankPayment.Forms
{
	/// <summary>
	/// The contracts of a company or folder, with their frequency, folder and the amount worked
	/// out with the folder's taxes.
	/// </summary>
	public class conDataSet : DataSet
	{
		public conDataSet()
		{
			// The name "Contract" must match the property below and any Fill call that targets
			// this table by name.
			DataTable table = Tables.Add("Contract");
			table.Columns.Add("UniqueID", typeof(int));
			table.Columns.Add("RService", typeof(int));
			table.Columns.Add("RPaymentFreq", typeof(int));
			table.Columns.Add("CustomerNumber", typeof(string));
			table.Columns.Add("CustomerName", typeof(string));
			table.Columns.Add("PhoneNumber", typeof(string));
			table.Columns.Add("EmailAddress", typeof(string));
			table.Columns.Add("BankID", typeof(string));
			table.Columns.Add("TransitID", typeof(string));
			table.Columns.Add("CusAccNumber", typeof(string));
			table.Columns.Add("Street", typeof(string));
			table.Columns.Add("City", typeof(string));
			table.Columns.Add("Country", typeof(string));
			// These DateTime columns allow DBNull by default, so rows without effective,
			// termination or last payment dates still load.
			table.Columns.Add("EffectiveDate", typeof(DateTime));
			table.Columns.Add("TerminationDate", typeof(DateTime));
			table.Columns.Add("LastPayDate", typeof(DateTime));
			table.Columns.Add("BaseRate", typeof(decimal));
			table.Columns.Add("BaseRateType", typeof(string));
			table.Columns.Add("RateDriven", typeof(bool));
			table.Columns.Add("Perpetual", typeof(bool));
			table.Columns.Add("Handled", typeof(bool));
			table.Columns.Add("FrequencyID", typeof(string));
			table.Columns.Add("ShortDesc", typeof(string));
			// BaseRate2 and Amount are plain columns with no expression; their values come from
			// whoever fills the rows.
			table.Columns.Add("BaseRate2", typeof(decimal));
			table.Columns.Add("Amount", typeof(decimal));
		}

		public DataTable Contract
		{
			// The table collection returns null for a name it does not hold, so renaming the table
			// above breaks this property without an error.
			get { return Tables["Contract"]; }
		}
	}
}
