using System;
using System.Linq;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    public class PersonsTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void Each_search_box_narrows_GV_USER_to_the_matching_persons()
        {
            Ui.Sql("delete from Tbl_USER");
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,CODEMELLI,KESHVAR,SHAHR,MAKAN,FOROOSHGAH,NOEFAALIAT,Hamkar) values ('a1','f1','c1','k1','s1','m1','g1','n1','0')");
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,CODEMELLI,KESHVAR,SHAHR,MAKAN,FOROOSHGAH,NOEFAALIAT,Hamkar) values ('a2','f2','c2','k2','s2','m2','g2','n2','0')");
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,CODEMELLI,KESHVAR,SHAHR,MAKAN,FOROOSHGAH,NOEFAALIAT,Hamkar) values ('a2','p','p','p','p','p','p','p','1')");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var grid = Ui.Find<RadGridView>(main, "GV_USER");

            var boxes = new[] { "Txt_name", "Txt_family", "Txt_codemelli", "Txt_keshvar", "Txt_shahr", "Txt_makan", "Txt_froshgah", "Txt_noefaaliat" };
            var values = new[] { "a2", "f2", "c2", "k2", "s2", "m2", "g2", "n2" };
            for (int i = 0; i < boxes.Length; i++)
            {
                Ui.Find<RadTextBox>(main, boxes[i]).Text = values[i];
                Assert.Equal(new[] { "f2" }, grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => (string)r.Cells[3].Value).ToArray());
                Ui.Find<RadTextBox>(main, boxes[i]).Text = "";
            }
            // An empty box lists every person who is not a partner.
            Assert.Equal(new[] { "f1", "f2" }, grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => (string)r.Cells[3].Value).ToArray());
        }

        [Fact]
        public void Locking_a_voucher_marks_it_and_unlocking_opens_it_again()
        {
            Ui.Sql("delete from Table_Asnsd");
            Ui.Sql("delete from Table_Sarfasl_Hesab");
            Ui.Sql("insert into Table_Asnsd (ShomareSanad,Vaziat) values ('12','-'), ('13','-')");
            Ui.Sql("insert into Table_Sarfasl_Hesab (Name,CodeSanad,`Lock`) values ('x','12','-')");
            MainForm main = Ui.LogIn("admin", "admin").Item2;

            Ui.Find<RadTextBox>(main, "Txt_Sanad_Ghofl").Text = "12";
            Ui.Answering(() => Ui.Click(main, "radButton11"));
            Assert.Equal("سند قفل است", Ui.Scalar("select Vaziat from Table_Asnsd where ShomareSanad='12'"));
            Assert.Equal("سند قفل است", Ui.Scalar("select `Lock` from Table_Sarfasl_Hesab where CodeSanad='12'"));
            Assert.Equal("-", Ui.Scalar("select Vaziat from Table_Asnsd where ShomareSanad='13'"));

            Ui.Answering(() => Ui.Click(main, "radButton13"));
            Assert.Equal("سند باز است", Ui.Scalar("select Vaziat from Table_Asnsd where ShomareSanad='12'"));
        }
    }
}
