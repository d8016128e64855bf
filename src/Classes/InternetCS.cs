/*
 * Reports whether the Windows Internet API sees a connection, discarding the connection-type flags
 * it returns alongside.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BankPayment.Classes
{
	public class InternetCS
	{
      [DllImport("wininet.dll")]
		private extern static bool InternetGetConnectedState( out int desc, int y);
		public static bool IsConnectedToInternet() 
		{ 
			int desc;
			return InternetGetConnectedState(out desc, 0); 
		}
	}
}
