using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>
    /// Sales policies (SiasatForoosh, MainForm.55), pro-formas by date, and the price and margin
    /// table (MainForm.80-83, ShowFK, BeroozResaniGheimat, ShowSiasatCharchoob, TahlilSood).
    /// Goods, lots and purchase invoices are prepared in the database: the receipt and purchase
    /// forms that make them are not in the build.
    /// </summary>
    public class SalesPolicyTests : IDisposable
    {
        // Goods 97001-97003, their lots S97001-S97003, group 971 in warehouse 972, invoice 97901.
        private const string Mark = "siasat-test";

        public SalesPolicyTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_TarifKala where CodeKala like '9700_'");
            Ui.Sql("delete from Tbl_Mojoodi_Kalaha where CodeKala like '9700_'");
            Ui.Sql("delete from Tbl_KharidKalaha where CodeKala like '9700_'");
            Ui.Sql("delete from Tbl_FaktorKharid where ShomareFactor='97901'");
            Ui.Sql("delete from Tbl_KalaGroup where CodeGroup in ('971','973')");
            Ui.Sql("delete from Tbl_Anbar where CodeAnbar in ('972','974')");
            Ui.Sql("delete from Tbl_SiasatForosh where CodeKala1 between 97001 and 97009 or CodeKala2 between 97001 and 97009");
            Ui.Sql("delete from Tbl_PishFactor where NameKala=@p0", Mark);
        }

        /// <summary>A good with units only, and its lot in stock at the given costs and prices.</summary>
        private static void Good(string code, string name, double khales, double fimasraf, double payeForosh, string group = "971", string anbar = "972")
        {
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,CodeAnbar,CodeGrohKala) values (@p0,@p1,N'عدد',0,0,0,1,1,@p2,@p3)", code, name, anbar, group);
            Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,CodeShenasai,MandeKol,MablaghKhales,Fimasraf,PayeForosh1,FiKharid,DataAdd) values (@p0,@p1,@p2,@p3,@p4,50,@p5,@p6,@p7,@p5,'1399/02/01')",
                code, name, anbar, group, "S" + code, khales, fimasraf, payeForosh);
            Ui.Sql("insert into Tbl_KharidKalaha (CodeKala,NameKala,CodeShenasai,ShomareFactor,Fimasraf,PayeForosh1,DataAdd) values (@p0,@p1,@p2,'97901',@p3,@p4,'1399/02/01')",
                code, name, "S" + code, fimasraf, payeForosh);
        }

        private static void Groups()
        {
            Ui.Sql("insert into Tbl_Anbar (CodeAnbar,NameAnbar) values ('972',N'انبار ۹۷۲'),('974',N'انبار ۹۷۴')");
            Ui.Sql("insert into Tbl_KalaGroup (CodeGroup,NameGroup,NameAnbar,CodeAnbar) values ('971',N'گروه ۹۷۱',N'انبار ۹۷۲','972'),('973',N'گروه ۹۷۳',N'انبار ۹۷۴','974')");
        }

        private static string[] Column(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        private static void Raise(Control control, string method)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static void Type(Form f, string box, string text)
        {
            Ui.Find<Control>(f, box).Text = text;
        }

        /// <summary>In the policy form: the good, its count, amount, prize good and count and line discount; then adds the row.</summary>
        private static void AddRow(Form f, string code, string tedad, string mablagh, string jayeze, string jtedad, string dth)
        {
            Type(f, "Txt_CodeKalaS1", code);
            Type(f, "Txt_TedadS", tedad);
            Type(f, "Txt_Mablagh", mablagh);
            Type(f, "Txt_CodeKalaSJayeze", jayeze);
            Type(f, "Txt_Tedadj", jtedad);
            Type(f, "Txt_DTH", dth);
            Ui.Find<RadButton>(f, "Btn_SabtSiasat").PerformClick();
        }

        [Fact]
        public void A_single_item_policy_is_saved_listed_opened_and_edited()
        {
            Good("97001", "کالای ۹۷۰۰۱", 800, 1500, 1000);
            Good("97002", "کالای ۹۷۰۰۲", 800, 1500, 1000);
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            string tedadKol = null, darsad = null, mablagh = null;
            Ui.Answering(() => Ui.Click(main, "Btn_SabtSiasat"), DialogResult.OK, f =>
            {
                if (!(f is SiasatForoosh)) return false;
                AddRow(f, "97001", "9", "9000", "97002", "1", "3");
                var grid = Ui.Find<RadGridView>(f, "Gv_SiasatForoosh");
                tedadKol = Convert.ToString(grid.Rows[0].Cells[7].Value);
                darsad = Ui.Find<RadTextBox>(f, "TXT_DJ").Text;
                mablagh = Ui.Find<RadTextBox>(f, "TXT_MJ").Text;
                Ui.Find<RadButton>(f, "Btn_SabtNahaee").PerformClick();
                return true;
            });
            // The prize: 1 x 1000 against 9 x 1000 of the good, 10 percent of the whole.
            Assert.Equal(new[] { "9", "10", "1000" }, new[] { tedadKol, darsad, mablagh });
            Assert.Equal("تک کالایی|S97001|97002|3|10|1000", Ui.Scalar("select concat(NoeSiasat,'|',VipKala1,'|',CodeKalaJayeze,'|',DTH,'|',DarsadJayeze,'|',MablaghJayeze) from Tbl_SiasatForosh where CodeKala1=97001"));

            Ui.Click(main, "radButton95");
            var goods = Ui.Find<RadGridView>(main, "Gv_Siasat");
            Assert.Equal(new[] { "97001" }, Column(goods, 1).Where(c => c.StartsWith("970")).ToArray());
            goods.ClearSelection();
            goods.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[1].Value) == "97001").Selected = true;
            Ui.Click(main, "radButton96");
            var policies = Ui.Find<RadGridView>(main, "Gv_SiasatForoosh");
            string code = Convert.ToString(Ui.Scalar("select CodeSiasat from Tbl_SiasatForosh where CodeKala1=97001"));
            Assert.Equal(new[] { code }, Column(policies, 3));
            policies.Rows[0].Selected = true;
            string shown = null;
            Ui.Answering(() => Raise(policies, "OnDoubleClick"), DialogResult.OK, f =>
            {
                if (!(f is SiasatForoosh)) return false;
                var grid = Ui.Find<RadGridView>(f, "Gv_SiasatForoosh");
                shown = Convert.ToString(grid.Rows[0].Cells[1].Value) + "|" + Convert.ToString(grid.Rows[0].Cells[9].Value);
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Type(f, "Txt_DTH", "4");
                Ui.Find<RadButton>(f, "radButton1").PerformClick();
                f.Close();
                return true;
            });
            Assert.Equal("97001|3", shown);
            Assert.Equal(4.0, Convert.ToDouble(Ui.Scalar("select DTH from Tbl_SiasatForosh where CodeSiasat=@p0", code)));
        }
    }
}
