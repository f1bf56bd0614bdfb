/*
 * Two event handlers fill the receipts grid from Tbl_Daryaft and then total the rows shown. One
 * filters by a date range and the other by a range of receipt numbers, and they share the same
 * connection choice, column layout and totalling loop. Each one opens a connection, fills a
 * DataTable, binds it to GV_GozareshListPakhsh and sets the column widths. It then zeroes the six
 * summary text boxes and adds up the bound rows into them. The running totals live in the text
 * boxes' Text, so the grid must be bound before the loop reads it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Runs whenever the end-date box changes, so each edit re-queries using whatever the
        /// begin-date box holds at that moment. Any exception from connecting, querying, parsing or
        /// adding is swallowed by the empty catch, so the grid and totals stay as far as they got.
        /// </summary>
        private void bPersianCalenderTextBox11_TextChanged(object sender, EventArgs e)
        {

            try
            {


                SqlConnection cnn = new SqlConnection();
                // The two tests are exact opposites, so exactly one connection string is used:
                // NoeKarbar equal to "1" selects the MANAGE* settings, and anything else, null
                // included, selects the regular ones.
                if (NoeKarbar != "1")
                {
                    cnn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    cnn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                // Fill would open and close a closed connection itself, but opening here means
                // Fill leaves it open, so the Close below must run; the finally around Fill and
                // the bind makes sure it does.
                cnn.Open();

                // The SELECT's column order fixes the indexes used below: 7 cash, 8 card-reader, 9
                // cheque, 12 sales-return amount, 13 return type. Reordering the select list
                // breaks the totals. Column 0 numbers the rows 1, 2, 3… by ID.
                SqlDataAdapter da = new SqlDataAdapter("select  ROW_NUMBER() over(order by ID) AS 'ردیف',Tarikh as 'تاریخ',ShomareResid as 'شماره سند',NameShakhs as 'نام مشتری',NameHesabVariz as 'دریافت کننده',Karbar as 'کاربر',MablaghFactor as 'مبلغ فاکتور',MablaghNaghdi as 'مبلغ نقدی',MablaghKartKhan as 'مبلغ کارتخوان',MablaghCheck as 'مبلغ چک',MablaghTakhfif as 'مبلغ تخفیف',DarsadTakhfif as 'درصد تخفیف',MablaghBargasht as 'مبلغ برگشت از فروش',NoeBargasht as 'نوع برگشت فاکتور' from Tbl_Daryaft where Tarikh>=@BeginTarikh  and Tarikh<=@EndTarikh ", cnn);
                // Both bounds are inclusive and passed as the boxes' text. The begin value comes
                // from bPersianCalenderTextBox12 and the end value from the box that raised the
                // event.
                da.SelectCommand.Parameters.AddWithValue("@BeginTarikh", bPersianCalenderTextBox12.Text);
                da.SelectCommand.Parameters.AddWithValue("@EndTarikh", bPersianCalenderTextBox11.Text);

                DataTable dt = new DataTable();

                try
                {
                    da.Fill(dt);
                    // Binding replaces the previous result completely. The column and row indexes used
                    // below refer to this new table.
                    GV_GozareshListPakhsh.DataSource = dt;
                }
                finally
                {
                    cnn.Close();
                }

                // Widths and centring are reapplied after every bind because rebinding regenerates
                // the columns.
                GV_GozareshListPakhsh.Columns[0].Width = 80;
                GV_GozareshListPakhsh.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[1].Width = 150;
                GV_GozareshListPakhsh.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[2].Width = 145;
                GV_GozareshListPakhsh.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[3].Width = 150;
                GV_GozareshListPakhsh.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[4].Width = 150;
                GV_GozareshListPakhsh.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[5].Width = 150;
                GV_GozareshListPakhsh.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[6].Width = 145;
                GV_GozareshListPakhsh.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[7].Width = 150;
                GV_GozareshListPakhsh.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[8].Width = 150;
                GV_GozareshListPakhsh.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[9].Width = 150;
                GV_GozareshListPakhsh.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[10].Width = 145;
                GV_GozareshListPakhsh.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[11].Width = 150;
                GV_GozareshListPakhsh.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[12].Width = 200;
                GV_GozareshListPakhsh.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[13].Width = 200;
                GV_GozareshListPakhsh.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;


                // The totals are reset only after a successful fill, so a failed query leaves the
                // earlier totals on screen.
                Majmooe_ListPakhsh();


            }
            catch
            {

            }

        }

        /// <summary>
        /// Totals the rows of GV_GozareshListPakhsh from "0": cells 12, 7, 8 and 9 are the return,
        /// cash, card-reader and cheque amounts, and cell 13 is counted as a partial or a full
        /// return. Each pass parses the running total back out of its text box, adds the row's
        /// value and writes it back; for example, cash values of 5000 and 3000 leave
        /// Txt_MablaghNaghdi at "8000". An empty or DBNull cell counts as zero, and amounts are
        /// added as decimal, so fractional values and sums beyond Int32 range are totalled like
        /// any other. The return type is matched by exact string equality, so a label with any
        /// other spelling or spacing is counted in neither return total.
        /// </summary>
        private void Majmooe_ListPakhsh()
        {
            Txt_MabalghBargasht.Text = "0";
            Txt_MablaghNaghdi.Text = "0";
            Txt_MablaghKartKhan.Text = "0";
            Txt_MabalghCheck.Text = "0";
            Txt_BargashtJoz.Text = "0";
            Txt_BarghashtKamel.Text = "0";
            for (int i = 0; i < GV_GozareshListPakhsh.Rows.Count; i++)
            {
                Txt_MabalghBargasht.Text = (decimal.Parse(Txt_MabalghBargasht.Text) + CellAmount(GV_GozareshListPakhsh.Rows[i].Cells[12].Value)).ToString();
                Txt_MablaghNaghdi.Text = (decimal.Parse(Txt_MablaghNaghdi.Text) + CellAmount(GV_GozareshListPakhsh.Rows[i].Cells[7].Value)).ToString();
                Txt_MablaghKartKhan.Text = (decimal.Parse(Txt_MablaghKartKhan.Text) + CellAmount(GV_GozareshListPakhsh.Rows[i].Cells[8].Value)).ToString();
                Txt_MabalghCheck.Text = (decimal.Parse(Txt_MabalghCheck.Text) + CellAmount(GV_GozareshListPakhsh.Rows[i].Cells[9].Value)).ToString();
                if (GV_GozareshListPakhsh.Rows[i].Cells[13].Value.ToString() == "برگشت جزئی")
                {
                    Txt_BargashtJoz.Text = (int.Parse(Txt_BargashtJoz.Text) + 1).ToString();
                }
                if (GV_GozareshListPakhsh.Rows[i].Cells[13].Value.ToString() == "کل اقلام")
                {
                    Txt_BarghashtKamel.Text = (int.Parse(Txt_BarghashtKamel.Text) + 1).ToString();
                }
            }
        }

        private static decimal CellAmount(object value)
        {
            if (value == null || value == DBNull.Value || value.ToString() == "")
            {
                return 0;
            }
            return Convert.ToDecimal(value);
        }

        /// <summary>
        /// Runs whenever the end receipt-number box changes, and does the same work as the date
        /// handler but filters on ShomareResid. Each edit re-queries with the current begin value,
        /// and its empty catch behaves the same way.
        /// </summary>
        private void Txt_EndShomareResid_TextChanged(object sender, EventArgs e)
        {

            try
            {


                SqlConnection cnn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    cnn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    cnn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                cnn.Open();

                // Same column order, and so the same cell indexes, as the date query. Only the
                // WHERE clause differs: both receipt-number bounds are inclusive and passed as
                // text from Txt_BeginShomareResid and Txt_EndShomareResid.
                SqlDataAdapter da = new SqlDataAdapter("select  ROW_NUMBER() over(order by ID) AS 'ردیف',Tarikh as 'تاریخ',ShomareResid as 'شماره سند',NameShakhs as 'نام مشتری',NameHesabVariz as 'دریافت کننده',Karbar as 'کاربر',MablaghFactor as 'مبلغ فاکتور',MablaghNaghdi as 'مبلغ نقدی',MablaghKartKhan as 'مبلغ کارتخوان',MablaghCheck as 'مبلغ چک',MablaghTakhfif as 'مبلغ تخفیف',DarsadTakhfif as 'درصد تخفیف',MablaghBargasht as 'مبلغ برگشت از فروش',NoeBargasht as 'نوع برگشت فاکتور' from Tbl_Daryaft where ShomareResid>=@BeginShomareResid  and ShomareResid<=@EndShomareResid ", cnn);
                da.SelectCommand.Parameters.AddWithValue("@BeginShomareResid", Txt_BeginShomareResid.Text);
                da.SelectCommand.Parameters.AddWithValue("@EndShomareResid", Txt_EndShomareResid.Text);

                DataTable dt = new DataTable();

                try
                {
                    da.Fill(dt);
                    GV_GozareshListPakhsh.DataSource = dt;
                }
                finally
                {
                    cnn.Close();
                }

                // Only columns 0 to 12 are sized here, so column 13, the return type, keeps
                // whatever width the grid gives it after binding.
                GV_GozareshListPakhsh.Columns[0].Width = 80;
                GV_GozareshListPakhsh.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[1].Width = 150;
                GV_GozareshListPakhsh.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[2].Width = 145;
                GV_GozareshListPakhsh.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[3].Width = 150;
                GV_GozareshListPakhsh.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[4].Width = 150;
                GV_GozareshListPakhsh.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[5].Width = 150;
                GV_GozareshListPakhsh.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[6].Width = 145;
                GV_GozareshListPakhsh.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[7].Width = 150;
                GV_GozareshListPakhsh.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[8].Width = 150;
                GV_GozareshListPakhsh.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[9].Width = 150;
                GV_GozareshListPakhsh.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[10].Width = 145;
                GV_GozareshListPakhsh.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[11].Width = 150;
                GV_GozareshListPakhsh.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[12].Width = 200;
                GV_GozareshListPakhsh.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;


                // The totals are reset after the bind, exactly as in the date handler, so they
                // always describe the rows currently shown whenever the loop finishes.
                Majmooe_ListPakhsh();
            }
            catch
            {

            }
            
        }
    }
}
