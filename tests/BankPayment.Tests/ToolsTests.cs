/*
 * Backs up and restores the program's database through the home screen's Backup and Restore
 * handlers, answering their file dialogs with Ui. The live file is a copy of a seeded TestDb,
 * placed in the database folder beside the program together with an empty SYSTEM.MDW workgroup
 * file. A contract added after the backup must be gone once the backup is restored. Further
 * restores check that restoring the live file onto itself succeeds, and that a backup folder with
 * no workgroup file fails while keeping the live one.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BankPayment.Classes;
using Xunit;

namespace BankPayment.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void ABackupRestoredBringsBackTheDatabaseAsItWas()
        {
            // The program's own database file, beside the program (here the test host).
            string folder = Path.Combine(Application.StartupPath, "database");
            string live = Path.Combine(folder, "MoneyPenny.mdb");
            // Started from a folder other than the backup's.
            string saves = Path.Combine(Path.GetTempPath(), "bp-" + Guid.NewGuid().ToString("N"));
            string backup = Path.Combine(saves, "MoneyPenny.mdb");
            string current = Environment.CurrentDirectory;
            // The database folder is removed at the end only if the test created it; otherwise
            // only the live file is deleted.
            bool made = !Directory.Exists(folder);
            Directory.CreateDirectory(folder);
            Directory.CreateDirectory(saves);
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                using (TestDb db = new TestDb().Seed())
                {
                    File.Copy(db.Path, live, true);
                    File.WriteAllText(Path.Combine(folder, "SYSTEM.MDW"), "");
                    // From here on the program opens the copied live file rather than the TestDb
                    // file.
                    Constant.conString = "Data Source=" + live;
                    HomeForm home = TestDb.Home();
                    Ui ui = Ui.Run(() => Ui.Call(home, "barBackup_ItemClick", null, null),
                        f => Ui.SaveAs(Ui.Field<SaveFileDialog>(home, "saveFileDialog"), backup));
                    Assert.Equal("Database has been saved.", ui.Messages[1]);
                    // The backup carries the workgroup file along next to the database.
                    Assert.True(File.Exists(Path.Combine(saves, "SYSTEM.MDW")));

                    // TestDb.Sql works on db.Path, so the live file is copied there, changed, and
                    // copied back.
                    File.Copy(live, db.Path, true);
                    db.Contract(1, "Alice Brown", "C001", "Weekly", DateTime.Today);
                    File.Copy(db.Path, live, true);

                    ui = Ui.Run(() => Ui.Call(home, "barRestore_ItemClick", null, null),
                        f => Ui.SaveAs(Ui.Field<OpenFileDialog>(home, "openFileDialog"), backup));
                    Assert.StartsWith("Database has been restored.", ui.Messages[1]);
                    Assert.True(File.Exists(Path.Combine(folder, "SYSTEM.MDW")));

                    // Restoring the live file onto itself, or from a folder with no workgroup
                    // file, loses neither live file.
                    ui = Ui.Run(() => Ui.Call(home, "barRestore_ItemClick", null, null),
                        f => Ui.SaveAs(Ui.Field<OpenFileDialog>(home, "openFileDialog"), live));
                    Assert.StartsWith("Database has been restored.", ui.Messages[1]);
                    File.Delete(Path.Combine(saves, "SYSTEM.MDW"));
                    ui = Ui.Run(() => Ui.Call(home, "barRestore_ItemClick", null, null),
                        f => Ui.SaveAs(Ui.Field<OpenFileDialog>(home, "openFileDialog"), backup));
                    Assert.StartsWith("Failed to restore database.", ui.Messages[1]);
                    Assert.True(File.Exists(Path.Combine(folder, "SYSTEM.MDW")));
                    ui = Ui.Run(() => Ui.Call(home, "barBackup_ItemClick", null, null),
                        f => Ui.SaveAs(Ui.Field<SaveFileDialog>(home, "saveFileDialog"), backup));
                    Assert.Equal("Database has been saved.", ui.Messages[ui.Messages.Count - 1]);
                    home.Close();
                    File.Copy(live, db.Path, true);
                    // A count of zero means the restore brought back the backup taken before Alice
                    // Brown was added, and the organization name set by Seed survives it.
                    Assert.Equal(0L, db.Sql("SELECT COUNT(*) FROM Contract"));
                    Assert.Equal("Test Org", db.Sql("SELECT OrgName FROM Organization"));
                }
            }
            finally
            {
                Environment.CurrentDirectory = current;
                Directory.Delete(saves, true);
                if (made) Directory.Delete(folder, true);
                else File.Delete(live);
            }
        }
    }
}
