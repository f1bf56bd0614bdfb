/*
 * Logs in as admin and drives the settings pages of the main form. Each test types into controls
 * found by name, clicks buttons or context-menu items, answers the message boxes that come up and
 * reads the outcome back from the database through Ui.Scalar. Every row a test creates carries the
 * acc-settings mark in a name or in ZIERO. Dispose, which the constructor also calls first, can
 * therefore remove or blank those rows whatever an earlier run left. The helpers seed headings,
 * find and select grid rows, pick accounts through the Sarfadlha picker and force fresh drop-down
 * selections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>
    /// MainForm.SarfaslTitr, MainForm.Tanzimat, MainForm.MarakezeShenavarExcel, MainForm.ExcelNoeOnvan, MainForm.CodeAsandeHesabdari, MainForm.FactorKharidTaeed, MainForm.CodeAsandeHesabdariNamayesh and MainForm.FactorForooshRadif: chart-of-accounts lists, report titles, a person category's
    /// account, automatic-posting accounts, registration limit and cheque days, floating cost
    /// centres, report flags of an access level, purchase invoice status.
    /// </summary>
    public class AccountSettingsTests : IDisposable
    {
        // Rows of these tests carry this mark, so that they are found and removed.
        private const string Mark = "acc-settings";
        /// <summary>
        /// Tbl_RaseCheck's row 1 is shared program state; its value is kept here and written back
        /// on each Dispose.
        /// </summary>
        private readonly string raseCheck;

        public AccountSettingsTests()
        {
            // Cleans up rows left by an earlier run. raseCheck is still null during this call, so
            // Tbl_RaseCheck is not touched yet.
            Dispose();
            // Convert.ToString gives an empty string for a null or DBNull result, so raseCheck is
            // never null after this line.
            raseCheck = Convert.ToString(Ui.Scalar("select Rasecheck from Tbl_RaseCheck where ID=1"));
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("delete from Table_Sarfasl_Hesab where ZIERO=@p0 or Name like 'acc-settings%'", Mark);
            // The titles table and the automatic-posting table hold fixed rows that the program
            // reads by ID (titles 1 and 2, one ID per heading). Marked values are therefore
            // blanked and the rows kept.
            Ui.Sql("update Tbl_CodeAsande_Hesabdari set Name=NULL,Code=NULL,CodeSanad=NULL,Masir=NULL,Mahiat=NULL,NoeSanad=NULL where Name like 'acc-settings%'");
            // The column names come from this fixed list and are concatenated into the statement;
            // only values starting with the mark are cleared.
            foreach (string c in new[] { "Titr", "Onvan1", "Panevesht1", "Onvan2", "Panevesht2", "Onvan3", "Panevesht3", "Onvan4", "Panevesht4", "Adress", "Telephon", "NameSherkat" })
                Ui.Sql("update Tbl_TitrVaOnvan set " + c + "=NULL where " + c + " like 'acc-settings%'");
            Ui.Sql("delete from Tbl_HesabAshkhas where NameShakhs=@p0", Mark);
            Ui.Sql("delete from Tbl_MarakezeShenavar where NameHesab=@p0", Mark);
            Ui.Sql("delete from Table_Asnad where Sharh=@p0", Mark);
            Ui.Sql("delete from Tbl_AddSanad where Sharh=@p0", Mark);
            Ui.Sql("delete from Tbl_Sath_Dastresi where NameShakhs like 'acc-settings%'");
            Ui.Sql("delete from Tbl_FaktorKharid where NameShakhs=@p0", Mark);
            if (raseCheck != null)
                Ui.Sql("update Tbl_RaseCheck set Rasecheck=@p0 where ID=1", raseCheck);
        }

        private static MainForm LogIn()
        {
            // Item2 of the returned pair is the main form.
            return Ui.LogIn("admin", "admin").Item2;
        }

        private static int Heading(string name, string code = "0", string sath = "0", string perimeryKey = "1")
        {
            // ZIERO holds the mark, so Dispose removes the row even though the name is free.
            Ui.Sql("insert into Table_Sarfasl_Hesab (Code,Name,sath,PerimeryKey,ZIERO) values (@p0,@p1,@p2,@p3,@p4)", code, name, sath, perimeryKey, Mark);
            // The newest row of that name is taken as the one just inserted.
            int id = Convert.ToInt32(Ui.Scalar("select max(ID) from Table_Sarfasl_Hesab where Name=@p0", name));
            // The path is the ID alone for a top-level row (code "0") and parent code, slash, ID
            // otherwise. Example: code "40" and ID 41 give "40/41".
            Ui.Sql("update Table_Sarfasl_Hesab set ValueCode=@p0 where ID=@p1", code == "0" ? id.ToString() : code + "/" + id, id);
            return id;
        }

        private static DataGridViewRow Row(RadGridView grid, int id)
        {
            // Cell 1 holds the ID. A missing row gives null, which the tests use to assert
            // absence.
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[1].Value) == id.ToString());
        }

        /// <summary>Presses Space in an account box and picks the named account in the Sarfadlha picker.</summary>
        private static void PickAccount(MainForm main, string box, string name)
        {
            var text = Ui.Find<RadTextBox>(main, box);
            // OnKeyDown is protected, so it is invoked by reflection to act as a Space key press,
            // which opens the picker.
            Ui.Answering(() => text.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(text, new object[] { new KeyEventArgs(Keys.Space) }), DialogResult.OK, f =>
            {
                // Forms other than the picker are not handled by this callback.
                if (!(f is Sarfadlha)) return false;
                var grid = Ui.Find<RadGridView>(f, "GV_Hesabha");
                grid.ClearSelection();
                // First throws if no row in the picker carries that name in cell 1.
                grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[1].Value) == name).Selected = true;
                Ui.Click(f, "Btn_Entekhab");
                return true;
            });
        }

        private static void Select(RadGridView grid, int id)
        {
            grid.ClearSelection();
            // Row returns null for a missing ID, so selecting one that is not listed throws.
            Row(grid, id).Selected = true;
        }

        private static void Choose(RadDropDownList list, string item)
        {
            // Clearing the selection first means the change handler runs even if the item was
            // already selected, so the fields depending on it are loaded again.
            list.SelectedIndex = -1;
            list.SelectedItem = item;
        }

        [Fact]
        public void Headings_are_listed_by_level_with_their_sub_account_count()
        {
            MainForm main = LogIn();
            int heading = Heading("acc-settings-heading");
            var grid = Ui.Find<RadGridView>(main, "GV_Sarfasl");
            // radButton94 lists the top-level headings; cell 3 is the sub-account count, cell 2
            // the name.
            Ui.Click(main, "radButton94");
            Assert.Equal("0", Convert.ToString(Row(grid, heading).Cells[3].Value));

            // A sub-heading added under it through the program's own dialog.
            Select(grid, heading);
            Ui.Answering(() => Ui.Click(main, "radButton1"), DialogResult.OK, f =>
            {
                // A MessageBoxWarning raised on the way is answered with Btn_Kheir; the dialog
                // itself saves the typed name under the selected heading.
                if (f is MessageBoxWarning) { Ui.Click(f, "Btn_Kheir"); return true; }
                if (!(f is AddSarfasl)) return false;
                Ui.Find<RadTextBox>(f, "Txt_NameSarfasl").Text = "acc-settings-sub";
                Ui.Click(f, "Btn_Sabt");
                f.Close();
                return true;
            });
            int sub = Convert.ToInt32(Ui.Scalar("select ID from Table_Sarfasl_Hesab where Name='acc-settings-sub' and Code=@p0", heading.ToString()));
            Assert.Equal("1", Convert.ToString(Row(grid, heading).Cells[3].Value));

            // radButton93 lists the next level down, where the sub-account appears and the heading
            // does not; radButton92 lists the level below that.
            Ui.Click(main, "radButton93");
            Assert.Equal("acc-settings-sub", Convert.ToString(Row(grid, sub).Cells[2].Value));
            Assert.Null(Row(grid, heading));
            Ui.Click(main, "radButton92");
            Assert.Null(Row(grid, sub));
        }

        [Fact]
        public void Deleting_a_heading_asks_first_and_removes_it_from_the_list()
        {
            MainForm main = LogIn();
            int heading = Heading("acc-settings-delete");
            var grid = Ui.Find<RadGridView>(main, "GV_Sarfasl");
            Ui.Click(main, "radButton94");
            // The delete command is reached through the grid's context menu, looked up by item
            // name.
            var delete = (ToolStripMenuItem)grid.ContextMenuStrip.Items["حذفسرفصلموردنظرToolStripMenuItem"];

            Select(grid, heading);
            // Answering No leaves the row in the table.
            Ui.Answering(() => delete.PerformClick(), DialogResult.No);
            Assert.Equal(1L, Convert.ToInt64(Ui.Scalar("select count(*) from Table_Sarfasl_Hesab where ID=@p0", heading)));

            Select(grid, heading);
            Ui.Answering(() => delete.PerformClick(), DialogResult.Yes);
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Table_Sarfasl_Hesab where ID=@p0", heading)));
            Assert.Null(Row(grid, heading));
            // Deleting leaves the main form open.
            Assert.True(main.Visible);
        }

        [Fact]
        public void Report_titles_footnotes_and_invoice_header_are_saved()
        {
            MainForm main = LogIn();
            Ui.Find<RadTextBox>(main, "Txt_Titr").Text = "";
            // An empty title is refused with the warning before anything is written.
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(main, "Btn_TanzimTitr")));

            Ui.Find<RadTextBox>(main, "Txt_Titr").Text = "acc-settings-titr";
            Ui.Answering(() => Ui.Click(main, "Btn_TanzimTitr"));
            Assert.Equal("acc-settings-titr", Ui.Scalar("select Titr from Tbl_TitrVaOnvan where ID=1"));

            for (int i = 1; i <= 4; i++)
            {
                Ui.Find<RadTextBox>(main, "Txt_Onvan" + i).Text = "acc-settings-onvan" + i;
                Ui.Find<RadTextBox>(main, "Txt_Panevasht" + i).Text = "acc-settings-panevesht" + i;
            }
            // The footnote button writes the eight texts to row 1 and leaves the Titr saved just
            // before unchanged.
            Ui.Answering(() => Ui.Click(main, "Btn_TanzimPanevasht"));
            Assert.Equal("acc-settings-onvan4|acc-settings-panevesht1", Ui.Scalar("select concat(Onvan4,'|',Panevesht1) from Tbl_TitrVaOnvan where ID=1"));
            Assert.Equal("acc-settings-titr", Ui.Scalar("select Titr from Tbl_TitrVaOnvan where ID=1"));

            Ui.Find<RadTextBox>(main, "Txt_TitreFactor").Text = "acc-settings-factor";
            Ui.Find<RadTextBox>(main, "Txt_PaneveshtFactor").Text = "acc-settings-adress";
            Ui.Find<RadTextBox>(main, "Txt_TelefonFactor").Text = "acc-settings-tel";
            Ui.Find<RadTextBox>(main, "Txt_namesherkat").Text = "acc-settings-sherkat";
            // The invoice header goes to row 2 of the same table, not to row 1.
            Ui.Answering(() => Ui.Click(main, "radButton14"));
            Assert.Equal("acc-settings-factor|acc-settings-adress|acc-settings-tel|acc-settings-sherkat",
                Ui.Scalar("select concat_ws('|',Titr,Adress,Telephon,NameSherkat) from Tbl_TitrVaOnvan where ID=2"));
        }

        [Fact]
        public void Shown_titles_are_saved_as_the_sum_of_the_ticked_boxes_codes()
        {
            MainForm main = LogIn();
            string before = Convert.ToString(Ui.Scalar("select NoeOnvan from Tbl_TitrVaOnvan where ID=1"));
            try
            {
                var boxes = new[] { "radCheckBox16", "radCheckBox11", "radCheckBox14", "radCheckBox15" }.Select(n => Ui.Find<RadCheckBox>(main, n)).ToArray();
                // (16, 11, 14, 15) count 1, 4, 6 and 12.
                foreach (var c in new[] { Tuple.Create("1010", "7"), Tuple.Create("0101", "16"), Tuple.Create("1111", "23"), Tuple.Create("1101", "17"), Tuple.Create("0000", "") })
                {
                    // Each pattern ticks the boxes in the order 16, 11, 14, 15. Example: "1101"
                    // gives 1+4+12 = 17. With no box ticked, the expected stored value is the
                    // empty string.
                    for (int i = 0; i < 4; i++) boxes[i].Checked = c.Item1[i] == '1';
                    Ui.Click(main, "radButton15");
                    Assert.Equal(c.Item2, Ui.Scalar("select NoeOnvan from Tbl_TitrVaOnvan where ID=1"));
                }
            }
            finally
            {
                // Convert.ToString gives "" for both NULL and an empty value, so an empty original
                // is restored as NULL.
                Ui.Sql("update Tbl_TitrVaOnvan set NoeOnvan=@p0 where ID=1", before == "" ? null : before);
            }
        }

        [Fact]
        public void Account_picked_for_a_person_category_is_written_to_its_row_after_yes()
        {
            MainForm main = LogIn();
            int account = Heading("acc-settings-hesab");
            // The category row starts with code '0', so the assertion after Btn_Kheir shows that
            // nothing was written.
            Ui.Sql("insert into Tbl_HesabAshkhas (CodeShakhs,NameShakhs,CodeHesab,NameHesab,Masir,Mahiat) values ('0',@p0,'0','-','-','-')", Mark);
            // Typing the mark into the category list makes this row the one the button acts on.
            Ui.Find<RadDropDownList>(main, "Txt_mahiat").Text = Mark;
            PickAccount(main, "Txt_CodeHesab_T", "acc-settings-hesab");
            Assert.Equal(account.ToString(), Ui.Find<RadTextBox>(main, "Txt_CodeHesab_T").Text);

            Ui.Answering(() => Ui.Click(main, "Txt_BTN_T"), DialogResult.OK, f =>
            {
                if (!(f is MessageBoxWarning)) return false;
                Ui.Click(f, "Btn_Kheir");
                return true;
            });
            Assert.Equal("0", Ui.Scalar("select CodeHesab from Tbl_HesabAshkhas where NameShakhs=@p0", Mark));

            Ui.Answering(() => Ui.Click(main, "Txt_BTN_T"), DialogResult.OK, f =>
            {
                if (!(f is MessageBoxWarning)) return false;
                Ui.Click(f, "Btn_Bale");
                return true;
            });
            // After Btn_Bale, code, name and path are written. The heading is top-level, so its
            // path is its own ID.
            Assert.Equal(account + "|acc-settings-hesab|" + account,
                Ui.Scalar("select concat_ws('|',CodeHesab,NameHesab,Masir) from Tbl_HesabAshkhas where NameShakhs=@p0", Mark));
        }

        [Fact]
        public void Automatic_posting_account_is_saved_and_read_back_when_its_heading_is_picked()
        {
            MainForm main = LogIn();
            int account = Heading("acc-settings-asande");
            var heading = Ui.Find<RadDropDownList>(main, "Txt_NameHesabSarfasl");
            // This heading text maps to row 17 of Tbl_CodeAsande_Hesabdari (see the table in the
            // next test).
            Choose(heading, "حساب فاکتور خرید");
            PickAccount(main, "Txt_CodeHesabAsli", "acc-settings-asande");
            Assert.Equal("acc-settings-asande", Ui.Find<RadTextBox>(main, "Txt_NameHesabAsli").Text);
            Ui.Answering(() => Ui.Click(main, "radButton99"));
            // Code and path are the picked account's ID; CodeSanad and Mahiat come out as 1.
            Assert.Equal(account + "|1|" + account + "|1",
                Ui.Scalar("select concat_ws('|',Code,CodeSanad,Masir,Mahiat) from Tbl_CodeAsande_Hesabdari where ID=17 and Name='acc-settings-asande'"));

            // An empty name is refused with the form's own message.
            Ui.Find<RadTextBox>(main, "Txt_NameHesabAsli").Text = "";
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(main, "radButton99")));

            Choose(heading, "حساب فاکتور فروش");
            // Switching away and back reloads the saved row 17 into the name and code boxes.
            Choose(heading, "حساب فاکتور خرید");
            Assert.Equal("acc-settings-asande", Ui.Find<RadTextBox>(main, "Txt_NameHesabAsli").Text);
            Assert.Equal(account.ToString(), Ui.Find<RadTextBox>(main, "Txt_CodeHesabAsli").Text);

            // A code that is not a number is not saved, and the failure is shown.
            Choose(heading, "حساب فاکتور فروش");
            Ui.Find<RadTextBox>(main, "Txt_NameHesabAsli").Text = "acc-settings-asande";
            Ui.Find<RadTextBox>(main, "Txt_CodeHesabAsli").Text = "12A";
            // The failure raises one box whose returned text is empty, unlike the warnings above.
            Assert.Equal(new[] { "" }, Ui.Answering(() => Ui.Click(main, "radButton99")));
        }

        [Fact]
        public void Each_heading_writes_the_row_that_picking_it_reads_back()
        {
            MainForm main = LogIn();
            // Maps each heading's list text, without its leading word, to the row ID it writes.
            var ids = new Dictionary<string, int>
            {
                { "اسناد دریافتنی", 1 }, { "اسناد درجریان وصول", 2 }, { "اسناد پرداختنی", 4 }, { "نقدی فرم دریافت", 9 },
                { "کارتخوان فرم دریافت", 10 }, { "چکهای فرم دریافت", 11 }, { "فرم دریافت", 12 }, { "تخفیف نقدی فرم دریافت", 13 },
                { "بالانس فرم دریافت", 14 }, { "فاکتور فروش", 15 }, { "تخفیف حجمی فاکتور فروش", 16 }, { "فاکتور خرید", 17 },
                { "فاکتور برگشت از خرید", 18 }, { "فاکتور برگشت از فروش", 19 }, { "تخفیف سطری فاکتور فروش", 20 },
                { "دریافت تضامین", 21 }, { "عودت تضامین", 38 },
            };
            var heading = Ui.Find<RadDropDownList>(main, "Txt_NameHesabSarfasl");
            var name = Ui.Find<RadTextBox>(main, "Txt_NameHesabAsli");
            var code = Ui.Find<RadTextBox>(main, "Txt_CodeHesabAsli");
            var noeSanad = Ui.Find<RadDropDownList>(main, "Txt_Noesanad");
            // The list holds exactly these 17 headings.
            Assert.Equal(ids.Count, heading.Items.Count);

            // A guarantee heading needs a document type.
            Choose(heading, "حساب دریافت تضامین");
            name.Text = Mark + "-21";
            code.Text = "21";
            noeSanad.Text = "";
            // Row 21 with an empty document type gives the warning. The name typed here is
            // overwritten in the loop.
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(main, "radButton99")));

            foreach (var h in ids)
            {
                Choose(heading, "حساب " + h.Key);
                name.Text = Mark + "-" + h.Value;
                code.Text = h.Value.ToString();
                noeSanad.Text = "acc-settings-sanad";
                Ui.Answering(() => Ui.Click(main, "radButton99"));
                Assert.Equal(h.Value.ToString(), Ui.Scalar("select Code from Tbl_CodeAsande_Hesabdari where Name=@p0", Mark + "-" + h.Value));
            }
            // Every heading has written its own row: each name ends in that row's ID.
            Assert.Equal(ids.Count, Convert.ToInt32(Ui.Scalar("select count(*) from Tbl_CodeAsande_Hesabdari where Name like 'acc-settings%' and Name=concat('acc-settings-',ID)")));
            Assert.Equal("acc-settings-sanad", Ui.Scalar("select NoeSanad from Tbl_CodeAsande_Hesabdari where ID=38"));

            foreach (var h in ids)
            {
                Choose(heading, "حساب " + h.Key);
                // Picking each heading again reads back the name saved to its row, so no two
                // headings share a row.
                Assert.Equal(Mark + "-" + h.Value, name.Text);
            }
        }

        [Fact]
        public void Registration_limit_and_cheque_days_are_saved()
        {
            MainForm main = LogIn();
            int account = Heading("acc-settings-limit");
            PickAccount(main, "Txt_CodeHesab_Add2", "acc-settings-limit");
            Ui.Find<RadTextBox>(main, "Txt_Tedad_Add").Text = "";
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(main, "radButton21")));
            Ui.Find<RadTextBox>(main, "Txt_Tedad_Add").Text = "5";
            // "030" is stored as 30; only the number is kept.
            Ui.Find<RadTextBox>(main, "Txt_Baze").Text = "030";
            Ui.Answering(() => Ui.Click(main, "radButton21"));
            Assert.Equal("5|30", Ui.Scalar("select concat_ws('|',TedadSabt,Baze) from Table_Sarfasl_Hesab where ID=@p0", account));

            Ui.Find<RadTextBox>(main, "Txt_RaseCheck").Text = "";
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(main, "radButton19")));
            Ui.Find<RadTextBox>(main, "Txt_RaseCheck").Text = "45";
            Ui.Answering(() => Ui.Click(main, "radButton19"));
            // Dispose writes the original value back.
            Assert.Equal("45", Ui.Scalar("select Rasecheck from Tbl_RaseCheck where ID=1"));
        }

        [Fact]
        public void Floating_cost_centre_is_saved_and_its_lines_are_loaded()
        {
            MainForm main = LogIn();
            int account = Heading("acc-settings-markaz");
            // These two rows give the centre's account one debit title and one credit title for
            // the lists to offer.
            Ui.Sql("insert into Table_Asnad (Name,Bedehi,Bestankari,CodeHesabShenavar,Sharh) values ('acc-settings-bed',100,0,@p0,@p1),('acc-settings-bes',0,100,@p0,@p1)", account.ToString(), Mark);
            // Of the two lines under the debit title, one is credit 2500 and one is debit 700;
            // only one of them is to show below.
            Ui.Sql("insert into Tbl_AddSanad (Code,Name,Bedehi,Bestankari,Sharh) values ('1','acc-settings-bed',0,2500,@p0),('1','acc-settings-bed',700,0,@p0)", Mark);

            Ui.Find<RadTextBox>(main, "Txt_NameHesab_msh").Text = Mark;
            // Typed digit by digit, with a slip taken back: the lists hold the last code's names once.
            var code = Ui.Find<RadTextBox>(main, "Txt_CodeHesab_msh");
            foreach (char digit in account + "9")
                code.Text += digit;
            code.Text = account.ToString();
            var bedehkar = Ui.Find<RadDropDownList>(main, "Txt_Bedehkari_msh");
            var bestankar = Ui.Find<RadDropDownList>(main, "Txt_BestankariMsh");
            // The debit list takes its names from the debit row and the credit list from the
            // credit row.
            Assert.Equal(new[] { "acc-settings-bed" }, bedehkar.Items.Cast<object>().Select(Convert.ToString));
            Assert.Equal(new[] { "acc-settings-bes" }, bestankar.Items.Cast<object>().Select(Convert.ToString));
            bedehkar.SelectedIndex = 0;
            bestankar.SelectedIndex = 0;
            Ui.Find<RadTextBox>(main, "Txt_OnvanMsh").Text = "acc-settings-centre";
            // The four kinds exclude each other.
            Ui.Find<RadCheckBox>(main, "CheckBox_Bedehkari").Checked = true;
            Ui.Find<RadCheckBox>(main, "CheckBox_FB").Checked = true;
            Assert.False(Ui.Find<RadCheckBox>(main, "CheckBox_Bedehkari").Checked);
            Assert.True(Ui.Find<RadCheckBox>(main, "CheckBox_FB").Checked);
            Ui.Answering(() => Ui.Click(main, "radButton31"));
            // CheckBox_FB is saved as VabasteBeBedehkari, the first of the four flags.
            Assert.Equal(account + "|acc-settings-centre|acc-settings-bed|acc-settings-bes|1|0|0|0", Ui.Scalar(
                "select concat_ws('|',CodeHesab,OnvaneMarkaz,OnvanBedehi,OnvaneBestankari,VabasteBeBedehkari,VabasteBeBestankari,FaghatBedehkari,FaghatBestankari) from Tbl_MarakezeShenavar where NameHesab=@p0", Mark));

            // A debtor-only centre over the same titles.
            Ui.Sql("insert into Tbl_MarakezeShenavar (NameHesab,OnvaneMarkaz,OnvanBedehi,OnvaneBestankari,VabasteBeBedehkari,VabasteBeBestankari,FaghatBedehkari,FaghatBestankari) values (@p0,'acc-settings-only','acc-settings-bed','acc-settings-bes','0','0','1','0')", Mark);
            Ui.Sql("insert into Tbl_AddSanad (Code,Name,Bedehi,Bestankari,Sharh) values ('1','acc-settings-bes',0,400,@p0),('1','acc-settings-bes',300,0,@p0)", Mark);

            // Leaving for another page and coming back loads the centres page again, so the row
            // inserted above is in radDropDownList14.
            Ui.Open(main, "Page_Ashkhas");
            Ui.Open(main, "Page_MarakezShenavar");
            var centres = Ui.Find<RadDropDownList>(main, "radDropDownList14");
            centres.SelectedItem = "acc-settings-centre";
            // Linked to the debtor: the debtor title's credit lines.
            var lines = Ui.Find<RadGridView>(main, "GV_MSH");
            Assert.Equal(1, lines.Rows.Count);
            // Cell 3 is the line's title and cell 6 its credit: the 2500 line shows and the 700
            // debit line does not.
            Assert.Equal("acc-settings-bed|2500", Convert.ToString(lines.Rows[0].Cells[3].Value) + "|" + Convert.ToString(lines.Rows[0].Cells[6].Value));
            // Debtor only: the debit lines, under the creditor title.
            centres.SelectedItem = "acc-settings-only";
            Assert.Equal(1, lines.Rows.Count);
            // Cell 5 is the debit: the 300 line of the credit title shows and its 400 credit line
            // does not.
            Assert.Equal("acc-settings-bes|300", Convert.ToString(lines.Rows[0].Cells[3].Value) + "|" + Convert.ToString(lines.Rows[0].Cells[5].Value));
        }

        [Fact]
        public void Report_flags_of_a_person_are_added_then_updated()
        {
            MainForm main = LogIn();
            Ui.Find<RadTextBox>(main, "Txt_CodePER").Text = "";
            // An empty person code is refused with the warning.
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(main, "radButton89")));

            Ui.Find<RadTextBox>(main, "Txt_CodePER").Text = "0987654";
            Ui.Find<RadDropDownList>(main, "Txt_NamePER").Text = Mark;
            Ui.Find<RadCheckBox>(main, "CheckBox_NFFVTAFR").Checked = true;
            Ui.Answering(() => Ui.Click(main, "radButton89"));
            // "0987654" is stored as 987654. Only the ticked flag is 1.
            Assert.Equal("987654|0|0|1|0|0|0", Ui.Scalar("select concat_ws('|',CodeShakhs,NCHMSAFR,NCHMPAFR,NFFVTAFR,NFKHZPAFR,NFFAMTAGA,BT) from Tbl_Sath_Dastresi where NameShakhs=@p0", Mark));

            // Another person's row read after it: the person's own row is still the one updated.
            Ui.Sql("insert into Tbl_Sath_Dastresi (CodeShakhs,NameShakhs) values ('987655','acc-settings-2')");
            Ui.Find<RadCheckBox>(main, "CheckBox_NFFVTAFR").Checked = false;
            Ui.Find<RadCheckBox>(main, "CheckBox_NCHMSAFR").Checked = true;
            Ui.Answering(() => Ui.Click(main, "radButton89"));
            // One row for the person, with the new flag set and the old one cleared.
            Assert.Equal("1|1|0", Ui.Scalar("select concat_ws('|',count(*),max(NCHMSAFR),max(NFFVTAFR)) from Tbl_Sath_Dastresi where NameShakhs=@p0", Mark));

            // The same code under another name updates the person's row, and adds none.
            Ui.Find<RadDropDownList>(main, "Txt_NamePER").Text = Mark + "-renamed";
            Ui.Find<RadCheckBox>(main, "CheckBox_NCHMSAFR").Checked = false;
            // Exactly one message box is raised.
            Assert.Single(Ui.Answering(() => Ui.Click(main, "radButton89")));
            // The row is found by code: there is still one row for 987654, with the flag now
            // cleared.
            Assert.Equal("1|0", Ui.Scalar("select concat_ws('|',count(*),max(NCHMSAFR)) from Tbl_Sath_Dastresi where CodeShakhs='987654'"));
        }

        [Fact]
        public void Finalising_and_approving_act_on_the_selected_purchase_invoice()
        {
            MainForm main = LogIn();
            // The invoice number and the voucher number differ, so that the wrong cell shows.
            Ui.Sql("insert into Tbl_FaktorKharid (Tarikh,ShomareFactor,ShomareSanad,NameShakhs,MablaghNahaee,SabtNahaee,Taeed,Mande,Chap) values ('1403/01/01','987001','987009',@p0,1500,N'ثبت نهایی نشده',N'تایید نشده',500,0)", Mark);
            var grid = Ui.Find<RadGridView>(main, "GV_FACTORKHARID");
            var menu = grid.ContextMenuStrip.Items;
            // Builds a one-row table shaped like the invoice grid, holding the seeded invoice, so
            // the grid shows only that invoice.
            Func<DataTable> invoices = () =>
            {
                var t = new DataTable();
                foreach (string c in new[] { "Tarikh", "ShomareFactor", "ShomareSanad", "NameShakhs", "MablaghNahaee", "Karbar", "SabtNahaee", "Taeed", "Mande", "Chap" }) t.Columns.Add(c);
                t.Rows.Add("1403/01/01", "987001", "987009", Mark, "1500", "", "ثبت نهایی نشده", "تایید نشده", "500", "0");
                return t;
            };
            Ui.Open(main, "Page_FactorKharid");
            // The grid is loaded directly rather than from the database, so the selected row is
            // certain.
            grid.DataSource = invoices();
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            ((ToolStripMenuItem)menu["ثبتنهاییفاکتورثبتشدهToolStripMenuItem"]).PerformClick();
            // Finalising moves SabtNahaee to its done text and leaves Taeed as it was.
            Assert.Equal("ثبت نهایی شده|تایید نشده", Ui.Scalar("select concat_ws('|',SabtNahaee,Taeed) from Tbl_FaktorKharid where NameShakhs=@p0", Mark));
            // After finalising, the grid no longer holds the invoice, so it is loaded again before
            // approving.
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[2].Value) == "987001");

            grid.DataSource = invoices();
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            ((ToolStripMenuItem)menu["تاییدفاکتورثبتشدهToolStripMenuItem"]).PerformClick();
            // Approving changes Taeed of the same invoice.
            Assert.Equal("تایید شده", Ui.Scalar("select Taeed from Tbl_FaktorKharid where NameShakhs=@p0", Mark));
        }
    }
}
