/*
 * Accounting voucher entry. The caller sets the connection fields, CodeSanad (0 for a new voucher,
 * otherwise the ShomareSanad to edit), Karbar and CodeKarbar, then shows the dialog. Each line
 * names a heading of Table_Sarfasl_Hesab by its ID and carries a debit or a credit. Saving writes
 * one Tbl_AddSanad and one Table_Asnad row a line, with the heading's path (its ValueCode: the IDs
 * of the heading and its parents) as MasirSarfasl and Masir, and one Table_Asnsd header with the
 * totals. Debits and credits that differ are saved with Movazene N'سند موازنه نیست'. The heading
 * balances are then rebuilt from every Tbl_AddSanad line, as the voucher delete does.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class AddSanad : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Connection settings that the caller fills; Connection() joins them into the connection
        /// string.
        /// </summary>
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        /// <summary>
        /// 0 opens a new voucher. Any other value is the ShomareSanad whose lines Load reads and
        /// Save replaces.
        /// </summary>
        public int CodeSanad;
        /// <summary>
        /// The save passes Karbar as both the person name and the user, and CodeKarbar as the
        /// person code.
        /// </summary>
        public string Karbar = "";
        public string CodeKarbar = "";

        /// <summary>Path of the heading typed in Txt_CodeHesab.</summary>
        string masir = "";
        /// <summary>The lines: Code, Name, Bedehi, Bestankari, MasirSarfasl.</summary>
        DataTable Satrha = new DataTable();
        /// <summary>Kept from the lines of an edited voucher; these for a new one.</summary>
        string noeSanad = "سند حسابداری", dasteSanad = "اسناد دستی";

        public AddSanad()
        {
            InitializeComponent();
        }

        SqlConnection Connection()
        {
            // Each call returns a new, closed connection that the caller opens and closes.
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        /// <summary>Today as yyyy/MM/dd of the Persian calendar.</summary>
        internal static string Emrooz()
        {
            // The year is padded to four digits and the month and day to two, so month 7 becomes
            // "07".
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            return pc.GetYear(DateTime.Now).ToString("0000") + "/" + pc.GetMonth(DateTime.Now).ToString("00") + "/" + pc.GetDayOfMonth(DateTime.Now).ToString("00");
        }

        /// <summary>The number after the highest voucher number in Table_Asnad, Tbl_AddSanad and the headers of Table_Asnsd: one that no voucher holds.</summary>
        internal static string ShomareJadid(SqlConnection con)
        {
            // Converting to float makes the comparison numeric, so "10" ranks above "9". Taking
            // the union of the three tables skips a number held in any of them.
            SqlCommand cmd = new SqlCommand("SELECT max(n) FROM (SELECT convert(float, ShomareSanad) AS n FROM Table_Asnad UNION ALL SELECT convert(float, ShomareSanad) FROM Tbl_AddSanad UNION ALL SELECT convert(float, ShomareSanad) FROM Table_Asnsd) AS Asnad", con);
            int akhar;
            // On empty tables max gives NULL, which becomes "", the parse fails, akhar stays 0,
            // and the result is "1". A maximum of 41 gives "42".
            int.TryParse(Convert.ToString(cmd.ExecuteScalar()), out akhar);
            return (akhar + 1).ToString();
        }

        /// <summary>Name and path of the heading whose ID is id, or null when there is none.</summary>
        internal static string[] Hesab(SqlConnection con, string id)
        {
            int ID;
            // Text that is not an integer returns null without a query, so the label shows "-".
            if (!int.TryParse(id, out ID))
                return null;
            SqlCommand cmd = new SqlCommand("select Name,ValueCode from Table_Sarfasl_Hesab where ID=@ID", con);
            cmd.Parameters.AddWithValue("@ID", ID);
            SqlDataReader dr = cmd.ExecuteReader();
            string[] hesab = null;
            // Only the first matching row is used. An empty ValueCode falls back to the ID itself,
            // so the heading still posts to itself.
            if (dr.Read())
                hesab = new string[] { dr[0].ToString(), dr[1].ToString() == "" ? ID.ToString() : dr[1].ToString() };
            dr.Close();
            return hesab;
        }

        /// <summary>
        /// Writes voucher shomare: a Tbl_AddSanad and a Table_Asnad row for each line of satrha
        /// (Code, Name, Bedehi, Bestankari, MasirSarfasl, and optionally NoeSanad and Sharh), the Table_Asnsd header with the totals,
        /// then rebuilds the heading balances. Returns the Movazene text it stored.
        /// </summary>
        internal static string SabtSanad(SqlConnection con, DataTable satrha, string shomare, string data, string sharh, string noeSanad, string dasteSanad,
            string codeShakhs, string nameShakhs, string fish, string karbar)
        {
            // Both totals are computed once, before any insert, and compared with exact double
            // equality to choose the Movazene text.
            double jameBedehi = Jam(satrha, "Bedehi"), jameBestankari = Jam(satrha, "Bestankari");
            string movazene = jameBedehi == jameBestankari ? "سند موازنه است" : "سند موازنه نیست";
            // Each line goes into Tbl_AddSanad (marked SabtShode) and into Table_Asnad (with its path
            // again as Masir, and ShomareFactor '0' as the invoices write it).
            foreach (DataRow satr in satrha.Rows)
            {
                // The statement is built twice and differs only in its tail: Tbl_AddSanad gets
                // SabtShode, and Table_Asnad gets Masir and ShomareFactor.
                foreach (string jadval in new[] { "Tbl_AddSanad", "Table_Asnad" })
                {
                    SqlCommand cmd = new SqlCommand("Insert Into " + jadval + " (Code,Name,Bedehi,Bestankari,NoeSanad,Data,DasteSanad,Vaziat,ShomareSanad,CodeShakhs,NameShakhs,Karbar,Taeed,Sharh,Mablagh,Fish,Movazene,CodeHesabShenavar,Lock,MasirSarfasl,"
                        + (jadval == "Tbl_AddSanad" ? "SabtShode) " : "Masir,ShomareFactor) ")
                        + "Values(@Code,@Name,@Bedehi,@Bestankari,@NoeSanad,@Data,@DasteSanad,N'-',@ShomareSanad,@CodeShakhs,@NameShakhs,@Karbar,N'NO',@Sharh,@Mablagh,@Fish,@Movazene,N'0',N'-',@Masir,"
                        + (jadval == "Tbl_AddSanad" ? "N'ثبت شده')" : "@Masir,N'0')"), con);
                    // Lines are read by position: 0 Code, 1 Name, 2 Bedehi, 3 Bestankari, 4
                    // MasirSarfasl. Every caller's table must keep this column order.
                    cmd.Parameters.AddWithValue("@Code", satr[0].ToString());
                    cmd.Parameters.AddWithValue("@Name", satr[1].ToString());
                    cmd.Parameters.AddWithValue("@Bedehi", Convert.ToDouble(satr[2]));
                    cmd.Parameters.AddWithValue("@Bestankari", Convert.ToDouble(satr[3]));
                    // A line may carry its own NoeSanad and Sharh (Jaygozine_Sanad's discount lines).
                    cmd.Parameters.AddWithValue("@NoeSanad", satrha.Columns.Contains("NoeSanad") ? satr["NoeSanad"].ToString() : noeSanad);
                    cmd.Parameters.AddWithValue("@Data", data);
                    cmd.Parameters.AddWithValue("@DasteSanad", dasteSanad);
                    cmd.Parameters.AddWithValue("@ShomareSanad", shomare);
                    cmd.Parameters.AddWithValue("@CodeShakhs", codeShakhs);
                    cmd.Parameters.AddWithValue("@NameShakhs", nameShakhs);
                    cmd.Parameters.AddWithValue("@Karbar", karbar);
                    cmd.Parameters.AddWithValue("@Sharh", satrha.Columns.Contains("Sharh") ? satr["Sharh"].ToString() : sharh);
                    // Mablagh is the larger side of the line, so a line with debit 0 and credit
                    // 500 stores 500.
                    cmd.Parameters.AddWithValue("@Mablagh", Math.Max(Convert.ToDouble(satr[2]), Convert.ToDouble(satr[3])));
                    cmd.Parameters.AddWithValue("@Fish", fish);
                    cmd.Parameters.AddWithValue("@Movazene", movazene);
                    cmd.Parameters.AddWithValue("@Masir", satr[4].ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            // One header per voucher. The totals go both into Bedehi/Bestankari and into
            // JameBedehi/JameBestankari, and Vaziat starts as the open text.
            SqlCommand sarsand = new SqlCommand("Insert Into Table_Asnsd (Code,Name,Bedehi,Bestankari,JameBedehi,JameBestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Shakhs,Vaziat,Movazene,ShomareSanad,Mablagh,Fish,Sharh) "
                + "Values(@CodeShakhs,@NameShakhs,@JameBedehi,@JameBestankari,@JameBedehi,@JameBestankari,@MandeBedehi,@MandeBestankari,@NoeSanad,@Data,@DasteSanad,@NameShakhs,@NameShakhs,N'سند باز است',@Movazene,@ShomareSanad,@Mablagh,@Fish,@Sharh)", con);
            sarsand.Parameters.AddWithValue("@CodeShakhs", codeShakhs);
            sarsand.Parameters.AddWithValue("@NameShakhs", nameShakhs);
            sarsand.Parameters.AddWithValue("@JameBedehi", jameBedehi);
            sarsand.Parameters.AddWithValue("@JameBestankari", jameBestankari);
            // Only the positive difference is kept. For example, debit 1000 and credit 700 give
            // MandeBedehi 300 and MandeBestankari 0.
            sarsand.Parameters.AddWithValue("@MandeBedehi", Math.Max(jameBedehi - jameBestankari, 0));
            sarsand.Parameters.AddWithValue("@MandeBestankari", Math.Max(jameBestankari - jameBedehi, 0));
            sarsand.Parameters.AddWithValue("@NoeSanad", noeSanad);
            sarsand.Parameters.AddWithValue("@Data", data);
            sarsand.Parameters.AddWithValue("@DasteSanad", dasteSanad);
            sarsand.Parameters.AddWithValue("@Movazene", movazene);
            sarsand.Parameters.AddWithValue("@ShomareSanad", shomare);
            sarsand.Parameters.AddWithValue("@Mablagh", Math.Max(jameBedehi, jameBestankari));
            sarsand.Parameters.AddWithValue("@Fish", fish);
            sarsand.Parameters.AddWithValue("@Sharh", sharh);
            sarsand.ExecuteNonQuery();

            // The balances are rebuilt as the voucher delete rebuilds them: every heading is
            // zeroed, then each Tbl_AddSanad line is added to every ID of its MasirSarfasl.
            new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0", con).ExecuteNonQuery();
            // Every voucher's lines are read, not just this one, so the result does not depend on
            // the balances held before the reset.
            DataTable hame = new DataTable();
            new SqlDataAdapter("select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad", con).Fill(hame);
            foreach (DataRow satr in hame.Rows)
            {
                // The path is split on runs of non-digits, so "3/15/42" adds the amounts to
                // headings 3, 15 and 42. Leading or trailing separators give empty pieces, which
                // are skipped.
                foreach (string id in Regex.Split(satr[2].ToString(), @"\D+"))
                {
                    if (id == "")
                        continue;
                    // The debit and credit are added to both the Bedehi/Bedtankar pair and the
                    // Sarfasl pair of columns.
                    SqlCommand cmd = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=Bedehi+@Bedehi,Bedtankar=Bedtankar+@Bestankari,BedehiSarfasl=BedehiSarfasl+@Bedehi,BestankariSarfasl=BestankariSarfasl+@Bestankari where ID=@ID", con);
                    cmd.Parameters.AddWithValue("@Bedehi", Convert.ToDouble(satr[0]));
                    cmd.Parameters.AddWithValue("@Bestankari", Convert.ToDouble(satr[1]));
                    cmd.Parameters.AddWithValue("@ID", int.Parse(id));
                    cmd.ExecuteNonQuery();
                }
            }
            // The two updates put the net amount on its one positive side. For example, Bedehi 200
            // and Bedtankar 500 give MandeBestankari 300. Headings with equal sides keep the zeros
            // from the reset.
            new SqlCommand("update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0", con).ExecuteNonQuery();
            new SqlCommand("update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0", con).ExecuteNonQuery();
            return movazene;
        }

        private void AddSanad_Load(object sender, EventArgs e)
        {
            try
            {
                // Today is the default date; an edited voucher replaces it with the date of its
                // first line.
                Txt_Tarikh.Text = Emrooz();
                SqlConnection con = Connection();
                con.Open();
                if (CodeSanad == 0)
                {
                    Txt_ShomareSanad.Text = ShomareJadid(con);
                    // "where 1=0" returns no rows but yields the five columns with their types,
                    // which the Rows.Add in Btn_AddSatr_Click fills by position.
                    new SqlDataAdapter("select Code,Name,Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where 1=0", con).Fill(Satrha);
                }
                else
                {
                    Txt_ShomareSanad.Text = CodeSanad.ToString();
                    // Ordering by ID keeps the lines in entry order. The extra columns are read
                    // for the header fields only.
                    SqlDataAdapter da = new SqlDataAdapter("select Code,Name,Bedehi,Bestankari,MasirSarfasl,Data,Sharh,NoeSanad,DasteSanad from Tbl_AddSanad where ShomareSanad=@ShomareSanad order by ID", con);
                    da.SelectCommand.Parameters.AddWithValue("@ShomareSanad", CodeSanad.ToString());
                    da.Fill(Satrha);
                    // With no stored lines, the number stays and the default type and category
                    // remain.
                    if (Satrha.Rows.Count > 0)
                    {
                        Txt_Tarikh.Text = Satrha.Rows[0]["Data"].ToString();
                        Txt_Sharh.Text = Satrha.Rows[0]["Sharh"].ToString();
                        noeSanad = Satrha.Rows[0]["NoeSanad"].ToString();
                        dasteSanad = Satrha.Rows[0]["DasteSanad"].ToString();
                    }
                    // Removing these leaves exactly the five positional columns. It also keeps
                    // SabtSanad from finding NoeSanad or Sharh columns, so the form-level values
                    // apply to every line.
                    foreach (string sotoon in new[] { "Data", "Sharh", "NoeSanad", "DasteSanad" })
                        Satrha.Columns.Remove(sotoon);
                }
                con.Close();
                // The grid is bound to Satrha, so rows added to or removed from the table show at
                // once.
                GV_Sanad.DataSource = Satrha;
                GV_Sanad.Columns[0].HeaderText = "کد حساب";
                GV_Sanad.Columns[1].HeaderText = "نام حساب";
                GV_Sanad.Columns[1].Width = 200;
                GV_Sanad.Columns[2].HeaderText = "بدهکار";
                GV_Sanad.Columns[2].FormatString = "{0:#,###} ";
                GV_Sanad.Columns[3].HeaderText = "بستانکار";
                GV_Sanad.Columns[3].FormatString = "{0:#,###} ";
                GV_Sanad.Columns[4].HeaderText = "مسیر سرفصل";
                Jam();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The total of one amount column of the lines.</summary>
        static double Jam(DataTable satrha, string sotoon)
        {
            double jam = 0;
            foreach (DataRow satr in satrha.Rows)
                jam += Convert.ToDouble(satr[sotoon]);
            return jam;
        }

        /// <summary>Shows the totals of the lines.</summary>
        void Jam()
        {
            // "#,##0" shows 0 when there are no lines.
            Lbl_JameBedehi.Text = Jam(Satrha, "Bedehi").ToString("#,##0");
            Lbl_JameBestankari.Text = Jam(Satrha, "Bestankari").ToString("#,##0");
        }

        private void Txt_CodeHesab_TextChanged(object sender, EventArgs e)
        {
            // This runs on every keystroke, with one lookup each time. Any error resets the label
            // and the path, so adding a line is refused.
            try
            {
                SqlConnection con = Connection();
                con.Open();
                string[] hesab = Hesab(con, Txt_CodeHesab.Text);
                con.Close();
                Lbl_NameHesab.Text = hesab == null ? "-" : hesab[0];
                // masir holds the path of the last successful lookup. Btn_AddSatr_Click requires
                // it to be non-empty.
                masir = hesab == null ? "" : hesab[1];
            }
            catch
            {
                Lbl_NameHesab.Text = "-";
                masir = "";
            }
        }

        private void Btn_AddSatr_Click(object sender, EventArgs e)
        {
            // An empty masir means the typed code matched no heading.
            if (Txt_CodeHesab.Text == "" || masir == "")
            {
                MessageBox.Show("لطفا کد یک حساب موجود را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            double bedehi = 0, bestankari = 0;
            // Commas are stripped, so "2,000" parses as 2000, and an empty box counts as 0.
            // Negative amounts and lines where both sides are zero are rejected; both sides may be
            // non-zero.
            if ((Txt_Bedehi.Text != "" && !double.TryParse(Txt_Bedehi.Text.Replace(",", ""), out bedehi))
                || (Txt_Bestankari.Text != "" && !double.TryParse(Txt_Bestankari.Text.Replace(",", ""), out bestankari))
                || bedehi < 0 || bestankari < 0 || bedehi + bestankari == 0)
            {
                MessageBox.Show("لطفا مبلغ بدهکار یا بستانکار را به عدد وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The values follow the five-column order that SabtSanad reads by position.
            Satrha.Rows.Add(Txt_CodeHesab.Text, Lbl_NameHesab.Text, bedehi, bestankari, masir);
            // Clearing the code fires TextChanged, and the empty lookup resets the label to "-"
            // and masir to "", so the next line needs a new code.
            Txt_CodeHesab.Text = "";
            Txt_Bedehi.Text = "";
            Txt_Bestankari.Text = "";
            Jam();
        }

        private void Btn_HazfSatr_Click(object sender, EventArgs e)
        {
            // The selection is copied first, so removing rows does not change the collection being
            // walked.
            foreach (DataGridViewRow row in new System.Collections.ArrayList(GV_Sanad.SelectedRows))
                Satrha.Rows.Remove(((DataRowView)row.DataBoundItem).Row);
            Jam();
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            // At least one line and a date are needed. An unbalanced voucher is still saved, with
            // a warning afterwards.
            if (Satrha.Rows.Count == 0 || Txt_Tarikh.Text == "")
            {
                MessageBox.Show("لطفا تاریخ و ردیف های سند را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                // Editing deletes every row of this number from the three tables and rewrites it
                // under the same number.
                if (CodeSanad != 0)
                {
                    // A voucher locked on the main window's lock page keeps its lines.
                    SqlCommand vaziat = new SqlCommand("select Vaziat from Table_Asnsd where ShomareSanad=@ShomareSanad", con);
                    vaziat.Parameters.AddWithValue("@ShomareSanad", Txt_ShomareSanad.Text);
                    // A missing header gives "" here and counts as unlocked.
                    if (Convert.ToString(vaziat.ExecuteScalar()) == "سند قفل است")
                    {
                        con.Close();
                        MessageBox.Show("سند مورد نظر قفل است و قابل ویرایش نیست", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Each delete commits at once. If SabtSanad then fails, the old rows stay
                    // deleted.
                    foreach (string jadval in new[] { "Tbl_AddSanad", "Table_Asnad", "Table_Asnsd" })
                    {
                        SqlCommand hazf = new SqlCommand("Delete From " + jadval + " where ShomareSanad=@ShomareSanad", con);
                        hazf.Parameters.AddWithValue("@ShomareSanad", Txt_ShomareSanad.Text);
                        hazf.ExecuteNonQuery();
                    }
                }
                // The fish value is "-", and Karbar serves as both the person name and the user.
                string movazene = SabtSanad(con, Satrha, Txt_ShomareSanad.Text, Txt_Tarikh.Text, Txt_Sharh.Text, noeSanad, dasteSanad, CodeKarbar, Karbar, "-", Karbar);
                con.Close();
                // The returned text decides between the success message and the unbalanced
                // warning.
                if (movazene == "سند موازنه است")
                    MessageBox.Show("سند شماره " + Txt_ShomareSanad.Text + " با موفقیت ثبت گردید");
                else
                    MessageBox.Show("سند شماره " + Txt_ShomareSanad.Text + " ثبت شد ولی جمع بدهکار و بستانکار آن برابر نیست", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The dialog closes only after a save; any error leaves it open with its lines.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
