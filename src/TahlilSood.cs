using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The profit analysis of one or several lots of the price and margin table. The caller passes
    /// the pro-forma totals of the lots (ForoshKhales, the net sales; KharidKhales, their net
    /// purchase amount; the pallet, carton, pack and unit counts, with vaziat naming the largest
    /// unit sold) and the table's cash-discount and cost percentages (TakhfifNaghdi, Hazineha).
    /// The form shows them with the goods group and warehouse names, and the profit they give:
    /// sales less purchases, then less the cash discount and the costs taken on the sales.
    /// </summary>
    public partial class TahlilSood : RadForm
    {
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public string CodeKala;
        public string NameKala;
        public string TakhfifNaghdi;
        public string Hazineha;
        public double ForoshKhales;
        public double KharidKhales;
        public int PTahlil;
        public int KTahlil;
        public int BTahlil;
        public int TTahlil;
        public string GorohKala;
        public string Anbar;
        public string vaziat;

        public TahlilSood()
        {
            this.InitializeComponent();
        }

        /// <summary>The name of the largest unit sold, as vaziat gives it.</summary>
        private static string Vahed(string vaziat)
        {
            switch (vaziat)
            {
                case "palet": return "پالت";
                case "karton": return "کارتن";
                case "baste": return "بسته";
                case "tedad": return "عدد";
                default: return "-";
            }
        }

        private void TahlilSood_Load(object sender, EventArgs e)
        {
            Txt_Kala.Text = CodeKala + " - " + NameKala;
            Txt_Tedad.Text = "پالت : " + PTahlil + "   کارتن : " + KTahlil + "   بسته : " + BTahlil + "   عدد : " + TTahlil + "   (" + Vahed(vaziat) + ")";
            Txt_ForoshKhales.Text = ForoshKhales.ToString("#,0");
            Txt_KharidKhales.Text = KharidKhales.ToString("#,0");
            double Sood = ForoshKhales - KharidKhales;
            double MablaghTakhfifNaghdi = ForoshKhales * double.Parse(TakhfifNaghdi) / 100;
            double MablaghHazineha = ForoshKhales * double.Parse(Hazineha) / 100;
            double SoodKhales = Sood - MablaghTakhfifNaghdi - MablaghHazineha;
            Txt_TakhfifNaghdi.Text = TakhfifNaghdi + " %   " + MablaghTakhfifNaghdi.ToString("#,0");
            Txt_Hazineha.Text = Hazineha + " %   " + MablaghHazineha.ToString("#,0");
            Txt_Sood.Text = Sood.ToString("#,0");
            Txt_SoodKhales.Text = SoodKhales.ToString("#,0");
            Txt_DarsadSood.Text = ForoshKhales == 0 ? "0" : Math.Round(SoodKhales * 100 / ForoshKhales, 1).ToString();
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();
                SqlCommand cmd = new SqlCommand("select dbo.fn_GroupKala(@GorohKala),dbo.fn_Anbar(@Anbar)", con);
                cmd.Parameters.AddWithValue("@GorohKala", GorohKala ?? "");
                cmd.Parameters.AddWithValue("@Anbar", Anbar ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Txt_GorohKala.Text = dr[0].ToString();
                    Txt_Anbar.Text = dr[1].ToString();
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
