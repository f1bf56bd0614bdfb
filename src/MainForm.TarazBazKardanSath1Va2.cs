/*
 * Two click handlers expand the trial balance grid GV_Taraz one level down the accounts in
 * Table_Sarfasl_Hesab. Each handler first checks whether accounts of its target sath are already
 * in the grid, and does nothing if they are. Otherwise it runs one query per grid row and appends
 * every result to one DataTable. It then rebinds the grid to that table, sets the ten column
 * headings, widths and amount formats by position, and colours the rows of the target sath red.
 * radButton26 finds parents only among sath '1' accounts, so it yields parent rows only once the
 * grid holds what radButton25 leaves there.
 */
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Localization;
using Stimulsoft.Report;
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Replaces the grid with each shown account followed by its sath '1' children, unless such
        /// children are already shown. Example: the grid holds IDs 1 and 2, accounts 11 and 12 have
        /// Code 1, and account 21 has Code 2. The table then gets rows for 1, 11, 12, 2 and 21, and
        /// 11, 12 and 21 turn red. A second click finds 11 in the grid and changes nothing.
        /// </summary>
        private void radButton25_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection();

            // NoeKarbar "1" selects the MANAGE* server, database and login fields, and any other
            // value, null included, selects the ordinary ones, so exactly one branch replaces the
            // empty connection.
            if (NoeKarbar != "1")
            {
                con = new SqlConnection("Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                con = new SqlConnection("Data Source=" + this.MANAGESERVER + ";Initial Catalog=" + this.MANAGEBANK + ";User ID=" + this.MANAGEUSER + ";Password=" + this.MANAGEPASSWORD + ";");
            }

            string SathNamayeshShode = "";
            try
            {
            con.Open();
            // Compares the first column of every sath '1' account with the code in grid column 1,
            // which is the ID column the queries below produce. This check assumes the table's
            // first column holds those same codes and that every grid row has a non-null value in
            // column 1, since Value.ToString() is called on it. Its errors are shown by its own
            // catch, and no expansion follows.
            SqlCommand cmd8 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='1' ", con);
            IDataReader dr8 = cmd8.ExecuteReader();
            while (dr8.Read())
            {
                for (int i12 = 0; i12 < GV_Taraz.Rows.Count; i12++)
                {
                    if (GV_Taraz.Rows[i12].Cells[1].Value.ToString() == dr8[0].ToString())
                    {
                        // One match is enough and the flag is never reset, so a single sath '1'
                        // account already in the grid blocks the whole expansion.
                        SathNamayeshShode = "1";
                    }
                }
            }
            // Closing here also ends the open reader, and it is needed because the try block opens
            // the connection again, and Open on an already open connection throws.
            con.Close();
            }
            catch (Exception ex)
            {
                con.Close();
                MessageBox.Show(ex.ToString());
                return;
            }
            if (SathNamayeshShode != "1")
            {
                try
                {

                    con.Open();

                    SqlDataAdapter ds = new SqlDataAdapter();
                    // Every grid code is read before the grid is rebound, and all results go into
                    // the single table dtTaraz, so a grid with no rows leaves dtTaraz with no
                    // columns at all, and the handler ends with the grid as it is.
                    string[] id = new string[GV_Taraz.Rows.Count];
                    DataTable dtTaraz = new DataTable();

                    for (int ii = 0; ii < GV_Taraz.Rows.Count; ii++)
                    {
                        id[ii] = GV_Taraz.Rows[ii].Cells[1].Value.ToString();

                        // Each call returns the account itself, with its name and Bedehi/Bedtankar
                        // in positions 2 to 4 and blanks in 5 to 7. It is united with its sath '1'
                        // children, the rows whose Code equals the id, which carry their name and
                        // amounts in 5 to 7 and blanks in 2 to 4. Both halves put the two balances
                        // in 8 and 9. ROW_NUMBER restarts in every call, so column 0 numbers each
                        // group from 1, and UNION drops rows that are identical in every column.
                        SqlCommand selectCmd = new SqlCommand("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.ID=@id union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.Code=@id and Table_Sarfasl_Hesab.sath='1'", con);
                        selectCmd.Parameters.AddWithValue("@id", id[ii]);
                        ds = new SqlDataAdapter(selectCmd);
                        // SqlDataAdapter.Fill opens a closed connection and closes it again, so
                        // each Fill still runs after this Close. Every Fill appends to dtTaraz,
                        // matching the columns the first call created, because every query has the
                        // same select list.
                        con.Close();
                        ds.Fill(dtTaraz);

                    }
                    if (dtTaraz.Columns.Count == 0)
                    {
                        con.Close();
                        return;
                    }
                    // Detaching the old source and clearing its rows makes the grid rebuild its
                    // rows and columns from dtTaraz alone.
                    GV_Taraz.DataSource = null;
                    GV_Taraz.Rows.Clear();
                    GV_Taraz.DataSource = dtTaraz;



                    // Headings, widths and formats are set by index 0 to 9, so they stay correct
                    // only while the query's select list keeps this order and count.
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
                    // "{0:#,###} " groups thousands, shows no decimals and adds a trailing space,
                    // so 1234567.4 shows as "1,234,567 ". A zero, which the queries put in the
                    // blank positions, shows as just the space.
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

                    con.Open();
                    // The sath '1' accounts are read again to colour all ten cells of the child
                    // rows just added. Parent rows cannot match here, because the guard above
                    // stopped if any sath '1' account was already shown, so they keep the default
                    // colour.
                    SqlCommand cmd9 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='1' ", con);
                    IDataReader dr9 = cmd9.ExecuteReader();

                    while (dr9.Read())
                    {
                        for (int i13 = 0; i13 < GV_Taraz.Rows.Count; i13++)
                        {
                            if (GV_Taraz.Rows[i13].Cells[1].Value.ToString() == dr9[0].ToString())
                            {
                                GV_Taraz.Rows[i13].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i13].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i13].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i13].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i13].Cells[4].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i13].Cells[5].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i13].Cells[6].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i13].Cells[7].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i13].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i13].Cells[9].Style.ForeColor = System.Drawing.Color.Red;
                            }
                        }
                    }
                    con.Close();
                }
                catch (Exception ex)
                {
                    // A failure in the queries, the rebinding or the colouring shows the full
                    // exception text, and the grid keeps whatever state it had reached.
                    MessageBox.Show(ex.ToString());
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Same steps one level deeper: each shown sath '1' account followed by its sath '2'
        /// children, unless sath '2' accounts are already shown. From the grid 1, 11, 12, 2, 21
        /// that radButton25 leaves, only 11, 12 and 21 match the parent half. Rows 1 and 2 drop out
        /// unless some sath '2' account carries their code, and each remaining account is followed
        /// by the sath '2' accounts whose code equals its ID.
        /// </summary>
        private void radButton26_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection();

            if (NoeKarbar != "1")
            {
                con = new SqlConnection("Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                con = new SqlConnection("Data Source=" + this.MANAGESERVER + ";Initial Catalog=" + this.MANAGEBANK + ";User ID=" + this.MANAGEUSER + ";Password=" + this.MANAGEPASSWORD + ";");
            }

            string SathNamayeshShode = "";
            try
            {
            con.Open();
            // Same guard as radButton25, now on sath '2'. One sath '2' account already in grid
            // column 1 skips the expansion, and it needs a non-null value in column 1 of every
            // row.
            SqlCommand cmd82 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='2' ", con);
            IDataReader dr82 = cmd82.ExecuteReader();
            while (dr82.Read())
            {
                for (int i12 = 0; i12 < GV_Taraz.Rows.Count; i12++)
                {
                    if (GV_Taraz.Rows[i12].Cells[1].Value.ToString() == dr82[0].ToString())
                    {
                        SathNamayeshShode = "1";
                    }
                }

            }
            con.Close();
            }
            catch (Exception ex)
            {
                con.Close();
                MessageBox.Show(ex.ToString());
                return;
            }
            if (SathNamayeshShode != "1")
            {
                try
                {
                    con.Open();
                    SqlDataAdapter ds = new SqlDataAdapter();
                    string[] id = new string[GV_Taraz.Rows.Count];
                    DataTable dtTaraz = new DataTable();

                    for (int ii = 0; ii < GV_Taraz.Rows.Count; ii++)
                    {
                        id[ii] = GV_Taraz.Rows[ii].Cells[1].Value.ToString();

                        // The parent half adds sath='1', so a grid code that is not a sath '1'
                        // account contributes only its sath '2' children, if it has any. The
                        // column layout is the same as radButton25's query, so the same headings
                        // and formats apply.
                        SqlCommand selectCmd = new SqlCommand("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='1' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='2' ", con);
                        selectCmd.Parameters.AddWithValue("@id", id[ii]);
                        ds = new SqlDataAdapter(selectCmd);
                        con.Close();
                        ds.Fill(dtTaraz);

                    }
                    if (dtTaraz.Columns.Count == 0)
                    {
                        con.Close();
                        return;
                    }
                    // Unlike radButton25, the grid is bound to the new table without first being
                    // set to null and cleared.
                    GV_Taraz.DataSource = dtTaraz;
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
                    con.Open();
                    // Sath '1' rows are set black here, and the next pass sets sath '2' rows red,
                    // so only the newest level is highlighted. This order matters because a row
                    // should end up red only if it belongs to the deeper level.
                    SqlCommand cmd9 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='1' ", con);
                    IDataReader dr9 = cmd9.ExecuteReader();

                    while (dr9.Read())
                    {
                        for (int i13 = 0; i13 < GV_Taraz.Rows.Count; i13++)
                        {
                            if (GV_Taraz.Rows[i13].Cells[1].Value.ToString() == dr9[0].ToString())
                            {
                                GV_Taraz.Rows[i13].Cells[0].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i13].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i13].Cells[2].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i13].Cells[3].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i13].Cells[4].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i13].Cells[5].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i13].Cells[6].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i13].Cells[7].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i13].Cells[8].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i13].Cells[9].Style.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }
                    con.Close();

                    con.Open();
                    // Matching again uses the table's first column against grid column 1, and all
                    // ten cells of each matching row turn red, so the grid must still have at
                    // least ten columns at this point.
                    SqlCommand cmd10 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='2' ", con);
                    IDataReader dr10 = cmd10.ExecuteReader();



                    while (dr10.Read())
                    {
                        for (int i14 = 0; i14 < GV_Taraz.Rows.Count; i14++)
                        {
                            if (GV_Taraz.Rows[i14].Cells[1].Value.ToString() == dr10[0].ToString())
                            {
                                GV_Taraz.Rows[i14].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i14].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i14].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i14].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i14].Cells[4].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i14].Cells[5].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i14].Cells[6].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i14].Cells[7].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i14].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i14].Cells[9].Style.ForeColor = System.Drawing.Color.Red;
                            }
                        }

                    }
                    con.Close();
                }
                catch (Exception ex)
                {
                    // As in radButton25, any failure after the guard shows the full exception text
                    // and leaves the grid as far as it got.
                    MessageBox.Show(ex.ToString());
                    con.Close();
                }
            }
        }
    }
}
