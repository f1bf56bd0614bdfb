/*
 * Builds a trial balance in GV_Taraz on a button click by querying Table_Sarfasl_Hesab over and
 * over and rebinding the grid. It first loads the rows whose PerimeryKey is '1' and then runs five
 * expansion passes. Each pass reads the ID in column 1 of every grid row, queries that row plus
 * its children at the next sath, appends all results to a new DataTable and binds it, so each pass
 * works from the grid the last pass produced. After the last pass the ten columns are labelled and
 * formatted by position, and rows whose ID matches a sath '5' or '6' record are coloured black or
 * red.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs on the UI thread with synchronous queries, one per grid row per pass, so the form
        /// does not respond until every pass and the colouring have finished.
        /// </summary>
        private void radButton145_Click(object sender, EventArgs e)
        {
            SqlConnection CON;
            // Only the exact value "1" in NoeKarbar selects the MANAGE fields; any other value,
            // including an empty one, uses SERVER, BANK, USER and PASSWORD.
            if (NoeKarbar != "1")
            {
                CON = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            else
            {
                CON = new SqlConnection(@"Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            try
            {
                // The seed query uses the same ten-column layout as the later passes, with '' and
                // two zeros filling the child-name and child-total slots. Its catch closes the
                // connection and passes any failure on to the outer handler.
                try { CON.Open(); SqlDataAdapter Nsat = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW ,ID ,Name ,Bedehi ,Bedtankar,'',0,0,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", CON); DataTable T10 = new DataTable(); Nsat.Fill(T10); GV_Taraz.DataSource = T10; CON.Close(); }
                catch { CON.Close(); throw; }
                CON.Open();
                SqlDataAdapter pSat1 = new SqlDataAdapter();
                SqlDataAdapter pSat2 = new SqlDataAdapter();
                SqlDataAdapter pSat3 = new SqlDataAdapter();
                SqlDataAdapter pSat4 = new SqlDataAdapter();
                string[] PerID = new string[GV_Taraz.Rows.Count];
                // Each pass reads its IDs from the grid rather than from the previous DataTable.
                // That is why every table is bound to GV_Taraz before the next loop starts, so
                // that Rows.Count reflects the rebound rows.
                DataTable T11 = new DataTable(); for (int I = 0; I < GV_Taraz.Rows.Count; I++)
                { PerID[I] = GV_Taraz.Rows[I].Cells[1].Value.ToString();
                    // The first branch returns the row itself, with its Name and totals in columns
                    // 2-4 and blanks in 5-7. The second returns every row whose Code equals that
                    // ID at sath '1', with Name and totals moved into columns 5-7. ROW_NUMBER
                    // restarts in each branch of each query, so a parent with two children gives
                    // ROW values 1, 1, 2.
                    pSat1 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.ID=@PerID union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.Code=@PerID and Table_Sarfasl_Hesab.sath='1'", CON);
                    pSat1.SelectCommand.Parameters.AddWithValue("@PerID", PerID[I]);
                    // Fill appends to T11 on every iteration, so each ID's results follow those of
                    // the grid row before it.
                    pSat1.Fill(T11);
                }
                CON.Close();
                GV_Taraz.DataSource = T11;
                CON.Open();
                string[] PerID1 = new string[GV_Taraz.Rows.Count];
                DataTable T22 = new DataTable(); for (int I = 0; I < GV_Taraz.Rows.Count; I++)
                { PerID1[I] = GV_Taraz.Rows[I].Cells[1].Value.ToString();
                    // From this pass on, a grid row reappears only if its own sath matches the
                    // parent level. A row at any other level returns only its children at the next
                    // level, and it drops out of the rebuilt grid when it has none. Here, a sath
                    // '1' row returns itself plus its sath '2' children.
                    pSat1 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@PerID and Table_Sarfasl_Hesab.sath='1' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@PerID and Table_Sarfasl_Hesab.sath='2' ", CON);
                    pSat1.SelectCommand.Parameters.AddWithValue("@PerID", PerID1[I]);
                    pSat1.Fill(T22);
                }
                CON.Close();
                GV_Taraz.DataSource = T22;
                CON.Open();
                string[] PerID2 = new string[GV_Taraz.Rows.Count];
                DataTable T33 = new DataTable(); for (int I = 0; I < GV_Taraz.Rows.Count; I++)
                { PerID2[I] = GV_Taraz.Rows[I].Cells[1].Value.ToString();
                    // The connection is closed right after the adapter is built. Fill opens a
                    // closed connection for its own query and closes it again, so each row's query
                    // still runs.
                    pSat2 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@PerID and Table_Sarfasl_Hesab.sath='2' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@PerID and Table_Sarfasl_Hesab.sath='3'", CON); CON.Close();
                    pSat2.SelectCommand.Parameters.AddWithValue("@PerID", PerID2[I]);
                    pSat2.Fill(T33);
                }
                CON.Close();
                GV_Taraz.DataSource = T33;
                CON.Open();
                string[] PerID3 = new string[GV_Taraz.Rows.Count];
                DataTable T44 = new DataTable(); for (int I = 0; I < GV_Taraz.Rows.Count; I++)
                { PerID3[I] = GV_Taraz.Rows[I].Cells[1].Value.ToString();
                    // This pass follows the same pattern one level deeper: parents at sath '3' and
                    // children at sath '4'.
                    pSat3 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@PerID and Table_Sarfasl_Hesab.sath='3' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@PerID and Table_Sarfasl_Hesab.sath='4'", CON);
                    pSat3.SelectCommand.Parameters.AddWithValue("@PerID", PerID3[I]);
                    CON.Close(); pSat3.Fill(T44);
                }
                CON.Close();
                GV_Taraz.DataSource = T44;
                CON.Open();
                string[] PerID4 = new string[GV_Taraz.Rows.Count];
                DataTable T55 = new DataTable(); for (int I = 0; I < GV_Taraz.Rows.Count; I++)
                { PerID4[I] = GV_Taraz.Rows[I].Cells[1].Value.ToString();
                    pSat4 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@PerID and Table_Sarfasl_Hesab.sath='4' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@PerID and Table_Sarfasl_Hesab.sath='5'", CON);
                    pSat4.SelectCommand.Parameters.AddWithValue("@PerID", PerID4[I]);
                    CON.Close(); pSat4.Fill(T55);
                }
                CON.Close();
                GV_Taraz.DataSource = T55;
                CON.Open();
                string[] PerID5 = new string[GV_Taraz.Rows.Count];
                DataTable T66 = new DataTable(); for (int I = 0; I < GV_Taraz.Rows.Count; I++)
                { PerID5[I] = GV_Taraz.Rows[I].Cells[1].Value.ToString();
                    // This pass is the deepest: no query asks for children beyond sath '6'.
                    pSat4 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@PerID and Table_Sarfasl_Hesab.sath='5' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@PerID and Table_Sarfasl_Hesab.sath='6'", CON);
                    pSat4.SelectCommand.Parameters.AddWithValue("@PerID", PerID5[I]);
                    CON.Close(); pSat4.Fill(T66);
                }
                // T66 holds the final data; the code below only labels, formats and colours it.
                CON.Close();
                GV_Taraz.DataSource = T66;
                if (T66.Columns.Count == 0) return;
                // Headers, widths and formats are set by column index, so they depend on the order
                // of the ten items in the select lists. Adding or reordering a selected column
                // shifts every label.
                GV_Taraz.Columns[0].HeaderText = "ردیف"; GV_Taraz.Columns[0].Width = 80; GV_Taraz.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                GV_Taraz.Columns[1].HeaderText = "کد حساب"; GV_Taraz.Columns[1].Width = 100; GV_Taraz.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                GV_Taraz.Columns[2].HeaderText = "عنوان حساب برتر"; GV_Taraz.Columns[2].Width = 300; GV_Taraz.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                // The "{0:#,###} " format adds group separators and a trailing space, so 1234567
                // shows as "1,234,567 " under a comma-grouping culture. Zero formats as just the
                // space, which blanks the 0 placeholders in parent and child rows.
                GV_Taraz.Columns[3].HeaderText = "بدهکاری کل"; GV_Taraz.Columns[3].Width = 150; GV_Taraz.Columns[3].FormatString = "{0:#,###} "; GV_Taraz.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                GV_Taraz.Columns[4].HeaderText = "بستانکاری کل"; GV_Taraz.Columns[4].Width = 150; GV_Taraz.Columns[4].FormatString = "{0:#,###} "; GV_Taraz.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                GV_Taraz.Columns[5].HeaderText = "عنوان حساب"; GV_Taraz.Columns[5].Width = 200; GV_Taraz.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                GV_Taraz.Columns[6].HeaderText = "جمع بدهکاری"; GV_Taraz.Columns[6].Width = 150; GV_Taraz.Columns[6].FormatString = "{0:#,###} "; GV_Taraz.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                GV_Taraz.Columns[7].HeaderText = "جمع بستانکاری"; GV_Taraz.Columns[7].Width = 150; GV_Taraz.Columns[7].FormatString = "{0:#,###} "; GV_Taraz.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                GV_Taraz.Columns[8].HeaderText = "مانده بدهکاری"; GV_Taraz.Columns[8].Width = 150; GV_Taraz.Columns[8].FormatString = "{0:#,###} "; GV_Taraz.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                GV_Taraz.Columns[9].HeaderText = "مانده بستانکاری"; GV_Taraz.Columns[9].Width = 150; GV_Taraz.Columns[9].FormatString = "{0:#,###} "; GV_Taraz.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

                CON.Open();
                // Each sath '5' record is matched by its first column against the grid's ID
                // column, and a match turns all ten cells of that row black. The nested scan walks
                // the whole grid once per record, so 200 records and 1,000 rows make 200,000
                // comparisons.
                SqlCommand CMD1 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='5' ", CON);
                IDataReader DRR1 = CMD1.ExecuteReader();

                while (DRR1.Read())
                {
                    for (int I = 0; I < GV_Taraz.Rows.Count; I++)
                    {
                        if (GV_Taraz.Rows[I].Cells[1].Value.ToString() == DRR1[0].ToString())
                        {
                            GV_Taraz.Rows[I].Cells[0].Style.ForeColor = System.Drawing.Color.Black;
                            GV_Taraz.Rows[I].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
                            GV_Taraz.Rows[I].Cells[2].Style.ForeColor = System.Drawing.Color.Black;
                            GV_Taraz.Rows[I].Cells[3].Style.ForeColor = System.Drawing.Color.Black;
                            GV_Taraz.Rows[I].Cells[4].Style.ForeColor = System.Drawing.Color.Black;
                            GV_Taraz.Rows[I].Cells[5].Style.ForeColor = System.Drawing.Color.Black;
                            GV_Taraz.Rows[I].Cells[6].Style.ForeColor = System.Drawing.Color.Black;
                            GV_Taraz.Rows[I].Cells[7].Style.ForeColor = System.Drawing.Color.Black;
                            GV_Taraz.Rows[I].Cells[8].Style.ForeColor = System.Drawing.Color.Black;
                            GV_Taraz.Rows[I].Cells[9].Style.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                }
                // Closing the connection also closes the open reader, and this has to happen
                // before the next ExecuteReader runs on the same connection.
                CON.Close();

                CON.Open();
                // This pass runs after the black pass, so an ID that matched both ends up red
                // because red is applied last.
                SqlCommand CMD2 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='6' ", CON);
                IDataReader DRR2 = CMD2.ExecuteReader();

                while (DRR2.Read())
                {
                    for (int I = 0; I < GV_Taraz.Rows.Count; I++)
                    {
                        if (GV_Taraz.Rows[I].Cells[1].Value.ToString() == DRR2[0].ToString())
                        {
                            GV_Taraz.Rows[I].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[I].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[I].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[I].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[I].Cells[4].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[I].Cells[5].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[I].Cells[6].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[I].Cells[7].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[I].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
                            GV_Taraz.Rows[I].Cells[9].Style.ForeColor = System.Drawing.Color.Red;
                        }

                    }
                }
                CON.Close();
            }
            catch (Exception ee)
            {
                // ee.ToString() shows the exception type, message and stack trace. After an error
                // the grid keeps the last table bound to it, which may be only partly formatted or
                // coloured.
                CON.Close();
                MessageBox.Show(ee.ToString());
            }
                }
    }
}
