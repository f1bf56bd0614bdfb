/*
 * Lists goods receipts, ledger accounts, dispatch notes, stock totals and accounting documents in
 * the form's grids, reading each from SQL Server. Every handler builds its own connection the same
 * way: when NoeKarbar is "1" it uses the MANAGE* server, database and login fields, otherwise the
 * plain SERVER, BANK, USER and PASSWORD fields. The three receipt filters share one query shape
 * and differ only in their WHERE clause; each rebinds GV_Resid and re-applies widths and centring
 * to columns 0 to 5. Any exception in a handler is swallowed, so a failed load leaves the grid
 * showing whatever it held before.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using System.Data.SqlClient;
using WELSATRA;
using System.Security.Principal;
namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Shows the receipts whose NoeResid equals the text in Txt_NoeResid, replacing GV_Resid's
        /// rows on each text change.
        /// </summary>
        private void Txt_NoeResid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                // The two tests cover every value, including null (null != "1" is true), so the
                // empty connection from the line above is always replaced before Open.
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // Looks up CodeAnbar for the warehouse name in Txt_Anbar; every returned row is
                // parsed as an int, and a non-numeric value throws, which skips the grid refresh
                // below.
                SqlCommand command1 = new SqlCommand("Select CodeAnbar From Tbl_Anbar Where Tbl_Anbar.NameAnbar=@NameAnbar", conn);
                command1.Parameters.AddWithValue("@NameAnbar", this.Txt_Anbar.Text);
                IDataReader rdranbar = command1.ExecuteReader();
                while (rdranbar.Read())
                {
                    int Codeanbar = int.Parse(rdranbar[0].ToString());
                }
                // Closing before reopening frees the connection from the still-open reader, since
                // one connection cannot run the adapter's command while a reader is active on it.
                conn.Close();
                conn.Open();
                // ShomareResid != '0' drops rows with receipt number 0; ROW_NUMBER over ID numbers
                // the remaining rows 1, 2, 3… in ID order, whatever NoeResid filter applies.
                SqlDataAdapter sqlda1 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd AS 'تاریخ ثبت',ShomareResid as 'شماره رسید',NoeResid as 'نوع رسید',CodeAnbar AS 'نام انبار',CodeGrohKala as 'نام گروه کالایی',MablaghNahaee as 'مبلغ نهایی' From Tbl_KharidKalaha where ShomareResid!='0' AND NoeResid=@NoeResid", conn);
                sqlda1.SelectCommand.Parameters.AddWithValue("@NoeResid", this.Txt_NoeResid.Text);
                DataTable dt = new DataTable();
                sqlda1.Fill(dt);
                GV_Resid.DataSource = dt;
                conn.Close();
                // Seven columns come back, but only indexes 0 to 5 are sized and centred here; the
                // seventh (MablaghNahaee) keeps the grid's default layout.
                GV_Resid.Columns[0].Width = 100;
                GV_Resid.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[1].Width = 200;
                GV_Resid.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[2].Width = 100;
                GV_Resid.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[3].Width = 300;
                GV_Resid.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[4].Width = 200;
                GV_Resid.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[5].Width = 100;
                GV_Resid.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
            }
            catch (Exception m)
            {
            }
        }

        /// <summary>
        /// Shows the receipts for the warehouse code typed or selected in Txt_Anbar.
        /// </summary>
        private void Txt_Anbar_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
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
                SqlCommand command1 = new SqlCommand("Select CodeAnbar From Tbl_Anbar Where Tbl_Anbar.NameAnbar=@NameAnbar", conn);
                command1.Parameters.AddWithValue("@NameAnbar", this.Txt_Anbar.Text);
                IDataReader rdranbar = command1.ExecuteReader();
                while (rdranbar.Read())
                {
                    int Codeanbar = int.Parse(rdranbar[0].ToString());
                }
                conn.Close();
                conn.Open();
                // The receipt lines hold the warehouse's name in CodeAnbar, so the chosen name is
                // matched as it is.
                SqlDataAdapter sqlda1 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd AS 'تاریخ ثبت',ShomareResid as 'شماره رسید',NoeResid as 'نوع رسید',CodeAnbar AS 'نام انبار',CodeGrohKala as 'نام گروه کالایی',MablaghNahaee as 'مبلغ نهایی' From Tbl_KharidKalaha where ShomareResid!='0' AND CodeAnbar=@CodeAnbar", conn);
                sqlda1.SelectCommand.Parameters.AddWithValue("@CodeAnbar", Txt_Anbar.Text);
                DataTable dt = new DataTable();
                sqlda1.Fill(dt);
                GV_Resid.DataSource = dt;
                conn.Close();
                GV_Resid.Columns[0].Width = 100;
                GV_Resid.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[1].Width = 200;
                GV_Resid.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[2].Width = 100;
                GV_Resid.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[3].Width = 300;
                GV_Resid.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[4].Width = 200;
                GV_Resid.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[5].Width = 100;
                GV_Resid.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
            }
            catch (Exception m)
            {
            }
        }

        /// <summary>
        /// Shows the receipts whose DataAdd falls between Txt_AzTarikh and Txt_TaTarikh, reading
        /// both boxes each time this handler runs.
        /// </summary>
        private void Txt_TaTarikh_TextChanged(object sender, EventArgs e)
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
                SqlCommand command1 = new SqlCommand("Select CodeAnbar From Tbl_Anbar Where Tbl_Anbar.NameAnbar=@NameAnbar", conn);
                command1.Parameters.AddWithValue("@NameAnbar", this.Txt_Anbar.Text);
                IDataReader rdranbar = command1.ExecuteReader();
                while (rdranbar.Read())
                {
                    int Codeanbar = int.Parse(rdranbar[0].ToString());
                }
                conn.Close();
                conn.Open();
                // Both bounds are inclusive (>= and <=); the box texts are sent as string
                // parameters, so SQL Server converts or compares them according to DataAdd's
                // column type.
                SqlDataAdapter sqlda1 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd AS 'تاریخ ثبت',ShomareResid as 'شماره رسید',NoeResid as 'نوع رسید',CodeAnbar AS 'نام انبار',CodeGrohKala as 'نام گروه کالایی',MablaghNahaee as 'مبلغ نهایی' From Tbl_KharidKalaha where ShomareResid!='0' AND DataAdd>=@AzTarikh AND DataAdd<=@TaTarikh", conn);
                sqlda1.SelectCommand.Parameters.AddWithValue("@AzTarikh", Txt_AzTarikh.Text);
                sqlda1.SelectCommand.Parameters.AddWithValue("@TaTarikh", this.Txt_TaTarikh.Text);
                DataTable dt = new DataTable();
                sqlda1.Fill(dt);
                GV_Resid.DataSource = dt;
                conn.Close();
                GV_Resid.Columns[0].Width = 100;
                GV_Resid.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[1].Width = 200;
                GV_Resid.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[2].Width = 100;
                GV_Resid.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[3].Width = 300;
                GV_Resid.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[4].Width = 200;
                GV_Resid.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[5].Width = 100;
                GV_Resid.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
            }
            catch (Exception m)
            {
            }
        }
        #region AdminSabtHavaleh
        /// <summary>
        /// Clears the turnover, document-number, end-month and two other text fields whenever the
        /// start month changes, so figures from the previous selection do not stay beside the new
        /// one.
        /// </summary>
        private void Txt_BeginMont_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            Txt_Gardesh.Text = "";
            radTextBox13.Text = "";
            radTextBox14.Text = "";
            Txt_ShomareSanad.Text = "";
            Txt_EndMont.Text = "";
        }
        /// <summary>
        /// Pressing Space alone (no modifier, since KeyData must equal Keys.Space exactly) opens
        /// the account picker and copies the chosen account back into this form.
        /// </summary>
        private void Txt_CodeHesab_Havale1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    SqlConnection conn = new SqlConnection();
                    if (NoeKarbar != "1")
                    { conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }
                    if (NoeKarbar == "1")
                    { conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }
                    // The connection is never opened here; SqlDataAdapter.Fill opens a closed
                    // connection itself and closes it again when done.
                    conn.Close();
                    // Only accounts marked PerimeryKey='1' are loaded as the picker's starting
                    // list.
                    SqlDataAdapter ad1 = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", conn);
                    DataTable DT = new DataTable();
                    ad1.Fill(DT);
                    conn.Close();
                    // The picker gets the same connection fields this form chose from NoeKarbar,
                    // so it queries the same database as the list it was given.
                    Sarfadlha srfhsb = new Sarfadlha();
                    if (NoeKarbar != "1")
                    { srfhsb.SERVER = SERVER; srfhsb.USER = USER; srfhsb.PASSWORD = PASSWORD; srfhsb.BANK = BANK; }
                    if (NoeKarbar == "1")
                    { srfhsb.SERVER = MANAGESERVER; srfhsb.USER = MANAGEUSER; srfhsb.PASSWORD = MANAGEPASSWORD; srfhsb.BANK = MANAGEBANK; }
                    srfhsb.datasorce = DT;
                    // ShowDialog blocks until the picker closes; only then are its CodeHesan,
                    // NameHesan and id read into the code box, name box and masir2.
                    srfhsb.ShowDialog();
                    Txt_CodeHesab_Havale1.Text = srfhsb.CodeHesan;
                    Txt_NameHesab_Havale1.Text = srfhsb.NameHesan;
                    masir2 = srfhsb.id;
                }
            }
            catch { }
        }
        #endregion
        #region RefreshPage
        /// <summary>
        /// Opens the Resid dialog first, then reloads the dispatch-note, stock and
        /// accounting-document grids after it closes.
        /// </summary>
        private void radButton39_Click(object sender, EventArgs e)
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
                #region دیتاتیبل لیست معاملات
                Resid res = new Resid();
                if (NoeKarbar != "1")
                {
                    // code is set to 2 on both connection paths, and res.karbar below passes the
                    // logged-in user's name from Namekarbar.
                    res.SERVER = SERVER; res.USER = USER; res.PASSWORD = PASSWORD; res.BANK = BANK; res.code = 2;
                }
                if (NoeKarbar == "1")
                {
                    res.SERVER = MANAGESERVER; res.USER = MANAGEUSER; res.PASSWORD = MANAGEPASSWORD; res.BANK = MANAGEBANK; res.code = 2;
                }
                res.karbar = Namekarbar.Text;
                // Modal call: the three reloads below wait until the dialog is closed, so changes
                // made in it appear in the refreshed grids.
                res.ShowDialog();
                conn.Open();
                // ShomareHavale != 0 leaves out dispatch rows with number 0; the rest are numbered
                // in ID order.
                SqlDataAdapter sqlda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd as 'تاریخ ثبت',ShomareHavale as 'شماره حواله',NoeFactor as 'نوع حواله',CodeAnbar as 'نام انبار',MablaghNahaee as 'قیمت نهایی' From Tbl_PishFactor where ShomareHavale !=0 ", conn);
                DataTable dt = new DataTable();
                sqlda.Fill(dt);
                Gv_Havaleha.DataSource = dt;
                Gv_Havaleha.Columns[0].Width = 100;
                Gv_Havaleha.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Havaleha.Columns[1].Width = 150;
                Gv_Havaleha.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Havaleha.Columns[2].Width = 150;
                Gv_Havaleha.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Havaleha.Columns[3].Width = 300;
                Gv_Havaleha.Columns[3].WrapText = true;
                Gv_Havaleha.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Havaleha.Columns[4].Width = 200;
                Gv_Havaleha.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Havaleha.Columns[5].Width = 150;
                // "#,###" groups thousands, so 1234567 shows as "1,234,567 "; a value of 0 has no
                // significant digits under this pattern and shows as just the trailing space.
                Gv_Havaleha.Columns[5].FormatString = "{0:#,###} ";
                Gv_Havaleha.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                conn.Close();
                #endregion
                #region دیتا تیبل لیست کالاها
                conn.Open();
                // One row per combination of CodeKala, NameKala, CodeAnbar, CodeGrohKala and
                // NoeGheimatGozari, with every quantity and amount summed across that group. The
                // database functions fn_Anbar and fn_GroupKala are applied to the warehouse and
                // group codes only in the output, while grouping uses the raw codes; rows are
                // ordered by CodeKala.
                SqlDataAdapter sqlda2 = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", conn);
                DataTable dt2 = new DataTable();
                sqlda2.Fill(dt2);
                GV_Kala.DataSource = dt2;
                conn.Close();
                GV_Kala.Columns[21].FormatString = "{0:#,###} ";
                #endregion
                conn.Open();
                // Reads every Table_Asnad row numbered by ID; the CASE replaces Name with a fixed
                // label when NoeSanad, leading spaces aside, equals either invoice type, and keeps
                // Name otherwise.
                SqlDataAdapter sqlda3 = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad", conn);
                DataTable dt3 = new DataTable();
                // Closing before Fill is harmless here, because Fill reopens the closed connection
                // for the query and closes it afterwards.
                conn.Close();
                sqlda3.Fill(dt3);
                GV_AllSanad.DataSource = dt3;
            }
            catch { }
        }
        #endregion

    }
}
