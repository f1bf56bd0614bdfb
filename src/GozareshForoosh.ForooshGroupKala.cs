/*
 * Builds a per-group summary of the rows in Tbl_PishFactor and binds it to GV_Serch_4 when the
 * fourth search button is clicked. Each query groups on CodeGrohKala and totals the money columns.
 * It also counts ShomareFactor, splits the PALET, KARTON, BASTE, Tedad and TedadKhales quantities
 * by the NoeFactor and Jayeze columns, and divides two totals by a day count held in the local
 * Roozha. The handler reads the date boxes first and the month boxes second, and in each pass it
 * walks the same ten filter boxes in a fixed order. Roozha is the only value the passes share, and
 * the grid keeps only the table bound last, so the order of the blocks decides what the user sees.
 */
using BehComponents;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;


namespace WELSATRA
    {
  public partial class GozareshForoosh : RadForm
        {
        /// <summary>
        /// Click handler for the fourth search tab. It makes two independent passes: one for a date
        /// range (Txt_BeginData/Txt_EndData) and one for a month range
        /// (Txt_BeginMonth/Txt_EndMonth). Each pass runs one grouped query for every non-empty
        /// filter box and binds the result to GV_Serch_4. If both ranges are filled, the month pass
        /// runs second and its result replaces what the date pass bound.
        /// </summary>
        private void Btn_Serch_4_Click(object sender, EventArgs e)
                {
                // Roozha is the divisor for the per-day columns FroshKhalesM and MablaghNahaeeM.
                // Each pass sets it before building its queries, so it must be assigned before any
                // query text is concatenated.
                int Roozha = 0; 
                // Only emptiness is checked here. A filled box with the wrong layout reaches the
                // Substring and int.Parse calls below and throws out of the handler before any
                // query runs.
                if (Txt_BeginData.Text != "" && Txt_EndData.Text != "")
                        {
                        // The date text is read as yyyy/MM/dd: characters 0-3 hold the year, 5-6
                        // the month and 8-9 the day. The separators at 4 and 7 are never read. For
                        // example, "1402/07/09" gives 1402, 7 and 9. Text shorter than 10
                        // characters makes Substring throw ArgumentOutOfRangeException, and
                        // non-digits make int.Parse throw FormatException.
                        int BeginSal = int.Parse(Txt_BeginData.Text.Substring(0, 4));
                        // Characters 5 and 6 become the begin month. int.Parse with its default
                        // style accepts a leading zero and white space around the digits, so "07"
                        // and " 7" both give 7, while "7/" throws FormatException.
                        int BeginMah = int.Parse(Txt_BeginData.Text.Substring(5, 2));
                        // Characters 8 and 9 become the begin day. Nothing in this method checks
                        // the month or day range, so a month of 13 or a day of 40 parses here and
                        // is handed as is to the ToDateTime call below.
                        int BeginRooz = int.Parse(Txt_BeginData.Text.Substring(8, 2));
                        // The end date uses the same fixed positions. Both boxes must follow the
                        // same layout, or the parts land in the wrong variables.
                        int EndSal = int.Parse(Txt_EndData.Text.Substring(0, 4));
                        // The end year is the first four characters of Txt_EndData. With a
                        // three-digit year such as "140/07/09", int.Parse receives "140/" and
                        // throws, so a short year stops the handler instead of shifting the other
                        // parts.
                        int EndMah = int.Parse(Txt_EndData.Text.Substring(5, 2));
                        // The end day comes from characters 8 and 9. Any text after the tenth
                        // character, such as a time, is ignored by this parsing, but the whole box
                        // text still goes to the query as @EndData.
                        int EndRooz = int.Parse(Txt_EndData.Text.Substring(8, 2));
                        // All time parts are zero, so both values fall at midnight and the span
                        // below is a whole number of days with no fractional part dropped.
                        DateTime BeginTarikh = PC.ToDateTime(BeginSal, BeginMah, BeginRooz, 0, 0, 0, 0);
                        // Only the difference of the two values is used, and DateTime subtraction
                        // does not look at the Kind property. Whatever Kind the call returns
                        // therefore has no effect on Roozha.
                        DateTime EndTarikh = PC.ToDateTime(EndSal, EndMah, EndRooz, 0, 0, 0, 0);
                        // Subtracting begin from end gives the difference; one more counts both
                        // ends, so the 1st to the 10th gives 10 and equal dates give 1.
                        TimeSpan span = EndTarikh - BeginTarikh;
                        // An end date before the begin date makes Roozha zero or negative. The
                        // same reversed range also fails both DataAdd bounds below, so the query
                        // returns no rows.
                        Roozha = span.Days + 1;
                        // The filter boxes are not combined with AND. Each non-empty box runs its
                        // own query filtered on its own column only. Each later assignment to
                        // GV_Serch_4.DataSource replaces the earlier one, so with several boxes
                        // filled the grid shows the last one in this order: NameMoshtari, Keshvar,
                        // Shahr, Shahrestan, Ostan, Makan, Mantaghe, Mahale, NameVizitor,
                        // NoeFaaliat. The earlier queries still run. With no box filled, no query
                        // runs and the grid keeps whatever it showed before.
                        if (Txt_NameMoshtari.Text != "")
                                {
                                // The connection string is built from the SERVER, BANK, USER and
                                // PASSWORD fields with SQL Server authentication. Every filter
                                // block opens its own connection.
                                SqlConnection selectConnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // The connection is already open when the adapter fills, so Fill
                                // leaves it open afterwards, and the Close at the end of the block
                                // is what releases it. If Open throws, for a server that cannot be
                                // reached or a refused login, the exception leaves the handler and
                                // none of the later blocks run.
                                selectConnection.Open();
                                // The query groups on the raw CodeGrohKala and shows
                                // dbo.fn_GroupKala of it. Two codes that display the same text
                                // therefore stay separate rows.
                                SqlDataAdapter adapter2 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where NameShakhs=@Value and DataAdd>=@BeginData and DataAdd <=@EndData  group by CodeGrohKala" }), selectConnection);
                                // The match is exact equality, so part of a name finds nothing.
                                // SQL Server pads trailing spaces when comparing, so "abc " still
                                // equals "abc".
                                adapter2.SelectCommand.Parameters.AddWithValue("@Value", Txt_NameMoshtari.Text);
                                // The raw box text is sent, not the parsed numbers. The parsing
                                // above only computes Roozha and rejects text it cannot read.
                                adapter2.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                                // Both bounds are inclusive. When DataAdd holds text in the same
                                // zero-padded layout, character order matches date order, so
                                // "1402/07/09" sorts before "1402/07/10" and a row stamped with
                                // the end date itself is kept.
                                adapter2.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                                // Each block gets a fresh table because Fill appends rows to a
                                // table that already has some. Reusing one table would pile the
                                // results of two filters into the same grid.
                                DataTable dataTable2 = new DataTable();
                                // With GROUP BY, a filter that matches nothing gives a table with
                                // the columns but zero rows, and the grid is cleared to that.
                                adapter2.Fill(dataTable2);
                                // This binding is replaced by any later non-empty filter block in
                                // this pass and by the whole month pass.
                                GV_Serch_4.DataSource = dataTable2;
                                // The DataTable holds its rows after Fill, so the grid keeps its
                                // data once the connection is closed.
                                selectConnection.Close();
                                }
                        // Same query shape as the NameMoshtari block, keyed on Keshvar. If
                        // Txt_NameMoshtari was also filled, this result replaces that one in the
                        // grid.
                        if (Txt_Keshvar.Text != "")
                                {
                                // The connection string text is identical in every block, and
                                // SqlClient pools connections per connection string by default.
                                // The repeated Open calls in this handler can therefore reuse one
                                // pooled physical connection.
                                SqlConnection connection3 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Blocks run one after another, and each closes its connection
                                // before the next block opens its own. A click with several boxes
                                // filled still has one connection in use at a time.
                                connection3.Open();
                                // Only the column in the outer WHERE differs from the NameMoshtari
                                // query.
                                SqlDataAdapter adapter3 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Keshvar=@Value and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeGrohKala " }), connection3);
                                // AddWithValue infers the parameter type from the .NET value. A
                                // string becomes NVarChar, so non-Latin text in the box reaches
                                // the server as Unicode.
                                adapter3.SelectCommand.Parameters.AddWithValue("@Value", Txt_Keshvar.Text);
                                // The same @BeginData text is bound in every block of the date
                                // pass. All ten queries cover exactly the same range and differ
                                // only in the filter column.
                                adapter3.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                                // AddWithValue sizes the parameter from the text it is given. A
                                // longer end text, for example one with a time after the date, is
                                // sent whole rather than cut to ten characters.
                                adapter3.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                                // A separate table for this block. The NameMoshtari table from the
                                // block above is not modified; it is only replaced in the grid.
                                DataTable dataTable3 = new DataTable();
                                // The result columns take their names from the aliases in the
                                // SELECT list, such as FroshKhales, Factor and TedadkhalesK. Any
                                // grid column or later code that reads values by name depends on
                                // those aliases staying the same in every block.
                                adapter3.Fill(dataTable3);
                                // Rebinding replaces the earlier filter's result; the earlier
                                // query has already run.
                                GV_Serch_4.DataSource = dataTable3;
                                // Close returns the connection to the pool instead of ending the
                                // session, so the Open in the next filled block can pick it up
                                // again without a new login.
                                connection3.Close();
                                }
                        // Same query shape, keyed on Shahr. It replaces the NameMoshtari and
                        // Keshvar results when those boxes are also filled.
                        if (Txt_Shahr.Text != "")
                                {
                                // Connection for the Shahr block, built from the same four fields.
                                // Whatever values SERVER, BANK, USER and PASSWORD hold at the
                                // moment of the click apply to every block alike.
                                SqlConnection connection4 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // An exception from this Open ends the whole handler. The later
                                // date blocks and the entire month pass are skipped, and the grid
                                // keeps whatever an earlier block of this click bound, or its
                                // previous content if none did.
                                connection4.Open();
                                // The outer WHERE is on Shahr. The @BeginData/@EndData text bounds
                                // work as in the first block.
                                SqlDataAdapter adapter4 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Shahr=@Value and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeGrohKala" }), connection4);
                                // The emptiness test uses != "", so a box holding only spaces
                                // counts as filled. SQL Server pads trailing spaces when comparing
                                // with =, so a single space then matches rows whose Shahr is an
                                // empty string.
                                adapter4.SelectCommand.Parameters.AddWithValue("@Value", Txt_Shahr.Text);
                                // The lower bound is sent as text, and the server decides how it
                                // compares with DataAdd, using the rules for DataAdd's column
                                // type.
                                adapter4.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                                // If DataAdd text carries anything after the date, such as a time,
                                // a row on the end day sorts after a bound that holds only the
                                // date and falls outside the range. With date-only text on both
                                // sides, that row is kept.
                                adapter4.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                                // New table for the Shahr result. The tables filled by earlier
                                // blocks are no longer referenced by the grid once the binding
                                // below runs.
                                DataTable dataTable4 = new DataTable();
                                // Factor is COUNT(ShomareFactor), which counts every row in the
                                // group whose ShomareFactor is not NULL, duplicates included. One
                                // number that appears on three rows of the same group adds 3.
                                adapter4.Fill(dataTable4);
                                // After this assignment the grid refers only to dataTable4, and
                                // the tables from earlier blocks are left for collection.
                                GV_Serch_4.DataSource = dataTable4;
                                // The Shahr connection goes back to the pool here, ready for the
                                // next filled block.
                                connection4.Close();
                                }
                        // Same query shape, keyed on Shahrestan. It is the fourth in precedence
                        // order.
                        if (Txt_Shahrestan.Text != "")
                                {
                                // Connection for the Shahrestan block. Nothing outside this block
                                // holds connection5.
                                SqlConnection connection5 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Opening here rather than leaving it to Fill changes neither the
                                // rows nor the columns. It only means a login or network failure
                                // surfaces on this line, before the adapter is built.
                                connection5.Open();
                                // The outer WHERE is on Shahrestan; everything else matches the
                                // first block.
                                SqlDataAdapter adapter5 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Shahrestan=@Value and DataAdd>=@BeginData and DataAdd <=@EndData  group by CodeGrohKala" }), connection5);
                                // In SQL a NULL never equals a parameter, so rows whose Shahrestan
                                // is NULL are left out of this result whatever the box holds.
                                adapter5.SelectCommand.Parameters.AddWithValue("@Value", Txt_Shahrestan.Text);
                                // Lower bound text, identical to the one in the other date-pass
                                // blocks.
                                adapter5.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                                // When the end text sorts before the begin text, no row can
                                // satisfy both bounds, and this block, like every date block,
                                // binds an empty table.
                                adapter5.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                                // Fresh table, so this result never mixes with the rows of the
                                // Shahr block above.
                                DataTable dataTable5 = new DataTable();
                                // Darsadb is sum(MablaghNahaeeB) times 100 over
                                // sum(MablaghNahaee), converted to float and rounded to two
                                // places. For example, 250 over 1000 gives 25, and 1 over 3 gives
                                // 33.33. nullif turns a zero total into NULL, so that group shows
                                // NULL for the ratio instead of raising a divide-by-zero error.
                                adapter5.Fill(dataTable5);
                                // This binding replaces the results of the earlier blocks in this
                                // pass. The Ostan through NoeFaaliat blocks can still replace it.
                                GV_Serch_4.DataSource = dataTable5;
                                // The Shahrestan connection is released before the Ostan block
                                // opens its own.
                                connection5.Close();
                                }
                        // Same query shape, keyed on Ostan. It is the fifth in precedence order.
                        if (Txt_Ostan.Text != "")
                                {
                                // Connection for the Ostan block. Like every block, it is created
                                // and opened only when its filter box is filled, so an empty box
                                // costs no round trip to the server.
                                SqlConnection connection6 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Opened ahead of the adapter. Fill leaves an already open
                                // connection open, which is why the Close at the end of the block
                                // is needed.
                                connection6.Open();
                                // The outer WHERE is on Ostan; everything else matches the first
                                // block.
                                SqlDataAdapter adapter6 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Ostan=@Value and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeGrohKala " }), connection6);
                                // Whether letter case matters in this match is decided by the
                                // collation of the Ostan column on the server, not by this code.
                                adapter6.SelectCommand.Parameters.AddWithValue("@Value", Txt_Ostan.Text);
                                // Lower bound text, the same value bound in every other date
                                // block.
                                adapter6.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                                // Upper bound text, unchanged from the first block. The parsed
                                // EndSal, EndMah and EndRooz values are never sent.
                                adapter6.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                                // Fresh table. Without it, Fill would append the Ostan rows after
                                // the rows of an earlier filter.
                                DataTable dataTable6 = new DataTable();
                                // Each K column is the F sum minus the B sum minus the J sum; with
                                // TedadF 50, TedadB 5 and TedadJ 3, TedadK is 42. The J sums test
                                // the Jayeze column on its own, apart from NoeFactor. A row that
                                // matches both the first NoeFactor literal and the Jayeze literal
                                // therefore adds to F and to J, and nets to zero in K.
                                adapter6.Fill(dataTable6);
                                // The grid now shows the Ostan result, and the Makan block is next
                                // in line to replace it.
                                GV_Serch_4.DataSource = dataTable6;
                                // The Ostan connection goes back to the pool.
                                connection6.Close();
                                }
                        // Same query shape, keyed on Makan. It is the sixth in precedence order.
                        if (Txt_Makan.Text != "")
                                {
                                // Connection for the Makan block, opened only because Txt_Makan is
                                // not empty.
                                SqlConnection connection7 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Open before building the adapter. A failure here skips this and
                                // every later block.
                                connection7.Open();
                                // The outer WHERE is on Makan; everything else matches the first
                                // block.
                                SqlDataAdapter adapter7 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Makan=@Value and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeGrohKala " }), connection7);
                                // The match is exact, so a place typed with an extra inner space
                                // or different characters in the box returns no rows for this
                                // block.
                                adapter7.SelectCommand.Parameters.AddWithValue("@Value", Txt_Makan.Text);
                                // Lower bound, the raw Txt_BeginData text.
                                adapter7.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                                // Upper bound, the raw Txt_EndData text.
                                adapter7.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                                // A new table, so the Makan result stands alone in the grid.
                                DataTable dataTable7 = new DataTable();
                                // Takhfifd and jayezed follow the Darsadb pattern, with TakhfifM
                                // and JayezeM over sum(MablaghNahaee). With TakhfifM 30 and
                                // MablaghNahaee 1200, Takhfifd is 3000 / 1200 = 2.5. The plain
                                // sums TakhfifM and jayezem are NULL for a group in which every
                                // value of that column is NULL.
                                adapter7.Fill(dataTable7);
                                // The Makan result replaces anything bound by the six blocks above
                                // it.
                                GV_Serch_4.DataSource = dataTable7;
                                // Released before the Mantaghe block runs.
                                connection7.Close();
                                }
                        // Same query shape, keyed on Mantaghe. It is the seventh in precedence
                        // order.
                        if (Txt_Mantaghe.Text != "")
                                {
                                // Connection for the Mantaghe block, built from the same four
                                // fields as all the others.
                                SqlConnection connection8 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Opened here so that Fill does not open and close it by itself.
                                connection8.Open();
                                // The outer WHERE is on Mantaghe; everything else matches the
                                // first block.
                                SqlDataAdapter adapter8 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Mantaghe=@Value and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeGrohKala " }), connection8);
                                // @Value holds the Mantaghe box text. Rows whose Mantaghe is NULL
                                // are never matched.
                                adapter8.SelectCommand.Parameters.AddWithValue("@Value", Txt_Mantaghe.Text);
                                // Lower bound text, bound exactly as in the first date block.
                                adapter8.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                                // Upper bound text, bound exactly as in the first date block.
                                adapter8.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                                // Fresh table for the Mantaghe rows.
                                DataTable dataTable8 = new DataTable();
                                // FroshKhalesM and MablaghNahaeeM divide a total by Roozha pasted
                                // in as an N'...' string literal. SQL Server converts that literal
                                // to the numeric type of the sum, since numeric types rank above
                                // nvarchar in data type precedence. With a total of 900 and Roozha
                                // 30, the literal is N'30' and the column shows 30.
                                adapter8.Fill(dataTable8);
                                // Only the Mahale, NameVizitor and NoeFaaliat blocks can replace
                                // this binding in the date pass.
                                GV_Serch_4.DataSource = dataTable8;
                                // Connection returned to the pool.
                                connection8.Close();
                                }
                        // Same query shape, keyed on Mahale. It is the eighth in precedence order.
                        if (Txt_Mahale.Text != "")
                                {
                                // Connection for the Mahale block.
                                SqlConnection connection9 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Open; an exception here keeps the grid on the last table bound
                                // earlier in this click.
                                connection9.Open();
                                // The outer WHERE is on Mahale; everything else matches the first
                                // block.
                                SqlDataAdapter adapter9 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Mahale=@Value and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeGrohKala " }), connection9);
                                // Each date block binds this one filter value; the other filter
                                // boxes play no part in this query even when filled.
                                adapter9.SelectCommand.Parameters.AddWithValue("@Value", Txt_Mahale.Text);
                                // Lower bound text.
                                adapter9.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                                // Upper bound text.
                                adapter9.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                                // Separate table for the Mahale rows.
                                DataTable dataTable9 = new DataTable();
                                // GROUP BY puts all NULL CodeGrohKala values into one group, so
                                // rows without a group code still appear, together, on a single
                                // row. In the CASE sums, rows of another kind add 0, so a group
                                // with no rows of that kind shows 0 rather than NULL.
                                adapter9.Fill(dataTable9);
                                // Replaces the grid content bound by any earlier filled block.
                                GV_Serch_4.DataSource = dataTable9;
                                // The Mahale connection is released.
                                connection9.Close();
                                }
                        // Same query shape, keyed on NameVizitor. Only a filled Txt_NoeFaaliat can
                        // replace its result in this pass.
                        if (Txt_NameVizitor.Text != "")
                                {
                                // Connection for the NameVizitor block.
                                SqlConnection connection10 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Opened before the adapter, as in the other blocks.
                                connection10.Open();
                                // The outer WHERE is on NameVizitor; everything else matches the
                                // first block.
                                SqlDataAdapter adapter10 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where NameVizitor=@Value and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeGrohKala " }), connection10);
                                // The NameVizitor box text is matched exactly against the column.
                                adapter10.SelectCommand.Parameters.AddWithValue("@Value", Txt_NameVizitor.Text);
                                // Lower bound text.
                                adapter10.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                                // Upper bound text.
                                adapter10.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                                // Fresh table for the NameVizitor rows.
                                DataTable dataTable10 = new DataTable();
                                // SUM skips NULL values. A row with a NULL FroshKhales adds
                                // nothing to FroshKhales but still counts in Factor when its
                                // ShomareFactor is set.
                                adapter10.Fill(dataTable10);
                                // The grid shows this table unless Txt_NoeFaaliat is also filled
                                // or the month pass runs.
                                GV_Serch_4.DataSource = dataTable10;
                                // Connection back to the pool.
                                connection10.Close();
                                }
                        // This is the last filter in the date pass. When filled, its result is
                        // what the grid shows, unless the month pass runs afterwards.
                        if (Txt_NoeFaaliat.Text != "")
                                {
                                // Connection for the NoeFaaliat block, the tenth and last filter
                                // of the date pass.
                                SqlConnection connection11 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Open before the adapter is built.
                                connection11.Open();
                                // The outer WHERE is on NoeFaaliat; everything else matches the
                                // first block.
                                SqlDataAdapter adapter11 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where NoeFaaliat=@Value and DataAdd>=@BeginData and DataAdd <=@EndData group by CodeGrohKala " }), connection11);
                                // The NoeFaaliat box text is matched exactly against the column.
                                adapter11.SelectCommand.Parameters.AddWithValue("@Value", Txt_NoeFaaliat.Text);
                                // Lower bound text, the same as in the nine blocks above.
                                adapter11.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                                // Upper bound text, the same as in the nine blocks above.
                                adapter11.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                                // Fresh table for the NoeFaaliat rows.
                                DataTable dataTable11 = new DataTable();
                                // As the last Fill of the date pass, an exception here ends the
                                // handler before the month pass. The grid is left with the
                                // NameVizitor or an earlier result from this click.
                                adapter11.Fill(dataTable11);
                                // The final binding of the date pass whenever this box is filled.
                                GV_Serch_4.DataSource = dataTable11;
                                // Connection back to the pool before the month pass may open new
                                // ones.
                                connection11.Close();
                                }
                        }
                // The month pass runs whether or not the date pass ran. It compares only the month
                // part of DataAdd and never the year, so rows from every stored year whose month
                // falls in the range are summed together.
                if (Txt_BeginMonth.Text != "" && Txt_EndMonth.Text != "")
                        {
                        // BeginMonth stays empty when Txt_BeginMonth matches none of the twelve names.
                        // The match is exact, so case, spaces and spelling must agree. An empty
                        // BeginMonth makes int.Parse throw FormatException further down, which stops the
                        // handler before any month query runs.
                        string BeginMonth = "";
                        // The twelve names map in order to "01" through "12". The two-digit form
                        // matters because SQL compares these values as text: "09" <= "10" holds,
                        // but "9" <= "10" is false.
                        if (Txt_BeginMonth.Text == "فروردین")
                                {
                                // The first name gives "01". The value is later both parsed as a
                                // number for Roozha and pasted into the query as text, so it has
                                // to be exactly two digits.
                                BeginMonth = "01";
                                }
                        // The twelve tests are separate ifs rather than else-if, so all twelve run
                        // every time. The twelve literals differ, so at most one of them can
                        // assign.
                        if (Txt_BeginMonth.Text == "اردیبهشت")
                                {
                                BeginMonth = "02";
                                }
                        // String == compares ordinally. A name typed with look-alike characters
                        // from another keyboard layout, or with a trailing space, matches none of
                        // the literals and leaves BeginMonth empty.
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
                        // The last name gives "12", the highest value. An end month of "12"
                        // therefore admits every stored month part from BeginMonth upward.
                        if (Txt_BeginMonth.Text == "اسفند")
                                {
                                BeginMonth = "12";
                                }
                        // End month, with the same mapping and the same empty-string outcome when
                        // no name matches.
                        string EndMonth = "";
                        // If Txt_EndMonth matches no name, EndMonth stays empty and the first
                        // int.Parse below throws. By then the date pass, if it ran, has already
                        // bound its result, so the grid keeps showing it.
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
                                // Twelfth name. With this the mapping is complete, and any other
                                // text falls through with EndMonth still empty.
                                EndMonth = "12";
                                }
                        // The month difference is end minus begin, and Roozha becomes (difference
                        // + 1) * 30. Every month counts as 30 days whatever its real length. For
                        // example, month 03 to month 05 gives a difference of 2 and Roozha 90.
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 1)
                                {
                                // A difference of 1, for example 04 to 05, gives two 30-day
                                // months.
                                Roozha = 60;
                                }
                        // Each test parses both strings again; with valid input these parses
                        // always succeed, because the first test already parsed the same strings.
                        // A difference of 2, for example 01 to 03, covers three months.
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 2)
                                {
                                // Three months of 30 days.
                                Roozha = 90;
                                }
                        // A difference of 3, for example 06 to 09, covers four months.
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 3)
                                {
                                // Four months of 30 days.
                                Roozha = 120;
                                }
                        // A difference of 4, for example 02 to 06, covers five months and gives
                        // 150.
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 4)
                                {
                                Roozha = 150;
                                }
                        // A difference of 5, for example 07 to 12, covers six months and gives
                        // 180.
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 5)
                                {
                                Roozha = 180;
                                }
                        // A difference of 6, for example 01 to 07, covers seven months and gives
                        // 210.
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 6)
                                {
                                Roozha = 210;
                                }
                        // A difference of 7, for example 03 to 10, covers eight months and gives
                        // 240.
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 7)
                                {
                                Roozha = 240;
                                }
                        // A difference of 8, for example 02 to 10, covers nine months and gives
                        // 270.
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 8)
                                {
                                Roozha = 270;
                                }
                        // A difference of 9, for example 01 to 10, covers ten months and gives
                        // 300.
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 9)
                                {
                                Roozha = 300;
                                }
                        // A difference of 10 comes from 01 to 11 or 02 to 12, and gives 330.
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 10)
                                {
                                Roozha = 330;
                                }
                        // Only 01 to 12 reaches a difference of 11.
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 11)
                                {
                                // A difference of 11 (first month to last) gives the largest
                                // value, 360.
                                Roozha = 360;
                                }
                        // The same month at both ends counts as one 30-day month.
                        if (int.Parse(EndMonth) - int.Parse(BeginMonth) == 0)
                                {
                                // A negative difference, such as 12 to 01, matches no branch, so
                                // Roozha keeps the value it had: the date-pass day count if that
                                // pass ran, otherwise 0. The month bounds "12" and "01" then admit
                                // no month part, so the month queries return no rows.
                                Roozha = 30;
                                }
                        // The month queries bind only @Value. The month bounds are concatenated
                        // into the text, and this pass ignores the date boxes entirely.
                        if (Txt_NameMoshtari.Text != "")
                                {
                                // Connection for the month-pass NameMoshtari block. It uses the
                                // same four fields, and so the same pool, as the date pass.
                                SqlConnection connection12 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Like the date-pass blocks, an exception here leaves the grid
                                // with the last table bound earlier in this click.
                                connection12.Open();
                                // SUBSTRING in SQL is 1-based, so positions 6-7 hold the month of
                                // "yyyy/MM/dd", the same characters as Substring(5, 2) in C#. For
                                // example, "1402/07/09" gives "07".
                                SqlDataAdapter adapter12 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where NameShakhs=@Value and SUBSTRING(DataAdd,6,2)>=N'", BeginMonth, "' and SUBSTRING(DataAdd,6,2) <=N'", EndMonth, "'  group by CodeGrohKala" }), connection12);
                                // @Value is the only parameter of the month queries. The same box
                                // text filters both passes, so a filled NameMoshtari box runs two
                                // queries in one click when both ranges are filled.
                                adapter12.SelectCommand.Parameters.AddWithValue("@Value", Txt_NameMoshtari.Text);
                                // A fresh table keeps the month-pass rows apart from any date-pass
                                // table bound earlier.
                                DataTable dataTable12 = new DataTable();
                                // A stored month part that is not zero-padded compares as text,
                                // character by character. "7/" sorts above "03" and also above
                                // "05", so with bounds 03 and 05 it is dropped. A DataAdd shorter
                                // than six characters gives an empty SUBSTRING, which sorts below
                                // every bound and is dropped too.
                                adapter12.Fill(dataTable12);
                                // This replaces anything the date pass bound, and it is itself
                                // replaced by any later non-empty month block.
                                GV_Serch_4.DataSource = dataTable12;
                                // Released to the pool before the month Keshvar block opens its
                                // own.
                                connection12.Close();
                                }
                        // Month-range version of the Keshvar filter, with the same precedence as
                        // in the date pass.
                        if (Txt_Keshvar.Text != "")
                                {
                                // Connection for the month Keshvar block. Each month block tests
                                // only its own box, so this block runs even when Txt_NameMoshtari
                                // is empty.
                                SqlConnection connection13 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Open before the adapter, matching the date pass.
                                connection13.Open();
                                // The outer WHERE is on Keshvar plus the month text bounds.
                                SqlDataAdapter adapter13 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Keshvar=@Value and SUBSTRING(DataAdd,6,2)>=N'", BeginMonth, "' and SUBSTRING(DataAdd,6,2) <=N'", EndMonth, "' group by CodeGrohKala " }), connection13);
                                // BeginMonth and EndMonth appear in the query text rather than as
                                // parameters. By this point each can only be one of the twelve
                                // two-digit strings, because an unmatched name made int.Parse
                                // throw earlier.
                                adapter13.SelectCommand.Parameters.AddWithValue("@Value", Txt_Keshvar.Text);
                                // Fresh table for the month Keshvar rows.
                                DataTable dataTable13 = new DataTable();
                                // With bounds 03 and 05, stored month parts "03", "04" and "05"
                                // are kept and "06" is rejected, in every year.
                                adapter13.Fill(dataTable13);
                                // This replaces the NameMoshtari month result when both boxes are
                                // filled.
                                GV_Serch_4.DataSource = dataTable13;
                                // Connection back to the pool.
                                connection13.Close();
                                }
                        // Month-range version of the Shahr filter.
                        if (Txt_Shahr.Text != "")
                                {
                                // Connection for the month Shahr block.
                                SqlConnection connection14 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Open; a failure here skips the remaining month blocks.
                                connection14.Open();
                                // The outer WHERE is on Shahr plus the month text bounds.
                                SqlDataAdapter adapter14 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Shahr=@Value and SUBSTRING(DataAdd,6,2)>=N'", BeginMonth, "' and SUBSTRING(DataAdd,6,2) <=N'", EndMonth, "' group by CodeGrohKala" }), connection14);
                                // The Shahr text is matched exactly, and rows with a NULL Shahr
                                // never match.
                                adapter14.SelectCommand.Parameters.AddWithValue("@Value", Txt_Shahr.Text);
                                // New table, so the Shahr month rows do not join an earlier table.
                                DataTable dataTable14 = new DataTable();
                                // The per-day columns divide by the month-based Roozha, for
                                // example 90 for 03 to 05, not by a count of actual calendar days.
                                adapter14.Fill(dataTable14);
                                // Grid now shows the Shahr month result.
                                GV_Serch_4.DataSource = dataTable14;
                                // The Shahr month connection is released.
                                connection14.Close();
                                }
                        // Month-range version of the Shahrestan filter.
                        if (Txt_Shahrestan.Text != "")
                                {
                                // Connection for the month Shahrestan block.
                                SqlConnection connection15 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Opened before the adapter, so Fill leaves it open for the Close
                                // below.
                                connection15.Open();
                                // The outer WHERE is on Shahrestan plus the month text bounds.
                                SqlDataAdapter adapter15 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Shahrestan=@Value and SUBSTRING(DataAdd,6,2)>=N'", BeginMonth, "' and SUBSTRING(DataAdd,6,2) <=N'", EndMonth, "'  group by CodeGrohKala" }), connection15);
                                // A box holding only spaces counts as filled here too, and with
                                // trailing-space padding it matches rows whose Shahrestan is an
                                // empty string.
                                adapter15.SelectCommand.Parameters.AddWithValue("@Value", Txt_Shahrestan.Text);
                                // Fresh table for the month Shahrestan rows.
                                DataTable dataTable15 = new DataTable();
                                // Fill returns the number of rows it added; the handler ignores
                                // that count, so an empty result still reaches the grid.
                                adapter15.Fill(dataTable15);
                                // Replaces the month results of the blocks above it.
                                GV_Serch_4.DataSource = dataTable15;
                                // Connection back to the pool.
                                connection15.Close();
                                }
                        // Month-range version of the Ostan filter.
                        if (Txt_Ostan.Text != "")
                                {
                                // Connection for the month Ostan block.
                                SqlConnection connection16 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Open; nothing is read from the server until Fill runs.
                                connection16.Open();
                                // The outer WHERE is on Ostan plus the month text bounds.
                                SqlDataAdapter adapter16 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Ostan=@Value and SUBSTRING(DataAdd,6,2)>=N'", BeginMonth, "' and SUBSTRING(DataAdd,6,2) <=N'", EndMonth, "' group by CodeGrohKala " }), connection16);
                                // Only @Value is bound; the month bounds are already fixed in the
                                // query text.
                                adapter16.SelectCommand.Parameters.AddWithValue("@Value", Txt_Ostan.Text);
                                // Separate table for the month Ostan rows.
                                DataTable dataTable16 = new DataTable();
                                // The same month SUBSTRING test and the same aggregate columns as
                                // the other month blocks; only the Ostan filter differs.
                                adapter16.Fill(dataTable16);
                                // The Makan through NoeFaaliat month blocks can still replace this
                                // binding.
                                GV_Serch_4.DataSource = dataTable16;
                                // Released before the Makan month block.
                                connection16.Close();
                                }
                        // Month-range version of the Makan filter.
                        if (Txt_Makan.Text != "")
                                {
                                // Connection for the month Makan block.
                                SqlConnection connection17 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Opened ahead of the adapter, as in every block.
                                connection17.Open();
                                // The outer WHERE is on Makan plus the month text bounds.
                                SqlDataAdapter adapter17 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Makan=@Value and SUBSTRING(DataAdd,6,2)>=N'", BeginMonth, "' and SUBSTRING(DataAdd,6,2) <=N'", EndMonth, "' group by CodeGrohKala " }), connection17);
                                // The Makan text is matched exactly against the column.
                                adapter17.SelectCommand.Parameters.AddWithValue("@Value", Txt_Makan.Text);
                                // Fresh table for the month Makan rows.
                                DataTable dataTable17 = new DataTable();
                                // The ratio columns still guard against a zero MablaghNahaee total
                                // with nullif, so a group whose totals are zero shows NULL
                                // percentages.
                                adapter17.Fill(dataTable17);
                                // The grid shows the month Makan result.
                                GV_Serch_4.DataSource = dataTable17;
                                // The connection goes back to the pool.
                                connection17.Close();
                                }
                        // Month-range version of the Mantaghe filter.
                        if (Txt_Mantaghe.Text != "")
                                {
                                // Connection for the month Mantaghe block.
                                SqlConnection connection18 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Open before building the adapter.
                                connection18.Open();
                                // The outer WHERE is on Mantaghe plus the month text bounds.
                                SqlDataAdapter adapter18 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Mantaghe=@Value and SUBSTRING(DataAdd,6,2)>=N'", BeginMonth, "' and SUBSTRING(DataAdd,6,2) <=N'", EndMonth, "' group by CodeGrohKala " }), connection18);
                                // The Mantaghe text is matched exactly, and NULL values never
                                // match.
                                adapter18.SelectCommand.Parameters.AddWithValue("@Value", Txt_Mantaghe.Text);
                                // Fresh table for the month Mantaghe rows.
                                DataTable dataTable18 = new DataTable();
                                // Rows whose month part falls outside the bounds are filtered out
                                // before grouping, so they add to no sum or count.
                                adapter18.Fill(dataTable18);
                                // Replaces the month results bound above it.
                                GV_Serch_4.DataSource = dataTable18;
                                // Connection released.
                                connection18.Close();
                                }
                        // Month-range version of the Mahale filter.
                        if (Txt_Mahale.Text != "")
                                {
                                // Connection for the month Mahale block.
                                SqlConnection connection19 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Open; a failure here leaves the grid on the last bound table.
                                connection19.Open();
                                // The outer WHERE is on Mahale plus the month text bounds.
                                SqlDataAdapter adapter19 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where Mahale=@Value and SUBSTRING(DataAdd,6,2)>=N'", BeginMonth, "' and SUBSTRING(DataAdd,6,2) <=N'", EndMonth, "' group by CodeGrohKala " }), connection19);
                                // The Mahale text is matched exactly against the column.
                                adapter19.SelectCommand.Parameters.AddWithValue("@Value", Txt_Mahale.Text);
                                // A new table for the month Mahale rows.
                                DataTable dataTable19 = new DataTable();
                                // NULL group codes again collect on one row, and the K columns
                                // still subtract B and J from F.
                                adapter19.Fill(dataTable19);
                                // Only the NameVizitor and NoeFaaliat month blocks can replace
                                // this binding.
                                GV_Serch_4.DataSource = dataTable19;
                                // Connection back to the pool.
                                connection19.Close();
                                }
                        // Month-range version of the NameVizitor filter. Only a filled
                        // Txt_NoeFaaliat can replace its result.
                        if (Txt_NameVizitor.Text != "")
                                {
                                // Connection for the month NameVizitor block.
                                SqlConnection connection20 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Open before the adapter is built.
                                connection20.Open();
                                // The outer WHERE is on NameVizitor plus the month text bounds.
                                SqlDataAdapter adapter20 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where NameVizitor=@Value and SUBSTRING(DataAdd,6,2)>=N'", BeginMonth, "' and SUBSTRING(DataAdd,6,2) <=N'", EndMonth, "' group by CodeGrohKala " }), connection20);
                                // The NameVizitor text is matched exactly against the column.
                                adapter20.SelectCommand.Parameters.AddWithValue("@Value", Txt_NameVizitor.Text);
                                // Fresh table for the month NameVizitor rows.
                                DataTable dataTable20 = new DataTable();
                                // Factor counts the rows with a non-null ShomareFactor in each
                                // group within the month range.
                                adapter20.Fill(dataTable20);
                                // The grid shows this table unless Txt_NoeFaaliat is filled.
                                GV_Serch_4.DataSource = dataTable20;
                                // Connection released.
                                connection20.Close();
                                }
                        // This is the last block of the handler. When Txt_NoeFaaliat is filled and
                        // both month boxes are set, this result is what the grid finally shows.
                        if (Txt_NoeFaaliat.Text != "")
                                {
                                // Connection for the final month block, NoeFaaliat.
                                SqlConnection connection21 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                // Open; an exception here leaves the NameVizitor month result or
                                // an earlier one in the grid.
                                connection21.Open();
                                // The outer WHERE is on NoeFaaliat plus the month text bounds.
                                SqlDataAdapter adapter21 = new SqlDataAdapter(string.Concat(new object[] { "select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(FroshKhales) as FroshKhales,COUNT(ShomareFactor) as Factor,(sum(FroshKhales)/N'", Roozha, "') as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(MablaghNahaee) as MablaghNahaee,(sum(MablaghNahaee)/N'", Roozha, "') as MablaghNahaeeM,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end) as PALETF,sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end) as PALETB,sum(case when Jayeze=N'جایزه' then PALET else 0 end) as PALETJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)as KARTONF,sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)as KARTONB,sum(case when Jayeze=N'جایزه' then KARTON else 0 end)as KARTONJ, sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end) as BASTEF,sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end) as BASTEB,sum(case when Jayeze=N'جایزه' then BASTE else 0 end) as BASTEJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)as TedadF,sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)as TedadB,sum(case when Jayeze=N'جایزه' then Tedad else 0 end)as TedadJ,sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end) as TedadKhalesF,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB,sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end) as TedadKhalesJ,sum(JayezeM) as jayezem,sum(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS Takhfifd,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then KARTON else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then KARTON else 0 end)-sum(case when Jayeze=N'جایزه' then KARTON else 0 end)) AS KARTONK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then BASTE else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then BASTE else 0 end)-sum(case when Jayeze=N'جایزه' then BASTE else 0 end)) AS BASTEK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then PALET else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then PALET else 0 end)-sum(case when Jayeze=N'جایزه' then PALET else 0 end)) AS PALETK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then Tedad else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then Tedad else 0 end)-sum(case when Jayeze=N'جایزه' then Tedad else 0 end)) AS TedadK,(sum(case when NoeFactor=N'تبدیل شده به فاکتور فروش' then TedadKhales else 0 end)-sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end)-sum(case when Jayeze=N'جایزه' then TedadKhales else 0 end)) AS TedadkhalesK from Tbl_PishFactor where NoeFaaliat=@Value and SUBSTRING(DataAdd,6,2)>=N'", BeginMonth, "' and SUBSTRING(DataAdd,6,2) <=N'", EndMonth, "' group by CodeGrohKala " }), connection21);
                                // The NoeFaaliat text is matched exactly against the column.
                                adapter21.SelectCommand.Parameters.AddWithValue("@Value", Txt_NoeFaaliat.Text);
                                // Fresh table for the month NoeFaaliat rows.
                                DataTable dataTable21 = new DataTable();
                                // The last query the handler can run. Its result columns match
                                // those of every other block, so the grid receives the same column
                                // set whichever block binds last.
                                adapter21.Fill(dataTable21);
                                // The final binding of the handler whenever this block runs.
                                GV_Serch_4.DataSource = dataTable21;
                                // Once this connection is released, no connection opened by the
                                // handler stays in use.
                                connection21.Close();
                                }
                        }
                }
        }
      
  }
