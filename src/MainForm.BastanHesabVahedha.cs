/*
 * Moves an account's recorded debit and credit amounts onto a target account in
 * Table_Sarfasl_Hesab, writes three closing rows under one voucher number, and can later move the
 * amounts back and delete every row carrying that voucher number. It also opens the AddVahed
 * dialog and deletes units from Tbl_Vahedha, refreshing the GV_Vahed grid after each. Every handler builds
 * its own SqlConnection from the main or the MANAGE settings according to NoeKarbar, and opens and
 * closes it around each statement it runs. Closing and undo are linked only by the voucher number
 * typed into Txt_ShomareSanad_P and later into Txt_ShomareSanad_M.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Data;


namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Closes the account whose ID is in Txt_CodeHesab_P into the account in
        /// Txt_CodeHesab_Maghsad after a Yes/No confirmation. It reads the source's BedehiSarfasl,
        /// BestankariSarfasl and Mahiat, combines the two amounts into the target's Bedehi and
        /// Bedtankar, and zeroes the source's Bedehi and Bedtankar. It then inserts three rows
        /// chosen by Mahiat. A source that is not found, or whose Mahiat is neither "1" nor "2", is
        /// refused before anything is written. Any failure shows its error. No transaction wraps
        /// the statements, so steps that already ran stay applied.
        /// </summary>
        void Btn_Poshtibani_Click(object sender, EventArgs e)
        {
            try
            {

                   DialogResult DGR = new DialogResult();
                   DGR = MessageBox.Show("آیا از بستن حساب مورد نظر اطمینان کامل دارید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                   if (DGR == DialogResult.Yes)
                   {



                       SqlConnection con = new SqlConnection();

                       // NoeKarbar "1" selects the MANAGE server, catalog and credentials, and any
                       // other value, null included, selects the regular ones. The two conditions
                       // cover every case, so the empty connection built above is always replaced
                       // before Open.
                       if (NoeKarbar != "1")
                       {
                           con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                       }
                       if (NoeKarbar == "1")
                       {
                           con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                       }

                       con.Open();
                       // The source is looked up by its ID column, while the closing rows inserted
                       // below store accounts in the Code column.
                       SqlCommand com = new SqlCommand("Select BedehiSarfasl,BestankariSarfasl,Mahiat From Table_Sarfasl_Hesab Where Table_Sarfasl_Hesab.ID=@ID", con);
                       com.Parameters.AddWithValue("@ID", Txt_CodeHesab_P.Text);
                       System.Data.IDataReader reader = com.ExecuteReader();

                       int bedehiSarfasl = 0;
                       int bestankariSarfasl = 0;
                       string mahiat = "";

                       // If several rows share the ID, the last one read wins. If none match, the
                       // amounts stay 0 and Mahiat stays empty, and the check below ends the
                       // handler. int.Parse throws on any
                       // value that is not a whole number, which ends the handler before anything
                       // is written.
                       while (reader.Read())
                       {
                           bedehiSarfasl = int.Parse(reader[0].ToString());
                           bestankariSarfasl = int.Parse(reader[1].ToString());
                           mahiat = reader[2].ToString();
                       }
                       con.Close();

                       // With no source row, or a Mahiat that is neither "1" nor "2", no closing
                       // rows could be written, so nothing is moved and the user is told.
                       if (mahiat != "1" && mahiat != "2")
                       {
                           MessageBox.Show("حساب مبدا یافت نشد یا ماهیت آن بدهکار یا بستانکار نیست و حساب بسته نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                           return;
                       }

                       con.Open();
                       // Each of the target's Bedehi and Bedtankar is rewritten as the read amount
                       // joined by + to the column's current value. Only the target ID is passed
                       // as a parameter.
                       SqlCommand com1 = new SqlCommand("Update Table_Sarfasl_Hesab Set Bedehi=N'" + bedehiSarfasl + "'+Bedehi,Bedtankar=N'" + bestankariSarfasl + "'+Bedtankar  Where Table_Sarfasl_Hesab.ID=@ID", con);
                       com1.Parameters.AddWithValue("@ID", Txt_CodeHesab_Maghsad.Text);
                       com1.ExecuteReader();
                       con.Close();
                      
                       con.Open();
                       // Only Bedehi and Bedtankar are cleared on the source. BedehiSarfasl and
                       // BestankariSarfasl keep the values read above, so reading the source again
                       // yields the same amounts.
                       SqlCommand com2 = new SqlCommand("Update Table_Sarfasl_Hesab Set Bedehi=N'" + 0 + "',Bedtankar=N'" + 0 + "'  Where Table_Sarfasl_Hesab.ID=@ID", con);
                       com2.Parameters.AddWithValue("@ID", Txt_CodeHesab_P.Text);
                       com2.ExecuteReader();
                       con.Close();
                       


                       // Mahiat "1" records the debit amount. For example, with BedehiSarfasl 500
                       // the rows are: target with Bedtankar 500, source with Bedehi 500, and
                       // target again with Bedtankar 500 and ValueCode 1. The credit amount read
                       // above goes into no row in this branch. Every inserted row gets
                       // PerimeryKey and Mahiat '0', the fixed closing text as Sharh, the date
                       // from radLabel11, the voucher number from Txt_ShomareSanad_P, the user
                       // from Namekarbar, Taeed 'YES' and '-' in the cheque and Sarfasl columns.
                       if (mahiat=="1")
                       {

                           con.Open();
                           SqlCommand com3 = new SqlCommand("Insert Into Table_Sarfasl_Hesab (Name,Code,PerimeryKey,Mahiat,Bedehi,Bedtankar,NoeSanad,DasteSanad,DataSanasd,Sharh,Ashkhad,CodeSanad,Lock,ValueCode,CodeShakhs,Connect,Karbar,Taeed,TarikhCheck,CodeChek,SeriChek,SerialChek,BedehiSarfasl,BestankariSarfasl) Values(@Name,@Code,N'0',N'0',N'0',N'" + bedehiSarfasl + "',N'-',N'-',@DataSanad,N'بستن حساب',N'-',@CodeSanad,N'-',N'0',N'-',N'0',@Karbar,N'YES',N'-',N'-',N'-',N'-',N'-',N'-')", con);
                           com3.Parameters.AddWithValue("@Name", Txt_NameHesab_Maghsad.Text);
                           com3.Parameters.AddWithValue("@Code", Txt_CodeHesab_Maghsad.Text);
                           com3.Parameters.AddWithValue("@DataSanad", radLabel11.Text);
                           com3.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_P.Text);
                           com3.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
                           com3.ExecuteNonQuery();
                           con.Close();

                           con.Open();
                           // The source-side row carries the same amount in Bedehi instead of
                           // Bedtankar, and uses the source's name and code boxes.
                           SqlCommand com4 = new SqlCommand("Insert Into Table_Sarfasl_Hesab (Name,Code,PerimeryKey,Mahiat,Bedehi,Bedtankar,NoeSanad,DasteSanad,DataSanasd,Sharh,Ashkhad,CodeSanad,Lock,ValueCode,CodeShakhs,Connect,Karbar,Taeed,TarikhCheck,CodeChek,SeriChek,SerialChek,BedehiSarfasl,BestankariSarfasl) Values(@Name,@Code,N'0',N'0',N'" + bedehiSarfasl + "',N'0',N'-',N'-',@DataSanad,N'بستن حساب',N'-',@CodeSanad,N'-',N'0',N'-',N'0',@Karbar,N'YES',N'-',N'-',N'-',N'-',N'-',N'-')", con);
                           com4.Parameters.AddWithValue("@Name", Txt_NameHesab_P.Text);
                           com4.Parameters.AddWithValue("@Code", Txt_CodeHesab_P.Text);
                           com4.Parameters.AddWithValue("@DataSanad", radLabel11.Text);
                           com4.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_P.Text);
                           com4.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
                           com4.ExecuteNonQuery();
                           con.Close();


                           con.Open();
                           // The third row repeats the first target row except that ValueCode is
                           // '1' instead of '0'.
                           SqlCommand com5 = new SqlCommand("Insert Into Table_Sarfasl_Hesab (Name,Code,PerimeryKey,Mahiat,Bedehi,Bedtankar,NoeSanad,DasteSanad,DataSanasd,Sharh,Ashkhad,CodeSanad,Lock,ValueCode,CodeShakhs,Connect,Karbar,Taeed,TarikhCheck,CodeChek,SeriChek,SerialChek,BedehiSarfasl,BestankariSarfasl) Values(@Name,@Code,N'0',N'0',N'0',N'" + bedehiSarfasl + "',N'-',N'-',@DataSanad,N'بستن حساب',N'-',@CodeSanad,N'-',N'1',N'-',N'0',@Karbar,N'YES',N'-',N'-',N'-',N'-',N'-',N'-')", con);
                           com5.Parameters.AddWithValue("@Name", Txt_NameHesab_Maghsad.Text);
                           com5.Parameters.AddWithValue("@Code", Txt_CodeHesab_Maghsad.Text);
                           com5.Parameters.AddWithValue("@DataSanad", radLabel11.Text);
                           com5.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_P.Text);
                           com5.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
                           com5.ExecuteNonQuery();
                           con.Close();

                       }

                       // Mahiat "2" mirrors branch "1" with the credit amount and the columns
                       // swapped. For example, with BestankariSarfasl 200 both target rows get
                       // Bedehi 200 and the source row gets Bedtankar 200.
                       if (mahiat == "2")
                       {

                           con.Open();
                           SqlCommand com3 = new SqlCommand("Insert Into Table_Sarfasl_Hesab (Name,Code,PerimeryKey,Mahiat,Bedehi,Bedtankar,NoeSanad,DasteSanad,DataSanasd,Sharh,Ashkhad,CodeSanad,Lock,ValueCode,CodeShakhs,Connect,Karbar,Taeed,TarikhCheck,CodeChek,SeriChek,SerialChek,BedehiSarfasl,BestankariSarfasl) Values(@Name,@Code,N'0',N'0',N'" + bestankariSarfasl + "',N'0',N'-',N'-',@DataSanad,N'بستن حساب',N'-',@CodeSanad,N'-',N'0',N'-',N'0',@Karbar,N'YES',N'-',N'-',N'-',N'-',N'-',N'-')", con);
                           com3.Parameters.AddWithValue("@Name", Txt_NameHesab_Maghsad.Text);
                           com3.Parameters.AddWithValue("@Code", Txt_CodeHesab_Maghsad.Text);
                           com3.Parameters.AddWithValue("@DataSanad", radLabel11.Text);
                           com3.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_P.Text);
                           com3.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
                           com3.ExecuteNonQuery();
                           con.Close();

                           con.Open();
                           SqlCommand com4 = new SqlCommand("Insert Into Table_Sarfasl_Hesab (Name,Code,PerimeryKey,Mahiat,Bedehi,Bedtankar,NoeSanad,DasteSanad,DataSanasd,Sharh,Ashkhad,CodeSanad,Lock,ValueCode,CodeShakhs,Connect,Karbar,Taeed,TarikhCheck,CodeChek,SeriChek,SerialChek,BedehiSarfasl,BestankariSarfasl) Values(@Name,@Code,N'0',N'0',N'0',N'" + bestankariSarfasl + "',N'-',N'-',@DataSanad,N'بستن حساب',N'-',@CodeSanad,N'-',N'0',N'-',N'0',@Karbar,N'YES',N'-',N'-',N'-',N'-',N'-',N'-')", con);
                           com4.Parameters.AddWithValue("@Name", Txt_NameHesab_P.Text);
                           com4.Parameters.AddWithValue("@Code", Txt_CodeHesab_P.Text);
                           com4.Parameters.AddWithValue("@DataSanad", radLabel11.Text);
                           com4.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_P.Text);
                           com4.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
                           com4.ExecuteNonQuery();
                           con.Close();


                           con.Open();
                           SqlCommand com5 = new SqlCommand("Insert Into Table_Sarfasl_Hesab (Name,Code,PerimeryKey,Mahiat,Bedehi,Bedtankar,NoeSanad,DasteSanad,DataSanasd,Sharh,Ashkhad,CodeSanad,Lock,ValueCode,CodeShakhs,Connect,Karbar,Taeed,TarikhCheck,CodeChek,SeriChek,SerialChek,BedehiSarfasl,BestankariSarfasl) Values(@Name,@Code,N'0',N'0',N'" + bestankariSarfasl + "',N'0',N'-',N'-',@DataSanad,N'بستن حساب',N'-',@CodeSanad,N'-',N'1',N'-',N'0',@Karbar,N'YES',N'-',N'-',N'-',N'-',N'-',N'-')", con);
                           com5.Parameters.AddWithValue("@Name", Txt_NameHesab_Maghsad.Text);
                           com5.Parameters.AddWithValue("@Code", Txt_CodeHesab_Maghsad.Text);
                           com5.Parameters.AddWithValue("@DataSanad", radLabel11.Text);
                           com5.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_P.Text);
                           com5.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
                           com5.ExecuteNonQuery();
                           con.Close();

                       }

                       // Reached only when every statement above succeeded, since any exception
                       // skips straight to the catch.
                       MessageBox.Show("حساب مورد نظر با موفقیت بسته شد");






                   }



            
            
            
            }

            catch (Exception f)
            { 
                MessageBox.Show(f.ToString());
            }
        }




        /// <summary>
        /// Runs the same read, target update and three inserts as Btn_Poshtibani_Click, but asks
        /// for no confirmation and leaves the source's Bedehi and Bedtankar untouched. Each click
        /// therefore combines the source amounts into the target again and adds three more rows
        /// under the voucher number in Txt_ShomareSanad_P. Errors end the handler with the error shown.
        /// </summary>
        void radButton34_Click(object sender, EventArgs e)
        {
            try
            {


                SqlConnection con = new SqlConnection();

                if (NoeKarbar != "1")
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                con.Open();
                SqlCommand com = new SqlCommand("Select BedehiSarfasl,BestankariSarfasl,Mahiat From Table_Sarfasl_Hesab Where Table_Sarfasl_Hesab.ID=@ID", con);
                com.Parameters.AddWithValue("@ID", Txt_CodeHesab_P.Text);
                System.Data.IDataReader reader = com.ExecuteReader();

                int bedehiSarfasl = 0;
                int bestankariSarfasl = 0;
                string mahiat = "";

                while (reader.Read())
                {
                    // As in the confirmed closing, a non-integer amount throws here before any
                    // write, and with no matching row the values stay 0 and empty.
                    bedehiSarfasl = int.Parse(reader[0].ToString());
                    bestankariSarfasl = int.Parse(reader[1].ToString());
                    mahiat = reader[2].ToString();
                }
                con.Close();

                if (mahiat != "1" && mahiat != "2")
                {
                    MessageBox.Show("حساب مبدا یافت نشد یا ماهیت آن بدهکار یا بستانکار نیست و حساب بسته نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                con.Open();
                SqlCommand com1 = new SqlCommand("Update Table_Sarfasl_Hesab Set Bedehi=N'" + bedehiSarfasl + "'+Bedehi,Bedtankar=N'" + bestankariSarfasl + "'+Bedtankar  Where Table_Sarfasl_Hesab.ID=@ID", con);
                com1.Parameters.AddWithValue("@ID", Txt_CodeHesab_Maghsad.Text);
                com1.ExecuteReader();
                con.Close();

           


                // The branches match those of the confirmed closing: "1" writes the debit amount,
                // "2" writes the credit amount, and any other value writes no rows even though the
                // target was already updated.
                if (mahiat == "1")
                {

                    con.Open();
                    SqlCommand com3 = new SqlCommand("Insert Into Table_Sarfasl_Hesab (Name,Code,PerimeryKey,Mahiat,Bedehi,Bedtankar,NoeSanad,DasteSanad,DataSanasd,Sharh,Ashkhad,CodeSanad,Lock,ValueCode,CodeShakhs,Connect,Karbar,Taeed,TarikhCheck,CodeChek,SeriChek,SerialChek,BedehiSarfasl,BestankariSarfasl) Values(@Name,@Code,N'0',N'0',N'0',N'" + bedehiSarfasl + "',N'-',N'-',@DataSanad,N'بستن حساب',N'-',@CodeSanad,N'-',N'0',N'-',N'0',@Karbar,N'YES',N'-',N'-',N'-',N'-',N'-',N'-')", con);
                    com3.Parameters.AddWithValue("@Name", Txt_NameHesab_Maghsad.Text);
                    com3.Parameters.AddWithValue("@Code", Txt_CodeHesab_Maghsad.Text);
                    com3.Parameters.AddWithValue("@DataSanad", radLabel11.Text);
                    com3.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_P.Text);
                    com3.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
                    com3.ExecuteNonQuery();
                    con.Close();

                    con.Open();
                    SqlCommand com4 = new SqlCommand("Insert Into Table_Sarfasl_Hesab (Name,Code,PerimeryKey,Mahiat,Bedehi,Bedtankar,NoeSanad,DasteSanad,DataSanasd,Sharh,Ashkhad,CodeSanad,Lock,ValueCode,CodeShakhs,Connect,Karbar,Taeed,TarikhCheck,CodeChek,SeriChek,SerialChek,BedehiSarfasl,BestankariSarfasl) Values(@Name,@Code,N'0',N'0',N'" + bedehiSarfasl + "',N'0',N'-',N'-',@DataSanad,N'بستن حساب',N'-',@CodeSanad,N'-',N'0',N'-',N'0',@Karbar,N'YES',N'-',N'-',N'-',N'-',N'-',N'-')", con);
                    com4.Parameters.AddWithValue("@Name", Txt_NameHesab_P.Text);
                    com4.Parameters.AddWithValue("@Code", Txt_CodeHesab_P.Text);
                    com4.Parameters.AddWithValue("@DataSanad", radLabel11.Text);
                    com4.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_P.Text);
                    com4.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
                    com4.ExecuteNonQuery();
                    con.Close();


                    con.Open();
                    SqlCommand com5 = new SqlCommand("Insert Into Table_Sarfasl_Hesab (Name,Code,PerimeryKey,Mahiat,Bedehi,Bedtankar,NoeSanad,DasteSanad,DataSanasd,Sharh,Ashkhad,CodeSanad,Lock,ValueCode,CodeShakhs,Connect,Karbar,Taeed,TarikhCheck,CodeChek,SeriChek,SerialChek,BedehiSarfasl,BestankariSarfasl) Values(@Name,@Code,N'0',N'0',N'0',N'" + bedehiSarfasl + "',N'-',N'-',@DataSanad,N'بستن حساب',N'-',@CodeSanad,N'-',N'1',N'-',N'0',@Karbar,N'YES',N'-',N'-',N'-',N'-',N'-',N'-')", con);
                    com5.Parameters.AddWithValue("@Name", Txt_NameHesab_Maghsad.Text);
                    com5.Parameters.AddWithValue("@Code", Txt_CodeHesab_Maghsad.Text);
                    com5.Parameters.AddWithValue("@DataSanad", radLabel11.Text);
                    com5.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_P.Text);
                    com5.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
                    com5.ExecuteNonQuery();
                    con.Close();

                }

                if (mahiat == "2")
                {

                    con.Open();
                    SqlCommand com3 = new SqlCommand("Insert Into Table_Sarfasl_Hesab (Name,Code,PerimeryKey,Mahiat,Bedehi,Bedtankar,NoeSanad,DasteSanad,DataSanasd,Sharh,Ashkhad,CodeSanad,Lock,ValueCode,CodeShakhs,Connect,Karbar,Taeed,TarikhCheck,CodeChek,SeriChek,SerialChek,BedehiSarfasl,BestankariSarfasl) Values(@Name,@Code,N'0',N'0',N'" + bestankariSarfasl + "',N'0',N'-',N'-',@DataSanad,N'بستن حساب',N'-',@CodeSanad,N'-',N'0',N'-',N'0',@Karbar,N'YES',N'-',N'-',N'-',N'-',N'-',N'-')", con);
                    com3.Parameters.AddWithValue("@Name", Txt_NameHesab_Maghsad.Text);
                    com3.Parameters.AddWithValue("@Code", Txt_CodeHesab_Maghsad.Text);
                    com3.Parameters.AddWithValue("@DataSanad", radLabel11.Text);
                    com3.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_P.Text);
                    com3.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
                    com3.ExecuteNonQuery();
                    con.Close();

                    con.Open();
                    SqlCommand com4 = new SqlCommand("Insert Into Table_Sarfasl_Hesab (Name,Code,PerimeryKey,Mahiat,Bedehi,Bedtankar,NoeSanad,DasteSanad,DataSanasd,Sharh,Ashkhad,CodeSanad,Lock,ValueCode,CodeShakhs,Connect,Karbar,Taeed,TarikhCheck,CodeChek,SeriChek,SerialChek,BedehiSarfasl,BestankariSarfasl) Values(@Name,@Code,N'0',N'0',N'0',N'" + bestankariSarfasl + "',N'-',N'-',@DataSanad,N'بستن حساب',N'-',@CodeSanad,N'-',N'0',N'-',N'0',@Karbar,N'YES',N'-',N'-',N'-',N'-',N'-',N'-')", con);
                    com4.Parameters.AddWithValue("@Name", Txt_NameHesab_P.Text);
                    com4.Parameters.AddWithValue("@Code", Txt_CodeHesab_P.Text);
                    com4.Parameters.AddWithValue("@DataSanad", radLabel11.Text);
                    com4.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_P.Text);
                    com4.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
                    com4.ExecuteNonQuery();
                    con.Close();


                    con.Open();
                    SqlCommand com5 = new SqlCommand("Insert Into Table_Sarfasl_Hesab (Name,Code,PerimeryKey,Mahiat,Bedehi,Bedtankar,NoeSanad,DasteSanad,DataSanasd,Sharh,Ashkhad,CodeSanad,Lock,ValueCode,CodeShakhs,Connect,Karbar,Taeed,TarikhCheck,CodeChek,SeriChek,SerialChek,BedehiSarfasl,BestankariSarfasl) Values(@Name,@Code,N'0',N'0',N'" + bestankariSarfasl + "',N'0',N'-',N'-',@DataSanad,N'بستن حساب',N'-',@CodeSanad,N'-',N'1',N'-',N'0',@Karbar,N'YES',N'-',N'-',N'-',N'-',N'-',N'-')", con);
                    com5.Parameters.AddWithValue("@Name", Txt_NameHesab_Maghsad.Text);
                    com5.Parameters.AddWithValue("@Code", Txt_CodeHesab_Maghsad.Text);
                    com5.Parameters.AddWithValue("@DataSanad", radLabel11.Text);
                    com5.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_P.Text);
                    com5.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
                    com5.ExecuteNonQuery();
                    con.Close();

                }

                MessageBox.Show("حساب مورد نظر با موفقیت بسته شد");



            }
            catch (Exception f) {
                MessageBox.Show(f.ToString());
            }
        }

        /// <summary>
        /// Undoes a closing after a Yes/No confirmation that the target and voucher fields are
        /// filled. The target's Bedehi and Bedtankar are reduced by the amounts the closing moved,
        /// the source gets its Bedehi and Bedtankar back, and every Table_Sarfasl_Hesab row whose
        /// CodeSanad equals Txt_ShomareSanad_M is deleted. A failure shows its error.
        /// </summary>
        void radButton24_Click_1(object sender, EventArgs e)
        {
            try
            {


                DialogResult DGR = new DialogResult();
                DGR = MessageBox.Show("درصورتی که حساب مقصد که میخواهید به حالت اول باز گردد و شماره سندی که میخواهید حذف گردد را وارد ننموده اید وارد نموده سپس اقدام به بازیابی نمایید.آیا این تنظیمات را انجام داده اید؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                if (DGR == DialogResult.Yes)
                {



                    SqlConnection con = new SqlConnection();

                    if (NoeKarbar != "1")
                    {
                        con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                    }
                    if (NoeKarbar == "1")
                    {
                        con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }

                    con.Open();
                    // The closing's source is the account of its voucher row whose Code is not the
                    // target's. Its BedehiSarfasl and BestankariSarfasl still hold the amounts the
                    // closing moved, as the closing left them untouched.
                    SqlCommand comMabda = new SqlCommand("Select ID,BedehiSarfasl,BestankariSarfasl From Table_Sarfasl_Hesab Where ID=(Select Max(Code) From Table_Sarfasl_Hesab Where CodeSanad=@CodeSanad And Code<>@ID)", con);
                    comMabda.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_M.Text);
                    comMabda.Parameters.AddWithValue("@ID", Txt_CodeHesab_Maghsad_M.Text);
                    System.Data.IDataReader readerMabda = comMabda.ExecuteReader();
                    string idMabda = "0";
                    double bedehiMabda = 0, bestankariMabda = 0;
                    while (readerMabda.Read())
                    {
                        idMabda = readerMabda[0].ToString();
                        bedehiMabda = Convert.ToDouble(readerMabda[1]);
                        bestankariMabda = Convert.ToDouble(readerMabda[2]);
                    }
                    con.Close();

                    con.Open();
                    SqlCommand com1 = new SqlCommand("Update Table_Sarfasl_Hesab Set Bedehi=Bedehi-@Bedehi,Bedtankar=Bedtankar-@Bedtankar  Where Table_Sarfasl_Hesab.ID=@ID", con);
                    // The target ID comes from Txt_CodeHesab_Maghsad_M, a different box from the
                    // Txt_CodeHesab_Maghsad used when closing. Both must name the same account for
                    // the undo to reach it.
                    com1.Parameters.AddWithValue("@ID", Txt_CodeHesab_Maghsad_M.Text);
                    com1.Parameters.AddWithValue("@Bedehi", bedehiMabda);
                    com1.Parameters.AddWithValue("@Bedtankar", bestankariMabda);
                    com1.ExecuteReader();
                    con.Close();

                    con.Open();
                    SqlCommand comMabda1 = new SqlCommand("Update Table_Sarfasl_Hesab Set Bedehi=BedehiSarfasl,Bedtankar=BestankariSarfasl  Where Table_Sarfasl_Hesab.ID=@ID", con);
                    comMabda1.Parameters.AddWithValue("@ID", idMabda);
                    comMabda1.ExecuteNonQuery();
                    con.Close();

                    con.Open();
                    // Deletes by voucher number alone, so rows from any other entry sharing that
                    // number are removed as well. A number with no rows deletes nothing.
                    SqlCommand com = new SqlCommand("Delete Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.CodeSanad=@CodeSanad", con);
                    com.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad_M.Text);
                    com.ExecuteNonQuery();
                    con.Close();

                }







            }

            catch (Exception f)
            {
                MessageBox.Show(f.ToString());
            }
        }










        /// <summary>
        /// Opens the AddVahed dialog configured with the active connection settings, then reloads
        /// the unit list into GV_Vahed once the dialog closes, whatever it did. Unlike the account
        /// handlers, errors here are shown with the full exception text.
        /// </summary>
        void Btn_AddVahed_Click(object sender, EventArgs e)
        {
            try
            {

                SqlConnection con = new SqlConnection();

                if (NoeKarbar != "1")
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }


                // The dialog receives the same server, user, password and catalog as the
                // connection chosen above, plus the title text in Titr1 and Code "1". The two
                // branches differ only in which credential set is copied.
                AddVahed addVahed = new AddVahed();

                if (NoeKarbar != "1")
                {
                    addVahed.SERVER = SERVER;
                    addVahed.USER = USER;
                    addVahed.PASSWORD = PASSWORD;
                    addVahed.BANK = BANK;
                    addVahed.Titr1 = "تعریف واحد کالایی جدید";
                    addVahed.Code = "1";
                }

                if (NoeKarbar == "1")
                {
                    addVahed.SERVER = MANAGESERVER;
                    addVahed.USER = MANAGEUSER;
                    addVahed.PASSWORD = MANAGEPASSWORD;
                    addVahed.BANK = MANAGEBANK;
                    addVahed.Titr1 = "تعریف واحد کالایی جدید";
                    addVahed.Code = "1";
                }

                // ShowDialog blocks until the dialog closes, so the reload below sees any unit
                // saved in it.
                addVahed.ShowDialog();














                con.Open();
                // ROW_NUMBER over ID gives a display number starting at 1 that ignores gaps in ID;
                // for example, IDs 3, 7 and 9 show as 1, 2 and 3. The aliased columns arrive in
                // the order row number, CodeVahed, NameVahed. The column indexes below and the
                // delete handler depend on that order.
                SqlDataAdapter da1 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeVahed AS'کد واحد',NameVahed AS 'نام واحد' From Tbl_Vahedha", con);
                DataTable tbl = new DataTable();
                da1.Fill(tbl);

                GV_Vahed.DataSource = tbl;
                con.Close();

                // Widths 100, 200 and 300 go to the row number, code and name columns in that
                // order. If the SELECT changes its column order, these indexes must change with
                // it.
                GV_Vahed.Columns[0].Width = 100;
                GV_Vahed.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Vahed.Columns[1].Width = 200;
                GV_Vahed.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Vahed.Columns[2].Width = 300;
                GV_Vahed.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
              
                
            }
            catch (Exception f)
            {
                MessageBox.Show(f.ToString());
            }
        }


        /// <summary>
        /// Deletes the unit whose code is in the second cell of the first selected grid row, then
        /// reloads and formats the grid the same way as Btn_AddVahed_Click. With no row selected,
        /// SelectedRows[0] throws and the empty catch leaves the grid unchanged.
        /// </summary>
        void حذفواحدانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {




                SqlConnection con = new SqlConnection();

                if (NoeKarbar != "1")
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                }

                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                SqlCommand com1 = new SqlCommand("Delete Tbl_Vahedha where Tbl_Vahedha.CodeVahed=@CodeVahed", con);
                // Cells[1] holds CodeVahed because of the SELECT's column order. Every Tbl_Vahedha
                // row with that code is deleted, not only the row shown.
                com1.Parameters.AddWithValue("@CodeVahed", GV_Vahed.SelectedRows[0].Cells[1].Value.ToString());
                con.Open();
                com1.ExecuteNonQuery();
                con.Close();

                // Fill opens the closed connection itself and closes it again when done, which is
                // why no Open comes before it here.
                SqlDataAdapter da1 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeVahed AS'کد واحد',NameVahed AS 'نام واحد' From Tbl_Vahedha", con);
                DataTable tbl = new DataTable();
                da1.Fill(tbl);

                GV_Vahed.DataSource = tbl;

                con.Close();

                GV_Vahed.Columns[0].Width = 100;
                GV_Vahed.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Vahed.Columns[1].Width = 200;
                GV_Vahed.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Vahed.Columns[2].Width = 300;
                GV_Vahed.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;

            }


            catch
            {
            }
        }





    }
}
