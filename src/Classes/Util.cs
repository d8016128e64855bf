/*
 * Static helpers that read and write the Organization, Originator, ControlGroup, ProcessingWIP,
 * ProcessedPayment and SysUser tables of an OLE DB database, plus a few pure calculations for pay
 * rules, taxes and keys. Each database method gets a connection from ConFactory.getConnection,
 * opens it, runs one or more commands, and in a finally block closes it if its state reads Open.
 * Most methods show any exception in a message box and then return their default result instead of
 * throwing. Organization statements carry no WHERE clause, so updates touch every row and reads
 * use only the first row returned. Two static fields hold shared state: a cached organisation name
 * and the flag that controls the evaluation notice on prints.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using DevExpress.XtraGrid.Columns;
using BankPayment.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Drawing;


namespace BankPayment.Classes
{
    /// <summary>
    /// Every member is static and the public constructor does nothing, so instances carry no state
    /// of their own.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// Cache for GetOrgName. Null means the name has not been read yet; once set, the stored
        /// value is returned with no query.
        /// </summary>
        public static string orgName = null;
        /// <summary>
        /// Evaluation notice that SetPrintHeader places on print headers while isValidUser is
        /// false.
        /// </summary>
        public static string nag = "Produced by an unpaid evaluation copy of CydeTiaEFT. To purchase a license please visit http://www.eftvendor.example";
        /// <summary>
        /// Starts false. SetPrintHeader reads it, and nothing in this class sets it to true.
        /// </summary>
        public static bool isValidUser = false;

        public Util()
		{

		}

        /// <summary>
        /// Returns the cached name if there is one; otherwise reads OrgName from the first
        /// Organization row. With no row or on an error the cache stays null and null is returned,
        /// so the next call queries again.
        /// </summary>
        public static string GetOrgName()
        {
            if (orgName != null)
            {
                return orgName;
            }

            OleDbConnection conn = ConFactory.getConnection();
            string query = "SELECT OrgName FROM Organization ";
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                OleDbDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    orgName = reader["OrgName"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                // Closes only when the connection reached Open; if Open itself failed there is
                // nothing to close. Every database method here ends with this same check.
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }

            }
            return orgName;
        }

        /// <summary>
        /// Returns the largest UniqueID in the named table, or -1 when the read fails. tableName is
        /// joined into the SQL text as is, so it must be the exact name of a table with a UniqueID
        /// column.
        /// </summary>
        public static long FindUniqueID(String tableName)
        {
            long uniqueID = -1;
            OleDbConnection conn = ConFactory.getConnection();
            string query = "SELECT MAX(UniqueID) FROM " + tableName;
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                OleDbDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    // MAX over an empty table yields DBNull, whose text is empty, so int.Parse
                    // throws; the empty catch swallows that and -1 is returned. Parsing as int
                    // also turns a maximum above Int32.MaxValue into -1.
                    uniqueID = int.Parse(reader[0].ToString());
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
            return uniqueID;
        }

        /// <summary>
        /// Removes every ProcessingWIP row, since the statement has no WHERE clause.
        /// </summary>
        public static void DeleteWIP()
        {
            string query = "DELETE FROM ProcessingWIP ";
            OleDbConnection conn = ConFactory.getConnection();
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns the date part of LastProcessDate only when the first Organization row is not
        /// approved and has a date. Null therefore covers four cases: approved, no date, no row, or
        /// an error.
        /// </summary>
        public static String CheckWIP()
        {
            string query = "SELECT LastProcessDate, Approved FROM Organization ";
            OleDbConnection conn = ConFactory.getConnection();
            String lastDate = null;
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                OleDbDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    // Boolean.Parse accepts only True or False text. A null Approved reads as
                    // empty text, throws, and ends in the catch with null returned.
                    if (!Boolean.Parse(reader["Approved"].ToString()) && reader["LastProcessDate"] != DBNull.Value)
                    {
                        // Keeps the text before the first space of the culture-formatted date,
                        // which drops the time part where the culture prints it after a space. If
                        // the text has no space, IndexOf gives -1, Substring throws, and the catch
                        // runs.
                        lastDate = reader["LastProcessDate"].ToString().Substring(0, reader["LastProcessDate"].ToString().IndexOf(" "));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
            return lastDate;
        }

        /// <summary>
        /// Creates a Pending ControlGroup row for an originator, returns its group ID, and then
        /// advances the originator's stored file number. All three steps use the one connection
        /// opened in the first try: read OriginatorID and FileNumber, insert the group with the
        /// number as read, then write back the next number.
        /// </summary>
        public static String InsertCtrlGrp(long rOriginator, DateTime accDate)
        {
            OleDbConnection conn = ConFactory.getConnection();
            OleDbCommand cmd;
            String query = "SELECT OriginatorID, FileNumber FROM Originator WHERE UniqueID = " + rOriginator;

            // Defaults used when no Originator row matches: an empty ID and file number 0001.
            String originatorID = "", fileNumber = "0001";
            OleDbDataReader reader;
            try
            {
                conn.Open();
                cmd = new OleDbCommand(query, conn);
                reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    originatorID = reader["OriginatorID"].ToString();
                    fileNumber = reader["FileNumber"].ToString();

                }
                // The reader has to be closed before the same connection can run the insert below.
                reader.Close();
            }
            catch (Exception ex)
            {
                // Without the originator's ID and file number no control group is made; the
                // caller is told.
                conn.Close();
                throw;
            }

            query = "INSERT INTO ControlGroup (ROriginator, GroupID, FileNumber, ProcessingDate, AccountingDate, FileStatus) VALUES (?, ?, ?, ?, ?, ?) ";
            Random random = new Random();

            // The group ID has the form ID-fileNumber-draw, where the draw runs from 0 to 9998 and
            // is not zero padded. For example, ID 123456, file 0007 and draw 42 give
            // 123456-0007-42. The GroupID parameter is sized at 20 characters.
            String rGrp = originatorID + "-" + fileNumber + "-" + (random.Next(9999));
            try
            {
                cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add("@ROriginator", OleDbType.BigInt, 0).Value = rOriginator;
                cmd.Parameters.Add("@GroupID", OleDbType.VarWChar, 20).Value = rGrp;
                cmd.Parameters.Add("@FileNumber", OleDbType.VarWChar, 4).Value = fileNumber;
                cmd.Parameters.Add("@ProcessingDate", OleDbType.DBDate, 0).Value = DateTime.Today;
                cmd.Parameters.Add("@AccountingDate", OleDbType.DBDate, 0).Value = accDate;
                cmd.Parameters.Add("@FileStatus", OleDbType.VarWChar, 10).Value = "Pending";
                // An insert failure is only shown in a message box. The method still advances the
                // file number and returns rGrp.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }

            // Next file number: a blank one restarts at 0001, 9999 wraps to 0001, and any other
            // value is incremented and left-padded to four digits.
            if ("".Equals(fileNumber.Trim()) || fileNumber == null)
            {
                fileNumber = "0001";
            }
            else if ("9999".Equals(fileNumber))
            {
                fileNumber = "0001";
            } 
            else
            {
                // This sits outside any try, so non-numeric stored text makes Int16.Parse throw to
                // the caller.
                short temp = Int16.Parse(fileNumber);
                temp = (short)(temp + 1);
                // Example: 0041 parses to 41, becomes 42 and is padded to 0042; 0999 becomes 1000
                // and needs no padding.
                if (temp < 10)
                {
                    fileNumber = "000" + temp;

                }
                else if (temp < 100)
                {
                    fileNumber = "00" + temp;
                }
                else if (temp < 1000)
                {
                    fileNumber = "0" + temp;
                }
                else
                {
                    fileNumber = "" + temp;
                }
            }

            // Stores the next number for the following call, while the group just inserted keeps
            // the current one.
            query = "UPDATE Originator SET FileNumber = ? WHERE UniqueID = ? ";

            try
            {
                cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add("@FileNumber", OleDbType.VarChar, 4).Value = fileNumber;
                cmd.Parameters.Add("@UniqueID", OleDbType.BigInt, 0).Value = rOriginator;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
            return rGrp;
        }

        /// <summary>
        /// Writes the approval flag and the last process date to every Organization row; CheckWIP
        /// reads these two values back.
        /// </summary>
        public static void UpdateApproved(Boolean approved, DateTime lastDate2)
        {
            string query = "UPDATE Organization SET LastProcessDate = ?, Approved = ? ";
            OleDbConnection conn = ConFactory.getConnection();
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add("@LastProcessDate", OleDbType.DBDate, 0).Value = lastDate2;
                cmd.Parameters.Add("@Approved", OleDbType.Boolean, 0).Value = approved;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Stores registration details in Organization, with userName filling both ContactName and
        /// RegUserName. The orgName parameter hides the static cache of the same name, so
        /// GetOrgName keeps returning whatever it cached before.
        /// </summary>
        public static void ActiveKey(string orgName, string userName, string email, string PIDKey)
        {
            string query = "UPDATE Organization SET OrgName = ?, ContactName = ?, EmailAddress = ?, RegUserName = ?, PIDKey = ? ";
            OleDbConnection conn = ConFactory.getConnection();
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add("@OrgName", OleDbType.VarChar, 50).Value = orgName;
                cmd.Parameters.Add("@ContactName", OleDbType.VarChar, 50).Value = userName;
                cmd.Parameters.Add("@EmailAddress", OleDbType.VarChar, 50).Value = email;
                cmd.Parameters.Add("@RegUserName", OleDbType.VarChar, 50).Value = userName;
                cmd.Parameters.Add("@PIDKey", OleDbType.VarChar, 20).Value = PIDKey;

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns a status code: 0 accepted, 1 wrong credentials or any error, 2 user found but
        /// not approved, 3 no Organization row for an admin login. The user ID ADMIN, in any letter
        /// case, is checked against AdminPassword; any other ID must match a SysUser row on both
        /// UserID and UserPassword.
        /// </summary>
        public static int Authorization(String userID, String pw)
        {
            OleDbConnection conn = ConFactory.getConnection();
            String query = null;
            // userID must not be null, because ToUpper here runs before the try and would throw
            // straight to the caller.
            if (userID.ToUpper().Equals("ADMIN"))
            {
                query = "SELECT AdminPassword FROM Organization ";
            }
            else
            {
                query = "SELECT SU.UniqueID, SU.Approve FROM SysUser SU WHERE UserID = ? AND UserPassword = ?";
            }
            
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                if (!userID.ToUpper().Equals("ADMIN"))
                {
                    cmd.Parameters.AddWithValue("@UserID", userID);
                    // OLE DB binds ? placeholders by position, so these must be added in the order
                    // they appear in the query. A null password is bound as an empty string.
                    cmd.Parameters.AddWithValue("@UserPassword", pw ?? "");
                }
                OleDbDataReader reader = cmd.ExecuteReader();
                if (userID.ToUpper().Equals("ADMIN"))
                {
                    if (reader.Read())
                    {
                        // The comparison is exact and case sensitive. A null pw never equals the
                        // stored text, so it yields 1.
                        if (!reader["AdminPassword"].ToString().Equals(pw))
                        {
                            return 1;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 3;
                    }
                }
                else
                {
                    if (reader.Read())
                    {
                        // Approve must read True or False. Any other text throws, and the catch
                        // then leads to 1.
                        Boolean approve = Boolean.Parse(reader["Approve"].ToString());
                        if (approve)
                        {
                            return 0;
                        }
                        else
                        {
                            return 2;
                        }
                    }
                    else
                    {
                        return 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
            // Reached only after an exception has been shown and the finally has run, so an error
            // counts as a failed login.
            return 1;
        }

        /// <summary>
        /// Sets the password for ADMIN (any case) in every Organization row, or for the matching
        /// SysUser row otherwise. userID must not be null.
        /// </summary>
        public static void UpdatePassword(String userID, String pw)
        { 
            string query = null;
            bool isAdmin = userID.ToUpper().Equals("ADMIN");
            
            if (isAdmin)
            {
                query = "UPDATE Organization SET AdminPassword = ? ";
            }
            else
            {
                query = "UPDATE SysUser SET UserPassword = ? WHERE UserID = ? ";
            }
            OleDbConnection conn = ConFactory.getConnection();
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                // The password is bound first because it is the first ? in both query texts; the
                // user ID follows only in the SysUser form.
                cmd.Parameters.AddWithValue("@Password", pw ?? "");
                if (!isAdmin)
                {
                    cmd.Parameters.AddWithValue("@UserID", userID);
                }
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Compacts the database through the JRO JetEngine COM object into tempDB.mdb in the
        /// database folder, then replaces database\MoneyPenny.mdb under the startup folder with
        /// that compacted copy. Nothing here catches exceptions, so failures reach the caller.
        /// </summary>
        public static void CompactAccessDB()
        {
            string connectStr = Application.StartupPath + "\\database\\MoneyPenny.mdb";
            object[] oPara;

            // Create the JRO object
            object oJRO = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));

            // Assign the target connection string - store it in a temporary location. 
            string destConnStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\database\\tempDB.mdb;User Id=admin;Password=;";

            // Create the parameters used to call CompactDatabase 
            // as a source database, we use our current connection string. 
            oPara = new object[2] { Constant.conString, destConnStr };

            // Invoke CompactDatabase 
            oJRO.GetType().InvokeMember("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, oJRO, oPara);

            // File.Delete fails while the file is still held open. If compaction throws earlier,
            // neither this step nor the Move runs, and the existing file stays in place.
            File.Delete(connectStr);
            File.Move(Application.StartupPath + "\\database\\tempDB.mdb", connectStr);
            Marshal.ReleaseComObject(oJRO);
            oJRO = null;
        }

        /// <summary>
        /// Updates one ProcessingWIP row, found by UniqueID, with the two flags, the due date, the
        /// actual amount and three tax amounts. Parameters follow the ? order of the SET list, with
        /// the key last.
        /// </summary>
        public static void SetHandled(long rWIP, bool handled, bool processed, DateTime dueDate, Decimal actualAmt, Decimal taxAmt1, Decimal taxAmt2, Decimal taxAmt3)
        {
            string query = "UPDATE ProcessingWIP SET Handled = ?, Processed = ?, DueDate = ?, ActualAmt = ?, TaxAmt1 = ?, TaxAmt2 = ?, TaxAmt3 = ? WHERE UniqueID = ? ";
            OleDbConnection conn = ConFactory.getConnection();
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add("@Handled", OleDbType.Boolean, 0).Value = handled;
                cmd.Parameters.Add("@Processed", OleDbType.Boolean, 0).Value = processed;
                cmd.Parameters.Add("@DueDate", OleDbType.DBDate, 0).Value = dueDate;
                cmd.Parameters.Add("@ActualAmt", OleDbType.Decimal, 12).Value = actualAmt;
                cmd.Parameters.Add("@taxAmt1", OleDbType.Decimal, 12).Value = taxAmt1;
                cmd.Parameters.Add("@taxAmt2", OleDbType.Decimal, 12).Value = taxAmt2;
                cmd.Parameters.Add("@taxAmt3", OleDbType.Decimal, 12).Value = taxAmt3;
                cmd.Parameters.Add("@UniqueID", OleDbType.BigInt, 0).Value = rWIP;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Marks a control group Generated and records its file number and processing date.
        /// creationDate goes through DateTime.Parse under the current culture; text it cannot parse
        /// throws inside the try, is shown, and leaves the row unchanged.
        /// </summary>
        public static void UpdateFileStatus(String selRGrp, String fileNumber, String creationDate)
        {
            string query = "UPDATE ControlGroup SET FileStatus = 'Generated', FileNumber = ?, ProcessingDate = ? WHERE GroupID = ? ";
            OleDbConnection conn = ConFactory.getConnection();
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add("@FileNumber", OleDbType.VarWChar, 4).Value = fileNumber;
                cmd.Parameters.Add("@ProcessingDate", OleDbType.DBDate, 0).Value = DateTime.Parse(creationDate);
                cmd.Parameters.Add("@GroupID", OleDbType.VarWChar, 20).Value = selRGrp;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// fileType is an Organization column name joined directly into the SQL text, so it must
        /// name an existing column. The path is bound as a parameter, and null is stored as an
        /// empty string.
        /// </summary>
        public static void SaveFilePath(String fileType, String path)
        {
            string query = "UPDATE Organization SET " + fileType + " = ?";
            OleDbConnection conn = ConFactory.getConnection();
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.AddWithValue("@Path", path ?? "");
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Reads the column named by fileType from the first Organization row. A null value, an
        /// empty value, no row or an error all give an empty string.
        /// </summary>
        public static String GetFilePath(String fileType)
        {
            String query = "SELECT " + fileType + " FROM Organization ";
            String filePath = "";
            OleDbConnection conn = ConFactory.getConnection();
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                OleDbDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    if (reader[fileType] != DBNull.Value && !"".Equals(reader[fileType].ToString()))
                    {
                        filePath = reader[fileType].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
            return filePath;
        }

        /// <summary>
        /// UniqueID arrives as text and goes through int.Parse. Non-numeric text, or a value
        /// outside the Int32 range, throws into the catch and nothing is updated. PaidStatus is
        /// sized at 8 characters.
        /// </summary>
        public static void UpdatePayStatus(String UniqueID, String status)
        {
            string query = "UPDATE ProcessedPayment SET PaidStatus = ? WHERE UniqueID = ? ";
            OleDbConnection conn = ConFactory.getConnection();
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add("@PaidStatus", OleDbType.VarWChar, 8).Value = status;
                cmd.Parameters.Add("@UniqueID", OleDbType.BigInt, 0).Value = int.Parse(UniqueID);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
        }

        public static void UpdateTrialDate(DateTime trialDate)
        {
            string query = "UPDATE Organization SET TrialDate = ? ";
            OleDbConnection conn = ConFactory.getConnection();
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                // The parameter name has no effect, because OLE DB binds the single ? by position.
                cmd.Parameters.Add("@PaidStatus", OleDbType.DBDate, 0).Value = trialDate;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Maps a pay frequency label to a rule code; for example, Bi-Weekly gives 22 and Annually
        /// gives 61. Matching is exact and case sensitive, so any other label gives 0, and a null
        /// label throws on Equals.
        /// </summary>
        public static byte getRule(string payFreqID)
        {
            byte ruleCode = 0;
            if (payFreqID.Equals("Daily"))
            {
                ruleCode = 11;
            }
            else if (payFreqID.Equals("Weekly"))
            {
                ruleCode = 21;
            }
            else if (payFreqID.Equals("Bi-Weekly"))
            {
                ruleCode = 22;
            }
            else if (payFreqID.Equals("Fixed Day of Month"))
            {
                ruleCode = 31;
            }
            else if (payFreqID.Equals("Last Day of Month"))
            {
                ruleCode = 32;
            }
            else if (payFreqID.Equals("Mid and Last Day of Month"))
            {
                ruleCode = 33;
            }
            else if (payFreqID.Equals("Bi-Monthly"))
            {
                ruleCode = 34;
            }
            else if (payFreqID.Equals("Quarterly"))
            {
                ruleCode = 41;
            }
            else if (payFreqID.Equals("Semi Annually"))
            {
                ruleCode = 51;
            }
            else if (payFreqID.Equals("Annually"))
            {
                ruleCode = 61;
            }
            return ruleCode;
        }

        /// <summary>
        /// Stores the last user ID and whether to remember it in every Organization row. The UserID
        /// parameter is sized at 20 characters.
        /// </summary>
        public static void UpdateRememberMe(String userID, Boolean rmbUserID)
        {
            string query = "UPDATE Organization SET UserID = ?, RmbUserID = ? ";
            OleDbConnection conn = ConFactory.getConnection();
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add("@UserID", OleDbType.VarWChar, 20).Value = userID;
                cmd.Parameters.Add("@RmbUserID", OleDbType.Boolean, 0).Value = rmbUserID;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "CydeTia");
            }
            finally
            {
                if (conn.State.ToString().Equals("Open"))
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// The date, the organisation and, while the copy is not registered, the nag of a print.
        /// </summary>
        public static void SetPrintHeader(XRLabel txtPriDate, XRLabel txtOrgName, XRLabel lblNag)
        {
            // Today's date as text up to the first space, which drops the time part under cultures
            // that print the time after a space.
            txtPriDate.Text = DateTime.Today.ToString().Substring(0, DateTime.Today.ToString().IndexOf(" "));
            // Uses the cached organisation name, so after the first successful read no query runs.
            txtOrgName.Text = GetOrgName();
            if (!isValidUser)
            {
                lblNag.Text = nag;
                // Also turns the notice into a link on the printed report.
                lblNag.NavigateUrl = "http://www.vendor.example";
            }
            else
            {
                // Registered copies get an empty label, so the label stays on the report but shows
                // nothing.
                lblNag.Text = "";
            }
        }

        /// <summary>
        /// Each tax on a base amount, rounded to cents, for tax rows in their order; a compound
        /// tax is charged on the base plus the taxes before it.
        /// </summary>
        public static decimal[] TaxAmounts(decimal baseAmt, System.Data.DataRow[] taxes)
        {
            decimal[] amounts = new decimal[taxes.Length];
            // total is the base plus every tax computed so far, so the result depends on the order
            // of the rows.
            decimal total = baseAmt;
            for (int i = 0; i < taxes.Length; i++)
            {
                decimal rate = decimal.Parse(taxes[i]["TaxRate"].ToString());
                // Example: with base 100, a simple first tax at 0.05 gives 5.00; a compound second
                // tax at 0.10 is charged on 105 and gives 10.50, where a simple one would give
                // 10.00. TaxRate is read as a fraction from text, Compound must read True or
                // False, and decimal.Round rounds halves to even, so 0.125 becomes 0.12.
                amounts[i] = decimal.Round((bool.Parse(taxes[i]["Compound"].ToString()) ? total : baseAmt) * rate, 2);
                total += amounts[i];
            }
            return amounts;
        }

        /// <summary>
        /// Sums the UTF-16 code values of the characters at indexes 1, 3, 5, 7, 11 and 12, and
        /// accepts the key when that sum modulo 8 is 7. The key needs at least 13 characters: a
        /// shorter one throws IndexOutOfRangeException, and null throws on ToCharArray.
        /// </summary>
        public static Boolean isValidKey(String key)
        {
            char[] c = key.ToCharArray();
            int sum = 0;
            sum += Convert.ToInt16(c[1]);
            sum += Convert.ToInt16(c[3]);
            sum += Convert.ToInt16(c[5]);
            sum += Convert.ToInt16(c[7]);
            sum += Convert.ToInt16(c[11]);
            sum += Convert.ToInt16(c[12]);

            if (sum % 8 == 7)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
