/*
 * The help F1 opens in an invoice's account box: the accounts that invoices and their returns
 * post to, as set among the automatic-posting accounts (Tbl_CodeAsande_Hesabdari, the rows that
 * MainForm's radButton99 fills for the invoice headings). It only shows them; nothing is read back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class SarfaslFactorha : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";

        /// <summary>The invoice headings, by their Tbl_CodeAsande_Hesabdari row.</summary>
        static readonly string[][] Sarfaslha =
        {
            new[] { "15", "حساب فاکتور فروش" },
            new[] { "16", "حساب تخفیف حجمی فاکتور فروش" },
            new[] { "20", "حساب تخفیف سطری فاکتور فروش" },
            new[] { "19", "حساب فاکتور برگشت از فروش" },
            new[] { "17", "حساب فاکتور خرید" },
            new[] { "18", "حساب فاکتور برگشت از خرید" },
        };

        public SarfaslFactorha()
        {
            InitializeComponent();
        }

        private void SarfaslFactorha_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();
                foreach (string[] sarfasl in Sarfaslha)
                {
                    SqlCommand cmd = new SqlCommand("select Code,Name from Tbl_CodeAsande_Hesabdari where ID=@ID", con);
                    cmd.Parameters.AddWithValue("@ID", int.Parse(sarfasl[0]));
                    SqlDataReader dr = cmd.ExecuteReader();
                    string code = "", name = "";
                    if (dr.Read())
                    {
                        code = dr[0].ToString();
                        name = dr[1].ToString();
                    }
                    dr.Close();
                    GV_Sarfaslha.Rows.Add(sarfasl[1], code, name);
                }
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
