/*
 * Manages the back-office grids and launches child forms. Every handler picks one of two
 * credential sets by the NoeKarbar field: "1" selects the MANAGE* server, catalog, user and
 * password, and any other value selects the regular set. Each handler either hands that set to a
 * child form before showing it or builds a SqlConnection string from it. The delivery-staff grid
 * (Gv_MasoolPakhsh) and the device grid (Gv_DastgahPoz) are filled from Tbl_MasoolPakhsh and
 * Tbl_Dastgah_Poz and re-queried after every add or delete, so they show what the table holds.
 * Other handlers look up an in-stock item name by code or open invoice, list, payment and receipt
 * forms for the selected grid row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Opens the add form modally, then reloads the staff grid. The two try blocks are
        /// separate, so if creating or showing the dialog throws, its text is shown and the grid is
        /// still reloaded afterwards.
        /// </summary>
        private void radButton63_Click(object sender, EventArgs e)
        {
            try
            {
                AddMasoolPakhsh frm = new AddMasoolPakhsh();
                // The two conditions are exact opposites, so exactly one credential set is copied
                // to the child form; this same pair of checks is repeated in every handler below.
                if(NoeKarbar!="1")
                {
                    frm.SERVER = SERVER;
                    frm.USER = USER;
                    frm.PASSWORD = PASSWORD;
                    frm.BANK = BANK;

                }
                if (NoeKarbar == "1")
                {
                    frm.SERVER = MANAGESERVER;
                    frm.USER = MANAGEUSER;
                    frm.PASSWORD = MANAGEPASSWORD;
                    frm.BANK = MANAGEBANK;

                }
                // ShowDialog blocks until the add form closes, so the reload below sees whatever
                // that form wrote to the table.
                frm.ShowDialog();
            }
            catch (Exception ess)
            {
                MessageBox.Show(ess.ToString());
            }
            SqlConnection con = new SqlConnection();
            try
            {
                if (NoeKarbar != "1")
                {
                    // The connection string is built by plain concatenation of the stored
                    // credential fields.
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                con.Open();
                // ROW_NUMBER over ID gives a display row number starting at 1 in ID order, so
                // numbers close up after a deletion; the other three columns get display aliases.
                SqlDataAdapter adp = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeMasool as 'کد مسئول پخش',NameMasool as 'نام مسئول پخش',Mobile as 'شماره موبایل' From Tbl_MasoolPakhsh", con);
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                Gv_MasoolPakhsh.DataSource = tbl;
                
                con.Close();
                // Column settings must come after DataSource is set, because the grid's columns
                // only exist once the table is bound; indexes 0 to 3 follow the order of the
                // select list.
                Gv_MasoolPakhsh.Columns[0].Width = 80;
                Gv_MasoolPakhsh.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_MasoolPakhsh.Columns[1].Width = 300;
                Gv_MasoolPakhsh.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_MasoolPakhsh.Columns[2].Width = 300;
                Gv_MasoolPakhsh.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_MasoolPakhsh.Columns[3].Width = 300;
                Gv_MasoolPakhsh.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;


            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }
            finally
            {
                con.Close();
            }

        }

        /// <summary>
        /// Deletes the staff row whose code is in column 1 of the selected grid row, then reloads
        /// the grid with the same connection object.
        /// </summary>
        private void حذفمسئولپخشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection();
            try
            {
                if (NoeKarbar != "1")
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                con.Open();
                // The code cell goes through int.Parse before being put back into the SQL text.
                // With no selected row or a non-numeric code, this line throws, nothing is deleted
                // and the catch shows the exception text.
                SqlCommand cmd = new SqlCommand("Delete Tbl_MasoolPakhsh where CodeMasool=N'" + int.Parse(Gv_MasoolPakhsh.SelectedRows[0].Cells[1].Value.ToString()) + "'", con);
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("مسئول مورد نظر با موفقیت حذف گردید");
                // The connection was closed after the delete, so it is reopened here for the
                // reload query.
                con.Open();
                SqlDataAdapter adp = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeMasool as 'کد مسئول پخش',NameMasool as 'نام مسئول پخش',Mobile as 'شماره موبایل' From Tbl_MasoolPakhsh", con);
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                Gv_MasoolPakhsh.DataSource = tbl;
                
                con.Close();
                // The reload rebinds the grid, so the widths and alignment are applied again to
                // the freshly generated columns.
                Gv_MasoolPakhsh.Columns[0].Width = 80;
                Gv_MasoolPakhsh.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_MasoolPakhsh.Columns[1].Width = 300;
                Gv_MasoolPakhsh.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_MasoolPakhsh.Columns[2].Width = 300;
                Gv_MasoolPakhsh.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_MasoolPakhsh.Columns[3].Width = 300;
                Gv_MasoolPakhsh.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;



            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Refresh button: runs the same staff query as the add and delete handlers and, like
        /// them, shows the full exception text when the load fails.
        /// </summary>
        private void radButton62_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                con.Open();
                SqlDataAdapter adp = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeMasool as 'کد مسئول پخش',NameMasool as 'نام مسئول پخش',Mobile as 'شماره موبایل' From Tbl_MasoolPakhsh", con);
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                Gv_MasoolPakhsh.DataSource = tbl;

                con.Close();
                Gv_MasoolPakhsh.Columns[0].Width = 80;
                Gv_MasoolPakhsh.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_MasoolPakhsh.Columns[1].Width = 300;
                Gv_MasoolPakhsh.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_MasoolPakhsh.Columns[2].Width = 300;
                Gv_MasoolPakhsh.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_MasoolPakhsh.Columns[3].Width = 300;
                Gv_MasoolPakhsh.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                

            }
            catch (Exception es)
            {
                // Shows the whole exception text, stack trace included, not just the message.
                MessageBox.Show(es.ToString());
            }
        }

        private void Gv_MasoolPakhsh_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void radLabel270_Click(object sender, EventArgs e)
        {

        }

        private void radButton64_Click(object sender, EventArgs e)
        {
           
        }
         
      private void GV_ListFactorFroosh_KeyDown(object sender, KeyEventArgs e)
      {

      }
 
        
        /// <summary>
        /// Numbers the list grid by display position. Each time a cell is formatted, column 0 of
        /// that row is overwritten with the zero-based row index plus one, so the row at index 4
        /// shows "5" whatever the bound data holds.
        /// </summary>
        private void GV_ListPakhsh_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
                GV_ListPakhsh.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// Looks up the name of an in-stock item by the code typed in Txt_CodeKala_CharChoob.
        /// </summary>
        private void radTextBox67_TextChanged(object sender, EventArgs e)
        {
            // An empty code box is reset to "0" and the name to "-", so the int.Parse below gets a
            // number and the name shows a placeholder when code 0 has no match.
            if (Txt_CodeKala_CharChoob.Text == "")
            {
                Txt_CodeKala_CharChoob.Text = "0";
                Txt_NameKala_CharChoob.Text ="-";
            }
            SqlConnection con = new SqlConnection();
            try
            {
                // The group and warehouse boxes are cleared before the query, so they end up empty
                // even when the lookup fails.
                Txt_Groupkala_Charchob.Text = "";
                Txt_NamAnbarCharchob.Text = "";
                if (NoeKarbar != "1")
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                con.Open();
                // Only rows with MandeKol above zero match, so an item with no remaining stock is
                // not found. Non-numeric text makes int.Parse throw, which the empty catch
                // swallows.
                SqlCommand cmd = new SqlCommand("select NameKala from Tbl_Mojoodi_Kalaha where  CodeKala=N'" + int.Parse(Txt_CodeKala_CharChoob.Text) + "' and MandeKol>0 ", con);
                SqlDataReader dr = cmd.ExecuteReader();
                // If several rows match, the loop leaves the last row's name in the box. If none
                // match, the box keeps whatever it held before.
                while (dr.Read())
                {
                    Txt_NameKala_CharChoob.Text = dr[0].ToString();
                }
                
                con.Close();
            }
            catch 
            {
            }
            finally
            {
                con.Close();
            }
        }

        private void radGroupBox67_Click(object sender, EventArgs e)
        {

        }

        private void GV_Charchoob_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
           
        }

        /// <summary>
        /// Cell clicks in the stock grid: column index 17 opens LIST with amalgar "1" and index 18
        /// opens it with amalgar "2". In both cases the item code is taken from column 1 of the
        /// selected row.
        /// </summary>
        private void MasterTemplate_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                // The column index comes from the grid's CurrentCell, not from the event
                // arguments.
                int i =GV_Charchoob.CurrentCell.ColumnIndex;
                if (i.Equals(17))
                {
                    LIST frm = new LIST();
                    if (NoeKarbar != "1")
                    {
                        frm.SERVER = SERVER;
                        frm.USER = USER;
                        frm.PASSWORD = PASSWORD;
                        frm.BANK = BANK;

                    }
                    if (NoeKarbar == "1")
                    {
                        frm.SERVER = MANAGESERVER;
                        frm.USER = MANAGEUSER;
                        frm.PASSWORD = MANAGEPASSWORD;
                        frm.BANK = MANAGEBANK;

                    }
                    // With no selected row, this indexing throws and the catch drops the click
                    // silently.
                    frm.CodeKala = GV_Charchoob.SelectedRows[0].Cells[1].Value.ToString();
                    frm.amalgar = "1";
                    // Show is not modal, so several LIST windows can be open at the same time.
                    frm.Show();
                }
                if (GV_Charchoob.CurrentCell.ColumnIndex.Equals(18))
                {
                    LIST frm = new LIST();
                    if (NoeKarbar != "1")
                    {
                        frm.SERVER = SERVER;
                        frm.USER = USER;
                        frm.PASSWORD = PASSWORD;
                        frm.BANK = BANK;

                    }
                    if (NoeKarbar == "1")
                    {
                        frm.SERVER = MANAGESERVER;
                        frm.USER = MANAGEUSER;
                        frm.PASSWORD = MANAGEPASSWORD;
                        frm.BANK = MANAGEBANK;

                    }
                    frm.CodeKala = GV_Charchoob.SelectedRows[0].Cells[1].Value.ToString();
                    frm.amalgar = "2";
                    frm.Show();
                }

            }
            catch 
            {
            }

        }

        /// <summary>
        /// Changing the dropdown resets the item code to "0" and clears the warehouse name, so a
        /// stale lookup result is not left next to the new choice.
        /// </summary>
        private void radDropDownList14_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            Txt_CodeKala_CharChoob.Text = "0";
            Txt_NamAnbarCharchob.Text = "";
        }

        /// <summary>
        /// Opens the device form modally with amalgar "1", then reloads the device grid from
        /// Tbl_Dastgah_Poz.
        /// </summary>
        private void radButton67_Click(object sender, EventArgs e)
        {
            try
            {
                Add_DastgahPose frm = new Add_DastgahPose();
                if (NoeKarbar != "1")
                {
                    frm.SERVER = SERVER;
                    frm.USER = USER;
                    frm.PASSWORD = PASSWORD;
                    frm.BANK = BANK;
                    // amalgar is set to "1" in both credential branches, so this path always
                    // passes the same value.
                    frm.amalgar = "1";
                }
                if (NoeKarbar == "1")
                {
                    frm.SERVER = MANAGESERVER;
                    frm.USER = MANAGEUSER;
                    frm.PASSWORD = MANAGEPASSWORD;
                    frm.BANK = MANAGEBANK;
                    frm.amalgar = "1";
                }
                frm.ShowDialog();


                SqlConnection con = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                // The connection is never opened here; SqlDataAdapter.Fill opens a closed
                // connection itself and closes it again, so the Close call below has no connection
                // left to close.
                SqlDataAdapter adp = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,CodeDastgah,NameDastgah,Serial,Poshtiban,Terminal,Pazirande,NameBank,CodeBank,NameHesab,CodeMasool,NameMasool from Tbl_Dastgah_Poz ", con);
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                Gv_DastgahPoz.DataSource = tbl;
                con.Close();
              
                // This query uses raw column names rather than aliases, so the header text is set
                // in code. Indexes 0 to 11 must stay in the same order as the twelve columns in
                // the select list.
                Gv_DastgahPoz.Columns[0].HeaderText = "ردیف";
                Gv_DastgahPoz.Columns[0].Width = 80;
                Gv_DastgahPoz.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_DastgahPoz.Columns[1].HeaderText = "کد دستگاه";
                Gv_DastgahPoz.Columns[1].Width = 100;
                Gv_DastgahPoz.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_DastgahPoz.Columns[2].HeaderText = "نام دستگاه";
                Gv_DastgahPoz.Columns[2].Width = 150;
                Gv_DastgahPoz.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_DastgahPoz.Columns[3].HeaderText = "سریال دستگاه";
                Gv_DastgahPoz.Columns[3].Width = 150;
                Gv_DastgahPoz.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_DastgahPoz.Columns[4].HeaderText = "شرکت پشتیبان";
                Gv_DastgahPoz.Columns[4].Width = 250;
                Gv_DastgahPoz.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_DastgahPoz.Columns[5].HeaderText = "شماره ترمینال";
                Gv_DastgahPoz.Columns[5].Width = 150;
                Gv_DastgahPoz.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_DastgahPoz.Columns[6].HeaderText = "پذیرنده";
                Gv_DastgahPoz.Columns[6].Width = 200;
                Gv_DastgahPoz.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_DastgahPoz.Columns[7].HeaderText = "نام بانک";
                Gv_DastgahPoz.Columns[7].Width = 200;
                Gv_DastgahPoz.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_DastgahPoz.Columns[8].HeaderText = "کد بانک";
                Gv_DastgahPoz.Columns[8].Width = 150;
                Gv_DastgahPoz.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_DastgahPoz.Columns[9].HeaderText = "نام حساب";
                Gv_DastgahPoz.Columns[9].Width = 200;
                Gv_DastgahPoz.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_DastgahPoz.Columns[10].HeaderText = "کد مسئول پخش";
                Gv_DastgahPoz.Columns[10].Width = 250;
                Gv_DastgahPoz.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_DastgahPoz.Columns[11].HeaderText = "نام مسئول پخش";
                Gv_DastgahPoz.Columns[11].Width = 250;
                Gv_DastgahPoz.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                

            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }

        }

        private void Gv_DastgahPoz_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void radButton66_Click(object sender, EventArgs e)
        {

        }

        private void حذفدستگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the sales invoice form modally for the invoice number in column 1 of the selected
        /// list row. Before that it sets value to 1 and gives Titr and NoeFactor the same text.
        /// </summary>
        private void مشاهدهفاکتورToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                FactorForoosh frm = new FactorForoosh();
                
                if (NoeKarbar != "1")
                {
                    frm.SERVER = SERVER;
                    frm.USER = USER;
                    frm.PASSWORD = PASSWORD;
                    frm.BANK = BANK;
                    frm.value = 1;
                    
                    frm.Titr = "فاکتور فروش";
                    frm.NoeFactor = "فاکتور فروش";
                }
                if (NoeKarbar == "1")
                {
                    frm.SERVER = MANAGESERVER;
                    frm.USER = MANAGEUSER;
                    frm.PASSWORD = MANAGEPASSWORD;
                    frm.BANK = MANAGEBANK;
                    frm.value = 1;
                   
                    frm.Titr = "فاکتور فروش";
                    frm.NoeFactor = "فاکتور فروش";
                }
                // int.Parse on the cell text throws for an empty or non-numeric cell or when no
                // row is selected. The catch then swallows it and the dialog is not shown.
                frm.ShomareFactor = int.Parse(GV_ListPakhsh.SelectedRows[0].Cells[1].Value.ToString());
                frm.ShowDialog();
                
            }
            catch
            {

            }
        }

        private void GV_ListFactorFroosh_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Opens the list form without blocking and passes the name shown in the Namekarbar label
        /// as karbar. There is no try block here, so an exception from the child form reaches the
        /// caller.
        /// </summary>
        private void radButton70_Click(object sender, EventArgs e)
        {
            ListPakhsh frm = new ListPakhsh();
            if (NoeKarbar != "1")
            {
                frm.SERVER = SERVER;
                frm.USER = USER;
                frm.PASSWORD = PASSWORD;
                frm.BANK = BANK;
              

            }
            if (NoeKarbar == "1")
            {
                frm.SERVER = MANAGESERVER;
                frm.USER = MANAGEUSER;
                frm.PASSWORD = MANAGEPASSWORD;
                frm.BANK = MANAGEBANK;
               

            }
            frm.karbar = Namekarbar.Text;
            frm.Show();
        }

        private void GV_ListPakhsh_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the payment form modally with the chosen credential set; no row data is passed.
        /// </summary>
        private void radButton68_Click(object sender, EventArgs e)
        {
            FormPardakht frm = new FormPardakht();
            if (NoeKarbar != "1")
            {
                frm.SERVER = SERVER;
                frm.USER = USER;
                frm.PASSWORD = PASSWORD;
                frm.BANK = BANK;
            }
            if (NoeKarbar == "1")
            {
                frm.SERVER = MANAGESERVER;
                frm.USER = MANAGEUSER;
                frm.PASSWORD = MANAGEPASSWORD;
                frm.BANK = MANAGEBANK;
            }
            frm.ShowDialog();
        }

        /// <summary>
        /// Double-clicking the report grid opens the receipt detail form for the value in column 2
        /// of the selected row. The value is passed as a string and is not parsed.
        /// </summary>
        private void GV_GozareshListPakhsh_DoubleClick(object sender, EventArgs e)
        {
            RizDaryaft frm = new RizDaryaft();
            if (NoeKarbar != "1")
            {
                frm.SERVER = SERVER;
                frm.USER = USER;
                frm.PASSWORD = PASSWORD;
                frm.BANK = BANK;
            }
            if (NoeKarbar == "1")
            {
                frm.SERVER = MANAGESERVER;
                frm.USER = MANAGEUSER;
                frm.PASSWORD = MANAGEPASSWORD;
                frm.BANK = MANAGEBANK;
            }
            // A double-click with no selected row or an empty cell shows the exception text
            // instead of opening the form.
            try
            {
                frm.ShomareResid = GV_GozareshListPakhsh.SelectedRows[0].Cells[2].Value.ToString();
                frm.ShowDialog();
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }
        }
    }
}
