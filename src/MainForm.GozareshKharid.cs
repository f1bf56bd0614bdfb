/*
 * Loads a purchase report into the single grid GV_FACTORKHARID when radButton45 is clicked,
 * running one SQL Server query for each filter or summary option that is set. Each block builds
 * its own connection from either the manager settings or the ordinary ones, depending on
 * NoeKarbar, fills a DataTable and binds it to the grid. It then sets column widths and formats by
 * position, and for the invoice lists it sums amount cells into Txt_JameMN and Txt_JameMK. The
 * blocks are independent ifs checked in a fixed order, so when several conditions hold, each one
 * rebinds the grid and the last one to run decides what is shown. Any exception is swallowed,
 * leaving the grid and totals as the last completed block set them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Drawing.Text;
using System.Net.Mail;
using BPersianCalender;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Runs up to ten query blocks in this order: date range, no dates, month range, no months,
        /// seller, goods group, then the per-seller, per-group, per-item and per-month summaries.
        /// Nothing stops after a block succeeds. With both date boxes and both month boxes empty,
        /// the full invoice list is loaded twice, and any later block that applies replaces it. A
        /// maintainer adding a filter must place it where it should win or lose against the others.
        /// </summary>
        private void radButton45_Click(object sender, EventArgs e)
        {
            // Every block runs inside this one try, so an exception in an early block also skips
            // all the blocks after it.
            try
            {
                // Each block has its own numbered set of connection, adapter, table, totals and
                // loop index. None of these carries a value from one block into another.
                SqlConnection cn;
                SqlDataAdapter da;
                DataTable dt;
                double TotalMablagh, TotalMablaghKala;
                int i;

                SqlConnection cn2;
                SqlDataAdapter da2;
                DataTable dt2;
                double TotalMablagh2, TotalMablaghKala2;
                int i2;

                SqlConnection cn3;
                SqlDataAdapter da3;
                DataTable dt3;
                double TotalMablagh3, TotalMablaghKala3;
                int i3;

                SqlConnection cn4;
                SqlDataAdapter da4;
                DataTable dt4;
                double TotalMablagh4, TotalMablaghKala4;
                int i4;

                SqlConnection cn5;
                SqlDataAdapter da5;
                DataTable dt5;
                double TotalMablagh5, TotalMablaghKala5;
                int i5;

                SqlConnection cn6;
                SqlDataAdapter da6;
                DataTable dt6;

                SqlConnection cn7;
                SqlDataAdapter da7;
                DataTable dt7;

                SqlConnection cn8;
                SqlDataAdapter da8;
                DataTable dt8;
                // TotalMablagh6 and i6 belong to the goods-group block that queries through cn6.
                double TotalMablagh6;
                int i6;

                // Runs only when both date boxes hold text. If one box is filled and the other is
                // empty, neither this block nor the next one matches, so no date-based list is
                // loaded and only the later blocks can fill the grid.
                if (Txt_BeginDataKH.Text != "" && Txt_EndDataKH.Text != "")
                {
                    // This empty connection is always replaced by one of the two ifs below,
                    // because NoeKarbar either equals "1" or it does not.
                    cn = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        // Ordinary users connect with SERVER, BANK, USER and PASSWORD. The string
                        // uses a SQL Server login with user ID and password, not Windows
                        // authentication.
                        cn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        // When NoeKarbar is "1", the MANAGE fields supply the server, catalog and
                        // login instead, so that user type reads from whatever those fields name.
                        cn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }

                    // The connection is opened before Fill. Fill would also open and close a
                    // closed connection by itself, but here it stays open until the explicit Close
                    // below.
                    cn.Open();

                    // The two box texts go in as string parameters with no parsing. The filter
                    // therefore only works when they are written in the same form as the stored
                    // Tarikh values. The aliases become the grid's Persian column headers.
                    da = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareFactor as 'شماره فاکتور',ShomareSanad as 'شماره سند',NameShakhs as 'نام شخص',MablaghNahaee as 'مبلغ نهایی',Karbar as 'اقدام کننده',SabtNahaee AS 'وضعیت ثبت',Taeed AS 'وضعیت تایید',Mande as 'مانده ',Chap as 'سابقه چاپ'  from Tbl_FaktorKharid WHERE  Tarikh<=@BeginDate AND Tarikh>=@EndDate ", cn);
                    da.SelectCommand.Parameters.AddWithValue("@BeginDate", Txt_BeginDataKH.Text);
                    da.SelectCommand.Parameters.AddWithValue("@EndDate", Txt_EndDataKH.Text);
                    dt = new DataTable();
                    da.Fill(dt);
                    // Binding replaces whatever the grid showed before. The indexes used below are
                    // positions in the grid after this binding.
                    GV_FACTORKHARID.DataSource = dt;

                    // Widths and alignment are set by index, not by column name. Adding or
                    // reordering a selected column moves every setting below onto a different
                    // column.
                    GV_FACTORKHARID.Columns[0].Width = 80;
                    GV_FACTORKHARID.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[1].Width = 100;
                    GV_FACTORKHARID.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[2].Width = 100;
                    GV_FACTORKHARID.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[3].Width = 100;
                    GV_FACTORKHARID.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[4].Width = 200;
                    GV_FACTORKHARID.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_FACTORKHARID.Columns[5].Width = 150;
                    // The #,### format groups thousands and prints no digits for zero, so 1500000
                    // shows as "1,500,000 " with its trailing space, and 0 shows as a blank cell.
                    GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;


                    GV_FACTORKHARID.Columns[6].Width = 150;
                    GV_FACTORKHARID.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[7].Width = 200;
                    GV_FACTORKHARID.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[8].Width = 150;
                    GV_FACTORKHARID.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[9].Width = 150;
                    GV_FACTORKHARID.Columns[9].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[10].Width = 150;
                    GV_FACTORKHARID.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    // The connection is closed once the table is filled and bound. The totals
                    // below read only the grid, not the database.
                    cn.Close();


                    // Both sums restart at zero for this block. They are built from grid cells 5
                    // and 9 by position, matching the two columns formatted as amounts above.
                    TotalMablagh = 0;
                    TotalMablaghKala = 0;
                    // Rows.Count is zero when the query returns nothing, so the loop is skipped
                    // and both total boxes show 0.
                    for (i = 0; i < GV_FACTORKHARID.Rows.Count; i++)
                    {
                        // Each cell is turned into text and parsed back as a double using the
                        // current culture. A database null gives empty text, Parse throws, and the
                        // catch ends the whole handler with the totals left as before.
                        TotalMablagh = TotalMablagh + double.Parse(GV_FACTORKHARID.Rows[i].Cells[5].Value.ToString());
                        TotalMablaghKala = TotalMablaghKala + double.Parse(GV_FACTORKHARID.Rows[i].Cells[9].Value.ToString());

                    }

                    // Round-trips the sum through text and formats it with N0, which groups
                    // thousands and rounds away decimals. For example, 2500000.6 shows as
                    // 2,500,001 with the culture's group separator.
                    Txt_JameMN.Text = double.Parse(TotalMablagh.ToString()).ToString("N0");
                    Txt_JameMK.Text = double.Parse(TotalMablaghKala.ToString()).ToString("N0");
                }



                // With both date boxes empty, every invoice is loaded with no WHERE clause. This
                // still runs when month or seller filters are set, and those later blocks then
                // overwrite the grid.
                if (Txt_BeginDataKH.Text == "" && Txt_EndDataKH.Text == "")
                {
                    cn2 = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        cn2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        cn2 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }

                    cn2.Open();

                    // Uses the same column list as the date-range query, so the shared widths,
                    // formats and cell positions below still line up with the same data.
                    da2 = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareFactor as 'شماره فاکتور',ShomareSanad as 'شماره سند',NameShakhs as 'نام شخص',MablaghNahaee as 'مبلغ نهایی',Karbar as 'اقدام کننده',SabtNahaee AS 'وضعیت ثبت',Taeed AS 'وضعیت تایید',Mande as 'مانده ',Chap as 'سابقه چاپ'  from Tbl_FaktorKharid ", cn2);
                    dt2 = new DataTable();
                    da2.Fill(dt2);
                    GV_FACTORKHARID.DataSource = dt2;

                    // Repeats the invoice-list layout of the first block, so a change to one
                    // layout has to be made in every copy.
                    GV_FACTORKHARID.Columns[0].Width = 80;
                    GV_FACTORKHARID.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[1].Width = 100;
                    GV_FACTORKHARID.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[2].Width = 100;
                    GV_FACTORKHARID.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[3].Width = 100;
                    GV_FACTORKHARID.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[4].Width = 200;
                    GV_FACTORKHARID.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_FACTORKHARID.Columns[5].Width = 150;
                    GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;


                    GV_FACTORKHARID.Columns[6].Width = 150;
                    GV_FACTORKHARID.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[7].Width = 200;
                    GV_FACTORKHARID.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[8].Width = 150;
                    GV_FACTORKHARID.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[9].Width = 150;
                    GV_FACTORKHARID.Columns[9].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[10].Width = 150;
                    GV_FACTORKHARID.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    // Closed before summing, as in the first block; the loop below uses the bound
                    // grid rows only.
                    cn2.Close();


                    TotalMablagh2 = 0;
                    TotalMablaghKala2 = 0;
                    // Sums cells 5 and 9 of every row, which here means every invoice in the
                    // table.
                    for (i2 = 0; i2 < GV_FACTORKHARID.Rows.Count; i2++)
                    {
                        TotalMablagh2 = TotalMablagh2 + double.Parse(GV_FACTORKHARID.Rows[i2].Cells[5].Value.ToString());
                        TotalMablaghKala2 = TotalMablaghKala2 + double.Parse(GV_FACTORKHARID.Rows[i2].Cells[9].Value.ToString());

                    }

                    // Overwrites any totals written by the date-range block with the totals over
                    // all invoices.
                    Txt_JameMN.Text = double.Parse(TotalMablagh2.ToString()).ToString("N0");
                    Txt_JameMK.Text = double.Parse(TotalMablaghKala2.ToString()).ToString("N0");

                }


                // Runs when both month dropdowns hold text. The chosen month names are turned into
                // two-digit codes before querying.
                if (Txt_BeginMonthKH.Text != "" && Txt_EndMonthKH.Text != "")
                {

                    // BeginMonth stays empty if the dropdown text matches none of the twelve
                    // names. The query then compares against an empty string.
                    string BeginMonth = "";
                    // The twelve Persian calendar month names map to "01" through "12" in calendar
                    // order. The codes are zero-padded so that text comparison in SQL follows
                    // month order, with "09" sorting before "10".
                    if (Txt_BeginMonthKH.Text == "فروردین")
                    {
                        BeginMonth = "01";
                    }
                    if (Txt_BeginMonthKH.Text == "اردیبهشت")
                    {
                        BeginMonth = "02";
                    }
                    if (Txt_BeginMonthKH.Text == "خرداد")
                    {
                        BeginMonth = "03";
                    }
                    if (Txt_BeginMonthKH.Text == "تیر")
                    {
                        BeginMonth = "04";
                    }
                    if (Txt_BeginMonthKH.Text == "مرداد")
                    {
                        BeginMonth = "05";
                    }
                    if (Txt_BeginMonthKH.Text == "شهریور")
                    {
                        BeginMonth = "06";
                    }
                    if (Txt_BeginMonthKH.Text == "مهر")
                    {
                        BeginMonth = "07";
                    }
                    if (Txt_BeginMonthKH.Text == "آبان")
                    {
                        BeginMonth = "08";
                    }
                    if (Txt_BeginMonthKH.Text == "آذر")
                    {
                        BeginMonth = "09";
                    }
                    if (Txt_BeginMonthKH.Text == "دی")
                    {
                        BeginMonth = "10";
                    }
                    if (Txt_BeginMonthKH.Text == "بهمن")
                    {
                        BeginMonth = "11";
                    }
                    if (Txt_BeginMonthKH.Text == "اسفند")
                    {
                        BeginMonth = "12";
                    }


                    // EndMonth is mapped the same way from the second dropdown, with the same
                    // empty result for unmatched text.
                    string EndMonth = "";
                    if (Txt_EndMonthKH.Text == "فروردین")
                    {
                        EndMonth = "01";
                    }
                    if (Txt_EndMonthKH.Text == "اردیبهشت")
                    {
                        EndMonth = "02";
                    }
                    if (Txt_EndMonthKH.Text == "خرداد")
                    {
                        EndMonth = "03";
                    }
                    if (Txt_EndMonthKH.Text == "تیر")
                    {
                        EndMonth = "04";
                    }
                    if (Txt_EndMonthKH.Text == "مرداد")
                    {
                        EndMonth = "05";
                    }
                    if (Txt_EndMonthKH.Text == "شهریور")
                    {
                        EndMonth = "06";
                    }
                    if (Txt_EndMonthKH.Text == "مهر")
                    {
                        EndMonth = "07";
                    }
                    if (Txt_EndMonthKH.Text == "آبان")
                    {
                        EndMonth = "08";
                    }
                    if (Txt_EndMonthKH.Text == "آذر")
                    {
                        EndMonth = "09";
                    }
                    if (Txt_EndMonthKH.Text == "دی")
                    {
                        EndMonth = "10";
                    }
                    if (Txt_EndMonthKH.Text == "بهمن")
                    {
                        EndMonth = "11";
                    }
                    if (Txt_EndMonthKH.Text == "اسفند")
                    {
                        EndMonth = "12";
                    }

                    // The connection is chosen by NoeKarbar exactly as in the date blocks.
                    cn3 = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        cn3 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        cn3 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }

                    cn3.Open();

                    // SUBSTRING(Tarikh,6,2) takes characters six and seven, which for a value laid
                    // out as yyyy/MM/dd is the month, such as 05. The year is not tested, so
                    // matching months from every year are included. Only the fixed two-digit codes
                    // or an empty string enter the SQL text; the dropdown text itself never does.
                    da3 = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareFactor as 'شماره فاکتور',ShomareSanad as 'شماره سند',NameShakhs as 'نام شخص',MablaghNahaee as 'مبلغ نهایی',Karbar as 'اقدام کننده',SabtNahaee AS 'وضعیت ثبت',Taeed AS 'وضعیت تایید',Mande as 'مانده ',Chap as 'سابقه چاپ'  from Tbl_FaktorKharid WHERE  SUBSTRING(Tarikh,6,2)<=N'" + BeginMonth + "' AND SUBSTRING(Tarikh,6,2)>=N'" + EndMonth + "' ", cn3);
                    dt3 = new DataTable();
                    da3.Fill(dt3);
                    // Replaces any list bound by the date blocks, so the month range wins over the
                    // date range when both are filled.
                    GV_FACTORKHARID.DataSource = dt3;

                    GV_FACTORKHARID.Columns[0].Width = 80;
                    GV_FACTORKHARID.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[1].Width = 100;
                    GV_FACTORKHARID.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[2].Width = 100;
                    GV_FACTORKHARID.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[3].Width = 100;
                    GV_FACTORKHARID.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[4].Width = 200;
                    GV_FACTORKHARID.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_FACTORKHARID.Columns[5].Width = 150;
                    GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;


                    GV_FACTORKHARID.Columns[6].Width = 150;
                    GV_FACTORKHARID.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[7].Width = 200;
                    GV_FACTORKHARID.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[8].Width = 150;
                    GV_FACTORKHARID.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[9].Width = 150;
                    GV_FACTORKHARID.Columns[9].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[10].Width = 150;
                    GV_FACTORKHARID.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    cn3.Close();


                    // Totals are rebuilt from the month-filtered rows in the same cell positions 5
                    // and 9.
                    TotalMablagh3 = 0;
                    TotalMablaghKala3 = 0;
                    for (i3 = 0; i3 < GV_FACTORKHARID.Rows.Count; i3++)
                    {
                        TotalMablagh3 = TotalMablagh3 + double.Parse(GV_FACTORKHARID.Rows[i3].Cells[5].Value.ToString());
                        TotalMablaghKala3 = TotalMablaghKala3 + double.Parse(GV_FACTORKHARID.Rows[i3].Cells[9].Value.ToString());

                    }

                    // Overwrites the earlier totals with the sums for the selected months.
                    Txt_JameMN.Text = double.Parse(TotalMablagh3.ToString()).ToString("N0");
                    Txt_JameMK.Text = double.Parse(TotalMablaghKala3.ToString()).ToString("N0");

                }

                // With both month dropdowns and both date boxes empty, the full invoice list is
                // reloaded using the same query as the no-dates block.
                if (Txt_BeginMonthKH.Text == "" && Txt_EndMonthKH.Text == "" && Txt_BeginDataKH.Text == "" && Txt_EndDataKH.Text == "")
                {
                    cn4 = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        cn4 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        cn4 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }

                    cn4.Open();

                    // No WHERE clause here, so this query returns every row of Tbl_FaktorKharid,
                    // just as the second block does.
                    da4 = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareFactor as 'شماره فاکتور',ShomareSanad as 'شماره سند',NameShakhs as 'نام شخص',MablaghNahaee as 'مبلغ نهایی',Karbar as 'اقدام کننده',SabtNahaee AS 'وضعیت ثبت',Taeed AS 'وضعیت تایید',Mande as 'مانده ',Chap as 'سابقه چاپ'  from Tbl_FaktorKharid ", cn4);
                    dt4 = new DataTable();
                    da4.Fill(dt4);
                    GV_FACTORKHARID.DataSource = dt4;

                    GV_FACTORKHARID.Columns[0].Width = 80;
                    GV_FACTORKHARID.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[1].Width = 100;
                    GV_FACTORKHARID.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[2].Width = 100;
                    GV_FACTORKHARID.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[3].Width = 100;
                    GV_FACTORKHARID.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[4].Width = 200;
                    GV_FACTORKHARID.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_FACTORKHARID.Columns[5].Width = 150;
                    GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;


                    GV_FACTORKHARID.Columns[6].Width = 150;
                    GV_FACTORKHARID.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[7].Width = 200;
                    GV_FACTORKHARID.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[8].Width = 150;
                    GV_FACTORKHARID.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[9].Width = 150;
                    GV_FACTORKHARID.Columns[9].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[10].Width = 150;
                    GV_FACTORKHARID.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    cn4.Close();


                    // These totals again cover all invoices and replace whatever the date or month
                    // blocks wrote.
                    TotalMablagh4 = 0;
                    TotalMablaghKala4 = 0;
                    for (i4 = 0; i4 < GV_FACTORKHARID.Rows.Count; i4++)
                    {
                        TotalMablagh4 = TotalMablagh4 + double.Parse(GV_FACTORKHARID.Rows[i4].Cells[5].Value.ToString());
                        TotalMablaghKala4 = TotalMablaghKala4 + double.Parse(GV_FACTORKHARID.Rows[i4].Cells[9].Value.ToString());

                    }

                    Txt_JameMN.Text = double.Parse(TotalMablagh4.ToString()).ToString("N0");
                    Txt_JameMK.Text = double.Parse(TotalMablaghKala4.ToString()).ToString("N0");

                }


                // A non-empty seller box narrows the list to invoices whose NameShakhs matches the
                // box text. This result replaces any date or month list loaded above.
                if (Txt_NameFroshande.Text != "")
                {
                    cn5 = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        cn5 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        cn5 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }

                    cn5.Open();

                    // Equality comparison on the name, so a partial name or extra spaces give no
                    // rows and both totals become 0.
                    da5 = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareFactor as 'شماره فاکتور',ShomareSanad as 'شماره سند',NameShakhs as 'نام شخص',MablaghNahaee as 'مبلغ نهایی',Karbar as 'اقدام کننده',SabtNahaee AS 'وضعیت ثبت',Taeed AS 'وضعیت تایید',Mande as 'مانده ',Chap as 'سابقه چاپ'  from Tbl_FaktorKharid WHERE   NameShakhs=@NameShakhs ", cn5);
                    // The seller text is passed as a parameter, not joined into the SQL string.
                    da5.SelectCommand.Parameters.AddWithValue("@NameShakhs", Txt_NameFroshande.Text);
                    dt5 = new DataTable();
                    da5.Fill(dt5);
                    GV_FACTORKHARID.DataSource = dt5;

                    GV_FACTORKHARID.Columns[0].Width = 80;
                    GV_FACTORKHARID.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[1].Width = 100;
                    GV_FACTORKHARID.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[2].Width = 100;
                    GV_FACTORKHARID.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[3].Width = 100;
                    GV_FACTORKHARID.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[4].Width = 200;
                    GV_FACTORKHARID.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_FACTORKHARID.Columns[5].Width = 150;
                    GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;


                    GV_FACTORKHARID.Columns[6].Width = 150;
                    GV_FACTORKHARID.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[7].Width = 200;
                    GV_FACTORKHARID.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[8].Width = 150;
                    GV_FACTORKHARID.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[9].Width = 150;
                    GV_FACTORKHARID.Columns[9].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[10].Width = 150;
                    GV_FACTORKHARID.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    cn5.Close();


                    // Sums cells 5 and 9 of that seller's invoices only.
                    TotalMablagh5 = 0;
                    TotalMablaghKala5 = 0;
                    for (i5 = 0; i5 < GV_FACTORKHARID.Rows.Count; i5++)
                    {
                        TotalMablagh5 = TotalMablagh5 + double.Parse(GV_FACTORKHARID.Rows[i5].Cells[5].Value.ToString());
                        TotalMablaghKala5 = TotalMablaghKala5 + double.Parse(GV_FACTORKHARID.Rows[i5].Cells[9].Value.ToString());

                    }

                    Txt_JameMN.Text = double.Parse(TotalMablagh5.ToString()).ToString("N0");
                    Txt_JameMK.Text = double.Parse(TotalMablaghKala5.ToString()).ToString("N0");

                }


                // A chosen goods group switches the grid to Tbl_KharidKalaha rows. These use a
                // different, six-column selection and layout from the invoice list.
                if (radDropDownList19.Text != "")
                {
                    cn6 = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        cn6 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        cn6 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }

                    cn6.Open();

                    // DataAdd serves as the date column here, and MablaghNahaee is the fifth
                    // selected column.
                    da6 = new SqlDataAdapter("Select DataAdd as 'تاریخ ثبت',NameGroupKala as 'گروه کالایی',ShomareFactor as 'شماره فاکتور',NameShakhs as 'نام فروشنده',MablaghNahaee as 'مبلغ نهایی',Karbar as 'اقدام کننده'  from Tbl_KharidKalaha WHERE NameGroupKala=@NameGroupKala ", cn6);
                    // The dropdown text is passed as a parameter and must equal a stored
                    // NameGroupKala value.
                    da6.SelectCommand.Parameters.AddWithValue("@NameGroupKala", radDropDownList19.Text);
                    dt6 = new DataTable();
                    da6.Fill(dt6);
                    GV_FACTORKHARID.DataSource = dt6;

                    // The new layout sets widths for columns 0 to 6 only, with column 5 formatted
                    // as the amount.
                    GV_FACTORKHARID.Columns[0].Width = 80;
                    GV_FACTORKHARID.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[1].Width = 200;
                    GV_FACTORKHARID.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[2].Width = 200;
                    GV_FACTORKHARID.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[3].Width = 200;
                    GV_FACTORKHARID.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[4].Width = 200;
                    GV_FACTORKHARID.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_FACTORKHARID.Columns[5].Width = 200;
                    GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[6].Width = 200;
                    GV_FACTORKHARID.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    cn6.Close();

                    // Only the amount total is rebuilt here. This block writes no second total, so
                    // Txt_JameMK keeps the value written by an earlier block.
                    TotalMablagh6 = 0;
                    for (i6 = 0; i6 < GV_FACTORKHARID.Rows.Count; i6++)
                    {
                        // Cell 5 by position is the column formatted as an amount above. A null in
                        // it makes Parse throw and stops the handler.
                        TotalMablagh6 = TotalMablagh6 + double.Parse(GV_FACTORKHARID.Rows[i6].Cells[5].Value.ToString());

                    }

                    Txt_JameMN.Text = double.Parse(TotalMablagh6.ToString()).ToString("N0");


                }







                // The per-seller summary counts invoices and sums amounts for each NameShakhs over
                // all invoices. No date, month or seller filter applies to it.
                if (checkBox_froshandegan.Checked)
                {
                    cn7 = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        cn7 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        cn7 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }

                    cn7.Open();

                    // Each monthly average divides by the number of distinct dbo.fn_Mah values
                    // over the month characters of Tarikh, so the same month in different years
                    // counts once. Count divided by count is integer division in SQL Server; for
                    // example, 7 invoices over 3 months gives 2.
                    da7 = new SqlDataAdapter("Select distinct NameShakhs as'نام شخص',count(ShomareFactor) as 'تعداد خرید',sum(MablaghNahaee) as 'مبلغ نهایی خرید',count(ShomareFactor)/count(distinct dbo.fn_Mah(SUBSTRING(Tarikh,6,2))) as 'متوسط تعداد خرید ماهانه',(sum(MablaghNahaee)/count(distinct dbo.fn_Mah(SUBSTRING(Tarikh,6,2)))) as 'متوسط مبلغ خرید ماهانه' from Tbl_FaktorKharid group by NameShakhs ", cn7);
                    dt7 = new DataTable();
                    da7.Fill(dt7);
                    // The grid is unbound first and then bound to the summary table, so the
                    // columns set up below belong to this summary rather than to the invoice list
                    // shown before.
                    GV_FACTORKHARID.DataSource = null;
                    GV_FACTORKHARID.DataSource = dt7;

                    // Summary rows are not added into the total boxes, which keep the values of
                    // the last list block that ran.
                    GV_FACTORKHARID.Columns[0].Width = 70;
                    GV_FACTORKHARID.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[1].Width = 200;
                    GV_FACTORKHARID.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[2].Width = 100;
                    GV_FACTORKHARID.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[3].Width = 300;
                    GV_FACTORKHARID.Columns[3].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[4].Width = 300;
                    GV_FACTORKHARID.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_FACTORKHARID.Columns[5].Width = 300;
                    GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;


                    cn7.Close();
                }








                // The per-group summary counts purchase rows and sums amounts and the quantity
                // fields PALET, KARTON, BASTE, Tedad and TedadKhales for each NameGroupKala in
                // Tbl_KharidKalaha.
                if (checkBox_groupkala.Checked)
                {
                    cn8 = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        cn8 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        cn8 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }

                    cn8.Open();

                    // Averages divide by the distinct dbo.fn_Mah values of DataAdd's month
                    // characters within each group. The count average uses integer division, so 10
                    // rows over 4 months gives 2.
                    da8 = new SqlDataAdapter("Select NameGroupKala as'نام گروه کالا',count(NameGroupKala) as 'تعداد خرید',sum(MablaghNahaee) as 'مبلغ نهایی',count(NameGroupKala)/count(distinct dbo.fn_Mah(SUBSTRING(DataAdd,6,2))) as 'متوسط تعداد خرید ماهانه',(sum(MablaghNahaee)/count(distinct dbo.fn_Mah(SUBSTRING(DataAdd,6,2)))) as 'متوسط مبلغ خرید ماهانه',sum(PALET) as 'تعداد کل پالت',sum(KARTON) as 'تعداد کل کارتن',sum(BASTE) as 'تعداد کل بسته ها',sum(Tedad) as 'تعداد عددی کل',sum(TedadKhales) as 'تعداد کل خرید کالاها' from Tbl_KharidKalaha group by NameGroupKala ", cn8);
                    dt8 = new DataTable();
                    da8.Fill(dt8);
                    // Unbinds before binding, as in the per-seller summary, so the grid takes this
                    // table's columns.
                    GV_FACTORKHARID.DataSource = null;
                    GV_FACTORKHARID.DataSource = dt8;


                    // Widths and formats go by position, and columns 3 and 5 receive the amount
                    // format.
                    GV_FACTORKHARID.Columns[0].Width = 60;
                    GV_FACTORKHARID.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[1].Width = 180;
                    GV_FACTORKHARID.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[2].Width = 100;
                    GV_FACTORKHARID.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[3].Width = 150;
                    GV_FACTORKHARID.Columns[3].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[4].Width = 200;
                    GV_FACTORKHARID.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[5].Width = 200;
                    GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[6].Width = 150;
                    GV_FACTORKHARID.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[7].Width = 150;
                    GV_FACTORKHARID.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[8].Width = 150;
                    GV_FACTORKHARID.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[9].Width = 150;
                    GV_FACTORKHARID.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[10].Width = 150;
                    GV_FACTORKHARID.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    // This block ends without touching the total boxes.
                    cn8.Close();
                }




                // The per-item summary uses the same aggregates as the per-group one, grouped by
                // NameKala instead. It runs after the group summary, so when both boxes are
                // checked, this result is the one shown.
                if (checkBox_kala.Checked)
                {
                    // These locals exist only inside this block, unlike the earlier blocks whose
                    // variables are declared at the top.
                    SqlConnection cn9;
                    SqlDataAdapter da9;
                    DataTable dt9;

                    cn9 = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        cn9 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        cn9 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }

                    cn9.Open();

                    // The same division rules apply: distinct months across all years form the
                    // divisor, and count over count truncates.
                    da9 = new SqlDataAdapter("Select NameKala as'نام کالا',count(NameKala) as 'تعداد خرید',sum(MablaghNahaee) as 'مبلغ نهایی',count(NameKala)/count(distinct dbo.fn_Mah(SUBSTRING(DataAdd,6,2))) as 'متوسط تعداد خرید ماهانه',(sum(MablaghNahaee)/count(distinct dbo.fn_Mah(SUBSTRING(DataAdd,6,2)))) as 'متوسط مبلغ خرید ماهانه',sum(PALET) as 'تعداد کل پالت',sum(KARTON) as 'تعداد کل کارتن',sum(BASTE) as 'تعداد کل بسته ها',sum(Tedad) as 'تعداد عددی کل',sum(TedadKhales) as 'تعداد کل خرید کالاها' from Tbl_KharidKalaha group by NameKala ", cn9);
                    dt9 = new DataTable();
                    da9.Fill(dt9);
                    GV_FACTORKHARID.DataSource = null;
                    // Replaces the grid contents with one row per item name.
                    GV_FACTORKHARID.DataSource = dt9;


                    GV_FACTORKHARID.Columns[0].Width = 70;
                    GV_FACTORKHARID.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[1].Width = 200;
                    GV_FACTORKHARID.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[2].Width = 100;
                    GV_FACTORKHARID.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[3].Width = 150;
                    GV_FACTORKHARID.Columns[3].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[4].Width = 150;
                    GV_FACTORKHARID.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[5].Width = 200;
                    GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[6].Width = 150;
                    GV_FACTORKHARID.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    // FormatString is set after alignment on column 6; the two properties do not
                    // depend on each other, so their order does not matter.
                    GV_FACTORKHARID.Columns[6].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[7].Width = 100;
                    GV_FACTORKHARID.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[8].Width = 100;
                    GV_FACTORKHARID.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[9].Width = 100;
                    GV_FACTORKHARID.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[10].Width = 150;
                    GV_FACTORKHARID.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    // Closed without computing totals, as in the other summary blocks.
                    cn9.Close();
                }



                // The per-month summary runs last, so when its box is checked it always decides
                // what the grid shows. It is also the only summary that writes a total.
                if (checkBox_month.Checked)
                {
                    SqlConnection cn10;
                    SqlDataAdapter da10;
                    DataTable dt10;
                    // TotalMablagh10 and i10 are local to this block and start fresh on every
                    // click.
                    double TotalMablagh10;
                    int i10;

                    cn10 = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        cn10 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        cn10 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }

                    cn10.Open();

                    // Sums MablaghNahaee for each dbo.fn_Mah value of the month characters of
                    // Tarikh, so invoices from the same month in different years fall into one
                    // row. With no ORDER BY, SQL Server returns the rows in no guaranteed order.
                    da10 = new SqlDataAdapter("Select dbo.fn_Mah(SUBSTRING(Tarikh,6,2)) as 'ماه',sum(MablaghNahaee) as 'مبلغ نهایی' from Tbl_FaktorKharid group by dbo.fn_Mah(SUBSTRING(Tarikh,6,2)) ", cn10);
                    dt10 = new DataTable();
                    da10.Fill(dt10);
                    GV_FACTORKHARID.DataSource = null;
                    // Unbinds and rebinds so that the grid takes only this summary's columns.
                    GV_FACTORKHARID.DataSource = dt10;


                    // Column 2 receives the amount format and is the cell summed below.
                    GV_FACTORKHARID.Columns[0].Width = 200;
                    GV_FACTORKHARID.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[1].Width = 400;
                    GV_FACTORKHARID.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[2].Width = 500;
                    GV_FACTORKHARID.Columns[2].FormatString = "{0:#,###} ";
                    GV_FACTORKHARID.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;


                    // The total restarts at zero and adds grid cell 2 of each month row by
                    // position.
                    TotalMablagh10 = 0;
                    for (i10 = 0; i10 < GV_FACTORKHARID.Rows.Count; i10++)
                    {
                        TotalMablagh10 = TotalMablagh10 + double.Parse(GV_FACTORKHARID.Rows[i10].Cells[2].Value.ToString());

                    }

                    // Txt_JameMN ends up holding the sum of all monthly sums, while Txt_JameMK
                    // keeps whatever an earlier list block wrote.
                    Txt_JameMN.Text = double.Parse(TotalMablagh10.ToString()).ToString("N0");
                    // The connection is closed after the totals here, unlike in the other blocks.
                    // The sum reads only the grid, so this order changes nothing.
                    cn10.Close();
                }
            }
            catch
            {

            }
        }
    }
}
