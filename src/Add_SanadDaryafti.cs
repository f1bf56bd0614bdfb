/*
 * Registers a received (Noesanad "1", also when the caller sets none) or paid (Noesanad "2")
 * cheque: one row in Tbl_AsnadeDaryafti or Tbl_AsnadePardakhti with Vaziat N'درجریان وصول' and
 * CodeSanad set to the number of the voucher written with it. The voucher has two lines, the
 * debit first: for a received cheque the documents heading is debited and the person's heading
 * credited, for a paid one the other way round. The main window's delete of a received document
 * reads the credit line's path back from the voucher's last Table_Asnad row (Masir).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class Add_SanadDaryafti : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Connection() builds every connection from these four values, so they must be set before
        /// the form loads.
        /// </summary>
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        public string Karbar = "";
        /// <summary>
        /// Only "2" means a paid cheque; any other value, the default "1" included, is handled as
        /// received, both in the title and in Btn_Sabt_Click.
        /// </summary>
        public string Noesanad = "1";

        public Add_SanadDaryafti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new, unopened connection on each call; each caller opens it and closes it
        /// itself.
        /// </summary>
        SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void Add_SanadDaryafti_Load(object sender, EventArgs e)
        {
            Text = Noesanad == "2" ? "ثبت سند پرداختی" : "ثبت سند دریافتی";
            Txt_TarikhSabt.Text = AddSanad.Emrooz();
            try
            {
                SqlConnection con = Connection();
                con.Open();
                // The voucher number is proposed once at load. Saving reads it back from
                // Txt_ShomareSanad, so an edit the user makes there becomes both the voucher
                // number and the cheque's CodeSanad.
                Txt_ShomareSanad.Text = AddSanad.ShomareJadid(con);
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Shows the name of the heading typed in box on label.</summary>
        void NameHesab(Control box, Control label)
        {
            // Runs on every keystroke and opens a connection each time. An unknown heading (Hesab
            // returns null) and any error, such as an unreachable server, both show "-".
            try
            {
                SqlConnection con = Connection();
                con.Open();
                string[] hesab = AddSanad.Hesab(con, box.Text);
                con.Close();
                label.Text = hesab == null ? "-" : hesab[0];
            }
            catch
            {
                label.Text = "-";
            }
        }

        private void Txt_CodeHesabShakhs_TextChanged(object sender, EventArgs e)
        {
            NameHesab(Txt_CodeHesabShakhs, Lbl_NameHesabShakhs);
        }

        private void Txt_CodeHesabSanad_TextChanged(object sender, EventArgs e)
        {
            NameHesab(Txt_CodeHesabSanad, Lbl_NameHesabSanad);
        }

        private void Txt_CodeShakhs_TextChanged(object sender, EventArgs e)
        {
            // The label is reset first, so a non-numeric or unknown ID shows "-" rather than the
            // last person's name. This label text is then used as the person's name in the voucher
            // and its description.
            Lbl_NameShakhs.Text = "-";
            int id;
            if (!int.TryParse(Txt_CodeShakhs.Text, out id))
                return;
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd = new SqlCommand("select NAME,FAMILY from Tbl_USER where ID=@ID", con);
                cmd.Parameters.AddWithValue("@ID", id);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                    Lbl_NameShakhs.Text = dr[0] + " " + dr[1];
                dr.Close();
                con.Close();
            }
            catch { }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            double mablagh;
            // Thousands separators are removed before parsing, so "1,250,000" becomes 1250000. A
            // zero, negative or unparseable amount stops here, as does an empty cheque number or
            // due date.
            if (!double.TryParse(Txt_MablaghChek.Text.Replace(",", ""), out mablagh) || mablagh <= 0 || Txt_CodeChek.Text == "" || Txt_DataCheck.Text == "")
            {
                MessageBox.Show("لطفا مبلغ، شماره و تاریخ سررسید چک را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                string[] hesabShakhs = AddSanad.Hesab(con, Txt_CodeHesabShakhs.Text);
                string[] hesabSanad = AddSanad.Hesab(con, Txt_CodeHesabSanad.Text);
                // An unknown code in either heading stops the save before anything is written.
                if (hesabShakhs == null || hesabSanad == null)
                {
                    con.Close();
                    MessageBox.Show("لطفا کد حساب شخص و حساب اسناد را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                bool daryafti = Noesanad != "2";
                // A blank person code is stored as "0" in both the voucher and the cheque row.
                string codeShakhs = Txt_CodeShakhs.Text == "" ? "0" : Txt_CodeShakhs.Text;
                string nameShakhs = Lbl_NameShakhs.Text;
                DataTable satrha = new DataTable();
                satrha.Columns.Add("Code");
                satrha.Columns.Add("Name");
                satrha.Columns.Add("Bedehi", typeof(double));
                satrha.Columns.Add("Bestankari", typeof(double));
                satrha.Columns.Add("MasirSarfasl");
                // For a received cheque of 1250000, the first row is the documents heading with
                // Bedehi 1250000 and Bestankari 0, and the second is the person's heading with 0
                // and 1250000. For a paid cheque the two headings swap places.
                string[] bedehkar = daryafti ? hesabSanad : hesabShakhs;
                string[] bestankar = daryafti ? hesabShakhs : hesabSanad;
                // Each row takes the typed code, the name from Hesab element 0 and the path from
                // element 1 in MasirSarfasl. The debit row must stay first and the credit row
                // last.
                satrha.Rows.Add(daryafti ? Txt_CodeHesabSanad.Text : Txt_CodeHesabShakhs.Text, bedehkar[0], mablagh, 0, bedehkar[1]);
                satrha.Rows.Add(daryafti ? Txt_CodeHesabShakhs.Text : Txt_CodeHesabSanad.Text, bestankar[0], 0, mablagh, bestankar[1]);
                // Series, number and serial are joined with "/"; for example "A", "123" and "9"
                // give "A/123/9".
                string sharh = (daryafti ? "دریافت چک شماره :" : "پرداخت چک شماره :") + Txt_SeriChek.Text + "/" + Txt_CodeChek.Text + "/" + Txt_SerialChek.Text
                    + " مربوط به بانک : " + Txt_NameBank.Text + " سررسید " + Txt_DataCheck.Text + (daryafti ? " از آقای :" : " به آقای :") + nameShakhs;
                // The voucher is written before the cheque row, on the same open connection.
                AddSanad.SabtSanad(con, satrha, Txt_ShomareSanad.Text, Txt_TarikhSabt.Text, sharh, daryafti ? "سند دریافتی" : "سند پرداختی",
                    daryafti ? "اسناد دریافتی" : "اسناد پرداختی", codeShakhs, nameShakhs, Txt_CodeChek.Text, Karbar);

                // The table is chosen from daryafti. Vaziat is a fixed value written into the SQL
                // text and is not a parameter.
                SqlCommand cmd = new SqlCommand("Insert Into " + (daryafti ? "Tbl_AsnadeDaryafti" : "Tbl_AsnadePardakhti")
                    + " (DataCheck,MablaghChek,ShomareHesab,NameHesab,NameBank,CodeBank,Shahrestan,SeriChek,CodeChek,SerialChek,TarikhSabt,Karbar,CodeSanad,Vaziat,CodeShakhs) "
                    + "Values(@DataCheck,@MablaghChek,@ShomareHesab,@NameHesab,@NameBank,@CodeBank,@Shahrestan,@SeriChek,@CodeChek,@SerialChek,@TarikhSabt,@Karbar,@CodeSanad,N'درجریان وصول',@CodeShakhs)", con);
                cmd.Parameters.AddWithValue("@DataCheck", Txt_DataCheck.Text);
                cmd.Parameters.AddWithValue("@MablaghChek", mablagh);
                cmd.Parameters.AddWithValue("@ShomareHesab", Txt_ShomareHesab.Text);
                cmd.Parameters.AddWithValue("@NameHesab", Txt_NameHesab.Text);
                cmd.Parameters.AddWithValue("@NameBank", Txt_NameBank.Text);
                cmd.Parameters.AddWithValue("@CodeBank", Txt_CodeBank.Text);
                cmd.Parameters.AddWithValue("@Shahrestan", Txt_Shahrestan.Text);
                cmd.Parameters.AddWithValue("@SeriChek", Txt_SeriChek.Text);
                cmd.Parameters.AddWithValue("@CodeChek", Txt_CodeChek.Text);
                cmd.Parameters.AddWithValue("@SerialChek", Txt_SerialChek.Text);
                cmd.Parameters.AddWithValue("@TarikhSabt", Txt_TarikhSabt.Text);
                cmd.Parameters.AddWithValue("@Karbar", Karbar);
                cmd.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad.Text);
                cmd.Parameters.AddWithValue("@CodeShakhs", codeShakhs);
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("چک مورد نظر در سند شماره " + Txt_ShomareSanad.Text + " با موفقیت ثبت گردید");
                // The form closes only after both writes succeed.
                Close();
            }
            catch (Exception ex)
            {
                // On any error the message is shown and the form stays open with its inputs as
                // they were.
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
