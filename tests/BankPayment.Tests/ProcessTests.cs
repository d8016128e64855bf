/*
 * Takes a payment batch through its whole life on the home form: process up to an end date, import
 * amounts, record an exception, save, leave and reload, print, then approve. Process, Approve and
 * TickAll are public static, so other test classes can build batches the same way. The database
 * counts after each step show where rows live: ProcessingWIP while the batch is open, then
 * ProcessedPayment and ControlGroup once it is approved.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using BankPayment.MiscForms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Xunit;

namespace BankPayment.Tests
{
    public class ProcessTests
    {
        /// <summary>Actions > Process Payments up to the end date, with every folder ticked.</summary>
        public static void Process(HomeForm home, DateTime end)
        {
            // If a saved batch exists, OptionForm opens instead of the date form, and continuing
            // there reloads that batch; the end date is then unused.
            Ui.Run(() => Ui.Call(home, "barProPay_ItemClick", null, null), f =>
            {
                if (f is OptionForm)
                {
                    Ui.Click(f, "butCon");
                    return;
                }
                TickAll(f, "treeOri");
                // The date is typed in invariant short form, month/day/year, so the test does not
                // depend on the machine's culture.
                Ui.Type(f, "datLastDate", end.ToString("d", CultureInfo.InvariantCulture));
                Ui.Click(f, "butCon");
            });
        }

        /// <summary>Processes, saves and approves a batch up to the end date.</summary>
        public static void Approve(HomeForm home, DateTime end)
        {
            // Approval follows a save, matching the order in the full batch test below.
            Process(home, end);
            Ui.Run(() => Ui.Click(home, "butSave"));
            Ui.Run(() => Ui.Click(home, "butApprove"));
        }

        /// <summary>Ticks each head node of a folder tree, which ticks its folders.</summary>
        public static void TickAll(object form, string treeName)
        {
            TreeList tree = Ui.Field<TreeList>(form, treeName);
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in tree.Nodes)
            {
                // The node is focused before the click handler runs, since the handler is called
                // directly, not through a mouse click.
                tree.FocusedNode = node;
                Ui.Call(form, "treeOri_StateImageClick", tree, new NodeClickEventArgs(node));
            }
        }

        private static DataRow[] Rows(HomeForm home, string customer)
        {
            // The customer number is quoted inside the filter string, and the rows are ordered by
            // due date so index 0 is the earliest.
            return home.payDataSet.Tables["ProcessingWIP"].Select("CustomerNumber = '" + customer + "'", "DueDate");
        }

        [Fact]
        public void ABatchIsComputedImportedSavedReloadedPrintedAndApproved()
        {
            using (TestDb db = new TestDb().Seed())
            {
                DateTime today = DateTime.Today;
                // Alice pays on a fixed day of the month from today. Bob pays weekly from a week
                // ago, with both date arguments set to that day.
                db.Contract(1, "Alice Brown", "C001", "Fixed Day of Month", today);
                db.Contract(2, "Bob Green", "D001", "Weekly", today.AddDays(-7), today.AddDays(-7));
                HomeForm home = TestDb.Home();
                Process(home, today.AddDays(35));

                DataRow[] alice = Rows(home, "C001"), bob = Rows(home, "D001");
                // Up to today plus 35 days, Alice is due today and a month from today. Two months
                // out is at least 59 days away, so it is never included.
                Assert.Equal(new[] { today, today.AddMonths(1) }, Array.ConvertAll(alice, r => (DateTime)r["DueDate"]));
                Assert.Equal(112.35m, alice[0]["ActualAmt"]);
                Assert.Equal(7.35m, alice[0]["TaxAmt2"]);
                // Bob's dates run weekly from today to today plus 35: today, +7, +14, +21, +28,
                // +35, six in all, for eight batch rows.
                Assert.Equal(6, bob.Length);
                Assert.Equal(today.AddDays(35), bob[5]["DueDate"]);
                Assert.Equal(50m, bob[0]["ActualAmt"]);
                // A letter typed on the grid is expected to leave focus on row handle 0.
                Ui.Call(home.gridPayment, "OnKeyPress", new KeyPressEventArgs('a'));
                Assert.Equal(0, home.gridViewPayment.FocusedRowHandle);

                string csv = Path.GetTempFileName();
                // Columns are company, folder, customer name, customer number and amount. The
                // quoted name keeps its comma, and the second line names a customer not in the
                // batch.
                File.WriteAllText(csv, "ACME,Rent,\"Brown, Alice\",C001,120.00\r\nACME,Rent,Nobody,X999,1\r\n");
                string result = null;
                Ui.Run(() => Ui.Click(home, "butImport"), f =>
                {
                    Ui.Type(f, "txtFile", csv);
                    Ui.Click(f, "butCon");
                    result = Ui.Field<Control>(f, "memResult").Text;
                    f.Close();
                });
                File.Delete(csv);
                // Index 1, Alice's second due date, carries the imported 120.
                Assert.Equal(120m, Rows(home, "C001")[1]["ActualAmt"]);
                Assert.Contains("2 payment(s) updated.", result);
                Assert.Contains("Not found: Nobody (X999)", result);

                // A payment's exception: its amount and due date change, and the contract keeps the note.
                home.gridViewPayment.FocusedRowHandle = home.gridViewPayment.LocateByValue(0, Ui.Field<DevExpress.XtraGrid.Columns.GridColumn>(home, "colCustomerNumber"), "D001");
                // The exception is recorded on Bob's row, focused by its customer number.
                Ui.Run(() => Ui.Click(home, "butException2"), f =>
                {
                    Ui.Type(f, "txtAmount", "45");
                    Ui.Type(f, "memDesc", "Partial payment");
                    Ui.Field<CheckEdit>(f, "chkHandled").Checked = true;
                    Ui.Click(f, "butSave");
                });
                Assert.Equal(45m, Rows(home, "D001")[0]["ActualAmt"]);
                // Ticking Handled marks the batch row Processed; the note itself is kept on the
                // contract.
                Assert.Equal(true, Rows(home, "D001")[0]["Processed"]);
                Assert.Equal("Partial payment", db.Sql("SELECT Exception FROM Contract WHERE CustomerNumber = 'D001'"));
                // With no next action date the note is still shown when the exception is opened again.
                string note = null;
                Ui.Run(() => Ui.Click(home, "butException2"), f =>
                {
                    note = Ui.Field<Control>(f, "memDesc").Text;
                    Ui.Click(f, "butCancel");
                });
                Assert.Equal("Partial payment", note);

                Ui ui = Ui.Run(() => Ui.Click(home, "butSave"));
                // The saved message comes second. All eight rows are then stored in ProcessingWIP,
                // and the Organization flag reads unapproved.
                Assert.Equal("Payment data has been saved.", ui.Messages[1]);
                Assert.Equal(8L, db.Sql("SELECT COUNT(*) FROM ProcessingWIP"));
                Assert.Equal(false, db.Sql("SELECT Approved FROM Organization"));

                // Leave the batch and come back to it through OptionForm.
                Ui.Call(home, "butCloProPay_Click", null, EventArgs.Empty);
                // Closing the batch empties the grid, while the rows stay in the database.
                Assert.Equal(0, home.gridViewPayment.RowCount);
                // This call goes through the OptionForm branch of Process, so the same eight rows
                // return with the imported amount intact.
                Process(home, today);
                Assert.Equal(8, home.gridViewPayment.RowCount);
                Assert.Equal(120m, Rows(home, "C001")[1]["ActualAmt"]);

                string text = Ui.Preview(() => Ui.Click(home, "butPrint2"));
                Assert.Contains("Alice Brown  C001", text);
                Assert.Contains("120.00", text);

                // Without the approve permission, AuthoForm must be passed first.
                home.permissions[3] = false;
                // Permission index 3 is the approve right. Without it an AuthoForm opens, and
                // closing it leaves nothing approved.
                Ui.Run(() => Ui.Click(home, "butApprove"), f => f.Close());
                Assert.Equal(0L, db.Sql("SELECT COUNT(*) FROM ProcessedPayment"));
                home.permissions[3] = true;
                Ui.Run(() => Ui.Click(home, "butApprove"));
                Assert.Equal(8L, db.Sql("SELECT COUNT(*) FROM ProcessedPayment"));
                // After approval two control groups exist, the batch table is empty and the
                // Organization flag reads approved.
                Assert.Equal(2L, db.Sql("SELECT COUNT(*) FROM ControlGroup"));
                Assert.Equal(0L, db.Sql("SELECT COUNT(*) FROM ProcessingWIP"));
                Assert.Equal(true, db.Sql("SELECT Approved FROM Organization"));
                // Alice's last pay date moves to her latest due date in the batch, and the
                // originator's file number advances once.
                Assert.Equal(today.AddMonths(1), DateTime.Parse(db.Sql("SELECT LastPayDate FROM Contract WHERE CustomerNumber = 'C001'").ToString()));
                Assert.Equal("0002", db.Sql("SELECT FileNumber FROM Originator WHERE UniqueID = 1"));
                home.Close();
            }
        }

        [Fact]
        public void AnEndDateBeforeTodayOrOverAHundredDaysAheadIsRefused()
        {
            using (TestDb db = new TestDb().Seed())
            {
                HomeForm home = TestDb.Home();
                ProcDateForm form = new ProcDateForm(home);
                form.Show();
                // Yesterday is refused as too early.
                Ui.Type(form, "datLastDate", DateTime.Today.AddDays(-1).ToString("d", CultureInfo.InvariantCulture));
                Ui ui = Ui.Run(() => Ui.Click(form, "butCon"));
                Assert.Equal("[End Date] should not be earlier than today.", ui.Messages[0]);
                // Today plus 101 days is refused; the message sets the limit at 100 days.
                Ui.Type(form, "datLastDate", DateTime.Today.AddDays(101).ToString("d", CultureInfo.InvariantCulture));
                ui = Ui.Run(() => Ui.Click(form, "butCon"));
                Assert.Equal("[End Date] should not be 100 days or more later than today.", ui.Messages[0]);
                form.Close();
                home.Close();
            }
        }
    }
}
