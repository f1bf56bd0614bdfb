/*
 * Drives MainForm through the Ui helper against the live database. It checks three views: a saved
 * purchase return reopened for viewing, a dispatch note reopened in Resid, and the combined report
 * over chosen dispatch notes. The constructor first calls Dispose to clear leftovers. It then
 * seeds a warehouse, a group, two items that each have a lot of 20 units, two account headings and
 * a note type, all tied to Mark. Tests enter notes through Havale, pick grid rows by cell value
 * with Select, and read the report through Report and Rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>
    /// MainForm.BargashtAzKharidHavaleNamayesh: a saved purchase return opened again from GV_FBK's menu (FBKharid), a dispatch
    /// note viewed from Gv_Havaleha's menu (Resid, code 3), and the combined report of the chosen
    /// dispatch notes (GozareshTajmiee).
    /// </summary>
    public class DispatchViewTests : IDisposable
    {
        // Rows of these tests carry this mark, so that they are found and removed.
        private const string Mark = "dispatch-view-test";
        /// <summary>
        /// Fixed codes shared by seeding, tests and cleanup. Item names are built as Mark + "-" +
        /// code, which is why Dispose's "like Mark%" deletes find every line.
        /// </summary>
        private const string Anbar = "990961", Group = "990962", Kala1 = "990963", Kala2 = "990964", Factor = "990965";
        /// <summary>
        /// Heading IDs used as the note type's debit and credit codes; Bestankar is also typed into
        /// Jaygozine_Sanad's credit box.
        /// </summary>
        private const int Bedehkar = 9961, Bestankar = 9962;

        public DispatchViewTests()
        {
            // Runs the cleanup first, so rows left by a run that stopped midway cannot duplicate
            // the inserts below.
            Dispose();
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values (@p0,@p1)", Anbar, Mark);
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup,NameAnbar) values (@p0,@p1,@p1)", Group, Mark);
            foreach (string kala in new[] { Kala1, Kala2 })
            {
                // Each item's packaging counts are 0 pallets, 0 cartons, 0 packs and 1 unit, with
                // a whole of 1, so counts entered later are plain units.
                Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NameAnbar,NameGorohKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,CodeAnbar,CodeGrohKala) "
                    + "values (@p0,@p1,@p2,@p2,N'عدد',0,0,0,1,1,@p3,@p4)", kala, Mark + "-" + kala, Mark, Anbar, Group);
                // Each item's lot "lot" + code starts at 20 units. The tests below expect 20 − 5 =
                // 15 after the return and 20 − 4 = 16 after a note.
                Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,Tedad,TedadKhales,Mojoodi,FiKharid,Fimasraf,NerkhPaye,PayeForosh1,MablaghKhales,DataAdd,CodeShenasai,ShomareFactor) "
                    + "values (@p0,@p1,@p2,@p3,20,20,20,100,120,100,'110',100,'1405/01/01',@p4,@p5)", kala, Mark + "-" + kala, Anbar, Group, "lot" + kala, Factor);
            }
            // "replace into" overwrites any row with the same ID instead of failing, and ZIERO
            // carries Mark.
            Ui.Sql("replace into Table_Sarfasl_Hesab (ID,Name,ValueCode,PerimeryKey,ZIERO) values (@p0,'حساب فروشنده',@p0,'1',@p2), (@p1,'خرید',@p1,'1',@p2)", Bedehkar, Bestankar, Mark);
            // The note type is named Mark + "-h". The last test types this name into the dispatch
            // search and stores it as the lines' NoeFactor.
            Ui.Sql("insert into Tbl_Noe_Resid_Havale (Residyahavale,ValuCode,NameHesab_bedehi,CodeHesab_bedehi,NameHesab_bestankari,CodeHesab_bestankari) values (@p0,'2','حساب فروشنده',@p1,'خرید',@p2)",
                Mark + "-h", Bedehkar, Bestankar);
        }

        /// <summary>
        /// xUnit calls this after each test, and the constructor calls it before. Purchase and
        /// return rows are matched by person name, and line rows by the Mark prefix of their item
        /// names.
        /// </summary>
        public void Dispose()
        {
            // The goods, lots, warehouse, group, headings, note type and the notes' vouchers, as the stock tests leave them.
            StockRows.Delete(Mark);
            Ui.Sql("delete from Tbl_HesabMoshtari where NameShakhs=@p0", Mark);
            Ui.Sql("delete from Tbl_FaktorKharid where NameShakhs=@p0", Mark);
            Ui.Sql("delete from Tbl_KharidKalaha where NameKala like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_BargashtAzKharid where NameKala like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_FactorBargashKharid where NameShakhs=@p0", Mark);
            Ui.Sql("delete from Tbl_PishFactor where NameKala like @p0", Mark + "%");
        }

        /// <summary>Selects the one row of a grid whose cell holds value.</summary>
        private static void Select(RadGridView grid, int cell, params string[] values)
        {
            // Clears any earlier selection, so only rows matched here stay selected.
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
                if (values.Contains(Convert.ToString(row.Cells[cell].Value)))
                {
                    row.Selected = true;
                    // Drops the matched value, so each value selects only the first row holding
                    // it. Later lines of the same note stay unselected, which the report tests
                    // rely on to pick one row per note.
                    values = values.Where(v => v != Convert.ToString(row.Cells[cell].Value)).ToArray();
                }
        }

        /// <summary>Enters a dispatch note through Resid from the dispatch page; returns its number.</summary>
        private static string Havale(MainForm main, params string[] kalaTedad)
        {
            Ui.Open(main, "Page_Havaleha");
            // Each dialog the click opens goes to the callback. Warnings get Btn_Bale, the voucher
            // dialog gets Btn_Sabt, and Resid is filled. Returning false leaves a form unanswered
            // here.
            Ui.Answering(() => Ui.Click(main, "radButton39"), DialogResult.OK, f =>
            {
                if (f is MessageBoxWarning) { Ui.Click(f, "Btn_Bale"); return true; }
                if (f is Jaygozine_Sanad) { Ui.Click(f, "Btn_Sabt"); return true; }
                if (!(f is Resid)) return false;
                Ui.Find<RadDropDownList>(f, "Txt_NoeResid").SelectedIndex = 0;
                // kalaTedad alternates item code and count, read in pairs at i and i + 1. An
                // odd-length array would index past its end.
                for (int i = 0; i < kalaTedad.Length; i += 2)
                {
                    Ui.Find<TextBox>(f, "Txt_CodeKala").Text = kalaTedad[i];
                    Ui.Find<RadDropDownList>(f, "Txt_EtelaatKala").SelectedIndex = 0;
                    Ui.Find<TextBox>(f, "Txt_Tedad").Text = kalaTedad[i + 1];
                    Ui.Find<TextBox>(f, "Txt_NerkhPaye").Text = "100";
                    // The total is the count with "00" appended, which equals count × 100 only
                    // because the base rate is 100. For example, "4" gives "400".
                    Ui.Find<TextBox>(f, "Txt_NerkhKol").Text = kalaTedad[i + 1] + "00";
                    Ui.Click(f, "radButton1");
                }
                // Saves the note once all its lines have been added with radButton1.
                Ui.Click(f, "Btn_AddKala");
                return true;
            });
            // "+0" makes MySQL compare note numbers as numbers, so 10 outranks 9. The highest
            // number among Mark's lines is taken as the note just saved.
            return Convert.ToString(Ui.Scalar("select max(ShomareHavale+0) from Tbl_PishFactor where NameKala like @p0", Mark + "%"));
        }

        /// <summary>Clicks an item of the grid's menu; returns the report window it opened.</summary>
        private static GozareshTajmiee Report(MainForm main)
        {
            var grid = Ui.Find<RadGridView>(main, "Gv_Havaleha");
            // Clicked with no callback; the returned list holds what message boxes said, and it
            // must be empty.
            var said = Ui.Answering(() => grid.ContextMenuStrip.Items["گزارشتجمیعیحوالههایانتخابشدهToolStripMenuItem"].PerformClick());
            Assert.Empty(said);
            // Single fails if a report window from an earlier step is still open.
            var report = Application.OpenForms.OfType<GozareshTajmiee>().Single();
            Assert.True(report.Visible);
            return report;
        }

        /// <summary>The report's rows: item code and its summed cartons, packs and units.</summary>
        private static string[] Rows(GozareshTajmiee report)
        {
            var table = (DataTable)Ui.Find<RadGridView>(report, "GV_Gozaresh").DataSource;
            // Joins column 0 and the three lettered sum columns plus the fourth into
            // "code:a/b/c/d". Sorting makes the assertion independent of the grid's row order.
            return table.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r["ک"] + "/" + r["ب"] + "/" + r["ع"] + "/" + r["ج"]).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void A_saved_purchase_return_opens_again_from_its_menu_with_its_lines_and_cannot_be_saved_twice()
        {
            // A purchase invoice of 20 units of one item at 100, and a return of 5 through FBKharid.
            Ui.Sql("insert into Tbl_FaktorKharid (ShomareFactor,NameShakhs,CodeShakhs,CodeHesab,NameHesab,MablaghNahaee) values (@p0,@p1,'1',@p2,'حساب فروشنده',2000)", Factor, Mark, Bedehkar);
            Ui.Sql("insert into Tbl_KharidKalaha (ShomareFactor,CodeKala,NameKala,CodeShenasai,PALET,KARTON,BASTE,Tedad,TedadKhales,MablaghNahaee,MNBETHKF,CodeAnbar,CodeGrohKala,ShomareResid) "
                + "values (@p0,@p1,@p2,@p3,0,0,0,20,20,2000,2000,@p4,@p5,0)", Factor, Kala1, Mark + "-" + Kala1, "lot" + Kala1, Anbar, Group);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_FBK");
            // radButton48 opens FBKharid. The voucher dialog that appears on saving is given
            // Bestankar as its credit account.
            Ui.Answering(() => Ui.Click(main, "radButton48"), DialogResult.OK, f =>
            {
                if (f is Jaygozine_Sanad)
                {
                    Ui.Find<Control>(f, "Txt_CodeBestankar").Text = Bestankar.ToString();
                    Ui.Click(f, "Btn_Sabt");
                    return true;
                }
                if (!(f is FBKharid)) return false;
                Ui.Find<Control>(f, "Txt_ShomareFactorKarid").Text = Factor;
                Ui.Click(f, "Btn_ShowFactor");
                // The invoice has one line; 5 of its 20 units are returned, and Btn_Sabt saves the
                // return.
                Ui.Find<RadGridView>(f, "Gv_FactorKharid").Rows[0].Selected = true;
                Ui.Find<Control>(f, "Txt_TedadBargasht").Text = "5";
                Ui.Click(f, "Btn_BargashtSatr");
                Ui.Click(f, "Btn_Sabt");
                return true;
            });
            // The return's own number is found through the purchase invoice it was made from.
            string bargasht = Convert.ToString(Ui.Scalar("select ShomareFactor from Tbl_FactorBargashKharid where ShomareFactorKharid=@p0", Factor));
            string sanad = Convert.ToString(Ui.Scalar("select ShomareSanad from Tbl_FactorBargashKharid where ShomareFactor=@p0", bargasht));
            Assert.NotEqual("", sanad);

            // Its row in GV_FBK, its menu's view: the return's numbers, voucher and lines, no save.
            var grid = Ui.Find<RadGridView>(main, "GV_FBK");
            // Cell 4 of GV_FBK holds the return number.
            Select(grid, 4, bargasht);
            string shown = null;
            var said = Ui.Answering(() => grid.ContextMenuStrip.Items["مشاهدهفاکتورToolStripMenuItem"].PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is FBKharid)) return false;
                var lines = Ui.Find<RadGridView>(f, "GV_FactorBargasht");
                shown = string.Join("|", Ui.Find<Control>(f, "Txt_ShomareFactorKarid").Text, Ui.Find<Control>(f, "Txt_ShomareFactorBargasht").Text,
                    Ui.Find<Control>(f, "Lbl_ShomareSanad").Text, Ui.Find<Control>(f, "Txt_NameShakhs").Text, lines.Rows.Count,
                    lines.Rows[0].Cells[1].Value, lines.Rows[0].Cells[8].Value, Ui.Find<Control>(f, "Txt_MablaghBargasht").Text, Ui.Find<Control>(f, "Btn_Sabt").Enabled);
                f.Close();
                return true;
            });
            // The return alone opened: no error box.
            Assert.Equal(new[] { "فاکتور برگشت از خرید" }, said);
            // Expects one line of Kala1 with 5 units, an amount of 5 × 100 = 500, and the save
            // button disabled.
            Assert.Equal(string.Join("|", Factor, bargasht, "شماره سند : " + sanad, Mark, 1, Kala1, 5, "500", false), shown);
            // The lists read again after it closed: the return still stands once.
            Assert.Single(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[4].Value) == bargasht);
            // The lot still shows 20 − 5 = 15, so viewing did not return the goods a second time.
            Assert.Equal(15.0, Convert.ToDouble(Ui.Scalar("select Mojoodi from Tbl_Mojoodi_Kalaha where CodeShenasai=@p0", "lot" + Kala1)));
        }

        [Fact]
        public void A_dispatch_note_opens_from_its_menu_with_its_number_date_and_lines()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // A note of 4 units of Kala1 and 2 of Kala2.
            string havale = Havale(main, Kala1, "4", Kala2, "2");
            var grid = Ui.Find<RadGridView>(main, "Gv_Havaleha");
            // Cell 2 holds the note number, and Select takes its first line's row. The date is
            // read from that same row's cell 1.
            Select(grid, 2, havale);
            string tarikh = Convert.ToString(grid.SelectedRows[0].Cells[1].Value);
            string shown = null;
            var said = Ui.Answering(() => grid.ContextMenuStrip.Items["مشاهدهحوالهToolStripMenuItem"].PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is Resid)) return false;
                // The lines fill the layout's columns (goods code 1, units 10).
                var lines = Ui.Find<RadGridView>(f, "GV_Resid");
                shown = string.Join("|", Ui.Find<Control>(f, "radLabel2").Text, Ui.Find<Control>(f, "Txt_ShomareResid").Text, Ui.Find<Control>(f, "Txt_Tarikh").Text, lines.ColumnCount,
                    string.Join(",", lines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + ":" + r.Cells[10].Value).OrderBy(s => s)));
                f.Close();
                return true;
            });
            Assert.Equal(new[] { "رسید و حواله انبار" }, said);
            // The view's grid has 17 columns. Cells 1 and 10 give code and units, sorted for
            // comparison.
            Assert.Equal(string.Join("|", "حواله انبار", havale, tarikh, 17, Kala1 + ":4," + Kala2 + ":2"), shown);
            // Viewing changes nothing: the lots keep what the note took.
            Assert.Equal(16.0, Convert.ToDouble(Ui.Scalar("select Mojoodi from Tbl_Mojoodi_Kalaha where CodeShenasai=@p0", "lot" + Kala1)));
        }

        [Fact]
        public void A_dispatch_note_saved_again_leaves_another_notes_line_of_the_same_lot_as_it_was()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Two notes draw from the same Kala1 lot: 4 units, then 2.
            string first = Havale(main, Kala1, "4");
            Havale(main, Kala1, "2");
            var grid = Ui.Find<RadGridView>(main, "Gv_Havaleha");
            Select(grid, 2, first);
            Ui.Answering(() => grid.ContextMenuStrip.Items["مشاهدهحوالهToolStripMenuItem"].PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is Resid)) return false;
                // Saves the first note again straight from its view.
                Ui.Click(f, "Btn_AddKala");
                return true;
            });
            // The second note's line must still read 2 units. Scalar reads the first row, and only
            // that note's line matches.
            Assert.Equal("2", Convert.ToString(Ui.Scalar("select Tedad from Tbl_PishFactor where ShomareHavale<>@p0 and NameKala like @p1", first, Mark + "%")));
        }

        [Fact]
        public void The_combined_report_of_the_chosen_dispatch_notes_shows_one_row_an_item()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Two notes: 4 of Kala1 and 2 of Kala2, then 3 of Kala1.
            string first = Havale(main, Kala1, "4", Kala2, "2");
            string second = Havale(main, Kala1, "3");
            var grid = Ui.Find<RadGridView>(main, "Gv_Havaleha");
            // One row of each note: the first note has a row per line.
            Select(grid, 2, first, second);
            // Two rows rather than three, since Select takes only the first line of the two-line
            // note.
            Assert.Equal(2, grid.SelectedRows.Count);
            var report = Report(main);
            // Kala1 sums to 4 + 3 = 7 units and Kala2 to 2; both have no cartons or packs.
            Assert.Equal(new[] { Kala1 + ":0/0/7/7", Kala2 + ":0/0/2/2" }, Rows(report));
        }

        [Fact]
        public void The_combined_report_sums_each_item_over_the_lines_of_a_note_and_the_notes_chosen_only()
        {
            // Note 990971: two lines of item 1 and one of item 2; note 990972: item 1 again; note 990973 not chosen.
            string[][] lines =
            {
                new[] { "990971", Kala1, "1", "2", "3", "17" }, new[] { "990971", Kala1, "2", "0", "1", "25" },
                new[] { "990971", Kala2, "0", "1", "0", "6" }, new[] { "990972", Kala1, "1", "1", "1", "15" },
                new[] { "990973", Kala2, "5", "5", "5", "95" },
            };
            // Lines go straight into Tbl_PishFactor with cartons, packs, units and net units taken
            // from each array.
            foreach (string[] l in lines)
                Ui.Sql("insert into Tbl_PishFactor (ShomareHavale,CodeKala,NameKala,KARTON,BASTE,Tedad,TedadKhales,PALET,DataAdd,NoeFactor,CodeAnbar,MablaghNahaee) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,0,'1405/02/02',@p7,@p8,0)",
                    l[0], l[1], Mark + "-" + l[1], l[2], l[3], l[4], l[5], Mark + "-h", Anbar);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Havaleha");
            // The dispatch search by type lists the lines of the three notes.
            Ui.Find<TextBox>(main, "T_NoeHavale").Text = Mark + "-h";
            var grid = Ui.Find<RadGridView>(main, "Gv_Havaleha");
            // One row per chosen note is enough, since the report sums every line of the notes it
            // is given.
            Select(grid, 2, "990971", "990972");
            var report = Report(main);
            // Kala1 over 990971 and 990972 gives cartons 1+2+1 = 4, packs 2+0+1 = 3, units 3+1+1 =
            // 5 and net 17+25+15 = 57. Kala2 gives 0/1/0/6. Note 990973's 95 is left out.
            Assert.Equal(new[] { Kala1 + ":4/3/5/57", Kala2 + ":0/1/0/6" }, Rows(report));
        }
    }
}
