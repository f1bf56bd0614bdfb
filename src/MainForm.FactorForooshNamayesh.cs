/*
 * Opens the sales invoice picked in the open-invoices grid in a modal FactorForoosh dialog, then
 * reloads three views from SQL Server once the dialog closes. The user type in NoeKarbar decides
 * which stored credentials are passed to the dialog and used to build the connection string. The
 * open-invoice grid, the full document list and the debtor grids are refilled in that order
 * through one shared connection, then the invoice amounts of the two debtor grids are summed into
 * two labels. Any exception stops the remaining steps without a message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        #region OthereEvents

        /// <summary>
        /// Menu handler for the open-invoices grid; the dialog and the reload both depend on a
        /// selected row, and the reload runs only after the dialog is closed.
        /// </summary>
        private void مشاهدهفاکتورانتخابیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection Connection24 = null;
            // Any exception (no selected row, a non-numeric cell, a connection or query error, a
            // missing column) jumps to the empty catch, so the steps after it never run and no
            // error is shown.
            try
            {
                FactorForoosh InvoiceOfSale = new FactorForoosh();
                // Any NoeKarbar value other than "1" uses SERVER/USER/PASSWORD/BANK; "1" uses the
                // MANAGE set instead. The two checks are opposites, so exactly one block runs, and
                // both set the same value, Titr and NoeFactor.
                if (NoeKarbar != "1")
                {
                    InvoiceOfSale.SERVER = SERVER;
                    InvoiceOfSale.USER = USER;
                    InvoiceOfSale.PASSWORD = PASSWORD;
                    InvoiceOfSale.BANK = BANK;
                    InvoiceOfSale.value = 1;
                    InvoiceOfSale.Titr = "فاکتور فروش";
                    InvoiceOfSale.NoeFactor = "فاکتور فروش";
                }

                if (NoeKarbar == "1")
                {
                    InvoiceOfSale.SERVER = MANAGESERVER;
                    InvoiceOfSale.USER = MANAGEUSER;
                    InvoiceOfSale.PASSWORD = MANAGEPASSWORD;
                    InvoiceOfSale.BANK = MANAGEBANK;
                    InvoiceOfSale.value = 1;
                    InvoiceOfSale.Titr = "فاکتور فروش";
                    InvoiceOfSale.NoeFactor = "فاکتور فروش";
                }

                // Reads cell index 3 of the first selected row and parses it as an int. With no
                // selected row, a null cell or non-integer text, this throws and the dialog never
                // opens.
                InvoiceOfSale.ShomareFactor = int.Parse(Gv_FactorForosh.SelectedRows[0].Cells[3].Value.ToString()); 


                // ShowDialog blocks until the invoice form closes, so the queries below read the
                // data as it stands after any change made in that form.
                InvoiceOfSale.ShowDialog();
                InvoiceOfSale.Dispose();


                // The empty connection is only a placeholder; one of the two branches below always
                // replaces it with a real connection string.
                Connection24 = new System.Data.SqlClient.SqlConnection();

                    if (NoeKarbar != "1")
                    {
                        // The connection string is built by concatenating the stored fields, so a
                        // value containing ';' or '=' would change the meaning of the string.
                        Connection24 = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        Connection24 = new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }

                    // One connection is reused for the three loads below, each opened and closed
                    // in turn.
                    Connection24.Open();
                    // Selects the invoices whose Vaziat is the registered-for-sale status, with
                    // Persian aliases that become the grid's column headers. The query returns
                    // fifteen columns, indices 0 to 14.
                    SqlDataAdapter TblList7 = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'ثبت شده جهت فروش'", Connection24);
                    DataTable TableList7 = new DataTable();
                    TblList7.Fill(TableList7);
                    Gv_FactorForosh.DataSource = TableList7;

                    // Column widths and centring are set by index, so they follow the column order
                    // of the SELECT above; reordering the query shifts which column gets which
                    // width.
                    Gv_FactorForosh.Columns[0].Width = 80;
                    Gv_FactorForosh.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[1].Width = 100;
                    Gv_FactorForosh.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[2].Width = 150;
                    Gv_FactorForosh.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[3].Width = 150;
                    Gv_FactorForosh.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[4].Width = 150;
                    Gv_FactorForosh.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[5].Width = 150;
                    Gv_FactorForosh.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[6].Width = 250;
                    Gv_FactorForosh.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[7].Width = 250;
                    Gv_FactorForosh.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[8].Width = 200;
                    Gv_FactorForosh.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[9].Width = 200;
                    Gv_FactorForosh.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[10].Width = 150;
                    Gv_FactorForosh.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[11].Width = 150;
                    Gv_FactorForosh.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[12].Width = 200;
                    Gv_FactorForosh.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[13].Width = 200;
                    Gv_FactorForosh.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[14].Width = 200;
                    Gv_FactorForosh.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[15].Width = 200;
                    Gv_FactorForosh.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;
                    Connection24.Close();

                    //2

                    Connection24.Open();
                    // ROW_NUMBER numbers the documents by ID. The CASE maps the two invoice types
                    // in NoeSanad, leading spaces aside, to short labels and otherwise keeps Name.
                    SqlDataAdapter TblList3 = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad", Connection24);
                    DataTable TableList3 = new DataTable();
                    // Closing before Fill does no harm because SqlDataAdapter.Fill opens a closed
                    // connection itself and closes it again afterwards.
                    Connection24.Close();
                    TblList3.Fill(TableList3);
                    GV_AllSanad.DataSource = TableList3;

                    //3

                    Connection24.Open();
                    // Joins sales invoices to Tbl_USER on CodeMoshtari = ID, so an invoice without
                    // a matching user row is left out. It uses the same status filter as the first
                    // query and returns eighteen columns, with MablaghNahaee at index 6.
                    SqlDataAdapter TblList = new SqlDataAdapter("Select ROW_NUMBER() over(order by Tbl_ForoshKalaha.ID) AS ROW,Tarikh,ShomareSanad,ShomareFactor,NameMoshtari,Tbl_ForoshKalaha.NameVizitor,MablaghNahaee,Tbl_ForoshKalaha.Keshvar,Tbl_ForoshKalaha.Ostan,Tbl_ForoshKalaha.Shahr,Tbl_ForoshKalaha.Shahrestan,Tbl_ForoshKalaha.Mantaghe,Tbl_ForoshKalaha.Makan,Tbl_ForoshKalaha.Mahale,FOROOSHGAH,NOEFAALIAT,HadeMojazM,HadeMojazT from Tbl_ForoshKalaha,Tbl_USER WHERE Tbl_ForoshKalaha.CodeMoshtari=Tbl_USER.ID AND Vaziat=N'ثبت شده جهت فروش'", Connection24);
                    DataTable TableList = new DataTable();
                    TblList.Fill(TableList);
                    // Both grids are bound to the same DataTable, so they show the same rows, and
                    // the sums computed below are normally equal.
                    GV_Bedehkaran.DataSource = TableList;
                    G_7.DataSource = TableList;

                    GV_Bedehkaran.Columns[0].Width = 80;
                    GV_Bedehkaran.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[1].Width = 100;
                    GV_Bedehkaran.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[2].Width = 150;
                    GV_Bedehkaran.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[3].Width = 150;
                    GV_Bedehkaran.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[4].Width = 150;
                    GV_Bedehkaran.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[5].Width = 150;
                    GV_Bedehkaran.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[6].Width = 250;
                    GV_Bedehkaran.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                    // The "#,###" pattern groups thousands, for example 1234567 is shown as
                    // "1,234,567 " with the trailing space. A value of 0 is shown as blank because
                    // that pattern has no required digit.
                    GV_Bedehkaran.Columns[6].FormatString = "{0:#,###} ";
                    GV_Bedehkaran.Columns[7].Width = 250;
                    GV_Bedehkaran.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[8].Width = 200;
                    GV_Bedehkaran.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[9].Width = 200;
                    GV_Bedehkaran.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[10].Width = 150;
                    GV_Bedehkaran.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[11].Width = 150;
                    GV_Bedehkaran.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[12].Width = 200;
                    GV_Bedehkaran.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[13].Width = 200;
                    GV_Bedehkaran.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[14].Width = 200;
                    GV_Bedehkaran.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Bedehkaran.Columns[15].Width = 200;
                    GV_Bedehkaran.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;

                    G_7.Columns[0].Width = 80;
                    G_7.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[1].Width = 100;
                    G_7.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[2].Width = 150;
                    G_7.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[3].Width = 150;
                    G_7.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[4].Width = 150;
                    G_7.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[5].Width = 150;
                    G_7.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[6].Width = 250;
                    G_7.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                    // Same formatting as index 6 of GV_Bedehkaran, so the two grids show amounts
                    // alike.
                    G_7.Columns[6].FormatString = "{0:#,###} ";
                    G_7.Columns[7].Width = 250;
                    G_7.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[8].Width = 200;
                    G_7.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[9].Width = 200;
                    G_7.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[10].Width = 150;
                    G_7.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[11].Width = 150;
                    G_7.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[12].Width = 200;
                    G_7.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[13].Width = 200;
                    G_7.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[14].Width = 200;
                    G_7.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
                    G_7.Columns[15].Width = 200;
                    G_7.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;

                    Connection24.Close();

                    // h totals GV_Bedehkaran and TotalMablagh_7 totals G_7. Both read cell 6, the
                    // MablaghNahaee amount, and use long, so fractional text cannot be parsed.
                    long TotalMablagh = 0, TotalMablagh_7 = 0;
                    for (int f = 0; f < GV_Bedehkaran.RowCount; f++)
                    {
                        // Value.ToString throws on a null cell. Commas are removed before parsing,
                        // for example "1,250,000" becomes 1250000. Empty text counts as 0;
                        // long.Parse rejects decimal points, and such a failure ends the handler
                        // through the catch.
                        string Mbalagh_7 = GV_Bedehkaran.Rows[f].Cells[6].Value.ToString();
                        Mbalagh_7 = Mbalagh_7.Replace(",", "");
                        TotalMablagh = TotalMablagh + (string.IsNullOrWhiteSpace(Mbalagh_7) ? 0 : long.Parse(Mbalagh_7));
                    }
                    // "N0" prints the total with group separators and no decimals, for example
                    // 3500000 as "3,500,000" in a culture that uses commas. An empty grid leaves TotalMablagh
                    // at 0 and shows "0".
                    radLabel233.Text = TotalMablagh.ToString("N0");

                    // The same summation repeated over G_7. Because the rows are bound to the same
                    // table, this loop sees the same values as the loop above.
                    for (int f = 0; f < G_7.RowCount; f++)
                    {
                        string Mbalagh_7 = G_7.Rows[f].Cells[6].Value.ToString();
                        Mbalagh_7 = Mbalagh_7.Replace(",", "");
                        TotalMablagh_7 = TotalMablagh_7 + (string.IsNullOrWhiteSpace(Mbalagh_7) ? 0 : long.Parse(Mbalagh_7));
                    }
                    // Written only if every earlier step succeeded; otherwise both labels keep
                    // their previous text.
                    radLabel237.Text = TotalMablagh_7.ToString("N0");
            }
            catch
            {

            }
            finally
            {
                if (Connection24 != null) Connection24.Dispose();
            }
        }

        #endregion

    }
}
