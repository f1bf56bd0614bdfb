/*
 * Two text-changed handlers on the same form look up payment receipts in Tbl_Daryaft and show them
 * in GV_GozareshListPakhsh, one by receipt number and one by a card-terminal tracking number that
 * is first resolved to a receipt number through Tbl_Kartkhan. Both pick the connection from
 * NoeKarbar, fill a DataTable, bind it, size the thirteen columns, then rebuild the cash, card,
 * cheque and return totals and the two return counts in their text boxes. The totals are kept as
 * text in those boxes, so each handler resets them to "0" before summing. Any exception is
 * swallowed, leaving the grid and totals in whatever state they had reached.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Linq;
namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs on every edit of the receipt-number box, so each keystroke queries the database
        /// with the text typed so far.
        /// </summary>
        private void radTextBox67_TextChanged_1(object sender, EventArgs e)
        {

            // This placeholder is always replaced, because exactly one of the two NoeKarbar
            // tests below is true.
            SqlConnection Connection = new SqlConnection();
            try
            {

                // A NoeKarbar of "1" selects the MANAGE* server, database and credentials; any
                // other value, including null, selects the other set.
                if (NoeKarbar != "1")
                {
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    Connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                Connection.Open();
                // Grid column indices follow this SELECT order: 7 is cash, 8 is card, 9 is cheque
                // and 12 is the sales-return amount, which the summing loop depends on. ROW_NUMBER
                // numbers the rows 1, 2, 3… in ID order.
                SqlDataAdapter ADAgozareshpakhsh = new SqlDataAdapter("select  ROW_NUMBER() over(order by ID) AS 'ردیف',Tarikh as 'تاریخ',ShomareResid as 'شماره سند',NameShakhs as 'نام مشتری',NameHesabVariz as 'دریافت کننده',Karbar as 'کاربر',MablaghFactor as 'مبلغ فاکتور',MablaghNaghdi as 'مبلغ نقدی',MablaghKartKhan as 'مبلغ کارتخوان',MablaghCheck as 'مبلغ چک',MablaghTakhfif as 'مبلغ تخفیف',DarsadTakhfif as 'درصد تخفیف',MablaghBargasht as 'مبلغ برگشت از فروش' from Tbl_Daryaft where ShomareResid=@ShomareResid ", Connection);
                // The raw box text is passed as a parameter, so a partly typed number simply
                // matches no rows and leaves an empty grid.
                ADAgozareshpakhsh.SelectCommand.Parameters.AddWithValue("@ShomareResid", Txt_BeginShomareResid.Text);
                DataTable dt8 = new DataTable();
                ADAgozareshpakhsh.Fill(dt8);
                GV_GozareshListPakhsh.DataSource = dt8;
                Connection.Close();
                // Column settings are applied after binding, since the grid creates its columns
                // from the DataTable; with fewer than thirteen columns the indexer throws and the
                // catch ends the handler.
                GV_GozareshListPakhsh.Columns[0].Width = 80; GV_GozareshListPakhsh.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[1].Width = 150; GV_GozareshListPakhsh.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[2].Width = 145; GV_GozareshListPakhsh.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[3].Width = 150; GV_GozareshListPakhsh.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[4].Width = 150; GV_GozareshListPakhsh.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[5].Width = 150; GV_GozareshListPakhsh.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[6].Width = 145; GV_GozareshListPakhsh.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[7].Width = 150; GV_GozareshListPakhsh.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[8].Width = 150; GV_GozareshListPakhsh.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[9].Width = 150; GV_GozareshListPakhsh.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[10].Width = 145; GV_GozareshListPakhsh.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[11].Width = 150; GV_GozareshListPakhsh.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[12].Width = 200; GV_GozareshListPakhsh.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
                // The totals start again from "0", so they don't pile up across lookups.
                Majmooe_ListPakhsh();





            }
            catch
            {
            }
            finally
            {
                Connection.Dispose();
            }
        }

        /// <summary>
        /// Resolves a card-terminal tracking number to a receipt number, then runs the same grid
        /// fill and totals as the receipt-number handler.
        /// </summary>
        private void Txt_ShomarePeygiri_TextChanged(object sender, EventArgs e)
        {
            SqlConnection Connection = new SqlConnection();
            try
            {

                // Connection choice follows the same NoeKarbar rule as the receipt-number lookup.
                if (NoeKarbar != "1")
                {
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    Connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                Connection.Open();
                // The box text must parse as an int before any query runs, so empty or non-numeric
                // input throws here and the catch leaves the grid unchanged.
                SqlCommand search = new SqlCommand("SELECT ShomareResid FROM Tbl_Kartkhan where ShomarePeygiri=N'" + int.Parse(Txt_ShomarePeygiri.Text) + "' ", Connection);
                SqlDataReader DR = search.ExecuteReader();
                // If several Tbl_Kartkhan rows match, shomareResid keeps the receipt number from the last
                // row read; if none match, it stays 0 and the next query looks for receipt 0.
                int shomareResid = 0;
                while (DR.Read())
                {
                    shomareResid = int.Parse(DR[0].ToString());
                }
                // The reader is closed together with the connection, which lets the same
                // connection object be reopened for the second query.
                Connection.Close();


                Connection.Open();
                // The query is identical to the receipt-number handler apart from the filter, so
                // column indices 7, 8, 9 and 12 have the same meaning in Majmooe_ListPakhsh.
                SqlDataAdapter ADAgozareshpakhsh = new SqlDataAdapter("select  ROW_NUMBER() over(order by ID) AS 'ردیف',Tarikh as 'تاریخ',ShomareResid as 'شماره سند',NameShakhs as 'نام مشتری',NameHesabVariz as 'دریافت کننده',Karbar as 'کاربر',MablaghFactor as 'مبلغ فاکتور',MablaghNaghdi as 'مبلغ نقدی',MablaghKartKhan as 'مبلغ کارتخوان',MablaghCheck as 'مبلغ چک',MablaghTakhfif as 'مبلغ تخفیف',DarsadTakhfif as 'درصد تخفیف',MablaghBargasht as 'مبلغ برگشت از فروش' from Tbl_Daryaft where ShomareResid=N'" + shomareResid + "' ", Connection);
                DataTable dt8 = new DataTable();
                ADAgozareshpakhsh.Fill(dt8);
                GV_GozareshListPakhsh.DataSource = dt8;
                Connection.Close();
                // Column widths and alignment mirror the receipt-number handler and must stay in
                // step with it for the two lookups to look the same.
                GV_GozareshListPakhsh.Columns[0].Width = 80; GV_GozareshListPakhsh.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[1].Width = 150; GV_GozareshListPakhsh.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[2].Width = 145; GV_GozareshListPakhsh.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[3].Width = 150; GV_GozareshListPakhsh.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[4].Width = 150; GV_GozareshListPakhsh.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[5].Width = 150; GV_GozareshListPakhsh.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[6].Width = 145; GV_GozareshListPakhsh.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[7].Width = 150; GV_GozareshListPakhsh.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[8].Width = 150; GV_GozareshListPakhsh.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[9].Width = 150; GV_GozareshListPakhsh.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[10].Width = 145; GV_GozareshListPakhsh.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[11].Width = 150; GV_GozareshListPakhsh.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[12].Width = 200; GV_GozareshListPakhsh.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
                Majmooe_ListPakhsh();





            }
            catch
            {
            }
            finally
            {
                Connection.Dispose();
            }
        }
    }
}
