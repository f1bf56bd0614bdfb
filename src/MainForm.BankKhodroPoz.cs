/*
 * Handles main-window menu and button events for bank accounts, vehicles, card terminals, cash
 * boxes and account ledgers. Each handler picks one of two credential sets by NoeKarbar. It either
 * passes that set to a child form or builds a SQL Server connection string from it, and after a
 * modal dialog closes it reloads the matching grid from its table. Grid cells are read by
 * position, so the order of each SELECT list decides which cell index a handler reads. Database
 * failures are mostly swallowed by empty catch blocks, while failures around opening dialogs show
 * the full exception text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using System.Drawing.Printing;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Localization;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        #region 4-Smart Bank
        #region سند گردان
        /// <summary>
        /// Opens the bank dialog for the selected account and, once it closes, reloads Tbl_Bank
        /// into GV_TarifBank. NoeKarbar "1" selects the MANAGE* credentials and any other value
        /// selects the regular ones. The two ifs are complementary, so exactly one block runs.
        /// </summary>
        private void ویرایشبانکموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TarifeBank Taarif = new TarifeBank();

                if (NoeKarbar != "1")
                {
                    Taarif.SERVER = SERVER;
                    Taarif.USER = USER;
                    Taarif.PASSWORD = PASSWORD;
                    Taarif.BANK = BANK;
                    // amalgar is "2" here, while the details handler passes "3". This lets
                    // TarifeBank tell which action opened it.
                    Taarif.amalgar = "2";
                    // Cells[1] holds CodeBank because the reload query puts a literal 0 in column
                    // 0. With no row selected, SelectedRows[0] throws; a non-numeric cell makes
                    // int.Parse throw. Either way the message box below appears and the dialog
                    // never opens.
                    Taarif.Shomarehesab = int.Parse(GV_TarifBank.SelectedRows[0].Cells[1].Value.ToString());
                }

                if (NoeKarbar == "1")
                {
                    Taarif.SERVER = MANAGESERVER;
                    Taarif.USER = MANAGEUSER;
                    Taarif.PASSWORD = MANAGEPASSWORD;
                    Taarif.BANK = MANAGEBANK;
                    Taarif.amalgar = "2";
                    Taarif.Shomarehesab = int.Parse(GV_TarifBank.SelectedRows[0].Cells[1].Value.ToString());
                }

                // ShowDialog blocks until the dialog closes, so the reload that follows sees
                // whatever the dialog saved.
                Taarif.ShowDialog();

                // This empty connection is always replaced by one of the two branches below,
                // because NoeKarbar either equals "1" or it does not.
                SqlConnection Cn = new SqlConnection();

                if (NoeKarbar != "1")
                {
                    Cn = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    Cn = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");
                }

                Cn.Open();
                // The constant 0 fills column 0 so that CodeBank sits at index 1, which is the
                // cell every handler here parses from GV_TarifBank.
                SqlDataAdapter Da = new SqlDataAdapter("select 0,CodeBank,NameBank,ShomareHesab,SahebHesab,NoeHesab from Tbl_Bank ", Cn);
                DataTable Dt = new DataTable();
                Da.Fill(Dt);
                GV_TarifBank.DataSource = Dt;
                Cn.Close();
                try
                {
                    for (int i = 0; i <= GV_TarifBank.RowCount; i++)
                    {
                        Txt_JameDaryafti.Text = (int.Parse(Txt_JameDaryafti.Text) + int.Parse(GV_TarifBank.SelectedRows[i].Cells[6].Value.ToString())).ToString();
                        Txt_jamepardakhtiha.Text = (int.Parse(Txt_jamepardakhtiha.Text) + int.Parse(GV_TarifBank.SelectedRows[i].Cells[7].Value.ToString())).ToString();
                        Txt_MandeBank.Text = (int.Parse(Txt_MandeBank.Text) + int.Parse(GV_TarifBank.SelectedRows[i].Cells[8].Value.ToString())).ToString();
                    }
                }
                catch { }

            }
            catch (Exception Ex)
            {
                // Exception.ToString includes the type, message and stack trace, so the user sees
                // the whole text rather than a short message.
                MessageBox.Show(Ex.ToString());
            }

            // This block runs whether or not the one above failed, so the grid is reloaded even
            // when the dialog could not be opened. Errors here are swallowed without any message.
            try
            {
                SqlConnection Cn = new SqlConnection();

                if (NoeKarbar != "1")
                {
                    Cn = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    Cn = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");
                }

                Cn.Open();
                SqlDataAdapter Da = new SqlDataAdapter("select 0,CodeBank,NameBank,ShomareHesab,SahebHesab,NoeHesab from Tbl_Bank ", Cn);
                DataTable Dt = new DataTable();
                Da.Fill(Dt);
                GV_TarifBank.DataSource = Dt;
                Cn.Close();
                try
                {
                    for (int i = 0; i <= GV_TarifBank.RowCount; i++)
                    {
                        Txt_JameDaryafti.Text = (int.Parse(Txt_JameDaryafti.Text) + int.Parse(GV_TarifBank.SelectedRows[i].Cells[6].Value.ToString())).ToString();
                        Txt_jamepardakhtiha.Text = (int.Parse(Txt_jamepardakhtiha.Text) + int.Parse(GV_TarifBank.SelectedRows[i].Cells[7].Value.ToString())).ToString();
                        Txt_MandeBank.Text = (int.Parse(Txt_MandeBank.Text) + int.Parse(GV_TarifBank.SelectedRows[i].Cells[8].Value.ToString())).ToString();
                    }
                }
                catch { }
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// Opens the same bank dialog for the selected account with amalgar "3". The grid is not
        /// reloaded afterwards. A missing selection or non-numeric code is reported through the
        /// message box.
        /// </summary>
        private void مشاهدهجزئیاتبانکموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TarifeBank Taarif = new TarifeBank();
                if (NoeKarbar != "1")
                {
                    Taarif.SERVER = SERVER;
                    Taarif.USER = USER;
                    Taarif.PASSWORD = PASSWORD;
                    Taarif.BANK = BANK;
                    Taarif.amalgar = "3";
                    Taarif.Shomarehesab = int.Parse(GV_TarifBank.SelectedRows[0].Cells[1].Value.ToString());
                }
                if (NoeKarbar == "1")
                {
                    Taarif.SERVER = MANAGESERVER;
                    Taarif.USER = MANAGEUSER;
                    Taarif.PASSWORD = MANAGEPASSWORD;
                    Taarif.BANK = MANAGEBANK;
                    Taarif.amalgar = "3";
                    Taarif.Shomarehesab = int.Parse(GV_TarifBank.SelectedRows[0].Cells[1].Value.ToString());
                }
                Taarif.ShowDialog();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }
        #region خودرود
        /// <summary>
        /// Opens Add_Khodro for the selected row's code with amalgar "2". A separate try then
        /// reloads Tbl_Khodro into GV_Khodroha, so the reload runs even when opening the dialog
        /// failed.
        /// </summary>
        private void ویرایشخودروToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Add_Khodro Taarif = new Add_Khodro();

                if (NoeKarbar != "1")
                {
                    Taarif.SERVER = SERVER;
                    Taarif.USER = USER;
                    Taarif.PASSWORD = PASSWORD;
                    Taarif.BANK = BANK;
                    Taarif.amalgar = "2";
                    // The code is parsed from Cells[1] of the selected row. An empty selection or
                    // a non-numeric cell throws before ShowDialog, and the catch shows the
                    // exception.
                    Taarif.CodeKhodro = int.Parse(GV_Khodroha.SelectedRows[0].Cells[1].Value.ToString());
                }

                if (NoeKarbar == "1")
                {
                    Taarif.SERVER = MANAGESERVER;
                    Taarif.USER = MANAGEUSER;
                    Taarif.PASSWORD = MANAGEPASSWORD;
                    Taarif.BANK = MANAGEBANK;
                    Taarif.amalgar = "2";
                    Taarif.CodeKhodro = int.Parse(GV_Khodroha.SelectedRows[0].Cells[1].Value.ToString());
                }
                Taarif.ShowDialog();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }

            try
            {
                SqlConnection Cn = new SqlConnection();

                if (NoeKarbar != "1")
                {
                    Cn = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    Cn = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");
                }

                Cn.Open();
                // The grid's columns follow this SELECT list in order, so any code that reads
                // GV_Khodroha by cell index depends on it. Failures in the reload are swallowed
                // silently.
                SqlDataAdapter Da = new SqlDataAdapter("Select CodeKhordo,NameKhodro,Model,Rang,NoeSookht,ShomareShasti,ShomareMotor,CodeShakhs,NameShakhs From Tbl_Khodro  ", Cn);
                DataTable Dt = new DataTable();
                Da.Fill(Dt);
                GV_Khodroha.DataSource = Dt;
                Cn.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens Add_Khodro with amalgar "1" and no vehicle code set, then reloads the vehicle grid
        /// with the same query the edit handler uses.
        /// </summary>
        private void radButton71_Click(object sender, EventArgs e)
        {
            try
            {
                Add_Khodro Taarif = new Add_Khodro();

                if (NoeKarbar != "1")
                {
                    Taarif.SERVER = SERVER;
                    Taarif.USER = USER;
                    Taarif.PASSWORD = PASSWORD;
                    Taarif.BANK = BANK;
                    Taarif.amalgar = "1";
                }

                if (NoeKarbar == "1")
                {
                    Taarif.SERVER = MANAGESERVER;
                    Taarif.USER = MANAGEUSER;
                    Taarif.PASSWORD = MANAGEPASSWORD;
                    Taarif.BANK = MANAGEBANK;
                    Taarif.amalgar = "1";
                }
                Taarif.ShowDialog();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }

            try
            {
                SqlConnection Cn = new SqlConnection();

                if (NoeKarbar != "1")
                {
                    Cn = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    Cn = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");
                }

                Cn.Open();
                SqlDataAdapter Da = new SqlDataAdapter("Select CodeKhordo,NameKhodro,Model,Rang,NoeSookht,ShomareShasti,ShomareMotor,CodeShakhs,NameShakhs From Tbl_Khodro  ", Cn);
                DataTable Dt = new DataTable();
                Da.Fill(Dt);
                GV_Khodroha.DataSource = Dt;
                Cn.Close();
            }
            catch
            {

            }
        }
        #endregion

        #endregion 

        #region 6-Pos
        /// <summary>
        /// Asks for confirmation through MessageBoxWarning, deletes the selected terminal by
        /// CodeDastgah, then reloads Tbl_Dastgah_Poz. Afterwards it reapplies header text, width
        /// and centring to all twelve columns.
        /// </summary>
        private void حذفدستگاهپوزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Yesno = "";

            MessageBoxWarning Hazf = new MessageBoxWarning();
            Hazf.MATN = "آیا از حذف دستگاه مورد نظر اطمینان دارید ؟";
            Hazf.ShowDialog();
            // YESNO is compared against two fixed answers. Any other value matches neither branch,
            // and the method ends without touching the database.
            Yesno = Hazf.YESNO;
            if (Yesno == "خیر")
            {
                return;
            }

            if (Yesno == "بله")
            {
                try
                {
                    SqlConnection Cn = new SqlConnection();

                    if (NoeKarbar != "1")
                    {
                        Cn = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        Cn = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");
                    }

                    SqlCommand Cmd = new SqlCommand("delete Tbl_Dastgah_Poz where CodeDastgah=@CodeDastgah", Cn);
                    // The cell is parsed to int and back to string, so a missing selection or
                    // non-numeric code throws before the connection opens, and the catch below
                    // shows the error.
                    Cmd.Parameters.AddWithValue("@CodeDastgah", int.Parse(Gv_DastgahPoz.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                    Cn.Open();
                    Cmd.ExecuteNonQuery();
                    Cn.Close();
                    // The success message is shown whenever the command completes, because the
                    // affected-row count from ExecuteNonQuery is not checked.
                    MessageBox.Show("دستگاه پوز با موفقیت حذف شد");
                    // Cn is closed here, but SqlDataAdapter.Fill opens a closed connection itself
                    // and closes it again when done. ROW_NUMBER over ID gives a gap-free 1-based
                    // column 0; for example, remaining IDs 3, 7 and 9 show as rows 1, 2 and 3.
                    SqlDataAdapter Da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,CodeDastgah,NameDastgah,Serial,Poshtiban,Terminal,Pazirande,NameBank,CodeBank,NameHesab,CodeMasool,NameMasool from Tbl_Dastgah_Poz ", Cn);
                    DataTable Dt = new DataTable();
                    Da.Fill(Dt); Gv_DastgahPoz.DataSource = Dt; Cn.Close();

                    #region More
                    // Indexes 0 to 11 match the SELECT list above in order. Adding, removing or
                    // reordering a selected column shifts every header here. With fewer than
                    // twelve columns the indexing throws, and the catch shows it.
                    Gv_DastgahPoz.Columns[0].HeaderText = "ردیف"; Gv_DastgahPoz.Columns[0].Width = 80; Gv_DastgahPoz.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_DastgahPoz.Columns[1].HeaderText = "کد دستگاه"; Gv_DastgahPoz.Columns[1].Width = 100; Gv_DastgahPoz.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_DastgahPoz.Columns[2].HeaderText = "نام دستگاه"; Gv_DastgahPoz.Columns[2].Width = 150; Gv_DastgahPoz.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_DastgahPoz.Columns[3].HeaderText = "سریال دستگاه"; Gv_DastgahPoz.Columns[3].Width = 150; Gv_DastgahPoz.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_DastgahPoz.Columns[4].HeaderText = "شرکت پشتیبان"; Gv_DastgahPoz.Columns[4].Width = 250; Gv_DastgahPoz.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_DastgahPoz.Columns[5].HeaderText = "شماره ترمینال"; Gv_DastgahPoz.Columns[5].Width = 150; Gv_DastgahPoz.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_DastgahPoz.Columns[6].HeaderText = "پذیرنده"; Gv_DastgahPoz.Columns[6].Width = 200; Gv_DastgahPoz.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_DastgahPoz.Columns[7].HeaderText = "نام بانک"; Gv_DastgahPoz.Columns[7].Width = 200; Gv_DastgahPoz.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_DastgahPoz.Columns[8].HeaderText = "کد بانک"; Gv_DastgahPoz.Columns[8].Width = 150; Gv_DastgahPoz.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_DastgahPoz.Columns[9].HeaderText = "نام حساب"; Gv_DastgahPoz.Columns[9].Width = 200; Gv_DastgahPoz.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_DastgahPoz.Columns[10].HeaderText = "کد مسئول پخش"; Gv_DastgahPoz.Columns[10].Width = 250; Gv_DastgahPoz.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_DastgahPoz.Columns[11].HeaderText = "نام مسئول پخش"; Gv_DastgahPoz.Columns[11].Width = 250; Gv_DastgahPoz.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                    #endregion
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.ToString());
                }
            }
        }

        /// <summary>
        /// Clears GV_ListPakhsh by dropping its data source. Nothing is deleted from the database.
        /// </summary>
        private void radButton64_Click_2(object sender, EventArgs e)
        {
            GV_ListPakhsh.DataSource = null;
        }
        #endregion

        #region Daftar
        /// <summary>
        /// Looks up CodeEtesalHesab for the selected bank's CodeBank, then opens DaftarHesab with
        /// that value as CodeHesab under the current credential set. Any failure is shown, and no
        /// ledger opens.
        /// </summary>
        private void مشاهدهدفترحسابToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection Cn = new SqlConnection();

                if (NoeKarbar != "1")
                {
                    Cn = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    Cn = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");
                }

                // khat stays 0 when no Tbl_Bank row matches, so the ledger then opens with
                // CodeHesab "0". With several matching rows, the last one read wins. A NULL value
                // reads as an empty string, int.Parse throws and no ledger opens.
                int khat = 0;
                SqlCommand Cmd = new SqlCommand("select CodeEtesalHesab from Tbl_Bank where CodeBank=@CodeBank", Cn);
                Cmd.Parameters.AddWithValue("@CodeBank", int.Parse(GV_TarifBank.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                Cn.Open();
                IDataReader dr = Cmd.ExecuteReader();
                while (dr.Read())
                {
                    khat = int.Parse(dr[0].ToString());
                }
                // Closing the connection also closes the reader that is still open on it.
                Cn.Close();
                DaftarHesab Daftar_Hesab = new DaftarHesab();

                if (NoeKarbar != "1")
                {
                    Daftar_Hesab.SERVER = SERVER;
                    Daftar_Hesab.USER = USER;
                    Daftar_Hesab.PASSWORD = PASSWORD;
                    Daftar_Hesab.BANK = BANK;
                    Daftar_Hesab.CodeHesab = khat.ToString();
                }

                if (NoeKarbar == "1")
                {
                    Daftar_Hesab.SERVER = MANAGESERVER;
                    Daftar_Hesab.USER = MANAGEUSER;
                    Daftar_Hesab.PASSWORD = MANAGEPASSWORD;
                    Daftar_Hesab.BANK = MANAGEBANK;
                    Daftar_Hesab.CodeHesab = khat.ToString();
                }

                // Show is used rather than ShowDialog, so the main window stays usable and several
                // ledgers can be open at once.
                Daftar_Hesab.Show();

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }
        #endregion

        #region SandoogGardan
        /// <summary>
        /// Opens Tarif_Sandoogh with the current credentials. After it closes, the handler reloads
        /// Table_Sandoogh into GV_Sandoogh and formats the amount columns.
        /// </summary>
        private void radButton66_Click_1(object sender, EventArgs e)
        {
            try
            {
                Tarif_Sandoogh Taarif = new Tarif_Sandoogh();

                if (NoeKarbar != "1")
                {
                    Taarif.SERVER = SERVER;
                    Taarif.USER = USER;
                    Taarif.PASSWORD = PASSWORD;
                    Taarif.BANK = BANK;
                }

                if (NoeKarbar == "1")
                {
                    Taarif.SERVER = MANAGESERVER;
                    Taarif.USER = MANAGEUSER;
                    Taarif.PASSWORD = MANAGEPASSWORD;
                    Taarif.BANK = MANAGEBANK;
                }

                // The dialog is modal, so the reload below waits until it is closed.
                Taarif.ShowDialog();

                SqlConnection Cn = new SqlConnection();

                if (NoeKarbar != "1")
                {
                    Cn = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    Cn = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");
                }

                Cn.Open();
                // Column 0 is a running row number ordered by id. That places Daryaft, Pardakht
                // and Mande at indexes 4, 5 and 6, the indexes the format lines below use.
                SqlDataAdapter Da = new SqlDataAdapter("select ROW_NUMBER() over(order by id) AS row,CodeSandoogh,NameSandoogh,SandooghDar,Daryaft,Pardakht,Mande from Table_Sandoogh ", Cn);
                DataTable Dt = new DataTable();
                Da.Fill(Dt);
                GV_Sandoogh.DataSource = Dt;
                Cn.Close();
                try
                {
                    Majmooe_Sandoogh();
                }
                catch { }

                // "#,###" inserts group separators and drops leading zeros. So 1234567 shows as
                // "1,234,567 " with a trailing space, and 0 shows as a single space.
                GV_Sandoogh.Columns[4].FormatString = "{0:#,###} ";
                GV_Sandoogh.Columns[5].FormatString = "{0:#,###} ";
                GV_Sandoogh.Columns[6].FormatString = "{0:#,###} ";
            }
            catch (Exception Ex)
            {
                // Reached when the dialog, the query or the formatting throws. The swallowed
                // totals loop above never gets here.
                MessageBox.Show(Ex.ToString());
            }
        }
        #endregion
    }
}
