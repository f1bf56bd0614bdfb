/*
 * Drives the main window and its cheque dialogs end to end against the database, then checks grid
 * contents, cheque statuses and heading balances. Each test logs in as admin and works through Ui
 * helpers. These helpers click buttons, open pages and answer the message boxes that come up, and
 * the results are read back with SQL. Four headings with fixed IDs are written in the constructor.
 * The tests tag what they write with Mark, a chq-e- cheque code or a 9808 voucher number, and
 * Dispose deletes by those tags. Receive, FillCheque and Move stand for the steps a person takes
 * in the receive, payment, collection, sale and return dialogs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>
    /// MainForm.TahdidForooshVirayeshCheck.cs and MainForm.AsnadPardakhtiFilter.cs: paid-document filters, cheque collection, sale,
    /// return and payment, a heading's period, the person lookup boxes and sales restrictions.
    /// </summary>
    public class ChequeTests : IDisposable
    {
        // Rows of these tests carry this mark (bank name, goods name), or these heading IDs and
        // voucher numbers, so that they are found and removed.
        private const string Mark = "cheque-test";
        // Documents receivable, a customer, a bank account and a creditor.
        private const int Asnad = 9501, Moshtari = 9502, Bank = 9503, Bestankar = 9504;

        public ChequeTests()
        {
            // Runs the cleanup first as well, so rows left by a run that stopped before its own
            // Dispose are gone before the headings are written again.
            Dispose();
            // REPLACE writes the four headings with their IDs as ValueCode; the tests type these
            // IDs as heading codes in the dialogs and read balances back by ID.
            Ui.Sql("replace into Table_Sarfasl_Hesab (ID,Code,Name,ValueCode,PerimeryKey) values (9501,'0',@p0,'9501','1'), (9502,'0',@p1,'9502','1'), (9503,'0',@p2,'9503','1'), (9504,'0',@p3,'9504','1')",
                "اسناد دریافتنی", "مشتری چک", "بانک ملت", "بستانکار چک");
        }

        public void Dispose()
        {
            // Windows are closed before the deletes so that no dialog from this test stays open
            // into the next one.
            Ui.CloseAll();
            // Voucher rows are found by the chq-e- cheque codes or the 9808 voucher numbers the
            // tests use.
            foreach (string table in new[] { "Tbl_AddSanad", "Table_Asnad", "Table_Asnsd" })
                Ui.Sql("delete from " + table + " where Fish like 'chq-e-%' or ShomareSanad like '9808%'");
            Ui.Sql("delete from Tbl_AsnadeDaryafti where NameBank=@p0", Mark);
            Ui.Sql("delete from Tbl_AsnadePardakhti where NameBank=@p0", Mark);
            // Removes the four headings the constructor wrote.
            Ui.Sql("delete from Table_Sarfasl_Hesab where ID between 9501 and 9504");
            Ui.Sql("delete from Tbl_TahdidForoosh where NameKala=@p0", Mark);
            Ui.Sql("delete from Tbl_Anbar where NameAnbar=@p0", Mark);
            Ui.Sql("delete from Tbl_KalaGroup where NameGroup=@p0", Mark);
            Ui.Sql("delete from Tbl_USER where FATHERNAME=@p0", Mark);
        }

        /// <summary>Opens a page and each page that holds it, as a person would.</summary>

        private static List<string> Column(RadGridView grid, int column)
        {
            // Reads one column of every grid row as text; Convert.ToString turns a null cell into
            // an empty string, so the lists can be searched without null checks.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        private static double Hesab(int id, string column)
        {
            // The column name is joined into the query text while the ID goes as a parameter; the
            // result is read as a number, for example 2,500,000.
            return Convert.ToDouble(Ui.Scalar("select " + column + " from Table_Sarfasl_Hesab where ID=@p0", id));
        }

        private static string Vaziat(string codeChek)
        {
            // The status text is what the tests compare after each receive, collection, sale or
            // return.
            return Convert.ToString(Ui.Scalar("select Vaziat from Tbl_AsnadeDaryafti where CodeChek=@p0", codeChek));
        }

        /// <summary>Fills the cheque document dialog (Add_SanadDaryafti or FormPardakht) and saves it; the caller answers its message.</summary>
        private static void FillCheque(Form f, string codeChek, string mablagh)
        {
            Ui.Find<RadTextBox>(f, "Txt_MablaghChek").Text = mablagh;
            Ui.Find<RadTextBox>(f, "Txt_CodeChek").Text = codeChek;
            // The date box is looked up by name alone, without a control type; the bank name is
            // Mark so that Dispose deletes the cheque.
            f.Controls.Find("Txt_DataCheck", true)[0].Text = "1403/06/15";
            Ui.Find<RadTextBox>(f, "Txt_NameBank").Text = Mark;
            // The person and document headings are typed as the test heading IDs, so the posting
            // lands on the Moshtari and Asnad balances the tests read back.
            Ui.Find<RadTextBox>(f, "Txt_CodeHesabShakhs").Text = Moshtari.ToString();
            Ui.Find<RadTextBox>(f, "Txt_CodeHesabSanad").Text = Asnad.ToString();
            // Saving raises a message box, which the caller's Ui.Answering answers.
            Ui.Click(f, "Btn_Sabt");
        }

        /// <summary>Records a received cheque through the main window's add button.</summary>
        private static void Receive(MainForm main, string codeChek, string mablagh)
        {
            // Answering clicks the add button, answers messages with OK and hands each new form to
            // the callback; returning false passes over forms other than the receive dialog.
            Ui.Answering(() => Ui.Click(main, "radButton6"), DialogResult.OK, f =>
            {
                if (!(f is Add_SanadDaryafti)) return false;
                FillCheque(f, codeChek, mablagh);
                return true;
            });
        }

        /// <summary>In a cheque dialog: chooses the cheque codeChek, types the heading and saves; the caller answers its messages.</summary>
        private static void Move(Form f, string codeChek, string hesab)
        {
            // Column 10 of the cheque grid holds the cheque code; the selection is cleared first
            // so that only the matching row is selected when saving.
            var grid = Ui.Find<RadGridView>(f, "GV_Check");
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = Convert.ToString(row.Cells[10].Value) == codeChek;
            // The destination heading is typed as its ID before saving.
            Ui.Find<RadTextBox>(f, "Txt_CodeHesab").Text = hesab;
            Ui.Click(f, "Btn_Sabt");
        }

        [Fact]
        public void Month_range_lists_the_vouchers_from_the_first_month_to_the_last()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Three vouchers fall in the second, fifth and ninth months of one year; only the
            // fifth lies in the fourth-to-sixth-month range chosen below.
            Ui.Sql("insert into Table_Asnad (Data,ShomareSanad) values ('1399/02/10','980801'), ('1399/05/10','980802'), ('1399/09/10','980803')");
            Ui.Open(main, "Page_AsnadPardakhti");
            var grid = Ui.Find<RadGridView>(main, "GV_AsnadPardakhti");
            var az = Ui.Find<RadDropDownList>(main, "Txt_BeginMont1");
            var ta = Ui.Find<RadDropDownList>(main, "Txt_endMont1");
            // Choosing only the start month already refilters the grid, and the ninth-month
            // voucher stays listed, so no end bound applies yet.
            az.SelectedIndex = az.Items.IndexOf("تیر");
            Assert.Contains("980803", Column(grid, 13));
            ta.SelectedIndex = ta.Items.IndexOf("شهریور");
            // Once the end month is set, only the fifth-month voucher is left among the 9808 ones;
            // the prefix filter sets aside other vouchers already in the table.
            var shown = Column(grid, 13).Where(n => n.StartsWith("9808")).ToList();
            Assert.Equal(new[] { "980802" }, shown);
        }

        [Fact]
        public void Date_range_lists_the_vouchers_between_boxes_4_and_3()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Sql("insert into Table_Asnad (Data,ShomareSanad) values ('1399/02/10','980801'), ('1399/05/10','980802'), ('1399/09/10','980803')");
            Ui.Open(main, "Page_AsnadPardakhti");
            var grid = Ui.Find<RadGridView>(main, "GV_AsnadPardakhti");
            // Box 4 is the start date and box 3 the end; the range spans the fourth to sixth
            // months, so only 980802 matches.
            Ui.Find<BPersianCalender.BPersianCalenderTextBox>(main, "bPersianCalenderTextBox4").Text = "1399/04/01";
            Ui.Find<BPersianCalender.BPersianCalenderTextBox>(main, "bPersianCalenderTextBox3").Text = "1399/06/31";
            Assert.Equal(new[] { "980802" }, Column(grid, 13).Where(n => n.StartsWith("9808")).ToArray());
        }

        [Fact]
        public void Voucher_number_lists_that_voucher_and_an_empty_box_lists_all()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Sql("insert into Table_Asnad (Data,ShomareSanad) values ('1399/02/10','980801'), ('1399/05/10','980802')");
            Ui.Open(main, "Page_AsnadPardakhti");
            var grid = Ui.Find<RadGridView>(main, "GV_AsnadPardakhti");
            var box = Ui.Find<RadTextBox>(main, "radTextBox5");
            // A typed number narrows the grid to exactly that voucher with no other rows, and
            // clearing the box brings the full list back.
            box.Text = "980802";
            Assert.Equal(new[] { "980802" }, Column(grid, 13).ToArray());
            box.Text = "";
            Assert.Contains("980801", Column(grid, 13));
        }

        [Fact]
        public void Collecting_a_cheque_moves_it_to_the_collected_grid_and_its_amount_to_the_bank()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Receiving the cheque debits the documents heading by its amount, 2,500,000.
            Receive(main, "chq-e-1", "2500000");
            Assert.Equal(2500000, Hesab(Asnad, "MandeBedehi"));
            // radButton18 opens the collection dialog; the dialog is closed after the move so that
            // Answering can return.
            Ui.Answering(() => Ui.Click(main, "radButton18"), DialogResult.OK, f =>
            {
                if (!(f is VosoolCheck)) return false;
                Move(f, "chq-e-1", Bank.ToString());
                f.Close();
                return true;
            });
            // After collection the amount has moved across: the bank heading holds 2,500,000 and
            // the documents heading is back to 0.
            Assert.Equal("وصول شده", Vaziat("chq-e-1"));
            Assert.Equal(2500000, Hesab(Bank, "MandeBedehi"));
            Assert.Equal(0, Hesab(Asnad, "MandeBedehi"));
            // The main window is brought forward again before its collected-cheques page is
            // opened.
            Ui.Activate(main);
            Ui.Open(main, "Page_VosooCheck");
            Assert.Contains("chq-e-1", Column(Ui.Find<RadGridView>(main, "GV_VosooCheck"), 10));
        }

        [Fact]
        public void A_collection_without_a_known_heading_or_voucher_writes_nothing()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Receive(main, "chq-e-2", "1000");
            // A cheque whose voucher is gone.
            Ui.Sql("insert into Tbl_AsnadeDaryafti (CodeChek,MablaghChek,NameBank,CodeSanad,Vaziat) values ('chq-e-3',700,@p0,'980899',N'درجریان وصول')", Mark);
            var seen = Ui.Answering(() => Ui.Click(main, "radButton18"), DialogResult.OK, f =>
            {
                if (!(f is VosoolCheck)) return false;
                // 9599 is not one of the headings this class writes, and voucher 980899 has no
                // row, so each save should end in a warning instead of a posting.
                Move(f, "chq-e-2", "9599");
                Move(f, "chq-e-3", Bank.ToString());
                f.Close();
                return true;
            });
            // The first message comes first, followed by one warning for each of the two failed
            // saves.
            Assert.Equal(new[] { "وصول چک های دریافتی", "اخطار", "اخطار" }, seen);
            // Both cheques keep the in-collection status, and the bank heading shows no debit.
            Assert.Equal("درجریان وصول", Vaziat("chq-e-2"));
            Assert.Equal("درجریان وصول", Vaziat("chq-e-3"));
            Assert.Equal(0, Hesab(Bank, "Bedehi"));
        }

        [Fact]
        public void A_sold_cheque_is_owed_to_its_taker_until_returned_and_then_shows_as_returned()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Receive(main, "chq-e-4", "800000");
            // radButton86 opens the sale dialog, and Move is then run on it inside Answering so
            // that its messages are answered.
            Ui.Click(main, "radButton86");
            Ui.Answering(() => Move(Application.OpenForms.OfType<ForooshCheck>().Single(), "chq-e-4", Bestankar.ToString()));
            Assert.Equal("فروخته شده", Vaziat("chq-e-4"));
            // The sale moves 800,000 from the documents heading to the taker's heading, Bestankar.
            Assert.Equal(800000, Hesab(Bestankar, "MandeBedehi"));
            Assert.Equal(0, Hesab(Asnad, "MandeBedehi"));

            Ui.Click(main, "radButton87");
            var bargasht = Application.OpenForms.OfType<BargashtAzfrooShCheck>().Single();
            // The return dialog lists the sold cheque; returning it reverses the sale, so the
            // taker goes back to 0 and the documents heading back to 800,000.
            Assert.Contains("chq-e-4", Column(Ui.Find<RadGridView>(bargasht, "GV_Check"), 10));
            Ui.Answering(() => Move(bargasht, "chq-e-4", Bestankar.ToString()));
            Assert.Equal("برگشت داده شده", Vaziat("chq-e-4"));
            Assert.Equal(0, Hesab(Bestankar, "MandeBedehi"));
            Assert.Equal(800000, Hesab(Asnad, "MandeBedehi"));
            Ui.Activate(main);
            // A returned cheque shows on the uncollected-cheques page.
            Ui.Open(main, "Page_CheckVosoolNashode");
            Assert.Contains("chq-e-4", Column(Ui.Find<RadGridView>(main, "Gv_CheckVosoolNashode"), 10));
        }

        [Fact]
        public void A_payment_shows_among_the_paid_documents_and_debits_the_person()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Click(main, "radButton74");
            // The payment dialog posts the other way round from receiving: 450,000 debit on the
            // person heading and 450,000 credit on the documents heading.
            Ui.Answering(() => FillCheque(Application.OpenForms.OfType<FormPardakht>().Single(), "chq-e-5", "450000"));
            Assert.Equal(450000, Hesab(Moshtari, "MandeBedehi"));
            Assert.Equal(450000, Hesab(Asnad, "MandeBestankari"));
            Ui.Activate(main);
            Ui.Open(main, "Page_AsnadPardakhti");
            // Column 10 of the paid-documents grid holds the cheque code.
            Assert.Contains("chq-e-5", Column(Ui.Find<RadGridView>(main, "GV_AsnadPardakhti"), 10));
        }

        [Fact]
        public void Heading_page_lists_the_headings_and_their_period_is_saved_in_order_only()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Taraz");
            Ui.Open(main, "Page_Sarfaslha");
            var grid = Ui.Find<RadGridView>(main, "GV_Sarfasl");
            // Column 1 holds the heading ID and column 2 its name; the row must be the only
            // selected one when the period menu item runs.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[1].Value) == Asnad.ToString());
            Assert.Equal("اسناد دریافتنی", row.Cells[2].Value);
            grid.ClearSelection();
            row.Selected = true;

            // The menu item is found by its designer name among the grid's context menu items.
            var menu = (ToolStripMenuItem)grid.ContextMenuStrip.Items["تنظیمدورهحساببرایسرفصلانتخابیToolStripMenuItem"];
            menu.PerformClick();
            var dore = Application.OpenForms.OfType<DoreSabt>().Single();
            // An end date before the start date gives one warning and saves nothing, so DoreAz
            // reads back as empty.
            dore.Controls.Find("Txt_AzTarikh", true)[0].Text = "1403/12/29";
            dore.Controls.Find("Txt_TaTarikh", true)[0].Text = "1403/01/01";
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(dore, "Btn_Sabt")));
            Assert.Equal("", Convert.ToString(Ui.Scalar("select DoreAz from Table_Sarfasl_Hesab where ID=@p0", Asnad)));
            // With the dates in order, the same two values are stored as DoreAz and DoreTa.
            dore.Controls.Find("Txt_AzTarikh", true)[0].Text = "1403/01/01";
            dore.Controls.Find("Txt_TaTarikh", true)[0].Text = "1403/12/29";
            Ui.Answering(() => Ui.Click(dore, "Btn_Sabt"));
            Assert.Equal("1403/01/01", Ui.Scalar("select DoreAz from Table_Sarfasl_Hesab where ID=@p0", Asnad));
            Assert.Equal("1403/12/29", Ui.Scalar("select DoreTa from Table_Sarfasl_Hesab where ID=@p0", Asnad));
        }

        [Fact]
        public void Person_code_shows_the_name_and_a_chosen_name_gives_its_code()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // The new row's ID is read back because the name box is filled from the row ID typed
            // into Txt_CodePER.
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,FATHERNAME,CODESHAKHS,Hamkar) values ('Reza','Chequei',@p0,'1','0')", Mark);
            string id = Convert.ToString(Ui.Scalar("select ID from Tbl_USER where FATHERNAME=@p0", Mark));
            Ui.Find<RadTextBox>(main, "Txt_CodePER").Text = id;
            var name = Ui.Find<RadDropDownList>(main, "Txt_NamePER");
            // Typing the ID sets the name list's text to the first and last name joined by a
            // space.
            Assert.Equal("Reza Chequei", name.Text);
            // Choosing a name entry copies its trailing number into the code box, here 987654.
            name.Items.Add("Ali Chequei 987654");
            name.SelectedIndex = name.Items.Count - 1;
            Assert.Equal("987654", Ui.Find<RadTextBox>(main, "Txt_CodePER").Text);
        }

        [Fact]
        public void A_sales_restriction_is_updated_with_group_and_warehouse_codes_and_deleted()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // A warehouse coded 77 and a group coded 66, both named Mark, let the update turn the
            // names typed below into those codes.
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values ('77',@p0)", Mark);
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup) values ('66',@p0)", Mark);
            Ui.Sql("insert into Tbl_TahdidForoosh (CodeKala,NameKala,CodeShakhs) values ('1',@p0,'1')", Mark);
            string id = Convert.ToString(Ui.Scalar("select ID from Tbl_TahdidForoosh where NameKala=@p0", Mark));
            Ui.Open(main, "Page_TahdidForoosh");
            var grid = Ui.Find<RadGridView>(main, "GV_TahdidForoosh");
            // The grid gets a one-column table holding only the restriction's ID, so the selected
            // row's first cell names the row to update.
            var table = new DataTable();
            table.Columns.Add("ID");
            table.Rows.Add(id);
            grid.DataSource = table;
            grid.Rows[0].Selected = true;
            foreach (var box in new[] { "Txt_CodeKala_Tahdid", "Txt_CodeShakhs_Tahdid" })
                Ui.Find<RadTextBox>(main, box).Text = "12";
            Ui.Find<RadTextBox>(main, "Txt_NameKala_Tahdid").Text = Mark;
            Ui.Find<RadTextBox>(main, "Txt_GorohKala_Tahdid").Text = Mark;
            Ui.Find<RadDropDownList>(main, "Txt_Anbar_Tahdid").Text = Mark;
            Ui.Find<RadTextBox>(main, "Txt_Shahr_Tahdid").Text = "تبریز";
            // radButton85 saves; group and warehouse are stored as the codes 66 and 77 found from
            // their names, and the city as typed.
            Ui.Answering(() => Ui.Click(main, "radButton85"));
            Assert.Equal("66", Ui.Scalar("select GrohKala from Tbl_TahdidForoosh where ID=@p0", id));
            Assert.Equal("77", Ui.Scalar("select Anbar from Tbl_TahdidForoosh where ID=@p0", id));
            Assert.Equal("تبریز", Ui.Scalar("select Shahr from Tbl_TahdidForoosh where ID=@p0", id));
            Assert.Contains(id, Column(grid, 0));

            grid.ClearSelection();
            // Deleting goes through the grid's context menu and acts on the selected row.
            grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == id).Selected = true;
            Ui.Answering(() => grid.ContextMenuStrip.Items["حذفتحدیدToolStripMenuItem"].PerformClick());
            // MySQL returns count(*) as a 64-bit integer, so the expected value is 0L.
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_TahdidForoosh where ID=@p0", id));
            Assert.DoesNotContain(id, Column(grid, 0));
        }
    }
}
