/*
 * Builds a per-warehouse sales summary from Tbl_PishFactor and binds it to GV_Serch_3 when the
 * search button is clicked. The handler takes its period and filter inputs from the form's text
 * boxes and checkBox6. It turns each selected case into one parameterised SELECT with the same
 * column list and hands the resulting DataTable straight to the grid. Nothing is kept between
 * clicks except what the grid last shows. The queries read only those controls plus the SERVER,
 * BANK, USER and PASSWORD members that form each connection string, and everything runs
 * synchronously inside the click event, one query after another.
 */
using BehComponents;
using MRG.Controls.UI;
using WELSATRA.Class;
using WELSATRA.Designer;
using Stimulsoft.Report;
using Stimulsoft.Report.Units;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Telerik.WinControls.UI;


namespace WELSATRA
{
    public partial class GozareshForoosh : RadForm
    {
        #region............// Event Search
        /// <summary>
        /// Handles the search button for the sales summary. It has two independent blocks: a date
        /// range and a month range. Each branch that matches opens its own connection, runs one
        /// grouped query on Tbl_PishFactor and rebinds GV_Serch_3. When several branches match,
        /// only the last one's table stays on screen. Within a block the checkBox6 grouping runs
        /// first. The filter boxes follow in this order: NameMoshtari, Keshvar, Shahr, Shahrestan,
        /// Ostan, Makan, Mantaghe, Mahale, NameVizitor, NoeFaaliat. The month block runs after the
        /// date block. Filled boxes never combine, because each query carries a single equality
        /// condition plus the period. If no branch matches, the grid keeps whatever it showed
        /// before.
        /// </summary>
        private void radButton4_Click(object sender, EventArgs e)
        {

            // Both date boxes are required. With only one filled, the whole date block is skipped
            // and only the month block can change the grid.
            if (Txt_BeginData.Text != "" && Txt_EndData.Text != "")
            {
                #region Shart1

                // checkBox6 selects grouping mode. Every row in the period is summed with no
                // filter, grouped by the column the chosen label names. Txt_Serch.Text must equal
                // one of the labels exactly; any other text runs none of these branches. A filled
                // filter box further down runs afterwards and replaces this result.
                if (checkBox6.Checked)
                {


                    // The labels are tested with separate ifs. They are distinct strings, so at
                    // most one grouping query runs per click.
                    if (Txt_Serch.Text == "مشتری")
                    {
                        // Every branch builds its connection from SERVER, BANK, USER and PASSWORD
                        // and opens it before Fill. Fill leaves an already-open connection open,
                        // so the Close at the end of the branch is what releases it.
                        SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        // The adapter below receives this already-open connection. If Open throws,
                        // for instance because the server cannot be reached or the login is
                        // refused, the exception leaves the click handler at once. No later branch
                        // runs, and the grid keeps the table it showed before the click.
                        con2.Open();
                        // The percentage columns multiply a summed amount by 100 and convert it to
                        // float before dividing by sum(MablaghNahaee), so the fraction survives
                        // until ROUND cuts it to two places. For example, JayezeM totalling 125
                        // and MablaghNahaee totalling 3000 give 12500 / 3000 = 4.1666..., shown as
                        // 4.17, where integer division would give 4. A group whose MablaghNahaee
                        // sums to zero divides by NULLIF's NULL, so its percentages are empty.
                        SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(NameShakhs) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,NameShakhs order by CodeAnbar ", con2);
                        // The bounds go in as the raw text of the boxes, and AddWithValue types a
                        // string as nvarchar. The month queries read DataAdd with SUBSTRING, which
                        // treats it as text. Compared as text, the bounds must use the same
                        // fixed-width layout as the stored values or the ordering goes wrong. Both
                        // ends are inclusive.
                        da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                        // Placeholders are matched to parameters by name, so @BeginData and
                        // @EndData must be spelled exactly as in the query text. A placeholder
                        // with no matching parameter makes SQL Server reject the batch when Fill
                        // runs, and the resulting SqlException leaves the handler.
                        da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                        // A new table for each branch. Fill creates its columns from the result's
                        // column names, so the aliases in the SELECT list, such as Onvan and
                        // ForoshKhalesD, become the column names the grid binds to. Renaming an
                        // alias in one query changes what the grid receives from that branch only.
                        DataTable dt_1 = new DataTable();
                        // Fill executes the SELECT and adds one row per group. When WHERE keeps no
                        // rows, GROUP BY yields no groups, so the table has zero rows rather than
                        // a single row of NULL sums. Binding it empties the grid instead of
                        // leaving the previous result in place.
                        da_1.Fill(dt_1);
                        // Each branch binds a new DataTable, replacing whatever the grid showed.
                        // The grouping value is always aliased Onvan, so every branch yields the
                        // same column names and the grid layout does not depend on which grouping
                        // or filter ran.
                        GV_Serch_3.DataSource = dt_1;
                        // Close returns the connection to the SqlClient pool, which is enabled by
                        // default. The next branch that builds a SqlConnection from the identical
                        // string can therefore reuse the pooled connection instead of logging in
                        // again.
                        con2.Close();
                    }
                    // Same select list as the customer query. Only the column feeding Onvan and
                    // the second GROUP BY column change, which holds for every branch in this
                    // method.
                    if (Txt_Serch.Text == "کشور")
                    {
                        // Every branch repeats this connection string verbatim, in both the date
                        // and the month blocks. A change to its format, such as adding another
                        // keyword, has to be made in each copy, or the branches will connect with
                        // different settings.
                        SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        // If this Open were left out, Fill would open the closed connection itself
                        // and close it again when done. The Close at the end of the branch would
                        // then find it already closed, which SqlConnection accepts without error.
                        con2.Open();
                        // Grouping by CodeAnbar and Keshvar yields one row per warehouse code and
                        // country pair. For example, a warehouse code with sales recorded under
                        // two Keshvar values gives two rows that share the same CodeAnbar cell.
                        // Rows whose Keshvar is NULL are gathered into one group per warehouse
                        // code and shown with an empty Onvan.
                        SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Keshvar) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Keshvar order by CodeAnbar ", con2);
                        // The box text is passed as typed, with no trimming or reformatting. A
                        // leading space becomes part of the lower bound and changes which stored
                        // values compare as greater than or equal to it.
                        da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                        da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                        DataTable dt_1 = new DataTable();
                        da_1.Fill(dt_1);
                        // Assigning DataSource replaces the previous binding outright. The table
                        // from an earlier branch of the same click is no longer referenced by the
                        // grid, and its rows are not merged with these.
                        GV_Serch_3.DataSource = dt_1;
                        con2.Close();
                    }
                    // In this chain the Ostan label is tested between Keshvar and Shahr, while
                    // among the filters below Ostan comes after Shahrestan. The two orders are
                    // unrelated: the grouping result is always bound before any filter, and only
                    // the filter order decides which filled box wins.
                    if (Txt_Serch.Text == "استان")
                    {
                        SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        // Ostan appears both as the source of Onvan and in GROUP BY, and the two
                        // have to stay in step. SQL Server refuses a SELECT whose non-aggregated
                        // column is missing from GROUP BY, so editing one without the other makes
                        // Fill throw.
                        SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Ostan) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Ostan order by CodeAnbar ", con2);
                        da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                        da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                        DataTable dt_1 = new DataTable();
                        // The aggregation happens on the server, so only grouped rows come back.
                        // The table's size depends on the number of warehouse and Ostan pairs in
                        // the period, not on how many Tbl_PishFactor rows were summed.
                        da_1.Fill(dt_1);
                        GV_Serch_3.DataSource = dt_1;
                        con2.Close();
                    }
                    if (Txt_Serch.Text == "شهر")
                    {
                        // con2, da_1 and dt_1 are declared inside each if-block. The same names
                        // can therefore be reused branch after branch without clashing, and none
                        // of them is visible outside its own block.
                        SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        // ORDER BY sorts on CodeAnbar only. Rows that share a warehouse code, such
                        // as several Shahr values under one code, come back in no guaranteed order
                        // among themselves, and the grid shows them in the order received.
                        SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Shahr) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Shahr order by CodeAnbar ", con2);
                        da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                        da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                        DataTable dt_1 = new DataTable();
                        da_1.Fill(dt_1);
                        GV_Serch_3.DataSource = dt_1;
                        con2.Close();
                    }
                    // Shahrestan and Shahr are separate columns with separate labels. Choosing one
                    // label never brings in the other, so no grouping combines city and
                    // Shahrestan; each label yields pairs of warehouse code and that single
                    // column.
                    if (Txt_Serch.Text == "شهرستان")
                    {
                        SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        // Trace of the derived columns for one group with MablaghNahaee 3000,
                        // TakhfifM 200, JayezeM 125 and MablaghNahaeeB 175. ForoshKhales is 3000 −
                        // (200 + 125 + 175) = 2500, and ForoshKhalesD is 2500·100 / 3000 = 83.33.
                        // Takhfifd is 6.67, Jayezed 4.17 and MablaghNahaeeBD 5.83. The four
                        // percentage columns therefore add up to 100 within rounding, because the
                        // three deductions and the net amount split MablaghNahaee between them.
                        SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Shahrestan) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Shahrestan order by CodeAnbar ", con2);
                        da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                        da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                        DataTable dt_1 = new DataTable();
                        da_1.Fill(dt_1);
                        GV_Serch_3.DataSource = dt_1;
                        con2.Close();
                    }
                    if (Txt_Serch.Text == "منطقه")
                    {
                        SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        // ForoshKhales is not floored at zero. A group with MablaghNahaee 1000,
                        // TakhfifM 600, JayezeM 300 and MablaghNahaeeB 200 gives 1000 − 1100 =
                        // −100, and ForoshKhalesD gives −100·100 / 1000 = −10.00. The deduction
                        // percentages then add up to more than 100.
                        SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Mantaghe) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Mantaghe order by CodeAnbar ", con2);
                        da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                        da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                        DataTable dt_1 = new DataTable();
                        da_1.Fill(dt_1);
                        GV_Serch_3.DataSource = dt_1;
                        // The grid receives a disconnected DataTable holding its own copy of the
                        // rows. Closing the connection after binding therefore does not affect
                        // what is displayed.
                        con2.Close();
                    }
                    if (Txt_Serch.Text == "مکان")
                    {
                        SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        // SUM skips NULL values, but a group in which every TakhfifM, JayezeM or
                        // MablaghNahaeeB is NULL sums that column to NULL. Adding a NULL inside
                        // the ForoshKhales bracket makes the whole expression NULL. ForoshKhales
                        // and ForoshKhalesD are then empty for that group while MablaghNahaee
                        // still shows a number.
                        SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Makan) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Makan order by CodeAnbar ", con2);
                        da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                        da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                        DataTable dt_1 = new DataTable();
                        da_1.Fill(dt_1);
                        GV_Serch_3.DataSource = dt_1;
                        con2.Close();
                    }
                    if (Txt_Serch.Text == "محله")
                    {
                        SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        // The multiplication by 100 is applied to the summed value before CONVERT,
                        // in the sum's own type; only the division and ROUND work in float. ROUND
                        // keeps the float type, so a value such as 4.17 is held as the nearest
                        // double rather than as an exact decimal.
                        SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Mahale) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Mahale order by CodeAnbar ", con2);
                        da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                        da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                        DataTable dt_1 = new DataTable();
                        da_1.Fill(dt_1);
                        GV_Serch_3.DataSource = dt_1;
                        con2.Close();
                    }
                    if (Txt_Serch.Text == "نوع فعالیت")
                    {
                        SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        // fn_Anbar is applied to CodeAnbar after grouping, which SQL Server allows
                        // because CodeAnbar is a GROUP BY column. The output keeps the name
                        // CodeAnbar, so the grid shows the function's result under that heading,
                        // not the raw code that the groups were formed on.
                        SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(NoeFaaliat) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,NoeFaaliat order by CodeAnbar ", con2);
                        da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                        da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                        DataTable dt_1 = new DataTable();
                        da_1.Fill(dt_1);
                        GV_Serch_3.DataSource = dt_1;
                        con2.Close();
                    }
                }
                #endregion

                #region شرط2
                // Customer filter: exact equality on NameShakhs within the date range, giving one
                // row per warehouse code for that customer. It replaces the grouping result above.
                // Any later filter box that is filled replaces it in turn.
                if (Txt_NameMoshtari.Text != "")
                {
                    // A box holding only spaces is not equal to the empty string, so it counts as
                    // filled and runs this query with spaces as the name. SQL Server's = on
                    // strings ignores trailing spaces but not leading ones, so " name" and "name "
                    // behave differently.
                    SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    // Equality means a partial or misspelled name matches nothing. The query
                    // returns zero rows, and that empty table still replaces whatever the grid
                    // showed. Rows whose NameShakhs is NULL never satisfy =, so they are left out
                    // of every customer total.
                    SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(NameShakhs) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  DataAdd>=@BeginData and DataAdd <=@EndData AND NameShakhs=@NameShakhs group by CodeAnbar,NameShakhs order by CodeAnbar ", con2);
                    da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    // Three parameters are bound here: the two bounds and the customer name. Each
                    // is bound by name, so the order of these AddWithValue calls does not have to
                    // follow the order of the placeholders in WHERE.
                    da_1.SelectCommand.Parameters.AddWithValue("@NameShakhs", Txt_NameMoshtari.Text);
                    DataTable dt_1 = new DataTable();
                    da_1.Fill(dt_1);
                    // Onvan is the same in every row of this result because WHERE fixes
                    // NameShakhs. The rows differ only by warehouse code and by the sums.
                    GV_Serch_3.DataSource = dt_1;
                    // This connection is closed before the Keshvar test runs. Unless an exception
                    // interrupts a branch, at most one of this method's connections is open at any
                    // moment.
                    con2.Close();
                }

                #endregion

                #region شرط3

                // Keshvar filter, exact match, one row per warehouse code. It overrides the
                // grouping and customer results, and is overridden by any filled box from Shahr
                // onward.
                if (Txt_Keshvar.Text != "")
                {

                    // Like every filter branch, this one ignores checkBox6 and Txt_Serch. The
                    // column put in Onvan and in GROUP BY is fixed to Keshvar by the query text
                    // itself.
                    SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    // Here the Keshvar condition precedes the date conditions, the reverse of the
                    // customer query. The order of ANDed terms does not change which rows are
                    // summed.
                    SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Keshvar) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Keshvar=@Keshvar and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Keshvar order by CodeAnbar ", con2);
                    da_1.SelectCommand.Parameters.AddWithValue("@Keshvar", Txt_Keshvar.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt_1 = new DataTable();
                    da_1.Fill(dt_1);
                    // With checkBox6 set and a grouping label matched, the grouping query has
                    // already run and bound its table. When this box is also filled both queries
                    // execute, so that click makes at least two database round trips for one
                    // visible result.
                    GV_Serch_3.DataSource = dt_1;
                    con2.Close();
                }

                #endregion

                #region شرط4
                // Shahr filter. It wins over Keshvar and everything before it when both are
                // filled.
                if (Txt_Shahr.Text != "")
                {
                    // Up to eleven queries can run in this date block on one click: at most one
                    // grouping query plus one for each filled filter box, ten boxes in all. With
                    // the month block as well, a single click can issue twenty-two.
                    SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Shahr) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Shahr=@Shahr and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Shahr order by CodeAnbar ", con2);
                    da_1.SelectCommand.Parameters.AddWithValue("@Shahr", Txt_Shahr.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt_1 = new DataTable();
                    da_1.Fill(dt_1);
                    GV_Serch_3.DataSource = dt_1;
                    con2.Close();
                }

                #endregion

                #region شرط5
                // Shahrestan filter. It is checked after Shahr, so with both filled the grid shows
                // this one.
                if (Txt_Shahrestan.Text != "")
                {
                    SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Shahrestan) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Shahrestan=@Shahrestan and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Shahrestan order by CodeAnbar ", con2);
                    da_1.SelectCommand.Parameters.AddWithValue("@Shahrestan", Txt_Shahrestan.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt_1 = new DataTable();
                    // If Fill throws here, for example on a command timeout, the exception leaves
                    // the handler before this block's later filters and the whole month block run.
                    // The grid keeps the table bound by the last branch that finished.
                    da_1.Fill(dt_1);
                    GV_Serch_3.DataSource = dt_1;
                    con2.Close();
                }

                #endregion

                #region شرط6
                // Ostan filter. It comes after Shahr and Shahrestan, so with a city and a province
                // both filled the province result is the one left on screen.
                if (Txt_Ostan.Text != "")
                {
                    SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    // Rows with NULL in Ostan never satisfy Ostan=@Ostan, so sales without a
                    // province are missing from this result. In the Ostan grouping mode the same
                    // rows do appear, as a group with an empty Onvan.
                    SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Ostan) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Ostan=@Ostan and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Ostan order by CodeAnbar ", con2);
                    da_1.SelectCommand.Parameters.AddWithValue("@Ostan", Txt_Ostan.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt_1 = new DataTable();
                    da_1.Fill(dt_1);
                    GV_Serch_3.DataSource = dt_1;
                    con2.Close();
                }

                #endregion

                #region شرط7
                // Makan filter, exact match on Makan within the date range.
                if (Txt_Makan.Text != "")
                {
                    SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    // The Makan value reaches SQL Server as a parameter rather than as text
                    // spliced into the statement. Quotes or other SQL characters typed into
                    // Txt_Makan are compared literally as part of the value.
                    SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Makan) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Makan=@Makan and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Makan order by CodeAnbar ", con2);
                    da_1.SelectCommand.Parameters.AddWithValue("@Makan", Txt_Makan.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt_1 = new DataTable();
                    da_1.Fill(dt_1);
                    GV_Serch_3.DataSource = dt_1;
                    con2.Close();
                }

                #endregion

                #region شرط8
                // Mantaghe filter. It overrides Makan and everything earlier in this block.
                if (Txt_Mantaghe.Text != "")
                {
                    SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Mantaghe) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Mantaghe=@Mantaghe and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Mantaghe order by CodeAnbar ", con2);
                    da_1.SelectCommand.Parameters.AddWithValue("@Mantaghe", Txt_Mantaghe.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt_1 = new DataTable();
                    da_1.Fill(dt_1);
                    GV_Serch_3.DataSource = dt_1;
                    con2.Close();
                }

                #endregion

                #region شرط9
                // Mahale filter, exact match, one row per warehouse code.
                if (Txt_Mahale.Text != "")
                {
                    SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    // For example, a Mahale value recorded under three warehouse codes in the
                    // period gives three rows ordered by CodeAnbar. Each row sums only that code's
                    // rows for the Mahale value.
                    SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Mahale) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Mahale=@Mahale and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,Mahale order by CodeAnbar ", con2);
                    da_1.SelectCommand.Parameters.AddWithValue("@Mahale", Txt_Mahale.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt_1 = new DataTable();
                    da_1.Fill(dt_1);
                    GV_Serch_3.DataSource = dt_1;
                    con2.Close();
                }

                #endregion

                #region شرط10
                // Visitor filter on NameVizitor. No Txt_Serch label groups by NameVizitor, so this
                // filter is the only branch that puts visitor names in Onvan.
                if (Txt_NameVizitor.Text != "")
                {
                    SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(NameVizitor) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where NameVizitor=@NameVizitor and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,NameVizitor order by CodeAnbar ", con2);
                    // AddWithValue infers nvarchar from a .NET string, so the visitor name goes to
                    // the server as Unicode text and non-Latin characters are kept as typed.
                    da_1.SelectCommand.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt_1 = new DataTable();
                    da_1.Fill(dt_1);
                    GV_Serch_3.DataSource = dt_1;
                    con2.Close();
                }

                #endregion

                #region شرط11
                // NoeFaaliat is the last filter in the date block. When filled it wins over every
                // other box here, though the month block can still replace it.
                if (Txt_NoeFaaliat.Text != "")
                {
                    SqlConnection con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    SqlDataAdapter da_1 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(NoeFaaliat) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar,NoeFaaliat order by CodeAnbar ", con2);
                    da_1.SelectCommand.Parameters.AddWithValue("@NoeFaaliat", Txt_NoeFaaliat.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    da_1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt_1 = new DataTable();
                    da_1.Fill(dt_1);
                    GV_Serch_3.DataSource = dt_1;
                    // This Close ends the date block. The month block that follows shares nothing
                    // with it except the form's boxes and the grid, and its queries use their own
                    // locals.
                    con2.Close();
                }
                #endregion
            }


            // This block runs even when the date block above already ran. With both date and month
            // boxes filled, its result replaces the date-range result in the grid. Both month
            // boxes must be non-empty; one alone skips the block.
            if (Txt_BeginMonth.Text != "" && Txt_EndMonth.Text != "")
            {
                #region Shart11

                // BeginMonth stays empty when Txt_BeginMonth holds none of the twelve names. In
                // that case SUBSTRING(...) >= '' holds for every row and the lower bound is
                // effectively open.
                string BeginMonth = "";
                // The month names map in calendar order to two-digit codes. The zero padding
                // matters because the query compares text: "02" < "10" holds, while an unpadded
                // "2" would sort after "10". Each test is a separate if, and since the names are
                // distinct at most one assignment runs.
                if (Txt_BeginMonth.Text == "فروردین")
                {
                    // The comparison is exact ordinal string equality. A name typed with an extra
                    // space, or with a differently encoded letter that looks the same, is not
                    // recognised.
                    BeginMonth = "01";
                }
                if (Txt_BeginMonth.Text == "اردیبهشت")
                {
                    BeginMonth = "02";
                }
                if (Txt_BeginMonth.Text == "خرداد")
                {
                    BeginMonth = "03";
                }
                if (Txt_BeginMonth.Text == "تیر")
                {
                    BeginMonth = "04";
                }
                if (Txt_BeginMonth.Text == "مرداد")
                {
                    BeginMonth = "05";
                }
                if (Txt_BeginMonth.Text == "شهریور")
                {
                    BeginMonth = "06";
                }
                if (Txt_BeginMonth.Text == "مهر")
                {
                    BeginMonth = "07";
                }
                if (Txt_BeginMonth.Text == "آبان")
                {
                    BeginMonth = "08";
                }
                if (Txt_BeginMonth.Text == "آذر")
                {
                    BeginMonth = "09";
                }
                if (Txt_BeginMonth.Text == "دی")
                {
                    BeginMonth = "10";
                }
                if (Txt_BeginMonth.Text == "بهمن")
                {
                    BeginMonth = "11";
                }
                if (Txt_BeginMonth.Text == "اسفند")
                {
                    // After these twelve tests BeginMonth holds one code from "01" to "12" or
                    // stays empty; it is never a one-digit value.
                    BeginMonth = "12";
                }
                // Same mapping for the end month. If Txt_EndMonth matches no name, EndMonth stays
                // empty, SUBSTRING(...) <= '' fails for any row with month characters, and the
                // grid is bound to an empty table. The range does not wrap around the year: a
                // begin code of "12" with an end code of "01" selects nothing.
                string EndMonth = "";

                // Worked range: with the begin name mapped to "07" and the end name to "09", the
                // SUBSTRING values "07", "08" and "09" pass. "10" fails the upper bound because
                // its first character '1' sorts after '0', and "06" fails the lower bound.
                if (Txt_EndMonth.Text == "فروردین")
                {
                    EndMonth = "01";
                }
                if (Txt_EndMonth.Text == "اردیبهشت")
                {
                    EndMonth = "02";
                }
                if (Txt_EndMonth.Text == "خرداد")
                {
                    EndMonth = "03";
                }
                if (Txt_EndMonth.Text == "تیر")
                {
                    EndMonth = "04";
                }
                if (Txt_EndMonth.Text == "مرداد")
                {
                    EndMonth = "05";
                }
                if (Txt_EndMonth.Text == "شهریور")
                {
                    EndMonth = "06";
                }
                if (Txt_EndMonth.Text == "مهر")
                {
                    EndMonth = "07";
                }
                if (Txt_EndMonth.Text == "آبان")
                {
                    EndMonth = "08";
                }
                if (Txt_EndMonth.Text == "آذر")
                {
                    EndMonth = "09";
                }
                if (Txt_EndMonth.Text == "دی")
                {
                    EndMonth = "10";
                }
                if (Txt_EndMonth.Text == "بهمن")
                {
                    EndMonth = "11";
                }
                if (Txt_EndMonth.Text == "اسفند")
                {
                    // From here on BeginMonth and EndMonth do not change. Every month query below
                    // reads these same two locals, so one click applies a single month range to as
                    // many as eleven queries.
                    EndMonth = "12";
                }

                // Grouping mode for the month range, with the same nine labels as the date block.
                // The period condition compares month codes instead of the date text.
                if (checkBox6.Checked)
                {
                    // Txt_Serch is consulted only inside this checkBox6 test, here and in the date
                    // block. With the box unchecked, whatever Txt_Serch holds has no effect on the
                    // grid.
                    if (Txt_Serch.Text == "مشتری")
                    {
                        SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        // SUBSTRING(DataAdd,6,2) takes the sixth and seventh characters. DataAdd
                        // must therefore be text with the two-digit month in that position, as in
                        // a yyyy/mm/dd layout. Only the month is compared and the year is ignored,
                        // so rows from every year whose month lies in the range are summed into
                        // the same group.
                        SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(NameShakhs) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,NameShakhs order by CodeAnbar ", con2);
                        // These month queries bind @BeginMonth and @EndMonth only. Txt_BeginData
                        // and Txt_EndData are never read in this block, so a filled date range
                        // does not narrow the month totals in any way.
                        da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                        da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                        DataTable  dt_2 = new DataTable();
                        da_2.Fill(dt_2);
                        // The month grouping table lands in the same grid as the date results,
                        // with identical column names. The layout alone does not show which period
                        // mode produced the rows.
                        GV_Serch_3.DataSource = dt_2;
                        con2.Close();
                    }
                    if (Txt_Serch.Text == "کشور")
                    {
                        SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        // SUBSTRING is evaluated for each row against each bound. A NULL DataAdd
                        // gives NULL, which fails both comparisons, so such rows drop out of every
                        // month total. A DataAdd of five characters or fewer gives an empty
                        // string, which sorts below every month code and so fails any non-empty
                        // lower bound.
                        SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Keshvar) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Keshvar order by CodeAnbar ", con2);
                        da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                        da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                        DataTable  dt_2 = new DataTable();
                        da_2.Fill(dt_2);
                        GV_Serch_3.DataSource = dt_2;
                        con2.Close();
                    }
                    if (Txt_Serch.Text == "استان")
                    {
                        SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        // The Ostan label groups by Ostan here exactly as in the date block. The
                        // nine label-to-column pairings are identical in both blocks, so the same
                        // Txt_Serch text means the same grouping for dates and for months.
                        SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Ostan) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Ostan order by CodeAnbar ", con2);
                        da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                        da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                        DataTable  dt_2 = new DataTable();
                        da_2.Fill(dt_2);
                        GV_Serch_3.DataSource = dt_2;
                        con2.Close();
                    }
                    if (Txt_Serch.Text == "شهر")
                    {
                        SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        // Apart from the period condition, this SELECT matches the Shahr grouping
                        // query of the date block character for character. A change to the column
                        // list or to the percentage formulas has to be copied to all thirty-eight
                        // queries of the method, or the grid columns will differ between branches.
                        SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Shahr) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Shahr order by CodeAnbar ", con2);
                        da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                        da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                        DataTable  dt_2 = new DataTable();
                        da_2.Fill(dt_2);
                        GV_Serch_3.DataSource = dt_2;
                        con2.Close();
                    }
                    if (Txt_Serch.Text == "شهرستان")
                    {
                        SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Shahrestan) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Shahrestan order by CodeAnbar ", con2);
                        da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                        da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                        DataTable  dt_2 = new DataTable();
                        da_2.Fill(dt_2);
                        GV_Serch_3.DataSource = dt_2;
                        con2.Close();
                    }
                    if (Txt_Serch.Text == "منطقه")
                    {
                        SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        // Example in grouping mode: with month codes "01" to "06", a warehouse
                        // with Mantaghe rows in month "02" of one year and month "05" of another
                        // gets a single row for that Mantaghe. That row sums both sets of rows
                        // together.
                        SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Mantaghe) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Mantaghe order by CodeAnbar ", con2);
                        da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                        da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                        DataTable  dt_2 = new DataTable();
                        da_2.Fill(dt_2);
                        GV_Serch_3.DataSource = dt_2;
                        con2.Close();
                    }
                    if (Txt_Serch.Text == "مکان")
                    {
                        SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Makan) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Makan order by CodeAnbar ", con2);
                        da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                        da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                        DataTable  dt_2 = new DataTable();
                        da_2.Fill(dt_2);
                        GV_Serch_3.DataSource = dt_2;
                        con2.Close();
                    }
                    if (Txt_Serch.Text == "محله")
                    {
                        SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Mahale) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Mahale order by CodeAnbar ", con2);
                        da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                        da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                        DataTable  dt_2 = new DataTable();
                        da_2.Fill(dt_2);
                        GV_Serch_3.DataSource = dt_2;
                        con2.Close();
                    }
                    if (Txt_Serch.Text == "نوع فعالیت")
                    {
                        SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        con2.Open();
                        SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(NoeFaaliat) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where  SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,NoeFaaliat order by CodeAnbar ", con2);
                        da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                        da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                        DataTable  dt_2 = new DataTable();
                        da_2.Fill(dt_2);
                        GV_Serch_3.DataSource = dt_2;
                        con2.Close();
                    }
                }
                #endregion

                #region شرط2
                // Customer filter over the month range. The month comparison ignores the year, so
                // totals for one customer can span several years.
                if (Txt_NameMoshtari.Text != "")
                {
                    // This month filter chain repeats the date block's order, NameMoshtari first
                    // and NoeFaaliat last. When several boxes are filled, the same box decides the
                    // grid in either period mode.
                    SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    // The filter column comes first in WHERE here, but the result is the same as
                    // in the date block: one row per warehouse code for the exact NameShakhs
                    // value.
                    SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(NameShakhs) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where NameShakhs=@NameShakhs and SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,NameShakhs order by CodeAnbar ", con2);
                    da_2.SelectCommand.Parameters.AddWithValue("@NameShakhs", Txt_NameMoshtari.Text);
                    // BeginMonth and EndMonth are the two-digit codes, or empty strings, computed
                    // above. They go in as nvarchar text and are compared with the two characters
                    // cut from DataAdd.
                    da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                    da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                    DataTable  dt_2 = new DataTable();
                    da_2.Fill(dt_2);
                    GV_Serch_3.DataSource = dt_2;
                    con2.Close();
                }

                #endregion

                #region شرط3

                // Keshvar filter over the month range. It overrides the grouping and customer
                // results of this block and anything the date block bound.
                if (Txt_Keshvar.Text != "")
                {

                    SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    // Example: with the Keshvar box filled and month codes "01" to "03", each
                    // warehouse code gets one row. That row sums the country's rows whose sixth
                    // and seventh DataAdd characters are "01", "02" or "03", from any year.
                    SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Keshvar) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Keshvar=@Keshvar and SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Keshvar order by CodeAnbar ", con2);
                    da_2.SelectCommand.Parameters.AddWithValue("@Keshvar", Txt_Keshvar.Text);
                    da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                    da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                    DataTable  dt_2 = new DataTable();
                    da_2.Fill(dt_2);
                    GV_Serch_3.DataSource = dt_2;
                    con2.Close();
                }

                #endregion

                #region شرط4
                // Shahr filter over the month range. It is overridden by any later filled box in
                // this block.
                if (Txt_Shahr.Text != "")
                {
                    // A filled Shahr box runs a query in each block whose period boxes are both
                    // filled. With both pairs filled the city is queried twice, once per period
                    // mode, and the month result is the one kept.
                    SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Shahr) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Shahr=@Shahr and SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Shahr order by CodeAnbar ", con2);
                    da_2.SelectCommand.Parameters.AddWithValue("@Shahr", Txt_Shahr.Text);
                    da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                    da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                    DataTable  dt_2 = new DataTable();
                    da_2.Fill(dt_2);
                    GV_Serch_3.DataSource = dt_2;
                    con2.Close();
                }

                #endregion

                #region شرط5
                // Shahrestan filter over the month range.
                if (Txt_Shahrestan.Text != "")
                {
                    SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Shahrestan) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Shahrestan=@Shahrestan and SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Shahrestan order by CodeAnbar ", con2);
                    da_2.SelectCommand.Parameters.AddWithValue("@Shahrestan", Txt_Shahrestan.Text);
                    da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                    da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                    DataTable  dt_2 = new DataTable();
                    da_2.Fill(dt_2);
                    GV_Serch_3.DataSource = dt_2;
                    con2.Close();
                }

                #endregion

                #region شرط6
                // Ostan filter over the month range. It wins over Shahr and Shahrestan when
                // several are filled.
                if (Txt_Ostan.Text != "")
                {
                    SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Ostan) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Ostan=@Ostan and SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Ostan order by CodeAnbar ", con2);
                    da_2.SelectCommand.Parameters.AddWithValue("@Ostan", Txt_Ostan.Text);
                    da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                    da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                    DataTable  dt_2 = new DataTable();
                    da_2.Fill(dt_2);
                    GV_Serch_3.DataSource = dt_2;
                    con2.Close();
                }

                #endregion

                #region شرط7
                // Makan filter over the month range, exact match.
                if (Txt_Makan.Text != "")
                {
                    SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    // Suppose BeginMonth stayed empty because the begin name was not recognised,
                    // while EndMonth is "04". This Makan query then sums every matching row whose
                    // month code is "01" through "04", along with rows whose DataAdd is too short
                    // to hold a month, since an empty substring satisfies both bounds. A mistyped
                    // begin name thus widens the range without raising an error.
                    SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Makan) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Makan=@Makan and SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Makan order by CodeAnbar ", con2);
                    da_2.SelectCommand.Parameters.AddWithValue("@Makan", Txt_Makan.Text);
                    da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                    da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                    DataTable  dt_2 = new DataTable();
                    da_2.Fill(dt_2);
                    GV_Serch_3.DataSource = dt_2;
                    con2.Close();
                }

                #endregion

                #region شرط8
                // Mantaghe filter over the month range.
                if (Txt_Mantaghe.Text != "")
                {
                    SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Mantaghe) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Mantaghe=@Mantaghe and SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Mantaghe order by CodeAnbar ", con2);
                    da_2.SelectCommand.Parameters.AddWithValue("@Mantaghe", Txt_Mantaghe.Text);
                    da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                    da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                    DataTable  dt_2 = new DataTable();
                    da_2.Fill(dt_2);
                    GV_Serch_3.DataSource = dt_2;
                    con2.Close();
                }

                #endregion

                #region شرط9
                // Mahale filter over the month range.
                if (Txt_Mahale.Text != "")
                {
                    SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(Mahale) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where Mahale=@Mahale and SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,Mahale order by CodeAnbar ", con2);
                    da_2.SelectCommand.Parameters.AddWithValue("@Mahale", Txt_Mahale.Text);
                    da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                    da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                    DataTable  dt_2 = new DataTable();
                    da_2.Fill(dt_2);
                    GV_Serch_3.DataSource = dt_2;
                    con2.Close();
                }

                #endregion

                #region شرط10
                // Visitor filter over the month range. As in the date block, it is the only way to
                // group by NameVizitor.
                if (Txt_NameVizitor.Text != "")
                {
                    SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(NameVizitor) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where NameVizitor=@NameVizitor and SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,NameVizitor order by CodeAnbar ", con2);
                    da_2.SelectCommand.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                    da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                    da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                    DataTable  dt_2 = new DataTable();
                    da_2.Fill(dt_2);
                    GV_Serch_3.DataSource = dt_2;
                    con2.Close();
                }

                #endregion

                #region شرط11
                // NoeFaaliat is the last branch of the whole method. When it is filled along with
                // valid month names, its table is what the grid finally shows.
                if (Txt_NoeFaaliat.Text != "")
                {
                    SqlConnection  con2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    con2.Open();
                    // The filter boxes are read again rather than reused from the date block.
                    // Nothing in the handler edits them, so within one click both blocks see the
                    // same text.
                    SqlDataAdapter   da_2 = new SqlDataAdapter(@"select dbo.fn_Anbar(CodeAnbar) as CodeAnbar,(NoeFaaliat) as Onvan,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(MablaghNahaee) as MablaghNahaee,sum(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) as Jayezed,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) as Takhfifd,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) as MablaghNahaeeBD,(sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))) AS ForoshKhales,ROUND((CONVERT(FLOAT,(((sum(MablaghNahaee)-(sum(TakhfifM)+sum(JayezeM)+sum(MablaghNahaeeB))))*100))/nullif(SUM(MablaghNahaee),0)),2) AS ForoshKhalesD  from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and SUBSTRING(DataAdd,6,2)>=@BeginMonth and SUBSTRING(DataAdd,6,2) <=@EndMonth group by CodeAnbar,NoeFaaliat order by CodeAnbar ", con2);
                    da_2.SelectCommand.Parameters.AddWithValue("@NoeFaaliat", Txt_NoeFaaliat.Text);
                    da_2.SelectCommand.Parameters.AddWithValue("@BeginMonth", BeginMonth);
                    da_2.SelectCommand.Parameters.AddWithValue("@EndMonth", EndMonth);
                    DataTable  dt_2 = new DataTable();
                    da_2.Fill(dt_2);
                    GV_Serch_3.DataSource = dt_2;
                    // After this Close the handler returns. The grid shows whichever table was
                    // bound last, and each connection opened by a branch that completed has been
                    // closed again.
                    con2.Close();
                }
                #endregion
            }



        }


        #endregion
    }
}
