/*
 * Drives CompanyForm, where folders are saved as Service rows with an originator, a CPA code and
 * up to three tax rates. AddFolder fills a new folder and checks that Save stays off until a CPA
 * code is picked. AddTax opens the tax window from butNew2 and saves a single rate there. The
 * tests confirm the results through the database, the home screen's service tree and print
 * previews. They also exercise the refusal of a duplicate folder name and the three-rate limit.
 */
using System;
using System.Windows.Forms;
using BankPayment.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace BankPayment.Tests
{
    public class CompanyTests
    {
        private static void AddFolder(CompanyForm form, string name, string type, string rate, int originator)
        {
            Ui.Click(form, "butNew");
            Ui.Type(form, "txtShortDesc", name);
            Ui.Field<ComboBoxEdit>(form, "comBoxType").EditValue = type;
            Ui.Type(form, "txtBaseRate", rate);
            // The originator look-up takes the originator's key, and that key is what ends up in
            // PrimaryAccount.
            Ui.Field<LookUpEdit>(form, "lookUpOri").EditValue = originator;
            // Every other field is filled here, so a disabled Save shows that the CPA code alone
            // is still missing.
            Assert.False(Ui.Field<Control>(form, "butSave").Enabled);
            Ui.Field<LookUpEdit>(form, "lookUpCPA").EditValue = "450";
            Ui.Click(form, "butSave");
        }

        /// <summary>
        /// Adds the rate to whichever folder the form is showing, so it must follow that folder's
        /// save.
        /// </summary>
        private static void AddTax(CompanyForm form, string id, string rate, bool compound)
        {
            Ui.Run(() => Ui.Click(form, "butNew2"), f =>
            {
                Ui.Type(f, "txtTaxID", id);
                Ui.Type(f, "txtTaxRate", rate);
                Ui.Field<CheckEdit>(f, "chkCompound").Checked = compound;
                Ui.Click(f, "butSave");
            });
        }

        [Fact]
        public void FoldersWithTheirTaxesShowInTheHomeTreeAndPrint()
        {
            // Seed(false) starts with no Service rows: three successful adds give a count of 3,
            // and the refused duplicate adds nothing.
            using (TestDb db = new TestDb().Seed(false))
            {
                HomeForm home = TestDb.Home();
                CompanyForm form = new CompanyForm(home.permissions, home);
                form.Show();
                AddFolder(form, "Rent", "Credit", "100", 1);
                AddTax(form, "GST", "5", false);
                AddTax(form, "PST", "7", true);
                AddFolder(form, "Fees", "Debit", "50", 2);

                Assert.Equal("Debit", db.Sql("SELECT ServiceType FROM Service WHERE ShortDesc = 'Fees'"));
                // A rate typed as 7 is stored as the fraction 0.07, together with its compound
                // flag, against the Rent row.
                Assert.Equal(0.07, db.Sql("SELECT TaxRate FROM TaxRate WHERE TaxID = 'PST' AND Compound AND RService = (SELECT UniqueID FROM Service WHERE ShortDesc = 'Rent')"));
                // Both folders sit under the first node of the tree, with Fees listed before Rent.
                Assert.Equal(2, home.treeService.Nodes[0].Nodes.Count);
                Assert.Equal("Fees", home.treeService.Nodes[0].Nodes[0].GetValue("treeColDesc"));
                Assert.Equal("Rent", home.treeService.Nodes[0].Nodes[1].GetValue("treeColDesc"));

                string text = Ui.Preview(() => Ui.Click(form, "butPrint"));
                Assert.Contains("Fees", text);
                // The report shows the folder's originator as its ID followed by the bank name.
                Assert.Contains("ORIG000002 - Second Bank", text);

                // New after viewing Fees (the second originator's) shows empty look-up boxes.
                Ui.Click(form, "butNew");
                Assert.Equal("", Ui.Field<LookUpEdit>(form, "lookUpOri").Text + Ui.Field<LookUpEdit>(form, "lookUpCPA").Text);
                // A refused duplicate folder leaves no row behind: a valid new one saves.
                Assert.Equal("Duplicated folder names are not permitted in a company.", Ui.Run(() => AddFolder(form, "Fees", "Debit", "50", 2)).Messages[0]);
                // An empty message list means the save went through without a prompt.
                Assert.Empty(Ui.Run(() => AddFolder(form, "Dues", "Credit", "20", 1)).Messages);
                Assert.Equal(3L, db.Sql("SELECT COUNT(*) FROM Service"));
                // Dues was given originator key 1 and CPA code 450, and the concatenation shows
                // both were stored.
                Assert.Equal("1 450", db.Sql("SELECT PrimaryAccount || ' ' || CPATranCode FROM Service WHERE ShortDesc = 'Dues'"));
                form.Close();
                home.Close();
            }
        }

        [Fact]
        public void AFolderTakesThreeTaxRatesAtMost()
        {
            // The seeded Rent folder already holds two rates, as the final count of 3 after one
            // more shows.
            using (TestDb db = new TestDb().Seed())
            {
                HomeForm home = TestDb.Home();
                CompanyForm form = new CompanyForm(home.permissions, home);
                form.Show();
                Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewSer").FocusedRowHandle = 1;
                // The double-click handler is called directly; it loads the focused row, Rent,
                // into the edit fields.
                Ui.Call(form, "gridViewSer_DoubleClick", null, EventArgs.Empty);
                Assert.Equal("Rent", Ui.Field<TextEdit>(form, "txtShortDesc").Text);
                Assert.True(form.butNew2.Enabled);
                // The third rate by Save+New: the blank entry that follows cannot be saved.
                bool[] blank = null;
                Ui.Run(() => Ui.Click(form, "butNew2"), f =>
                {
                    Ui.Type(f, "txtTaxID", "HST");
                    Ui.Type(f, "txtTaxRate", "1");
                    Ui.Click(f, "butSaveNew");
                    Ui.Type(f, "txtTaxID", "QST");
                    Ui.Type(f, "txtTaxRate", "2");
                    blank = new[] { Ui.Field<Control>(f, "butSave").Enabled, Ui.Field<Control>(f, "butSaveNew").Enabled };
                    f.Close();
                });
                // Once Save+New has stored the third rate, both save buttons stay disabled even
                // though the blank entry has been filled in.
                Assert.Equal(new[] { false, false }, blank);
                // The form's button for adding a rate is off while the folder is at the limit.
                Assert.False(form.butNew2.Enabled);
                // Editing one of three saves it, but offers no new one after it.
                bool saveNew = true;
                Ui.Run(() => Ui.Call(form, "gridViewTaxRate_DoubleClick", null, EventArgs.Empty), f =>
                {
                    Ui.Type(f, "txtTaxRate", "3");
                    saveNew = Ui.Field<Control>(f, "butSaveNew").Enabled;
                    f.Close();
                });
                // Changing an existing rate at the limit still saves it, but does not offer
                // another new rate afterwards.
                Assert.False(saveNew);
                Assert.Equal(3L, db.Sql("SELECT COUNT(*) FROM TaxRate WHERE RService = 1"));
                form.Close();
                home.Close();
            }
        }
    }
}
