/*
 * Drives sales returns through the screens, from an invoice made by Sale, and checks stock,
 * vouchers and the returns list. The constructor first removes what an earlier run left and then
 * seeds, all under Mark: a warehouse, a goods group, one goods item with a lot 'R1' of 10 units, a
 * buyer, a visitor, a distributor, and account headings 1 and 4. Sale sells 4 units, leaving 6 in
 * the lot. Bargasht then opens FBFroosh, returns all or part of that invoice, and saves it. The
 * dialogs that open along the way are answered by Pickers, Voucher, Elat and Tedd, chained with
 * ||, so that each returns false for a form it does not handle. SalesReportsTests reuses Mark and
 * Sale, and this class as a fixture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>Sales returns: FBFroosh from MainForm (radButton46), FB_Tedd, Gv_Bargashti's menu (MainForm.FactorBargashti and MainForm.BargashtAzForooshHazf).</summary>
    public class SalesReturnTests : IDisposable
    {
        // Rows of these tests carry this mark (or these codes), so that they are found and removed.
        internal const string Mark = "return-test";
        /// <summary>
        /// Goods code. Its NameKala is Mark followed by this code, which the like-Mark deletions in
        /// Dispose match.
        /// </summary>
        private const string Kala = "96101";

        public SalesReturnTests()
        {
            Dispose();
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values ('961',@p0)", Mark);
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup) values ('962',@p0)", Mark);
            // One unit per pack, priced by FIFO.
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,CodeAnbar,CodeGrohKala,NameAnbar,NameGorohKala,RaveshGheimatGozari) " +
                   "values (@p0,@p1,N'عدد',0,0,0,1,1,'961','962',@p1,@p1,'FIFO')", Kala, Mark + Kala);
            // Lot R1 holds 10 units bought at 800 with a base sale price of 1000, which matches
            // the 4000 and 3000 amounts that 4 and 3 units give in the tests.
            Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,CodeShenasai,DataAdd,TedadKhales,Mojoodi,FiKharid,FikharidAsli,Fimasraf,PayeForosh1,NerkhPaye,MablaghKhales) " +
                   "values (@p0,@p1,'961','962','R1','1402/01/05',10,10,800,800,800,1000,1000,800)", Kala, Mark + Kala);
            // NAME holds Mark for Dispose, and FAMILY 'buyer' completes the name the sales reports
            // show.
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,NoeKarbari) values (@p0,'buyer',N'خریدار')", Mark);
            Ui.Sql("insert into Tbl_Vizitorha (CodeVizitoor,NameVizitor) values ('963',@p0)", Mark);
            Ui.Sql("insert into Tbl_MasoolPakhsh (CodeMasool,NameMasool) values ('964',@p0)", Mark);
            // The headings the vouchers post to (1 and 4), which other tests may have cleared.
            Ui.Sql("insert ignore into Table_Sarfasl_Hesab (ID,Code,Name,PerimeryKey,ValueCode) values (1,'1',@p0,'1','1'), (4,'4',@p0,'1','4')", Mark);
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_PishFactor where NameShakhs like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_ForoshKalaha where NameMoshtari like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_BargashtAzFroosh where NameKala like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_FactorBargashForoosh where NameShakhs like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_BargashtJozei where NameKala like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_AsnadeDaryafti where Karbar=@p0", Mark);
            Ui.Sql("delete from Tbl_ElatBargasht where Elat like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_Zayeat where NameKala like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_Mojoodi_Kalaha where NameKala like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_TarifKala where NameKala like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_Anbar where NameAnbar=@p0", Mark);
            Ui.Sql("delete from Tbl_KalaGroup where NameGroup=@p0", Mark);
            Ui.Sql("delete from Tbl_AddSanad where Sharh like @p0", "%" + Mark + "%");
            Ui.Sql("delete from Table_Asnsd where Sharh like @p0", "%" + Mark + "%");
            // Besides marked rows, this also deletes every Table_Asnad row whose ShomareSanad is
            // null.
            Ui.Sql("delete from Table_Asnad where Sharh like @p0 or ShomareSanad is null", "%" + Mark + "%");
            Ui.Sql("delete from Tbl_HesabMoshtari where NameShakhs like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_BaresiFactorForoosh where NameShakhs like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_USER where NAME=@p0", Mark);
            Ui.Sql("delete from Tbl_Vizitorha where NameVizitor=@p0", Mark);
            Ui.Sql("delete from Tbl_MasoolPakhsh where NameMasool=@p0", Mark);
        }

        private static double Number(string sql, params object[] values)
        {
            return Convert.ToDouble(Ui.Scalar(sql, values));
        }

        private static double Lot(string column)
        {
            // Reads one column of lot R1. After Sale, Mojoodi is 10 - 4 = 6.
            return Number("select " + column + " from Tbl_Mojoodi_Kalaha where CodeShenasai='R1' and NameKala like @p0", Mark + "%");
        }

        private static bool Pickers(Form f)
        {
            return SalesTests.Pickers(f, Mark);
        }

        /// <summary>Posts a voucher: debit on heading 4 (sales), credit on 1 (the customer's side of a return).</summary>
        private static bool Voucher(Form f)
        {
            // Returns false for any other form, so the caller's || chain can try its next handler.
            if (!(f is Jaygozine_Sanad)) return false;
            Ui.Find<Control>(f, "Txt_CodeBedehkar").Text = "4";
            Ui.Find<Control>(f, "Txt_CodeBestankar").Text = "1";
            Ui.Click(f, "Btn_Sabt");
            return true;
        }

        /// <summary>A sales invoice of 4 units of the goods from MainForm's radButton49, as SalesTests makes one; its number.</summary>
        internal static string Sale(MainForm main, double left = 6)
        {
            string number = null;
            // OK answers the message boxes raised while the invoice is saved.
            Ui.Answering(() => Ui.Click(main, "radButton49"), DialogResult.OK, f =>
            {
                // Dialogs opened from inside the invoice are answered first; only the invoice
                // itself is filled here.
                if (Pickers(f) || Voucher(f)) return true;
                if (!(f is FactorForoosh)) return false;
                // The number is read from the new invoice before any line is entered.
                number = Ui.Find<RadTextBox>(f, "Txt_ShomareFactor").Text;
                SalesTests.Parties(f);
                SalesTests.Line(f, Kala, "4");
                Ui.Find<RadButton>(f, "radButton3").PerformClick();
                return true;
            });
            // The default of 6 is the 10 seeded units minus the 4 sold; a caller expecting other
            // stock passes left.
            Assert.Equal(left, Lot("Mojoodi"));
            return number;
        }

        /// <summary>
        /// Opens a new return from MainForm's radButton46, picks the customer and the invoice, shows
        /// it, and lets act return its lines; then saves it (kind noe) with its voucher. Returns what
        /// the message boxes said.
        /// </summary>
        internal static List<string> Bargasht(MainForm main, string factor, string noe, Action<Form> act, Func<Form, bool> other = null)
        {
            var said = new List<string>();
            // The returns page is opened first, before radButton46 on the main form is clicked.
            Ui.Open(main, "Page_Bargashti");
            Ui.Answering(() => Ui.Click(main, "radButton46"), DialogResult.OK, f =>
            {
                // Handlers come first, so their forms are neither recorded nor treated as the
                // return window.
                if (Pickers(f) || Voucher(f) || (other != null && other(f))) return true;
                // Every informational message box text is kept and handed back to the caller.
                if (f is MessageBoxInfo) said.Add(((MessageBoxInfo)f).MATN);
                if (!(f is FBFroosh)) return false;
                ((RadDropDownButton)Ui.Find<Control>(f, "radDropDownButton2")).Items["radMenuItem3"].PerformClick();
                Ui.Find<RadDropDownList>(f, "Txt_ShomareFactorKarid").Text = factor;
                Ui.Click(f, "Btn_ShowFactor");
                // A null noe leaves the kind unselected, so that the save is refused with its
                // message.
                if (noe != null) Ui.Find<RadDropDownList>(f, "Txt_NoeBargasht").SelectedItem = noe;
                act(f);
                // Saves the return; a window that stays open afterwards is closed, so that the
                // next test does not find it.
                Ui.Click(f, "radButton7");
                if (f.Visible) f.Close();
                return true;
            });
            return said;
        }

        internal static void Menu(Form f, string grid, string item)
        {
            // Clicks one item of the named grid's context menu, which acts on the grid's selected
            // rows.
            Ui.Find<RadGridView>(f, grid).ContextMenuStrip.Items[item].PerformClick();
        }

        /// <summary>Returns 3 of the selected line's units through FB_Tedd.</summary>
        private static void Part(Form f)
        {
            var lines = Ui.Find<RadGridView>(f, "Gv_FactorForosh");
            // Only the first invoice line is selected, so the partial-return item applies to that
            // line alone and opens FB_Tedd.
            lines.ClearSelection();
            lines.Rows[0].Selected = true;
            Menu(f, "Gv_FactorForosh", "برگشتقسمتیازفاکتورToolStripMenuItem");
        }

        private static bool Tedd(Form f, string count)
        {
            // Types the count and saves; caller handlers chain it through other.
            if (!(f is FB_Tedd)) return false;
            Ui.Find<Control>(f, "Txt_Tedad").Text = count;
            Ui.Click(f, "Btn_Sabt");
            if (f.Visible) f.Close();
            return true;
        }

        private static DataGridViewRow Row(MainForm main, string factor)
        {
            var grid = Ui.Find<RadGridView>(main, "Gv_Bargashti");
            grid.ClearSelection();
            // Cell 3 holds the invoice number. Single throws if no return, or more than one, lists
            // that invoice.
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[3].Value) == factor);
            row.Selected = true;
            return row;
        }

        [Fact]
        public void A_return_of_the_whole_invoice_puts_its_units_back_posts_its_voucher_and_lists()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            string factor = Sale(main);
            // A later invoice of the same customer, by another visitor, leaves this return's visitor as it is.
            Ui.Sql("insert into Tbl_PishFactor (SHfactor,CodeShakhs,NameShakhs,CodeVizitor,NameVizitor) select SHfactor+1000,CodeShakhs,NameShakhs,'965','other' from Tbl_PishFactor where SHfactor=@p0", factor);
            var said = Bargasht(main, factor, "کل اقلام", f =>
            {
                Menu(f, "Gv_FactorForosh", "برگشتکلفاکتورToolStripMenuItem");
                Ui.Click(f, "radButton8");
            }, Elat);
            Assert.Contains("فاکتور مورد نظر با موفقیت برگشت داده شد", said);
            Assert.Equal(Mark + " خراب", Ui.Scalar("select EllatBargasht from Tbl_FactorBargashForoosh where ShomareFactorFroosh=@p0", factor));
            Assert.Equal("963", Ui.Scalar("select CodeVizitor from Tbl_BargashtAzFroosh where ShomareFactorFroosh=@p0", factor));
            // All 4 units are back, so the lot again holds 10 and FTedadKol is 0.
            Assert.Equal(10.0, Lot("Mojoodi"));
            Assert.Equal(0.0, Lot("FTedadKol"));
            string sanad = Convert.ToString(Ui.Scalar("select ShomareSanad from Tbl_FactorBargashForoosh where ShomareFactorFroosh=@p0", factor));
            // The return's voucher balances: 4000 debit and 4000 credit.
            Assert.Equal(4000.0, Number("select sum(Bedehi) from Tbl_AddSanad where ShomareSanad=@p0", sanad));
            Assert.Equal(4000.0, Number("select sum(Bestankari) from Tbl_AddSanad where ShomareSanad=@p0", sanad));
            var row = Row(main, factor);
            // In the returns list, cell 17 is the return kind and cell 15 its amount.
            Assert.Equal("کل اقلام", Convert.ToString(row.Cells[17].Value));
            Assert.Equal(4000.0, Convert.ToDouble(row.Cells[15].Value));
        }

        /// <summary>Types a new reason into AddElat, which keeps it and hands it back.</summary>
        internal static bool Elat(Form f)
        {
            if (!(f is AddElat)) return false;
            Ui.Find<Control>(f, "Txt_Elat").Text = Mark + " خراب";
            Ui.Click(f, "Btn_Sabt");
            return true;
        }

        [Fact]
        public void The_invoice_returned_into_the_waste_warehouse_files_its_lines_there()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            string factor = Sale(main);
            Ui.Open(main, "Page_Bargashti");
            // Yes is the answer that leads to the waste-warehouse choice.
            Ui.Answering(() => Ui.Click(main, "radButton46"), DialogResult.Yes, f =>
            {
                if (Pickers(f)) return true;
                if (f is AnbarZayeat)
                {
                    var anbar = Ui.Find<RadGridView>(f, "GV_Anbar");
                    // Picks the seeded warehouse 961 by its code in the first column.
                    anbar.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == "961").Selected = true;
                    Ui.Click(f, "Btn_Entekhab");
                    return true;
                }
                if (!(f is FBFroosh)) return false;
                ((RadDropDownButton)Ui.Find<Control>(f, "radDropDownButton2")).Items["radMenuItem3"].PerformClick();
                Ui.Find<RadDropDownList>(f, "Txt_ShomareFactorKarid").Text = factor;
                Ui.Click(f, "Btn_ShowFactor");
                Ui.Find<RadDropDownList>(f, "Txt_NoeBargasht").SelectedItem = "کل اقلام";
                Menu(f, "Gv_FactorForosh", "برگشتکلفاکتورToolStripMenuItem");
                Ui.Click(f, "radButton1");
                f.Close();
                return true;
            });
            // The 4 returned units are filed under the waste warehouse with their lot R1.
            Assert.Equal(4.0, Number("select TedadKhales from Tbl_Zayeat where ShomareFactor=@p0 and CodeAnbar='961' and CodeShenasai='R1'", factor));
            // The return line keeps both the amount and the lot code it came from.
            Assert.Equal("4000/R1", Ui.Scalar("select concat(MablaghNahaee,'/',VipCode) from Tbl_BargashtAzFroosh where ShomareFactorFroosh=@p0", factor));
        }

        [Fact]
        public void A_return_of_part_of_a_line_through_FB_Tedd_puts_that_count_back_and_lists()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            string factor = Sale(main);
            // The unsaved part of a return open on another screen.
            Ui.Sql("insert into Tbl_BargashtJozei (NameKala,TAEED,ShomareFactorBargashti) values ('other','0','99999')");
            Bargasht(main, factor, "برگشت جزئی", Part, f => Tedd(f, "3"));
            // Closing this screen leaves the other screen's part.
            Assert.Equal(1L, Ui.Scalar("select count(*) from Tbl_BargashtJozei where ShomareFactorBargashti='99999'"));
            Ui.Sql("delete from Tbl_BargashtJozei where ShomareFactorBargashti='99999'");
            // 6 + 3 = 9 units in stock; FTedadKol 1 is the 4 sold minus the 3 returned.
            Assert.Equal(9.0, Lot("Mojoodi"));
            Assert.Equal(1.0, Lot("FTedadKol"));
            // The saved part is confirmed with TAEED '1'.
            Assert.Equal("1", Convert.ToString(Ui.Scalar("select TAEED from Tbl_BargashtJozei where NameKala like @p0", Mark + "%")));
            string sanad = Convert.ToString(Ui.Scalar("select ShomareSanad from Tbl_FactorBargashForoosh where ShomareFactorFroosh=@p0", factor));
            Assert.Equal(3000.0, Number("select sum(Bedehi) from Tbl_AddSanad where ShomareSanad=@p0", sanad));
            var row = Row(main, factor);
            Assert.Equal("برگشت جزئی", Convert.ToString(row.Cells[17].Value));
            Assert.Equal(3000.0, Convert.ToDouble(row.Cells[15].Value));
            // A second return of the same invoice is a new return of its own, not an edit of the first.
            Bargasht(main, factor, "برگشت جزئی", Part, f => Tedd(f, "1"));
            Assert.Equal(10.0, Lot("Mojoodi"));
            Assert.Equal(2L, Ui.Scalar("select count(*) from Tbl_FactorBargashForoosh where ShomareFactorFroosh=@p0", factor));
        }

        [Fact]
        public void A_part_is_edited_through_FB_Tedd_before_the_return_is_saved()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            string factor = Sale(main);
            // The first FB_Tedd, from Part, takes 3. The second, opened by viewing the part,
            // changes it to 2.
            var counts = new Queue<string>(new[] { "3", "2" });
            string total = null;
            Bargasht(main, factor, "برگشت جزئی", f =>
            {
                Part(f);
                var returned = Ui.Find<RadGridView>(f, "GV_FactorBargasht");
                returned.Rows[0].Selected = true;
                Menu(f, "GV_FactorBargasht", "مشاهدهفرمبرگشتجزئیToolStripMenuItem");
                // The total is read after the edit, so it reflects 2 units.
                total = Ui.Find<Control>(f, "Txt_MablaghBargasht").Text;
            }, f => f is FB_Tedd && Tedd(f, counts.Dequeue()));
            // 2 units at 1000. Only the edited count reaches stock, giving 6 + 2 = 8.
            Assert.Equal("2000", total);
            Assert.Equal(8.0, Lot("Mojoodi"));
        }

        [Fact]
        public void A_saved_return_opens_again_with_its_lines_prints_to_a_file_and_saves_again()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            string factor = Sale(main);
            Bargasht(main, factor, "برگشت جزئی", Part, f => Tedd(f, "3"));
            // Selects the saved return so that the view item opens it.
            Row(main, factor);
            string file = Path.Combine(Path.GetTempPath(), "welsatra-return.rtf");
            File.Delete(file);
            int lines = -1;
            string total = null, cells = null;
            var said = new List<string>();
            Ui.Answering(() => Menu(main, "Gv_Bargashti", "مشاهدهفاکتورانتخابیToolStripMenuItem"), DialogResult.OK, f =>
            {
                // The warning is answered with Btn_Bale.
                if (f is MessageBoxWarning) { Ui.Find<RadButton>(f, "Btn_Bale").PerformClick(); return true; }
                // Any generic message box is recorded; the test expects none.
                if (f.GetType().Name == "MessageBoxForm") said.Add(SalesTests.Said(f));
                // Windows other than the return window go to PersonsTests.Save with the file path,
                // which is where the printed report is written.
                if (!(f is FBFroosh)) return PersonsTests.Save(f, file);
                var returned = Ui.Find<RadGridView>(f, "GV_FactorBargasht");
                lines = returned.Rows.Count;
                total = Ui.Find<Control>(f, "Txt_MablaghBargasht").Text;
                // Cells 15, 17, 19, 21 and 24 of the single returned line: four tax cells and the
                // lot code.
                cells = string.Join("/", new[] { 15, 17, 19, 21, 24 }.Select(c => Convert.ToString(returned.Rows[0].Cells[c].Value)));
                Ui.Click(f, "radButton2");
                // Saved again, as it was: the tax cells and the lot are those of a new line.
                Ui.Click(f, "radButton7");
                if (f.Visible) f.Close();
                return true;
            });
            Assert.Equal(1, lines);
            Assert.Equal("3000", total);
            Assert.Equal("0/0/0/0/R1", cells);
            Assert.Empty(said);
            // Saving again leaves stock at 9; the 3 units are not added a second time.
            Assert.Equal(9.0, Lot("Mojoodi"));
            string printed = File.ReadAllText(file);
            Assert.Contains("FaktorBargashtAzForoosh.mrt", printed);
            // The printed file names the report template and the return's own number.
            Assert.Contains("Shomarefactor = " + Ui.Scalar("select ShomareFactor from Tbl_FactorBargashForoosh where ShomareFactorFroosh=@p0", factor), printed);
        }

        [Fact]
        public void Deleting_a_return_takes_its_units_out_of_the_lot_again_and_removes_its_voucher()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            string factor = Sale(main);
            Bargasht(main, factor, "برگشت جزئی", Part, f => Tedd(f, "3"));
            // The returned amount stands on the sales line, for the sales reports to take off the sale.
            Assert.Equal(3000.0, Number("select MablaghNahaeeB from Tbl_PishFactor where SHfactor=@p0", factor));
            string sanad = Convert.ToString(Ui.Scalar("select ShomareSanad from Tbl_FactorBargashForoosh where ShomareFactorFroosh=@p0", factor));
            Row(main, factor);
            Ui.Answering(() => Menu(main, "Gv_Bargashti", "حذففاکتورانتخابشدهToolStripMenuItem2"), DialogResult.OK, f =>
            {
                if (!(f is MessageBoxWarning)) return false;
                Ui.Find<RadButton>(f, "Btn_Bale").PerformClick();
                return true;
            });
            // Deleting the return undoes it everywhere. Stock goes back to 6 and FTedadKol to 4,
            // the line's returned amount drops to 0, and the return, its parts, its voucher rows
            // and its list row are all gone.
            Assert.Equal(6.0, Lot("Mojoodi"));
            Assert.Equal(4.0, Lot("FTedadKol"));
            Assert.Equal(0.0, Number("select MablaghNahaeeB from Tbl_PishFactor where SHfactor=@p0", factor));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_FactorBargashForoosh where ShomareFactorFroosh=@p0", factor));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_BargashtJozei where NameKala like @p0", Mark + "%"));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_AddSanad where ShomareSanad=@p0", sanad));
            Assert.DoesNotContain(Ui.Find<RadGridView>(main, "Gv_Bargashti").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[3].Value) == factor);
        }

        [Fact]
        public void A_part_is_refused_more_units_than_the_line_sold_and_a_return_needs_its_kind()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            string factor = Sale(main);
            var said = new List<string>();
            // A null noe leaves the kind unset. The chained handler asks for 5 units, more than
            // the 4 sold.
            Bargasht(main, factor, null, Part, f =>
            {
                if (f is FB_Tedd) return Tedd(f, "5");
                // The generic message box's text is read from its private msgbox_text field by
                // reflection.
                if (f.GetType().Name == "MessageBoxForm") said.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)));
                return false;
            }).ForEach(said.Add);
            Assert.Contains(said, m => m.Contains("حداکثر تعداد فروخته شده"));
            Assert.Contains("لطفا نوع برگشت از فروش را انتخاب نمایید", said);
            // Neither refusal changed stock or saved a return.
            Assert.Equal(6.0, Lot("Mojoodi"));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_FactorBargashForoosh where ShomareFactorFroosh=@p0", factor));
        }

        [Fact]
        public void A_purchase_report_date_clears_its_month_range_and_is_kept_beside_it()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            Ui.Find<Control>(main, "Txt_BeginMonthKH").Text = "فروردین";
            // Typing a date empties the month box that was set just before.
            Ui.Find<Control>(main, "Txt_BeginDataKH").Text = "1402/01/01";
            Ui.Find<Control>(main, "Txt_EndDataKH").Text = "1402/12/29";
            Assert.Equal("", Ui.Find<Control>(main, "Txt_BeginMonthKH").Text);
            // Both dates are copied to radTextBox12 and radTextBox11.
            Assert.Equal("1402/01/01", Ui.Find<Control>(main, "radTextBox12").Text);
            Assert.Equal("1402/12/29", Ui.Find<Control>(main, "radTextBox11").Text);
        }

        [Fact]
        public void A_customer_with_uncollected_and_bounced_cheques_is_warned_on_leaving_the_code()
        {
            // One uncollected and one bounced cheque, both tied to the buyer's ID.
            Ui.Sql("insert into Tbl_AsnadeDaryafti (CodeShakhs,Vaziat,Karbar) select ID,N'درجریان وصول',@p0 from Tbl_USER where NAME=@p0", Mark);
            Ui.Sql("insert into Tbl_AsnadeDaryafti (CodeShakhs,Vaziat,Karbar) select ID,N'برگشت داده شده',@p0 from Tbl_USER where NAME=@p0", Mark);
            var main = Ui.LogIn("admin", "admin").Item2;
            string said = null;
            Ui.Open(main, "Page_Bargashti");
            Ui.Answering(() => Ui.Click(main, "radButton46"), DialogResult.OK, f =>
            {
                if (f is MessageBoxInfo) said = ((MessageBoxInfo)f).MATN;
                if (!(f is FBFroosh)) return false;
                Ui.Find<Control>(f, "Txt_CodeMoshtari").Text = Convert.ToString(Ui.Scalar("select ID from Tbl_USER where NAME=@p0", Mark));
                // OnLeave is raised by reflection, because setting Text alone does not raise
                // Leave, and the warning runs on leaving the code box.
                typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<Control>(f, "Txt_CodeMoshtari"), new object[] { EventArgs.Empty });
                f.Close();
                return true;
            });
            // The message counts the buyer's cheques in each state: 1 and 1.
            Assert.Equal("شخص مورد نظر دارای  1  چک وصول نشده و  1   چک برگشتی می باشد   ", said);
        }
    }
}
