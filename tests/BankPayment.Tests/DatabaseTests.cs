/*
 * Exercises the static database helpers of Util and the control-group list of GenFileForm against
 * a fresh TestDb, disposed at the end of each using block. Each test fixes the return codes and
 * strings callers rely on, and Seed is called only where an originator row is needed.
 */
using System;
using System.Data;
using BankPayment.Classes;
using BankPayment.Forms;
using Xunit;

namespace BankPayment.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void CheckWipGivesTheDateOfAnUnapprovedBatchOnly()
        {
            using (TestDb db = new TestDb())
            {
                // With no batch recorded the result is null. Once December 20 is marked
                // unapproved, the date comes back as month/day/year text. Approving the same date
                // makes the result null again.
                Assert.Null(Util.CheckWIP());
                Util.UpdateApproved(false, new DateTime(2026, 12, 20));
                Assert.Equal("12/20/2026", Util.CheckWIP());
                Util.UpdateApproved(true, new DateTime(2026, 12, 20));
                Assert.Null(Util.CheckWIP());
            }
        }

        [Fact]
        public void AControlGroupTakesTheOriginatorsFileNumberWhichMovesOnAndWraps()
        {
            using (TestDb db = new TestDb().Seed())
            {
                // The group ID is built from the originator ID and the file number it held (0001),
                // and the stored number then moves on to 0002. A new group starts as Pending.
                string group = Util.InsertCtrlGrp(1, new DateTime(2026, 12, 20));
                Assert.StartsWith("ORIG000001-0001-", group);
                Assert.Equal("0002", db.Sql("SELECT FileNumber FROM Originator WHERE UniqueID = 1"));
                Assert.Equal("Pending", db.Sql("SELECT FileStatus FROM ControlGroup WHERE GroupID = ?", group));
                // From 9999 the next group sets the stored number back to 0001 instead of growing
                // to five digits.
                db.Sql("UPDATE Originator SET FileNumber = '9999' WHERE UniqueID = 1");
                Util.InsertCtrlGrp(1, DateTime.Today);
                Assert.Equal("0001", db.Sql("SELECT FileNumber FROM Originator WHERE UniqueID = 1"));
            }
        }

        [Fact]
        public void AuthorizationTellsApproversFromOtherUsersAndWrongPasswords()
        {
            using (TestDb db = new TestDb())
            {
                db.Sql("INSERT INTO SysUser (UserID, UserPassword, Approve) VALUES ('boss', 'b1', 1), ('clerk', 'c1', 0)");
                // Codes expected: 0 for an approver with the right password, 2 for a right
                // password without approval, 1 for a wrong password. Admin with an empty password,
                // in any case, passes as 0 only while an Organization row exists; with none the
                // code is 3.
                Assert.Equal(0, Util.Authorization("boss", "b1"));
                Assert.Equal(2, Util.Authorization("clerk", "c1"));
                Assert.Equal(1, Util.Authorization("clerk", "b1"));
                Assert.Equal(0, Util.Authorization("admin", ""));
                Assert.Equal(1, Util.Authorization("ADMIN", "x"));
                db.Sql("DELETE FROM Organization");
                Assert.Equal(3, Util.Authorization("ADMIN", ""));
            }
        }

        [Fact]
        public void ControlGroupListsTakeTheNewestWithTheirTextJoined()
        {
            using (TestDb db = new TestDb().Seed())
            {
                // Group i is dated January 1, 2026 plus i days, so G35 falls on February 5 and is
                // the only Pending group.
                for (int i = 1; i <= 35; i++)
                    db.Sql("INSERT INTO ControlGroup (ROriginator, GroupID, FileNumber, ProcessingDate, FileStatus) VALUES (1, ?, '0001', ?, ?)",
                        "G" + i, TestDb.Text(new DateTime(2026, 1, 1).AddDays(i)), i == 35 ? "Pending" : "Generated");
                GenFileForm form = new GenFileForm();
                Ui.Call(form, "GetCtrlGrps", 1);
                DataTable groups = Ui.Field<DataSet>(form, "ds").Tables["ControlGroup"];
                // Only the 30 newest of the 35 come back, newest first. LongGroupID joins the ID,
                // status and date with runs of spaces.
                Assert.Equal(30, groups.Rows.Count);
                Assert.Equal("G35     Pending     02/05/2026", groups.Rows[0]["LongGroupID"]);
                Assert.Equal("02/05/2026", groups.Rows[0]["ProcessingDate"]);
                Assert.Equal("ORIG000001", groups.Rows[0]["OriginatorID"]);
                // With argument 0 one row is expected, matching the single group left Pending.
                Ui.Call(form, "GetCtrlGrps", 0);
                Assert.Equal(1, Ui.Field<DataSet>(form, "ds").Tables["ControlGroup"].Rows.Count);
            }
        }
    }
}
