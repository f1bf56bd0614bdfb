/*
 * Opens the purchase-return invoice dialog with connection settings chosen by the user's role,
 * then, after the dialog closes, reloads four grids from the same database. The grids are return
 * invoices, accounting documents, grouped item stock and warehouses. The same role test picks the
 * credentials for both the dialog and the reload connection, so both work against one database.
 * Warehouse totals are built by walking the warehouse grid after it is bound. A cell-formatting
 * handler numbers the invoice grid's rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Stimulsoft.Report;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Timer = System.Windows.Forms.Timer;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Runs the whole open-then-refresh sequence on the UI thread; each query finishes before
        /// the next starts.
        /// </summary>
        private void radButton48_Click(object sender, EventArgs e)

        {

            // Any exception in the sequence ends the method with its message shown; grids already
            // rebound keep their new data, and later ones keep their old data.
            SqlConnection conn = null;
            try
            {
                // The dialog takes its server, user, password and database from this form's
                // fields, so they must be set before ShowDialog.
                FBKharid fbkh = new FBKharid();

                // A role code of "1" selects the MANAGE credential set; every other value,
                // including null, uses the regular set.
                if(NoeKarbar != "1")
                {
                    fbkh.SERVER = SERVER;
                    fbkh.USER = USER;
                    fbkh.PASSWORD = PASSWORD;
                    fbkh.BANK = BANK;
                }

                if (NoeKarbar == "1")
                {
                    fbkh.SERVER = MANAGESERVER;
                    fbkh.USER = MANAGEUSER;
                    fbkh.PASSWORD = MANAGEPASSWORD;
                    fbkh.BANK = MANAGEBANK;
                }
                

                // Passes the name shown in Namekarbar to the dialog.
                fbkh.Karbar = Namekarbar.Text;


                // ShowDialog blocks until the dialog closes, so the reload below always sees
                // whatever the dialog saved.
                fbkh.ShowDialog();
                fbkh.Dispose();

                // The empty connection is always replaced by one of the two branches below,
                // because their conditions are opposite.
                conn = new SqlConnection();

                if (NoeKarbar != "1")
                {
                    // Builds the connection string by joining the stored fields; a value
                    // containing ";" would change its meaning.
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();

                // Aliases give the grid Persian headers; the selected columns are date, document
                // number, purchase invoice number, return invoice number, seller, final total,
                // remaining total and user.
                SqlDataAdapter Da_RFB = new SqlDataAdapter(@"select Tarikh as 'تاریخ',ShomareSanad as 'شماره سند',ShomareFactorKharid as 'شماره فاکتور خرید',ShomareFactor as 'شماره فاکتور برگشت خرید',NameShakhs as 'نام فروشنده',MablaghKoleFactor as 'مبلغ  نهایی کل',MablagheBargasht as 'مانده کل',Karbar as 'کاربر' from Tbl_FactorBargashKharid ", conn);

                DataTable Dt_RFB = new DataTable();

                Da_RFB.Fill(Dt_RFB);

                // Binding builds the grid columns, so the column settings below must come after
                // this line.
                GV_FBK.DataSource = Dt_RFB;
                conn.Close();
                GV_FBK.Columns[0].Width = 100;
                GV_FBK.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[1].Width = 100;
                GV_FBK.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[2].Width = 100;
                GV_FBK.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[3].Width = 150;
                GV_FBK.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[4].Width = 200;
                GV_FBK.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[5].Width = 150;
                GV_FBK.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[6].Width = 150;
                // "#,###" groups thousands, so 1234567 shows as "1,234,567 "; a value of 0 shows
                // as just the trailing space.
                GV_FBK.Columns[6].FormatString = "{0:#,###} "; ;
                GV_FBK.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[7].Width = 150;
                GV_FBK.Columns[7].FormatString = "{0:#,###} "; ;
                GV_FBK.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[8].Width = 200;
                GV_FBK.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;

                conn.Open();

                // Numbers the document rows by ID and shows sales and purchase invoice types as
                // short labels, leading spaces aside; any other type shows the stored Name.
                SqlDataAdapter da2 = new SqlDataAdapter(
                    "SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad",
                    conn);
                DataTable dt2 = new DataTable();
                // Fill opens a closed connection itself and closes it again, so closing here does
                // not stop the load.
                conn.Close();
                da2.Fill(dt2);
                GV_AllSanad.DataSource = dt2;

                // کالاها
                conn.Open();

                // Groups stock rows per item, warehouse, item group and pricing type and sums
                // every quantity and amount. Warehouse and group codes are turned into display
                // values by the database functions fn_Anbar and fn_GroupKala.
                SqlDataAdapter da3 = new SqlDataAdapter(
                    "Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ",
                    conn);
                DataTable dt3 = new DataTable();
                da3.Fill(dt3);
                GV_Kala.DataSource = dt3;
                conn.Close();
                // Applies thousands grouping to the column at index 21.
                GV_Kala.Columns[21].FormatString = "{0:#,###} ";

                //انبارها
                conn.Open();
                // Aliases give Persian headers for warehouse code, name, receipt count and amount,
                // issue count and amount, and balance.
                SqlDataAdapter Da_Anbar = new SqlDataAdapter(@"select CodeAnbar as 'کد انبار',NameAnbar as 'نام انبار',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',MandeAnbar as 'مانده انبار' from Tbl_Anbar  ", conn);
                DataTable Dt_Anbar = new DataTable();
                Da_Anbar.Fill(Dt_Anbar);
                Gv_Anbar.DataSource = Dt_Anbar;
                conn.Close();
                Gv_Anbar.Columns[0].Width = 100;
                Gv_Anbar.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[1].Width = 100;
                Gv_Anbar.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[2].Width = 200;
                Gv_Anbar.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[3].Width = 150;
                Gv_Anbar.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[4].Width = 150;
                Gv_Anbar.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[5].Width = 100;
                Gv_Anbar.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[6].Width = 195;
                Gv_Anbar.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[7].Width = 195;
                Gv_Anbar.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                // Any cell that is null or not an int stops the loop, and the catch swallows it.
                // The totals reached up to that row stay in the text boxes.
                try
                {
                    Majmooe_Gv_Anbar();
                }
                catch
                {
                    //for در صورت 0بودن مقدار عملیات به پیام نیاز نیست
                }

                // Grouping is applied only after the summing loop.
                Gv_Anbar.Columns[7].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[6].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[4].FormatString = "{0:#,###} ";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }


        }

        /// <summary>
        /// Writes a one-based row number into the first cell of each formatted row, so row index 0
        /// shows "1". Because it sets the cell value, that value replaces whatever the column held
        /// for that row.
        /// </summary>
        private void radGridView9_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            GV_FBK.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }
    }
}
