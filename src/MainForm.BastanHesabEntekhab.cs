/*
 * Shows the vouchers whose Fish column matches the receipt number typed into Txt_Fish, and fills
 * or looks up account and person fields on the same form. Every handler builds its own
 * SqlConnection from one of two credential sets. The MANAGE* server, database and login are used
 * when NoeKarbar is "1", and the regular set otherwise. The account-code fields open a modal
 * Sarfadlha picker when Space is pressed. The person fields come in two linked pairs: a numeric
 * code looks up a display name, and digits typed in the name box are copied back into the code
 * box. Every database handler wraps its work in a catch-all, so any failure leaves the form as it
 * was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs on every change to the receipt box, so each keystroke re-queries and rebinds the
        /// grid; an empty box simply matches rows whose Fish is empty.
        /// </summary>
        private void Txt_Fish_TextChanged(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
            try
            {

                // The two tests are complementary, so exactly one assignment runs; a null
                // NoeKarbar is not "1" and therefore gets the regular credentials.
                if (this.NoeKarbar != "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (this.NoeKarbar == "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                conn.Open();

                // ROW_NUMBER numbers the matching rows 1..n in ID order to fill the first grid
                // column; the other columns come straight from Table_Asnsd in the order listed,
                // and later code addresses grid columns by that position.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,Code,Name,JameBedehi,JameBestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,Shakhs,Vaziat,Movazene,ShomareSanad from Table_Asnsd where Table_Asnsd.Fish=@Fish", conn);
                // The receipt text is sent as a parameter rather than spliced into the SQL text,
                // so quotes typed into the box cannot change the query.
                da.SelectCommand.Parameters.AddWithValue("@Fish", this.Txt_Fish.Text);
                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                // Binding replaces the grid's columns with ones generated from the table, which is
                // why header, width and format settings are applied only after this line, on every
                // refresh.
                GV_Serch_AsnadNaghd.DataSource = dt;
                //-------------------------
                conn.Close();
                //------------------
                GV_Serch_AsnadNaghd.Columns[0].HeaderText = "ردیف";
                // Each block below sets one column's Persian header, pixel width and centring by
                // index; reordering the SELECT list shifts which data each block captions.
                GV_Serch_AsnadNaghd.Columns[0].Width = 80;
                GV_Serch_AsnadNaghd.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                GV_Serch_AsnadNaghd.Columns[1].HeaderText = "کد حساب";
                GV_Serch_AsnadNaghd.Columns[1].Width = 100;
                GV_Serch_AsnadNaghd.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                GV_Serch_AsnadNaghd.Columns[2].HeaderText = "نام حساب";
                GV_Serch_AsnadNaghd.Columns[2].Width = 100;
                GV_Serch_AsnadNaghd.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                GV_Serch_AsnadNaghd.Columns[3].HeaderText = "بدهکاری";
                GV_Serch_AsnadNaghd.Columns[3].Width = 100;
                // "#,###" groups thousands, so 1234567 shows as "1,234,567 "; a value of 0 formats
                // to just the trailing space because '#' prints no digit for zero.
                GV_Serch_AsnadNaghd.Columns[3].FormatString = "{0:#,###} ";
                GV_Serch_AsnadNaghd.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                GV_Serch_AsnadNaghd.Columns[4].HeaderText = "بستانکاری";
                GV_Serch_AsnadNaghd.Columns[4].Width = 100;
                GV_Serch_AsnadNaghd.Columns[4].FormatString = "{0:#,###} ";
                GV_Serch_AsnadNaghd.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                GV_Serch_AsnadNaghd.Columns[5].HeaderText = "مانده بدهکاری";
                GV_Serch_AsnadNaghd.Columns[5].Width = 120;
                GV_Serch_AsnadNaghd.Columns[5].FormatString = "{0:#,###} ";
                GV_Serch_AsnadNaghd.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                this.GV_Serch_AsnadNaghd.Columns[6].HeaderText = "مانده بستانکاری";
                this.GV_Serch_AsnadNaghd.Columns[6].Width = 120;
                GV_Serch_AsnadNaghd.Columns[6].FormatString = "{0:#,###} ";
                this.GV_Serch_AsnadNaghd.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                this.GV_Serch_AsnadNaghd.Columns[7].HeaderText = "تاریخ ثبت";
                this.GV_Serch_AsnadNaghd.Columns[7].Width = 100;
                this.GV_Serch_AsnadNaghd.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                GV_Serch_AsnadNaghd.Columns[8].HeaderText = "نوع سند";
                GV_Serch_AsnadNaghd.Columns[8].Width = 120;
                GV_Serch_AsnadNaghd.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                GV_Serch_AsnadNaghd.Columns[9].HeaderText = "دسته بندی";
                GV_Serch_AsnadNaghd.Columns[9].Width = 100;
                GV_Serch_AsnadNaghd.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                GV_Serch_AsnadNaghd.Columns[10].HeaderText = "ثبت کننده";
                GV_Serch_AsnadNaghd.Columns[10].Width = 100;
                GV_Serch_AsnadNaghd.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                GV_Serch_AsnadNaghd.Columns[11].HeaderText = "وضعیت سند";
                GV_Serch_AsnadNaghd.Columns[11].Width = 100;
                GV_Serch_AsnadNaghd.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                GV_Serch_AsnadNaghd.Columns[12].HeaderText = "وضعیت موازنه";
                GV_Serch_AsnadNaghd.Columns[12].Width = 150;
                GV_Serch_AsnadNaghd.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                GV_Serch_AsnadNaghd.Columns[13].HeaderText = "شماره سند";
                GV_Serch_AsnadNaghd.Columns[13].Width = 150;
                GV_Serch_AsnadNaghd.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                GV_Serch_AsnadNaghd.Columns[14].HeaderText = "گردش";
                GV_Serch_AsnadNaghd.Columns[14].Width = 150;
                GV_Serch_AsnadNaghd.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                //-----------
                GV_Serch_AsnadNaghd.Columns[15].HeaderText = "کاربر";
                GV_Serch_AsnadNaghd.Columns[15].Width = 150;
                GV_Serch_AsnadNaghd.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                // Colour is set per cell after binding, so only rows present now are coloured; the
                // next rebind produces fresh rows that this loop colours again.
                for (int i = 0; i <= GV_Serch_AsnadNaghd.Rows.Count - 1; i++)
                {
                    GV_Serch_AsnadNaghd.Rows[i].Cells[5].Style.ForeColor = System.Drawing.Color.Blue;
                }
                // Index 5 (MandeBedehi) is drawn blue above and index 6 (MandeBestankari) red
                // here.
                for (int i = 0; i <= GV_Serch_AsnadNaghd.Rows.Count - 1; i++)
                {
                    GV_Serch_AsnadNaghd.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Opens the account picker for the first account pair; the three KeyDown handlers after it
        /// repeat the same steps and differ only in the two text boxes they fill.
        /// </summary>
        private void Txt_CodeHesab_P_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData includes modifier keys, so Shift+Space or Ctrl+Space does not match;
                // only a bare Space opens the picker.
                if (e.KeyData == Keys.Space)
                {
                    System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();

                    if (this.NoeKarbar != "1")
                    {
                        conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
					if (this.NoeKarbar == "1")
					{
						conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
					}
                    conn.Close();
                    //--------
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", conn);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // SqlDataAdapter.Fill opens a closed connection itself and closes it again
                    // afterwards, so no explicit Open is needed; the Close calls on either side do
                    // nothing to a connection that is not open.
                    da.Fill(dt);
                    conn.Close();
                    //-----------
                    Sarfadlha frmNew = new Sarfadlha();
                    // Hands the picker the same server, database and login chosen for this
                    // handler's own query, following the same NoeKarbar rule.
                    if (this.NoeKarbar != "1")
                    {
                        frmNew.SERVER = SERVER;
                        frmNew.USER = USER;
                        frmNew.PASSWORD = PASSWORD;
                        frmNew.BANK = BANK; 
                    }
					if (this.NoeKarbar == "1")
					{
						frmNew.SERVER = MANAGESERVER;
						frmNew.USER = MANAGEUSER;
						frmNew.PASSWORD = MANAGEPASSWORD;
						frmNew.BANK = MANAGEBANK;
					}
                    // Only rows with PerimeryKey '1', as ID and Name columns, are given to the
                    // picker as its data source.
                    frmNew.datasorce = dt;
                    // ShowDialog blocks until the picker closes, so the two assignments below read
                    // CodeHesan and NameHesan only after the user has finished with it.
                    frmNew.ShowDialog();
                    //-------------
                    Txt_CodeHesab_P.Text = frmNew.CodeHesan;
                    // Whatever the picker exposes is written unconditionally, replacing anything
                    // already typed in both the code and name boxes.
                    Txt_NameHesab_P.Text = frmNew.NameHesan;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same picker flow as the first account pair, writing into the Maghsad code and name
        /// boxes.
        /// </summary>
        private void Txt_CodeHesab_Maghsad_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
                    
                    if (this.NoeKarbar != "1")
                    {
                        conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
					if (this.NoeKarbar == "1")
					{
						conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
					}
                    
					conn.Close();
                    //--------
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", conn);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    conn.Close();
                    //-----------
                    Sarfadlha frmNew = new Sarfadlha();
                    if (this.NoeKarbar != "1")
                    {
                        frmNew.SERVER = SERVER;
						frmNew.USER = USER;
						frmNew.PASSWORD = PASSWORD;
						frmNew.BANK = BANK;
                    }
					if (this.NoeKarbar == "1")
					{
						frmNew.SERVER = MANAGESERVER;
						frmNew.USER = MANAGEUSER;
						frmNew.PASSWORD = MANAGEPASSWORD;
						frmNew.BANK = MANAGEBANK;
					}
                    frmNew.datasorce = dt;
                    frmNew.ShowDialog();
                    //-------------
                    Txt_CodeHesab_Maghsad.Text = frmNew.CodeHesan;
                    Txt_NameHesab_Maghsad.Text = frmNew.NameHesan;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Looks up the typed person code in Tbl_USER and writes a display name into
        /// Txt_NameShakhs_P, which in turn raises that box's own TextChanged handler.
        /// </summary>
        private void Txt_CodeShakhs_P_TextChanged(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
            try
            {
                
                if (this.NoeKarbar != "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
				if (this.NoeKarbar == "1")
				{
					conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
				}
                
				conn.Open();//------------------------
                //--------
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Select NAME,FAMILY,CODESHAKHS From Tbl_USER Where Tbl_USER.ID=@ID", conn);
                // The code text is passed as a parameter compared with the ID column; non-numeric
                // text against a numeric ID raises a conversion error that the catch below
                // swallows, leaving the name box unchanged.
                cmd.Parameters.AddWithValue("@ID", Txt_CodeShakhs_P.Text);
                System.Data.IDataReader reader = cmd.ExecuteReader();
                // When no row matches, the loop body never runs and the name box keeps its
                // previous text; when several rows match, the last one read wins.
                while (reader.Read())
                {
                    string noeShakhs = "";
                    // CODESHAKHS values "1" to "7" each select a Persian category label; any other
                    // value, including NULL (which ToString renders as an empty string), leaves noeShakhs
                    // empty.
                    if (reader[2].ToString() == "1")
                    {
                        noeShakhs = "بدهکار تجاری";
                    }
                    if (reader[2].ToString() == "2")
                    {
                        noeShakhs = "بدهکار غیر تجاری";
                    }
                    if (reader[2].ToString() == "3")
                    {
                        noeShakhs = "بستانکار تجاری";
                    }
                    if (reader[2].ToString() == "4")
                    {
                        noeShakhs = "بستانکار غیر تجاری";
                    }
                    if (reader[2].ToString() == "5")
                    {
                        noeShakhs = "سرمایه گذاران";
                    }
                    if (reader[2].ToString() == "6")
                    {
                        noeShakhs = "پرسنل";
                    }
                    if (reader[2].ToString() == "7")
                    {
                        noeShakhs = "سایر";
                    }
                    // The result has the form "NAME FAMILY-category"; with an unmatched category
                    // it ends in a bare "-".
                    Txt_NameShakhs_P.Text = reader[0].ToString() + " " + reader[1].ToString() + "-" + noeShakhs;
                }
                conn.Close();
                //-------------
            }
            catch
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Copies digits typed in the name box back into Txt_CodeShakhs_P, which then triggers the
        /// code lookup above.
        /// </summary>
        private void Txt_NameShakhs_P_TextChanged(object sender, EventArgs e)
        {
            // Splitting on runs of non-digits leaves only the digit runs, plus empty strings at
            // the ends; "Reza 42" splits into "" and "42".
            string[] numbers = System.Text.RegularExpressions.Regex.Split(Txt_NameShakhs_P.Text, @"\D+");
            int codeShakhs;
            foreach (string value in numbers)
            {
                // The empty pieces from leading or trailing non-digits are skipped, so a name with
                // no digits, such as the "NAME FAMILY-category" text the lookup writes, changes
                // nothing and ends the back-and-forth between the two handlers.
                if (!string.IsNullOrEmpty(value))
                {
                    // Parsing drops leading zeros, so "007" becomes "7". A run too long for int,
                    // or non-ASCII digits that \D still counts as digits, does not parse and is
                    // skipped.
                    if (!int.TryParse(value, out codeShakhs)) continue;
                    // Each digit run overwrites the code box in turn, so the last run wins: "12
                    // and 34" leaves "34".
                    this.Txt_CodeShakhs_P.Text = codeShakhs.ToString();
                }
            }
        }
        /// <summary>
        /// Same picker flow as above for the M account code and name boxes.
        /// </summary>
        private void Txt_CodeHesab_M_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
                    
                    if (this.NoeKarbar != "1")
                    {
                        conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
					if (this.NoeKarbar == "1")
					{
						conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
					}
                    
					conn.Close();
                    //--------
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", conn);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    conn.Close();
                    //-----------
                    Sarfadlha frmNew = new Sarfadlha();
                    if (this.NoeKarbar != "1")
                    {
                        frmNew.SERVER = SERVER;
                        frmNew.USER = USER;
                        frmNew.PASSWORD = PASSWORD;
                        frmNew.BANK = BANK;  
                    }
					if (this.NoeKarbar == "1")
					{
						frmNew.SERVER = MANAGESERVER;
						frmNew.USER = MANAGEUSER;
						frmNew.PASSWORD = MANAGEPASSWORD;
						frmNew.BANK = MANAGEBANK;
					}
                    frmNew.datasorce = dt;
                    frmNew.ShowDialog();
                    //-------------
                    Txt_CodeHesab_M.Text = frmNew.CodeHesan;
                    Txt_NameHesab_M.Text = frmNew.NameHesan;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same picker flow again, writing into the Maghsad_M code and name boxes.
        /// </summary>
        private void Txt_CodeHesab_Maghsad_M_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
                    
                    if (this.NoeKarbar != "1")
                    {
                        conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
					if (this.NoeKarbar == "1")
					{
						conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
					}
					conn.Close();
                    //--------
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", conn);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    conn.Close();
                    //-----------
                    Sarfadlha frmNew = new Sarfadlha();
                    if (this.NoeKarbar != "1")
                    {
                        frmNew.SERVER = SERVER;
                        frmNew.USER = USER;
                        frmNew.PASSWORD = PASSWORD;
                        frmNew.BANK = BANK;   
                    }
                    if (this.NoeKarbar == "1")
					{
						frmNew.SERVER = MANAGESERVER;
						frmNew.USER = MANAGEUSER;
						frmNew.PASSWORD = MANAGEPASSWORD;
						frmNew.BANK = MANAGEBANK;
					}
                    frmNew.datasorce = dt;
                    frmNew.ShowDialog();
                    //-------------
                    Txt_CodeHesab_Maghsad_M.Text = frmNew.CodeHesan;
                    Txt_NameHesab_Maghsad_M.Text = frmNew.NameHesan;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Code-to-name lookup for the M person pair. It follows the same rules as
        /// Txt_CodeShakhs_P_TextChanged: no match keeps the old name, and the last matching row
        /// wins.
        /// </summary>
        private void Txt_CodeShakhs_M_TextChanged(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
            try
            {
                
                if (this.NoeKarbar != "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
				if (this.NoeKarbar == "1")
				{
					conn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
				}
                
				conn.Open();//------------------------
                //--------
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Select NAME,FAMILY,CODESHAKHS From Tbl_USER Where Tbl_USER.ID=@ID", conn);
                cmd.Parameters.AddWithValue("@ID", Txt_CodeShakhs_M.Text);
                System.Data.IDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // Resetting noeShakhs for each row ensures an unmatched category never carries over
                    // the label of an earlier row.
                    string noeShakhs = "";
                    if (reader[2].ToString() == "1")
                    {
                        noeShakhs = "بدهکار تجاری";
                    }
                    if (reader[2].ToString() == "2")
                    {
                        noeShakhs = "بدهکار غیر تجاری";
                    }
                    if (reader[2].ToString() == "3")
                    {
                        noeShakhs = "بستانکار تجاری";
                    }
                    if (reader[2].ToString() == "4")
                    {
                        noeShakhs = "بستانکار غیر تجاری";
                    }
                    if (reader[2].ToString() == "5")
                    {
                        noeShakhs = "سرمایه گذاران";
                    }
                    if (reader[2].ToString() == "6")
                    {
                        noeShakhs = "پرسنل";
                    }
                    if (reader[2].ToString() == "7")
                    {
                        noeShakhs = "سایر";
                    }
                    // Writing the name raises Txt_NameShakhs_M_TextChanged, which finds no digits
                    // in this text and so leaves the code box alone.
                    Txt_NameShakhs_M.Text = reader[0].ToString() + " " + reader[1].ToString() + "-" + noeShakhs;
                }
                conn.Close();
                //-------------
            }
            catch
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Digits in the M name box are copied into Txt_CodeShakhs_M, with the last digit run
        /// winning and oversized or non-ASCII digit runs skipped in the same way.
        /// </summary>
        private void Txt_NameShakhs_M_TextChanged(object sender, EventArgs e)
        {
            string[] numbers = System.Text.RegularExpressions.Regex.Split(Txt_NameShakhs_M.Text, @"\D+");
            int codeShakhs;
            foreach (string value in numbers)
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Setting the code box here starts the M code lookup, which rewrites this name
                    // box with the found person's name and category.
                    if (!int.TryParse(value, out codeShakhs)) continue;
                    this.Txt_CodeShakhs_M.Text = codeShakhs.ToString();
                }
            }
        }
    }
}
