/*
 * UI tests for three MainForm features: the person-type filter on the persons page, the picker
 * that fills the seller name box from Ashkas, and the packaging page's booking of counts out of a
 * stock lot. Each test seeds rows carrying Mark with Ui.Sql, logs in as admin, sets controls by
 * name and checks grid cells, boxes or stored values. The constructor runs Dispose first, so rows
 * left by an earlier failed run are gone before seeding. Dispose closes every form and deletes the
 * marked rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>MainForm.AshkhasBastebandi: the person-type filter, the buyer picker and the packaging conversion.</summary>
    public class PersonTypeAndPackagingTests : IDisposable
    {
        // Rows of these tests carry this mark, so that they are found and removed.
        private const string Mark = "page59-test";

        public PersonTypeAndPackagingTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            // Every open form is closed first, so each test starts from a fresh login with no page
            // left over from the one before.
            Ui.CloseAll();
            // Each table is cleaned by the column the tests write the mark into: FATHERNAME for
            // persons, NameKala for goods definitions and lots.
            Ui.Sql("delete from Tbl_USER where FATHERNAME=@p0", Mark);
            Ui.Sql("delete from Tbl_TarifKala where NameKala=@p0", Mark);
            Ui.Sql("delete from Tbl_Mojoodi_Kalaha where NameKala=@p0", Mark);
        }

        [Fact]
        public void The_person_type_filter_lists_only_that_type()
        {
            // Two persons share the mark and differ only in NoeKarbari, so the filter's work shows
            // as one kept and one dropped; cell 3 of GV_USER is matched against FAMILY.
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,FATHERNAME,NoeKarbari,Hamkar) values ('P59','P59-Buyer',@p0,'خریدار','0')", Mark);
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,FATHERNAME,NoeKarbari,Hamkar) values ('P59','P59-Seller',@p0,'فروشنده','0')", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Ashkhas");
            // The grid is read straight after the selection, so the selection change must reload
            // GV_USER before this statement returns.
            Ui.Find<RadDropDownList>(main, "Txt_Noekarbari").SelectedItem = "خریدار";
            var rows = Ui.Find<RadGridView>(main, "GV_USER").Rows.Cast<DataGridViewRow>().ToList();
            Assert.Contains(rows, r => Convert.ToString(r.Cells[3].Value) == "P59-Buyer");
            Assert.DoesNotContain(rows, r => Convert.ToString(r.Cells[3].Value) == "P59-Seller");
            // Assert.All checks every listed row, not just the two seeded ones: cell 27 must carry
            // the chosen type for any person the database holds.
            Assert.All(rows, r => Assert.Equal("خریدار", Convert.ToString(r.Cells[27].Value)));
        }

        [Fact]
        public void The_buyer_picker_puts_the_chosen_person_in_the_seller_box()
        {
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,FATHERNAME,NoeKarbari,Hamkar) values ('رضا','P59-Kharidar',@p0,'خریدار','0')", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Anbar");
            // The item is looked up by its name among Menu_Froshande's items and driven as a
            // ToolStripMenuItem.
            var item = (ToolStripMenuItem)Ui.Find<RadMenu>(main, "Menu_Froshande").Items["radMenuItem3"];
            Ui.Answering(() => item.PerformClick(), DialogResult.OK, f =>
            {
                // Any form other than Ashkas is refused by returning false; the Ashkas dialog gets
                // its row chosen and Btn_Entekhab pressed.
                if (!(f is Ashkas)) return false;
                var grid = Ui.Find<RadGridView>(f, "GV_Ashkas");
                grid.ClearSelection();
                // Single fails on zero or two matches, so the family must be unique; the cleanup
                // by mark keeps reruns from adding a second.
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[3].Value) == "P59-Kharidar").Selected = true;
                Ui.Find<RadButton>(f, "Btn_Entekhab").PerformClick();
                return true;
            });
            // The box gets the chosen row's NAME, one space, then its FAMILY.
            Assert.Equal("رضا P59-Kharidar", Ui.Find<RadTextBox>(main, "Txt_NameFroshande").Text);
        }

        [Fact]
        public void Converting_cartons_books_the_counts_out_of_the_chosen_lot()
        {
            // The goods' definition: its packaging type, with karton 10, baste 5 and tedad 2;
            // typing the name below looks these up.
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NoeBasteBandi,karton,baste,tedad) values ('95901',@p0,'کارتن',10,5,2)", Mark);
            // The lot to book out of: KARTON 8, BASTE 6, Tedad 20, the figures the conversion
            // subtracts from.
            Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,CodeShenasai,KARTON,BASTE,Tedad,MandeKarton,MandeBaste,MandeTedad,Mojoodi) values ('95901',@p0,'P59-Lot',8,6,20,7,3,-4,40)", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Bastebandi");
            Ui.Find<RadTextBox>(main, "Txt_NameKala").Text = Mark;
            Assert.Equal("95901", Ui.Find<RadTextBox>(main, "Txt_CodekalaT").Text);
            Assert.Equal("کارتن", Ui.Find<RadTextBox>(main, "Txt_NoeBastebandi").Text);
            Ui.Answering(() => Ui.Click(main, "radButton41"), DialogResult.OK, f =>
            {
                if (!(f is ShowKala)) return false;
                var grid = Ui.Find<RadGridView>(f, "GV_Kala");
                grid.ClearSelection();
                // Rows[0] is taken as the seeded lot, so ShowKala must list it first.
                grid.Rows[0].Selected = true;
                Ui.Find<RadButton>(f, "Btn_Entekhab").PerformClick();
                return true;
            });
            // Choosing the lot shows its KARTON, 8.
            Assert.Equal("8", Ui.Find<RadTextBox>(main, "Txt_KartonT").Text);
            Ui.Find<RadTextBox>(main, "radTextBox19").Text = "3";
            Ui.Find<RadTextBox>(main, "radTextBox41").Text = "1";
            Ui.Find<RadTextBox>(main, "radTextBox38").Text = "4";
            // Booking 3, 1 and 4 out of the lot: KARTON 8-3=5, BASTE 6-1=5, Tedad 20-4=16.
            Ui.Click(main, "radButton40");
            Assert.Equal(5d, Convert.ToDouble(Ui.Scalar("select KARTON from Tbl_Mojoodi_Kalaha where CodeShenasai='P59-Lot'")));
            Assert.Equal(5d, Convert.ToDouble(Ui.Scalar("select BASTE from Tbl_Mojoodi_Kalaha where CodeShenasai='P59-Lot'")));
            Assert.Equal(16d, Convert.ToDouble(Ui.Scalar("select Tedad from Tbl_Mojoodi_Kalaha where CodeShenasai='P59-Lot'")));
            Assert.Equal("4", Ui.Find<RadTextBox>(main, "radTextBox46").Text);
            // Booking out more than the lot holds leaves it short.
            Ui.Find<RadTextBox>(main, "radTextBox19").Text = "7";
            // The second booking starts from the stored 5, not from 8: 5-7 gives -2.
            Ui.Click(main, "radButton40");
            Assert.Equal(-2d, Convert.ToDouble(Ui.Scalar("select KARTON from Tbl_Mojoodi_Kalaha where CodeShenasai='P59-Lot'")));
            // A cleared code box finds no goods and keeps the packaging type.
            Ui.Find<RadTextBox>(main, "Txt_CodekalaT").Text = "";
            Assert.Equal("کارتن", Ui.Find<RadTextBox>(main, "Txt_NoeBastebandi").Text);
        }
    }
}
