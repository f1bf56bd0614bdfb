/*
 * Opens the sale-invoice dialog and, once it closes, reloads the main form's grids from the
 * database so they show its changes. The value of NoeKarbar picks one of two credential sets: the
 * MANAGE* fields when it is "1" and the plain SERVER/BANK/USER/PASSWORD fields otherwise. The
 * dialog and the reload connection both use that set. After the dialog closes, one SqlConnection
 * is opened and closed around each query, and its result is bound to a grid: registered sale
 * invoices, all vouchers, stock per item, warehouses, top-level accounts, and debtor invoices. The
 * debtor-invoice amounts are then summed into two labels. Any exception stops the reload and is
 * shown in a message box, and the connection is always disposed.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Telerik.WinControls.UI;
using System.Data;
using System.Windows.Forms;

namespace WELSATRA
{
    partial class MainForm
    {

        /// <summary>
        /// Click handler that runs the whole sequence on the UI thread. ShowDialog blocks, so
        /// nothing is reloaded until the invoice dialog is closed. How the dialog was closed makes
        /// no difference: the reload always runs.
        /// </summary>
        private void radButton49_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can dispose it. It stays null only if
            // something fails before the connection is created, for example while building or
            // showing the dialog.
            SqlConnection Conn = null;
            try
            {
                FactorForoosh FrmFactor = new FactorForoosh();
                // The two tests are exact opposites, so exactly one block runs. A null or any
                // value other than "1" takes the regular credentials here.
                if (NoeKarbar != "1")
                {
                    FrmFactor.SERVER = SERVER; FrmFactor.USER = USER; FrmFactor.PASSWORD = PASSWORD; FrmFactor.BANK = BANK;
                    FrmFactor.Chideman = Chideman; FrmFactor.LIFOANDFIFO = LIFOANDFIFO; FrmFactor.karbar = Namekarbar.Text;
                    FrmFactor.CodeKarbar = CodeKarbar; FrmFactor.Titr = "فاکتور فروش";
                }
                // Only the exact string "1" selects the management server, database and login.
                if (NoeKarbar == "1")
                {
                    FrmFactor.SERVER = MANAGESERVER; FrmFactor.USER = MANAGEUSER; FrmFactor.PASSWORD = MANAGEPASSWORD; FrmFactor.BANK = MANAGEBANK;
                    FrmFactor.Chideman = Chideman; FrmFactor.LIFOANDFIFO = LIFOANDFIFO; FrmFactor.karbar = Namekarbar.Text;
                    FrmFactor.CodeKarbar = CodeKarbar; FrmFactor.Titr = "فاکتور فروش";
                }
                // This literal is the same text the voucher query tests NoeSanad against when it
                // builds its short label.
                FrmFactor.NoeFactor = "فاکتور فروش";
                FrmFactor.ShowDialog();
                // This empty connection is always replaced by one of the two branches below. The
                // same credential choice as the dialog is repeated, so the reload reads the
                // database the dialog just wrote to.
                Conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    Conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    Conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                Conn.Open();

                // Loads only invoices whose Vaziat equals the registered-for-sale text. Persian
                // aliases become the grid's column headers, so the column order here fixes the
                // indexes used below.
                SqlDataAdapter daFactorForosh = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'ثبت شده جهت فروش'", Conn);
                DataTable dtFactorForosh = new DataTable();
                daFactorForosh.Fill(dtFactorForosh);
                Gv_FactorForosh.DataSource = dtFactorForosh;

                // Each column is set by position. Reordering the SELECT list changes which column
                // receives which width.
                Gv_FactorForosh.Columns[0].Width = 80; Gv_FactorForosh.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[1].Width = 100; Gv_FactorForosh.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[2].Width = 150; Gv_FactorForosh.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[3].Width = 150; Gv_FactorForosh.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[4].Width = 150; Gv_FactorForosh.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[5].Width = 150; Gv_FactorForosh.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[6].Width = 250; Gv_FactorForosh.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[7].Width = 250; Gv_FactorForosh.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[8].Width = 200; Gv_FactorForosh.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[9].Width = 200; Gv_FactorForosh.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[10].Width = 150; Gv_FactorForosh.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[11].Width = 150; Gv_FactorForosh.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[12].Width = 200; Gv_FactorForosh.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[13].Width = 200; Gv_FactorForosh.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[14].Width = 200; Gv_FactorForosh.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_FactorForosh.Columns[15].Width = 200; Gv_FactorForosh.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                // The connection is closed after each query. SqlDataAdapter.Fill opens a closed
                // connection itself and closes it again afterwards, so the explicit Open/Close
                // pairs only decide whether Fill finds it open.
                Conn.Close();

                Conn.Open();
                // ROW_NUMBER numbers the vouchers by ID. The CASE replaces Name with a short label
                // when the left-trimmed NoeSanad is one of the two invoice types; other vouchers
                // keep their own Name.
                SqlDataAdapter daAllSanad = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad", Conn);
                DataTable dtAllSanad = new DataTable();
                // The connection is closed before Fill here, so Fill opens and closes it on its
                // own.
                Conn.Close();
                daAllSanad.Fill(dtAllSanad);
                GV_AllSanad.DataSource = dtAllSanad;

                ///کالاها
                Conn.Open();
                // Stock rows are grouped per item, warehouse, group and pricing type, and their
                // quantities and remaining amounts are summed. The dbo.fn_Anbar and
                // dbo.fn_GroupKala results replace the raw codes in the output, but grouping still
                // uses the raw codes. Rows come out ordered by CodeKala.
                SqlDataAdapter Mojoodi_Kalaha = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", Conn);
                DataTable dtKala = new DataTable();
                Mojoodi_Kalaha.Fill(dtKala);
                GV_Kala.DataSource = dtKala;
                Conn.Close();

                // "{0:#,###}" shows thousands separators and no decimals. With this pattern a zero
                // value shows as empty text.
                GV_Kala.Columns[21].FormatString = "{0:#,###} ";
                Conn.Open();
                // The warehouse totals are read straight from Tbl_Anbar, one row per warehouse.
                // They are not recomputed here.
                SqlDataAdapter da1 = new SqlDataAdapter("select CodeAnbar as 'کد انبار',NameAnbar as 'نام انبار',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',MandeAnbar as 'مانده انبار' from Tbl_Anbar  ", Conn);
                DataTable dt1 = new DataTable();
                da1.Fill(dt1);
                Gv_Anbar.DataSource = dt1;
                Conn.Close();
                Gv_Anbar.Columns[0].Width = 100; Gv_Anbar.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[1].Width = 100; Gv_Anbar.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[2].Width = 200; Gv_Anbar.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[3].Width = 150; Gv_Anbar.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[4].Width = 150; Gv_Anbar.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[5].Width = 100; Gv_Anbar.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[6].Width = 195; Gv_Anbar.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[7].Width = 195; Gv_Anbar.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                // Errors from Majmooe_Gv_Anbar are ignored so the rest of the reload still runs.
                try
                {
                    Majmooe_Gv_Anbar();
                }
                catch { }

                Gv_Anbar.Columns[7].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[6].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[4].FormatString = "{0:#,###} ";
                // The account load has its own try, so a failure here closes the connection and
                // the reload continues with the debtor grid.
                try
                {
                    Conn.Open();
                    // Reads accounts where PerimeryKey is '1'. The literal '-' is a constant
                    // placeholder column, and this first result is only used to collect lookup
                    // values.
                    SqlDataAdapter DtataAdapter_Kargozar = new SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID", Conn);
                    DataTable Datatable_Kargozar = new DataTable();
                    DtataAdapter_Kargozar.Fill(Datatable_Kargozar);
                    GV_Sarfasl.DataSource = Datatable_Kargozar;
                    Conn.Close();
                    SqlDataAdapter DtataAdapter_Kargozar1 = new SqlDataAdapter();
                    // The array is sized from the rows bound just above, so one value is stored
                    // per first-query row.
                    string[] CodeSarfasl = new string[GV_Sarfasl.Rows.Count];
                    DataTable Datatable_Kargozar1 = new DataTable();
                    for (int i = 0; i < GV_Sarfasl.Rows.Count; i++)
                    {
                        // The value from cell index 1 of each first-query row becomes @Code for a
                        // second query.
                        CodeSarfasl[i] = GV_Sarfasl.Rows[i].Cells[1].Value.ToString();
                        // Selects accounts whose id equals @Code and adds a Tedad column counting
                        // Table_Sarfasl_Hesab rows whose CODE equals @Code. Because the value is
                        // passed as a parameter, it is never spliced into the SQL text.
                        DtataAdapter_Kargozar1 = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@Code) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@Code and PerimeryKey='1' order by ID ", Conn);
                        DtataAdapter_Kargozar1.SelectCommand.Parameters.AddWithValue("@Code", CodeSarfasl[i]);
                        Conn.Close();
                        // Every pass fills the same DataTable, so rows add up across the loop.
                        // Three matching rows for each of two codes gives six rows.
                        DtataAdapter_Kargozar1.Fill(Datatable_Kargozar1);
                    }
                    // Clearing DataSource first makes the grid drop the first query's columns
                    // before it binds the combined table.
                    GV_Sarfasl.DataSource = null;
                    GV_Sarfasl.DataSource = Datatable_Kargozar1;
                    for (int i = 0; i <= 7; i++)
                    {

                        GV_Sarfasl.Columns[i].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    }
                    // Sets text colours per cell: red for cell index 8 and blue for cell index 7
                    // on every bound row.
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
                    // Closes the connection so the Open call after this catch block does not run
                    // on a connection left open.
                    Conn.Close();
                }
                Conn.Open();
                // The comma join keeps only invoices whose CodeMoshtari matches a Tbl_USER ID and
                // whose status is registered-for-sale. This lets customer fields such as
                // FOROOSHGAH and the HadeMojaz limits sit next to each invoice.
                SqlDataAdapter daBedehkaran = new SqlDataAdapter("Select ROW_NUMBER() over(order by Tbl_ForoshKalaha.ID) AS ROW,Tarikh,ShomareSanad,ShomareFactor,NameMoshtari,Tbl_ForoshKalaha.NameVizitor,MablaghNahaee,Tbl_ForoshKalaha.Keshvar,Tbl_ForoshKalaha.Ostan,Tbl_ForoshKalaha.Shahr,Tbl_ForoshKalaha.Shahrestan,Tbl_ForoshKalaha.Mantaghe,Tbl_ForoshKalaha.Makan,Tbl_ForoshKalaha.Mahale,FOROOSHGAH,NOEFAALIAT,HadeMojazM,HadeMojazT from Tbl_ForoshKalaha,Tbl_USER WHERE Tbl_ForoshKalaha.CodeMoshtari=Tbl_USER.ID AND Vaziat=N'ثبت شده جهت فروش'", Conn);
                DataTable dtBedehkaran = new DataTable();
                daBedehkaran.Fill(dtBedehkaran);
                GV_Bedehkaran.DataSource = dtBedehkaran;
                // The same DataTable is bound to two grids, so both show the same rows and share
                // its data.
                G_7.DataSource = dtBedehkaran;
                GV_Bedehkaran.Columns[0].Width = 80; GV_Bedehkaran.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[1].Width = 100; GV_Bedehkaran.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[2].Width = 150; GV_Bedehkaran.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[3].Width = 150; GV_Bedehkaran.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[4].Width = 150; GV_Bedehkaran.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[5].Width = 150; GV_Bedehkaran.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[6].Width = 250; GV_Bedehkaran.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                // Index 6 is MablaghNahaee in this SELECT list, the amount that is summed below.
                GV_Bedehkaran.Columns[6].FormatString = "{0:#,###} ";
                GV_Bedehkaran.Columns[7].Width = 250; GV_Bedehkaran.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[8].Width = 200; GV_Bedehkaran.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[9].Width = 200; GV_Bedehkaran.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[10].Width = 150; GV_Bedehkaran.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[11].Width = 150; GV_Bedehkaran.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[12].Width = 200; GV_Bedehkaran.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[13].Width = 200; GV_Bedehkaran.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[14].Width = 200; GV_Bedehkaran.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Bedehkaran.Columns[15].Width = 200; GV_Bedehkaran.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                G_7.Columns[0].Width = 80; G_7.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[1].Width = 100; G_7.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[2].Width = 150; G_7.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[3].Width = 150; G_7.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[4].Width = 150; G_7.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[5].Width = 150; G_7.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[6].Width = 250; G_7.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[6].FormatString = "{0:#,###} ";
                G_7.Columns[7].Width = 250; G_7.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[8].Width = 200; G_7.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[9].Width = 200; G_7.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[10].Width = 150; G_7.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[11].Width = 150; G_7.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[12].Width = 200; G_7.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[13].Width = 200; G_7.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[14].Width = 200; G_7.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                G_7.Columns[15].Width = 200; G_7.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Conn.Close();

                // Cell text may already contain commas, so they are stripped before parsing. For
                // example, "1,250,000" becomes 1250000. A DBNull cell gives empty text, which adds
                // 0. Text that is not an integer, such as "12.5", throws and sends control to the
                // outer catch, so the labels are not updated.
                long TotalBedidebed = 0;
                for (int i = 0; i < GV_Bedehkaran.RowCount; i++)
                {
                    string bedidMoshtari = GV_Bedehkaran.Rows[i].Cells[6].Value.ToString();
                    bedidMoshtari = bedidMoshtari.Replace(",", "");
                    TotalBedidebed += string.IsNullOrWhiteSpace(bedidMoshtari) ? 0 : long.Parse(bedidMoshtari);
                }
                // N0 formats the total with the current culture's group separators and no
                // decimals.
                radLabel233.Text = TotalBedidebed.ToString("N0");

                long TotalFactorMoshtari = 0;
                // Same sum as above, but read through G_7's rows. Each grid's total comes from its
                // own RowCount.
                for (int i = 0; i < G_7.RowCount; i++)
                {

                    string bedidMoshtari = G_7.Rows[i].Cells[6].Value.ToString();
                    bedidMoshtari = bedidMoshtari.Replace(",", "");
                    TotalFactorMoshtari += string.IsNullOrWhiteSpace(bedidMoshtari) ? 0 : long.Parse(bedidMoshtari);
                }
                radLabel237.Text = TotalFactorMoshtari.ToString("N0");

            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included. Grids loaded before the
                // failure keep their new data.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs whether or not an error occurred, and releases the connection even if an
                // earlier step left it open.
                if (Conn != null) Conn.Dispose();
            }
        }
    }
}
