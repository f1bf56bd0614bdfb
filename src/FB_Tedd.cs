/*
 * The count of a sales line returned (برگشت جزئی), opened from the sales-return form FBFroosh on the
 * selected line of the sales invoice (a new part) or on a returned line (amalgar "3", its part
 * edited). The caller hands over the line's goods, base price, counts, its line-discount and prize
 * figures and the return's number. The person types the units returned and whether the line's
 * discount and prize go back with them (CheckBox "1") or not ("2"). Saving works out the returned
 * gross (units x base price), the discount at the line's percent, the prize in proportion to the
 * units, and the taxes of Tbl_Maliat on what remains; it keeps the part in Tbl_BargashtJozei (TAEED
 * '0' until FBFroosh saves the return) and leaves amalgar "1" for the caller to read the results.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class FB_Tedd : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        /// <summary>"BF": a sales return.</summary>
        public string NoeFactor = "";
        public string NameKala = "", NerkhPaye = "0";
        public string DarsadJayeze = "0", MablaghJayeze = "0", DarsadTakhfifSatri = "0", MablaghTakhfifSatri = "0";
        public string DarsadTakhfifhajmi = "0", MablaghTakhfifhajmi = "0", DarsadTakhfifNaghdi = "0", MablaghTakhfifNaghdi = "0";
        /// <summary>The counts handed over (sold, or returned before); on saving, the counts returned.</summary>
        public string Palet = "0", Karton = "0", Baste = "0", Tedad = "0", TedadKol = "0";
        /// <summary>The sales line's gross, net and final amounts.</summary>
        public string MablaghNaKhales = "0", MablaghKhales = "0", MablaghKoli = "0";
        /// <summary>"3" edits the part already kept; "1" after saving.</summary>
        public string amalgar = "";
        /// <summary>"1": the discount and prize go back with the units; "2": they don't.</summary>
        public string CheckBox = "1";
        public int CodeKala, shomareFactor;
        /// <summary>The results: the returned gross, discount, prize and taxes.</summary>
        public string MablaghKol = "0", MablaghTakhfifSatriBargashti = "0", MablaghJayezeBargashti = "0";
        public string MaliatB = "0", AvarezB = "0", ArzeshAfzoodeB = "0", HazineHamlB = "0";
        public int Taghir;

        public FB_Tedd()
        {
            InitializeComponent();
        }

        static double Adad(string matn)
        {
            return string.IsNullOrEmpty(matn) ? 0 : double.Parse(matn);
        }

        private void FB_Tedd_Load(object sender, EventArgs e)
        {
            Lbl_NameKala.Text = NameKala;
            Lbl_NerkhPaye.Text = NerkhPaye;
            Lbl_TedadKol.Text = TedadKol;
            Txt_Tedad.Text = amalgar == "3" ? TedadKol : "";
            Chk_Takhfif.Checked = CheckBox != "2";
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            int tedad;
            if (!int.TryParse(Txt_Tedad.Text, out tedad) || tedad <= 0)
            {
                MessageBox.Show("لطفا تعداد برگشتی را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            double kol = Adad(TedadKol);
            if (amalgar != "3" && tedad > kol)
            {
                MessageBox.Show("تعداد برگشتی از حداکثر تعداد فروخته شده (" + kol + ") بیشتر است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                bool takhfif = Chk_Takhfif.Checked;
                double mablaghKol = tedad * Adad(NerkhPaye);
                double satri = takhfif ? Math.Round(mablaghKol * Adad(DarsadTakhfifSatri) / 100) : 0;
                double jayeze = takhfif && kol > 0 ? Math.Round(Adad(MablaghJayeze) * tedad / kol) : 0;
                double hajmi = takhfif ? Math.Round((mablaghKol - satri - jayeze) * Adad(DarsadTakhfifhajmi) / 100) : 0;
                double naghdi = takhfif ? Math.Round((mablaghKol - satri - jayeze) * Adad(DarsadTakhfifNaghdi) / 100) : 0;
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();
                // The taxes of the remaining amount, at the percents the sales lines are charged.
                string[] avarez = { "0", "0", "0", "0" };
                SqlDataReader dr = new SqlCommand("Select MaliatD,AvarerzD,ArzeshAfzoodeD,HazineHamlD From Tbl_Maliat", con).ExecuteReader();
                if (dr.Read())
                    for (int i = 0; i < 4; i++)
                        avarez[i] = Math.Round((mablaghKol - satri - jayeze) * Adad(dr[i].ToString()) / 100).ToString();
                dr.Close();
                string noeSabt = takhfif ? "1" : "2";
                SqlCommand cmd = new SqlCommand("delete from Tbl_BargashtJozei where ShomareFactorBargashti=@Shomare and CodeKala=@CodeKala", con);
                cmd.Parameters.AddWithValue("@Shomare", shomareFactor.ToString());
                cmd.Parameters.AddWithValue("@CodeKala", CodeKala.ToString());
                cmd.ExecuteNonQuery();
                cmd = new SqlCommand("insert into Tbl_BargashtJozei (CodeKala,NameKala,NerkhPaye,MablaghForooshNakhales,MablaghForooshKhales,MablaghNahaee,Palet,Karton,Baste,Tedad,TedadKol," +
                    "DarsadJayeze" + noeSabt + ",MablaghJayeze" + noeSabt + ",DarsadTakhfifSatri" + noeSabt + ",MablaghTakhfifSatri" + noeSabt + ",DarsadTakhfifHajmi" + noeSabt + ",MablaghTakhfifHajmi" + noeSabt +
                    ",DarsadTakhfifNaghdi" + noeSabt + ",MablaghTakhfifNaghdi" + noeSabt + ",ShomareFactorBargashti,NoeSabt,TAEED) values (@CodeKala,@NameKala,@NerkhPaye,@MablaghNaKhales,@MablaghKhales,@MablaghKoli,0,0,0,@Tedad,@Tedad," +
                    "@DarsadJayeze,@Jayeze,@DarsadSatri,@Satri,@DarsadHajmi,@Hajmi,@DarsadNaghdi,@Naghdi,@Shomare,@NoeSabt,N'0')", con);
                foreach (object[] p in new[] {
                    new object[] { "@CodeKala", CodeKala.ToString() }, new object[] { "@NameKala", NameKala }, new object[] { "@NerkhPaye", Adad(NerkhPaye) },
                    new object[] { "@MablaghNaKhales", Adad(MablaghNaKhales) }, new object[] { "@MablaghKhales", Adad(MablaghKhales) }, new object[] { "@MablaghKoli", Adad(MablaghKoli) },
                    new object[] { "@Tedad", tedad }, new object[] { "@DarsadJayeze", Adad(DarsadJayeze) }, new object[] { "@Jayeze", jayeze },
                    new object[] { "@DarsadSatri", Adad(DarsadTakhfifSatri) }, new object[] { "@Satri", satri }, new object[] { "@DarsadHajmi", Adad(DarsadTakhfifhajmi) },
                    new object[] { "@Hajmi", hajmi }, new object[] { "@DarsadNaghdi", Adad(DarsadTakhfifNaghdi) }, new object[] { "@Naghdi", naghdi },
                    new object[] { "@Shomare", shomareFactor.ToString() }, new object[] { "@NoeSabt", noeSabt } })
                    cmd.Parameters.AddWithValue((string)p[0], p[1]);
                cmd.ExecuteNonQuery();
                con.Close();
                Palet = Karton = Baste = "0";
                Tedad = TedadKol = tedad.ToString();
                MablaghKol = mablaghKol.ToString();
                MablaghTakhfifSatri = MablaghTakhfifSatriBargashti = satri.ToString();
                MablaghJayeze = MablaghJayezeBargashti = jayeze.ToString();
                MaliatB = avarez[0];
                AvarezB = avarez[1];
                ArzeshAfzoodeB = avarez[2];
                HazineHamlB = avarez[3];
                CheckBox = noeSabt;
                Taghir = 1;
                amalgar = "1";
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
