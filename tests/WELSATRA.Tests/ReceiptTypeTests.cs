/*
 * These xUnit tests drive MainForm's receipt and transfer type page, transfer-note search,
 * distribution lists and bank definitions through the Ui helper. Each test seeds database rows
 * marked with "receipt-test", logs in as admin, clicks controls or menu items, and answers the
 * dialogs that open. It then checks both the text in the form's boxes and the rows left in the
 * database. The constructor and Dispose run the same cleanup, so marked rows and open forms are
 * removed before and after each test. Pick wraps the type picker: it runs an optional first step,
 * reads the listed types, selects one by name and confirms.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>MainForm.NoeResidHavaleHesab.cs: receipt and transfer types, transfer-note search, distribution list lines, banks.</summary>
    public class ReceiptTypeTests : IDisposable
    {
        // Rows of these tests carry this mark, so that they are found and removed.
        private const string Mark = "receipt-test";

        public ReceiptTypeTests()
        {
            // Running the cleanup here removes rows and forms left by an earlier run that stopped
            // before its own Dispose, so every test starts from the same data.
            Dispose();
        }

        public void Dispose()
        {
            Ui.CloseAll();
            // The prefix match also removes the suffixed types the tests insert, such as "-other",
            // "-transfer" and "-receipt".
            Ui.Sql("delete from Tbl_Noe_Resid_Havale where Residyahavale like 'receipt-test%'");
            // A prefix match is used here too, because a transfer note is inserted under the goods
            // name Mark + "-other".
            Ui.Sql("delete from Tbl_PishFactor where NameKala like 'receipt-test%'");
            // These three tables only ever receive Mark itself, so an exact match is enough.
            Ui.Sql("delete from Tbl_TarifKala where NameKala=@p0", Mark);
            Ui.Sql("delete from Tbl_BaresiFactorForoosh where NameShakhs=@p0", Mark);
            Ui.Sql("delete from Tbl_Bank where SahebHesab=@p0", Mark);
        }

        /// <summary>
        /// Inserts one type row. valuCode is sent as a string. The tests use 1 for receipt types
        /// and 2 for transfer types, and each picker is expected to list only its own kind.
        /// </summary>
        private static void Type(string name, string bedehi, string codeBedehi, string bestankari, string codeBestankari, int valuCode)
        {
            Ui.Sql("insert into Tbl_Noe_Resid_Havale (Residyahavale,NameHesab_bedehi,CodeHesab_bedehi,NameHesab_bestankari,CodeHesab_bestankari,ValuCode) values (@p0,@p1,@p2,@p3,@p4,@p5)",
                name, bedehi, codeBedehi, bestankari, codeBestankari, valuCode.ToString());
        }

        private static string Accounts(string name)
        {
            // The four account fields are joined with '|' so the result compares directly with
            // Boxes, for example "صندوق|101|فروش|401".
            return Convert.ToString(Ui.Scalar("select concat_ws('|',NameHesab_bedehi,CodeHesab_bedehi,NameHesab_bestankari,CodeHesab_bestankari) from Tbl_Noe_Resid_Havale where Residyahavale=@p0", name));
        }

        private static string Boxes(MainForm main, params string[] names)
        {
            // Texts are joined in the order the names are given, so callers pass the boxes in the
            // same order Accounts uses.
            return string.Join("|", names.Select(n => Ui.Find<RadTextBox>(main, n).Text));
        }

        private static string[] Column(Control form, string grid, int column)
        {
            // Convert.ToString turns a null cell into "", so empty cells compare as empty strings.
            return Ui.Find<RadGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Picks the type named in ShowHavaleAndResid through the menu item, after first (if any);
        /// returns the types it listed and the captions of the boxes seen.
        /// </summary>
        private static string[] Pick(MainForm main, string item, string name, out string[] seen, Action<Form> first = null)
        {
            // Filled in by the callback; it stays null if the picker never opens.
            string[] listed = null;
            var menu = (ToolStripMenuItem)Ui.Find<RadMenu>(main, "Menu_NoeResidHavale").Items[item];
            // The callback returns false for any form that is not the picker, leaving that form to
            // Answering. For the picker it acts on the form and returns true.
            seen = Ui.Answering(() => menu.PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is ShowHavaleAndResid)) return false;
                // first runs before the rows are read, so any warning it triggers appears in seen
                // before the final choice.
                if (first != null) first(f);
                listed = Column(f, "GV_NoeResid", 1);
                var grid = Ui.Find<RadGridView>(f, "GV_NoeResid");
                // The selection is cleared first so that only the named row is chosen. Single
                // throws if no row, or more than one row, carries that name.
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[1].Value) == name).Selected = true;
                Ui.Find<RadButton>(f, "Btn_Entekhab").PerformClick();
                return true;
            }).ToArray();
            return listed;
        }

        [Fact]
        public void Picking_a_receipt_type_loads_its_own_accounts()
        {
            // Two receipt types (valuCode 1) and one transfer type (2): the picker should list
            // "-other" but not "-transfer".
            Type(Mark, "صندوق", "101", "فروش", "401", 1);
            Type(Mark + "-other", "بانک", "102", "خرید", "501", 1);
            Type(Mark + "-transfer", "انبار", "103", "بهای تمام شده", "601", 2);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_NoeResidHavale");
            string[] seen;
            // radMenuItem15 opens the receipt picker. The first step confirms with no row selected
            // before the real choice is made.
            string[] listed = Pick(main, "radMenuItem15", Mark, out seen, f =>
            {
                // Choosing with nothing selected is refused with the picker's own message.
                Ui.Find<RadGridView>(f, "GV_NoeResid").ClearSelection();
                Ui.Find<RadButton>(f, "Btn_Entekhab").PerformClick();
            });
            // The picker's caption is followed by the warning raised by the empty choice.
            Assert.Equal(new[] { "انتخاب نوع رسید", "اخطار" }, seen);
            Assert.Contains(Mark + "-other", listed);
            Assert.DoesNotContain(Mark + "-transfer", listed);
            Assert.Equal(Mark, Ui.Find<RadTextBox>(main, "Txt_NoeResid1").Text);
            // The boxes hold the chosen type's accounts, not those of "-other", whose values all
            // differ.
            Assert.Equal("صندوق|101|فروش|401", Boxes(main, "Txt_NameHesab_Resid", "Txt_CodeHesab_Resid", "Txt_NameHesab_Resid1", "Txt_CodeHesab_Resid1"));
        }

        [Fact]
        public void A_receipt_type_is_updated_then_deleted()
        {
            Type(Mark, "صندوق", "101", "فروش", "401", 1);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Only the credit-side code and the second name box are changed. radButton159 is
            // expected to save the type named in Txt_NoeResid1.
            Ui.Find<RadTextBox>(main, "Txt_NoeResid1").Text = Mark;
            Ui.Find<RadTextBox>(main, "Txt_CodeHesab_Resid").Text = "111";
            Ui.Find<RadTextBox>(main, "Txt_NameHesab_Resid1").Text = "درآمد";
            Ui.Answering(() => Ui.Click(main, "radButton159"));
            // The edited code 111 and name درآمد are saved, while the untouched fields keep their
            // seeded values.
            Assert.Equal("صندوق|111|درآمد|401", Accounts(Mark));

            // Deleting relies on Txt_NoeResid1 still holding Mark.
            Ui.Answering(() => Ui.Click(main, "radButton160"));
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_Noe_Resid_Havale where Residyahavale=@p0", Mark)));
        }

        [Fact]
        public void A_transfer_type_is_picked_updated_then_deleted()
        {
            Type(Mark, "انبار", "103", "بهای تمام شده", "601", 2);
            Type(Mark + "-receipt", "صندوق", "101", "فروش", "401", 1);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_NoeResidHavale");
            string[] seen;
            // radMenuItem6 opens the transfer picker, which should leave out the receipt type.
            string[] listed = Pick(main, "radMenuItem6", Mark, out seen);
            Assert.DoesNotContain(Mark + "-receipt", listed);
            // The chosen transfer type's name lands in radTextBox20.
            Assert.Equal(Mark, Ui.Find<RadTextBox>(main, "radTextBox20").Text);
            Assert.Equal("انبار|103|بهای تمام شده|601", Boxes(main, "Txt_NameHesab_Havale", "Txt_CodeHesab_Havale", "Txt_NameHesab_Havale1", "Txt_CodeHesab_Havale1"));

            Ui.Find<RadTextBox>(main, "Txt_CodeHesab_Havale1").Text = "602";
            // radButton162 saves the transfer type after only its last code is changed from 601 to
            // 602.
            Ui.Answering(() => Ui.Click(main, "radButton162"));
            Assert.Equal("انبار|103|بهای تمام شده|602", Accounts(Mark));

            // radButton161 deletes the transfer type. The receipt type must still be there
            // afterwards, so the delete removes only the named row.
            Ui.Answering(() => Ui.Click(main, "radButton161"));
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_Noe_Resid_Havale where Residyahavale=@p0", Mark)));
            Assert.Equal(1L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_Noe_Resid_Havale where Residyahavale=@p0", Mark + "-receipt")));
        }

        [Fact]
        public void Transfer_notes_are_narrowed_by_goods_name_and_by_date_range()
        {
            // Defines goods named Mark so that the name can be picked from T_NameKala below.
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala) values ('9861',@p0)", Mark);
            // Two notes for Mark, in months 01 and 02, and one for "-other" in month 01.
            foreach (var row in new[] { new object[] { Mark, "1300/01/05", "98611" }, new object[] { Mark, "1300/02/10", "98612" }, new object[] { Mark + "-other", "1300/01/20", "98613" } })
                Ui.Sql("insert into Tbl_PishFactor (NameKala,DataAdd,ShomareHavale,NoeFactor,CodeAnbar,MablaghNahaee) values (@p0,@p1,@p2,'حواله فروش','انبار',1000)", row);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Anbar");
            Ui.Open(main, "Page_Havaleha");
            var names = Ui.Find<RadDropDownList>(main, "T_NameKala");
            // Choosing the name leaves only Mark's two notes.
            names.SelectedIndex = names.Items.IndexOf(Mark);
            Assert.Equal(new[] { "98611", "98612" }, Column(main, "Gv_Havaleha", 2));

            // The range 1300/01/01–1300/01/31 keeps 98611 (01/05) and 98613 (01/20) and drops
            // 98612 (02/10). 98613 belongs to "-other", so the date search does not also keep the
            // name filter.
            Ui.Find<BPersianCalender.BPersianCalenderTextBox>(main, "Txt_AzTarikh").Text = "1300/01/01";
            Ui.Find<BPersianCalender.BPersianCalenderTextBox>(main, "Txt_TaTarikh").Text = "1300/01/31";
            Assert.Equal(new[] { "98611", "98613" }, Column(main, "Gv_Havaleha", 2));
        }

        [Fact]
        public void Double_clicking_a_distribution_list_shows_its_invoices()
        {
            // Two invoices on different lists, 98621 and 98622, both for Mark.
            Ui.Sql("insert into Tbl_BaresiFactorForoosh (ShomareFactor,Mablagh,NameShakhs,NameMasoolPakhsh,ListePakhsh) values ('7001',1500000,@p0,'پخش','98621'),('7002',200,@p0,'پخش','98622')", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_ListPakhsh");
            // A one-row table with a ShomareList column is bound so that the selected row carries
            // list 98621 for the double-click handler.
            var table = new DataTable();
            table.Columns.Add("ShomareList");
            table.Rows.Add("98621");
            var grid = Ui.Find<RadGridView>(main, "GV_ListFactorFroosh");
            grid.DataSource = table;
            grid.Rows[0].Selected = true;
            // OnDoubleClick is protected, so reflection invokes it to raise the grid's DoubleClick
            // event.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
            // Only invoice 7001 is shown, since 7002 belongs to list 98622.
            Assert.Equal(new[] { "7001" }, Column(main, "GV_ListPakhsh", 1));
            // The amount 1500000 is shown with thousands separators and a trailing space.
            Assert.Equal("1,500,000 ", Ui.Find<RadGridView>(main, "GV_ListPakhsh").Rows[0].Cells[2].FormattedValue);
        }

        [Fact]
        public void A_bank_defined_in_TarifeBank_is_listed_edited_and_deleted_only_on_yes()
        {
            // No rows are seeded: the bank is created through the form itself.
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var seen = Ui.Answering(() => Ui.Click(main, "radButton163"), DialogResult.OK, f =>
            {
                if (!(f is TarifeBank)) return false;
                // An empty bank name gets the form's own message and saves nothing.
                Ui.Find<RadButton>(f, "Btn_Sabt").PerformClick();
                // The second press of Btn_Sabt saves with every field filled.
                Ui.Find<RadTextBox>(f, "Txt_NameBank").Text = "ملت";
                Ui.Find<RadTextBox>(f, "Txt_ShomareHesab").Text = "123-45";
                Ui.Find<RadTextBox>(f, "Txt_SahebHesab").Text = Mark;
                Ui.Find<RadTextBox>(f, "Txt_NoeHesab").Text = "جاری";
                Ui.Find<RadTextBox>(f, "Txt_CodeEtesalHesab").Text = "1101";
                Ui.Find<RadButton>(f, "Btn_Sabt").PerformClick();
                return true;
            });
            // The captions are the form, the warning for the empty name, and a dialog with an
            // empty caption raised by the successful save.
            Assert.Equal(new[] { "تعریف بانک", "اخطار", "" }, seen);
            // A non-empty CodeBank for a row matching every entered field shows that the save
            // stored all of them.
            string code = Convert.ToString(Ui.Scalar("select CodeBank from Tbl_Bank where SahebHesab=@p0 and NameBank='ملت' and ShomareHesab='123-45' and NoeHesab='جاری' and CodeEtesalHesab='1101'", Mark));
            Assert.NotEqual("", code);
            var grid = Ui.Find<RadGridView>(main, "GV_TarifBank");
            // In GV_TarifBank, column 4 holds the account owner, column 1 the bank code and column
            // 5 the account type.
            DataGridViewRow listed = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[4].Value) == Mark);
            Assert.Equal(code, Convert.ToString(listed.Cells[1].Value));

            // The edit item opens the account with its fields; the change shows in the list.
            grid.ClearSelection();
            listed.Selected = true;
            string shown = null;
            // The edit item is opened with Mark's row selected. The callback reads what the form
            // loaded, then changes the type to سپرده.
            Ui.Answering(() => grid.ContextMenuStrip.Items["ویرایشبانکموردنظرToolStripMenuItem"].PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is TarifeBank)) return false;
                shown = Ui.Find<RadTextBox>(f, "Txt_CodeBank").Text + "|" + Ui.Find<RadTextBox>(f, "Txt_NameBank").Text + "|" + Ui.Find<RadTextBox>(f, "Txt_CodeEtesalHesab").Text;
                Ui.Find<RadTextBox>(f, "Txt_NoeHesab").Text = "سپرده";
                // The save inside the edit form raises its own dialog, so it runs under a nested
                // Answering.
                Ui.Answering(() => Ui.Find<RadButton>(f, "Btn_Sabt").PerformClick());
                return true;
            });
            // The edit form was filled from the selected row: same code, bank name and link code.
            Assert.Equal(code + "|ملت|1101", shown);
            Assert.Equal("سپرده", Convert.ToString(grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[4].Value) == Mark).Cells[5].Value));

            // The delete item runs twice. Answering Btn_Kheir keeps the row (count 1), then
            // Btn_Bale removes it (count 0).
            ToolStripItem delete = grid.ContextMenuStrip.Items["حذفبانکموردنظرToolStripMenuItem"];
            foreach (var answer in new[] { "Btn_Kheir", "Btn_Bale" })
            {
                grid.ClearSelection();
                // The row is looked up again on each pass rather than reusing the earlier row
                // object.
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[4].Value) == Mark).Selected = true;
                Ui.Answering(() => delete.PerformClick(), DialogResult.OK, f =>
                {
                    if (!(f is MessageBoxWarning)) return false;
                    Ui.Find<RadButton>(f, answer).PerformClick();
                    return true;
                });
                Assert.Equal(answer == "Btn_Kheir" ? 1L : 0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_Bank where SahebHesab=@p0", Mark)));
            }
            // After the confirmed delete, the bank list no longer shows Mark.
            Assert.DoesNotContain(Mark, Column(main, "GV_TarifBank", 4));
        }
    }
}
