/*
 * Tests of the stock pages that drive the application through the Ui helper. Each test seeds rows
 * tagged with its mark through StockRows, logs in as admin, clicks buttons or menu items, and lets
 * a handler answer the forms that open. It then checks the database and the grids' bound tables.
 * The constructor and Dispose both call StockRows.Delete, so a test starts without rows of an
 * earlier run and leaves none behind. StockRows.Fill builds one handler that answers the warning,
 * the voucher dialog and Resid in whichever order they appear, and returns false for any form it
 * does not handle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;
using static WELSATRA.Tests.StockRows;

namespace WELSATRA.Tests
{
    /// <summary>
    /// The rows the stock tests make, all carrying their mark: a warehouse, its group, goods counted
    /// in units each with a lot of 10, the voucher headings and a receipt and a dispatch type; and
    /// the filling of Resid.
    /// </summary>
    internal static class StockRows
    {
        /// <summary>
        /// Removes every row the tests can leave. Vouchers are removed first because their
        /// sub-select finds the test's headings in Table_Sarfasl_Hesab by ZIERO, so the headings
        /// must still exist until those deletes run. Tbl_AddSanad comes last of the three tables
        /// because the other two look up their ShomareSanad in it.
        /// </summary>
        internal static void Delete(string mark)
        {
            // Closes any open forms before their rows are removed.
            Ui.CloseAll();
            // A note's voucher says only the note's number: it is found by the test's headings; a header
            // whose lines the note's delete took (MainForm.HavaleHazf keeps it) by having none.
            foreach (string table in new[] { "Table_Asnsd", "Table_Asnad", "Tbl_AddSanad" })
                Ui.Sql("delete from " + table + " where Sharh like @p0 or ShomareSanad in (select ShomareSanad from Tbl_AddSanad where Code in (select ID from Table_Sarfasl_Hesab where ZIERO=@p1))", "%" + mark + "%", mark);
            // This delete is not limited to the mark: any line in Table_Asnsd whose ShomareSanad
            // has no header left in Table_Asnad is removed.
            Ui.Sql("delete from Table_Asnsd where ShomareSanad not in (select ShomareSanad from Table_Asnad)");
            // The patterns match by prefix, so names built from the mark go too, such as
            // "stock-test-990953", the renamed "stock-test-2", the types "stock-test-r" and
            // "stock-test-h", and the warehouse "stock-test's".
            Ui.Sql("delete from Tbl_KharidKalaha where CodeAnbar like @p0", mark + "%");
            Ui.Sql("delete from Tbl_PishFactor where CodeAnbar like @p0", mark + "%");
            Ui.Sql("delete from Tbl_Mojoodi_Kalaha where NameKala like @p0", mark + "%");
            Ui.Sql("delete from Tbl_TarifKala where NameKala like @p0", mark + "%");
            Ui.Sql("delete from Tbl_GozareshAnbar where NameAnbar like @p0", mark + "%");
            Ui.Sql("delete from Tbl_GozareshGroupKala where NameGroupKala like @p0", mark + "%");
            Ui.Sql("delete from Tbl_Anbar where NameAnbar like @p0", mark + "%");
            Ui.Sql("delete from Tbl_KalaGroup where NameGroup like @p0", mark + "%");
            Ui.Sql("delete from Tbl_Noe_Resid_Havale where Residyahavale like @p0", mark + "%");
            // Headings are matched exactly on ZIERO, the column Seed fills with the mark.
            Ui.Sql("delete from Table_Sarfasl_Hesab where ZIERO=@p0", mark);
            Ui.Sql("delete from Tbl_GozareshKalaha where NameKala like @p0", mark + "%");
        }

        /// <summary>Answers a confirmation with yes; closes other boxes.</summary>
        internal static bool Yes(Form f)
        {
            // Returning false for every other form lets the handler that called this pass that
            // form on.
            if (!(f is MessageBoxWarning)) return false;
            Ui.Click(f, "Btn_Bale");
            return true;
        }

        /// <summary>A warehouse, its group, goods counted in units each with a purchased lot of 10, the headings and the two types.</summary>
        internal static void Seed(string mark, string anbar, string group, int bedehkar, int bestankar, params string[] kalas)
        {
            // The warehouse's code is anbar and its name is the mark. The group is given the mark
            // as both its name and its warehouse name, so the group lists under that warehouse by
            // name.
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values (@p0,@p1)", anbar, mark);
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup,NameAnbar) values (@p0,@p1,@p1)", group, mark);
            foreach (string kala in kalas)
            {
                // Each goods is named mark plus "-" plus its code, for example
                // "stock-test-990953", and is counted in single units.
                Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NameAnbar,NameGorohKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,CodeAnbar,CodeGrohKala) "
                    + "values (@p0,@p1,@p2,@p2,N'عدد',0,0,0,1,1,@p3,@p4)", kala, mark + "-" + kala, mark, anbar, group);
                // One lot per goods, with CodeShenasai "lot" plus the code, 10 in stock, FiKharid
                // 100, Fimasraf 120 and PayeForosh1 "110". Stock() and Price() find the lot by
                // this identifier.
                Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,Tedad,TedadKhales,Mojoodi,FiKharid,Fimasraf,NerkhPaye,PayeForosh1,MablaghKhales,DataAdd,CodeShenasai) "
                    + "values (@p0,@p1,@p2,@p3,10,10,10,100,120,100,'110',100,'1405/01/01',@p4)", kala, mark + "-" + kala, anbar, group, "lot" + kala);
            }
            // Uses replace, so a rerun overwrites the two heading rows with the same IDs rather
            // than failing. ZIERO carries the mark so that Delete finds them.
            Ui.Sql("replace into Table_Sarfasl_Hesab (ID,Name,ValueCode,PerimeryKey,ZIERO) values (@p0,'موجودی کالا',@p0,'1',@p2), (@p1,'حساب انتظامی',@p1,'1',@p2)", bedehkar, bestankar, mark);
            // Two types. mark-r, with ValuCode '1', debits the bedehkar heading and credits the
            // bestankar one. mark-h, with ValuCode '2', is the reverse. Fill picks index 0 of the
            // type list, which the tests expect to be the type their page lists first.
            Ui.Sql("insert into Tbl_Noe_Resid_Havale (Residyahavale,ValuCode,NameHesab_bedehi,CodeHesab_bedehi,NameHesab_bestankari,CodeHesab_bestankari) values (@p0,'1','موجودی کالا',@p1,'حساب انتظامی',@p2), (@p3,'2','حساب انتظامی',@p2,'موجودی کالا',@p1)",
                mark + "-r", bedehkar, bestankar, mark + "-h");
        }

        /// <summary>Types one line into the receipt or dispatch form: its goods, its lot, a count of units and the amount.</summary>
        internal static void Line(Form f, string kala, string tedad, string mablagh)
        {
            // The code is typed before the lot is chosen. SelectedIndex 0 needs the lot list to
            // hold an item by then, and with Seed's single lot per goods that item is the goods'
            // lot.
            Ui.Find<TextBox>(f, "Txt_CodeKala").Text = kala;
            var lot = Ui.Find<RadDropDownList>(f, "Txt_EtelaatKala");
            lot.SelectedIndex = 0;
            Ui.Find<TextBox>(f, "Txt_Tedad").Text = tedad;
            // The base rate is always typed as 100; only the count and the total amount vary per
            // line.
            Ui.Find<TextBox>(f, "Txt_NerkhPaye").Text = "100";
            Ui.Find<TextBox>(f, "Txt_NerkhKol").Text = mablagh;
            Ui.Click(f, "radButton1");
        }

        /// <summary>Fills and saves Resid when it opens: the type, then the lines; says yes to a voucher and saves it.</summary>
        internal static Func<Form, bool> Fill(params string[][] lines)
        {
            // The handler answers each form as it comes. A warning gets yes, the voucher dialog is
            // saved, and Resid is filled. Any other form returns false.
            return f =>
            {
                if (f is MessageBoxWarning) return Yes(f);
                if (f is Jaygozine_Sanad)
                {
                    Ui.Click(f, "Btn_Sabt");
                    return true;
                }
                if (!(f is Resid)) return false;
                // The type is chosen before any line is added; without it the form refuses the
                // line with a message, as the test on a missing type shows.
                Ui.Find<RadDropDownList>(f, "Txt_NoeResid").SelectedIndex = 0;
                foreach (string[] line in lines)
                    Line(f, line[0], line[1], line[2]);
                // Btn_AddKala is clicked once, after all lines are typed, so every line is saved
                // under one receipt or note.
                Ui.Click(f, "Btn_AddKala");
                return true;
            };
        }
    }

    /// <summary>
    /// The stock pages (MainForm.AnbarEzafeHazf, MainForm.AnbarVirayeshGroupKala, MainForm.GroupKalaVaKala, MainForm.MojoodiFilterResid, MainForm.ResidFilterHavaleJadid, MainForm.HavaleHazf, MainForm.ResidHazf and MainForm.ResidHavaleSerch): warehouses (AddAnbar), goods groups (AddGroupKala),
    /// units, goods receipts and dispatch notes (Resid) with their vouchers, stock and totals.
    /// </summary>
    public class StockTests : IDisposable
    {
        // Rows of these tests carry this mark, so that they are found and removed.
        private const string Mark = "stock-test";
        // The test's warehouse and group codes, its two goods and their lots, its voucher headings.
        private const string Anbar = "990951", Group = "990952", Kala1 = "990953", Kala2 = "990954";
        /// <summary>
        /// IDs of the two headings Seed creates. Debit() reads the Bedehi of the first.
        /// </summary>
        private const int Bedehkar = 9951, Bestankar = 9952;

        /// <summary>
        /// Cleans up first, so rows left by an earlier interrupted run do not break the test.
        /// </summary>
        public StockTests()
        {
            Dispose();
        }

        /// <summary>
        /// Units are removed here because StockRows.Delete does not cover Tbl_Vahedha. The unit
        /// test names its unit with the mark.
        /// </summary>
        public void Dispose()
        {
            StockRows.Delete(Mark);
            Ui.Sql("delete from Tbl_Vahedha where NameVahed like @p0", Mark + "%");
        }

        /// <summary>Opens the warehouse pages, whose opening fills the warehouse and group lists.</summary>
        private static void OpenStock(MainForm main)
        {
            Ui.Open(main, "Page_GroupKala");
            Ui.Open(main, "Page_Anbarha");
        }

        /// <summary>
        /// Distinct values of one column of the grid's bound table, in order of first appearance.
        /// The tests compare this to a single value to check that a filter left only matching rows.
        /// </summary>
        private static string[] Column(RadGridView grid, int column)
        {
            return Table(grid).Rows.Cast<DataRow>().Select(r => r[column].ToString()).Distinct().ToArray();
        }

        private static DataTable Table(RadGridView grid)
        {
            // Throws InvalidCastException when the grid is bound to anything other than a
            // DataTable.
            return (DataTable)grid.DataSource;
        }

        private static string Cell(string sql, params object[] values)
        {
            // Convert.ToString turns a null or DBNull result into an empty string, so a missing
            // row compares as "".
            return Convert.ToString(Ui.Scalar(sql, values));
        }

        private static void Select(RadGridView grid, string column, string value)
        {
            // Throws when no row holds the value. Setting CurrentCell makes that row the current
            // one that the next button or menu item acts on.
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            grid.CurrentCell = row.Cells[column];
        }

        private static ToolStripItem Menu(RadGridView grid, string name)
        {
            // Looks the item up by its designer name and yields null when the menu has none by
            // that name.
            return grid.ContextMenuStrip.Items[name];
        }

        private static void Seed()
        {
            StockRows.Seed(Mark, Anbar, Group, Bedehkar, Bestankar, Kala1, Kala2);
        }

        private static double Stock(string kala)
        {
            // Reads the stock of the goods' lot through the identifier Seed gave it.
            return Convert.ToDouble(Ui.Scalar("select Mojoodi from Tbl_Mojoodi_Kalaha where CodeShenasai=@p0", "lot" + kala));
        }

        /// <summary>Gives the goods' lot other prices than the other goods' lot.</summary>
        private static void Price(string kala)
        {
            // With the other lot at 100/120/110, these values show which lot's prices a saved line
            // copied.
            Ui.Sql("update Tbl_Mojoodi_Kalaha set FiKharid=500,Fimasraf=600,PayeForosh1='550' where CodeShenasai=@p0", "lot" + kala);
        }

        private static double Debit()
        {
            return Convert.ToDouble(Ui.Scalar("select Bedehi from Table_Sarfasl_Hesab where ID=@p0", Bedehkar));
        }

        /// <summary>
        /// Adds and then edits a warehouse, then adds a group under the renamed warehouse. After
        /// each step it checks the grid, the stored row and the receipt total box.
        /// </summary>
        [Fact]
        public void Warehouses_and_groups_are_added_and_edited_through_their_dialogs()
        {
            // Two warehouses and two groups with receipts: the totals add every row, afresh at each reload.
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar,TedadResid) values ('990957',@p0,3),('990958',@p1,4)", Mark + "-a", Mark + "-b");
            // Gives the group grid two counted rows as well, so its total is also a real sum.
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup,TedadResid) values ('990957',@p0,3),('990958',@p1,4)", Mark + "-a", Mark + "-b");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Answering clicks the button, and the handler fills AddAnbar and saves it. Other
            // forms return false.
            Ui.Answering(() => Ui.Click(main, "Btn_AddAnbar"), DialogResult.OK, f =>
            {
                if (!(f is AddAnbar)) return false;
                Ui.Find<TextBox>(f, "Txt_CodeAnbar").Text = Anbar;
                Ui.Find<TextBox>(f, "Txt_NameAnbar").Text = Mark;
                Ui.Click(f, "Btn_Sabt");
                return true;
            });
            var anbar = Ui.Find<RadGridView>(main, "Gv_Anbar");
            Assert.Contains(Table(anbar).Rows.Cast<DataRow>(), r => r[1].ToString() == Mark);
            Assert.Equal(6L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_GozareshAnbar where CodeAnbar=@p0", Anbar)));
            // Total is computed from the grid after the reload, so this checks that the box
            // matches the grid's rows as now loaded.
            Assert.Equal(Total(anbar), Ui.Find<RadTextBox>(main, "Txt_MajmooeResid").Text);

            // Selects by the column's header text, which must match the grid's Persian header
            // exactly.
            Select(anbar, "نام انبار", Mark);
            // The edit dialog is expected to open already holding the selected warehouse's name.
            Ui.Answering(() => Ui.Click(main, "radButton35"), DialogResult.OK, f =>
            {
                if (!(f is AddAnbar)) return false;
                Assert.Equal(Mark, Ui.Find<TextBox>(f, "Txt_NameAnbar").Text);
                Ui.Find<TextBox>(f, "Txt_NameAnbar").Text = Mark + "-2";
                Ui.Click(f, "Btn_Sabt");
                return true;
            });
            Assert.Equal(Mark + "-2", Cell("select NameAnbar from Tbl_Anbar where CodeAnbar=@p0", Anbar));
            // Checked again after the edit, so the total box is shown to be recomputed on reload,
            // not kept from before.
            Assert.Equal(Total(anbar), Ui.Find<RadTextBox>(main, "Txt_MajmooeResid").Text);

            Ui.Answering(() => Ui.Click(main, "Btn_AddGoroh"), DialogResult.OK, f =>
            {
                if (!(f is AddGroupKala)) return false;
                Ui.Find<TextBox>(f, "Txt_CodeGroup").Text = Group;
                Ui.Find<TextBox>(f, "Txt_NameGroup").Text = Mark;
                // The warehouse is chosen by its new name. The stored NameAnbar is then checked
                // against the renamed value.
                Ui.Find<RadDropDownList>(f, "Txt_Anbar").Text = Mark + "-2";
                Ui.Click(f, "Btn_Sabt");
                return true;
            });
            var groups = Ui.Find<RadGridView>(main, "GV_KalaGroup");
            Assert.Contains(Table(groups).Rows.Cast<DataRow>(), r => r[0].ToString() == Group && r[1].ToString() == Mark);
            Assert.Equal(Mark + "-2", Cell("select NameAnbar from Tbl_KalaGroup where CodeGroup=@p0", Group));
            Assert.Equal(Total(groups), Ui.Find<RadTextBox>(main, "Txt_MajmooeResidG").Text);
        }

        /// <summary>The receipts' count of every row, column 2 of the grid's table.</summary>
        private static string Total(RadGridView grid)
        {
            // Sums column 2 over every row of the bound table. With counts of 3 and 4 alone the
            // text is "7". A DBNull count makes Convert.ToInt64 throw.
            return Table(grid).Rows.Cast<DataRow>().Sum(r => Convert.ToInt64(r[2])).ToString();
        }

        /// <summary>
        /// A warehouse that a purchase line refers to is kept with a message, while an unused one
        /// is deleted. A group in use is also kept after one box.
        /// </summary>
        [Fact]
        public void A_used_warehouse_or_group_is_kept_and_says_why_an_unused_one_goes()
        {
            Seed();
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values ('990959',@p0)", Mark + "-free");
            // The purchase line names the warehouse and group by the mark, which is the seeded
            // warehouse's name, and that makes the warehouse count as used.
            Ui.Sql("insert into Tbl_KharidKalaha (CodeKala,CodeAnbar,CodeGrohKala,ShomareResid) values (@p0,@p1,@p1,0)", Kala1, Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_GroupKala");
            Ui.Open(main, "Page_Anbarha");
            var anbar = Ui.Find<RadGridView>(main, "Gv_Anbar");

            Select(anbar, "نام انبار", Mark);
            // Every form shown overwrites said, with null when it is not a MessageBoxInfo. The
            // check therefore needs the info box to be the last form shown.
            string said = null;
            Ui.Answering(() => Menu(anbar, "حذفانبارموردنظرToolStripMenuItem").PerformClick(), DialogResult.OK, f =>
            {
                said = (f as MessageBoxInfo)?.MATN;
                return false;
            });
            Assert.Contains("نمیتوانید انبار", said);
            Assert.Equal(Mark, Cell("select NameAnbar from Tbl_Anbar where CodeAnbar=@p0", Anbar));

            Select(anbar, "نام انبار", Mark + "-free");
            // The free warehouse has no purchase lines, so no handler is needed and its row goes.
            Ui.Answering(() => Menu(anbar, "حذفانبارموردنظرToolStripMenuItem").PerformClick());
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_Anbar where CodeAnbar='990959'")));

            Ui.Open(main, "Page_GroupKala");
            var groups = Ui.Find<RadGridView>(main, "GV_KalaGroup");
            Select(groups, "نام گروه کالایی", Mark);
            // Exactly one form is expected, and the group's row must remain.
            var seen = Ui.Answering(() => Menu(groups, "حذفگروهکالاییموردنظرToolStripMenuItem").PerformClick());
            Assert.Single(seen);
            Assert.Equal(1L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_KalaGroup where CodeGroup=@p0", Group)));
        }

        /// <summary>
        /// A receipt of two lines raises both lots and the headings, and deleting the receipt
        /// restores both.
        /// </summary>
        [Fact]
        public void A_receipt_adds_its_lines_to_the_lots_totals_and_headings_and_its_delete_takes_them_back()
        {
            Seed();
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Read before the receipt so the change can be measured regardless of what the heading
            // held.
            double debit = Debit();
            // Kala2's lot gets other prices, so each line's copied prices show which lot it came
            // from.
            Price(Kala2);
            Ui.Open(main, "Page_Resid");
            // Kala1 gets 5 units for 500 and Kala2 gets 3 units for 300.
            Ui.Answering(() => Ui.Click(main, "radButton38"), DialogResult.OK, Fill(new[] { Kala1, "5", "500" }, new[] { Kala2, "3", "300" }));

            // Each lot started at 10, so 10+5 and 10+3.
            Assert.Equal(15.0, Stock(Kala1));
            Assert.Equal(13.0, Stock(Kala2));
            // Each line keeps its own lot's prices.
            Assert.Equal("100|120|110", Cell("select concat_ws('|',FiKharid,Fimasraf,PayeForosh1) from Tbl_KharidKalaha where CodeKala=@p0 and ShomareResid<>0", Kala1));
            Assert.Equal("500|600|550", Cell("select concat_ws('|',FiKharid,Fimasraf,PayeForosh1) from Tbl_KharidKalaha where CodeKala=@p0 and ShomareResid<>0", Kala2));
            string resid = Cell("select ShomareResid from Tbl_KharidKalaha where CodeKala=@p0 and ShomareResid<>0", Kala1);
            var grid = Ui.Find<RadGridView>(main, "GV_Resid");
            // The receipt's number is in column 2, and there is one grid row per line.
            Assert.Equal(2, Table(grid).Rows.Cast<DataRow>().Count(r => r[2].ToString() == resid));
            string sanad = Cell("select ShomareSanad from Tbl_KharidKalaha where ShomareResid=@p0 and CodeKala=@p1", resid, Kala1);
            Assert.NotEqual("0", sanad);
            // The mark-r type debits Bedehkar by the receipt's total: 500+300.
            Assert.Equal(debit + 800, Debit());
            Assert.Equal("1", Cell("select TedadResid from Tbl_Anbar where CodeAnbar=@p0", Anbar));
            Assert.Equal("1", Cell("select TedadResid from Tbl_TarifKala where CodeKala=@p0", Kala2));
            Assert.Equal("8000", Cell("select MablaghResid from Tbl_Anbar where CodeAnbar=@p0", Anbar));
            Assert.Equal("6500", Cell("select MablaghResid from Tbl_TarifKala where CodeKala=@p0", Kala2));

            Select(grid, "شماره رسید", resid);
            // Yes answers the delete's confirmation.
            Ui.Answering(() => Menu(grid, "حذفرسیدموردنظرToolStripMenuItem").PerformClick(), DialogResult.OK, Yes);
            Assert.Equal(10.0, Stock(Kala1));
            Assert.Equal(10.0, Stock(Kala2));
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Table_Asnad where ShomareSanad=@p0", sanad)));
            // The debit is back to its value before the receipt, so the voucher's amount was taken
            // back.
            Assert.Equal(debit, Debit());
            Assert.DoesNotContain(Table(grid).Rows.Cast<DataRow>(), r => r[2].ToString() == resid);
        }

        /// <summary>
        /// A two-line note lowers both lots and gets a voucher. Deleting it restores the lots and
        /// recounts the notes.
        /// </summary>
        [Fact]
        public void A_dispatch_note_takes_from_the_lot_and_its_delete_gives_it_back()
        {
            Seed();
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Kala1's lot now buys at 500, so its line's net amount is 4×500=2000, not the 400
            // typed.
            Price(Kala1);
            Ui.Open(main, "Page_Havaleha");
            var said = Ui.Answering(() => Ui.Click(main, "radButton39"), DialogResult.OK, Fill(new[] { Kala2, "2", "200" }, new[] { Kala1, "4", "400" }));
            // Each line is saved once, its net amount its count times its own lot's purchase price, not the rate typed nor the last lot's chosen.
            Assert.Equal(Kala1 + ":2000," + Kala2 + ":200", Cell("select group_concat(concat(CodeKala,':',MablaghKhalesForoosh) order by CodeKala) from Tbl_PishFactor where CodeAnbar=@p0", Mark));
            // The form, the voucher's question and dialog, then two boxes only: the voucher and the note saved.
            Assert.Equal(new[] { "رسید و حواله انبار", "هشدار", "ثبت سند حسابداری", "", "" }, said);

            // 10−4 for Kala1 and 10−2 for Kala2.
            Assert.Equal(6.0, Stock(Kala1));
            Assert.Equal(8.0, Stock(Kala2));
            string havale = Cell("select ShomareHavale from Tbl_PishFactor where CodeKala=@p0", Kala1);
            var grid = Ui.Find<RadGridView>(main, "Gv_Havaleha");
            Assert.Contains(Table(grid).Rows.Cast<DataRow>(), r => r[2].ToString() == havale);
            Assert.NotEqual("0", Cell("select ShomareSanad from Tbl_PishFactor where ShomareHavale=@p0", havale));

            // The group's notes in two other warehouses.
            Ui.Sql("insert into Tbl_PishFactor (CodeAnbar,CodeGrohKala,CodeKala,ShomareHavale) values (@p0,@p2,@p3,'990901'),(@p1,@p2,@p3,'990902')", Mark + "-a", Mark + "-b", Mark, Kala1);
            // The goods' counts are refreshed for the goods purchased.
            Ui.Sql("insert into Tbl_KharidKalaha (CodeKala,CodeAnbar) values (@p0,@p1)", Kala1, Mark);
            // The note is selected by its number in the note grid's header column.
            Select(grid, "شماره حواله", havale);
            Ui.Answering(() => Menu(grid, "حذفحوالهانتخابشدهToolStripMenuItem").PerformClick(), DialogResult.OK, Yes);
            Assert.Equal(10.0, Stock(Kala1));
            Assert.Equal(10.0, Stock(Kala2));
            // The group's count is the two notes inserted in the other warehouses; the deleted
            // note is no longer counted.
            Assert.Equal("2", Cell("select TedadHavale from Tbl_KalaGroup where NameGroup=@p0", Mark));
            // The goods' note count adds its notes of both warehouses.
            Assert.Equal("2", Cell("select TedadHavale from Tbl_TarifKala where CodeKala=@p0", Kala1));
            // None of the deleted note's lines remain in the test warehouse.
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_PishFactor where CodeAnbar=@p0", Mark)));

            // A net amount with a fraction stops the counter refresh that follows a No, and says so.
            Ui.Sql("update Tbl_PishFactor set MablaghKhalesForoosh=0.5 where ShomareHavale='990901'");
            // The note grid row is clicked again with no handler, so each box takes the default
            // answer.
            Assert.Equal(2, Ui.Answering(() => Menu(grid, "حذفحوالهانتخابشدهToolStripMenuItem").PerformClick()).Count);
        }

        /// <summary>
        /// Adding a line before choosing the receipt type must show the form's message and add no
        /// row.
        /// </summary>
        [Fact]
        public void A_receipt_line_without_its_type_is_refused_with_the_forms_message()
        {
            Seed();
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            string said = null;
            int rows = -1;
            Ui.Answering(() => Ui.Click(main, "radButton38"), DialogResult.OK, f =>
            {
                // The info box's text is kept and false is returned, so the box is left to the
                // default answer.
                if (f is MessageBoxInfo) { said = ((MessageBoxInfo)f).MATN; return false; }
                if (!(f is Resid)) return false;
                Ui.Find<TextBox>(f, "Txt_CodeKala").Text = Kala1;
                // The line is added with only the goods code typed and no type chosen.
                Ui.Click(f, "radButton1");
                rows = Ui.Find<RadGridView>(f, "GV_Resid").Rows.Count;
                // The handler closes Resid itself after reading the row count, so the form does
                // not stay open.
                f.Close();
                return true;
            });
            Assert.Equal("لطفا نوع رسید را انتخاب نمایید", said);
            Assert.Equal(0, rows);
        }

        /// <summary>
        /// Each filter box on the receipt page narrows the grid to the matching receipt.
        /// </summary>
        [Fact]
        public void The_receipt_filters_find_a_receipt_by_number_type_and_warehouse()
        {
            Seed();
            Ui.Sql("insert into Tbl_KharidKalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,ShomareResid,NoeResid,DataAdd,MablaghNahaee) values (@p0,'x',@p1,@p1,990977,@p2,'1405/02/02',5)", Kala1, Mark, Mark + "-r");
            // A warehouse whose name holds an apostrophe, with a receipt of its own.
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values ('990978',@p0)", Mark + "'s");
            // The second receipt lives in the apostrophe warehouse under type mark-q, so no filter
            // on the first receipt can match it by accident.
            Ui.Sql("insert into Tbl_KharidKalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,ShomareResid,NoeResid,DataAdd,MablaghNahaee) values (@p0,'x',@p1,@p1,990978,@p2,'1405/02/02',5)", Kala1, Mark + "'s", Mark + "-q");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Resid");
            var grid = Ui.Find<RadGridView>(main, "GV_Resid");
            Ui.Find<TextBox>(main, "Txt_ShomareResid").Text = "990977";
            Assert.Equal(new[] { "990977" }, Table(grid).Rows.Cast<DataRow>().Select(r => r[2].ToString()).ToArray());
            Ui.Find<TextBox>(main, "Txt_NoeResid").Text = Mark + "-r";
            Assert.Equal(new[] { Mark + "-r" }, Table(grid).Rows.Cast<DataRow>().Select(r => r[3].ToString()).ToArray());
            var anbar = Ui.Find<RadDropDownList>(main, "Txt_Anbar");
            // IndexOf returns −1 when the name is not in the list, which leaves nothing selected.
            // The list must therefore hold the test warehouse by the time the page opens.
            anbar.SelectedIndex = anbar.Items.IndexOf(Mark);
            Assert.Equal(new[] { Mark }, Table(grid).Rows.Cast<DataRow>().Select(r => r[4].ToString()).Distinct().ToArray());
            anbar.SelectedIndex = anbar.Items.IndexOf(Mark + "'s");
            // The number and type boxes still hold the first receipt's values, yet the rows
            // expected belong to the other warehouse's receipt. The test therefore expects the
            // warehouse choice to filter on its own.
            Assert.Equal(new[] { Mark + "'s" }, Table(grid).Rows.Cast<DataRow>().Select(r => r[4].ToString()).Distinct().ToArray());
        }

        /// <summary>
        /// A unit added through its dialog is renamed through the edit button, and the change
        /// reaches both the table and the grid.
        /// </summary>
        [Fact]
        public void A_unit_added_is_edited_through_its_button()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Answering(() => Ui.Click(main, "Btn_AddVahed"), DialogResult.OK, f =>
            {
                if (!(f is AddVahed)) return false;
                // Dispose finds this unit by its name, not by this code.
                Ui.Find<TextBox>(f, "Txt_CodeVahed").Text = "9951";
                Ui.Find<TextBox>(f, "Txt_NameVahed").Text = Mark;
                Ui.Click(f, "Btn_Sabt");
                return true;
            });
            var grid = Ui.Find<RadGridView>(main, "GV_Vahed");
            Select(grid, "نام واحد", Mark);
            Ui.Answering(() => Ui.Click(main, "Btn_EditVahed"), DialogResult.OK, f =>
            {
                if (!(f is AddVahed)) return false;
                Ui.Find<TextBox>(f, "Txt_NameVahed").Text = Mark + "-2";
                Ui.Click(f, "Btn_Sabt");
                return true;
            });
            Assert.Equal(Mark + "-2", Cell("select NameVahed from Tbl_Vahedha where CodeVahed='9951'"));
            // Column 2 of the unit grid holds the unit's name.
            Assert.Contains(Mark + "-2", Column(grid, 2));
        }

        /// <summary>
        /// Typing a goods code fills in the seeded name, group and warehouse; Seed gave the group
        /// and the warehouse the mark as their name.
        /// </summary>
        [Fact]
        public void A_sales_restrictions_goods_code_fills_its_name_group_and_warehouse()
        {
            Seed();
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_TahdidForoosh");
            Ui.Find<RadTextBox>(main, "Txt_CodeKala_Tahdid").Text = Kala1;
            Assert.Equal(Mark + "-" + Kala1 + "|" + Mark + "|" + Mark, Ui.Find<RadTextBox>(main, "Txt_NameKala_Tahdid").Text + "|"
                + Ui.Find<RadTextBox>(main, "Txt_GorohKala_Tahdid").Text + "|" + Ui.Find<RadDropDownList>(main, "Txt_Anbar_Tahdid").Text);
        }

        /// <summary>
        /// Covers adding goods, the goods list's three filters, and opening a stock card from the
        /// selected row.
        /// </summary>
        [Fact]
        public void Goods_added_show_in_the_goods_list_which_filters_by_code_warehouse_and_group_and_opens_a_stock_card()
        {
            Seed();
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Opened first so the warehouse and group lists that AddKala offers include the test's
            // names.
            OpenStock(main);
            Ui.Open(main, "Page_Kala");
            Ui.Answering(() => Ui.Click(main, "Btn_AddKala"), DialogResult.OK, f =>
            {
                var add = f as AddKala;
                if (add == null) return false;
                Ui.Find<TextBox>(add, "Txt_NameKala").Text = Mark + "-new";
                Ui.Find<RadDropDownList>(add, "Txt_NameAnbar").SelectedItem = Mark;
                Ui.Find<RadDropDownList>(add, "Txt_GroupKala").SelectedItem = Mark;
                Ui.Find<RadDropDownList>(add, "Txt_NoeBasteBandi").SelectedItem = "عدد";
                Ui.Find<TextBox>(add, "Txt_Tedad").Text = "1";
                Ui.Find<RadDropDownList>(add, "Txt_Ravesh").SelectedItem = "FIFO";
                Ui.Click(add, "Btn_Sabt");
                // The dialog is closed here if saving left it open, so Answering can return.
                if (add.Visible) add.Close();
                return true;
            });
            var grid = Ui.Find<RadGridView>(main, "GV_Kala");
            Assert.Contains(Mark + "-new", Column(grid, 1));

            Ui.Find<TextBox>(main, "Txt_CodeKala").Text = Kala1;
            Assert.Equal(new[] { Kala1 }, Column(grid, 0));
            var anbar = Ui.Find<RadDropDownList>(main, "Txt_AnarCode");
            anbar.SelectedIndex = anbar.Items.IndexOf(Mark);
            Assert.Equal(new[] { Mark }, Column(grid, 2));
            // Two seeded goods and the new one: although the code box still holds Kala1, all three
            // rows of the warehouse are expected.
            Assert.Equal(3, Table(grid).Rows.Count);
            var group = Ui.Find<RadDropDownList>(main, "Txt_KalaGroup");
            group.SelectedIndex = group.Items.IndexOf(Mark);
            Assert.Equal(new[] { Mark }, Column(grid, 3));

            // The goods grid is selected by the column name CodeKala rather than by a header text.
            Select(grid, "CodeKala", Kala2);
            string card = null;
            Ui.Answering(() => Ui.Click(main, "radButton36"), DialogResult.OK, f =>
            {
                var kartext = f as Kartext;
                if (kartext == null) return false;
                // The card's code is kept, and the card is closed by the handler.
                card = kartext.CodeKala;
                kartext.Close();
                return true;
            });
            Assert.Equal(Kala2, card);
            // A code with no goods leaves no row to open a card for.
            Ui.Find<TextBox>(main, "Txt_CodeKala").Text = "990959";
            // No form is expected, so the button must do nothing when the grid has no rows.
            Assert.Empty(Ui.Answering(() => Ui.Click(main, "radButton36")));
        }

        /// <summary>
        /// Receipt filters by group and goods, and note filters by number, type, warehouse and
        /// group.
        /// </summary>
        [Fact]
        public void The_warehouse_searches_find_receipts_by_group_and_goods_and_dispatch_notes_by_number_type_warehouse_and_group()
        {
            Seed();
            Ui.Sql("insert into Tbl_KharidKalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,ShomareResid,NoeResid,DataAdd,MablaghNahaee) values (@p0,'x',@p1,@p1,990978,@p2,'1405/02/02',5)", Kala2, Mark, Mark + "-r");
            // The note belongs to Kala1 and the receipt to Kala2, so the goods filter on receipts
            // has a single matching row.
            Ui.Sql("insert into Tbl_PishFactor (CodeKala,NameKala,CodeAnbar,CodeGrohKala,ShomareHavale,NoeFactor,DataAdd,MablaghNahaee) values (@p0,'x',@p1,@p1,'990979',@p2,'1405/02/02',5)", Kala1, Mark, Mark + "-h");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // The group and goods lists of the search pages are filled from the stock pages, so
            // those pages are opened first.
            OpenStock(main);
            Ui.Open(main, "Page_Resid");
            var resid = Ui.Find<RadGridView>(main, "GV_Resid");
            var group = Ui.Find<RadDropDownList>(main, "C_GroupKala");
            group.SelectedIndex = group.Items.IndexOf(Mark);
            Assert.Equal(new[] { "990978" }, Column(resid, 2));
            var kala = Ui.Find<RadDropDownList>(main, "C_CodeKala");
            kala.SelectedIndex = kala.Items.IndexOf(Kala2);
            Assert.Equal(new[] { "990978" }, Column(resid, 2));

            Ui.Open(main, "Page_Havaleha");
            var havaleha = Ui.Find<RadGridView>(main, "Gv_Havaleha");
            Ui.Find<TextBox>(main, "T_ShomareHavale").Text = "990979";
            Assert.Equal(new[] { "990979" }, Column(havaleha, 2));
            Ui.Find<TextBox>(main, "T_NoeHavale").Text = Mark + "-h";
            Assert.Equal(new[] { Mark + "-h" }, Column(havaleha, 3));
            var anbar = Ui.Find<RadDropDownList>(main, "T_Anbar");
            anbar.SelectedIndex = anbar.Items.IndexOf(Mark);
            Assert.Equal(new[] { Mark }, Column(havaleha, 4));
            var grohKalaee = Ui.Find<RadDropDownList>(main, "T_GrohKalaee");
            grohKalaee.SelectedIndex = grohKalaee.Items.IndexOf(Mark);
            // The group filter on notes is checked through the note's number, in column 2.
            Assert.Equal(new[] { "990979" }, Column(havaleha, 2));
        }
    }
}
