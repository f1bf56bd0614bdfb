/*
 * Stock cards (کاردکس) of all goods: for each item, every line that brought it in (purchase and
 * receipt lines of Tbl_KharidKalaha) or took it out (sales and dispatch lines of Tbl_PishFactor),
 * in date order, with the stock left after each line. Typing in the name box keeps the items whose
 * name holds the text. A CodeKala keeps the card of that one item (Kartext).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class KartexKalaha : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", PASSWORD = "", USER = "";
        /// <summary>The one item whose card is shown; empty shows all items.</summary>
        public string CodeKala = "";

        public KartexKalaha()
        {
            InitializeComponent();
        }

        private void KartexKalaha_Load(object sender, EventArgs e)
        {
            Fill();
        }

        private void Txt_NameKala_TextChanged(object sender, EventArgs e)
        {
            Fill();
        }

        private void Fill()
        {
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                SqlDataAdapter da = new SqlDataAdapter("select CodeKala,NameKala,DataAdd,ShomareFactor,TedadKhales as Vorood,0 as Khorooj from Tbl_KharidKalaha where NameKala like @NameKala and (@CodeKala='' or CodeKala=@CodeKala) " +
                    "union all select CodeKala,NameKala,DataAdd,ShomareFactor,0,TedadKhales from Tbl_PishFactor where NameKala like @NameKala and (@CodeKala='' or CodeKala=@CodeKala) order by CodeKala,DataAdd", con);
                da.SelectCommand.Parameters.AddWithValue("@NameKala", "%" + Txt_NameKala.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@CodeKala", CodeKala ?? "");
                DataTable satrha = new DataTable();
                da.Fill(satrha);

                DataTable kartex = new DataTable();
                kartex.Columns.Add("ردیف", typeof(int));
                kartex.Columns.Add("کد کالا");
                kartex.Columns.Add("نام کالا");
                kartex.Columns.Add("تاریخ");
                kartex.Columns.Add("شماره فاکتور");
                kartex.Columns.Add("وارده", typeof(double));
                kartex.Columns.Add("صادره", typeof(double));
                kartex.Columns.Add("مانده", typeof(double));
                string kala = null;
                double mande = 0;
                foreach (DataRow r in satrha.Rows)
                {
                    // Each item's card starts again from zero.
                    if (r["CodeKala"].ToString() != kala)
                    {
                        kala = r["CodeKala"].ToString();
                        mande = 0;
                    }
                    double vorood = r["Vorood"] == DBNull.Value ? 0 : Convert.ToDouble(r["Vorood"]);
                    double khorooj = r["Khorooj"] == DBNull.Value ? 0 : Convert.ToDouble(r["Khorooj"]);
                    mande += vorood - khorooj;
                    kartex.Rows.Add(kartex.Rows.Count + 1, r["CodeKala"], r["NameKala"], r["DataAdd"], r["ShomareFactor"], vorood, khorooj, mande);
                }
                GV_Kartex.DataSource = kartex;
                for (int i = 0; i < GV_Kartex.Columns.Count; i++)
                {
                    GV_Kartex.Columns[i].TextAlignment = ContentAlignment.MiddleCenter;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
