/*
 * Drives MainForm and its dialogs through the Ui helper against the live database. It covers
 * visitor routes, goods orders and their packaging counts, a distribution list built from sales
 * invoices, the receipts report and the combined dispatch of pro formas. Every run starts and ends
 * in Dispose, which closes open windows and deletes rows by Code, Mark or the fixed codes. Dispose
 * also clears the order approvers set by the order test. LogIn pins the date label to Day, so
 * saved orders carry a date the queries can match. Column reads a grid column as strings, and Yes
 * confirms warning boxes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>Issue 14: visitor routes, goods orders, distribution lists, receipts report, combined dispatch.</summary>
    public class DistributionTests : IDisposable
    {
        // Rows of these tests carry this mark, these codes or this date, so that they are found and removed.
        private const string Mark = "dist14-test";
        /// <summary>
        /// The visitor's code, used to find and delete its row and its routes.
        /// </summary>
        private const string Code = "94001";
        /// <summary>
        /// The date that LogIn writes into the main form; orders are checked against it through
        /// DataAdd.
        /// </summary>
        private const string Day = "1398/07/07";

        public DistributionTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            // Closes windows left open, so lookups such as the Single over GozareshTajmiee find
            // only the current test's report.
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_Vizitorha where CodeVizitoor=@p0", Code);
            Ui.Sql("delete from Tbl_MasirVizitor where CodeVizitor=@p0", Code);
            Ui.Sql("delete from Tbl_USER where FAMILY=@p0", Mark);
            Ui.Sql("delete from Tbl_TarifKala where NameKala=@p0", Mark);
            Ui.Sql("delete from Tbl_Mojoodi_Kalaha where NameKala=@p0", Mark);
            Ui.Sql("delete from Tbl_Anbar where NameAnbar=@p0", Mark);
            Ui.Sql("delete from Tbl_SefareshKala where NameKala=@p0", Mark);
            // Updates every row, undoing the order test's setting of the commercial approver.
            Ui.Sql("update Tbl_AkhzMojavezSefareshat set CodeShakhsBazargani=NULL,CodeShakhsMali=NULL");
            Ui.Sql("delete from Tbl_ListPakhsh where NameMasoolPakhsh=@p0", Mark);
            Ui.Sql("delete from Tbl_BaresiFactorForoosh where NameShakhs=@p0", Mark);
            Ui.Sql("delete from Tbl_MasoolPakhsh where NameMasool=@p0", Mark);
            Ui.Sql("delete from Tbl_Daryaft where Karbar=@p0", Mark);
            Ui.Sql("delete from Tbl_PishFactor where NameKala=@p0", Mark);
        }

        private static MainForm LogIn()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Issue 8 sets radLabel14 to today's Persian date when MainForm gets its user's fields.
            Ui.Find<RadLabel>(main, "radLabel14").Text = Day;
            return main;
        }

        private static string[] Column(RadGridView grid, int column)
        {
            // Convert.ToString turns a null cell into "", so empty cells compare as empty strings.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Handles only MessageBoxWarning, pressing Btn_Bale; any other form is left to other
        /// handlers.
        /// </summary>
        private static bool Yes(Form f)
        {
            if (!(f is MessageBoxWarning)) return false;
            Ui.Find<RadButton>(f, "Btn_Bale").PerformClick();
            return true;
        }

        [Fact]
        public void A_visitor_with_a_route_of_two_customers_shows_by_visitor_and_by_customer_and_is_deleted()
        {
            // The new users' IDs from last_insert_id serve as customer codes: the first user is a
            // buyer, the second of another kind.
            int first = Convert.ToInt32(Ui.Scalar("insert into Tbl_USER (NAME,FAMILY,NoeKarbari) values ('Dist-C1',@p0,N'خریدار'); select last_insert_id()", Mark));
            int second = Convert.ToInt32(Ui.Scalar("insert into Tbl_USER (NAME,FAMILY,NoeKarbari) values ('Dist-C2',@p0,N'سایر'); select last_insert_id()", Mark));
            MainForm main = LogIn();
            // radButton55 opens AddVizitor, which saves the visitor with Code and its name.
            Ui.Answering(() => Ui.Click(main, "radButton55"), DialogResult.OK, f =>
            {
                if (!(f is AddVizitor)) return false;
                Ui.Find<RadTextBox>(f, "Txt_Code").Text = Code;
                Ui.Find<RadTextBox>(f, "Txt_Name").Text = "Dist-Vizitor";
                Ui.Find<RadButton>(f, "Btn_Sabt").PerformClick();
                return true;
            });
            Ui.Open(main, "Page_MasirVizitor");
            var vizitor = Ui.Find<RadDropDownList>(main, "Txt_NameVizitor");
            foreach (int customer in new[] { first, second })
            {
                // Resetting to −1 first makes choosing the visitor a change on every pass, which
                // fills its code box as asserted below.
                vizitor.SelectedIndex = -1;
                vizitor.SelectedItem = "Dist-Vizitor";
                Assert.Equal(Code, Ui.Find<RadTextBox>(main, "Txt_CodeVizito_Masir").Text);
                // The first customer goes on one weekday and the second on another, so each route
                // can be told apart by day.
                Ui.Find<RadDropDownList>(main, "Txt_RoozHafte").SelectedItem = customer == first ? "شنبه" : "دوشنبه";
                Ui.Find<RadCheckBox>(main, "radCheckBox17").Checked = true;
                if (customer == first)
                    // The buyer comes through the person picker.
                    Ui.Answering(() => ((ToolStripMenuItem)Ui.Find<RadDropDownButton>(main, "radDropDownButton3").Items["radMenuItem7"]).PerformClick(), DialogResult.OK, f =>
                    {
                        if (!(f is Ashkas)) return false;
                        Ui.Find<RadButton>(f, "Btn_Entekhab").PerformClick();
                        return true;
                    });
                else
                {
                    Ui.Find<RadTextBox>(main, "Txt_CodeShakhs_Masir").Text = second.ToString();
                    Ui.Find<RadTextBox>(main, "Txt_Moshtari_Masir").Text = "Dist-C2";
                }
                Assert.Equal(customer.ToString(), Ui.Find<RadTextBox>(main, "Txt_CodeShakhs_Masir").Text);
                // Each saved route gives exactly one message.
                Assert.Single(Ui.Answering(() => Ui.Click(main, "radButton57")));
            }
            var grid = Ui.Find<RadGridView>(main, "GV_Shanbe");
            vizitor.Text = "Dist-Vizitor";
            // radButton56 lists the visitor's routes. Cell 8 shows the picked customer as name and
            // family, and the typed one as typed.
            Ui.Click(main, "radButton56");
            Assert.Equal(new[] { "Dist-C1 " + Mark, "Dist-C2" }, Column(grid, 8));
            Ui.Find<RadTextBox>(main, "Txt_CodeShakhs_Masir").Text = second.ToString();
            // radButton165 lists routes by customer code, leaving only the second customer's
            // Monday route.
            Ui.Click(main, "radButton165");
            Assert.Equal(new[] { "دوشنبه" }, Column(grid, 1));
            Assert.Equal(new[] { "Dist-C2" }, Column(grid, 8));
            vizitor.Text = "Dist-Vizitor";
            Ui.Click(main, "radButton56");
            // A route clicked in its fourth column fills its own boxes; a reload after the click lists the routes whole.
            Ui.Press(grid, 3, 1);
            Assert.Equal(Code + "|Dist-Vizitor|دوشنبه|Dist-C2", string.Join("|", new[] { "Txt_CodeVizito_Masir", "Txt_NameVizitor", "Txt_RoozHafte", "Txt_Moshtari_Masir" }.Select(n => Ui.Find<Control>(main, n).Text)));
            Ui.Click(main, "radButton56");
            // After the reload the grid has 11 columns and both routes again.
            Assert.Equal(11, grid.ColumnCount);
            Assert.Equal(new[] { "Dist-C1 " + Mark, "Dist-C2" }, Column(grid, 8));
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            // A customer route opens for editing: its visitor's routes are listed.
            vizitor.Text = "";
            Ui.Answering(() => grid.ContextMenuStrip.Items["ویرایشمسیرموردنظرToolStripMenuItem"].PerformClick());
            Assert.Equal("Dist-Vizitor", vizitor.Text);
            Assert.Equal(new[] { "Dist-C1 " + Mark, "Dist-C2" }, Column(grid, 8));
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            // Deletes row 1, confirmed through Yes, which leaves only the first customer's route.
            Ui.Answering(() => grid.ContextMenuStrip.Items["حذفمسیرToolStripMenuItem"].PerformClick(), DialogResult.OK, Yes);
            Assert.Equal(1L, Ui.Scalar("select count(*) from Tbl_MasirVizitor where CodeVizitor=@p0", Code));
            Assert.Equal("Dist-C1 " + Mark, Ui.Scalar("select Moshtari from Tbl_MasirVizitor where CodeVizitor=@p0", Code));

            // A Saturday customer changed through radButton167 leaves the Monday route as it was; a day with no route is not told saved.
            Ui.Sql("insert into Tbl_MasirVizitor (CodeVizitor,NameVizitor,RozeHafte,Moshtari) values (@p0,'Dist-Vizitor',N'دوشنبه','Dist-C2')", Code);
            Ui.Find<RadDropDownList>(main, "Txt_RoozHafte").SelectedItem = "شنبه";
            Ui.Find<RadCheckBox>(main, "radCheckBox17").Checked = true;
            Ui.Find<RadTextBox>(main, "Txt_CodeShakhs_Masir").Text = second.ToString();
            Ui.Find<RadTextBox>(main, "Txt_Moshtari_Masir").Text = "Dist-C3";
            Assert.Single(Ui.Answering(() => Ui.Click(main, "radButton167")));
            // group_concat orders by customer name, so the Monday Dist-C2 route comes before the
            // Saturday Dist-C3 route.
            Assert.Equal("دوشنبه:Dist-C2,شنبه:Dist-C3", Ui.Scalar("select group_concat(concat(RozeHafte,':',Moshtari) order by Moshtari) from Tbl_MasirVizitor where CodeVizitor=@p0", Code));
            Ui.Find<RadDropDownList>(main, "Txt_RoozHafte").SelectedItem = "جمعه";
            // No route exists on this day, so the change shows no message.
            Assert.Empty(Ui.Answering(() => Ui.Click(main, "radButton167")));
        }

        /// <summary>Picks the item of code from the stock list, types its counts and adds the line.</summary>
        private static void AddLine(MainForm main, string code, string karton)
        {
            var stock = Ui.Find<RadGridView>(main, "GV_Mojoodi");
            stock.ClearSelection();
            // Array.IndexOf returns −1 for a code not in the list, and Rows[−1] would throw.
            stock.Rows[Array.IndexOf(Column(stock, 1), code)].Selected = true;
            // Selecting the stock row fills the item name box with that row's name.
            Assert.Equal(Mark, Ui.Find<RadTextBox>(main, "Txt_NameKala_Sefaresh").Text);
            Ui.Find<RadTextBox>(main, "Txt_Karton_s").Text = karton;
            Ui.Click(main, "radButton168");
        }

        [Fact]
        public void An_order_of_two_lines_is_saved_shown_for_approval_and_refused_for_an_item_ordered_that_day()
        {
            foreach (string code in new[] { "94101", "94102" })
            {
                // Carton-packed items with 100 in stock at net price 10. A single carton is priced
                // at 24 units × 10 = 240, as asserted below.
                Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol) values (@p0,@p1,N'کارتن',0,2,3,4,24)", code, Mark);
                Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,CodeAnbar,Mojoodi,MablaghKhales) values (@p0,@p1,'94009',100,10)", code, Mark);
            }
            // An item whose net price is not whole gets no price on its line.
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol) values ('94103',@p0,N'کارتن',0,2,3,4,24)", Mark);
            // The net price 10.5 is not whole, which makes this item's line fail later.
            Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,CodeAnbar,Mojoodi,MablaghKhales) values ('94103',@p0,'94009',100,10.5)", Mark);
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values ('94009',@p0)", Mark);
            // Applies to every row; Dispose sets it back to NULL.
            Ui.Sql("update Tbl_AkhzMojavezSefareshat set CodeShakhsBazargani='1'");
            MainForm main = LogIn();
            Ui.Open(main, "Page_Anbar");
            Ui.Open(main, "Page_GroupKala");
            Ui.Open(main, "Page_Sefaresh");
            var anbar = Ui.Find<RadDropDownList>(main, "Txt_NameAnbar_Sefaresh");
            anbar.SelectedIndex = anbar.Items.IndexOf(Mark);
            // A line with no count gets the form's own message.
            Assert.Single(Ui.Answering(() => Ui.Click(main, "radButton168")));
            Assert.Equal(0, Ui.Find<RadGridView>(main, "GV_Sefaresh").Rows.Count);
            AddLine(main, "94101", "1");
            AddLine(main, "94102", "2");
            var lines = Ui.Find<RadGridView>(main, "GV_Sefaresh");
            // Cell 7 holds units (1 carton gives 24, 2 cartons give 48), and cell 8 holds units ×
            // 10.
            Assert.Equal(new[] { "24", "48" }, Column(lines, 7));
            Assert.Equal(new[] { "240", "480" }, Column(lines, 8));
            Assert.Single(Ui.Answering(() => Ui.Click(main, "radButton61")));
            // Both lines are saved on Day, still without commercial approval.
            Assert.Equal(2L, Ui.Scalar("select count(*) from Tbl_SefareshKala where NameKala=@p0 and DataAdd=@p1 and TaeedModirBazargani=N'ندارد'", Mark, Day));
            // The grid now holds the orders' totals in the lines' columns; pressed again, they are refused as ordered that day.
            Assert.Equal(new[] { "94101", "94102" }, Column(lines, 1).Where(c => c.StartsWith("941")).OrderBy(c => c).ToArray());
            Assert.Single(Ui.Answering(() => Ui.Click(main, "radButton61")));
            Assert.Equal(2L, Ui.Scalar("select count(*) from Tbl_SefareshKala where NameKala=@p0", Mark));
            // Shown for approval; the commercial approver approves it.
            Ui.Answering(() => Ui.Click(main, "radButton170"), DialogResult.OK, f =>
            {
                if (!(f is SHOWPAYAMHA)) return false;
                var pending = Ui.Find<RadGridView>(f, "GV_Sefareshat");
                Assert.Equal(new[] { "94101", "94102" }, Column(pending, 2));
                pending.Rows[0].Selected = true;
                // Only the first row is selected, yet the count of 2 below expects both lines
                // approved commercially, with financial approval still pending.
                Ui.Answering(() => Ui.Find<RadButton>(f, "Btn_Taeed").PerformClick());
                f.Close();
                return true;
            });
            Assert.Equal(2L, Ui.Scalar("select count(*) from Tbl_SefareshKala where NameKala=@p0 and TaeedModirBazargani=N'دارد' and TaeedModirMali=N'ندارد'", Mark));
            // The same item again on the same day is refused.
            lines.DataSource = null;
            lines.Rows.Clear();
            AddLine(main, "94101", "1");
            Assert.Single(Ui.Answering(() => Ui.Click(main, "radButton61")));
            Assert.Equal(2L, Ui.Scalar("select count(*) from Tbl_SefareshKala where NameKala=@p0", Mark));
            // A line that fails to save shows the error alone, with no word of success.
            lines.DataSource = null;
            lines.Rows.Clear();
            AddLine(main, "94103", "1");
            // The 10.5-priced line gives one message, and the saved count stays at 2.
            Assert.Single(Ui.Answering(() => Ui.Click(main, "radButton61")));
            Assert.Equal(2L, Ui.Scalar("select count(*) from Tbl_SefareshKala where NameKala=@p0", Mark));
            // The day's orders.
            Ui.Answering(() => Ui.Click(main, "Btn_Sefareshat"), DialogResult.OK, f =>
            {
                if (!(f is ShowSefareshat)) return false;
                // The day's orders window lists the two saved lines.
                Assert.Equal(2, Ui.Find<RadGridView>(f, "GV_Sefareshat").Rows.Count);
                f.Close();
                return true;
            });
        }

        [Fact]
        public void Order_counts_come_from_the_packaging_and_a_packaging_it_does_not_allow_is_refused()
        {
            // A pallet-packed item: 2 cartons per pallet, 3 packs per carton? The test's totals
            // show 1 pallet = 120 units and 1 carton = 20 units.
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol) values ('94201',@p0,N'پالت',2,3,4,5,120)", Mark);
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol) values ('94202',@p0,N'عدد',2,3,4,5,120)", Mark);
            MainForm main = LogIn();
            Ui.Open(main, "Page_Sefaresh");
            Ui.Find<RadTextBox>(main, "Txt_CodeKala_Sefaresh").Text = "94201";
            Ui.Find<RadTextBox>(main, "Txt_Palet_s").Text = "1";
            Assert.Equal("120", Ui.Find<RadTextBox>(main, "Txt_TedadKol_s").Text);
            Ui.Find<RadTextBox>(main, "Txt_Karton_s").Text = "2";
            // Adding 2 cartons gives 120 + 2 × 20 = 160.
            Assert.Equal("160", Ui.Find<RadTextBox>(main, "Txt_TedadKol_s").Text);
            Ui.Find<RadTextBox>(main, "Txt_Tedad_s").Text = "3";
            // Adding 3 units gives 163.
            Assert.Equal("163", Ui.Find<RadTextBox>(main, "Txt_TedadKol_s").Text);
            Ui.Find<RadTextBox>(main, "Txt_Palet_s").Text = "0";
            // With the pallet box back at 0, the two cartons and three units make the total.
            Assert.Equal("43", Ui.Find<RadTextBox>(main, "Txt_TedadKol_s").Text);
            Ui.Find<RadTextBox>(main, "Txt_Karton_s").Text = "0";
            // A unit-sold item with the same packaging counts.
            Ui.Find<RadTextBox>(main, "Txt_CodeKala_Sefaresh").Text = "94202";
            Ui.Find<RadTextBox>(main, "Txt_TedadKol_s").Text = "0";
            // An item sold by the unit refuses a pallet count with the packaging message.
            Assert.Single(Ui.Answering(() => Ui.Find<RadTextBox>(main, "Txt_Palet_s").Text = "1"));
            Assert.Equal("0", Ui.Find<RadTextBox>(main, "Txt_TedadKol_s").Text);
        }

        [Fact]
        public void A_distribution_list_made_from_two_sales_invoices_shows_with_its_total()
        {
            Ui.Sql("insert into Tbl_MasoolPakhsh (CodeMasool,NameMasool) values ('94301',@p0)", Mark);
            // Two unlisted invoices of 1500 and 2500 for Mark. The list made from them should
            // total 4000.
            Ui.Sql("insert into Tbl_BaresiFactorForoosh (ShomareFactor,Mablagh,NameShakhs,ListePakhsh) values ('94311',1500,@p0,'0'),('94312',2500,@p0,'0')", Mark);
            MainForm main = LogIn();
            // radButton153 opens ShowLevelFactor. Its Btn_ListPakhsh opens ListPakhsh, which is
            // answered by the inner handler.
            Ui.Answering(() => Ui.Click(main, "radButton153"), DialogResult.OK, f =>
            {
                if (f is ShowLevelFactor)
                {
                    Ui.Answering(() => Ui.Find<RadButton>(f, "Btn_ListPakhsh").PerformClick(), DialogResult.OK, l =>
                    {
                        if (!(l is ListPakhsh)) return false;
                        Ui.Find<RadDropDownList>(l, "Txt_NameMasool").SelectedItem = Mark;
                        var factorha = Ui.Find<RadGridView>(l, "GV_Factorha");
                        factorha.ClearSelection();
                        foreach (DataGridViewRow row in factorha.Rows)
                            row.Selected = Convert.ToString(row.Cells[1].Value) == Mark;
                        Ui.Answering(() => Ui.Find<RadButton>(l, "Btn_Sabt").PerformClick());
                        // Saving may already close the dialog, so it is closed only if still
                        // shown.
                        if (l.Visible) l.Close();
                        return true;
                    });
                    // Both invoices now show Mark in cell 4 of ShowLevelFactor's grid.
                    Assert.Equal(new[] { Mark, Mark }, Column(Ui.Find<RadGridView>(f, "GV_Factorha"), 4));
                    f.Close();
                    return true;
                }
                // The list dialog is the inner answerer's.
                return f is ListPakhsh;
            });
            var lists = Ui.Find<RadGridView>(main, "GV_ListFactorFroosh");
            // Single requires exactly one list row to contain Mark.
            DataGridViewRow list = lists.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == Mark));
            // The list's total must be 1500 + 2500 = 4000.
            Assert.Contains(list.Cells.Cast<DataGridViewCell>(), c => Convert.ToString(c.Value) == "4000");
        }

        [Fact]
        public void The_receipts_report_totals_the_receipts_of_the_dates_by_kind()
        {
            // Three receipts, of which the first two fall inside the range set below. The third's
            // 9000 must not count.
            Ui.Sql("insert into Tbl_Daryaft (Tarikh,ShomareResid,Karbar,MablaghNaghdi,MablaghKartKhan,MablaghCheck,MablaghBargasht,NoeBargasht) values ('1398/07/01','94401',@p0,100,20,3,0,N'کل اقلام'),('1398/07/02','94402',@p0,200,0,7,50,N'برگشت جزئی'),('1398/08/01','94403',@p0,9000,0,0,0,'')", Mark);
            MainForm main = LogIn();
            Ui.Open(main, "Page_GozareshListPakhsh");
            Ui.Find<BPersianCalender.BPersianCalenderTextBox>(main, "bPersianCalenderTextBox12").Text = "1398/07/01";
            Ui.Find<BPersianCalender.BPersianCalenderTextBox>(main, "bPersianCalenderTextBox11").Text = "1398/07/30";
            Assert.Equal(2, Ui.Find<RadGridView>(main, "GV_GozareshListPakhsh").Rows.Count);
            // Cash 100 + 200 = 300, card 20, cheque 3 + 7 = 10, and returns 50. One receipt is a
            // partial return and one a full return.
            Assert.Equal("300", Ui.Find<RadTextBox>(main, "Txt_MablaghNaghdi").Text);
            Assert.Equal("20", Ui.Find<RadTextBox>(main, "Txt_MablaghKartKhan").Text);
            Assert.Equal("10", Ui.Find<RadTextBox>(main, "Txt_MabalghCheck").Text);
            Assert.Equal("50", Ui.Find<RadTextBox>(main, "Txt_MabalghBargasht").Text);
            Assert.Equal("1", Ui.Find<RadTextBox>(main, "Txt_BargashtJoz").Text);
            Assert.Equal("1", Ui.Find<RadTextBox>(main, "Txt_BarghashtKamel").Text);
            // Amounts past Int32's range are summed whole.
            Ui.Sql("update Tbl_Daryaft set MablaghNaghdi=3000000000 where ShomareResid='94401' and Karbar=@p0", Mark);
            // Changing the end date makes the report read again; the sum becomes 3,000,000,000 +
            // 200.
            Ui.Find<BPersianCalender.BPersianCalenderTextBox>(main, "bPersianCalenderTextBox11").Text = "1398/07/29";
            Assert.Equal("3000000200", Ui.Find<RadTextBox>(main, "Txt_MablaghNaghdi").Text);
        }

        [Fact]
        public void The_combined_dispatch_adds_up_an_item_of_two_pro_formas()
        {
            // Pro forma 94501 holds items 94510 and 94511; pro forma 94502 holds 94510 again.
            Ui.Sql("insert into Tbl_PishFactor (SHfactor,CodeKala,NameKala,KARTON,TedadKhales) values ('94501','94510',@p0,2,20),('94501','94511',@p0,1,10),('94502','94510',@p0,3,30)", Mark);
            MainForm main = LogIn();
            var pishFactor = Ui.Find<RadGridView>(main, "Gv_PishFactor");
            var table = new DataTable();
            // The list's row number stands first, so the invoice number is cell 3 as its own query gives it.
            foreach (string c in new[] { "a", "b", "ShomareFactor" }) table.Columns.Add(c);
            table.Rows.Add("", "", "94501");
            table.Rows.Add("", "", "94502");
            Ui.Open(main, "Page_PishFactor");
            // The grid is bound to the hand-made table after its page has opened, and every row is
            // then selected.
            pishFactor.DataSource = table;
            pishFactor.SelectAll();
            pishFactor.ContextMenuStrip.Items["تبدیلفاکتورهایانتخابشدهبهحوالهتجمیعیToolStripMenuItem"].PerformClick();
            GozareshTajmiee report = Application.OpenForms.OfType<GozareshTajmiee>().Single();
            var rows = Ui.Find<RadGridView>(report, "GV_Gozaresh").Rows.Cast<DataGridViewRow>().ToList();
            Assert.Equal(2, rows.Count);
            // Cell 5 of item 94510 sums its cartons, 2 + 3 = 5.
            Assert.Equal("5", Convert.ToString(rows.Single(r => Convert.ToString(r.Cells[0].Value) == "94510").Cells[5].Value));
            // The label joins the chosen invoice numbers with commas, and the numbers are sorted
            // before comparing.
            Assert.Equal(new[] { "94501", "94502" }, Ui.Find<RadLabel>(report, "Lbl_Factorha").Text.Split(',').OrderBy(n => n));
        }
    }
}
