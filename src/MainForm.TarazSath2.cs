/*
 * Builds a trial-balance view in GV_Taraz by expanding accounts from Table_Sarfasl_Hesab one
 * hierarchy level at a time, then formatting the ten grid columns and colouring parent rows black
 * and child rows red. radButton141_Click starts from the accounts whose PerimeryKey is '1',
 * expands them into sath '1' children and then into sath '2' children. radButton29_Click works on
 * whatever rows the grid already holds, expanding sath '4' accounts into sath '5' children. The
 * grid itself is the shared state: every expansion reads the account codes from cell 1 of the
 * bound rows and then rebinds the grid to a new table. Every query returns the same ten columns in
 * the same order, so parent and child rows line up in the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Runs three queries in a row, each seeded from the grid produced by the one before. Each
        /// pass rebinds GV_Taraz, so the order of the passes matters. The columns are formatted and
        /// the rows coloured only after the last bind, because rebinding replaces the grid's
        /// columns and rows.
        /// </summary>
        private void radButton141_Click(object sender, EventArgs e)
        {
            SqlConnection scon = new SqlConnection();
            // When NoeKarbar is "1" the MANAGE* server and credentials are used; any other value
            // uses SERVER, BANK, USER and PASSWORD. The two conditions are exact opposites, so
            // exactly one connection string is chosen.
            if (NoeKarbar != "1")
            {
                scon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                scon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            try
            {
                // A failure in this first load closes the connection and is passed on to the
                // outer handler, so no expansion runs on the rows the grid held before.
                try
                {
                    scon.Open();
                    // Each row has the parent layout: ROW, ID, Name, Bedehi and Bedtankar fill
                    // columns 0 to 4, then an empty string and two zeros fill the child columns 5
                    // to 7, and the two Mande columns fill 8 and 9. Keeping ten columns in this
                    // order lets later Fill calls append child rows into the same shape.
                    SqlDataAdapter sda = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW ,ID ,Name ,Bedehi ,Bedtankar,'',0,0," +
                    "MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", scon);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    this.GV_Taraz.DataSource = dt;
                    scon.Close();
                }
                catch
                {
                    scon.Close();
                    throw;
                }

                scon.Open();
                SqlDataAdapter cmd1 = new SqlDataAdapter();
                SqlDataAdapter cmd2 = new SqlDataAdapter();
                // The codes are copied from grid cell 1, the ID column, while the grid is still
                // bound to the previous table. The grid is rebound only after the loop, so the row
                // count stays fixed for the whole loop.
                string[] code3 = new string[this.GV_Taraz.Rows.Count];
                DataTable dt1 = new DataTable();

                for (int i1 = 0; i1 < this.GV_Taraz.Rows.Count; i1++)
                {
                    code3[i1] = this.GV_Taraz.Rows[i1].Cells[1].Value.ToString();
                    // The first branch repeats the account itself in the parent layout. The second
                    // branch lists its sath '1' children (rows whose Code equals the parent's ID)
                    // in the child layout: an empty name and zero totals in columns 2 to 4, and
                    // their Name, Bedehi and Bedtankar in columns 5 to 7. ROW_NUMBER restarts in
                    // each branch, so ROW is not unique across the combined rows.
                    cmd1 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari" +
                    " from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.ID=@code" +
                    " union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab" +
                    " where Table_Sarfasl_Hesab.Code=@code and Table_Sarfasl_Hesab.sath='1'", scon);
                    cmd1.SelectCommand.Parameters.AddWithValue("@code", code3[i1]);
                    // Fill appends to dt1 and does not replace it, so the results for every seed
                    // row pile up in grid order: each parent followed by its children. A parent
                    // listed twice in the grid is therefore emitted twice.
                    cmd1.Fill(dt1);
                }
                scon.Close();
                // With no seed rows no Fill runs, so dt1 and dt2 have no columns and the handler
                // stops after binding dt2.
                this.GV_Taraz.DataSource = dt1;

                scon.Open();
                string[] code4 = new string[this.GV_Taraz.Rows.Count];
                DataTable dt2 = new DataTable();

                for (int i2 = 0; i2 < this.GV_Taraz.Rows.Count; i2++)
                {
                    code4[i2] = this.GV_Taraz.Rows[i2].Cells[1].Value.ToString();
                    // Expands the second level. A dt1 row is repeated as a parent only when its
                    // own sath is '1', and its sath '2' children follow it. Example: if account
                    // 101 has sath '1' and Code 10, and account 1011 has sath '2' and Code 101,
                    // then seed 10 yields nothing here, while seed 101 yields 101 in the parent
                    // layout followed by 1011 in the child layout.
                    cmd2 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari" +
                    " from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@code and Table_Sarfasl_Hesab.sath='1'" +
                    " union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari" +
                    " from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@code and Table_Sarfasl_Hesab.sath='2' ", scon);
                    cmd2.SelectCommand.Parameters.AddWithValue("@code", code4[i2]);
                    cmd2.Fill(dt2);
                }
                scon.Close();
                // dt2 replaces dt1 entirely, so only the rows produced by the second-level query
                // remain visible.
                this.GV_Taraz.DataSource = dt2;
                if (dt2.Columns.Count == 0)
                    return;

                #region
                // The settings go by column position, which matches the fixed ten-column order of
                // the SELECT lists, not by column name.
                this.GV_Taraz.Columns[0].HeaderText = "ردیف";
                this.GV_Taraz.Columns[0].Width = 80;
                this.GV_Taraz.Columns[0].TextAlignment = ContentAlignment.MiddleLeft;

                this.GV_Taraz.Columns[1].HeaderText = "کد حساب";
                this.GV_Taraz.Columns[1].Width = 100;
                this.GV_Taraz.Columns[1].TextAlignment = ContentAlignment.MiddleLeft;

                this.GV_Taraz.Columns[2].HeaderText = "عنوان حساب برتر";
                this.GV_Taraz.Columns[2].Width = 300;
                this.GV_Taraz.Columns[2].TextAlignment = ContentAlignment.MiddleLeft;

                this.GV_Taraz.Columns[3].HeaderText = "بدهکاری کل";
                this.GV_Taraz.Columns[3].Width = 150;
                // The "#,###" pattern groups thousands and has no zero placeholder: 1234567 shows
                // as "1,234,567 " with a trailing space, and 0 shows as just that space. The
                // zero-filled child or parent columns therefore look blank in the grid.
                this.GV_Taraz.Columns[3].FormatString = "{0:#,###} ";
                this.GV_Taraz.Columns[3].TextAlignment = ContentAlignment.MiddleLeft;

                this.GV_Taraz.Columns[4].HeaderText = "بستانکاری کل";
                this.GV_Taraz.Columns[4].Width = 150;
                this.GV_Taraz.Columns[4].FormatString = "{0:#,###} ";
                this.GV_Taraz.Columns[4].TextAlignment = ContentAlignment.MiddleLeft;

                this.GV_Taraz.Columns[5].HeaderText = "عنوان حساب";
                this.GV_Taraz.Columns[5].Width = 200;
                this.GV_Taraz.Columns[5].TextAlignment = ContentAlignment.MiddleLeft;

                // Columns 6 and 7 hold Bedehi and Bedtankar only on child rows. On parent rows
                // they hold the literal zeros from the query.
                this.GV_Taraz.Columns[6].HeaderText = "جمع بدهکاری";
                this.GV_Taraz.Columns[6].Width = 150;
                this.GV_Taraz.Columns[6].FormatString = "{0:#,###} ";
                this.GV_Taraz.Columns[6].TextAlignment = ContentAlignment.MiddleLeft;

                this.GV_Taraz.Columns[7].HeaderText = "جمع بستانکاری";
                this.GV_Taraz.Columns[7].Width = 150;
                this.GV_Taraz.Columns[7].FormatString = "{0:#,###} ";
                this.GV_Taraz.Columns[7].TextAlignment = ContentAlignment.MiddleLeft;

                this.GV_Taraz.Columns[8].HeaderText = "مانده بدهکاری";
                this.GV_Taraz.Columns[8].Width = 150;
                this.GV_Taraz.Columns[8].FormatString = "{0:#,###} ";
                this.GV_Taraz.Columns[8].TextAlignment = ContentAlignment.MiddleLeft;

                this.GV_Taraz.Columns[9].HeaderText = "مانده بستانکاری";
                this.GV_Taraz.Columns[9].Width = 150;
                this.GV_Taraz.Columns[9].FormatString = "{0:#,###} ";
                this.GV_Taraz.Columns[9].TextAlignment = ContentAlignment.MiddleLeft;
                #endregion

                // Colouring runs after the final bind, because rebinding creates new row objects
                // and drops earlier cell styles. Every sath '1' record is checked against every
                // grid row, so the work grows with the number of records times the number of rows.
                scon.Open();
                SqlCommand cmd3 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='1' ", scon);
                IDataReader RD3 = cmd3.ExecuteReader();
                while (RD3.Read())
                {
                    for (int i = 0; i < this.GV_Taraz.Rows.Count; i++)
                    {
                        // The grid's ID cell is compared as a string with the first column of the
                        // record returned by select *.
                        if (this.GV_Taraz.Rows[i].Cells[1].Value.ToString() == RD3[0].ToString())
                        {
                            this.GV_Taraz.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Black;
                            this.GV_Taraz.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
                            this.GV_Taraz.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Black;
                            this.GV_Taraz.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Black;
                            this.GV_Taraz.Rows[i].Cells[4].Style.ForeColor = System.Drawing.Color.Black;
                            this.GV_Taraz.Rows[i].Cells[5].Style.ForeColor = System.Drawing.Color.Black;
                            this.GV_Taraz.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.Black;
                            this.GV_Taraz.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Black;
                            this.GV_Taraz.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Black;
                            this.GV_Taraz.Rows[i].Cells[9].Style.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                }
                scon.Close();

                // The red pass runs second, so a grid row matching both a sath '1' and a sath '2'
                // record ends up red.
                scon.Open();
                SqlCommand cmd4 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='2' ", scon);
                IDataReader RD4 = cmd4.ExecuteReader();
                while (RD4.Read())
                {
                    for (int i = 0; i < this.GV_Taraz.Rows.Count; i++)
                    {
                        if (this.GV_Taraz.Rows[i].Cells[1].Value.ToString() == RD4[0].ToString())
                        {
                            this.GV_Taraz.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
                            this.GV_Taraz.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                            this.GV_Taraz.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
                            this.GV_Taraz.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                            this.GV_Taraz.Rows[i].Cells[4].Style.ForeColor = System.Drawing.Color.Red;
                            this.GV_Taraz.Rows[i].Cells[5].Style.ForeColor = System.Drawing.Color.Red;
                            this.GV_Taraz.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.Red;
                            this.GV_Taraz.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Red;
                            this.GV_Taraz.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
                            this.GV_Taraz.Rows[i].Cells[9].Style.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                }
                scon.Close();
            }
            catch (Exception ex)
            {
                // Any exception from the expansion, formatting or colouring steps is shown in
                // full. Grid changes made before the exception stay in place.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                scon.Close();
            }
        }

        /// <summary>
        /// Expands the grid's current rows one more level, from sath '4' parents to sath '5'
        /// children, using the same ten-column layout, formatting and colours as
        /// radButton141_Click. It does nothing if the grid already shows a sath '5' account.
        /// </summary>
        private void radButton29_Click(object sender, EventArgs e)
        {
            SqlConnection scon = new SqlConnection();
            if (NoeKarbar != "1")
            {
                scon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                scon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            // A failure while opening the connection or reading here is reported by its own
            // handler, and no expansion follows.
            string sath5Mojood = "";
            try
            {
            scon.Open();
            SqlCommand cmd5 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='5' ", scon);
            IDataReader RD5 = cmd5.ExecuteReader();
            // Set to "1" when any grid row's ID matches a sath '5' record. In that case no
            // expansion follows.
            while (RD5.Read())
            {
                for (int i = 0; i < this.GV_Taraz.Rows.Count; i++)
                {
                    if (this.GV_Taraz.Rows[i].Cells[1].Value.ToString() == RD5[0].ToString())
                    {
                        sath5Mojood = "1";
                    }
                }
            }
            scon.Close();
            }
            catch (Exception ex)
            {
                scon.Close();
                MessageBox.Show(ex.ToString());
                return;
            }

            // An empty grid never sets the flag, so expansion proceeds with no seed rows. dt1 then
            // gets no columns, and the handler ends with the grid as it is.
            if (sath5Mojood != "1")
            {
                try
                {
                    scon.Open();
                    SqlDataAdapter cmd1 = new SqlDataAdapter();
                    string[] code3 = new string[this.GV_Taraz.Rows.Count];
                    DataTable dt1 = new DataTable();

                    for (int i1 = 0; i1 < this.GV_Taraz.Rows.Count; i1++)
                    {
                        code3[i1] = this.GV_Taraz.Rows[i1].Cells[1].Value.ToString();
                        // The parent branch keeps a seed row only if its own sath is '4'. The
                        // child branch lists accounts whose code equals the seed and whose sath is
                        // '5'. Seed rows at other levels therefore disappear from the new table.
                        cmd1 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari" +
                        " from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@code and Table_Sarfasl_Hesab.sath='4' " +
                        " union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari" +
                        " from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@code and Table_Sarfasl_Hesab.sath='5'", scon);
                        cmd1.SelectCommand.Parameters.AddWithValue("@code", code3[i1]);
                        // Fill opens a closed connection itself and closes it again afterwards, so
                        // each iteration runs its query even though the connection was closed on
                        // the line above.
                        scon.Close();
                        cmd1.Fill(dt1);
                    }
                    if (dt1.Columns.Count == 0)
                        return;
                    // The rebind happens after the loop for the same reason as in
                    // radButton141_Click: the loop reads the codes from the grid rows that are
                    // still bound.
                    this.GV_Taraz.DataSource = dt1;

                    // This repeats radButton141_Click's column setup exactly. Any header, width or
                    // format change has to be made in both places to keep the two views the same.
                    this.GV_Taraz.Columns[0].HeaderText = "ردیف";
                    this.GV_Taraz.Columns[0].Width = 80;
                    this.GV_Taraz.Columns[0].TextAlignment = ContentAlignment.MiddleLeft;

                    this.GV_Taraz.Columns[1].HeaderText = "کد حساب";
                    this.GV_Taraz.Columns[1].Width = 100;
                    this.GV_Taraz.Columns[1].TextAlignment = ContentAlignment.MiddleLeft;

                    this.GV_Taraz.Columns[2].HeaderText = "عنوان حساب برتر";
                    this.GV_Taraz.Columns[2].Width = 300;
                    this.GV_Taraz.Columns[2].TextAlignment = ContentAlignment.MiddleLeft;

                    this.GV_Taraz.Columns[3].HeaderText = "بدهکاری کل";
                    this.GV_Taraz.Columns[3].Width = 150;
                    this.GV_Taraz.Columns[3].FormatString = "{0:#,###} ";
                    this.GV_Taraz.Columns[3].TextAlignment = ContentAlignment.MiddleLeft;

                    this.GV_Taraz.Columns[4].HeaderText = "بستانکاری کل";
                    this.GV_Taraz.Columns[4].Width = 150;
                    this.GV_Taraz.Columns[4].FormatString = "{0:#,###} ";
                    this.GV_Taraz.Columns[4].TextAlignment = ContentAlignment.MiddleLeft;

                    this.GV_Taraz.Columns[5].HeaderText = "عنوان حساب";
                    this.GV_Taraz.Columns[5].Width = 200;
                    this.GV_Taraz.Columns[5].TextAlignment = ContentAlignment.MiddleLeft;

                    this.GV_Taraz.Columns[6].HeaderText = "جمع بدهکاری";
                    this.GV_Taraz.Columns[6].Width = 150;
                    this.GV_Taraz.Columns[6].FormatString = "{0:#,###} ";
                    this.GV_Taraz.Columns[6].TextAlignment = ContentAlignment.MiddleLeft;

                    this.GV_Taraz.Columns[7].HeaderText = "جمع بستانکاری";
                    this.GV_Taraz.Columns[7].Width = 150;
                    this.GV_Taraz.Columns[7].FormatString = "{0:#,###} ";
                    this.GV_Taraz.Columns[7].TextAlignment = ContentAlignment.MiddleLeft;

                    this.GV_Taraz.Columns[8].HeaderText = "مانده بدهکاری";
                    this.GV_Taraz.Columns[8].Width = 150;
                    this.GV_Taraz.Columns[8].FormatString = "{0:#,###} ";
                    this.GV_Taraz.Columns[8].TextAlignment = ContentAlignment.MiddleLeft;

                    this.GV_Taraz.Columns[9].HeaderText = "مانده بستانکاری";
                    this.GV_Taraz.Columns[9].Width = 150;
                    this.GV_Taraz.Columns[9].FormatString = "{0:#,###} ";
                    this.GV_Taraz.Columns[9].TextAlignment = ContentAlignment.MiddleLeft;

                    // The sath '4' rows, which are the parents in this view, are coloured black.
                    scon.Open();
                    SqlCommand cmd3 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='4' ", scon);
                    IDataReader RD3 = cmd3.ExecuteReader();
                    while (RD3.Read())
                    {
                        for (int i = 0; i < this.GV_Taraz.Rows.Count; i++)
                        {
                            if (this.GV_Taraz.Rows[i].Cells[1].Value.ToString() == RD3[0].ToString())
                            {
                                this.GV_Taraz.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Black;
                                this.GV_Taraz.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
                                this.GV_Taraz.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Black;
                                this.GV_Taraz.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Black;
                                this.GV_Taraz.Rows[i].Cells[4].Style.ForeColor = System.Drawing.Color.Black;
                                this.GV_Taraz.Rows[i].Cells[5].Style.ForeColor = System.Drawing.Color.Black;
                                this.GV_Taraz.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.Black;
                                this.GV_Taraz.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Black;
                                this.GV_Taraz.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Black;
                                this.GV_Taraz.Rows[i].Cells[9].Style.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }
                    scon.Close();

                    // The sath '5' children are coloured red. This pass runs after the black pass,
                    // so red wins for any grid row matched by both.
                    scon.Open();
                    SqlCommand cmd4 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='5' ", scon);
                    IDataReader RD4 = cmd4.ExecuteReader();
                    while (RD4.Read())
                    {
                        for (int i = 0; i < this.GV_Taraz.Rows.Count; i++)
                        {
                            if (this.GV_Taraz.Rows[i].Cells[1].Value.ToString() == RD4[0].ToString())
                            {
                                this.GV_Taraz.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
                                this.GV_Taraz.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                                this.GV_Taraz.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
                                this.GV_Taraz.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                                this.GV_Taraz.Rows[i].Cells[4].Style.ForeColor = System.Drawing.Color.Red;
                                this.GV_Taraz.Rows[i].Cells[5].Style.ForeColor = System.Drawing.Color.Red;
                                this.GV_Taraz.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.Red;
                                this.GV_Taraz.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Red;
                                this.GV_Taraz.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
                                this.GV_Taraz.Rows[i].Cells[9].Style.ForeColor = System.Drawing.Color.Red;
                            }
                        }
                    }
                    scon.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    scon.Close();
                }
            }
        }
    }
}
