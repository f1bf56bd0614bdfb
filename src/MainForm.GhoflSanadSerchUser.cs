/*
 * Two button handlers write a fixed status string into the rows of Table_Sarfasl_Hesab and
 * Table_Asnsd that match the voucher number typed in Txt_Sanad_Ghofl. Eight TextChanged handlers
 * each run an exact-match query on one Tbl_USER column and bind the resulting DataTable to
 * GV_USER. Every handler builds its own SqlConnection from form fields, opens it, runs its
 * commands and closes it. It uses the MANAGE* fields when NoeKarbar is "1" and SERVER, BANK, USER
 * and PASSWORD otherwise. The handlers share no state except those fields and GV_USER.DataSource.
 * Whichever search ran last replaces the grid, so the boxes never combine into one filter.
 */
namespace WELSATRA
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.SqlClient;


    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs two parameterised UPDATEs in sequence on one connection, Table_Sarfasl_Hesab by
        /// CodeSanad and then Table_Asnsd by ShomareSanad. Both are matched against the same
        /// Txt_Sanad_Ghofl text, and both write the same fixed status string.
        /// </summary>
        private void radButton11_Click_1(object sender, EventArgs e)
        {
            // This empty connection only gives con1 a value. Exactly one of the two ifs below
            // always replaces it, because they test NoeKarbar == "1" and its negation.
            SqlConnection con1 = new SqlConnection();
            try

            {
            // A null NoeKarbar, or a value such as "2", fails the equality with "1" and takes this
            // branch. Only the exact string "1" selects the MANAGE* connection.
            if (NoeKarbar != "1")
            {
                con1 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                con1 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }




                con1.Open();

                // The status text is written as an N'' literal, so its non-ASCII characters are
                // sent as Unicode. The voucher number travels as a parameter value instead of
                // being joined into the SQL text.
                SqlCommand cmd1 = new SqlCommand("update Table_Sarfasl_Hesab set Lock=N'سند قفل است' where Table_Sarfasl_Hesab.CodeSanad=@CodeSanad", con1);
                // AddWithValue types the parameter from the string. The box text is used as typed,
                // with no trimming or validation, so "12 " with a trailing space is a different
                // value from "12".
                cmd1.Parameters.AddWithValue("@CodeSanad", Txt_Sanad_Ghofl.Text);

                // A voucher number that matches no rows is not an error. ExecuteNonQuery returns
                // 0, the count is ignored, and execution carries on.
                cmd1.ExecuteNonQuery();

                // Close followed by Open reuses the same SqlConnection object for the second
                // command. The two updates are not in one transaction, so if the second throws,
                // Table_Sarfasl_Hesab keeps its new value while Table_Asnsd does not change.
                con1.Close();
                con1.Open();
                SqlCommand cmd2 = new SqlCommand("update Table_Asnsd set Vaziat=N'سند قفل است' where Table_Asnsd.ShomareSanad=@ShomareSanad", con1);
                cmd2.Parameters.AddWithValue("@ShomareSanad", Txt_Sanad_Ghofl.Text);
                cmd2.ExecuteNonQuery();
                con1.Close();
                // This line is reached only when both updates ran without an exception. It shows
                // even when neither table had a matching row. Any exception from opening or
                // executing falls into the catch below, which releases the connection and shows
                // the error message.
                MessageBox.Show("سند مورد نظر قفل شد");
            }
            catch (Exception ex)
            {
                con1.Dispose();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does the same as radButton11_Click_1 but writes the other fixed status string to both
        /// tables. It reads the same Txt_Sanad_Ghofl box, so one typed number serves both buttons.
        /// </summary>
        private void radButton13_Click_1(object sender, EventArgs e)
        {
            // Same connection choice as in the other handlers: exactly one of the two
            // complementary NoeKarbar tests below replaces this empty connection.
            SqlConnection con1 = new SqlConnection();
            try

            {
            if (NoeKarbar != "1")
            {
                con1 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                con1 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
                con1.Open();

                // The current Lock value is never read first, so the two buttons simply overwrite
                // Lock and Vaziat in turn. Pressing the same button twice rewrites the same text.
                SqlCommand cmd1 = new SqlCommand("update Table_Sarfasl_Hesab set Lock=N'سند باز است' where Table_Sarfasl_Hesab.CodeSanad=@CodeSanad", con1);
                cmd1.Parameters.AddWithValue("@CodeSanad", Txt_Sanad_Ghofl.Text);

                cmd1.ExecuteNonQuery();

                con1.Close();
                // As in the other button handler, the second update runs on the reopened
                // connection outside any transaction.
                con1.Open();
                SqlCommand cmd2 = new SqlCommand("update Table_Asnsd set Vaziat=N'سند باز است' where Table_Asnsd.ShomareSanad=@ShomareSanad", con1);
                cmd2.Parameters.AddWithValue("@ShomareSanad", Txt_Sanad_Ghofl.Text);
                cmd2.ExecuteNonQuery();
                con1.Close();
                // Shown whether or not any row matched, because both affected-row counts are
                // discarded.
                MessageBox.Show("قفل سند مورد نظز باز شد");
            }
            catch (Exception ex)
            {
                con1.Dispose();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on every change to Txt_name, so each keystroke sends one query. With text present
        /// it filters on NAME and Hamkar='0'. When the box becomes empty it loads every Hamkar='0'
        /// row instead.
        /// </summary>
        private void Txt_name_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                // The two ifs test opposite conditions on a Text value that cannot change while
                // this handler runs, so exactly one branch executes per event.
                if (Txt_name.Text != "")
                {
                    // A new connection is built for every keystroke. It is not kept between
                    // events, so each search carries its own Open and Close.
                    SqlConnection FINANCEcon;

                    FINANCEcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        FINANCEcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        FINANCEcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    FINANCEcon.Open();

                    // ROW_NUMBER is computed after the WHERE filter and ordered by ID, so ROW is a
                    // 1-based position in this result, not the stored ID. For example, matches
                    // with IDs 7, 12 and 40 show as ROW 1, 2 and 3. NAME is compared by equality,
                    // so typing "Al" finds nothing until the whole stored value is typed. Of the
                    // non-empty searches in this file, only this one also requires Hamkar='0'.
                    SqlDataAdapter FINANCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER Where Tbl_USER.NAME=@NAME and Hamkar='0'", FINANCEcon);
                    FINANCEda.SelectCommand.Parameters.AddWithValue("@NAME", Txt_name.Text);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    // The connection was opened above, so Fill leaves it open, and the finally
                    // below closes it even when Fill throws.
                    try { FINANCEda.Fill(dt); } finally { FINANCEcon.Close(); }

                    // Assigning a fresh DataTable replaces whatever the grid was showing,
                    // including the results of any other search box.
                    GV_USER.DataSource = dt;

                    FINANCEcon.Close();

                }
                // Clearing the box brings back the full Hamkar='0' list rather than leaving an
                // empty grid.
                if (Txt_name.Text == "")
                {
                    SqlConnection FINANCEcon;

                    FINANCEcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        FINANCEcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        FINANCEcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    FINANCEcon.Open();

                    // Uses the same column list as the filtered query but takes no parameter, so
                    // ROW numbers run over all Hamkar='0' rows in ID order.
                    SqlDataAdapter FINANCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER  where Hamkar='0'", FINANCEcon);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINANCEda.Fill(dt); } finally { FINANCEcon.Close(); }

                    GV_USER.DataSource = dt;

                    FINANCEcon.Close();

                }
            }
            catch
            {
                // Any failure in connecting, querying or filling ends here. GV_USER.DataSource is
                // assigned only after Fill succeeds, so the grid keeps its previous rows. The
                // exception object itself is discarded.
                System.Windows.Forms.MessageBox.Show("مشکلی در جست و جو پیش امده است  دوباره وارد این بخش شوید");

            }
        }

        /// <summary>
        /// Same two-branch pattern as the name search, keyed on Txt_family and the FAMILY column.
        /// </summary>
        private void Txt_family_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Txt_family.Text != "")
                {
                    SqlConnection personcon;

                    personcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    // This WHERE has only the FAMILY test, so matching rows with any Hamkar value
                    // are returned. ROW again counts 1 to n over the matches alone.
                    SqlDataAdapter FINANCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER Where Tbl_USER.FAMILY=@FAMILY", personcon);
                    FINANCEda.SelectCommand.Parameters.AddWithValue("@FAMILY", Txt_family.Text);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINANCEda.Fill(dt); } finally { personcon.Close(); }

                    GV_USER.DataSource = dt;

                    personcon.Close();

                }
                // An empty box falls back to the Hamkar='0' list. A surname search can therefore
                // show rows that the cleared view leaves out.
                if (Txt_family.Text == "")
                {
                    SqlConnection personcon;


                    personcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    SqlDataAdapter FINANCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER  where Hamkar='0'", personcon);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINANCEda.Fill(dt); } finally { personcon.Close(); }

                    GV_USER.DataSource = dt;

                    personcon.Close();
                }
            }
            catch
            {
                // Same message text as every search handler in this file. Nothing from the
                // exception reaches the user.
                System.Windows.Forms.MessageBox.Show("مشکلی در جست و جو پیش امده است  دوباره وارد این بخش شوید");
            }
        }

        /// <summary>
        /// Matches CODEMELLI exactly. The text goes in as a string parameter with no format check,
        /// so partial or padded input just returns no rows.
        /// </summary>
        private void Txt_codemelli_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Txt_codemelli.Text != "")
                {

                    SqlConnection personcon;

                    personcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    // Filters on CODEMELLI alone, with no Hamkar condition.
                    SqlDataAdapter FINaCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER Where Tbl_USER.CODEMELLI=@CODEMELLI", personcon);
                    FINaCEda.SelectCommand.Parameters.AddWithValue("@CODEMELLI", Txt_codemelli.Text);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINaCEda.Fill(dt); } finally { personcon.Close(); }

                    GV_USER.DataSource = dt;

                    personcon.Close();
                }
                if (Txt_codemelli.Text == "")
                {
                    SqlConnection personcon;

                    // This branch connects with SERVER, BANK, USER and PASSWORD unless NoeKarbar
                    // is "1", in which case it uses the same MANAGE* fields as the filtered branch
                    // above.
                    personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    // Reloads all Hamkar='0' rows, numbered by ID, just like the other empty-box
                    // branches.
                    SqlDataAdapter FINaCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER  where Hamkar='0'", personcon);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINaCEda.Fill(dt); } finally { personcon.Close(); }

                    GV_USER.DataSource = dt;

                    personcon.Close();
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("مشکلی در جست و جو پیش امده است  دوباره وارد این بخش شوید");
            }
        }

        /// <summary>
        /// Same pattern keyed on Txt_keshvar and the KESHVAR column. This handler replaces the grid
        /// just as the others do, so a country search discards any name or surname results.
        /// </summary>
        private void Txt_keshvar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Txt_keshvar.Text != "")
                {
                    SqlConnection personcon;

                    personcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    // KESHVAR is written without the Tbl_USER prefix, which means the same column
                    // because the FROM clause names only one table. There is no Hamkar condition
                    // here.
                    SqlDataAdapter FINANCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER Where KESHVAR=@KESHVAR", personcon);
                    FINANCEda.SelectCommand.Parameters.AddWithValue("@KESHVAR", Txt_keshvar.Text);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINANCEda.Fill(dt); } finally { personcon.Close(); }

                    GV_USER.DataSource = dt;

                    personcon.Close();
                }
                // Clearing the country box restores the Hamkar='0' list built from the
                // NoeKarbar-selected connection.
                if (Txt_keshvar.Text == "")
                {
                    SqlConnection personcon;
                    personcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    SqlDataAdapter FINANCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER  where Hamkar='0'", personcon);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINANCEda.Fill(dt); } finally { personcon.Close(); }

                    GV_USER.DataSource = dt;

                    personcon.Close();
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("مشکلی در جست و جو پیش امده است  دوباره وارد این بخش شوید");
            }
        }

        /// <summary>
        /// Same pattern keyed on Txt_shahr and the SHAHR column.
        /// </summary>
        private void Txt_shahr_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Txt_shahr.Text != "")
                {
                    SqlConnection  personcon;

                    personcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    // Reruns on every keystroke. A city typed letter by letter gives an empty grid
                    // until the text equals a stored SHAHR value, and then the grid shows every
                    // row with that city, whatever their Hamkar value.
                    SqlDataAdapter FINANCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER Where Tbl_USER.SHAHR=@SHAHR", personcon);
                    FINANCEda.SelectCommand.Parameters.AddWithValue("@SHAHR", Txt_shahr.Text);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINANCEda.Fill(dt); } finally { personcon.Close(); }

                    GV_USER.DataSource = dt;

                    personcon.Close();
                }
                // An empty box reloads every Hamkar='0' row, as in the other handlers.
                if (Txt_shahr.Text == "")
                {
                    SqlConnection personcon;
                    personcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    SqlDataAdapter FINANCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER  where Hamkar='0'", personcon);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINANCEda.Fill(dt); } finally { personcon.Close(); }

                    GV_USER.DataSource = dt;

                    personcon.Close();
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("مشکلی در جست و جو پیش امده است  دوباره وارد این بخش شوید");
            }
        }

        /// <summary>
        /// Same pattern keyed on Txt_makan and the MAKAN column.
        /// </summary>
        private void Txt_makan_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Txt_makan.Text != "")
                {
                    SqlConnection personcon;

                    personcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    // Exact equality on MAKAN with no Hamkar condition. ROW positions restart at 1
                    // for each new result.
                    SqlDataAdapter FINANCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER Where Tbl_USER.MAKAN=@MAKAN", personcon);
                    FINANCEda.SelectCommand.Parameters.AddWithValue("@MAKAN", Txt_makan.Text);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINANCEda.Fill(dt); } finally { personcon.Close(); }

                    GV_USER.DataSource = dt;

                    personcon.Close();
                }
                // Clearing the box brings back the unfiltered Hamkar='0' list.
                if (Txt_makan.Text == "")
                {
                    SqlConnection personcon;

                    personcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    SqlDataAdapter FINANCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER  where Hamkar='0'", personcon);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINANCEda.Fill(dt); } finally { personcon.Close(); }

                    GV_USER.DataSource = dt;

                    personcon.Close();
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("مشکلی در جست و جو پیش امده است  دوباره وارد این بخش شوید");
            }
        }

        /// <summary>
        /// Same pattern keyed on Txt_froshgah and the FOROOSHGAH column. Only the local variable
        /// names personda and person differ. The flow is unchanged: open, fill, bind, close.
        /// </summary>
        private void Txt_froshgah_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Txt_froshgah.Text != "")
                {
                    SqlConnection personcon;
                    personcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    // Exact match on FOROOSHGAH with no Hamkar condition, numbered by ID within
                    // the matches.
                    SqlDataAdapter personda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER Where Tbl_USER.FOROOSHGAH=@FOROOSHGAH", personcon);
                    personda.SelectCommand.Parameters.AddWithValue("@FOROOSHGAH", Txt_froshgah.Text);
                    System.Data.DataTable person = new System.Data.DataTable();

                    try { personda.Fill(person); } finally { personcon.Close(); }

                    // The grid is bound to this handler's own new table, replacing any earlier
                    // search result.
                    GV_USER.DataSource = person;

                    personcon.Close();
                }
                // An empty shop box returns the grid to the full Hamkar='0' list.
                if (Txt_froshgah.Text == "")
                {
                    SqlConnection personcon;
                    personcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    SqlDataAdapter FINANCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER  where Hamkar='0'", personcon);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINANCEda.Fill(dt); } finally { personcon.Close(); }

                    GV_USER.DataSource = dt;

                    personcon.Close();
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("مشکلی در جست و جو پیش امده است  دوباره وارد این بخش شوید");
            }
        }

        /// <summary>
        /// Same pattern keyed on Txt_noefaaliat and the NOEFAALIAT column.
        /// </summary>
        private void Txt_noefaaliat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Txt_noefaaliat.Text != "")
                {
                    SqlConnection personcon;

                    personcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    // Exact match on NOEFAALIAT with no Hamkar condition. An activity name typed
                    // with different spacing from the stored value returns no rows.
                    SqlDataAdapter FINANCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER Where Tbl_USER.NOEFAALIAT=@NOEFAALIAT", personcon);
                    FINANCEda.SelectCommand.Parameters.AddWithValue("@NOEFAALIAT", Txt_noefaaliat.Text);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINANCEda.Fill(dt); } finally { personcon.Close(); }

                    GV_USER.DataSource = dt;

                    personcon.Close();
                }
                // The cleared box restores the Hamkar='0' list, so this box behaves like every
                // other search box when emptied.
                if (Txt_noefaaliat.Text == "")
                {
                    SqlConnection personcon;

                    personcon = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        personcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        personcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    personcon.Open();

                    SqlDataAdapter FINANCEda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER  where Hamkar='0'", personcon);
                    System.Data.DataTable dt = new System.Data.DataTable();

                    try { FINANCEda.Fill(dt); } finally { personcon.Close(); }

                    GV_USER.DataSource = dt;

                    personcon.Close();
                }
            }
            catch
            {
                // Failures here are handled like those of the other searches: the message appears
                // and the grid keeps its last successful result.
                System.Windows.Forms.MessageBox.Show("مشکلی در جست و جو پیش امده است  دوباره وارد این بخش شوید");
            }
        }
    }
}
