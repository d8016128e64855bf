/*
 * Holds a single CPATranCode table; SeqNumber is a byte, so its values must fall between 0 and
 * 255.
 */
using System;
using System.Data;

namespace BankPayment.Forms
{
	/// <summary>
	/// The CPA transaction codes.
	/// </summary>
	public class tranTypeDataSet : DataSet
	{
		public tranTypeDataSet()
		{
			DataTable table = Tables.Add("CPATranCode");
			table.Columns.Add("UniqueID", typeof(int));
			table.Columns.Add("TranCode", typeof(string));
			table.Columns.Add("Description", typeof(string));
			table.Columns.Add("SeqNumber", typeof(byte));
		}

		public DataTable CPATranCode
		{
			get { return Tables["CPATranCode"]; }
		}
	}
}
