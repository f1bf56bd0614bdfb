/*
 * Drives the login window and MainForm through the Ui helper and checks what a successful, wrong
 * or empty login leaves behind, and what an activation refresh loads into MainForm's grids.
 * Ui.LogIn returns a tuple of the login form, the MainForm (null when login fails) and the titles
 * of the messages shown, and every test reads its results from it. Tests that seed rows delete the
 * tables they check first, so row counts are exact.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using Xunit;

namespace WELSATRA.Tests
{
    public class StartTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test and calls Dispose after it, so every test
        /// starts with no forms open and without the 'tester' user the last test inserts.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("delete from Table_User_Login where UserName='tester'");
        }

        [Fact]
        public void Seeded_manager_logs_in_and_MainForm_gets_its_fields()
        {
            // The seeded "admin" account is expected to exist with NoeKarbar "1", so it takes the
            // manager path.
            var r = Ui.LogIn("admin", "admin");

            // An empty Item3 means no message box was shown during login.
            Assert.Empty(r.Item3);
            MainForm main = r.Item2;
            Assert.NotNull(main);
            // On success the login window is only hidden, not closed; the end of this test shows
            // it is disposed together with MainForm.
            Assert.False(r.Item1.Visible);
            Assert.Equal("1", main.NoeKarbar);
            Assert.Equal("1", main.CodeKarbar);
            Assert.Equal("مدیر سیستم", main.Namekarbar.Text);
            Assert.Equal("TRUE", main.OK);
            // MainForm's connection fields must match the values Ui.Setting reads for the same
            // keys.
            Assert.Equal(Ui.Setting("SERVER"), main.SERVER);
            Assert.Equal(Ui.Setting("BANK"), main.BANK);
            Assert.Equal(Ui.Setting("MANAGEUSER"), main.MANAGEUSER);
            Assert.Equal(Ui.Setting("MANAGEPASSWORD"), main.MANAGEPASSWORD);

            // Closing asks first; "بله" closes MainForm and with it the hidden login window.
            Ui.Answering(() => main.Close(), DialogResult.OK, f =>
            {
                // Answering offers each form that opens to this handler; returning false leaves
                // forms other than the warning alone.
                if (!(f is MessageBoxWarning))
                    return false;
                Ui.Find<System.Windows.Forms.Button>(f, "Btn_Bale").PerformClick();
                return true;
            });
            // Disposal of the hidden login form proves that confirming the close tore down the
            // whole window chain.
            Assert.True(r.Item1.IsDisposed);
        }

        [Fact]
        public void Wrong_or_empty_entry_gets_a_message_and_stays_on_the_login()
        {
            // A wrong password yields one message titled "خطا", no MainForm, a still-visible login
            // and a cleared password box.
            var wrong = Ui.LogIn("admin", "nope");
            Assert.Equal(new[] { "خطا" }, wrong.Item3);
            Assert.Null(wrong.Item2);
            Assert.True(wrong.Item1.Visible);
            Assert.Equal("", Ui.Find<RadTextBox>(wrong.Item1, "Txt_Password").Text);
            // The first login window is closed so the second attempt starts from a fresh login
            // form.
            Ui.CloseAll();

            // An empty password gives a different message title, "اخطار", and also leaves the
            // login open.
            var empty = Ui.LogIn("admin", "");
            Assert.Equal(new[] { "اخطار" }, empty.Item3);
            Assert.Null(empty.Item2);
            Assert.True(empty.Item1.Visible);
        }

        [Fact]
        public void Activation_refresh_fills_the_grids_from_the_database()
        {
            Ui.Sql("delete from Tbl_Dastgah_Poz");
            Ui.Sql("delete from Table_Asnad");
            Ui.Sql("delete from Tbl_AsnadeDaryafti");
            Ui.Sql("delete from Tbl_AsnadePardakhti");
            Ui.Sql("insert into Tbl_Dastgah_Poz (CodeDastgah,NameDastgah,Serial) values ('7',@p0,'S-9')", "کارتخوان ملت");
            // Of the two documents only code '10' has the Movazene text that puts it in the
            // unbalanced grid; code '11' must be left out.
            Ui.Sql("insert into Table_Asnad (Code,Name,Bedehi,MandeBedehi,Movazene) values ('10',@p0,1234567,1234567,@p1)", "صندوق", "سند موازنه نیست");
            Ui.Sql("insert into Table_Asnad (Code,Name,Bedehi,Movazene) values ('11',@p0,5,@p1)", "بانک", "سند موازنه است");
            // The two received cheques differ only in Vaziat, so each of the collected and
            // not-collected grids gets exactly one of them, told apart by its date in Cells[2].
            Ui.Sql("insert into Tbl_AsnadeDaryafti (DataCheck,MablaghChek,Vaziat) values ('1405/01/10',500,@p0)", "وصول شده");
            Ui.Sql("insert into Tbl_AsnadeDaryafti (DataCheck,MablaghChek,Vaziat) values ('1405/01/11',600,@p0)", "برگشت داده شده");
            Ui.Sql("insert into Tbl_AsnadePardakhti (DataCheck,MablaghChek,Vaziat) values ('1405/02/01',700,'-')");

            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Activate(main);

            var poz = Ui.Find<RadGridView>(main, "Gv_DastgahPoz");
            Assert.Equal(1, poz.Rows.Count);
            Assert.Equal("کارتخوان ملت", poz.Rows[0].Cells[2].Value);
            Assert.Equal("نام دستگاه", poz.Columns[2].HeaderText);
            Assert.Equal(150, poz.Columns[2].Width);

            var unbalanced = Ui.Find<RadGridView>(main, "GV_SanadGheireMovazene");
            Assert.Equal(1, unbalanced.Rows.Count);
            Assert.Equal("10", unbalanced.Rows[0].Cells[1].Value);
            // Bedehi 1234567 is shown with thousands separators and a trailing space.
            Assert.Equal("1,234,567 ", unbalanced.Rows[0].Cells[3].FormattedValue);
            // Column 6 of the unbalanced row is drawn red.
            Assert.Equal(System.Drawing.Color.Red, unbalanced.Rows[0].Cells[6].Style.ForeColor);
            Assert.Equal("نوع سند", unbalanced.Columns[7].HeaderText);

            Assert.Equal(2, Ui.Find<RadGridView>(main, "GV_AsnadDaryafti").Rows.Count);
            Assert.Equal("1405/01/10", Ui.Find<RadGridView>(main, "GV_VosooCheck").Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single().Cells[2].Value);
            Assert.Equal("1405/01/11", Ui.Find<RadGridView>(main, "Gv_CheckVosoolNashode").Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single().Cells[2].Value);
            Assert.Equal("1405/02/01", Ui.Find<RadGridView>(main, "GV_AsnadPardakhti").Rows[0].Cells[2].Value);
        }

        [Fact]
        public void A_user_who_is_not_a_manager_refreshes_through_the_regular_settings()
        {
            // A non-manager user with NoeKarbar '0' and password '123'; Dispose deletes it by
            // UserName.
            Ui.Sql("insert into Table_User_Login (NameShakhs,UserName,Password,NoeKarbar) values (@p0,'tester','123','0')", "کاربر آزمون");
            Ui.Sql("delete from Tbl_Dastgah_Poz");
            Ui.Sql("insert into Tbl_Dastgah_Poz (CodeDastgah) values ('3')");

            MainForm main = Ui.LogIn("tester", "123").Item2;
            Assert.Equal("0", main.NoeKarbar);
            // Spoiling MANAGEPASSWORD while the user is not a manager must not stop the refresh:
            // the grid still shows the one POS row.
            main.MANAGEPASSWORD = "wrong";
            Ui.Activate(main);
            Assert.Equal(1, Ui.Find<RadGridView>(main, "Gv_DastgahPoz").Rows.Count);

            // Switched to manager with the right MANAGEPASSWORD but a wrong PASSWORD, the refresh
            // still succeeds, and the second inserted row shows it reloaded from the database.
            main.NoeKarbar = "1";
            main.MANAGEPASSWORD = Ui.Setting("MANAGEPASSWORD");
            main.PASSWORD = "wrong";
            Ui.Sql("insert into Tbl_Dastgah_Poz (CodeDastgah) values ('4')");
            Ui.Activate(main);
            Assert.Equal(2, Ui.Find<RadGridView>(main, "Gv_DastgahPoz").Rows.Count);
        }
    }
}
