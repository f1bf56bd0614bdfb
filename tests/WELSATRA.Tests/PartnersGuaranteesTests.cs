/*
 * Exercises partners and guarantees on MainForm's persons page against the database. Person
 * inserts a Tbl_USER row carrying Mark and returns its ID, Selecting logs in and filters GV_USER
 * by family, and Menu clicks a grid's context-menu item by name. Through wraps such a click with a
 * 200 ms timer that watches modal forms: the first form of the wanted type gets the test's actions
 * and is then closed, and any other modal form is answered Yes with its text recorded. The
 * constructor also empties both guarantee tables outright, so every test starts with no guarantees
 * at all.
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
    /// <summary>Partners (همکاران) and guarantees (تضامین) of a person, through MainForm's persons page.</summary>
    public class PartnersGuaranteesTests : IDisposable
    {
        // Persons of these tests carry this FATHERNAME, so that they are found and removed.
        private const string Mark = "partner-test";

        public PartnersGuaranteesTests()
        {
            Dispose();
            // These deletes are not limited to Mark, so GV_Tazamin holds only the rows each test
            // adds, and the row counts below rely on that.
            Ui.Sql("delete from Tbl_EtelaatTazmin");
            Ui.Sql("delete from Tbl_Tazamin");
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_USER where FATHERNAME=@p0", Mark);
        }

        /// <summary>A person with what the person card needs to save; returns its ID.</summary>
        private static string Person(string name, string family, string hamkar = "0")
        {
            // The hamkar argument fills Hamkar: "0" for an ordinary person, or an owner's ID to
            // make the new person a partner of that owner.
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,FATHERNAME,CODESHAKHS,NoeKarbari,MANTAGHE,FOROOSHGAH,MOBILE,SHOMAREKART,SHABA,Hamkar,NameHamkar) " +
                "values (@p0,@p1,@p2,'بدهکار تجاری','خریدار','م','ف','0912','1111-2222-3333-4444','IR55',@p3,'-')", name, family, Mark, hamkar);
            // The newest marked row is taken as the person just inserted, since the tests add
            // persons one at a time.
            return Ui.Scalar("select max(ID) from Tbl_USER where FATHERNAME=@p0", Mark).ToString();
        }

        /// <summary>Logs in and lists the persons of that family in GV_USER, the first one selected.</summary>
        private static MainForm Selecting(string family)
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Setting Text triggers the family filter. The grid must then hold the person,
            // otherwise Rows[0] fails.
            Ui.Find<RadTextBox>(main, "Txt_family").Text = family;
            var grid = Ui.Find<RadGridView>(main, "GV_USER");
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            return main;
        }

        private static void Menu(MainForm main, string grid, string item)
        {
            // The item is found by its Name in the grid's context menu.
            Ui.Find<RadGridView>(main, grid).ContextMenuStrip.Items[item].PerformClick();
        }

        private static string[] Column(MainForm main, string grid, int column)
        {
            return Ui.Find<RadGridView>(main, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Runs act; once the dialog T it opens is up, inside runs on it and the dialog is closed.
        /// Every message box is answered Yes, and its text kept.
        /// </summary>
        private static List<string> Through<T>(Action act, Action<T> inside) where T : Form
        {
            var seen = new List<string>();
            bool done = false;
            Exception fault = null;
            // This is the System.Windows.Forms timer, so it ticks on the UI thread inside the
            // message loop that a modal ShowDialog in act keeps running.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The list is copied first, because closing forms changes Application.OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (f is T)
                    {
                        // done stops inside from running twice when later ticks still see the
                        // dialog before it has closed.
                        if (done) continue;
                        done = true;
                        // Run outside this tick, so that the timer answers the boxes inside opens.
                        f.BeginInvoke(new Action(() =>
                        {
                            // An exception from inside is stored and rethrown after act returns.
                            // Thrown here, it would surface on the message loop rather than in the
                            // test.
                            try { inside((T)f); } catch (Exception e) { fault = e; }
                            f.Close();
                        }));
                        continue;
                    }
                    // The box text comes from the private msgbox_text field when the form type has
                    // one; otherwise the form's title is kept.
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(text == null ? f.Text : (string)text.GetValue(f));
                    // DialogResult is set before Close, so the ShowDialog that opened the box
                    // returns Yes to its caller.
                    f.DialogResult = DialogResult.Yes;
                    f.Close();
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            // The timer is already stopped, even if act threw, by the time a fault from inside is
            // rethrown.
            if (fault != null) throw fault;
            // If the wanted dialog never opened, the test fails with the dialog's type name.
            Assert.True(done, typeof(T).Name + " did not open");
            return seen;
        }

        private static void Type(Form f, string box, string text)
        {
            // Find searches nested controls as well. Single fails if the name is missing or
            // repeated.
            f.Controls.Find(box, true).Single().Text = text;
        }

        [Fact]
        public void A_partner_added_from_the_persons_menu_shows_in_GV_Hamkaran_under_its_person()
        {
            string owner = Person("پیمان", "PG-Owner");
            MainForm main = Selecting("PG-Owner");

            Through<user>(() => Menu(main, "GV_USER", "اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem"), f =>
            {
                Type(f, "Txt_name", "رضا");
                Type(f, "Txt_family", "PG-Partner");
                Type(f, "Txt_fhatername", Mark);
                Type(f, "Txt_mahiat", "بدهکار تجاری");
                Type(f, "Txt_mantaghe", "منطقه ۱");
                Type(f, "Txt_froshgah", "فروشگاه نور");
                Type(f, "Txt_NoeKarbari", "خریدار");
                // radButton1 saves the card. The typed fields are what saving a new person needs.
                Ui.Find<RadButton>(f, "radButton1").PerformClick();
            });

            // In GV_Hamkaran, column 1 holds the owner's ID, 2 the owner's name, 4 the partner's
            // name and 5 the family.
            int row = Array.IndexOf(Column(main, "GV_Hamkaran", 5), "PG-Partner");
            Assert.True(row >= 0);
            var cells = Ui.Find<RadGridView>(main, "GV_Hamkaran").Rows[row].Cells;
            Assert.Equal(owner, cells[1].Value);
            // Here the owner's name and family are expected with two spaces between them, whereas
            // Txt_MasoolAsli below uses one.
            Assert.Equal("پیمان  PG-Owner", cells[2].Value);
            Assert.Equal("رضا", cells[4].Value);

            // With no person picked, the menu item does nothing.
            Ui.Find<RadGridView>(main, "GV_USER").ClearSelection();
            // No assertion follows: the test passes as long as this click throws nothing.
            Menu(main, "GV_USER", "اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem");
        }

        [Fact]
        public void Partner_search_by_name_or_family_lists_only_partners_and_names_their_person()
        {
            string owner = Person("پیمان", "PG-Owner");
            Person("PGرضا", "PG-P1", owner);
            Person("PGعلی", "PG-P2", owner);
            // PG-Main shares P1's name but has Hamkar "0", so a search by name must leave it out
            // because it is not a partner.
            Person("PGرضا", "PG-Main");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var masool = Ui.Find<RadTextBox>(main, "Txt_MasoolAsli");

            Ui.Find<RadTextBox>(main, "Txt_NameHamkar").Text = "PGرضا";
            // Column 3 of GV_USER holds the family, and the owner box names the partner's person.
            Assert.Equal(new[] { "PG-P1" }, Column(main, "GV_USER", 3));
            Assert.Equal("پیمان PG-Owner", masool.Text);

            Ui.Find<RadTextBox>(main, "Txt_NameHamkar").Text = "";
            // Clearing the name empties the owner box and brings back ordinary persons without
            // partners.
            Assert.Equal("", masool.Text);
            Assert.Contains("PG-Main", Column(main, "GV_USER", 3));
            Assert.DoesNotContain("PG-P1", Column(main, "GV_USER", 3));

            Ui.Find<RadTextBox>(main, "Txt_FamilyHamkar").Text = "PG-P2";
            Assert.Equal(new[] { "PG-P2" }, Column(main, "GV_USER", 3));
            Assert.Equal("پیمان PG-Owner", masool.Text);
        }

        [Fact]
        public void A_partner_is_edited_and_deleted_from_GV_Hamkaran_and_No_keeps_it()
        {
            string owner = Person("پیمان", "PG-Owner");
            string partner = Person("رضا", "PG-Partner", owner);
            MainForm main = Selecting("PG-Owner");
            // The person card opened and left without saving: GV_Hamkaran lists the partners.
            Through<user>(() => Menu(main, "GV_USER", "اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem"), f => { });
            var grid = Ui.Find<RadGridView>(main, "GV_Hamkaran");
            // The row is looked up afresh each time because the grid reloads after an edit or
            // delete. Column 3 holds the partner's ID.
            Func<int> row = () => Array.IndexOf(Column(main, "GV_Hamkaran", 3), partner);
            grid.ClearSelection();
            grid.Rows[row()].Selected = true;

            Through<user>(() => Menu(main, "GV_Hamkaran", "ویرایششخصموردنظرToolStripMenuItem"), f =>
            {
                Assert.Equal("PG-Partner", Ui.Find<RadTextBox>(f, "Txt_family").Text);
                Type(f, "Txt_mobile", "0935");
                // radButton2 saves the edit, which must reach both the table and the grid's column
                // 21.
                Ui.Find<RadButton>(f, "radButton2").PerformClick();
            });
            Assert.Equal("0935", Ui.Scalar("select MOBILE from Tbl_USER where ID=@p0", partner));
            Assert.Equal("0935", grid.Rows[row()].Cells[21].Value);

            grid.ClearSelection();
            grid.Rows[row()].Selected = true;
            // The two recorded box texts are compared in order, and after No the row must still
            // exist.
            Assert.Equal(new[] { "هشدار", "" }, Ui.Answering(() => Menu(main, "GV_Hamkaran", "حذفشخصموردنظرToolStripMenuItem"), DialogResult.No));
            Assert.Equal(1L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_USER where ID=@p0", partner)));

            Ui.Answering(() => Menu(main, "GV_Hamkaran", "حذفشخصموردنظرToolStripMenuItem"), DialogResult.Yes);
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_USER where ID=@p0", partner)));
            // After Yes the partner is gone from the reloaded grid, so the lookup returns -1.
            Assert.Equal(-1, row());
        }

        [Fact]
        public void A_guarantee_saved_from_the_persons_menu_shows_in_GV_Tazamin_with_its_sum()
        {
            string owner = Person("پیمان", "PG-Owner");
            MainForm main = Selecting("PG-Owner");

            Through<AddZamen>(() => Menu(main, "GV_USER", "اضافهکردنتضامینToolStripMenuItem"), f =>
            {
                Type(f, "Txt_NameZamen", "حسن");
                Type(f, "Txt_Family", "کریمی");
                Type(f, "Txt_NoeTazmin", "سفته");
                // The amount is typed with separators and is expected back in the same form in
                // column 16.
                Type(f, "Txt_MablaghTazmin", "1,500,000");
                Ui.Find<RadButton>(f, "Btn_Sabt").PerformClick();
            });
            var grid = Ui.Find<RadGridView>(main, "GV_Tazamin");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(owner, grid.Rows[0].Cells[1].Value);
            Assert.Equal("پیمان PG-Owner", grid.Rows[0].Cells[2].Value);
            Assert.Equal("حسن", grid.Rows[0].Cells[4].Value);
            Assert.Equal("1,500,000", grid.Rows[0].Cells[16].Value);

            // A double-click opens the guarantor again: a second entry adds to the sum.
            grid.Rows[0].Selected = true;
            // OnDoubleClick is protected, so it is called through reflection to raise the grid's
            // double-click as a user would.
            Through<AddZamen>(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty }), f =>
            {
                Assert.Equal("کریمی", Ui.Find<RadTextBox>(f, "Txt_Family").Text);
                Type(f, "Txt_NoeTazmin", "چک");
                Type(f, "Txt_MablaghTazmin", "500000");
                Ui.Find<RadButton>(f, "Btn_Sabt").PerformClick();
            });
            // 1,500,000 + 500,000 = 2,000,000: column 16 shows the guarantor's total over all of
            // its entries.
            Assert.Equal("2,000,000", Ui.Find<RadGridView>(main, "GV_Tazamin").Rows[0].Cells[16].Value);

            // With no person selected the menu item opens nothing.
            Ui.Find<RadGridView>(main, "GV_USER").ClearSelection();
            // An empty result means no box appeared when the item was clicked without a selected
            // person.
            Assert.Empty(Ui.Answering(() => Menu(main, "GV_USER", "اضافهکردنتضامینToolStripMenuItem")));
        }

        [Fact]
        public void ShowZamen_opens_with_the_guarantees_of_the_selected_person()
        {
            string owner = Person("پیمان", "PG-Owner");
            string other = Person("سارا", "PG-Other");
            // Guarantor 901 of the owner has entries 1000 and 2000, and 902 of the other person
            // has 5000. The dialog must therefore list 2 rows, and the page afterwards shows 3,000
            // and 5,000.
            Ui.Sql("insert into Tbl_Tazamin (CodeShakhs,NameShakhs,CodeZamen,NameZamen,SabtEtelaat) values (@p0,'پیمان PG-Owner',901,'حسن',1), (@p1,'سارا PG-Other',902,'نادر',1)", owner, other);
            Ui.Sql("insert into Tbl_EtelaatTazmin (CodeZamen,NoeTazmin,MablaghTazmin) values (901,'سفته',1000), (901,'چک',2000), (902,'سفته',5000)");
            MainForm main = Selecting("PG-Owner");

            Through<ShowZamen>(() => Menu(main, "GV_USER", "مشاهدهتضامینToolStripMenuItem"), f =>
            {
                Assert.Equal("تضامین پیمان PG-Owner", Ui.Find<RadLabel>(f, "Lbl_NameSharik").Text);
                Assert.Equal(2, Ui.Find<RadGridView>(f, "GV_ShowZamen").Rows.Count);
            });
            // Closing it reloads the guarantees page.
            Assert.Equal(new[] { "3,000", "5,000" }, Column(main, "GV_Tazamin", 16));
        }
    }
}
