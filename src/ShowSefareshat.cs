/*
 * Fills a read-only grid with the goods orders from Tbl_SefareshKala whose DataAdd equals Tarikh,
 * in ID order and under Persian headers, when the form loads. The label above the grid shows the
 * same date. The caller sets the connection fields and Tarikh before showing the form, because
 * Load reads them only once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>The goods orders of one day (Tbl_SefareshKala.DataAdd = Tarikh), with their approvals.</summary>
    public partial class ShowSefareshat : RadForm
    {
        public string SERVER, BANK, USER, PASSWORD;
        public string Tarikh = "";

        public ShowSefareshat()
        {
            this.InitializeComponent();
        }

        private void ShowSefareshat_Load(object sender, EventArgs e)
        {
            Lbl_Tarikh.Text = "سفارشات تاریخ " + Tarikh;
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("select ShomareSefaresh as 'شماره سفارش',CodeKala as 'کد کالا',NameKala as 'نام کالا',PALET as 'پالت',KARTON as 'کارتن',BASTE as 'بسته',Tedad as 'عدد',TedadKhales as 'تعداد کل',Mablagh as 'مبلغ',NameKarbar as 'کاربر',TaeedModirBazargani as 'تایید بازرگانی',TaeedModirMali as 'تایید مالی' from Tbl_SefareshKala where DataAdd=@DataAdd order by ID",
                    new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"));
                // The date is sent as a parameter and compared to DataAdd exactly, so it must be
                // in the same text form as the stored dates; an empty Tarikh matches only rows
                // whose DataAdd is empty.
                da.SelectCommand.Parameters.AddWithValue("@DataAdd", Tarikh);
                DataTable dt = new DataTable();
                // Fill opens the closed connection and closes it again by itself, so no explicit
                // Open is needed here.
                da.Fill(dt);
                GV_Sefareshat.DataSource = dt;
            }
            catch (Exception ex)
            {
                // On any failure the message is shown and the grid keeps whatever it held before.
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
