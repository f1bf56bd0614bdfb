/*
 * Drives the sales policy form, the pro-forma date list and the price-and-margin table through the
 * running forms. The database is seeded directly with SQL, and the results are read back with
 * Ui.Scalar or from grid cells. Each test logs in as admin to get the main form and clicks buttons
 * by control name. Dialogs are handled in Ui.Answering callbacks that act on one form type and
 * return false for any other form passed to them. The constructor and Dispose run the same
 * cleanup, so each test starts from no rows for goods 97001-97009, groups 971 and 973, warehouses
 * 972 and 974, invoice 97901 or pro-formas named Mark. The helpers find controls by name and read
 * cells by index, so the tests depend on the forms' control names and column order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>
    /// Sales policies (SiasatForoosh, MainForm.SiasatForoosh), pro-formas by date, and the price and margin
    /// table (MainForm.CharchoobMojoodi, MainForm.CharchoobFactorKharid, MainForm.CharchoobBeroozResani and MainForm.CharchoobTahlilSood, ShowFK, BeroozResaniGheimat, ShowSiasatCharchoob, TahlilSood).
    /// Goods, lots and purchase invoices are prepared in the database: the receipt and purchase
    /// forms that make them are not in the build.
    /// </summary>
    public class SalesPolicyTests : IDisposable
    {
        // Goods 97001-97003, their lots S97001-S97003, group 971 in warehouse 972, invoice 97901.
        private const string Mark = "siasat-test";

        /// <summary>
        /// xUnit builds a new instance for each test, and running the cleanup here first removes
        /// rows left by an earlier run that stopped before its own Dispose; otherwise the Single
        /// lookups and row counts below could see duplicates.
        /// </summary>
        public SalesPolicyTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            // Open forms are closed before their rows are deleted.
            Ui.CloseAll();
            // In LIKE the underscore stands for exactly one character, so '9700_' covers the
            // five-character codes 97001-97003 that Good writes, and no longer or shorter code.
            Ui.Sql("delete from Tbl_TarifKala where CodeKala like '9700_'");
            Ui.Sql("delete from Tbl_Mojoodi_Kalaha where CodeKala like '9700_'");
            Ui.Sql("delete from Tbl_KharidKalaha where CodeKala like '9700_'");
            Ui.Sql("delete from Tbl_FaktorKharid where ShomareFactor='97901'");
            Ui.Sql("delete from Tbl_KalaGroup where CodeGroup in ('971','973')");
            Ui.Sql("delete from Tbl_Anbar where CodeAnbar in ('972','974')");
            // Policies are removed by their first two good slots only, for any code from 97001 to
            // 97009.
            Ui.Sql("delete from Tbl_SiasatForosh where CodeKala1 between 97001 and 97009 or CodeKala2 between 97001 and 97009");
            // Pro-formas are removed by the name Mark, which the date and profit tests write into
            // NameKala.
            Ui.Sql("delete from Tbl_PishFactor where NameKala=@p0", Mark);
        }

        /// <summary>A good with units only, and its lot in stock at the given costs and prices.</summary>
        private static void Good(string code, string name, double khales, double fimasraf, double payeForosh, string group = "971", string anbar = "972")
        {
            // The good is defined with the unit package, zero pallet, carton and pack sizes and
            // one unit, so typed counts stay plain units unless a test changes the sizes
            // afterwards.
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,CodeAnbar,CodeGrohKala) values (@p0,@p1,N'عدد',0,0,0,1,1,@p2,@p3)", code, name, anbar, group);
            // The lot gets 50 in stock and the id "S" + code. @p5 feeds both MablaghKhales and
            // FiKharid, so the price tests' khales value, such as 80000, is both the net amount
            // and the purchase price of the lot.
            Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,CodeShenasai,Mojoodi,MablaghKhales,Fimasraf,PayeForosh1,FiKharid,DataAdd) values (@p0,@p1,@p2,@p3,@p4,50,@p5,@p6,@p7,@p5,'1399/02/01')",
                code, name, anbar, group, "S" + code, khales, fimasraf, payeForosh);
            // The purchase row ties the lot to invoice 97901, which TableOfInvoice later chooses.
            // Only the tests that need the invoice header insert it into Tbl_FaktorKharid.
            Ui.Sql("insert into Tbl_KharidKalaha (CodeKala,NameKala,CodeShenasai,ShomareFactor,Fimasraf,PayeForosh1,DataAdd) values (@p0,@p1,@p2,'97901',@p3,@p4,'1399/02/01')",
                code, name, "S" + code, fimasraf, payeForosh);
        }

        private static void Groups()
        {
            // Group 971 sits in warehouse 972 and group 973 in warehouse 974, matching Good's
            // defaults and the overrides used in the filter test.
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values ('972',N'انبار ۹۷۲'),('974',N'انبار ۹۷۴')");
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup,NameAnbar,CodeAnbar) values ('971',N'گروه ۹۷۱',N'انبار ۹۷۲','972'),('973',N'گروه ۹۷۳',N'انبار ۹۷۴','974')");
        }

        private static string[] Column(DataGridView grid, int column)
        {
            // Convert.ToString turns null and DBNull into an empty string, so empty cells come
            // back as "" rather than throwing.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        private static void Raise(Control control, string method)
        {
            // Calls a protected On... method of Control by reflection, so the event fires with its
            // handlers as if the user had acted. The name must be a non-public instance method
            // taking one EventArgs, such as OnDoubleClick.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static void Type(Form f, string box, string text)
        {
            // Setting Text raises TextChanged when the value differs, which is what the
            // total-count tests rely on to see the count box recomputed after each entry.
            Ui.Find<Control>(f, box).Text = text;
        }

        /// <summary>In the policy form: the good, its count, amount, prize good and count and line discount; then adds the row.</summary>
        private static void AddRow(Form f, string code, string tedad, string mablagh, string jayeze, string jtedad, string dth)
        {
            // The six boxes are filled in this order before the row button is clicked; callers
            // pass "0" for the prize boxes when a row has no prize.
            Type(f, "Txt_CodeKalaS1", code);
            Type(f, "Txt_TedadS", tedad);
            Type(f, "Txt_Mablagh", mablagh);
            Type(f, "Txt_CodeKalaSJayeze", jayeze);
            Type(f, "Txt_Tedadj", jtedad);
            Type(f, "Txt_DTH", dth);
            Ui.Find<RadButton>(f, "Btn_SabtSiasat").PerformClick();
        }

        [Fact]
        public void A_single_item_policy_is_saved_listed_opened_and_edited()
        {
            // Both goods share the same costs and price; 97002 serves as the prize good.
            Good("97001", "کالای ۹۷۰۰۱", 800, 1500, 1000);
            Good("97002", "کالای ۹۷۰۰۲", 800, 1500, 1000);
            // LogIn returns a pair, and its second item is the main form.
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            string tedadKol = null, darsad = null, mablagh = null;
            // The callback acts only on the policy form; returning true marks that form as
            // handled.
            Ui.Answering(() => Ui.Click(main, "Btn_SabtSiasat"), DialogResult.OK, f =>
            {
                if (!(f is SiasatForoosh)) return false;
                // 9 of 97001 for 9000, with 1 of 97002 as the prize and a line discount of 3.
                AddRow(f, "97001", "9", "9000", "97002", "1", "3");
                var grid = Ui.Find<RadGridView>(f, "Gv_SiasatForoosh");
                // Cell 7 of the new row holds the total count. The percent and amount boxes are
                // read before the final save button is clicked.
                tedadKol = Convert.ToString(grid.Rows[0].Cells[7].Value);
                darsad = Ui.Find<RadTextBox>(f, "TXT_DJ").Text;
                mablagh = Ui.Find<RadTextBox>(f, "TXT_MJ").Text;
                Ui.Find<RadButton>(f, "Btn_SabtNahaee").PerformClick();
                return true;
            });
            // The prize: 1 x 1000 against 9 x 1000 of the good, 10 percent of the whole.
            Assert.Equal(new[] { "9", "10", "1000" }, new[] { tedadKol, darsad, mablagh });
            // The saved policy is read back in one scalar by joining its type, lot, prize good,
            // DTH, prize percent and prize amount with '|'.
            Assert.Equal("تک کالایی|S97001|97002|3|10|1000", Ui.Scalar("select concat(NoeSiasat,'|',VipKala1,'|',CodeKalaJayeze,'|',DTH,'|',DarsadJayeze,'|',MablaghJayeze) from Tbl_SiasatForosh where CodeKala1=97001"));

            // radButton95 fills Gv_Siasat with goods that have policies. Only codes starting with
            // 970 are kept, so goods elsewhere in the database do not count.
            Ui.Click(main, "radButton95");
            var goods = Ui.Find<RadGridView>(main, "Gv_Siasat");
            Assert.Equal(new[] { "97001" }, Column(goods, 1).Where(c => c.StartsWith("970")).ToArray());
            goods.ClearSelection();
            // Only the 97001 row is selected, so radButton96 lists that good's policies alone.
            goods.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[1].Value) == "97001").Selected = true;
            Ui.Click(main, "radButton96");
            var policies = Ui.Find<RadGridView>(main, "Gv_SiasatForoosh");
            string code = Convert.ToString(Ui.Scalar("select CodeSiasat from Tbl_SiasatForosh where CodeKala1=97001"));
            // Column 3 of the policies list holds the CodeSiasat that was saved.
            Assert.Equal(new[] { code }, Column(policies, 3));
            policies.Rows[0].Selected = true;
            string shown = null;
            // The double-click opens the selected policy in the form. Cell 1 (good) and cell 9
            // (DTH) of its first row are captured, then DTH is retyped as 4 and radButton1 saves
            // the edit into the same policy row.
            Ui.Answering(() => Raise(policies, "OnDoubleClick"), DialogResult.OK, f =>
            {
                if (!(f is SiasatForoosh)) return false;
                var grid = Ui.Find<RadGridView>(f, "Gv_SiasatForoosh");
                shown = Convert.ToString(grid.Rows[0].Cells[1].Value) + "|" + Convert.ToString(grid.Rows[0].Cells[9].Value);
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Type(f, "Txt_DTH", "4");
                Ui.Find<RadButton>(f, "radButton1").PerformClick();
                f.Close();
                return true;
            });
            Assert.Equal("97001|3", shown);
            // The edit changes DTH from 3 to 4 in the row found by the policy code.
            Assert.Equal(4.0, Convert.ToDouble(Ui.Scalar("select DTH from Tbl_SiasatForosh where CodeSiasat=@p0", code)));
            // The list is emptied once the window closes; a double-click on it then opens nothing.
            Raise(policies, "OnDoubleClick");
        }

        [Fact]
        public void A_multi_item_policy_saves_its_goods_and_lots_in_one_row_lists_both_and_takes_an_edit()
        {
            Good("97001", "کالای ۹۷۰۰۱", 800, 1500, 1000);
            Good("97002", "کالای ۹۷۰۰۲", 800, 1500, 1000);
            // 97003 is priced 2000 so that its prize amount differs from that of the single-item
            // test.
            Good("97003", "کالای ۹۷۰۰۳", 800, 1500, 2000);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Answering(() => Ui.Click(main, "radButton32"), DialogResult.OK, f =>
            {
                if (!(f is SiasatForoosh)) return false;
                // The first row has no prize; the second row of 97003 carries the prize of 2 x
                // 97002 and DTH 5.
                AddRow(f, "97001", "2", "2000", "0", "0", "0");
                AddRow(f, "97003", "4", "8000", "97002", "2", "5");
                Ui.Find<RadButton>(f, "Btn_SabtNahaee").PerformClick();
                return true;
            });
            // Both form rows land in one table row: goods in slots 1 and 2 with their lots, and
            // prize and DTH from the second row. MablaghJayeze 2000 matches 2 x the 1000 price of
            // 97002.
            Assert.Equal("چند کالایی|97001|97003|S97001|S97003|97002|5|2000", Ui.Scalar("select concat(NoeSiasat,'|',CodeKala1,'|',CodeKala2,'|',VipKala1,'|',VipKala2,'|',CodeKalaJayeze,'|',DTH,'|',MablaghJayeze) from Tbl_SiasatForosh where CodeKala1=97001"));
            Ui.Click(main, "radButton95");
            var goods = Ui.Find<RadGridView>(main, "Gv_Siasat");
            Assert.Equal(new[] { "97001", "97003" }, Column(goods, 1).Where(c => c.StartsWith("970")).OrderBy(c => c).ToArray());
            // Row 1 is the second form row, the one that carries DTH.
            var seen = EditDTH(main, goods, 1);
            Assert.DoesNotContain("", seen);
            // After the edit, the goods and lots keep their slots and DTH becomes 6.
            Assert.Equal("97001|97003|S97001|S97003|6", Ui.Scalar("select concat(CodeKala1,'|',CodeKala2,'|',VipKala1,'|',VipKala2,'|',DTH) from Tbl_SiasatForosh where NoeSiasat=N'چند کالایی' and CodeKala2=97003"));
        }

        [Fact]
        public void A_three_item_policy_keeps_its_whole_invoice_discount_through_an_edit()
        {
            foreach (string code in new[] { "97001", "97002", "97003" })
                Good(code, "کالای " + code, 800, 1500, 1000);
            // A three-good policy is written directly, with DTH 5, a whole-invoice discount DTHKF
            // of 7 and the code p3.
            Ui.Sql("insert into Tbl_SiasatForosh (CodeKala1,NameKala1,CodeKala2,NameKala2,CodeKala3,NameKala3,NameKala4,NameKala5,DTH,DTHKF,CodeSiasat,NoeSiasat) values (97001,'a',97002,'b',97003,'c','-','-',5,7,'p3',N'چند کالایی')");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Click(main, "radButton95");
            var goods = Ui.Find<RadGridView>(main, "Gv_Siasat");
            // Row 2 is the third and last grid row, the one that shows the whole-invoice discount.
            EditDTH(main, goods, 2);
            // Only the last row shows the discount; the rows before it hold 0 in its cell.
            Assert.Equal("6|7", Ui.Scalar("select concat(DTH,'|',DTHKF) from Tbl_SiasatForosh where CodeSiasat='p3'"));
        }

        [Fact]
        public void A_packed_goods_total_counts_the_units_typed_and_an_emptied_box_as_zero()
        {
            Good("97001", "کالای ۹۷۰۰۱", 800, 1500, 1000);
            Good("97002", "کالای ۹۷۰۰۲", 800, 1500, 1000);
            // These sizes make a pallet worth 120 units; the prize good 97002 keeps unit sizes.
            Ui.Sql("update Tbl_TarifKala set palet=2,karton=3,baste=4,tedad=5 where CodeKala='97001'");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // The totals are captured at four points: the good's own box, the prize box, the prize
            // box with its pallet emptied, and the good's box after a unit-sized prize is chosen.
            var totals = new string[4];
            Ui.Answering(() => Ui.Click(main, "Btn_SabtSiasat"), DialogResult.OK, f =>
            {
                if (!(f is SiasatForoosh)) return false;
                try
                {
                    Type(f, "Txt_CodeKalaS1", "97001");
                    Type(f, "Txt_Palets1", "1");
                    Type(f, "Txt_TedadS", "4");
                    // 1 pallet (120) + 4 units = 124.
                    totals[0] = Ui.Find<Control>(f, "Txt_TedadkolS").Text;
                    Type(f, "Txt_CodeKalaSJayeze", "97001");
                    Type(f, "Txt_Paletj", "1");
                    Type(f, "Txt_Tedadj", "3");
                    // The prize uses the same good: 1 pallet + 3 = 123. Emptying the pallet below
                    // leaves 3.
                    totals[1] = Ui.Find<Control>(f, "Txt_Tedakolj").Text;
                    Type(f, "Txt_Paletj", "");
                    totals[2] = Ui.Find<Control>(f, "Txt_Tedakolj").Text;
                    // A prize of loose units chosen leaves the good's own sizes to its boxes.
                    Type(f, "Txt_CodeKalaSJayeze", "97002");
                    Type(f, "Txt_TedadS", "5");
                    // Pallet 1 is still in the good's own box, so 120 + 5 = 125.
                    totals[3] = Ui.Find<Control>(f, "Txt_TedadkolS").Text;
                }
                finally { f.Close(); }
                return true;
            });
            // A pallet holds 2*3*4*5 = 120 units.
            Assert.Equal(new[] { "124", "123", "3", "125" }, totals);
        }

        [Fact]
        public void A_good_whose_lot_is_in_a_policy_gets_the_warning_and_no_row_unless_confirmed()
        {
            Good("97001", "کالای ۹۷۰۰۱", 800, 1500, 1000);
            // The existing policy names lot S97001 in slot 1, so adding that lot again should
            // warn.
            Ui.Sql("insert into Tbl_SiasatForosh (CodeKala1,NameKala1,NameKala2,NameKala3,NameKala4,NameKala5,VipKala1,CodeSiasat,NoeSiasat) values (97001,N'کالای ۹۷۰۰۱','-','-','-','-','S97001','p1',N'تک کالایی')");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // confirm stays false for the first add, so its warning is declined; it is set before
            // the second add, whose warning is answered with Btn_Bale.
            int[] rows = new int[2];
            bool confirm = false;
            string warning = null;
            Ui.Answering(() => Ui.Click(main, "Btn_SabtSiasat"), DialogResult.OK, f =>
            {
                if (f is MessageBoxWarning)
                {
                    warning = Ui.Find<Control>(f, "Lbl_Matn").Text;
                    // The warning text is kept even when the callback declines it.
                    if (!confirm) return false;
                    Ui.Find<RadButton>(f, "Btn_Bale").PerformClick();
                    return true;
                }
                if (!(f is SiasatForoosh)) return false;
                var grid = Ui.Find<RadGridView>(f, "Gv_SiasatForoosh");
                AddRow(f, "97001", "1", "1000", "0", "0", "0");
                rows[0] = grid.Rows.Count;
                confirm = true;
                AddRow(f, "97001", "1", "1000", "0", "0", "0");
                rows[1] = grid.Rows.Count;
                f.Close();
                return true;
            });
            Assert.Contains("کالای ۹۷۰۰۱", warning);
            // No row follows the declined warning; one row follows the confirmed one.
            Assert.Equal(new[] { 0, 1 }, rows);
        }

        [Fact]
        public void A_policy_on_another_lot_asks_nothing_and_one_on_the_fourth_good_warns()
        {
            Good("97001", "کالای ۹۷۰۰۱", 800, 1500, 1000);
            Good("97002", "کالای ۹۷۰۰۲", 800, 1500, 1000);
            // p1 is on good 97001 but on lot S97009, not S97001, so adding 97001 should not warn.
            // p2 holds 97002 and its lot in slot 4.
            Ui.Sql("insert into Tbl_SiasatForosh (CodeKala1,NameKala1,VipKala1,CodeSiasat,NoeSiasat) values (97001,N'کالای ۹۷۰۰۱','S97009','p1',N'تک کالایی')");
            Ui.Sql("insert into Tbl_SiasatForosh (CodeKala1,CodeKala4,NameKala4,VipKala4,CodeSiasat,NoeSiasat) values (97003,97002,N'کالای ۹۷۰۰۲','S97002','p2',N'چند کالایی')");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var warnings = new System.Collections.Generic.List<string>();
            int[] rows = new int[2];
            Ui.Answering(() => Ui.Click(main, "Btn_SabtSiasat"), DialogResult.OK, f =>
            {
                if (f is MessageBoxWarning)
                {
                    warnings.Add(Ui.Find<Control>(f, "Lbl_Matn").Text);
                    // Each warning is recorded and declined; only the 97002 add meets one, so the
                    // grid keeps the single 97001 row.
                    return false;
                }
                if (!(f is SiasatForoosh)) return false;
                var grid = Ui.Find<RadGridView>(f, "Gv_SiasatForoosh");
                AddRow(f, "97001", "1", "1000", "0", "0", "0");
                rows[0] = grid.Rows.Count;
                AddRow(f, "97002", "1", "1000", "0", "0", "0");
                rows[1] = grid.Rows.Count;
                f.Close();
                return true;
            });
            Assert.Equal(new[] { 1, 1 }, rows);
            Assert.Contains("کالای ۹۷۰۰۲", Assert.Single(warnings));
        }

        [Fact]
        public void A_policy_row_whose_prize_code_is_erased_shows_why_its_prize_totals_stay()
        {
            Good("97001", "کالای ۹۷۰۰۱", 800, 1500, 1000);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var seen = Ui.Answering(() => Ui.Click(main, "Btn_SabtSiasat"), DialogResult.OK, f =>
            {
                if (!(f is SiasatForoosh)) return false;
                // The prize code is left empty while its count is 0 and DTH is 3; the form is
                // closed even if the add throws.
                try { AddRow(f, "97001", "9", "9000", "", "0", "3"); }
                finally { f.Close(); }
                return true;
            });
            // The form, then the pricing error.
            Assert.Equal(2, seen.Count);
        }

        [Fact]
        public void Cartons_and_packs_typed_with_or_without_pallets_make_the_total_count()
        {
            Good("97001", "کالای ۹۷۰۰۱", 800, 1500, 1000);
            Ui.Sql("update Tbl_TarifKala set palet=2,karton=3,baste=4,tedad=5 where CodeKala='97001'");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var totals = new System.Collections.Generic.List<string>();
            Ui.Answering(() => Ui.Click(main, "Btn_SabtSiasat"), DialogResult.OK, f =>
            {
                if (!(f is SiasatForoosh)) return false;
                Type(f, "Txt_CodeKalaS1", "97001");
                // One carton is 4 packs of 5, a pallet 120; an emptied box counts as none.
                try
                {
                    // Each entry is "box:text", and an empty text after the colon empties that
                    // box. The total is read after every entry.
                    foreach (var entry in new[] { "Txt_KartonS:2", "Txt_BasteS:1", "Txt_BasteS:", "Txt_TedadS:3", "Txt_Palets1:1", "Txt_Palets1:" })
                    {
                        Type(f, entry.Split(':')[0], entry.Split(':')[1]);
                        totals.Add(Ui.Find<Control>(f, "Txt_TedadkolS").Text);
                    }
                }
                finally { f.Close(); }
                return true;
            });
            // Carton 2 gives 40, pack 1 gives 45, emptying the pack gives 40, units 3 give 43,
            // pallet 1 gives 43 + 120 = 163, and emptying the pallet gives 43.
            Assert.Equal(new[] { "40", "45", "40", "43", "163", "43" }, totals);
        }

        [Fact]
        public void A_line_that_meets_a_policy_shows_its_prize_and_discount_on_its_first_click()
        {
            Good("97001", "کالای ۹۷۰۰۱", 800, 1500, 1000);
            // The policy gives 2 of 97002 (count and total) and a discount of 5 once the line
            // reaches 10 units of 97001.
            Ui.Sql("update Tbl_TarifKala set RaveshGheimatGozari='FIFO' where CodeKala='97001'");
            Ui.Sql("insert into Tbl_SiasatForosh (CodeKala1,NameKala1,TedadKol1,CodeKalaJayeze,NameKalaJayeze,Jtedad,Jtedadkol,DTH,VipKala1,CodeSiasat,NoeSiasat) values (97001,N'کالای ۹۷۰۰۱',10,97002,N'جایزه',2,2,5,'S97001','p1',N'تک کالایی')");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            string[] boxes = null;
            bool inView = false;
            Ui.Answering(() => Ui.Click(main, "radButton51"), DialogResult.OK, f =>
            {
                if (!(f is FactorForoosh)) return false;
                // The line is added with the arguments 97001 and 12, which meets the policy's 10.
                SalesTests.Line(f, "97001", "12");
                var grid = Ui.Find<RadGridView>(f, "Gv_PishFactor");
                grid.Rows[0].Selected = true;
                // DataGridView.OnCellClick is called by reflection on column 1 of row 0, standing
                // for the first click on the line.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
                boxes = new[] { "Txt_TedadJ", "Txt_TedadkolJ", "Txt_DarsadTakhfif" }.Select(n => Ui.Find<Control>(f, n).Text).ToArray();
                var kol = Ui.Find<Control>(f, "Txt_TedadkolJ");
                // The prize total box must fit inside its container's height, and that container
                // must end above the container of Txt_Mande.
                inView = kol.Bottom <= kol.Parent.Height && kol.Parent.Bottom <= Ui.Find<Control>(f, "Txt_Mande").Parent.Top;
                f.Close();
                return true;
            });
            Assert.Equal(new[] { "2", "2", "5" }, boxes);
            Assert.True(inView);
        }

        [Fact]
        public void Pro_formas_are_listed_between_the_two_dates()
        {
            // Two pro-formas for 97001 are dated 1399/02/10 (number 1) and 1399/03/10 (number 2);
            // only the first falls in the range typed below.
            Ui.Sql("insert into Tbl_PishFactor (CodeKala,NameKala,DataAdd,SHfactor) values ('97001',@p0,'1399/02/10','1'),('97001',@p0,'1399/03/10','2')", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_PishFactor");
            Ui.Find<Control>(main, "T_BeginData").Text = "1399/02/01";
            // radTextBox4 holds the end date. The grid is read by its header names and filtered by
            // Mark, so other pro-formas do not count.
            Ui.Find<RadTextBox>(main, "radTextBox4").Text = "1399/02/31";
            var grid = Ui.Find<RadGridView>(main, "Gv_PishFactor");
            Assert.Equal(new[] { "1" }, grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["نام کالا"].Value) == Mark).Select(r => Convert.ToString(r.Cells["شماره فاکتور"].Value)).ToArray());
        }

        /// <summary>Builds the price table of the lots of an item, a group or a warehouse, with the policies' maxima taken.</summary>
        // Opens the policy of good 97003 from the policies list, selects the grid row given, types a
        // DTH of 6 and saves the edit; returns the messages shown.
        private static System.Collections.Generic.List<string> EditDTH(MainForm main, RadGridView goods, int row)
        {
            // The first policies-list row is the one opened, which assumes good 97003 has the
            // policy being edited.
            goods.ClearSelection();
            goods.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[1].Value) == "97003").Selected = true;
            Ui.Click(main, "radButton96");
            var policies = Ui.Find<RadGridView>(main, "Gv_SiasatForoosh");
            policies.Rows[0].Selected = true;
            return Ui.Answering(() => Raise(policies, "OnDoubleClick"), DialogResult.OK, f =>
            {
                if (!(f is SiasatForoosh)) return false;
                var grid = Ui.Find<RadGridView>(f, "Gv_SiasatForoosh");
                grid.ClearSelection();
                grid.Rows[row].Selected = true;
                Type(f, "Txt_DTH", "6");
                Ui.Find<RadButton>(f, "radButton1").PerformClick();
                f.Close();
                return true;
            });
        }

        // Builds the purchase invoice table from invoice 97901, chosen in radButton175's invoice list.
        private static void TableOfInvoice(MainForm main)
        {
            // ShowFK lists invoices with the number in cell 0. Btn_Entekhab chooses 97901, which
            // needs the invoice header that the test inserts.
            Ui.Answering(() => Ui.Click(main, "radButton175"), DialogResult.OK, f =>
            {
                if (!(f is ShowFK)) return false;
                var invoices = Ui.Find<RadGridView>(f, "GV_FK");
                invoices.ClearSelection();
                invoices.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == "97901").Selected = true;
                Ui.Find<RadButton>(f, "Btn_Entekhab").PerformClick();
                return true;
            });
        }

        /// <summary>
        /// The fields are filled in order: code, group, warehouse, then naghdi into Txt_TN_Hashie
        /// and hazine into Txt_Hazine_Hashie. All three check boxes are set before radButton174
        /// builds GV_Charchoob.
        /// </summary>
        private static RadGridView Table(MainForm main, string code, string group, string anbar, string naghdi, string hazine)
        {
            Ui.Open(main, "Page_Charchoob");
            Ui.Find<RadTextBox>(main, "Txt_CodeKala_CharChoob").Text = code;
            Ui.Find<RadDropDownList>(main, "Txt_Groupkala_Charchob").Text = group;
            Ui.Find<RadDropDownList>(main, "Txt_NamAnbarCharchob").Text = anbar;
            Ui.Find<RadTextBox>(main, "Txt_TN_Hashie").Text = naghdi;
            Ui.Find<RadTextBox>(main, "Txt_Hazine_Hashie").Text = hazine;
            foreach (string box in new[] { "RCBox21", "RCBox22", "RCBox23" })
                Ui.Find<RadCheckBox>(main, box).Checked = true;
            Ui.Click(main, "radButton174");
            return Ui.Find<RadGridView>(main, "GV_Charchoob");
        }

        private static string Row(RadGridView grid, string shenase, params int[] cells)
        {
            // Cell 22 holds the lot id. Single throws if no row, or more than one row, has it.
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[22].Value) == shenase);
            return string.Join("|", cells.Select(i => Convert.ToString(row.Cells[i].Value)));
        }

        [Fact]
        public void Price_table_margins_come_from_the_lot_cost_the_largest_policy_discounts_and_the_typed_percentages()
        {
            // The lot's net cost is 80000, Fimasraf 150000 and PayeForosh1 120000.
            Good("97001", "کالای ۹۷۰۰۱", 80000, 150000, 120000);
            // Two policies on the same lot give 10/3/0 and 4/1/2. Taking the largest of each
            // column gives 10, 3 and 2.
            Ui.Sql("insert into Tbl_SiasatForosh (CodeKala1,VipKala1,DarsadJayeze,DTH,DTHKF) values (97001,'S97001',10,3,0),(97001,'S97001',4,1,2)");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var grid = Table(main, "97001", "", "", "0", "20");
            // Discounts 10 + 3 + 2 + 0 = 15; cost-covering price 80000 / 80%; net sale 85% of 120000.
            Assert.Equal("15|100,000|102,000", Row(grid, "S97001", 10, 12, 13));
            // Gaps: purchase to consumer 70000 (46.7%), purchase to net sale 22000 (21.6%),
            // net sale to consumer 48000 (32%), net sale over the cost-covering price 2000 (2%).
            Assert.Equal("70,000|46.7|22,000|21.6|48,000|32|2,000|2", Row(grid, "S97001", 14, 15, 16, 17, 18, 19, 20, 21));
        }

        [Fact]
        public void Price_table_keeps_the_discounts_that_two_policies_give_alike()
        {
            Good("97001", "کالای ۹۷۰۰۱", 80000, 150000, 120000);
            // One policy names the lot in VipKala1 and the other in VipKala2, each giving 10, 3
            // and 2. The table shows 15, the same as one policy, not a sum of both.
            Ui.Sql("insert into Tbl_SiasatForosh (CodeKala1,VipKala1,VipKala2,DarsadJayeze,DTH,DTHKF) values (97001,'S97001',null,10,3,2),(97001,null,'S97001',10,3,2)");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Assert.Equal("15|102,000", Row(Table(main, "97001", "", "", "0", "20"), "S97001", 10, 13));
        }

        [Fact]
        public void Price_table_takes_the_last_filter_given_and_paints_a_negative_margin_red()
        {
            Groups();
            Good("97001", "کالای ۹۷۰۰۱", 80000, 150000, 120000);
            Good("97002", "کالای ۹۷۰۰۲", 90000, 150000, 100000, "973", "974");
            Good("97003", "کالای ۹۷۰۰۳", 80000, 150000, 120000, "973", "974");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // With only a code typed, the lot of that code is listed.
            var grid = Table(main, "97001", "", "", "0", "10");
            Assert.Equal(new[] { "S97001" }, Column(grid, 22));
            // With both a code and a group typed, the group's lots are listed instead of the
            // code's.
            grid = Table(main, "97001", "گروه ۹۷۳", "", "0", "10");
            Assert.Equal(new[] { "S97002", "S97003" }, Column(grid, 22).OrderBy(c => c).ToArray());
            // A code of "0" with a warehouse lists that warehouse's lots.
            grid = Table(main, "0", "", "انبار ۹۷۲", "0", "10");
            Assert.Equal(new[] { "S97001" }, Column(grid, 22));
            // 97002 sells at 100000 against 90000 / 90% = 100000: no margin; 97003 keeps some.
            grid = Table(main, "0", "گروه ۹۷۳", "", "5", "10");
            // Each lot id is mapped to its margin cell, column 21.
            var margins = grid.Rows.Cast<DataGridViewRow>().ToDictionary(r => Convert.ToString(r.Cells[22].Value), r => r.Cells[21]);
            Assert.True(Convert.ToDouble(margins["S97002"].Value) < 0);
            Assert.Equal(Color.Red, margins["S97002"].Style.ForeColor);
            Assert.NotEqual(Color.Red, margins["S97003"].Style.ForeColor);
        }

        [Fact]
        public void A_purchase_invoice_table_takes_a_price_update_into_the_lot_and_the_rebuilt_table()
        {
            Good("97001", "کالای ۹۷۰۰۱", 80000, 150000, 120000);
            // The invoice header lets ShowFK list 97901.
            Ui.Sql("insert into Tbl_FaktorKharid (ShomareFactor,Tarikh,NameShakhs,MablaghNahaee) values ('97901','1399/02/01',@p0,0)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Charchoob");
            // The costs percentage is typed before the invoice is chosen, because choosing the
            // invoice builds the table.
            Ui.Find<RadTextBox>(main, "Txt_Hazine_Hashie").Text = "20";
            TableOfInvoice(main);
            var grid = Ui.Find<RadGridView>(main, "GV_Charchoob");
            // With no policies and no discount typed, cells 4 and 13 both show the lot's base
            // price of 120,000.
            Assert.Equal("S97001|120,000|120,000", Row(grid, "S97001", 22, 4, 13));
            grid.Rows[0].Selected = true;
            string shown = null;
            // The menu item opens BeroozResaniGheimat for the selected row, which shows the
            // current 120000; 130000 is saved.
            Ui.Answering(() => grid.ContextMenuStrip.Items["بروزرسانیقیمتهاToolStripMenuItem"].PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is BeroozResaniGheimat)) return false;
                shown = Ui.Find<RadTextBox>(f, "Txt_PayeForosh1").Text;
                Ui.Find<RadTextBox>(f, "Txt_PayeForosh1").Text = "130000";
                Ui.Find<RadButton>(f, "Btn_Sabt").PerformClick();
                return true;
            });
            Assert.Equal("120000", shown);
            // The new price is written to the purchase row and the lot row alike, joined by lot
            // id, and the rebuilt table shows it in cells 4 and 13.
            Assert.Equal("130000|130000", Ui.Scalar("select concat(k.PayeForosh1,'|',m.PayeForosh1) from Tbl_KharidKalaha k join Tbl_Mojoodi_Kalaha m on m.CodeShenasai=k.CodeShenasai where k.CodeShenasai='S97001'"));
            Assert.Equal("130,000|130,000", Row(Ui.Find<RadGridView>(main, "GV_Charchoob"), "S97001", 4, 13));
        }

        [Fact]
        public void A_purchase_invoice_table_takes_a_discount_that_two_policies_give_its_lot_alike()
        {
            Good("97001", "کالای ۹۷۰۰۱", 80000, 150000, 120000);
            Ui.Sql("insert into Tbl_FaktorKharid (ShomareFactor,Tarikh,NameShakhs,MablaghNahaee) values ('97901','1399/02/01',@p0,0)", Mark);
            Ui.Sql("insert into Tbl_SiasatForosh (CodeKala1,VipKala1,DTH) values (97001,'S97001',5)");
            // The same lot sits in slot 1 of one policy and in slot 2 of another, each with DTH 5;
            // only RCBox21 is checked here.
            Ui.Sql("insert into Tbl_SiasatForosh (CodeKala2,VipKala2,DTH) values (97001,'S97001',5)");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Charchoob");
            Ui.Find<RadTextBox>(main, "Txt_Hazine_Hashie").Text = "20";
            Ui.Find<RadCheckBox>(main, "RCBox21").Checked = true;
            TableOfInvoice(main);
            // The largest discount of the lot's slots is 5, whichever slots give it.
            Assert.Equal("5|114,000", Row(Ui.Find<RadGridView>(main, "GV_Charchoob"), "S97001", 6, 13));
        }

        [Fact]
        public void The_table_menu_shows_the_goods_policies_and_the_profit_of_a_lot()
        {
            Good("97001", "کالای ۹۷۰۰۱", 80000, 150000, 120000);
            // The pro-forma sells 10 units of lot S97001 as 2 cartons, with 100000 in sales
            // (MNBETHKF) and 80000 in purchases.
            Ui.Sql("insert into Tbl_SiasatForosh (CodeKala1,NameKala1,VipKala1,CodeSiasat,NoeSiasat,DTH) values (97001,N'کالای ۹۷۰۰۱','S97001','p1',N'تک کالایی',3)");
            Ui.Sql("insert into Tbl_PishFactor (NameKala,CodeShenasai1,CodeGrohKala,CodeAnbar,TedadKhales,PALET,KARTON,BASTE,MNBETHKF,MablaghKhalesForoosh) values (@p0,'S97001','971','972',10,0,2,0,100000,80000)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var grid = Table(main, "97001", "", "", "0", "10");
            grid.Rows[0].Selected = true;
            string[] policies = null;
            Ui.Answering(() => grid.ContextMenuStrip.Items["مشاهدهسیاستفروشتعریفشدهبرایکالایانتخابیToolStripMenuItem"].PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is ShowSiasatCharchoob)) return false;
                // Column 0 of the policy window holds the policy code.
                policies = Column(Ui.Find<RadGridView>(f, "GV_Siasat"), 0);
                f.Close();
                return true;
            });
            Assert.Equal(new[] { "p1" }, policies);
            string[] profit = null;
            // The profit window works from the pro-forma rows of the selected lot, with the 10
            // typed as costs.
            Ui.Answering(() => grid.ContextMenuStrip.Items["تجزیهوتحلیلسودToolStripMenuItem"].PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is TahlilSood)) return false;
                profit = new[] { "Txt_Tedad", "Txt_Sood", "Txt_SoodKhales", "Txt_DarsadSood" }.Select(n => Ui.Find<RadTextBox>(f, n).Text).ToArray();
                f.Close();
                return true;
            });
            // Sales 100000 less purchases 80000, less 10% costs on the sales: 10000, 10% of the sales.
            Assert.Contains("(کارتن)", profit[0]);
            // 100000 - 80000 = 20000; less 10% of 100000 = 10000; 10000 / 100000 = 10%.
            Assert.Equal(new[] { "20,000", "10,000", "10" }, profit.Skip(1).ToArray());
        }
    }
}
