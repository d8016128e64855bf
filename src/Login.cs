/*
 * Starts the application: reads the first Organization row, decides from its product key or trial
 * date whether the install is licensed and how many trial days remain, then shows the splash form
 * and runs the login form as the main window. Both forms get the same values, the splash through
 * static properties and the login form through instance ones.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using BankPayment.Classes;


namespace BankPayment
{
    /// <summary>
    /// Login
    /// </summary>
    public class Login
    {
        public Login()
        {
        }

        [STAThread]
        static void Main()
        {
            string orgName = null;
            string userName = null;
            bool isValid = false;
            string userIDCode = null;
            string pIDKey = null;
            string trialDate = "";
            bool isValidUser = false;
            int daysLeft = 0;

            OleDbConnection con = ConFactory.getConnection();
            string sql = "SELECT OrgName, RegUserName, UserID, RmbUserID, PIDKey, TrialDate " +
                "FROM Organization ";

            try
            {
                con.Open();
                OleDbCommand cmd = new OleDbCommand(sql, con);
                OleDbDataReader dr = cmd.ExecuteReader();
                // Only the first row is read; RmbUserID is the remember-user flag, separate from
                // the licence result.
                if (dr.Read())
                {
                    orgName = dr["OrgName"].ToString();
                    userName = dr["RegUserName"].ToString();
                    userIDCode = dr["UserID"].ToString();
                    isValid = bool.Parse(dr["RmbUserID"].ToString());
                    pIDKey = dr["PIDKey"].ToString();
                    trialDate = dr["TrialDate"].ToString();
                    
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "MoneyPenny");
            }
            finally
            {
                if((con.State).ToString().Equals("Open"))
                {
                    con.Close();
                }
            }


            // A 14-character key that Util.isValidKey accepts marks a licensed user; daysLeft
            // stays 0 in that case.
            if ((pIDKey.Length == 14) && (Util.isValidKey(pIDKey)))
            {
                isValidUser = true;
            }
            else if("".Equals(trialDate))
            {
                // With no trial date stored, today is recorded as the start and the full 30 days
                // remain.
                Util.UpdateTrialDate(DateTime.Today);
                daysLeft = 30;
            }
            else
            {
                // Days remaining count down from the stored date: started 10 days ago gives 20, 35
                // days ago gives -5.
                TimeSpan ts = DateTime.Today.Subtract(DateTime.Parse(trialDate));
                daysLeft = 30 - ts.Days;
            }

            Util.isValidUser = isValidUser;
            SplashForm splashForm = new SplashForm();
            SplashForm.OrgName = orgName;
            SplashForm.UserName = userName;
            SplashForm.PIDKey = pIDKey;
            SplashForm.isValid = isValidUser;
            SplashForm.daysLeft = daysLeft;
            splashForm.Show();
            // Lets the splash paint before the login form is built and its message loop starts.
            Application.DoEvents();

            LoginForm loginForm = new LoginForm();
            loginForm.OrgName = orgName;
            loginForm.UserName = userName;
            loginForm.UserID = userIDCode;
            loginForm.RemUserID = isValid;
            loginForm.PIDKey = pIDKey;
            loginForm.isValid = isValidUser;
            loginForm.daysLeft = daysLeft;
            Application.Run(loginForm);
        }
    }
}
