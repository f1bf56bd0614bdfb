/*
 * Builds a four-level trial balance in the GV_Taraz grid when the button is clicked. It loads the
 * top-level accounts first, then runs four expansion passes. Each pass reads the account IDs from
 * the rows the grid currently shows, queries each ID together with its sub-accounts one level
 * down, appends all results to a new DataTable and rebinds the grid to it. The grid is therefore
 * the only state passed between passes, so the passes must run in this order. After the last pass
 * it sets Persian column headings and formats, then colours rows by comparing their IDs with the
 * level-3 and level-4 accounts.
 */
using System;


using System.Linq;
using System.Xml.Serialization;

using System.Windows.Forms;


using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Drawing;
using Telerik.WinControls.UI;
using BPersianCalender;
using Telerik.WinControls.Data;

namespace WELSATRA
{
    public partial class MainForm

    {

        private void radButton142_Click(object sender, EventArgs e)
        {

            // Exactly one of the two following branches runs, so this empty connection is always
            // replaced: NoeKarbar "1" selects the MANAGE* server, catalog and credentials, and any
            // other value selects the regular set.
            SqlConnection Connection = new SqlConnection();
            if (NoeKarbar !="1")
            { Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }

            if (NoeKarbar == "1")
            { Connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }


            try
            {
                // If this initial load throws, the error goes to the outer catch and the expansion
                // passes below do not run.
                try
                {

                    Connection.Open();
                    // All queries here return the same ten columns: row number, ID, parent name,
                    // parent debit and credit, child name, child debit and credit, then the two
                    // balances. Keeping that shape lets every pass append to one table and lets
                    // the fixed column indexes below work.
                    SqlDataAdapter dataAdapter = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW ,ID ,Name ,Bedehi ,Bedtankar,'',0,0,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", Connection);
                    DataTable dt = new DataTable();
                    dataAdapter.Fill(dt);
                    GV_Taraz.DataSource = dt;
                    Connection.Close();
                }
                catch { throw; }


                Connection.Open();



                SqlDataAdapter dataAdapter1 = new SqlDataAdapter();
                SqlDataAdapter dataAdapter2 = new SqlDataAdapter();
                SqlDataAdapter dataAdapter3 = new SqlDataAdapter();
                SqlDataAdapter dataAdapter4 = new SqlDataAdapter();


                // The loop bound is the row count of the grid's current data source, so filling
                // dt1 inside the loop does not change how many rows are visited.
                string[] fill = new string[GV_Taraz.Rows.Count];
                DataTable dt1 = new DataTable();
                for (int sath1 = 0; sath1 < GV_Taraz.Rows.Count; sath1++)
                {
                    // Cells[1] holds the account ID; a null value there throws, and the outer
                    // catch reports it in a message box.
                    fill[sath1] = GV_Taraz.Rows[sath1].Cells[1].Value.ToString();


                    // The first SELECT returns the account itself in parent form, with its name
                    // and amounts in columns 2–4. The second returns its sath '1' children in
                    // child form, with the name and amounts moved to columns 5–7 and zeros and
                    // blanks in the parent columns. UNION also drops identical rows within one
                    // call, and ROW_NUMBER restarts in each SELECT.
                    dataAdapter1 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.ID=@id union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.Code=@id and Table_Sarfasl_Hesab.sath='1'", Connection);
                    dataAdapter1.SelectCommand.Parameters.AddWithValue("@id", fill[sath1]);
                    // Fill appends to dt1 on every iteration, so dt1 collects the results for all
                    // top-level IDs. For example, 3 parents with 2 children each give 9 rows.
                    dataAdapter1.Fill(dt1);

                }
                Connection.Close();
               
                // Rebinding here makes dt1's rows the input for the next pass.
                GV_Taraz.DataSource = dt1;


                Connection.Open();
                string[] fill2 = new string[GV_Taraz.Rows.Count];
                DataTable dt2 = new DataTable();

                // Unlike the first pass, the parent half of this query matches only IDs whose sath
                // is '1'. Rows of any other level contribute only their sath '2' children, so each
                // pass keeps just one level of parents plus their children.
                for (int sath2 = 0; sath2 < GV_Taraz.Rows.Count; sath2++)
                {
                    fill2[sath2] = GV_Taraz.Rows[sath2].Cells[1].Value.ToString();


                    dataAdapter2 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='1' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='2' ", Connection);
                    dataAdapter2.SelectCommand.Parameters.AddWithValue("@id", fill2[sath2]);
                    dataAdapter2.Fill(dt2);
                }
                Connection.Close();
             
                // After this rebind the grid holds sath '1' parents and sath '2' children.
                GV_Taraz.DataSource = dt2;


                Connection.Open();

                string[] fill1 = new string[GV_Taraz.Rows.Count];
                DataTable dt3 = new DataTable();
                for (int sath3 = 0; sath3 < GV_Taraz.Rows.Count; sath3++)
                {

                    fill1[sath3] = GV_Taraz.Rows[sath3].Cells[1].Value.ToString();
                    // This is the same pattern one level deeper: sath '2' parents with their sath
                    // '3' children.
                    dataAdapter3 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='2' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='3'", Connection);
                    dataAdapter3.SelectCommand.Parameters.AddWithValue("@id", fill1[sath3]);

                    // The connection is closed before Fill. Fill on a closed connection opens it
                    // and closes it again, so each iteration still runs its query.
                    Connection.Close();
                    dataAdapter3.Fill(dt3);
                }
                Connection.Close();


                // The grid now holds sath '2' parents and sath '3' children, and that becomes the
                // input for the last pass.
                GV_Taraz.DataSource = dt3;

                Connection.Open();



                string[] fill3 = new string[GV_Taraz.Rows.Count];
                DataTable dt4 = new DataTable();
                for (int sath4 = 0; sath4 < GV_Taraz.Rows.Count; sath4++)
                {

                    fill3[sath4] = GV_Taraz.Rows[sath4].Cells[1].Value.ToString();
                    // The last level: sath '3' accounts in parent form and their sath '4' children
                    // in child form. These are the rows the colouring below depends on.
                    dataAdapter4 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='3' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='4'", Connection);
                    dataAdapter4.SelectCommand.Parameters.AddWithValue("@id", fill3[sath4]);

                    Connection.Close();
                    dataAdapter4.Fill(dt4);
                }
                Connection.Close();


                // This is the final data source, so the column settings below apply to the ten
                // columns of dt4.
                GV_Taraz.DataSource = dt4;
                if (dt4.Columns.Count == 0)
                    return;
               

                // Headings, in order: row, account code, parent account title, total debit, total
                // credit, account title, debit sum, credit sum, debit balance, credit balance. The
                // indexes assume the fixed ten-column query shape.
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
                GV_Taraz.Columns[3].Width =150;
                // The custom format "#,###" groups thousands: 1234567 shows as "1,234,567 ". A
                // zero amount renders as empty text, so the placeholder zeros in child rows appear
                // blank.
                GV_Taraz.Columns[3].FormatString = "{0:#,###} ";
                GV_Taraz.Columns[3].TextAlignment = ContentAlignment.MiddleLeft;

                GV_Taraz.Columns[4].HeaderText = "بستانکاری کل";
                GV_Taraz.Columns[4].Width = 150;
                GV_Taraz.Columns[4].FormatString = "{0:#,###} ";
                GV_Taraz.Columns[4].TextAlignment = ContentAlignment.MiddleLeft;

                // Column 5 is filled only in child rows, and columns 2–4 only in parent rows, so
                // each row shows either the parent or the child group.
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

                Connection.Open();
                // dr0[0] is compared with the grid IDs, so this relies on the ID being the first
                // column of Table_Sarfasl_Hesab.
                SqlCommand cmd = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='3' ", Connection);
                SqlDataReader dr0 = cmd.ExecuteReader();
                while (dr0.Read())
                {


                    // For every level-3 account, every grid row is scanned. This costs level-3
                    // count × grid rows comparisons, and more than one grid row can match the same
                    // ID.
                    for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                    {
                        // IDs are compared as strings, so the values must format identically on
                        // both sides to match.
                        if (GV_Taraz.Rows[i].Cells[1].Value.ToString() == dr0[0].ToString())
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
                Connection.Close();


                Connection.Open();
                // This runs after the black pass, so an ID that appears among both level-3 and
                // level-4 accounts ends up red.
                SqlCommand cmd1 = new SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='4' ", Connection);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                while (dr1.Read())
                {


                    // Same scan as the black pass: every grid row is checked against each level-4
                    // ID read from the reader.
                    for (int i = 0; i < GV_Taraz.Rows.Count; i++)
                    {
                        if (GV_Taraz.Rows[i].Cells[1].Value.ToString() == dr1[0].ToString())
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
                Connection.Close();
            }
            catch (Exception f)
            {

                // Any failure after the initial load stops the remaining steps and shows the full
                // exception text. Passes already completed stay bound to the grid.
                MessageBox.Show(f.ToString());
            }
            finally
            {
                Connection.Close();
            }

        }




    }
}
