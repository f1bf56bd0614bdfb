/*
 * Records the collection of cheques: received ones (Noesanad "1", Tbl_AsnadeDaryafti) or paid ones
 * (Noesanad "2", Tbl_AsnadePardakhti) still in collection (Vaziat N'درجریان وصول'). For each cheque
 * chosen it writes a voucher between the bank heading typed in and the documents heading of the
 * cheque's own voucher (a received cheque debits the bank, a paid one credits it) and sets the
 * cheque to N'وصول شده', the state the main window's GV_VosooCheck shows. ForooshCheck and
 * BargashtAzfrooShCheck are this form moving received cheques between other states.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class VosoolCheck : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        public string Noesanad = "1";
        public string Karbar = "";
        /// <summary>The user, as MainForm hands it to ForooshCheck and BargashtAzfrooShCheck.</summary>
        public string KARBAR
        {
            set { Karbar = value; }
        }
        /// <summary>
        /// The state of the cheques listed, the state the move sets, its voucher's kind, whether the
        /// heading typed in is debited (by default, for received cheques) and the window's title.
        /// </summary>
        protected string Az = "درجریان وصول", Be = "وصول شده", NoeJabejaee = "وصول چک", Onvan;
        protected bool? HesabBedehkar;

        public VosoolCheck()
        {
            InitializeComponent();
        }

        SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void VosoolCheck_Load(object sender, EventArgs e)
        {
            Text = Onvan ?? (Noesanad == "2" ? "وصول چک های پرداختی" : "وصول چک های دریافتی");
            Txt_Tarikh.Text = AddSanad.Emrooz();
            Checkha(Connection(), GV_Check, Noesanad != "2", Az);
        }

        /// <summary>Lists in grid the received (or paid) cheques whose Vaziat is vaziat.</summary>
        internal static void Checkha(SqlConnection con, RadGridView grid, bool daryafti, string vaziat)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Serch.Sotoonha + (daryafti ? "Tbl_AsnadeDaryafti" : "Tbl_AsnadePardakhti") + " where Vaziat=@Vaziat", con);
                da.SelectCommand.Parameters.AddWithValue("@Vaziat", vaziat);
                DataTable dt = new DataTable();
                da.Fill(dt);
                grid.DataSource = dt;
                grid.Columns[3].FormatString = "{0:#,###} ";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Shows on label the name of the heading typed in box.</summary>
        internal static void NameHesab(SqlConnection con, Control box, Control label)
        {
            try
            {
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

        /// <summary>
        /// For each cheque chosen in grid (the columns of Serch.Sotoonha) writes a voucher of its
        /// amount between heading codeHesab and the documents heading of the cheque's own voucher
        /// (that voucher's debit line for a received cheque, its credit line for a paid one), with
        /// codeHesab on the debit side when hesabBedehkar, then sets the cheque's Vaziat and Karbar.
        /// Returns false when nothing was written.
        /// </summary>
        internal static bool Jabejaee(SqlConnection con, RadGridView grid, bool daryafti, string codeHesab, bool hesabBedehkar,
            string tarikh, string noeSanad, string vaziat, string karbar)
        {
            if (grid.SelectedRows.Count == 0)
            {
                MessageBox.Show("لطفا چک مورد نظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            try
            {
                con.Open();
                string[] hesab = AddSanad.Hesab(con, codeHesab);
                if (hesab == null)
                {
                    con.Close();
                    MessageBox.Show("لطفا کد حساب را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                string jadval = daryafti ? "Tbl_AsnadeDaryafti" : "Tbl_AsnadePardakhti";
                int tedad = 0;
                foreach (DataGridViewRow row in grid.SelectedRows)
                {
                    // The documents heading: the line of the cheque's voucher (its Fish is the
                    // cheque's number) on the cheque's side.
                    SqlCommand cmd = new SqlCommand("select top 1 Code,Name,MasirSarfasl,CodeShakhs,NameShakhs from Tbl_AddSanad where ShomareSanad=@ShomareSanad and Fish=@Fish and "
                        + (daryafti ? "Bedehi" : "Bestankari") + ">0 order by ID", con);
                    cmd.Parameters.AddWithValue("@ShomareSanad", Convert.ToString(row.Cells[14].Value));
                    cmd.Parameters.AddWithValue("@Fish", Convert.ToString(row.Cells[10].Value));
                    SqlDataReader dr = cmd.ExecuteReader();
                    string[] asnad = null;
                    if (dr.Read())
                        asnad = new string[] { dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString() };
                    dr.Close();
                    if (asnad == null)
                    {
                        MessageBox.Show("سند چک شماره " + row.Cells[10].Value + " یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }
                    double mablagh = Convert.ToDouble(row.Cells[3].Value);
                    DataTable satrha = new DataTable();
                    satrha.Columns.Add("Code");
                    satrha.Columns.Add("Name");
                    satrha.Columns.Add("Bedehi", typeof(double));
                    satrha.Columns.Add("Bestankari", typeof(double));
                    satrha.Columns.Add("MasirSarfasl");
                    satrha.Rows.Add(codeHesab, hesab[0], hesabBedehkar ? mablagh : 0, hesabBedehkar ? 0 : mablagh, hesab[1]);
                    satrha.Rows.Add(asnad[0], asnad[1], hesabBedehkar ? 0 : mablagh, hesabBedehkar ? mablagh : 0, asnad[2]);
                    string sharh = noeSanad + " شماره :" + row.Cells[9].Value + "/" + row.Cells[10].Value + "/" + row.Cells[11].Value
                        + " مربوط به بانک : " + row.Cells[6].Value + " سررسید " + row.Cells[2].Value;
                    AddSanad.SabtSanad(con, satrha, AddSanad.ShomareJadid(con), tarikh, sharh, noeSanad, daryafti ? "اسناد دریافتی" : "اسناد پرداختی",
                        asnad[3], asnad[4], Convert.ToString(row.Cells[10].Value), karbar);

                    SqlCommand vaziatCmd = new SqlCommand("update " + jadval + " set Vaziat=@Vaziat,Karbar=@Karbar where ID=@ID", con);
                    vaziatCmd.Parameters.AddWithValue("@Vaziat", vaziat);
                    vaziatCmd.Parameters.AddWithValue("@Karbar", karbar);
                    vaziatCmd.Parameters.AddWithValue("@ID", row.Cells[1].Value);
                    vaziatCmd.ExecuteNonQuery();
                    tedad++;
                }
                con.Close();
                if (tedad > 0)
                    MessageBox.Show("وضعیت چک های انتخاب شده به " + vaziat + " تغییر کرد");
                return tedad > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void Txt_CodeHesab_TextChanged(object sender, EventArgs e)
        {
            NameHesab(Connection(), Txt_CodeHesab, Lbl_NameHesab);
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            bool daryafti = Noesanad != "2";
            if (Jabejaee(Connection(), GV_Check, daryafti, Txt_CodeHesab.Text, HesabBedehkar ?? daryafti, Txt_Tarikh.Text, NoeJabejaee, Be, Karbar))
                Checkha(Connection(), GV_Check, daryafti, Az);
        }
    }
}
