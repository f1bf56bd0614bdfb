/*
 * Two MainForm event handlers query an accounting database and reshape Telerik grids from the
 * results. Both choose their connection the same way: when NoeKarbar equals "1" they use the
 * MANAGESERVER, MANAGEBANK, MANAGEUSER and MANAGEPASSWORD settings, and otherwise SERVER, BANK,
 * USER and PASSWORD. The button handler reads the account codes already shown in GV_Taraz and
 * replaces the grid's data with each account's sath 2 row and its sath 3 rows. It then colours the
 * rows by level. The text handler reruns a Table_Asnsd search whenever Txt_MablaghDaryafti changes
 * and rebinds GV_Serch_AsnadNaghd. In both handlers, headers, widths and formats are assigned by
 * column index, so they depend on the exact order of each SELECT list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Expands the accounts listed in GV_Taraz with their sub-accounts, but only when none of
        /// the sub-accounts is shown yet. It then relabels the ten columns and colours parent rows
        /// black and sub-account rows red.
        /// </summary>
        private void radButton27_Click(object sender, EventArgs e)
        {
            // Con starts unconnected and is replaced in one of the two branches below. The
            // conditions are exact complements, so exactly one of them runs.
            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection();

            if (NoeKarbar != "1")
            {
                Con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                Con = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            string SathNamayeshShode = "";
            try
            {
            Con.Open();
            // This scan compares every sath 3 account with the code column of every grid row, and
            // SathNamayeshShode becomes "1" if any of them is already shown. After an expansion
            // the grid holds sub-account IDs, so a second click leaves it unchanged instead of
            // expanding again.
            // The work grows with the number of sath 3 accounts times the number of grid rows.
            System.Data.SqlClient.SqlCommand cmd3 = new System.Data.SqlClient.SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='3' ", Con);
            System.Data.SqlClient.SqlDataReader rd3 = cmd3.ExecuteReader();
            while (rd3.Read())
            {
                for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                {
                    if (GV_Taraz.Rows[i].Cells[1].Value.ToString() == rd3[0].ToString())
                    {
                        SathNamayeshShode = "1";
                    }
                }
            }
            Con.Close();
            }
            catch (Exception ex)
            {
                Con.Close();
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                return;
            }
            if (SathNamayeshShode != "1")
            {
                try
                {
                    Con.Open();
                    System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter();
                    // CodeHesab copies each code out of the grid before DataSource is replaced,
                    // because the rebinding below discards the rows being read.
                    string[] CodeHesab = new string[GV_Taraz.Rows.Count];
                    // dtTaraz collects every query's result. Each Fill appends to the same table,
                    // so the rows for one account come after those of the accounts listed before
                    // it.
                    DataTable dtTaraz = new DataTable();
                    for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                    {
                        CodeHesab[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();
                        // For a grid code such as 101, the first branch returns the sath 2 account
                        // whose ID is 101, with Name, Bedehi and Bedtankar in positions 2 to 4 and
                        // '', 0, 0 in positions 5 to 7. The second branch returns every sath 3
                        // account whose code is 101, with those values moved to positions 5 to 7.
                        // ROW_NUMBER is computed separately in each branch, so a parent and its
                        // first sub-account can both show ROW 1. Result column names come from the
                        // first branch.
                        sda = new System.Data.SqlClient.SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='2' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='3'", Con);
                        sda.SelectCommand.Parameters.AddWithValue("@id", CodeHesab[i]);
                        // SqlDataAdapter.Fill opens a closed connection by itself and closes it
                        // again afterwards, so each query runs on its own open and close.
                        Con.Close();
                        sda.Fill(dtTaraz);
                    }
                    // If GV_Taraz had no rows, nothing was filled and dtTaraz has no columns, so
                    // the handler ends with the grid as it is.
                    if (dtTaraz.Columns.Count == 0)
                    {
                        Con.Close();
                        return;
                    }
                    GV_Taraz.DataSource = dtTaraz;
                    // Indexes follow the SELECT above: 0 is ROW, 1 is ID, 2 to 4 are the parent's
                    // name and totals, 5 to 7 are the sub-account's name and totals, and 8 and 9
                    // are the remaining balances.
                    GV_Taraz.Columns[0].HeaderText = "ردیف";
                    GV_Taraz.Columns[0].Width = 80;
                    GV_Taraz.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    GV_Taraz.Columns[1].HeaderText = "کد حساب";
                    GV_Taraz.Columns[1].Width = 100;
                    GV_Taraz.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    GV_Taraz.Columns[2].HeaderText = "عنوان حساب برتر";
                    GV_Taraz.Columns[2].Width = 300;
                    GV_Taraz.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    GV_Taraz.Columns[3].HeaderText = "بدهکاری کل";
                    GV_Taraz.Columns[3].Width = 150;
                    // "{0:#,###} " groups digits by the current culture and adds a trailing space,
                    // so 1234567 shows as "1,234,567 ". A value of 0 shows only the space, because
                    // # prints no zero digit, so the 0 placeholders in the parent and sub-account
                    // columns appear blank.
                    GV_Taraz.Columns[3].FormatString = "{0:#,###} ";
                    GV_Taraz.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    GV_Taraz.Columns[4].HeaderText = "بستانکاری کل";
                    GV_Taraz.Columns[4].Width = 150;
                    GV_Taraz.Columns[4].FormatString = "{0:#,###} ";
                    GV_Taraz.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    GV_Taraz.Columns[5].HeaderText = "عنوان حساب";
                    GV_Taraz.Columns[5].Width = 200;
                    GV_Taraz.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    GV_Taraz.Columns[6].HeaderText = "جمع بدهکاری";
                    GV_Taraz.Columns[6].Width = 150;
                    GV_Taraz.Columns[6].FormatString = "{0:#,###} ";
                    GV_Taraz.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    GV_Taraz.Columns[7].HeaderText = "جمع بستانکاری";
                    GV_Taraz.Columns[7].Width = 150;
                    GV_Taraz.Columns[7].FormatString = "{0:#,###} ";
                    GV_Taraz.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    GV_Taraz.Columns[8].HeaderText = "مانده بدهکاری";
                    GV_Taraz.Columns[8].Width = 150;
                    GV_Taraz.Columns[8].FormatString = "{0:#,###} ";
                    GV_Taraz.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    GV_Taraz.Columns[9].HeaderText = "مانده بستانکاری";
                    GV_Taraz.Columns[9].Width = 150;
                    GV_Taraz.Columns[9].FormatString = "{0:#,###} ";
                    GV_Taraz.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    Con.Open();
                    // In the first colouring pass, rows whose code matches a sath 2 account get
                    // black text in all ten cells. The pass relies on column 1 holding ID, as
                    // produced by the query above.
                    System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='2' ", Con);
                    System.Data.SqlClient.SqlDataReader rd2 = cmd2.ExecuteReader();
                    int i2;
                    while (rd2.Read())
                    {
                        for (i2 = 0; i2 < GV_Taraz.Rows.Count; i2++)
                        {
                            if (GV_Taraz.Rows[i2].Cells[1].Value.ToString() == rd2[0].ToString())
                            {
                                GV_Taraz.Rows[i2].Cells[0].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i2].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i2].Cells[2].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i2].Cells[3].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i2].Cells[4].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i2].Cells[5].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i2].Cells[6].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i2].Cells[7].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i2].Cells[8].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i2].Cells[9].Style.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }
                    Con.Close();
                    Con.Open();
                    // The second pass does the same for sath 3 accounts in red. Because it runs
                    // after the black pass, red wins if a code exists at both levels.
                    System.Data.SqlClient.SqlCommand cmd32 = new System.Data.SqlClient.SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='3' ", Con);
                    System.Data.SqlClient.SqlDataReader rd32 = cmd32.ExecuteReader();
                    while (rd32.Read())
                    {
                        for (i2 = 0; i2 < GV_Taraz.Rows.Count; i2++)
                        {
                            if (GV_Taraz.Rows[i2].Cells[1].Value.ToString() == rd32[0].ToString())
                            {
                                GV_Taraz.Rows[i2].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i2].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i2].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i2].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i2].Cells[4].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i2].Cells[5].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i2].Cells[6].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i2].Cells[7].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i2].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i2].Cells[9].Style.ForeColor = System.Drawing.Color.Red;
                            }
                        }
                    }
                    Con.Close();
                }
                catch (Exception ex)
                {
                    // Any failure in the expansion, column setup or colouring shows the full
                    // exception text. The steps after the failing one do not run, so the grid can
                    // be rebound without being fully formatted.
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    Con.Close();
                }
            }
        }
        /// <summary>
        /// Runs on every change of the text, so each keystroke sends a new query. Typing 1, 2 and 5
        /// searches for "1", then "12", then "125".
        /// </summary>
        private void Txt_MablaghDaryafti_TextChanged_1(object sender, EventArgs e)
        {
            // The empty catch swallows every exception in this handler. The user sees no message,
            // and the steps after the failing one do not run, so if the query fails the grid keeps
            // its earlier rows.
            try
            {
                 // The connection is chosen as in the button handler: the MANAGE settings when
                 // NoeKarbar is "1", the others otherwise.
                 System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection();
                if (NoeKarbar != "1")
                {
                    Con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    Con = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                Con.Open();
                System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,Code,Name,JameBedehi,JameBestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,Shakhs,Vaziat,Movazene,ShomareSanad from Table_Asnsd where Table_Asnsd.Mablagh=@mablagh", Con);
                // The raw text is passed as the parameter value, so the server compares Mablagh
                // with the typed string and nothing is parsed on the client first.
                sda.SelectCommand.Parameters.AddWithValue("@mablagh", Txt_MablaghDaryafti.Text);
                DataTable dtAsnad = new DataTable();
                // Because the connection is already open, Fill leaves it open, so it is closed
                // explicitly once Fill returns or throws.
                try
                {
                    sda.Fill(dtAsnad);
                }
                finally
                {
                    Con.Close();
                }
                GV_Serch_AsnadNaghd.DataSource = dtAsnad;
                Con.Close();
                // Headers are assigned by position, so the order of the SELECT list decides which
                // field each header labels. ROW is index 0 and ShomareSanad is index 13.
                GV_Serch_AsnadNaghd.Columns[0].HeaderText = "ردیف";
                GV_Serch_AsnadNaghd.Columns[0].Width = 80;
                GV_Serch_AsnadNaghd.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[1].HeaderText = "کد حساب";
                GV_Serch_AsnadNaghd.Columns[1].Width = 100;
                GV_Serch_AsnadNaghd.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[2].HeaderText = "نام حساب";
                GV_Serch_AsnadNaghd.Columns[2].Width = 100;
                GV_Serch_AsnadNaghd.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[3].HeaderText = "بدهکاری";
                GV_Serch_AsnadNaghd.Columns[3].Width = 100;
                // This uses the same grouping format as the trial balance: a zero amount appears
                // as a single space.
                GV_Serch_AsnadNaghd.Columns[3].FormatString = "{0:#,###} ";
                GV_Serch_AsnadNaghd.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[4].HeaderText = "بستانکاری";
                GV_Serch_AsnadNaghd.Columns[4].Width = 100;
                GV_Serch_AsnadNaghd.Columns[4].FormatString = "{0:#,###} ";
                GV_Serch_AsnadNaghd.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[5].HeaderText = "مانده بدهکاری";
                GV_Serch_AsnadNaghd.Columns[5].Width = 120;
                GV_Serch_AsnadNaghd.Columns[5].FormatString = "{0:#,###} ";
                GV_Serch_AsnadNaghd.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[6].HeaderText = "مانده بستانکاری";
                GV_Serch_AsnadNaghd.Columns[6].Width = 120;
                GV_Serch_AsnadNaghd.Columns[6].FormatString = "{0:#,###} ";
                GV_Serch_AsnadNaghd.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[7].HeaderText = "تاریخ ثبت";
                GV_Serch_AsnadNaghd.Columns[7].Width = 100;
                GV_Serch_AsnadNaghd.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[8].HeaderText = "نوع سند";
                GV_Serch_AsnadNaghd.Columns[8].Width = 120;
                GV_Serch_AsnadNaghd.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[9].HeaderText = "دسته بندی";
                GV_Serch_AsnadNaghd.Columns[9].Width = 100;
                GV_Serch_AsnadNaghd.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[10].HeaderText = "ثبت کننده";
                GV_Serch_AsnadNaghd.Columns[10].Width = 100;
                GV_Serch_AsnadNaghd.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[11].HeaderText = "وضعیت سند";
                GV_Serch_AsnadNaghd.Columns[11].Width = 100;
                GV_Serch_AsnadNaghd.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[12].HeaderText = "وضعیت موازنه";
                GV_Serch_AsnadNaghd.Columns[12].Width = 150;
                GV_Serch_AsnadNaghd.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[13].HeaderText = "شماره سند";
                GV_Serch_AsnadNaghd.Columns[13].Width = 150;
                GV_Serch_AsnadNaghd.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[14].HeaderText = "گردش";
                GV_Serch_AsnadNaghd.Columns[14].Width = 150;
                GV_Serch_AsnadNaghd.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Serch_AsnadNaghd.Columns[15].HeaderText = "کاربر";
                GV_Serch_AsnadNaghd.Columns[15].Width = 150;
                GV_Serch_AsnadNaghd.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                // Following the SELECT order, column 5 holds MandeBedehi and is coloured blue in
                // every row, and column 6 holds MandeBestankari and is coloured red in the loop
                // below.
                for (int i = 0; i <= GV_Serch_AsnadNaghd.Rows.Count - 1; i++)
                {
                    GV_Serch_AsnadNaghd.Rows[i].Cells[5].Style.ForeColor = System.Drawing.Color.Blue;
                }
                for (int i = 0; i <= GV_Serch_AsnadNaghd.Rows.Count - 1; i++)
                {
                    GV_Serch_AsnadNaghd.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch { }
        }
    }
}
