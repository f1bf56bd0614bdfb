/*
 * Drives vouchers through the main form and checks the balances and rows left in the tables. It
 * covers entry, deletion, confirmation, swapping and renumbering, the cash-voucher search, closing
 * and moving a heading's balance, the person lookup boxes, goods units and the voucher filters.
 * Enter posts a voucher through AddSanad and returns its number, Delete removes one through the
 * voucher grid's menu, and Pick chooses a heading in Sarfadlha. Raise calls a control's protected
 * On methods to simulate double clicks and key presses. The constructor and Dispose share a
 * cleanup keyed on the mark, the listed voucher numbers and headings 9201 to 9205, which the
 * constructor then writes again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>
    /// Vouchers (MainForm.SanadHazfTabdil, MainForm.AsnadNaghdSerch, MainForm.BastanHesabEntekhab, MainForm.TarikhSanadFilter and MainForm.AllSanad): entry, delete with the balance rebuild, confirmation,
    /// swap and renumber, cash-voucher search, date filters; closing an account and its undo
    /// (MainForm.BastanHesabEntekhab and MainForm.BastanHesabVahedha); goods units (MainForm.BastanHesabVahedha).
    /// </summary>
    public class VoucherTests : IDisposable
    {
        // Rows of these tests carry this mark (or the headings 9201..9205 and the numbers below).
        private const string Mark = "voucher-test";
        /// <summary>
        /// A SQL list spliced into the cleanup's in clauses; a voucher number a test uses is
        /// cleaned up only if it is listed here.
        /// </summary>
        private const string Numbers = "'97001','97002','97003','97010','97020','97030'";

        public VoucherTests()
        {
            Dispose();
            // Heading 9201 with its sub-heading 9202, heading 9203; 9204 and 9205 for the closings.
            Ui.Sql("replace into Table_Sarfasl_Hesab (ID,Name,ValueCode,PerimeryKey,Mahiat) values (9201,'vt-a','9201','1','1'), (9202,'vt-a1','9201/9202','0','1'),"
                + " (9203,'vt-b','9203','1','2'), (9204,'vt-source','9204','1','1'), (9205,'vt-target','9205','1','1')");
        }

        public void Dispose()
        {
            Ui.CloseAll();
            // Rows of Table_Sarfasl_Hesab whose CodeSanad is one of these numbers are the ones the
            // closing, move and swap tests write. They are removed along with the five headings.
            Ui.Sql("delete from Table_Sarfasl_Hesab where ID between 9201 and 9205 or CodeSanad in (" + Numbers + ")");
            foreach (var table in new[] { "Tbl_AddSanad", "Table_Asnad", "Table_Asnsd" })
                Ui.Sql("delete from " + table + " where Sharh like @p0 or ShomareSanad in (" + Numbers + ")", Mark + "%");
            Ui.Sql("delete from Tbl_Vahedha where NameVahed like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_USER where FATHERNAME=@p0", Mark);
        }

        private static double Number(string column, int id)
        {
            // The column name is concatenated into the query and the ID is passed as a parameter.
            return Convert.ToDouble(Ui.Scalar("select " + column + " from Table_Sarfasl_Hesab where ID=@p0", id));
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // MethodInfo.Invoke on a virtual method such as OnDoubleClick or OnKeyDown runs the
            // control's own override, raising the event as real input would.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>Enters a voucher through radButton4 and AddSanad; lines are code, debit, credit.</summary>
        private static string Enter(MainForm main, params string[][] lines)
        {
            // The voucher page is opened first. The description is set to the mark so cleanup can
            // find the lines, and the number shown is read before the save. Each line is a code,
            // debit and credit triple.
            Ui.Open(main, "Page_Asnad");
            string shomare = null;
            var seen = Ui.Answering(() => Ui.Click(main, "radButton4"), DialogResult.OK, f =>
            {
                if (!(f is AddSanad))
                    return false;
                Ui.Find<Control>(f, "Txt_Sharh").Text = Mark;
                foreach (var line in lines)
                {
                    Ui.Find<Control>(f, "Txt_CodeHesab").Text = line[0];
                    Ui.Find<Control>(f, "Txt_Bedehi").Text = line[1];
                    Ui.Find<Control>(f, "Txt_Bestankari").Text = line[2];
                    Ui.Click(f, "Btn_AddSatr");
                }
                shomare = Ui.Find<Control>(f, "Txt_ShomareSanad").Text;
                Ui.Click(f, "Btn_Sabt");
                return true;
            });
            // Neither the warning caption nor the error caption may appear.
            Assert.DoesNotContain("اخطار", seen);
            Assert.DoesNotContain("خطا", seen);
            return shomare;
        }

        private static List<DataGridViewRow> Rows(RadGridView grid, int cell, string value)
        {
            // Returns every row whose cell matches rather than only the first, so a voucher's
            // lines come back together.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[cell].Value) == value).ToList();
        }

        private static void Select(RadGridView grid, int cell, string value)
        {
            grid.ClearSelection();
            // Every line of the voucher ends up selected.
            foreach (var row in Rows(grid, cell, value))
                row.Selected = true;
        }

        private static List<string> Delete(RadGridView grid, string shomare)
        {
            // Cell 2 holds the voucher number; the delete prompt is answered Yes.
            Select(grid, 2, shomare);
            return Ui.Answering(() => grid.ContextMenuStrip.Items["حذفسندموردنظرToolStripMenuItem"].PerformClick(), DialogResult.Yes);
        }

        [Fact]
        public void A_voucher_moves_the_balances_of_the_headings_on_its_path_and_deleting_it_takes_them_back()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Debits 1500 on sub-heading 9202 and credits it on 9203.
            string n = Enter(main, new[] { "9202", "1500", "" }, new[] { "9203", "", "1500" });

            // The parent 9201 takes the debit as Bedehi through the path, 9202 as MandeBedehi, and
            // 9203 the credit as Bedtankar. The grid shows one row per line.
            Assert.Equal(1500, Number("Bedehi", 9201));
            Assert.Equal(1500, Number("MandeBedehi", 9202));
            Assert.Equal(1500, Number("Bedtankar", 9203));
            var grid = Ui.Find<RadGridView>(main, "GV_AllSanad");
            Assert.Equal(2, Rows(grid, 2, n).Count);

            var seen = Delete(grid, n);
            Assert.DoesNotContain("1", seen);
            Assert.DoesNotContain("2", seen);
            // After the delete every balance is back at 0, and the voucher's lines are gone from
            // both the table and the grid.
            Assert.Equal(0, Number("Bedehi", 9201));
            Assert.Equal(0, Number("Bedehi", 9202));
            Assert.Equal(0, Number("Bedtankar", 9203));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_AddSanad where ShomareSanad=@p0", n));
            Assert.Empty(Rows(grid, 2, n));
            // The deleted voucher's header stays in Table_Asnsd: the next voucher takes a number of its own.
            Assert.NotEqual(n, Enter(main, new[] { "9202", "100", "" }, new[] { "9203", "", "100" }));
        }

        [Fact]
        public void Deleting_a_voucher_rebuilds_every_balance_from_the_voucher_lines_left()
        {
            // Lines written elsewhere, a path with separators at both ends; a stale balance.
            Ui.Sql("insert into Tbl_AddSanad (ShomareSanad,Code,Bedehi,Bestankari,MasirSarfasl,Sharh) values ('97020','9202',700,0,'/9201/9202/',@p0), ('97020','9205',2.5,0,'/9205/',@p0)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            string n = Enter(main, new[] { "9203", "300", "" }, new[] { "9202", "", "300" });
            // The 99999 on 9204 has no line behind it, so the rebuild must reset it to 0.
            Ui.Sql("update Table_Sarfasl_Hesab set Bedehi=99999 where ID=9204");

            // On a machine whose culture writes a decimal comma.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under de-DE the decimal separator is a comma, and 2.5 must still come back as 2.5.
            // Restoring the culture in finally keeps it from reaching later tests on this thread
            // even if the delete throws.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { Delete(Ui.Find<RadGridView>(main, "GV_AllSanad"), n); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

            // Traced through: the 300 on 9203 and 9202 is removed. 9202 keeps 97020's 700 as
            // MandeBedehi, its parent 9201 the same 700, and 9205 keeps 2.5.
            Assert.Equal(2.5, Number("Bedehi", 9205));
            Assert.Equal(700, Number("Bedehi", 9201));
            Assert.Equal(700, Number("MandeBedehi", 9202));
            Assert.Equal(0, Number("Bedtankar", 9202));
            Assert.Equal(0, Number("Bedehi", 9203));
            Assert.Equal(0, Number("Bedehi", 9204));
        }

        [Fact]
        public void Double_clicking_a_voucher_opens_it_in_AddSanad()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            string n = Enter(main, new[] { "9202", "200", "" }, new[] { "9203", "", "200" });
            var grid = Ui.Find<RadGridView>(main, "GV_AllSanad");
            Select(grid, 2, n);
            string shown = null;
            var codes = new List<string>();
            // OnDoubleClick is raised on the grid with the voucher's lines selected. The callback
            // records the number and the account codes from cell 0 of AddSanad's grid, then
            // returns false.
            Ui.Answering(() => Raise(grid, "OnDoubleClick", EventArgs.Empty), DialogResult.Cancel, f =>
            {
                if (f is AddSanad)
                {
                    shown = Ui.Find<Control>(f, "Txt_ShomareSanad").Text;
                    codes = Ui.Find<RadGridView>(f, "GV_Sanad").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToList();
                }
                return false;
            });
            Assert.Equal(n, shown);
            Assert.Contains("9202", codes);
            Assert.Contains("9203", codes);
        }

        [Fact]
        public void Confirming_an_unconfirmed_voucher_marks_all_its_lines()
        {
            // Two lines of 97030 marked 'NO' go into Table_Asnad and one into Tbl_AddSanad, all
            // written with the mark.
            Ui.Sql("insert into Table_Asnad (ShomareSanad,Code,Bedehi,Taeed,Sharh) values ('97030','9202',10,'NO',@p0), ('97030','9203',0,'NO',@p0)", Mark);
            Ui.Sql("insert into Tbl_AddSanad (ShomareSanad,Code,Bedehi,Taeed,Sharh) values ('97030','9202',10,'NO',@p0)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Click(main, "radButton7");
            // radButton7 opens Asnad_TaeedNashode; Single requires exactly one such form to be
            // open.
            var form = Application.OpenForms.OfType<Asnad_TaeedNashode>().Single();
            var grid = Ui.Find<RadGridView>(form, "GV_Asnad");
            Assert.Equal(2, Rows(grid, 2, "97030").Count);

            grid.ClearSelection();
            // Only the first of the two lines is selected, yet confirming must set YES on every
            // line in both tables and take the voucher off the list.
            Rows(grid, 2, "97030")[0].Selected = true;
            Ui.Answering(() => Ui.Click(form, "Btn_Taeed"));

            Assert.Equal(0L, Ui.Scalar("select count(*) from Table_Asnad where ShomareSanad='97030' and Taeed<>'YES'"));
            Assert.Equal("YES", Ui.Scalar("select Taeed from Tbl_AddSanad where ShomareSanad='97030'"));
            Assert.Empty(Rows(grid, 2, "97030"));
        }

        [Fact]
        public void Swapping_and_renumbering_change_the_numbers_in_both_tables()
        {
            Ui.Sql("insert into Table_Asnsd (ShomareSanad,Name,Sharh) values ('97001','a',@p0), ('97002','b',@p0)", Mark);
            // Each voucher has two lines in Table_Sarfasl_Hesab; the swap takes both.
            Ui.Sql("insert into Table_Sarfasl_Hesab (Name,CodeSanad) values ('vt-a','97001'), ('vt-a','97001'), ('vt-b','97002'), ('vt-b','97002')");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Find<RadTextBox>(main, "Txt_SanadChang1").Text = "97001";
            Ui.Find<RadTextBox>(main, "Txt_SanadChang2").Text = "97002";
            // radButton9 swaps the two numbers in Table_Asnsd and on every matching row of
            // Table_Sarfasl_Hesab. group_concat joins each voucher's two rows.
            Ui.Answering(() => Ui.Click(main, "radButton9"));

            Assert.Equal("97002", Ui.Scalar("select ShomareSanad from Table_Asnsd where Name='a' and Sharh=@p0", Mark));
            Assert.Equal("97001", Ui.Scalar("select ShomareSanad from Table_Asnsd where Name='b' and Sharh=@p0", Mark));
            Assert.Equal("97002,97002", Ui.Scalar("select group_concat(CodeSanad) from Table_Sarfasl_Hesab where Name='vt-a' and CodeSanad like '9700%'"));
            Assert.Equal("97001,97001", Ui.Scalar("select group_concat(CodeSanad) from Table_Sarfasl_Hesab where Name='vt-b' and CodeSanad like '9700%'"));

            Ui.Find<RadTextBox>(main, "Txt_TaghireSanad1").Text = "97001";
            Ui.Find<RadTextBox>(main, "Txt_TaghireSanad2").Text = "97003";
            // After the swap 97001 belongs to 'b', so renumbering 97001 to 97003 with radButton10
            // moves 'b' and leaves 'a' at 97002.
            Ui.Answering(() => Ui.Click(main, "radButton10"));

            Assert.Equal("97003", Ui.Scalar("select ShomareSanad from Table_Asnsd where Name='b' and Sharh=@p0", Mark));
            Assert.Equal("97003", Ui.Scalar("select CodeSanad from Table_Sarfasl_Hesab where Name='vt-b' and CodeSanad like '9700%'"));
            Assert.Equal("97002", Ui.Scalar("select ShomareSanad from Table_Asnsd where Name='a' and Sharh=@p0", Mark));
        }

        [Fact]
        public void Cash_vouchers_are_found_by_amount_range_description_and_receipt()
        {
            // The amounts are 987650, 987655 and 987660, and only 97001's description holds the
            // text searched for below.
            Ui.Sql("insert into Table_Asnsd (ShomareSanad,Mablagh,Sharh,Fish) values ('97001',987650,@p0,'F97001'), ('97002',987655,@p1,'F97002'), ('97003',987660,@p1,'F97003')",
                Mark + " اجاره انبار", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var grid = Ui.Find<RadGridView>(main, "GV_Serch_AsnadNaghd");

            // Typing in the boxes filters without any button. Both ends of the range count, so
            // 987650 and 987655 are found and 987660 is not. Cell 13 holds the voucher number.
            Ui.Find<RadTextBox>(main, "Txt_BeginMablagh").Text = "987650";
            Ui.Find<RadTextBox>(main, "Txt_EndMablagh").Text = "987655";
            Assert.Equal(new[] { "97001", "97002" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[13].Value)).OrderBy(s => s));
            // Column 7 holds the voucher type and column 8 the date, each under its own header.
            Assert.Equal("نوع سند|تاریخ ثبت", grid.Columns[7].HeaderText + "|" + grid.Columns[8].HeaderText);

            // "voucher-test اجاره انبار" contains "test اجاره" as a substring, so the description
            // filter leaves 97001 alone within the range. The headers are checked again after the
            // grid is refilled.
            Ui.Find<RadTextBox>(main, "Txt_Sharh").Text = "test اجاره";
            Assert.Equal(new[] { "97001" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[13].Value)));
            Assert.Equal("نوع سند|تاریخ ثبت", grid.Columns[7].HeaderText + "|" + grid.Columns[8].HeaderText);

            // 97003's amount lies outside the range and its description lacks the searched text,
            // so finding it shows the receipt search is not narrowed by the boxes filled before.
            Ui.Find<RadTextBox>(main, "Txt_Fish").Text = "F97003";
            Assert.Equal(new[] { "97003" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[13].Value)));
        }

        /// <summary>Picks heading id in the Sarfadlha picker that Space opens in box.</summary>
        private static void Pick(MainForm main, string box, string id)
        {
            // Space is raised as KeyDown on the box to open Sarfadlha. The callback selects the
            // heading whose cell 0 is the ID and clicks Btn_Entekhab, returning false for any
            // other form.
            Ui.Answering(() => Raise(Ui.Find<RadTextBox>(main, box), "OnKeyDown", new KeyEventArgs(Keys.Space)), DialogResult.Cancel, f =>
            {
                if (!(f is Sarfadlha))
                    return false;
                var list = Ui.Find<RadGridView>(f, "GV_Hesabha");
                Select(list, 0, id);
                Ui.Click(f, "Btn_Entekhab");
                return true;
            });
        }

        private static string Emrooz()
        {
            // Builds today's date in the Persian calendar as year/month/day, with month and day
            // padded to two digits. The closing rows' DataSanasd is compared against this form.
            var pc = new System.Globalization.PersianCalendar();
            return pc.GetYear(DateTime.Now) + "/" + pc.GetMonth(DateTime.Now).ToString("00") + "/" + pc.GetDayOfMonth(DateTime.Now).ToString("00");
        }

        [Fact]
        public void Closing_an_account_moves_its_balance_to_the_target_and_the_undo_takes_it_back()
        {
            // Source 9204 holds a debit of 800 in Bedehi and BedehiSarfasl.
            Ui.Sql("update Table_Sarfasl_Hesab set Bedehi=800,BedehiSarfasl=800 where ID=9204");
            // The target's own balance before the closing.
            Ui.Sql("update Table_Sarfasl_Hesab set Bedehi=100,BedehiSarfasl=100 where ID=9205");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Both headings are chosen through the picker, which must also fill in the target's
            // name.
            Pick(main, "Txt_CodeHesab_P", "9204");
            Pick(main, "Txt_CodeHesab_Maghsad", "9205");
            Assert.Equal("vt-target", Ui.Find<RadTextBox>(main, "Txt_NameHesab_Maghsad").Text);
            Ui.Find<RadTextBox>(main, "Txt_ShomareSanad_P").Text = "97010";
            // Btn_Poshtibani closes 9204 into 9205 under voucher 97010, with the prompt answered
            // Yes. The target gets 100 + 800 = 900 and the source drops to 0.
            Ui.Answering(() => Ui.Click(main, "Btn_Poshtibani"), DialogResult.Yes);

            Assert.Equal(900, Number("Bedehi", 9205));
            Assert.Equal(0, Number("Bedehi", 9204));
            // The closing rows carry today's date.
            Assert.Equal(3L, Ui.Scalar("select count(*) from Table_Sarfasl_Hesab where CodeSanad='97010' and DataSanasd=@p0", Emrooz()));
            // A debit account: the target is credited twice, the source debited, each row named.
            Assert.Equal(2L, Ui.Scalar("select count(*) from Table_Sarfasl_Hesab where CodeSanad='97010' and Code='9205' and Bedtankar=800 and Name='vt-target'"));
            Assert.Equal(1L, Ui.Scalar("select count(*) from Table_Sarfasl_Hesab where CodeSanad='97010' and Code='9204' and Bedehi=800 and Name='vt-source'"));

            // radButton24 undoes the closing for the target and voucher number typed in the _M
            // boxes.
            Ui.Find<RadTextBox>(main, "Txt_CodeHesab_Maghsad_M").Text = "9205";
            Ui.Find<RadTextBox>(main, "Txt_ShomareSanad_M").Text = "97010";
            Ui.Answering(() => Ui.Click(main, "radButton24"), DialogResult.Yes);

            // Both accounts are back as they were.
            Assert.Equal(100, Number("Bedehi", 9205));
            Assert.Equal(800, Number("Bedehi", 9204));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Table_Sarfasl_Hesab where CodeSanad='97010'"));
        }

        [Fact]
        public void A_closing_or_move_that_fails_shows_its_error_and_moves_nothing()
        {
            // An amount that is not whole fails before anything is written.
            Ui.Sql("update Table_Sarfasl_Hesab set Bedehi=800,BedehiSarfasl='800.5' where ID=9204");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Find<RadTextBox>(main, "Txt_CodeHesab_P").Text = "9204";
            Ui.Find<RadTextBox>(main, "Txt_CodeHesab_Maghsad").Text = "9205";
            Ui.Find<RadTextBox>(main, "Txt_ShomareSanad_P").Text = "97010";
            // The closing answers with two entries, a caption and an empty one, and the move
            // through radButton34 answers with one. 9204 keeps its 800 and no row is written for
            // 97010.
            Assert.Equal(new[] { "هشدار", "" }, Ui.Answering(() => Ui.Click(main, "Btn_Poshtibani"), DialogResult.Yes));
            Assert.Single(Ui.Answering(() => Ui.Click(main, "radButton34")));
            Assert.Equal(800, Number("Bedehi", 9204));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Table_Sarfasl_Hesab where CodeSanad='97010'"));

            // A source of no known nature, as a heading added in the program is, is refused with a warning.
            Ui.Sql("update Table_Sarfasl_Hesab set Mahiat=null,BedehiSarfasl=800 where ID=9204");
            // BedehiSarfasl is whole again, so only the missing Mahiat stops both the closing and
            // the move, each ending in the warning caption.
            Assert.Equal(new[] { "هشدار", "اخطار" }, Ui.Answering(() => Ui.Click(main, "Btn_Poshtibani"), DialogResult.Yes));
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(main, "radButton34")));
            Assert.Equal(800, Number("Bedehi", 9204));
            Assert.Equal(0, Number("Bedehi", 9205));
        }

        [Fact]
        public void Moving_a_credit_accounts_balance_without_closing_keeps_the_source()
        {
            // Mahiat 2 makes 9204 a credit account, with 500 in Bedtankar and BestankariSarfasl.
            Ui.Sql("update Table_Sarfasl_Hesab set Mahiat='2',Bedtankar=500,BestankariSarfasl=500 where ID=9204");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Find<RadTextBox>(main, "Txt_CodeHesab_P").Text = "9204";
            Ui.Find<RadTextBox>(main, "Txt_CodeHesab_Maghsad").Text = "9205";
            Ui.Find<RadTextBox>(main, "Txt_ShomareSanad_P").Text = "97010";
            // radButton34 moves the balance without closing: the target takes 500 as Bedtankar
            // while the source keeps its 500. Two written rows for 9205 carry Bedehi 500, and one
            // for 9204 carries Bedtankar 500.
            Ui.Answering(() => Ui.Click(main, "radButton34"));

            Assert.Equal(500, Number("Bedtankar", 9205));
            Assert.Equal(500, Number("Bedtankar", 9204));
            Assert.Equal(2L, Ui.Scalar("select count(*) from Table_Sarfasl_Hesab where CodeSanad='97010' and Code='9205' and Bedehi=500"));
            Assert.Equal(1L, Ui.Scalar("select count(*) from Table_Sarfasl_Hesab where CodeSanad='97010' and Code='9204' and Bedtankar=500"));
        }

        [Fact]
        public void A_person_code_shows_the_name_and_digits_in_the_name_box_look_the_person_up()
        {
            // The person gets FATHERNAME set to the mark for cleanup, and its ID is the code typed
            // below.
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,CODESHAKHS,FATHERNAME) values ('vt','person','3',@p0)", Mark);
            string id = Convert.ToString(Ui.Scalar("select ID from Tbl_USER where FATHERNAME=@p0", Mark));
            MainForm main = Ui.LogIn("admin", "admin").Item2;

            Ui.Find<RadTextBox>(main, "Txt_CodeShakhs_P").Text = id;
            // The name box shows first name and family, then a hyphen and a fixed text.
            Assert.Equal("vt person-بستانکار تجاری", Ui.Find<RadTextBox>(main, "Txt_NameShakhs_P").Text);
            // A digit run past int's range, such as a phone number, is passed over.
            Ui.Find<RadTextBox>(main, "Txt_NameShakhs_P").Text = "tel 09121234567";
            // 09121234567 reads as 9121234567, above int's maximum of 2147483647, so the code box
            // keeps the ID typed before.
            Assert.Equal(id, Ui.Find<RadTextBox>(main, "Txt_CodeShakhs_P").Text);

            // In the _M pair, digits that fit an int look the person up, filling the code and
            // rewriting the name box with the full name.
            Ui.Find<RadTextBox>(main, "Txt_NameShakhs_M").Text = "code " + id;
            Assert.Equal(id, Ui.Find<RadTextBox>(main, "Txt_CodeShakhs_M").Text);
            Assert.Equal("vt person-بستانکار تجاری", Ui.Find<RadTextBox>(main, "Txt_NameShakhs_M").Text);
        }

        [Fact]
        public void A_unit_is_added_edited_and_deleted()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // The callback fills in the new unit's code and name and saves; the unit must then
            // appear once under cell 1 of GV_Vahed.
            Ui.Answering(() => Ui.Click(main, "Btn_AddVahed"), DialogResult.Cancel, f =>
            {
                if (!(f is AddVahed))
                    return false;
                Ui.Find<Control>(f, "Txt_CodeVahed").Text = "9701";
                Ui.Find<Control>(f, "Txt_NameVahed").Text = Mark + " کارتن";
                Ui.Click(f, "Btn_Sabt");
                return true;
            });
            var grid = Ui.Find<RadGridView>(main, "GV_Vahed");
            Assert.Single(Rows(grid, 1, "9701"));

            // The edit form is built directly with Code "2" and the unit's values, and given the
            // connection settings by reflection before Show. Once open, it must show the code it
            // was given.
            var edit = new AddVahed { Code = "2", CodeVahed = "9701", NameVahed = Mark + " کارتن" };
            foreach (var key in new[] { "SERVER", "BANK", "USER", "PASSWORD" })
                typeof(AddVahed).GetField(key).SetValue(edit, Ui.Setting(key));
            edit.Show();
            Assert.Equal("9701", Ui.Find<Control>(edit, "Txt_CodeVahed").Text);
            Ui.Find<Control>(edit, "Txt_NameVahed").Text = Mark + " بسته";
            Ui.Click(edit, "Btn_Sabt");
            Assert.Equal(Mark + " بسته", Ui.Scalar("select NameVahed from Tbl_Vahedha where CodeVahed='9701'"));

            Select(grid, 1, "9701");
            // Deleting through the context menu needs no answer, and it must remove the unit from
            // both the table and the grid.
            grid.ContextMenuStrip.Items["حذفواحدانتخابشدهToolStripMenuItem"].PerformClick();
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_Vahedha where CodeVahed='9701'"));
            Assert.Empty(Rows(grid, 1, "9701"));
        }

        [Fact]
        public void A_date_filter_clears_the_month_number_and_cycle_filters_and_a_month_clears_the_dates()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var begin = Ui.Find<RadDropDownList>(main, "Txt_BeginMont");
            var number = Ui.Find<RadTextBox>(main, "Txt_ShomareSanad");
            var gardesh = Ui.Find<RadTextBox>(main, "Txt_Gardesh");
            // The month, voucher number and cycle filters are set before any date.
            begin.SelectedIndex = 2;
            number.Text = "5";
            gardesh.Text = "x";

            // Typing both dates clears those three filters and copies the dates into radTextBox13
            // and radTextBox14.
            Ui.Find<RadTextBox>(main, "Txt_TarikhSanad").Text = "1403/01/01";
            Ui.Find<RadTextBox>(main, "Txt_TarikhSanadend").Text = "1403/02/01";
            Assert.Equal("", begin.Text);
            Assert.Equal("", number.Text);
            Assert.Equal("", gardesh.Text);
            Assert.Equal("1403/01/01", Ui.Find<RadTextBox>(main, "radTextBox13").Text);
            Assert.Equal("1403/02/01", Ui.Find<RadTextBox>(main, "radTextBox14").Text);

            number.Text = "5";
            // Picking an end month in turn clears the copied dates and the number filter.
            Ui.Find<RadDropDownList>(main, "Txt_EndMont").SelectedIndex = 3;
            Assert.Equal("", Ui.Find<RadTextBox>(main, "radTextBox13").Text);
            Assert.Equal("", Ui.Find<RadTextBox>(main, "radTextBox14").Text);
            Assert.Equal("", number.Text);
        }
    }
}
