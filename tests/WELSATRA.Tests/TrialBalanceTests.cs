/*
 * Tests the trial balance grid GV_Taraz against a tree of headings inserted directly into
 * Table_Sarfasl_Hesab, plus the cash-voucher search by amount. Heading stores each row with its
 * balances and records ID to name in names. Shown keeps only grid rows with those IDs, in grid
 * order, and Parent, Child and Row check each row's cells and colours against the database. The
 * level buttons are pressed through Click, which returns the captions of any boxes they raise; an
 * empty list means no message appeared. Dispose runs before and after each test and deletes the
 * marked headings and vouchers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>Trial balance (GV_Taraz) level by level, and the cash-voucher search by amount.</summary>
    public class TrialBalanceTests : IDisposable
    {
        // Rows of these tests carry this mark (ZIERO of a heading, Sharh of a voucher).
        private const string Mark = "trialbalance-test";

        /// <summary>
        /// Running Dispose first removes marked rows a stopped run left behind.
        /// </summary>
        public TrialBalanceTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("delete from Table_Sarfasl_Hesab where ZIERO=@p0", Mark);
            Ui.Sql("delete from Table_Asnsd where Sharh=@p0", Mark);
        }

        /// <summary>
        /// Maps ID to name for each heading the test inserted. xUnit builds a new instance per
        /// test, so it starts empty every time.
        /// </summary>
        private readonly Dictionary<string, string> names = new Dictionary<string, string>();

        /// <summary>Adds a heading (sath 0) or a sub-heading under parent; returns its ID.</summary>
        private string Heading(string name, string parent, int sath, double bedehi, double bedtankar)
        {
            // Code holds the parent's ID, or "0" for a top heading, and PerimeryKey is "1" only at
            // sath 0. MandeBedehi gets the positive part of bedehi - bedtankar and MandeBestankari
            // the positive part of the reverse. For example, TB-Tafsili2 (2000000, 3000000) stores
            // 0 and 1000000.
            Ui.Sql("insert into Table_Sarfasl_Hesab (Name,Code,sath,PerimeryKey,ZIERO,Bedehi,Bedtankar,MandeBedehi,MandeBestankari) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                name, parent ?? "0", sath.ToString(), sath == 0 ? "1" : "0", Mark, bedehi, bedtankar, bedehi - bedtankar > 0 ? bedehi - bedtankar : 0, bedtankar - bedehi > 0 ? bedtankar - bedehi : 0);
            // The largest marked ID is read back as the new row's ID and recorded for Shown and
            // Row.
            string id = Convert.ToString(Ui.Scalar("select max(ID) from Table_Sarfasl_Hesab where ZIERO=@p0", Mark));
            names[id] = name;
            return id;
        }

        // TB-Kol (heading) > TB-Moein > TB-Tafsili1 (> TB-A, TB-B > TB-A1), TB-Tafsili2 (> TB-C).
        private string kol, moein, tafsili1, tafsili2, a, b, c, a1;

        /// <summary>
        /// Levels run from 0 to 4, and each parent's sums are its children's sums. TB-Tafsili1
        /// (7000000, 1000000) is TB-A (5000000, 0) plus TB-B (2000000, 1000000), and TB-Moein is
        /// TB-Tafsili1 plus TB-Tafsili2. TB-A1 is the only level-4 row.
        /// </summary>
        private void Tree()
        {
            kol = Heading("TB-Kol", null, 0, 9000000, 4000000);
            moein = Heading("TB-Moein", kol, 1, 9000000, 4000000);
            tafsili1 = Heading("TB-Tafsili1", moein, 2, 7000000, 1000000);
            tafsili2 = Heading("TB-Tafsili2", moein, 2, 2000000, 3000000);
            a = Heading("TB-A", tafsili1, 3, 5000000, 0);
            b = Heading("TB-B", tafsili1, 3, 2000000, 1000000);
            c = Heading("TB-C", tafsili2, 3, 2000000, 3000000);
            a1 = Heading("TB-A1", a, 4, 1500000, 250000);
        }

        private static List<string> Click(MainForm main, string button)
        {
            // Each modal box the click opens is closed with OK, and its caption is returned.
            return Ui.Answering(() => Ui.Click(main, button));
        }

        /// <summary>The grid rows of this test's headings, in grid order.</summary>
        private List<DataGridViewRow> Shown(MainForm main)
        {
            // Cell 1 holds the heading ID; filtering on names drops rows of other headings in the
            // database without changing their order.
            return Ui.Find<RadGridView>(main, "GV_Taraz").Rows.Cast<DataGridViewRow>()
                .Where(r => names.ContainsKey(Convert.ToString(r.Cells[1].Value))).ToList();
        }

        /// <summary>A parent row: its name and sums in cells 2 to 4, all ten cells black.</summary>
        private void Parent(DataGridViewRow row, string id)
        {
            Row(row, id, Color.Black, 2);
        }

        /// <summary>A child row: its name and sums in cells 5 to 7, all ten cells red.</summary>
        private void Child(DataGridViewRow row, string id)
        {
            Row(row, id, Color.Red, 5);
        }

        private void Row(DataGridViewRow row, string id, Color colour, int at)
        {
            Assert.Equal(id, Convert.ToString(row.Cells[1].Value));
            // The sums are read back from the database rather than taken from Heading's arguments.
            double bedehi = Convert.ToDouble(Ui.Scalar("select Bedehi from Table_Sarfasl_Hesab where ID=@p0", id));
            double bedtankar = Convert.ToDouble(Ui.Scalar("select Bedtankar from Table_Sarfasl_Hesab where ID=@p0", id));
            // The layout the row does not use must be empty: a parent (at 2) leaves cells 5 to 7
            // blank, and a child (at 5) leaves cells 2 to 4 blank.
            int blank = at == 2 ? 5 : 2;
            Assert.Equal(names[id], Convert.ToString(row.Cells[at].Value));
            Assert.Equal(bedehi, Convert.ToDouble(row.Cells[at + 1].Value));
            Assert.Equal(bedtankar, Convert.ToDouble(row.Cells[at + 2].Value));
            Assert.Equal("", Convert.ToString(row.Cells[blank].Value));
            Assert.Equal(0.0, Convert.ToDouble(row.Cells[blank + 1].Value));
            Assert.Equal(0.0, Convert.ToDouble(row.Cells[blank + 2].Value));
            // Cells 8 and 9 hold the balance on one side only. For TB-B, 2000000 - 1000000 puts
            // 1000000 in cell 8 and 0 in cell 9.
            Assert.Equal(Math.Max(bedehi - bedtankar, 0), Convert.ToDouble(row.Cells[8].Value));
            Assert.Equal(Math.Max(bedtankar - bedehi, 0), Convert.ToDouble(row.Cells[9].Value));
            for (int i = 0; i < 10; i++)
                Assert.Equal(colour, row.Cells[i].Style.ForeColor);
        }

        [Fact]
        public void Full_build_to_level_3_lists_level_2_parents_with_their_level_3_children()
        {
            Tree();
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // radButton140 builds to level 3: each level-2 row is followed by its level-3
            // children. TB-Kol, TB-Moein and TB-A1 are not shown, which leaves 5 rows.
            Assert.Empty(Click(main, "radButton140"));
            var rows = Shown(main);
            Assert.Equal(5, rows.Count);
            Parent(rows[0], tafsili1);
            Child(rows[1], a);
            Child(rows[2], b);
            Parent(rows[3], tafsili2);
            Child(rows[4], c);
            var grid = Ui.Find<RadGridView>(main, "GV_Taraz");
            Assert.Equal("جمع بدهکاری", grid.Columns[6].HeaderText);
            // Cell 6 is a child's debit; TB-A's 5000000 is formatted with group separators and a
            // trailing space.
            Assert.Equal("5,000,000 ", rows[1].Cells[6].FormattedValue);
        }

        [Fact]
        public void Drill_down_to_level_4_keeps_only_level_3_parents_and_their_children()
        {
            Tree();
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Click(main, "radButton140");
            // After the full build, radButton28 drills to level 4. Level-3 rows become the
            // parents, TB-A is followed by TB-A1, and TB-B and TB-C are still listed with no
            // children.
            Assert.Empty(Click(main, "radButton28"));
            var rows = Shown(main);
            Assert.Equal(4, rows.Count);
            Parent(rows[0], a);
            Child(rows[1], a1);
            Parent(rows[2], b);
            Parent(rows[3], c);
        }

        [Fact]
        public void Opening_a_level_the_grid_already_passed_changes_nothing()
        {
            Tree();
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Click(main, "radButton140");
            var grid = Ui.Find<RadGridView>(main, "GV_Taraz");
            object shown = grid.DataSource;
            // The grid shows level 2 already: opening level 2 again leaves it as it is.
            Assert.Empty(Click(main, "radButton26"));
            // Assert.Same requires the very same DataSource object, so the grid was not rebuilt.
            Assert.Same(shown, grid.DataSource);
            Assert.Equal(new[] { tafsili1, a, b, tafsili2, c }, Shown(main).Select(r => Convert.ToString(r.Cells[1].Value)));
        }

        [Fact]
        public void Opening_a_level_on_an_empty_grid_shows_no_error()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // With no build yet, the grid has no rows at all.
            Assert.Equal(0, Ui.Find<RadGridView>(main, "GV_Taraz").Rows.Count);
            Assert.Empty(Click(main, "radButton144"));
        }

        [Fact]
        public void Level_5_on_a_tree_of_two_levels_shows_no_error()
        {
            kol = Heading("TB-Kol", null, 0, 9000000, 4000000);
            moein = Heading("TB-Moein", kol, 1, 9000000, 4000000);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Only levels 0 and 1 exist when radButton143 is pressed.
            Assert.Empty(Click(main, "radButton143"));
        }

        [Theory]
        [InlineData("radButton140")]
        [InlineData("radButton142")]
        [InlineData("radButton145")]
        public void Full_build_on_the_headings_alone_shows_no_error(string button)
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // No Tree is added here, so each button builds from the headings already in the
            // database.
            Assert.Empty(Click(main, button));
        }

        [Fact]
        public void Cash_vouchers_are_found_by_their_amount()
        {
            // Only this voucher has Mablagh 7654321; the second one, with 1234, must be left out
            // by the amount filter.
            Ui.Sql("insert into Table_Asnsd (Code,Name,JameBedehi,JameBestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,Shakhs,Vaziat,Movazene,ShomareSanad,Mablagh,Sharh) values ('71','TB-Sandogh',7654321,0,7654321,0,N'سند نقدی','1403/02/05','TB','admin',N'سند باز است',N'سند موازنه است','8801',7654321,@p0)", Mark);
            Ui.Sql("insert into Table_Asnsd (Code,Name,JameBedehi,JameBestankari,MandeBedehi,MandeBestankari,ShomareSanad,Mablagh,Sharh) values ('72','TB-Bank',0,1234,0,1234,'8802',1234,@p0)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var page = Ui.Find<RadPageViewPage>(main, "Page_SerchAsnadNaghd");
            ((TabControl)page.Parent).SelectedTab = page;
            // Typing the amount filters the grid, and Single below requires exactly one matching
            // row.
            Ui.Find<RadTextBox>(main, "Txt_MablaghDaryafti").Text = "7654321";
            var grid = Ui.Find<RadGridView>(main, "GV_Serch_AsnadNaghd");
            var row = grid.Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal("71", Convert.ToString(row.Cells[1].Value));
            Assert.Equal("TB-Sandogh", Convert.ToString(row.Cells[2].Value));
            Assert.Equal("8801", Convert.ToString(row.Cells[13].Value));
            Assert.Equal("تاریخ ثبت", grid.Columns[7].HeaderText);
            Assert.Equal("1403/02/05", Convert.ToString(row.Cells[7].Value));
            Assert.Equal("شماره سند", grid.Columns[13].HeaderText);
            // The amount is formatted with group separators and a trailing space, like the trial
            // balance.
            Assert.Equal("7,654,321 ", row.Cells[5].FormattedValue);
            Assert.Equal(Color.Blue, row.Cells[5].Style.ForeColor);
            Assert.Equal(Color.Red, row.Cells[6].Style.ForeColor);
        }
    }
}
