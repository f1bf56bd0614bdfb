/*
 * Drives MainForm through the Ui helper against the live database and checks MainForm's own
 * handlers. Each test inserts rows tagged with Mark, or with guarantor code 9851, logs in as
 * admin, opens pages or clicks menu items, and reads grids, lists and boxes back. The constructor
 * runs Dispose first, so forms and rows left by an earlier run are gone before a test starts.
 * Stored drives both the bulk insert in one test and the bulk delete in Dispose, so a table listed
 * there is filled and cleaned in one place. Message boxes are answered by predicates such as
 * Pressing, which are passed to Ui.Answering.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>MainForm's own handlers: exit confirmation, ledger, warehouse page, seller picker, guarantor delete.</summary>
    public class MainPageTests : IDisposable
    {
        // Rows of these tests carry this mark, so that they are found and removed.
        private const string Mark = "mainpage-test";

        public MainPageTests()
        {
            // Cleaning before the test means each test starts from the same rows whether or not
            // the previous one finished.
            Dispose();
        }

        public void Dispose()
        {
            // Closing MainForm asks first while OK is "TRUE"; nobody would answer here.
            foreach (MainForm f in Application.OpenForms.OfType<MainForm>().ToList())
                f.OK = "";
            // Forms are closed only after OK has been cleared on every MainForm, so closing them
            // raises no question.
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_USER where FATHERNAME=@p0", Mark);
            Ui.Sql("delete from Table_Sarfasl_Hesab where ZIERO=@p0", Mark);
            // The guarantor test keys its rows by the fixed code 9851 rather than by Mark, so they
            // are removed by that code.
            Ui.Sql("delete from Tbl_EtelaatTazmin where CodeZamen=9851");
            Ui.Sql("delete from Tbl_Tazamin where CodeZamen=9851");
            // For "Tbl_Anbar (CodeAnbar,NameAnbar)", the text before the first space gives
            // Tbl_Anbar. Splitting on '(' and ',' gives ["Tbl_Anbar ", "CodeAnbar", "NameAnbar)"],
            // so index 1 is the first column: delete from Tbl_Anbar where CodeAnbar=@p0.
            foreach (string rows in Stored)
                Ui.Sql("delete from " + rows.Substring(0, rows.IndexOf(' ')) + " where " + rows.Split('(', ',')[1] + "=@p0", Mark);
        }

        // Tables whose rows the pages show, each with the columns given the mark; the first finds them.
        private static readonly string[] Stored = { "Tbl_Anbar (CodeAnbar,NameAnbar)", "Tbl_KalaGroup (CodeGroup,NameGroup)", "Table_User_Login (UserName,NameShakhs,Password)", "Tbl_TahdidForoosh (CodeKala,NameKala)", "Tbl_Bank (NameBank,SahebHesab)", "Tbl_Khodro (CodeKhordo,NameKhodro)", "Table_Sandoogh (CodeSandoogh,NameSandoogh)", "Tbl_Vahedha (CodeVahed,NameVahed)", "Tbl_ForoshKalaha (ShomareFactor,Vaziat)", "Tbl_USER (NAME,FAMILY)", "Tbl_FactorBargashForoosh (ShomareFactor,NameShakhs)", "Tbl_FactorBargashKharid (ShomareFactor,NameShakhs)", "Tbl_ListPakhsh (NameMasoolPakhsh,Tarikh)", "Tbl_Vizitorha (CodeVizitoor,NameVizitor)" };

        /// <summary>Answers the yes/no box with the button named, and closes any other box with OK.</summary>
        private static Func<Form, bool> Pressing(string button)
        {
            // The predicate returns true for the form it answered and false for any other, which
            // it leaves to Ui.Answering and the result passed there.
            return f =>
            {
                if (!(f is MessageBoxWarning)) return false;
                // The tests press Btn_Kheir or Btn_Bale on the box.
                Ui.Find<RadButton>(f, button).PerformClick();
                return true;
            };
        }

        /// <summary>
        /// Reads one grid column by position as strings. Convert.ToString turns both a null cell
        /// and DBNull into an empty string, so blank cells compare as "".
        /// </summary>
        private static string[] Column(MainForm main, string grid, int column)
        {
            return Ui.Find<RadGridView>(main, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Climbs the parent chain from the named control to the TabPage holding it. Two controls
        /// on the same tab therefore yield the same object, which Assert.Same compares.
        /// </summary>
        private static TabPage Page(MainForm main, string name)
        {
            Control c = Ui.Find<Control>(main, name);
            while (!(c is TabPage)) c = c.Parent;
            return (TabPage)c;
        }

        [Fact]
        public void Each_jobs_boxes_stand_on_the_page_of_its_button_and_the_categories_are_listed_once()
        {
            // Each inner array starts with the button that opens the job. Every box in the array
            // must sit on that button's page, and the first entry simply compares with itself.
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Person-category accounts, default accounts, sales restrictions.
            foreach (var job in new[] { new[] { "Txt_BTN_T", "Txt_CodeHesab_T", "Txt_NameHesab_T", "Txt_mahiat" }, new[] { "radButton99", "Txt_CodeHesabAsli", "Txt_NameHesabAsli" }, new[] { "radButton85", "Txt_Anbar_Tahdid", "Txt_CodeKala_Tahdid" } })
                Assert.All(job, box => Assert.Same(Page(main, job[0]), Page(main, box)));
            // Exactly five categories are expected, so loading them a second time without clearing
            // the list would fail here.
            Assert.Equal(5, Ui.Find<RadDropDownList>(main, "Txt_mahiat").Items.Count);
        }

        [Fact]
        public void Closing_MainForm_asks_and_no_keeps_it_open()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Close raises the question and Btn_Kheir answers it. The test then expects exactly
            // one box and the form still open and visible, so the No answer must cancel the close.
            var seen = Ui.Answering(() => main.Close(), DialogResult.OK, Pressing("Btn_Kheir"));
            Assert.Single(seen);
            Assert.False(main.IsDisposed);
            Assert.True(main.Visible);
        }

        [Fact]
        public void The_investor_picker_hands_the_chosen_person_to_the_seller_box()
        {
            // FATHERNAME carries Mark so that Dispose finds and removes this person.
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,FATHERNAME,NoeKarbari,Hamkar) values ('مهدی','MP-Seller',@p0,'سرمایه گذار','0')", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Anbar");
            // The item is looked up by key in the RadMenu's Items, and the cast requires it to be
            // a ToolStripMenuItem.
            var item = (ToolStripMenuItem)Ui.Find<RadMenu>(main, "Menu_Froshande").Items["radMenuItem1"];
            Ui.Answering(() => item.PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is Ashkas)) return false;
                var grid = Ui.Find<RadGridView>(f, "GV_Ashkas");
                grid.ClearSelection();
                // Cell 3 holds the family. Single fails if the marked person is missing or appears
                // twice, which is one reason the constructor cleans first.
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[3].Value) == "MP-Seller").Selected = true;
                Ui.Find<RadButton>(f, "Btn_Entekhab").PerformClick();
                return true;
            });
            // The seller box must hold the name and family joined by a single space.
            Assert.Equal("مهدی MP-Seller", Ui.Find<RadTextBox>(main, "Txt_NameFroshande").Text);
        }

        [Fact]
        public void The_ledger_opens_for_the_selected_heading()
        {
            Ui.Sql("insert into Table_Sarfasl_Hesab (Code,Name,sath,PerimeryKey,ZIERO) values ('0','MP-Sandogh','0','1',@p0)", Mark);
            // max(ID) over the marked rows picks the heading just inserted.
            string id = Ui.Scalar("select max(ID) from Table_Sarfasl_Hesab where ZIERO=@p0", Mark).ToString();
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Sarfasl");
            Ui.Open(main, "Page_Sarfaslha");
            var grid = Ui.Find<RadGridView>(main, "GV_Sarfasl");
            var headings = new DataTable();
            headings.Columns.Add("ID");
            headings.Columns.Add("Name");
            headings.Rows.Add(id, "MP-Sandogh");
            // The grid is bound to a bare two-column table, so the ledger title can come only from
            // the ID and Name of the selected row.
            grid.DataSource = headings;
            grid.ClearSelection();
            grid.Rows[0].Selected = true;

            grid.ContextMenuStrip.Items["مشاهدهدفترحسابToolStripMenuItem"].PerformClick();
            // Single also fails if clicking the menu item opened two ledgers.
            DaftarHesab ledger = Application.OpenForms.OfType<DaftarHesab>().Single();
            Assert.Equal("دفتر حساب " + id + " MP-Sandogh", ledger.Text);
        }

        [Fact]
        public void Changing_the_warehouse_tab_fills_the_lists_and_grids()
        {
            // MablaghResid 3000001234 is above int.MaxValue (2147483647), so a total kept in an
            // int would not match the SQL sum compared below.
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar,TedadResid,MablaghResid,TedadHavale,MablaghHavale,MandeAnbar) values (@p0,'MP-Anbar',5,3000001234,2,400,3)", Mark);
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup,TedadResid,MablaghResid,TedadHavale,MablaghHavale,Mande) values (@p0,'MP-Group',5,100,2,40,3)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Anbar");
            Ui.Open(main, "Page_GroupKala");

            // Column 2 holds the name in both grids.
            Assert.Contains("MP-Anbar", Column(main, "Gv_Anbar", 2));
            Assert.Contains("MP-Group", Column(main, "GV_KalaGroup", 2));
            // Every warehouse list on the other pages must offer the new warehouse after the tab
            // change.
            foreach (string list in new[] { "Txt_NameAnbar_Sefaresh", "Txt_Anbar_Tahdid", "Txt_AnarCode", "Txt_Anbar", "T_Anbar" })
                Assert.Contains("MP-Anbar", Ui.Find<RadDropDownList>(main, list).Items.Cast<object>().Select(o => o.ToString()));
            Assert.Contains("MP-Group", Ui.Find<RadDropDownList>(main, "radDropDownList19").Items.Cast<object>().Select(o => o.ToString()));

            // A second change rebuilds the lists instead of adding the names again.
            Ui.Open(main, "Page_Anbarha");
            // After a second tab change the name must occur exactly once, not twice.
            Assert.Single(Ui.Find<RadDropDownList>(main, "T_Anbar").Items.Cast<object>(), o => o.ToString() == "MP-Anbar");
            // The totals add every row's own column, once, however often the page changes, past the int range too.
            Assert.Equal(Ui.Scalar("select sum(MablaghResid) from Tbl_Anbar").ToString(), Ui.Find<RadTextBox>(main, "Txt_MajmooeMResid").Text);
            // The group page has its own total box, which is compared with the sum over its own
            // table.
            Assert.Equal(Ui.Scalar("select sum(MablaghResid) from Tbl_KalaGroup").ToString(), Ui.Find<RadTextBox>(main, "Txt_MajmooeMResidG").Text);
        }

        [Fact]
        public void After_the_start_each_page_shows_its_stored_rows_and_lists_once_it_opens()
        {
            // For "Tbl_Anbar (CodeAnbar,NameAnbar)", Split(',') gives two parts, so one comma is
            // built and replaced with ",@p0". The result is values (@p0,@p0), which puts Mark in
            // every listed column.
            foreach (string rows in Stored)
                Ui.Sql("insert into " + rows + " values (@p0" + new string(',', rows.Split(',').Length - 1).Replace(",", ",@p0") + ")", Mark);
            // The marked invoice gets the sale status, amount 1234 and the marked user as its
            // customer, so the debtors grid has a non-zero row to sum.
            Ui.Sql("update Tbl_ForoshKalaha set Vaziat=N'ثبت شده جهت فروش',MablaghNahaee=1234,CodeMoshtari=(select max(ID) from Tbl_USER where NAME=@p0) where ShomareFactor=@p0", Mark);
            // Hamkar '1' turns the marked user into a partner, whom GV_Hamkaran is then expected
            // to list.
            Ui.Sql("update Tbl_USER set Hamkar='1' where NAME=@p0", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // The lists filled by a change of the stock page's sub-page are checked before one opens, last.
            foreach (string shown in new[] { "Page_Anbar Gv_Anbar", "Page_Anbar GV_KalaGroup", "Page_Karbaran GV_ShowUser", "Page_TahdidForoosh GV_TahdidForoosh", "Page_TahdidForoosh Txt_Anbar_Tahdid", "Page_Bank GV_TarifBank",
                "Page_Khodroha GV_Khodroha", "Page_Sandoogh GV_Sandoogh", "Page_FactorForosh Gv_FactorForosh", "Page_Sefaresh Txt_NameAnbar_Sefaresh", "Page_Sefaresh Txt_GroupKala_Sefaresh", "Page_FactorKharid radDropDownList19", "Page_Dastresi Txt_NameShakhs_Dastresi", "Page_Vahedha GV_Vahed", "Page_Bedehkaran_Hame GV_Bedehkaran",
                "Page_Hamkaran GV_Hamkaran", "Page_Bargashti Gv_Bargashti", "Page_FBK GV_FBK", "Page_ListPakhsh GV_ListFactorFroosh", "Page_Vizitorha Gv_Vizitorha" })
            {
                // Each entry is "page control". The page is opened, then a grid's cells or a
                // list's items must include Mark, and the entry text serves as the failure
                // message.
                Ui.Open(main, shown.Split(' ')[0]);
                Control c = Ui.Find<Control>(main, shown.Split(' ')[1]);
                // A control that is neither a RadGridView nor a RadDropDownList fails this cast.
                var values = c is RadGridView ? ((RadGridView)c).Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(v => v.Value) : ((RadDropDownList)c).Items.Cast<object>();
                Assert.True(values.Any(v => Convert.ToString(v) == Mark), shown);
            }
            // The debtors' totals are the sum of the amounts listed.
            string total = Ui.Find<RadGridView>(main, "GV_Bedehkaran").Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToInt64(r.Cells[6].Value)).ToString("N0");
            // Column 6 holds each debtor's amount. Both labels must show the sum in N0 form with
            // group separators, and the non-zero check makes sure the 1234 invoice was counted.
            Assert.Equal(total + "|" + total, Ui.Find<Control>(main, "radLabel233").Text + "|" + Ui.Find<Control>(main, "radLabel237").Text);
            Assert.NotEqual("0", total);
        }

        [Fact]
        public void The_pro_forma_filter_labels_the_dispatch_export_and_the_order_stock_list_show_whole_in_their_panel()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            foreach (string shown in new[] { "Page_PishFactor Lbl_PishFactor_Name", "Page_PishFactor radTextBox54", "Page_PishFactor Lbl_PishFactor_Tarikh", "Page_PishFactor bPersianCalenderTextBox9", "Page_Havaleha radButton127", "Page_Havaleha Pnl_Khoroji_Havaleha", "Page_Sefaresh GV_Mojoodi" })
            {
                Ui.Open(main, shown.Split(' ')[0]);
                Control c = Ui.Find<Control>(main, shown.Split(' ')[1]);
                // Bounds are in the parent's client coordinates, so Contains checks that the
                // control lies wholly inside its panel. The next assert checks that no sibling
                // overlaps it.
                Assert.True(c.Parent.ClientRectangle.Contains(c.Bounds), shown);
                Assert.DoesNotContain(c.Parent.Controls.Cast<Control>(), s => s != c && s.Bounds.IntersectsWith(c.Bounds));
            }
        }

        [Fact]
        public void A_guarantor_is_deleted_only_once_it_has_no_entries()
        {
            // SabtEtelaat 1 and one entry of 1000 under code 9851 give the guarantor an entry that
            // should block its deletion.
            Ui.Sql("insert into Tbl_Tazamin (CodeShakhs,NameShakhs,CodeZamen,NameZamen,SabtEtelaat) values ('1','MP-Owner',9851,'MP-Zamen',1)");
            Ui.Sql("insert into Tbl_EtelaatTazmin (CodeZamen,NoeTazmin,MablaghTazmin) values (9851,'سفته',1000)");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_TazaminSabtShode");
            var grid = Ui.Find<RadGridView>(main, "GV_Tazamin");
            ToolStripItem delete = grid.ContextMenuStrip.Items["حذفضامنموردنظرToolStripMenuItem"];

            // "No" deletes nothing, and reloads the grid.
            Ui.Answering(() => delete.PerformClick(), DialogResult.OK, Pressing("Btn_Kheir"));
            // The row is located after the reload, with column 3 holding CodeZamen. An index of -1
            // fails the next assert.
            int row = Array.IndexOf(Column(main, "GV_Tazamin", 3), "9851");
            Assert.True(row >= 0);
            grid.ClearSelection();
            grid.Rows[row].Selected = true;

            // With an entry left, it is refused.
            Ui.Answering(() => delete.PerformClick(), DialogResult.OK, Pressing("Btn_Bale"));
            // The guarantor row must still be there after Yes, because an entry remains.
            Assert.Equal(1L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_Tazamin where CodeZamen=9851")));

            Ui.Sql("delete from Tbl_EtelaatTazmin where CodeZamen=9851");
            grid.ClearSelection();
            // The row is selected again before each click on the menu item.
            grid.Rows[row].Selected = true;
            Ui.Answering(() => delete.PerformClick(), DialogResult.OK, Pressing("Btn_Bale"));
            // With its entry removed, the same Yes now deletes the guarantor.
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_Tazamin where CodeZamen=9851")));
        }
    }
}
