using System;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The second-level report of a goods item (NameKala): below its totals, the item's stock lots
    /// in Tbl_Mojoodi_Kalaha, each with its warehouse, its date, the units it came with, the units
    /// left and their value at the purchase price, with the item's total stock and value.
    /// </summary>
    public partial class GozaresheSathDovomKalaha : RadForm
    {
        public string SERVER, BANK, USER, PASSWORD;
        public string NameKala;

        public GozaresheSathDovomKalaha()
        {
            InitializeComponent();
        }

        private void GozaresheSathDovomKalaha_Load(object sender, EventArgs e)
        {
            Text = "گزارش سطح دوم کالای " + NameKala;
            SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            SqlDataAdapter da = new SqlDataAdapter("select CodeShenasai as 'کد شناسایی',DataAdd as 'تاریخ ورود',dbo.fn_Anbar(CodeAnbar) as 'انبار',TedadKhales as 'تعداد ورودی',Mojoodi as 'موجودی',FiKharid as 'فی خرید',Mojoodi*FiKharid as 'ارزش موجودی' from Tbl_Mojoodi_Kalaha where NameKala=@NameKala and CodeShenasai is not null order by ID", con);
            da.SelectCommand.Parameters.AddWithValue("@NameKala", NameKala ?? "");
            DataTable dt = new DataTable();
            da.Fill(dt);
            GV_Gozaresh.DataSource = dt;
            double mojoodi = 0, arzesh = 0;
            foreach (DataRow row in dt.Rows)
            {
                mojoodi += Convert.ToDouble(row[4]);
                arzesh += Convert.ToDouble(row[6]);
            }
            Lbl_JamMojoodi.Text = "جمع موجودی: " + mojoodi.ToString("#,0");
            Lbl_JamArzesh.Text = "جمع ارزش موجودی: " + arzesh.ToString("#,0");
        }
    }
}
