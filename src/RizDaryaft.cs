using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The detail of one receipt (ShomareResid), opened from the receipts report: its Tbl_Daryaft
    /// row (date, customer, receiving account, user and the invoice, cash, card, cheque, discount
    /// and return amounts), its card-reader payments in Tbl_Kartkhan and its cheques in Tbl_Check,
    /// as FormDaryaft filed them under that number.
    /// </summary>
    public partial class RizDaryaft : RadForm
    {
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public string ShomareResid;

        public RizDaryaft()
        {
            this.InitializeComponent();
        }

        private void Fill(RadGridView grid, string sql)
        {
            SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            SqlDataAdapter da = new SqlDataAdapter(sql, con);
            da.SelectCommand.Parameters.AddWithValue("@ShomareResid", ShomareResid ?? "");
            DataTable dt = new DataTable();
            da.Fill(dt);
            grid.DataSource = dt;
        }

        private void RizDaryaft_Load(object sender, EventArgs e)
        {
            Text = "جزئیات رسید دریافت شماره " + ShomareResid;
            try
            {
                Fill(GV_Daryaft, "select Tarikh as 'تاریخ',NameShakhs as 'نام مشتری',NameHesabVariz as 'دریافت کننده',Karbar as 'کاربر',MablaghFactor as 'مبلغ فاکتور',MablaghNaghdi as 'مبلغ نقدی',MablaghKartKhan as 'مبلغ کارتخوان',MablaghCheck as 'مبلغ چک',MablaghTakhfif as 'مبلغ تخفیف',MablaghBargasht as 'مبلغ برگشت از فروش' from Tbl_Daryaft where ShomareResid=@ShomareResid");
                Fill(GV_Kartkhan, "select NameDastgah as 'نام دستگاه',Mablagh as 'مبلغ',ShomarePeygiri as 'شماره پیگیری',Tarikh as 'تاریخ' from Tbl_Kartkhan where ShomareResid=@ShomareResid");
                Fill(GV_Check, "select CodeCheck as 'کد چک',NameSahebCheck as 'نام صاحب چک',MablaghCheck as 'مبلغ چک',NameBank as 'نام بانک',TarikhCheck as 'تاریخ چک' from Tbl_Check where ShomareResid=@ShomareResid");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
