/*
 * Runs a sales statistics report when a button is clicked and binds the result to the
 * GV_FACTORKHARID grid. The handler first turns the chosen begin and end month names into
 * two-digit numbers and makes sure Tbl_BargashtAzFroosh holds at least one row. It then branches
 * on the NoeGozaresh member. For each of four report kinds it calls one stored procedure per
 * geographic filter whose text box is not "-", passing the filter text, the period and a day count
 * named @MianginRozane. All results are filled into one shared DataTable, so several active
 * filters stack their rows in the same grid, and any exception in the report stage is caught and
 * shown to the user in a message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BehComponents;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;


namespace WELSATRA
{
    public partial class GozaresheAmari2 : RadForm
    {


    

    /// <summary>
    /// The whole report runs here on the UI thread, in sequence, before the handler returns:
    /// connection setup, month mapping, the seed insert and every query. Its only inputs are the
    /// form's text boxes and the NoeGozaresh member. Its visible outputs are the grid's data
    /// source, the header text of the grid's second column and a message if the report fails.
    /// </summary>
    private void radButton45_Click(object sender, EventArgs e)
        {

            // The connection string is built from the SERVER, BANK, USER and PASSWORD members with
            // SQL Server authentication. This one connection object is reused by every query in
            // the handler and is opened just before and closed just after each one, because
            // opening an already open SqlConnection throws.
            SqlConnection Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            // Both stay empty if the month box holds text that matches none of the twelve names
            // below. In the Mah report, int.Parse then throws on that text, and the outer catch
            // ends the report with no rows loaded.
            string MahBegin = "", MahEnd = "";


            //---------

            if (Txt_BeginMonth.Text == "فروردین")
                MahBegin = "01";
            // Each test compares the whole text exactly and case by case, so a stray space or a
            // different spelling leaves MahBegin unset. The tests are independent ifs rather than
            // else-ifs, but at most one can match because the twelve names all differ.
            if (Txt_BeginMonth.Text == "اردیبهشت")
                MahBegin = "02";
            if (Txt_BeginMonth.Text == "خرداد")
                MahBegin = "03";
            if (Txt_BeginMonth.Text == "تیر")
                MahBegin = "04";
            if (Txt_BeginMonth.Text == "مرداد")
                MahBegin = "05";
            if (Txt_BeginMonth.Text == "شهریور")
                MahBegin = "06";
            if (Txt_BeginMonth.Text == "مهر")
                MahBegin = "07";
            if (Txt_BeginMonth.Text == "آبان")
                MahBegin = "08";
            if (Txt_BeginMonth.Text == "آذر")
                MahBegin = "09";
            if (Txt_BeginMonth.Text == "دی")
                MahBegin = "10";
            if (Txt_BeginMonth.Text == "بهمن")
                MahBegin = "11";
            // The twelfth name maps to "12". Every value is zero-padded to two characters, so
            // int.Parse later reads "09" as 9 and the Mah procedures always receive a
            // two-character month text.
            if (Txt_BeginMonth.Text == "اسفند")
                MahBegin = "12";

            //--------

            if (Txt_EndMonth.Text == "فروردین")
                MahEnd = "01";
            // The end month is mapped the same way, independently of the begin month. Nothing here
            // checks that it comes after the begin month, so an earlier end month later produces a
            // negative LastDiff.
            if (Txt_EndMonth.Text == "اردیبهشت")
                MahEnd = "02";
            if (Txt_EndMonth.Text == "خرداد")
                MahEnd = "03";
            if (Txt_EndMonth.Text == "تیر")
                MahEnd = "04";
            if (Txt_EndMonth.Text == "مرداد")
                MahEnd = "05";
            if (Txt_EndMonth.Text == "شهریور")
                MahEnd = "06";
            if (Txt_EndMonth.Text == "مهر")
                MahEnd = "07";
            if (Txt_EndMonth.Text == "آبان")
                MahEnd = "08";
            if (Txt_EndMonth.Text == "آذر")
                MahEnd = "09";
            if (Txt_EndMonth.Text == "دی")
                MahEnd = "10";
            if (Txt_EndMonth.Text == "بهمن")
                MahEnd = "11";
            if (Txt_EndMonth.Text == "اسفند")
                MahEnd = "12";
            // One table is created per click and is never cleared between queries. Every procedure
            // call below fills into it, so with both Ostan and Shahr set the grid shows the Ostan
            // rows followed by the Shahr rows. The next click starts with a new empty table, which
            // replaces the earlier results.
            DataTable table = new DataTable();
            // This first try guards only the seed step. Its own empty catch means a missing table
            // or a rejected insert does not stop the report stage below from running.
            try
            {

                // Count stays 0 if the reader yields no row, which also leads to the insert below.
                int Count = 0;
                Connection.Open();
                // COUNT over a column skips NULLs, so a table whose rows all hold NULL in
                // ShomareFactorFroosh also counts as 0 here and gets the seed row.
                SqlCommand cmd1 = new SqlCommand("select count(ShomareFactorFroosh) from Tbl_BargashtAzFroosh ", Connection);


                SqlDataReader dataReader = cmd1.ExecuteReader();

                // COUNT always returns exactly one row, so this loop body runs once, and Count
                // takes that value through ToString and int.Parse.
                while (dataReader.Read())
                {
                    Count = int.Parse(dataReader[0].ToString());
                }

                // The connection is closed before the check so that the insert branch can open it
                // again without an InvalidOperationException.
                Connection.Close();
                // Only an empty count leads to the insert. Once any row exists, later clicks see a
                // nonzero Count and skip this step.
                if (Count == 0)
                {

                    Connection.Open();
                    // The insert is built entirely from the literal N'0', so no user input reaches
                    // this statement. If the server rejects it, the catch below ignores the error
                    // and the report continues without the row.
                    SqlCommand cmd = new SqlCommand("Insert Into Tbl_BargashtAzFroosh (ShomareFactorFroosh,ShomareFactorBargasht,CodeMoshtari,NameMoshtari,NameVizitor,CodeVizitor,EllatBargasht,CodeKala,NameKala,Palet,Karton,Baste,Tedad,TedadKol,NerkhPaye,MablaghKol,JayezeM,JayezeD,TakhfifM,TakhfifD,MaliatM,MaliatD,AvarezM,AvarezD,ArzeshAfzoodeM,ArzeshAfzoodeD,HazineHamlM,HazineHamlD,MablaghNahaee,DataAdd,Karbar,VipCode,NoeBargasht,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,ShomareSanad,CodeGrohKala,CodeAnbar) Values(N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0')", Connection);
                    cmd.ExecuteNonQuery();
                    // The connection is closed inside the if. When Count is nonzero it was already
                    // closed above, and this line is not reached.
                    Connection.Close();

                }
            }
            catch
            { }
            finally
            {
                Connection.Close();
            }



            //-----------------------
            try
            {
                // The four report kinds are separate ifs, each compared to NoeGozaresh by exact,
                // case-sensitive text. Because the strings differ, at most one branch runs per
                // click, and an unmatched value leaves the grid as it was after the seed step.
                if (NoeGozaresh == "NameShakhs")
                {
                    // DiffDay holds the number of days in the range, counting both ends. It is set
                    // only in the date2 > date1 branch and stays 0 otherwise.
                    int DiffDay = 0;
                    string SalBeginData = "", MahBeginData = "", RoozBeginData = "";
                    string SalEndData = "", MahEndData = "", RoozEndData = "";
                    // The date boxes are read by fixed positions: the year at characters 0–3, the
                    // month at 5–6 and the day at 8–9. The text must therefore be at least ten
                    // characters long with single separators at positions 4 and 7. Shorter text
                    // makes Substring throw, and the outer catch drops the whole report.
                    SalBeginData = Txt_BeginData.Text.Substring(0, 4);
                    MahBeginData = Txt_BeginData.Text.Substring(5, 2);
                    RoozBeginData = Txt_BeginData.Text.Substring(8, 2);

                    // The end date is sliced the same way. A month typed as a single digit moves
                    // the separator to position 6, so Substring(5, 2) captures a digit plus the
                    // separator and Convert.ToInt32 throws.
                    SalEndData = Txt_EndData.Text.Substring(0, 4);
                    MahEndData = Txt_EndData.Text.Substring(5, 2);
                    RoozEndData = Txt_EndData.Text.Substring(8, 2);

                    // The three numbers are read as Persian calendar values and converted to
                    // ordinary DateTime values. The comparison and subtraction below therefore
                    // work in real days, with the calendar handling month lengths of 31, 30 or 29
                    // days.
                    PersianCalendar pr = new PersianCalendar();
                    // A month above 12, a day past the end of its month, or a year outside the
                    // calendar's supported range makes this constructor throw
                    // ArgumentOutOfRangeException, which the outer catch absorbs.
                    DateTime date1 = new DateTime(Convert.ToInt32(SalBeginData), Convert.ToInt32(MahBeginData), Convert.ToInt32(RoozBeginData), pr);
                    DateTime date2 = new DateTime(Convert.ToInt32(SalEndData), Convert.ToInt32(MahEndData), Convert.ToInt32(RoozEndData), pr);
                    // The header is relabelled before any query runs, so it changes even when the
                    // range is reversed and nothing loads. Columns must already hold at least two
                    // entries, or this indexing throws and the report stops here.
                    GV_FACTORKHARID.Columns[1].HeaderText = "براساس نام مشتریان";



                    //--------
                    //--------
                    if (date1 == date2)
                    {



                        // This is the one-day range. "-" marks a filter as unused, and any other
                        // text, even a blank box, runs sp_sherch_NameShakhs_Keshvar with that
                        // text. @MianginRozane is fixed at 1 because the begin and end dates are
                        // the same day.
                        if (Txt_Keshvar.Text != "-")
                        {
                            // The connection is opened explicitly before Fill. Fill leaves an
                            // already open connection open, which is why each block closes it
                            // itself afterwards.
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Keshvar", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            // Every place parameter is NVarChar of size 50. SqlParameter sends at
                            // most 50 characters of a string, so a longer place name is matched on
                            // its first 50 characters only.
                            cmd1.Parameters.Add("@Keshvar", SqlDbType.NVarChar, 50).Value = Txt_Keshvar.Text;
                            // The date boxes are sent as their raw text, not as the parsed
                            // DateTime values. The parsing above only chooses the branch and the
                            // day count.
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            // This 1 is the divisor-like day count the procedure receives for a
                            // single-day range. In the multi-day branch the same parameter carries
                            // DiffDay.
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            // Fill appends rows to table instead of replacing them, so this
                            // filter's rows join any loaded by an earlier block in this click.
                            dataAdapter.Fill(table);
                            // The grid is rebound to the same table after every fill. With several
                            // active filters it is set several times and ends up showing all the
                            // combined rows.
                            GV_FACTORKHARID.DataSource = table;

                         

                            Connection.Close();
                        }
                        // The Ostan filter is checked independently of Keshvar. Setting both boxes
                        // runs both procedures, with the Keshvar rows first and the Ostan rows
                        // after them.
                        if (Txt_Ostan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Ostan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Ostan", SqlDbType.NVarChar, 50).Value = Txt_Ostan.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          

                            Connection.Close();
                        }
                        // The Shahrestan block has the same shape as the others. Each procedure
                        // name carries the report kind and the place level, and its place
                        // parameter is named after that level.
                        if (Txt_Shahrestan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Shahrestan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Shahrestan", SqlDbType.NVarChar, 50).Value = Txt_Shahrestan.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                         

                            Connection.Close();
                        }
                        // Shahr is checked after Shahrestan. When both are set, the Shahrestan
                        // rows come first in the grid.
                        if (Txt_Shahr.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Shahr", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Shahr", SqlDbType.NVarChar, 50).Value = Txt_Shahr.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          
                            Connection.Close();
                        }
                        // The Mantaghe block is the fifth filter in the fixed order Keshvar,
                        // Ostan, Shahrestan, Shahr, Mantaghe, Makan, Mahale, and that order
                        // decides the row order in the grid.
                        if (Txt_Mantaghe.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Mantaghe", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Mantaghe", SqlDbType.NVarChar, 50).Value = Txt_Mantaghe.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                        
                            Connection.Close();
                        }
                        // The Makan block runs whenever its box differs from "-", whatever the
                        // broader filters hold. The procedures receive only their own level's
                        // text, never the other boxes.
                        if (Txt_Makan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Makan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Makan", SqlDbType.NVarChar, 50).Value = Txt_Makan.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                        

                            Connection.Close();
                        }
                        // Mahale is the last filter. After it, table holds the rows of every
                        // active filter for the single day, or none if every box is "-".
                        if (Txt_Mahale.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Mahale", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Mahale", SqlDbType.NVarChar, 50).Value = Txt_Mahale.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          

                            Connection.Close();
                        }




















                    }
                    //---------
                    //---------
                    //---------

                    else if (date2 > date1)
                    {
                        // There is no else branch, so an end date before the begin date matches
                        // neither case: no procedure runs, and only the header change above takes
                        // effect. In this branch the subtraction gives the whole days between the
                        // two midnights.
                        TimeSpan diff = date2 - date1;
                        // Adding 1 counts both ends, so day 10 to day 14 of one month gives 4 + 1
                        // = 5. The smallest value here is 2, for two consecutive days, because
                        // equal dates took the branch above.
                        DiffDay = diff.Days + 1;

                        // This follows the same filter sequence as the one-day branch but passes
                        // the computed DiffDay instead of 1. The procedures get both the date
                        // texts and this count.
                        if (Txt_Keshvar.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Keshvar", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Keshvar", SqlDbType.NVarChar, 50).Value = Txt_Keshvar.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            // For example, a five-day range sends 5 here, where the one-day branch
                            // would send 1 to the same procedure.
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                           
                            Connection.Close();
                        }
                        // In the multi-day range, the Ostan rows append after any Keshvar rows in
                        // the shared table.
                        if (Txt_Ostan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Ostan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Ostan", SqlDbType.NVarChar, 50).Value = Txt_Ostan.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                      

                            Connection.Close();
                        }
                        if (Txt_Shahrestan.Text != "-")
                        {
                            // Each block opens and closes the shared connection itself. An
                            // exception in one block jumps to the outer catch, so the later
                            // filters in the sequence do not run.
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Shahrestan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Shahrestan", SqlDbType.NVarChar, 50).Value = Txt_Shahrestan.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                         

                            Connection.Close();
                        }
                        // Shahr uses the same DiffDay as every other filter in this branch,
                        // because the count depends only on the date range.
                        if (Txt_Shahr.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Shahr", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Shahr", SqlDbType.NVarChar, 50).Value = Txt_Shahr.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          

                            Connection.Close();
                        }
                        // The Mantaghe block takes the same procedure and parameter names as its
                        // one-day twin and differs only in the day count.
                        if (Txt_Mantaghe.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Mantaghe", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Mantaghe", SqlDbType.NVarChar, 50).Value = Txt_Mantaghe.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                           
                            Connection.Close();
                        }
                        // The Makan rows for the range are appended after those of the broader
                        // filters that ran before it.
                        if (Txt_Makan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Makan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Makan", SqlDbType.NVarChar, 50).Value = Txt_Makan.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          

                            Connection.Close();
                        }
                        // This is the last multi-day filter. The grid now shows all accumulated
                        // rows, since each block rebinds it to the same table.
                        if (Txt_Mahale.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NameShakhs_Mahale", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Mahale", SqlDbType.NVarChar, 50).Value = Txt_Mahale.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                            Connection.Close();
                        }



















                    }
                }

                //---------
                //---------
                //---------
                //---------

                if (NoeGozaresh == "Noefaaliat")
                {
                    // This branch mirrors the customer-name branch step for step: the same date
                    // slicing, the same day-count rule and the same filter order, but it calls the
                    // sp_sherch_NoeFaaliat_ procedures. The test string is exactly "Noefaaliat",
                    // with a lowercase f, unlike the procedure names.
                    int DiffDay = 0;
                    string SalBeginData = "", MahBeginData = "", RoozBeginData = "";
                    string SalEndData = "", MahEndData = "", RoozEndData = "";
                    // The same fixed positions apply as in the branch above: ten or more
                    // characters with separators at positions 4 and 7. Any mismatch throws before
                    // the header is changed.
                    SalBeginData = Txt_BeginData.Text.Substring(0, 4);
                    MahBeginData = Txt_BeginData.Text.Substring(5, 2);
                    RoozBeginData = Txt_BeginData.Text.Substring(8, 2);

                    SalEndData = Txt_EndData.Text.Substring(0, 4);
                    MahEndData = Txt_EndData.Text.Substring(5, 2);
                    RoozEndData = Txt_EndData.Text.Substring(8, 2);

                    // The Persian calendar conversion again makes the two dates comparable in real
                    // days across months of different length.
                    PersianCalendar pr = new PersianCalendar();
                    DateTime date1 = new DateTime(Convert.ToInt32(SalBeginData), Convert.ToInt32(MahBeginData), Convert.ToInt32(RoozBeginData), pr);
                    DateTime date2 = new DateTime(Convert.ToInt32(SalEndData), Convert.ToInt32(MahEndData), Convert.ToInt32(RoozEndData), pr);
                    // The header is set before the date comparison, so a reversed range still
                    // relabels the column while loading nothing.
                    GV_FACTORKHARID.Columns[1].HeaderText = "براساس نوع فعالیت";


                    //--------
                    //--------
                    if (date1 == date2)
                    {
                        // For the one-day range, each active filter sends @MianginRozane 1, just
                        // as the customer-name report does.
                        if (Txt_Keshvar.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Keshvar", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Keshvar", SqlDbType.NVarChar, 50).Value = Txt_Keshvar.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                            Connection.Close();
                        }
                        // The Ostan block runs independently of Keshvar and appends to the same
                        // table.
                        if (Txt_Ostan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Ostan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Ostan", SqlDbType.NVarChar, 50).Value = Txt_Ostan.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                            Connection.Close();
                        }
                        // The Shahrestan value is sent through its own size-50 parameter, so only
                        // the first 50 characters reach the procedure.
                        if (Txt_Shahrestan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Shahrestan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Shahrestan", SqlDbType.NVarChar, 50).Value = Txt_Shahrestan.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                            Connection.Close();
                        }
                        // The Shahr rows follow the Shahrestan rows when both boxes are set.
                        if (Txt_Shahr.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Shahr", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Shahr", SqlDbType.NVarChar, 50).Value = Txt_Shahr.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          

                            Connection.Close();
                        }
                        // The Mantaghe block is opened, filled, rebound and closed in the same
                        // order as every other block.
                        if (Txt_Mantaghe.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Mantaghe", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Mantaghe", SqlDbType.NVarChar, 50).Value = Txt_Mantaghe.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          

                            Connection.Close();
                        }
                        // The Makan block uses the raw date texts, not the parsed dates, for
                        // @BeginData and @EndData.
                        if (Txt_Makan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Makan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Makan", SqlDbType.NVarChar, 50).Value = Txt_Makan.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          

                            Connection.Close();
                        }
                        // Mahale is the final one-day filter for the activity-type report.
                        if (Txt_Mahale.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Mahale", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Mahale", SqlDbType.NVarChar, 50).Value = Txt_Mahale.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                        

                            Connection.Close();
                        }




















                    }
                    //---------
                    //---------
                    //---------
                    //---------

                    else if (date2 > date1)
                    {
                        // As in the customer-name branch, an end date earlier than the begin date
                        // reaches neither case and leaves the table empty. The subtraction here
                        // gives whole days.
                        TimeSpan diff = date2 - date1;
                        // The count is inclusive, so consecutive days give 1 + 1 = 2, and a range
                        // spanning the end of a 31-day Persian month into the next is counted in
                        // real days.
                        DiffDay = diff.Days + 1;

                        // This follows the multi-day filter sequence with DiffDay as
                        // @MianginRozane and the same parameter names as the one-day blocks.
                        if (Txt_Keshvar.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Keshvar", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Keshvar", SqlDbType.NVarChar, 50).Value = Txt_Keshvar.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                      

                            Connection.Close();
                        }
                        // The Ostan rows for the range accumulate after the Keshvar rows.
                        if (Txt_Ostan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Ostan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Ostan", SqlDbType.NVarChar, 50).Value = Txt_Ostan.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          

                            Connection.Close();
                        }
                        // The Shahrestan block is identical in shape. A change to parameters here
                        // must be matched in the one-day block of this branch.
                        if (Txt_Shahrestan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Shahrestan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Shahrestan", SqlDbType.NVarChar, 50).Value = Txt_Shahrestan.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                           

                            Connection.Close();
                        }
                        // Shahr receives the same DiffDay value as every other filter in this
                        // range.
                        if (Txt_Shahr.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Shahr", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Shahr", SqlDbType.NVarChar, 50).Value = Txt_Shahr.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                         

                            Connection.Close();
                        }
                        // The Mantaghe block's failure would stop the Makan and Mahale blocks,
                        // through the outer catch.
                        if (Txt_Mantaghe.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Mantaghe", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Mantaghe", SqlDbType.NVarChar, 50).Value = Txt_Mantaghe.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          

                            Connection.Close();
                        }
                        // Makan rows append to the table shared by every block in this click.
                        if (Txt_Makan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Makan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Makan", SqlDbType.NVarChar, 50).Value = Txt_Makan.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          

                            Connection.Close();
                        }
                        // The last activity-type filter leaves the grid bound to the combined
                        // rows.
                        if (Txt_Mahale.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_NoeFaaliat_Mahale", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Mahale", SqlDbType.NVarChar, 50).Value = Txt_Mahale.Text;
                            cmd1.Parameters.Add("@BeginData", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                            cmd1.Parameters.Add("@EndData", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = DiffDay;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          

                            Connection.Close();
                        }
                    }
                }
                //---------
                //---------
                //---------
                //---------


                if (NoeGozaresh == "Mah")
                {
                    //------------------
                    GV_FACTORKHARID.Columns[1].HeaderText = "براساس ماه";
                    //------------------



                    string LastDiff = ((int.Parse(MahEnd) - int.Parse(MahBegin) + 1) * 30).ToString();
                    // LastDiff above is the count of months in the range, both ends included, times
                    // 30, held as text. Months 03 to 04 give (4 - 3 + 1) * 30 = 60, 01 to 04 give
                    // 120, the same month gives 30 and an earlier end month gives 0 or a negative
                    // value such as -30. Only a single month takes this block, and no year is
                    // involved at all.
                    if (LastDiff == "30")
                    {


                        // Only the two month numbers are sent, as @begindata and @enddata. The
                        // year and day parts of the date boxes play no part in this report kind.
                        if (Txt_Keshvar.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Keshvar", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@keshvar", SqlDbType.NVarChar, 50).Value = Txt_Keshvar.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            // The fixed 30 equals the LastDiff value that selects this block, so
                            // it matches what the other block would send.
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 30;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                            Connection.Close();
                        }
                        // The Ostan block of the one-month case calls the same procedure as its
                        // counterpart in the block below.
                        if (Txt_Ostan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Ostan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Ostan", SqlDbType.NVarChar, 50).Value = Txt_Ostan.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 30;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                     

                            Connection.Close();
                        }
                        // The Shahrestan block sends the month numbers, not dates, through its
                        // NVarChar parameters.
                        if (Txt_Shahrestan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Shahrestan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Shahrestan", SqlDbType.NVarChar, 50).Value = Txt_Shahrestan.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 30;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          
                            Connection.Close();
                        }
                        // The Shahr rows append after any Shahrestan rows for the month report.
                        if (Txt_Shahr.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Shahr", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Shahr", SqlDbType.NVarChar, 50).Value = Txt_Shahr.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 30;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                       

                            Connection.Close();
                        }
                        // The Mantaghe block follows the same open, fill, rebind and close order
                        // as the other blocks.
                        if (Txt_Mantaghe.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Mantaghe", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Mantaghe", SqlDbType.NVarChar, 50).Value = Txt_Mantaghe.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 30;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                        

                            Connection.Close();
                        }
                        // Makan is matched only on its own text. The broader place boxes are not
                        // sent to this procedure.
                        if (Txt_Makan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Makan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Makan", SqlDbType.NVarChar, 50).Value = Txt_Makan.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 30;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                           

                            Connection.Close();
                        }
                        // Mahale is the last filter of the one-month case.
                        if (Txt_Mahale.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Mahale", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Mahale", SqlDbType.NVarChar, 50).Value = Txt_Mahale.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 30;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                            

                            Connection.Close();
                        }
                    }

                    // Every range other than one month, including 0 and negative counts, runs the
                    // same procedures with LastDiff as the day count. This block and the one above
                    // are exclusive because they test == and != on the same string.
                    if (LastDiff != "30")
                    {
                        if (Txt_Keshvar.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Keshvar", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Keshvar", SqlDbType.NVarChar, 50).Value = Txt_Keshvar.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            // LastDiff is a string assigned to an Int parameter. ADO.NET converts
                            // it when the command runs, so "90" reaches the server as 90, and "0"
                            // or a negative text is sent the same way.
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = LastDiff;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                    

                            Connection.Close();
                        }
                        // The Ostan rows for the multi-month gap append after any Keshvar rows.
                        if (Txt_Ostan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Ostan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Ostan", SqlDbType.NVarChar, 50).Value = Txt_Ostan.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = LastDiff;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          

                            Connection.Close();
                        }
                        // The Shahrestan block receives the same month pair and LastDiff as every
                        // other filter.
                        if (Txt_Shahrestan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Shahrestan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Shahrestan", SqlDbType.NVarChar, 50).Value = Txt_Shahrestan.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = LastDiff;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                          

                            Connection.Close();
                        }
                        // The Shahr block uses the same begin and end months, with MahBegin and
                        // MahEnd as mapped at the top of the handler.
                        if (Txt_Shahr.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Shahr", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Shahr", SqlDbType.NVarChar, 50).Value = Txt_Shahr.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = LastDiff;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                            

                            Connection.Close();
                        }
                        // If the month boxes were unmatched, execution never gets here, because
                        // int.Parse on LastDiff's inputs has already thrown.
                        if (Txt_Mantaghe.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Mantaghe", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Mantaghe", SqlDbType.NVarChar, 50).Value = Txt_Mantaghe.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = LastDiff;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                         

                            Connection.Close();
                        }
                        // The Makan block appends its rows to the shared table like every other
                        // block.
                        if (Txt_Makan.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Makan", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Makan", SqlDbType.NVarChar, 50).Value = Txt_Makan.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = LastDiff;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                           

                            Connection.Close();
                        }
                        // Mahale is the last month filter, after which the grid shows every active
                        // filter's rows for the month range.
                        if (Txt_Mahale.Text != "-")
                        {
                            Connection.Open();
                            SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Mah_Mahale", Connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@Mahale", SqlDbType.NVarChar, 50).Value = Txt_Mahale.Text;
                            cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = MahBegin;
                            cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = MahEnd;
                            cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = LastDiff;

                            SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                            dataAdapter.Fill(table);
                            GV_FACTORKHARID.DataSource = table;

                         

                            Connection.Close();
                        }
                    }
                }
                // Unlike the other kinds, the day report neither parses the date boxes nor sets
                // the grid header, and it always sends @MianginRozane 1. Date text of any shape is
                // passed to the procedures unchanged, so malformed dates reach the server instead
                // of throwing here.
                if (NoeGozaresh == "Rooz")
                {
                    // The same "-" rule marks a filter as unused. Any other text runs
                    // sp_sherch_GozaresheAmari_Rooz_Keshvar.
                    if (Txt_Keshvar.Text != "-")
                    {
                        Connection.Open();
                        SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Rooz_Keshvar", Connection);
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Parameters.Add("@Keshvar", SqlDbType.NVarChar, 50).Value = Txt_Keshvar.Text;
                        cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                        cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                        // The day count is fixed at 1 whatever the range between the two date
                        // boxes, since nothing in this branch measures that range.
                        cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                        SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                        dataAdapter.Fill(table);
                        GV_FACTORKHARID.DataSource = table;

                    

                        Connection.Close();
                    }
                    // The Ostan rows for the day report accumulate after the Keshvar rows.
                    if (Txt_Ostan.Text != "-")
                    {
                        Connection.Open();
                        SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Rooz_Ostan", Connection);
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Parameters.Add("@Ostan", SqlDbType.NVarChar, 50).Value = Txt_Ostan.Text;
                        cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                        cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                        cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                        SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                        dataAdapter.Fill(table);
                        GV_FACTORKHARID.DataSource = table;

                   

                        Connection.Close();
                    }
                    // The Shahrestan block sends the raw begin and end texts as @begindata and
                    // @enddata, in lowercase like the month report.
                    if (Txt_Shahrestan.Text != "-")
                    {
                        Connection.Open();
                        SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Rooz_Shahrestan", Connection);
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Parameters.Add("@Shahrestan", SqlDbType.NVarChar, 50).Value = Txt_Shahrestan.Text;
                        cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                        cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                        cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                        SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                        dataAdapter.Fill(table);
                        GV_FACTORKHARID.DataSource = table;

                    

                        Connection.Close();
                    }
                    // The Shahr block follows the same fixed filter order, so its rows come after
                    // the Shahrestan rows.
                    if (Txt_Shahr.Text != "-")
                    {
                        Connection.Open();
                        SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Rooz_Shahr", Connection);
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Parameters.Add("@Shahr", SqlDbType.NVarChar, 50).Value = Txt_Shahr.Text;
                        cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                        cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                        cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                        SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                        dataAdapter.Fill(table);
                        GV_FACTORKHARID.DataSource = table;

                     

                        Connection.Close();
                    }
                    // The Mantaghe block opens and closes the connection around its own query,
                    // just as the other blocks do.
                    if (Txt_Mantaghe.Text != "-")
                    {
                        Connection.Open();
                        SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Rooz_Mantaghe", Connection);
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Parameters.Add("@Mantaghe", SqlDbType.NVarChar, 50).Value = Txt_Mantaghe.Text;
                        cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                        cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                        cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                        SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                        dataAdapter.Fill(table);
                        GV_FACTORKHARID.DataSource = table;

                     

                        Connection.Close();
                    }
                    // The Makan block runs only when its box differs from "-", independently of
                    // the broader filters.
                    if (Txt_Makan.Text != "-")
                    {
                        Connection.Open();
                        SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Rooz_Makan", Connection);
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Parameters.Add("@Makan", SqlDbType.NVarChar, 50).Value = Txt_Makan.Text;
                        cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                        cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                        cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                        SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                        dataAdapter.Fill(table);
                        GV_FACTORKHARID.DataSource = table;

                      

                        Connection.Close();
                    }
                    // Mahale is the final filter in the handler. After it the grid is bound to
                    // table holding all the day-report rows.
                    if (Txt_Mahale.Text != "-")
                    {
                        Connection.Open();
                        SqlCommand cmd1 = new SqlCommand("sp_sherch_GozaresheAmari_Rooz_Mahale", Connection);
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Parameters.Add("@Mahale", SqlDbType.NVarChar, 50).Value = Txt_Mahale.Text;
                        cmd1.Parameters.Add("@begindata", SqlDbType.NVarChar, 50).Value = Txt_BeginData.Text;
                        cmd1.Parameters.Add("@enddata", SqlDbType.NVarChar, 50).Value = Txt_EndData.Text;
                        cmd1.Parameters.Add("@MianginRozane", SqlDbType.Int).Value = 1;

                        SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd1);
                        dataAdapter.Fill(table);
                        GV_FACTORKHARID.DataSource = table;

                     

                        Connection.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Connection.Dispose();
            }
        }



    }
    }
