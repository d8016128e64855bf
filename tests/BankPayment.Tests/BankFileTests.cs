using System;
using System.IO;
using System.Windows.Forms;
using BankPayment.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace BankPayment.Tests
{
    public class BankFileTests
    {
        [Fact]
        public void TheBankFileOfAControlGroupHoldsItsPaymentsRecordByRecord()
        {
            using (TestDb db = new TestDb().Seed())
            {
                DateTime today = DateTime.Today;
                db.Sql("UPDATE Service SET PrimaryAccount = 1");
                db.Sql("UPDATE Originator SET CR = 1, LF = 1 WHERE UniqueID = 1");
                db.Contract(1, "Alice Brown", "C001", "Weekly", today);
                db.Contract(2, "Bob Green", "D001", "Weekly", today);
                HomeForm home = TestDb.Home();
                ProcessTests.Approve(home, today.AddDays(42));
                home.Close();
                string group = (string)db.Sql("SELECT GroupID FROM ControlGroup");

                GenFileForm form = new GenFileForm();
                form.Show();
                Ui.Field<LookUpEdit>(form, "lupCtrlGrp").EditValue = group;
                Assert.True(Ui.Field<Control>(form, "butGenerate").Enabled);
                Ui.Type(form, "txtDataCen", "");
                Assert.False(Ui.Field<Control>(form, "butGenerate").Enabled);
                Ui.Type(form, "txtDataCen", "00100");

                string folder = Path.Combine(Path.GetTempPath(), "bp-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, "bank.txt");
                Ui ui = Ui.Run(() => Ui.Click(form, "butGenerate"), f =>
                {
                    Ui.SaveAs(Ui.Field<SaveFileDialog>(form, "saveFileDialog"), file);
                });
                Assert.Contains("switched to 'Generated'", ui.Messages[0]);
                string[] records = File.ReadAllText(file).Split(new[] { "\r\n" }, StringSplitOptions.None);
                Assert.Equal("", records[records.Length - 1]);
                Assert.Equal(7, records.Length);
                foreach (string r in new ArraySegment<string>(records, 0, 6)) Assert.Equal(1464, r.Length);
                Assert.Equal("A000000001ORIG0000010001", records[0].Substring(0, 24));
                Assert.Equal("00100", records[0].Substring(30, 5));
                Assert.Equal("CAD", records[0].Substring(55, 3));

                string yyddd = today.ToString("yyyy").Substring(1) + today.DayOfYear.ToString("000");
                // First credit: code, cents, due date, customer's bank, account; the record's sixth
                // slot is the sixth payment, the next record holds the seventh and five blanks; so too the debits.
                Assert.Equal("C000000002ORIG0000010001", records[1].Substring(0, 24));
                Assert.Equal("4500000011235" + yyddd + "000311111" + "5555555     ", records[1].Substring(24, 40));
                Assert.Equal("ACME".PadRight(15) + "Alice Brown".PadRight(30) + "Acme Corporation", records[1].Substring(89, 75).TrimEnd());
                Assert.Equal("C000000003", records[2].Substring(0, 10));
                Assert.Equal(new string(' ', 5 * 240), records[2].Substring(24 + 240));
                Assert.Equal("D000000004", records[3].Substring(0, 10));
                Assert.Equal("4500000005000" + yyddd, records[3].Substring(24, 19));
                Assert.Equal("D000000005", records[4].Substring(0, 10));
                Assert.Equal("Z000000006ORIG0000010001" + "00000000035000" + "00000007" + "00000000078645" + "00000007", records[5].Substring(0, 68));

                Assert.Equal("Generated", db.Sql("SELECT FileStatus FROM ControlGroup"));
                Assert.Equal(folder, db.Sql("SELECT BankFilePath FROM Organization"));

                string text = Ui.Preview(() => Ui.Click(form, "butPrint"));
                Assert.Contains("Credit  C001  Alice Brown  003  11111  5555555", text);
                Assert.Contains("Debit  D001  Bob Green", text);
                form.Close();
                Directory.Delete(folder, true);
            }
        }
    }
}
