/*
 * Loads rows from Table_Asnad into the GV_AsnadPardakhti grid, filtered by one of three inputs: a
 * month range, a date range or a voucher number. Each handler first builds its own SqlConnection
 * from one of two public credential sets, chosen by NoeKarbar. It then fills a new DataTable and
 * makes it the grid's DataSource, replacing whatever the grid showed before. When the handler's
 * inputs are empty, it loads the whole table instead, so clearing a filter shows every row again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BPersianCalender;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Localization;
namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Filters by month number. MONTH1 comes from Txt_BeginMont1 and MONTH2 from Txt_endMont1,
        /// and both are spliced into the SQL text.
        /// </summary>
        private void radDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Each month code starts empty and keeps that value if the selected text matches none
            // of the twelve names below.
            string MONTH1 = "", MONTH2 = "";
            // The filter runs only when Txt_endMont1 and Txt_BeginMont1 both hold text. Otherwise
            // the else branch loads every row.
            if (Txt_endMont1.Text != "" && Txt_BeginMont1.Text != "")
            {
                #region monthvalue
                // Maps a month name to its two-digit code in calendar order, from 01 to 12. For
                // example, "تیر" gives "04". At most one of these checks can match, because each
                // compares the text with a different name.
                if (Txt_BeginMont1.Text == "فروردین")
                {
                    MONTH1 = "01";
                }
                if (Txt_BeginMont1.Text == "اردیبهشت")
                {
                    MONTH1 = "02";
                }

                if (Txt_BeginMont1.Text == "خرداد")
                {
                    MONTH1 = "03";
                }

                if (Txt_BeginMont1.Text == "تیر")
                {
                    MONTH1 = "04";
                }
                if (Txt_BeginMont1.Text == "مرداد")
                {
                    MONTH1 = "05";
                }

                if (Txt_BeginMont1.Text == "شهریور")
                {
                    MONTH1 = "06";
                }

                if (Txt_BeginMont1.Text == "مهر")
                {
                    MONTH1 = "07";
                }

                if (Txt_BeginMont1.Text == "آبان")
                {
                    MONTH1 = "08";
                }
                if (Txt_BeginMont1.Text == "آذر")
                {
                    MONTH1 = "09";
                }

                if (Txt_BeginMont1.Text == "دی")
                {
                    MONTH1 = "10";
                }

                if (Txt_BeginMont1.Text == "بهمن")
                {
                    MONTH1 = "11";
                }

                if (Txt_BeginMont1.Text == "اسفند")
                {
                    MONTH1 = "12";
                }

                // Builds the same name-to-code mapping for Txt_endMont1. The result goes into
                // MONTH2, which the query uses as the upper bound.
                if (Txt_endMont1.Text == "فروردین")
                {
                    MONTH2 = "01";
                }

                if (Txt_endMont1.Text == "اردیبهشت")
                {
                    MONTH2 = "02";
                }

                if (Txt_endMont1.Text == "خرداد")
                {
                    MONTH2 = "03";
                }

                if (Txt_endMont1.Text == "تیر")
                {
                    MONTH2 = "04";
                }
                if (Txt_endMont1.Text == "مرداد")
                {
                    MONTH2 = "05";
                }

                if (Txt_endMont1.Text == "شهریور")
                {
                    MONTH2 = "06";
                }

                if (Txt_endMont1.Text == "مهر")
                {
                    MONTH2 = "07";
                }

                if (Txt_endMont1.Text == "آبان")
                {
                    MONTH2 = "08";
                }
                if (Txt_endMont1.Text == "آذر")
                {
                    MONTH2 = "09";
                }

                if (Txt_endMont1.Text == "دی")
                {
                    MONTH2 = "10";
                }

                if (Txt_endMont1.Text == "بهمن")
                {
                    MONTH2 = "11";
                }

                if (Txt_endMont1.Text == "اسفند")
                {
                    MONTH2 = "12";
                }
                #endregion

                // The catch is empty, so a failed connection or query leaves the grid showing its
                // previous data and shows no message.
                try
                {
                    #region codeproject
                    // This placeholder is always replaced, because exactly one of the two
                    // NoeKarbar checks below is true.
                    SqlConnection SAL = new SqlConnection();




                    if (NoeKarbar != "1")
                    {
                        SAL = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                    }

                    if (NoeKarbar == "1")
                    {
                        SAL = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

                    }

                    // The connection is opened before Fill and closed only after the grid is
                    // bound.
                    SAL.Open();
                    // Characters 6 and 7 of Data are compared with the codes as unquoted numbers,
                    // so "05" becomes 5 and SQL Server converts the substring to int. If Data
                    // reads 1402/05/17, the substring is "05". With Txt_BeginMont1 set to "تیر" (04)
                    // and Txt_endMont1 set to "شهریور" (06), the query keeps months 4 through 6.
                    // If either code is empty, the statement reads ">= and", fails to parse, and
                    // the catch leaves the grid unchanged.
                    SqlDataAdapter dafield = new SqlDataAdapter("select"+
 " ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad"+
 " from Table_Asnad"+
 " where SUBSTRING(Table_Asnad.Data,6,2) >=" + MONTH1 + " and SUBSTRING(Table_Asnad.Data,6,2)<=" + MONTH2 + "", SAL);



                    // ROW is numbered 1 to n by ID within each result, so the numbers restart for
                    // every filter.
                    DataTable tableasnaed = new DataTable();
                    dafield.Fill(tableasnaed);
                    // Binding a new table replaces the grid's rows and columns as a whole, so
                    // nothing is merged with the earlier result.
                    GV_AsnadPardakhti.DataSource = tableasnaed;
                    SAL.Close();
                    #endregion
                }
                catch
                {

                }
            }
            else
            {
                // With a month missing, the query has no WHERE clause and the grid shows all of
                // Table_Asnad.
                try
                {
                    #region codeproject
                    SqlConnection SAL = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        SAL = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                    }

                    if (NoeKarbar == "1")
                    {
                        SAL = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

                    }
                    SAL.Open();
                    SqlDataAdapter dafield = new SqlDataAdapter("select"+
 " ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad"+
 " from Table_Asnad", SAL);


                    DataTable tableasnaed = new DataTable();
                    dafield.Fill(tableasnaed);
                    GV_AsnadPardakhti.DataSource = tableasnaed;
                    SAL.Close();
                    #endregion
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Filters by a date range: bPersianCalenderTextBox4 (from) and bPersianCalenderTextBox3
        /// (to), the boxes it checks and reads the bounds from.
        /// </summary>
        private void bPersianCalenderTextBox3_TextChanged(object sender, EventArgs e)
        {
            // Both checked boxes must be non-empty. Otherwise the else branch reloads every row.
            if (bPersianCalenderTextBox4.Text != "" && bPersianCalenderTextBox3.Text != "")
            {
                try
                {
                    #region codeproject
                    SqlConnection SAL = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        SAL = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                    }

                    if (NoeKarbar == "1")
                    {
                        SAL = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

                    }
                    SAL.Open();
                    // Data is compared with the parameters as text. If both are written as
                    // zero-padded year/month/day, text order matches date order: 1402/03/15 falls
                    // between 1402/01/01 and 1402/06/31.
                    SqlDataAdapter dafield = new SqlDataAdapter("select"+
 " ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad"+
 " from Table_Asnad where  Table_Asnad.Data >=@AzTarikh and Table_Asnad.Data<=@TaTarikh", SAL);
                    // AddWithValue sends each value as a string. Box 4 gives the lower bound and
                    // box 3 the upper, and both bounds are inclusive.
                    dafield.SelectCommand.Parameters.AddWithValue("@AzTarikh", bPersianCalenderTextBox4.Text);
                    dafield.SelectCommand.Parameters.AddWithValue("@TaTarikh", bPersianCalenderTextBox3.Text);


                    DataTable TableAsnad = new DataTable();
                    dafield.Fill(TableAsnad);
                    GV_AsnadPardakhti.DataSource = TableAsnad;
                    SAL.Close();
                    #endregion
                }
                catch
                {

                }
            }
            else
            {
                // With either checked box empty, the grid is rebound to the unfiltered table.
                try
                {
                    #region codeproject
                    SqlConnection SAL = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        SAL = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                    }

                    if (NoeKarbar == "1")
                    {
                        SAL = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

                    }
                    SAL.Open();
                    SqlDataAdapter dafield = new SqlDataAdapter("select"+
 " ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad"+
 " from Table_Asnad", SAL);


                    DataTable TableAsnad = new DataTable();
                    dafield.Fill(TableAsnad);
                    GV_AsnadPardakhti.DataSource = TableAsnad;
                    SAL.Close();
                    #endregion
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Filters by voucher number. It is triggered through radTextBox5, checks it for text, and
        /// matches on its value.
        /// </summary>
        private void radTextBox5_TextChanged(object sender, EventArgs e)
        {
            // An empty radTextBox5 sends control to the else branch, which restores the full
            // list.
            if (radTextBox5.Text != "")
            {
                try
                {
                    #region codeproject
                    SqlConnection SAL = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        SAL = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                    }

                    if (NoeKarbar == "1")
                    {
                        SAL = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

                    }
                    SAL.Open();
                    SqlDataAdapter dafield = new SqlDataAdapter("select"+
 " ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad"+
 " from Table_Asnad where Table_Asnad.ShomareSanad=@ShomareSanad", SAL);
                    // The match is an exact equality on ShomareSanad. A partial number returns no
                    // rows rather than near matches.
                    dafield.SelectCommand.Parameters.AddWithValue("@ShomareSanad", radTextBox5.Text);


                    DataTable tableasnad = new DataTable();
                    dafield.Fill(tableasnad);
                    GV_AsnadPardakhti.DataSource = tableasnad;
                    SAL.Close();
                    #endregion
                }
                catch
                {

                }
            }
            else
            {
                // With no voucher number entered, the query loads every row, as the other handlers
                // do when their inputs are empty.
                try
                {
                    #region codeproject
                    SqlConnection SAL = new SqlConnection(); 
                    if (NoeKarbar != "1")
                    {
                        SAL = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                    }

                    if (NoeKarbar == "1")
                    {
                        SAL = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

                    }
                    SAL.Open();
                    SqlDataAdapter dafield = new SqlDataAdapter("select"+
 " ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad"+
 " from Table_Asnad", SAL);


                    DataTable TableAsnad = new DataTable();
                    dafield.Fill(TableAsnad);
                    GV_AsnadPardakhti.DataSource = TableAsnad;
                    SAL.Close();
                    #endregion
                }
                catch
                {

                }
            }
        }
    }
}
