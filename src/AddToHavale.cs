/*
 * Asks for the warehouse dispatch number that the chosen pro-forma invoices are added to (MainForm.PishFactorHavaleHazf): it
 * proposes the next number after the largest one the invoices already carry, and on saving hands the number
 * typed back in ShomareHavale. Closed without saving, ShomareHavale stays empty.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class AddToHavale : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        public string ShomareHavale = "";

        public AddToHavale()
        {
            InitializeComponent();
        }

        private void AddToHavale_Load(object sender, EventArgs e)
        {
            long akhar = 0, shomare;
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();
                SqlDataReader dr = new SqlCommand("select ShomareHavale from Tbl_ForoshKalaha", con).ExecuteReader();
                while (dr.Read())
                    if (long.TryParse(dr[0].ToString().Trim(), out shomare) && shomare > akhar)
                        akhar = shomare;
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Txt_ShomareHavale.Text = (akhar + 1).ToString();
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            ShomareHavale = Txt_ShomareHavale.Text;
            Close();
        }
    }
}
