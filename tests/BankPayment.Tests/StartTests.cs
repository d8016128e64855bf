/*
 * Drives the program from its start through its forms with Ui, and checks the results in a private
 * TestDb database. It covers the trial date written on the first start and login being disabled
 * once the trial lapses, signing in as ADMIN and remembering the ID, refusing a bad product key,
 * and the scheduled-payment totals on the home screen. Each test opens its own TestDb, which
 * points Constant.conString at a fresh file and deletes that file when disposed, so no test
 * depends on what another left behind. Start and SignIn wrap the reflection calls that reach the
 * forms' private fields.
 */
using System;
using System.Windows.Forms;
using BankPayment.Classes;
using BankPayment.MiscForms;
using DevExpress.XtraEditors;
using Xunit;

namespace BankPayment.Tests
{
    public class StartTests
    {
        /// <summary>Starts the program at Login.Main and gives back the login form's day text and Login state.</summary>
        private static string[] Start()
        {
            string[] seen = new string[2];
            // Login.Main is static, so Ui.Call is given the type and invokes it with no instance;
            // the handler reads the LoginForm and closes it, along with any other window the start
            // opens.
            Ui.Run(() => Ui.Call(typeof(Login), "Main"), f =>
            {
                if (f is LoginForm)
                {
                    // Whichever of the two labels is visible supplies the text: lblDayLeft while
                    // the trial runs, lblOver once it has ended.
                    seen[0] = Ui.Field<Label>(f, "lblDayLeft").Visible ? Ui.Field<Label>(f, "lblDayLeft").Text : Ui.Field<Label>(f, "lblOver").Text;
                    seen[1] = Ui.Field<SimpleButton>(f, "butLogin").Enabled.ToString();
                }
                f.Close();
            });
            return seen;
        }

        [Fact]
        public void FirstStartRecordsTheTrialAndAnExpiredTrialDisablesLogin()
        {
            using (TestDb db = new TestDb())
            {
                string[] first = Start();
                Assert.Equal("You are on day 30 of your 30 day evaluation period.", first[0]);
                Assert.Equal("True", first[1]);
                // The first start wrote today's date as TrialDate, and it is read back here.
                Assert.Equal(DateTime.Today, DateTime.Parse(db.Sql("SELECT TrialDate FROM Organization").ToString()));

                // Moving the trial date 31 days back, in the same text form TestDb.Text writes,
                // makes the next start see an ended trial.
                db.Sql("UPDATE Organization SET TrialDate = ?", DateTime.Today.AddDays(-31).ToString("yyyy-MM-dd HH:mm:ss"));
                string[] expired = Start();
                Assert.Equal("Evaluation period is over. The software functionality has been disabled.", expired[0]);
                Assert.Equal("False", expired[1]);
            }
        }
        /// <summary>Signs in on a login form and gives back the home screen it opened, or null.</summary>
        private static HomeForm SignIn(string userID, string password, Ui[] ui, out string warning)
        {
            LoginForm login = new LoginForm();
            login.Show();
            Ui.Field<CheckEdit>(login, "chkRemUserID").Checked = true;
            Ui.Field<TextEdit>(login, "txtUserID").Text = userID;
            Ui.Field<TextEdit>(login, "txtPassword").Text = password;
            HomeForm home = null;
            // ui is an array so that the Ui of the click, with the message boxes it answered,
            // reaches the caller alongside the returned form. Every window the click opens is
            // closed, and only a reference to a HomeForm is kept.
            ui[0] = Ui.Run(() => Ui.Click(login, "butLogin"), f => { if (f is HomeForm) home = (HomeForm)f; f.Close(); });
            // The warning label is read after the click, once the form has had its chance to set
            // it.
            warning = Ui.Field<Label>(login, "warning").Text;
            login.Close();
            return home;
        }

        [Fact]
        public void AdminSignsInWithTheEmptyPasswordAndAWrongOneIsRefused()
        {
            using (TestDb db = new TestDb())
            {
                Ui[] ui = new Ui[1];
                string warning;
                // The empty password is accepted for ADMIN, and the first message box asks for a
                // password to be set.
                HomeForm home = SignIn("ADMIN", "", ui, out warning);
                Assert.NotNull(home);
                Assert.Contains("Please set password for Admin", ui[0].Messages[0]);
                Assert.Equal("ADMIN logged in", Ui.Field<TextEdit>(home, "txtStaUser").Text);

                // With a wrong password no home screen opens, and the login form shows the warning
                // instead.
                Assert.Null(SignIn("ADMIN", "secret", ui, out warning));
                Assert.Equal("Invalid user ID or password.", warning);

                // The ID signed in with is remembered for the next start.
                string remembered = null;
                // chkRemUserID was checked in SignIn, so a fresh start fills txtUserID with the ID
                // used last.
                Ui.Run(() => Ui.Call(typeof(Login), "Main"), f =>
                {
                    if (f is LoginForm) remembered = Ui.Field<TextEdit>(f, "txtUserID").Text;
                    f.Close();
                });
                Assert.Equal("ADMIN", remembered);
            }
        }

        [Fact]
        public void AKeyThatFailsTheCheckIsRefusedAndNotStored()
        {
            using (TestDb db = new TestDb())
            {
                LoginForm login = new LoginForm();
                login.Show();
                ActivateKeyForm form = new ActivateKeyForm(login);
                form.Show();
                Ui.Field<TextEdit>(form, "txtOrgName").Text = "Test Org";
                Ui.Field<TextEdit>(form, "txtKey").Text = "AAAAAAAAAAAAAA";
                // The default handler closes any window the click opens; the refusal arrives as a
                // message box.
                Ui ui = Ui.Run(() => Ui.Click(form, "butCon"));
                Assert.Equal("The product key is not valid.", ui.Messages[0]);
                // PIDKey stays an empty string and login.isValid stays false, so the refused key
                // left nothing behind.
                Assert.Equal("", db.Sql("SELECT PIDKey FROM Organization"));
                Assert.False(login.isValid);
                form.Close();
                login.Close();
            }
        }

        [Fact]
        public void ScheduledPaymentsCountSumAndFillTheOriginatorsDailyLimits()
        {
            using (TestDb db = new TestDb().Seed())
            {
                db.Contract(1, "Alice", "C001", "Weekly", DateTime.Today);
                db.Contract(2, "Bob", "D001", "Weekly", DateTime.Today);
                // Both folders now count against originator 1: contract 1 sits in the credit
                // folder Rent and contract 2 in the debit folder Fees.
                db.Sql("UPDATE Service SET PrimaryAccount = 1");
                DateTime soon = DateTime.Today.AddDays(3), later = DateTime.Today.AddDays(20);
                // Three payments fall due in three days and one in twenty days, all for originator
                // 1 after the update above.
                foreach (object[] p in new object[][] { new object[] { 1, 435.00, soon }, new object[] { 1, 435.00, soon }, new object[] { 2, 100.00, soon }, new object[] { 1, 300.00, later } })
                    db.Sql("INSERT INTO ProcessedPayment (RContract, Amount, DueDate, PaidStatus) VALUES (?, ?, ?, 'Paid')", p[0], p[1], TestDb.Text((DateTime)p[2]));

                HomeForm home = TestDb.Home();
                home.rOriginator = 1;
                ComboBoxEdit weeks = Ui.Field<ComboBoxEdit>(home, "comBoxWeek");
                // The first choice of comBoxWeek takes in only the date three days ahead, which
                // gives one row.
                weeks.SelectedIndex = 0;
                System.Data.DataTable schePay = Ui.Field<System.Data.DataSet>(home, "schePayDataSet").Tables["SchePay"];
                Assert.Equal(1, schePay.Rows.Count);
                System.Data.DataRow row = schePay.Rows[0];
                Assert.Equal("1", row["No"]);
                Assert.Equal(soon.ToShortDateString(), row["Date"]);
                Assert.Equal((short)2, row["CreditVol"]);
                // Originator 1's limits from Seed are 1000 credit and 500 debit: the two 435.00
                // credits make 870.00, which is 87%, and the 100.00 debit is 20%.
                Assert.Equal(870.00m, row["CreditAmt"]);
                Assert.Equal("87%", row["CreditFill"]);
                Assert.Equal((short)1, row["DebitVol"]);
                Assert.Equal(100.00m, row["DebitAmt"]);
                Assert.Equal("20%", row["DebitFill"]);

                // The second choice also takes in the payment twenty days ahead: 300.00 of the
                // 1000 credit limit is 30%, and that day has no debits.
                weeks.SelectedIndex = 1;
                Assert.Equal(2, schePay.Rows.Count);
                Assert.Equal("30%", schePay.Rows[1]["CreditFill"]);
                Assert.Equal("0%", schePay.Rows[1]["DebitFill"]);

                // Originator 2 has no folders after the update, so its table comes out empty.
                home.rOriginator = 2;
                weeks.SelectedIndex = 0;
                Assert.Equal(0, schePay.Rows.Count);
                home.Close();
            }
        }
    }
}
