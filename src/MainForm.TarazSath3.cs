/*
 * Builds a trial balance in GV_Taraz by walking the chart of accounts in Table_Sarfasl_Hesab one
 * level (the sath column) at a time. radButton140_Click starts from the rows whose PerimeryKey is
 * '1' and runs three expansion passes. Each pass reads the account IDs from grid column 1, queries
 * each ID's own row plus its children by Code, and rebinds the grid to the result, so the grid
 * ends up showing level-2 parents with their level-3 children. radButton28_Click takes that grid
 * one step further, to level-3 parents with level-4 children, so it relies on the grid already
 * holding level-3 IDs. Both handlers choose the connection from NoeKarbar, relabel the ten
 * columns, then colour parent rows black and child rows red by matching grid IDs against the
 * table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /////////////***{ تراز آزمایشی کل حساب ها   }****////////////
        private void radButton28_Click(object sender, EventArgs e)
        {
            // The connection target depends only on NoeKarbar. "1" selects the MANAGE* server,
            // database and login, and any other value selects the SERVER, BANK, USER and PASSWORD
            // fields. The two ifs are mutually exclusive, so exactly one of them replaces this
            // empty connection.
            SqlConnection sql = new SqlConnection();
            if (NoeKarbar != "1")
            {
                sql = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                sql = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            string sath4Mojood = "";
            try
            {
            sql.Open();
            // Reads every level-4 account so the loop below can tell whether the grid already
            // lists any of them.
            SqlCommand com = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='4' ", sql);
            IDataReader red1 = com.ExecuteReader();
            while (red1.Read())
            {
                for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                {
                   
                    // Compares the grid's account-code column with the first column of each
                    // level-4 row. One match is enough, and sath4Mojood is never reset, so a second
                    // click after the expansion finds level-4 rows present and does nothing.
                    if (GV_Taraz.Rows[i].Cells[1].Value.ToString() == red1[0].ToString())
                    {
                        sath4Mojood = "1";
                    }
                }
                

            }
            sql.Close();
            }
            catch (Exception ex)
            {
                sql.Close();
                MessageBox.Show(ex.ToString());
                return;
            }
           // Expansion runs only when no level-4 account is in the grid; an empty grid also passes
           // this check, and gives no rows to expand.
           if (sath4Mojood != "1"){
                try
                {
                    sql.Open();
                    SqlDataAdapter dap = new SqlDataAdapter();
                    // The IDs in column 1 are read from the rows bound before this pass, while dt
                    // collects the new rows; the grid is not rebound until the loop ends.
                    string[] valu = new string[GV_Taraz.Rows.Count];
                    DataTable dt = new DataTable();

                    for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                    {
                        valu[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();
                        // For each grid ID, the union returns that account's own row only if it is
                        // at level 3, with its name and totals in columns 2 to 4. It also returns
                        // every level-4 row whose Code equals the ID, with name and totals in
                        // columns 5 to 7, and the '' and 0 placeholders keep both halves at ten
                        // columns. ROW_NUMBER is computed per branch, so a level-3 ID with two
                        // children gives the parent 1 and the children 1 and 2.
                        dap = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='3' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='4'", sql);
                        dap.SelectCommand.Parameters.AddWithValue("@id", valu[i]);
                        // DbDataAdapter.Fill opens a closed connection itself and closes it again
                        // afterwards, so the query still runs with sql closed here.
                        sql.Close();
                        // Every Fill appends to the same dt. The first result set sets the column
                        // layout, and later ones add their rows beneath it in grid order.
                        dap.Fill(dt);

                    }
                    if (dt.Columns.Count == 0)
                        return;

                    // Rebinding replaces the previous rows with the expanded list, and the
                    // colouring passes below walk these new rows.
                    GV_Taraz.DataSource = dt;


                    // The labels follow the query's column layout: 0 is the per-parent row number,
                    // 1 the account code, 2 the parent account title, 3 and 4 total debit and
                    // credit, 5 the sub-account title, 6 and 7 summed debit and credit, and 8 and
                    // 9 the debit and credit balances.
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
                    // For numeric values, #,### groups thousands, so 1234567 shows as "1,234,567 "
                    // with a trailing space. A 0, such as a placeholder in a parent row, shows as
                    // just the space because the pattern has no required digit.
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


                    {
                        // Every level-3 account found in the grid is painted black in all ten
                        // cells, which marks the parent rows.
                        sql.Open();
                        SqlCommand com1 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='3' ", sql);
                        IDataReader red11 = com1.ExecuteReader();

                        while (red11.Read())
                        {
                            for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                            {
                                // This nested loop costs one comparison per grid row for every
                                // level-3 account in the table.
                                if (GV_Taraz.Rows[i].Cells[1].Value.ToString() == red11[0].ToString())
                                {
                                    GV_Taraz.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Black;
                                    GV_Taraz.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
                                    GV_Taraz.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Black;
                                    GV_Taraz.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Black;
                                    GV_Taraz.Rows[i].Cells[4].Style.ForeColor = System.Drawing.Color.Black;
                                    GV_Taraz.Rows[i].Cells[5].Style.ForeColor = System.Drawing.Color.Black;
                                    GV_Taraz.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.Black;
                                    GV_Taraz.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Black;
                                    GV_Taraz.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Black;
                                    GV_Taraz.Rows[i].Cells[9].Style.ForeColor = System.Drawing.Color.Black;

                                }
                            }

                        }
                        sql.Close();
                    }

                    sql.Open();
                    // The last pass marks the children: only rows whose ID is a level-4 account
                    // are painted red.
                    SqlCommand com2 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='4' ", sql);
                    IDataReader red22 = com2.ExecuteReader();

                    while (red22.Read())
                    {
                        for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                        {
                            if (GV_Taraz.Rows[i].Cells[1].Value.ToString() == red22[0].ToString())
                            {
                                GV_Taraz.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i].Cells[4].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i].Cells[5].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
                                GV_Taraz.Rows[i].Cells[9].Style.ForeColor = System.Drawing.Color.Red;
                            }
                        }

                    }
                    sql.Close();
                }
                catch (Exception ex)
                {
                    // Any failure from the second Open onward, in expansion or colouring, ends the
                    // handler here with the full exception text. The grid keeps whatever binding
                    // it had reached at that point.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sql.Dispose();
                }
            }

        }




        /// <summary>
        /// Rebuilds the grid from the top of the chart down to level 3, replacing whatever it
        /// showed. The level-3 rows it leaves are the input that radButton28_Click expands further.
        /// </summary>
        private void radButton140_Click(object sender, EventArgs e)
        {
            SqlConnection sql = new SqlConnection();
            // This uses the same connection choice as the level-4 handler.
            if (NoeKarbar != "1")
            {
                sql = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                sql = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            try
            {
                SqlDataAdapter dap00;
                DataTable dt00;
                try
                {
                    // Seeds the grid with the accounts marked PerimeryKey '1', laid out as parent
                    // rows. A failure is passed on to the outer handler, so no pass below runs on
                    // the rows the grid held before.
                    sql.Open();
                    dap00 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW ,ID ,Name ,Bedehi ,Bedtankar,'',0,0,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", sql);
                    dt00 = new DataTable();
                    dap00.Fill(dt00);
                    GV_Taraz.DataSource = dt00;
                    sql.Close();
                }
                catch { throw; }

                // sql stays open through the first two passes; Fill leaves an already open
                // connection open.
                sql.Open();

                SqlDataAdapter dap = new SqlDataAdapter();
                SqlDataAdapter dap1 = new SqlDataAdapter();
                SqlDataAdapter dap3 = new SqlDataAdapter();
                string[] valu = new string[GV_Taraz.Rows.Count];
                DataTable dt = new DataTable();

                for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                {
                    valu[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();
                    // In pass 1, each seed ID keeps its own row whatever its level, because the
                    // first half has no sath filter, and gains its level-1 children by Code.
                    dap = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.ID=@id union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.Code=@id and Table_Sarfasl_Hesab.sath='1'", sql);
                    dap.SelectCommand.Parameters.AddWithValue("@id", valu[i]);
                    dap.Fill(dt);
                }
                sql.Close();
                // dt replaces the seed rows, so pass 2 reads its IDs from the pass-1 result.
                GV_Taraz.DataSource = dt;

                sql.Open();
                string[] valu1 = new string[GV_Taraz.Rows.Count];
                DataTable dt1 = new DataTable();

                for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                {
                    valu1[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();
                    // In pass 2, an ID keeps its own row only if it is a level-1 account, and its
                    // level-2 children are added. For example, a seed row with two level-1
                    // children becomes those two level-1 parents, each followed by its level-2
                    // rows, and the seed itself drops out unless it is at level 1.
                    dap1 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='1' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='2' ", sql);
                    dap1.SelectCommand.Parameters.AddWithValue("@id", valu1[i]);
                    dap1.Fill(dt1);
                }
                sql.Close();
                GV_Taraz.DataSource = dt1;

                sql.Open();
                string[] valu2 = new string[GV_Taraz.Rows.Count];
                DataTable dt2 = new DataTable();

                for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                {
                    valu2[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();
                    // Pass 3 applies the same rule one level down, leaving level-2 parents with
                    // their level-3 children. The Close before Fill does not stop the query,
                    // because Fill reopens a closed connection for the length of the call.
                    dap3 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='2' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='3'", sql);
                    dap3.SelectCommand.Parameters.AddWithValue("@id", valu2[i]);
                    sql.Close();
                    dap3.Fill(dt2);

                }
                // Detaching and clearing first makes the final binding start from an empty grid
                // before dt2 is shown.
                GV_Taraz.DataSource = null;
                GV_Taraz.Rows.Clear();
                GV_Taraz.DataSource = dt2;
                if (dt2.Columns.Count == 0)
                    return;

                // These are the same ten labels and formats as in the level-4 handler, because
                // every pass selects the same column layout.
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

                {
                    // Level-2 accounts, which are the parents after pass 3, are painted black.
                    sql.Open();
                    SqlCommand com = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='2' ", sql);
                    IDataReader red = com.ExecuteReader();

                    while (red.Read())
                    {
                        for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                        {
                            if (GV_Taraz.Rows[i].Cells[1].Value.ToString() == red[0].ToString())
                            {
                                GV_Taraz.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i].Cells[4].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i].Cells[5].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Black;
                                GV_Taraz.Rows[i].Cells[9].Style.ForeColor = System.Drawing.Color.Black;
                            }

                        }
                    }
                    sql.Close();
                }

                sql.Open();
                // Level-3 accounts, the children here, are painted red. radButton28_Click later
                // paints level 3 black and level 4 red, so the colour marks parent or child within
                // the current view rather than a fixed level.
                SqlCommand com1 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='3' ", sql);
                IDataReader red1 = com1.ExecuteReader();

                while (red1.Read())
                {
                    for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                    {
                        if (GV_Taraz.Rows[i].Cells[1].Value.ToString() == red1[0].ToString())
                        {
                            GV_Taraz.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[i].Cells[4].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[i].Cells[5].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[i].Cells[9].Style.ForeColor = System.Drawing.Color.Red;
                        }

                    }
                }
                sql.Close();
            }
            catch (Exception ex)
            {
                // Errors from the second Open onward, in any of the three passes, the relabelling
                // or the colouring, are shown here in full. The grid keeps the last DataTable
                // bound before the failure, so it may show a partly expanded level.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sql.Dispose();
            }

        }
    }
}
