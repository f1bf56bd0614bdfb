using System;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The stock report of one warehouse (Amalgar 1, NameAnbar), goods group (Amalgar 2,
    /// NameGroupKala) or goods item (Amalgar 3, NameKala): the rows the invoices, receipts and
    /// dispatch notes keep for it in Tbl_GozareshAnbar, Tbl_GozareshGroupKala or Tbl_GozareshKalaha,
    /// one for each kind of document, with the counts and amounts in and out and their totals.
    /// </summary>
    public partial class ShowGozareshAnbar : RadForm
    {
        public string SERVER, BANK, USER, PASSWORD;
        public int Amalgar;
        public string NameAnbar, NameGroupKala, NameKala;

        public ShowGozareshAnbar()
        {
            InitializeComponent();
        }

        private void ShowGozareshAnbar_Load(object sender, EventArgs e)
        {
            Gozaresh();
        }

        /// <summary>The report this window shows; GozaresheSathDovomKalaha shows an item's lots instead.</summary>
        protected virtual void Gozaresh()
        {
            string table = "Tbl_GozareshAnbar", column = "NameAnbar", name = NameAnbar, titr = "گزارش انبار ";
            if (Amalgar == 2)
            {
                table = "Tbl_GozareshGroupKala"; column = "NameGroupKala"; name = NameGroupKala; titr = "گزارش گروه کالایی ";
            }
            if (Amalgar == 3)
            {
                table = "Tbl_GozareshKalaha"; column = "NameKala"; name = NameKala; titr = "گزارش کالای ";
            }
            Namayesh(titr + name, "select Noe as 'نوع سند',TedadResid as 'تعداد ورودی',MablaghResid as 'مبلغ ورودی',TedadHavale as 'تعداد خروجی',MablaghHavale as 'مبلغ خروجی' from " + table + " where " + column + "=@Name order by ID",
                name, 2, "جمع مبلغ ورودی: ", 4, "جمع مبلغ خروجی: ");
        }

        /// <summary>
        /// Shows under title the rows of select (its @Name is name), with the sums of columns
        /// sotoon1 and sotoon2 after the texts jam1 and jam2 on the two labels.
        /// </summary>
        protected void Namayesh(string titr, string select, string name, int sotoon1, string jam1, int sotoon2, string jam2)
        {
            Text = titr;
            SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            SqlDataAdapter da = new SqlDataAdapter(select, con);
            da.SelectCommand.Parameters.AddWithValue("@Name", name ?? "");
            DataTable dt = new DataTable();
            da.Fill(dt);
            GV_Gozaresh.DataSource = dt;
            double jamea1 = 0, jamea2 = 0;
            foreach (DataRow row in dt.Rows)
            {
                jamea1 += Convert.ToDouble(row[sotoon1]);
                jamea2 += Convert.ToDouble(row[sotoon2]);
            }
            Lbl_Jam1.Text = jam1 + jamea1.ToString("#,0");
            Lbl_Jam2.Text = jam2 + jamea2.ToString("#,0");
        }
    }
}
