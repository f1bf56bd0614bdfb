/*
 * Fills the form's controls when it loads, reading from SQL Server through a connection string
 * built from the SERVER, BANK, USER and PASSWORD fields. Both branches first give Txt_NameShakhs
 * and Txt_NameKala their autocomplete lists. When code is not "1", the next value for
 * Txt_ShomareFactor is proposed from the newest Tbl_KharidKalaha row. When code is "1", the saved
 * date, TedadRooz and rows for the ShomareFactor field are read back into the form and Gv_Anbar.
 * Finally, Gv_Anbar's columns are sized and formatted by position, so the grid must already have
 * its columns at that point in either branch.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Resources;

namespace WELSATRA
{
    public partial class FactorKharid : RadForm
    {
        /// <summary>
        /// Runs as the form's Load handler, so code and ShomareFactor must be set before the form
        /// is shown. The two if blocks test the same value, so exactly one of them runs.
        /// </summary>
        private void FactorKharid_Load(object sender, EventArgs e)
        {
           

             
                // Builds today's date from the year, month and day that PC returns, zero-padded to
                // four, two and two digits and joined by slashes, so month 5 becomes "05". When
                // code is "1" and a stored date is found, that date replaces this text.
                Txt_Tarikh.Text   = PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00");
            
            // Any code other than "1", null included, takes this path, which starts a new entry
            // instead of reloading a stored one.
            if (code != "1")
            {
                SqlConnection con;
                SqlCommand com;
                IDataReader dr;
                AutoCompleteStringCollection val;
               

                SqlCommand com2;
                IDataReader dr2;
                AutoCompleteStringCollection val2;

                SqlCommand com4;
                IDataReader dr4;

                // In this branch only the third query below is inside the try. An exception from
                // opening the connection or from the first two queries leaves the handler without
                // reaching the message box.
                con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();

                com = new SqlCommand("select NAME,FAMILY,CODESHAKHS,ID from Tbl_USER ", con);
                dr = com.ExecuteReader();
                val = new AutoCompleteStringCollection();
                while (dr.Read())
                {

                    // Each person becomes one suggestion: NAME and FAMILY joined by a space, then
                    // CODESHAKHS and ID after hyphens. A row holding A, B, 7 and 12 yields "A
                    // B-7-12", and a null column becomes an empty piece.
                    val.Add(dr[0].ToString() + " " + dr[1].ToString() + "-" + dr[2].ToString() + "-" + dr[3].ToString());
                }
                Txt_NameShakhs.AutoCompleteCustomSource = val;
                // Closing the connection also ends the open reader, which has to happen before
                // another command can run on the same connection. The following Open reuses the
                // same connection object.
                con.Close();


                con.Open();
                // Only NameKala is read, so the goods suggestions carry no code or ID, unlike the
                // person suggestions.
                com2 = new SqlCommand("Select NameKala From Tbl_TarifKala ", con);
                dr2 = com2.ExecuteReader();
                val2 = new AutoCompleteStringCollection();
                while (dr2.Read())
                {
                    val2.Add(dr2[0].ToString());

                }

                Txt_NameKala.AutoCompleteCustomSource = val2;

                con.Close();



                // "1" is the value kept when the table has no rows, when the stored value is not
                // above zero, or when the read fails.
                Txt_ShomareFactor.Text = "1";
               
                
                try
                {
                  con.Open();
                  // Takes the ShomareFactor of the row with the highest ID rather than the largest
                  // ShomareFactor, so the proposal follows the most recently inserted row.
                  com4 = new SqlCommand("SELECT top 1 ShomareFactor FROM Tbl_KharidKalaha ORDER BY ID DESC ", con);
                 
                  dr4 = com4.ExecuteReader();
                    while (dr4.Read())
                    {
                        // The stored value is parsed twice. A non-numeric value throws, is shown
                        // by the catch, and leaves "1" in the box. A last value of 41 puts "42" in
                        // the box.
                        if (int.Parse(dr4[0].ToString()) > 0)
                        {
                            Txt_ShomareFactor.Text = (int.Parse(dr4[0].ToString()) + 1).ToString();
                        }
                    }
                    con.Close();
                    }
                    catch (Exception ex)
                    {
                      MessageBox.Show(ex.ToString());
                    }
                    finally
                    {
                      // Runs whether or not the read succeeded, so the connection is released even
                      // when an exception skipped the Close above.
                      con.Dispose();
                    }
            }

            // Reload path: the form shows a stored entry identified by the ShomareFactor field
            // instead of proposing a new number.
            if (code == "1")
            {
                // Starting at null lets the finally block tell whether the connection object was
                // ever created before an exception.
                SqlConnection con = null;
                SqlCommand com;
                IDataReader dr;
                AutoCompleteStringCollection val;


                SqlCommand com2;
                IDataReader dr2;
                AutoCompleteStringCollection val2;

                SqlCommand com4;
                IDataReader dr4;

                SqlCommand com3;
                IDataReader dr3;



                try
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con.Open();

                    com = new SqlCommand("select NAME,FAMILY,CODESHAKHS,ID from Tbl_USER ", con);
                    dr = com.ExecuteReader();
                    val = new AutoCompleteStringCollection();
                    while (dr.Read())
                    {

                        val.Add(dr[0].ToString() + " " + dr[1].ToString() + "-" + dr[2].ToString() + "-" + dr[3].ToString());
                    }
                    Txt_NameShakhs.AutoCompleteCustomSource = val;
                    con.Close();


                    con.Open();
                    com2 = new SqlCommand("Select NameKala From Tbl_TarifKala ", con);
                    dr2 = com2.ExecuteReader();
                    val2 = new AutoCompleteStringCollection();
                    while (dr2.Read())
                    {
                        val2.Add(dr2[0].ToString());

                    }

                    Txt_NameKala.AutoCompleteCustomSource = val2;

                    con.Close();



                    // The field is copied into the text box first because the next two queries
                    // parse the box's text. A non-numeric ShomareFactor throws at int.Parse and
                    // goes to the catch, which skips both the date read and the TedadRooz read.
                    Txt_ShomareFactor.Text =ShomareFactor;
                    con.Open();
                    // The parsed number, not the raw text, is written into the query, so leading
                    // zeros are dropped: a field value of "007" is sent as '7'.
                    com3 = new SqlCommand("SELECT DataAdd FROM Tbl_KharidKalaha Where ShomareFactor=N'"+int.Parse(Txt_ShomareFactor.Text)+"' ", con);
                    dr3= com3.ExecuteReader();
                    while (dr3.Read())
                    {
                        // Every matching row overwrites the box, so with several rows the last one
                        // read wins. With no rows, today's date set above stays.
                        Txt_Tarikh.Text = dr3[0].ToString();

                    }
                    con.Close();
                    con.Open();

                    // TedadRooz comes from a different table, Tbl_HadeMojaz, keyed by the same
                    // number. The last row read wins again, and no matching row leaves
                    // Txt_TIMETASVIE unchanged.
                    com4 = new SqlCommand("SELECT TedadRooz FROM Tbl_HadeMojaz Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' ", con);
                    dr4 = com4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_TIMETASVIE.Text = dr4[0].ToString();

                    }
                    con.Close();
                }
                
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    // Dispose runs only when the connection object exists, so a failure before it
                    // was built does not raise a second exception here.
                    if (con != null)
                        con.Dispose();
                }


                try
                {


                    // The rows load in a separate try with their own connection, so a failure in
                    // the date or TedadRooz reads above does not stop the grid from being filled.
                    SqlConnection con1 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con1.Open();

                    // CodeAnbar and CodeGrohKala are each selected twice, and the aliases give the
                    // copies distinct names because a DataTable cannot hold two columns with the
                    // same name. The select lists 43 fields in a fixed order, and the positional
                    // formatting below depends on that order.
                    SqlDataAdapter da = new SqlDataAdapter("select CodeKala,NameKala,PALET,KARTON,BASTE,Tedad,TedadKhales,FiKharid,MablaghKol,DarsadJayeze,MablaghJayeze,TakhfifD,TakhfifM,TakhfifNamayandegiD,TakhfifNamayandegiM,TakhfifNaghdiD,TakhfifNaghdiM,TIMETASVIE,MablaghNahaee,NerkhPaye,Ravesh,Fimasraf,PayeForosh1,PayeForosh2,PayeForosh3,PayeForosh4,MSood1,DSood1,MSoodPayeTaMasraf1,DSoodPayeTaMasraf1,CodeAnbar,CodeAnbar as CodeAnbar1,CodeGrohKala as CodeGrohKala1,CodeGrohKala,CodeShenasai,TarikhTolid,TarikhEngheza,BazeMasraf,TarikhHashieBohran,TarikhHashieKhatar,HazineHamlD,HazineHamlM,FikharidAsli From Tbl_KharidKalaha Where ShomareFactor=N'" + int.Parse(ShomareFactor) + "'", con1);

                    DataTable data = new DataTable();

                    da.Fill(data);



                    // Binding gives the grid this table's rows, one per matching row in
                    // Tbl_KharidKalaha. No matching rows gives an empty grid.
                    Gv_Anbar.DataSource = data;

                    con1.Close();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }



            // Columns are addressed by index, not by name, so adding, removing or reordering a
            // field in the select above, or in the grid's own column set, changes which field gets
            // each width and format. Indices up to 43 are used, so the grid needs at least 44
            // columns here.
            Gv_Anbar.Columns[0].Width = 80;
            Gv_Anbar.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[1].Width = 80;
            Gv_Anbar.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[2].Width = 250;
            Gv_Anbar.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[3].Width = 60;
            Gv_Anbar.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[4].Width = 60;
            Gv_Anbar.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[5].Width = 60;
            Gv_Anbar.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[6].Width = 80;
            Gv_Anbar.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[7].Width = 80;
            Gv_Anbar.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[8].Width = 80;
            // "#,###" groups digits in threes with the current culture's separator, so 1234567
            // shows as 1,234,567 under a comma-grouping culture. A zero shows as an empty cell
            // because no digit is forced, and the trailing space is part of the shown text.
            Gv_Anbar.Columns[8].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[9].Width = 180;
            Gv_Anbar.Columns[9].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[10].Width = 150;
            Gv_Anbar.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[11].Width = 150;
            Gv_Anbar.Columns[11].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[12].Width = 80;
            Gv_Anbar.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[13].Width = 150;
            Gv_Anbar.Columns[13].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[14].Width = 80;
            Gv_Anbar.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[15].Width = 150;
            Gv_Anbar.Columns[15].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[16].Width = 80;
            Gv_Anbar.Columns[16].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[17].Width = 150;
            Gv_Anbar.Columns[17].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[17].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[18].Width = 80;
            Gv_Anbar.Columns[18].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[19].Width = 150;
            Gv_Anbar.Columns[19].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[19].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[20].Width = 150;
            Gv_Anbar.Columns[20].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[20].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[21].Width = 150;
            Gv_Anbar.Columns[21].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[21].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[22].Width = 150;
            Gv_Anbar.Columns[22].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[22].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[23].Width = 100;
            Gv_Anbar.Columns[23].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[23].TextAlignment = ContentAlignment.MiddleCenter;

            Gv_Anbar.Columns[24].Width = 100;
            Gv_Anbar.Columns[24].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[24].TextAlignment = ContentAlignment.MiddleCenter;

           Gv_Anbar.Columns[25].Width = 100;
            Gv_Anbar.Columns[25].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[25].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[26].Width = 150;
            Gv_Anbar.Columns[26].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[26].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[27].Width = 80;
            Gv_Anbar.Columns[27].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[28].Width = 150;
            Gv_Anbar.Columns[28].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[28].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[29].Width = 80;
            Gv_Anbar.Columns[29].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[30].Width = 150;
            Gv_Anbar.Columns[30].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[30].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[31].Width = 80;
            Gv_Anbar.Columns[31].TextAlignment = ContentAlignment.MiddleCenter;
            // From here to the end no FormatString is set, so these columns get only a width and
            // centring, and their values show without digit grouping.
            Gv_Anbar.Columns[32].Width = 250;
            Gv_Anbar.Columns[32].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[33].Width = 150;
            Gv_Anbar.Columns[33].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[34].Width = 150;
            Gv_Anbar.Columns[34].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[35].Width = 150;
            Gv_Anbar.Columns[35].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[36].Width = 150;
            Gv_Anbar.Columns[36].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[37].Width = 150;
            Gv_Anbar.Columns[37].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[38].Width = 150;
            Gv_Anbar.Columns[38].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[39].Width = 150;
            Gv_Anbar.Columns[39].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[40].Width = 100;
            Gv_Anbar.Columns[40].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[41].Width = 150;
            Gv_Anbar.Columns[41].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[42].Width = 150;
            Gv_Anbar.Columns[42].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[43].Width = 150;
            Gv_Anbar.Columns[43].TextAlignment = ContentAlignment.MiddleCenter;








        }
    }
}
