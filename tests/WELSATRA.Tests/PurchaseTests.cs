/*
 * UI tests of purchasing on MainForm: saving a purchase invoice through FactorKharid with its
 * discounts, final-amount dialog and required fields, reopening and printing it, deleting it,
 * filtering and summing the purchase report, and returning goods through FBKharid. The constructor
 * removes marked rows, then seeds headings 9811 and 9812, warehouse 9901, group 9902, goods 99101
 * and 99102 and a seller, keeping the seller's ID. Kharid and Bargasht drive their dialog inside
 * Ui.Answering and also answer the forms it raises (Ashkas, Jaygozine_Sanad), collecting the text
 * of any other through Said; Menu clicks a grid's context item and confirms its warning. Results
 * are checked through Number and Ui.Scalar on the tables and through MainForm's grids and boxes.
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
    /// <summary>Purchases: FactorKharid from MainForm, the purchase invoices page, purchase returns (FBKharid).</summary>
    public class PurchaseTests : IDisposable
    {
        // Rows of these tests carry this mark, so that they are found and removed.
        private const string Mark = "kharid-test";
        /// <summary>
        /// ID of the seeded person, read back after the insert; the invoice stores it as CodeShakhs
        /// and the seller's ledger rows are found by it.
        /// </summary>
        private readonly string seller;

        public PurchaseTests()
        {
            // Rows left by a failed run are removed first, so every insert below starts on clean
            // tables.
            Dispose();
            // replace into deletes any row with ID 9811 or 9812 and inserts it afresh, so the
            // balances asserted later start from the columns' defaults; ZIERO holds the mark for
            // cleanup.
            Ui.Sql("replace into Table_Sarfasl_Hesab (ID,Name,ValueCode,PerimeryKey,ZIERO) values (9811,'حساب فروشنده','9811','1',@p0), (9812,'خرید','9812','1',@p0)", Mark);
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values ('9901',@p0)", Mark);
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup,NameAnbar) values ('9902',@p0,@p0)", Mark);
            // Two goods of one carton of 2 packs of 6 units each.
            foreach (string code in new[] { "99101", "99102" })
                Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,NameAnbar,NameGorohKala,CodeAnbar,CodeGrohKala,RaveshGheimatGozari) "
                    + "values (@p0,@p1,'کارتن',0,1,2,6,12,@p2,@p2,'9901','9902','FIFO')", code, "کالای " + code + " " + Mark, Mark);
            // The seller's family is the mark, which Ashkas is searched by; its NAME, family and
            // FOROOSHGAH make up the invoice's NameShakhs.
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,CODESHAKHS,NoeKarbari,FOROOSHGAH,Hamkar,ADRESS,MOBILE,EGHTESAD) values ('حسن',@p0,'3','فروشنده','بازار','0','تهران','0912','11')", Mark);
            seller = Convert.ToString(Ui.Scalar("select ID from Tbl_USER where FAMILY=@p0", Mark));
        }

        public void Dispose()
        {
            Ui.CloseAll();
            // Voucher tables are cleaned by a Sharh that contains the mark.
            foreach (string table in new[] { "Tbl_AddSanad", "Table_Asnad", "Table_Asnsd" })
                Ui.Sql("delete from " + table + " where Sharh like @p0", "%" + Mark + "%");
            Ui.Sql("delete from Tbl_HesabMoshtari where NameShakhs like @p0", "%" + Mark + "%");
            Ui.Sql("delete from Tbl_FaktorKharid where NameShakhs like @p0", "%" + Mark + "%");
            Ui.Sql("delete from Tbl_HadeMojaz where NameShakhs like @p0", "%" + Mark + "%");
            // Goods names end with the mark, so these deletes match on a suffix only.
            Ui.Sql("delete from Tbl_KharidKalaha where NameKala like @p0", "%" + Mark);
            Ui.Sql("delete from Tbl_Mojoodi_Kalaha where NameKala like @p0", "%" + Mark);
            Ui.Sql("delete from Tbl_BargashtAzKharid where NameKala like @p0", "%" + Mark);
            Ui.Sql("delete from Tbl_FactorBargashKharid where NameShakhs like @p0", "%" + Mark + "%");
            Ui.Sql("delete from Tbl_TarifKala where NameKala like @p0", "%" + Mark);
            Ui.Sql("delete from Tbl_KalaGroup where NameGroup=@p0", Mark);
            Ui.Sql("delete from Tbl_Anbar where NameAnbar=@p0", Mark);
            Ui.Sql("delete from Tbl_GozareshAnbar where NameAnbar=@p0", Mark);
            Ui.Sql("delete from Tbl_USER where FAMILY=@p0", Mark);
            Ui.Sql("delete from Table_Sarfasl_Hesab where ZIERO=@p0", Mark);
        }

        private static void Type(Control form, string box, string text)
        {
            Ui.Find<Control>(form, box).Text = text;
        }

        /// <summary>Moves the focus out of a box, as the user's Tab does.</summary>
        private static void Leave(Control form, string box)
        {
            // Control.OnLeave is protected, so it is invoked by reflection; this raises the Leave
            // event without moving any focus.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<Control>(form, box), new object[] { EventArgs.Empty });
        }

        private static double Number(string sql, params object[] values)
        {
            return Convert.ToDouble(Ui.Scalar(sql, values));
        }

        /// <summary>Texts of a message box's controls, to see what it says.</summary>
        private static string Said(Form f)
        {
            // msgbox_text is read only when the form type has such a private field; the result
            // joins the title, that text and each direct child's Text with bars.
            var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return f.Text + ": " + (text != null ? text.GetValue(f) + " " : "") + string.Join(" | ", f.Controls.Cast<Control>().Select(c => c.Text));
        }

        /// <summary>Types one goods line: cartons at a purchase rate, with a volume discount in percent.</summary>
        private static void Line(Form f, string code, string cartons, string rate, string discount)
        {
            // The code goes first so the line's goods is known before the rate, the cartons and
            // the discount are typed.
            Type(f, "Txt_CodeKala", code);
            Type(f, "Txt_NerkhKharid", rate);
            Type(f, "Txt_Karton", cartons);
            Type(f, "Txt_DarsadTH", discount);
            // The discount box's Leave is raised before the line is added, as a user tabbing on
            // would.
            Leave(f, "Txt_DarsadTH");
            Type(f, "Txt_NerkhMasraf", "9000");
            Type(f, "Txt_P1", "8000");
            Ui.Click(f, "Btn_AddKala");
        }

        /// <summary>
        /// Opens a new purchase invoice from MainForm, picks the seller through Ashkas, types the
        /// lines, saves it, and in the voucher dialog debits the purchases heading. Returns what
        /// the boxes and dialogs said.
        /// </summary>
        private List<string> Kharid(MainForm main, Action<Form> lines, bool pickSeller = true, Func<Form, bool> other = null)
        {
            // said gathers the text of every dialog that none of the handlers below answers.
            var said = new List<string>();
            Ui.Open(main, "Page_FactorKharid");
            // Every form that opens while radButton47 runs passes through this handler, so the
            // seller picker and the voucher dialog raised during the save are answered here too.
            Ui.Answering(() => Ui.Click(main, "radButton47"), DialogResult.OK, f =>
            {
                if (f is FactorKharid)
                {
                    if (pickSeller)
                        ((ToolStripItem)typeof(FactorKharid).GetField("radMenuItem4", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
                    Type(f, "Txt_CodeHesab", "9811");
                    Type(f, "Txt_Namehesab", "حساب فروشنده");
                    // A 30-day settlement term, read back later as TedadRooz in Tbl_HadeMojaz.
                    Type(f, "Txt_TIMETASVIE", "30");
                    lines(f);
                    Ui.Click(f, "Btn_Add");
                    // The save may leave the form open; it is closed so the handler can return.
                    if (f.Visible) f.Close();
                    return true;
                }
                if (f is Ashkas)
                {
                    var grid = Ui.Find<RadGridView>(f, "GV_Ashkas");
                    grid.ClearSelection();
                    // The seller row is found by cell 3, the family, which is the mark.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[3].Value) == Mark).Selected = true;
                    Ui.Click(f, "Btn_Entekhab");
                    return true;
                }
                if (f is Jaygozine_Sanad)
                {
                    // The voucher debits the purchases heading 9812.
                    Type(f, "Txt_CodeBedehkar", "9812");
                    Ui.Click(f, "Btn_Sabt");
                    return true;
                }
                // A test's own handler is asked before the form's text is recorded.
                if (other != null && other(f))
                    return true;
                said.Add(Said(f));
                return false;
            });
            return said;
        }

        /// <summary>The invoice's row in GV_FACTORKHARID, selected.</summary>
        private static DataGridViewRow Row(MainForm main, string grid, int cell, string value)
        {
            // Works on any grid by name and cell index, GV_FBK included; Single needs exactly one
            // matching row.
            var g = Ui.Find<RadGridView>(main, grid);
            g.ClearSelection();
            var row = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[cell].Value) == value);
            row.Selected = true;
            return row;
        }

        /// <summary>Clicks an item of a grid's menu, answering yes where it asks.</summary>
        private static List<string> Menu(MainForm main, string grid, string item, Func<Form, bool> inDialog = null)
        {
            var said = new List<string>();
            // MessageBoxWarning confirmations are answered with Btn_Bale; other forms go to
            // inDialog and, if it refuses them, into the returned list.
            Ui.Answering(() => Ui.Find<RadGridView>(main, grid).ContextMenuStrip.Items[item].PerformClick(), DialogResult.OK, f =>
            {
                if (f is MessageBoxWarning) { Ui.Click(f, "Btn_Bale"); return true; }
                if (inDialog != null && inDialog(f)) return true;
                said.Add(Said(f));
                return false;
            });
            return said;
        }

        private string Factor()
        {
            // Each test saves one marked invoice before reading its number; the like finds the
            // mark inside the composed NameShakhs.
            return Convert.ToString(Ui.Scalar("select ShomareFactor from Tbl_FaktorKharid where NameShakhs like @p0", "%" + Mark + "%"));
        }

        private void TwoGoods(MainForm main)
        {
            // 24 units at 1,000 plus 12 at 2,000 with no discount: 48,000.
            Kharid(main, f =>
            {
                Line(f, "99101", "2", "1000", "0");
                Line(f, "99102", "1", "2000", "0");
            });
        }

        [Fact]
        public void A_purchase_invoice_of_two_goods_saves_its_lines_lots_and_voucher_and_lists_with_its_totals()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            // -1 stays if the F1 dialog never opens, failing the count check.
            int help = -1;
            var said = Kharid(main, f =>
            {
                // F1 in the account box shows the invoices' accounts.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Ui.Find<Control>(f, "Txt_Namehesab"), new object[] { new KeyEventArgs(Keys.F1) });
                Line(f, "99101", "2", "1000", "0");
                Line(f, "99102", "1", "2000", "0");
                // Both lines are in the goods grid before saving, and the balance box reads 48,000
                // with a thousands separator.
                Assert.Equal(2, Ui.Find<RadGridView>(f, "Gv_Anbar").Rows.Count);
                Assert.Equal("48,000", Ui.Find<Control>(f, "Txt_Mande").Text);
            }, other: h =>
            {
                if (!(h is SarfaslFactorha)) return false;
                help = Ui.Find<RadGridView>(h, "GV_Sarfaslha").Rows.Count;
                h.Close();
                return true;
            });
            // The F1 dialog is expected to have listed 6 rows.
            Assert.Equal(6, help);
            Assert.Contains(said, m => m.Contains("اطلاعات با موفقیت ثبت گردید"));
            string factor = Factor();

            // The invoice, its lines and the lots they add: 2 cartons of 12 and 1 carton of 12.
            Assert.Equal("حسن " + Mark + "-بازار|48000|2|9811|" + seller, Ui.Scalar("select concat_ws('|',NameShakhs,MablaghNahaee,Tedad,CodeHesab,CodeShakhs) from Tbl_FaktorKharid where ShomareFactor=@p0", factor));
            // 2 cartons of 12 units: 24.
            Assert.Equal(24, Number("select TedadKhales from Tbl_KharidKalaha where ShomareFactor=@p0 and CodeKala='99101'", factor));
            Assert.Equal(24, Number("select Mojoodi from Tbl_Mojoodi_Kalaha where ShomareFactor=@p0 and CodeKala='99101'", factor));
            Assert.Equal(12, Number("select Mojoodi from Tbl_Mojoodi_Kalaha where ShomareFactor=@p0 and CodeKala='99102'", factor));
            // One lot per goods line, each with its own CodeShenasai.
            Assert.Equal(2L, Ui.Scalar("select count(distinct CodeShenasai) from Tbl_Mojoodi_Kalaha where ShomareFactor=@p0", factor));
            // The warehouse's and group's money totals: the value of their lots.
            Assert.Equal(48000, Number("select MablaghResid from Tbl_Anbar where CodeAnbar='9901'"));
            Assert.Equal(48000, Number("select MablaghResid from Tbl_KalaGroup where CodeGroup='9902'"));
            // The deadline of settlement.
            Assert.Equal(30, Number("select TedadRooz from Tbl_HadeMojaz where ShomareFactor=@p0", factor));

            // The voucher: the purchases heading debited, the seller's credited, and the seller's ledger.
            string sanad = Convert.ToString(Ui.Scalar("select ShomareSanad from Tbl_FaktorKharid where ShomareFactor=@p0", factor));
            Assert.Equal(48000, Number("select Bedehi from Tbl_AddSanad where ShomareSanad=@p0 and Code='9812'", sanad));
            // The seller's heading 9811 is credited with the full 48,000 and the purchases heading
            // 9812 carries it as its debit balance.
            Assert.Equal(48000, Number("select Bedtankar from Table_Sarfasl_Hesab where ID=9811"));
            Assert.Equal(48000, Number("select MandeBedehi from Table_Sarfasl_Hesab where ID=9812"));
            Assert.Equal(48000, Number("select Bestankari from Tbl_HesabMoshtari where CodeShakhs=@p0", seller));

            // MainForm lists it with its totals.
            var row = Row(main, "GV_FACTORKHARID", 2, factor);
            Assert.Equal(sanad, Convert.ToString(row.Cells[3].Value));
            // The totals boxes sum over the whole table, so invoices from other tests count too;
            // the expected text uses the same N0 format.
            Assert.Equal(Number("select sum(MablaghNahaee) from Tbl_FaktorKharid").ToString("N0"), Ui.Find<Control>(main, "Txt_JameMN").Text);
            Assert.Equal(Number("select sum(Mande) from Tbl_FaktorKharid").ToString("N0"), Ui.Find<Control>(main, "Txt_JameMK").Text);

            // The sales invoice offers the lot it added.
            int lots = 0;
            Ui.Answering(() => Ui.Click(main, "radButton49"), DialogResult.OK, f =>
            {
                if (!(f is FactorForoosh)) return false;
                Type(f, "Txt_CodeKala", "99101");
                // Txt_Kala lists the stock lots of the typed code; the goods are new, so only this
                // invoice's lot is offered.
                lots = Ui.Find<RadDropDownList>(f, "Txt_Kala").Items.Count;
                f.Close();
                return true;
            });
            Assert.Equal(1, lots);
        }

        [Fact]
        public void Discounts_lower_the_line_and_the_invoice()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            Kharid(main, f =>
            {
                // 10% volume discount on the line: 24 units at 1,000 less 10%.
                Line(f, "99101", "2", "1000", "10");
                Assert.Equal("21,600", Ui.Find<Control>(f, "Txt_Mande").Text);
                // 5% off the whole invoice.
                Type(f, "Txt_DTHKF", "5");
                // 5% of 21,600 is 1,080: 21,600 - 1,080 = 20,520.
                Assert.Equal("20,520", Ui.Find<Control>(f, "Txt_Mande").Text);
            });
            string factor = Factor();
            // The line stores 21,600 in MablaghNahaee and 20,520 in MNBETHKF; the invoice and the
            // seller's credit take 20,520.
            Assert.Equal(21600, Number("select MablaghNahaee from Tbl_KharidKalaha where ShomareFactor=@p0", factor));
            Assert.Equal(20520, Number("select MNBETHKF from Tbl_KharidKalaha where ShomareFactor=@p0", factor));
            Assert.Equal(20520, Number("select MablaghNahaee from Tbl_FaktorKharid where ShomareFactor=@p0", factor));
            Assert.Equal(20520, Number("select Bedtankar from Table_Sarfasl_Hesab where ID=9811"));
        }

        [Fact]
        public void The_invoice_discount_is_taken_once_after_a_retyped_percent_and_after_an_edit()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            var mande = new List<string>();
            var said = Kharid(main, f =>
            {
                Line(f, "99101", "2", "1000", "10");
                // 5% typed over a 1: 21,600 less 5% only.
                Type(f, "Txt_DTHKF", "1");
                Type(f, "Txt_DTHKF", "5");
                mande.Add(Ui.Find<Control>(f, "Txt_Mande").Text);
                // The line again at 1,500 less 20%: 28,800, and 27,360 after the invoice's 5%.
                Line(f, "99101", "2", "1500", "20");
                mande.Add(Ui.Find<Control>(f, "Txt_Mande").Text);
            });
            Assert.Equal(new[] { "20,520", "27,360" }, mande);
            // Adding the same goods again is reported as an edit of its row, not as a second line.
            Assert.Contains(said, m => m.Contains("ردیف کالایی مورد نظر ویرایش گردید"));
            // FikharidAsli keeps the unit rate after the line discount: 1,500 less 20% = 1,200.
            Assert.Equal(1200, Number("select FikharidAsli from Tbl_KharidKalaha where ShomareFactor=@p0", Factor()));
        }

        [Fact]
        public void The_final_amount_dialog_sets_the_unit_rate_from_what_the_line_cost()
        {
            // A good of pallets of 3 cartons of 4 packs of 5 units.
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol) values ('99103',@p0,'پالت',2,3,4,5,120)", "کالای 99103 " + Mark);
            var main = Ui.LogIn("admin", "admin").Item2;
            string rate = null, count = null;
            Kharid(main, f =>
            {
                // No pallet, 2 cartons, a pack and 3 units: 2*20 + 5 + 3.
                Type(f, "Txt_CodeKala", "99103");
                Type(f, "Txt_Karton", "2");
                Type(f, "Txt_Baste", "1");
                Type(f, "Txt_Tedad", "3");
                // Txt_TedadKol is read before the code changes; a carton of this good is 4 packs
                // of 5, so 20 units.
                count = Ui.Find<Control>(f, "Txt_TedadKol").Text;
                Type(f, "Txt_CodeKala", "99101");
                Type(f, "Txt_Karton", "2");
                ((ToolStripItem)typeof(FactorKharid).GetField("radMenuItem9", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
                rate = Ui.Find<Control>(f, "Txt_NerkhKharid2").Text;
            }, other: h =>
            {
                if (!(h is MablaghNahaee)) return false;
                // The dialog receives 2 cartons of 99101: 24 units.
                Assert.Equal("24", Ui.Find<Control>(h, "Txt_TedadKol").Text);
                // 36,000 over 24 units gives a unit rate of 1,500, shown formatted in
                // Txt_NerkhKharid2.
                Type(h, "Txt_MablaghNahaee", "36000");
                Ui.Click(h, "Btn_Sabt");
                return true;
            });
            Assert.Equal("48", count);
            Assert.Equal("1,500", rate);
        }

        [Fact]
        public void A_line_needs_a_seller_first_and_the_margin_its_goods_require()
        {
            // 99102 is flagged through HashiyeBohran; Line types no margin, so its line is
            // refused.
            Ui.Sql("update Tbl_TarifKala set HashiyeBohran=N'اجباری' where CodeKala='99102'");
            var main = Ui.LogIn("admin", "admin").Item2;
            var said = Kharid(main, f =>
            {
                Line(f, "99101", "2", "1000", "0");
                Line(f, "99102", "1", "2000", "0");
            }, pickSeller: false);
            Assert.Contains(said, m => m.Contains("لطفا نام فروشنده را وارد نمایید"));
            Assert.Contains(said, m => m.Contains("لطفا حاشیه بحران را وارد نمایید"));
            // No line of either goods is stored.
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_KharidKalaha where NameKala like @p0", "%" + Mark));
        }

        [Fact]
        public void A_saved_invoice_opens_again_with_its_lines_and_prints()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            // A 5% volume discount on the first line and 2% off the invoice: 46,800 less 2%.
            Kharid(main, f =>
            {
                // 99101: 24,000 less 5% = 22,800; 99102: 24,000; together 46,800, and 2% off gives
                // 45,864.
                Line(f, "99101", "2", "1000", "5");
                Line(f, "99102", "1", "2000", "0");
                Type(f, "Txt_DTHKF", "2");
            });
            string factor = Factor();
            Row(main, "GV_FACTORKHARID", 2, factor);
            int lines = -1;
            string number = null, masraf = null, printed = null, darsad = null, takhfif = null;
            var said = Menu(main, "GV_FACTORKHARID", "مشاهدهفاکتورToolStripMenuItem2", f =>
            {
                // The report form's ListBox lists what was printed; it is captured and the form
                // refused so it is not handled as FactorKharid.
                if (f.Name == "StiReport")
                {
                    printed = string.Join("\n", f.Controls.OfType<ListBox>().Single().Items.Cast<object>());
                    return false;
                }
                // A form that is neither the report nor FactorKharid ends up in said.
                if (!(f is FactorKharid)) return false;
                var grid = Ui.Find<RadGridView>(f, "Gv_Anbar");
                lines = grid.Rows.Count;
                number = Ui.Find<Control>(f, "Txt_ShomareFactor").Text;
                // Choosing a line fills the editors from the same cells as a new line's.
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[1].Value) == "99101").Selected = true;
                masraf = Ui.Find<Control>(f, "Txt_NerkhMasraf").Text;
                darsad = Ui.Find<Control>(f, "Txt_DarsadTH").Text;
                takhfif = Ui.Find<Control>(f, "Txt_MTakhfifH").Text;
                // Printing through the report stand-in counts the print.
                Ui.Click(f, "radButton1");
                // Saved again with the line's count changed to 3 cartons.
                Type(f, "Txt_Karton", "3");
                Leave(f, "Txt_DarsadTH");
                Ui.Click(f, "Btn_AddKala");
                Ui.Click(f, "Btn_Add");
                if (f.Visible) f.Close();
                return true;
            });
            Assert.Equal(2, lines);
            Assert.Equal(factor, number);
            Assert.Equal("9,000", masraf);
            Assert.Equal("5", darsad);
            // The discount box shows 5% of 24,000 as 1200, without grouping.
            Assert.Equal("1200", takhfif);
            Assert.Contains("Mande = 45864", printed);
            Assert.DoesNotContain(said, m => m.Contains("Exception") || m.Contains("Cannot Open"));
            // Chap counts prints: one.
            Assert.Equal(1, Number("select Chap from Tbl_FaktorKharid where ShomareFactor=@p0", factor));
            Assert.Equal(36, Number("select TedadKhales from Tbl_KharidKalaha where ShomareFactor=@p0 and CodeKala='99101'", factor));
            Assert.Equal(34200, Number("select MablaghNahaee from Tbl_KharidKalaha where ShomareFactor=@p0 and CodeKala='99101'", factor));
        }

        [Fact]
        public void Deleting_an_invoice_takes_its_lots_and_voucher_away_and_restores_the_balances()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            TwoGoods(main);
            string factor = Factor();
            Row(main, "GV_FACTORKHARID", 2, factor);
            // The delete's confirmation is answered yes by Menu.
            var said = Menu(main, "GV_FACTORKHARID", "حذففاکتورToolStripMenuItem1");
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_FaktorKharid where ShomareFactor=@p0", factor));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_KharidKalaha where NameKala like @p0", "%" + Mark));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_Mojoodi_Kalaha where NameKala like @p0", "%" + Mark));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_AddSanad where Sharh like @p0", "%" + Mark + "%"));
            // Both headings return to 0 once the voucher is gone.
            Assert.Equal(0, Number("select Bedtankar from Table_Sarfasl_Hesab where ID=9811"));
            Assert.Equal(0, Number("select Bedehi from Table_Sarfasl_Hesab where ID=9812"));
            // The grid reloads without the deleted invoice.
            Assert.DoesNotContain(Ui.Find<RadGridView>(main, "GV_FACTORKHARID").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[2].Value) == factor);
        }

        [Fact]
        public void The_purchase_report_narrows_by_seller_and_sums_by_seller()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            TwoGoods(main);
            string name = "حسن " + Mark + "-بازار";
            // The report is filtered on the composed NameShakhs, as stored on the invoice.
            Ui.Find<Control>(main, "Txt_NameFroshande").Text = name;
            Ui.Click(main, "radButton45");
            var grid = Ui.Find<RadGridView>(main, "GV_FACTORKHARID");
            Assert.Equal(new[] { name }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[4].Value)).ToArray());
            // Txt_JameMN follows the filtered list: the one invoice, 48,000.
            Assert.Equal("48,000", Ui.Find<Control>(main, "Txt_JameMN").Text);

            // A date range (از 1390/01/01 تا 1390/12/29) leaves out the invoice of today.
            Ui.Find<Control>(main, "Txt_NameFroshande").Text = "";
            Ui.Find<Control>(main, "Txt_EndDataKH").Text = "1390/01/01";
            Ui.Find<Control>(main, "Txt_BeginDataKH").Text = "1390/12/29";
            Ui.Click(main, "radButton45");
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[4].Value) == name);
            Ui.Find<Control>(main, "Txt_EndDataKH").Text = Ui.Find<Control>(main, "Txt_BeginDataKH").Text = "";

            // The pending list, from its button beside the filters, shows the invoices not yet final only.
            Assert.Same(Ui.Find<Control>(main, "Pnl_GozareshKharid"), Ui.Find<Control>(main, "Txt_NameFroshande").Parent);
            var menu = Ui.Find<Control>(main, "Menu_Froshande");
            // No other control in the menu's parent overlaps Menu_Froshande's bounds.
            Assert.DoesNotContain(menu.Parent.Controls.Cast<Control>(), c => c != menu && c.Bounds.IntersectsWith(menu.Bounds));
            // A pending invoice written directly; its name extends the composed name, so the
            // like-based cleanup removes it.
            Ui.Sql("insert into Tbl_FaktorKharid (ShomareFactor,NameShakhs,MablaghNahaee,Mande,SabtNahaee) values (99901,@p0,10,10,N'ثبت نهایی نشده')", name + "-pending");
            Ui.Click(main, "Btn_NahaeeNashode");
            // Only marked rows are compared, so pending invoices already in the database do not
            // matter.
            Assert.Equal(new[] { name + "-pending" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[4].Value)).Where(n => n.Contains(Mark)).ToArray());

            // The summary by seller: purchases counted and summed per seller.
            Ui.Find<CheckBox>(main, "checkBox_froshandegan").Checked = true;
            Ui.Click(main, "radButton45");
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[1].Value) == name);
            // Summary row: cell 1 the seller, cell 2 the number of invoices, cell 3 their sum,
            // here 1 and 48,000.
            Assert.Equal("1|48000", Convert.ToString(row.Cells[2].Value) + "|" + Convert.ToString(row.Cells[3].Value));
        }

        /// <summary>Opens a new return from the returns page and returns units of the invoice's first line.</summary>
        private List<string> Bargasht(MainForm main, string factor, string units)
        {
            // said gets the return amount as shown, the debit code the voucher dialog proposes,
            // and any unanswered dialog's text, in the order they appear.
            var said = new List<string>();
            Ui.Open(main, "Page_FBK");
            Ui.Answering(() => Ui.Click(main, "radButton48"), DialogResult.OK, f =>
            {
                if (f is FBKharid)
                {
                    Type(f, "Txt_ShomareFactorKarid", factor);
                    // Btn_ShowFactor loads the lines of the typed invoice into Gv_FactorKharid;
                    // the 99101 row is found by its CodeKala column.
                    Ui.Click(f, "Btn_ShowFactor");
                    var lines = Ui.Find<RadGridView>(f, "Gv_FactorKharid");
                    lines.ClearSelection();
                    lines.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["CodeKala"].Value) == "99101").Selected = true;
                    Type(f, "Txt_TedadBargasht", units);
                    Ui.Click(f, "Btn_BargashtSatr");
                    // The amount box is read after the line is returned and before the save.
                    said.Add("مبلغ " + Ui.Find<Control>(f, "Txt_MablaghBargasht").Text);
                    Ui.Click(f, "Btn_Sabt");
                    if (f.Visible) f.Close();
                    return true;
                }
                if (f is Jaygozine_Sanad)
                {
                    // The debit code the dialog proposes is recorded before the credit side is set
                    // to 9812.
                    said.Add("سند " + Ui.Find<Control>(f, "Txt_CodeBedehkar").Text);
                    Type(f, "Txt_CodeBestankar", "9812");
                    Ui.Click(f, "Btn_Sabt");
                    return true;
                }
                said.Add(Said(f));
                return false;
            });
            return said;
        }

        [Fact]
        public void A_return_of_part_of_an_invoice_takes_its_units_out_and_its_delete_puts_them_back()
        {
            // The warehouse's row of the stock report's «فاکتور برگشت از خرید».
            Ui.Sql("insert into Tbl_GozareshAnbar (CodeAnbar,NameAnbar,Noe,TedadHavale,MablaghHavale) values ('9901',@p0,N'فاکتور برگشت از خرید',0,0)", Mark);
            var main = Ui.LogIn("admin", "admin").Item2;
            TwoGoods(main);
            string factor = Factor();
            var said = Bargasht(main, factor, "2.5");
            // TedadHavale rises by 1 for the one return, MablaghHavale by its 2,500.
            Assert.Equal("1|2500", Ui.Scalar("select concat_ws('|',TedadHavale,MablaghHavale) from Tbl_GozareshAnbar where NameAnbar=@p0", Mark));
            // 2.5 of the 24 units at 1,000; the seller's account is the debited one proposed.
            Assert.Equal("مبلغ 2,500", said[0]);
            Assert.Equal("سند 9811", said[1]);
            // 24 - 2.5 = 21.5 left in the lot; the lot of 99102 is untouched.
            Assert.Equal(21.5, Number("select Mojoodi from Tbl_Mojoodi_Kalaha where ShomareFactor=@p0 and CodeKala='99101'", factor));
            Assert.Equal(12, Number("select Mojoodi from Tbl_Mojoodi_Kalaha where ShomareFactor=@p0 and CodeKala='99102'", factor));
            // The seller's heading: the 48,000 credit less the 2,500 debit.
            Assert.Equal(48000 - 2500, Number("select Bedtankar - Bedehi from Table_Sarfasl_Hesab where ID=9811"));
            string bargasht = Convert.ToString(Ui.Scalar("select ShomareFactor from Tbl_FactorBargashKharid where ShomareFactorKharid=@p0", factor));

            // GV_FBK lists it; its delete puts the units and balances back.
            var row = Row(main, "GV_FBK", 4, bargasht);
            Assert.Equal("1", Convert.ToString(row.Cells[0].Value));
            // In GV_FBK cell 3 is the purchase invoice and cell 4 the return number.
            Assert.Equal(factor, Convert.ToString(row.Cells[3].Value));
            Menu(main, "GV_FBK", "حذففاکتورموردنظرToolStripMenuItem");
            Assert.Equal(24, Number("select Mojoodi from Tbl_Mojoodi_Kalaha where ShomareFactor=@p0 and CodeKala='99101'", factor));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_BargashtAzKharid where ShomareFactorBargasht=@p0", bargasht));
            Assert.Equal("0|0", Ui.Scalar("select concat_ws('|',TedadHavale,MablaghHavale) from Tbl_GozareshAnbar where NameAnbar=@p0", Mark));
            Assert.Equal(48000, Number("select Bedtankar - Bedehi from Table_Sarfasl_Hesab where ID=9811"));
            Assert.DoesNotContain(Ui.Find<RadGridView>(main, "GV_FBK").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[4].Value) == bargasht);

            // Two returns more, and one deleted: the warehouse and the goods count the one left.
            Bargasht(main, factor, "1");
            Bargasht(main, factor, "1");
            // max picks the later of the two return numbers, which is deleted below.
            bargasht = Convert.ToString(Ui.Scalar("select max(ShomareFactor) from Tbl_FactorBargashKharid where ShomareFactorKharid=@p0", factor));
            Row(main, "GV_FBK", 4, bargasht);
            Menu(main, "GV_FBK", "حذففاکتورموردنظرToolStripMenuItem");
            Assert.Equal("1|1", Ui.Scalar("select concat_ws('|',(select TedadHavale from Tbl_Anbar where CodeAnbar='9901'),(select TedadHavale from Tbl_TarifKala where CodeKala='99101'))"));
        }

        [Fact]
        public void A_return_is_refused_more_units_than_the_line_bought()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            TwoGoods(main);
            // 25 is one more than the 24 units of the 99101 line.
            var said = Bargasht(main, Factor(), "25");
            Assert.Contains(said, m => m.Contains("حداکثر تعداد خریداری شده"));
            // With the line refused, the save finds no returned goods.
            Assert.Contains(said, m => m.Contains("لطفا کالاهای برگشتی را مشخص نمایید"));
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_BargashtAzKharid where NameKala like @p0", "%" + Mark));
        }
    }
}
