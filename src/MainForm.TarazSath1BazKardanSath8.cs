/*
 * Expands the trial-balance grid GV_Taraz from Table_Sarfasl_Hesab, using a fixed ten-column
 * layout in which parent rows fill columns 2 to 4 and child rows fill columns 5 to 7.
 * radButton149_Click rebuilds the grid from the accounts whose PerimeryKey is '1', lists each one
 * followed by its sath '1' children, and colours those children red. radButton148_Click works on
 * the rows already in the grid instead. It does nothing if any of them is a sath '8' account;
 * otherwise it expands sath '7' parents into sath '8' children, colouring parents black and
 * children red. In both handlers the grid is the shared state: codes are read from cell 1 of the
 * bound rows before the grid is rebound, and columns are formatted and rows coloured only after
 * the final bind.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm:RadForm
    {
        /// <summary>
        /// Expands the grid's current rows from sath '7' parents to sath '8' children, so it
        /// depends on the grid already holding the seed rows. A first query checks whether the grid
        /// already shows a sath '8' account, which would mean this expansion has already run.
        /// </summary>
        private void radButton148_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection();
            // The two conditions are exact opposites, so one of the two connection strings is
            // always chosen: the MANAGE* set when NoeKarbar is "1", the plain set otherwise.
            if (NoeKarbar != "1")
            {
                con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            // Set to "1" when cell 1 of any grid row matches the first column of a sath '8'
            // record; the comparison is done on the string forms of both values.
            string SathNamayeshShode = "";
            try
            {
                con.Open();
                SqlCommand c1 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='8' ", con);
                IDataReader dr1 = c1.ExecuteReader();
                while (dr1.Read())
                {
                    for (int j = 0; j < GV_Taraz.Rows.Count; j++)
                    {
                        if (GV_Taraz.Rows[j].Cells[1].Value.ToString() == dr1[0].ToString())
                        {
                            SathNamayeshShode = "1";
                        }
                    }
                }
                con.Close();
            }
            catch (Exception ex)
            {
                // A failed check is reported and the handler stops, so no expansion runs on an
                // unknown grid state; the finally block still closes the connection.
                MessageBox.Show(ex.ToString());
                return;
            }
            finally
            {
                con.Close();
            }
            // An empty grid never sets the flag, so expansion proceeds with no seeds; dt then gets
            // no columns and the return below leaves the grid unchanged.
            if (SathNamayeshShode != "1")
            {
                try
                {
                    con.Open();
                    SqlDataAdapter da = new SqlDataAdapter();
                    // The codes are captured while the grid is still bound to the old rows;
                    // rebinding happens only after the loop, so the row count stays fixed while
                    // the loop runs.
                    string[] CodeHesab = new string[GV_Taraz.Rows.Count];
                    DataTable dt = new DataTable();
                    for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                    {
                       CodeHesab[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();
                        // The parent branch keeps a seed only if its own sath is '7', and the
                        // child branch adds sath '8' accounts whose code equals the seed. Example:
                        // seed 70 (sath '7') with account 701 (sath '8', code 70) gives row 70 in
                        // the parent layout, then 701 in the child layout; a seed at any other
                        // level produces no rows and drops out of the new table.
                        da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@code and Table_Sarfasl_Hesab.sath='7' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@code and Table_Sarfasl_Hesab.sath='8'", con);
                        da.SelectCommand.Parameters.AddWithValue("@code", CodeHesab[i]);
                        con.Close();
                        // Each Fill appends to dt rather than replacing it, so results pile up in
                        // grid order, each parent followed by its children.
                        da.Fill(dt);
                    }
                    // This return runs inside the try block, so the finally block still closes the
                    // connection.
                    if (dt.Columns.Count == 0)
                        return;
                    // Binding dt replaces all the earlier rows and columns, which is why the
                    // column settings and colours below have to come after it.
                    GV_Taraz.DataSource = dt;
                    // Columns are addressed by position, matching the order of the ten items in
                    // the SELECT lists.
                    GV_Taraz.Columns[0].HeaderText = "ردیف";
                    GV_Taraz.Columns[0].Width = 80;
                    GV_Taraz.Columns[0].TextAlignment = ContentAlignment.MiddleLeft;

                    GV_Taraz.Columns[1].HeaderText = "کد حساب";
                    GV_Taraz.Columns[1].Width = 100;
                    GV_Taraz.Columns[1].TextAlignment = ContentAlignment.MiddleLeft;

                    GV_Taraz.Columns[2].HeaderText = "عنوان حساب برتر";
                    GV_Taraz.Columns[2].Width = 300;
                    GV_Taraz.Columns[2].TextAlignment = ContentAlignment.MiddleLeft;

                    GV_Taraz.Columns[3].HeaderText = "بدهکاری کل";
                    GV_Taraz.Columns[3].Width = 150;
                    GV_Taraz.Columns[3].FormatString = "{0:#,###} ";
                    GV_Taraz.Columns[3].TextAlignment = ContentAlignment.MiddleLeft;

                    GV_Taraz.Columns[4].HeaderText = "بستانکاری کل";
                    GV_Taraz.Columns[4].Width = 150;
                    GV_Taraz.Columns[4].FormatString = "{0:#,###} ";
                    GV_Taraz.Columns[4].TextAlignment = ContentAlignment.MiddleLeft;

                    GV_Taraz.Columns[5].HeaderText = "عنوان حساب";
                    GV_Taraz.Columns[5].Width = 200;
                    GV_Taraz.Columns[5].TextAlignment = ContentAlignment.MiddleLeft;

                    GV_Taraz.Columns[6].HeaderText = "جمع بدهکاری";
                    GV_Taraz.Columns[6].Width = 150;
                    GV_Taraz.Columns[6].FormatString = "{0:#,###} ";
                    GV_Taraz.Columns[6].TextAlignment = ContentAlignment.MiddleLeft;

                    GV_Taraz.Columns[7].HeaderText = "جمع بستانکاری";
                    GV_Taraz.Columns[7].Width = 150;
                    GV_Taraz.Columns[7].FormatString = "{0:#,###} ";
                    GV_Taraz.Columns[7].TextAlignment = ContentAlignment.MiddleLeft;

                    GV_Taraz.Columns[8].HeaderText = "مانده بدهکاری";
                    GV_Taraz.Columns[8].Width = 150;
                    GV_Taraz.Columns[8].FormatString = "{0:#,###} ";
                    GV_Taraz.Columns[8].TextAlignment = ContentAlignment.MiddleLeft;

                    GV_Taraz.Columns[9].HeaderText = "مانده بستانکاری";
                    GV_Taraz.Columns[9].Width = 150;
                    GV_Taraz.Columns[9].FormatString = "{0:#,###} ";
                    GV_Taraz.Columns[9].TextAlignment = ContentAlignment.MiddleLeft;

                    // Black pass: every sath '7' record is compared with every grid row, so the
                    // cost grows with records times rows.
                    con.Open();
                    SqlCommand c3 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='7' ", con);
                    IDataReader dr = c3.ExecuteReader();
                    while (dr.Read())
                    {
                        for (int j = 0; j < GV_Taraz.Rows.Count; j++)
                        {
                            if (GV_Taraz.Rows[j].Cells[1].Value.ToString() == dr[0].ToString())
                            {
                                GV_Taraz.Rows[j].Cells[0].Style.ForeColor = Color.Black;
                                GV_Taraz.Rows[j].Cells[1].Style.ForeColor = Color.Black;
                                GV_Taraz.Rows[j].Cells[2].Style.ForeColor = Color.Black;
                                GV_Taraz.Rows[j].Cells[3].Style.ForeColor = Color.Black;
                                GV_Taraz.Rows[j].Cells[4].Style.ForeColor = Color.Black;
                                GV_Taraz.Rows[j].Cells[5].Style.ForeColor = Color.Black;
                                GV_Taraz.Rows[j].Cells[6].Style.ForeColor = Color.Black;
                                GV_Taraz.Rows[j].Cells[7].Style.ForeColor = Color.Black;
                                GV_Taraz.Rows[j].Cells[8].Style.ForeColor = Color.Black;
                                GV_Taraz.Rows[j].Cells[9].Style.ForeColor = Color.Black;
                            }
                        }
                    }
                    con.Close();
                    con.Open();
                    // The red pass for sath '8' records runs after the black pass, so red wins on
                    // any row matched by both.
                    SqlCommand c2 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='8' ", con);
                    IDataReader dr2 = c2.ExecuteReader();
                    while (dr2.Read())
                    {
                        for (int j = 0; j < GV_Taraz.Rows.Count; j++)
                        {
                            if (GV_Taraz.Rows[j].Cells[1].Value.ToString() == dr2[0].ToString())
                            {
                                GV_Taraz.Rows[j].Cells[0].Style.ForeColor = Color.Red;
                                GV_Taraz.Rows[j].Cells[1].Style.ForeColor = Color.Red;
                                GV_Taraz.Rows[j].Cells[2].Style.ForeColor = Color.Red;
                                GV_Taraz.Rows[j].Cells[3].Style.ForeColor = Color.Red;
                                GV_Taraz.Rows[j].Cells[4].Style.ForeColor = Color.Red;
                                GV_Taraz.Rows[j].Cells[5].Style.ForeColor = Color.Red;
                                GV_Taraz.Rows[j].Cells[6].Style.ForeColor = Color.Red;
                                GV_Taraz.Rows[j].Cells[7].Style.ForeColor = Color.Red;
                                GV_Taraz.Rows[j].Cells[8].Style.ForeColor = Color.Red;
                                GV_Taraz.Rows[j].Cells[9].Style.ForeColor = Color.Red;
                            }
                        }
                    }
                    con.Close();
                }
                catch(Exception ex)
                {
                    // Only the full exception text is shown. Grid changes made before the failure,
                    // such as the rebind or the column setup, stay in place.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch: first the PerimeryKey '1' accounts, then each of them
        /// followed by its sath '1' children. Unlike radButton148_Click, it does not check the
        /// grid's current contents first.
        /// </summary>
        private void radButton149_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection();
            if (NoeKarbar != "1")
            {
                 con = new SqlConnection("Data Source="+SERVER+ ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                 con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            try
            {
                // A failure in the seed load is rethrown to the outer handler, which reports it,
                // and the outer finally closes the connection; none of the expansion runs after
                // it.
                try
                {
                    con.Open();
                    // The seed rows use the parent layout, with an empty string and two zeros in
                    // the child columns 5 to 7, so the table has the same ten columns as the
                    // expanded one.
                    SqlDataAdapter da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW ,ID ,Name ,Bedehi ,Bedtankar,'',0,0,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", con);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    GV_Taraz.DataSource = dt;
                    con.Close();
                }catch
                {
                    throw;
                }
                // The connection stays open across the whole loop, so each Fill reuses it; it is
                // closed only after the last seed.
                con.Open();
                SqlDataAdapter da1 = new SqlDataAdapter();
                SqlDataAdapter da2 = new SqlDataAdapter();
                SqlDataAdapter da3 = new SqlDataAdapter();
                string[] CodeHesab = new string[GV_Taraz.Rows.Count];
                DataTable dt1 = new DataTable();
                for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                {
                    CodeHesab[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();
                    // Here the parent branch has no sath filter, so every seed reappears in the
                    // parent layout, followed by its sath '1' children (accounts whose Code equals
                    // the seed's ID). ROW_NUMBER restarts in each branch, so ROW values repeat
                    // within the combined table.
                    da1= new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.ID=@code union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.Code=@code and Table_Sarfasl_Hesab.sath='1'",con);
                    da1.SelectCommand.Parameters.AddWithValue("@code", CodeHesab[i]);
                    da1.Fill(dt1);
                }
                con.Close();
                // This rebind replaces the seed table with the expanded one; the seed rows survive
                // only because the parent branch repeats them.
                GV_Taraz.DataSource = dt1;
                GV_Taraz.Columns[0].HeaderText = "ردیف";
                GV_Taraz.Columns[0].Width = 80;
                GV_Taraz.Columns[0].TextAlignment = ContentAlignment.MiddleLeft;

                GV_Taraz.Columns[1].HeaderText = "کد حساب";
                GV_Taraz.Columns[1].Width = 100;
                GV_Taraz.Columns[1].TextAlignment = ContentAlignment.MiddleLeft;

                GV_Taraz.Columns[2].HeaderText = "عنوان حساب برتر";
                GV_Taraz.Columns[2].Width = 300;
                GV_Taraz.Columns[2].TextAlignment = ContentAlignment.MiddleLeft;

                GV_Taraz.Columns[3].HeaderText = "بدهکاری کل";
                GV_Taraz.Columns[3].Width = 150;
                GV_Taraz.Columns[3].FormatString = "{0:#,###} ";
                GV_Taraz.Columns[3].TextAlignment = ContentAlignment.MiddleLeft;

                GV_Taraz.Columns[4].HeaderText = "بستانکاری کل";
                GV_Taraz.Columns[4].Width = 150;
                GV_Taraz.Columns[4].FormatString = "{0:#,###} ";
                GV_Taraz.Columns[4].TextAlignment = ContentAlignment.MiddleLeft;

                GV_Taraz.Columns[5].HeaderText = "عنوان حساب";
                GV_Taraz.Columns[5].Width = 200;
                GV_Taraz.Columns[5].TextAlignment = ContentAlignment.MiddleLeft;

                GV_Taraz.Columns[6].HeaderText = "جمع بدهکاری";
                GV_Taraz.Columns[6].Width = 150;
                GV_Taraz.Columns[6].FormatString = "{0:#,###} ";
                GV_Taraz.Columns[6].TextAlignment = ContentAlignment.MiddleLeft;

                GV_Taraz.Columns[7].HeaderText = "جمع بستانکاری";
                GV_Taraz.Columns[7].Width = 150;
                GV_Taraz.Columns[7].FormatString = "{0:#,###} ";
                GV_Taraz.Columns[7].TextAlignment = ContentAlignment.MiddleLeft;

                GV_Taraz.Columns[8].HeaderText = "مانده بدهکاری";
                GV_Taraz.Columns[8].Width = 150;
                GV_Taraz.Columns[8].FormatString = "{0:#,###} ";
                GV_Taraz.Columns[8].TextAlignment = ContentAlignment.MiddleLeft;

                GV_Taraz.Columns[9].HeaderText = "مانده بستانکاری";
                GV_Taraz.Columns[9].Width = 150;
                GV_Taraz.Columns[9].FormatString = "{0:#,###} ";
                GV_Taraz.Columns[9].TextAlignment = ContentAlignment.MiddleLeft;

                // Only a red pass runs in this handler, so the parent rows keep the grid's default
                // colour. Any row whose ID matches a sath '1' record is coloured red.
                con.Open();
                SqlCommand c1 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='1' ", con);
                IDataReader dr1 = c1.ExecuteReader();
                while (dr1.Read())
                {
                    for (int j = 0; j < GV_Taraz.Rows.Count; j++)
                    {
                        if (GV_Taraz.Rows[j].Cells[1].Value.ToString() == dr1[0].ToString())
                        {
                            GV_Taraz.Rows[j].Cells[0].Style.ForeColor = Color.Red;
                            GV_Taraz.Rows[j].Cells[1].Style.ForeColor = Color.Red;
                            GV_Taraz.Rows[j].Cells[2].Style.ForeColor = Color.Red;
                            GV_Taraz.Rows[j].Cells[3].Style.ForeColor = Color.Red;
                            GV_Taraz.Rows[j].Cells[4].Style.ForeColor = Color.Red;
                            GV_Taraz.Rows[j].Cells[5].Style.ForeColor = Color.Red;
                            GV_Taraz.Rows[j].Cells[6].Style.ForeColor = Color.Red;
                            GV_Taraz.Rows[j].Cells[7].Style.ForeColor = Color.Red;
                            GV_Taraz.Rows[j].Cells[8].Style.ForeColor = Color.Red;
                            GV_Taraz.Rows[j].Cells[9].Style.ForeColor = Color.Red;
                        }
                    }
                } 
                con.Close();
            }
            catch (Exception ex)
            {
                // Any failure in the expansion, formatting or colouring is shown in full, and the
                // grid keeps whatever binding it had reached by then.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Close runs again here even after the explicit closes inside the try, so the
                // connection is released on every path, including the rethrow from the seed load.
                con.Close();
            }
        }
    }
}
