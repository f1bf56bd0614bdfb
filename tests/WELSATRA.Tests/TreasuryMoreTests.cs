/*
 * Tests of the treasury pages, each driving MainForm through the Ui helper after logging in as
 * admin: adding a delivery person, opening a distribution list and an invoice from it, opening a
 * receipt's detail, and listing an item's lots from the price table. Rows are tagged by the mark
 * or by fixed receipt and goods codes, and Dispose removes them both before and after each test.
 * Grids are read cell by cell in row order through Column. Events that have no button are raised
 * by calling the protected On… methods through reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>MainForm.MasoolPakhshDastgahPoz: delivery staff, a receipt's detail, an item's lots from the price table.</summary>
    public class TreasuryMoreTests : IDisposable
    {
        // Rows of these tests carry this mark or these codes, so that they are found and removed.
        private const string Mark = "treasury14b-test";
        /// <summary>
        /// Receipt number shared by the receipt, its card payment and its cheque in the detail
        /// test.
        /// </summary>
        private const string Resid = "94901";
        private const string Kala = "94910";

        /// <summary>
        /// Removes rows left by an earlier run before the test starts.
        /// </summary>
        public TreasuryMoreTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            // Closes open forms before their rows are deleted.
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_MasoolPakhsh where NameMasool=@p0", Mark);
            Ui.Sql("delete from Tbl_BaresiFactorForoosh where NameShakhs=@p0", Mark);
            Ui.Sql("delete from Tbl_Daryaft where ShomareResid=@p0", Resid);
            Ui.Sql("delete from Tbl_Kartkhan where ShomareResid=@p0", Resid);
            Ui.Sql("delete from Tbl_Check where ShomareResid=@p0", Resid);
            Ui.Sql("delete from Tbl_Mojoodi_Kalaha where CodeKala=@p0", Kala);
            Ui.Sql("delete from Tbl_TarifKala where CodeKala=@p0", Kala);
            Ui.Sql("delete from Tbl_KharidKalaha where CodeKala=@p0", Kala);
        }

        private static string[] Column(DataGridView grid, int column)
        {
            // Reads cells rather than a bound table and keeps every row in grid order, duplicates
            // included. An empty cell reads as "".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        [Fact]
        public void A_delivery_person_added_shows_in_the_staff_grid_and_again_on_its_reload()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Answering(() => Ui.Click(main, "radButton63"), DialogResult.OK, f =>
            {
                if (!(f is AddMasoolPakhsh)) return false;
                Ui.Find<RadTextBox>(f, "Txt_Name").Text = Mark;
                Ui.Find<RadTextBox>(f, "Txt_Mobile").Text = "0915";
                // The save is wrapped in its own Answering so that the boxes it raises are
                // answered while the dialog is still open.
                Ui.Answering(() => Ui.Find<RadButton>(f, "Btn_Sabt").PerformClick());
                return true;
            });
            var grid = Ui.Find<RadGridView>(main, "Gv_MasoolPakhsh");
            Assert.Contains(Mark, Column(grid, 2));
            // Unbinding the grid means any rows seen afterwards come from the refresh button's
            // reload.
            grid.DataSource = null;
            // The refresh must raise no form.
            Assert.Empty(Ui.Answering(() => Ui.Click(main, "Btn_BeroozresaniMasoolPakhsh")));
            // Column 2 holds the name and column 3 the mobile number.
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[2].Value) == Mark && Convert.ToString(r.Cells[3].Value) == "0915");
        }

        [Fact]
        public void A_new_distribution_list_window_opens_and_a_listed_invoice_opens_from_the_list_menu()
        {
            // Two invoices in distribution list 94930, which the list grid below shows as rows 1
            // and 2.
            Ui.Sql("insert into Tbl_BaresiFactorForoosh (ShomareFactor,Mablagh,NameShakhs,ListePakhsh) values ('94931',1500,@p0,'94930'),('94932',2500,@p0,'94930')", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // No form is answered, yet a ListPakhsh is found open afterwards, so the window is
            // expected to stay open without blocking.
            Assert.Empty(Ui.Answering(() => Ui.Click(main, "radButton70")));
            Assert.Equal(Ui.Find<Control>(main, "Namekarbar").Text, Application.OpenForms.OfType<ListPakhsh>().Single().karbar);

            // A one-row table is bound by hand so the double-click has list 94930 to act on.
            var table = new System.Data.DataTable();
            table.Columns.Add("ShomareList");
            table.Rows.Add("94930");
            var lists = Ui.Find<RadGridView>(main, "GV_ListFactorFroosh");
            lists.DataSource = table;
            lists.Rows[0].Selected = true;
            // Invokes the protected OnDoubleClick, which raises DoubleClick as a user's
            // double-click would.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lists, new object[] { EventArgs.Empty });
            var grid = Ui.Find<RadGridView>(main, "GV_ListPakhsh");
            Assert.Equal(new[] { "1", "2" }, Column(grid, 0));
            grid.ClearSelection();
            // The second row is selected, so the invoice expected to open is 94932.
            grid.Rows[1].Selected = true;
            int opened = 0;
            Ui.Answering(() => grid.ContextMenuStrip.Items["مشاهدهفاکتورToolStripMenuItem1"].PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is FactorForoosh)) return false;
                opened = ((FactorForoosh)f).ShomareFactor;
                f.Close();
                return true;
            });
            Assert.Equal(94932, opened);
        }

        [Fact]
        public void A_receipt_found_by_its_number_opens_its_detail_with_its_card_payment_and_cheque()
        {
            // A receipt with a single row in each of the cash, card and cheque tables, all sharing
            // the receipt number.
            Ui.Sql("insert into Tbl_Daryaft (Tarikh,ShomareResid,NameShakhs,MablaghNaghdi,MablaghKartKhan,MablaghCheck) values ('1398/07/07',@p0,@p1,100,20,3)", Resid, Mark);
            Ui.Sql("insert into Tbl_Kartkhan (NameDastgah,Mablagh,ShomarePeygiri,ShomareResid) values (@p0,20,'77',@p1)", Mark, Resid);
            Ui.Sql("insert into Tbl_Check (CodeCheck,NameSahebCheck,MablaghCheck,ShomareResid) values ('88',@p0,3,@p1)", Mark, Resid);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_GozareshListPakhsh");
            // The "from receipt" box shows that one receipt.
            Ui.Find<RadTextBox>(main, "Txt_BeginShomareResid").Text = Resid;
            var grid = Ui.Find<RadGridView>(main, "GV_GozareshListPakhsh");
            Assert.Equal(new[] { Resid }, Column(grid, 2));
            grid.Rows[0].Selected = true;
            string[] shown = null;
            Ui.Answering(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty }), DialogResult.OK, f =>
            {
                if (!(f is RizDaryaft)) return false;
                // Each detail grid must hold exactly one row, or Single throws.
                shown = new[] { Column(Ui.Find<RadGridView>(f, "GV_Daryaft"), 1).Single(), Column(Ui.Find<RadGridView>(f, "GV_Kartkhan"), 2).Single(), Column(Ui.Find<RadGridView>(f, "GV_Check"), 0).Single() };
                f.Close();
                return true;
            });
            Assert.Equal(new[] { Mark, "77", "88" }, shown);
        }

        /// <summary>
        /// Typing a code names the item, and clicking either margin cell of its lot row opens a
        /// LIST of that lot.
        /// </summary>
        [Fact]
        public void The_price_table_names_a_typed_item_and_its_two_margin_cells_list_the_item_lots()
        {
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala) values (@p0,@p1)", Kala, Mark);
            Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,CodeShenasai,Mojoodi,FiKharid,MablaghKhales,PayeForosh1,Fimasraf) values (@p0,@p1,'S94910',5,800,750,1000,1200)", Kala, Mark);
            Ui.Sql("insert into Tbl_KharidKalaha (CodeKala,NameKala,CodeShenasai,Fimasraf,PayeForosh1) values (@p0,@p1,'S94910',1200,1000)", Kala, Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Charchoob");
            Ui.Find<RadTextBox>(main, "Txt_CodeKala_CharChoob").Text = Kala;
            Assert.Equal(Mark, Ui.Find<RadTextBox>(main, "Txt_NameKala_CharChoob").Text);
            // Margins of 0 and 10 are typed before the button fills the price table.
            Ui.Find<RadTextBox>(main, "Txt_TN_Hashie").Text = "0";
            Ui.Find<RadTextBox>(main, "Txt_Hazine_Hashie").Text = "10";
            Ui.Answering(() => Ui.Click(main, "radButton174"));
            var grid = Ui.Find<RadGridView>(main, "GV_Charchoob");
            grid.ClearSelection();
            // Column 22 holds the lot identifier, and exactly one row must carry it.
            grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[22].Value) == "S94910").Selected = true;
            foreach (int cell in new[] { 17, 18 })
            {
                DataGridViewRow row = grid.SelectedRows[0];
                grid.CurrentCell = row.Cells[cell];
                // Invokes the protected OnCellClick for the cell. No form is answered, because
                // each click is expected to open its list without blocking.
                Assert.Empty(Ui.Answering(() => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(cell, row.Index) })));
            }
            var lists = Application.OpenForms.OfType<LIST>().ToList();
            // The two lists are told apart by amalgar: "1" from the first cell and "2" from the
            // second.
            Assert.Equal(new[] { "1", "2" }, lists.Select(l => l.amalgar));
            var lots = lists.Select(l => Ui.Find<RadGridView>(l, "GV_Kala")).ToList();
            Assert.Equal(new[] { "S94910", "S94910" }, lots.Select(g => Column(g, 1).Single()));
            // The first list shows 800, 750 and 1000, the values seeded for the lot's FiKharid,
            // MablaghKhales and PayeForosh1. The second shows 1000 and 1200, the PayeForosh1 and
            // Fimasraf seeded for it.
            Assert.Equal("800|750|1000", string.Join("|", Enumerable.Range(10, 3).Select(i => Column(lots[0], i).Single())));
            Assert.Equal("1000|1200", string.Join("|", Enumerable.Range(10, 2).Select(i => Column(lots[1], i).Single())));
        }
    }
}
