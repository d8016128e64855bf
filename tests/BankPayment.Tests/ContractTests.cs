/*
 * Drives the home screen's contract list for the folder Rent and the contract windows opened from
 * it. RentFolder selects Rent in the service tree. AddContract fills the new-contract window and
 * returns whether Save was enabled. The tests check amounts with their taxes, frequency names,
 * search by key press, and the contract print with its schedule and running balance. They also
 * check that an exception entered in its window changes the row's style.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BankPayment.DetailForms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace BankPayment.Tests
{
    public class ContractTests
    {
        /// <summary>The home screen listing the contracts of the folder Rent (ACME's second folder), clicked in the tree.</summary>
        public static HomeForm RentFolder()
        {
            HomeForm home = TestDb.Home();
            // The node has to be expanded so that its children have real bounds to click in.
            home.treeService.Nodes[0].Expanded = true;
            System.Drawing.Rectangle rent = ((TreeView)home.treeService).Nodes[0].Nodes[1].Bounds;
            // A left mouse-down two pixels inside Rent's bounds selects that node; the click
            // handler is then called directly to load its contracts.
            Ui.Call(home.treeService, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, rent.X + 2, rent.Y + 2, 0));
            home.treeService_Click(null, null);
            return home;
        }

        private static bool AddContract(HomeForm home, string name, string number, int frequency)
        {
            bool saved = false;
            Ui.Run(() => Ui.Click(home, "butNew"), f =>
            {
                Ui.Type(f, "txtRefNo", number);
                Ui.Type(f, "txtBankID", "0003");
                Ui.Type(f, "txtTransitID", "11111");
                Ui.Type(f, "txtAccNo", "5555555");
                Ui.Field<LookUpEdit>(f, "lookUpFre").EditValue = frequency;
                Ui.Type(f, "txtRate", "100");
                Ui.Type(f, "txtCusName", name);
                saved = Ui.Field<Control>(f, "butSave").Enabled;
                // When Save is disabled, the window is closed unsaved and the method returns
                // false.
                if (saved) Ui.Click(f, "butSave");
                else f.Close();
            });
            return saved;
        }

        [Fact]
        public void ContractsOfAFolderAreListedWithTheFoldersTaxes()
        {
            using (TestDb db = new TestDb().Seed())
            {
                HomeForm home = RentFolder();
                Assert.True(AddContract(home, "Alice Brown", "C001", 4));
                Assert.True(AddContract(home, "Bob Green", "C002", 2));
                // With an empty customer name, Save stays disabled, so the list keeps only two
                // rows.
                Assert.False(AddContract(home, "", "C003", 2));
                Assert.Equal(2, home.gridViewCon.RowCount);
                DataRow alice = home.gridViewCon.GetDataRow(home.gridViewCon.LocateByValue(0, home.colCusNumber, "C001"));
                // The amount fits a 5% tax followed by a compounding 7% one: 100 becomes 105, then
                // 112.35.
                Assert.Equal(112.35m, alice["Amount"]);
                // The grid shows frequency key 4 by its name, and key 2 is stored as Weekly.
                Assert.Equal("Fixed Day of Month", alice["FrequencyID"]);
                Assert.Equal("Weekly", db.Sql("SELECT FrequencyID FROM PaymentFreq WHERE UniqueID = (SELECT RPaymentFreq FROM Contract WHERE CustomerNumber = 'C002')"));
                // A letter typed in the list goes to the first customer whose name starts with it.
                foreach (char c in "ab")
                {
                    // Typing 'a' and then 'b' moves the focus to Alice, then to Bob.
                    Ui.Call(home.gridContract, "OnKeyPress", new KeyPressEventArgs(c));
                    Assert.StartsWith(c.ToString().ToUpper(), (string)home.gridViewCon.GetDataRow(home.gridViewCon.FocusedRowHandle)["CustomerName"]);
                }

                home.gridViewCon.FocusedRowHandle = home.gridViewCon.LocateByValue(0, home.colCusNumber, "C001");
                string text = null;
                Ui.Run(() => Ui.Click(home, "butEdit"), f =>
                {
                    Ui.Type(f, "txtPNumber", "555-1234");
                    text = Ui.Preview(() => Ui.Click(f, "butPrint"));
                    Ui.Click(f, "butSave");
                });
                Assert.Contains("Customer Name:  Alice Brown", text);
                Assert.Contains("Phone Number:  555-1234", text);
                // 7.35 is 7% of 105, the compounded PST on a rate of 100.
                Assert.Contains("PST:  7.00%", text);
                Assert.Contains("7.35", text);
                Assert.Contains("Amount:  112.35", text);
                Assert.Equal("555-1234", db.Sql("SELECT PhoneNumber FROM Contract WHERE CustomerNumber = 'C001'"));
                home.Close();
            }
        }

        [Fact]
        public void EditShowsTheContractsFolderAndItsPrintListsItsOwnPaymentsWithARunningBalance()
        {
            using (TestDb db = new TestDb().Seed())
            {
                DateTime today = DateTime.Today;
                db.Sql("UPDATE Service SET BaseRate = 80 WHERE ShortDesc = 'Rent'");
                db.Contract(1, "Alice Brown", "C001", "Weekly", today);
                db.Contract(1, "Carol White", "C002", "Weekly", today);
                HomeForm home = TestDb.Home();
                // Processing through day 14 gives three weekly due dates for each contract, on
                // days 0, 7 and 14, and butSave stores them.
                ProcessTests.Process(home, today.AddDays(14));
                Ui.Run(() => Ui.Click(home, "butSave"));
                home.Close();

                home = RentFolder();
                // Both contracts have the same amounts, so a balance reaching $359.52 would mean
                // the other contract's payments were included.
                home.gridViewCon.FocusedRowHandle = home.gridViewCon.LocateByValue(0, home.colCusNumber, "C002");
                string shown = null, text = null;
                bool printable = true;
                Ui.Run(() => Ui.Click(home, "butEdit"), f =>
                {
                    shown = Ui.Field<LookUpEdit>(f, "lookUpSer").Text + " " + Ui.Field<LookUpEdit>(f, "lookUpFre").Text;
                    text = Ui.Preview(() => Ui.Click(f, "butPrint"));
                    Ui.Field<CheckEdit>(f, "chkRateDriven").Checked = false;
                    Ui.Type(f, "txtRate", "");
                    // With rate-driven turned off and the rate emptied, Print is disabled.
                    printable = Ui.Field<Control>(f, "butPrint").Enabled;
                    Ui.Click(f, "butCancel");
                });
                Assert.Equal("Rent(Credit) Weekly", shown);
                Assert.False(printable);
                Assert.Contains("Folder:  Rent(Credit)", text);
                Assert.Contains("Frequency:  Weekly", text);
                Assert.Contains("Rate:  80.00", text);
                // A rate of 80 becomes 84 after 5%, then 89.88 after the compounding 7%.
                Assert.Contains("Amount:  89.88", text);
                // Each schedule line is the due date, the payment and the running total: 89.88,
                // then 179.76, then 269.64.
                Assert.Contains(today.ToString() + "  $89.88  $89.88", text);
                Assert.Contains(today.AddDays(7).ToString() + "  $89.88  $179.76", text);
                Assert.Contains(today.AddDays(14).ToString() + "  $89.88  $269.64", text);
                Assert.DoesNotContain("$359.52", text);
                home.Close();
            }
        }

        [Fact]
        public void AnExceptionLeavesTheContractUnhandledAndHighlighted()
        {
            using (TestDb db = new TestDb().Seed())
            {
                db.Contract(1, "Alice Brown", "C001", "Weekly", DateTime.Today);
                HomeForm home = RentFolder();
                DateTime followUp = DateTime.Today.AddDays(3);
                Ui.Run(() => Ui.Click(home, "butException"), f =>
                {
                    // Unchecking Handled keeps the contract unhandled, with the effective date set
                    // as its follow-up date.
                    Ui.Field<CheckEdit>(f, "chkHandled").Checked = false;
                    Ui.Type(f, "memDesc", "Card expired");
                    Ui.Type(f, "dateEffeDate", followUp.ToString("d", System.Globalization.CultureInfo.InvariantCulture));
                    Ui.Click(f, "butSave");
                });
                Assert.Equal("Card expired", db.Sql("SELECT Exception FROM Contract"));
                Assert.Equal(false, db.Sql("SELECT Handled FROM Contract"));
                // The stored date is read back as text and parsed before it is compared.
                Assert.Equal(followUp, DateTime.Parse(db.Sql("SELECT HandleDate FROM Contract").ToString()));

                RowCellStyleEventArgs cell = new RowCellStyleEventArgs(0, Ui.Field<DevExpress.XtraGrid.Columns.GridColumn>(home, "colCusName"), null);
                // Calling the style handler on row 0 gives the unhandled contract the style of
                // styleCon.
                home.gridViewCon_RowCellStyle(null, cell);
                Assert.Same(Ui.Field<StyleController>(home, "styleCon").Style, cell.CellStyle);
                home.Close();
            }
        }
    }
}
