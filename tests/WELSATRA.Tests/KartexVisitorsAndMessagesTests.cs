/*
 * UI tests for several MainForm pages and the dialogs they open: the voucher list, a
 * transfer-report title, visitor and delivery-person lists, packaging levels, a single item's
 * stock card and the commercial messages window. Each test seeds rows tagged with Mark or Code
 * through SQL, logs in, drives controls and checks grids or tables. Dispose, which the constructor
 * also runs, removes those rows and resets title row 3 only while it still holds the mark.
 * EditAndDelete chains Column, Select and Menu: it edits the row whose column 1 equals Code,
 * checks the new name in column 2, then deletes the row and checks that column 1 no longer has the
 * code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>MainForm.VizitorMasoolPakhsh: voucher kartex, transfer-report title, visitors and delivery staff, packaging checks, stock card of one item, commercial messages.</summary>
    public class KartexVisitorsAndMessagesTests : IDisposable
    {
        // Rows of these tests carry this mark (or these codes), so that they are found and removed.
        private const string Mark = "page60-test";
        /// <summary>
        /// One code serves both the visitor test and the delivery-person test, since they write to
        /// different tables.
        /// </summary>
        private const string Code = "96001";

        public KartexVisitorsAndMessagesTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("delete from Table_Asnad where Karbar=@p0", Mark);
            // Row 3 stays in place, so only its title is cleared, and only if a test left the mark
            // there.
            Ui.Sql("update Tbl_TitrVaOnvan set Titr=NULL where ID=3 and Titr=@p0", Mark);
            Ui.Sql("delete from Tbl_Vizitorha where CodeVizitoor=@p0", Code);
            Ui.Sql("delete from Tbl_MasoolPakhsh where CodeMasool=@p0", Code);
            Ui.Sql("delete from Tbl_TarifKala where NameKala=@p0", Mark);
            Ui.Sql("delete from Tbl_KharidKalaha where NameKala=@p0", Mark);
            Ui.Sql("delete from Tbl_PishFactor where NameKala=@p0", Mark);
            Ui.Sql("delete from Table_Message where Message=@p0", Mark);
        }

        private static string[] Column(RadGridView grid, int column)
        {
            // Reads one column by index as strings, with empty text for null cells.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        private static void Select(RadGridView grid, string code)
        {
            grid.ClearSelection();
            // Single throws unless exactly one row has the code in column 1, so duplicate seed
            // rows fail here.
            grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[1].Value) == code).Selected = true;
        }

        private static void Menu(RadGridView grid, string item)
        {
            grid.ContextMenuStrip.Items[item].PerformClick();
        }

        /// <summary>
        /// Edits the row Code of grid to the name through dialog T, then deletes it after the yes/no box.
        /// The parts that list these grids aren't in the build: an edit with no row chosen lists them.
        /// </summary>
        private static void EditAndDelete<T>(RadGridView grid, string edit, string delete, string name) where T : Form
        {
            Ui.Answering(() => Menu(grid, edit));
            Select(grid, Code);
            // The dialog must show the selected row's code in Txt_Code before the new name is
            // saved.
            Ui.Answering(() => Menu(grid, edit), DialogResult.OK, f =>
            {
                if (!(f is T)) return false;
                Assert.Equal(Code, Ui.Find<RadTextBox>(f, "Txt_Code").Text);
                Ui.Find<RadTextBox>(f, "Txt_Name").Text = name;
                Ui.Find<RadButton>(f, "Btn_Sabt").PerformClick();
                return true;
            });
            Assert.Contains(name, Column(grid, 2));
            Select(grid, Code);
            Ui.Answering(() => Menu(grid, delete), DialogResult.OK, f =>
            {
                if (!(f is MessageBoxWarning)) return false;
                Ui.Find<RadButton>(f, "Btn_Bale").PerformClick();
                return true;
            });
            Assert.DoesNotContain(Code, Column(grid, 1));
        }

        [Fact]
        public void Voucher_kartex_lists_every_voucher_with_invoice_names_shortened()
        {
            // The first voucher's type has a leading space before the invoice wording; the grid
            // must show a shortened name for that voucher, while the other voucher keeps P60-Name.
            Ui.Sql("insert into Table_Asnad (Data,ShomareSanad,Name,NoeSanad,Karbar) values ('1399/02/10','986001','P60-Name',N' فاکتور فروش',@p0)", Mark);
            Ui.Sql("insert into Table_Asnad (Data,ShomareSanad,Name,NoeSanad,Karbar) values ('1399/02/11','986002','P60-Name',N'سند عمومی',@p0)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Click(main, "radButton42");
            var grid = Ui.Find<RadGridView>(main, "GV_AllSanad");
            // Only this test's rows are kept, found by Karbar, and each becomes number:name so
            // that one ordered comparison checks both.
            var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["Karbar"].Value) == Mark)
                .Select(r => r.Cells["ShomareSanad"].Value + ":" + r.Cells["Name"].Value).ToArray();
            Assert.Equal(new[] { "986001:فروش", "986002:P60-Name" }, rows);
        }

        [Fact]
        public void Transfer_report_title_is_saved_in_row_3_and_an_empty_one_is_refused()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Find<RadTextBox>(main, "Txt_TitrHavaleTajmiee").Text = "";
            // An empty title yields only the warning; a filled one is written to Titr in row 3.
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(main, "radButton43")));
            Ui.Find<RadTextBox>(main, "Txt_TitrHavaleTajmiee").Text = Mark;
            Ui.Answering(() => Ui.Click(main, "radButton43"));
            Assert.Equal(Mark, Ui.Scalar("select Titr from Tbl_TitrVaOnvan where ID=3"));
        }

        [Fact]
        public void A_visitor_is_edited_and_deleted_through_the_dialogs()
        {
            Ui.Sql("insert into Tbl_Vizitorha (CodeVizitoor,NameVizitor,Mobile) values (@p0,'P60-Vizitor','0912')", Code);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Vizitorha");
            var grid = Ui.Find<RadGridView>(main, "Gv_Vizitorha");
            EditAndDelete<AddVizitor>(grid, "ویرایشویزیتورموردنظرToolStripMenuItem", "حذفویزیتورموردنظرToolStripMenuItem", "P60-Vizitor-2");
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_Vizitorha where CodeVizitoor=@p0", Code)));
        }

        [Fact]
        public void A_delivery_person_is_edited_and_deleted_through_the_dialogs()
        {
            Ui.Sql("insert into Tbl_MasoolPakhsh (CodeMasool,NameMasool,Mobile) values (@p0,'P60-Masool','0913')", Code);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_ListPakhsh");
            var grid = Ui.Find<RadGridView>(main, "Gv_MasoolPakhsh");
            EditAndDelete<AddMasoolPakhsh>(grid, "ویرایشمسئولپخشموردنظرToolStripMenuItem", "حذفمسئولپخشموردنظرToolStripMenuItem", "P60-Masool-2");
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_MasoolPakhsh where CodeMasool=@p0", Code)));
        }

        [Fact]
        public void Conversion_amount_fills_the_levels_and_a_level_the_item_lacks_is_flagged()
        {
            // Under carton packaging the item has levels 10 and 5 for the two upper units and 0
            // for the last.
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NoeBasteBandi,karton,baste,tedad) values ('96101',@p0,'کارتن',10,5,0)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Bastebandi");
            Ui.Find<RadTextBox>(main, "Txt_CodekalaT").Text = "96101";
            // radTextBox40 is disabled once the item is loaded, so it only shows computed values.
            Assert.False(Ui.Find<RadTextBox>(main, "radTextBox40").Enabled);
            Ui.Find<RadTextBox>(main, "radTextBox19").Text = "3";
            // Typing 3 of the top unit against levels 10, 5 and 0 gives 30, 15 and 0.
            Assert.Equal(new[] { "30", "15", "0" }, new[] { "radTextBox40", "radTextBox41", "radTextBox38" }.Select(n => Ui.Find<RadTextBox>(main, n).Text));
            // Typing into the level the item lacks, whose count is 0, raises a single message
            // dialog.
            Assert.Equal(new[] { "پیام" }, Ui.Answering(() => Ui.Find<RadTextBox>(main, "radTextBox38").Text = "2"));
        }

        [Fact]
        public void Stock_card_of_one_item_shows_only_its_movements()
        {
            // Item 96201 has a purchase of 5 and a later pre-invoice of 2; item 96202 is seeded
            // only to show that other items are left out.
            Ui.Sql("insert into Tbl_KharidKalaha (CodeKala,NameKala,DataAdd,ShomareFactor,TedadKhales) values ('96201',@p0,'1399/02/10','21',5)", Mark);
            Ui.Sql("insert into Tbl_PishFactor (CodeKala,NameKala,DataAdd,ShomareFactor,TedadKhales) values ('96201',@p0,'1399/02/15','22',2)", Mark);
            Ui.Sql("insert into Tbl_KharidKalaha (CodeKala,NameKala,DataAdd,ShomareFactor,TedadKhales) values ('96202',@p0,'1399/02/12','23',7)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Bastebandi");
            Ui.Find<RadTextBox>(main, "Txt_CodekalaT").Text = "96201";
            string[] factors = null, mande = null;
            // radButton52 opens Kartext for the typed code; the handler reads invoice numbers from
            // column 4 and running balances from column 7, then closes it.
            Ui.Answering(() => Ui.Click(main, "radButton52"), DialogResult.OK, f =>
            {
                if (!(f is Kartext)) return false;
                var grid = Ui.Find<RadGridView>(f, "GV_Kartex");
                factors = Column(grid, 4);
                mande = Column(grid, 7);
                f.Close();
                return true;
            });
            Assert.Equal(new[] { "21", "22" }, factors);
            // The balance is 5 after the purchase and 5 − 2 = 3 after the pre-invoice.
            Assert.Equal(new[] { "5", "3" }, mande);
        }

        [Fact]
        public void Commercial_messages_window_lists_the_messages()
        {
            Ui.Sql("insert into Table_Message (Message,Name,NameFerestande,Begindata,BeginTime) values (@p0,'گیرنده','فرستنده','1399/01/01','10:00')", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Click(main, "radButton54");
            // Single fails unless exactly one such window is open, and Modal being false means it
            // was shown without blocking MainForm.
            var window = Application.OpenForms.OfType<PeyghamhayeBazargani>().Single();
            Assert.False(window.Modal);
            Assert.Contains(Mark, Column(Ui.Find<RadGridView>(window, "GV_Peygham"), 1));
        }
    }
}
