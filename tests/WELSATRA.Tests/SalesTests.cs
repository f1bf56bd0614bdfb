/*
 * Drives the sales forms end to end against the live database. Each test logs in as admin and
 * opens a pro-forma form (radButton51) or a sales invoice form (radButton49) from MainForm. It
 * fills the form through the form's own boxes, pickers and buttons, then checks the saved rows,
 * lot stock, vouchers and the main form's lists with SQL. The constructor seeds a warehouse, a
 * goods group, two goods, three lots, a buyer, a visitor, a distribution manager and two account
 * rows, all carrying Mark, and Dispose deletes what carries it. Each callback tries Pickers (and
 * Voucher) before looking for FactorForoosh, and returns true only for forms it has dealt with.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>Sales: pro-forma invoices and their lines (FactorForoosh), the pro-forma list (MainForm.PishFactorFilterJadid) and the sales rules.</summary>
    public class SalesTests : IDisposable
    {
        // Rows of these tests carry this mark (or these codes), so that they are found and removed.
        private const string Mark = "sales-test";
        /// <summary>
        /// Goods codes of the two seeded goods. Each one's NameKala is Mark followed by its code,
        /// which is what Dispose's like patterns match.
        /// </summary>
        private const string Kala1 = "97101", Kala2 = "97102";

        /// <summary>
        /// Seeds the data every test reads. Kala1's two lots have different dates and prices, so
        /// FIFO and LIFO choose different lots, and the buyer's OSTAN, SHAHR and NOEFAALIAT are
        /// later checked on the pro-forma lines.
        /// </summary>
        public SalesTests()
        {
            // Clears rows left by an earlier run that stopped before its own Dispose, so the
            // inserts below start from no marked rows.
            Dispose();
            // Warehouse '971' and group '972' are the codes every goods row and lot below points
            // to, and the TedadHavale checks read them by these codes.
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values ('971',@p0)", Mark);
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup) values ('972',@p0)", Mark);
            foreach (string kala in new[] { Kala1, Kala2 })
                Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,CodeAnbar,CodeGrohKala,NameAnbar,NameGorohKala,RaveshGheimatGozari) " +
                       "values (@p0,@p1,N'عدد',0,0,0,1,1,'971','972',@p1,@p1,'FIFO')", kala, Mark + kala);
            // Two lots of the first goods (older one dearer), one of the second.
            Lot(Kala1, "L1-OLD", "1402/01/05", 10, 1000);
            // Same goods and count as L1-OLD, but dated later and priced 1200. LIFO must pick this
            // lot and FIFO the older one.
            Lot(Kala1, "L1-NEW", "1402/03/05", 10, 1200);
            // The only lot of Kala2: 20 units at a sale price of 500. The tests expect 15 after a
            // 5-unit conversion and still 20 after the refused saves.
            Lot(Kala2, "L2", "1402/02/01", 20, 500);
            // NAME is Mark and FAMILY is 'buyer'; the saved NameMoshtari is checked to contain
            // Mark + " buyer", and the same text filters the pro-forma list.
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,NoeKarbari,OSTAN,SHAHR,NOEFAALIAT) values (@p0,'buyer',N'خریدار','O-sale','S-sale','F-sale')", Mark);
            // The visitor and distribution manager are named Mark, so Pickers finds them by their
            // name columns.
            Ui.Sql("insert into Tbl_Vizitorha (CodeVizitoor,NameVizitor) values ('973',@p0)", Mark);
            Ui.Sql("insert into Tbl_MasoolPakhsh (CodeMasool,NameMasool) values ('974',@p0)", Mark);
            // The headings the vouchers post to (1 and 4), which other tests may have cleared.
            Ui.Sql("insert ignore into Table_Sarfasl_Hesab (ID,Code,Name,PerimeryKey,ValueCode) values (1,'1',@p0,'1','1'), (4,'4',@p0,'1','4')", Mark);
            // The settings page's sales account (row 15), which a pro-forma's conversion posts to, and
            // its line-discount account (row 20), which a sales voucher debits with the line discounts.
            Ui.Sql("update Tbl_CodeAsande_Hesabdari set Name=@p0,Code=if(ID=15,'4','1'),Masir=Code where ID in (15,20)", Mark);
        }

        /// <summary>
        /// Inserts one lot of count units in warehouse 971. Mojoodi and TedadKhales both start at
        /// count, the purchase and cost columns take price * 8 / 10, and the sale-price columns
        /// take price. With integer arithmetic, 1000, 1200 and 500 give exactly 800, 960 and 400.
        /// NameKala is Mark + kala, so Dispose's prefix match removes the lot.
        /// </summary>
        private static void Lot(string kala, string lot, string date, int count, int price)
        {
            Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,CodeShenasai,DataAdd,TedadKhales,Mojoodi,FiKharid,FikharidAsli,Fimasraf,PayeForosh1,NerkhPaye,MablaghKhales) " +
                   "values (@p0,@p1,'971','972',@p2,@p3,@p4,@p4,@p5,@p5,@p5,@p6,@p6,@p5)", kala, Mark + kala, lot, date, count, price * 8 / 10, price);
        }

        /// <summary>
        /// Closes open forms, then deletes every row the tests add. Rows are matched on Mark
        /// exactly, as a name prefix, or anywhere in Sharh for voucher rows, and the two account
        /// rows the constructor named are blanked. Each statement touches only matching rows, so on
        /// clean data it changes nothing, which lets the constructor call it first.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_PishFactor where NameShakhs like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_ForoshKalaha where NameMoshtari like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_Mojoodi_Kalaha where NameKala like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_TarifKala where NameKala like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_Anbar where NameAnbar=@p0", Mark);
            Ui.Sql("delete from Tbl_KalaGroup where NameGroup=@p0", Mark);
            Ui.Sql("delete from Tbl_AddSanad where Sharh like @p0", "%" + Mark + "%");
            Ui.Sql("delete from Table_Asnsd where Sharh like @p0", "%" + Mark + "%");
            // Besides the marked rows, this removes every Table_Asnad row whose ShomareSanad is
            // null, marked or not.
            Ui.Sql("delete from Table_Asnad where Sharh like @p0 or Name=@p1 or ShomareSanad is null", "%" + Mark + "%", Mark);
            Ui.Sql("delete from Tbl_HesabMoshtari where NameShakhs like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_BaresiFactorForoosh where NameShakhs like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_USER where NAME=@p0", Mark);
            Ui.Sql("delete from Tbl_Vizitorha where NameVizitor=@p0", Mark);
            Ui.Sql("delete from Tbl_MasoolPakhsh where NameMasool=@p0", Mark);
            // Returns settings rows 15 and 20 to null Name, Code and Masir, touching only rows
            // still named Mark.
            Ui.Sql("update Tbl_CodeAsande_Hesabdari set Name=NULL,Code=NULL,Masir=NULL where Name=@p0", Mark);
        }

        /// <summary>
        /// Answers a picker form, which must hold exactly one RadGridView and one RadButton; Single
        /// throws otherwise. The first row whose cell in column reads value is selected alone, then
        /// the button is clicked. First throws when no row matches, so a missing seed row fails the
        /// test here.
        /// </summary>
        internal static void Pick(Form picker, string column, string value)
        {
            var grid = picker.Controls.OfType<RadGridView>().Single();
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Selected = true;
            picker.Controls.OfType<RadButton>().Single().PerformClick();
        }

        /// <summary>Picks the test's customer, visitor and distribution manager through the form's own pickers.</summary>
        private static bool Pickers(Form f)
        {
            // Mark is the name given to the seeded buyer, visitor and distribution manager.
            return Pickers(f, Mark);
        }

        /// <summary>Picks the customer, visitor and distribution manager named mark through the form's own pickers.</summary>
        internal static bool Pickers(Form f, string mark)
        {
            // Ashkas, MasoolPakhsh and Vizitorha list names under different column headers, so
            // each gets its own column. Any other form returns false so the caller can go on to
            // its own checks.
            if (f is Ashkas) { Pick(f, "نام", mark); return true; }
            if (f is MasoolPakhsh) { Pick(f, "نام مسئول پخش", mark); return true; }
            if (f is Vizitorha) { Pick(f, "نام ویزیتور", mark); return true; }
            return false;
        }

        /// <summary>Enters one line: goods code, count, line discount percent and prize amount, then the add button.</summary>
        internal static void Line(Form f, string kala, string count, string discount = "0", string prize = "0")
        {
            // The add button radButton1 reads all four boxes as they stand, so each is set before
            // the click. The "0" defaults keep an earlier line's discount or prize from carrying
            // into this one.
            Ui.Find<RadTextBox>(f, "Txt_CodeKala").Text = kala;
            Ui.Find<RadTextBox>(f, "Txt_Tedad").Text = count;
            Ui.Find<RadTextBox>(f, "Txt_DarsadTakhfif").Text = discount;
            Ui.Find<RadTextBox>(f, "Txt_MablaghJayeze").Text = prize;
            Ui.Find<RadButton>(f, "radButton1").PerformClick();
        }

        /// <summary>
        /// Clicks one menu item on each of three drop-down buttons. Every callback that calls this
        /// tries Pickers first, and Pickers answers Ashkas, MasoolPakhsh and Vizitorha forms with
        /// the test's names.
        /// </summary>
        internal static void Parties(Form f)
        {
            ((RadDropDownButton)Ui.Find<Control>(f, "radDropDownButton2")).Items["radMenuItem3"].PerformClick();
            ((RadDropDownButton)Ui.Find<Control>(f, "radDropDownButton5")).Items["radMenuItem15"].PerformClick();
            ((RadDropDownButton)Ui.Find<Control>(f, "radDropDownButton4")).Items["radMenuItem8"].PerformClick();
        }

        [Fact]
        public void Pro_forma_of_two_goods_saves_its_lines_and_total_and_shows_in_the_list()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            // These are filled inside the callback and asserted only after it returns.
            string number = null, lines = null, clicked = null;
            var seen = Ui.Answering(() => Ui.Click(main, "radButton51"), DialogResult.OK, f =>
            {
                if (Pickers(f)) return true;
                if (!(f is FactorForoosh)) return false;
                number = Ui.Find<RadTextBox>(f, "Txt_ShomareFactor").Text;
                Parties(f);
                // Kala1 sells at its lot's 1000: 3 units less 10% is 2700. The Kala2 line is 4 ×
                // 500 less the 100 prize, 1900, and the last Kala1 line is 1000, for 5600 in all.
                Line(f, Kala1, "3", "10");
                Line(f, Kala2, "4", "0", "100");
                Line(f, Kala1, "1");
                // A click on a line shows that line's goods.
                var grid = Ui.Find<RadGridView>(f, "Gv_PishFactor");
                // Row 1 is the second line, the Kala2 one, so the code box must then read 97102.
                Ui.Press(grid, 1, 1);
                clicked = Ui.Find<RadTextBox>(f, "Txt_CodeKala").Text;
                // A line removed takes its amount off the total; the lines below are numbered again.
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // Removing row 0 (2700) leaves 1900 + 1000 = 2900 in Txt_Mande and renumbers the
                // rows 1,2, which gives the "1,2|2900" checked below.
                grid.ContextMenuStrip.Items["حذفکالاازفاکتورToolStripMenuItem"].PerformClick();
                lines = string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value)) + "|" + Ui.Find<RadTextBox>(f, "Txt_Mande").Text;
                // radButton6 saves the pro-forma; the sales invoice form hides this button and
                // saves through radButton3.
                Ui.Find<RadButton>(f, "radButton6").PerformClick();
                return true;
            });
            Assert.Equal(Kala2, clicked);
            Assert.Equal("1,2|2900", lines);
            Assert.Contains(Mark + " buyer", Convert.ToString(Ui.Scalar("select NameMoshtari from Tbl_ForoshKalaha where ShomareFactor=@p0", number)));
            // MablaghNahaee must hold the 2900 left after the removal, not the 5600 entered.
            Assert.Equal(2900.0, Convert.ToDouble(Ui.Scalar("select MablaghNahaee from Tbl_ForoshKalaha where ShomareFactor=@p0", number)));
            // Only the two remaining lines are saved under the number.
            Assert.Equal(2L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_PishFactor where SHfactor=@p0", number)));
            // FIFO: the older lot is chosen.
            Assert.Equal("L1-OLD", Ui.Scalar("select CodeShenasai1 from Tbl_PishFactor where SHfactor=@p0 and CodeKala=@p1", number, Kala1));
            // The buyer's places, read from its person row, on each line and the header.
            Assert.Equal("O-sale|S-sale|F-sale", Ui.Scalar("select group_concat(distinct concat_ws('|',Ostan,Shahr,NoeFaaliat)) from Tbl_PishFactor where SHfactor=@p0", number));
            Assert.Equal("O-sale", Ui.Scalar("select Ostan from Tbl_ForoshKalaha where ShomareFactor=@p0", number));
            // The list finds it by its buyer and by its type.
            var list = Ui.Find<RadGridView>(main, "Gv_PishFactor");
            // The buyer text filters the main form's pro-forma list. Column 3 of its rows holds
            // the invoice number, as Select also assumes.
            Ui.Find<RadTextBox>(main, "radTextBox54").Text = Mark + " buyer";
            Assert.Contains(list.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[3].Value) == number);
            // Type index 0 must still include the new pro-forma.
            Ui.Find<RadDropDownList>(main, "radDropDownList12").SelectedIndex = 0;
            Assert.Contains(list.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[3].Value) == number);
            // And by its number and by its month.
            Ui.Find<RadTextBox>(main, "radTextBox50").Text = number;
            // Filtering by number must narrow the list to exactly one row; Single throws on zero
            // or many.
            Assert.Equal(number, Convert.ToString(list.Rows.Cast<DataGridViewRow>().Single().Cells[3].Value));
            // Tarikh is read as text with the month at characters 5 and 6, so 1402/03/05 gives 3.
            int month = int.Parse(Convert.ToString(Ui.Scalar("select Tarikh from Tbl_ForoshKalaha where ShomareFactor=@p0", number)).Substring(5, 2));
            // The lists are zero-based, so month - 1 is the invoice's own month and month % 12 is
            // the next one, with month 12 wrapping to 0. For month 3 the loop tries 3 and then 2,
            // and the invoice must show only for 2.
            foreach (int from in new[] { month % 12, month - 1 })
            {
                Ui.Find<RadDropDownList>(main, "radDropDownList11").SelectedIndex = from;
                // Setting the end of the range to the same month must open no form, so the
                // returned collection must be empty.
                Assert.Empty(Ui.Answering(() => Ui.Find<RadDropDownList>(main, "radDropDownList10").SelectedIndex = from));
                Assert.Equal(from == month - 1, list.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[3].Value) == number));
            }
        }

        /// <summary>A pro-forma of the lines given as goods code and count for the test's parties from MainForm's radButton51; its number.</summary>
        private static string PishFactor(MainForm main, params string[] lines)
        {
            string number = null;
            Ui.Answering(() => Ui.Click(main, "radButton51"), DialogResult.OK, f =>
            {
                if (Pickers(f)) return true;
                if (!(f is FactorForoosh)) return false;
                number = Ui.Find<RadTextBox>(f, "Txt_ShomareFactor").Text;
                Parties(f);
                // lines alternates goods code and count, so its length must be even; an odd length
                // throws on lines[i + 1].
                for (int i = 0; i < lines.Length; i += 2)
                    Line(f, lines[i], lines[i + 1]);
                Ui.Find<RadButton>(f, "radButton6").PerformClick();
                return true;
            });
            // number is read from Txt_ShomareFactor before the save, so it stays null if no
            // FactorForoosh form was handled.
            return number;
        }

        [Fact]
        public void Pro_forma_converts_to_a_sales_invoice_that_lowers_its_lot_posts_its_voucher_and_shows_among_debtors()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            // One line: 5 × 500 = 2500 of Kala2 from lot L2.
            string number = PishFactor(main, Kala2, "5");
            // A voucher numbered past the last Table_Asnad row: the conversion's voucher takes a number of its own.
            Ui.Sql("insert into Table_Asnad (ShomareSanad,Sharh) values ('979998',@p0)", Mark);
            // 979999 carries a 700 debit. If the conversion reused that number, the debit sum
            // checked below would be 3200, not 2500.
            Ui.Sql("insert into Tbl_AddSanad (ShomareSanad,Bedehi,Sharh) values ('979999',700,@p0)", Mark);
            var list = Ui.Find<RadGridView>(main, "Gv_PishFactor");
            // Select leaves only this pro-forma's row selected before the list's convert item is
            // clicked.
            Select(list, number);
            var seen = Ui.Answering(() => list.ContextMenuStrip.Items["تبدیلپیشفاکتوربهفاکتورToolStripMenuItem"].PerformClick());
            Assert.DoesNotContain("10", seen);
            // 20 units less the 5 converted.
            Assert.Equal(15.0, Convert.ToDouble(Ui.Scalar("select Mojoodi from Tbl_Mojoodi_Kalaha where CodeShenasai='L2'")));
            Assert.Equal(1L, Convert.ToInt64(Ui.Scalar("select TedadHavale from Tbl_Anbar where CodeAnbar='971'")));
            string sanad = Convert.ToString(Ui.Scalar("select ShomareSanad from Tbl_ForoshKalaha where ShomareFactor=@p0", number));
            // Debit and credit both sum to the line's 2500, so the conversion's voucher balances.
            Assert.Equal(2500.0, Convert.ToDouble(Ui.Scalar("select sum(Bedehi) from Tbl_AddSanad where ShomareSanad=@p0", sanad)));
            Assert.Equal(2500.0, Convert.ToDouble(Ui.Scalar("select sum(Bestankari) from Tbl_AddSanad where ShomareSanad=@p0", sanad)));
            // Once converted, the invoice shows in the sales list and no longer in the pro-forma
            // list.
            Assert.Contains(Ui.Find<RadGridView>(main, "Gv_FactorForosh").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[3].Value) == number);
            Assert.DoesNotContain(list.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[3].Value) == number);
            // Among the debtors by customer.
            Ui.Find<Control>(main, "radTextBox58").Text = Convert.ToString(Ui.Scalar("select NameMoshtari from Tbl_ForoshKalaha where ShomareFactor=@p0", number));
            Assert.Contains(Ui.Find<RadGridView>(main, "G_7").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[3].Value) == number);
            // Its delete removes the header and the review row.
            var sales = Ui.Find<RadGridView>(main, "Gv_FactorForosh");
            Select(sales, number);
            // The callback clicks Btn_Bale on the MessageBoxWarning and returns false for any
            // other form.
            Ui.Answering(() => sales.ContextMenuStrip.Items["حذففاکتورانتخابشدهToolStripMenuItem1"].PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is MessageBoxWarning)) return false;
                Ui.Find<RadButton>(f, "Btn_Bale").PerformClick();
                return true;
            });
            // After the delete, neither the header nor its review row remains under the number.
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_ForoshKalaha where ShomareFactor=@p0", number)));
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_BaresiFactorForoosh where ShomareFactor=@p0", number)));
        }

        [Fact]
        public void Pro_forma_of_two_goods_converts_with_a_review_row_of_both_and_a_balancing_voucher_of_its_number()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            // Kala1 gives 2 × 1000 = 2000 and Kala2 gives 5 × 500 = 2500.
            string number = PishFactor(main, Kala1, "2", Kala2, "5");
            var list = Ui.Find<RadGridView>(main, "Gv_PishFactor");
            Select(list, number);
            Ui.Answering(() => list.ContextMenuStrip.Items["تبدیلپیشفاکتوربهفاکتورToolStripMenuItem"].PerformClick());
            // Both lines: 7 units for 2000 + 2500.
            Assert.Equal("2|7|4500", Ui.Scalar("select concat(Radif,'|',TedadKhales,'|',Mablagh) from Tbl_BaresiFactorForoosh where ShomareFactor=@p0", number));
            string sanad = Convert.ToString(Ui.Scalar("select ShomareSanad from Tbl_ForoshKalaha where ShomareFactor=@p0", number));
            // The voucher's Table_Asnad row carries the invoice number, and the voucher list
            // GV_AllSanad shows the voucher number in column 2.
            Assert.Equal(number, Ui.Scalar("select ShomareFactor from Table_Asnad where ShomareSanad=@p0", sanad));
            Assert.Contains(Ui.Find<RadGridView>(main, "GV_AllSanad").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[2].Value) == sanad);
        }

        [Fact]
        public void Pro_forma_line_of_cartons_without_pallets_is_counted_and_saved_net_of_the_invoice_discount()
        {
            // A carton of goods packed on pallets holds 4 packs of 5 units.
            Ui.Sql("update Tbl_TarifKala set NoeBasteBandi=N'پالت',palet=2,karton=3,baste=4,tedad=5 where CodeKala=@p0", Kala1);
            var main = Ui.LogIn("admin", "admin").Item2;
            string number = null, count = null;
            Ui.Answering(() => Ui.Click(main, "radButton51"), DialogResult.OK, f =>
            {
                if (Pickers(f)) return true;
                if (!(f is FactorForoosh)) return false;
                number = Ui.Find<RadTextBox>(f, "Txt_ShomareFactor").Text;
                Parties(f);
                Ui.Find<RadTextBox>(f, "Txt_CodeKala").Text = Kala1;
                Ui.Find<RadTextBox>(f, "Txt_Karton").Text = "1";
                // With pallets set, one carton reads 20: 4 packs of 5.
                count = Ui.Find<RadTextBox>(f, "Txt_TedadKol").Text;
                // Loose units count too, and pallets with packs but no cartons; then back to the one carton.
                foreach (string[] typed in new[] { new[] { "Txt_Tedad", "3" }, new[] { "Txt_Palet", "1" }, new[] { "Txt_Baste", "2" }, new[] { "Txt_Karton", "0" },
                    new[] { "Txt_Palet", "0" }, new[] { "Txt_Tedad", "0" }, new[] { "Txt_Baste", "0" }, new[] { "Txt_Karton", "1" } })
                {
                    // Each box typed is followed by a read of Txt_TedadKol. Three units give 23,
                    // and one pallet alone leaves 23. Two packs then give 120 + 20 + 10 + 3 = 153,
                    // one pallet counting 120, and clearing the carton gives 133. Clearing the
                    // pallet leaves 133 until the unit box recounts to 10, clearing the packs
                    // gives 0, and one carton gives 20 again.
                    Ui.Find<RadTextBox>(f, typed[0]).Text = typed[1];
                    count += "|" + Ui.Find<RadTextBox>(f, "Txt_TedadKol").Text;
                }
                // The 33 prize is set before the add click, and the 10% in Txt_Darsad after it, as
                // a discount on the whole invoice.
                Ui.Find<RadTextBox>(f, "Txt_MablaghJayeze").Text = "33";
                Ui.Find<RadButton>(f, "radButton1").PerformClick();
                Ui.Find<RadTextBox>(f, "Txt_Darsad").Text = "10";
                Ui.Find<RadButton>(f, "radButton6").PerformClick();
                return true;
            });
            Assert.Equal("20|23|23|153|133|133|10|0|20", count);
            // 20 x 1000 less the 33 prize is 19967; its 10% of 1996.7 is rounded off.
            Assert.Equal(17970.0, Convert.ToDouble(Ui.Scalar("select MNBETHKF from Tbl_PishFactor where SHfactor=@p0", number)));

            // A new pro-forma of the goods: each box typed in turn, and the total after each.
            Func<string[], string> counted = typed =>
            {
                // seen starts null and the first total is appended without a separator, so the
                // result is the totals joined by |.
                string seen = null;
                Ui.Answering(() => Ui.Click(main, "radButton51"), DialogResult.OK, f =>
                {
                    // Only the count boxes are typed; no parties are chosen and the form is closed
                    // without a save.
                    if (!(f is FactorForoosh)) return false;
                    Ui.Find<RadTextBox>(f, "Txt_CodeKala").Text = Kala1;
                    for (int i = 0; i < typed.Length; i += 2)
                    {
                        Ui.Find<RadTextBox>(f, typed[i]).Text = typed[i + 1];
                        seen += (i == 0 ? "" : "|") + Ui.Find<RadTextBox>(f, "Txt_TedadKol").Text;
                    }
                    f.Close();
                    return true;
                });
                return seen;
            };

            // The same goods with no pallet: loose units count, and a carton cleared leaves them alone.
            Ui.Sql("update Tbl_TarifKala set palet=0 where CodeKala=@p0", Kala1);
            // With palet 0, one carton reads 60 rather than the 20 seen with pallets. Two loose
            // units make 62, and clearing the carton leaves the 2 units.
            Assert.Equal("60|62|2", counted(new[] { "Txt_Karton", "1", "Txt_Tedad", "2", "Txt_Karton", "0" }));

            // Pallets of packs with no cartons: the pallet box has no handler of its own, and loose
            // units count beside the pallets.
            Ui.Sql("update Tbl_TarifKala set palet=2,karton=0 where CodeKala=@p0", Kala1);
            // One pallet reads 0 until the unit box recounts; 3 units then give 43, so the pallet
            // counts 40.
            Assert.Equal("0|43", counted(new[] { "Txt_Palet", "1", "Txt_Tedad", "3" }));
        }

        [Fact]
        public void Code_box_emptied_or_not_a_number_leaves_no_connection_open()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            // Reads the server's count of open client connections from MySQL's global status.
            const string connected = "select variable_value from information_schema.global_status where variable_name='THREADS_CONNECTED'";
            // Starts at -1, so the range check fails if the FactorForoosh form was never handled.
            long grown = -1;
            Ui.Answering(() => Ui.Click(main, "radButton49"), DialogResult.OK, f =>
            {
                if (!(f is FactorForoosh)) return false;
                var code = Ui.Find<RadTextBox>(f, "Txt_CodeKala");
                long before = Convert.ToInt64(Ui.Scalar(connected));
                // Three rounds of a non-numeric code followed by an emptied box; only the growth
                // across all six changes is measured.
                foreach (string text in new[] { "x", "", "x", "", "x", "" })
                    code.Text = text;
                grown = Convert.ToInt64(Ui.Scalar(connected)) - before;
                return false;
            });
            // Growth of at most one connection is accepted across the six changes.
            Assert.InRange(grown, 0, 1);
        }

        [Fact]
        public void Goods_costed_LIFO_take_the_newest_lot()
        {
            // Only Kala1's costing changes, and its newer lot L1-NEW must then be chosen for a
            // 2-unit pro-forma.
            Ui.Sql("update Tbl_TarifKala set RaveshGheimatGozari='LIFO' where CodeKala=@p0", Kala1);
            var main = Ui.LogIn("admin", "admin").Item2;
            string number = PishFactor(main, Kala1, "2");
            Assert.Equal("L1-NEW", Ui.Scalar("select CodeShenasai1 from Tbl_PishFactor where SHfactor=@p0 and CodeKala=@p1", number, Kala1));
        }

        /// <summary>Texts of a message box, to see what it says.</summary>
        internal static string Said(Form f)
        {
            // Reads the private instance field msgbox_text by reflection when the form's type
            // declares one. Otherwise the texts of the form's direct child controls are joined
            // with " | ". Convert.ToString turns a null field value into an empty string.
            var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text != null ? Convert.ToString(text.GetValue(f)) : string.Join(" | ", f.Controls.Cast<Control>().Select(c => c.Text));
        }

        [Fact]
        public void Sales_invoice_is_refused_without_lines_without_a_buyer_and_once_the_warehouse_approved_it()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            // Collects the text of each form the callback does not handle, in the order those
            // forms are passed to it.
            var said = new System.Collections.Generic.List<string>();
            string number = null;
            Ui.Answering(() => Ui.Click(main, "radButton49"), DialogResult.OK, f =>
            {
                // Voucher is tried too: a sales invoice save can bring up the Jaygozine_Sanad
                // dialog, which is answered with accounts 1 and 4 as in the successful sale below.
                if (Pickers(f) || Voucher(f)) return true;
                if (!(f is FactorForoosh)) { said.Add(Said(f)); return false; }
                number = Ui.Find<RadTextBox>(f, "Txt_ShomareFactor").Text;
                var save = Ui.Find<RadButton>(f, "radButton3");
                // First save, with no line entered yet.
                save.PerformClick();
                Line(f, Kala2, "1");
                // Second save, with a line but no parties chosen.
                save.PerformClick();
                Parties(f);
                // A Tbl_BaresiFactorForoosh row with NameAnbardar under this number makes the
                // third save meet an approved invoice. NameShakhs is Mark, so Dispose deletes the
                // row.
                Ui.Sql("insert into Tbl_BaresiFactorForoosh (ShomareFactor,NameShakhs,NameAnbardar) values (@p0,@p1,'keeper')", number, Mark);
                save.PerformClick();
                return true;
            });
            // Each refused save must add exactly one message, in the order of the three saves.
            Assert.Equal(new[] { "کالایی برای ثبت انتخاب نشده است", "لطفا نام خریدار را وارد نمایید", "این فاکتور توسط اانبار دار در انبار تایید شده و امکان ویرایش آن وجود ندارد" }, said);
            // None of the attempts saved a header, so lot L2 keeps its 20 units.
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_ForoshKalaha where ShomareFactor=@p0", number)));
            Assert.Equal(20.0, Convert.ToDouble(Ui.Scalar("select Mojoodi from Tbl_Mojoodi_Kalaha where CodeShenasai='L2'")));
        }

        /// <summary>
        /// Leaves only the row whose column 3 equals number selected. Single throws if the number
        /// is missing or shown twice.
        /// </summary>
        private static void Select(RadGridView grid, string number)
        {
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[3].Value) == number).Selected = true;
        }
    
        /// <summary>Posts the invoice's voucher in the voucher dialog: the buyer's side on assets, the sale on income.</summary>
        private static bool Voucher(Form f)
        {
            // Codes 1 and 4 are the headings the constructor inserts if absent.
            if (!(f is Jaygozine_Sanad)) return false;
            Ui.Find<Control>(f, "Txt_CodeBedehkar").Text = "1";
            Ui.Find<Control>(f, "Txt_CodeBestankar").Text = "4";
            Ui.Click(f, "Btn_Sabt");
            return true;
        }

        [Fact]
        public void Sales_invoice_lowers_the_chosen_lot_posts_its_voucher_and_shows_among_sales_and_debtors()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            string number = null;
            Ui.Answering(() => Ui.Click(main, "radButton49"), DialogResult.OK, f =>
            {
                if (Pickers(f) || Voucher(f)) return true;
                if (!(f is FactorForoosh)) return false;
                // On a sales invoice opened from radButton49, the pro-forma save button radButton6
                // is hidden.
                Assert.False(Ui.Find<RadButton>(f, "radButton6").Visible);
                number = Ui.Find<RadTextBox>(f, "Txt_ShomareFactor").Text;
                Parties(f);
                // 4 × 1000 less 10% is 3600 and 2 × 500 less 10% is 900, 4500 net.
                Line(f, Kala1, "4", "10");
                Line(f, Kala2, "2", "10");
                Ui.Find<RadButton>(f, "radButton3").PerformClick();
                return true;
            });
            // All four Kala1 units come from the older lot, 10 down to 6, and L1-NEW stays at 10.
            Assert.Equal(6.0, Convert.ToDouble(Ui.Scalar("select Mojoodi from Tbl_Mojoodi_Kalaha where CodeShenasai='L1-OLD'")));
            Assert.Equal(10.0, Convert.ToDouble(Ui.Scalar("select Mojoodi from Tbl_Mojoodi_Kalaha where CodeShenasai='L1-NEW'")));
            string sanad = Convert.ToString(Ui.Scalar("select ShomareSanad from Tbl_ForoshKalaha where ShomareFactor=@p0", number));
            Assert.NotEqual("0", sanad);
            // The buyer owes the net 4500; the sale is credited with it and the 400 and 100 line discounts, which are debited.
            Assert.Equal("1/4500/0,4/0/5000,1/500/0", Ui.Scalar("select group_concat(concat_ws('/',Code,Bedehi,Bestankari) order by ID) from Tbl_AddSanad where ShomareSanad=@p0", sanad));

            Assert.Contains(Ui.Find<RadGridView>(main, "Gv_FactorForosh").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[3].Value) == number);
            Assert.Contains(Ui.Find<RadGridView>(main, "GV_Bedehkaran").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[3].Value) == number);

            // Opened and saved again unchanged, it leaves the lot as it was.
            const string lot = "select concat_ws('/',Mojoodi,FTedadKol,FroshRafte,output,input) from Tbl_Mojoodi_Kalaha where CodeShenasai='L1-OLD'";
            // Five lot columns are compared as one text, so a change to any of them fails the
            // check.
            object before = Ui.Scalar(lot);
            var sales = Ui.Find<RadGridView>(main, "Gv_FactorForosh");
            Select(sales, number);
            Ui.Answering(() => sales.ContextMenuStrip.Items["مشاهدهفاکتورانتخابیToolStripMenuItem1"].PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is FactorForoosh)) return false;
                // Saves the reopened invoice with no change made.
                Ui.Find<RadButton>(f, "radButton3").PerformClick();
                return true;
            });
            Assert.Equal(before, Ui.Scalar(lot));

            // Its delete, after the yes of the warning, restores the lot and removes the invoice and its voucher,
            // with no error box for the warehouse's group (whose code is not a count), and off the debtors.
            Ui.Sql("update Tbl_KalaGroup set NameAnbar=@p0 where CodeGroup='972'", Mark);
            // A dispatch note of the group (its lines keep the group's name) from each of two warehouses.
            foreach (string anbar in new[] { "971", "970" })
                Ui.Sql("insert into Tbl_PishFactor (CodeAnbar,CodeGrohKala,ShomareHavale,NameShakhs) values (@p0,@p1,@p0,@p1)", anbar, Mark);
            Select(sales, number);
            // The callback answers only the MessageBoxWarning. The assertion below requires
            // exactly two forms, so any further error box fails it.
            var seen = Ui.Answering(() => sales.ContextMenuStrip.Items["حذففاکتورانتخابشدهToolStripMenuItem1"].PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is MessageBoxWarning)) return false;
                Ui.Find<RadButton>(f, "Btn_Bale").PerformClick();
                return true;
            });
            Assert.Equal(2, seen.Count);
            Assert.DoesNotContain(Ui.Find<RadGridView>(main, "GV_Bedehkaran").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[3].Value) == number);
            // The 4 units return to L1-OLD.
            Assert.Equal(10.0, Convert.ToDouble(Ui.Scalar("select Mojoodi from Tbl_Mojoodi_Kalaha where CodeShenasai='L1-OLD'")));
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_ForoshKalaha where ShomareFactor=@p0", number)));
            // The rows under the invoice's voucher number are gone too.
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_AddSanad where ShomareSanad=@p0", sanad)));
            // The group's recount counts both dispatch notes.
            Assert.Equal(2L, Convert.ToInt64(Ui.Scalar("select TedadHavale from Tbl_KalaGroup where CodeGroup='972'")));
        }
    }
}
