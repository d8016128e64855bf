/*
 * Checks user management, sign-in permissions, approval authorization and password change. AddUser
 * and SignIn drive the forms modally through Ui.Run. SignIn reports the home screen's Process and
 * Approve buttons, which show the permissions a user was saved with. AuthoForm sets
 * HomeForm.isAuthoed only for a user allowed to approve.
 */
using System;
using System.Windows.Forms;
using BankPayment.Forms;
using BankPayment.MiscForms;
using DevExpress.XtraEditors;
using Xunit;

namespace BankPayment.Tests
{
    public class SecurityTests
    {
        private static Ui AddUser(SysUserForm form, string id, string password, string permission)
        {
            // Fills the new-user form and ticks only the named permission box. If the save is
            // refused, the form stays visible and is cancelled, so the Ui returned still holds the
            // refusal message.
            return Ui.Run(() => Ui.Click(form, "butNew"), f =>
            {
                Ui.Type(f, "txtUserID", id);
                Ui.Type(f, "txtFName", "First");
                Ui.Type(f, "txtLName", "Last");
                Ui.Type(f, "txtPassword", password);
                Ui.Type(f, "txtPassword2", password);
                foreach (string box in new[] { "chkBoxManCon", "chkBoxProPay", "chkBoxAppPay", "chkBoxGenFile" })
                    Ui.Field<CheckEdit>(f, box).Checked = box == permission;
                Ui.Click(f, "butSave");
                if (f.Visible) Ui.Click(f, "butCancel");
            });
        }

        /// <summary>Signs in and gives back the home screen's Process and Approve buttons' states.</summary>
        private static bool[] SignIn(string id, string password)
        {
            LoginForm login = new LoginForm();
            login.Show();
            Ui.Type(login, "txtUserID", id);
            Ui.Type(login, "txtPassword", password);
            bool[] buttons = null;
            Ui.Run(() => Ui.Click(login, "butLogin"), f =>
            {
                // Buttons stays null unless the login opens a HomeForm.
                if (f is HomeForm) buttons = new[] { Ui.Field<Control>(f, "butProcess").Enabled, Ui.Field<Control>(f, "butAppPro").Enabled };
                f.Close();
            });
            login.Close();
            return buttons;
        }

        [Fact]
        public void UsersSignInWithTheirPermissionsAndOnlyAnApproverSignsOff()
        {
            using (TestDb db = new TestDb())
            {
                SysUserForm form = new SysUserForm();
                form.permissions = new bool[] { true, true, true, true, true };
                form.Show();
                AddUser(form, "clerk", "c1", "chkBoxProPay");
                AddUser(form, "boss", "b1", "chkBoxAppPay");
                Assert.Equal(2, form.gridViewSysUser.RowCount);
                // User IDs compare without case: a second one differing only in case is refused.
                Assert.Equal("Duplicated user IDs are not permitted.", AddUser(form, "Clerk", "x", "chkBoxAppPay").Messages[0]);
                // A single row matches "clerk", so the refused "Clerk" was not stored.
                Assert.Equal(1L, db.Sql("SELECT COUNT(*) FROM SysUser WHERE UserID LIKE 'clerk'"));
                string text = null;
                // Double-clicking opens the focused user, whose printout must show that user's ID.
                Ui.Run(() => Ui.Call(form, "gridViewSysUser_DoubleClick", null, EventArgs.Empty), f =>
                {
                    text = Ui.Preview(() => Ui.Click(f, "butPrint"));
                    f.Close();
                });
                Assert.Contains("User ID:  " + form.gridViewSysUser.GetDataRow(form.gridViewSysUser.FocusedRowHandle)["UserID"], text);
                form.Close();

                // "CLERK" signs in as clerk, so IDs compare without case at login too.
                Assert.Equal(new[] { true, false }, SignIn("CLERK", "c1"));
                Assert.Equal(new[] { false, true }, SignIn("boss", "b1"));

                HomeForm home = TestDb.Home();
                AuthoForm autho = new AuthoForm(home);
                autho.Show();
                Ui.Type(autho, "txtUserID", "clerk");
                Ui.Type(autho, "txtPassword", "c1");
                Ui.Click(autho, "butCon");
                // The right password from a user without approval gets a different warning from a
                // wrong password, and home stays unauthorized after both.
                Assert.Equal("This user is not allowed to approve payments.", Ui.Field<Label>(autho, "warning").Text);
                Ui.Type(autho, "txtPassword", "wrong");
                Ui.Click(autho, "butCon");
                Assert.Equal("Invalid user ID or password.", Ui.Field<Label>(autho, "warning").Text);
                Assert.False(home.isAuthoed);
                Ui.Type(autho, "txtUserID", "boss");
                Ui.Type(autho, "txtPassword", "b1");
                Ui.Click(autho, "butCon");
                Assert.True(home.isAuthoed);
                home.Close();
            }
        }

        [Fact]
        public void AUserChangesTheirPasswordAndAWrongOldOneIsRefused()
        {
            using (TestDb db = new TestDb())
            {
                db.Sql("INSERT INTO SysUser (UserID, UserPassword, Process) VALUES ('clerk', 'c1', 1)");
                ChangePWForm form = new ChangePWForm();
                form.userID = "clerk";
                form.Show();
                // Both new password boxes get the same value, so only the old password decides the
                // outcome.
                form.txtOldPW.Text = "nope";
                form.txtNewPW1.Text = form.txtNewPW2.Text = "c2";
                Ui.Click(form, "butCon");
                Assert.Equal("The old password is incorrect.", Ui.Field<Label>(form, "warning").Text);
                form.txtOldPW.Text = "c1";
                Ui.Click(form, "butCon");
                // With the right old password the new one is stored, and signing in with it gives
                // clerk's Process permission.
                Assert.Equal("c2", db.Sql("SELECT UserPassword FROM SysUser"));
                form.Close();
                Assert.Equal(new[] { true, false }, SignIn("clerk", "c2"));
            }
        }
    }
}
