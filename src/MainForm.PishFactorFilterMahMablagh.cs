/*
 * Two filter handlers refill the pre-invoice grid Gv_PishFactor from Tbl_ForoshKalaha, keeping
 * only rows whose Vaziat is the pre-invoice status. One bounds the rows by a month range chosen in
 * two drop-down lists. The other bounds them by a final-amount range typed into two text boxes.
 * Both pick server, database and login from NoeKarbar, where "1" selects the MANAGE* set, then
 * open a fresh SqlConnection, fill a DataTable, bind it, and set column width and alignment by
 * position. The month filter reports errors in a message box, while the amount filter ignores them
 * and leaves the grid as it was.
 */
using Stimulsoft.Report;
using System;
using System.Data.SqlClient;
using System.Drawing;

namespace WELSATRA
{
    public partial class MainForm : global::Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Reads both month lists, whichever one changed: radDropDownList11 gives the lower month
        /// of the filter and radDropDownList10 the upper month.
        /// </summary>
        private void radDropDownList10_SelectedIndexChanged(object sender, global::Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                // With either list empty nothing is queried, and the grid keeps its current rows.
                if (radDropDownList10.Text != "" && radDropDownList11.Text != "")
                {
                    // Each month name is mapped to a two-digit string so that the text comparison
                    // in the query orders months numerically; for example "09" sorts before "10",
                    // while "9" would sort after it. A name that matches none of the twelve leaves
                    // the value empty.
                    string Mahe1 = "";

                    if (radDropDownList11.Text == "فروردین") Mahe1 = "01";

                    if (radDropDownList11.Text == "اردیبهشت") Mahe1 = "02";

                    if (radDropDownList11.Text == "خرداد") Mahe1 = "03";

                    if (radDropDownList11.Text == "تیر") Mahe1 = "04";

                    if (radDropDownList11.Text == "مرداد") Mahe1 = "05";

                    if (radDropDownList11.Text == "شهریور") Mahe1 = "06";

                    if (radDropDownList11.Text == "مهر") Mahe1 = "07";

                    if (radDropDownList11.Text == "آبان") Mahe1 = "08";

                    if (radDropDownList11.Text == "آذر") Mahe1 = "09";

                    if (radDropDownList11.Text == "دی") Mahe1 = "10";

                    if (radDropDownList11.Text == "بهمن") Mahe1 = "11";

                    if (radDropDownList11.Text == "اسفند") Mahe1 = "12";

                    // The upper bound is mapped the same way. If it comes out below the lower
                    // bound, for example lower "10" and upper "03", the range is empty and no rows
                    // return.
                    string Mahe2 = "";

                    if (radDropDownList10.Text == "فروردین") Mahe2 = "01";

                    if (radDropDownList10.Text == "اردیبهشت") Mahe2 = "02";

                    if (radDropDownList10.Text == "خرداد") Mahe2 = "03";

                    if (radDropDownList10.Text == "تیر") Mahe2 = "04";

                    if (radDropDownList10.Text == "مرداد") Mahe2 = "05";

                    if (radDropDownList10.Text == "شهریور") Mahe2 = "06";

                    if (radDropDownList10.Text == "مهر") Mahe2 = "07";

                    if (radDropDownList10.Text == "آبان") Mahe2 = "08";

                    if (radDropDownList10.Text == "آذر") Mahe2 = "09";

                    if (radDropDownList10.Text == "دی") Mahe2 = "10";

                    if (radDropDownList10.Text == "بهمن") Mahe2 = "11";

                    if (radDropDownList10.Text == "اسفند") Mahe2 = "12";

                    SqlConnection Cnn = new SqlConnection();

                    // Exactly one of the two branches replaces the empty connection: "1" uses the
                    // MANAGE* values, and anything else, including null, uses the normal ones.
                    if (NoeKarbar != "1")
                    {
                        Cnn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        Cnn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }

                    Cnn.Open();

                    // SUBSTRING(DataAdd,6,2) takes the sixth and seventh characters of DataAdd and
                    // compares them as text with both bounds, inclusive. With lower "07" and upper
                    // "10", rows whose characters there are 07, 08, 09 or 10 remain. The month
                    // strings come only from the fixed mapping above.
                    var dataadapter = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'پیش فاکتور' and SUBSTRING(DataAdd,6,2)>=N'" + Mahe1 + "' and SUBSTRING(DataAdd,6,2)<=N'" + Mahe2 + "'", Cnn);

                    var table = new global::System.Data.DataTable();
                    // The finally block closes the connection even if Fill throws. The exception
                    // then reaches the catch below, and the grid keeps its previous data source.
                    try { dataadapter.Fill(table); } finally { Cnn.Close(); }
                    this.Gv_PishFactor.DataSource = table;

                    Cnn.Close();

                    // Widths address columns by index, so they follow the column order of the
                    // SELECT; reordering the query changes which column gets which width.
                    Gv_PishFactor.Columns[0].Width = 80;
                    Gv_PishFactor.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[1].Width = 100;
                    Gv_PishFactor.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[2].Width = 100;
                    Gv_PishFactor.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[3].Width = 100;
                    Gv_PishFactor.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[4].Width = 100;
                    Gv_PishFactor.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[5].Width = 120;
                    Gv_PishFactor.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[6].Width = 120;
                    Gv_PishFactor.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[7].Width = 100;
                    Gv_PishFactor.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[8].Width = 120;
                    Gv_PishFactor.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[9].Width = 100;
                    Gv_PishFactor.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[10].Width = 100;
                    Gv_PishFactor.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[11].Width = 100;
                    Gv_PishFactor.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[12].Width = 150;
                    Gv_PishFactor.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[13].Width = 150;
                    Gv_PishFactor.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[14].Width = 80;
                    Gv_PishFactor.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[15].Width = 100;
                    Gv_PishFactor.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether connecting, querying or formatting columns, is shown as the
                // full exception text.
                global::System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reruns the amount query on each text change of radTextBox53, taking that box as the
        /// upper bound and radTextBox52 as the lower bound.
        /// </summary>
        private void radTextBox53_TextChanged(object sender, global::System.EventArgs e)
        {
            // Created here so the finally block always has an object to dispose, even when an
            // exception occurs before the real connection is built.
            SqlConnection Cnn = new SqlConnection();
            try
            {

                if (NoeKarbar != "1")
                {
                    Cnn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    Cnn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                Cnn.Open();

                // Both boxes go through int.Parse before being placed in the filter, so only text
                // that parses as an int reaches the query. Empty or partly typed text such as "-",
                // or a number beyond the int range, throws and ends the handler. With 1000 in
                // radTextBox52 and 5000 in radTextBox53, rows with MablaghNahaee from 1000 to 5000
                // inclusive remain.
                var dataadapter = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'پیش فاکتور' and MablaghNahaee<=N'" + int.Parse(this.radTextBox53.Text) + "' and MablaghNahaee>=N'" + int.Parse(this.radTextBox52.Text) + "'", Cnn);

                var table = new global::System.Data.DataTable();
                // Fill runs on the open connection. An exception here skips the Close below, and
                // the finally block disposes the connection instead.
                dataadapter.Fill(table);
                this.Gv_PishFactor.DataSource = table;

                Cnn.Close();

                // These widths match those the month filter sets, so both filters leave the grid
                // with the same layout.
                Gv_PishFactor.Columns[0].Width = 80;
                Gv_PishFactor.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[1].Width = 100;
                Gv_PishFactor.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[2].Width = 100;
                Gv_PishFactor.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[3].Width = 100;
                Gv_PishFactor.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[4].Width = 100;
                Gv_PishFactor.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[5].Width = 120;
                Gv_PishFactor.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[6].Width = 120;
                Gv_PishFactor.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[7].Width = 100;
                Gv_PishFactor.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[8].Width = 120;
                Gv_PishFactor.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[9].Width = 100;
                Gv_PishFactor.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[10].Width = 100;
                Gv_PishFactor.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[11].Width = 100;
                Gv_PishFactor.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[12].Width = 150;
                Gv_PishFactor.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[13].Width = 150;
                Gv_PishFactor.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[14].Width = 80;
                Gv_PishFactor.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[15].Width = 100;
                Gv_PishFactor.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            }
            catch
            {
            }
            finally
            {
                // Dispose runs on success and on failure alike. Because the catch above is empty,
                // a bad entry produces no message and the grid keeps its previous rows.
                Cnn.Dispose();
            }
        }
    }
}
