/*
 * UI tests that log in, drive MainForm and its dialogs by setting control values and clicking,
 * then check database rows and grid contents. Every row a test writes carries the Mark text or one
 * of the fixed codes, and Dispose deletes rows by those values. The constructor also runs Dispose,
 * so rows left by an interrupted run are cleared before a test seeds its own. FillKala and Delete
 * build handlers that are passed to Ui.Answering for the dialogs a click opens. ShowKala has to
 * run before Menu or Delete, because both act on the GV_Kala selection that ShowKala sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>MainForm.NoeResidHavaleMaliat: person searches, goods edit and delete (AddKala), receipt and dispatch types, tax settings, new message (NPEYGHAMHA).</summary>
    public class GoodsTypesAndTaxTests : IDisposable
    {
        // Rows of these tests carry this mark, so that they are found and removed.
        private const string Mark = "page9-test";
        // Codes of the test's warehouse, group and seeded goods.
        private const string Anbar = "990901", Group = "990902", Kala = "990903";

        /// <summary>
        /// xUnit creates a new instance for each test, so cleaning here removes rows from a failed
        /// or stopped earlier run before this test seeds its own.
        /// </summary>
        public GoodsTypesAndTaxTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_USER where FATHERNAME=@p0", Mark);
            // Purchases of marked goods are found through the names in Tbl_TarifKala, so this must
            // run before those Tbl_TarifKala rows are deleted further down; the next statement
            // catches purchases of the seeded code Kala.
            Ui.Sql("delete from Tbl_KharidKalaha where CodeKala in (select CodeKala from Tbl_TarifKala where NameKala like @p0)", Mark + "%");
            Ui.Sql("delete from Tbl_KharidKalaha where CodeKala=@p0", Kala);
            // Report rows seeded by SeedKala carry only a code, so they are matched by Kala as
            // well as by name.
            Ui.Sql("delete from Tbl_GozareshKalaha where CodeKala=@p0 or NameKala like @p1", Kala, Mark + "%");
            Ui.Sql("delete from Tbl_TarifKala where NameKala like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_Mojoodi_Kalaha where NameKala like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_Anbar where NameAnbar=@p0", Mark);
            Ui.Sql("delete from Tbl_KalaGroup where NameGroup=@p0", Mark);
            // Receipt and dispatch types made by these tests share the mark as their type name, so
            // one delete clears both.
            Ui.Sql("delete from Tbl_Noe_Resid_Havale where Residyahavale=@p0", Mark);
            Ui.Sql("delete from Tbl_Maliat where HazineHamlD=@p0", Mark);
            Ui.Sql("delete from Table_Message where Message=@p0", Mark);
        }

        private static DataTable Table(RadGridView grid)
        {
            // Throws InvalidCastException if the grid is bound to anything but a DataTable; tests
            // read the filtered rows from this table rather than from grid rows.
            return (DataTable)grid.DataSource;
        }

        private static string Today()
        {
            // Gives the Persian-calendar date as a four-digit year, a two-digit month and a
            // two-digit day joined by slashes, the form the message test compares Begindata with.
            var pc = new System.Globalization.PersianCalendar();
            return pc.GetYear(DateTime.Now).ToString("0000") + "/" + pc.GetMonth(DateTime.Now).ToString("00") + "/" + pc.GetDayOfMonth(DateTime.Now).ToString("00");
        }

        private static long Count(string sql, params object[] values)
        {
            // Converts the count(*) scalar to a long so that it compares equal to literals such as
            // 0L; a null scalar gives 0.
            return Convert.ToInt64(Ui.Scalar(sql, values));
        }

        [Fact]
        public void Province_and_county_searches_narrow_the_persons()
        {
            // The two persons live in different provinces, and p9-a also gets a county that
            // differs from its city, so a county search can be told apart from a city search.
            Ui.Sql("insert into Tbl_USER (NAME,OSTAN,SHAHR,FATHERNAME,Hamkar) values ('p9-a','سمنان','p9-shahr',@p0,'0')", Mark);
            Ui.Sql("update Tbl_USER set SHAHRESTAN='p9-shahrestan' where NAME='p9-a'");
            Ui.Sql("insert into Tbl_USER (NAME,OSTAN,SHAHR,FATHERNAME,Hamkar) values ('p9-b','یزد','p9-other',@p0,'0')", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var grid = Ui.Find<RadGridView>(main, "GV_USER");

            // Choosing the province filters GV_USER: every remaining row must be in that province,
            // and p9-b, from the other province, must be gone.
            Ui.Find<RadDropDownList>(main, "Txt_ostan").SelectedItem = "سمنان";
            var names = Table(grid).Rows.Cast<DataRow>().Select(r => r["NAME"].ToString()).ToList();
            Assert.Contains("p9-a", names);
            Assert.DoesNotContain("p9-b", names);
            Assert.All(Table(grid).Rows.Cast<DataRow>(), r => Assert.Equal("سمنان", r["OSTAN"].ToString()));

            // The county box finds a person by the county, not by the city.
            Ui.Find<RadTextBox>(main, "Txt_shahrestan").Text = "p9-shahr";
            // p9-shahr is only p9-a's city, so filtering by it as a county leaves no rows.
            Assert.Empty(Table(grid).Rows);
            Ui.Find<RadTextBox>(main, "Txt_shahrestan").Text = "p9-shahrestan";
            Assert.Equal(new[] { "p9-a" }, Table(grid).Rows.Cast<DataRow>().Select(r => r["NAME"].ToString()));
            // Once the county box is emptied, p9-b from the other province must show again.
            Ui.Find<RadTextBox>(main, "Txt_shahrestan").Text = "";
            Assert.Contains("p9-b", Table(grid).Rows.Cast<DataRow>().Select(r => r["NAME"].ToString()));
        }

        /// <summary>Fills AddKala as a person would and saves; a dialog left open is closed, so nothing hangs.</summary>
        private static Func<Form, bool> FillKala(string name, string baste, string tedad, Action<AddKala> seen = null)
        {
            return f =>
            {
                // Any form other than AddKala makes the handler return false without touching it.
                var add = f as AddKala;
                if (add == null) return false;
                // seen runs before any box is overwritten, so it reads the values the dialog
                // loaded, such as the name of the goods being edited.
                if (seen != null) seen(add);
                Ui.Find<RadTextBox>(add, "Txt_NameKala").Text = name;
                // Warehouse and group are chosen by the mark, so Tbl_Anbar and Tbl_KalaGroup rows
                // named Mark must exist before the dialog opens.
                Ui.Find<RadDropDownList>(add, "Txt_NameAnbar").SelectedItem = Mark;
                Ui.Find<RadDropDownList>(add, "Txt_GroupKala").SelectedItem = Mark;
                Ui.Find<RadDropDownList>(add, "Txt_NoeBasteBandi").SelectedItem = "بسته";
                Ui.Find<RadTextBox>(add, "Txt_Baste").Text = baste;
                Ui.Find<RadTextBox>(add, "Txt_Tedad").Text = tedad;
                Ui.Find<RadDropDownList>(add, "Txt_Ravesh").SelectedItem = "FIFO";
                Ui.Find<RadButton>(add, "Btn_Sabt").PerformClick();
                if (add.Visible) add.Close();
                return true;
            };
        }

        private static void ShowKala(MainForm main, string name)
        {
            Ui.Open(main, "Page_Kala");
            Ui.Find<RadTextBox>(main, "Txt_NameKale").Text = name;
            var grid = Ui.Find<RadGridView>(main, "GV_Kala");
            // Rows[0] throws if the name filter matched nothing; clearing the selection first
            // makes the edit and delete menus act on that single row.
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
        }

        private static ToolStripItem Menu(MainForm main, string item)
        {
            // The item is looked up by its Name in the grid's context menu; an unknown name gives
            // null, and calling PerformClick on it then throws.
            return Ui.Find<RadGridView>(main, "GV_Kala").ContextMenuStrip.Items[item];
        }

        [Fact]
        public void Goods_defined_in_AddKala_and_edited_from_the_goods_menu_show_in_the_list()
        {
            // The warehouse and group must exist before AddKala opens, since FillKala selects both
            // by the mark.
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values (@p0,@p1)", Anbar, Mark);
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup) values (@p0,@p1)", Group, Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // MainForm.GroupKalaVaKala's add button is out of the build: AddKala is opened as it opens it.
            var messages = Ui.Answering(() => new AddKala { SERVER = Ui.Setting("SERVER"), BANK = Ui.Setting("BANK"), USER = Ui.Setting("USER"), PASSWORD = Ui.Setting("PASSWORD") }.ShowDialog(),
                DialogResult.OK, FillKala(Mark + "-1", "6", "0"));
            // A save with every box filled must not produce the warning caption.
            Assert.DoesNotContain("اخطار", messages);
            string code = Convert.ToString(Ui.Scalar("select CodeKala from Tbl_TarifKala where NameKala=@p0", Mark + "-1"));
            // With 6 per pack and a count of 0 the stored total is 6, and the goods is tied to the
            // test warehouse code Anbar.
            Assert.Equal("6", Convert.ToString(Ui.Scalar("select tedadkol from Tbl_TarifKala where CodeKala=@p0", code)));
            Assert.Equal(Anbar, Convert.ToString(Ui.Scalar("select CodeAnbar from Tbl_TarifKala where CodeKala=@p0", code)));

            ShowKala(main, Mark + "-1");
            var grid = Ui.Find<RadGridView>(main, "GV_Kala");
            // The grid shows the warehouse name, Mark, in its CodeAnbar column, while the table
            // stores the code Anbar.
            Assert.Equal(Mark, grid.Rows[0].Cells["CodeAnbar"].Value.ToString());
            string loaded = null;
            // The edit menu opens AddKala on the selected row; the callback saves the loaded name
            // before FillKala renames the goods to -2 and sets a count of 4.
            Ui.Answering(() => Menu(main, "ویرایشکالایانتخابشدهToolStripMenuItem").PerformClick(), DialogResult.OK,
                FillKala(Mark + "-2", "6", "4", f => loaded = Ui.Find<RadTextBox>(f, "Txt_NameKala").Text));
            Assert.Equal(Mark + "-1", loaded);
            // The edit keeps the code and recomputes the total: 6 per pack with a count of 4 gives
            // 24.
            Assert.Equal("24", Convert.ToString(Ui.Scalar("select tedadkol from Tbl_TarifKala where CodeKala=@p0", code)));
            // The new name must reach the stock table and the goods list, not only the definition.
            Assert.Equal(Mark + "-2", Convert.ToString(Ui.Scalar("select NameKala from Tbl_Mojoodi_Kalaha where CodeKala=@p0", code)));
            Assert.Contains(Table(grid).Rows.Cast<DataRow>(), r => r["CodeKala"].ToString() == code && r["NameKala"].ToString() == Mark + "-2");
        }

        private static void SeedKala()
        {
            // Writes the definition, stock and report rows that the delete test expects to vanish,
            // all under code Kala and, where a name column exists, the name Mark-del.
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala) values (@p0,@p1)", Kala, Mark + "-del");
            Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala) values (@p0,@p1)", Kala, Mark + "-del");
            Ui.Sql("insert into Tbl_GozareshKalaha (CodeKala) values (@p0)", Kala);
        }

        /// <summary>Clicks delete on the selected goods and answers Yes to the question.</summary>
        private static List<string> Delete(MainForm main)
        {
            // Only the MessageBoxWarning question is answered, by clicking its Btn_Bale button;
            // any other form returns false and is left untouched.
            return Ui.Answering(() => Menu(main, "حذفکالایانتخابشدهToolStripMenuItem").PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is MessageBoxWarning)) return false;
                Ui.Find<RadButton>(f, "Btn_Bale").PerformClick();
                return true;
            });
        }

        [Fact]
        public void Deleting_goods_removes_its_definition_stock_and_report_rows()
        {
            SeedKala();
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            ShowKala(main, Mark + "-del");
            // One delete must clear the code from all three tables and drop its row from GV_Kala.
            Delete(main);
            Assert.Equal(0L, Count("select count(*) from Tbl_TarifKala where CodeKala=@p0", Kala));
            Assert.Equal(0L, Count("select count(*) from Tbl_Mojoodi_Kalaha where CodeKala=@p0", Kala));
            Assert.Equal(0L, Count("select count(*) from Tbl_GozareshKalaha where CodeKala=@p0", Kala));
            Assert.DoesNotContain(Table(Ui.Find<RadGridView>(main, "GV_Kala")).Rows.Cast<DataRow>(), r => r["CodeKala"].ToString() == Kala);
        }

        [Fact]
        public void Goods_with_a_purchase_is_not_deleted()
        {
            SeedKala();
            // This purchase row gives Kala turnover, so it cannot be deleted.
            Ui.Sql("insert into Tbl_KharidKalaha (CodeKala) values (@p0)", Kala);
            // Goods of no turnover under the same name, listed before it and deleted with it.
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala) values ('990900',@p0)", Mark + "-del");
            Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala) values ('990900',@p0)", Mark + "-del");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            ShowKala(main, Mark + "-del");
            var grid = Ui.Find<RadGridView>(main, "GV_Kala");
            // Both rows listed under the name are selected, so one delete click covers goods with
            // a purchase and goods without one.
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = true;
            var seen = Delete(main);
            // The refused delete yields the message caption, yet the other goods is still removed:
            // Kala keeps its definition and stock rows, while 990900 loses its definition and
            // leaves the grid.
            Assert.Contains(seen, m => m == "پیام");
            Assert.Equal(1L, Count("select count(*) from Tbl_TarifKala where CodeKala=@p0", Kala));
            Assert.Equal(1L, Count("select count(*) from Tbl_Mojoodi_Kalaha where CodeKala=@p0", Kala));
            Assert.Equal(0L, Count("select count(*) from Tbl_TarifKala where CodeKala='990900'"));
            Assert.DoesNotContain(Table(grid).Rows.Cast<DataRow>(), r => r["CodeKala"].ToString() == "990900");
        }

        [Fact]
        public void Receipt_and_dispatch_types_are_saved_with_their_accounts()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_NoeResidHavale");
            Ui.Find<RadTextBox>(main, "Txt_NoeResid1").Text = Mark;
            Ui.Find<RadTextBox>(main, "Txt_NameHesab_Resid").Text = "موجودی کالا";
            Ui.Find<RadTextBox>(main, "Txt_CodeHesab_Resid").Text = "0012";
            Ui.Find<RadTextBox>(main, "Txt_NameHesab_Resid1").Text = "حساب های پرداختنی";
            Ui.Find<RadTextBox>(main, "Txt_CodeHesab_Resid1").Text = "13";
            Ui.Answering(() => Ui.Click(main, "radButton37"));
            // The debit code typed as 0012 is stored as 12, and the second account name is stored
            // as the credit name on the receipt row, whose ValuCode is 1.
            Assert.Equal("12", Convert.ToString(Ui.Scalar("select CodeHesab_bedehi from Tbl_Noe_Resid_Havale where Residyahavale=@p0 and ValuCode='1' and NameHesab_bestankari=N'حساب های پرداختنی'", Mark)));

            // The dispatch type is saved from the same page with ValuCode 2; its credit code,
            // typed as 012, is also stored as 12.
            Ui.Find<RadTextBox>(main, "radTextBox20").Text = Mark;
            Ui.Find<RadTextBox>(main, "Txt_NameHesab_Havale").Text = "بهای تمام شده";
            Ui.Find<RadTextBox>(main, "Txt_CodeHesab_Havale").Text = "21";
            Ui.Find<RadTextBox>(main, "Txt_NameHesab_Havale1").Text = "موجودی کالا";
            Ui.Find<RadTextBox>(main, "Txt_CodeHesab_Havale1").Text = "012";
            Ui.Answering(() => Ui.Click(main, "Btn_Havale"));
            Assert.Equal("12", Convert.ToString(Ui.Scalar("select CodeHesab_bestankari from Tbl_Noe_Resid_Havale where Residyahavale=@p0 and ValuCode='2'", Mark)));
        }

        [Fact]
        public void Receipt_type_without_its_debit_account_name_is_refused()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Only the type name and the debit code are filled, so the debit account name stays
            // empty.
            Ui.Find<RadTextBox>(main, "Txt_NoeResid1").Text = Mark;
            Ui.Find<RadTextBox>(main, "Txt_CodeHesab_Resid").Text = "12";
            // The click must yield exactly the warning caption, and no receipt row may be written.
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(main, "radButton37")));
            Assert.Equal(0L, Count("select count(*) from Tbl_Noe_Resid_Havale where Residyahavale=@p0", Mark));
        }

        [Fact]
        public void Receipt_and_dispatch_types_with_a_non_numeric_account_code_show_the_error_and_save_nothing()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Each array lists five boxes (type name, first account name and code, second account
            // name and code) and then the save button, first for receipts and then for dispatches.
            foreach (var boxes in new[] { new[] { "Txt_NoeResid1", "Txt_NameHesab_Resid", "Txt_CodeHesab_Resid", "Txt_NameHesab_Resid1", "Txt_CodeHesab_Resid1", "radButton37" },
                new[] { "radTextBox20", "Txt_NameHesab_Havale", "Txt_CodeHesab_Havale", "Txt_NameHesab_Havale1", "Txt_CodeHesab_Havale1", "Btn_Havale" } })
            {
                for (int i = 0; i < 5; i++)
                    Ui.Find<RadTextBox>(main, boxes[i]).Text = i == 2 ? "12a" : Mark;
                var seen = Ui.Answering(() => Ui.Click(main, boxes[5]));
                // Each click must yield exactly one entry and save no row under the mark.
                Assert.Single(seen);
                Assert.Equal(0L, Count("select count(*) from Tbl_Noe_Resid_Havale where Residyahavale=@p0", Mark));
            }
        }

        [Fact]
        public void Tax_settings_are_saved()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // The three rates are 6, 3 and 9, and Txt_Dhaml holds the mark so the saved row can be
            // found and later removed.
            Ui.Find<RadTextBox>(main, "Txt_Dmaliat").Text = "6";
            Ui.Find<RadTextBox>(main, "Txt_Davarez").Text = "3";
            Ui.Find<RadTextBox>(main, "Txt_DarzeshAfzoode").Text = "9";
            Ui.Find<RadTextBox>(main, "Txt_Dhaml").Text = Mark;
            Ui.Answering(() => Ui.Click(main, "Btn_AddMaliat"));
            // The row matched by the mark, 6 and 9 must hold 3 in AvarerzD, which shows each box
            // was written to its own column.
            Assert.Equal("3", Convert.ToString(Ui.Scalar("select AvarerzD from Tbl_Maliat where HazineHamlD=@p0 and MaliatD='6' and ArzeshAfzoodeD='9'", Mark)));
        }

        [Fact]
        public void A_new_message_lands_in_the_receivers_messages()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Payamha");
            var send = Ui.Find<Control>(main, "radButton156");
            // The send button must not overlap any other control on its parent.
            Assert.DoesNotContain(send.Parent.Controls.Cast<Control>(), c => c != send && c.Bounds.IntersectsWith(send.Bounds));
            Ui.Click(main, "radButton156");
            // Single throws if the click opened no NPEYGHAMHA form, or more than one.
            var np = Application.OpenForms.OfType<NPEYGHAMHA>().Single();
            // Sender and receiver are both the login with ID 1, picked by its NameShakhs.
            string admin = Convert.ToString(Ui.Scalar("select NameShakhs from Table_User_Login where ID=1"));
            Ui.Find<RadDropDownList>(np, "Txt_Girande").SelectedItem = admin;
            Ui.Find<RadDropDownList>(np, "Txt_Ferestande").SelectedItem = admin;
            Ui.Find<RadTextBox>(np, "Txt_Message").Text = Mark;
            Ui.Answering(() => Ui.Find<RadButton>(np, "Btn_Sabt").PerformClick());
            // The received list matches Code with the login's ID; Message shows sender, date and time.
            Assert.Equal(1L, Count("select count(*) from Table_Message where Message=@p0 and Code='1' and Name=@p1 and NameFerestande=@p1 and CodeFerestande='1' and Begindata=@p2 and BeginTime<>''", Mark, admin, Today()));
        }
    }
}
