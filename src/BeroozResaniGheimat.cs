/*
 * Loads and saves two prices of one stock lot. On load it reads Fimasraf and PayeForosh1 from the
 * lot's purchase row and MablaghKhales from the joined stock row, matched by ShenaseKala. Saving
 * parses the two edited prices and writes them to both tables with the same UPDATE. The public
 * fields are read when the form loads, so they must be set before it is shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The price update of one stock lot (ShenaseKala, the lot's CodeShenasai) from the price and
    /// margin table: shows the lot's net purchase amount (MablaghKhales), consumer price (Fimasraf)
    /// and base sale price (PayeForosh1), and writes the new prices to the lot's purchase row
    /// (Tbl_KharidKalaha) and stock row (Tbl_Mojoodi_Kalaha), where the table reads them back.
    /// </summary>
    public partial class BeroozResaniGheimat : RadForm
    {
        /// <summary>
        /// These four pieces make up the SQL Server connection string that both handlers build.
        /// </summary>
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public int CodeKala;
        public string NameKala;
        /// <summary>
        /// This is the lot's CodeShenasai. A null value is sent as an empty string in both queries.
        /// </summary>
        public string ShenaseKala;

        public BeroozResaniGheimat()
        {
            this.InitializeComponent();
        }

        private void BeroozResaniGheimat_Load(object sender, EventArgs e)
        {
            try
            {
                LBL_Kala.Text = CodeKala + " - " + NameKala + "   شناسه کالا : " + ShenaseKala;
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();
                SqlCommand cmd = new SqlCommand("select k.Fimasraf,k.PayeForosh1,m.MablaghKhales from Tbl_KharidKalaha k left join Tbl_Mojoodi_Kalaha m on m.CodeShenasai=k.CodeShenasai where k.CodeShenasai=@ShenaseKala", con);
                cmd.Parameters.AddWithValue("@ShenaseKala", ShenaseKala ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                // If several rows match, the last one's values stay in the boxes; if none match,
                // the boxes keep their text. MablaghKhales shows empty when the left join finds no
                // stock row, because DBNull turns into an empty string.
                while (dr.Read())
                {
                    Txt_Fimasraf.Text = dr[0].ToString();
                    Txt_PayeForosh1.Text = dr[1].ToString();
                    Txt_MablaghKhales.Text = dr[2].ToString();
                }
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty or non-numeric text throws here, before any connection opens, so nothing
                // is written and the error message shows.
                double Fimasraf = double.Parse(Txt_Fimasraf.Text);
                double PayeForosh1 = double.Parse(Txt_PayeForosh1.Text);
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();
                // Both tables get the same values under the same WHERE, one after the other with
                // no transaction. If the second update fails, the first stays written.
                foreach (string table in new[] { "Tbl_KharidKalaha", "Tbl_Mojoodi_Kalaha" })
                {
                    SqlCommand cmd = new SqlCommand("update " + table + " set Fimasraf=@Fimasraf,PayeForosh1=@PayeForosh1 where CodeShenasai=@ShenaseKala", con);
                    cmd.Parameters.AddWithValue("@Fimasraf", Fimasraf);
                    cmd.Parameters.AddWithValue("@PayeForosh1", PayeForosh1);
                    cmd.Parameters.AddWithValue("@ShenaseKala", ShenaseKala ?? "");
                    cmd.ExecuteNonQuery();
                }
                con.Close();
                new MessageBoxInfo() { MATN = "قیمت های کالای مورد نظر با موفقیت بروزرسانی گردید" }.ShowDialog();
                // The form closes only after both updates succeed; on an error it stays open with
                // the typed values.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
