/*
 * Runs two live searches over the voucher table in Table_Asnsd and shows the results in
 * GV_Serch_AsnadNaghd: one filters by an amount range and the other by text in the description.
 * Both handlers take the same path. They choose manager or regular connection settings from
 * NoeKarbar, fill a DataTable through a parameterised query, and bind it to the grid. Then they
 * set headers, widths, number formats and colours by column position. Any exception is swallowed
 * by an empty catch, so a failed search shows no message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA;

public partial class MainForm : RadForm
{
    /// <summary>
    /// Runs on every edit of the end-amount box and lists vouchers whose Mablagh lies between the
    /// two boxes, with both ends included. For example, 1000 and 5000 keep amounts of exactly 1000
    /// and 5000. Only this box triggers the search; the begin box is just read at that moment.
    /// </summary>
    private void Txt_EndMablagh_TextChanged(object sender, EventArgs e)
    {
        try
        {
            var con = new SqlConnection();

            // The two conditions are complementary, so the empty connection created above is
            // always replaced. NoeKarbar equal to "1" selects the MANAGE* settings, and any other
            // value, null included, selects the regular ones.
            if (NoeKarbar != "1")
                con = new SqlConnection("Data Source=" + SERVER +
                                        ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");


            if (NoeKarbar == "1")
                con = new SqlConnection("Data Source=" + MANAGESERVER +
                                        ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" +
                                        MANAGEPASSWORD + ";");


            using var conScope = con;
            con.Open();

            // ROW_NUMBER numbers the matches 1..n in ID order, so the ROW column counts only the
            // filtered rows. The select list fixes the column positions that every Columns[n] and
            // Cells[n] index below relies on.
            var da = new SqlDataAdapter(
                @"select ROW_NUMBER() over(order by ID) AS ROW,Code,Name,JameBedehi,JameBestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,Shakhs,Vaziat,Movazene,ShomareSanad from Table_Asnsd where Table_Asnsd.Mablagh>=@BeginMablagh and Table_Asnsd.Mablagh<=@EndMablagh", con);
            // Both bounds are passed as the raw box text through AddWithValue, so the server
            // converts them when comparing with Mablagh. Text it cannot convert makes Fill throw,
            // and the catch ends the handler.
            da.SelectCommand.Parameters.AddWithValue("@BeginMablagh", Txt_BeginMablagh.Text);
            da.SelectCommand.Parameters.AddWithValue("@EndMablagh", Txt_EndMablagh.Text);

            var tbl = new DataTable();
            da.Fill(tbl);
            // Binding a new DataTable regenerates the grid's columns, so all header, width and
            // format settings must be reapplied after every bind.
            GV_Serch_AsnadNaghd.DataSource = tbl;

            con.Close();

            // Columns are addressed by position rather than by name, so reordering the select list
            // shifts which data each header and format applies to.
            GV_Serch_AsnadNaghd.Columns[0].HeaderText = "ردیف";
            GV_Serch_AsnadNaghd.Columns[0].Width = 80;
            GV_Serch_AsnadNaghd.Columns[0].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[1].HeaderText = "کد حساب";
            GV_Serch_AsnadNaghd.Columns[1].Width = 100;
            GV_Serch_AsnadNaghd.Columns[1].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[2].HeaderText = "نام حساب";
            GV_Serch_AsnadNaghd.Columns[2].Width = 100;
            GV_Serch_AsnadNaghd.Columns[2].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[3].HeaderText = "بدهکاری";
            GV_Serch_AsnadNaghd.Columns[3].Width = 100;
            // The custom format adds group separators and a trailing space. For example, 1234567
            // shows as "1,234,567 ". Because every digit is optional, a value of 0 shows as just
            // the space.
            GV_Serch_AsnadNaghd.Columns[3].FormatString = "{0:#,###} ";
            GV_Serch_AsnadNaghd.Columns[3].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[4].HeaderText = "بستانکاری";
            GV_Serch_AsnadNaghd.Columns[4].Width = 100;
            GV_Serch_AsnadNaghd.Columns[4].FormatString = "{0:#,###} ";
            GV_Serch_AsnadNaghd.Columns[4].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[5].HeaderText = "مانده بدهکاری";
            GV_Serch_AsnadNaghd.Columns[5].Width = 120;
            GV_Serch_AsnadNaghd.Columns[5].FormatString = "{0:#,###} ";
            GV_Serch_AsnadNaghd.Columns[5].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[6].HeaderText = "مانده بستانکاری";
            GV_Serch_AsnadNaghd.Columns[6].Width = 120;
            GV_Serch_AsnadNaghd.Columns[6].FormatString = "{0:#,###} ";
            GV_Serch_AsnadNaghd.Columns[6].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[7].HeaderText = "نوع سند";
            GV_Serch_AsnadNaghd.Columns[7].Width = 100;
            GV_Serch_AsnadNaghd.Columns[7].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[8].HeaderText = "تاریخ ثبت";
            GV_Serch_AsnadNaghd.Columns[8].Width = 120;
            GV_Serch_AsnadNaghd.Columns[8].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[9].HeaderText = "دسته بندی";
            GV_Serch_AsnadNaghd.Columns[9].Width = 100;
            GV_Serch_AsnadNaghd.Columns[9].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[10].HeaderText = "ثبت کننده";
            GV_Serch_AsnadNaghd.Columns[10].Width = 100;
            GV_Serch_AsnadNaghd.Columns[10].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[11].HeaderText = "وضعیت سند";
            GV_Serch_AsnadNaghd.Columns[11].Width = 100;
            GV_Serch_AsnadNaghd.Columns[11].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[12].HeaderText = "وضعیت موازنه";
            GV_Serch_AsnadNaghd.Columns[12].Width = 150;
            GV_Serch_AsnadNaghd.Columns[12].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[13].HeaderText = "شماره سند";
            GV_Serch_AsnadNaghd.Columns[13].Width = 150;
            GV_Serch_AsnadNaghd.Columns[13].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[14].HeaderText = "گردش";
            GV_Serch_AsnadNaghd.Columns[14].Width = 150;
            GV_Serch_AsnadNaghd.Columns[14].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[15].HeaderText = "کاربر";
            GV_Serch_AsnadNaghd.Columns[15].Width = 150;
            GV_Serch_AsnadNaghd.Columns[15].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;


            // Cells are coloured by position: index 5 is MandeBedehi (blue) and index 6 is
            // MandeBestankari (red). Each loop visits every bound row, and with no rows it does
            // nothing.
            for (var i = 0; i <= GV_Serch_AsnadNaghd.Rows.Count - 1; i++)
                GV_Serch_AsnadNaghd.Rows[i].Cells[5].Style.ForeColor = global::System.Drawing.Color.Blue;

            for (var i = 0; i <= GV_Serch_AsnadNaghd.Rows.Count - 1; i++)
                GV_Serch_AsnadNaghd.Rows[i].Cells[6].Style.ForeColor = global::System.Drawing.Color.Red;
        }
        catch
        {
        }
    }

    /// <summary>
    /// Runs on every edit of the description box and lists vouchers whose Sharh contains the typed
    /// text anywhere. It binds and formats the same grid in the same way as the amount search, and
    /// whichever handler ran last decides what the grid shows.
    /// </summary>
    private void Txt_Sharh_TextChanged(object sender, EventArgs e)
    {
        try
        {
            var con = new SqlConnection();

            // Same credential choice as the amount search: "1" uses the MANAGE* settings, and
            // everything else uses the regular ones.
            if (NoeKarbar != "1")
                con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" +
                                        BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");


            if (NoeKarbar == "1")
                con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" +
                                        MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");


            con.Open();

            // The pattern is built on the server as '%' + @Sharh + '%', so the typed text is never
            // spliced into the SQL. Clearing the box gives '%%', which matches every row whose
            // Sharh is not null. Any % or _ the user types still acts as a LIKE wildcard.
            var da = new SqlDataAdapter(
                @"select ROW_NUMBER() over(order by ID) AS ROW,Code,Name,JameBedehi,JameBestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,Shakhs,Vaziat,Movazene,ShomareSanad from Table_Asnsd where Sharh LiKE N'%' + @Sharh + N'%'", con);
            // The parameter takes the current box text on each keystroke, so typing "abc" runs
            // three queries: "a", "ab", then "abc".
            da.SelectCommand.Parameters.AddWithValue("@Sharh", Txt_Sharh.Text);

            var tbl = new DataTable();
            da.Fill(tbl);
            // Rebinding replaces the amount-search results, if any, and resets the columns, which
            // is why the formatting below repeats in full.
            GV_Serch_AsnadNaghd.DataSource = tbl;

            con.Close();

            // Headers, widths and centring match the amount search position for position, so a
            // change to one handler's layout has to be repeated here.
            GV_Serch_AsnadNaghd.Columns[0].HeaderText = "ردیف";
            GV_Serch_AsnadNaghd.Columns[0].Width = 80;
            GV_Serch_AsnadNaghd.Columns[0].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[1].HeaderText = "کد حساب";
            GV_Serch_AsnadNaghd.Columns[1].Width = 100;
            GV_Serch_AsnadNaghd.Columns[1].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[2].HeaderText = "نام حساب";
            GV_Serch_AsnadNaghd.Columns[2].Width = 100;
            GV_Serch_AsnadNaghd.Columns[2].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[3].HeaderText = "بدهکاری";
            GV_Serch_AsnadNaghd.Columns[3].Width = 100;
            // The four money columns (3–6) use the same separator format, so a zero balance shows
            // as a blank cell with one space.
            GV_Serch_AsnadNaghd.Columns[3].FormatString = "{0:#,###} ";
            GV_Serch_AsnadNaghd.Columns[3].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[4].HeaderText = "بستانکاری";
            GV_Serch_AsnadNaghd.Columns[4].Width = 100;
            GV_Serch_AsnadNaghd.Columns[4].FormatString = "{0:#,###} ";
            GV_Serch_AsnadNaghd.Columns[4].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[5].HeaderText = "مانده بدهکاری";
            GV_Serch_AsnadNaghd.Columns[5].Width = 120;
            GV_Serch_AsnadNaghd.Columns[5].FormatString = "{0:#,###} ";
            GV_Serch_AsnadNaghd.Columns[5].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[6].HeaderText = "مانده بستانکاری";
            GV_Serch_AsnadNaghd.Columns[6].Width = 120;
            GV_Serch_AsnadNaghd.Columns[6].FormatString = "{0:#,###} ";
            GV_Serch_AsnadNaghd.Columns[6].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[7].HeaderText = "نوع سند";
            GV_Serch_AsnadNaghd.Columns[7].Width = 100;
            GV_Serch_AsnadNaghd.Columns[7].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[8].HeaderText = "تاریخ ثبت";
            GV_Serch_AsnadNaghd.Columns[8].Width = 120;
            GV_Serch_AsnadNaghd.Columns[8].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[9].HeaderText = "دسته بندی";
            GV_Serch_AsnadNaghd.Columns[9].Width = 100;
            GV_Serch_AsnadNaghd.Columns[9].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[10].HeaderText = "ثبت کننده";
            GV_Serch_AsnadNaghd.Columns[10].Width = 100;
            GV_Serch_AsnadNaghd.Columns[10].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[11].HeaderText = "وضعیت سند";
            GV_Serch_AsnadNaghd.Columns[11].Width = 100;
            GV_Serch_AsnadNaghd.Columns[11].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[12].HeaderText = "وضعیت موازنه";
            GV_Serch_AsnadNaghd.Columns[12].Width = 150;
            GV_Serch_AsnadNaghd.Columns[12].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[13].HeaderText = "شماره سند";
            GV_Serch_AsnadNaghd.Columns[13].Width = 150;
            GV_Serch_AsnadNaghd.Columns[13].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[14].HeaderText = "گردش";
            GV_Serch_AsnadNaghd.Columns[14].Width = 150;
            GV_Serch_AsnadNaghd.Columns[14].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;

            GV_Serch_AsnadNaghd.Columns[15].HeaderText = "کاربر";
            GV_Serch_AsnadNaghd.Columns[15].Width = 150;
            GV_Serch_AsnadNaghd.Columns[15].TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;


            // The colour is set per cell after binding, so it lasts only until the next bind, and
            // the next keystroke in either box rebuilds the rows.
            for (var i = 0; i <= GV_Serch_AsnadNaghd.Rows.Count - 1; i++)
                GV_Serch_AsnadNaghd.Rows[i].Cells[5].Style.ForeColor = global::System.Drawing.Color.Blue;

            for (var i = 0; i <= GV_Serch_AsnadNaghd.Rows.Count - 1; i++)
                GV_Serch_AsnadNaghd.Rows[i].Cells[6].Style.ForeColor = global::System.Drawing.Color.Red;
        }
        catch
        {
        }
    }
}
