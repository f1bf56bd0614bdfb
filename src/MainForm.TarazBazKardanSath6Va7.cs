/*
 * Two click handlers drill the trial-balance grid GV_Taraz one level deeper in
 * Table_Sarfasl_Hesab. radButton144 goes from sath 5 to sath 6 and radButton146 from sath 6 to
 * sath 7. Each one picks a connection from NoeKarbar and first checks whether the grid already
 * shows the deeper level. It then runs one query per current grid row and gathers every result
 * into a single DataTable, which it binds to the grid. After binding, it lays out the ten columns
 * again and colours each row by the level its ID belongs to. The grid's own rows are the only
 * input, so each handler only yields rows when the grid shows IDs of the level it starts from.
 */
using System;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Drills from sath 5 to sath 6. The grid itself carries the state between clicks. The IDs
        /// in column 1 of its current rows pick which sath 5 accounts get expanded, and the rebuilt
        /// grid then becomes the input for the next drill-down.
        /// </summary>
        private void radButton144_Click(object sender, EventArgs e)
        {
            SqlConnection connection = new SqlConnection();

            // Exactly one of the two tests below is true, so the empty connection created above is
            // always replaced. A null NoeKarbar also counts as not "1" and takes the SERVER/BANK
            // branch.
            if (NoeKarbar != "1")
            {
                connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }

            if (NoeKarbar == "1")
            {
                connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }

            // This check has its own try, so an exception from opening the connection or reading
            // here is shown and ends the handler.
            string sath6Mojood = "";
            try
            {
            connection.Open();
            SqlCommand command = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='" + "6" + "' ", connection);


            // Every sath 6 record is compared with every grid row, and sath6Mojood becomes "1" if any
            // record's first column equals a row's ID cell. The scan does not stop at the first
            // match, so its cost is records times rows. If the grid already shows a sath 6 ID, the
            // handler ends without touching the grid.
            IDataReader re = command.ExecuteReader();
            while (re.Read())
            {
                for (int a1 = 0; a1 < GV_Taraz.Rows.Count; a1++)
                {
                    if (GV_Taraz.Rows[a1].Cells[1].Value.ToString() == re[0].ToString())
                    {
                        sath6Mojood = "1";
                    }
                }
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
            finally
            {
                connection.Close();
            }

            if (sath6Mojood != "1")
            {
                try
                {
                    // The Close inside the loop undoes this Open. SqlDataAdapter.Fill opens a
                    // closed connection itself and closes it again afterward, so each Fill opens
                    // and closes the connection on its own.
                    connection.Open();
                    SqlDataAdapter da = new SqlDataAdapter();

                    // codeHesabha holds each row's ID text only to pass it as @id. Its length is the row
                    // count taken before the grid is rebound.
                    string[] codeHesabha = new string[GV_Taraz.Rows.Count];

                    DataTable dt = new DataTable();

                    // All per-row results go into the same dt: the first Fill sets its columns and
                    // later Fills append rows. With an empty grid no query runs, dt ends up with
                    // no columns at all, and the handler ends with the grid as it is.
                    for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                    {
                        codeHesabha[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();
                        // The two UNION branches place ten columns in different slots. The parent,
                        // the sath 5 row whose id is @id, puts Name, Bedehi and Bedtankar in slots
                        // 2–4 and leaves '', 0, 0 in 5–7. Its children, the sath 6 rows whose code
                        // is @id, do the reverse, and both branches put MandeBedehi and
                        // MandeBestankari in 8–9. ROW_NUMBER restarts in each branch, so a parent
                        // with two children gives rows numbered 1, 1, 2. A grid ID that is not a
                        // sath 5 row matches nothing and adds no rows.
                        da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS [ROW],ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='" + "5" + "' union select ROW_NUMBER() over(order by ID) AS [ROW],ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='" + "6" + "'", connection);
                        da.SelectCommand.Parameters.AddWithValue("@id", codeHesabha[i]);
                        connection.Close();
                        da.Fill(dt);

                    }
                    if (dt.Columns.Count == 0)
                        return;
                    // Binding replaces the old rows, so from here on the ID column holds only
                    // these sath 5 and sath 6 IDs, which the next drill-down reads.
                    GV_Taraz.DataSource = dt;

                    // The column setup relies on the fixed slot order of the query: 0 is the row
                    // number, 1 the ID, 2–4 the parent name and totals, 5–7 the child name and
                    // totals, and 8–9 the balances.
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
                    // The #,### format groups thousands and prints nothing for zero, so the 0
                    // placeholders in the other branch's slots show blank. For example, 1234567
                    // shows as 1,234,567 followed by a space, and 0 shows as just the space.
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

                    // Colouring works by ID, not by position. Each grid row whose ID equals the
                    // first column of some sath 5 record is painted black in all ten cells.
                    connection.Open();
                    SqlCommand command1 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='" + "5" + "' ", connection);

                    IDataReader r1 = command1.ExecuteReader();
                    while (r1.Read())
                    {
                        for (int i1 = 0; i1 < GV_Taraz.Rows.Count; i1++)
                        {
                            if (GV_Taraz.Rows[i1].Cells[1].Value.ToString() == r1[0].ToString())
                            {
                                GV_Taraz.Rows[i1].Cells[0].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[2].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[3].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[4].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[5].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[6].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[7].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[8].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[9].Style.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }
                    connection.Close();

                    // The red pass runs after the black one, so a row whose ID matched records of
                    // both levels would end up red. Rows that match neither keep the grid's
                    // default colour.
                    connection.Open();
                    SqlCommand command2 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='" + "6" + "' ", connection);

                    IDataReader r2 = command2.ExecuteReader();
                    while (r2.Read())
                    {
                        for (int i2 = 0; i2 < GV_Taraz.Rows.Count; i2++)
                        {
                            if (GV_Taraz.Rows[i2].Cells[1].Value.ToString() == r2[0].ToString())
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
                    connection.Close();
                }
                catch (Exception ex)
                {
                    // Anything thrown after binding leaves the rebuilt grid in place, partly
                    // styled. The full exception text, stack trace included, is shown to the user.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Drills one level deeper, from sath 6 to sath 7, with the same connection choice, column
        /// layout and colouring. It only yields rows when the grid currently shows sath 6 IDs, such
        /// as after radButton144 has run.
        /// </summary>
        private void radButton146_Click(object sender, EventArgs e)
        {
            SqlConnection connection = new SqlConnection();

            // As in the first handler, NoeKarbar equal to "1" selects the MANAGE* server, database
            // and login. Any other value, null included, selects the other set.
            if (NoeKarbar != "1")
            {
                connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }

            if (NoeKarbar == "1")
            {
                connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }

            string sath7Mojood = "";
            try
            {
            connection.Open();
            SqlCommand command = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='" + "7" + "' ", connection);


            // Here the check looks for sath 7 IDs already in the grid, and finding one ends the
            // handler before any further query.
            IDataReader re = command.ExecuteReader();
            while (re.Read())
            {
                for (int a1 = 0; a1 < GV_Taraz.Rows.Count; a1++)
                {
                    if (GV_Taraz.Rows[a1].Cells[1].Value.ToString() == re[0].ToString())
                    {
                        sath7Mojood = "1";
                    }
                }
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
            finally
            {
                connection.Close();
            }

            if (sath7Mojood != "1")
            {
                try
                {
                    connection.Open();
                    SqlDataAdapter da = new SqlDataAdapter();

                    string[] codeHesabha = new string[GV_Taraz.Rows.Count];

                    DataTable dt = new DataTable();

                    // One query runs per grid row, and all of them append into the same dt. Rows
                    // are numbered per query, not across the whole table.
                    for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                    {
                        codeHesabha[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();
                        // The parent branch now takes the sath 6 row whose id is @id, and the
                        // child branch takes the sath 7 rows whose code is @id. The sath 5 rows
                        // still in the grid match neither branch, so they drop out of the result.
                        da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS [ROW],ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='" + "6" + "' union select ROW_NUMBER() over(order by ID) AS [ROW],ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='" + "7" + "'", connection);
                        da.SelectCommand.Parameters.AddWithValue("@id", codeHesabha[i]);
                        connection.Close();
                        da.Fill(dt);

                    }
                    if (dt.Columns.Count == 0)
                        return;
                    // As before, dt replaces the grid's old rows wholesale.
                    GV_Taraz.DataSource = dt;

                    // Headers, widths and formats repeat the first handler's, because the query
                    // has the same ten-slot shape.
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

                    // Black now marks the rows whose ID belongs to a sath 6 record, which are the
                    // parents in this result.
                    connection.Open();
                    SqlCommand command1 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='" + "6" + "' ", connection);

                    IDataReader r1 = command1.ExecuteReader();
                    while (r1.Read())
                    {
                        for (int i1 = 0; i1 < GV_Taraz.Rows.Count; i1++)
                        {
                            if (GV_Taraz.Rows[i1].Cells[1].Value.ToString() == r1[0].ToString())
                            {
                                GV_Taraz.Rows[i1].Cells[0].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[2].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[3].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[4].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[5].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[6].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[7].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[8].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i1].Cells[9].Style.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }
                    connection.Close();

                    connection.Open();
                    // Red marks rows whose ID belongs to a sath 7 record, which are the children
                    // in this result. This pass runs last, so red wins over black.
                    SqlCommand command2 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='" + "7" + "' ", connection);

                    IDataReader r2 = command2.ExecuteReader();
                    while (r2.Read())
                    {
                        for (int i2 = 0; i2 < GV_Taraz.Rows.Count; i2++)
                        {
                            if (GV_Taraz.Rows[i2].Cells[1].Value.ToString() == r2[0].ToString())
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
                    connection.Close();
                }
                catch (Exception ex)
                {
                    // As in the first handler, failures here show their full text.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    connection.Close();
                }
            }
        }
    }
}
