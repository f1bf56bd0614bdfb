/*
 * Checks user accounts, access rights, the sales-restriction entry and the purchase statistics by
 * driving the main form and its dialogs. It then compares what the grids show with the rows left
 * in the tables. Each test logs in, fills text boxes or ticks boxes, and clicks buttons or
 * context-menu items; any AddUser dialog is filled through the callback that Filling builds. The
 * constructor and Dispose run the same cleanup, so marked rows from a run that stopped early are
 * gone before a test, and its own rows are gone after it. The remaining helpers read, select or
 * join grid cells by their text and gather the rights page's check boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>
    /// MainForm.DastresiBakhshha, MainForm.TahdidForoosh, MainForm.SathDastresi, MainForm.KarbaranGozareshKharid and MainForm_Dastresi: application users (AddUser), the access-level
    /// editor, the persons menu gated by the user's rights, the sales-restriction entry and the
    /// purchase statistics.
    /// </summary>
    public class UsersAndRightsTests : IDisposable
    {
        // User names, person names, goods and group names of these tests start with this mark.
        private const string Mark = "rights-test";

        public UsersAndRightsTests()
        {
            // Cleaning up before the test as well as after it means a run that stopped before
            // Dispose leaves nothing behind that would change the counts asserted here.
            Dispose();
        }

        public void Dispose()
        {
            // Open forms are closed before their rows are deleted. Each delete is limited to rows
            // named with the mark. The like patterns catch every name that begins with it, such as
            // the person "rights-test A" and the user name "rights-test-a". The other tables match
            // the mark exactly because these tests write it as the whole name.
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_Sath_Dastresi where NameShakhs like 'rights-test%'");
            Ui.Sql("delete from Table_User_Login where UserName like 'rights-test%'");
            Ui.Sql("delete from Tbl_TahdidForoosh where NameKala=@p0", Mark);
            Ui.Sql("delete from Tbl_Anbar where NameAnbar=@p0", Mark);
            Ui.Sql("delete from Tbl_KalaGroup where NameGroup=@p0", Mark);
            Ui.Sql("delete from Tbl_FaktorKharid where NameShakhs=@p0", Mark);
            Ui.Sql("delete from Tbl_KharidKalaha where NameGroupKala=@p0", Mark);
        }

        private static List<string> Column(RadGridView grid, int column)
        {
            // Convert.ToString turns an empty cell into an empty string, so the list has one entry
            // per row, in grid order, and never a null.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        private static void Select(RadGridView grid, int column, string value)
        {
            // Clearing the selection first leaves only the matched row selected. First throws when
            // no row holds the value, which fails the test right there instead of acting on the
            // wrong user.
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Selected = true;
        }

        /// <summary>Fills AddUser's boxes (null leaves one as it is) and saves.</summary>
        private static Func<Form, bool> Filling(string name, string user, string password)
        {
            // For any form other than AddUser the callback returns false and touches nothing. A
            // null argument leaves the loaded text in its box, which is how the edit keeps the
            // user name. An empty string clears the box, which is how the missing-password test
            // leaves the password empty. Btn_Sabt is clicked before Close so the dialog's own
            // checks see the filled boxes.
            return dialog =>
            {
                if (!(dialog is AddUser))
                    return false;
                if (name != null) Ui.Find<RadTextBox>(dialog, "Txt_NameShakhs").Text = name;
                if (user != null) Ui.Find<RadTextBox>(dialog, "Txt_UserName").Text = user;
                if (password != null) Ui.Find<RadTextBox>(dialog, "Txt_Password").Text = password;
                Ui.Find<RadButton>(dialog, "Btn_Sabt").PerformClick();
                dialog.Close();
                return true;
            };
        }

        private static string[] Ticked(MainForm main)
        {
            // Sorting by name lets two readings of the page be compared with Assert.Equal,
            // whatever order the controls were added in.
            return Boxes(Ui.Find<TabPage>(main, "Page_Dastresi")).Where(b => b.Checked).Select(b => b.Name).OrderBy(n => n).ToArray();
        }

        /// <summary>The rows of a grid as the given cells joined, sorted.</summary>
        private static string[] Rows(RadGridView grid, params int[] columns)
        {
            // A row whose cells 2 and 3 hold 1 and 50 becomes "1|50"; sorting the joined strings
            // makes the result independent of row order.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => Convert.ToString(r.Cells[c].Value)))).OrderBy(x => x).ToArray();
        }

        private static IEnumerable<CheckBox> Boxes(Control parent)
        {
            // Walks nested containers depth first. A check box whose name does not start with
            // checkBox_ is left out, so only the rights boxes are gathered.
            foreach (Control c in parent.Controls)
            {
                if (c is CheckBox && c.Name.StartsWith("checkBox_"))
                    yield return (CheckBox)c;
                foreach (CheckBox b in Boxes(c))
                    yield return b;
            }
        }

        [Fact]
        public void The_manager_adds_edits_and_deletes_users_and_one_logs_in_under_its_name_on_the_regular_connection()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Two users are added one after the other through the same button, each dialog filled
            // and saved by Filling.
            Ui.Answering(() => Ui.Click(main, "Btn_AddUser"), inDialog: Filling(Mark + " A", Mark + "-a", "pa"));
            Ui.Answering(() => Ui.Click(main, "Btn_AddUser"), inDialog: Filling(Mark + " B", Mark + "-b", "pb"));
            var grid = Ui.Find<RadGridView>(main, "GV_ShowUser");
            // Column 3 holds the user names; the admin account that is logged in is expected not
            // to be listed.
            Assert.Contains(Mark + "-a", Column(grid, 3));
            Assert.Contains(Mark + "-b", Column(grid, 3));
            Assert.DoesNotContain("admin", Column(grid, 3));

            // The IDs come from the table because Select matches them against column 1 of the
            // grid.
            string a = Convert.ToString(Ui.Scalar("select ID from Table_User_Login where UserName=@p0", Mark + "-a"));
            string b = Convert.ToString(Ui.Scalar("select ID from Table_User_Login where UserName=@p0", Mark + "-b"));
            Select(grid, 1, a);
            string loaded = null;
            // The callback first records the user name the edit dialog loaded, then changes the
            // person's name and password and leaves the user name as loaded. loaded keeps its
            // value when another form passes through.
            Ui.Answering(() => grid.ContextMenuStrip.Items["ویرایشکاربرToolStripMenuItem"].PerformClick(), inDialog: d =>
            {
                loaded = d is AddUser ? Ui.Find<RadTextBox>(d, "Txt_UserName").Text : loaded;
                return Filling(Mark + " Ali", null, "pa2")(d);
            });
            Assert.Equal(Mark + "-a", loaded);
            Assert.Contains(Mark + " Ali", Column(grid, 2));

            // A rights row is written for B so the delete can be seen removing it along with the
            // login row.
            Ui.Sql("insert into Tbl_Sath_Dastresi (CodeShakhs,NameShakhs) values (@p0,@p1)", b, Mark + " B");
            Select(grid, 1, b);
            Ui.Answering(() => grid.ContextMenuStrip.Items["حذفکاربرToolStripMenuItem1"].PerformClick());
            Assert.Equal(0L, Ui.Scalar("select count(*) from Table_User_Login where ID=@p0", b));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_Sath_Dastresi where CodeShakhs=@p0", b));
            Assert.DoesNotContain(b, Column(grid, 1));

            // Forms are closed before each new login. The old password must no longer open a main
            // form, and the new one must open it carrying the edited name, the user's ID and the
            // configured connection settings.
            Ui.CloseAll();
            Assert.Null(Ui.LogIn(Mark + "-a", "pa").Item2);
            Ui.CloseAll();
            MainForm user = Ui.LogIn(Mark + "-a", "pa2").Item2;
            Assert.Equal(Mark + " Ali", user.Namekarbar.Text);
            Assert.Equal(a, user.CodeKarbar);
            Assert.Equal("0", user.NoeKarbar);
            Assert.Equal(Ui.Setting("BANK"), user.BANK);
            Assert.Equal(Ui.Setting("SERVER"), user.SERVER);
        }

        [Fact]
        public void A_user_without_a_user_name_or_password_gets_the_forms_message_and_is_not_saved()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // An empty string, not null, is passed so the password box is cleared. The save is
            // expected to raise the warning caption and leave no row for that user name.
            var seen = Ui.Answering(() => Ui.Click(main, "Btn_AddUser"), inDialog: Filling(Mark + " C", Mark + "-c", ""));
            Assert.Contains("اخطار", seen);
            Assert.Equal(0L, Ui.Scalar("select count(*) from Table_User_Login where UserName=@p0", Mark + "-c"));
        }

        [Fact]
        public void A_group_box_ticks_and_clears_its_children()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Ticking personel ticks each of its six children. Ticking kharidvaforoosh also ticks
            // boxes further down. Clearing factorforoosh clears GSOODDEHI below it while the group
            // above stays ticked, and clearing personel clears its children again.
            var personel = Ui.Find<CheckBox>(main, "checkBox_personel");
            personel.Checked = true;
            foreach (var child in new[] { "peradd", "perdelet", "peredit", "pergb", "perkhas", "perserch" })
                Assert.True(Ui.Find<CheckBox>(main, "checkBox_" + child).Checked);
            Ui.Find<CheckBox>(main, "checkBox_kharidvaforoosh").Checked = true;
            Assert.True(Ui.Find<CheckBox>(main, "checkBox_GSOODDEHI").Checked);
            Assert.True(Ui.Find<CheckBox>(main, "checkBox_SKH").Checked);
            Ui.Find<CheckBox>(main, "checkBox_factorforoosh").Checked = false;
            Assert.False(Ui.Find<CheckBox>(main, "checkBox_GSOODDEHI").Checked);
            Assert.True(Ui.Find<CheckBox>(main, "checkBox_kharidvaforoosh").Checked);
            personel.Checked = false;
            Assert.False(Ui.Find<CheckBox>(main, "checkBox_perdelet").Checked);
        }

        [Fact]
        public void Saved_rights_read_back_into_the_same_boxes_and_a_forbidden_delete_is_hidden_from_the_user()
        {
            // Both users are written straight into the login table with known passwords. E has no
            // rights row, so picking E must show every box clear.
            Ui.Sql("insert into Table_User_Login (NameShakhs,UserName,Password,NoeKarbar) values (@p0,@p1,'pd','0'), (@p2,@p3,'pe','0')", Mark + " D", Mark + "-d", Mark + " E", Mark + "-e");
            string d = Convert.ToString(Ui.Scalar("select ID from Table_User_Login where UserName=@p0", Mark + "-d"));
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Dastresi");
            Ui.Find<RadTextBox>(main, "Txt_CodeShakhs_Dastresi").Text = d;
            // Typing the code must put D's name into the name list.
            Assert.Equal(Mark + " D", Ui.Find<RadDropDownList>(main, "Txt_NameShakhs_Dastresi").Text);
            // Ten boxes are ticked directly. The expected count of 26 adds the six children that
            // personel ticks, as the group test shows, and ten that the other group boxes among
            // them tick.
            foreach (var box in new[] { "personel", "ANBAR", "modiriat", "btedit", "bgtedit", "bestedit", "besgtedit", "besgtkhas", "btadd", "Deletsanad" })
                Ui.Find<CheckBox>(main, "checkBox_" + box).Checked = true;
            string[] ticked = Ticked(main);
            Assert.Equal(10 + 6 + 10, ticked.Length);
            // radButton12 saves the rights, and exactly one row must exist for D afterwards.
            Ui.Answering(() => Ui.Click(main, "radButton12"));
            Assert.Equal(1L, Ui.Scalar("select count(*) from Tbl_Sath_Dastresi where CodeShakhs=@p0", d));

            // Clearing the code must clear every box, and typing it again must read the saved
            // rights back into the same sorted set of names.
            Ui.Find<RadTextBox>(main, "Txt_CodeShakhs_Dastresi").Text = "";
            Assert.Empty(Ticked(main));
            Ui.Find<RadTextBox>(main, "Txt_CodeShakhs_Dastresi").Text = d;
            Assert.Equal(ticked, Ticked(main));
            // Picking a name selects that user as typing the code does, at each pick.
            var names = Ui.Find<RadDropDownList>(main, "Txt_NameShakhs_Dastresi");
            // Picking from the list must load each user just as typing the code does, including
            // writing D's code into the code box.
            names.SelectedIndex = names.Items.IndexOf(Mark + " E");
            Assert.Empty(Ticked(main));
            names.SelectedIndex = names.Items.IndexOf(Mark + " D");
            Assert.Equal(d, Ui.Find<RadTextBox>(main, "Txt_CodeShakhs_Dastresi").Text);
            Assert.Equal(ticked, Ticked(main));

            // A second save updates the same row.
            Ui.Find<CheckBox>(main, "checkBox_btadd").Checked = false;
            Ui.Find<CheckBox>(main, "checkBox_Deletsanad").Checked = false;
            Ui.Answering(() => Ui.Click(main, "radButton12"));
            Assert.Equal(1L, Ui.Scalar("select count(*) from Tbl_Sath_Dastresi where CodeShakhs=@p0", d));
            // Each cleared box is stored as "0". The columns checked are BTADD and DeleteSanad,
            // spelled differently from the boxes btadd and Deletsanad.
            Assert.Equal("0", Ui.Scalar("select BTADD from Tbl_Sath_Dastresi where CodeShakhs=@p0", d));
            Assert.Equal("0", Ui.Scalar("select DeleteSanad from Tbl_Sath_Dastresi where CodeShakhs=@p0", d));

            Ui.CloseAll();
            // Logs in as D. The persons grid is opened on its own tab when its parent is a tab
            // page, and on Page_Ashkhas otherwise.
            MainForm user = Ui.LogIn(Mark + "-d", "pd").Item2;
            var persons = Ui.Find<RadGridView>(user, "GV_USER");
            Ui.Open(user, persons.Parent is TabPage ? persons.Parent.Name : "Page_Ashkhas");
            var menu = persons.ContextMenuStrip;
            // The menu is shown before its items are read so that anything the form does as the
            // menu opens has already run. Item 2 must be the delete item and unavailable, while
            // item 1 stays available.
            menu.Show(persons, new Point(5, 5));
            Assert.False(menu.Items[2].Available);
            Assert.Equal("حذفکاربرToolStripMenuItem", menu.Items[2].Name);
            Assert.True(menu.Items[1].Available);
            menu.Close();
        }

        [Fact]
        public void A_sales_restriction_is_added_with_group_and_warehouse_codes_and_a_second_identical_one_is_refused()
        {
            // A warehouse with code 78 and a goods group with code 67 are written under the mark's
            // name. The form is given only the names, and the saved row must hold the codes
            // instead.
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values ('78',@p0)", Mark);
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup) values ('67',@p0)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_TahdidForoosh");
            Ui.Find<RadTextBox>(main, "Txt_CodeKala_Tahdid").Text = "987654";
            Ui.Find<RadTextBox>(main, "Txt_NameKala_Tahdid").Text = Mark;
            Ui.Find<RadTextBox>(main, "Txt_GorohKala_Tahdid").Text = Mark;
            Ui.Find<RadDropDownList>(main, "Txt_Anbar_Tahdid").Text = Mark;
            Ui.Find<RadTextBox>(main, "Txt_CodeShakhs_Tahdid").Text = "987655";
            Ui.Find<RadTextBox>(main, "Txt_Shahr_Tahdid").Text = "تبریز";
            // radButton84 saves the restriction.
            Ui.Answering(() => Ui.Click(main, "radButton84"));
            Assert.Equal("67", Ui.Scalar("select GrohKala from Tbl_TahdidForoosh where NameKala=@p0", Mark));
            Assert.Equal("78", Ui.Scalar("select Anbar from Tbl_TahdidForoosh where NameKala=@p0", Mark));
            Assert.Contains(Mark, Column(Ui.Find<RadGridView>(main, "GV_TahdidForoosh"), 2));

            // Saving the same values a second time must leave one row. Changing only the city
            // makes the entry distinct, so the third save adds a second row.
            Ui.Answering(() => Ui.Click(main, "radButton84"));
            Assert.Equal(1L, Ui.Scalar("select count(*) from Tbl_TahdidForoosh where NameKala=@p0", Mark));
            Ui.Find<RadTextBox>(main, "Txt_Shahr_Tahdid").Text = "تهران";
            Ui.Answering(() => Ui.Click(main, "radButton84"));
            Assert.Equal(2L, Ui.Scalar("select count(*) from Tbl_TahdidForoosh where NameKala=@p0", Mark));

            // A restriction picked in the list fills the form with its group and warehouse names, and is saved again for another city.
            var grid = Ui.Find<RadGridView>(main, "GV_TahdidForoosh");
            grid.ClearSelection();
            // Single needs exactly one marked row for the first city, which holds because the
            // repeated save was refused. The entry saved for a third city must again store the
            // codes, joined by concat_ws into "67|78", so the names loaded by the selection are
            // turned back into codes on save.
            grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[2].Value) == Mark && Convert.ToString(r.Cells[7].Value) == "تبریز").Selected = true;
            Assert.Equal("تبریز", Ui.Find<RadTextBox>(main, "Txt_Shahr_Tahdid").Text);
            Ui.Find<RadTextBox>(main, "Txt_Shahr_Tahdid").Text = "شیراز";
            Ui.Answering(() => Ui.Click(main, "radButton84"));
            Assert.Equal("67|78", Ui.Scalar("select concat_ws('|',GrohKala,Anbar) from Tbl_TahdidForoosh where NameKala=@p0 and Shahr=@p1", Mark, "شیراز"));
        }

        [Fact]
        public void Purchase_statistics_of_a_seller_and_of_a_goods_group_by_month_and_by_day()
        {
            // Three invoices of the mark's seller: two in month 1 totalling 100 + 200 = 300, and
            // one in month 2 of 50.
            Ui.Sql("insert into Tbl_FaktorKharid (Tarikh,ShomareFactor,NameShakhs,MablaghNahaee) values ('1403/01/05','99101',@p0,100), ('1403/01/20','99102',@p0,200), ('1403/02/03','99103',@p0,50)", Mark);
            // Three goods lines of the mark's group: two in month 1 of 100 + 30 = 130 with 2 + 1 =
            // 3 cartons, and one in month 3 of 70 with 3 cartons.
            Ui.Sql("insert into Tbl_KharidKalaha (DataAdd,ShomareFactor,NameGroupKala,MablaghNahaee,KARTON,Tedad) values ('1403/01/05','99101',@p0,100,2,24), ('1403/01/05','99101',@p0,30,1,12), ('1403/03/07','99104',@p0,70,3,36)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_FactorKharid");
            var grid = Ui.Find<RadGridView>(main, "GV_FACTORKHARID");
            var menu = grid.ContextMenuStrip;
            // The list of sellers (or of goods groups) the menus read the name of from cell 1.
            Func<DataTable> names = () => { var t = new DataTable(); t.Columns.Add("نام"); t.Rows.Add(Mark); return t; };

            // Each menu item leaves its statistics in the grid. The one-name table is therefore
            // bound again and the name reselected before every item.
            grid.DataSource = names();
            Select(grid, 1, Mark);
            menu.Items["مشاهدهمیزانخریدبهتفکیکماهToolStripMenuItem"].PerformClick();
            Assert.Equal(new[] { "1", "2" }, Column(grid, 0));
            // Cells 2 and 3 pair the invoice count with the month's total. Month 1 has two
            // invoices summing 300 and month 2 one of 50; sorting the joined strings puts "1|50"
            // first.
            Assert.Equal(new[] { "1|50", "2|300" }, Rows(grid, 2, 3));
            Assert.False(grid.Columns[4].IsVisible);

            grid.DataSource = names();
            Select(grid, 1, Mark);
            menu.Items["مشاهدهمیزانخریدهتفکیکروزToolStripMenuItem"].PerformClick();
            // The daily view lists each invoice number in order.
            Assert.Equal(new[] { "99101", "99102", "99103" }, Column(grid, 2));

            grid.DataSource = names();
            Select(grid, 1, Mark);
            menu.Items["مشاهدهمیزانخریدبهتفکیکماهبراساسگرهکالاییToolStripMenuItem"].PerformClick();
            // Per group, month 3's single line gives "1|70|3" and month 1's two lines give
            // "2|130|3", the last cell being the carton total.
            Assert.Equal(new[] { "1|70|3", "2|130|3" }, Rows(grid, 2, 3, 5));

            grid.DataSource = names();
            Select(grid, 1, Mark);
            menu.Items["مشاهدهمیزانخریدبهتفکیکروزبراساسگروهکالاییToolStripMenuItem"].PerformClick();
            // The daily group view has one row per goods line, so invoice 99101 appears twice.
            Assert.Equal(new[] { "99101", "99101", "99104" }, Column(grid, 2));
        }
    }
}
