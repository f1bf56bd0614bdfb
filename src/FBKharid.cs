/*
 * The purchase-return invoice (برگشت از خرید), written after the sales-return form FBFroosh and
 * from what MainForm reads back and deletes (MainForm.BargashtAzKharidJadid, MainForm.BargashtAzKharidHavaleNamayesh and MainForm.BargashtAzKharidHazf). New (radButton48): the user
 * types a purchase invoice's number and shows its lines, returns the whole invoice or a count of
 * units of the selected line, and saves. Saving posts the voucher through Jaygozine_Sanad (the
 * seller's account debited, the purchase-return account credited), writes each returned line
 * into Tbl_BargashtAzKharid with its lot (CodeShenasai), takes the units out of the lot in
 * Tbl_Mojoodi_Kalaha (as MainForm.BargashtAzKharidHazf puts them back when the return is deleted), writes the
 * return into Tbl_FactorBargashKharid and rebuilds the return figures of the stock reports. Opened on a saved return (amalgar 1, with the purchase
 * invoice's and the return's numbers and the voucher's), it shows that return.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class FBKharid : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Connection settings the caller sets before showing the form. Etesal builds every
        /// connection string from them, and Btn_Sabt_Click hands them on to Jaygozine_Sanad.
        /// </summary>
        public string SERVER, BANK, USER, PASSWORD;
        /// <summary>
        /// The user name handed to Jaygozine_Sanad and stored in the Karbar column of
        /// Tbl_FactorBargashKharid, with null written as an empty string.
        /// </summary>
        public string Karbar = "";
        /// <summary>1 opens the saved return ShomareFactorbk of the purchase invoice ShomareFactorKarid.</summary>
        public int amalgar;
        /// <summary>
        /// Read only when amalgar is 1. The two invoice numbers fill their text boxes, CodeSanad
        /// goes into the voucher label, and ShomareFactorbk selects the saved rows to show.
        /// </summary>
        public int ShomareFactorKarid, ShomareFactorbk, CodeSanad;

        /// <summary>The seller and account of the purchase invoice shown.</summary>
        string CodeShakhs = "", CodeHesab = "", NameHesab = "";
        /// <summary>
        /// The final amount (MablaghNahaee) of the purchase invoice last shown. It is stored with
        /// the return as MablaghKoleFactor and is 0 until an invoice has been found.
        /// </summary>
        double MablaghKoleFactor;

        public FBKharid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new connection that is not yet open. Each caller opens it, runs its commands
        /// and closes it.
        /// </summary>
        SqlConnection Etesal()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        static double Adad(object value)
        {
            return value == null || value == DBNull.Value || value.ToString() == "" ? 0 : Convert.ToDouble(value);
        }

        private void FBKharid_Load(object sender, EventArgs e)
        {
            // Today's date in the Persian calendar, with the year padded to four digits and the
            // month and day to two, joined by slashes. A saved return replaces it with its own
            // date.
            PersianCalendar pc = new PersianCalendar();
            Txt_Tarikh.Text = pc.GetYear(DateTime.Now).ToString("0000") + "/" + pc.GetMonth(DateTime.Now).ToString("00") + "/" + pc.GetDayOfMonth(DateTime.Now).ToString("00");
            try
            {
                SqlConnection con = Etesal();
                con.Open();
                // Saved-return mode. The return's lines are loaded from Tbl_BargashtAzKharid and
                // the purchase invoice is shown beside them. Saving is turned off so the same
                // return cannot be posted a second time.
                if (amalgar == 1)
                {
                    Txt_ShomareFactorKarid.Text = ShomareFactorKarid.ToString();
                    Txt_ShomareFactorBargasht.Text = ShomareFactorbk.ToString();
                    Lbl_ShomareSanad.Text = "شماره سند : " + CodeSanad;
                    SqlCommand cmd = new SqlCommand("select Tarikh from Tbl_FactorBargashKharid where ShomareFactor=@ShomareFactor", con);
                    cmd.Parameters.AddWithValue("@ShomareFactor", ShomareFactorbk.ToString());
                    Txt_Tarikh.Text = Convert.ToString(cmd.ExecuteScalar());
                    // The columns are read in the grid's order after its row-number cell. FiKharid
                    // lands in the unit-price cell and MNBETHKF in the amount cell that
                    // JameBargasht sums.
                    SqlCommand satrha = new SqlCommand("select CodeKala,NameKala,CodeShenasai,PALET,KARTON,BASTE,Tedad,TedadKhales,FiKharid,MNBETHKF,CodeAnbar,CodeGrohKala from Tbl_BargashtAzKharid where ShomareFactorBargasht=@ShomareFactor", con);
                    satrha.Parameters.AddWithValue("@ShomareFactor", ShomareFactorbk.ToString());
                    SqlDataReader dr = satrha.ExecuteReader();
                    while (dr.Read())
                        GV_FactorBargasht.Rows.Add(0, dr[0], dr[1], dr[2], Adad(dr[3]), Adad(dr[4]), Adad(dr[5]), Adad(dr[6]), Adad(dr[7]), Adad(dr[8]), Adad(dr[9]), dr[10], dr[11]);
                    dr.Close();
                    con.Close();
                    // Reuses the number just put in Txt_ShomareFactorKarid to load the seller,
                    // account, total and purchase lines. The connection is already closed here
                    // because that method opens its own.
                    Btn_ShowFactor_Click(sender, e);
                    JameBargasht();
                    Btn_Sabt.Enabled = false;
                    return;
                }
                // Next return number. Adding 0 makes SQL Server compare text numbers as numbers,
                // so 10 ranks above 9. An empty table gives NULL, which Adad reads as 0, so the
                // first return is number 1.
                SqlCommand akhar = new SqlCommand("select max(ShomareFactor+0) from Tbl_FactorBargashKharid", con);
                Txt_ShomareFactorBargasht.Text = (Adad(akhar.ExecuteScalar()) + 1).ToString();
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Shows the purchase invoice typed: its seller, account, total and lines.</summary>
        private void Btn_ShowFactor_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = Etesal();
                con.Open();
                SqlCommand cmd = new SqlCommand("select NameShakhs,CodeShakhs,CodeHesab,NameHesab,MablaghNahaee from Tbl_FaktorKharid where ShomareFactor=@ShomareFactor", con);
                cmd.Parameters.AddWithValue("@ShomareFactor", Txt_ShomareFactorKarid.Text.Trim());
                SqlDataReader dr = cmd.ExecuteReader();
                // Only the first matching header row is read. The reader is closed before the
                // lines query because the same connection cannot run another command while a
                // reader is open. When nothing matches, only the message is shown.
                bool hast = dr.Read();
                if (hast)
                {
                    Txt_NameShakhs.Text = dr[0].ToString();
                    CodeShakhs = dr[1].ToString();
                    CodeHesab = dr[2].ToString();
                    NameHesab = dr[3].ToString();
                    MablaghKoleFactor = Adad(dr[4]);
                }
                dr.Close();
                if (!hast)
                {
                    con.Close();
                    new MessageBoxInfo { MATN = "فاکتور خریدی با این شماره ثبت نشده است" }.ShowDialog();
                    return;
                }
                // The column names matter: Bargasht and the return buttons read these cells by
                // name, including MNBETHKF, MablaghNahaee, TedadKhales, CodeShenasai and the
                // counts.
                SqlDataAdapter da = new SqlDataAdapter("select CodeKala,NameKala,CodeShenasai,PALET,KARTON,BASTE,Tedad,TedadKhales,MablaghNahaee,MNBETHKF,CodeAnbar,CodeGrohKala from Tbl_KharidKalaha where ShomareFactor=@ShomareFactor", con);
                da.SelectCommand.Parameters.AddWithValue("@ShomareFactor", Txt_ShomareFactorKarid.Text.Trim());
                DataTable dt = new DataTable();
                da.Fill(dt);
                con.Close();
                Gv_FactorKharid.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a return line for units of the purchase line row: its unit price is the line's net
        /// amount after the invoice's cash discount over its units.
        /// </summary>
        void Bargasht(DataGridViewRow row, double palet, double karton, double baste, double tedad, double tedadKhales)
        {
            // The unit price is the line's net after cash discount (MNBETHKF), or MablaghNahaee
            // when that is empty or 0, divided by the net units and rounded. MNBETHKF 1,200,000
            // over 24 units gives 50,000, so returning 5 units puts 250,000 in the amount cell.
            double khales = Adad(row.Cells["MNBETHKF"].Value);
            if (khales == 0)
                khales = Adad(row.Cells["MablaghNahaee"].Value);
            double fi = Math.Round(khales / Adad(row.Cells["TedadKhales"].Value));
            // Any return row already holding this lot (cell 3) is removed first, so each lot
            // appears once and a new count replaces the old one instead of adding to it. Walking
            // backwards stops RemoveAt from shifting rows not yet checked.
            for (int i = GV_FactorBargasht.Rows.Count - 1; i >= 0; i--)
                if (Convert.ToString(GV_FactorBargasht.Rows[i].Cells[3].Value) == Convert.ToString(row.Cells["CodeShenasai"].Value))
                    GV_FactorBargasht.Rows.RemoveAt(i);
            // Cell 0 gets 0 here, and GV_FactorBargasht_CellFormatting overwrites it with the row
            // number. Btn_Sabt_Click maps these cells onto column names by their position.
            GV_FactorBargasht.Rows.Add(0, row.Cells["CodeKala"].Value, row.Cells["NameKala"].Value, row.Cells["CodeShenasai"].Value,
                palet, karton, baste, tedad, tedadKhales, fi, fi * tedadKhales, row.Cells["CodeAnbar"].Value, row.Cells["CodeGrohKala"].Value);
            JameBargasht();
        }

        void JameBargasht()
        {
            // Sums the amount cell (cell 10) of every return row and shows the total with
            // thousands separators: 250000 and 120000 show as 370,000. Btn_Sabt_Click strips the
            // commas to get the number back.
            double jam = 0;
            foreach (DataGridViewRow satr in GV_FactorBargasht.Rows)
                jam += Adad(satr.Cells[10].Value);
            Txt_MablaghBargasht.Text = jam.ToString("#,0");
        }

        /// <summary>Returns every line of the invoice whole.</summary>
        private void Btn_BargashtKol_Click(object sender, EventArgs e)
        {
            // Each purchase line goes back whole, with its pallet, carton and package counts. Rows
            // already in the return for the same lots are replaced.
            foreach (DataGridViewRow row in Gv_FactorKharid.Rows)
                Bargasht(row, Adad(row.Cells["PALET"].Value), Adad(row.Cells["KARTON"].Value), Adad(row.Cells["BASTE"].Value),
                    Adad(row.Cells["Tedad"].Value), Adad(row.Cells["TedadKhales"].Value));
        }

        /// <summary>Returns the count of units typed from the selected line.</summary>
        private void Btn_BargashtSatr_Click(object sender, EventArgs e)
        {
            double tedad;
            // Accepts a positive count no larger than the selected line's TedadKhales, and
            // double.TryParse lets fractions through. Only units are returned this way, so the
            // pallet, carton and package counts go in as 0.
            if (Gv_FactorKharid.SelectedRows.Count == 0 || !double.TryParse(Txt_TedadBargasht.Text, out tedad) || tedad <= 0
                || tedad > Adad(Gv_FactorKharid.SelectedRows[0].Cells["TedadKhales"].Value))
            {
                new MessageBoxInfo { MATN = "لطفا ردیف کالا و تعداد برگشتی (حداکثر تعداد خریداری شده) را مشخص نمایید" }.ShowDialog();
                return;
            }
            Bargasht(Gv_FactorKharid.SelectedRows[0], 0, 0, 0, tedad, tedad);
        }

        private void GV_FactorBargasht_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Writes 1, 2, 3 and so on into cell 0 each time a cell is formatted, so the numbering
            // follows rows added or removed.
            GV_FactorBargasht.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>Saves the return with its voucher and takes its units out of their lots.</summary>
        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            if (GV_FactorBargasht.Rows.Count == 0)
            {
                new MessageBoxInfo { MATN = "لطفا کالاهای برگشتی را مشخص نمایید" }.ShowDialog();
                return;
            }
            try
            {
                string mablagh = Txt_MablaghBargasht.Text.Replace(",", "");
                // The voucher posts the return total on both sides. int.Parse(CodeShakhs) throws
                // when no invoice has been shown, and the catch below reports it.
                Jaygozine_Sanad sanad = new Jaygozine_Sanad
                {
                    SERVER = SERVER, USER = USER, PASSWORD = PASSWORD, BANK = BANK, Karbar = Karbar,
                    Sharh = "برگشت از خرید فاکتور شماره :" + Txt_ShomareFactorKarid.Text + " به " + Txt_NameShakhs.Text + " در تاریخ " + Txt_Tarikh.Text,
                    Bedehkari = mablagh, Bestankari = mablagh,
                    CodeShakhs = int.Parse(CodeShakhs), Nameshakhs = Txt_NameShakhs.Text,
                    Codehesabshakhs = CodeHesab, Namehesabshakhs = NameHesab,
                    Noesanad = "برگشت از خرید", Tarikh = Txt_Tarikh.Text,
                    ShomareFactor = int.Parse(Txt_ShomareFactorBargasht.Text)
                };
                sanad.ShowDialog();
                // An empty CodeSanad after the dialog closes means no voucher was saved, so
                // nothing is written for the return.
                if (sanad.CodeSanad == "")
                    return;
                SqlConnection con = Etesal();
                con.Open();
                foreach (DataGridViewRow satr in GV_FactorBargasht.Rows)
                {
                    SqlCommand cmd = new SqlCommand("insert into Tbl_BargashtAzKharid (ShomareFactorBargasht,ShomareFactorKharid,CodeKala,NameKala,CodeShenasai,PALET,KARTON,BASTE,Tedad,TedadKhales,FiKharid,MNBETHKF,CodeAnbar,CodeGrohKala,Tarikh) "
                        + "values (@ShomareFactorBargasht,@ShomareFactorKharid,@CodeKala,@NameKala,@CodeShenasai,@PALET,@KARTON,@BASTE,@Tedad,@TedadKhales,@FiKharid,@MNBETHKF,@CodeAnbar,@CodeGrohKala,@Tarikh)", con);
                    cmd.Parameters.AddWithValue("@ShomareFactorBargasht", Txt_ShomareFactorBargasht.Text);
                    cmd.Parameters.AddWithValue("@ShomareFactorKharid", Txt_ShomareFactorKarid.Text);
                    cmd.Parameters.AddWithValue("@Tarikh", Txt_Tarikh.Text);
                    // The parameter names follow the grid's cells 1 to 12 in order, hence i + 1 to
                    // skip the row-number cell. An empty cell is sent as an empty string.
                    string[] sotoonha = { "CodeKala", "NameKala", "CodeShenasai", "PALET", "KARTON", "BASTE", "Tedad", "TedadKhales", "FiKharid", "MNBETHKF", "CodeAnbar", "CodeGrohKala" };
                    for (int i = 0; i < sotoonha.Length; i++)
                        cmd.Parameters.AddWithValue("@" + sotoonha[i], satr.Cells[i + 1].Value ?? "");
                    cmd.ExecuteNonQuery();
                    // Adds the returned counts to the lot's F columns and takes the net units out
                    // of its Mojoodi, keyed by the lot in cell 3. Each cell is found from its
                    // place in sotoonha, so TedadKhales at index 7 reads cell 8.
                    SqlCommand mojoodi = new SqlCommand("update Tbl_Mojoodi_Kalaha set Fpalet=Fpalet+@PALET,Fkarton=Fkarton+@KARTON,Fbaste=Fbaste+@BASTE,FroshRafte=FroshRafte+@Tedad,FTedadKol=FTedadKol+@TedadKhales,Mojoodi=Mojoodi-@TedadKhales WHERE CodeShenasai=@CodeShenasai", con);
                    foreach (string sotoon in new[] { "PALET", "KARTON", "BASTE", "Tedad", "TedadKhales" })
                        mojoodi.Parameters.AddWithValue("@" + sotoon, Adad(satr.Cells[Array.IndexOf(sotoonha, sotoon) + 1].Value));
                    mojoodi.Parameters.AddWithValue("@CodeShenasai", Convert.ToString(satr.Cells[3].Value));
                    mojoodi.ExecuteNonQuery();
                }
                // The header row ties the return number to the voucher number from
                // Jaygozine_Sanad, the purchase invoice and its total, and the return total parsed
                // from the comma-free text.
                SqlCommand factor = new SqlCommand("insert into Tbl_FactorBargashKharid (Tarikh,ShomareSanad,ShomareFactorKharid,ShomareFactor,NameShakhs,MablaghKoleFactor,MablagheBargasht,Karbar) "
                    + "values (@Tarikh,@ShomareSanad,@ShomareFactorKharid,@ShomareFactor,@NameShakhs,@MablaghKoleFactor,@MablagheBargasht,@Karbar)", con);
                factor.Parameters.AddWithValue("@Tarikh", Txt_Tarikh.Text);
                factor.Parameters.AddWithValue("@ShomareSanad", sanad.CodeSanad);
                factor.Parameters.AddWithValue("@ShomareFactorKharid", Txt_ShomareFactorKarid.Text);
                factor.Parameters.AddWithValue("@ShomareFactor", Txt_ShomareFactorBargasht.Text);
                factor.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs.Text);
                factor.Parameters.AddWithValue("@MablaghKoleFactor", MablaghKoleFactor);
                factor.Parameters.AddWithValue("@MablagheBargasht", double.Parse(mablagh));
                factor.Parameters.AddWithValue("@Karbar", Karbar ?? "");
                factor.ExecuteNonQuery();
                con.Close();
                // Runs after all rows are written, so the rebuilt return figures include this
                // return. It is passed the same connection object, already closed.
                MainForm.GozareshBargashtAzKharid(con);
                new MessageBoxInfo { MATN = "فاکتور برگشت از خرید ثبت گردید" }.ShowDialog();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
