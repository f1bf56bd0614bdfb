/*
 * UI tests for MainForm's heading-account page and nearby pages: they fill boxes, click save
 * buttons or menu items, and check Tbl_CodeAsande_Hesabdari and other tables through SQL. Heading
 * accounts are fixed rows addressed by ID, here 22, 25 and 37. Cleanup therefore sets the columns
 * of rows named Mark to NULL instead of deleting them, while rows inserted elsewhere are deleted
 * by the mark. SaveHeading writes a heading through the page, and Row reads one column of a fixed
 * row back, but only when its Name is the mark.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>MainForm.HesabAshkhas: heading accounts, document types, messages, account name lookup, access boxes, debtors by weekday.</summary>
    public class HeadingAccountsAndMessagesTests : IDisposable
    {
        // Rows of these tests carry this mark, so that they are found and removed.
        private const string Mark = "page86-test";

        public HeadingAccountsAndMessagesTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("update Tbl_CodeAsande_Hesabdari set Name=NULL,Code=NULL,CodeSanad=NULL,Masir=NULL,Mahiat=NULL,NoeSanad=NULL where Name=@p0", Mark);
            Ui.Sql("delete from Tbl_Noe_Resid_Havale where Residyahavale=@p0", Mark);
            Ui.Sql("delete from Table_Message where Message=@p0", Mark);
            Ui.Sql("delete from Table_Sarfasl_Hesab where ZIERO=@p0", Mark);
            // Invoices are removed by customer name and the customer by father name, both of which
            // carry the mark.
            Ui.Sql("delete from Tbl_ForoshKalaha where NameMoshtari=@p0", Mark);
            Ui.Sql("delete from Tbl_USER where FATHERNAME=@p0", Mark);
        }

        private static void Raise(Control control, string method)
        {
            // Calls a non-public instance method such as OnDoubleClick by name with
            // EventArgs.Empty, raising the event without real input; GetMethod returns null for an
            // unknown name, and Invoke then throws.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static List<string> SaveHeading(MainForm main, string heading, string code, string noeSanad = "")
        {
            // Picking the heading first loads its saved accounts into the boxes (MainForm.CodeAsandeHesabdariNamayesh).
            Ui.Find<RadDropDownList>(main, "Txt_NameHesabSarfasl").Text = heading;
            // The account name is always the mark, which is what Row and cleanup match on.
            Ui.Find<RadTextBox>(main, "Txt_NameHesabAsli2").Text = Mark;
            Ui.Find<RadTextBox>(main, "Txt_CodeHesabAsli2").Text = code;
            // An empty document type is the default; the guarantee heading needs a non-empty one.
            Ui.Find<RadDropDownList>(main, "Txt_Noesanad").Text = noeSanad;
            return Ui.Answering(() => Ui.Click(main, "radButton176"));
        }

        private static string Row(int id, string column)
        {
            // Convert.ToString gives an empty string for a missing row or a NULL column, so a code
            // that was never saved reads as empty.
            return Convert.ToString(Ui.Scalar("select " + column + " from Tbl_CodeAsande_Hesabdari where ID=@p0 and Name=@p1", id, Mark));
        }

        [Fact]
        public void Saving_a_heading_account_writes_its_fixed_row()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            SaveHeading(main, "حساب اسناد دریافتنی", "0042");
            // Row 22 keeps the code exactly as typed, leading zeros included, and gets CodeSanad
            // 1.
            Assert.Equal("0042", Row(22, "Code"));
            Assert.Equal("1", Row(22, "CodeSanad"));
            // From row 25 on the code is stored as a number.
            SaveHeading(main, "حساب فرم دریافت", "0042");
            // 0042 saved to row 25 reads back as 42.
            Assert.Equal("42", Row(25, "Code"));
            // A code that is not a number is not saved, and the failure is shown.
            Assert.Equal(new[] { "" }, SaveHeading(main, "حساب فرم دریافت", "12A"));
            Assert.Equal("42", Row(25, "Code"));
        }

        [Fact]
        public void Guarantee_heading_needs_a_document_type()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Without a document type the save gives the warning and row 37 gets no code; with a
            // type, that type is stored in NoeSanad.
            Assert.Contains("اخطار", SaveHeading(main, "حساب دریافت تضامین", "7"));
            Assert.Equal("", Row(37, "Code"));
            SaveHeading(main, "حساب دریافت تضامین", "7", "سند تضمین");
            Assert.Equal("سند تضمین", Row(37, "NoeSanad"));
        }

        [Fact]
        public void Empty_account_name_is_refused_before_anything_is_written()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Find<RadDropDownList>(main, "Txt_NameHesabSarfasl").Text = "حساب اسناد دریافتنی";
            Ui.Find<RadTextBox>(main, "Txt_NameHesabAsli2").Text = "";
            Ui.Find<RadTextBox>(main, "Txt_CodeHesabAsli2").Text = "5";
            // The click yields only the warning, and row 22 must not have taken the code 5.
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(main, "radButton176")));
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_CodeAsande_Hesabdari where ID=22 and Code='5'")));
        }

        [Fact]
        public void Document_type_added_in_the_dialog_appears_in_the_list()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var menu = Ui.Find<RadMenu>(main, "Menu_Asnad");
            // The menu item opens Add_NoeSanad_DasteSanad; the handler names the type by the mark,
            // saves it and closes the dialog itself.
            Ui.Answering(() => menu.Items["radMenuItem13"].PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is Add_NoeSanad_DasteSanad)) return false;
                Ui.Find<RadTextBox>(f, "Txt_Name").Text = Mark;
                Ui.Find<RadButton>(f, "Btn_Sabt").PerformClick();
                f.Close();
                return true;
            });
            // A document type is stored with ValuCode 3, while receipt types use 1 and dispatch
            // types 2, and it must appear at once in the Txt_Noesanad list.
            Assert.Equal("3", Convert.ToString(Ui.Scalar("select ValuCode from Tbl_Noe_Resid_Havale where Residyahavale=@p0", Mark)));
            Assert.Contains(Mark, Ui.Find<RadDropDownList>(main, "Txt_Noesanad").Items.Cast<object>().Select(Convert.ToString));
        }

        [Fact]
        public void Double_clicking_a_message_shows_it()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Sql("insert into Table_Message (Message,Name,NameFerestande,Begindata,BeginTime) values (@p0,'گیرنده','فرستنده','1403/01/01','10:00')", Mark);
            int id = Convert.ToInt32(Ui.Scalar("select ID from Table_Message where Message=@p0", Mark));
            // A hand-built table with ROW, ID, Message and Name columns replaces the grid's data,
            // so the double-click acts on the inserted message's ID and receiver name.
            var table = new DataTable();
            foreach (string c in new[] { "ROW", "ID", "Message", "Name" }) table.Columns.Add(c);
            table.Rows.Add("1", id.ToString(), Mark, "گیرنده");
            Ui.Open(main, "Page_Payamha");
            var grid = Ui.Find<RadGridView>(main, "GV_Payamha");
            grid.DataSource = table;
            grid.Rows[0].Selected = true;
            string shown = null, person = null;
            // The Message form opened by the double-click has its text and person read by the
            // handler, which then closes it.
            Ui.Answering(() => Raise(grid, "OnDoubleClick"), DialogResult.OK, f =>
            {
                if (!(f is Message)) return false;
                shown = Ui.Find<RadTextBox>(f, "Txt_Message").Text;
                person = Ui.Find<RadTextBox>(f, "Txt_Shakhs").Text;
                f.Close();
                return true;
            });
            Assert.Equal(Mark, shown);
            Assert.Equal("گیرنده", person);
        }

        [Fact]
        public void Typing_an_account_code_shows_its_name()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Sql("insert into Table_Sarfasl_Hesab (Code,Name,sath,PerimeryKey,ZIERO) values ('0','P86-Hesab','0','1',@p0)", Mark);
            int id = Convert.ToInt32(Ui.Scalar("select ID from Table_Sarfasl_Hesab where ZIERO=@p0", Mark));
            // The ID is typed with two leading zeros, for example ID 57 as 0057, and the name must
            // still be found.
            Ui.Find<RadTextBox>(main, "Txt_CodeHesab_T").Text = "00" + id;
            Assert.Equal("P86-Hesab", Ui.Find<RadTextBox>(main, "Txt_NameHesab_T").Text);
        }

        [Fact]
        public void Access_boxes_exclude_each_other()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var one = Ui.Find<RadCheckBox>(main, "radCheckBox22");
            var two = Ui.Find<RadCheckBox>(main, "radCheckBox24");
            // Checking the second box clears the first, and checking the first again clears the
            // second.
            one.Checked = true;
            two.Checked = true;
            Assert.False(one.Checked);
            one.Checked = true;
            Assert.False(two.Checked);
        }

        [Fact]
        public void Weekday_lists_that_days_registered_invoices_and_their_total()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,FATHERNAME,NoeKarbari,Hamkar) values ('P86','Moshtari',@p0,'مشتری','0')", Mark);
            object user = Ui.Scalar("select ID from Tbl_USER where FATHERNAME=@p0", Mark);
            // 1403/01/01 is a Wednesday, 1403/01/02 a Thursday.
            Ui.Sql("insert into Tbl_ForoshKalaha (Tarikh,ShomareFactor,CodeMoshtari,NameMoshtari,MablaghNahaee,Vaziat) values ('1403/01/01','86-1',@p0,@p1,1250000,N'ثبت شده جهت فروش')", user, Mark);
            Ui.Sql("insert into Tbl_ForoshKalaha (Tarikh,ShomareFactor,CodeMoshtari,NameMoshtari,MablaghNahaee,Vaziat) values ('1403/01/02','86-2',@p0,@p1,700,N'ثبت شده جهت فروش')", user, Mark);
            Ui.Open(main, "Page_FactorMoshtari");
            var days = Ui.Find<RadDropDownList>(main, "radDropDownList13");
            // Picking the weekday on which only the first invoice falls fills G_7 with that day's
            // invoices.
            Ui.Answering(() => days.SelectedIndex = days.Items.IndexOf("چهارشنبه"));
            var grid = Ui.Find<RadGridView>(main, "G_7");
            var factors = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[3].Value)).ToList();
            Assert.Contains("86-1", factors);
            Assert.DoesNotContain("86-2", factors);
            // Column 3 holds the invoice number and column 6 the amount; the label must show the
            // sum of the amounts formatted with N0.
            long total = grid.Rows.Cast<DataGridViewRow>().Sum(r => long.Parse(Convert.ToString(r.Cells[6].Value)));
            Assert.Equal(total.ToString("N0"), Ui.Find<RadLabel>(main, "radLabel237").Text);
        }
    }
}
