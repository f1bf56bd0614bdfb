/*
 * Tests that drive MainForm against the live database through Ui: add, rename and delete a record
 * in each of three grids, send a message, and save the visitor access level. Each test logs in as
 * admin, presses buttons and menu items, closes the forms they open with Ui.Answering, and checks
 * either grid cells or values read back with Ui.Scalar. Every row a test creates has a name
 * starting with Mark. Dispose runs before and after each test and deletes those rows, then resets
 * the visitor flag. Save and EditAndDelete share one pattern: fill the dialog's name box, click
 * Btn_Sabt, and let Answering close the boxes the save raises.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>Issue 14: vehicles, POS terminals, cash boxes, messages, the visitor access level.</summary>
    public class TreasuryTests : IDisposable
    {
        /// <summary>
        /// Dispose deletes names matching "like Mark%", so the "-2", "-sum" and "-b" variants go as
        /// well; the message row is deleted only on an exact match with Mark.
        /// </summary>
        private const string Mark = "treasury14-test";

        /// <summary>
        /// Calling Dispose first clears marked rows left behind by a run that stopped before its
        /// own Dispose, so each test starts without them.
        /// </summary>
        public TreasuryTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            // Forms are closed before the rows are deleted; the update has no where clause, so
            // every row of Table_Dastresi_Vizitor returns to N'0' whatever a test saved.
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_Khodro where NameKhodro like @p0", Mark + "%");
            Ui.Sql("delete from Tbl_Dastgah_Poz where NameDastgah like @p0", Mark + "%");
            Ui.Sql("delete from Table_Sandoogh where NameSandoogh like @p0", Mark + "%");
            Ui.Sql("delete from Table_Message where Message=@p0", Mark);
            Ui.Sql("update Table_Dastresi_Vizitor set Vizitor=N'0'");
        }

        private static string[] Names(RadGridView grid)
        {
            // Cell 2 is read as the name column in each grid these tests use; Convert.ToString
            // turns a null cell into "".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value)).ToArray();
        }

        /// <summary>Saves the dialog T that act opens with its name box set to name.</summary>
        private static void Save<T>(Action act, string box, string name) where T : Form
        {
            // The callback takes only the first modal form of type T (it returns true, so
            // Answering does not close it), types name into its box and clicks Btn_Sabt. The
            // nested Answering closes with OK the boxes that click opens. Any other modal form
            // returns false and is closed with OK.
            Ui.Answering(act, DialogResult.OK, f =>
            {
                if (!(f is T)) return false;
                Ui.Find<RadTextBox>(f, box).Text = name;
                Ui.Answering(() => Ui.Find<RadButton>(f, "Btn_Sabt").PerformClick());
                return true;
            });
        }

        /// <summary>Edits the grid's row of name through its edit menu and dialog T, then deletes it after the yes/no box.</summary>
        private static void EditAndDelete<T>(RadGridView grid, string edit, string delete, string box, string name) where T : Form
        {
            // Single throws when no row, or more than one row, has exactly this name, so a
            // duplicate left in the table fails the test here.
            Action select = () =>
            {
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[2].Value) == name).Selected = true;
            };
            select();
            // The edit menu item opens dialog T, and the row is renamed from name to name + "-2".
            Save<T>(() => grid.ContextMenuStrip.Items[edit].PerformClick(), box, name + "-2");
            Assert.Contains(name + "-2", Names(grid));
            // From here on name is the new name, so the reselection, the delete and the final
            // check all use the renamed row.
            name += "-2";
            select();
            // The delete asks through MessageBoxWarning. Its Btn_Bale is clicked inside the
            // callback, and true keeps Answering from also setting OK and closing it.
            Ui.Answering(() => grid.ContextMenuStrip.Items[delete].PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is MessageBoxWarning)) return false;
                Ui.Find<RadButton>(f, "Btn_Bale").PerformClick();
                return true;
            });
            Assert.DoesNotContain(name, Names(grid));
        }

        [Fact]
        public void A_vehicle_is_added_edited_and_deleted_in_its_grid()
        {
            // Item2 is the MainForm the login opened; it is null if the login failed, and the Find
            // on the next line would then throw.
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Save<Add_Khodro>(() => Ui.Click(main, "radButton71"), "Txt_NameKhodro", Mark);
            var grid = Ui.Find<RadGridView>(main, "GV_Khodroha");
            Assert.Contains(Mark, Names(grid));
            EditAndDelete<Add_Khodro>(grid, "ویرایشخودروToolStripMenuItem", "حذفخودروToolStripMenuItem", "Txt_NameKhodro", Mark);
        }

        [Fact]
        public void A_POS_terminal_is_added_edited_and_deleted_in_its_grid()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Save<Add_DastgahPose>(() => Ui.Click(main, "radButton67"), "Txt_NameDastgah", Mark);
            var grid = Ui.Find<RadGridView>(main, "Gv_DastgahPoz");
            Assert.Contains(Mark, Names(grid));
            EditAndDelete<Add_DastgahPose>(grid, "ویرایشدستگاهپوزToolStripMenuItem", "حذفدستگاهپوزToolStripMenuItem", "Txt_NameDastgah", Mark);
        }

        [Fact]
        public void A_cash_box_is_added_edited_and_deleted_in_its_grid()
        {
            // A seeded box with 1500, 500 and 1000 makes the three totals non-zero. With no other
            // rows, the expected string would be "1500|500|1000" plus whatever the new Mark row
            // adds.
            Ui.Sql("insert into Table_Sandoogh (NameSandoogh,Daryaft,Pardakht,Mande) values (@p0,1500,500,1000)", Mark + "-sum");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Save<Tarif_Sandoogh>(() => Ui.Click(main, "radButton66"), "Txt_NameSandoogh", Mark);
            var grid = Ui.Find<RadGridView>(main, "GV_Sandoogh");
            Assert.Contains(Mark, Names(grid));
            // The cash boxes' totals, not the bank's boxes, add up every row.
            Assert.Equal(Ui.Scalar("select concat(sum(Daryaft),'|',sum(Pardakht),'|',sum(Mande)) from Table_Sandoogh").ToString(),
                string.Join("|", new[] { "Txt_DaryaftSandoogh", "Txt_PardakhtSandoogh", "Txt_MandeSandoogh" }.Select(n => Ui.Find<RadTextBox>(main, n).Text)));
            // A box with a receipt, saved after the grid's load, counts in the cash-box totals of the reloads.
            Ui.Sql("insert into Table_Sandoogh (NameSandoogh,Daryaft) values (@p0,500)", Mark + "-b");
            EditAndDelete<Tarif_Sandoogh>(grid, "ویرایشصندوقToolStripMenuItem", "حذفصندوقToolStripMenuItem", "Txt_NameSandoogh", Mark);
            // Convert.ToString makes a NULL sum come back as "", which is compared with the box's
            // text.
            Assert.Equal(Convert.ToString(Ui.Scalar("select sum(Daryaft) from Table_Sandoogh")), Ui.Find<RadTextBox>(main, "Txt_DaryaftSandoogh").Text);
        }

        [Fact]
        public void A_message_sent_shows_in_the_sent_and_the_received_lists()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // Issue 8 sets radLabel14 to today's Persian date when MainForm gets its user's fields.
            Ui.Find<RadLabel>(main, "radLabel14").Text = "1398/07/07";
            // Page_Payamha and each page holding it are selected before its menu is used.
            Ui.Open(main, "Page_Payamha");
            // radMenuItem12 opens the USERS dialog. The row whose cell 0 is "1" is selected,
            // Btn_Entekhab is clicked, and true leaves that dialog to close itself.
            Ui.Answering(() => ((ToolStripMenuItem)Ui.Find<RadMenu>(main, "Menu_Payamha").Items["radMenuItem12"]).PerformClick(), DialogResult.OK, f =>
            {
                if (!(f is USERS)) return false;
                var users = Ui.Find<RadGridView>(f, "GV_Karbaran");
                users.ClearSelection();
                users.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == "1").Selected = true;
                Ui.Find<RadButton>(f, "Btn_Entekhab").PerformClick();
                return true;
            });
            Assert.Equal("1", Ui.Find<RadTextBox>(main, "Txt_CodeShakhs").Text);
            Ui.Find<RadTextBox>(main, "Txt_Message").Text = Mark;
            // The box raised by Btn_SabtPeygham is answered Yes.
            Ui.Answering(() => Ui.Click(main, "Btn_SabtPeygham"), DialogResult.Yes);
            var grid = Ui.Find<RadGridView>(main, "GV_Payamha");
            Ui.Click(main, "radButton172");
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[2].Value) == Mark);
            // The grid is emptied between the two loads, so the second check can pass only on rows
            // that radButton173 itself loads.
            grid.DataSource = null;
            Ui.Click(main, "radButton173");
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[2].Value) == Mark);
        }

        [Fact]
        public void The_visitor_access_level_is_saved_and_read_back()
        {
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Dastresi");
            Ui.Find<RadCheckBox>(main, "radCheckBox24").Checked = true;
            // radButton169 saves the access level; any box it shows is closed with OK.
            Ui.Answering(() => Ui.Click(main, "radButton169"));
            // Ticking radCheckBox24 is stored as "2" in the Vizitor column.
            Assert.Equal("2", Ui.Scalar("select Vizitor from Table_Dastresi_Vizitor"));
            Assert.True(Ui.Find<RadCheckBox>(main, "radCheckBox24").Checked);
        }
    }
}
