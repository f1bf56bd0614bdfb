/*
 * Summarises Tbl_PishFactor rows per product into GV_Serch_5 when the search button is clicked.
 * Input flows from the form's text boxes into a day count, Roozha, and into SQL parameters. Each
 * filled filter box then gets its own grouped SELECT, its own freshly opened SqlConnection and its
 * own DataTable. Control runs top to bottom through the date-range pass and then the month-range
 * pass. Each DataTable overwrites the grid's DataSource, so block order alone settles what is
 * displayed. Roozha is the only state the passes share, and its value is settled in each pass
 * before that pass's first query.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.Primitives;
using BehComponents;
using BPersianCalender;
using Microsoft.Win32;
using MRG.Controls.UI;
using Stimulsoft.Report;




namespace WELSATRA
{
    public partial class GozareshForoosh : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Fills GV_Serch_5 with a per-product sales summary for whichever filter boxes are filled.
        /// A date range (Txt_BeginData, Txt_EndData) and a month range (Txt_BeginMonth,
        /// Txt_EndMonth) are handled in two passes, date pass first. Within each pass, every
        /// non-empty filter box runs its own single-criterion query, and filters are never combined
        /// into one WHERE clause. Each query replaces the grid's DataSource, so only the last query
        /// to run stays visible. A month-pass result beats a date-pass result. Within a pass,
        /// NoeFaaliat beats NameVizitor, then Mahale, Mantaghe, Makan, Ostan, Shahrestan, Shahr and
        /// Keshvar, down to NameShakhs. If neither range has both boxes filled, nothing runs and
        /// the grid keeps its old contents.
        /// </summary>
        private void Btn_Serch_5_Click(object sender, EventArgs e)
        {
            // Roozha is the divisor for FroshKhalesM and MablaghNahaeeM. The date pass sets it from the
            // day span, and the month pass may overwrite it. Queries in either pass read whatever
            // value it holds at that moment.
            int Roozha = 0;
            // Both boxes must be non-empty for the date pass, and one filled box alone skips it.
            // Text of only spaces counts as filled and then fails in the parsing below.
            if (Txt_BeginData.Text != "" && Txt_EndData.Text != "")
            {
                // The text must be a four-digit year, one separator, a two-digit month, one
                // separator and a two-digit day. For example, "2020/05/12" gives 2020, 5 and 12.
                // The separator characters are skipped, not checked. Text shorter than ten
                // characters makes Substring throw ArgumentOutOfRangeException, and non-digit
                // parts make int.Parse throw FormatException. Either way the handler leaves before
                // any query has run.
                var BeginSal = int.Parse(Txt_BeginData.Text.Substring(0, 4));
                // Index 5 skips the first separator, so "1399/07/15" yields "07", which int.Parse
                // reads as 7; the leading zero is harmless here. int.Parse accepts only the ASCII
                // digits 0 to 9, so a date typed with Persian or Arabic-Indic digits never gets
                // past these parses.
                var BeginMah = int.Parse(Txt_BeginData.Text.Substring(5, 2));
                // Index 8 takes the last two characters of a ten-character date. Anything after
                // the tenth character is ignored here, yet @Begin later receives the full box
                // text. So "2020/05/12 x" parses cleanly here but is compared in SQL with its
                // extra characters attached.
                var BeginRooz = int.Parse(Txt_BeginData.Text.Substring(8, 2));

                // The end date needs the same fixed layout and throws the same way on short or
                // non-digit text.
                var EndSal = int.Parse(Txt_EndData.Text.Substring(0, 4));
                // The end year and month are read with the same offsets as the begin date. Nothing
                // compares the two dates, so an end date earlier than the start is accepted. It
                // only shows up as a zero or negative Roozha: an end two days before the start
                // gives -2 + 1 = -1.
                var EndMah = int.Parse(Txt_EndData.Text.Substring(5, 2));
                // No range check on the day, such as 1 to 31, is made here; the three ints go to
                // PC.ToDateTime exactly as parsed.
                var EndRooz = int.Parse(Txt_EndData.Text.Substring(8, 2));

                // The two DateTime values exist only to get the day count, and the queries filter
                // on the raw box text instead. These conversions run even when every filter box is
                // empty, so a malformed date still throws although no query would have run.
                DateTime BeginTarikh = PC.ToDateTime(BeginSal, BeginMah, BeginRooz, 0, 0, 0, 0);
                DateTime EndTarikh = PC.ToDateTime(EndSal, EndMah, EndRooz, 0, 0, 0, 0);

                // Only span.Days is read from this TimeSpan. Example: begin "2020/05/01" and end
                // "2020/05/31" make Roozha 31, so a product whose FroshKhales sums to 310 shows
                // FroshKhalesM 10.
                TimeSpan span = EndTarikh - BeginTarikh;
                // span.Days is end minus start in whole days, counting the gap rather than the
                // days inclusive. Day 1 to day 31 of one month gives 30, equal dates give 0, and
                // an end before the start gives a negative number. This value plus one, the
                // inclusive day count, becomes the divisor for the per-day averages in every
                // date-pass query below.
                Roozha = span.Days + 1;

                // Txt_NameMoshtari is matched against column NameShakhs, the one block whose box
                // and column names differ. As the first block of the pass, its result is the
                // easiest to lose: any other filled filter box overrides it.
                if (Txt_NameMoshtari.Text != "")
                {
                    // Each filter block builds its own connection string from SERVER, BANK, USER
                    // and PASSWORD and opens a fresh connection.
                    SqlConnection s_con_1 = new SqlConnection(@"Data Source="+ SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    // Open sits outside the try, so a server that cannot be reached throws
                    // SqlException here. The handler then exits with the grid still bound to
                    // whatever it showed before the click, and no later block runs.
                    s_con_1.Open();
                    // GROUP BY NameKala returns one row per distinct product among the rows that
                    // pass the WHERE test, so a product with no matching rows is absent rather
                    // than shown with zeros. When nothing matches, the DataTable is empty, yet it
                    // is still bound, which clears the grid. Roozha is the only value spliced into
                    // this text; the filter and both dates travel as parameters.
                    SqlDataAdapter s_da_1 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where NameShakhs=@Value and DataAdd>=@Begin and DataAdd <=@End  group by NameKala", s_con_1);
                    // The filter text goes in as a parameter, never into the SQL string. As
                    // nvarchar it is compared with NameShakhs under the column's collation, which
                    // decides case sensitivity. SQL Server's = ignores trailing spaces.
                    s_da_1.SelectCommand.Parameters.AddWithValue("@Value", Txt_NameMoshtari.Text);
                    // @Begin and @End carry the raw box text, not the DateTime values parsed
                    // above, and both ends are inclusive. AddWithValue with a string sends
                    // nvarchar. If DataAdd holds text, the range test compares character by
                    // character. It then orders correctly only when both sides use the same
                    // zero-padded layout: "2020/05/01" sorts before "2020/05/10", but "2020/5/1"
                    // sorts after "2020/10/01".
                    s_da_1.SelectCommand.Parameters.AddWithValue("@Begin", Txt_BeginData.Text);
                    // @End is inclusive, so when DataAdd holds only the date, rows dated on the
                    // end day itself are counted. If DataAdd carried a time after the date,
                    // "2020/05/31 10:00" would sort after "2020/05/31" and fall outside the range.
                    s_da_1.SelectCommand.Parameters.AddWithValue("@End", Txt_EndData.Text);
                    // A new DataTable per block keeps each result separate, so the grid never
                    // holds rows from two blocks at once.
                    DataTable s_dt_1 = new DataTable();
                    // The catch closes the connection and rethrows with throw;, which keeps the
                    // original stack trace. The exception leaves the handler, so the grid keeps
                    // its previous DataSource, and neither a later block nor the month pass runs.
                    // A SQL error in the command text, such as an unknown column, surfaces here.
                    try { s_da_1.Fill(s_dt_1); } catch { s_con_1.Close(); throw; }
                    // Assigning DataSource swaps the whole table. Every later filled block assigns
                    // it again, so this result stays only when no later filter box in either pass
                    // is filled.
                    GV_Serch_5.DataSource = s_dt_1;
                    // SqlDataAdapter.Fill leaves an already-open connection open, so this Close is
                    // what releases it. The DataTable is disconnected, so the grid keeps its rows
                    // after the connection closes.
                    s_con_1.Close();

                }
                // A filled Keshvar box runs after NameShakhs, so its result replaces the customer
                // result when both are filled.
                if (Txt_Keshvar.Text != "")
                {
                    SqlConnection s_con_2 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    // SqlClient pools connections by default, so this Open can reuse the physical
                    // connection that s_con_1 returned to the pool when it was closed.
                    s_con_2.Open();
                    // Apart from the filter column in the WHERE clause, this SQL is the same text
                    // as the NameShakhs query, and the same holds for all twenty queries in this
                    // handler. A change to a column or alias has to be made in every copy.
                    // Otherwise the grid's columns depend on which box happened to be filled last.
                    SqlDataAdapter s_da_2 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Keshvar=@Value and DataAdd>=@Begin and DataAdd <=@End group by NameKala ", s_con_2);
                    // Keshvar is compared with the box text as one whole value using =, not LIKE,
                    // so a partial name matches nothing.
                    s_da_2.SelectCommand.Parameters.AddWithValue("@Value", Txt_Keshvar.Text);
                    // @Begin and @End are rebound from the same two boxes in every date-pass
                    // block, so all ten queries of this pass share one range.
                    s_da_2.SelectCommand.Parameters.AddWithValue("@Begin", Txt_BeginData.Text);
                    // Parameter names repeat across blocks without clashing, because each
                    // SqlDataAdapter owns a separate SelectCommand and parameter collection.
                    s_da_2.SelectCommand.Parameters.AddWithValue("@End", Txt_EndData.Text);
                    // The table starts with no columns. Fill creates them from the result schema,
                    // so the grid's column names are exactly the SQL aliases.
                    DataTable s_dt_2 = new DataTable();
                    // If Keshvar's query fails, any NameShakhs result already bound stays in the
                    // grid, since the exception leaves before the DataSource assignment below.
                    try { s_da_2.Fill(s_dt_2); } catch { s_con_2.Close(); throw; }
                    // With both NameMoshtari and Keshvar filled, the grid now shows only the
                    // Keshvar rows; the NameShakhs rows are dropped, not merged with these.
                    GV_Serch_5.DataSource = s_dt_2;
                    // Closing here, before Shahr's block opens s_con_3, keeps this handler at one
                    // open connection at a time on the success path.
                    s_con_2.Close();

                }
                // Shahr outranks NameShakhs and Keshvar. When Shahr is filled, neither of their
                // date-pass results survives this block.
                if (Txt_Shahr.Text != "")
                {
                    SqlConnection s_con_3 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_3.Open();
                    // N'" + Roozha + "' turns the day count into a Unicode literal such as N'31'.
                    // SQL Server converts it to the sum's type by data type precedence, so if
                    // FroshKhales is an integer type the division truncates: 100 over N'30' gives
                    // 3, not 3.33. When Roozha is 0, any returned group raises a divide-by-zero
                    // error in Fill. A negative Roozha gives negative averages.
                    SqlDataAdapter s_da_3 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Shahr=@Value and DataAdd>=@Begin and DataAdd <=@End group by NameKala", s_con_3);
                    // An empty box never reaches here, but a box holding only spaces does. It then
                    // matches rows whose Shahr is empty or all spaces, because = ignores trailing
                    // spaces.
                    s_da_3.SelectCommand.Parameters.AddWithValue("@Value", Txt_Shahr.Text);
                    s_da_3.SelectCommand.Parameters.AddWithValue("@Begin", Txt_BeginData.Text);
                    s_da_3.SelectCommand.Parameters.AddWithValue("@End", Txt_EndData.Text);
                    // Fill still creates the columns when the query returns no rows, so an
                    // unmatched Shahr yields a table with columns and zero rows.
                    DataTable s_dt_3 = new DataTable();
                    try { s_da_3.Fill(s_dt_3); } catch { s_con_3.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_3;
                    s_con_3.Close();
                }
                // Shahrestan runs after Shahr, so with both boxes filled the grid shows the
                // Shahrestan grouping. Filling more boxes replaces the result instead of narrowing
                // it.
                if (Txt_Shahrestan.Text != "")
                {
                    SqlConnection s_con_4 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_4.Open();
                    // Darsadb is the summed MablaghNahaeeB times 100 over the summed
                    // MablaghNahaee, rounded to two places, so 150 over 1200 gives 12.5. The value
                    // is converted to float before the division. nullif turns a zero total into
                    // NULL, so a product whose MablaghNahaee sums to 0 shows an empty Darsadb
                    // instead of raising an error.
                    SqlDataAdapter s_da_4 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Shahrestan=@Value and DataAdd>=@Begin and DataAdd <=@End  group by NameKala", s_con_4);
                    // AddWithValue sends the whole string as typed. Text longer than the column's
                    // stored values can never equal any of them, so it returns nothing.
                    s_da_4.SelectCommand.Parameters.AddWithValue("@Value", Txt_Shahrestan.Text);
                    s_da_4.SelectCommand.Parameters.AddWithValue("@Begin", Txt_BeginData.Text);
                    s_da_4.SelectCommand.Parameters.AddWithValue("@End", Txt_EndData.Text);
                    DataTable s_dt_4 = new DataTable();
                    try { s_da_4.Fill(s_dt_4); } catch { s_con_4.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_4;
                    s_con_4.Close();
                }
                // Ostan comes between Shahrestan and Makan in the override order. A filled Ostan
                // box replaces the results of NameShakhs, Keshvar, Shahr and Shahrestan in this
                // pass.
                if (Txt_Ostan.Text != "")
                {
                    SqlConnection s_con_5 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_5.Open();
                    // COUNT(ShomareFactor) counts a product's rows whose ShomareFactor is not
                    // NULL; it does not count distinct invoice numbers. A product on three rows of
                    // one invoice gives Factor 3. A row with NULL ShomareFactor still adds to the
                    // sums but not to Factor.
                    SqlDataAdapter s_da_5 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Ostan=@Value and DataAdd>=@Begin and DataAdd <=@End group by NameKala ", s_con_5);
                    // Ostan text that matches no row still produces a bound empty table. That
                    // clears results bound by earlier blocks in the same click.
                    s_da_5.SelectCommand.Parameters.AddWithValue("@Value", Txt_Ostan.Text);
                    s_da_5.SelectCommand.Parameters.AddWithValue("@Begin", Txt_BeginData.Text);
                    s_da_5.SelectCommand.Parameters.AddWithValue("@End", Txt_EndData.Text);
                    DataTable s_dt_5 = new DataTable();
                    try { s_da_5.Fill(s_dt_5); } catch { s_con_5.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_5;
                    s_con_5.Close();
                }
                // With Makan filled, its table overwrites the Ostan result and every result bound
                // before it in this pass.
                if (Txt_Makan.Text != "")
                {
                    SqlConnection s_con_6 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_6.Open();
                    // Each F column sums only rows whose NoeFactor equals the first NoeFactor
                    // literal, and each B column only rows equal to the second. Rows with any
                    // other NoeFactor, or a NULL one, add 0 through ELSE 0. PALET, KARTON, BASTE,
                    // Tedad and TedadKhales each get this F and B split.
                    SqlDataAdapter s_da_6 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Makan=@Value and DataAdd>=@Begin and DataAdd <=@End group by NameKala ", s_con_6);
                    // Nothing trims the Makan text before it is sent, so leading spaces become
                    // part of the value compared.
                    s_da_6.SelectCommand.Parameters.AddWithValue("@Value", Txt_Makan.Text);
                    s_da_6.SelectCommand.Parameters.AddWithValue("@Begin", Txt_BeginData.Text);
                    s_da_6.SelectCommand.Parameters.AddWithValue("@End", Txt_EndData.Text);
                    DataTable s_dt_6 = new DataTable();
                    try { s_da_6.Fill(s_dt_6); } catch { s_con_6.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_6;
                    s_con_6.Close();
                }
                // Mantaghe follows Makan, so a filled Mantaghe box replaces the Makan result and
                // everything above it in the date pass.
                if (Txt_Mantaghe.Text != "")
                {
                    SqlConnection s_con_7 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_7.Open();
                    // The J columns test Jayeze, not NoeFactor, so the two tests are independent.
                    // A row whose NoeFactor is the first literal and whose Jayeze equals the
                    // Jayeze literal adds to both KARTONF and KARTONJ. Rows with NULL Jayeze add
                    // nothing to any J column.
                    SqlDataAdapter s_da_7 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Mantaghe=@Value and DataAdd>=@Begin and DataAdd <=@End group by NameKala ", s_con_7);
                    s_da_7.SelectCommand.Parameters.AddWithValue("@Value", Txt_Mantaghe.Text);
                    s_da_7.SelectCommand.Parameters.AddWithValue("@Begin", Txt_BeginData.Text);
                    s_da_7.SelectCommand.Parameters.AddWithValue("@End", Txt_EndData.Text);
                    DataTable s_dt_7 = new DataTable();
                    try { s_da_7.Fill(s_dt_7); } catch { s_con_7.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_7;
                    s_con_7.Close();
                }
                // Mahale is third from last in the date pass; only NameVizitor and NoeFaaliat can
                // still replace its result.
                if (Txt_Mahale.Text != "")
                {
                    SqlConnection s_con_8 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_8.Open();
                    // Each K column is F minus B minus J, computed per product. KARTONF 10,
                    // KARTONB 2 and KARTONJ 1 give KARTONK 7. A row counted in both F and J is
                    // added once and subtracted once, and K goes negative when B plus J exceeds F.
                    SqlDataAdapter s_da_8 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Mahale=@Value and DataAdd>=@Begin and DataAdd <=@End group by NameKala ", s_con_8);
                    s_da_8.SelectCommand.Parameters.AddWithValue("@Value", Txt_Mahale.Text);
                    s_da_8.SelectCommand.Parameters.AddWithValue("@Begin", Txt_BeginData.Text);
                    s_da_8.SelectCommand.Parameters.AddWithValue("@End", Txt_EndData.Text);
                    DataTable s_dt_8 = new DataTable();
                    try { s_da_8.Fill(s_dt_8); } catch { s_con_8.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_8;
                    s_con_8.Close();
                }
                // NameVizitor is the second-to-last block of the date pass; only a filled
                // NoeFaaliat box can replace its result here.
                if (Txt_NameVizitor.Text != "")
                {
                    SqlConnection s_con_9 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_9.Open();
                    // jayezem and TakhfifM are plain sums of JayezeM and TakhfifM over every
                    // matching row, whatever its NoeFactor. Takhfifd and jayezed give them as
                    // percentages of the summed MablaghNahaee, using the same round, float and
                    // nullif pattern as Darsadb. TakhfifM 60 over MablaghNahaee 2400 gives 2.5.
                    SqlDataAdapter s_da_9 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where NameVizitor=@Value and DataAdd>=@Begin and DataAdd <=@End group by NameKala ", s_con_9);
                    s_da_9.SelectCommand.Parameters.AddWithValue("@Value", Txt_NameVizitor.Text);
                    s_da_9.SelectCommand.Parameters.AddWithValue("@Begin", Txt_BeginData.Text);
                    s_da_9.SelectCommand.Parameters.AddWithValue("@End", Txt_EndData.Text);
                    DataTable s_dt_9 = new DataTable();
                    try { s_da_9.Fill(s_dt_9); } catch { s_con_9.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_9;
                    s_con_9.Close();
                }
                // Last block of the date pass. When NoeFaaliat is filled, its result is what the
                // date pass leaves in the grid.
                if (Txt_NoeFaaliat.Text != "")
                {
                    SqlConnection s_con_10 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_10.Open();
                    // SUM skips NULLs, so one NULL FroshKhales leaves the total of the other rows.
                    // A product whose FroshKhales is NULL on every matching row shows NULL for
                    // FroshKhales and FroshKhalesM. Aliases such as jayezem and TedadkhalesK reach
                    // the DataTable spelled exactly this way.
                    SqlDataAdapter s_da_10 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where NoeFaaliat=@Value and DataAdd>=@Begin and DataAdd <=@End group by NameKala ", s_con_10);
                    s_da_10.SelectCommand.Parameters.AddWithValue("@Value", Txt_NoeFaaliat.Text);
                    s_da_10.SelectCommand.Parameters.AddWithValue("@Begin", Txt_BeginData.Text);
                    s_da_10.SelectCommand.Parameters.AddWithValue("@End", Txt_EndData.Text);
                    DataTable s_dt_10 = new DataTable();
                    try { s_da_10.Fill(s_dt_10); } catch { s_con_10.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_10;
                    // This Close ends the date pass's database work on the success path. The month
                    // pass, if its boxes are filled, opens fresh connections of its own.
                    s_con_10.Close();
                }
            }
            // This pass runs after the date pass whether or not that one ran. When both ranges are
            // filled, it re-queries, replaces the date-range result in the grid, and overwrites Roozha
            // with the month-based day count.
            if (Txt_BeginMonth.Text != "" && Txt_EndMonth.Text != "")
            {
                // BeginMonth becomes "01" through "12" according to which of the twelve names listed below
                // matches the begin month exactly. The leading zero matters because the query
                // compares months as text, where "02" < "10" but "2" > "10". Text that matches
                // none of the names leaves BeginMonth empty, and the int.Parse in the difference tests then
                // throws FormatException before any month query runs.
                var BeginMonth = "";
                // Each month test is a separate if, not else-if, so all twelve comparisons run;
                // since the names differ, at most one can match. String == is ordinal, so a name
                // with a trailing space, or one typed with a look-alike Unicode letter, matches
                // none of them.
                if (Txt_BeginMonth.Text == "فروردین")
                {
                    // The codes are two characters long, the same length that
                    // SUBSTRING(DataAdd,6,2) returns in the month queries, so both sides compare
                    // position by position.
                    BeginMonth = "01";
                }
                // BeginMonth stays empty until one test matches. A matched value is never
                // overwritten afterwards, because no other name can equal the same text.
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
                // EndMonth maps the end month the same way as BeginMonth, with the same FormatException on
                // unmatched text.
                var EndMonth = "";
                // The end month is looked up with the same twelve exact comparisons. Choosing the
                // same name in both boxes is allowed and yields a difference of 0 below.
                if (Txt_EndMonth.Text == "فروردین")
                {
                    // An EndMonth of "01" with any later BeginMonth gives a negative difference,
                    // so none of the tests below assigns Roozha.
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
                    // An EndMonth of "12" with a BeginMonth of "01" gives the widest range, a
                    // difference of 11.
                    EndMonth = "12";
                }
                // The month count is inclusive. A difference d gives Roozha = 30 × (d + 1), so "03" to
                // "05" gives d = 2 and Roozha = 90, and the same month twice gives 30. Every month
                // counts as 30 days whatever its real length. Only differences 0 to 11 assign Roozha.
                // When the end month comes before the begin month, none of these tests match and Roozha
                // keeps whatever value it had.
                if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 1)
                {
                    // A difference of 1 covers two months: "06" to "07" gives 60, the divisor for
                    // both FroshKhalesM and MablaghNahaeeM.
                    Roozha = 60;
                }
                if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 2)
                {
                    // For example, "04" to "06" gives a difference of 2 and 90 days.
                    Roozha = 90;
                }
                if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 3)
                {
                    // For example, "09" to "12" gives a difference of 3 and 120 days.
                    Roozha = 120;
                }
                if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 4)
                {
                    // For example, "01" to "05" gives 150, so MablaghNahaee of 3000 over those
                    // months shows MablaghNahaeeM 20.
                    Roozha = 150;
                }
                if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 5)
                {
                    // For example, "01" to "06" gives a difference of 5 and 180 days.
                    Roozha = 180;
                }
                if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 6)
                {
                    // For example, "06" to "12" gives a difference of 6 and 210 days.
                    Roozha = 210;
                }
                if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 7)
                {
                    // For example, "02" to "09" gives a difference of 7 and 240 days.
                    Roozha = 240;
                }
                if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 8)
                {
                    // For example, "04" to "12" gives a difference of 8 and 270 days.
                    Roozha = 270;
                }
                if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 9)
                {
                    // For example, "03" to "12" gives a difference of 9 and 300 days.
                    Roozha = 300;
                }
                if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 10)
                {
                    // For example, "01" to "11" or "02" to "12" gives a difference of 10 and 330
                    // days.
                    Roozha = 330;
                }
                if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 11)
                {
                    // "01" to "12" gives 360. Each month counts as 30 days, so this is the largest
                    // Roozha the month pass produces, even though the year it spans is longer.
                    Roozha = 360;
                }
                // The difference tests are mutually exclusive, so testing d = 0 last does not
                // change the result.
                if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 0)
                {
                    // The same month in both boxes gives a difference of 0 and Roozha 30, whatever
                    // that month's real length.
                    Roozha = 30;
                }
                // In the month pass, NameShakhs again comes first and loses to every other filled
                // box. If the date pass also ran, this box is queried a second time, and this
                // result replaces the earlier one.
                if (Txt_NameMoshtari.Text != "")
                {
                    // s_con_1 here is a new local in a separate if scope, not the date-pass
                    // connection of the same name. The date-pass one is already closed by this
                    // point.
                    SqlConnection s_con_1 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    // The month pass does not depend on the date boxes. When they are empty,
                    // Roozha comes into this pass at 0 and takes its value from the difference
                    // tests above.
                    s_con_1.Open();
                    // Same column list as the date pass, with a different date test. SUBSTRING is
                    // 1-based, so characters 6 and 7 of DataAdd are the month, e.g. "05" in
                    // "2020/05/12". That month is compared with BeginMonth and EndMonth as text, which is why BeginMonth
                    // and EndMonth need their leading zero. The year is never compared, so matching
                    // months from every year are totalled together. When EndMonth is earlier than BeginMonth, the
                    // text range is empty and no rows come back. Only Roozha, BeginMonth and EndMonth are concatenated
                    // into the SQL. By this point BeginMonth and EndMonth are always "01" to "12", because an
                    // empty one would already have thrown at int.Parse, and Roozha is an int.
                    SqlDataAdapter s_da_1 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where NameShakhs=@Value and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'  group by NameKala", s_con_1);
                    // Only @Value is bound in the month pass. The day boxes play no part here, so
                    // a month-range result ignores any days typed in Txt_BeginData and
                    // Txt_EndData.
                    s_da_1.SelectCommand.Parameters.AddWithValue("@Value", Txt_NameMoshtari.Text);
                    // A fresh table again. The date-pass table for this box is a separate object,
                    // already replaced in the grid or about to be.
                    DataTable s_dt_1 = new DataTable();
                    // A failure here happens after the date pass has already bound its result, so
                    // the grid keeps the date-range table or a month result bound before this one.
                    try { s_da_1.Fill(s_dt_1); } catch { s_con_1.Close(); throw; }
                    // The same last-one-wins binding applies in the month pass as in the date
                    // pass.
                    GV_Serch_5.DataSource = s_dt_1;
                    s_con_1.Close();

                }
                // Month-pass counterpart of the Keshvar block, with the same ordering: it replaces
                // the NameShakhs month result.
                if (Txt_Keshvar.Text != "")
                {
                    SqlConnection s_con_2 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_2.Open();
                    // SUBSTRING(DataAdd,6,2) expects the month at characters 6 and 7 of DataAdd. A
                    // row stored as "2020/5/12" yields "5/", which sorts after "12" and so falls
                    // outside every month range.
                    SqlDataAdapter s_da_2 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Keshvar=@Value and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by NameKala ", s_con_2);
                    // Keshvar is the only parameter. BeginMonth and EndMonth are part of the
                    // command text, so each month pair sends a different statement to the server.
                    s_da_2.SelectCommand.Parameters.AddWithValue("@Value", Txt_Keshvar.Text);
                    DataTable s_dt_2 = new DataTable();
                    // As in the date pass, a failing Fill closes s_con_2 and rethrows, and the
                    // grid keeps the table bound before this block.
                    try { s_da_2.Fill(s_dt_2); } catch { s_con_2.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_2;
                    s_con_2.Close();

                }
                if (Txt_Shahr.Text != "")
                {
                    SqlConnection s_con_3 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_3.Open();
                    // With months "01" to "03", rows from those months of every stored year are
                    // summed while Roozha stays 90. Two years of data therefore roughly double the
                    // per-day figures compared with one year.
                    SqlDataAdapter s_da_3 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Shahr=@Value and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by NameKala", s_con_3);
                    s_da_3.SelectCommand.Parameters.AddWithValue("@Value", Txt_Shahr.Text);
                    DataTable s_dt_3 = new DataTable();
                    try { s_da_3.Fill(s_dt_3); } catch { s_con_3.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_3;
                    s_con_3.Close();
                }
                // Shahrestan follows Shahr in this pass too, so the override order is the same in
                // both passes.
                if (Txt_Shahrestan.Text != "")
                {
                    SqlConnection s_con_4 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_4.Open();
                    // The month codes are N'' literals, so the server compares two-character
                    // strings. "07" passes both bounds of "03" to "09", while a row from month
                    // "10" fails the upper bound "09".
                    SqlDataAdapter s_da_4 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Shahrestan=@Value and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "'  group by NameKala", s_con_4);
                    s_da_4.SelectCommand.Parameters.AddWithValue("@Value", Txt_Shahrestan.Text);
                    DataTable s_dt_4 = new DataTable();
                    try { s_da_4.Fill(s_dt_4); } catch { s_con_4.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_4;
                    s_con_4.Close();
                }
                // Ostan keeps its date-pass rank here: it replaces Shahrestan and the results
                // before it, and Makan and later boxes replace it.
                if (Txt_Ostan.Text != "")
                {
                    SqlConnection s_con_5 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_5.Open();
                    // Example for this pass: months "03" to "05" set Roozha to 90, so a product
                    // with MablaghNahaee 4500 in those months shows MablaghNahaeeM 50.
                    SqlDataAdapter s_da_5 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Ostan=@Value and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by NameKala ", s_con_5);
                    // The same Ostan box text feeds both passes, so one filled Ostan box produces
                    // two queries when both ranges are filled.
                    s_da_5.SelectCommand.Parameters.AddWithValue("@Value", Txt_Ostan.Text);
                    DataTable s_dt_5 = new DataTable();
                    try { s_da_5.Fill(s_dt_5); } catch { s_con_5.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_5;
                    s_con_5.Close();
                }
                // Makan in the month pass replaces the Ostan month result and every month result
                // bound before it.
                if (Txt_Makan.Text != "")
                {
                    SqlConnection s_con_6 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_6.Open();
                    // A row with NULL DataAdd gives NULL from SUBSTRING, which fails both
                    // comparisons, so it is never counted here. The same holds for the date pass's
                    // >= and <= tests.
                    SqlDataAdapter s_da_6 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Makan=@Value and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by NameKala ", s_con_6);
                    s_da_6.SelectCommand.Parameters.AddWithValue("@Value", Txt_Makan.Text);
                    DataTable s_dt_6 = new DataTable();
                    try { s_da_6.Fill(s_dt_6); } catch { s_con_6.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_6;
                    s_con_6.Close();
                }
                // Mantaghe follows Makan here, just as in the date pass.
                if (Txt_Mantaghe.Text != "")
                {
                    SqlConnection s_con_7 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_7.Open();
                    // Only products with at least one matching row appear. Changing the month
                    // range can add or drop whole products from the grid, not just change their
                    // totals.
                    SqlDataAdapter s_da_7 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Mantaghe=@Value and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by NameKala ", s_con_7);
                    s_da_7.SelectCommand.Parameters.AddWithValue("@Value", Txt_Mantaghe.Text);
                    DataTable s_dt_7 = new DataTable();
                    try { s_da_7.Fill(s_dt_7); } catch { s_con_7.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_7;
                    s_con_7.Close();
                }
                // Mahale is third from last in the month pass. Only NameVizitor and NoeFaaliat can
                // still replace its result.
                if (Txt_Mahale.Text != "")
                {
                    SqlConnection s_con_8 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_8.Open();
                    // Matching rows with a NULL NameKala form one group of their own, because
                    // GROUP BY puts all NULLs together. That group shows an empty product cell.
                    SqlDataAdapter s_da_8 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Mahale=@Value and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by NameKala ", s_con_8);
                    s_da_8.SelectCommand.Parameters.AddWithValue("@Value", Txt_Mahale.Text);
                    DataTable s_dt_8 = new DataTable();
                    try { s_da_8.Fill(s_dt_8); } catch { s_con_8.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_8;
                    s_con_8.Close();
                }
                // NameVizitor is the second-to-last month block. A filled NoeFaaliat box is the
                // only thing that can replace its result.
                if (Txt_NameVizitor.Text != "")
                {
                    SqlConnection s_con_9 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_9.Open();
                    // FroshKhalesM and MablaghNahaeeM are the only columns that depend on Roozha.
                    // For the same rows, every other column is the same whether the range spans
                    // one month or twelve.
                    SqlDataAdapter s_da_9 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where NameVizitor=@Value and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by NameKala ", s_con_9);
                    s_da_9.SelectCommand.Parameters.AddWithValue("@Value", Txt_NameVizitor.Text);
                    DataTable s_dt_9 = new DataTable();
                    try { s_da_9.Fill(s_dt_9); } catch { s_con_9.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_9;
                    s_con_9.Close();
                }
                // Last block of the whole handler. With a month range and NoeFaaliat filled, this
                // result is what the grid finally shows.
                if (Txt_NoeFaaliat.Text != "")
                {
                    // With all ten filter boxes and both ranges filled, one click runs twenty
                    // queries, and only this last one's result stays in the grid.
                    SqlConnection s_con_10 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    s_con_10.Open();
                    // Apart from the date test, this SQL matches the date-pass NoeFaaliat SQL, so
                    // both passes produce identical columns. The grid layout stays the same
                    // whichever pass wins.
                    SqlDataAdapter s_da_10 = new SqlDataAdapter("select NameKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'" + Roozha + "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'" + Roozha + "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where NoeFaaliat=@Value and SUBSTRING(DataAdd,6,2)>=N'" + BeginMonth + "' and SUBSTRING(DataAdd,6,2) <=N'" + EndMonth + "' group by NameKala ", s_con_10);
                    // The box text is read again here rather than kept from the date pass. The
                    // handler runs synchronously on the UI thread, so the text cannot change
                    // between the two reads.
                    s_da_10.SelectCommand.Parameters.AddWithValue("@Value", Txt_NoeFaaliat.Text);
                    DataTable s_dt_10 = new DataTable();
                    try { s_da_10.Fill(s_dt_10); } catch { s_con_10.Close(); throw; }
                    GV_Serch_5.DataSource = s_dt_10;
                    // On this last success path, every connection the click opened has been
                    // closed, and nothing after this line touches the database.
                    s_con_10.Close();
                }
            }
        }
    }
}
