/*
 * Lists accounts from Table_Sarfasl_Hesab by level or key, edits one row of report titles and
 * footnotes, links an account to a person in Tbl_HesabAshkhas, and saves five report flags per
 * person in Tbl_Sath_Dastresi. Every handler builds its own SqlConnection from form fields. It
 * uses the MANAGE* server, catalog and login when NoeKarbar is "1", and the ordinary ones
 * otherwise. The listing buttons share one pattern: fill a first table, bind it so its rows can be
 * read back, run a second query per row into one growing table, then rebind and restyle
 * GV_Sarfasl. The save handlers read existing rows first and pick insert, update or stop by
 * comparing input with the last row the reader returned. Every handler wraps its work in an empty
 * catch, so a failed connection, parse or query ends it with no message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {    
        //-------------------------------------
        //-------------------------------------
        
        //------------------------------------------
        private void radButton93_Click(object sender, EventArgs e)
        {
          
          // Shows level 1 accounts (sath='1') in GV_Sarfasl in two passes. The first query only
          // supplies the values that drive the second query, and the grid ends up showing the
          // combined result of the second query.
          try
                {
                // The two conditions below are complements, so exactly one of them replaces this
                // empty connection before it is opened.
                SqlConnection cnn = new SqlConnection();
                if (NoeKarbar!="1")
                    {
                        cnn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }  
                if (NoeKarbar=="1")
                    {
                        cnn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }  
                ///-------------------------------------------------------
                this.radPageView5.Pages[0].Enabled = true;
                cnn.Open();
                // The literal '-' fills the third column. In the second query that slot holds
                // Tedad, so both result sets have eight columns in the same order.
                SqlDataAdapter Cmd = new SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where sath='1' order by ID", cnn);
                DataTable Dt = new DataTable();
                Cmd.Fill(Dt);
                // The grid is bound before the loop because the loop reads its values back through
                // GV_Sarfasl.Rows, not from Dt.
                this.GV_Sarfasl.DataSource = Dt;
                cnn.Close();
                SqlDataAdapter Cmd2 = new SqlDataAdapter();
                // Sized from the grid just bound, so it has one entry per row of the first query.
                string[] codeHesabha = new string[this.GV_Sarfasl.Rows.Count];
                DataTable Dt2 = new DataTable();
                // When the level has no rows the loop does not run, and the grid ends up bound to
                // an empty Dt2.
                for (int i = 0; i < this.GV_Sarfasl.Rows.Count; i++)
                {
                    // Index 1 is ID, since the grid's own ROW column comes first. A
                    // null cell throws here, and the catch ends the whole load.
                    codeHesabha[i] = this.GV_Sarfasl.Rows[i].Cells[1].Value.ToString();
                    // Tedad counts the rows whose CODE equals the parameter. The outer filter
                    // compares id with the same parameter and keeps the level filter.
                    Cmd2 = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@Code) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@Code and  sath='1' order by ID", cnn);
                    Cmd2.SelectCommand.Parameters.AddWithValue("@Code", codeHesabha[i]);
                    // SqlDataAdapter.Fill opens a closed connection itself and closes it again
                    // afterwards, so each pass runs its own query on a connection that is closed
                    // in between.
                    cnn.Close();
                    // Fill appends to the same Dt2 on every pass, so rows from all iterations
                    // collect in one table. A value that matches no row adds nothing.
                    Cmd2.Fill(Dt2);
                }
                // From here the grid shows only Dt2, and Dt is no longer displayed anywhere.
                this.GV_Sarfasl.DataSource = null;
                this.GV_Sarfasl.DataSource = Dt2;
                // Indexes 0 to 7 cover the eight columns of the second query, so this needs the
                // rebind to have produced at least eight columns.
                for (int nn = 0; nn <= 7; nn++)
                {
                    GV_Sarfasl.Columns[nn].TextAlignment = ContentAlignment.MiddleCenter;
                }
                // Colour is set cell by cell on every row. Index 7 in the second query's order is
                // MandeBestankari.
                for (int nn = 0; nn <= this.GV_Sarfasl.Rows.Count - 1; nn++)
                {
                    this.GV_Sarfasl.Rows[nn].Cells[8].Style.ForeColor = Color.Red;
                }
                for (int nn = 0; nn <= this.GV_Sarfasl.Rows.Count - 1; nn++)
                {
                    this.GV_Sarfasl.Rows[nn].Cells[7].Style.ForeColor = Color.Blue;
                }


   
                }
                
                catch
                {
               

                }
        }        
       //--------------------------------------       
        private void radButton92_Click(object sender, EventArgs e)
        {

            // Same two-pass load as the level 1 button, with sath='2' in both queries. The
            // handlers differ only in this literal, so a change to the shared steps has to be
            // repeated in each of them.
            try
            {
                SqlConnection cnn = new SqlConnection();
                // The server, catalog and credentials for each branch come from form fields, so
                // they must be set before this button is used.
                if (NoeKarbar != "1")
                {
                    cnn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    cnn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }  

                ///-------------------------------------------------------
                this.radPageView5.Pages[0].Enabled = true;
                cnn.Open();
                
                // The first pass only supplies row values to the loop. Its '-' column is never
                // shown after the rebind.
                SqlDataAdapter Cmd = new SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where sath='2' order by ID", cnn);
                DataTable Dt = new DataTable();
                Cmd.Fill(Dt);
                this.GV_Sarfasl.DataSource = Dt;
                cnn.Close();
                SqlDataAdapter Cmd2 = new SqlDataAdapter();
                string[] codeHesabha = new string[this.GV_Sarfasl.Rows.Count];
                DataTable Dt2 = new DataTable();
                for (int i = 0; i < this.GV_Sarfasl.Rows.Count; i++)
                {
                    codeHesabha[i] = this.GV_Sarfasl.Rows[i].Cells[1].Value.ToString();
                    // Both the outer filter and the count use the same @Code value, and the level
                    // literal here must match the one in the first query.
                    Cmd2 = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@Code) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@Code and  sath='2' order by ID", cnn);
                    Cmd2.SelectCommand.Parameters.AddWithValue("@Code", codeHesabha[i]);
                    // Fill reopens and recloses the connection on each pass, so this close only
                    // matters on the first pass.
                    cnn.Close();
                    Cmd2.Fill(Dt2);
                }
                this.GV_Sarfasl.DataSource = null;
                this.GV_Sarfasl.DataSource = Dt2;
                for (int nn = 0; nn <= 7; nn++)
                {
                    GV_Sarfasl.Columns[nn].TextAlignment = ContentAlignment.MiddleCenter;
                }
                for (int nn = 0; nn <= this.GV_Sarfasl.Rows.Count - 1; nn++)
                {
                    this.GV_Sarfasl.Rows[nn].Cells[8].Style.ForeColor = Color.Red;
                }
                for (int nn = 0; nn <= this.GV_Sarfasl.Rows.Count - 1; nn++)
                {
                    this.GV_Sarfasl.Rows[nn].Cells[7].Style.ForeColor = Color.Blue;
                }
                
            }
            catch
            {
            }

        }       

        //--------------------------------------       
        
       //--------------------------------------       
        private void radButton91_Click(object sender, EventArgs e)
        {

            // Level 3 version of the two-pass load. It filters on sath='3' in both queries and
            // follows the same steps as the level 1 and 2 buttons.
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

                ///-------------------------------------------------------
                this.radPageView5.Pages[0].Enabled = true;
                cnn.Open();
                // The first query's row count fixes how many second queries run. For example, 12
                // level 3 rows means 12 round trips.
                SqlDataAdapter Cmd = new SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where sath='3' order by ID", cnn);
                DataTable Dt = new DataTable();
                Cmd.Fill(Dt);
                this.GV_Sarfasl.DataSource = Dt;
                cnn.Close();
                SqlDataAdapter Cmd2 = new SqlDataAdapter();
                string[] codeHesabha = new string[this.GV_Sarfasl.Rows.Count];
                DataTable Dt2 = new DataTable();
                for (int i = 0; i < this.GV_Sarfasl.Rows.Count; i++)
                {
                    codeHesabha[i] = this.GV_Sarfasl.Rows[i].Cells[1].Value.ToString();
                    Cmd2 = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@Code) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@Code and  sath='3' order by ID", cnn);
                    Cmd2.SelectCommand.Parameters.AddWithValue("@Code", codeHesabha[i]);
                    cnn.Close();
                    // Each pass adds zero or more rows to Dt2, so the final grid can have more or
                    // fewer rows than the first query returned.
                    Cmd2.Fill(Dt2);
                }
                this.GV_Sarfasl.DataSource = null;
                this.GV_Sarfasl.DataSource = Dt2;
                for (int nn = 0; nn <= 7; nn++)
                {
                    GV_Sarfasl.Columns[nn].TextAlignment = ContentAlignment.MiddleCenter;
                }
                for (int nn = 0; nn <= this.GV_Sarfasl.Rows.Count - 1; nn++)
                {
                    this.GV_Sarfasl.Rows[nn].Cells[8].Style.ForeColor = Color.Red;
                }
                for (int nn = 0; nn <= this.GV_Sarfasl.Rows.Count - 1; nn++)
                {
                    this.GV_Sarfasl.Rows[nn].Cells[7].Style.ForeColor = Color.Blue;
                }



            }

            catch
            {


            }
        }

        //--------------------------------------       
        
       //--------------------------------------       
        private void radButton90_Click(object sender, EventArgs e)
        {

            // Level 4 version of the two-pass load, filtered on sath='4' in both queries. It uses
            // the same grid, columns and colours as the other level buttons.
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

                ///-------------------------------------------------------
                this.radPageView5.Pages[0].Enabled = true;
                cnn.Open();
                SqlDataAdapter Cmd = new SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where sath='4' order by ID", cnn);
                DataTable Dt = new DataTable();
                Cmd.Fill(Dt);
                this.GV_Sarfasl.DataSource = Dt;
                cnn.Close();
                SqlDataAdapter Cmd2 = new SqlDataAdapter();
                string[] codeHesabha = new string[this.GV_Sarfasl.Rows.Count];
                DataTable Dt2 = new DataTable();
                for (int i = 0; i < this.GV_Sarfasl.Rows.Count; i++)
                {
                    codeHesabha[i] = this.GV_Sarfasl.Rows[i].Cells[1].Value.ToString();
                    Cmd2 = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@Code) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@Code and  sath='4' order by ID", cnn);
                    Cmd2.SelectCommand.Parameters.AddWithValue("@Code", codeHesabha[i]);
                    cnn.Close();
                    // Dt2 keeps the schema from the first Fill, and later Fills add rows to it.
                    Cmd2.Fill(Dt2);
                }
                this.GV_Sarfasl.DataSource = null;
                this.GV_Sarfasl.DataSource = Dt2;
                for (int nn = 0; nn <= 7; nn++)
                {
                    GV_Sarfasl.Columns[nn].TextAlignment = ContentAlignment.MiddleCenter;
                }
                for (int nn = 0; nn <= this.GV_Sarfasl.Rows.Count - 1; nn++)
                {
                    this.GV_Sarfasl.Rows[nn].Cells[8].Style.ForeColor = Color.Red;
                }
                for (int nn = 0; nn <= this.GV_Sarfasl.Rows.Count - 1; nn++)
                {
                    this.GV_Sarfasl.Rows[nn].Cells[7].Style.ForeColor = Color.Blue;
                }



            }

            catch
            {


            }
        }     
        //--------------------------------------       
        
       //--------------------------------------       
        private void radButton94_Click(object sender, EventArgs e)
        {

            // Lists accounts whose PerimeryKey is '1' instead of filtering by level, using the
            // same two-pass load. It also fills the GV_Taraz grid.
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

                ///-------------------------------------------------------
                try
                {
                    // The inner try catches errors from the queries and grid steps. The outer try
                    // only sees errors raised while the connection is built.
                    this.radPageView5.Pages[0].Enabled = true;
                    cnn.Open();
                    SqlDataAdapter Cmd = new SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID", cnn);
                    DataTable Dt = new DataTable();
                    Cmd.Fill(Dt);
                    this.GV_Sarfasl.DataSource = Dt;
                    // GV_Taraz gets Dt and is not rebound later, so it keeps the first query's
                    // rows and '-' column while GV_Sarfasl moves on to Dt2.
                    this.GV_Taraz.DataSource = Dt;
                    cnn.Close();
                    SqlDataAdapter Cmd2 = new SqlDataAdapter();
                    string[] codeHesabha = new string[this.GV_Sarfasl.Rows.Count];
                    DataTable Dt2 = new DataTable();
                    for (int i = 0; i < this.GV_Sarfasl.Rows.Count; i++)
                    {
                        codeHesabha[i] = this.GV_Sarfasl.Rows[i].Cells[1].Value.ToString();
                        // The second query filters on PerimeryKey='1' instead of sath, so only
                        // keyed rows that match the per-row value are added.
                        Cmd2 = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@Code) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@Code and PerimeryKey='1' order by ID", cnn);
                        Cmd2.SelectCommand.Parameters.AddWithValue("@Code", codeHesabha[i]);
                        cnn.Close();
                        Cmd2.Fill(Dt2);
                    }
                    this.GV_Sarfasl.DataSource = null;
                    this.GV_Sarfasl.DataSource = Dt2;
                    for (int nn = 0; nn <= 7; nn++)
                    {
                        GV_Sarfasl.Columns[nn].TextAlignment = ContentAlignment.MiddleCenter;
                    }
                    for (int nn = 0; nn <= this.GV_Sarfasl.Rows.Count - 1; nn++)
                    {
                        this.GV_Sarfasl.Rows[nn].Cells[8].Style.ForeColor = Color.Red;
                    }
                    for (int nn = 0; nn <= this.GV_Sarfasl.Rows.Count - 1; nn++)
                    {
                        this.GV_Sarfasl.Rows[nn].Cells[7].Style.ForeColor = Color.Blue;
                    }
   
 

                    }
                
                    catch
                {


                }
            }

            catch
            {


            }
        }  
 
        //------------------------------------------
       

        //--------------------------------------                           
        private void Btn_TanzimTitr_Click_1(object sender, EventArgs e)
        {
            // Saves the report title into the settings row of Tbl_TitrVaOnvan. The footnote button
            // edits other columns of that same row.
            try
            {
                /////-----------------------
                if (this.Txt_Titr.Text == "")
                {
                    // An empty title stops the handler before any connection is built.
                    MessageBox.Show("لطفا یک تیر را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                ///---------------------------------------------------------------------------------------
                SqlConnection cnn = new SqlConnection();
                if (NoeKarbar!="1")
                    {
                        cnn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }  
                if (NoeKarbar=="1")
                    {
                        cnn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }  
                ///-----------------------------------------------------------------
                cnn.Open(); 
                // The statement only updates the row with id '1'. If that row does not exist,
                // nothing changes, because no row is inserted.
                SqlCommand ff = new SqlCommand("Update Tbl_TitrVaOnvan Set Titr=@Titr where id='1'", cnn);
                ff.Parameters.AddWithValue("@Titr", this.Txt_Titr.Text);
                ff.ExecuteNonQuery();
                cnn.Close(); 
                // The success message shows whenever ExecuteNonQuery returns without throwing,
                // whatever the number of rows changed.
                MessageBox.Show("تیتر با موفقیت بروزرسانی گردید");
            }
            catch
            {
            }
        }    
        //-------------------------------------       
             
        private void Btn_TanzimPanevasht_Click_1(object sender, EventArgs e)
        {
            // Writes the four Onvan/Panevesht pairs in one statement. Nothing is checked first, so
            // empty text boxes overwrite the stored values with empty strings.
            try
            {
                SqlConnection cnn = new SqlConnection();
                if (NoeKarbar!="1")
                    {
                        cnn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }  
                if (NoeKarbar=="1")
                    {
                        cnn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }  
                ///----------------------------
                cnn.Open(); 
                // Uses the same id '1' row as the title button. The two buttons write to separate
                // columns and do not overwrite each other.
                SqlCommand ff = new SqlCommand("Update Tbl_TitrVaOnvan Set Onvan1=@Onvan1,Panevesht1=@Panevesht1,Onvan2=@Onvan2,Panevesht2=@Panevesht2,Onvan3=@Onvan3,Panevesht3=@Panevesht3,Onvan4=@Onvan4,Panevesht4=@Panevesht4 where id='1'", cnn);
                ff.Parameters.AddWithValue("@Onvan1", this.Txt_Onvan1.Text);
                ff.Parameters.AddWithValue("@Panevesht1", this.Txt_Panevasht1.Text);
                ff.Parameters.AddWithValue("@Onvan2", this.Txt_Onvan2.Text);
                ff.Parameters.AddWithValue("@Panevesht2", this.Txt_Panevasht2.Text);
                ff.Parameters.AddWithValue("@Onvan3", this.Txt_Onvan3.Text);
                ff.Parameters.AddWithValue("@Panevesht3", this.Txt_Panevasht3.Text);
                ff.Parameters.AddWithValue("@Onvan4", this.Txt_Onvan4.Text);
                ff.Parameters.AddWithValue("@Panevesht4", this.Txt_Panevasht4.Text);
                ff.ExecuteNonQuery();
                cnn.Close(); 
                // As with the title, the message depends only on the absence of an exception.
                MessageBox.Show("پانوشت با موفقیت بروزرسانی گردید");
            }
            catch
            {
            }
        } 
        //-------------------------------------       
             

            
       //---------
          private void Txt_BTN_T_Click_1(object sender, EventArgs e)
        {
            // Links an account code and name to the value in Txt_mahiat by updating
            // Tbl_HesabAshkhas. It runs only after confirmation and only when the last stored row
            // differs from the input.
            try
            {


                /////-----------------------
                string javab = "";
                // ShowDialog blocks until the warning box closes, and only then is its YESNO
                // result read.
                MessageBoxWarning ML = new MessageBoxWarning();
                ML.MATN = "آیا از ثبت یا ویرایش اطلاعات مورد نظر اطمینان دارید ؟";
                ML.ShowDialog();
                javab= ML.YESNO;
                // Any other YESNO value, including an empty one, ends the handler with no change
                // and no message.
                if (javab=="بله")
                {
                    // Input is checked after confirmation, so an empty field still makes the user
                    // answer the dialog first.
                    if (this.Txt_CodeHesab_T.Text == "")
                    {
                        MessageBox.Show("لطفا کد حساب را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (this.Txt_NameHesab_T.Text == "")
                    {
                        MessageBox.Show("لطفا نام حساب را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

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
                    // The query has no ORDER BY and the loop overwrites the variables, so they end
                    // up holding only the last row returned. An empty table leaves them as 0, ""
                    // and "".
                    SqlCommand cmd23 = new SqlCommand("Select NameShakhs,CodeHesab,NameHesab From Tbl_HesabAshkhas ", cnn);
                    System.Data.IDataReader dr23 = cmd23.ExecuteReader();
                    int codeHesab = 0;
                    string nameShakhs = "", nameHesab = "";

                    while (dr23.Read())
                    {
                        // CodeHesab is parsed as an int. A non-numeric stored value throws, and
                        // the catch ends the handler silently.
                        codeHesab = int.Parse(dr23[1].ToString());
                        nameShakhs = dr23[0].ToString();
                        nameHesab = dr23[2].ToString();
                    }
                    // Closing the connection also closes the reader still open on it. That is
                    // required before the next ExecuteReader can run on the same connection.
                    cnn.Close();
                    
                    
                    //-------------
                    
                    cnn.Open();
                    // Like the loop above, this one keeps only the last CODESHAKHS read. That
                    // value is later stored in the Mahiat column.
                    SqlCommand cmd232 = new SqlCommand("Select CODESHAKHS From Tbl_USER ", cnn);
                    System.Data.IDataReader dr232 = cmd232.ExecuteReader();
                    string codeShakhs = "";

                    while (dr232.Read())
                    {
                        codeShakhs = dr232[0].ToString();
                    }
                    cnn.Close();
                    
                    
                    // Only the last row from Tbl_HesabAshkhas is compared. For example, if it
                    // holds 105, X and Cash and the input is 0105, X and Cash, then int.Parse
                    // gives 105, all three match, and the handler stops.
                    if (codeHesab == int.Parse(this.Txt_CodeHesab_T.Text) && nameShakhs == this.Txt_mahiat.Text && nameHesab == this.Txt_NameHesab_T.Text)
                    {
                        MessageBox.Show("اطلاعات درحال ثبت قبلا ثبت شده است");
                        return;
                    }

                    // This condition is the exact opposite of the one above, so it always runs
                    // when that one did not return.
                    if (codeHesab != int.Parse(this.Txt_CodeHesab_T.Text) || nameShakhs != this.Txt_mahiat.Text || nameHesab != this.Txt_NameHesab_T.Text)
                    {
                        cnn.Open();
                        // The code is normalised through int.Parse and ToString, so "0105" becomes
                        // "105". If no account has that ID, masir stays "".
                        SqlCommand cmd2345 = new SqlCommand("select ValueCode from Table_Sarfasl_Hesab  where ID=@ID", cnn);
                        cmd2345.Parameters.AddWithValue("@ID", int.Parse(this.Txt_CodeHesab_T.Text).ToString());
                        System.Data.IDataReader dr2345 = cmd2345.ExecuteReader();
                        string masir = "";
                        while (dr2345.Read())
                        {   
                            masir = dr2345[0].ToString();
                        }
                        cnn.Close();
                        cnn.Open();
                        // This is an UPDATE keyed on NameShakhs, so it changes every row with that
                        // name and inserts none. If no row matches, nothing changes, but the
                        // success message still shows. CodeShakhs is always reset to '0'.
                        SqlCommand cmd2344 = new SqlCommand("update Tbl_HesabAshkhas set CodeShakhs=N'0',NameShakhs=@NameShakhs,CodeHesab=@CodeHesab,NameHesab=@NameHesab,Masir=@Masir,Mahiat=@Mahiat where NameShakhs=@NameShakhs ", cnn);
                        // The Txt_mahiat text is used both in SET and in WHERE, so the stored
                        // NameShakhs itself never changes.
                        cmd2344.Parameters.AddWithValue("@NameShakhs", this.Txt_mahiat.Text);
                        cmd2344.Parameters.AddWithValue("@CodeHesab", int.Parse(this.Txt_CodeHesab_T.Text).ToString());
                        cmd2344.Parameters.AddWithValue("@NameHesab", this.Txt_NameHesab_T.Text);
                        cmd2344.Parameters.AddWithValue("@Masir", masir);
                        // Mahiat receives the last CODESHAKHS read from Tbl_USER, not the
                        // Txt_mahiat text.
                        cmd2344.Parameters.AddWithValue("@Mahiat", codeShakhs);
                        cmd2344.ExecuteNonQuery();
                        cnn.Close();
                        MessageBox.Show("حساب با موفقیت برای شخص موردنظر ثبت گردید");
                    }
                }
            }
            catch
            {
            }
        }
 
        //----------------------------      
        private void radButton89_Click_1(object sender, EventArgs e)
        {
            // Saves five report flags for a person in Tbl_Sath_Dastresi. It inserts a new row or
            // updates an existing one, depending on the last row already stored.
            try
            {

                // Each flag stays 0 unless its checkbox is ticked. The flags are written as the
                // strings "0" or "1".
                int NCHMPAFR = 0;
                int NCHMSAFR = 0;
                int NFFAMTAGA = 0;
                int NFFVTAFR = 0;
                int NFKHZPAFR = 0;
                ///------------------------
                if (this.CheckBox_NCHMPAFR.Checked)
                {
                    NCHMPAFR = 1;
                }
                if (this.CheckBox_NCHMSAFR.Checked)
                {
                    NCHMSAFR = 1;
                }
                if (this.CheckBox_NFFAMTAGA.Checked)
                {
                    NFFAMTAGA = 1;
                }
                if (this.CheckBox_NFFVTAFR.Checked)
                {
                    NFFVTAFR = 1;
                }
                if (this.CheckBox_NFKHZPAFR.Checked)
                {
                    NFKHZPAFR = 1;
                }
                ///---------------------------------------
                if (this.Txt_CodePER.Text == "")
                {
                    // The code and name are required. An empty field stops the handler before any
                    // connection is built.
                    MessageBox.Show("لطفا کد شخص را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (this.Txt_NamePER.Text == "")
                {
                    MessageBox.Show("لطفا نام شخص را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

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
                // The row of the person's code is kept, else the last row returned. An empty table
                // leaves the code 0 and the name "".
                SqlCommand cmd23 = new SqlCommand("Select CodeShakhs,NameShakhs From Tbl_Sath_Dastresi ", cnn);
                System.Data.IDataReader dr23 = cmd23.ExecuteReader();
                int codeShakhs =0 ;
                string nameShakhs="";

                while (dr23.Read())
                {
                    // CodeShakhs must parse as an int. Otherwise the catch ends the handler
                    // silently.
                    codeShakhs = int.Parse(dr23[0].ToString());
                    nameShakhs = dr23[1].ToString();
                    if (codeShakhs == int.Parse(this.Txt_CodePER.Text)) break;
                }
                cnn.Close();


                // A new row is inserted when no row has the person's code. For example, kept row
                // 7/A and input 8/A or 8/B gives an insert.
                if (codeShakhs != int.Parse(this.Txt_CodePER.Text))
                {
                    cnn.Open();
                    // Every permission column except the five flags is written as '0'. The
                    // parameters are named, so the order of the AddWithValue calls below does not
                    // matter.
                    SqlCommand dd = new SqlCommand("Insert Into Tbl_Sath_Dastresi (CodeShakhs,NameShakhs,DastresiKoli,Modiriat,Edari,Ashkhas,BT,BTADD,BTDELET,BTEDIT,BTSERCH,BTGOZARESH,BTKHAS,BGT,BGTADD,BGTDELET,BGTEDIT,BGTSERCH,BGTGOZARESH,BGTKHAS,BEST,BESTADD,BESTDELET,BESTEDIT,BESTSERCH,BESTGOZARESH,BESTKHAS,BESGT,BESGTADD,BESGTDELET,BESGTSERCH,BESGTEDIT,BESGTGOZARESH,BESGTKHAS,PER,PERADD,PERDELET,PEREDIT,PERSERCH,PERGOZARESH,PERKHAS,Hesabdari,Sarfahlha,GozareshSarfaslha,TahdidHesab,Asnad,AsnadDaryaftani,AsnadPardakhtani,AsnadDarjaryaneVosool,Serch,Poshtibani,Tarazha,Gozareshat,KHARIDVAFOROOSH,CharchobForoosh,Factorha,PishFactor,HavaleTajmiePishFactor,FactorForoosh,ListFF,GKBM,GDBM,GDBTM,GDBGK,GDFK,GFV,GDFVBMM,GDFBVM,GDVBGK,GDVBK,GGK,GKHAS,GSOODDEHI,FACTORKHARID,VTDFKH,LFKH,GDKH,FBF,GFBF,FBKH,GFBKH,HAVALEANBAR,HTF,GHTF,HKHKAA,GHKHKAA,SIASATFOROOSH,VIZITRHA,TVIZITOR,MVIZITOR,BMV,SEFAESHKHARID,HESABDARIFOROOSH,DARYAFT,PARDAKHT,KHAZANE,TOLID,PAKHSH,TMASOOLPAKHSH,LISTPAKHSH,GLP,ANBAR,VAHEDHA,ANBARHA,GROOHKALAI,TARIFKALA,KARTEXKALA,TABDILVAHED,RESIDHA,GOZARESHRESIDHA,HAVALE,GHKHK,AMVAL,hoghoogh,peygham,NCHMSAFR,NCHMPAFR,NFFVTAFR,NFKHZPAFR,NFFAMTAGA) Values(@CodeShakhs,@NameShakhs,N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',N'0',@NCHMSAFR,@NCHMPAFR,@NFFVTAFR,@NFKHZPAFR,@NFFAMTAGA)", cnn);
                    // The code is stored in normalised form, so "007" is saved as "7". A
                    // non-numeric code throws before the insert runs.
                    dd.Parameters.AddWithValue("@CodeShakhs", int.Parse(this.Txt_CodePER.Text).ToString());
                    dd.Parameters.AddWithValue("@NameShakhs", this.Txt_NamePER.Text);
                    dd.Parameters.AddWithValue("@NCHMSAFR", NCHMSAFR.ToString());
                    dd.Parameters.AddWithValue("@NCHMPAFR", NCHMPAFR.ToString());
                    dd.Parameters.AddWithValue("@NFFVTAFR", NFFVTAFR.ToString());
                    dd.Parameters.AddWithValue("@NFKHZPAFR", NFKHZPAFR.ToString());
                    dd.Parameters.AddWithValue("@NFFAMTAGA", NFFAMTAGA.ToString());
                    dd.ExecuteNonQuery();
                    cnn.Close(); 
                    MessageBox.Show("سطح دسترسی برای کاربر مورد نظر ثبت گردید");
                }

                // The update runs when a row has the person's code, whatever its name. For
                // example, kept row 7/A and input 7/B updates row 7.
                if (codeShakhs == int.Parse(this.Txt_CodePER.Text))
                {
                    cnn.Open();
                    // The WHERE clause uses the code. Only the five flags change, and all other
                    // permission columns keep their stored values.
                    SqlCommand dd = new SqlCommand("update Tbl_Sath_Dastresi set NCHMSAFR=@NCHMSAFR,NCHMPAFR=@NCHMPAFR,NFFVTAFR=@NFFVTAFR,NFKHZPAFR=@NFKHZPAFR,NFFAMTAGA=@NFFAMTAGA where CodeShakhs=@CodeShakhs ", cnn);
                    dd.Parameters.AddWithValue("@NCHMSAFR", NCHMSAFR.ToString());
                    dd.Parameters.AddWithValue("@NCHMPAFR", NCHMPAFR.ToString());
                    dd.Parameters.AddWithValue("@NFFVTAFR", NFFVTAFR.ToString());
                    dd.Parameters.AddWithValue("@NFKHZPAFR", NFKHZPAFR.ToString());
                    dd.Parameters.AddWithValue("@NFFAMTAGA", NFFAMTAGA.ToString());
                    // The same int.Parse normalisation as in the insert is applied here, so the
                    // code matches how it was first stored.
                    dd.Parameters.AddWithValue("@CodeShakhs", int.Parse(this.Txt_CodePER.Text).ToString());
                    dd.Parameters.AddWithValue("@NameShakhs", this.Txt_NamePER.Text);
                    dd.ExecuteNonQuery();
                    cnn.Close(); 
                    // The message is the same as the insert's, so the user cannot tell whether a
                    // row was added or updated.
                    MessageBox.Show("سطح دسترسی برای کاربر مورد نظر ثبت گردید");
                }
 
            }
            catch
            {
            }
        }


        private void radButton96_Click(object sender, EventArgs e)
        {

        }

        private void radButton95_Click(object sender, EventArgs e)
        {

        }
        
        //---------
 
        
        }      
    }
