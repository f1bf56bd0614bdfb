/*
 * The voucher an invoice, a return, a warehouse receipt or transfer, or a payment received posts.
 * The caller sets the connection fields and the voucher's parts (description, debit and credit
 * amounts, the person's account, kind of voucher, date, the discounts of an invoice) and shows the
 * dialog. It proposes the lines: the person's account on its side for its amount, the account
 * facing it from the automatic-posting accounts (Tbl_CodeAsande_Hesabdari, the row of the
 * voucher's kind) or, for a receipt or transfer, both from its type (Tbl_Noe_Resid_Havale), and a
 * line for each discount that is not zero, on the person's side, on the discount's account. The
 * person may type other accounts. Saving writes the voucher as AddSanad does (Tbl_AddSanad,
 * Table_Asnad, Table_Asnsd, the heading balances), the invoice number on its Table_Asnad rows,
 * the person's ledger rows (Tbl_HesabMoshtari) when a person is named, and hands the new voucher
 * number back in CodeSanad.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class Jaygozine_Sanad : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        public string Karbar = "", Sharh = "", SharhTakhfif = "", SharhTakhfifsatri = "";
        /// <summary>The amounts of the volume discount and of the line discounts.</summary>
        public string DarsadTHKF = "0", DarsadTakhfifsatri = "0";
        public string Bedehkari = "0", Bestankari = "0";
        /// <summary>The person's (or the till's) account.</summary>
        public string Codehesabshakhs = "", Namehesabshakhs = "";
        public string Nameshakhs = "", Noesanad = "", Tarikh = "";
        /// <summary>The receipt or transfer type whose accounts a warehouse voucher posts to.</summary>
        public string NoeResid;
        public int CodeShakhs, ShomareFactor;
        /// <summary>The number of the voucher written; empty while none is.</summary>
        public string CodeSanad = "";

        /// <summary>
        /// For each kind of voucher: the NoeSanad of its main lines, the Tbl_CodeAsande_Hesabdari
        /// row of the account facing the person's, whether the person's account is debited, and the
        /// NoeSanad of its volume- and line-discount lines, as the callers' edit paths look them up.
        /// </summary>
        static readonly string[][] Anvaa =
        {
            new[] { "فاکتور فروش", "فاکتور فروش", "15", "بدهکار", "تخفیف حجمی کل فاکتور فروش", "تخفیف حجمی تخفیف سطری فاکتور فروش" },
            new[] { "برگشت از فروش", "فاکتور برگشت از فروش", "19", "بستانکار", "تخفیف حجمی کل فاکتور برگشت از فروش", "تخفیف سطری فاکتور برگشت از فروش" },
            new[] { "فاکتور خرید", "فاکتور خرید", "17", "بستانکار", "تخفیف حجمی کل فاکتور خرید", "تخفیف سطری فاکتور خرید" },
            new[] { "فرم دریافت نقدی", "فرم دریافت نقدی", "9", "بستانکار", "", "" },
            new[] { "برگشت از خرید", "فاکتور برگشت از خرید", "18", "بدهکار", "تخفیف حجمی کل فاکتور برگشت از خرید", "تخفیف سطری فاکتور برگشت از خرید" },
            new[] { "فرم دریافت کارتخوان", "فرم دریافت کارتخوان", "10", "بستانکار", "", "" },
            new[] { "فرم دریافت چک", "فرم دریافت چک", "11", "بستانکار", "", "" },
        };

        /// <summary>The automatic-posting rows of the volume and the line discount accounts.</summary>
        const string HesabTakhfifHajmi = "16", HesabTakhfifSatri = "20";

        string[] noe;
        bool shakhsBedehkar;
        /// <summary>The lines: Code, Name, Bedehi, Bestankari, MasirSarfasl, NoeSanad, Sharh.</summary>
        DataTable Satrha = new DataTable();

        public Jaygozine_Sanad()
        {
            InitializeComponent();
        }

        SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        static double Mablagh(string matn)
        {
            return string.IsNullOrEmpty(matn) ? 0 : double.Parse(matn.Replace(",", ""));
        }

        /// <summary>The code of an automatic-posting account, or "" when none is set.</summary>
        static string HesabePishfarz(SqlConnection con, string id)
        {
            SqlCommand cmd = new SqlCommand("select Code from Tbl_CodeAsande_Hesabdari where ID=@ID", con);
            cmd.Parameters.AddWithValue("@ID", int.Parse(id));
            return Convert.ToString(cmd.ExecuteScalar());
        }

        private void Jaygozine_Sanad_Load(object sender, EventArgs e)
        {
            noe = Array.Find(Anvaa, n => n[0] == Noesanad) ?? new[] { Noesanad, Noesanad, "", "بستانکار", "تخفیف حجمی کل " + Noesanad, "تخفیف سطری " + Noesanad };
            shakhsBedehkar = noe[3] == "بدهکار";
            Lbl_Noesanad.Text = Noesanad;
            Lbl_Tarikh.Text = Tarikh;
            Txt_Sharh.Text = Sharh;
            try
            {
                SqlConnection con = Connection();
                con.Open();
                string bedehkar = "", bestankar = "";
                if (NoeResid != null)
                {
                    SqlCommand cmd = new SqlCommand("select CodeHesab_bedehi,CodeHesab_bestankari from Tbl_Noe_Resid_Havale where Residyahavale=@NoeResid", con);
                    cmd.Parameters.AddWithValue("@NoeResid", NoeResid);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        bedehkar = dr[0].ToString();
                        bestankar = dr[1].ToString();
                    }
                    dr.Close();
                }
                else
                {
                    string moghabel = noe[2] == "" ? "" : HesabePishfarz(con, noe[2]);
                    bedehkar = shakhsBedehkar ? Codehesabshakhs : moghabel;
                    bestankar = shakhsBedehkar ? moghabel : Codehesabshakhs;
                }
                con.Close();
                Txt_CodeBedehkar.Text = bedehkar;
                Txt_CodeBestankar.Text = bestankar;
                SakhtSatrha(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds and shows the lines from the two accounts typed and the discounts. Returns false,
        /// and with payam shows why, when a line's account is not a heading or an amount is not a number.
        /// </summary>
        bool SakhtSatrha(bool payam)
        {
            Satrha = new DataTable();
            foreach (string sotoon in new[] { "Code", "Name", "Bedehi", "Bestankari", "MasirSarfasl", "NoeSanad", "Sharh" })
                Satrha.Columns.Add(sotoon, sotoon == "Bedehi" || sotoon == "Bestankari" ? typeof(double) : typeof(string));
            try
            {
                SqlConnection con = Connection();
                con.Open();
                bool hame = Satr(con, Txt_CodeBedehkar.Text, Mablagh(Bedehkari), 0, noe[1], Txt_Sharh.Text)
                    & Satr(con, Txt_CodeBestankar.Text, 0, Mablagh(Bestankari), noe[1], Txt_Sharh.Text);
                string shakhs = shakhsBedehkar ? Txt_CodeBedehkar.Text : Txt_CodeBestankar.Text;
                foreach (string[] takhfif in new[] { new[] { DarsadTHKF, HesabTakhfifHajmi, noe[4], SharhTakhfif }, new[] { DarsadTakhfifsatri, HesabTakhfifSatri, noe[5], SharhTakhfifsatri } })
                {
                    double mablagh = Mablagh(takhfif[0]);
                    if (mablagh != 0)
                        hame &= Satr(con, HesabePishfarz(con, takhfif[1]), shakhsBedehkar ? mablagh : 0, shakhsBedehkar ? 0 : mablagh, takhfif[2], takhfif[3]);
                }
                con.Close();
                GV_Sanad.DataSource = Satrha;
                if (!hame && payam)
                {
                    MessageBox.Show("لطفا برای هر ردیف سند کد یک حساب موجود را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return hame;
            }
            catch (FormatException)
            {
                if (payam)
                    MessageBox.Show("مبلغ سند عدد نیست", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>Adds a line on the heading code; false when there is no such heading.</summary>
        bool Satr(SqlConnection con, string code, double bedehi, double bestankari, string noeSanad, string sharh)
        {
            string[] hesab = AddSanad.Hesab(con, code);
            Satrha.Rows.Add(code, hesab == null ? "-" : hesab[0], bedehi, bestankari, hesab == null ? "" : hesab[1], noeSanad, sharh);
            return hesab != null;
        }

        private void Txt_CodeHesab_TextChanged(object sender, EventArgs e)
        {
            if (noe != null)
                try { SakhtSatrha(false); } catch { }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            if (!SakhtSatrha(true))
                return;
            try
            {
                SqlConnection con = Connection();
                con.Open();
                string shomare = AddSanad.ShomareJadid(con);
                AddSanad.SabtSanad(con, Satrha, shomare, Tarikh, Txt_Sharh.Text, noe[1], ShomareFactor != 0 ? "فاکتورها" : "اسناد سیستمی",
                    CodeShakhs.ToString(), Nameshakhs, "-", Karbar);
                SqlCommand factor = new SqlCommand("update Table_Asnad set ShomareFactor=@ShomareFactor where ShomareSanad=@ShomareSanad", con);
                factor.Parameters.AddWithValue("@ShomareFactor", ShomareFactor.ToString());
                factor.Parameters.AddWithValue("@ShomareSanad", shomare);
                factor.ExecuteNonQuery();
                // The person's ledger gets the lines on the person's side: the main one and the discounts.
                if (CodeShakhs != 0)
                    foreach (DataRow satr in Satrha.Rows)
                    {
                        if (Convert.ToDouble(satr[shakhsBedehkar ? "Bedehi" : "Bestankari"]) == 0)
                            continue;
                        SqlCommand hesab = new SqlCommand("Insert Into Tbl_HesabMoshtari (CodeShakhs,NameShakhs,Bedehi,Bestankari,Ellat,ShomareFaktor,NoeFactor,ShomareSanad,NoeSanad,DataAdd) "
                            + "Values(@CodeShakhs,@NameShakhs,@Bedehi,@Bestankari,@Ellat,@ShomareFaktor,@NoeFactor,@ShomareSanad,@NoeSanad,@DataAdd)", con);
                        hesab.Parameters.AddWithValue("@CodeShakhs", CodeShakhs.ToString());
                        hesab.Parameters.AddWithValue("@NameShakhs", Nameshakhs);
                        hesab.Parameters.AddWithValue("@Bedehi", satr["Bedehi"]);
                        hesab.Parameters.AddWithValue("@Bestankari", satr["Bestankari"]);
                        hesab.Parameters.AddWithValue("@Ellat", satr["Sharh"]);
                        hesab.Parameters.AddWithValue("@ShomareFaktor", ShomareFactor.ToString());
                        hesab.Parameters.AddWithValue("@NoeFactor", Noesanad);
                        hesab.Parameters.AddWithValue("@ShomareSanad", shomare);
                        hesab.Parameters.AddWithValue("@NoeSanad", satr["NoeSanad"]);
                        hesab.Parameters.AddWithValue("@DataAdd", Tarikh);
                        hesab.ExecuteNonQuery();
                    }
                con.Close();
                CodeSanad = shomare;
                MessageBox.Show("سند شماره " + shomare + " با موفقیت ثبت گردید");
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
