/*
 * Creates a new, unopened OLE DB connection from the shared connection string; callers open and
 * close it themselves.
 */
using System.Data.OleDb;

namespace BankPayment.Classes
{
	/// <summary>
	/// Summary description for ConFactory.
	/// </summary>
	public class ConFactory
	{
		public ConFactory()
		{
		}
        public static OleDbConnection getConnection()
        {
            OleDbConnection con = new  OleDbConnection(Constant.conString);
            return con;
        }
	}
}
