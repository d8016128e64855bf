/*
 * Covers client search in SeaCliForm and the to-do list in MyTodoListForm and on the home screen.
 * The search test adds contracts under the seeded folders and checks the grid rows and their
 * amounts. The to-do test adds items, marks some done, and checks that home lists only the open
 * ones.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BankPayment.Forms;
using BankPayment.MiscForms;
using DevExpress.XtraEditors;
using Xunit;

namespace BankPayment.Tests
{
    public class SearchTodoTests
    {
        [Fact]
        public void ClientsAreFoundByPartOfTheirNameOrNumber()
        {
            using (TestDb db = new TestDb().Seed())
            {
                db.Contract(1, "Alice Brown", "C001", "Weekly", DateTime.Today);
                db.Contract(2, "Bob Green", "D001", "Weekly", DateTime.Today);
                SeaCliForm form = new SeaCliForm();
                form.Show();
                // The search is expected to match part of a name without regard to case; "brow"
                // finds Alice Brown alone.
                form.txtSearch.Text = "brow";
                Ui.Click(form, "butSearch");
                Assert.Equal(1, form.gridViewCli.RowCount);
                Assert.Equal("Rent", form.gridViewCli.GetDataRow(0)["ShortDesc"]);
                // Part of a customer number works too.
                form.txtSearch.Text = "D00";
                Ui.Click(form, "butSearch");
                Assert.Equal("Bob Green", form.gridViewCli.GetDataRow(0)["CustomerName"]);

                string shown = null;
                Ui.Run(() => Ui.Call(form, "gridViewCli_DoubleClick", null, EventArgs.Empty), f =>
                {
                    // On the detail form, label index 2 holds the customer name and index 1 the
                    // folder.
                    shown = Ui.Field<Label[]>(f, "values")[2].Text + " " + Ui.Field<Label[]>(f, "values")[1].Text;
                    f.Close();
                });
                Assert.Equal("Bob Green Fees", shown);

                // Amounts whole and not: Nadia's own rate keeps its cents after Alice's 850.
                db.Sql("UPDATE Service SET BaseRate = 850 WHERE ShortDesc = 'Rent'");
                // Nadia is added to Rent but keeps her own rate of 45.5 because her contract is
                // not rate driven, while Alice's amount now follows the Rent base rate of 850.
                db.Contract(1, "Nadia Okafor", "N001", "Weekly", DateTime.Today);
                db.Sql("UPDATE Contract SET RateDriven = 0, BaseRate = 45.5 WHERE CustomerNumber = 'N001'");
                // "o" matches all three names. Row 0 shows Alice's 850, and row 2 shows Nadia's
                // 45.50 with its cents.
                form.txtSearch.Text = "o";
                Ui.Click(form, "butSearch");
                Assert.Equal(850m, form.gridViewCli.GetDataRow(0)["Amount"]);
                Assert.Equal(45.50m, form.gridViewCli.GetDataRow(2)["Amount"]);

                form.txtSearch.Text = "Nobody";
                // A search with no match shows a message and clears the grid.
                Ui ui = Ui.Run(() => Ui.Click(form, "butSearch"));
                Assert.Equal("No client has been found.", ui.Messages[0]);
                Assert.Equal(0, form.gridViewCli.RowCount);
                form.Close();
            }
        }

        [Fact]
        public void ToDoItemsAreAddedTickedAndTheOpenOnesShowAtHome()
        {
            using (TestDb db = new TestDb())
            {
                MyTodoListForm form = new MyTodoListForm();
                // rSysUser is set before Show, so the items are saved under that user value.
                form.rSysUser = -1;
                form.Show();
                foreach (string item in new[] { "T1", "T2", "T3" })
                {
                    Ui.Click(form, "butNew");
                    Ui.Type(form, "txtItemNo", item);
                    Ui.Type(form, "memDesc", "Call " + item);
                    Ui.Click(form, "butSave");
                }
                Assert.Equal(3, form.gridViewTodo.RowCount);
                // T2 is found by its item number and marked done before saving, which leaves one
                // done item in the table.
                form.gridViewTodo.GetDataRow(form.gridViewTodo.LocateByValue(0, Ui.Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "colItemNumber"), "T2"))["Status"] = true;
                Ui.Click(form, "butSave");
                Assert.Equal(1L, db.Sql("SELECT COUNT(*) FROM TodoList WHERE Status"));
                string text = Ui.Preview(() => Ui.Click(form, "butPrint"));
                Assert.Contains("Item Number:  T3", text);
                form.Close();

                HomeForm home = TestDb.Home();
                DevExpress.XtraGrid.Views.Grid.GridView todo = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(home, "gridViewMyTodo");
                Assert.Equal(2, todo.RowCount);
                // Home starts with T1 and T3 open. Ticking row 0 and refreshing leaves only T3,
                // the item the double-click opens.
                todo.GetDataRow(0)["Status"] = true;
                Ui.Call(home, "picRefTodo_Click", null, EventArgs.Empty);
                Assert.Equal(1, todo.RowCount);

                string shown = null;
                Ui.Run(() => Ui.Call(home, "gridViewMyTodo_DoubleClick", null, EventArgs.Empty), f =>
                {
                    shown = Ui.Field<Label>(f, "lblItemNo").Text + " " + Ui.Field<MemoEdit>(f, "memDesc").Text;
                    f.Close();
                });
                Assert.Equal("T3 Call T3", shown);
                home.Close();
            }
        }
    }
}
