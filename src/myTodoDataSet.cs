using System;
using System.Data;

namespace BankPayment
{
	/// <summary>
	/// A user's to-do items.
	/// </summary>
	public class myTodoDataSet : DataSet
	{
		public myTodoDataSet()
		{
			DataTable table = Tables.Add("TodoList");
			table.Columns.Add("UniqueID", typeof(int));
			table.Columns.Add("RSysUser", typeof(int));
			table.Columns.Add("ItemNumber", typeof(string));
			table.Columns.Add("DueDate", typeof(DateTime));
			table.Columns.Add("Description", typeof(string));
			table.Columns.Add("Priority", typeof(string));
			table.Columns.Add("Status", typeof(bool));
		}

		public DataTable TodoList
		{
			get { return Tables["TodoList"]; }
		}
	}
}
