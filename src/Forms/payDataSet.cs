/*
 * The constructor creates a single ProcessingWIP table with 28 columns. These cover the contract
 * and service text fields, planned and actual amounts, and three numbered tax slots. The
 * ProcessingWIP property returns the table by name, so that name must stay the same in both
 * places.
 */
using System;
using System.Data;

namespace BankPayment.Forms
{
	/// <summary>
	/// The payments of a batch being processed: ProcessingWIP rows with the originator, service
	/// and contract fields that the home screen's payment grid shows.
	/// </summary>
	public class payDataSet : DataSet
	{
		public payDataSet()
		{
			DataTable table = Tables.Add("ProcessingWIP");
			table.Columns.Add("UniqueID", typeof(int));
			table.Columns.Add("RContract", typeof(int));
			table.Columns.Add("OriginatorID", typeof(string));
			table.Columns.Add("ServiceDesc", typeof(string));
			table.Columns.Add("ShortDesc", typeof(string));
			table.Columns.Add("ShortName", typeof(string));
			table.Columns.Add("FrequencyID", typeof(string));
			table.Columns.Add("CustomerNumber", typeof(string));
			table.Columns.Add("CustomerName", typeof(string));
			table.Columns.Add("RateDriven", typeof(bool));
			table.Columns.Add("Handled", typeof(bool));
			table.Columns.Add("Processed", typeof(bool));
			// Money and rates are decimal, so sums and tax products avoid binary floating-point
			// rounding.
			table.Columns.Add("BaseRate", typeof(decimal));
			table.Columns.Add("PlannedAmt", typeof(decimal));
			table.Columns.Add("ActualAmt", typeof(decimal));
			// Each tax slot N is spread over TaxAmtN, TaxIDN and TaxRateN, and the three columns
			// with the same number describe one tax.
			table.Columns.Add("TaxAmt1", typeof(decimal));
			table.Columns.Add("TaxAmt2", typeof(decimal));
			table.Columns.Add("TaxAmt3", typeof(decimal));
			table.Columns.Add("TaxID1", typeof(string));
			table.Columns.Add("TaxID2", typeof(string));
			table.Columns.Add("TaxID3", typeof(string));
			table.Columns.Add("TaxRate1", typeof(decimal));
			table.Columns.Add("TaxRate2", typeof(decimal));
			table.Columns.Add("TaxRate3", typeof(decimal));
			// Only slots 2 and 3 have a Compound flag; slot 1 has none.
			table.Columns.Add("Compound2", typeof(bool));
			table.Columns.Add("Compound3", typeof(bool));
			table.Columns.Add("DueDate", typeof(DateTime));
			table.Columns.Add("AccountingDate", typeof(DateTime));
		}

		public DataTable ProcessingWIP
		{
			// This returns null if the table is missing or renamed.
			get { return Tables["ProcessingWIP"]; }
		}
	}
}
