/*
 * Tests the guarantor forms end to end through the real database. Each test starts from emptied
 * guarantor tables, drives AddZamen or ShowZamen modally through Dialog, and fills their text
 * boxes and clicks their buttons. Any message box they raise is answered automatically and its
 * caption recorded. The results are then read back with Query using the same grid queries MainForm
 * runs, so a passing test means the main grids would show the expected rows and sums.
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
    /// <summary>
    /// xUnit builds a fresh instance for every test, so the constructor and Dispose bracket each
    /// test separately.
    /// </summary>
    public class ZamenTests : IDisposable
    {
        // MainForm's GV_Tazamin query (MainForm.TazaminEzafe.cs, after AddZamen closes).
        const string GV_Tazamin = "Select ROW_NUMBER() over(order by Tbl_Tazamin.id) AS 'ردیف',CodeShakhs as 'کد شخص ضمانت شونده',NameShakhs  as 'نام شخص ضمانت شونده',Tbl_Tazamin.CodeZamen as 'کد ضامن',NameZamen as 'نام ضامن',Family as 'نشان ضامن',NamePedar as 'نام پدر',CodeMeli as 'کد ملی',ShomareShenasname as 'شماره شناسنامه',Sadere as 'صادره از',TarikhTavalod as 'تاریخ تولد',Nesbat as 'نسبت',Mobile as 'موبایل',Telephon  as 'تلفن',AderssHome as 'آدرس',AdressJob as 'آدرس محل کار',LEFT(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1)) - 3) as 'مبلغ تضمین' From Tbl_Tazamin,Tbl_EtelaatTazmin where Tbl_Tazamin.CodeZamen=Tbl_EtelaatTazmin.CodeZamen and Tbl_Tazamin.SabtEtelaat=1   group by CodeShakhs,NameShakhs,Tbl_Tazamin.CodeZamen,NameZamen,Family,NamePedar,CodeMeli,ShomareShenasname,TarikhTavalod,Nesbat,Mobile,Telephon,AderssHome,AdressJob,Tbl_Tazamin.id,Sadere ";
        // GV_Tazamin2 and GV_ODAT (MainForm.TazaminMoshahede.cs, after ShowZamen closes).
        const string GV_Tazamin2 = "Select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeShakhs as 'کد شخص ضمانت شونده',NameShakhs  as 'نام شخص ضمانت شونده',Tbl_Tazamin.CodeZamen as 'کد ضامن',NameZamen as 'نام ضامن',Family as 'نشان ضامن',NamePedar as 'نام پدر',CodeMeli as 'کد ملی',ShomareShenasname as 'شماره شناسنامه',Sadere as 'صادره از',TarikhTavalod as 'تاریخ تولد',Nesbat as 'نسبت',Mobile as 'موبایل',Telephon  as 'تلفن',AderssHome as 'آدرس',AdressJob as 'آدرس محل کار' From Tbl_Tazamin where SabtEtelaat=0 ";
        /// <summary>
        /// Lists only entries whose Odat flag is 1, which is how the first test confirms that
        /// Btn_Odat marked exactly one entry.
        /// </summary>
        const string GV_ODAT = "Select ROW_NUMBER() over(order by ID) AS 'ردیف',MalekTazmin as 'مالک تضمین',NoeTazmin  as 'نوع تضمین',MablaghTazmin as 'مبلغ ضمانت',Resid as 'تاریخ سر رسید',Shomare as 'شماره',Tozihat as 'توضیحات',ShomareSanad as 'شماره سند'  From Tbl_EtelaatTazmin where Odat=1 ";

        /// <summary>
        /// Both tables are emptied before each test, so the Rows[0] and Single() reads below depend
        /// on nothing left over from an earlier run.
        /// </summary>
        public ZamenTests()
        {
            Ui.Sql("delete from Tbl_EtelaatTazmin");
            Ui.Sql("delete from Tbl_Tazamin");
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>Runs the query through the program's own SqlClient, as MainForm does.</summary>
        static DataTable Query(string sql)
        {
            // The connection string is built from the same four settings handed to the forms'
            // SERVER, USER, PASSWORD and BANK, so Query reads the database the forms write to.
            var asm = typeof(Login).Assembly;
            object con = Activator.CreateInstance(asm.GetType("System.Data.SqlClient.SqlConnection"),
                "Data Source=" + Ui.Setting("SERVER") + ";Initial Catalog=" + Ui.Setting("BANK") + ";User ID=" + Ui.Setting("USER") + ";Password=" + Ui.Setting("PASSWORD") + ";");
            object da = Activator.CreateInstance(asm.GetType("System.Data.SqlClient.SqlDataAdapter"), sql, con);
            var dt = new DataTable();
            da.GetType().GetMethod("Fill").Invoke(da, new object[] { dt });
            return dt;
        }

        /// <summary>
        /// Shows frm with ShowDialog, as its caller does, and runs act in it; each message box act
        /// opens is answered (as Ui.Answering does, frm itself left open) and its caption kept.
        /// </summary>
        static List<string> Dialog(Form frm, Action act, DialogResult answer = DialogResult.OK)
        {
            // Collects the caption of every modal box closed below, in the order the timer meets
            // them.
            var seen = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // A WinForms Timer ticks on the UI thread, and it still does while act sits inside
                // a message box's own modal loop. ToList snapshots the forms first because closing
                // them changes Application.OpenForms during the loop. Excluding frm keeps the form
                // under test open.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != frm).ToList())
                {
                    seen.Add(f.Text);
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            frm.Shown += delegate
            {
                // The timer starts only once frm is on screen. The finally block closes frm even
                // when an assertion in act throws, so ShowDialog returns and the failure reaches
                // xUnit.
                timer.Start();
                try { act(); }
                finally { timer.Stop(); timer.Dispose(); frm.Close(); }
            };
            frm.ShowDialog();
            return seen;
        }

        static AddZamen ForPerson()
        {
            // As MainForm.TazaminEzafe.cs fills it from the selected GV_USER row (ID 7, علی رضایی).
            return new AddZamen { SERVER = Ui.Setting("SERVER"), USER = Ui.Setting("USER"), PASSWORD = Ui.Setting("PASSWORD"), BANK = Ui.Setting("BANK"),
                Sharik = 7, SHAHRESTAN = "علی", MANTAGHE = "رضایی", Namekarbar = "مدیر سیستم", NameShakhs5 = "علی رضایی", CodeKarbar = "1" };
        }

        /// <summary>
        /// Sets Text directly instead of sending keystrokes.
        /// </summary>
        static void Type(Form f, string box, string text)
        {
            Ui.Find<RadTextBox>(f, box).Text = text;
        }

        [Fact]
        public void Guarantor_and_two_entries_show_in_GV_Tazamin_with_their_sum_and_in_ShowZamen()
        {
            var add = ForPerson();
            var seen = Dialog(add, () =>
            {
                Type(add, "Txt_NameZamen", "حسن");
                Type(add, "Txt_Family", "کریمی");
                Type(add, "Txt_Mobile", "0912");
                Type(add, "Txt_NoeTazmin", "سفته");
                Type(add, "Txt_MablaghTazmin", "1,500,000");
                Ui.Find<RadButton>(add, "Btn_Sabt").PerformClick();
            });
            // The save raises exactly one box, and its caption is empty.
            Assert.Equal(new[] { "" }, seen);
            // The guarantor's generated code is read back so the second form can be opened on the
            // same record.
            string code = Query("select CodeZamen from Tbl_Tazamin").Rows[0][0].ToString();

            // A second entry, through GV_Tazamin's double-click (MainForm.Tazamin.cs): login "1" and the row's fields.
            var edit = new AddZamen { SERVER = Ui.Setting("SERVER"), USER = Ui.Setting("USER"), PASSWORD = Ui.Setting("PASSWORD"), BANK = Ui.Setting("BANK"),
                login = "1", CODE = code, NAME = "حسن", FAMILY = "کریمی", MOBILE = "0912", CodeKarbar = "1", Namekarbar = "مدیر سیستم" };
            Dialog(edit, () =>
            {
                Assert.Equal("کریمی", Ui.Find<RadTextBox>(edit, "Txt_Family").Text);
                Type(edit, "Txt_Mobile", "0935");
                Type(edit, "Txt_NoeTazmin", "چک");
                Type(edit, "Txt_MablaghTazmin", "500000");
                Ui.Find<RadButton>(edit, "Btn_Sabt").PerformClick();
            });

            // GV_Tazamin groups by Tbl_Tazamin.id, so Single() checks that the second entry joined
            // the existing guarantor instead of creating another one. Mobile 0935 confirms the
            // edit overwrote the stored guarantor fields.
            DataRow row = Query(GV_Tazamin).Rows.Cast<DataRow>().Single();
            Assert.Equal("7", row["کد شخص ضمانت شونده"]);
            Assert.Equal("علی رضایی", row["نام شخص ضمانت شونده"]);
            Assert.Equal(code, row["کد ضامن"].ToString());
            Assert.Equal("حسن", row["نام ضامن"]);
            Assert.Equal("0935", row["موبایل"]);
            // Worked sum: 1,500,000 + 500,000 = 2,000,000. CONVERT with style 1 gives
            // "2,000,000.00", and the LEFT(..., LEN - 3) in the query strips ".00".
            Assert.Equal("2,000,000", row["مبلغ تضمین"]);

            // MainForm.TazaminMoshahede.cs opens ShowZamen for the same person: both entries, then one returned, one deleted.
            var show = new ShowZamen { SERVER = Ui.Setting("SERVER"), USER = Ui.Setting("USER"), PASSWORD = Ui.Setting("PASSWORD"), BANK = Ui.Setting("BANK"),
                Sharik = 7, NAMESharik = "علی رضایی", Namekarbar = "مدیر سیستم", CodeKarbar = "1" };
            Dialog(show, () =>
            {
                var grid = Ui.Find<RadGridView>(show, "GV_ShowZamen");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("سفته", grid.Rows[0].Cells[7].Value);
                // The grid's formatted amount carries a trailing space, and the assertion expects
                // it exactly.
                Assert.Equal("1,500,000 ", grid.Rows[0].Cells[8].FormattedValue);
                grid.Rows[0].Selected = true;
                Ui.Find<RadButton>(show, "Btn_Odat").PerformClick();
                Assert.Equal("سفته", Query(GV_ODAT).Rows.Cast<DataRow>().Single()["نوع تضمین"]);
                // After the return, the row stays in the grid, and its status cell shows it as
                // returned instead of the row being removed.
                Assert.Equal("عودت شده", grid.Rows[0].Cells[13].Value);

                grid.Rows[1].Selected = true;
                // Deleting the 500,000 entry leaves the returned 1,500,000 entry. It still counts
                // toward the GV_Tazamin sum because that query does not filter on Odat.
                Ui.Find<RadButton>(show, "Btn_Hazf").PerformClick();
                Assert.Equal("1,500,000", Query(GV_Tazamin).Rows[0]["مبلغ تضمین"]);
                grid.Rows[0].Selected = true;
                Ui.Find<RadButton>(show, "Btn_Hazf").PerformClick();
                // DialogResult.Yes is passed so each delete confirmation is accepted. After both
                // deletes, the grid is empty.
                Assert.Equal(0, grid.Rows.Count);
            }, DialogResult.Yes);

            // A guarantor left with no entry leaves GV_Tazamin for GV_Tazamin2.
            Assert.Empty(Query(GV_Tazamin).Rows);
            // With no entries left, the join in GV_Tazamin finds nothing, and the guarantor is
            // listed by GV_Tazamin2, which selects SabtEtelaat = 0.
            Assert.Equal("حسن", Query(GV_Tazamin2).Rows.Cast<DataRow>().Single()["نام ضامن"]);
        }

        [Fact]
        public void A_missing_name_or_amount_or_guarantor_gets_a_warning_and_saves_nothing()
        {
            var add = ForPerson();
            var seen = Dialog(add, () =>
            {
                Type(add, "Txt_NameZamen", "حسن");
                // The first click has only the name filled in. The second adds family and type but
                // still has no amount, and each click must warn.
                Ui.Find<RadButton>(add, "Btn_Sabt").PerformClick();
                Type(add, "Txt_Family", "کریمی");
                Type(add, "Txt_NoeTazmin", "سفته");
                Ui.Find<RadButton>(add, "Btn_Sabt").PerformClick();
                // Both warnings leave the form open, so the user can correct the fields.
                Assert.True(add.Visible);
            });
            // Two boxes, both captioned اخطار, one per rejected click.
            Assert.Equal(new[] { "اخطار", "اخطار" }, seen);

            // MainForm.AshkhasBastebandi.cs opens it with login "1" and no guarantor.
            var edit = new AddZamen { SERVER = Ui.Setting("SERVER"), USER = Ui.Setting("USER"), PASSWORD = Ui.Setting("PASSWORD"), BANK = Ui.Setting("BANK"), login = "1" };
            seen = Dialog(edit, () =>
            {
                Type(edit, "Txt_NameZamen", "حسن");
                Type(edit, "Txt_Family", "کریمی");
                Ui.Find<RadButton>(edit, "Btn_Sabt").PerformClick();
            });
            Assert.Equal(new[] { "اخطار" }, seen);
            // Neither table gains a row from any of the three rejected saves.
            Assert.Empty(Query("select * from Tbl_Tazamin").Rows);
            Assert.Empty(Query("select * from Tbl_EtelaatTazmin").Rows);
        }
    }
}
