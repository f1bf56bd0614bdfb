/*
 * Checks the sales statistics windows and the sales reports window against sales lines whose
 * totals are known in advance. Line and Return insert rows marked with Mark straight into
 * Tbl_PishFactor and Tbl_BargashtAzFroosh. Each test logs in as admin and opens a window through
 * Statistics or Reports. It then fills the window's filters, clicks a search button and compares
 * the grid with Rows, which formats each row as '|'-joined text. The constructor and Dispose run
 * the same deletions, so marked rows left by any earlier run are gone before seeding and after the
 * test. Permit must run before Reports, because the reports window enables its pages from that
 * access row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>The sales statistics (GozareshAmari, GozaresheAmari2) and the sales reports window (GozareshForoosh).</summary>
    public class SalesReportsTests : IDisposable
    {
        // Sales lines, returns and persons of these tests carry this mark, so that they are found and removed.
        private const string Mark = "sales-reports-test";
        /// <summary>
        /// NoeFactor value that every Line writes. Some tests later overwrite it with the
        /// converted-invoice kind, and those lines must still be counted.
        /// </summary>
        private const string Sale = "فاکتور فروش";

        public SalesReportsTests()
        {
            // Cleans up first, so rows left by an earlier run that stopped before its own Dispose
            // cannot add to this test's totals.
            Dispose();
        }

        public void Dispose()
        {
            // Windows are closed before the rows they show are deleted.
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_PishFactor where CodeShakhs=@p0", Mark);
            Ui.Sql("delete from Tbl_BargashtAzFroosh where Karbar=@p0", Mark);
            Ui.Sql("delete from Tbl_USER where FATHERNAME=@p0", Mark);
            Ui.Sql("delete from Tbl_Anbar where NameAnbar=@p0", Mark);
            // Group rows are found through NameAnbar, because the tests store Mark there rather
            // than in NameGroup.
            Ui.Sql("delete from Tbl_KalaGroup where NameAnbar=@p0", Mark);
            // Removes the manager's access row that Permit inserts, found by code '1' and the '2'
            // that Permit always gives GKHAS. Each Permit call inserts a new row, so this keeps
            // one row per test.
            Ui.Sql("delete from Tbl_Sath_Dastresi where CodeShakhs='1' and GKHAS=@p0", "2");
        }

        /// <summary>A sales invoice line, as FactorForoosh writes it.</summary>
        private static void Line(string factor, string customer, string faaliat, string date, long amount, string keshvar = "K1", string ostan = "O1",
            string shahr = "S1", string mahale = "M1", string vizitor = "V1", string group = "0", string anbar = "0", string kala = "kala", long jayeze = 0, long takhfif = 0, long bargasht = 0)
        {
            // Besides the parameters, Shahrestan, Mantaghe and Makan are fixed to 'SS1', 'MT1' and
            // 'MK1', and ShomareFactor to '-'. CodeShakhs holds Mark so that Dispose can find the
            // line. The bargasht argument goes to MablaghNahaeeB, the returned amount that the
            // reports take off the sale.
            Ui.Sql("insert into Tbl_PishFactor (CodeShakhs,SHfactor,NameShakhs,NoeFaaliat,DataAdd,MablaghNahaee,Keshvar,Ostan,Shahrestan,Shahr,Mantaghe,Makan,Mahale,NameVizitor,CodeGrohKala,CodeAnbar,NameKala,JayezeM,TakhfifM,MablaghNahaeeB,NoeFactor,ShomareFactor)" +
                " values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,'SS1',@p8,'MT1','MK1',@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,'-')",
                Mark, factor, customer, faaliat, date, amount, keshvar, ostan, shahr, mahale, vizitor, group, anbar, kala, jayeze, takhfif, bargasht, Sale);
        }

        /// <summary>A return from a sales invoice, as FBFroosh writes it.</summary>
        private static void Return(string factor, string date, long amount)
        {
            // A return is tied to its sale only by the invoice number in ShomareFactorFroosh, and
            // its date alone decides which report period it falls in. Karbar holds Mark for
            // Dispose.
            Ui.Sql("insert into Tbl_BargashtAzFroosh (ShomareFactorFroosh,DataAdd,MablaghNahaee,Ostan,Karbar) values (@p0,@p1,@p2,'-',@p3)", factor, date, amount, Mark);
        }

        private static MainForm LogIn()
        {
            // Ui.LogIn returns a pair; only its second item, the main form, is used here.
            return Ui.LogIn("admin", "admin").Item2;
        }

        /// <summary>
        /// Opens the statistics chooser with MainForm's radButton62, picks a kind with its button
        /// and runs act on the statistics window it opens.
        /// </summary>
        private static void Statistics(MainForm main, string button, Action<GozaresheAmari2> act)
        {
            // An exception thrown by act inside the form callback is kept here and rethrown once
            // Answering has returned. A failed assertion therefore fails the test itself.
            Exception fault = null;
            bool shown = false;
            Ui.Answering(() => Ui.Click(main, "radButton62"), DialogResult.Cancel, f =>
            {
                // On the chooser, the kind button is clicked; the statistics window that it opens
                // then reaches this same callback.
                if (f is GozareshAmari)
                    Ui.Click(f, button);
                if (f is GozaresheAmari2)
                    try { act((GozaresheAmari2)f); } catch (Exception e) { fault = e; } finally { shown = true; }
                return false;
            });
            // Rethrowing first reports the real failure; if no statistics window ever reached the
            // callback, shown stays false and the Assert fails instead.
            if (fault != null) throw fault;
            Assert.True(shown);
        }

        /// <summary>Opens the sales reports window with MainForm's radButton53 and runs act on it.</summary>
        private static void Reports(MainForm main, Action<GozareshForoosh> act)
        {
            // Same capture and rethrow as in Statistics, but with a single window: the reports
            // window that radButton53 opens.
            Exception fault = null;
            bool shown = false;
            Ui.Answering(() => Ui.Click(main, "radButton53"), DialogResult.Cancel, f =>
            {
                if (f is GozareshForoosh)
                    try { act((GozareshForoosh)f); } catch (Exception e) { fault = e; } finally { shown = true; }
                return false;
            });
            if (fault != null) throw fault;
            Assert.True(shown);
        }

        /// <summary>Lets the logged-in manager see every page of the sales reports window but those of the flags given.</summary>
        private static void Permit(params string[] denied)
        {
            // The twelve access flags written on the row. The test that denies GDBTM and GDFBVM
            // sees the third and sixth of the ten pages disabled.
            string[] flags = { "GKBM", "GDBM", "GDBTM", "GDBGK", "GDFK", "GFV", "GDFVBMM", "GDFBVM", "GDVBGK", "GDVBK", "GGK", "GKHAS" };
            // Builds the values list in flag order: '0' for a denied flag, '2' for GKHAS, '1' for
            // every other flag. For example, Permit("GDBTM") writes '1','1','0','1',… with '2'
            // last.
            Ui.Sql("insert into Tbl_Sath_Dastresi (CodeShakhs,NameShakhs," + string.Join(",", flags) + ") values ('1',N'مدیر سیستم'," +
                string.Join(",", flags.Select(f => denied.Contains(f) ? "'0'" : f == "GKHAS" ? "'2'" : "'1'")) + ")");
        }

        /// <summary>The rows a grid shows: the cells from the row number on, joined by '|'.</summary>
        private static string[] Rows(RadGridView grid, params string[] fields)
        {
            // The RadGridView is read through the DataGridView API, using its columns and rows.
            var view = (DataGridView)grid;
            // Each field is matched to the first column whose DataPropertyName or Name equals it.
            // First throws when no column matches, so a misspelt field fails the test rather than
            // being skipped.
            int[] columns = fields.Select(f => view.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == f || c.Name == f).Index).ToArray();
            // Cells are taken in the order the fields were given, for example
            // "1|Ali|1500|300|1200|120" for Statistic.
            return view.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => Number(r.Cells[c].Value)))).ToArray();
        }

        private static string Number(object value)
        {
            // Decimal and double values get at most two decimals and no trailing zeros: 4000/11
            // shows as "363.64" and 120.0 as "120". The expected strings assume '.' as the current
            // culture's separator. Other values go through Convert.ToString, which turns null into
            // "".
            return value is decimal || value is double ? Convert.ToDecimal(value).ToString("0.##") : Convert.ToString(value);
        }

        private static void Choose(Control form, string box, string text)
        {
            // Only the Text is set, for drop-downs as well, so the window sees typed text rather
            // than a chosen index.
            Ui.Find<Control>(form, box).Text = text;
        }

        private static void Places(Control form, string level, string text)
        {
            // Sets all seven place levels at once: the named level gets text and the other six get
            // "-". For example, Places(form, "Ostan", "O-test") leaves Txt_Keshvar and Txt_Mahale
            // at "-". A later Choose can still add a second level.
            foreach (string l in new[] { "Keshvar", "Ostan", "Shahrestan", "Shahr", "Mantaghe", "Makan", "Mahale" })
                Choose(form, "Txt_" + l, l == level ? text : "-");
        }

        /// <summary>
        /// The statistics grid's columns in order: row number, title, sales, returns, net sales and
        /// daily average.
        /// </summary>
        private static readonly string[] Statistic = { "Radif", "Onvan", "Foroosh", "Bargasht", "ForooshKhales", "Miangin" };

        [Fact]
        public void By_customer_of_a_province_sales_net_of_returns_with_the_daily_average()
        {
            // A person whose province is O-test, added so that the province drop-down lists it
            // (asserted below).
            Ui.Sql("insert into Tbl_USER (NAME,OSTAN,FATHERNAME,Hamkar) values ('a','O-test',@p0,'0')", Mark);
            Line("991", "Ali", "F1", "1391/02/01", 1000, ostan: "O-test");
            Line("991", "Ali", "F1", "1391/02/03", 500, ostan: "O-test");
            Line("992", "Reza", "F1", "1391/02/05", 800, ostan: "O-test");
            // Excluded from the report by its province.
            Line("993", "Other", "F1", "1391/02/05", 700, ostan: "O-else");
            // Excluded because it falls outside the date range, as does the return of 994 dated
            // 1391/03/06.
            Line("994", "Ali", "F1", "1391/03/05", 900, ostan: "O-test");
            Return("991", "1391/02/06", 300);
            Return("994", "1391/03/06", 100);
            Statistics(LogIn(), "Btn_NameShakhs", form =>
            {
                // For the by-customer kind, the month boxes are hidden and the dates are used.
                Assert.False(Ui.Find<Control>(form, "Txt_BeginMonth").Visible);
                Assert.Contains("O-test", Ui.Find<RadDropDownList>(form, "Txt_Ostan").Items.Cast<object>().Select(Convert.ToString));
                Places(form, "Ostan", "O-test");
                Choose(form, "Txt_BeginDataKH", "1391/02/01");
                Choose(form, "Txt_EndDataKH", "1391/02/10");
                Ui.Click(form, "radButton45");
                var grid = Ui.Find<RadGridView>(form, "GV_FACTORKHARID");
                Assert.Equal("براساس نام مشتریان", grid.Columns[1].HeaderText);
                // Ten days: the net a day is the net over ten.
                Assert.Equal(new[] { "1|Ali|1500|300|1200|120", "2|Reza|800|0|800|80" }, Rows(grid, Statistic));
            });
        }

        /// <summary>
        /// F1 has 1000. F2 has 600 + 400 = 1000 in sales, and the return of 993 takes 100 off,
        /// giving 900.
        /// </summary>
        [Fact]
        public void By_activity_of_a_city()
        {
            Line("991", "Ali", "F1", "1391/02/01", 1000, shahr: "S-test");
            Line("992", "Reza", "F2", "1391/02/01", 600, shahr: "S-test");
            Line("993", "Naser", "F2", "1391/02/01", 400, shahr: "S-test");
            Return("993", "1391/02/01", 100);
            Statistics(LogIn(), "Btn_NoeFaaliat", form =>
            {
                Places(form, "Shahr", "S-test");
                Choose(form, "Txt_BeginDataKH", "1391/02/01");
                Choose(form, "Txt_EndDataKH", "1391/02/01");
                Ui.Click(form, "radButton45");
                var grid = Ui.Find<RadGridView>(form, "GV_FACTORKHARID");
                Assert.Equal("براساس نوع فعالیت", grid.Columns[1].HeaderText);
                // One day: the average is the day's net.
                Assert.Equal(new[] { "1|F1|1000|0|1000|1000", "2|F2|1000|100|900|900" }, Rows(grid, Statistic));
            });
        }

        [Fact]
        public void By_month_of_a_district_over_one_month()
        {
            // The third-month line of 5000 lies outside both ranges below and never appears.
            Line("991", "Ali", "F1", "1391/01/10", 3000, mahale: "M-test");
            Line("991", "Ali", "F1", "1391/02/10", 600, mahale: "M-test");
            Line("992", "Ali", "F1", "1391/03/10", 5000, mahale: "M-test");
            // The return is dated in the second month, so that month's net is 600 - 900 = -300 and
            // its average over 60 days is -5.
            Return("991", "1391/02/11", 900);
            Statistics(LogIn(), "Btn_Mah", form =>
            {
                // The by-month kind hides the date boxes and relabels the range as a month range.
                Assert.False(Ui.Find<Control>(form, "Txt_BeginDataKH").Visible);
                Assert.Equal("از ماه", Ui.Find<Control>(form, "radLabel243").Text);
                Places(form, "Mahale", "M-test");
                Choose(form, "Txt_BeginMonth", "فروردین");
                Choose(form, "Txt_EndMonth", "اردیبهشت");
                Ui.Click(form, "radButton45");
                var grid = Ui.Find<RadGridView>(form, "GV_FACTORKHARID");
                Assert.Equal("براساس ماه", grid.Columns[1].HeaderText);
                // Two months, both counted: sixty days.
                Assert.Equal(new[] { "1|فروردین|3000|0|3000|50", "2|اردیبهشت|600|900|-300|-5" }, Rows(grid, Statistic));
                // A single month: thirty days.
                Choose(form, "Txt_EndMonth", "فروردین");
                Ui.Click(form, "radButton45");
                Assert.Equal(new[] { "1|فروردین|3000|0|3000|100" }, Rows(Ui.Find<RadGridView>(form, "GV_FACTORKHARID"), Statistic));
            });
        }

        [Fact]
        public void By_month_of_a_country_over_several_months_counts_thirty_days_a_month()
        {
            // Only months 1 and 4 have sales, so the second and third months produce no rows: the
            // grid lists months with sales only. Averages are taken over 120 days, so 900 / 120 =
            // 7.5 and 1800 / 120 = 15.
            Line("991", "Ali", "F1", "1391/01/10", 900, keshvar: "K-test");
            Line("992", "Ali", "F1", "1391/04/10", 1800, keshvar: "K-test");
            Line("993", "Ali", "F1", "1391/05/10", 5000, keshvar: "K-test");
            Statistics(LogIn(), "Btn_Mah", form =>
            {
                Places(form, "Keshvar", "K-test");
                Choose(form, "Txt_BeginMonth", "فروردین");
                Choose(form, "Txt_EndMonth", "تیر");
                Ui.Click(form, "radButton45");
                // Months 1 to 4, both counted: (4 - 1 + 1) * 30 days.
                Assert.Equal(new[] { "1|فروردین|900|0|900|7.5", "2|تیر|1800|0|1800|15" }, Rows(Ui.Find<RadGridView>(form, "GV_FACTORKHARID"), Statistic));
            });
        }

        [Fact]
        public void By_day_of_a_district()
        {
            // Ali's sale is on day 1, but his return is dated day 2. So day 1 shows no return, and
            // day 2 shows 400 - 250 = 150.
            Line("991", "Ali", "F1", "1391/02/01", 1000, mahale: "M-test");
            Line("992", "Reza", "F1", "1391/02/02", 400, mahale: "M-test");
            // The third day lies outside the range.
            Line("993", "Reza", "F1", "1391/02/03", 400, mahale: "M-test");
            Return("991", "1391/02/02", 250);
            Statistics(LogIn(), "Btn_Rooz", form =>
            {
                Places(form, "Mahale", "M-test");
                Choose(form, "Txt_BeginDataKH", "1391/02/01");
                Choose(form, "Txt_EndDataKH", "1391/02/02");
                Ui.Click(form, "radButton45");
                Assert.Equal(new[] { "1|1391/02/01|1000|0|1000|1000", "2|1391/02/02|400|250|150|150" },
                    Rows(Ui.Find<RadGridView>(form, "GV_FACTORKHARID"), Statistic));
            });
        }

        [Fact]
        public void A_place_level_left_at_a_dash_runs_nothing_and_each_other_adds_its_rows()
        {
            Line("991", "Ali", "F1", "1391/02/01", 1000, keshvar: "K-test", ostan: "O-test");
            Line("992", "Reza", "F1", "1391/02/01", 700, keshvar: "K-test", ostan: "O-else");
            // With no return yet the report first writes the returns table's zero row.
            Ui.Sql("delete from Tbl_BargashtAzFroosh where Karbar='0'");
            Statistics(LogIn(), "Btn_Rooz", form =>
            {
                // Every level is "-", so nothing is queried and the grid stays empty.
                Places(form, "Keshvar", "-");
                Choose(form, "Txt_BeginDataKH", "1391/02/01");
                Choose(form, "Txt_EndDataKH", "1391/02/01");
                Ui.Click(form, "radButton45");
                var grid = Ui.Find<RadGridView>(form, "GV_FACTORKHARID");
                Assert.Empty(Rows(grid, "Radif"));

                // Country K-test holds both lines, giving 1000 + 700 = 1700. Province O-test, set
                // after Places, adds a second row with only Ali's 1000, numbered 2.
                Places(form, "Keshvar", "K-test");
                Choose(form, "Txt_Ostan", "O-test");
                Ui.Click(form, "radButton45");
                // The country's rows, then the province's.
                Assert.Equal(new[] { "1|1391/02/01|1700", "2|1391/02/01|1000" }, Rows(grid, "Radif", "Onvan", "Foroosh"));
            });
        }

        [Fact]
        public void A_sale_made_in_the_invoice_shows_by_its_buyers_customer_activity_month_and_day()
        {
            // Uses SalesReturnTests as a fixture. Its constructor seeds the goods and the buyer,
            // and its Dispose removes the sale made here, which this class's Dispose would not
            // find.
            using (new SalesReturnTests())
            {
                // Gives the seeded buyer the province and activity that the statistics filter on.
                Ui.Sql("update Tbl_USER set OSTAN='O-sold',NOEFAALIAT='F-sold' where NAME=@p0", SalesReturnTests.Mark);
                var main = LogIn();
                string number = SalesReturnTests.Sale(main);
                string day = Convert.ToString(Ui.Scalar("select DataAdd from Tbl_PishFactor where SHfactor=@p0", number));
                // Characters 6 and 7 of a yyyy/mm/dd date are the month digits, which fn_Mah turns
                // into the month name the month boxes and grid use.
                string month = Convert.ToString(Ui.Scalar("select fn_Mah(substring(@p0,6,2))", day));
                // Each pair is a kind button and the title its single row must show. The buyer's
                // title is the seeded NAME and FAMILY, "return-test buyer".
                foreach (string[] by in new[] { new[] { "Btn_NameShakhs", SalesReturnTests.Mark + " buyer" }, new[] { "Btn_NoeFaaliat", "F-sold" }, new[] { "Btn_Mah", month }, new[] { "Btn_Rooz", day } })
                    Statistics(main, by[0], form =>
                    {
                        Places(form, "Ostan", "O-sold");
                        // Both the date boxes and the month boxes are filled; each kind reads
                        // whichever range it shows.
                        foreach (string box in new[] { "Txt_BeginDataKH", "Txt_EndDataKH" }) Choose(form, box, day);
                        foreach (string box in new[] { "Txt_BeginMonth", "Txt_EndMonth" }) Choose(form, box, month);
                        Ui.Click(form, "radButton45");
                        // 4000 is the 4 units SalesReturnTests.Sale sells, the figure its voucher
                        // and return tests also use.
                        Assert.Equal(new[] { by[1] + "|4000" }, Rows(Ui.Find<RadGridView>(form, "GV_FACTORKHARID"), "Onvan", "Foroosh"));
                    });
            }
        }

        [Fact]
        public void The_sales_reports_window_opens_with_the_pages_the_user_may_see()
        {
            // A warehouse and a goods group carrying Mark, so that their drop-downs can be checked
            // below.
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values ('9901',@p0)", Mark);
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup,NameAnbar) values ('9901','G-test',@p0)", Mark);
            // Denies two flags; the array below shows the third and sixth pages disabled and the
            // other eight enabled.
            Permit("GDBTM", "GDFBVM");
            Reports(LogIn(), form =>
            {
                var pages = Ui.Find<RadPageView>(form, "radPageView1").Pages.Cast<TabPage>().Select(p => p.Enabled).ToArray();
                Assert.Equal(new[] { true, true, false, true, true, false, true, true, true, true }, pages);
                Assert.Contains("G-test", Ui.Find<RadDropDownList>(form, "Txt_GorohKala").Items.Cast<object>().Select(Convert.ToString));
                Assert.Contains("G-test", Ui.Find<RadDropDownList>(form, "Txt_GroupKala").Items.Cast<object>().Select(Convert.ToString));
                // The warehouse list shows warehouse names, so it holds Mark itself.
                Assert.Contains(Mark, Ui.Find<RadDropDownList>(form, "Txt_Anbar").Items.Cast<object>().Select(Convert.ToString));
            });
        }

        [Fact]
        public void Sales_by_province_over_a_date_range()
        {
            // Ali's line carries a 100 prize, a 50 discount and a 200 return.
            Line("991", "Ali", "F1", "1391/02/01", 1000, ostan: "O-test", jayeze: 100, takhfif: 50, bargasht: 200);
            Line("992", "Reza", "F1", "1391/02/11", 3000, ostan: "O-test");
            Line("993", "Naser", "F1", "1391/02/05", 500, ostan: "O-else");
            Permit();
            Reports(LogIn(), form =>
            {
                Choose(form, "Txt_BeginData", "1391/02/01");
                Choose(form, "Txt_EndData", "1391/02/11");
                // checkBox6 switches the search to grouping by the place kind that Txt_Serch
                // names.
                Ui.Find<CheckBox>(form, "checkBox6").Checked = true;
                Choose(form, "Txt_Serch", "استان");
                Ui.Click(form, "Btn_Serch_2");
                // Eleven days, both ends counted; the net takes the returns, prizes and discounts off.
                Assert.Equal(new[] { "O-else|500|45.45|0|500", "O-test|4000|363.64|200|3650" },
                    Rows(Ui.Find<RadGridView>(form, "GV_Serch_2"), "NameShakhs", "foroosh", "MianginForoosh", "BargashtFroosh", "ForooshKhales").OrderBy(r => r).ToArray());
            });
        }

        [Fact]
        public void Sales_of_a_customer_over_a_date_range()
        {
            Line("991", "Customer-test", "F1", "1391/02/01", 1000);
            Line("992", "Customer-test", "F1", "1391/02/05", 3000);
            Line("993", "Customer-test", "F1", "1391/05/01", 9000);
            // All three lines become the converted-invoice kind, which the customer search still
            // counts.
            Ui.Sql("update Tbl_PishFactor set NoeFactor=@p0 where CodeShakhs=@p1", "تبدیل شده به فاکتور فروش", Mark);
            Permit();
            Reports(LogIn(), form =>
            {
                Choose(form, "Txt_BeginData", "1391/02/01");
                Choose(form, "Txt_EndData", "1391/02/10");
                Choose(form, "Txt_NameMoshtari", "Customer-test");
                Ui.Click(form, "Btn_Serch_2");
                // Only the ten days asked for count, in the total and in the daily average.
                Assert.Equal(new[] { "Customer-test|4000|400" }, Rows(Ui.Find<RadGridView>(form, "GV_Serch_2"), "NameShakhs", "foroosh", "MianginForoosh"));
            });
        }

        [Fact]
        public void Sales_by_customer_over_a_month_range_count_thirty_days_a_month()
        {
            Line("991", "Customer-test", "F1", "1391/02/01", 1800, keshvar: "K-test");
            Line("992", "Customer-test", "F1", "1391/03/20", 4200, keshvar: "K-test");
            Line("993", "Customer-test", "F1", "1391/04/20", 9000, keshvar: "K-test");
            Permit();
            Reports(LogIn(), form =>
            {
                Ui.Find<CheckBox>(form, "checkBox6").Checked = true;
                Choose(form, "Txt_Serch", "مشتری");
                Choose(form, "Txt_BeginMonth", "اردیبهشت");
                Choose(form, "Txt_EndMonth", "خرداد");
                Ui.Click(form, "Btn_Serch_2");
                // Two months, sixty days.
                Assert.Contains("Customer-test|6000|100", Rows(Ui.Find<RadGridView>(form, "GV_Serch_2"), "NameShakhs", "foroosh", "MianginForoosh"));
            });
        }

        [Fact]
        public void Sales_of_a_goods_group_over_a_month_range()
        {
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup,NameAnbar) values ('9901','G-test',@p0)", Mark);
            Line("991", "Customer-test", "F1", "1391/02/01", 1800, group: "9901");
            Line("992", "Customer-test", "F1", "1391/03/20", 4200, group: "9901");
            // This line has no group 9901, so the group filter leaves it out even though its month
            // is in range.
            Line("993", "Customer-test", "F1", "1391/03/21", 9000);
            Ui.Sql("update Tbl_PishFactor set NoeFactor=@p0 where CodeShakhs=@p1", "تبدیل شده به فاکتور فروش", Mark);
            Permit();
            Reports(LogIn(), form =>
            {
                Choose(form, "Txt_GorohKala", "G-test");
                Choose(form, "Txt_BeginMonth", "اردیبهشت");
                Choose(form, "Txt_EndMonth", "خرداد");
                Ui.Click(form, "Btn_Serch_2");
                Assert.Equal(new[] { "Customer-test|6000|100" }, Rows(Ui.Find<RadGridView>(form, "GV_Serch_2"), "NameShakhs", "foroosh", "MianginForoosh"));
            });
        }

        [Fact]
        public void Sales_by_warehouse_and_city()
        {
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values ('9901',@p0)", Mark);
            Line("991", "Ali", "F1", "1391/02/01", 1000, shahr: "S-test", anbar: "9901");
            Line("992", "Reza", "F1", "1391/02/02", 3000, shahr: "S-test", anbar: "9901");
            Permit();
            Reports(LogIn(), form =>
            {
                Choose(form, "Txt_BeginData", "1391/02/01");
                Choose(form, "Txt_EndData", "1391/02/02");
                Ui.Find<CheckBox>(form, "checkBox6").Checked = true;
                Choose(form, "Txt_Serch", "شهر");
                Ui.Click(form, "Btn_Serch_3");
                // The CodeAnbar column shows the warehouse's name rather than its code, and both
                // days' sales, 1000 + 3000, fall in one warehouse and city row.
                Assert.Equal(new[] { "1|" + Mark + "|S-test|4000|4000" },
                    Rows(Ui.Find<RadGridView>(form, "GV_Serch_3"), "Radif", "CodeAnbar", "Onvan", "MablaghNahaee", "ForoshKhales"));
            });
        }

        [Fact]
        public void Sales_by_goods_group_of_a_country()
        {
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup,NameAnbar) values ('9901','G-test',@p0)", Mark);
            Line("991", "Ali", "F1", "1391/02/01", 1000, keshvar: "K-test", group: "9901");
            Line("992", "Reza", "F1", "1391/02/03", 3000, keshvar: "K-test", group: "9901");
            // Same group but another country, so the K-test filter leaves its 9000 out.
            Line("993", "Reza", "F1", "1391/02/03", 9000, keshvar: "K-else", group: "9901");
            Permit();
            Reports(LogIn(), form =>
            {
                Choose(form, "Txt_BeginData", "1391/02/01");
                Choose(form, "Txt_EndData", "1391/02/03");
                Choose(form, "Txt_Keshvar", "K-test");
                Ui.Click(form, "Btn_Serch_4");
                // 4000 over three days gives 1333.33 a day, and the two invoices are counted in
                // Factor.
                Assert.Equal(new[] { "1|G-test|4000|1333.33|2" },
                    Rows(Ui.Find<RadGridView>(form, "GV_Serch_4"), "Radif", "CodeGrohKala", "MablaghNahaee", "MablaghNahaeeM", "Factor"));
            });
        }

        [Fact]
        public void Sales_by_goods_item_of_a_customer()
        {
            Line("991", "Ali", "F1", "1391/02/01", 1000, kala: "Kala-A");
            Line("991", "Ali", "F1", "1391/02/01", 300, kala: "Kala-B");
            Line("992", "Ali", "F1", "1391/02/05", 2000, kala: "Kala-A");
            Line("993", "Reza", "F1", "1391/02/05", 7000, kala: "Kala-A");
            // Marks Kala-B's line and Reza's line as prizes of 2 cartons each. Reza is then
            // excluded by the customer filter, so Ali's Kala-A shows 0 prize cartons.
            Ui.Sql("update Tbl_PishFactor set KARTON=2,Jayeze=N'جایزه' where CodeShakhs=@p0 and (NameKala='Kala-B' or NameShakhs='Reza')", Mark);
            Permit();
            Reports(LogIn(), form =>
            {
                Choose(form, "Txt_BeginData", "1391/02/01");
                Choose(form, "Txt_EndData", "1391/02/05");
                Choose(form, "Txt_NameMoshtari", "Ali");
                Ui.Click(form, "Btn_Serch_5");
                // Five days, both ends counted; the prize cartons are each goods' own.
                Assert.Equal(new[] { "Kala-A|3000|600|0", "Kala-B|300|60|2" },
                    Rows(Ui.Find<RadGridView>(form, "GV_Serch_5"), "NameKala", "MablaghNahaee", "MablaghNahaeeM", "KARTONJ").OrderBy(r => r).ToArray());
            });
        }

        [Fact]
        public void Visitor_reports_by_month_range_group_and_month()
        {
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup,NameAnbar) values ('9901','G-test',@p0)", Mark);
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup,NameAnbar) values ('9902','G-other',@p0)", Mark);
            Line("991", "Ali", "F1", "1391/01/10", 600, vizitor: "V-test", group: "9901");
            Line("992", "Ali", "F1", "1391/02/10", 1800, vizitor: "V-test", group: "9901");
            Line("993", "Ali", "F1", "1391/02/20", 600, vizitor: "V-test", group: "9902");
            Permit();
            Reports(LogIn(), form =>
            {

                // One visitor's months, a row a month.
                Choose(form, "Txt_NameVizitor", "V-test");
                Ui.Click(form, "radButton11");
                // The second month sums 1800 + 600 = 2400 across both groups, and MablaghNahaeeM
                // is the month's sum over 30 days: 600 / 30 = 20 and 2400 / 30 = 80.
                Assert.Equal(new[] { "1|فروردین|600|20", "2|اردیبهشت|2400|80" },
                    Rows(Ui.Find<RadGridView>(form, "GV_Serch_6"), "Radif", "MAH", "MablaghNahaee", "MablaghNahaeeM"));

                // The visitors' totals over a month range.
                Choose(form, "Txt_NameVizitor", "");
                Choose(form, "Txt_BeginMonth", "فروردین");
                Choose(form, "Txt_EndMonth", "فروردین");
                Ui.Click(form, "Btn_Serch_7");
                // Only the first month counts, so V-test's total is the single 600 line.
                Assert.Contains("V-test|600", Rows(Ui.Find<RadGridView>(form, "GV_Serch_8"), "NameVizitor", "MablaghNahaee"));

                // A visitor's months within a goods group, with their shares.
                Choose(form, "Txt_GroupKala", "G-test");
                Choose(form, "Txt_VizitorName", "V-test");
                Ui.Click(form, "radButton15");
                // Within G-test the months hold 600 and 1800, which are 25% and 75% of their 2400
                // total.
                Assert.Equal(new[] { "1|فروردین|600|25", "2|اردیبهشت|1800|75" }, Rows(Ui.Find<RadGridView>(form, "GV_Serch_9"), "Radif", "MAH", "MABLAGH", "DARSAD"));

                // The goods groups' shares of a visitor's month.
                Choose(form, "Txt_Mah", "اردیبهشت");
                Choose(form, "Txt_VizitorName2", "V-test");
                Ui.Click(form, "radButton4");
                // In the second month G-test's 1800 and G-other's 600 share 2400 as 75% and 25%,
                // listed with the larger share first.
                Assert.Equal(new[] { "1|G-test|1800|75", "2|G-other|600|25" }, Rows(Ui.Find<RadGridView>(form, "GV_Serch_10"), "Radif", "CodeGrohKala", "MABLAGH", "DARSAD"));
            });
        }
    }
}
