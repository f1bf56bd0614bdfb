/*
 * Refreshes the main form after a sales return is entered, and keeps the report date fields and
 * month fields from being used together. The return button handler opens the FBFroosh dialog with
 * the connection details for the user's role and waits until it closes. It then reloads four grids
 * one after another on a single SqlConnection: returned invoices, accounting vouchers, grouped
 * item stock and warehouse totals. It finally adds the warehouse figures into running total text
 * boxes. Any exception in the handler is shown in a message box, and a failure in one step leaves
 * that grid and every later grid as they were.
 */
using System;
using System.ComponentModel;
using Telerik.WinControls;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Data;
namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Typing a start date empties both month fields, so a date range and a month range are
        /// never applied together. The date is also copied into radTextBox12.
        /// </summary>
        private void Txt_BeginDataKH_TextChanged(object sender, EventArgs e)
        {
            Txt_BeginMonthKH.Text = "";
            Txt_EndMonthKH.Text = "";
            radTextBox12.Text = Txt_BeginDataKH.Text;
        }
        /// <summary>
        /// Works the same way as the start-date handler but copies the end date into radTextBox11.
        /// </summary>
        private void Txt_EndDataKH_TextChanged(object sender, EventArgs e)
        {
            Txt_BeginMonthKH.Text = "";
            Txt_EndMonthKH.Text = "";
            radTextBox11.Text = Txt_EndDataKH.Text;
        }
        /// <summary>
        /// Runs the return dialog and then refreshes the grids that a return can change. Every step
        /// sits inside one try block whose catch shows the error, so the first failure stops the
        /// remaining refreshes.
        /// </summary>
        private void radButton46_Click(object sender, EventArgs e)
        {
            try
            {
                FBFroosh FB = new FBFroosh();
                // NoeKarbar "1" selects the MANAGE* server and credentials and any other value
                // selects the regular ones. Both tests together cover every case, so the dialog
                // always gets one full set.
                if (NoeKarbar != "1")
                {
                    FB.SERVER = SERVER;
                    FB.USER = USER;
                    FB.PASSWORD = PASSWORD;
                    FB.BANK = BANK;
                }
                if (NoeKarbar == "1")
                {
                    FB.SERVER = MANAGESERVER;
                    FB.USER = MANAGEUSER;
                    FB.PASSWORD = MANAGEPASSWORD;
                    FB.BANK = MANAGEBANK;
                }
                FB.Karbar = Namekarbar.Text;
                // ShowDialog blocks until the user closes the return form, so the queries below
                // see whatever it saved.
                FB.ShowDialog();
                FB.Dispose();
                // The empty connection is replaced by one of the two branches. The same role test
                // is used so the grids read from the same database the dialog wrote to.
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
                // ROW_NUMBER numbers the rows 1 to n in ID order, which fills the row column. For
                // example, IDs 5, 9 and 12 become rows 1, 2 and 3. The grid columns below are set
                // up by position, so this SELECT list must keep its 18 columns in this order.
                SqlDataAdapter ad = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS row,Tarikh,ShomareSanad,ShomareFactorFroosh,ShomareFactor,NameShakhs,NameVizitor,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,Mahale,MablaghKoleFactor,MablagheBargasht,Karbar,NoeBargasht from Tbl_FactorBargashForoosh", conn);
                DataTable dt = new DataTable();
                ad.Fill(dt);
                Gv_Bargashti.DataSource = dt;
                conn.Close();
                this.Gv_Bargashti.Columns[0].Width = 100;
                this.Gv_Bargashti.Columns[0].HeaderText = "ردیف";
                this.Gv_Bargashti.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[1].Width = 100;
                this.Gv_Bargashti.Columns[1].HeaderText = "تاریخ";
                this.Gv_Bargashti.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[2].Width = 150;
                this.Gv_Bargashti.Columns[2].HeaderText = "شماره سند";
                this.Gv_Bargashti.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[3].Width = 180;
                this.Gv_Bargashti.Columns[3].HeaderText = "شماره فاکتور فروش";
                this.Gv_Bargashti.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[4].Width = 200;
                this.Gv_Bargashti.Columns[4].HeaderText = "شماره فاکتور برگشت از فروش";
                this.Gv_Bargashti.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[5].Width = 150;
                this.Gv_Bargashti.Columns[5].HeaderText = "نام خریدار";
                this.Gv_Bargashti.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[6].Width = 150;
                this.Gv_Bargashti.Columns[6].HeaderText = "نام ویزیتور";
                this.Gv_Bargashti.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[7].Width = 150;
                this.Gv_Bargashti.Columns[7].HeaderText = "کشور";
                this.Gv_Bargashti.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[8].Width = 100;
                this.Gv_Bargashti.Columns[8].HeaderText = "استان";
                this.Gv_Bargashti.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[9].Width = 100;
                this.Gv_Bargashti.Columns[9].HeaderText = "شهر";
                this.Gv_Bargashti.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[10].Width = 100;
                this.Gv_Bargashti.Columns[10].HeaderText = "شهرستان";
                this.Gv_Bargashti.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[11].Width = 100;
                this.Gv_Bargashti.Columns[11].HeaderText = "منطقه";
                this.Gv_Bargashti.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[12].Width = 100;
                this.Gv_Bargashti.Columns[12].HeaderText = "مکان";
                this.Gv_Bargashti.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[13].Width = 150;
                this.Gv_Bargashti.Columns[13].HeaderText = "محله";
                this.Gv_Bargashti.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                // "#,###" groups thousands and adds a trailing space, so 1234567 shows as
                // "1,234,567 ". A zero amount shows as an empty cell because the pattern has no
                // required digit.
                this.Gv_Bargashti.Columns[14].FormatString = "{0:#,###} ";
                this.Gv_Bargashti.Columns[14].Width = 150;
                this.Gv_Bargashti.Columns[14].HeaderText = "مبلغ فاکتور";
                this.Gv_Bargashti.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[15].Width = 150;
                this.Gv_Bargashti.Columns[15].FormatString = "{0:#,###} ";
                this.Gv_Bargashti.Columns[15].HeaderText = "مبلغ برگشتی";
                this.Gv_Bargashti.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[16].Width = 150;
                this.Gv_Bargashti.Columns[16].HeaderText = "کاربر";
                this.Gv_Bargashti.Columns[16].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Bargashti.Columns[17].Width = 150;
                this.Gv_Bargashti.Columns[17].HeaderText = "نوع برگشت";
                this.Gv_Bargashti.Columns[17].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                conn.Open();
                // The CASE turns the two invoice types in NoeSanad, leading spaces aside, into
                // short labels. Any other value shows the row's Name instead.
                SqlDataAdapter ad2 = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad", conn);
                DataTable dt2 = new DataTable();
                // The connection is closed before Fill. SqlDataAdapter.Fill opens a closed
                // connection itself and closes it again afterwards, so the vouchers still load.
                conn.Close();
                ad2.Fill(dt2);
                // No column setup follows, so this grid keeps the database column names as its
                // headers.
                this.GV_AllSanad.DataSource = dt2;
                conn.Open();
                // Sums every quantity and amount column over rows that share item, warehouse, item
                // group and pricing type, so each such combination becomes one row, sorted by item
                // code. dbo.fn_Anbar and dbo.fn_GroupKala are applied to the grouped codes, which
                // SQL allows because both codes are in the GROUP BY.
                SqlDataAdapter ad3 = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", conn);
                DataTable dt3 = new DataTable();
                ad3.Fill(dt3);
                this.GV_Kala.DataSource = dt3;
                conn.Close();
                GV_Kala.Columns[21].FormatString = "{0:#,###} ";
                conn.Open();
                // The SQL aliases supply the Persian headers directly, so Gv_Anbar needs only
                // widths, alignment and formats set below.
                SqlDataAdapter ad4 = new SqlDataAdapter("select CodeAnbar as 'کد انبار',NameAnbar as 'نام انبار',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',MandeAnbar as 'مانده انبار' from Tbl_Anbar  ", conn);
                DataTable dt4 = new DataTable();
                ad4.Fill(dt4);
                this.Gv_Anbar.DataSource = dt4;
                conn.Close();
                Gv_Anbar.Columns[0].Width = 100; this.Gv_Anbar.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[1].Width = 100; this.Gv_Anbar.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[2].Width = 200; this.Gv_Anbar.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[3].Width = 150; this.Gv_Anbar.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[4].Width = 150; this.Gv_Anbar.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[5].Width = 100; this.Gv_Anbar.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[6].Width = 195; this.Gv_Anbar.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[7].Width = 195; this.Gv_Anbar.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                // This inner try limits a failure while adding up totals to this block. The number
                // formatting after it still runs.
                try
                {
                    Majmooe_Gv_Anbar();
                }
                catch (Exception)
                { }
                // Formatting is applied after the totals loop, and that loop reads the raw cell
                // values rather than the formatted text.
                Gv_Anbar.Columns[7].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[6].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[4].FormatString = "{0:#,###} ";
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        private void contextMenuStrip9_Opening(object sender, CancelEventArgs e)
        {

        }
    }
}
