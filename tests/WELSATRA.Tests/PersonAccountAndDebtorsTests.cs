/*
 * Checks person-related handlers on MainForm against the database: opening a person's account,
 * narrowing the debtors grid, clearing a person's account link and counting a purchase-invoice
 * print. Rows are tagged with Mark or with a "page14" name prefix, and Dispose, also run by the
 * constructor, deletes them by those tags from each table the tests touch. Person inserts a marked
 * user and returns its ID as the newest marked row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>MainForm.BastanHesabVahedha: the person account menu, the debtors search and clearing a person's account link.</summary>
    public class PersonAccountAndDebtorsTests : IDisposable
    {
        private const string Mark = "page14-test";

        public PersonAccountAndDebtorsTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_USER where FATHERNAME=@p0", Mark);
            Ui.Sql("delete from Tbl_ForoshKalaha where NameVizitor=@p0", Mark);
            Ui.Sql("delete from Tbl_FaktorKharid where DTHKF=@p0", Mark);
            // Account links are matched by Mark in Masir or by name prefix, because clearing a
            // link overwrites Masir with "-".
            Ui.Sql("delete from Tbl_HesabAshkhas where Masir=@p0 or NameShakhs like 'page14%'", Mark);
        }

        private static string Person(string name, string family)
        {
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,FATHERNAME,CODESHAKHS,NoeKarbari,Hamkar) values (@p0,@p1,@p2,'بدهکار تجاری','خریدار','0')", name, family, Mark);
            return Ui.Scalar("select max(ID) from Tbl_USER where FATHERNAME=@p0", Mark).ToString();
        }

        [Fact]
        public void PersonAccountMenuOpensHesabShakhsForTheSelectedPerson()
        {
            string id = Person("حسن", "page14خانواده");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Find<RadTextBox>(main, "Txt_family").Text = "page14خانواده";
            var grid = Ui.Find<RadGridView>(main, "GV_USER");
            grid.ClearSelection();
            grid.Rows[0].Selected = true;

            string titr = null, code = null;
            // The dialog handler reads the title and CodeShakhs before closing HesabShakhs itself.
            // It returns false for any other form.
            Ui.Answering(() => grid.ContextMenuStrip.Items["مشاهدهحسابشخصToolStripMenuItem"].PerformClick(),
                inDialog: f =>
                {
                    var h = f as HesabShakhs;
                    if (h == null) return false;
                    titr = Ui.Find<RadLabel>(h, "Lbl_Titr").Text;
                    code = h.CodeShakhs;
                    h.Close();
                    return true;
                });

            Assert.Equal(id, code);
            Assert.Equal("حساب شخص : حسن page14خانواده", titr);
        }

        [Fact]
        public void DebtorsSearchNarrowsG7ToTheCustomerWithItsTotal()
        {
            string a = Person("page14الف", "x"), b = Person("page14ب", "y");
            // Of a's three invoices, only the two with the sale status count: 1500 + 2500 = 4000.
            // The 9000 invoice has another status and the 700 belongs to another customer.
            foreach (var row in new[] { new object[] { a, "page14الف", 1500, "ثبت شده جهت فروش" }, new object[] { a, "page14الف", 2500, "ثبت شده جهت فروش" },
                                        new object[] { a, "page14الف", 9000, "حواله شده به انبار" }, new object[] { b, "page14ب", 700, "ثبت شده جهت فروش" } })
                Ui.Sql("insert into Tbl_ForoshKalaha (CodeMoshtari,NameMoshtari,MablaghNahaee,Vaziat,NameVizitor) values (@p0,@p1,@p2,@p3,@p4)", row[0], row[1], row[2], row[3], Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;

            Ui.Find<RadTextBox>(main, "radTextBox58").Text = "page14الف";

            var g7 = Ui.Find<RadGridView>(main, "G_7");
            // Typing the customer name must narrow G_7 to exactly those two rows, with the
            // customer name in column 4.
            Assert.Equal(2, g7.RowCount);
            Assert.All(g7.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("page14الف", r.Cells[4].Value));
            Assert.Equal(4000.ToString("N0"), Ui.Find<RadLabel>(main, "radLabel237").Text);
        }

        [Fact]
        public void ClearingAPersonsAccountLinkAfterYes()
        {
            Ui.Sql("insert into Tbl_HesabAshkhas (CodeShakhs,NameShakhs,CodeHesab,NameHesab,Masir,Mahiat) values ('7','page14شخص','1101','صندوق',@p0,'بدهکار')", Mark);
            Ui.Sql("insert into Tbl_HesabAshkhas (CodeShakhs,NameShakhs,CodeHesab,NameHesab,Masir,Mahiat) values ('8','page14دیگری','1102','بانک',@p0,'بدهکار')", Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            // The person is chosen by typing the person's name into Txt_mahiat.
            Ui.Find<RadDropDownList>(main, "Txt_mahiat").Text = "page14شخص";

            Ui.Answering(() => Ui.Click(main, "radButton177"), inDialog: f =>
            {
                if (!(f is MessageBoxWarning)) return false;
                Ui.Find<Button>(f, "Btn_Bale").PerformClick();
                return true;
            });

            // Only the chosen person's row is reset: its codes become 0 and its texts "-", while
            // the other row keeps 8 and 1102.
            Assert.Equal("0|0|-|-|-", Ui.Scalar("select concat_ws('|',CodeShakhs,CodeHesab,NameHesab,Masir,Mahiat) from Tbl_HesabAshkhas where NameShakhs='page14شخص'"));
            Assert.Equal("8|1102", Ui.Scalar("select concat_ws('|',CodeShakhs,CodeHesab) from Tbl_HesabAshkhas where NameShakhs='page14دیگری'"));
        }

        [Fact]
        public void PrintingAPurchaseInvoiceCountsThePrint()
        {
            string id = Person("حسن", "page14فروشنده");
            // Chap starts at 0, so a single print must leave it at 1.
            Ui.Sql("insert into Tbl_FaktorKharid (ShomareFactor,CodeShakhs,DTHKF,Mande,Chap) values ('987141',@p0,@p1,0,0)", id, Mark);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Click(main, "radButton150");
            var grid = Ui.Find<RadGridView>(main, "GV_FACTORKHARID");
            grid.ClearSelection();
            // Column 2 holds the invoice number, and Single fails unless exactly one row matches.
            grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[2].Value) == "987141").Selected = true;

            // The report window (the Stimulsoft stand-in) is closed like any other dialog.
            Ui.Answering(() => grid.ContextMenuStrip.Items["چاپفاکتورانتخابشدهToolStripMenuItem1"].PerformClick());

            Assert.Equal("1", Convert.ToString(Ui.Scalar("select Chap from Tbl_FaktorKharid where DTHKF=@p0", Mark)));
        }
    }
}
