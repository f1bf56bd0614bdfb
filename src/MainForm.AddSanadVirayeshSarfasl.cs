/*
 * Handles the main window's search and reload actions for staff records, vouchers and account
 * headings against SQL Server through ADO.NET. Every handler first picks a connection. When
 * NoeKarbar is "1" it builds the connection string from the MANAGE* fields, and otherwise from
 * SERVER, BANK, USER and PASSWORD. The same choice decides which credentials are handed to the
 * child forms. Text-change handlers query again on every edit and rebind a grid with the result.
 * The two button handlers open a modal form and, once it closes, reload and restyle the grid it
 * affects, setting headers, formats and colours by column index, so they rely on the exact column
 * order of each SELECT.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Net.Mail;
using Telerik.WinControls;
using Telerik.WinControls.Localization;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Windows.Forms;



namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Refreshes GV_USER whenever the region box changes, so a query runs on every keystroke.
        /// Non-empty text must match MANTAGHE exactly: for a region stored as "Tehran", typing "Te"
        /// returns no rows until the whole value is typed. Empty text does not list every record,
        /// only rows whose Hamkar is '0'.
        /// </summary>
        private void Txt_mantaghe_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Txt_mantaghe.Text != "")
                {
                    // This empty connection is replaced by one of the two branches below. Exactly
                    // one branch runs because the tests are complementary, and a null NoeKarbar
                    // takes the regular-user branch.
                    SqlConnection Connection = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        Connection = new SqlConnection(
                       "Data Source=" + SERVER + ";" +
                       "Initial Catalog=" + BANK + ";" +
                       "User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        Connection = new SqlConnection(
                       "Data Source=" + MANAGESERVER + ";" +
                       "Initial Catalog=" + MANAGEBANK + ";" +
                       "User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    using (Connection)
                    {
                    Connection.Open();
                    // ROW is numbered in SQL by ID order within the filtered result, so it
                    // restarts at 1 for each search rather than showing a record's position in the
                    // whole table.
                    SqlDataAdapter MyCommand = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER Where Tbl_USER.MANTAGHE=@Mantaghe", Connection);
                    // The region text travels as a parameter value, not as part of the SQL text.
                    MyCommand.SelectCommand.Parameters.AddWithValue("@Mantaghe", Txt_mantaghe.Text);

                    DataTable DTBL_showuser = new DataTable();
                    MyCommand.Fill(DTBL_showuser);
                    GV_USER.DataSource = DTBL_showuser;
                    Connection.Close();
                    }

                }
                // Text is not changed between the two tests, so only one of the two blocks runs
                // per event.
                if (Txt_mantaghe.Text == "")
                {
                    SqlConnection Connection = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        Connection = new SqlConnection(
                       "Data Source=" + SERVER + ";" +
                       "Initial Catalog=" + BANK + ";" +
                       "User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        Connection = new SqlConnection(
                       "Data Source=" + MANAGESERVER + ";" +
                       "Initial Catalog=" + MANAGEBANK + ";" +
                       "User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    using (Connection)
                    {
                    Connection.Open();
                    // This query takes no parameters, so the list shown for an empty box is always
                    // the same Hamkar '0' filter.
                    SqlDataAdapter MyCommand = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER  where Hamkar='0'", Connection);

                    DataTable DTBL_showuser = new DataTable();
                    MyCommand.Fill(DTBL_showuser);
                    GV_USER.DataSource = DTBL_showuser;
                    Connection.Close();
                    }

                }
            }
            catch
            {
                // Any failure while connecting or filling leaves the previous grid contents in
                // place and shows this fixed message.
                MessageBox.Show("مشکلی در جست و جو پیش امده است  دوباره وارد این بخش شوید");
            }

        }
        /// <summary>
        /// Lists vouchers in GV_AllSanad. It filters by the range in radTextBox13 and radTextBox14
        /// only when both boxes are filled, and lists every voucher when either is empty.
        /// </summary>
        private void Txt_TarikhSanadend_TextChanged(object sender, EventArgs e)
        {
            if (radTextBox13.Text != "" && radTextBox14.Text != "")
            {
                try
                {
                    SqlConnection Connection = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        Connection = new SqlConnection(
                       "Data Source=" + SERVER + ";" +
                       "Initial Catalog=" + BANK + ";" +
                       "User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        Connection = new SqlConnection(
                       "Data Source=" + MANAGESERVER + ";" +
                       "Initial Catalog=" + MANAGEBANK + ";" +
                       "User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    Connection.Open();
                    // Both bounds are inclusive, so a voucher whose Data equals the upper bound is
                    // listed. The bounds are sent as strings taken straight from the boxes, so the
                    // comparison follows SQL Server's rules for the Data column's type.
                    SqlDataAdapter MyCommand = new SqlDataAdapter(
                    "select ROW_NUMBER() over(order by ID) AS ROW,ShomareSanad,Data,NoeSanad,DasteSanad,Karbar from Table_Asnad where Data >=@AzTarikh and Data<=@TaTarikh", Connection);
                    MyCommand.SelectCommand.Parameters.AddWithValue("@AzTarikh", radTextBox13.Text);
                    MyCommand.SelectCommand.Parameters.AddWithValue("@TaTarikh", radTextBox14.Text);
                    DataTable DTBL_showuser = new DataTable();
                    MyCommand.Fill(DTBL_showuser);
                    GV_AllSanad.DataSource = DTBL_showuser;
                    Connection.Close();
                }
                catch
                {

                }
            }
            else
            {
                try
                {

                    SqlConnection Connection = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        Connection = new SqlConnection(
                       "Data Source=" + SERVER + ";" +
                       "Initial Catalog=" + BANK + ";" +
                       "User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        Connection = new SqlConnection(
                       "Data Source=" + MANAGESERVER + ";" +
                       "Initial Catalog=" + MANAGEBANK + ";" +
                       "User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    Connection.Open();
                    // Returns the same columns as the filtered query, so the grid keeps one layout
                    // whichever branch runs.
                    SqlDataAdapter MyCommand = new SqlDataAdapter(
                    "select ROW_NUMBER() over(order by ID) AS ROW,ShomareSanad,Data,NoeSanad,DasteSanad,Karbar from Table_Asnad", Connection);
                    DataTable DTBL_showuser = new DataTable();
                    MyCommand.Fill(DTBL_showuser);
                    GV_AllSanad.DataSource = DTBL_showuser;
                    Connection.Close();
                }
                catch
                {

                }
            }
        }

        private void radButton14_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens AddSanad modally, passing the credentials that match NoeKarbar together with the
        /// current user's name and code. After the dialog closes, whatever was done in it, this
        /// reloads the full voucher list with fourteen columns and formats it.
        /// </summary>
        private void radButton4_Click(object sender, EventArgs e)
        {
            try
            {


                AddSanad AddSanadForm = new AddSanad();
                if (NoeKarbar != "1")
                {
                    AddSanadForm.SERVER = SERVER;
                    AddSanadForm.USER = USER;
                    AddSanadForm.PASSWORD = PASSWORD;
                    AddSanadForm.BANK = BANK;
                    // Both branches set CodeSanad to 0 and the same user fields; only the
                    // connection values differ between them.
                    AddSanadForm.CodeSanad = 0;
                    AddSanadForm.Karbar = Namekarbar.Text;
                    AddSanadForm.CodeKarbar = CodeKarbar;
                }
                if (NoeKarbar == "1")
                {
                    AddSanadForm.SERVER = MANAGESERVER;
                    AddSanadForm.USER = MANAGEUSER;
                    AddSanadForm.PASSWORD = MANAGEPASSWORD;
                    AddSanadForm.BANK = MANAGEBANK;
                    AddSanadForm.CodeSanad = 0;
                    AddSanadForm.Karbar = Namekarbar.Text;
                    AddSanadForm.CodeKarbar = CodeKarbar;
                }



                // ShowDialog blocks until the form closes, so the reload below sees whatever
                // AddSanad saved.
                AddSanadForm.ShowDialog();



                try
                {

                    SqlConnection Connection = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        Connection = new SqlConnection(
                       "Data Source=" + SERVER + ";" +
                       "Initial Catalog=" + BANK + ";" +
                       "User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        Connection = new SqlConnection(
                       "Data Source=" + MANAGESERVER + ";" +
                       "Initial Catalog=" + MANAGEBANK + ";" +
                       "User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    Connection.Open();
                    // The CASE replaces Name with a short label for two specific NoeSanad values
                    // (the two invoice types, leading spaces aside) and keeps Name for everything
                    // else.
                    SqlDataAdapter MyCommand = new SqlDataAdapter(
                    "SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad", Connection);
                    DataTable DTBL_showuser = new DataTable();
                    // SqlDataAdapter.Fill opens a closed connection itself and closes it again
                    // when done, so the fill below still runs after this Close.
                    Connection.Close();
                    MyCommand.Fill(DTBL_showuser);
                    GV_AllSanad.DataSource = DTBL_showuser;


                    // Headers, widths and formats are applied by index, following the SELECT order
                    // from 0 ROW, 1 Data and 2 ShomareSanad through 13 Karbar. Adding or
                    // reordering a selected column shifts every setting after it.
                    GV_AllSanad.Columns[0].HeaderText = "ردیف";
                    GV_AllSanad.Columns[0].Width = 80;
                    GV_AllSanad.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_AllSanad.Columns[1].HeaderText = "تاریخ ثبت";
                    GV_AllSanad.Columns[1].Width = 150;
                    GV_AllSanad.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_AllSanad.Columns[2].HeaderText = "شماره سند";
                    GV_AllSanad.Columns[2].Width = 100;
                    GV_AllSanad.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_AllSanad.Columns[3].HeaderText = "کد حساب";
                    GV_AllSanad.Columns[3].Width = 200;
                    GV_AllSanad.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_AllSanad.Columns[4].HeaderText = "نام حساب";
                    GV_AllSanad.Columns[4].Width = 200;
                    GV_AllSanad.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_AllSanad.Columns[5].HeaderText = "بدهکاری";
                    GV_AllSanad.Columns[5].Width = 200;
                    // "{0:#,###} " groups thousands and appends a space, so 1234567 shows as
                    // "1,234,567 ". The pattern has no required digit, so a zero amount renders as
                    // only the trailing space.
                    GV_AllSanad.Columns[5].FormatString = "{0:#,###} ";
                    GV_AllSanad.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_AllSanad.Columns[6].HeaderText = "بستانکاری";
                    GV_AllSanad.Columns[6].Width = 200;
                    GV_AllSanad.Columns[6].FormatString = "{0:#,###} ";
                    GV_AllSanad.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_AllSanad.Columns[7].HeaderText = "مانده بدهکاری";
                    GV_AllSanad.Columns[7].Width = 200;
                    GV_AllSanad.Columns[7].FormatString = "{0:#,###} ";
                    GV_AllSanad.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_AllSanad.Columns[8].HeaderText = "مانده بستانکاری";
                    GV_AllSanad.Columns[8].Width = 200;
                    GV_AllSanad.Columns[8].FormatString = "{0:#,###} ";
                    GV_AllSanad.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_AllSanad.Columns[9].HeaderText = "نوع سند";
                    GV_AllSanad.Columns[9].Width = 200;
                    GV_AllSanad.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_AllSanad.Columns[10].HeaderText = "دسته بندی سند";
                    GV_AllSanad.Columns[10].Width = 200;
                    GV_AllSanad.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_AllSanad.Columns[11].HeaderText = "وضعیت سند";
                    GV_AllSanad.Columns[11].Width = 200;
                    GV_AllSanad.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_AllSanad.Columns[12].HeaderText = "وضعیت موازنه";
                    GV_AllSanad.Columns[12].Width = 200;
                    GV_AllSanad.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_AllSanad.Columns[13].HeaderText = "کاربر";
                    GV_AllSanad.Columns[13].Width = 200;
                    GV_AllSanad.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;

                    // Colours are set per cell on the rows present after this load: column 7,
                    // MandeBedehi, in blue and column 8, MandeBestankari, in red.
                    for (int i = 0; i <= GV_AllSanad.Rows.Count - 1; i++)
                    {
                        GV_AllSanad.Rows[i].Cells[7].Style.ForeColor = Color.Blue;
                    }
                    for (int i = 0; i <= GV_AllSanad.Rows.Count - 1; i++)
                    {
                        GV_AllSanad.Rows[i].Cells[8].Style.ForeColor = Color.Red;
                    }
                }
                catch (Exception ex)
                {
                    // Reload errors are shown with the caption "1". That separates them from
                    // errors raised while preparing or showing the form, which the outer catch
                    // reports without a caption.
                    MessageBox.Show(ex.ToString(), "1");
                }


            }



            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Opens AddSarfasl to edit the heading selected in GV_Sarfasl. After the form closes, it
        /// rebuilds the heading list, adding a Tedad count per row, and rebinds the balance grid.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {

            try
            {
                AddSarfasl AddSarfaslForm = new AddSarfasl();
                if (NoeKarbar != "1")
                {
                    AddSarfaslForm.SERVER = SERVER;
                    AddSarfaslForm.USER = USER;
                    AddSarfaslForm.PASSWORD = PASSWORD;
                    AddSarfaslForm.BANK = BANK;
                    AddSarfaslForm.Titr1 = "ویرایش سرفصل";
                    // Needs a selected row. With none, SelectedRows[0] throws and the outer catch
                    // reports it before the form opens. Cell 1 is passed as the account code and
                    // cell 2 as the name.
                    AddSarfaslForm.CodeHesab = GV_Sarfasl.SelectedRows[0].Cells[1].Value.ToString();
                    AddSarfaslForm.NameHesab = GV_Sarfasl.SelectedRows[0].Cells[2].Value.ToString();
                }
                if (NoeKarbar == "1")
                {
                    AddSarfaslForm.SERVER = MANAGESERVER;
                    AddSarfaslForm.USER = MANAGEUSER;
                    AddSarfaslForm.PASSWORD = MANAGEPASSWORD;
                    AddSarfaslForm.BANK = MANAGEBANK;
                    AddSarfaslForm.Titr1 = "ویرایش سرفصل";
                    AddSarfaslForm.CodeHesab = GV_Sarfasl.SelectedRows[0].Cells[1].Value.ToString();
                    AddSarfaslForm.NameHesab = GV_Sarfasl.SelectedRows[0].Cells[2].Value.ToString();
                }



                // The form is modal, so the rebuild below runs only after editing ends.
                AddSarfaslForm.ShowDialog();


                // The connection is built outside the inner try, so a failure here reaches the
                // outer catch and is shown, while failures during the reload below show nothing.
                SqlConnection Connection = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    Connection = new SqlConnection(
                   "Data Source=" + SERVER + ";" +
                   "Initial Catalog=" + BANK + ";" +
                   "User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    Connection = new SqlConnection(
                   "Data Source=" + MANAGESERVER + ";" +
                   "Initial Catalog=" + MANAGEBANK + ";" +
                   "User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                try
                {
                    radPageView5.Pages[0].Enabled = true;
                    Connection.Open();
                    SqlDataAdapter MyCommand = new SqlDataAdapter(
                    "select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID", Connection);
                    DataTable DTBL_Sarfasl = new DataTable();
                    MyCommand.Fill(DTBL_Sarfasl);
                    GV_Sarfasl.DataSource = DTBL_Sarfasl;
                    // GV_Taraz keeps this first table; only GV_Sarfasl is rebound to the second
                    // result below.
                    GV_Taraz.DataSource = DTBL_Sarfasl;
                    Connection.Close();
                    SqlDataAdapter MyCommand1 = new SqlDataAdapter();
                    // One query runs per row of the first result, and each Fill appends to
                    // DTBL_Sarfasl1. With three rows listed, three queries run and the table
                    // collects their rows in grid order.
                    string[] tahtiid = new string[GV_Sarfasl.Rows.Count];
                    DataTable DTBL_Sarfasl1 = new DataTable();
                    for (int i = 0; i < GV_Sarfasl.Rows.Count; i++)
                    {
                        tahtiid[i] = GV_Sarfasl.Rows[i].Cells[1].Value.ToString();
                        // Tedad counts table rows whose CODE equals the looked-up value. The outer
                        // WHERE keeps only the row whose ID is that value and whose PerimeryKey is
                        // '1'. The value comes from cell 1 of the current row of the first result.
                        MyCommand1 = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@TahtiId) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@TahtiId and PerimeryKey='1' order by ID", Connection);
                        MyCommand1.SelectCommand.Parameters.AddWithValue("@TahtiId", tahtiid[i]);
                        Connection.Close();
                        MyCommand1.Fill(DTBL_Sarfasl1);
                    }
                    GV_Sarfasl.DataSource = null;
                    GV_Sarfasl.DataSource = DTBL_Sarfasl1;
                    GV_Sarfasl.Columns[5].FormatString = "{0:#,###} ";
                    GV_Sarfasl.Columns[6].FormatString = "{0:#,###} ";
                    GV_Sarfasl.Columns[7].FormatString = "{0:#,###} ";
                    GV_Sarfasl.Columns[8].FormatString = "{0:#,###} ";

                    // Centres columns 0 through 7, the eight columns the per-row query returns.
                    for (int i = 0; i <= 7; i++)
                    {
                        GV_Sarfasl.Columns[i].TextAlignment = ContentAlignment.MiddleCenter;
                    }
                    for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                    {
                        GV_Sarfasl.Rows[i].Cells[8].Style.ForeColor = Color.Red;
                    }
                    for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                    {
                        GV_Sarfasl.Rows[i].Cells[7].Style.ForeColor = Color.Blue;
                    }

                }
                catch
                {

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

    }
}
