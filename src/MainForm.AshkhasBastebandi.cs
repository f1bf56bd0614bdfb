/*
 * Main-window handlers that send every database action to one of two SQL Server connections: the
 * MANAGE* credentials when NoeKarbar is "1", otherwise SERVER, BANK, USER and PASSWORD. Menu items
 * open modal child forms (AddSanad, Ashkas, AddZamen, ShowKala), hand them the chosen credentials
 * and context, and copy their results back into this form's boxes once ShowDialog returns. The
 * goods handlers form a chain. Typing a goods name fills Txt_CodekalaT, and that change loads the
 * packaging type into Txt_NoeBastebandi. radButton40 then picks its stock update from that type,
 * using the shenasekala value set by the ShowKala lookup. GV_USER and GV_Tazamin are bound
 * straight to query results, so their column indexes follow the SELECT lists.
 */
using System;
namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        #region Menu

        /// <summary>
        /// Opens AddSanad for the document selected in GV_AllSanad, passing the credentials that
        /// match NoeKarbar plus the current user's name and code. The two branches differ only in
        /// which credential set they copy.
        /// </summary>
        private void ویرایشسندموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new AddSanad();
                if (NoeKarbar != "1")
                {
                    frm.SERVER = this.SERVER;
                    frm.USER = this.USER;
                    frm.PASSWORD = this.PASSWORD;
                    frm.BANK = this.BANK;
                    // The third cell of the first selected row must hold an integer document code.
                    // With no selection, or non-numeric text, this throws, the dialog is never
                    // shown, and the catch displays the exception text.
                    frm.CodeSanad = Int32.Parse(GV_AllSanad.SelectedRows[0].Cells[2].Value.ToString());
                    frm.Karbar = Namekarbar.Text;
                    frm.CodeKarbar = CodeKarbar;
                }
                if (NoeKarbar == "1")
                {
                    frm.SERVER = this.MANAGESERVER;
                    frm.USER = this.MANAGEUSER;
                    frm.PASSWORD = this.MANAGEPASSWORD;
                    frm.BANK = this.MANAGEBANK;
                    frm.CodeSanad = Int32.Parse(GV_AllSanad.SelectedRows[0].Cells[2].Value.ToString());
                    frm.Karbar = Namekarbar.Text;
                    frm.CodeKarbar = CodeKarbar;
                }
                // Modal, so this handler waits here until the editor is closed.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Refills GV_USER whenever the role selection changes. A non-empty role lists only
        /// Tbl_USER rows with that NoeKarbari, while an empty selection lists the rows whose Hamkar
        /// is '0'.
        /// </summary>
        private void Txt_Noekarbari_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                if (Txt_Noekarbari.Text != "")
                {
                    System.Data.SqlClient.SqlConnection myconnection6 = new System.Data.SqlClient.SqlConnection();

                    if (NoeKarbar != "1")
                    {
                        myconnection6 = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        myconnection6 = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    myconnection6.Open();
                    // ROW_NUMBER over ID gives a running 1, 2, 3… display number in ID order, so
                    // the ROW column never shows gaps even when IDs have them.
                    System.Data.SqlClient.SqlDataAdapter mydataadapter6 = new System.Data.SqlClient.SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW," +
                        "ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH," +
                        "NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat" +
                        " From Tbl_USER Where Tbl_USER.NoeKarbari=@NoeKarbari", myconnection6);
                    // The role text is passed as a parameter, so it is compared exactly as shown
                    // in the combo box.
                    mydataadapter6.SelectCommand.Parameters.AddWithValue("@NoeKarbari", this.Txt_Noekarbari.Text);
                    System.Data.DataTable mytable6 = new System.Data.DataTable();
                    mydataadapter6.Fill(mytable6);
                    // Binding replaces the whole grid, and the grid's columns come from this
                    // SELECT list in the same order.
                    GV_USER.DataSource = mytable6;
                    myconnection6.Close();

                }


                if (Txt_Noekarbari.Text == "")
                {
                    System.Data.SqlClient.SqlConnection myconnection6 = new System.Data.SqlClient.SqlConnection();

                    if (NoeKarbar != "1")
                    {
                        myconnection6 = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        myconnection6 = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    myconnection6.Open();
                    System.Data.SqlClient.SqlDataAdapter mydataadapter6 = new System.Data.SqlClient.SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW," +
                        "ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH," +
                        "NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat" +
                        " From Tbl_USER  where Hamkar='0'", myconnection6);
                    System.Data.DataTable mytable6 = new System.Data.DataTable();
                    mydataadapter6.Fill(mytable6);
                    GV_USER.DataSource = mytable6;
                    myconnection6.Close();

                }



            }
            catch
            {
                // Any failure in either branch ends here with a fixed message; the exception
                // details are not shown.
                System.Windows.Forms.MessageBox.Show("مشکلی در جست و جو پیش امده است  دوباره وارد این بخش شوید");
            }
        }
        #region Ashkas

        /// <summary>
        /// Opens the Ashkas person picker limited to the buyer role and copies the chosen
        /// NameShakhs into Txt_NameFroshande. radMenuItem4 and radMenuItem5 do the same for the
        /// seller and staff roles.
        /// </summary>
        private void radMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new Ashkas();
                if (NoeKarbar != "1")
                {
                    frm.SERVER = this.SERVER;
                    frm.USER = this.USER;
                    frm.PASSWORD = this.PASSWORD;
                    frm.BANK = this.BANK;
                    frm.NoeKarbari = "خریدار";
                }
                if (NoeKarbar == "1")
                {
                    frm.SERVER = this.MANAGESERVER;
                    frm.USER = this.MANAGEUSER;
                    frm.PASSWORD = this.MANAGEPASSWORD;
                    frm.BANK = this.MANAGEBANK;
                    frm.NoeKarbari = "خریدار";
                }
                // NameShakhs is read only after the modal picker closes. Whatever it holds at that
                // moment, even when nothing was picked, overwrites Txt_NameFroshande.
                frm.ShowDialog();
                this.Txt_NameFroshande.Text = frm.NameShakhs;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as radMenuItem3_Click but restricted to the seller role. The result still goes
        /// into Txt_NameFroshande.
        /// </summary>
        private void radMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new Ashkas();
                if (NoeKarbar != "1")
                {
                    frm.SERVER = this.SERVER;
                    frm.USER = this.USER;
                    frm.PASSWORD = this.PASSWORD;
                    frm.BANK = this.BANK;
                    frm.NoeKarbari = "فروشنده";
                }
                if (NoeKarbar == "1")
                {
                    frm.SERVER = this.MANAGESERVER;
                    frm.USER = this.MANAGEUSER;
                    frm.PASSWORD = this.MANAGEPASSWORD;
                    frm.BANK = this.MANAGEBANK;
                    frm.NoeKarbari = "فروشنده";
                }
                frm.ShowDialog();
                this.Txt_NameFroshande.Text = frm.NameShakhs;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same flow again for the staff role, writing into the same Txt_NameFroshande box.
        /// </summary>
        private void radMenuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new Ashkas();
                if (NoeKarbar != "1")
                {
                    frm.SERVER = this.SERVER;
                    frm.USER = this.USER;
                    frm.PASSWORD = this.PASSWORD;
                    frm.BANK = this.BANK;
                    frm.NoeKarbari = "پرسنل";
                }
                if (NoeKarbar == "1")
                {
                    frm.SERVER = this.MANAGESERVER;
                    frm.USER = this.MANAGEUSER;
                    frm.PASSWORD = this.MANAGEPASSWORD;
                    frm.BANK = this.MANAGEBANK;
                    frm.NoeKarbari = "پرسنل";
                }
                frm.ShowDialog();
                this.Txt_NameFroshande.Text = frm.NameShakhs;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Shows ShowKala for the code in Txt_CodekalaT, then copies its stock counts, warehouse,
        /// goods group and Shenasekala back. Nothing happens while the code box is empty.
        /// </summary>
        private void radButton41_Click(object sender, EventArgs e)
        {
            if (Txt_CodekalaT.Text != "")
            {
                ShowKala frm5 = new ShowKala();
                // This lookup copies the MANAGE* credentials whatever NoeKarbar holds.
                frm5.SERVER = this.MANAGESERVER;
                frm5.USER = this.MANAGEUSER;
                frm5.PASSWORD = this.MANAGEPASSWORD;
                frm5.BANK = this.MANAGEBANK;
                frm5.CodeKala = Txt_CodekalaT.Text;
                frm5.ShowDialog();
                this.Txt_PaletT.Text = frm5.Palet;
                this.Txt_KartonT.Text = frm5.Karton;
                this.Txt_BasteT.Text = frm5.Baste;
                this.Txt_TedadT.Text = frm5.Tedad;
                this.Txt_TedadT.Text = frm5.TedadKol;
                this.radTextBox15.Text = frm5.anbar;
                this.radTextBox16.Text = frm5.groupkala;
                // shenasekala is the key that radButton40_Click uses in its WHERE CodeShenasai
                // filters, so this lookup has to run before stock is booked out.
                shenasekala = frm5.Shenasekala;
            }
        }
        #endregion
        #region Bastebandi
        /// <summary>
        /// Books stock out of Tbl_Mojoodi_Kalaha for the goods in shenasekala, choosing which count
        /// columns to reduce from the packaging type in Txt_NoeBastebandi. It then reads the Mande*
        /// balances back into radTextBox45–49.
        /// </summary>
        private void radButton40_Click(object sender, EventArgs e)
        {


            System.Data.SqlClient.SqlConnection myconnection7 = new System.Data.SqlClient.SqlConnection();
            if (NoeKarbar != "1")
            {
                myconnection7 = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                myconnection7 = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            try
            {
            // Pallet branch: radTextBox19 is the pallet amount, with radTextBox40 as cartons,
            // radTextBox41 as packs and radTextBox38 as units. Every Int32.Parse throws on empty
            // or non-numeric text before the command is built.
            if (Txt_NoeBastebandi.Text == "پالت")
            {
                myconnection7.Open();
                // Each column becomes (column - entered amount), so a shortfall is stored as a
                // negative count. For example, PALET 10 with 4 entered stores 6.
                System.Data.SqlClient.SqlCommand mycommand77 = new System.Data.SqlClient.SqlCommand("update Tbl_Mojoodi_Kalaha set PALET=(PALET-N'" + Int32.Parse(this.radTextBox19.Text) + "')" +
                    ",KARTON=(KARTON-N'" + Int32.Parse(this.radTextBox40.Text) + "')" +
                    ",BASTE=(BASTE-N'" + Int32.Parse(this.radTextBox41.Text) + "')" +
                    ",Tedad=(Tedad-N'" + Int32.Parse(this.radTextBox38.Text) + "') where CodeShenasai=@CodeShenasai", myconnection7);
                // A null shenasekala is sent as an empty string, because AddWithValue with a null
                // value leaves the parameter unsupplied and the command fails.
                mycommand77.Parameters.AddWithValue("@CodeShenasai", shenasekala ?? "");
                mycommand77.ExecuteNonQuery();
                myconnection7.Close();
            }
            // Carton branch: radTextBox19 now holds the carton amount, so only KARTON, BASTE and
            // Tedad change and PALET is left alone.
            if (Txt_NoeBastebandi.Text == "کارتن")
            {
                myconnection7.Open();
                System.Data.SqlClient.SqlCommand mycommand77 = new System.Data.SqlClient.SqlCommand("update Tbl_Mojoodi_Kalaha set KARTON=(KARTON-N'" + Int32.Parse(this.radTextBox19.Text) + "')" +
                    ",BASTE=(BASTE-N'" + Int32.Parse(this.radTextBox41.Text) + "')" +
                              ",Tedad=(Tedad-N'" + Int32.Parse(this.radTextBox38.Text) + "') where CodeShenasai=@CodeShenasai", myconnection7);
                mycommand77.Parameters.AddWithValue("@CodeShenasai", shenasekala ?? "");
                mycommand77.ExecuteNonQuery();
                myconnection7.Close();
            }
            // Pack branch: radTextBox19 holds the pack amount, and only BASTE and Tedad are
            // reduced.
            if (Txt_NoeBastebandi.Text == "بسته")
            {
                myconnection7.Open();
                System.Data.SqlClient.SqlCommand mycommand77 = new System.Data.SqlClient.SqlCommand("update Tbl_Mojoodi_Kalaha set BASTE=(BASTE-N'" + Int32.Parse(this.radTextBox19.Text) + "')" +
                              ",Tedad=(Tedad-N'" + Int32.Parse(this.radTextBox38.Text) + "') where CodeShenasai=@CodeShenasai", myconnection7);
                mycommand77.Parameters.AddWithValue("@CodeShenasai", shenasekala ?? "");
                mycommand77.ExecuteNonQuery();
                myconnection7.Close();
            }

            // This read-back runs even when no branch matched, such as for another packaging type,
            // so the balances are refreshed without any update.
            myconnection7.Open();
            System.Data.SqlClient.SqlCommand mycommand7 = new System.Data.SqlClient.SqlCommand("Select MandePalet,MandeKarton,MandeBaste,MandeTedad,MandeKol From " +
                "Tbl_Mojoodi_Kalaha where CodeShenasai=@CodeShenasai", myconnection7);
            mycommand7.Parameters.AddWithValue("@CodeShenasai", shenasekala ?? "");
            System.Data.IDataReader dataread7 = mycommand7.ExecuteReader();
            // With several matching rows the last one wins, and with none the five boxes keep
            // their old values.
            while (dataread7.Read())
            {
                // Math.Abs shows each balance without a sign. A NULL column gives empty text, and
                // Int32.Parse throws on it.
                radTextBox48.Text = Math.Abs(Int32.Parse(dataread7[0].ToString())).ToString();
                radTextBox49.Text = Math.Abs(Int32.Parse(dataread7[1].ToString())).ToString();
                radTextBox47.Text = Math.Abs(Int32.Parse(dataread7[2].ToString())).ToString();
                radTextBox46.Text = Math.Abs(Int32.Parse(dataread7[3].ToString())).ToString();
                radTextBox45.Text = Math.Abs(Int32.Parse(dataread7[4].ToString())).ToString();
            }

            myconnection7.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                myconnection7.Close();
            }
        }
        #endregion


        #region Zamen
        /// <summary>
        /// Opens AddZamen to edit a guarantor, then reloads GV_Tazamin with every registered
        /// guarantee from the connection chosen by NoeKarbar.
        /// </summary>
        private void ویرایشاطلاعاتفردموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.SqlClient.SqlConnection myconnection8 = new System.Data.SqlClient.SqlConnection();

                if (NoeKarbar != "1")
                {
                    myconnection8 = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    myconnection8 = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                // The dialog always receives the non-manager SERVER, USER, PASSWORD and BANK
                // values together with login "1".
                AddZamen frm = new AddZamen() { SERVER = this.SERVER, USER = this.USER, PASSWORD = this.PASSWORD, BANK = this.BANK, login = "1" };
                frm.ShowDialog();

                try
                {
                    myconnection8.Open();
                    // Joins each Tbl_Tazamin row to its guarantor details on CodeZamen and keeps
                    // only rows with SabtEtelaat=1. Tbl_Tazamin.id is in the GROUP BY, so every
                    // guarantee row forms its own group, and the sum covers that row alone.
                    System.Data.SqlClient.SqlDataAdapter myda = new System.Data.SqlClient.SqlDataAdapter("Select " +

                        "ROW_NUMBER() over(order by Tbl_Tazamin.id) AS 'ردیف'" +
                              ",CodeShakhs as 'کد شخص ضمانت شونده'"
                             + ",NameShakhs  as 'نام شخص ضمانت شونده'"
                             + ",Tbl_Tazamin.CodeZamen as 'کد ضامن'"
                             + ",NameZamen as 'نام ضامن'"
                             + ",Family as 'نشان ضامن'"
                             + ",NamePedar as 'نام پدر'"
                             + ",CodeMeli as 'کد ملی'"
                             + ",ShomareShenasname as 'شماره شناسنامه'"
                                   + ",Sadere as 'صادره از'"
                             + ",TarikhTavalod as 'تاریخ تولد'"
                             + ",Nesbat as 'نسبت'"
                             + ",Mobile as 'موبایل'"
                               + ",Telephon  as 'تلفن'"
                               + ",AderssHome as 'آدرس'"
                               + ",AdressJob as 'آدرس محل کار'"
                               + ",LEFT(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1)) - 3) as 'مبلغ تضمین'" +

                               " From Tbl_Tazamin,Tbl_EtelaatTazmin" +
                               " where Tbl_Tazamin.CodeZamen=Tbl_EtelaatTazmin.CodeZamen" +
                              "  and Tbl_Tazamin.SabtEtelaat=1 " +
                              " group by CodeShakhs,NameShakhs,Tbl_Tazamin.CodeZamen,NameZamen,Family,NamePedar,CodeMeli,ShomareShenasname,TarikhTavalod,Nesbat,Mobile,Telephon,AderssHome,AdressJob,Tbl_Tazamin.id,Sadere", myconnection8);

                    // Closing before Fill is harmless, because SqlDataAdapter.Fill opens a closed
                    // connection itself and closes it again afterwards.
                    myconnection8.Close();
                    System.Data.DataTable mytable = new System.Data.DataTable();
                    myda.Fill(mytable);
                    GV_Tazamin.DataSource = mytable;
                    // The widths and alignment go by position and match the 17 columns of the
                    // SELECT in order. Adding, removing or reordering a selected column shifts all
                    // of them.
                    GV_Tazamin.Columns[0].Width = 50;
                    GV_Tazamin.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[1].Width = 150;
                    GV_Tazamin.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[2].Width = 150;
                    GV_Tazamin.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[3].Width = 150;
                    GV_Tazamin.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[4].Width = 100;
                    GV_Tazamin.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[5].Width = 100;
                    GV_Tazamin.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[6].Width = 150;
                    GV_Tazamin.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[7].Width = 100;
                    GV_Tazamin.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[8].Width = 100;
                    GV_Tazamin.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[9].Width = 100;
                    GV_Tazamin.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[10].Width = 100;
                    GV_Tazamin.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[11].Width = 100;
                    GV_Tazamin.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[12].Width = 100;
                    GV_Tazamin.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[13].Width = 200;
                    GV_Tazamin.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[14].Width = 200;
                    GV_Tazamin.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[15].Width = 100;
                    GV_Tazamin.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_Tazamin.Columns[16].Width = 100;
                    GV_Tazamin.Columns[16].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    // Colours the person code, person name and guarantor code cells blue on every
                    // row so the key columns stand out.
                    for (int i = 0; i <= GV_Tazamin.Rows.Count - 1; i++)
                    {

                        GV_Tazamin.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Blue;
                        GV_Tazamin.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Blue;
                        GV_Tazamin.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Blue;
                    }

                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// After a Yes/No confirmation, deletes from Tbl_USER the ID taken from the second cell of
        /// each selected GV_Tazamin row, then rebinds GV_Tazamin to the guarantee query built below.
        /// </summary>
        private void حذفاطلاعاتفردموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.SqlClient.SqlConnection myconection = new System.Data.SqlClient.SqlConnection();
                if (NoeKarbar != "1")
                {
                    myconection = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    myconection = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                // This adapter only runs after the deletes, and its result replaces GV_Tazamin's
                // contents.
                System.Data.SqlClient.SqlDataAdapter mydataadapter8 = new System.Data.SqlClient.SqlDataAdapter("Select " +
                    "ROW_NUMBER() over(order by Tbl_Tazamin.id) AS 'ردیف'" +
                    ",CodeShakhs as 'کد شخص ضمانت شونده'"
                    + ",NameShakhs  as 'نام شخص ضمانت شونده'"
                    + ",Tbl_Tazamin.CodeZamen as 'کد ضامن'"
                    + ",NameZamen as 'نام ضامن'"
                    + ",Family as 'نشان ضامن'"
                    + ",NamePedar as 'نام پدر'"
                    + ",CodeMeli as 'کد ملی'"
                    + ",ShomareShenasname as 'شماره شناسنامه'"
                    + ",Sadere as 'صادره از'"
                    + ",TarikhTavalod as 'تاریخ تولد'"
                    + ",Nesbat as 'نسبت'"
                    + ",Mobile as 'موبایل'"
                    + ",Telephon  as 'تلفن'"
                    + ",AderssHome as 'آدرس'"
                    + ",AdressJob as 'آدرس محل کار'"
                    + ",LEFT(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1)) - 3) as 'مبلغ تضمین'" +
                    " From Tbl_Tazamin,Tbl_EtelaatTazmin" +
                    " where Tbl_Tazamin.CodeZamen=Tbl_EtelaatTazmin.CodeZamen" +
                    "  and Tbl_Tazamin.SabtEtelaat=1 " +
                    " group by CodeShakhs,NameShakhs,Tbl_Tazamin.CodeZamen,NameZamen,Family,NamePedar,CodeMeli,ShomareShenasname,TarikhTavalod,Nesbat,Mobile,Telephon,AderssHome,AdressJob,Tbl_Tazamin.id,Sadere", myconection);
                
                // The answer is stored in the form's DialogResult property and then tested. Any
                // answer other than Yes shows the "nothing deleted" message and returns.
                this.DialogResult = System.Windows.Forms.MessageBox.Show("ایا از حذف اطلاعات مورد نظر اطمینان دارید؟",
                          "هشدار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                if (this.DialogResult == System.Windows.Forms.DialogResult.Yes)
                {

                    // Code collects one key per selected row. With no rows selected the loop does
                    // nothing, but the grid is still refilled and the success message still shows.
                    myconection.Open();
                    try
                    {
                    string[] Code = new string[GV_Tazamin.SelectedRows.Count];
                    for (int i = 0; i < GV_Tazamin.SelectedRows.Count; i++)
                    {
                        Code[i] = GV_Tazamin.SelectedRows[i].Cells[1].Value.ToString();
                        System.Data.SqlClient.SqlCommand mycommand13 =
                            new System.Data.SqlClient.SqlCommand("DELETE Tbl_USER WHERE Tbl_USER.ID=@ID", myconection);
                        // Each delete is its own command on the already-open connection. A failure
                        // partway keeps the rows already deleted and jumps to the outer catch.
                        mycommand13.Parameters.AddWithValue("@ID", Code[i]);
                        mycommand13.ExecuteNonQuery();
                    }
                    }
                    finally
                    {
                        myconection.Close();
                    }
                    System.Data.DataTable mytable9 = new System.Data.DataTable();
                    myconection.Close();
                    // The connection is closed just before this, so Fill opens and closes it on
                    // its own.
                    mydataadapter8.Fill(mytable9);
                    GV_Tazamin.DataSource = mytable9;
                    System.Windows.Forms.MessageBox.Show("اطلاعات فرد مورد نظر با موفقیت حذف گردید");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("اطلاعاتی حذف نگردید");
                    return;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
        #endregion
        #region Kala
        /// <summary>
        /// Runs on every change of the goods code. It loads the packaging type into
        /// Txt_NoeBastebandi and radTextBox21, and the per-level counts into karton, baste and
        /// tedad.
        /// </summary>
        private void Txt_CodekalaT_TextChanged(object sender, EventArgs e)
        {

            System.Data.SqlClient.SqlConnection myconnection7 = new System.Data.SqlClient.SqlConnection();
            if (NoeKarbar != "1")
            {
                myconnection7 = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                myconnection7 = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            myconnection7.Open();
            // The code text is passed as a parameter and compared as typed, so "007" is looked
            // up as "007". Empty or unmatched text simply finds no row.
            System.Data.SqlClient.SqlCommand mycommand7 = new System.Data.SqlClient.SqlCommand("Select NoeBasteBandi,karton,baste,tedad From Tbl_TarifKala Where CodeKala=@CodeKala", myconnection7);
            mycommand7.Parameters.AddWithValue("@CodeKala", this.Txt_CodekalaT.Text);
            System.Data.IDataReader dataread7 = mycommand7.ExecuteReader();
            // With no matching goods, the packaging type and counts keep the values from the
            // previous code. That old type then still drives the branch in radButton40_Click.
            while (dataread7.Read())
            {
                this.Txt_NoeBastebandi.Text = dataread7[0].ToString();
                this.radTextBox21.Text = dataread7[0].ToString();
                karton = Int32.Parse(dataread7[1].ToString());
                baste = Int32.Parse(dataread7[2].ToString());
                tedad = Int32.Parse(dataread7[3].ToString());
            }
            myconnection7.Close();
        }

        /// <summary>
        /// Finds the code of the goods whose NameKala equals the typed name exactly and writes it
        /// into Txt_CodekalaT. That change raises Txt_CodekalaT_TextChanged, which loads the
        /// packaging data.
        /// </summary>
        private void Txt_NameKala_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.SqlClient.SqlConnection myconnection7 = new System.Data.SqlClient.SqlConnection();
                if (NoeKarbar != "1")
                {
                    myconnection7 = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    myconnection7 = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                myconnection7.Open();
                try
                {
                System.Data.SqlClient.SqlCommand mycommand7 = new System.Data.SqlClient.SqlCommand("Select CodeKala From Tbl_TarifKala Where NameKala=@NameKala", myconnection7);
                mycommand7.Parameters.AddWithValue("@NameKala", Txt_NameKala.Text);
                System.Data.IDataReader dataread7 = mycommand7.ExecuteReader();
                // When several goods share a name, the last code read is the one that stays.
                while (dataread7.Read())
                {
                    Txt_CodekalaT.Text = dataread7[0].ToString();

                }
                myconnection7.Close();
                }
                finally
                {
                    myconnection7.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
        #endregion
    }
}
