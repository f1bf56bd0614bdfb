/*
 * Builds sales summary tables from Tbl_PishFactor and binds them to the GV_Serch_2 grid when
 * Btn_Serch_2 is clicked. The handler first works out a day count, TedadRooz, from the date boxes.
 * It then runs up to three stages in a fixed order: grouped queries when checkBox6 is set,
 * per-filter queries keyed on the date range, and per-filter queries keyed on a month range. Each
 * query opens its own SqlConnection, fills a fresh DataTable and binds it to the grid, so later
 * results overwrite earlier ones. Every average column divides by whatever TedadRooz holds when
 * its query text is built, and any exception stops the remaining stages.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WELSATRA
{
    public partial class GozareshForoosh : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs the sales summary for whatever the form holds. The blocks below are independent ifs
        /// that run in order, and each one that runs sets GV_Serch_2.DataSource. Each assignment
        /// replaces the table before it, so the last block whose input is filled decides what the
        /// grid shows.
        /// </summary>
        private void Btn_Serch_2_Click(object sender, EventArgs e)
        {
            // Starts at 0. It is set from the date difference, then possibly overwritten by the
            // month span. Every average column divides by it.
            int TedadRooz = 0;
            // Every step up to the last query sits in this one try, so the first exception skips
            // every later block. That exception can come from parsing the date text, mapping a
            // month name, a code lookup or SQL. A block that finished before the failure has
            // already bound its table, so the grid can show an earlier stage's result while the
            // message box reports the failure.
            try
            {
                // Both date boxes must be non-empty for the day count. If only one is filled,
                // parsing is skipped and TedadRooz stays 0, so a half-filled pair raises no
                // FormatException here. The same test guards the date-range grouped queries
                // further down, which reuse this same text as their bounds.
                if (Convert.ToString(Txt_BeginData.Text) != "" && Convert.ToString(Txt_EndData.Text) != "")
                {
                    // The date text is read by fixed positions. It must be at least 10 characters,
                    // with the year at 0-3, the month at 5-6 and the day at 8-9. For example,
                    // "1402/07/15" gives 1402, 7 and 15. Shorter text throws
                    // ArgumentOutOfRangeException, and non-digits throw FormatException. Either
                    // lands in the catch before any query runs.
                    int BeginSal = int.Parse(Convert.ToString(Txt_BeginData.Text).Substring(0, 4));
                    // The separator characters at positions 4 and 7 are never read, so
                    // "1402-07-15" and "1402.07.15" give the same numbers as "1402/07/15". The
                    // queries, however, compare the raw text against DataAdd, so a different
                    // separator changes which stored rows fall inside the range.
                    int BeginMah = int.Parse(Convert.ToString(Txt_BeginData.Text).Substring(5, 2));
                    // int.Parse with default styles accepts leading or trailing white space and a
                    // leading sign within the two characters, so " 5" at positions 8-9 parses as
                    // 5. Anything after position 9, such as a time part, is never looked at by
                    // these parses.
                    int BeginRooz = int.Parse(Convert.ToString(Txt_BeginData.Text).Substring(8, 2));
                    // The end date is read with the same fixed positions as the start date.
                    // Nothing checks that it comes after the start; the span below shows what an
                    // earlier end date produces.
                    int EndSal = int.Parse(Convert.ToString(Txt_EndData.Text).Substring(0, 4));
                    int EndMah = int.Parse(Convert.ToString(Txt_EndData.Text).Substring(5, 2));
                    // All six parts are parsed before either DateTime value is built. A malformed
                    // end day therefore fails here, before the start date is converted, even when
                    // the start box is valid.
                    int EndRooz = int.Parse(Convert.ToString(Txt_EndData.Text).Substring(8, 2));
                    // Only the difference EndTarikh - BeginTarikh is used from these values. The queries receive
                    // the raw date text, not these DateTime values.
                    DateTime BeginTarikh = PC.ToDateTime(BeginSal, BeginMah, BeginRooz, 0, 0, 0, 0);
                    // Both calls pass zeros for hour, minute, second and millisecond, so only the
                    // date parts can make the two values differ. That keeps span.Days below a
                    // count of whole days with no fractional remainder.
                    DateTime EndTarikh = PC.ToDateTime(EndSal, EndMah, EndRooz, 0, 0, 0, 0);
                    TimeSpan span;
                    // span is EndTarikh minus BeginTarikh, so an end date before the start gives a
                    // negative span. If EndTarikh is five days before BeginTarikh, span.Days is -5
                    // and TedadRooz becomes -4. Every average column then comes out with the
                    // opposite sign to its total.
                    span = EndTarikh - BeginTarikh;
                    // TedadRooz is the number of days from the start date to the end date, both
                    // counted. For example, 1402/01/01 to 1402/01/31 gives 31 and the same date on
                    // both ends gives 1. If either date box is empty, it stays 0. Every average
                    // column below divides by this value.
                    TedadRooz = span.Days + 1;
                }

                // checkBox6 turns on grouped mode. Both date boxes and both month boxes are
                // checked inside it, and either pair, or both, may run.
                if (checkBox6.Checked == true)
                {
                    // This repeats the outer date test because TedadRooz is computed whether or
                    // not checkBox6 is set. With the box set, the same non-empty pair of date
                    // boxes now also selects the date-range grouped queries. Empty date boxes skip
                    // straight to the month test further down, which has its own guard.
                    if (Convert.ToString(Txt_BeginData.Text) != "" && Convert.ToString(Txt_EndData.Text) != "")
                    {
                        // Txt_Serch.Text must equal one of these labels exactly. The labels are
                        // distinct, so at most one branch runs. An unknown label runs none and
                        // leaves the grid as it was.
                        if (Txt_Serch.Text == "مشتری")
                        {
                            // Each grouping branch declares its own Connection inside its braces,
                            // so the same name is reused in every branch without clashing. Nothing
                            // carries over between branches except the form members read for the
                            // connection string.
                            SqlConnection Connection;
                            // The connection string is assembled from SERVER, BANK, USER and
                            // PASSWORD with SQL Server authentication keys. No pooling or timeout
                            // keys are set, so SqlClient defaults apply, including pooling of
                            // connections that share an identical string.
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            // The connection is opened before the adapter is built.
                            // SqlDataAdapter.Fill leaves an already open connection open, so the
                            // explicit Close after binding is what returns it to the pool. Given a
                            // closed connection, Fill would have opened and closed it itself.
                            Connection.Open();
                            // One row per NameShakhs with these columns:
                            SqlDataAdapter sql = new SqlDataAdapter("select NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE DataAdd>=@BeginData and DataAdd <=@EndData group by NameShakhs ", Connection);
                            // The dates go in as nvarchar text, so DataAdd is compared as a
                            // string, inclusive at both ends. The range holds only while stored
                            // values use the same zero-padded yyyy/MM/dd layout. A stored
                            // "1402/7/5" sorts after "1402/07/15".
                            sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                            // Only the two date bounds are bound here. The grouping column needs
                            // no parameter, because every row inside the date range is grouped and
                            // no single customer is picked out.
                            sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                            // A new DataTable per run means its columns and rows come only from
                            // this query. Nothing from an earlier click or an earlier block in
                            // this click survives in it.
                            DataTable dt = new DataTable();
                            // Fill adds one DataRow per group the server returns. A date range
                            // that matches no rows gives a table that has the column schema but
                            // zero rows, because GROUP BY over an empty set produces no groups.
                            sql.Fill(dt);
                            // Assigning a new DataSource rebinds the grid to this table. The table
                            // that any earlier block bound in this click is no longer shown.
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "ویزیتورها")
                        {
                            // The visitor branch follows the same open, fill, bind and close
                            // sequence as the branch above. Because the branches run one after
                            // another and each closes before the next opens, at most one
                            // connection from this stage is open at a time.
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // The group column is aliased NameShakhs in every branch, so the grid
                            // gets the same column names whatever grouping is picked.
                            SqlDataAdapter sql = new SqlDataAdapter("select (NameVizitor) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE DataAdd>=@BeginData and DataAdd <=@EndData group by NameVizitor ", Connection);
                            // Binding the range as parameters keeps the typed date text out of the
                            // SQL string itself. The only value spliced into this text is
                            // TedadRooz, which is an int, so the spliced part is always digits
                            // with an optional minus sign.
                            sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                            sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                            DataTable dt = new DataTable();
                            // With no table mappings set, Fill names the DataTable's columns after
                            // the aliases in the query text. Those aliases, not any C# names, are
                            // what the grid receives as column names.
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "کشور")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // TedadRooz is spliced inside quotes, so SQL sees the divisor as
                            // varchar text such as '31'. By data type precedence, that text is
                            // converted to the numeric type of SUM(MablaghNahaee) before the
                            // division. A country with sales of 93000 over 31 days gets a
                            // MianginForoosh of 3000. If the summed column is an integer type, the
                            // quotient is truncated.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Keshvar) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE DataAdd>=@BeginData and DataAdd <=@EndData group by Keshvar ", Connection);
                            sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                            sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                            // dt is a new local in each branch. The grid keeps a reference to it
                            // after the branch ends, so the table outlives the block through the
                            // binding.
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "شهر")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // The share columns convert both sums to float before dividing, so
                            // fractions survive: prizes of 150 against sales of 4000 give
                            // 150*100/4000 = 3.75, and round(...,2) keeps 3.75. nullif turns a
                            // zero sales sum into NULL, so for such a group the share is NULL
                            // rather than the result of a division by zero.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Shahr) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE DataAdd>=@BeginData and DataAdd <=@EndData group by Shahr ", Connection);
                            sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                            sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "استان")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // ForooshKhales subtracts returns, prizes and discounts from sales
                            // within each group: 10000 - (500 + 200 + 300) = 9000. mForooshKhales
                            // divides that by the same day count, so 9000 over 30 days shows 300.
                            // If any of the four sums is NULL for a group, the whole expression is
                            // NULL, because SQL arithmetic with NULL yields NULL.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Ostan) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE DataAdd>=@BeginData and DataAdd <=@EndData group by Ostan ", Connection);
                            sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                            sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "شهرستان")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // BargashtFrooshD relates MablaghNahaeeB to MablaghNahaee in the same
                            // way as the prize and discount shares. Returns of 250 against sales
                            // of 5000 show 5, and a group with no sales shows NULL.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Shahrestan) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE DataAdd>=@BeginData and DataAdd <=@EndData group by Shahrestan ", Connection);
                            sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                            sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "مکان")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // Column order and aliases are the same in every grouped and filtered
                            // query in this handler, so one grid layout serves all of them. The
                            // order is NameShakhs, foroosh, MianginForoosh, jayeze, JayezeD,
                            // TakhfifD, TakhfifM, Tedad, BargashtFroosh, BargashtFrooshD,
                            // ForooshKhales and mForooshKhales.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Makan) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE DataAdd>=@BeginData and DataAdd <=@EndData group by Makan ", Connection);
                            sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                            sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "محله")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // GROUP BY puts all rows with a NULL Mahale into one group, whose
                            // NameShakhs cell is empty. Values that differ only by trailing spaces
                            // also fall into one group, because SQL Server ignores trailing spaces
                            // when comparing strings. Whether values that differ by letter case
                            // merge depends on the column's collation.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Mahale) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE DataAdd>=@BeginData and DataAdd <=@EndData group by Mahale ", Connection);
                            sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                            sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "منطقه")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // The date filter is in WHERE, so it is applied before grouping. A
                            // region whose rows all fall outside the range does not appear at all,
                            // rather than appearing with zero totals.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Mantaghe) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE DataAdd>=@BeginData and DataAdd <=@EndData group by Mantaghe ", Connection);
                            sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                            sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "نوع فعالیت")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // No ORDER BY is given, so the groups reach the grid in whatever order
                            // SQL Server returns them. That order may follow the grouping column,
                            // but the query does not fix it.
                            SqlDataAdapter sql = new SqlDataAdapter("select (NoeFaaliat) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE DataAdd>=@BeginData and DataAdd <=@EndData group by NoeFaaliat ", Connection);
                            sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                            sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "گروه کالایی")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // Rows are grouped by code, and fn_GroupKala only supplies the shown
                            // name. Two codes that return the same name appear as two separate
                            // rows.
                            SqlDataAdapter sql = new SqlDataAdapter("select dbo.fn_GroupKala(CodeGrohKala) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE DataAdd>=@BeginData and DataAdd <=@EndData group by CodeGrohKala ", Connection);
                            // Parameters are added after the adapter is built, because
                            // SelectCommand exists only once the constructor has created it from
                            // the text and the connection.
                            sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                            sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "انبار")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // Grouped by warehouse code, and fn_Anbar supplies the shown name.
                            // Codes that share a name still come out as separate rows.
                            SqlDataAdapter sql = new SqlDataAdapter("select dbo.fn_Anbar(CodeAnbar) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE DataAdd>=@BeginData and DataAdd <=@EndData group by CodeAnbar ", Connection);
                            // dbo.fn_Anbar is resolved in the database named by BANK when the
                            // query runs. If that function cannot be found or fails, Fill throws a
                            // SqlException and the catch shows it, leaving the grid as the
                            // previous block left it.
                            sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                            sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                    }
                    // Month mode runs after date-range mode in the same click. If both the date
                    // boxes and the month boxes are filled, this block's TedadRooz overrides the
                    // day count. Its query also replaces the date-range result in the grid.
                    if (Convert.ToString(Txt_BeginMonth.Text) != "" && Convert.ToString(Txt_EndMonth.Text) != "")
                    {
                        // Month names map to two-digit text "01" to "12", which matches
                        // SUBSTRING(DataAdd,6,2). A name outside this list leaves "", and
                        // int.Parse("") below throws FormatException, which the catch reports.
                        string BeginMonth = "";
                        // C# string == is an ordinal comparison, so the month name must match
                        // character for character. An extra space, or any character that differs
                        // from the listed name, leaves BeginMonth empty.
                        if (Txt_BeginMonth.Text == "فروردین")
                        {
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
                            BeginMonth = "12";
                        }
                        // The end name goes through the same twelve exact tests. If both names are
                        // valid but EndMonth precedes BeginMonth, both map cleanly and the
                        // reversed order is handled only by the span cases below.
                        string EndMonth = "";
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
                            EndMonth = "12";
                        }
                        // A month span counts as 30-day months, with both end months included:
                        // (end - begin + 1) * 30. For example, 03 to 05 gives 2, so 90 days. The
                        // same month gives 30, and 01 to 12 gives 360. If the end month is earlier
                        // than the begin month, no case matches. TedadRooz then keeps its earlier
                        // value: the day count from the dates, or 0 if the date boxes are empty.
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 1)
                        {
                            // A difference of 1 means two whole months: 01 to 02, or 11 to 12,
                            // both give 60. The cases below follow the same (difference + 1) * 30
                            // rule up to 11.
                            TedadRooz = 60;
                        }
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 2)
                        {
                            TedadRooz = 90;
                        }
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 3)
                        {
                            TedadRooz = 120;
                        }
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 4)
                        {
                            TedadRooz = 150;
                        }
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 5)
                        {
                            TedadRooz = 180;
                        }
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 6)
                        {
                            TedadRooz = 210;
                        }
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 7)
                        {
                            TedadRooz = 240;
                        }
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 8)
                        {
                            TedadRooz = 270;
                        }
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 9)
                        {
                            TedadRooz = 300;
                        }
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 10)
                        {
                            TedadRooz = 330;
                        }
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 11)
                        {
                            TedadRooz = 360;
                        }
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 0)
                        {
                            // Zero is tested last, but the cases are exclusive, so their order
                            // does not matter. 07 to 07 matches only here and gives 30.
                            TedadRooz = 30;
                        }
                        // The month-mode branches use the same labels as the date-mode ones. When
                        // both pairs of boxes are filled, the chosen label runs twice, once per
                        // mode, and the month result is the one left bound to the grid.
                        if (Txt_Serch.Text == "مشتری")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // SUBSTRING in SQL is 1-based, so positions 6-7 of a yyyy/MM/dd text
                            // are the two month digits. Both sides are two-digit text, so "02" <
                            // "10" compares correctly. The year is not part of this filter, so
                            // rows from every year whose month falls in the range are summed
                            // together. BeginMonth and EndMonth come only from the fixed table
                            // above, so they are always "01" to "12".
                            SqlDataAdapter sql = new SqlDataAdapter("select (NameShakhs) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by NameShakhs ", Connection);
                            DataTable dt = new DataTable();
                            // This query has no parameters. The month bounds and the divisor are
                            // already written into the text, so Fill runs the text exactly as
                            // built.
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "ویزیتورها")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // Unlike the date-range branches, this text has no @ placeholders, so
                            // no AddWithValue calls follow. The month bounds are spliced as N'..'
                            // literals, and BeginMonth and EndMonth can only hold the twelve fixed
                            // codes.
                            SqlDataAdapter sql = new SqlDataAdapter("select (NameVizitor) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by NameVizitor ", Connection);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "کشور")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // With data from two years and months 01 to 03, foroosh sums six
                            // calendar months of rows while MianginForoosh still divides by 90.
                            // The averages therefore scale with how many years of those months the
                            // table holds.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Keshvar) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by Keshvar ", Connection);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "شهر")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // SUBSTRING(DataAdd,6,2) of a value shorter than six characters
                            // returns an empty string, which sorts below N'01', so such a row
                            // never passes the lower bound. A NULL DataAdd gives NULL, which fails
                            // both comparisons.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Shahr) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by Shahr ", Connection);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "استان")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // The range is inclusive at both ends. BeginMonth 04 and EndMonth 06
                            // keep rows whose month text is 04, 05 or 06.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Ostan) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by Ostan ", Connection);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "شهرستان")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // Because both bounds are text, a reversed pair such as BeginMonth 10
                            // and EndMonth 02 selects no rows: no month text is both at least 10
                            // and at most 02. The grid is then bound to an empty table.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Shahrestan) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by Shahrestan ", Connection);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "مکان")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // The grouped month queries never read Txt_BeginData or Txt_EndData.
                            // The date boxes reach them only through TedadRooz, and only when the
                            // month span left it unchanged.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Makan) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by Makan ", Connection);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "محله")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // This branch keeps the same pattern of opening before the adapter and
                            // closing after binding. The connection is held only for one Fill.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Mahale) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by Mahale ", Connection);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "منطقه")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // If the date-mode branch for this label also ran in this click, it
                            // used the day count, and this one uses the month count. The two
                            // tables for the same label can therefore differ in their averages
                            // even where they cover the same rows.
                            SqlDataAdapter sql = new SqlDataAdapter("select (Mantaghe) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by Mantaghe ", Connection);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "نوع فعالیت")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // foroosh, jayeze, TakhfifM and BargashtFroosh are plain SUMs. A group
                            // whose values in one of these columns are all NULL shows NULL there,
                            // not 0.
                            SqlDataAdapter sql = new SqlDataAdapter("select (NoeFaaliat) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by NoeFaaliat ", Connection);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "گروه کالایی")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // fn_GroupKala is called with CodeGrohKala, the grouping column, which
                            // is why it may appear in the select list of a grouped query. Any
                            // expression over a column outside GROUP BY and outside an aggregate
                            // would be rejected by SQL Server.
                            SqlDataAdapter sql = new SqlDataAdapter("select dbo.fn_GroupKala(CodeGrohKala) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by CodeGrohKala ", Connection);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                        if (Txt_Serch.Text == "انبار")
                        {
                            SqlConnection Connection;
                            Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                            Connection.Open();
                            // fn_Anbar likewise receives only the grouping column, CodeAnbar. Its
                            // result is used only for the NameShakhs cell, and the grouping itself
                            // is by code.
                            SqlDataAdapter sql = new SqlDataAdapter("select dbo.fn_Anbar(CodeAnbar) as NameShakhs,SUM(MablaghNahaee) as foroosh,((SUM(MablaghNahaee)/'" + TedadRooz + "')) as MianginForoosh,sum(JayezeM) as jayeze,round((convert(float,((sum(JayezeM))*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2)  as JayezeD,round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as TakhfifD,sum(TakhfifM) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where  NoeFactor=N'برگشت از فروش') AS Tedad, sum(MablaghNahaeeB) as BargashtFroosh ,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) as BargashtFrooshD,(SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM))) as ForooshKhales,((SUM(MablaghNahaee)- (sum(MablaghNahaeeB)+sum(JayezeM)+sum(TakhfifM)))/'" + TedadRooz + "') AS mForooshKhales  from Tbl_PishFactor WHERE SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by CodeAnbar ", Connection);
                            DataTable dt = new DataTable();
                            sql.Fill(dt);
                            GV_Serch_2.DataSource = dt;
                            Connection.Close();
                        }
                    }
                }

                // Filter blocks run whether or not checkBox6 is set, and after the grouped
                // queries. A filled filter box therefore replaces the grouped result. With empty
                // date boxes, both date parameters are empty text and only rows with a blank
                // DataAdd pass <=, so these blocks return no rows.
                if (Convert.ToString(Txt_NameMoshtari.Text) != "")
                {
                    // From here on, each block is keyed only on its own text box. They run whether
                    // or not checkBox6 is set and whatever Txt_Serch holds.
                    SqlConnection Connection;
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Connection.Open();

                    // The outer select lists the distinct NameShakhs values of rows that match the
                    // filter, the converted-invoice type and the date range. Each column is a
                    // scalar subquery over the whole filter, not over that one name, so every
                    // listed name shows the same totals. If no row passes the outer filter, the
                    // grid comes back empty. Here net sales come from the stored FroshKhales
                    // column rather than being worked out from the parts as in the grouped
                    // queries.
                    SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where NameShakhs=@NameShakhs and DataAdd>=@BeginData and DataAdd <=@EndData) as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where NameShakhs=@NameShakhs and DataAdd>=@BeginData and DataAdd <=@EndData ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where NameShakhs=@NameShakhs AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NameShakhs=@NameShakhs and DataAdd>=@BeginData and DataAdd <=@EndData))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NameShakhs=@NameShakhs and DataAdd>=@BeginData and DataAdd <=@EndData)) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where NameShakhs=@NameShakhs AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where NameShakhs=@NameShakhs And NoeFactor=N'برگشت از فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where NameShakhs=@NameShakhs and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NameShakhs=@NameShakhs and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where NameShakhs=@NameShakhs and DataAdd>=@BeginData and DataAdd <=@EndData) as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where NameShakhs=@NameShakhs and DataAdd>=@BeginData and DataAdd <=@EndData) AS mForooshKhales  from Tbl_PishFactor where NameShakhs=@NameShakhs AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData ", Connection);
                    // SqlClient binds parameters by name, so the order of these AddWithValue calls
                    // does not matter. All values go in as nvarchar, because they are strings.
                    Sql.SelectCommand.Parameters.AddWithValue("@NameShakhs", Txt_NameMoshtari.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt = new DataTable();
                    Sql.Fill(dt);
                    GV_Serch_2.DataSource = dt;
                    Connection.Close();
                }
                // Each filter box is tested on its own, so filling several boxes runs several
                // queries one after another. The filters are never combined into one WHERE, and
                // only the last filled box's table stays bound.
                if (Convert.ToString(Txt_Keshvar.Text) != "")
                {
                    SqlConnection Connection;
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Connection.Open();

                    // Each of the twelve columns is its own scalar subquery that repeats the
                    // Keshvar and date conditions. An aggregate over no matching rows returns a
                    // single NULL, so a country with no returns in range shows NULL under Tedad
                    // and BargashtFroosh rather than 0.
                    SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Keshvar=@Keshvar and DataAdd>=@BeginData and DataAdd <=@EndData) as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Keshvar=@Keshvar and DataAdd>=@BeginData and DataAdd <=@EndData ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Keshvar=@Keshvar AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Keshvar=@Keshvar and DataAdd>=@BeginData and DataAdd <=@EndData ))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Keshvar=@Keshvar and DataAdd>=@BeginData and DataAdd <=@EndData)) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Keshvar=@Keshvar AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Keshvar=@Keshvar And NoeFactor=N'برگشت از فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Keshvar=@Keshvar and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Keshvar=@Keshvar and DataAdd>=@BeginData and DataAdd <=@EndData)  BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Keshvar=@Keshvar and DataAdd>=@BeginData and DataAdd <=@EndData) as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Keshvar=@Keshvar and DataAdd>=@BeginData and DataAdd <=@EndData) AS mForooshKhales  from Tbl_PishFactor where Keshvar=@Keshvar AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData ", Connection);
                    // The value is bound from the text box exactly as typed, with no trimming. SQL
                    // Server ignores trailing spaces in = comparisons but not leading ones, so a
                    // leading space makes the country match nothing.
                    Sql.SelectCommand.Parameters.AddWithValue("@Keshvar", Txt_Keshvar.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt = new DataTable();
                    Sql.Fill(dt);
                    GV_Serch_2.DataSource = dt;
                    Connection.Close();
                }
                if (Convert.ToString(Txt_Shahr.Text) != "")
                {
                    SqlConnection Connection;
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Connection.Open();

                    // Only jayeze and TakhfifM add the converted-invoice NoeFactor condition, and
                    // only Tedad adds the sales-return condition. foroosh, MianginForoosh, the
                    // three share columns, BargashtFroosh and the net-sales pair take every
                    // NoeFactor in range. JayezeD's numerator therefore sums prizes from all
                    // invoice types, unlike the jayeze column beside it.
                    SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Shahr=@Shahr and DataAdd>=@BeginData and DataAdd <=@EndData) as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Shahr=@Shahr  and DataAdd>=@BeginData and DataAdd <=@EndData) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Shahr=@Shahr AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Shahr=@Shahr and DataAdd>=@BeginData and DataAdd <=@EndData))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Shahr=@Shahr and DataAdd>=@BeginData and DataAdd <=@EndData)) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Shahr=@Shahr AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Shahr=@Shahr And NoeFactor=N'برگشت از فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Shahr=@Shahr and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Shahr=@Shahr and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Shahr=@Shahr and DataAdd>=@BeginData and DataAdd <=@EndData) as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Shahr=@Shahr  and DataAdd>=@BeginData and DataAdd <=@EndData) AS mForooshKhales  from Tbl_PishFactor where Shahr=@Shahr AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData ", Connection);
                    Sql.SelectCommand.Parameters.AddWithValue("@Shahr", Txt_Shahr.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt = new DataTable();
                    Sql.Fill(dt);
                    GV_Serch_2.DataSource = dt;
                    Connection.Close();
                }
                if (Convert.ToString(Txt_Shahrestan.Text) != "")
                {
                    SqlConnection Connection;
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Connection.Open();

                    // mForooshKhales divides the stored FroshKhales sum by TedadRooz. A county sum
                    // of 45000 over a 15-day range shows 3000.
                    SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Shahrestan=@Shahrestan and DataAdd>=@BeginData and DataAdd <=@EndData) as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Shahrestan=@Shahrestan and DataAdd>=@BeginData and DataAdd <=@EndData) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Shahrestan=@Shahrestan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Shahrestan=@Shahrestan and DataAdd>=@BeginData and DataAdd <=@EndData))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Shahrestan=@Shahrestan and DataAdd>=@BeginData and DataAdd <=@EndData)) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Shahrestan=@Shahrestan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Shahrestan=@Shahrestan And NoeFactor=N'برگشت از فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Shahrestan=@Shahrestan and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Shahrestan=@Shahrestan and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Shahrestan=@Shahrestan and DataAdd>=@BeginData and DataAdd <=@EndData) as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Shahrestan=@Shahrestan and DataAdd>=@BeginData and DataAdd <=@EndData) AS mForooshKhales  from Tbl_PishFactor where Shahrestan=@Shahrestan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData", Connection);
                    Sql.SelectCommand.Parameters.AddWithValue("@Shahrestan", Txt_Shahrestan.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt = new DataTable();
                    Sql.Fill(dt);
                    GV_Serch_2.DataSource = dt;
                    Connection.Close();
                }
                if (Convert.ToString(Txt_Ostan.Text) != "")
                {
                    SqlConnection Connection;
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Connection.Open();

                    // The outer WHERE needs at least one converted-invoice row for the province in
                    // range. If the province has only other invoice types in range, the grid is
                    // empty, even though several of the subqueries would have found rows.
                    SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Ostan=@Ostan and DataAdd>=@BeginData and DataAdd <=@EndData) as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Ostan=@Ostan and DataAdd>=@BeginData and DataAdd <=@EndData) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Ostan=@Ostan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Ostan=@Ostan and DataAdd>=@BeginData and DataAdd <=@EndData))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Ostan=@Ostan and DataAdd>=@BeginData and DataAdd <=@EndData)) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Ostan=@Ostan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Ostan=@Ostan And NoeFactor=N'برگشت از فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Ostan=@Ostan and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Ostan=@Ostan and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Ostan=@Ostan and DataAdd>=@BeginData and DataAdd <=@EndData) as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Ostan=@Ostan and DataAdd>=@BeginData and DataAdd <=@EndData) AS mForooshKhales  from Tbl_PishFactor where Ostan=@Ostan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData ", Connection);
                    Sql.SelectCommand.Parameters.AddWithValue("@Ostan", Txt_Ostan.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt = new DataTable();
                    Sql.Fill(dt);
                    GV_Serch_2.DataSource = dt;
                    Connection.Close();
                }
                if (Convert.ToString(Txt_Makan.Text) != "")
                {
                    SqlConnection Connection;
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Connection.Open();

                    // DISTINCT collapses repeated customer names, but every output row carries the
                    // same twelve totals. With three customers at the place, the grid shows three
                    // rows whose totals are identical.
                    SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Makan=@Makan and DataAdd>=@BeginData and DataAdd <=@EndData) as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Makan=@Makan and DataAdd>=@BeginData and DataAdd <=@EndData) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Makan=@Makan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Makan=@Makan and DataAdd>=@BeginData and DataAdd <=@EndData))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Makan=@Makan and DataAdd>=@BeginData and DataAdd <=@EndData)) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Makan=@Makan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Makan=@Makan And NoeFactor=N'برگشت از فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Makan=@Makan and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Makan=@Makan and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Makan=@Makan and DataAdd>=@BeginData and DataAdd <=@EndData) as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Makan=@Makan and DataAdd>=@BeginData and DataAdd <=@EndData) AS mForooshKhales  from Tbl_PishFactor where Makan=@Makan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData ", Connection);
                    Sql.SelectCommand.Parameters.AddWithValue("@Makan", Txt_Makan.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt = new DataTable();
                    Sql.Fill(dt);
                    GV_Serch_2.DataSource = dt;
                    Connection.Close();
                }
                if (Convert.ToString(Txt_Mantaghe.Text) != "")
                {
                    SqlConnection Connection;
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Connection.Open();

                    // @Mantaghe, @BeginData and @EndData each appear many times in the text but
                    // are added once each. SQL Server uses the same bound value at every
                    // occurrence.
                    SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Mantaghe=@Mantaghe and DataAdd>=@BeginData and DataAdd <=@EndData) as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Mantaghe=@Mantaghe and DataAdd>=@BeginData and DataAdd <=@EndData) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Mantaghe=@Mantaghe AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Mantaghe=@Mantaghe and DataAdd>=@BeginData and DataAdd <=@EndData))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Mantaghe=@Mantaghe and DataAdd>=@BeginData and DataAdd <=@EndData)) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Mantaghe=@Mantaghe AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Mantaghe=@Mantaghe And NoeFactor=N'برگشت از فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Mantaghe=@Mantaghe and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Mantaghe=@Mantaghe and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Mantaghe=@Mantaghe and DataAdd>=@BeginData and DataAdd <=@EndData) as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Mantaghe=@Mantaghe and DataAdd>=@BeginData and DataAdd <=@EndData) AS mForooshKhales  from Tbl_PishFactor where Mantaghe=@Mantaghe AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData ", Connection);
                    Sql.SelectCommand.Parameters.AddWithValue("@Mantaghe", Txt_Mantaghe.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt = new DataTable();
                    Sql.Fill(dt);
                    GV_Serch_2.DataSource = dt;
                    Connection.Close();
                }
                if (Convert.ToString(Txt_Mahale.Text) != "")
                {
                    SqlConnection Connection;
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Connection.Open();

                    // Mahale=@Mahale follows the column's collation, so whether values that differ
                    // in case or accents match is decided by the database, not by this code.
                    SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Mahale=@Mahale and DataAdd>=@BeginData and DataAdd <=@EndData) as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Mahale=@Mahale and DataAdd>=@BeginData and DataAdd <=@EndData ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Mahale=@Mahale AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Mahale=@Mahale and DataAdd>=@BeginData and DataAdd <=@EndData))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Mahale=@Mahale and DataAdd>=@BeginData and DataAdd <=@EndData)) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Mahale=@Mahale AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Mahale=@Mahale And NoeFactor=N'برگشت از فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Mahale=@Mahale and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Mahale=@Mahale and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Mahale=@Mahale and DataAdd>=@BeginData and DataAdd <=@EndData) as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Mahale=@Mahale and DataAdd>=@BeginData and DataAdd <=@EndData) AS mForooshKhales  from Tbl_PishFactor where Mahale=@Mahale AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData ", Connection);
                    Sql.SelectCommand.Parameters.AddWithValue("@Mahale", Txt_Mahale.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt = new DataTable();
                    Sql.Fill(dt);
                    GV_Serch_2.DataSource = dt;
                    Connection.Close();
                }
                if (Convert.ToString(Txt_NameVizitor.Text) != "")
                {
                    SqlConnection Connection;
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Connection.Open();

                    // The filter here is the visitor, but the outer list still shows customer
                    // names. Every customer with a converted invoice under that visitor in range
                    // gets a row.
                    SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where NameVizitor=@NameVizitor and DataAdd>=@BeginData and DataAdd <=@EndData) as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where NameVizitor=@NameVizitor and DataAdd>=@BeginData and DataAdd <=@EndData) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where NameVizitor=@NameVizitor AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NameVizitor=@NameVizitor and DataAdd>=@BeginData and DataAdd <=@EndData))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NameVizitor=@NameVizitor and DataAdd>=@BeginData and DataAdd <=@EndData)) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where NameVizitor=@NameVizitor AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where NameVizitor=@NameVizitor And NoeFactor=N'برگشت از فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where NameVizitor=@NameVizitor and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NameVizitor=@NameVizitor and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where NameVizitor=@NameVizitor and DataAdd>=@BeginData and DataAdd <=@EndData) as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where NameVizitor=@NameVizitor and DataAdd>=@BeginData and DataAdd <=@EndData) AS mForooshKhales  from Tbl_PishFactor where NameVizitor=@NameVizitor AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData ", Connection);
                    Sql.SelectCommand.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt = new DataTable();
                    Sql.Fill(dt);
                    GV_Serch_2.DataSource = dt;
                    Connection.Close();
                }
                // The box holds a group name, but Tbl_PishFactor is filtered by CodeGrohKala. The
                // name is therefore turned into a code on the same connection before the main
                // query is built.
                if (Convert.ToString(Txt_GorohKala.Text) != "")
                {
                    SqlConnection Connection;
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Connection.Open();
                    // Looks up a group code from the name typed in the box. If several rows match,
                    // the loop keeps the last one. If none match, CodeGorohKala stays 0 and the
                    // report runs for code 0.
                    SqlCommand command1 = new SqlCommand("Select CodeGroup From Tbl_KalaGroup Where Tbl_KalaGroup.NameGroup=@NameGroup", Connection);
                    command1.Parameters.AddWithValue("@NameGroup", Txt_GorohKala.Text);
                    // ExecuteReader returns a forward-only reader. Read moves one row at a time
                    // and returns false after the last row, so the loop visits every row whose
                    // NameGroup matches.
                    SqlDataReader Data = command1.ExecuteReader();
                    int CodeGorohKala = 0;
                    while (Data.Read())
                    {
                        // A NULL code comes back as DBNull, whose ToString is "". int.Parse then
                        // throws FormatException, which ends the whole click in the catch.
                        CodeGorohKala = int.Parse(Data[0].ToString());
                    }
                    // The connection is closed and reopened because the reader is still open on
                    // it. SqlClient allows one active reader per connection unless MARS is on, and
                    // closing the connection also closes the reader. Without this step, the
                    // adapter's query would fail on the busy connection.
                    Connection.Close();
                    Connection.Open();
                    // The code is an int, so the spliced N'...' text holds only digits and an
                    // optional minus sign. SQL compares CodeGrohKala with that literal.
                    SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and DataAdd>=@BeginData and DataAdd <=@EndData) as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and DataAdd>=@BeginData and DataAdd <=@EndData) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and DataAdd>=@BeginData and DataAdd <=@EndData))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and DataAdd>=@BeginData and DataAdd <=@EndData)) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' And NoeFactor=N'برگشت از فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and DataAdd>=@BeginData and DataAdd <=@EndData) as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and DataAdd>=@BeginData and DataAdd <=@EndData) AS mForooshKhales  from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData ", Connection);
                    // Only the date bounds are parameters here. The group code is already written
                    // into the text as a literal.
                    Sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt = new DataTable();
                    Sql.Fill(dt);
                    GV_Serch_2.DataSource = dt;
                    Connection.Close();
                }
                // The warehouse filter mirrors the group filter. It looks up a code by name,
                // reopens the connection to release the reader, and then queries by code.
                if (Convert.ToString(Txt_Anbar.Text) != "")
                {
                    SqlConnection Connection;
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Connection.Open();
                    // The same name-to-code lookup as the group filter, keyed on the warehouse
                    // name. The same rules apply: the last match wins, a missing name gives 0, and
                    // a NULL code throws.
                    SqlCommand command1 = new SqlCommand("Select CodeAnbar From Tbl_Anbar Where Tbl_Anbar.NameAnbar=@NameAnbar", Connection);
                    command1.Parameters.AddWithValue("@NameAnbar", Txt_Anbar.Text);
                    // The reader stays open on this connection until the Close below. That is why
                    // the adapter further down cannot run until the connection has been reopened.
                    SqlDataReader Data = command1.ExecuteReader();
                    int CodeAnbar = 0;
                    while (Data.Read())
                    {
                        CodeAnbar = int.Parse(Data[0].ToString());
                    }
                    Connection.Close();
                    Connection.Open();
                    // CodeAnbar is compared to an N'..' literal. If the column is numeric, SQL
                    // Server converts the literal to that type. If the column is text, the
                    // comparison is exact text, so a code stored as "007" would not match the 7
                    // written from the int.
                    SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and DataAdd>=@BeginData and DataAdd <=@EndData) as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and DataAdd>=@BeginData and DataAdd <=@EndData) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and DataAdd>=@BeginData and DataAdd <=@EndData))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and DataAdd>=@BeginData and DataAdd <=@EndData)) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' And NoeFactor=N'برگشت از فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and DataAdd>=@BeginData and DataAdd <=@EndData) as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and DataAdd>=@BeginData and DataAdd <=@EndData) AS mForooshKhales  from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData ", Connection);
                    Sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt = new DataTable();
                    Sql.Fill(dt);
                    GV_Serch_2.DataSource = dt;
                    Connection.Close();
                }
                // The activity filter compares NoeFaaliat directly with the typed text, like the
                // place filters, with no lookup step.
                if (Convert.ToString(Txt_NoeFaaliat.Text) != "")
                {
                    SqlConnection Connection;
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    Connection.Open();

                    // This is the last date-range filter. When several boxes are filled, the grid
                    // keeps the table of the last filled box in this order; with only Txt_Keshvar
                    // and Txt_Shahr filled, for example, the city table is the one shown.
                    SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and DataAdd>=@BeginData and DataAdd <=@EndData) as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and DataAdd>=@BeginData and DataAdd <=@EndData) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and DataAdd>=@BeginData and DataAdd <=@EndData))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and DataAdd>=@BeginData and DataAdd <=@EndData)) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat And NoeFactor=N'برگشت از فروش' and DataAdd>=@BeginData and DataAdd <=@EndData) AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and DataAdd>=@BeginData and DataAdd <=@EndData) as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and DataAdd>=@BeginData and DataAdd <=@EndData) as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and DataAdd>=@BeginData and DataAdd <=@EndData) AS mForooshKhales  from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat AND NoeFactor=N'تبدیل شده به فاکتور فروش' and DataAdd>=@BeginData and DataAdd <=@EndData ", Connection);
                    Sql.SelectCommand.Parameters.AddWithValue("@NoeFaaliat", Txt_NoeFaaliat.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                    Sql.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                    DataTable dt = new DataTable();
                    Sql.Fill(dt);
                    GV_Serch_2.DataSource = dt;
                    Connection.Close();
                }
                // This month block does not depend on checkBox6. It runs after every date-range
                // filter block above, so those blocks used the day count and these use the
                // month-span count. If a filter box and both month boxes are filled, the month
                // result here replaces the date result above.
                if (Convert.ToString(Txt_BeginMonth.Text) != "" && Convert.ToString(Txt_EndMonth.Text) != "")
                {
                    // This BeginMonth is a new local. The grouped month block's variable went out
                    // of scope with that block, so the same mapping runs again here.
                    string BeginMonth = "";
                    if (Txt_BeginMonth.Text == "فروردین")
                    {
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
                        BeginMonth = "12";
                    }
                    // The end name is matched the same exact way. An unmatched name leaves
                    // EndMonth empty, and the first int.Parse below throws before any filter query
                    // in this block runs.
                    string EndMonth = "";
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
                        EndMonth = "12";
                    }
                    // Each test parses both strings again. When both names are in the list the
                    // parses always succeed, so a FormatException here means at least one name was
                    // not one of the twelve.
                    if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 1)
                    {
                        TedadRooz = 60;
                    }
                    if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 2)
                    {
                        TedadRooz = 90;
                    }
                    if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 3)
                    {
                        TedadRooz = 120;
                    }
                    if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 4)
                    {
                        TedadRooz = 150;
                    }
                    if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 5)
                    {
                        TedadRooz = 180;
                    }
                    if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 6)
                    {
                        TedadRooz = 210;
                    }
                    if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 7)
                    {
                        TedadRooz = 240;
                    }
                    if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 8)
                    {
                        TedadRooz = 270;
                    }
                    if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 9)
                    {
                        TedadRooz = 300;
                    }
                    if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 10)
                    {
                        TedadRooz = 330;
                    }
                    if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 11)
                    {
                        TedadRooz = 360;
                    }
                    // With the span settled, every filter query below divides by this TedadRooz.
                    // It is a month-based count unless the range was reversed.
                    if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 0)
                    {
                        TedadRooz = 30;
                    }
                    // These are the same filters as the date blocks, with the month range in place
                    // of the dates. Only the filter value is bound as a parameter, because no date
                    // parameter appears in this text.
                    if (Convert.ToString(Txt_NameMoshtari.Text) != "")
                    {
                        SqlConnection Connection;
                        Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        Connection.Open();

                        // No date condition appears in this text. A filled date box therefore has
                        // no effect on this result, apart from TedadRooz when a reversed month
                        // range left the day count in place.
                        SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where NameShakhs=@NameShakhs and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where NameShakhs=@NameShakhs and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where NameShakhs=@NameShakhs AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NameShakhs=@NameShakhs and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NameShakhs=@NameShakhs and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "')) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where NameShakhs=@NameShakhs AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where NameShakhs=@NameShakhs And NoeFactor=N'برگشت از فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where NameShakhs=@NameShakhs and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NameShakhs=@NameShakhs and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where NameShakhs=@NameShakhs and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where NameShakhs=@NameShakhs and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS mForooshKhales  from Tbl_PishFactor where NameShakhs=@NameShakhs AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ", Connection);
                        Sql.SelectCommand.Parameters.AddWithValue("@NameShakhs", Txt_NameMoshtari.Text);
                        DataTable dt = new DataTable();
                        Sql.Fill(dt);
                        GV_Serch_2.DataSource = dt;
                        Connection.Close();
                    }
                    if (Convert.ToString(Txt_Keshvar.Text) != "")
                    {
                        SqlConnection Connection;
                        Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        Connection.Open();

                        // With BeginMonth 01 and EndMonth 12, the month conditions pass every row
                        // with a padded month. This then returns the country's totals over the
                        // whole table, with the averages divided by 360.
                        SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Keshvar=@Keshvar and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Keshvar=@Keshvar and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Keshvar=@Keshvar AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Keshvar=@Keshvar and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Keshvar=@Keshvar and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "')) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Keshvar=@Keshvar AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Keshvar=@Keshvar And NoeFactor=N'برگشت از فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Keshvar=@Keshvar and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Keshvar=@Keshvar and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Keshvar=@Keshvar and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Keshvar=@Keshvar and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS mForooshKhales  from Tbl_PishFactor where Keshvar=@Keshvar AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ", Connection);
                        Sql.SelectCommand.Parameters.AddWithValue("@Keshvar", Txt_Keshvar.Text);
                        DataTable dt = new DataTable();
                        Sql.Fill(dt);
                        GV_Serch_2.DataSource = dt;
                        Connection.Close();
                    }
                    if (Convert.ToString(Txt_Shahr.Text) != "")
                    {
                        SqlConnection Connection;
                        Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        Connection.Open();

                        // For a month span of 06 to 08, TedadRooz is 90. A city whose sales sum to
                        // 27000 then shows a MianginForoosh of 300.
                        SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Shahr=@Shahr and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Shahr=@Shahr and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Shahr=@Shahr AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Shahr=@Shahr and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Shahr=@Shahr and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "')) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Shahr=@Shahr AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Shahr=@Shahr And NoeFactor=N'برگشت از فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Shahr=@Shahr and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Shahr=@Shahr and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Shahr=@Shahr and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Shahr=@Shahr and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS mForooshKhales  from Tbl_PishFactor where Shahr=@Shahr AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ", Connection);
                        Sql.SelectCommand.Parameters.AddWithValue("@Shahr", Txt_Shahr.Text);
                        DataTable dt = new DataTable();
                        Sql.Fill(dt);
                        GV_Serch_2.DataSource = dt;
                        Connection.Close();
                    }
                    if (Convert.ToString(Txt_Shahrestan.Text) != "")
                    {
                        SqlConnection Connection;
                        Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        Connection.Open();

                        // The month condition is written out again in every subquery and in the
                        // outer WHERE. A change to the month rule has to be made in each of these
                        // places within this text.
                        SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Shahrestan=@Shahrestan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Shahrestan=@Shahrestan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Shahrestan=@Shahrestan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Shahrestan=@Shahrestan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Shahrestan=@Shahrestan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "')) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Shahrestan=@Shahrestan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Shahrestan=@Shahrestan And NoeFactor=N'برگشت از فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Shahrestan=@Shahrestan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Shahrestan=@Shahrestan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Shahrestan=@Shahrestan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Shahrestan=@Shahrestan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS mForooshKhales  from Tbl_PishFactor where Shahrestan=@Shahrestan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ", Connection);
                        Sql.SelectCommand.Parameters.AddWithValue("@Shahrestan", Txt_Shahrestan.Text);
                        DataTable dt = new DataTable();
                        Sql.Fill(dt);
                        GV_Serch_2.DataSource = dt;
                        Connection.Close();
                    }
                    if (Convert.ToString(Txt_Ostan.Text) != "")
                    {
                        SqlConnection Connection;
                        Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        Connection.Open();

                        SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Ostan=@Ostan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Ostan=@Ostan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Ostan=@Ostan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Ostan=@Ostan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Ostan=@Ostan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "')) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Ostan=@Ostan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Ostan=@Ostan And NoeFactor=N'برگشت از فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Ostan=@Ostan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Ostan=@Ostan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Ostan=@Ostan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Ostan=@Ostan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS mForooshKhales  from Tbl_PishFactor where Ostan=@Ostan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ", Connection);
                        Sql.SelectCommand.Parameters.AddWithValue("@Ostan", Txt_Ostan.Text);
                        DataTable dt = new DataTable();
                        Sql.Fill(dt);
                        GV_Serch_2.DataSource = dt;
                        Connection.Close();
                    }
                    if (Convert.ToString(Txt_Makan.Text) != "")
                    {
                        SqlConnection Connection;
                        Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        Connection.Open();

                        SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Makan=@Makan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Makan=@Makan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Makan=@Makan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Makan=@Makan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Makan=@Makan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "')) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Makan=@Makan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Makan=@Makan And NoeFactor=N'برگشت از فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Makan=@Makan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Makan=@Makan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Makan=@Makan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Makan=@Makan and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS mForooshKhales  from Tbl_PishFactor where Makan=@Makan AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ", Connection);
                        Sql.SelectCommand.Parameters.AddWithValue("@Makan", Txt_Makan.Text);
                        DataTable dt = new DataTable();
                        Sql.Fill(dt);
                        GV_Serch_2.DataSource = dt;
                        Connection.Close();
                    }
                    if (Convert.ToString(Txt_Mantaghe.Text) != "")
                    {
                        SqlConnection Connection;
                        Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        Connection.Open();

                        // The NoeFactor literals are compared with =, so they must match the
                        // stored text exactly apart from trailing spaces. The N prefix keeps them
                        // Unicode, so the Persian characters are not converted to the database's
                        // code page.
                        SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Mantaghe=@Mantaghe and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Mantaghe=@Mantaghe and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Mantaghe=@Mantaghe AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Mantaghe=@Mantaghe and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Mantaghe=@Mantaghe and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "')) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Mantaghe=@Mantaghe AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Mantaghe=@Mantaghe And NoeFactor=N'برگشت از فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Mantaghe=@Mantaghe and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Mantaghe=@Mantaghe and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Mantaghe=@Mantaghe and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Mantaghe=@Mantaghe and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS mForooshKhales  from Tbl_PishFactor where Mantaghe=@Mantaghe AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ", Connection);
                        Sql.SelectCommand.Parameters.AddWithValue("@Mantaghe", Txt_Mantaghe.Text);
                        DataTable dt = new DataTable();
                        Sql.Fill(dt);
                        GV_Serch_2.DataSource = dt;
                        Connection.Close();
                    }
                    if (Convert.ToString(Txt_Mahale.Text) != "")
                    {
                        SqlConnection Connection;
                        Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        Connection.Open();

                        SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where Mahale=@Mahale and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where Mahale=@Mahale and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where Mahale=@Mahale AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Mahale=@Mahale and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Mahale=@Mahale and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "')) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where Mahale=@Mahale AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where Mahale=@Mahale And NoeFactor=N'برگشت از فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where Mahale=@Mahale and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where Mahale=@Mahale and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where Mahale=@Mahale and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where Mahale=@Mahale and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS mForooshKhales  from Tbl_PishFactor where Mahale=@Mahale AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ", Connection);
                        Sql.SelectCommand.Parameters.AddWithValue("@Mahale", Txt_Mahale.Text);
                        DataTable dt = new DataTable();
                        Sql.Fill(dt);
                        GV_Serch_2.DataSource = dt;
                        Connection.Close();
                    }
                    if (Convert.ToString(Txt_NameVizitor.Text) != "")
                    {
                        SqlConnection Connection;
                        Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        Connection.Open();

                        SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where NameVizitor=@NameVizitor and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where NameVizitor=@NameVizitor and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where NameVizitor=@NameVizitor AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NameVizitor=@NameVizitor and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NameVizitor=@NameVizitor and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "')) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where NameVizitor=@NameVizitor AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where NameVizitor=@NameVizitor And NoeFactor=N'برگشت از فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where NameVizitor=@NameVizitor and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NameVizitor=@NameVizitor and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where NameVizitor=@NameVizitor and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where NameVizitor=@NameVizitor and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS mForooshKhales  from Tbl_PishFactor where NameVizitor=@NameVizitor AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ", Connection);
                        Sql.SelectCommand.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                        DataTable dt = new DataTable();
                        Sql.Fill(dt);
                        GV_Serch_2.DataSource = dt;
                        Connection.Close();
                    }
                    if (Convert.ToString(Txt_GorohKala.Text) != "")
                    {
                        SqlConnection Connection;
                        Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        Connection.Open();
                        // As in the date block, the group name is looked up for its code first.
                        SqlCommand command1 = new SqlCommand("Select CodeGroup From Tbl_KalaGroup Where Tbl_KalaGroup.NameGroup=@NameGroup", Connection);
                        command1.Parameters.AddWithValue("@NameGroup", Txt_GorohKala.Text);
                        SqlDataReader Data = command1.ExecuteReader();
                        int CodeGorohKala = 0;
                        while (Data.Read())
                        {
                            CodeGorohKala = int.Parse(Data[0].ToString());
                        }
                        Connection.Close();
                        Connection.Open();
                        // If both the date boxes and the month boxes are filled, the group lookup
                        // runs twice in one click. The two queries use the same code unless the
                        // group table changes between the lookups.
                        SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "')) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' And NoeFactor=N'برگشت از فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS mForooshKhales  from Tbl_PishFactor where CodeGrohKala=N'" + CodeGorohKala + "' AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ", Connection);
                        DataTable dt = new DataTable();
                        Sql.Fill(dt);
                        GV_Serch_2.DataSource = dt;
                        Connection.Close();
                    }
                    if (Convert.ToString(Txt_Anbar.Text) != "")
                    {
                        SqlConnection Connection;
                        Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        Connection.Open();
                        // CodeAnbar from the date block above is local to that block, so the
                        // lookup runs again here. The same close-and-reopen rule applies before
                        // the adapter runs.
                        SqlCommand command1 = new SqlCommand("Select CodeAnbar From Tbl_Anbar Where Tbl_Anbar.NameAnbar=@NameAnbar", Connection);
                        command1.Parameters.AddWithValue("@NameAnbar", Txt_Anbar.Text);
                        SqlDataReader Data = command1.ExecuteReader();
                        int CodeAnbar = 0;
                        while (Data.Read())
                        {
                            CodeAnbar = int.Parse(Data[0].ToString());
                        }
                        Connection.Close();
                        Connection.Open();
                        // When no warehouse name matches, CodeAnbar is 0 and this text compares
                        // CodeAnbar with N'0'. The grid is empty unless some rows carry that code.
                        SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "')) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' And NoeFactor=N'برگشت از فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS mForooshKhales  from Tbl_PishFactor where CodeAnbar=N'" + CodeAnbar + "' AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ", Connection);
                        DataTable dt = new DataTable();
                        Sql.Fill(dt);
                        GV_Serch_2.DataSource = dt;
                        Connection.Close();
                    }
                    // This is the last block in the handler. When it runs, its table is what the
                    // grid finally shows for the click.
                    if (Convert.ToString(Txt_NoeFaaliat.Text) != "")
                    {
                        SqlConnection Connection;
                        Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        Connection.Open();

                        SqlDataAdapter Sql = new SqlDataAdapter("select DISTINCT NameShakhs,(select SUM(MablaghNahaee) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as foroosh,(SELECT (SUM(MablaghNahaee)/'" + TedadRooz + "') from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ) as MianginForoosh,(select sum(JayezeM) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as jayeze,((select round((convert(float,(sum(JayezeM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'))  as JayezeD,((select round((convert(float,(sum(TakhfifM)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "')) as TakhfifD,(select sum(TakhfifM) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as TakhfifM,(select sum(TedadKhales) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat And NoeFactor=N'برگشت از فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS Tedad,(select sum(MablaghNahaeeB) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFroosh ,(select round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(convert(float,sum(MablaghNahaee)),0)),2) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as BargashtFrooshD,(SELECT sum(FroshKhales) from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') as ForooshKhales,(SELECT (sum(FroshKhales)/'" + TedadRooz + "') from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "') AS mForooshKhales  from Tbl_PishFactor where NoeFaaliat=@NoeFaaliat AND NoeFactor=N'تبدیل شده به فاکتور فروش' and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' ", Connection);
                        Sql.SelectCommand.Parameters.AddWithValue("@NoeFaaliat", Txt_NoeFaaliat.Text);
                        DataTable dt = new DataTable();
                        Sql.Fill(dt);
                        GV_Serch_2.DataSource = dt;
                        Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse or SQL exception ends the click here, and its full text is shown. The
                // grid keeps whatever table the last completed block assigned.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
