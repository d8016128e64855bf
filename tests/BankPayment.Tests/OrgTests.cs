/*
 * Drives OrgForm through its three tabs, originators, companies and CPA transaction codes, by
 * clicking and typing as a user would. Each test opens the form from a HomeForm created by
 * TestDb.Home. The home form's originator menu and company tree are then checked, together with
 * the database rows and the printed preview text. The detail forms for companies and codes open
 * modally, so their fields are filled inside the Ui.Run callback.
 */
using System;
using System.Windows.Forms;
using BankPayment.DetailForms;
using BankPayment.Forms;
using Xunit;

namespace BankPayment.Tests
{
    public class OrgTests
    {
        [Fact]
        public void OriginatorsAddedShowInTheHomeMenuAndPrint()
        {
            using (TestDb db = new TestDb())
            {
                HomeForm home = TestDb.Home();
                OrgForm form = new OrgForm(home.permissions, home);
                form.Show();
                // Each originator is added with the same data center and a credit limit of 1000.
                foreach (string[] o in new[] { new[] { "ORIG000001", "Main Bank" }, new[] { "ORIG000002", "Second Bank" } })
                {
                    Ui.Click(form, "butNewOri");
                    Ui.Type(form, "txtOriID", o[0]);
                    Ui.Type(form, "txtDesc", o[1]);
                    Ui.Type(form, "txtDataCenter", "00100");
                    Ui.Type(form, "txtCreLimit", "1000");
                    Ui.Click(form, "butSaveOri");
                }
                // Each saved originator adds a home menu item whose text is the ID followed by the
                // description in parentheses, in order of entry.
                Assert.Equal(2, home.conMnuOrigi.MenuItems.Count);
                Assert.Equal("ORIG000002(Second Bank)", home.conMnuOrigi.MenuItems[1].Text);
                // The credit limit typed as text is stored as a number.
                Assert.Equal(1000m, Convert.ToDecimal(db.Sql("SELECT CreditLimit FROM Originator WHERE OriginatorID = 'ORIG000001'")));

                // Ui.Preview returns the printed report as text; the label reads "Date Center"
                // exactly as the report prints it.
                string text = Ui.Preview(() => Ui.Click(form, "butPrintOri"));
                Assert.Contains("Originator ID:  ORIG000002", text);
                Assert.Contains("Date Center:  00100", text);

                // The same ID again is refused by the key.
                Ui.Click(form, "butNewOri");
                // ORIG000001 already exists, so saving it again shows the duplicate message
                // instead of adding a row.
                Ui.Type(form, "txtOriID", "ORIG000001");
                Ui ui = Ui.Run(() => Ui.Click(form, "butSaveOri"));
                Assert.Equal("Duplicated originator IDs are not permitted.", ui.Messages[0]);
                // The refused row is gone: a valid new one saves.
                Ui.Click(form, "butNewOri");
                // If the refused row were still pending, this save would fail too. Three rows in
                // both the table and the grid confirm it was dropped.
                Ui.Type(form, "txtOriID", "ORIG000303");
                Assert.Empty(Ui.Run(() => Ui.Click(form, "butSaveOri")).Messages);
                Assert.Equal(3L, db.Sql("SELECT COUNT(*) FROM Originator"));
                Assert.Equal(3, form.gridViewOri.RowCount);
                form.Close();
                home.Close();
            }
        }

        [Fact]
        public void CompaniesAreAddedEditedAndDeletedAndNeedTheirNames()
        {
            using (TestDb db = new TestDb())
            {
                HomeForm home = TestDb.Home();
                OrgForm form = new OrgForm(home.permissions, home);
                form.Show();
                // Tab 1 holds the companies, which the tests also call sites.
                Ui.Field<TabControl>(form, "tabOrg").SelectedIndex = 1;
                bool saveWithoutName = true;
                Ui.Run(() => Ui.Click(form, "butNewSite"), f =>
                {
                    Ui.Type(f, "txtSiteName", "Acme Corporation");
                    // Read after the full name is typed but before the short name, so a disabled
                    // Save shows that the short name is required too.
                    saveWithoutName = Ui.Field<Control>(f, "butSave").Enabled;
                    Ui.Type(f, "txtSName", "ACME");
                    Ui.Click(f, "butSave");
                });
                Assert.False(saveWithoutName);
                Assert.Equal("Acme Corporation", db.Sql("SELECT SiteName FROM Site WHERE ShortName = 'ACME'"));
                // The home tree shows a new company at once, by its short name.
                Assert.Equal("ACME", home.treeService.Nodes[0].GetValue("treeColSite"));

                Ui.Run(() => Ui.Click(form, "butEditSite"), f =>
                {
                    Ui.Type(f, "txtConName", "John Smith");
                    Ui.Click(f, "butSave");
                });
                Assert.Equal("John Smith", db.Sql("SELECT ContactName FROM Site"));

                // Deleting the company with no folders removes both the row and its node in the
                // home tree.
                Ui.Run(() => Ui.Click(form, "butEditSite"), f => Ui.Click(f, "butDelete"));
                Assert.Equal(0L, db.Sql("SELECT COUNT(*) FROM Site"));
                Assert.Equal(0, home.treeService.Nodes.Count);
                form.Close();
                home.Close();
            }
        }

        [Fact]
        public void ACompanyWithFoldersIsNotDeleted()
        {
            using (TestDb db = new TestDb().Seed())
            {
                HomeForm home = TestDb.Home();
                OrgForm form = new OrgForm(home.permissions, home);
                form.Show();
                Ui.Field<TabControl>(form, "tabOrg").SelectedIndex = 1;
                // Seed adds a company with folders, so deleting it from the edit form is refused.
                Ui ui = Ui.Run(() => Ui.Click(form, "butEditSite"), f => Ui.Click(f, "butDelete"));
                // The refusal is the second message of the click, not the first.
                Assert.Equal("The data being deleted has related services. Please delete related data first.", ui.Messages[1]);
                Assert.Equal(1, form.gridViewSite.RowCount);
                Assert.Equal(1L, db.Sql("SELECT COUNT(*) FROM Site"));
                form.Close();
                home.Close();
            }
        }

        [Fact]
        public void CpaCodesAreAddedAndListed()
        {
            using (TestDb db = new TestDb())
            {
                HomeForm home = TestDb.Home();
                OrgForm form = new OrgForm(home.permissions, home);
                form.Show();
                // Tab 2 holds the CPA transaction codes.
                Ui.Field<TabControl>(form, "tabOrg").SelectedIndex = 2;
                bool saveWithoutSeqNo = true;
                Ui.Run(() => Ui.Click(form, "butNewTran"), f =>
                {
                    Ui.Type(f, "txtSeqNo", "1");
                    Ui.Type(f, "txtTranCode", "450");
                    Ui.Type(f, "memDesc", "Insurance");
                    // The sequence number is cleared after the other fields are filled, so Save
                    // turns off for the missing number alone and turns back on once it is typed
                    // again.
                    Ui.Type(f, "txtSeqNo", "");
                    saveWithoutSeqNo = Ui.Field<Control>(f, "butSave").Enabled;
                    Ui.Type(f, "txtSeqNo", "1");
                    Ui.Click(f, "butSave");
                });
                Assert.False(saveWithoutSeqNo);
                Assert.Equal("Insurance", db.Sql("SELECT Description FROM CPATranCode WHERE TranCode = '450'"));
                string text = Ui.Preview(() => Ui.Click(form, "butPrintTran"));
                // The printed line puts the sequence number, code and description in that order,
                // with two spaces between them.
                Assert.Contains("1  450  Insurance", text);
                form.Close();
                home.Close();
            }
        }
    }
}
