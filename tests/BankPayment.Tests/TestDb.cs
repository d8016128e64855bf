using System;
using System.IO;
using BankPayment.Classes;
using Mono.Data.Sqlite;

namespace BankPayment.Tests
{
    /// <summary>
    /// A database of the test's own, made from the program's schema, that Constant.conString
    /// points at; Sql runs a statement on it directly.
    /// </summary>
    public class TestDb : IDisposable
    {
        public readonly string Path;

        public TestDb()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bp-" + Guid.NewGuid().ToString("N") + ".mdb");
            string schema = File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database", "schema.sql"));
            Sql(schema);
            Constant.conString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path + ";User Id=admin;Password=;";
            Util.orgName = null;
        }

        public object Sql(string sql, params object[] values)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + Path + ";Version=3"))
            {
                con.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, con))
                {
                    foreach (object v in values) cmd.Parameters.Add(new SqliteParameter { Value = v ?? DBNull.Value });
                    return cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Two originators (the first with daily limits of 1000 and 500), a company ACME with a
        /// credit folder Rent (100.00, GST 5% and compound PST 7%, originator 1) and a debit
        /// folder Fees (50.00, no tax, originator 2), and the CPA code 450.
        /// </summary>
        public TestDb Seed(bool withFolders = true)
        {
            Sql("UPDATE Organization SET OrgName = 'Test Org'");
            Sql("INSERT INTO Originator (OriginatorID, BankName, RBankID, RTransitID, RAccountNumber, FileNumber, CurrencyCode, DataCenterNumber, OutputFormat, CreditLimit, DebitLimit) VALUES ('ORIG000001', 'Main Bank', '001', '12345', '1234567', '0001', 'CAD', '00100', '', 1000, 500)");
            Sql("INSERT INTO Originator (OriginatorID, BankName, RBankID, RTransitID, RAccountNumber, FileNumber, CurrencyCode, DataCenterNumber, OutputFormat) VALUES ('ORIG000002', 'Second Bank', '002', '22222', '7654321', '0001', 'CAD', '00200', '')");
            Sql("INSERT INTO Site (ShortName, SiteName) VALUES ('ACME', 'Acme Corporation')");
            Sql("INSERT INTO CPATranCode (TranCode, Description, SeqNumber) VALUES ('450', 'Insurance', 1)");
            if (!withFolders) return this;
            Sql("INSERT INTO Service (RSite, ShortDesc, ServiceType, BaseRate, EffectiveDate, CPATranCode, PrimaryAccount) VALUES (1, 'Rent', 'Credit', 100, '2026-01-01 00:00:00', '450', 1)");
            Sql("INSERT INTO Service (RSite, ShortDesc, ServiceType, BaseRate, EffectiveDate, CPATranCode, PrimaryAccount) VALUES (1, 'Fees', 'Debit', 50, '2026-01-01 00:00:00', '450', 2)");
            Sql("INSERT INTO TaxRate (RService, SeqNumber, TaxID, TaxRate, Compound) VALUES (1, 1, 'GST', 0.05, 0), (1, 2, 'PST', 0.07, 1)");
            return this;
        }

        /// <summary>A contract of a folder at the folder's rate; its last pay and termination dates may be null.</summary>
        public void Contract(int rService, string name, string number, string frequency, DateTime effective, DateTime? lastPay = null, DateTime? termination = null)
        {
            Sql("INSERT INTO Contract (RService, RPaymentFreq, CustomerName, CustomerNumber, BankID, TransitID, CusAccNumber, EffectiveDate, LastPayDate, TerminationDate, BaseRate, RateDriven, Handled) "
                + "VALUES (?, (SELECT UniqueID FROM PaymentFreq WHERE FrequencyID = ?), ?, ?, '003', '11111', '5555555', ?, ?, ?, 0, 1, 1)",
                rService, frequency, name, number, Text(effective), lastPay == null ? null : Text(lastPay.Value), termination == null ? null : Text(termination.Value));
        }

        public static string Text(DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>The home screen as ADMIN after sign-in, shown and loaded.</summary>
        public static HomeForm Home(bool[] permissions = null)
        {
            HomeForm home = new HomeForm(new LoginForm());
            home.userID = "ADMIN";
            home.rSysUser = -1;
            home.permissions = permissions ?? new bool[] { true, true, true, true, true };
            home.Show();
            return home;
        }

        public void Dispose()
        {
            File.Delete(Path);
        }
    }
}
