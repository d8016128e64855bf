/*
 * Checks the report forms that print from ticked folders: the brief and detail contract lists,
 * expiring payments, the originator forecast, and the import template. Tick and TwoFolders build
 * the shared setup: a seeded database with Alice in the Rent folder and Bob in the Fees folder,
 * both starting January 1, 2027. Report text is read with Ui.Preview, and the template file with
 * File.ReadAllText.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using BankPayment.MiscForms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace BankPayment.Tests
{
    public class ReportTests
    {
        /// <summary>A folder selection form with the folders of the given names ticked.</summary>
        private static void Tick(Form form, params string[] folders)
        {
            TreeList tree = Ui.Field<TreeList>(form, "treeOri");
            // Walks every folder under every company and clicks each one whose colService value is
            // in the list; Array.IndexOf compares by value, so names match as strings.
            foreach (TreeListNode site in tree.Nodes)
                foreach (TreeListNode folder in site.Nodes)
                    if (Array.IndexOf(folders, folder.GetValue("colService")) >= 0)
                    {
                        tree.FocusedNode = folder;
                        Ui.Call(form, "treeOri_StateImageClick", tree, new NodeClickEventArgs(folder));
                    }
        }

        private static TestDb TwoFolders()
        {
            TestDb db = new TestDb().Seed();
            // Alice's contract ends on March 31, 2027 and Bob's on April 1, the day after, which
            // sets up the inclusive end date test.
            db.Contract(1, "Alice Brown", "C001", "Fixed Day of Month", new DateTime(2027, 1, 1), null, new DateTime(2027, 3, 31));
            db.Contract(2, "Bob Green", "D001", "Weekly", new DateTime(2027, 1, 1), null, new DateTime(2027, 4, 1));
            return db;
        }

        [Fact]
        public void BriefAndDetailViewsListTheTickedFoldersOnly()
        {
            using (TestDb db = TwoFolders())
            {
                // Argument 1 gives the brief view, 2 the detail view and 0 the import template, as
                // the tests below use them.
                SelServiceForm form = new SelServiceForm(1);
                form.Show();
                Ui ui = Ui.Run(() => Ui.Click(form, "butCon"));
                // With nothing ticked, continuing shows a message and prints nothing.
                Assert.Equal("You have to select at least one folder to print the report.", ui.Messages[0]);
                Tick(form, "Rent");
                string text = Ui.Preview(() => Ui.Click(form, "butCon"));
                Assert.Contains("ACME  Rent  Alice Brown  C001  Fixed Day of Month  Yes  100.00", text);
                Assert.DoesNotContain("Bob Green", text);
                form.Close();

                form = new SelServiceForm(2);
                form.Show();
                Tick(form, "Rent", "Fees");
                text = Ui.Preview(() => Ui.Click(form, "butCon"));
                Assert.Contains("Bob Green", text);
                // Leading zeros are stripped from the dates before comparing, so either date
                // format matches.
                Assert.Contains("1/1/2027  3/31/2027", text.Replace("01/01/2027", "1/1/2027").Replace("03/31/2027", "3/31/2027"));
                form.Close();
            }
        }

        [Fact]
        public void ExpiringPaymentsIncludeAContractEndingOnTheLastDay()
        {
            using (TestDb db = TwoFolders())
            {
                SelServiceDateForm form = new SelServiceDateForm();
                form.Show();
                Tick(form, "Rent", "Fees");
                // The range March 1 to March 31 takes in Alice's end date, which falls on the last
                // day, and leaves out Bob's, one day after.
                Ui.Type(form, "datFromDate", "03/01/2027");
                Ui.Type(form, "datToDate", "03/31/2027");
                string text = Ui.Preview(() => Ui.Click(form, "butCon"));
                Assert.Contains("Alice Brown", text);
                Assert.DoesNotContain("Bob Green", text);
                form.Close();
            }
        }

        [Fact]
        public void TheForecastCountsEachDueDateOfTheOriginatorsContracts()
        {
            using (TestDb db = TwoFolders())
            {
                // Every folder is marked as the primary account before forecasting.
                db.Sql("UPDATE Service SET PrimaryAccount = 1");
                DataTable forecast = SelOriDateForm.Forecast(1, new DateTime(2027, 1, 1), new DateTime(2027, 1, 31));
                // January 2027 gives one row per due date: Alice's January 1 and Bob's weekly
                // January 1, 8, 15, 22 and 29. January 1 is shared, so there are five rows.
                Assert.Equal(5, forecast.Rows.Count);
                Assert.Equal(new DateTime(2027, 1, 1), forecast.Rows[0]["Date"]);
                Assert.Equal(1, forecast.Rows[0]["CreditVol"]);
                Assert.Equal(112.35m, forecast.Rows[0]["CreditAmt"]);
                Assert.Equal(1, forecast.Rows[0]["DebitVol"]);
                Assert.Equal(50m, forecast.Rows[0]["DebitAmt"]);
                // Four of the rows hold only Bob's debit; January 1 holds one credit and one
                // debit.
                Assert.Equal(4, forecast.Select("DebitVol = 1 AND CreditVol = 0").Length);
                Assert.Equal(new DateTime(2027, 1, 29), forecast.Rows[4]["Date"]);
            }
        }

        [Fact]
        public void TheImportTemplateListsTheTickedFoldersContracts()
        {
            using (TestDb db = TwoFolders())
            {
                SelServiceForm form = new SelServiceForm(0);
                form.Show();
                Tick(form, "Fees");
                string file = Path.Combine(Path.GetTempPath(), "bp-" + Guid.NewGuid().ToString("N") + ".csv");
                // The callback answers the save dialog with a unique temporary file name.
                Ui ui = Ui.Run(() => Ui.Click(form, "butCon"), f => Ui.SaveAs(Ui.Field<SaveFileDialog>(form, "saveFileDialog"), file));
                Assert.Equal("Template file has been created.", ui.Messages[0]);
                // The template uses the same five columns as the import, with the amount set to 0,
                // and lists only the ticked Fees folder.
                Assert.Equal("ACME,Fees,Bob Green,D001,0\r\n", File.ReadAllText(file));
                // The folder of the saved file is stored as the organization's temp path, compared
                // here with any trailing slash trimmed.
                Assert.Equal(Path.GetTempPath().TrimEnd('/'), db.Sql("SELECT TempPath FROM Organization"));
                File.Delete(file);
                form.Close();
            }
        }
    }
}
