/*
 * Drives the voucher dialog and the cheque, search and cheque-state forms on their own, without
 * the main form, and reads the effects back from the tables. Open gives a form the four connection
 * settings before showing it. Line types one voucher line and clicks add, and Voucher opens
 * AddSanad to enter and save a whole voucher. Cheque fills and saves a cheque in
 * Add_SanadDaryafti. The constructor empties the voucher and cheque tables and rewrites the fixed
 * headings, so balances start fresh and the first voucher of every test is numbered 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    public class VoucherDialogTests : IDisposable
    {
        public VoucherDialogTests()
        {
            Dispose();
            // Deleting the three headings before writing them back drops any balance an earlier
            // test posted, so each test starts from what the replace writes.
            Ui.Sql("delete from Table_Sarfasl_Hesab where ID between 9001 and 9003");
            // Cash (9001) with its sub-heading central cash (9002), and capital (9003).
            Ui.Sql("replace into Table_Sarfasl_Hesab (ID,Name,ValueCode,PerimeryKey) values (9001,@p0,'9001','1'), (9002,@p1,'9001/9002','0'), (9003,@p2,'9003','1')", "صندوق", "صندوق مرکزی", "سرمایه");
        }

        public void Dispose()
        {
            Ui.CloseAll();
            // Every row of these five tables is deleted, not only the rows a test wrote. This is
            // what lets the assertions expect the first saved voucher to be number 1.
            foreach (var table in new[] { "Tbl_AddSanad", "Table_Asnad", "Table_Asnsd", "Tbl_AsnadeDaryafti", "Tbl_AsnadePardakhti" })
                Ui.Sql("delete from " + table);
        }

        static T Open<T>(T form) where T : Form
        {
            // Each name must be a public field of T, or GetField returns null and the call throws.
            // Going through typeof(T) lets the same helper prepare AddSanad, Add_SanadDaryafti,
            // Serch and PassCheck before Show raises their Load event.
            foreach (var key in new[] { "SERVER", "BANK", "USER", "PASSWORD" })
                typeof(T).GetField(key).SetValue(form, Ui.Setting(key));
            form.Show();
            return form;
        }

        static void Type(Form form, string box, string text)
        {
            // Controls.Find with true searches nested children; indexing [0] throws when no
            // control has that name.
            form.Controls.Find(box, true)[0].Text = text;
        }

        static List<string> Line(AddSanad form, string code, string bedehi, string bestankari)
        {
            // The returned list is expected to be empty for a valid line and to hold the warning
            // caption when a field is missing.
            Type(form, "Txt_CodeHesab", code);
            Type(form, "Txt_Bedehi", bedehi);
            Type(form, "Txt_Bestankari", bestankari);
            return Ui.Answering(() => Ui.Click(form, "Btn_AddSatr"));
        }

        static List<string> Voucher(int codeSanad, params string[][] lines)
        {
            // codeSanad 0 opens a new voucher, while the edit tests pass 1 to open the saved
            // voucher with its lines. Each line must be accepted before the save is clicked.
            var form = Open(new AddSanad { CodeSanad = codeSanad, Karbar = "مدیر سیستم", CodeKarbar = "1" });
            foreach (var line in lines)
                Assert.Empty(Line(form, line[0], line[1], line[2]));
            return Ui.Answering(() => Ui.Click(form, "Btn_Sabt"));
        }

        static double Number(string sql)
        {
            return Convert.ToDouble(Ui.Scalar(sql));
        }

        [Fact]
        public void A_balanced_voucher_moves_every_heading_on_its_lines_paths_and_is_stored_as_the_delete_reads_it()
        {
            // Debits 1500 on sub-heading 9002 and credits 1500 on capital 9003.
            var seen = Voucher(0, new[] { "9002", "1500", "" }, new[] { "9003", "", "1500" });

            // A balanced save is expected to answer with a single empty entry and no warning.
            Assert.Equal(new[] { "" }, seen);
            // The debit reaches the parent 9001 through the path 9001/9002 as Bedehi. 9002 carries
            // it as MandeBedehi, 9003 carries its credit as MandeBestankari, and 9001's Bedtankar
            // stays 0.
            Assert.Equal(1500, Number("select Bedehi from Table_Sarfasl_Hesab where ID=9001"));
            Assert.Equal(1500, Number("select MandeBedehi from Table_Sarfasl_Hesab where ID=9002"));
            Assert.Equal(1500, Number("select MandeBestankari from Table_Sarfasl_Hesab where ID=9003"));
            Assert.Equal(0, Number("select Bedtankar from Table_Sarfasl_Hesab where ID=9001"));
            // Voucher 1's line keeps the full path and both lines carry the balanced text. The
            // last line written is the credit on 9003, and the header holds the credit total with
            // the state text shown.
            Assert.Equal("9001/9002", Ui.Scalar("select MasirSarfasl from Tbl_AddSanad where ShomareSanad='1' and Code='9002'"));
            Assert.Equal(2L, Ui.Scalar("select count(*) from Table_Asnad where ShomareSanad='1' and Movazene=@p0", "سند موازنه است"));
            Assert.Equal("9003", Ui.Scalar("select Masir from Table_Asnad where ShomareSanad='1' order by ID desc limit 1"));
            Assert.Equal(1500, Number("select JameBestankari from Table_Asnsd where ShomareSanad='1' and Vaziat='سند باز است'"));
        }

        [Fact]
        public void An_unbalanced_voucher_is_saved_marked_and_warned_of()
        {
            // A debit of 1000 against a credit of 400 leaves 1000 - 400 = 600, which the header
            // stores as MandeBedehi. The save still goes through with the warning, and the parent
            // 9001 takes the full 1000.
            var seen = Voucher(0, new[] { "9002", "1000", "" }, new[] { "9003", "", "400" });

            Assert.Equal(new[] { "اخطار" }, seen);
            Assert.Equal(2L, Ui.Scalar("select count(*) from Table_Asnad where Movazene=@p0", "سند موازنه نیست"));
            Assert.Equal(600, Number("select MandeBedehi from Table_Asnsd where Movazene='سند موازنه نیست'"));
            Assert.Equal(1000, Number("select Bedehi from Table_Sarfasl_Hesab where ID=9001"));
        }

        [Fact]
        public void Editing_replaces_the_voucher_lines_and_balances_unless_the_voucher_is_locked()
        {
            // Saves voucher 1, reopens it by number, and swaps its debit line on 9002 for one on
            // 9001. The later balances show that grid row 0 is the 9002 debit.
            Voucher(0, new[] { "9002", "1500", "" }, new[] { "9003", "", "1500" });

            var form = Open(new AddSanad { CodeSanad = 1, Karbar = "مدیر سیستم", CodeKarbar = "1" });
            var grid = Ui.Find<RadGridView>(form, "GV_Sanad");
            Assert.Equal(2, grid.Rows.Count);
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            Ui.Click(form, "Btn_HazfSatr");
            Assert.Empty(Line(form, "9001", "1500", ""));
            Assert.DoesNotContain("اخطار", Ui.Answering(() => Ui.Click(form, "Btn_Sabt")));

            // 9002's posting is taken back and 9001 now carries the debit. Two lines and one
            // header remain, so the save replaced the lines instead of adding to them.
            Assert.Equal(0, Number("select Bedehi from Table_Sarfasl_Hesab where ID=9002"));
            Assert.Equal(1500, Number("select MandeBedehi from Table_Sarfasl_Hesab where ID=9001"));
            Assert.Equal(2L, Ui.Scalar("select count(*) from Tbl_AddSanad where ShomareSanad='1'"));
            Assert.Equal(1L, Ui.Scalar("select count(*) from Table_Asnsd where ShomareSanad='1'"));

            // With every header set to the locked text, deleting a row and saving must end in the
            // warning and leave both stored lines. The form is opened here without a user.
            Ui.Sql("update Table_Asnsd set Vaziat=@p0", "سند قفل است");
            form = Open(new AddSanad { CodeSanad = 1 });
            Ui.Click(form, "Btn_HazfSatr");
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(form, "Btn_Sabt")));
            Assert.Equal(2L, Ui.Scalar("select count(*) from Tbl_AddSanad where ShomareSanad='1'"));
        }

        [Fact]
        public void A_new_voucher_after_an_edit_gets_a_number_no_voucher_holds()
        {
            // Saves vouchers 1 and 2, then saves voucher 1 again, so the most recently written
            // lines belong to voucher 1. The number offered for a new voucher must still be 3,
            // past both.
            Voucher(0, new[] { "9002", "1500", "" }, new[] { "9003", "", "1500" });
            Voucher(0, new[] { "9002", "700", "" }, new[] { "9003", "", "700" });
            // Saving voucher 1 again writes its lines after those of voucher 2.
            Ui.Answering(() => Ui.Click(Open(new AddSanad { CodeSanad = 1, Karbar = "مدیر سیستم", CodeKarbar = "1" }), "Btn_Sabt"));

            var main = Ui.LogIn("admin", "admin").Item2;
            string shomare = null;
            // The callback only reads the number AddSanad shows, and it returns false for every
            // form.
            Ui.Answering(() => Ui.Click(main, "radButton4"), DialogResult.Cancel, f =>
            {
                if (!(f is AddSanad)) return false;
                shomare = f.Controls.Find("Txt_ShomareSanad", true)[0].Text;
                return false;
            });
            Assert.Equal("3", shomare);
        }

        [Fact]
        public void An_empty_required_field_gets_the_forms_warning_and_nothing_is_saved()
        {
            var form = Open(new AddSanad());
            // Four cases must each end in the warning: a line without an account code, a line with
            // neither debit nor credit, a save with no lines, and a cheque with only its code and
            // date. Neither table gets a row.
            Assert.Equal(new[] { "اخطار" }, Line(form, "", "100", ""));
            Assert.Equal(new[] { "اخطار" }, Line(form, "9001", "", ""));
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(form, "Btn_Sabt")));

            var cheque = Open(new Add_SanadDaryafti());
            Type(cheque, "Txt_CodeChek", "55");
            Type(cheque, "Txt_DataCheck", "1405/03/01");
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(cheque, "Btn_Sabt")));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_AddSanad"));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_AsnadeDaryafti"));
        }

        static List<string> Cheque(string noesanad, string code, string hesabShakhs, string hesabSanad)
        {
            // Noesanad 1 registers a received cheque and 2 a paid one; the amount of 2000000 goes
            // on both the cheque row and its voucher.
            var form = Open(new Add_SanadDaryafti { Karbar = "مدیر سیستم", Noesanad = noesanad });
            Type(form, "Txt_MablaghChek", "2000000");
            Type(form, "Txt_CodeChek", code);
            Type(form, "Txt_DataCheck", "1405/03/01");
            Type(form, "Txt_NameBank", "ملت");
            Type(form, "Txt_CodeHesabShakhs", hesabShakhs);
            Type(form, "Txt_CodeHesabSanad", hesabSanad);
            return Ui.Answering(() => Ui.Click(form, "Btn_Sabt"));
        }

        [Fact]
        public void A_received_and_a_paid_cheque_are_registered_with_their_vouchers()
        {
            // Both cheques use 9003 as the person's heading; the received one puts the documents
            // on 9002 and the paid one on 9001. They become vouchers 1 and 2, and the received
            // cheque must not appear in the paid table.
            Assert.DoesNotContain("اخطار", Cheque("1", "123456", "9003", "9002"));
            Assert.DoesNotContain("اخطار", Cheque("2", "777", "9003", "9001"));

            Assert.Equal("درجریان وصول", Ui.Scalar("select Vaziat from Tbl_AsnadeDaryafti where CodeChek='123456' and CodeSanad='1'"));
            Assert.Equal("2", Ui.Scalar("select CodeSanad from Tbl_AsnadePardakhti where CodeChek='777'"));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_AsnadePardakhti where CodeChek='123456'"));
            // Received: the documents heading is debited, the person's credited, on the voucher's last row.
            Assert.Equal("9003", Ui.Scalar("select Masir from Table_Asnad where ShomareSanad='1' order by ID desc limit 1"));
            Assert.Equal(2000000, Number("select MandeBedehi from Table_Sarfasl_Hesab where ID=9002"));
            // Paid: the person is debited and the documents heading credited.
            Assert.Equal(2000000, Number("select Bedehi from Table_Sarfasl_Hesab where ID=9003"));
            Assert.Equal(2000000, Number("select Bedtankar from Table_Sarfasl_Hesab where ID=9001"));
            // The paid cheque's voucher header keeps the cheque code 777 in Fish next to the
            // amount.
            Assert.Equal(2000000, Number("select Mablagh from Table_Asnsd where ShomareSanad='2' and Fish='777'"));
        }

        [Fact]
        public void Serch_finds_a_document_in_its_own_table_and_PassCheck_changes_its_state()
        {
            // Cheque code 11 is in both tables, with vouchers 4 and 6, so the search must keep to
            // the table Noesanad picks. The two received cheques fall in different months.
            Ui.Sql("insert into Tbl_AsnadeDaryafti (CodeChek,DataCheck,MablaghChek,CodeSanad,Vaziat) values ('11','1405/01/10',500,'4',@p0), ('12','1405/02/10',600,'5',@p0)", "درجریان وصول");
            Ui.Sql("insert into Tbl_AsnadePardakhti (CodeChek,DataCheck,MablaghChek,CodeSanad,Vaziat) values ('11','1405/01/10',700,'6',@p0)", "درجریان وصول");

            var serch = Open(new Serch { Noesanad = "1" });
            var found = Ui.Find<RadGridView>(serch, "GV_Serch");
            Type(serch, "Txt_CodeChek", "11");
            Ui.Click(serch, "Btn_Serch");
            // Cell 14 holds the voucher number. With the code cleared and a start date in month 2,
            // cheque 12's voucher 5 comes first.
            Assert.Equal(1, found.Rows.Count);
            Assert.Equal("4", found.Rows[0].Cells[14].Value);
            Type(serch, "Txt_CodeChek", "");
            Type(serch, "Txt_AzTarikh", "1405/02/01");
            Ui.Click(serch, "Btn_Serch");
            Assert.Equal("5", found.Rows[0].Cells[14].Value);
            // A Serch opened for paid cheques shows voucher 6 without the search button being
            // clicked.
            serch = Open(new Serch { Noesanad = "2" });
            Assert.Equal("6", Ui.Find<RadGridView>(serch, "GV_Serch").Rows[0].Cells[14].Value);

            var pass = Open(new PassCheck());
            var grid = Ui.Find<RadGridView>(pass, "GV_Check");
            // PassCheck lists only the two received cheques. Btn_Bargasht on the second row
            // changes cheque 12's state, leaves 11's, and takes 12 off the list. Btn_Vosool then
            // changes 11's state.
            Assert.Equal(2, grid.Rows.Count);
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            Ui.Answering(() => Ui.Click(pass, "Btn_Bargasht"));
            Assert.Equal("برگشت داده شده", Ui.Scalar("select Vaziat from Tbl_AsnadeDaryafti where CodeChek='12'"));
            Assert.Equal("درجریان وصول", Ui.Scalar("select Vaziat from Tbl_AsnadeDaryafti where CodeChek='11'"));
            Assert.Equal(1, grid.Rows.Count);
            grid.Rows[0].Selected = true;
            Ui.Answering(() => Ui.Click(pass, "Btn_Vosool"));
            Assert.Equal("وصول شده", Ui.Scalar("select Vaziat from Tbl_AsnadeDaryafti where CodeChek='11'"));
        }
    }
}
