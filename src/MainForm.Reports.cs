/*
 * Loads purchase and voucher data from SQL Server into Telerik grids and text boxes when the user
 * clicks menus and buttons or changes a selection on the main form. Every handler builds its own
 * SqlConnection. When NoeKarbar is "1" it uses the MANAGE* server, catalog and credentials; for
 * any other value it uses the regular SERVER, BANK, USER and PASSWORD set. The one exception is
 * the date-range voucher search, which always uses the regular set. The purchase reports read the
 * item name from the selected row of GV_FACTORKHARID and then rebind that same grid to their
 * result, while the voucher searches rebind GV_AllSanad. Exceptions end in empty catch blocks, so
 * after any error the controls keep their earlier contents.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.SqlClient;

namespace WELSATRA
{
    public partial class MainForm: Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Shows a per-month purchase summary for the item named in cell 1 of the selected
        /// GV_FACTORKHARID row. If no row is selected, SelectedRows[0] throws and the grid stays as
        /// it was.
        /// </summary>
        private void مشاهدهمیزانخریدبهتفکیکماهبراساسنامکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                // NoeKarbar "1" picks the MANAGE* connection, and any other value, including null,
                // picks the regular one, so exactly one of the two branches runs.
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // SUBSTRING(DataAdd,6,2) takes characters 6 and 7, which are the month digits for
                // a value shaped yyyy/MM/dd. Grouping by those digits gives one row per month
                // number, and because the year is not in the key, the same month of different
                // years is added together. count(NameKala) counts purchase rows, not quantities.
                SqlDataAdapter adapter = new SqlDataAdapter("Select dbo.fn_Mah(SUBSTRING(DataAdd,6,2)) as 'ماه',count(NameKala) as 'تعداد خرید',sum(MablaghNahaee) as 'مبلغ خرید',sum(PALET) as 'تعداد کل پالت',sum(KARTON) as 'تعداد کل کارتن',sum(BASTE) as 'تعداد کل بسته ها',sum(Tedad) as 'تعداد عددی کل',sum(TedadKhales) as 'تعداد کل خرید کالاها' from Tbl_KharidKalaha where NameKala=@NameKala  group by dbo.fn_Mah(SUBSTRING(DataAdd,6,2)),SUBSTRING(DataAdd,6,2)", conn);
                // AddWithValue with a string sends an nvarchar parameter, so the item name from
                // the cell needs no quoting in the SQL text.
                adapter.SelectCommand.Parameters.AddWithValue("@NameKala", GV_FACTORKHARID.SelectedRows[0].Cells[1].Value.ToString());
                DataTable DT1 = new DataTable();
                adapter.Fill(DT1);
                // The old binding is cleared before the new table is bound, because its columns
                // differ from those of the previous result.
                GV_FACTORKHARID.DataSource = null;
                GV_FACTORKHARID.DataSource = DT1;
                // Layout is applied by column index, so it assumes the grid holds at least nine
                // columns after binding. An index past the end throws, and the remaining layout
                // lines are skipped.
                GV_FACTORKHARID.Columns[0].Width = 60;
                GV_FACTORKHARID.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[1].Width = 100;
                GV_FACTORKHARID.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[2].Width = 100;
                GV_FACTORKHARID.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[3].Width = 100;
                // The custom format groups thousands, e.g. 1234567 shows as 1,234,567, and a zero
                // shows as blank because every digit is a # placeholder.
                GV_FACTORKHARID.Columns[3].FormatString = "{0:#,###} ";
                GV_FACTORKHARID.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[4].Width = 150;
                GV_FACTORKHARID.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[5].Width = 150;
                GV_FACTORKHARID.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[6].Width = 150;
                GV_FACTORKHARID.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[7].Width = 150;
                GV_FACTORKHARID.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[8].Width = 150;
                GV_FACTORKHARID.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                conn.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists each purchase record of the selected item with its date, invoice number and final
        /// amount, one grid row per record.
        /// </summary>
        private void مشاهدهمیزانخریدبهتفکیکروزبراساسنامکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // ORDER BY DataAdd sorts the stored text, which matches calendar order only when
                // every value uses the same zero-padded layout.
                SqlDataAdapter adapter = new SqlDataAdapter("Select DataAdd as 'تاریخ',ShomareFactor as 'شماره فاکتور',MablaghNahaee as 'مبلغ فاکتور'  from Tbl_KharidKalaha where NameKala=@NameKala ORDER BY DataAdd", conn);
                adapter.SelectCommand.Parameters.AddWithValue("@NameKala", GV_FACTORKHARID.SelectedRows[0].Cells[1].Value.ToString());
                DataTable DT1 = new DataTable();
                adapter.Fill(DT1);
                GV_FACTORKHARID.DataSource = null;
                GV_FACTORKHARID.DataSource = DT1;
                GV_FACTORKHARID.Columns[0].Width = 100;
                GV_FACTORKHARID.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[1].Width = 400;
                GV_FACTORKHARID.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[2].Width = 400;
                GV_FACTORKHARID.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[3].Width = 350;
                GV_FACTORKHARID.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[4].IsVisible = false;
                conn.Close();
            }
            catch
            {
            }
        }

        private void radDropDownList19_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Loads every purchase invoice into GV_FACTORKHARID with no filter, then totals two of its
        /// columns into Txt_JameMN and Txt_JameMK.
        /// </summary>
        private void radButton150_Click_1(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                SqlDataAdapter adapter = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareFactor as 'شماره فاکتور',ShomareSanad as 'شماره سند',NameShakhs as 'نام شخص',MablaghNahaee as 'مبلغ نهایی',Karbar as 'اقدام کننده',SabtNahaee AS 'وضعیت ثبت',Taeed AS 'وضعیت تایید',Mande as 'مانده ',Chap as 'سابقه چاپ'  from Tbl_FaktorKharid ", conn);
                DataTable DT1 = new DataTable();
                adapter.Fill(DT1);
                GV_FACTORKHARID.DataSource = null;
                GV_FACTORKHARID.DataSource = DT1;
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
                conn.Close();
                // Running totals are kept as strings and reparsed on each pass. Because they start
                // at "0", an empty grid shows 0 in both total boxes.
                string s = "0";string s1 = "0";
                for (int k = 0; k < GV_FACTORKHARID.Rows.Count; k++)
                {
                    // Sums the cells at indexes 5 and 9, the two columns given the thousands
                    // format above, e.g. rows holding 1500 and 2500 give "4000". A null cell, or
                    // text that double.Parse cannot read under the current culture, throws, and
                    // the catch leaves both total boxes unchanged.
                    s = (double.Parse(s) + double.Parse(GV_FACTORKHARID.Rows[k].Cells[5].Value.ToString())).ToString();
                    s1 = (double.Parse(s1) + double.Parse(GV_FACTORKHARID.Rows[k].Cells[9].Value.ToString())).ToString();
                }
                // "N0" rounds to a whole number with the culture's group separator, so 4000
                // appears as 4,000 under an en-US style culture.
                Txt_JameMN.Text = double.Parse(s).ToString("N0");
                Txt_JameMK.Text = double.Parse(s1).ToString("N0");
            }
            catch { }
        }

        /// <summary>
        /// Writes a 1-based row number into cell 0 of the row being formatted, e.g. RowIndex 0
        /// shows 1. The number is rewritten on every formatting pass, so it follows the row's
        /// current position.
        /// </summary>
        private void Gv_Anbar_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            Gv_Anbar.Rows[e.RowIndex].Cells[0].Value = ((e.RowIndex)+1).ToString() ;
        }
        /// <summary>
        /// Copies the connection settings chosen by NoeKarbar onto a new KartexKalaha before
        /// ShowDialog, which blocks this handler until the dialog closes.
        /// </summary>
        private void radButton151_Click_2(object sender, EventArgs e)
        {
            KartexKalaha F = new KartexKalaha();
            if(NoeKarbar!="1")
            {
                F.SERVER = SERVER;
                F.USER = USER;
                F.PASSWORD = PASSWORD;
                F.BANK = BANK;
            }
            if (NoeKarbar == "1")
            {
                F.SERVER = MANAGESERVER;
                F.USER = MANAGEUSER;
                F.PASSWORD = MANAGEPASSWORD;
                F.BANK = MANAGEBANK;
            }
            F.ShowDialog();
        }

        /// <summary>
        /// Each time the Txt_mahiat selection changes, fills the account code and account name
        /// boxes for the person named in its text.
        /// </summary>
        private void Txt_mahiat_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                SqlCommand CMDD = new SqlCommand("Select CodeHesab,NameHesab From Tbl_HesabAshkhas where NameShakhs=@NameShakhs ", conn);
                CMDD.Parameters.AddWithValue("@NameShakhs", Txt_mahiat.Text);
                SqlDataReader REDD = CMDD.ExecuteReader();
                string c = ""; string n = "";
                // When several rows match, the loop keeps overwriting c and n, so the last row
                // returned wins.
                while (REDD.Read())
                {
                    c = REDD[0].ToString(); n = REDD[1].ToString();
                }
                conn.Close();
                // Both a missing row and a NULL or empty CodeHesab leave c empty, because DBNull
                // converts to an empty string. Either case clears both boxes instead of leaving
                // the previous person's account shown.
                if (c != "")
                {
                    Txt_CodeHesab_T.Text = c;
                    Txt_NameHesab_T.Text = n;
                }
                if (c == "")
                {
                    Txt_CodeHesab_T.Text = "";
                    Txt_NameHesab_T.Text = "";
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs every voucher search whose inputs are filled, in this order: date range, month
        /// range, voucher number, cycle. Each branch rebinds GV_AllSanad, so when several are
        /// filled, the last one that succeeds decides what is shown.
        /// </summary>
        private void radButton152_Click_2(object sender, EventArgs e)
        {
            if (radTextBox13.Text != "" && radTextBox14.Text != "")
            {
                try
                {
                    // This branch always builds the regular connection, whatever NoeKarbar holds.
                    SqlConnection conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    conn.Open();
                    // ROW_NUMBER numbers the result in ID order. The CASE replaces Name with a
                    // short label only when NoeSanad, leading spaces aside, equals one of the two
                    // invoice types; every other row keeps its own Name.
                    SqlDataAdapter adapter = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad where  Data >=@FromDate and Data<=@ToDate", conn);
                    // The dates go in as text, so the inclusive bounds on Data are string
                    // comparisons. They follow calendar order only when both inputs use the same
                    // zero-padded layout as the stored values.
                    adapter.SelectCommand.Parameters.AddWithValue("@FromDate", radTextBox13.Text);
                    adapter.SelectCommand.Parameters.AddWithValue("@ToDate", radTextBox14.Text);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    GV_AllSanad.DataSource = dt;
                    conn.Close();
                }
                catch { }
            }
            if (Txt_EndMont.Text != "" && Txt_BeginMont.Text != "")
            {
                // Maps the twelve month names to "01" through "12". A name that is not in the list
                // leaves newdate1 empty.
                string newdate1 = "";
                if (Txt_BeginMont.Text == "فروردین")
                {
                    newdate1 = "01";
                }
                if (Txt_BeginMont.Text == "اردیبهشت")
                {
                    newdate1 = "02";
                }
                if (Txt_BeginMont.Text == "خرداد")
                {
                    newdate1 = "03";
                }
                if (Txt_BeginMont.Text == "تیر")
                {
                    newdate1 = "04";
                }
                if (Txt_BeginMont.Text == "مرداد")
                {
                    newdate1 = "05";
                }
                if (Txt_BeginMont.Text == "شهریور")
                {
                    newdate1 = "06";
                }
                if (Txt_BeginMont.Text == "مهر")
                {
                    newdate1 = "07";
                }
                if (Txt_BeginMont.Text == "آبان")
                {
                    newdate1 = "08";
                }
                if (Txt_BeginMont.Text == "آذر")
                {
                    newdate1 = "09";
                }
                if (Txt_BeginMont.Text == "دی")
                {
                    newdate1 = "10";
                }
                if (Txt_BeginMont.Text == "بهمن")
                {
                    newdate1 = "11";
                }
                if (Txt_BeginMont.Text == "اسفند")
                {
                    newdate1 = "12";
                }
                // Same mapping for the end month. An end month earlier than the begin month, e.g.
                // begin 07 and end 03, matches no rows.
                string newdate2 = "";
                if (Txt_EndMont.Text == "فروردین")
                {
                    newdate2 = "01";
                }
                if (Txt_EndMont.Text == "اردیبهشت")
                {
                    newdate2 = "02";
                }
                if (Txt_EndMont.Text == "خرداد")
                {
                    newdate2 = "03";
                }
                if (Txt_EndMont.Text == "تیر")
                {
                    newdate2 = "04";
                }
                if (Txt_EndMont.Text == "مرداد")
                {
                    newdate2 = "05";
                }
                if (Txt_EndMont.Text == "شهریور")
                {
                    newdate2 = "06";
                }
                if (Txt_EndMont.Text == "مهر")
                {
                    newdate2 = "07";
                }
                if (Txt_EndMont.Text == "آبان")
                {
                    newdate2 = "08";
                }
                if (Txt_EndMont.Text == "آذر")
                {
                    newdate2 = "09";
                }
                if (Txt_EndMont.Text == "دی")
                {
                    newdate2 = "10";
                }
                if (Txt_EndMont.Text == "بهمن")
                {
                    newdate2 = "11";
                }
                if (Txt_EndMont.Text == "اسفند")
                {
                    newdate2 = "12";
                }
                try
                {
                    SqlConnection conn = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    conn.Open();
                    // The two-digit strings are joined into the SQL without quotes, so SQL Server
                    // compares the month substring as a number. For example, begin 04 and end 06
                    // keeps months 04, 05 and 06 of any year. If either value is empty the
                    // statement cannot run, and the catch keeps the grid as it was.
                    SqlDataAdapter adapter = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad where SUBSTRING(Data,6,2) >=" + newdate1 + " and SUBSTRING(Data,6,2)<=" + newdate2 + "", conn);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    GV_AllSanad.DataSource = dt;
                    conn.Close();
                }
                catch { }
            }
            if (Txt_ShomareSanad.Text != "")
            {
                try
                {
                    SqlConnection conn = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    conn.Open();
                    // int.Parse throws on non-numeric text, and the catch then keeps the grid. It
                    // also drops leading zeros, so typing 007 searches for voucher number 7,
                    // compared as text.
                    SqlDataAdapter adapter = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad where ShomareSanad=N'" + int.Parse(Txt_ShomareSanad.Text) + "'", conn);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    GV_AllSanad.DataSource = dt;
                    conn.Close();
                }
                catch { }
            }
            if (Txt_Gardesh.Text != "")
            {
                try
                {
                    SqlConnection conn = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    conn.Open();
                    // The cycle text is passed as an nvarchar parameter and must equal Gardesh
                    // exactly.
                    SqlDataAdapter adapter = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad where Gardesh=@Gardesh", conn);
                    adapter.SelectCommand.Parameters.AddWithValue("@Gardesh", Txt_Gardesh.Text);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    GV_AllSanad.DataSource = dt;
                    conn.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// Typing a voucher number empties the cycle, date and month inputs, so
        /// radButton152_Click_2 finds only the number search filled.
        /// </summary>
        private void Txt_ShomareSanad_TextChanged(object sender, EventArgs e)
        {
            Txt_Gardesh.Text = ""; radTextBox13.Text = ""; radTextBox14.Text = ""; Txt_EndMont.Text = ""; Txt_BeginMont.Text = "";
        }

        /// <summary>
        /// Typing a cycle empties the voucher number, date and month inputs, so the cycle search
        /// runs alone.
        /// </summary>
        private void Txt_Gardesh_TextChanged(object sender, EventArgs e)
        {
            Txt_ShomareSanad.Text = ""; radTextBox13.Text = ""; radTextBox14.Text = ""; Txt_EndMont.Text = ""; Txt_BeginMont.Text = "";

        }
    }
}
