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
                    foreach (object v in values) cmd.Parameters.Add(new SqliteParameter { Value = v });
                    return cmd.ExecuteScalar();
                }
            }
        }

        public void Dispose()
        {
            File.Delete(Path);
        }
    }
}
