/*
 * Exercises MainForm's stock reports end to end: it seeds a warehouse, a goods group and two goods
 * with StockRows, adds report rows for each kind in AddAnbar.NoeGozaresh, enters receipts and
 * dispatch notes through the Resid form, then selects a row on a page and clicks that page's
 * report button. Report captures the opened report's DataTable rows joined by '|', then its label
 * texts, then its title, so each expected array lists rows first and the title last. Every test
 * marks its rows with Mark, and the constructor and Dispose both delete them, so leftovers from an
 * earlier failed run are cleared before a test starts.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>
    /// MainForm.GozareshAnbarEntekhabHesab.cs: the stock reports of a warehouse, a goods group and a goods item
    /// (ShowGozareshAnbar), a goods item's lots (GozaresheSathDovomKalaha), a receipt opened again
    /// from GV_Resid's menu, a receipt type's accounts picked by Space, the distribution list's footer.
    /// </summary>
    public class StockReportsTests : IDisposable
    {
        // Rows of these tests carry this mark, so that they are found and removed.
        private const string Mark = "stock-reports-test";
        /// <summary>
        /// The codes and account IDs every seeded row and lookup uses; Select and the report titles
        /// find rows through Mark-based names built from them.
        /// </summary>
        private const string Anbar = "990961", Group = "990962", Kala1 = "990963", Kala2 = "990964";
        private const int Bedehkar = 9961, Bestankar = 9962;

        public StockReportsTests()
        {
            // Cleaning up on construction as well removes rows a crashed earlier run left behind.
            Dispose();
        }

        public void Dispose()
        {
            StockRows.Delete(Mark);
            // Only the footer this class wrote is cleared; a Titr holding any other value is left
            // as it is.
            Ui.Sql("update Tbl_TitrVaOnvan set Titr=null where ID=4 and Titr=@p0", Mark);
        }

        /// <summary>StockRows' warehouse, group and two goods, with their report rows as AddAnbar, AddGroupKala and AddKala make them.</summary>
        private static void Seed()
        {
            StockRows.Seed(Mark, Anbar, Group, Bedehkar, Bestankar, Kala1, Kala2);
            // One report row per kind goes to the warehouse, the group and each goods item, which
            // is why every report lists all the kinds, with zeros for any that had no movement.
            foreach (string noe in AddAnbar.NoeGozaresh)
            {
                Ui.Sql("insert into Tbl_GozareshAnbar (CodeAnbar,NameAnbar,Noe) values (@p0,@p1,@p2)", Anbar, Mark, noe);
                Ui.Sql("insert into Tbl_GozareshGroupKala (NameGroupKala,Noe) values (@p0,@p1)", Mark, noe);
                foreach (string kala in new[] { Kala1, Kala2 })
                    Ui.Sql("insert into Tbl_GozareshKalaha (CodeKala,NameKala,Noe) values (@p0,@p1,@p2)", kala, Mark + "-" + kala, noe);
            }
        }

        /// <summary>Enters a receipt (radButton38) or a dispatch note (radButton39) through Resid, one line a goods item: code, units, amount.</summary>
        private static void Enter(MainForm main, string button, params string[][] lines)
        {
            // StockRows.Fill(lines) is the handler that fills the opened Resid form line by line,
            // and OK answers its dialogs.
            Ui.Answering(() => Ui.Click(main, button), DialogResult.OK, StockRows.Fill(lines));
        }

        private static void Select(RadGridView grid, int column, string value)
        {
            // First throws when no row in that column holds the value, so a missing seeded row
            // fails the test here rather than producing a wrong report.
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            // Setting CurrentCell is how the report buttons learn which warehouse, group or goods
            // item is chosen.
            grid.CurrentCell = row.Cells[column];
        }

        /// <summary>Clicks a report button and returns the report's rows and its two total labels.</summary>
        private static string[] Report(MainForm main, string button)
        {
            // Stays null when the button opens no report form, which the second-level test relies
            // on when nothing is selected.
            string[] seen = null;
            Ui.Answering(() => Ui.Click(main, button), DialogResult.Cancel, f =>
            {
                if (!(f is ShowGozareshAnbar) && !(f is GozaresheSathDovomKalaha)) return false;
                var grid = Ui.Find<RadGridView>(f, "GV_Gozaresh");
                // DataRow values are converted with Convert.ToString and joined by '|', giving the
                // "kind|in count|in amount|out count|out amount" strings the tests compare
                // against.
                seen = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Convert.ToString)))
                    .Concat(f.Controls.OfType<RadLabel>().Select(l => l.Text)).Concat(new[] { f.Text }).ToArray();
                return false;
            });
            return seen;
        }

        [Fact]
        public void The_stock_reports_show_the_warehouse_group_and_goods_totals_of_receipts_and_dispatch_notes()
        {
            Seed();
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Resid");
            Enter(main, "radButton38", new[] { Kala1, "5", "500" }, new[] { Kala2, "3", "300" });
            Ui.Open(main, "Page_Havaleha");
            Enter(main, "radButton39", new[] { Kala1, "4", "400" });
            // Only receipts and dispatch notes are entered, so the four invoice kinds stay all
            // zero.
            string[] kinds = { "فاکتور خرید|0|0|0|0", "فاکتور فروش|0|0|0|0", "فاکتور برگشت از فروش|0|0|0|0", "فاکتور برگشت از خرید|0|0|0|0" };

            Ui.Open(main, "Page_GroupKala");
            Ui.Open(main, "Page_Anbarha");
            Select(Ui.Find<RadGridView>(main, "Gv_Anbar"), 2, Mark);
            // The warehouse holds both goods, so its receipt row counts one receipt of 500 + 300 =
            // 800, and the single dispatch note is 400.
            Assert.Equal(kinds.Concat(new[] { "رسید کالا|1|800|0|0", "حواله کالا|0|0|1|400", "جمع مبلغ ورودی: 800", "جمع مبلغ خروجی: 400", "گزارش انبار " + Mark }),
                Report(main, "radButton154"));

            Ui.Open(main, "Page_GroupKala");
            var groups = Ui.Find<RadGridView>(main, "GV_KalaGroup");
            // The group grid's first column must number its rows 1, 2, … n in display order.
            Assert.Equal(Enumerable.Range(1, groups.Rows.Count).Select(n => n.ToString()), groups.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)));
            Select(groups, 2, Mark);
            Assert.Equal(kinds.Concat(new[] { "رسید کالا|1|800|0|0", "حواله کالا|0|0|1|400", "جمع مبلغ ورودی: 800", "جمع مبلغ خروجی: 400", "گزارش گروه کالایی " + Mark }),
                Report(main, "radButton155"));

            Ui.Open(main, "Page_Kala");
            Select(Ui.Find<RadGridView>(main, "GV_Kala"), 2, Mark + "-" + Kala1);
            // For Kala1 alone only its 500 line of the receipt counts, while the dispatch note of
            // 400 was all Kala1.
            Assert.Equal(kinds.Concat(new[] { "رسید کالا|1|500|0|0", "حواله کالا|0|0|1|400", "جمع مبلغ ورودی: 500", "جمع مبلغ خروجی: 400", "گزارش کالای " + Mark + "-" + Kala1 }),
                Report(main, "radButton157"));
        }

        [Fact]
        public void A_sale_and_a_return_move_their_warehouse_group_and_goods_report_rows()
        {
            // SalesReturnTests' warehouse 961, group 962 and goods 96101 (a lot bought at 800 a unit, its
            // MablaghKhales 0 as no document writes it), with their report rows.
            const string R = "return-test", Kala = "96101";
            // SalesReturnTests' constructor and Dispose seed and remove warehouse 961, group 962
            // and goods 96101; this test only adds report rows under R, which the finally block
            // deletes.
            using (new SalesReturnTests())
                try
                {
                    Ui.Sql("update Tbl_Mojoodi_Kalaha set MablaghKhales=0 where CodeKala=@p0", Kala);
                    foreach (string noe in AddAnbar.NoeGozaresh)
                    {
                        Ui.Sql("insert into Tbl_GozareshAnbar (CodeAnbar,NameAnbar,Noe) values ('961',@p0,@p1)", R, noe);
                        Ui.Sql("insert into Tbl_GozareshGroupKala (NameGroupKala,Noe) values (@p0,@p1)", R, noe);
                        Ui.Sql("insert into Tbl_GozareshKalaha (CodeKala,NameKala,Noe) values (@p0,@p1,@p2)", Kala, R + Kala, noe);
                    }
                    MainForm main = Ui.LogIn("admin", "admin").Item2;
                    // Two sales are made so that deleting the second and its return afterwards can
                    // be shown to leave the first one's totals untouched.
                    string factor = SalesReturnTests.Sale(main), other = SalesReturnTests.Sale(main, 2);
                    Action<Form> whole = f =>
                    {
                        SalesReturnTests.Menu(f, "Gv_FactorForosh", "برگشتکلفاکتورToolStripMenuItem");
                        Ui.Click(f, "radButton8");
                    };
                    SalesReturnTests.Bargasht(main, factor, "کل اقلام", whole, SalesReturnTests.Elat);
                    // A return of the second sale, deleted from Gv_Bargashti's menu, leaves the first's return totals.
                    SalesReturnTests.Bargasht(main, other, "کل اقلام", whole, SalesReturnTests.Elat);
                    Select(Ui.Find<RadGridView>(main, "Gv_Bargashti"), 3, other);
                    // MessageBoxWarning is confirmed with Btn_Bale; the handler reports only that
                    // form as handled.
                    Ui.Answering(() => SalesReturnTests.Menu(main, "Gv_Bargashti", "حذففاکتورانتخابشدهToolStripMenuItem2"), DialogResult.OK,
                        f => { if (f is MessageBoxWarning) Ui.Click(f, "Btn_Bale"); return f is MessageBoxWarning; });
                    // A second sale, deleted from Gv_FactorForosh's menu, leaves the first's rows.
                    var sales = Ui.Find<RadGridView>(main, "Gv_FactorForosh");
                    Select(sales, 3, other);
                    Ui.Answering(() => sales.ContextMenuStrip.Items["حذففاکتورانتخابشدهToolStripMenuItem1"].PerformClick(), DialogResult.OK,
                        f => { if (f is MessageBoxWarning) Ui.Click(f, "Btn_Bale"); return f is MessageBoxWarning; });
                    // The sale of 4 units at the lot's 800, the return of its 4000.
                    foreach (var report in new[] { new[] { "Page_Anbarha", "Gv_Anbar", R, "radButton154" }, new[] { "Page_GroupKala", "GV_KalaGroup", R, "radButton155" }, new[] { "Page_Kala", "GV_Kala", R + Kala, "radButton157" } })
                    {
                        Ui.Open(main, report[0]);
                        Select(Ui.Find<RadGridView>(main, report[1]), 2, report[2]);
                        // Each of the three reports keeps one sale out at 3200 (4 × 800) and one
                        // return in at 4000, not two of each.
                        Assert.Equal(new[] { "فاکتور فروش|0|0|1|3200", "فاکتور برگشت از فروش|1|4000|0|0" },
                            Report(main, report[3]).Where(r => r.StartsWith("فاکتور فروش|") || r.StartsWith("فاکتور برگشت از فروش|")));
                    }
                    // After both deletions the warehouse counts one dispatch and one receipt.
                    Assert.Equal("1|1", Convert.ToString(Ui.Scalar("select concat(TedadHavale,'|',TedadResid) from Tbl_Anbar where CodeAnbar='961'")));
                }
                finally { StockRows.Delete(R); }
        }

        [Fact]
        public void The_second_level_goods_report_lists_the_items_lots_with_their_stock_and_value()
        {
            Seed();
            // A second lot of Kala1: 20 units at FiKharid 50, worth 1000.
            Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,TedadKhales,Mojoodi,FiKharid,DataAdd,CodeShenasai) values (@p0,@p1,@p2,@p3,20,20,50,'1405/02/01','lot2')",
                Kala1, Mark + "-" + Kala1, Anbar, Group);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Resid");
            Enter(main, "radButton38", new[] { Kala1, "5", "500" });
            Ui.Open(main, "Page_Kala");
            Select(Ui.Find<RadGridView>(main, "GV_Kala"), 2, Mark + "-" + Kala1);
            // Lot rows are "code|date|warehouse|TedadKhales|Mojoodi|FiKharid|value"; the totals
            // are 15 + 20 = 35 units and 1500 + 1000 = 2,500 in value, written with a thousands
            // separator.
            Assert.Equal(new[] { "lot" + Kala1 + "|1405/01/01|" + Mark + "|15|15|100|1500", "lot2|1405/02/01|" + Mark + "|20|20|50|1000",
                "جمع موجودی: 35", "جمع ارزش موجودی: 2,500", "گزارش سطح دوم کالای " + Mark + "-" + Kala1 }, Report(main, "radButton158"));
            // With no goods item selected the button opens nothing.
            Ui.Find<RadGridView>(main, "GV_Kala").ClearSelection();
            // Null means no report form opened, so the handler in Report never ran.
            Assert.Null(Report(main, "radButton158"));
        }

        [Fact]
        public void A_goods_item_added_through_AddKala_gets_its_report_rows()
        {
            Seed();
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_GroupKala");
            Ui.Open(main, "Page_Anbarha");
            Ui.Open(main, "Page_Kala");
            Ui.Answering(() => Ui.Click(main, "Btn_AddKala"), DialogResult.OK, f =>
            {
                // Other forms are not handled here.
                var add = f as AddKala;
                if (add == null) return false;
                Ui.Find<TextBox>(add, "Txt_NameKala").Text = Mark + "-new";
                Ui.Find<RadDropDownList>(add, "Txt_NameAnbar").SelectedItem = Mark;
                Ui.Find<RadDropDownList>(add, "Txt_GroupKala").SelectedItem = Mark;
                Ui.Find<RadDropDownList>(add, "Txt_NoeBasteBandi").SelectedItem = "عدد";
                Ui.Find<TextBox>(add, "Txt_Tedad").Text = "1";
                Ui.Find<RadDropDownList>(add, "Txt_Ravesh").SelectedItem = "FIFO";
                Ui.Click(add, "Btn_Sabt");
                // The form is closed only if saving left it open.
                if (add.Visible) add.Close();
                return true;
            });
            Select(Ui.Find<RadGridView>(main, "GV_Kala"), 2, Mark + "-new");
            // A goods item created through AddKala gets a zero row for each kind in
            // AddAnbar.NoeGozaresh, so its report shows every kind with zero totals.
            Assert.Equal(AddAnbar.NoeGozaresh.Select(noe => noe + "|0|0|0|0").Concat(new[] { "جمع مبلغ ورودی: 0", "جمع مبلغ خروجی: 0", "گزارش کالای " + Mark + "-new" }),
                Report(main, "radButton157"));
        }

        [Fact]
        public void A_saved_receipt_opens_again_from_the_receipts_menu_with_its_lines()
        {
            Seed();
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Resid");
            Enter(main, "radButton38", new[] { Kala1, "5", "500" }, new[] { Kala2, "3", "300" });
            // ShomareResid<>0 skips rows without a receipt number and picks the saved receipt's
            // number.
            string resid = Convert.ToString(Ui.Scalar("select ShomareResid from Tbl_KharidKalaha where CodeKala=@p0 and ShomareResid<>0", Kala1));
            var grid = Ui.Find<RadGridView>(main, "GV_Resid");
            Select(grid, 2, resid);
            string[] seen = null;
            var said = new System.Collections.Generic.List<string>();
            Ui.Answering(() => grid.ContextMenuStrip.Items["مشاهدهرسیدموردنظرToolStripMenuItem"].PerformClick(), DialogResult.Cancel, f =>
            {
                // Messages from forms other than Resid are collected so the save message can be
                // checked afterwards.
                if (!(f is Resid)) { said.Add(SalesTests.Said(f)); return false; }
                // The lines fill the layout's columns, numbered, and the receipt saves again.
                var lines = Ui.Find<RadGridView>(f, "GV_Resid");
                // Captured as the receipt number, the grid's column count, then "row number:goods
                // code|amount" for each line.
                seen = new[] { Ui.Find<TextBox>(f, "Txt_ShomareResid").Text, lines.ColumnCount.ToString() }
                    .Concat(lines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value + "|" + r.Cells[13].Value)).ToArray();
                Ui.Click(f, "Btn_AddKala");
                f.Close();
                return true;
            });
            // The reopened receipt has 17 columns and its two lines in entry order, with amounts
            // 500 and 300.
            Assert.Equal(new[] { resid, "17", "1:" + Kala1 + "|500", "2:" + Kala2 + "|300" }, seen);
            Assert.Contains("رسید مورد نظر با موفقیت ثبت شد", said);
            // After saving again, GV_Resid still has exactly two rows for this receipt, one per
            // goods line.
            Assert.Equal(2, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Count(r => r[2].ToString() == resid));
        }

        [Fact]
        public void A_receipt_types_accounts_are_picked_by_Space_and_saved_with_their_paths()
        {
            Seed();
            // The credit account's ValueCode holds the path Bedehkar/Bestankar, which the save is
            // expected to write as MasirBestankari.
            Ui.Sql("update Table_Sarfasl_Hesab set ValueCode=@p1 where ID=@p0", Bestankar, Bedehkar + "/" + Bestankar);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_NoeResidHavale");
            foreach (var box in new[] { Tuple.Create("Txt_CodeHesab_Resid", Bedehkar), Tuple.Create("Txt_CodeHesab_Resid1", Bestankar) })
            {
                var text = Ui.Find<RadTextBox>(main, box.Item1);
                // OnKeyDown is protected, so it is invoked by reflection to send Space, which
                // opens the Sarfadlha account list.
                Ui.Answering(() => text.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(text, new object[] { new KeyEventArgs(Keys.Space) }), DialogResult.OK, f =>
                {
                    if (!(f is Sarfadlha)) return false;
                    var list = Ui.Find<RadGridView>(f, "GV_Hesabha");
                    list.ClearSelection();
                    // The account is chosen by its code in the first column, with every other
                    // selection cleared first.
                    list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == box.Item2.ToString()).Selected = true;
                    Ui.Click(f, "Btn_Entekhab");
                    return true;
                });
                Assert.Equal(box.Item2.ToString(), text.Text);
            }
            Assert.Equal("حساب انتظامی", Ui.Find<RadTextBox>(main, "Txt_NameHesab_Resid1").Text);
            Ui.Find<RadTextBox>(main, "Txt_NoeResid1").Text = Mark + "-new";
            // With no handler given, Answering only answers the message the save shows.
            Ui.Answering(() => Ui.Click(main, "radButton37"));
            // The debit path is the plain code 9961 and the credit path is the ValueCode set
            // above.
            Assert.Equal(Bedehkar + "|" + Bedehkar + "/" + Bestankar, Convert.ToString(Ui.Scalar("select concat(MasireBedehi,'|',MasirBestankari) from Tbl_Noe_Resid_Havale where Residyahavale=@p0", Mark + "-new")));
        }

        [Fact]
        public void The_distribution_lists_footer_is_saved()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_TitrVaOnvan");
            Ui.Find<RadTextBox>(main, "Txt_PaneveshtListPakhsh").Text = Mark;
            // Answering returns what it saw; saving the footer shows exactly one message.
            var seen = Ui.Answering(() => Ui.Click(main, "radButton131"));
            Assert.Single(seen);
            // The footer is stored as Titr of row ID 4, which Dispose resets.
            Assert.Equal(Mark, Convert.ToString(Ui.Scalar("select Titr from Tbl_TitrVaOnvan where ID=4")));
        }
    }
}
