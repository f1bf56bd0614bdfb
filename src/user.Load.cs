/*
 * Fills the user form when it loads. The login code first picks which of two buttons is shown.
 * Inside one shared try, a single connection built from SERVER, BANK, USER and PASSWORD is opened
 * and closed around each query. The queries load the distinct values of eleven Tbl_USER columns,
 * one of them read twice, into the matching drop-down lists. Only after all lists are filled are
 * the form's string fields copied into the boxes, and when login is "1" a second connection then
 * proposes the next user code.
 */
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System;

namespace WELSATRA
{
 #pragma warning disable 1591

    
	public partial class user : Telerik.WinControls.UI.RadForm

	{
        /// <summary>
        /// Runs in a fixed order: button visibility for login "0" and "4", then the shared load,
        /// then the login "1" branch. That branch sets its own buttons and code last, so its values
        /// override anything assigned earlier.
        /// </summary>
        private void user_Load(object sender, EventArgs e)
        {
            // login is compared as a string. A value other than "0", "1" or "4" leaves both
            // buttons as they were, and "1" is handled only after the data has loaded.
            if (login=="0")
            {
                radButton1.Visible = true;
                radButton2.Visible = false;
            }
            if (login == "4")
            {
                radButton1.Visible = false;
                radButton2.Visible = true;
            }
            // Everything below shares one try. The first failure (connection or query) skips all
            // later lists and field copies and shows the error in a message.
            try
                {
                    // Initial Catalog takes the BANK field, so BANK names the database here. The
                    // bank shown in Txt_bank comes from the BANKE field instead.
                    System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER+ ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Conn.Open();
                    System.Data.SqlClient.SqlCommand Command_function = new System.Data.SqlClient.SqlCommand("select DISTINCT SHAHRESTAN from Tbl_USER ", Conn);
                    System.Data.SqlClient.SqlDataReader Reader_function2 = Command_function.ExecuteReader();
                    while (Reader_function2.Read())
                    {
                        // DBNull.ToString() returns an empty string, so a NULL in this column adds
                        // an empty item. Items keep whatever order the server returns, since no
                        // ORDER BY is given.
                        Txt_shahrestan.Items.Add(Reader_function2[0].ToString());
                    }
            // Closing the connection also ends the reader still open on it. Without this, the next
            // command on the same connection would fail because a reader is already open.
            Conn.Close();

            Conn.Open();
                    System.Data.SqlClient.SqlCommand Command_function2 = new System.Data.SqlClient.SqlCommand("select DISTINCT KESHVAR from Tbl_USER ", Conn);
                    System.Data.SqlClient.SqlDataReader Reader_function3 = Command_function2.ExecuteReader();
                    while (Reader_function3.Read())
                    {
                        Txt_keshvar.Items.Add(Reader_function3[0].ToString());
                    }
            Conn.Close();

            Conn.Open();
                    // Txt_shahrestan already holds the result of the first query. Clearing it
                    // before the same query runs again leaves one copy of each value instead of
                    // two.
                    Txt_shahrestan.Items.Clear();
                    System.Data.SqlClient.SqlCommand Command_function3 = new System.Data.SqlClient.SqlCommand("select DISTINCT SHAHRESTAN from Tbl_USER ", Conn);
                    System.Data.SqlClient.SqlDataReader Reader_function4 = Command_function3.ExecuteReader();
                    while (Reader_function4.Read())
                    {
                        Txt_shahrestan.Items.Add(Reader_function4[0].ToString());
                    }
            Conn.Close();

            Conn.Open();
                    System.Data.SqlClient.SqlCommand Command_function4 = new System.Data.SqlClient.SqlCommand("select DISTINCT OSTAN from Tbl_USER ", Conn);
                    System.Data.SqlClient.SqlDataReader Reader_function5 = Command_function4.ExecuteReader();
                    while (Reader_function5.Read())
                    {
                        Txt_ostan.Items.Add(Reader_function5[0].ToString());
                    }
            Conn.Close();

            Conn.Open();
                    System.Data.SqlClient.SqlCommand Command_function5 = new System.Data.SqlClient.SqlCommand("select DISTINCT SHAHR from Tbl_USER ", Conn);
                    System.Data.SqlClient.SqlDataReader Reader_function6 = Command_function5.ExecuteReader();
                    while (Reader_function6.Read())
                    {
                        Txt_shahr.Items.Add(Reader_function6[0].ToString());
                    }
            Conn.Close();

            Conn.Open();
                    System.Data.SqlClient.SqlCommand Command_function6 = new System.Data.SqlClient.SqlCommand("select DISTINCT MANTAGHE from Tbl_USER ", Conn);
                    System.Data.SqlClient.SqlDataReader Reader_function7 = Command_function6.ExecuteReader();
                    while (Reader_function7.Read())
                    {
                        Txt_mantaghe.Items.Add(Reader_function7[0].ToString());
                    }
            Conn.Close();

            Conn.Open();
                    System.Data.SqlClient.SqlCommand Command_function7 = new System.Data.SqlClient.SqlCommand("select DISTINCT MAKAN from Tbl_USER ", Conn);
                    System.Data.SqlClient.SqlDataReader Reader_function8 = Command_function7.ExecuteReader();
                    while (Reader_function8.Read())
                    {
                        Txt_makan.Items.Add(Reader_function8[0].ToString());
                    }
            Conn.Close();

            Conn.Open();
                    System.Data.SqlClient.SqlCommand Command_function8 = new System.Data.SqlClient.SqlCommand("select DISTINCT Mahale from Tbl_USER ", Conn);
                    System.Data.SqlClient.SqlDataReader Reader_function9 = Command_function8.ExecuteReader();
                    while (Reader_function9.Read())
                    {
                        Txt_Mahale.Items.Add(Reader_function9[0].ToString());
                    }
            Conn.Close();

            Conn.Open();
                    System.Data.SqlClient.SqlCommand Command_function9 = new System.Data.SqlClient.SqlCommand("select DISTINCT FOROOSHGAH from Tbl_USER ", Conn);
                    System.Data.SqlClient.SqlDataReader Reader_function10 = Command_function9.ExecuteReader();
                    while (Reader_function10.Read())
                    {
                        Txt_froshgah.Items.Add(Reader_function10[0].ToString());
                    }
            Conn.Close();

            Conn.Open();
                    System.Data.SqlClient.SqlCommand Command_function10 = new System.Data.SqlClient.SqlCommand("select DISTINCT NOEFAALIAT from Tbl_USER ", Conn);
                    System.Data.SqlClient.SqlDataReader Reader_function11 = Command_function10.ExecuteReader();
                    while (Reader_function11.Read())
                    {
                        Txt_noefaaliat.Items.Add(Reader_function11[0].ToString());
                    }
            Conn.Close();

            Conn.Open();
                    // BANK here is a column of Tbl_USER; the field of the same name only chooses
                    // the database in the connection string.
                    System.Data.SqlClient.SqlCommand Command_function11 = new System.Data.SqlClient.SqlCommand("select DISTINCT BANK from Tbl_USER ", Conn);
                    System.Data.SqlClient.SqlDataReader Reader_function12 = Command_function11.ExecuteReader();
                    while (Reader_function12.Read())
                    {
                        Txt_bank.Items.Add(Reader_function12[0].ToString());
                    }
            Conn.Close();

            Conn.Open();
                    System.Data.SqlClient.SqlCommand Command_function12 = new System.Data.SqlClient.SqlCommand("select DISTINCT Semat from Tbl_USER ", Conn);
                    System.Data.SqlClient.SqlDataReader Reader_function13 = Command_function12.ExecuteReader();
                    while (Reader_function13.Read())
                    {
                        Txt_Semat.Items.Add(Reader_function13[0].ToString());
                    }

            Conn.Close();

            // Reached only if every query above succeeded. Each box gets whatever the matching
            // field of this form holds at the moment Load runs.
            Txt_name.Text = NAME;
                    Txt_family.Text = FAMILY;
                    Txt_fhatername.Text = FATHERNAME;
                    Txt_codemelli.Text = CODEMELLI;
                    Txt_mahaltavalod.Text = MAHALETAVALOD;
                    Txt_codeeghtesad.Text = EGHTESAD;
                    Txt_keshvar.Text = KESHVAR;
                    Txt_ostan.Text = OSTAN;
                    Txt_shahr.Text = SHAHR;
                    Txt_shahrestan.Text = SHAHRESTAN;
                    Txt_mantaghe.Text = MANTAGHE;
                    Txt_makan.Text = MAKAN;
                    Txt_froshgah.Text = FOROOSHGAH;
                    Txt_noefaaliat.Text = NOEFAALIAT;
                    Txt_jodphone.Text = JOBPHONE;
                    Txt_homephone.Text = HOMEPHONE;
                    Txt_mobile.Text = MOBILE;
                    Txt_adress.Text = ADRESS;
                    Txt_bank.Text = BANKE;
                    Txt_hesab.Text = HESAB;

                    // The card number is stored as the four card boxes joined with '-', so it
                    // splits into four parts even when some boxes were left empty, for example
                    // "1234-5678--". A number in any other form, or none when a person is added,
                    // leaves the four card boxes as they were.
                    string[] kart = (SHOMAREKART ?? "").Split('-');
                    if (kart.Length == 4)
                    {
                        Txt_shomarekart1.Text = kart[0];
                        Txt_shomarekart2.Text = kart[1];
                        Txt_shomarekart3.Text = kart[2];
                        Txt_shomarekart4.Text = kart[3];
                    }
            
            Txt_shaba.Text = SHABA;
                    // Txt_code gets CODE here. For login "1" it is replaced further down whenever
                    // the lookup finds a row.
                    Txt_code.Text = CODE;
                    Txt_Mahale.Text = Mahale;
                    Txt_Semat.Text = Semat;
                    // Unlike the boxes above, these boxes get no list from this method; only their
                    // text is set.
                    Txt_NoeKarbari.Text = NoeKarbari;
                    Txt_mahiat.Text = MAHIAT;
                    Txt_NameSherkat.Text = NameSherkat;
                    Txt_Bime.Text = Bime;
                    Txt_BeginJob.Text = BeginJob;
                    Txt_EndJob.Text = EndJob;
                    Txt_Tahsilat.Text = Tahsilat;
                }
                catch (Exception ex)
                {
                    // Boxes filled before the failing step keep their items and text, since
                    // nothing is undone. The failure does not stop the login "1" branch below.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }

            // Runs whether or not the shared load failed, and opens its own connection, so a
            // failure above does not block the code lookup.
            if (login == "1")
            {
                radButton1.Visible = false;
                radButton2.Visible = true;
                try
                {
                    System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Conn.Open();
                    // The proposed code is the highest ID plus one. For example, a top ID of 57
                    // gives 58. If the table is empty, no row is read and Txt_code keeps CODE. A
                    // non-numeric ID makes int.Parse throw; the error is shown and Txt_code is cleared.
                    System.Data.SqlClient.SqlCommand Command_function = new System.Data.SqlClient.SqlCommand("SELECT top 1 ID FROM Tbl_USER ORDER BY ID DESC ", Conn);
                    System.Data.IDataReader Reader_function = Command_function.ExecuteReader();
                    // TOP 1 with descending order returns at most one row, so the loop body runs
                    // once or not at all.
                    while (Reader_function.Read())
                    {
                        Txt_code.Text = (int.Parse(Reader_function[0].ToString()) + 1).ToString();
                    }
                    Conn.Close();
                }
                catch (Exception ex)
                {
                    // Clearing replaces the CODE copied earlier, so a failed lookup shows no code
                    // rather than the previous one.
                    Txt_code.Text = "";
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
        }


    }
    
    
    #pragma warning restore 1591

}
