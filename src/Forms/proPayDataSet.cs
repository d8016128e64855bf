/*
 * Creates a single ProcessedPayment table with 18 columns and exposes it by name. ProcPayList
 * binds to this class and names OriginatorID, ServiceDesc, CustomerName, CustomerNumber,
 * FrequencyID, RateDriven, DueDate and Amount as its fields, so those columns must keep these
 * names.
 */
using System;
using System.Data;

namespace BankPayment.Forms
{
	/// <summary>
	/// Approved payments (ProcessedPayment), with the contract fields that the printed batch list
	/// shows.
	/// </summary>
	public class proPayDataSet : DataSet
	{
		public proPayDataSet()
		{
			DataTable table = Tables.Add("ProcessedPayment");
			table.Columns.Add("UniqueID", typeof(int));
			table.Columns.Add("RContract", typeof(int));
			// RControlGrp is a string, unlike the integer RContract.
			table.Columns.Add("RControlGrp", typeof(string));
			table.Columns.Add("DueDate", typeof(DateTime));
			table.Columns.Add("Amount", typeof(decimal));
			table.Columns.Add("TaxAmt1", typeof(decimal));
			table.Columns.Add("TaxAmt2", typeof(decimal));
			table.Columns.Add("TaxAmt3", typeof(decimal));
			table.Columns.Add("TaxID1", typeof(string));
			table.Columns.Add("TaxID2", typeof(string));
			table.Columns.Add("TaxID3", typeof(string));
			table.Columns.Add("PaidStatus", typeof(string));
			table.Columns.Add("CustomerNumber", typeof(string));
			table.Columns.Add("CustomerName", typeof(string));
			table.Columns.Add("RateDriven", typeof(bool));
			table.Columns.Add("OriginatorID", typeof(string));
			table.Columns.Add("ServiceDesc", typeof(string));
			table.Columns.Add("FrequencyID", typeof(string));
		}

		public DataTable ProcessedPayment
		{
			get { return Tables["ProcessedPayment"]; }
		}
	}
}
