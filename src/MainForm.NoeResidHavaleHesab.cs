/*
 * Event handlers on the main form that read and write SQL Server tables directly through ADO.NET.
 * Every handler builds its own SqlConnection, opens it, runs one query or command, and closes it.
 * The connection uses the MANAGE* server, database and credentials when NoeKarbar is "1", and the
 * regular ones otherwise. Transfer notes in Tbl_PishFactor are listed by product name or date
 * range, and the account pairs for ValuCode 1 and ValuCode 2 types are loaded, updated and deleted
 * in Tbl_Noe_Resid_Havale. The picker dialogs write into text boxes whose TextChanged handlers
 * load the account fields that the update buttons later save, while bank rows in Tbl_Bank are
 * reloaded after the TarifeBank dialog or after a deletion.
 */
namespace WELSATRA
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Lists every Tbl_PishFactor row whose NameKala equals the current text of T_NameKala, not
        /// the drop-down's own value, and numbers the rows by ID into Gv_Havaleha. It then sizes
        /// and centres the six resulting columns. Columns are formatted by position, so reordering
        /// the select list changes which column gets each width and the money format.
        /// </summary>
        private void radDropDownList6_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The empty connection is always replaced by one of the two branches below, since
            // NoeKarbar either equals "1" or does not.
            SqlConnection conn = new SqlConnection();
            if (NoeKarbar != "1")
            {
                conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            // Nothing in this handler catches exceptions, so a failed open or query leaves the
            // handler with the exception and skips the Close below.
            conn.Open();
            SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd as 'تاریخ ثبت',ShomareHavale as 'شماره حواله',NoeFactor as 'نوع حواله',CodeAnbar as 'نام انبار',MablaghNahaee as 'قیمت نهایی' From Tbl_PishFactor where NameKala=@NameKala ", conn);
            // The product name is sent as a parameter and matched exactly as typed; rows whose
            // NameKala is NULL never match.
            da.SelectCommand.Parameters.AddWithValue("@NameKala", T_NameKala.Text);
            DataTable dt = new DataTable();
            da.Fill(dt);
            Gv_Havaleha.DataSource = dt;
            // Columns can be addressed by index only after the DataSource assignment above has
            // generated them from the six columns of dt.
            this.Gv_Havaleha.Columns[0].Width = 100;
            this.Gv_Havaleha.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Gv_Havaleha.Columns[1].Width = 150;
            this.Gv_Havaleha.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Gv_Havaleha.Columns[2].Width = 150;
            this.Gv_Havaleha.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Gv_Havaleha.Columns[3].Width = 300;
            this.Gv_Havaleha.Columns[3].WrapText = true;
            this.Gv_Havaleha.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Gv_Havaleha.Columns[4].Width = 200;
            this.Gv_Havaleha.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Gv_Havaleha.Columns[5].Width = 150;
            // Custom grouping format: 1234567 shows as "1,234,567 " with the trailing space, and 0
            // shows as just the space, because # prints nothing for a lone zero.
            this.Gv_Havaleha.Columns[5].FormatString = "{0:#,###} ";
            this.Gv_Havaleha.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            conn.Close();
        }
        /// <summary>
        /// Same listing as the product filter, but for the range from Txt_AzTarikh to Txt_TaTarikh.
        /// Both bounds are read from their boxes every time, so whichever date box raised the
        /// event, the query also uses the other box's current text.
        /// </summary>
        private void bPersianCalenderTextBox7_TextChanged(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection();
            if (NoeKarbar != "1")
            {
                conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            conn.Open();
            SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd as 'تاریخ ثبت',ShomareHavale as 'شماره حواله',NoeFactor as 'نوع حواله',CodeAnbar as 'نام انبار',MablaghNahaee as 'قیمت نهایی' From Tbl_PishFactor where DataAdd>=@AzTarikh AND DataAdd<=@TaTarikh ", conn);
            // Both comparisons are inclusive (>= and <=), so rows dated exactly on either bound
            // are listed.
            da.SelectCommand.Parameters.AddWithValue("@AzTarikh", this.Txt_AzTarikh.Text);
            da.SelectCommand.Parameters.AddWithValue("@TaTarikh", this.Txt_TaTarikh.Text);
            DataTable dt = new DataTable();
            da.Fill(dt);
            Gv_Havaleha.DataSource = dt;
            this.Gv_Havaleha.Columns[0].Width = 100;
            this.Gv_Havaleha.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Gv_Havaleha.Columns[1].Width = 150;
            this.Gv_Havaleha.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Gv_Havaleha.Columns[2].Width = 150;
            this.Gv_Havaleha.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Gv_Havaleha.Columns[3].Width = 300;
            this.Gv_Havaleha.Columns[3].WrapText = true;
            this.Gv_Havaleha.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Gv_Havaleha.Columns[4].Width = 200;
            this.Gv_Havaleha.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Gv_Havaleha.Columns[5].Width = 150;
            this.Gv_Havaleha.Columns[5].FormatString = "{0:#,###} ";
            this.Gv_Havaleha.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            conn.Close();
        }

        /// <summary>
        /// Opens the type picker modally with code 1, using the same server choice as the queries,
        /// and copies its NoeResid into Txt_NoeResid1. A changed text raises
        /// Txt_NoeResid1_TextChanged, which reloads the receipt account fields.
        /// </summary>
        private void radMenuItem15_Click(object sender, EventArgs e)
        {
            ShowHavaleAndResid ShowHavaleAndResid1 = new ShowHavaleAndResid();
            if (NoeKarbar != "1")
            {
                ShowHavaleAndResid1.SERVER = SERVER;
                ShowHavaleAndResid1.USER = USER;
                ShowHavaleAndResid1.PASSWORD = PASSWORD;
                ShowHavaleAndResid1.BANK = BANK;
                // code is set the same way in both branches; only the connection values differ.
                ShowHavaleAndResid1.code = 1;
            }
            if (NoeKarbar == "1")
            {
                ShowHavaleAndResid1.SERVER = MANAGESERVER;
                ShowHavaleAndResid1.USER = MANAGEUSER;
                ShowHavaleAndResid1.PASSWORD = MANAGEPASSWORD;
                ShowHavaleAndResid1.BANK = MANAGEBANK;
                ShowHavaleAndResid1.code = 1;
            }
            // ShowDialog blocks until the picker closes, so NoeResid is read only after the user
            // has chosen or dismissed it.
            ShowHavaleAndResid1.ShowDialog();
            Txt_NoeResid1.Text = ShowHavaleAndResid1.NoeResid;
        }
        /// <summary>
        /// Counterpart of radMenuItem15_Click for code 2. The chosen value goes into radTextBox20,
        /// whose TextChanged handler loads the transfer account fields.
        /// </summary>
        private void radMenuItem6_Click(object sender, EventArgs e)
        {
            ShowHavaleAndResid ShowHavaleAndResid1 = new ShowHavaleAndResid();
            if (NoeKarbar != "1")
            {
                ShowHavaleAndResid1.SERVER = SERVER;
                ShowHavaleAndResid1.USER = USER;
                ShowHavaleAndResid1.PASSWORD = PASSWORD;
                ShowHavaleAndResid1.BANK = BANK;
                ShowHavaleAndResid1.code = 2;
            }
            if (NoeKarbar == "1")
            {
                ShowHavaleAndResid1.SERVER = MANAGESERVER;
                ShowHavaleAndResid1.USER = MANAGEUSER;
                ShowHavaleAndResid1.PASSWORD = MANAGEPASSWORD;
                ShowHavaleAndResid1.BANK = MANAGEBANK;
                ShowHavaleAndResid1.code = 2;
            }
            ShowHavaleAndResid1.ShowDialog();
            radTextBox20.Text = ShowHavaleAndResid1.NoeResid;
        }
        /// <summary>
        /// Loads the account names and codes of the ValuCode 1 row named in Txt_NoeResid1 into the
        /// four receipt boxes. When several rows match, the last one read wins; when none match,
        /// the boxes keep their earlier values. Any exception is caught and dropped, which leaves
        /// the boxes as they were.
        /// </summary>
        private void Txt_NoeResid1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // reader[0] to reader[3] follow the order of this select list, which decides which
                // box gets which column below.
                SqlCommand cmd = new SqlCommand("Select NameHesab_bedehi,CodeHesab_bedehi,NameHesab_bestankari,CodeHesab_bestankari From Tbl_Noe_Resid_Havale where ValuCode=1 and Residyahavale=@Residyahavale", conn);
                cmd.Parameters.AddWithValue("@Residyahavale", Txt_NoeResid1.Text);
                IDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    Txt_NameHesab_Resid.Text = reader[0].ToString();
                    Txt_CodeHesab_Resid.Text = reader[1].ToString();
                    Txt_NameHesab_Resid1.Text = reader[2].ToString();
                    Txt_CodeHesab_Resid1.Text = reader[3].ToString();
                }
                conn.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same as Txt_NoeResid1_TextChanged, but for ValuCode 2, and it fills the four transfer
        /// boxes.
        /// </summary>
        private void radTextBox20_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                SqlCommand cmd = new SqlCommand("Select NameHesab_bedehi,CodeHesab_bedehi,NameHesab_bestankari,CodeHesab_bestankari From Tbl_Noe_Resid_Havale where ValuCode=2 and Residyahavale=@Residyahavale", conn);
                cmd.Parameters.AddWithValue("@Residyahavale", radTextBox20.Text);
                IDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    Txt_NameHesab_Havale.Text = reader[0].ToString();
                    Txt_CodeHesab_Havale.Text = reader[1].ToString();
                    Txt_NameHesab_Havale1.Text = reader[2].ToString();
                    Txt_CodeHesab_Havale1.Text = reader[3].ToString();
                }
                conn.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes the four receipt account boxes onto every Tbl_Noe_Resid_Havale row whose
        /// Residyahavale equals the text of Txt_NoeResid1. The success dialog follows
        /// ExecuteNonQuery whatever it returns, so it also appears when zero rows changed. If
        /// opening or executing throws, the error is shown instead of the dialog.
        /// </summary>
        private void radButton159_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // Every value is sent as a string parameter taken from a text box, so an empty box
                // writes empty text, not NULL.
                SqlCommand com = new SqlCommand("UPDATE Tbl_Noe_Resid_Havale SET NameHesab_bedehi=@NameHesab_bedehi,CodeHesab_bedehi=@CodeHesab_bedehi,NameHesab_bestankari=@NameHesab_bestankari,CodeHesab_bestankari=@CodeHesab_bestankari  where Residyahavale=@Residyahavale", conn);
                com.Parameters.AddWithValue("@NameHesab_bedehi", Txt_NameHesab_Resid.Text);
                com.Parameters.AddWithValue("@CodeHesab_bedehi", Txt_CodeHesab_Resid.Text);
                com.Parameters.AddWithValue("@NameHesab_bestankari", Txt_NameHesab_Resid1.Text);
                com.Parameters.AddWithValue("@CodeHesab_bestankari", Txt_CodeHesab_Resid1.Text);
                com.Parameters.AddWithValue("@Residyahavale", Txt_NoeResid1.Text);
                com.ExecuteNonQuery();
                conn.Close();
                MessageBoxInfo MessageBoxInfo1 = new MessageBoxInfo();
                MessageBoxInfo1.MATN = "رسید موردنظر با موفقیت بروزرسانی گردید";
                MessageBoxInfo1.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Transfer-side twin of radButton159_Click: it saves the four transfer boxes onto the type
        /// named in radTextBox20.
        /// </summary>
        private void radButton162_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                SqlCommand com = new SqlCommand("UPDATE Tbl_Noe_Resid_Havale SET NameHesab_bedehi=@NameHesab_bedehi,CodeHesab_bedehi=@CodeHesab_bedehi,NameHesab_bestankari=@NameHesab_bestankari,CodeHesab_bestankari=@CodeHesab_bestankari where Residyahavale=@Residyahavale", conn);
                com.Parameters.AddWithValue("@NameHesab_bedehi", Txt_NameHesab_Havale.Text);
                com.Parameters.AddWithValue("@CodeHesab_bedehi", Txt_CodeHesab_Havale.Text);
                com.Parameters.AddWithValue("@NameHesab_bestankari", Txt_NameHesab_Havale1.Text);
                com.Parameters.AddWithValue("@CodeHesab_bestankari", Txt_CodeHesab_Havale1.Text);
                com.Parameters.AddWithValue("@Residyahavale", radTextBox20.Text);
                com.ExecuteNonQuery();
                conn.Close();
                MessageBoxInfo MessageBoxInfo1 = new MessageBoxInfo();
                MessageBoxInfo1.MATN = "حواله موردنظر با موفقیت بروزرسانی گردید";
                MessageBoxInfo1.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Deletes every row whose Residyahavale equals the text of Txt_NoeResid1, with no
        /// confirmation step. The message shows even when nothing was deleted, and the four account
        /// boxes stay filled.
        /// </summary>
        private void radButton160_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                SqlCommand com = new SqlCommand("delete Tbl_Noe_Resid_Havale where Residyahavale=@Residyahavale", conn);
                com.Parameters.AddWithValue("@Residyahavale", Txt_NoeResid1.Text);
                com.ExecuteNonQuery();
                conn.Close();
                MessageBoxInfo MessageBoxInfo1 = new MessageBoxInfo();
                MessageBoxInfo1.MATN = "رسید موردنظر با موفقیت حذف گردید";
                MessageBoxInfo1.ShowDialog();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same deletion for the type named in radTextBox20, also without confirmation.
        /// </summary>
        private void radButton161_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                SqlCommand com = new SqlCommand("delete Tbl_Noe_Resid_Havale where Residyahavale=@Residyahavale", conn);
                com.Parameters.AddWithValue("@Residyahavale", radTextBox20.Text);
                com.ExecuteNonQuery();
                conn.Close();
                MessageBoxInfo MessageBoxInfo1 = new MessageBoxInfo();
                MessageBoxInfo1.MATN = "حواله موردنظر با موفقیت حذف گردید";
                MessageBoxInfo1.ShowDialog();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Loads the delivery lines of the double-clicked sales-invoice list into GV_ListPakhsh.
        /// The list number comes from cell 0 of the first selected row. With no selection, a null
        /// cell or non-numeric text, the code throws before any query runs, and the full exception
        /// text is shown in a message box.
        /// </summary>
        private void GV_ListFactorFroosh_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // int.Parse limits what is joined into the SQL text to an integer's sign and
                // digits; for example, a cell holding 12 yields ListePakhsh=N'12'.
                SqlDataAdapter da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ShomareFactor,Mablagh,NameShakhs,NameMasoolPakhsh from Tbl_BaresiFactorForoosh WHERE ListePakhsh=N'" + int.Parse(GV_ListFactorFroosh.SelectedRows[0].Cells[0].Value.ToString()) + "' ", conn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                GV_ListPakhsh.DataSource = dt;
                // Index 2 is Mablagh in the select order above, shown with thousands separators.
                this.GV_ListPakhsh.Columns[2].FormatString = "{0:#,###} ";
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Empty body: raising this event changes nothing.
        /// </summary>
        private void Gv_MasoolPakhsh_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the bank definition dialog modally, then reloads Tbl_Bank into GV_TarifBank. The
        /// two try blocks are independent, so the grid is reloaded even when the dialog step threw
        /// and its exception was shown.
        /// </summary>
        private void radButton163_Click(object sender, EventArgs e)
        {
            try
            {
                TarifeBank TarifeBank = new TarifeBank();
                if (NoeKarbar != "1")
                {
                    TarifeBank.SERVER = SERVER;
                    TarifeBank.USER = USER;
                    TarifeBank.PASSWORD = PASSWORD;
                    TarifeBank.BANK = BANK;
                }
                if (NoeKarbar == "1")
                {
                    TarifeBank.SERVER = MANAGESERVER;
                    TarifeBank.USER = MANAGEUSER;
                    TarifeBank.PASSWORD = MANAGEPASSWORD;
                    TarifeBank.BANK = MANAGEBANK;
                }
                TarifeBank.ShowDialog();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // ROW is a running number ordered by ID, and it is rebuilt on each load.
                SqlDataAdapter da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,CodeBank,NameBank,ShomareHesab,SahebHesab,NoeHesab from Tbl_Bank ", conn);
                DataTable dt = new DataTable();
                da.Fill(dt); GV_TarifBank.DataSource = dt;
                conn.Close();
                // Adds cells 6, 7 and 8 of each selected row to the totals in Txt_JameDaryafti,
                // Txt_jamepardakhtiha and Txt_MandeBank. The totals start from the boxes' current
                // text, not from zero, so each refresh adds onto them again. The first exception
                // from parsing or indexing ends the loop and is swallowed, which keeps whatever
                // was added before it.
                try
                {
                    for (int k = 0; k <= GV_TarifBank.RowCount; k++)
                    { Txt_JameDaryafti.Text = (int.Parse(Txt_JameDaryafti.Text) + int.Parse(GV_TarifBank.SelectedRows[k].Cells[6].Value.ToString())).ToString(); Txt_jamepardakhtiha.Text = (int.Parse(Txt_jamepardakhtiha.Text) + int.Parse(GV_TarifBank.SelectedRows[k].Cells[7].Value.ToString())).ToString(); Txt_MandeBank.Text = (int.Parse(Txt_MandeBank.Text) + int.Parse(GV_TarifBank.SelectedRows[k].Cells[8].Value.ToString())).ToString(); }
                }
                catch
                {
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Empty body: raising this event changes nothing.
        /// </summary>
        private void Txt_NameBank_Poz_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Empty body: raising this event changes nothing.
        /// </summary>
        private void Txt_CodeBank_Poz_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Asks for confirmation, deletes the bank selected in GV_TarifBank, then reloads the grid
        /// and totals. The reply in YESNO is compared with two exact strings: the first returns at
        /// once and the second deletes. Any other reply, such as closing the box without answering,
        /// skips the delete but still reaches the final reload below.
        /// </summary>
        private void حذفبانکموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string _HazfTarif = "";
            MessageBoxWarning MessageBoxWarning1 = new MessageBoxWarning();
            MessageBoxWarning1.MATN = "آیا از حذف بانک مورد نظر اطمینان دارید ؟";
            MessageBoxWarning1.ShowDialog();
            _HazfTarif = MessageBoxWarning1.YESNO;
            if (_HazfTarif ==  "خیر")
                return;
            if (_HazfTarif ==  "بله")
            {
                try
                {
                    SqlConnection conn = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    conn.Open();
                    // The code comes from cell 1 of the first selected row through int.Parse, so
                    // only an integer goes into the SQL text. With no selection or non-numeric
                    // text, the exception is swallowed and this block neither deletes nor reloads.
                    SqlCommand sncom = new SqlCommand("DELETE Tbl_Bank where CodeBank=N'" + int.Parse(GV_TarifBank.SelectedRows[0].Cells[1].Value.ToString()) + "'", conn);
                    sncom.ExecuteNonQuery();
                    conn.Close();
                    // The same SqlConnection object can be reopened after Close, so the reload
                    // runs on a fresh open.
                    conn.Open();
                    // This reload puts a constant 0 in the first column instead of the running row
                    // number that radButton163_Click shows.
                    SqlDataAdapter da = new SqlDataAdapter("select 0,CodeBank,NameBank,ShomareHesab,SahebHesab,NoeHesab from Tbl_Bank ", conn);
                    DataTable dt = new DataTable();
                    da.Fill(dt); GV_TarifBank.DataSource = dt;
                    conn.Close();
                    try
                    {
                        for (int m = 0; m <= GV_TarifBank.RowCount; m++)
                        { Txt_JameDaryafti.Text = (int.Parse(Txt_JameDaryafti.Text) + int.Parse(GV_TarifBank.SelectedRows[m].Cells[6].Value.ToString())).ToString(); Txt_jamepardakhtiha.Text = (int.Parse(Txt_jamepardakhtiha.Text) + int.Parse(GV_TarifBank.SelectedRows[m].Cells[7].Value.ToString())).ToString(); Txt_MandeBank.Text = (int.Parse(Txt_MandeBank.Text) + int.Parse(GV_TarifBank.SelectedRows[m].Cells[8].Value.ToString())).ToString(); }
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
            }
            // Runs on every path except the early return. After a confirmed delete, the grid is
            // therefore loaded a second time and the totals loop adds onto the boxes again.
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter("select 0,CodeBank,NameBank,ShomareHesab,SahebHesab,NoeHesab from Tbl_Bank ", conn);
                DataTable dt = new DataTable();
                da.Fill(dt); GV_TarifBank.DataSource = dt;
                conn.Close();
                try
                {
                    for (int l = 0; l <= GV_TarifBank.RowCount; l++)
                    { Txt_JameDaryafti.Text = (int.Parse(Txt_JameDaryafti.Text) + int.Parse(GV_TarifBank.SelectedRows[l].Cells[6].Value.ToString())).ToString(); Txt_jamepardakhtiha.Text = (int.Parse(Txt_jamepardakhtiha.Text) + int.Parse(GV_TarifBank.SelectedRows[l].Cells[7].Value.ToString())).ToString(); Txt_MandeBank.Text = (int.Parse(Txt_MandeBank.Text) + int.Parse(GV_TarifBank.SelectedRows[l].Cells[8].Value.ToString())).ToString(); }
                }
                catch
                {
                }
            }
            catch
            {
            }
        }
    }
}
