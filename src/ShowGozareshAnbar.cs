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
            string table = "Tbl_GozareshAnbar", column = "NameAnbar", name = NameAnbar, titr = "گزارش انبار ";
            if (Amalgar == 2)
            {
                table = "Tbl_GozareshGroupKala"; column = "NameGroupKala"; name = NameGroupKala; titr = "گزارش گروه کالایی ";
            }
            if (Amalgar == 3)
            {
                table = "Tbl_GozareshKalaha"; column = "NameKala"; name = NameKala; titr = "گزارش کالای ";
            }
            Text = titr + name;
            SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            SqlDataAdapter da = new SqlDataAdapter("select Noe as 'نوع سند',TedadResid as 'تعداد ورودی',MablaghResid as 'مبلغ ورودی',TedadHavale as 'تعداد خروجی',MablaghHavale as 'مبلغ خروجی' from " + table + " where " + column + "=@Name order by ID", con);
            da.SelectCommand.Parameters.AddWithValue("@Name", name ?? "");
            DataTable dt = new DataTable();
            da.Fill(dt);
            GV_Gozaresh.DataSource = dt;
            double resid = 0, havale = 0;
            foreach (DataRow row in dt.Rows)
            {
                resid += Convert.ToDouble(row[2]);
                havale += Convert.ToDouble(row[4]);
            }
            Lbl_JamResid.Text = "جمع مبلغ ورودی: " + resid.ToString("#,0");
            Lbl_JamHavale.Text = "جمع مبلغ خروجی: " + havale.ToString("#,0");
        }
    }
}
