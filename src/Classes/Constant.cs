/*
 * Holds the process-wide database connection string and help file path, built once by the static
 * constructor from the application's startup folder, so both point at files under the folder the
 * executable runs from.
 */
using System.Windows.Forms;

namespace BankPayment.Classes
{
    /// <summary>
    /// Constant for BankPayment
    /// </summary>
    public class Constant
    {
        public Constant()
        {
        }
        public static string conString;
        public static string hlpFilePath;
        static Constant()
        {
            conString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Jet OLEDB:Database Password=YOUR_DB_PASSWORD;" +
                "Jet OLEDB:System database=" +
                Application.StartupPath +
                "\\database\\SYSTEM.mdw;" +
                "Data Source=" +
                Application.StartupPath +
                "\\database\\MoneyPenny.mdb;" +
                "User Id=admin;Password=;";

            hlpFilePath = Application.StartupPath + "\\help\\MoneyPennyEFThelp.chm";

        }


    }
}
