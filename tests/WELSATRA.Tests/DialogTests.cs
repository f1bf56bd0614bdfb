/*
 * Shows single dialogs on their own, outside the main window, and checks what they display and
 * what they hand back through their public fields. Showing opens a dialog modally, uses a timer
 * inside its message loop to act once it is visible, then closes it. Creds first copies the four
 * connection settings into forms that query the database. Person inserts persons tagged with Mark
 * and returns their IDs through a separate MySQL connection, and Dispose removes the marked
 * persons and account rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    public class DialogTests : IDisposable
    {
        // Persons of these tests carry this FATHERNAME, so that they are found and removed.
        private const string Mark = "dialog-test";

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_USER where FATHERNAME=@p0", Mark);
            Ui.Sql("delete from Tbl_HesabMoshtari where NameShakhs=@p0", Mark);
        }

        /// <summary>Shows the dialog modally; once it is up, act runs on it and the dialog is closed if still open.</summary>
        private static void Showing<T>(T form, Action<T> act) where T : Form
        {
            // The act runs inside the modal loop, so an exception there is kept and rethrown after
            // ShowDialog returns.
            Exception fault = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The timer ticks every 200 ms until the form is visible; stopping it before
                // acting keeps act from running twice.
                if (!form.Visible) return;
                timer.Stop();
                try { act(form); } catch (Exception e) { fault = e; }
                // Closing here ends ShowDialog when act left the dialog open; without it the test
                // would wait on the modal loop.
                if (form.Visible) form.Close();
            };
            timer.Start();
            form.ShowDialog();
            timer.Dispose();
            if (fault != null) throw fault;
        }

        private static T Creds<T>(T form) where T : Form
        {
            // Reflection sets the public fields SERVER, BANK, USER and PASSWORD of T from the test
            // settings; if T lacks one, GetField gives null and the SetValue call throws.
            foreach (var key in new[] { "SERVER", "BANK", "USER", "PASSWORD" })
                typeof(T).GetField(key).SetValue(form, Ui.Setting(key));
            return form;
        }

        private static string Person(string name, string family, string noeKarbari, string hamkar = "0")
        {
            // Hamkar holds an owner's ID for a partner and 0 otherwise.
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,FATHERNAME,NoeKarbari,Hamkar) values (@p0,@p1,@p2,@p3,@p4)", name, family, Mark, noeKarbari, hamkar);
            using (var con = new MySqlConnection("Server=" + Ui.Setting("SERVER") + ";Database=" + Ui.Setting("BANK") + ";User ID=" + Ui.Setting("USER") + ";Password=" + Ui.Setting("PASSWORD")))
            {
                con.Open();
                // The highest ID among this test's persons is taken as the ID of the row just
                // inserted.
                var cmd = new MySqlCommand("select max(ID) from Tbl_USER where FATHERNAME=@m", con);
                cmd.Parameters.AddWithValue("@m", Mark);
                return cmd.ExecuteScalar().ToString();
            }
        }

        private static string[] Column(RadGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        [Fact]
        public void MessageBoxWarning_shows_the_question_and_answers_through_its_buttons()
        {
            string shown = null;
            // Btn_Bale sets YESNO to one answer and Btn_Kheir to the other.
            var yes = new MessageBoxWarning { MATN = "آیا مطمئن هستید ؟" };
            Showing(yes, f => { shown = Ui.Find<RadLabel>(f, "Lbl_Matn").Text; Ui.Find<RadButton>(f, "Btn_Bale").PerformClick(); });
            Assert.Equal("آیا مطمئن هستید ؟", shown);
            Assert.Equal("بله", yes.YESNO);

            var no = new MessageBoxWarning { MATN = "?" };
            Showing(no, f => Ui.Find<RadButton>(f, "Btn_Kheir").PerformClick());
            Assert.Equal("خیر", no.YESNO);

            var closed = new MessageBoxWarning { MATN = "?" };
            // Closing without pressing either button leaves YESNO at neither answer.
            Showing(closed, f => { });
            Assert.NotEqual("بله", closed.YESNO);
            Assert.NotEqual("خیر", closed.YESNO);
        }

        [Fact]
        public void Ashkas_lists_only_the_asked_type_and_hands_back_the_chosen_person()
        {
            string ali = Person("علی", "رضایی", "خریدار");
            string sara = Person("سارا", "احمدی", "خریدار");
            string seller = Person("حسن", "کریمی", "فروشنده");

            // NoeKarbari limits the list to one person type, so the two buyers appear and the
            // seller does not.
            var picker = Creds(new Ashkas { NoeKarbari = "خریدار" });
            string[] codes = null;
            Showing(picker, f =>
            {
                var grid = Ui.Find<RadGridView>(f, "GV_Ashkas");
                codes = Column(grid, 1);
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == sara);
                // Setting CurrentCell makes the second buyer's row current; Btn_Entekhab then
                // copies its name and code into NameShakhs and CodeShakhs and hides the picker.
                grid.CurrentCell = row.Cells[1];
                Ui.Find<RadButton>(f, "Btn_Entekhab").PerformClick();
            });

            Assert.Contains(ali, codes);
            Assert.Contains(sara, codes);
            Assert.DoesNotContain(seller, codes);
            Assert.Equal("سارا احمدی", picker.NameShakhs);
            Assert.Equal(sara, picker.CodeShakhs);
            Assert.False(picker.Visible);
        }

        [Fact]
        public void Hamkaran_lists_only_the_partners_of_that_person()
        {
            string owner = Person("مالک", "یک", "خریدار");
            string other = Person("مالک", "دو", "خریدار");
            // Each partner's Hamkar value is its owner's ID, so two partners belong to owner and
            // one to other.
            Person("همکار", "اول", "خریدار", owner);
            Person("همکار", "دوم", "خریدار", owner);
            Person("همکار", "دیگر", "خریدار", other);

            var form = Creds(new Hamkaran { Sharik = int.Parse(owner) });
            string[] families = null;
            // Column 3 holds the family name, and the list is sorted before comparing because its
            // order is not fixed.
            Showing(form, f => families = Column(Ui.Find<RadGridView>(f, "GV_Hamkaran"), 3));

            Assert.Equal(new[] { "اول", "دوم" }, families.OrderBy(x => x));
        }

        [Fact]
        public void HesabShakhs_shows_the_persons_postings_totals_and_balance_side()
        {
            // Person 880001 gets 1,500,000 debit and 400,000 credit; 880002 gets 100 debit and 900
            // credit.
            Ui.Sql("insert into Tbl_HesabMoshtari (CodeShakhs,NameShakhs,Bedehi,Bestankari,ShomareSanad,NoeSanad) values ('880001',@p0,1500000,0,'12',@p1)", Mark, "فاکتور فروش");
            Ui.Sql("insert into Tbl_HesabMoshtari (CodeShakhs,NameShakhs,Bedehi,Bestankari,ShomareSanad,NoeSanad) values ('880001',@p0,0,400000,'13',@p1)", Mark, "دریافت");
            Ui.Sql("insert into Tbl_HesabMoshtari (CodeShakhs,NameShakhs,Bedehi,Bestankari) values ('880002',@p0,100,900)", Mark);

            string[] texts = null;
            string[] sanads = null;
            Showing(Creds(new HesabShakhs { Titr = "علی رضایی", CodeShakhs = "880001" }), f =>
            {
                sanads = Column(Ui.Find<RadGridView>(f, "GV_HesabShakhs"), 2);
                texts = new[] { "Lbl_Titr", "Lbl_JameBedehi", "Lbl_JameBestankari", "Lbl_Mande" }.Select(n => Ui.Find<RadLabel>(f, n).Text).ToArray();
            });
            Assert.Equal(new[] { "12", "13" }, sanads.OrderBy(x => x));
            // Totals show thousands separators, and the balance 1,500,000 − 400,000 = 1,100,000 is
            // labeled as a debit balance.
            Assert.Equal(new[] { "حساب شخص : علی رضایی", "جمع بدهکار : 1,500,000", "جمع بستانکار : 400,000", "مانده بدهکار : 1,100,000" }, texts);

            string mande = null;
            Showing(Creds(new HesabShakhs { Titr = "-", CodeShakhs = "880002" }), f => mande = Ui.Find<RadLabel>(f, "Lbl_Mande").Text);
            // For 880002 credit exceeds debit by 900 − 100 = 800, so the label switches to a
            // credit balance.
            Assert.Equal("مانده بستانکار : 800", mande);
        }
    }
}
