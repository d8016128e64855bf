/*
 * Drives the bank-file screen end to end against a seeded test database. Contracts are added and
 * their payments approved through the home screen, and the control group that results is picked on
 * GenFileForm and saved to a temporary path. The saved text is read back as fixed-width records: a
 * header, then credit records, then debit records, then a trailer. Fields at fixed offsets in each
 * record are compared with the expected values. Generate clicks the button and answers the save
 * dialog, and Records reads the file and checks how it is framed. The tests also check the group's
 * FileStatus, the folder the Organization row remembers, and the printed transmission report.
 */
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
                // Originator 1 ends its records with CR and LF, which is the separator Records
                // splits on.
                db.Sql("UPDATE Originator SET CR = 1, LF = 1 WHERE UniqueID = 1");
                db.Contract(1, "Alice Brown", "C001", "Weekly", today);
                db.Contract(2, "Bob Green", "D001", "Weekly", today);
                HomeForm home = TestDb.Home();
                // The trailer expects seven payments of each type, which matches weekly due dates
                // on days 0, 7, 14, 21, 28, 35 and 42.
                ProcessTests.Approve(home, today.AddDays(42));
                home.Close();
                // Only one control group exists at this point, so the scalar query returns it.
                string group = (string)db.Sql("SELECT GroupID FROM ControlGroup");

                GenFileForm form = new GenFileForm();
                form.Show();
                // The four fields filled by hand, with no group chosen, do not make a file.
                Ui.Type(form, "txtOrgID", "ORIG000001");
                Ui.Type(form, "txtFileNo", "0001");
                Ui.Type(form, "txtDataCen", "00100");
                Ui.Type(form, "dateCreDate", today.ToString("d", System.Globalization.CultureInfo.InvariantCulture));
                // Generate stays disabled until a control group is chosen, and clearing the data
                // center field turns it off again.
                Assert.False(Ui.Field<Control>(form, "butGenerate").Enabled);
                Ui.Field<LookUpEdit>(form, "lupCtrlGrp").EditValue = group;
                Assert.True(Ui.Field<Control>(form, "butGenerate").Enabled);
                Ui.Type(form, "txtDataCen", "");
                Assert.False(Ui.Field<Control>(form, "butGenerate").Enabled);
                Ui.Type(form, "txtDataCen", "00100");

                // A fresh folder for each run lets the check on BankFilePath compare against this
                // folder and no other.
                string folder = Path.Combine(Path.GetTempPath(), "bp-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, "bank.txt");
                Ui ui = Generate(form, file);
                Assert.Contains("switched to 'Generated'", ui.Messages[0]);
                string[] records = Records(file, 6);
                // The header is record type A with sequence 000000001, followed by the originator
                // ID and file number just typed.
                Assert.Equal("A000000001ORIG0000010001", records[0].Substring(0, 24));
                Assert.Equal("00100", records[0].Substring(30, 5));
                Assert.Equal("CAD", records[0].Substring(55, 3));

                // The date field is the four-digit year without its first digit, followed by the
                // day of the year in three digits, so 8 January gives day 008.
                string yyddd = today.ToString("yyyy").Substring(1) + today.DayOfYear.ToString("000");
                // First credit: code, cents, due date, customer's bank, account; the record's sixth
                // slot is the sixth payment, the next record holds the seventh and five blanks; so too the debits.
                Assert.Equal("C000000002ORIG0000010001", records[1].Substring(0, 24));
                // The amount field 0000011235 is 112.35 in cents.
                Assert.Equal("4500000011235" + yyddd + "000311111" + "5555555     ", records[1].Substring(24, 40));
                Assert.Equal("ACME".PadRight(15) + "Alice Brown".PadRight(30) + "Acme Corporation", records[1].Substring(89, 75).TrimEnd());
                Assert.Equal("C000000003", records[2].Substring(0, 10));
                // A record is 24 header characters plus six 240-character payment slots, so 24 + 6
                // × 240 = 1464. After the seventh payment, the other five slots are blank.
                Assert.Equal(new string(' ', 5 * 240), records[2].Substring(24 + 240));
                Assert.Equal("D000000004", records[3].Substring(0, 10));
                // The debit amount is 0000005000 cents, which is 50.00.
                Assert.Equal("4500000005000" + yyddd, records[3].Substring(24, 19));
                Assert.Equal("D000000005", records[4].Substring(0, 10));
                // The trailer holds the debit total in cents and the debit count, then the credit
                // total and the credit count. Here 7 × 50.00 = 350.00 and 7 × 112.35 = 786.45.
                Assert.Equal("Z000000006ORIG0000010001" + "00000000035000" + "00000007" + "00000000078645" + "00000007", records[5].Substring(0, 68));

                Assert.Equal("Generated", db.Sql("SELECT FileStatus FROM ControlGroup"));
                // Saving records the directory of the chosen file, not the file name itself.
                Assert.Equal(folder, db.Sql("SELECT BankFilePath FROM Organization"));

                string text = Ui.Preview(() => Ui.Click(form, "butPrint"));
                Assert.Contains("Credit  C001  Alice Brown  003  11111  5555555", text);
                Assert.Contains("Debit  D001  Bob Green", text);
                form.Close();
                Directory.Delete(folder, true);
            }
        }

        /// <summary>Saves the bank file of the group shown as the file given, as Generate and the save dialog do.</summary>
        private static Ui Generate(GenFileForm form, string file)
        {
            // The returned Ui holds the messages that were shown, which callers read through
            // Messages.
            return Ui.Run(() => Ui.Click(form, "butGenerate"), f =>
            {
                Ui.SaveAs(Ui.Field<SaveFileDialog>(form, "saveFileDialog"), file);
            });
        }

        /// <summary>The file's records, each ended by CR LF and each 1464 characters long.</summary>
        private static string[] Records(string file, int count)
        {
            // The file ends with CR LF, so splitting leaves one empty string after the last
            // record.
            string[] records = File.ReadAllText(file).Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Equal("", records[records.Length - 1]);
            Assert.Equal(count + 1, records.Length);
            // Only the records are length-checked; the empty string left after the final separator
            // is skipped.
            foreach (string r in new ArraySegment<string>(records, 0, count)) Assert.Equal(1464, r.Length);
            return records;
        }

        [Fact]
        public void FullRecordsGetNoBlankSegmentsDatesKeepTheirYearAndAGroupOfNoPaymentsWritesNoFile()
        {
            using (TestDb db = new TestDb().Seed())
            {
                // Originator 1: six credits and six debits from 1 January; originator 2: twelve
                // credits; originator 3: a folder at 0.00, whose group has no payments.
                DateTime first = new DateTime(DateTime.Today.Year + 1, 1, 1);
                db.Sql("UPDATE Originator SET CR = 1, LF = 1");
                db.Sql("UPDATE Service SET PrimaryAccount = 1");
                db.Sql("INSERT INTO Originator (OriginatorID, RBankID, RTransitID, RAccountNumber, FileNumber, CurrencyCode, DataCenterNumber, OutputFormat, CR, LF) VALUES ('ORIG000003', '003', '33333', '3333333', '0001', 'CAD', '00300', '', 1, 1)");
                // Dues belongs to originator 2 and Free to originator 3. Free's base rate of 0
                // gives that group no payments.
                db.Sql("INSERT INTO Service (RSite, ShortDesc, ServiceType, BaseRate, EffectiveDate, CPATranCode, PrimaryAccount) VALUES (1, 'Dues', 'Credit', 20, '2026-01-01 00:00:00', '450', 2), (1, 'Free', 'Credit', 0, '2026-01-01 00:00:00', '450', 3)");
                db.Contract(1, "Alice Brown", "C001", "Weekly", first);
                db.Contract(2, "Bob Green", "D001", "Weekly", first);
                db.Contract(3, "Carol White", "E001", "Weekly", first);
                db.Contract(3, "Dan Black", "E002", "Weekly", first);
                db.Contract(4, "Eve Grey", "F001", "Weekly", first);
                HomeForm home = TestDb.Home();
                // Weekly payments from day 0 through day 35 give six per contract, which fills
                // exactly one record, so no blank slots follow.
                ProcessTests.Approve(home, first.AddDays(35));
                home.Close();

                GenFileForm form = new GenFileForm();
                form.Show();
                LookUpEdit groups = Ui.Field<LookUpEdit>(form, "lupCtrlGrp");
                string file = Path.Combine(Path.GetTempPath(), "bp-" + Guid.NewGuid().ToString("N") + ".txt");
                string yy = first.ToString("yyyy").Substring(1);

                groups.EditValue = db.Sql("SELECT GroupID FROM ControlGroup WHERE ROriginator = 2");
                Generate(form, file);
                // Originator 2's two contracts give twelve credits, which fill two C records.
                // There are no debits, so the trailer is the fourth record.
                string[] records = Records(file, 4);
                Assert.Equal("C000000003", records[2].Substring(0, 10));
                // With no debits, the first total and count are zero, and 12 × 20.00 = 240.00.
                Assert.Equal("Z000000004ORIG0000020001" + "00000000000000" + "00000000" + "00000000024000" + "00000012", records[3].Substring(0, 68));

                // The box keeps the group whose file was saved, so its transmission report lists it.
                string text = Ui.Preview(() => Ui.Click(form, "butPrint"));
                Assert.Contains("Carol White", text);
                Assert.DoesNotContain("Alice Brown", text);

                // The path is reused, so the old file is deleted first. This also means the later
                // File.Exists check can only see a file written by that run.
                File.Delete(file);
                groups.EditValue = db.Sql("SELECT GroupID FROM ControlGroup WHERE ROriginator = 1");
                Generate(form, file);
                records = Records(file, 4);
                Assert.Equal("4500000011235" + yy + "001", records[1].Substring(24, 19));
                // The second slot holds the next weekly payment, day 008 of the same year.
                Assert.Equal("4500000011235" + yy + "008", records[1].Substring(24 + 240, 19));
                Assert.Equal("D000000003", records[2].Substring(0, 10));
                // Six of each type give 6 × 50.00 = 300.00 and 6 × 112.35 = 674.10.
                Assert.Equal("Z000000004ORIG0000010001" + "00000000030000" + "00000006" + "00000000067410" + "00000006", records[3].Substring(0, 68));

                File.Delete(file);
                groups.EditValue = db.Sql("SELECT GroupID FROM ControlGroup WHERE ROriginator = 3");
                Ui ui = Generate(form, file);
                Assert.Equal("There is no transaction data. Bank file could not be generated.", ui.Messages[0]);
                Assert.False(File.Exists(file));
                // A refused generation leaves the group's status at Pending.
                Assert.Equal("Pending", db.Sql("SELECT FileStatus FROM ControlGroup WHERE ROriginator = 3"));
                form.Close();
            }
        }
    }
}
