using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The sales policies of one goods item, opened from the price and margin table: lists the
    /// Tbl_SiasatForosh rows that name CodeKala in any of their five goods slots, with their prize
    /// goods and discount percentages.
    /// </summary>
    public partial class ShowSiasatCharchoob : RadForm
    {
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public int CodeKala;
        public string NameKala;

        public ShowSiasatCharchoob()
        {
            this.InitializeComponent();
        }

        private void ShowSiasatCharchoob_Load(object sender, EventArgs e)
        {
            try
            {
                LBL_Kala.Text = "سیاست های فروش کالای " + CodeKala + " - " + NameKala;
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                SqlDataAdapter da = new SqlDataAdapter("Select CodeSiasat as 'کد سیاست',NoeSiasat as 'نوع سیاست',Tarikh as 'تاریخ',TedadKol1 as 'تعداد کل',NameKalaJayeze as 'کالای جایزه',Jtedadkol as 'تعداد جایزه',DarsadJayeze as 'درصد جایزه',DTH as 'درصد تخفیف سطری',DTHKF as 'درصد تخفیف حجمی کل فاکتور' From Tbl_SiasatForosh" +
                    " where CodeKala1=@CodeKala or CodeKala2=@CodeKala or CodeKala3=@CodeKala or CodeKala4=@CodeKala or CodeKala5=@CodeKala order by ID", con);
                da.SelectCommand.Parameters.AddWithValue("@CodeKala", CodeKala);
                DataTable DT = new DataTable();
                da.Fill(DT);
                GV_Siasat.DataSource = DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
