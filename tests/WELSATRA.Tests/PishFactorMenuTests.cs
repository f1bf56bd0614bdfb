/*
 * UI tests of the context menu on MainForm's pro-forma list (opening, showing, deleting and
 * sending a pro-forma to a dispatch note) and of the purchase return button. The constructor seeds
 * one pro-forma numbered Number: a row in Tbl_ForoshKalaha, two lines in Tbl_PishFactor and a list
 * row in Tbl_Pfactor, all carrying Mark for Dispose. Listed logs in, filters the list to Mark and
 * selects that pro-forma, and Menu clicks an item by name, so each test starts from the same
 * selection before checking the opened form or the rows left.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>MainForm.PishFactorHavaleHazf and MainForm.PishFactorNamayeshHazf: the pro-forma list's menu (sent to a dispatch note, opened again, shown, deleted), the purchase return button (the sales reports button: SalesReportsTests).</summary>
    public class PishFactorMenuTests : IDisposable
    {
        private const string Mark = "pishfactor-menu-test";
        private const string Number = "97901";

        public PishFactorMenuTests()
        {
            // Rows left by an earlier run are removed before the pro-forma is seeded again.
            Dispose();
            // A pro-forma of two lines, and its row in the pro-forma list the delete shows again.
            Ui.Sql("insert into Tbl_ForoshKalaha (Tarikh,ShomareSanad,ShomareFactor,NameMoshtari,NameVizitor,MablaghNahaee,Vaziat) values ('1402/05/01','97900',@p0,@p1,@p1,4600,N'پیش فاکتور')", Number, Mark);
            foreach (string kala in new[] { "97911", "97912" })
                Ui.Sql("insert into Tbl_PishFactor (SHfactor,CodeKala,NameKala,CodeShakhs,NameShakhs,TedadKhales,MablaghNahaee) values (@p0,@p1,@p2,'979',@p2,2,2300)", Number, kala, Mark);
            Ui.Sql("insert into Tbl_Pfactor (Data,ShomarePishFactor,NameMoshtari,MablaghNahaee,Vaziat) values ('1402/05/01',@p0,@p1,4600,N'پیش فاکتور')", Number, Mark);
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_ForoshKalaha where NameMoshtari=@p0", Mark);
            Ui.Sql("delete from Tbl_PishFactor where NameShakhs=@p0", Mark);
            Ui.Sql("delete from Tbl_Pfactor where NameMoshtari=@p0", Mark);
        }

        /// <summary>Logs in, lists the pro-formas of the mark on their page and selects the pro-forma.</summary>
        private static MainForm Listed()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_PishFactor");
            // radTextBox54 filters the list to the marked pro-forma; cell 3 then holds the number
            // matched below.
            Ui.Find<RadTextBox>(main, "radTextBox54").Text = Mark;
            var list = Ui.Find<RadGridView>(main, "Gv_PishFactor");
            list.ClearSelection();
            list.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[3].Value) == Number).Selected = true;
            return main;
        }

        private static void Menu(MainForm main, string item)
        {
            // Single throws if no item or more than one has this name.
            Ui.Find<RadGridView>(main, "Gv_PishFactor").ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Name == item).PerformClick();
        }

        [Fact]
        public void A_pro_forma_opens_again_from_the_list_with_its_lines()
        {
            var main = Listed();
            Ui.Answering(() => Menu(main, "مشاههفاکتورToolStripMenuItem"));
            var form = Application.OpenForms.OfType<FactorForoosh>().Single();
            // FactorForoosh opens with value 1, and with the number, both lines and the customer
            // name taken from the list row.
            Assert.Equal(1, form.value);
            Assert.Equal(Number, Ui.Find<RadTextBox>(form, "Txt_ShomareFactor").Text);
            Assert.Equal(2, Ui.Find<RadGridView>(form, "Gv_PishFactor").Rows.Count);
            Assert.Equal(Mark, Ui.Find<Control>(form, "Txt_NameShakhs1").Text);
        }

        [Fact]
        public void A_pro_forma_is_shown_with_its_header_and_lines()
        {
            var main = Listed();
            Ui.Answering(() => Menu(main, "نمایشفاکتورToolStripMenuItem"));
            var form = Application.OpenForms.OfType<ShoFacor>().Single();
            // The title is the fixed prefix followed by the number.
            Assert.Equal("فاکتور شماره " + Number, form.Text);
            Assert.Contains("4600", Ui.Find<Control>(form, "Lbl_Sarbarg").Text);
            Assert.Equal(2, Ui.Find<RadGridView>(form, "GV_Factor").Rows.Count);
        }

        [Fact]
        public void A_pro_forma_deleted_from_the_list_loses_its_lines()
        {
            var main = Listed();
            var seen = Ui.Answering(() => Menu(main, "حذففاکتورToolStripMenuItem"), DialogResult.Yes);
            Assert.Equal(new[] { "هشدار", "" }, seen);
            // Both the line table and the list table lose the pro-forma's rows.
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_PishFactor where SHfactor=@p0", Number)));
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Tbl_Pfactor where ShomarePishFactor=@p0", Number)));
        }

        [Fact]
        public void A_pro_forma_goes_to_a_dispatch_note_only_with_the_number_its_dialog_saves()
        {
            var main = Listed();
            // Vaziat and ShomareHavale joined by a bar, with coalesce turning a missing number
            // into an empty string after the bar.
            string vaziat = "select concat(Vaziat,'|',coalesce(ShomareHavale,'')) from Tbl_ForoshKalaha where ShomareFactor=@p0";
            // The dispatch number dialog closed without saving changes nothing.
            Ui.Answering(() => Menu(main, "اضافهبهحوالهانبارToolStripMenuItem"), DialogResult.Yes);
            Assert.Equal("پیش فاکتور|", Convert.ToString(Ui.Scalar(vaziat, Number)));
            Ui.Answering(() => Menu(main, "اضافهبهحوالهانبارToolStripMenuItem"), DialogResult.Yes, f =>
            {
                if (!(f is AddToHavale)) return false;
                Ui.Find<RadTextBox>(f, "Txt_ShomareHavale").Text = "97950";
                Ui.Click(f, "Btn_Sabt");
                return true;
            });
            // The stored number is compared with one trailing space after 97950.
            Assert.Equal("حواله شده به انبار|97950 ", Convert.ToString(Ui.Scalar(vaziat, Number)));
        }

        [Fact]
        public void The_purchase_return_button_opens_the_return_form_on_the_users_database()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            Ui.Answering(() => Ui.Click(main, "radButton50"));
            var form = Application.OpenForms.OfType<FBKharid>().Single();
            // The form takes MANAGEBANK when NoeKarbar is 1 and BANK otherwise, and the logged-in
            // name from Namekarbar.
            Assert.Equal(main.NoeKarbar == "1" ? main.MANAGEBANK : main.BANK, form.BANK);
            Assert.Equal(main.Namekarbar.Text, form.Karbar);
        }
    }
}
