/*
 * These xUnit tests check MainForm's report pages: voucher search, person-category accounts,
 * purchase totals, per-item purchase reports, warehouse numbering and stock cards. Each test
 * inserts rows tagged with "reports-test", logs in as admin and opens pages with Ui.Open. It then
 * clicks buttons or menu items and reads grid cells. Grid values are found through Shown, which
 * locates a column by its DataPropertyName, so the checks follow the bound field rather than a
 * column position. The constructor and Dispose share the same cleanup.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>MainForm.Reports: voucher search, person-category accounts, purchase list and item menus, warehouse row numbers, stock cards.</summary>
    public class ReportsTests : IDisposable
    {
        // Rows of these tests carry this mark, so that they are found and removed.
        private const string Mark = "reports-test";

        public ReportsTests()
        {
            // Cleans up first, so rows left by an interrupted run cannot change the results.
            Dispose();
        }

        public void Dispose()
        {
            Ui.CloseAll();
            // Each table is cleaned by the field the tests fill with Mark.
            Ui.Sql("delete from Table_Asnad where Karbar=@p0", Mark);
            Ui.Sql("delete from Tbl_HesabAshkhas where NameHesab=@p0", Mark);
            Ui.Sql("delete from Tbl_FaktorKharid where Karbar=@p0", Mark);
            Ui.Sql("delete from Tbl_KharidKalaha where NameKala=@p0", Mark);
            Ui.Sql("delete from Tbl_PishFactor where NameKala=@p0", Mark);
            Ui.Sql("delete from Tbl_Anbar where CodeAnbar=@p0", Mark);
        }

        /// <summary>The values of a field in the rows the grid shows.</summary>
        private static string[] Shown(RadGridView grid, string field)
        {
            // The column is looked up through the DataGridView base. Single throws if no column,
            // or more than one, is bound to the field.
            int column = ((DataGridView)grid).Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == field).Index;
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>The voucher numbers of this test's rows that GV_AllSanad shows.</summary>
        private static string[] Vouchers(MainForm main)
        {
            var grid = Ui.Find<RadGridView>(main, "GV_AllSanad");
            string[] karbar = Shown(grid, "Karbar");
            // The database may hold other vouchers, so only rows whose Karbar is Mark are kept.
            // Values pair by index because both arrays are read from the same rows in order.
            return Shown(grid, "ShomareSanad").Where((v, i) => karbar[i] == Mark).ToArray();
        }

        [Fact]
        public void Each_voucher_search_narrows_the_vouchers()
        {
            // Two vouchers: a sales invoice in month 02 with Gardesh Mark-A, and a general voucher
            // in month 07 with Gardesh Mark-B.
            Ui.Sql("insert into Table_Asnad (Data,ShomareSanad,Name,NoeSanad,Gardesh,Karbar) values ('1399/02/10','987651','A',N' فاکتور فروش',@p1,@p0)", Mark, Mark + "-A");
            Ui.Sql("insert into Table_Asnad (Data,ShomareSanad,Name,NoeSanad,Gardesh,Karbar) values ('1399/07/15','987652','B',N'سند عمومی',@p1,@p0)", Mark, Mark + "-B");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Asnad");

            // This range covers month 02 only, so just 987651 is found.
            Ui.Find<RadTextBox>(main, "radTextBox13").Text = "1399/02/01";
            Ui.Find<RadTextBox>(main, "radTextBox14").Text = "1399/02/31";
            Ui.Click(main, "radButton152");
            Assert.Equal(new[] { "987651" }, Vouchers(main));
            // A sales-invoice voucher shows the short label instead of its name.
            Assert.Contains("فروش", Shown(Ui.Find<RadGridView>(main, "GV_AllSanad"), "Name"));

            // A month range is chosen once the dates are emptied (emptying a date empties the months).
            Ui.Find<RadTextBox>(main, "radTextBox13").Text = "";
            Ui.Find<RadTextBox>(main, "radTextBox14").Text = "";
            // Both month lists are set to the same index, picking a single month. The expected
            // result is the voucher dated in month 07.
            Ui.Find<RadDropDownList>(main, "Txt_BeginMont").SelectedIndex = 6;
            Ui.Find<RadDropDownList>(main, "Txt_EndMont").SelectedIndex = 6;
            Ui.Click(main, "radButton152");
            Assert.Equal(new[] { "987652" }, Vouchers(main));

            // Typing a Gardesh empties the date and month boxes.
            Ui.Find<RadTextBox>(main, "Txt_Gardesh").Text = Mark + "-B";
            // Both the date box and the month list are emptied by typing in Txt_Gardesh.
            Assert.Equal("", Ui.Find<RadTextBox>(main, "radTextBox13").Text);
            Assert.Equal("", Ui.Find<RadDropDownList>(main, "Txt_BeginMont").Text);
            Ui.Click(main, "radButton152");
            Assert.Equal(new[] { "987652" }, Vouchers(main));

            // By number (the Gardesh box is emptied first: emptying it by typing the number would
            // empty the number again).
            Ui.Find<RadTextBox>(main, "Txt_Gardesh").Text = "";
            // With the other filters empty, the number alone selects 987651.
            Ui.Find<RadTextBox>(main, "Txt_ShomareSanad").Text = "987651";
            Ui.Click(main, "radButton152");
            Assert.Equal(new[] { "987651" }, Vouchers(main));
        }

        [Fact]
        public void Choosing_a_person_category_shows_its_account_or_clears_it()
        {
            // One category with account 4321 and one with an empty account code.
            Ui.Sql("insert into Tbl_HesabAshkhas (NameShakhs,CodeHesab,NameHesab) values (N'پرسنل','4321',@p0)", Mark);
            Ui.Sql("insert into Tbl_HesabAshkhas (NameShakhs,CodeHesab,NameHesab) values (N'بستانکار غیر تجاری','',@p0)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var mahiat = Ui.Find<RadDropDownList>(main, "Txt_mahiat");

            // Choosing پرسنل fills both boxes from its row.
            mahiat.SelectedItem = "پرسنل";
            Assert.Equal("4321", Ui.Find<RadTextBox>(main, "Txt_CodeHesab_T").Text);
            Assert.Equal(Mark, Ui.Find<RadTextBox>(main, "Txt_NameHesab_T").Text);

            // A category whose account code is empty clears both boxes (emptying the code box
            // makes its own lookup, MainForm.HesabAshkhas, show the parse error in a box).
            Ui.Answering(() => mahiat.SelectedItem = "بستانکار غیر تجاری");
            Assert.Equal("", Ui.Find<RadTextBox>(main, "Txt_CodeHesab_T").Text);
            Assert.Equal("", Ui.Find<RadTextBox>(main, "Txt_NameHesab_T").Text);
        }

        [Fact]
        public void Purchase_list_shows_every_invoice_and_totals_them()
        {
            // Two purchase invoices, with final amounts 1500 and 2500 and balances 500 and 0.
            Ui.Sql("insert into Tbl_FaktorKharid (Tarikh,ShomareFactor,NameShakhs,MablaghNahaee,Karbar,Mande) values ('1399/02/10','98761','X',1500,@p0,500)", Mark);
            Ui.Sql("insert into Tbl_FaktorKharid (Tarikh,ShomareFactor,NameShakhs,MablaghNahaee,Karbar,Mande) values ('1399/02/11','98762','Y',2500,@p0,0)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_FactorKharid");
            // radButton150 lists the invoices and fills the total boxes.
            Ui.Click(main, "radButton150");

            var grid = Ui.Find<RadGridView>(main, "GV_FACTORKHARID");
            Assert.Contains("98761", Shown(grid, "شماره فاکتور"));
            Assert.Contains("98762", Shown(grid, "شماره فاکتور"));
            // The expected totals are summed over the whole table, not only these rows, because
            // the totals cover every invoice listed.
            double amounts = Convert.ToDouble(Ui.Scalar("select sum(MablaghNahaee) from Tbl_FaktorKharid"));
            double rest = Convert.ToDouble(Ui.Scalar("select sum(Mande) from Tbl_FaktorKharid"));
            Assert.Equal(amounts.ToString("N0"), Ui.Find<RadTextBox>(main, "Txt_JameMN").Text);
            Assert.Equal(rest.ToString("N0"), Ui.Find<RadTextBox>(main, "Txt_JameMK").Text);
        }

        [Fact]
        public void Item_menus_show_its_purchases_by_month_and_by_day()
        {
            // Two purchases in 1399 month 02 (1000 + 2000 = 3000, two purchases) and one in 1398
            // month 07.
            Ui.Sql("insert into Tbl_KharidKalaha (NameKala,DataAdd,ShomareFactor,MablaghNahaee,TedadKhales) values (@p0,'1399/02/20','2',2000,3)", Mark);
            Ui.Sql("insert into Tbl_KharidKalaha (NameKala,DataAdd,ShomareFactor,MablaghNahaee,TedadKhales) values (@p0,'1398/07/05','3',4000,1)", Mark);
            Ui.Sql("insert into Tbl_KharidKalaha (NameKala,DataAdd,ShomareFactor,MablaghNahaee,TedadKhales) values (@p0,'1399/02/10','1',1000,5)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_FactorKharid");
            var grid = Ui.Find<RadGridView>(main, "GV_FACTORKHARID");
            // The per-item purchase report lists the item names after the row number.
            var items = new DataTable();
            items.Columns.Add("نام کالا");
            items.Rows.Add(Mark);

            // The menu handlers read the item name from the selected row of this one-row table.
            grid.DataSource = items;
            grid.Rows[0].Selected = true;
            grid.ContextMenuStrip.Items["مشاهدهمیزانخریدبهتفکیکماهبراساسنامکالاToolStripMenuItem"].PerformClick();
            var months = Shown(grid, "ماه");
            // Two months are expected: اردیبهشت with 2 purchases totalling 3000, and مهر with 1.
            Assert.Equal(2, months.Length);
            int may = Array.IndexOf(months, "اردیبهشت");
            Assert.Equal("2", Shown(grid, "تعداد خرید")[may]);
            Assert.Equal(3000, Convert.ToDouble(Shown(grid, "مبلغ خرید")[may]));
            Assert.Equal("1", Shown(grid, "تعداد خرید")[Array.IndexOf(months, "مهر")]);

            // The month report replaced the grid's data, so the item table is bound again before
            // the day report.
            grid.DataSource = items;
            grid.Rows[0].Selected = true;
            grid.ContextMenuStrip.Items["مشاهدهمیزانخریدبهتفکیکروزبراساسنامکالاToolStripMenuItem"].PerformClick();
            // The days come back in date order across years, although they were inserted in a
            // different order.
            Assert.Equal(new[] { "1398/07/05", "1399/02/10", "1399/02/20" }, Shown(grid, "تاریخ"));
        }

        [Fact]
        public void Warehouse_rows_are_numbered()
        {
            // Ensures at least one warehouse row exists, so the numbering loop below checks
            // something.
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values (@p0,'RP-Anbar')", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Anbar");
            Ui.Open(main, "Page_GroupKala");
            Ui.Open(main, "Page_Anbarha");
            var grid = Ui.Find<RadGridView>(main, "Gv_Anbar");
            Assert.NotEqual(0, grid.Rows.Count);
            // Column 0 holds a 1-based row number: row i shows i + 1.
            for (int i = 0; i < grid.Rows.Count; i++)
                Assert.Equal((i + 1).ToString(), Convert.ToString(grid.Rows[i].Cells[0].Value));
        }

        [Fact]
        public void Stock_cards_show_an_items_movements_and_what_is_left()
        {
            // Two purchases in (5 and 3 units) and one sale out (2 units), all for code 98765.
            Ui.Sql("insert into Tbl_KharidKalaha (CodeKala,NameKala,DataAdd,ShomareFactor,TedadKhales) values ('98765',@p0,'1399/02/10','11',5)", Mark);
            Ui.Sql("insert into Tbl_KharidKalaha (CodeKala,NameKala,DataAdd,ShomareFactor,TedadKhales) values ('98765',@p0,'1399/02/20','13',3)", Mark);
            Ui.Sql("insert into Tbl_PishFactor (CodeKala,NameKala,DataAdd,ShomareFactor,TedadKhales) values ('98765',@p0,'1399/02/15','12',2)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Kala");
            string[] factors = null, vorood = null, khorooj = null, mande = null;
            Ui.Answering(() => Ui.Click(main, "radButton151"), DialogResult.OK, f =>
            {
                if (!(f is KartexKalaha)) return false;
                // Typing the name fills the card, and the grid is read before the form is closed.
                Ui.Find<RadTextBox>(f, "Txt_NameKala").Text = Mark;
                var grid = Ui.Find<RadGridView>(f, "GV_Kartex");
                factors = Shown(grid, "شماره فاکتور");
                vorood = Shown(grid, "وارده");
                khorooj = Shown(grid, "صادره");
                mande = Shown(grid, "مانده");
                f.Close();
                return true;
            });
            // Rows run in date order: 11 (02/10), 12 (02/15), 13 (02/20).
            Assert.Equal(new[] { "11", "12", "13" }, factors);
            Assert.Equal(new[] { "5", "0", "3" }, vorood);
            Assert.Equal(new[] { "0", "2", "0" }, khorooj);
            // The balance runs as 5, then 5 − 2 = 3, then 3 + 3 = 6.
            Assert.Equal(new[] { "5", "3", "6" }, mande);
        }
    }
}
