/*
 * Handles a set of MainForm events: switching the packaging type and converting stock counts,
 * editing and deleting rows in the visitor and distribution-staff grids, loading every accounting
 * document, saving one title row, and opening the ledger and message windows. Every database
 * action and child form picks its login from NoeKarbar. When it equals "1", the MANAGESERVER,
 * MANAGEUSER, MANAGEPASSWORD and MANAGEBANK values are used; otherwise SERVER, USER, PASSWORD and
 * BANK are used. Each SQL action opens its own SqlConnection, runs one query or command, and
 * closes it. The three count boxes share the karton, baste and tedad fields with radTextBox19,
 * which writes products into them. Edit and delete actions read the selected grid row by cell
 * index, then reload the whole grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Data.SqlClient;
using System.Data;
using BPersianCalender;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Data;
using Stimulsoft.Report;

namespace WELSATRA
{
    public partial class MainForm : RadForm
	{
        /// <summary>
        /// Runs whenever the packaging-type text changes. It enables or disables radTextBox40,
        /// radTextBox41 and radTextBox38 to match the chosen type. It then repeats the zero-field
        /// checks that the boxes' own handlers make, so a value that is already present gets
        /// flagged at once.
        /// </summary>
        private void Txt_NoeBastebandi_TextChanged(object sender, EventArgs e)
        {
            // For the carton text, only radTextBox40 is locked. Both checks below can fire one
            // after the other, so the user may see two identical dialogs in a row.
            if (Txt_NoeBastebandi.Text == "کارتن")
            {
                radTextBox40.Enabled = false;
                radTextBox41.Enabled = true;
                radTextBox38.Enabled = true;

                // A nonzero value in radTextBox41 while baste is 0 is flagged. The dialog only
                // warns; it neither clears nor changes the box.
                if (baste == 0 && radTextBox41.Text != "0")
                {
                    MessageBoxInfo Msg = new MessageBoxInfo();
                    Msg.MATN = "امکان تبدیل به این نوع از بسته بندی برای کالای مورد نظر وجود ندارد";
                    Msg.ShowDialog();
                }

                // The return ends the handler after this warning. No later branch could match
                // anyway, because each compares against a different text.
                if (tedad == 0 && radTextBox38.Text != "0")
                {
                    MessageBoxInfo Msg = new MessageBoxInfo();
                    Msg.MATN = "امکان تبدیل به این نوع از بسته بندی برای کالای مورد نظر وجود ندارد";
                    Msg.ShowDialog();
                    return;
                }
            }
            
            // For the pack text, radTextBox40 and radTextBox41 are both locked, and only
            // radTextBox38 stays open, so only the tedad check applies here.
            if (Txt_NoeBastebandi.Text == "بسته")
            {
                radTextBox40.Enabled = false;
                radTextBox41.Enabled = false;
                radTextBox38.Enabled = true;

                if (tedad == 0 && radTextBox38.Text != "0")
                {
                    MessageBoxInfo Msg = new MessageBoxInfo();
                    Msg.MATN = "امکان تبدیل به این نوع از بسته بندی برای کالای مورد نظر وجود ندارد";
                    Msg.ShowDialog();
                    return;
                }
            }
            
            // For the unit text, all three boxes are locked and nothing is checked.
            if (Txt_NoeBastebandi.Text == "عدد")
            {
                radTextBox38.Enabled = false;
                radTextBox40.Enabled = false;
                radTextBox41.Enabled = false;
            }

            // An empty type re-enables all three boxes. Any other text that matches none of the
            // four branches leaves the enabled states exactly as they were.
            if (Txt_NoeBastebandi.Text == "")
            {
                radTextBox38.Enabled = true;
                radTextBox40.Enabled = true;
                radTextBox41.Enabled = true;
            }


        }

        /// <summary>
        /// Keeps radTextBox40 from staying blank and warns when it holds a nonzero value while
        /// karton is 0.
        /// </summary>
        private void radTextBox40_TextChanged(object sender, EventArgs e)
        {
            // Writing "0" here raises TextChanged again. On that second pass the text is "0", so
            // neither branch runs and the recursion stops after one level.
            if (radTextBox40.Text == "")
            {
                radTextBox40.Text = "0";
            }

            // The message box only informs the user. The entered value stays in the box, and the
            // return is the last step either way.
            if (karton == 0 && radTextBox40.Text != "0")
            {
                MessageBoxInfo Msg = new MessageBoxInfo();
                Msg.MATN = "امکان تبدیل به این نوع از بسته بندی برای کالای مورد نظر وجود ندارد";
                Msg.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// Same pattern as the radTextBox40 handler, but radTextBox41 is checked against baste.
        /// </summary>
        private void radTextBox41_TextChanged(object sender, EventArgs e)
        {
            if (radTextBox41.Text == "")
            {
                radTextBox41.Text = "0";
            }

            if (baste == 0 && radTextBox41.Text != "0")
            {
                MessageBoxInfo Msg = new MessageBoxInfo();
                Msg.MATN = "امکان تبدیل به این نوع از بسته بندی برای کالای مورد نظر وجود ندارد";
                Msg.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// Same pattern again, with radTextBox38 checked against tedad.
        /// </summary>
        private void radTextBox38_TextChanged(object sender, EventArgs e)
        {
            if (radTextBox38.Text == "")
            {
                radTextBox38.Text = "0";
            }

            if (tedad == 0 && radTextBox38.Text != "0")
            {
                MessageBoxInfo Msg = new MessageBoxInfo();
                Msg.MATN = "امکان تبدیل به این نوع از بسته بندی برای کالای مورد نظر وجود ندارد";
                Msg.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// Fills the three count boxes by multiplying the whole number in radTextBox19 by karton,
        /// baste and tedad. For example, text "3" with karton 2, baste 5 and tedad 10 gives 6, 15
        /// and 30.
        /// </summary>
        private void radTextBox19_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each assignment raises that box's TextChanged handler. When a field is 0 the
                // product is "0", so the zero-field warning in that handler never fires from here.
                radTextBox40.Text = (int.Parse(radTextBox19.Text) * karton).ToString();

                radTextBox41.Text = (int.Parse(radTextBox19.Text) * baste).ToString();

                radTextBox38.Text = (int.Parse(radTextBox19.Text) * tedad).ToString();
            }
            catch (FormatException)
            {
                // Text that int.Parse rejects, such as an empty box, letters or a decimal, jumps
                // here before any of the three boxes is assigned. The boxes keep their values.
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes a 1-based row number into the first cell of every row as it is formatted; row
        /// index 0 shows "1" and row index 4 shows "5". Because it runs on each redraw, the numbers
        /// follow the current row order after sorting or filtering.
        /// </summary>
        private void Gv_PishFactor_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            Gv_PishFactor.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        

        /// <summary>
        /// Opens AddVizitor modally for the selected visitor, then always reloads Gv_Vizitorha so
        /// any saved change appears. The reload also runs when the dialog could not be opened.
        /// </summary>
        private void ویرایشویزیتورموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddVizitor frm = new AddVizitor();

                // The two branches differ only in which login set is handed over. Cells 1, 2 and 3
                // of the selected row are read as code, name and mobile, so the grid's column
                // order must match those indexes.
                if (NoeKarbar != "1")
                {
                    frm.SERVER = SERVER;
                    frm.USER = USER;
                    frm.PASSWORD = PASSWORD;
                    frm.BANK = BANK;
                    frm.Name1 = Gv_Vizitorha.SelectedRows[0].Cells[2].Value.ToString();
                    frm.Code1 = Gv_Vizitorha.SelectedRows[0].Cells[1].Value.ToString();
                    frm.Mobile1 = Gv_Vizitorha.SelectedRows[0].Cells[3].Value.ToString();
                    


                }

                if (NoeKarbar == "1")
                {
                    frm.SERVER = MANAGESERVER;
                    frm.USER = MANAGEUSER;
                    frm.PASSWORD = MANAGEPASSWORD;
                    frm.BANK = MANAGEBANK;
                    frm.Name1 = Gv_Vizitorha.SelectedRows[0].Cells[2].Value.ToString();
                    frm.Code1 = Gv_Vizitorha.SelectedRows[0].Cells[1].Value.ToString();
                    frm.Mobile1 = Gv_Vizitorha.SelectedRows[0].Cells[3].Value.ToString();
                    
                    
                }

                // ShowDialog blocks until AddVizitor closes, so the reload below sees whatever
                // that form saved. With no row selected, SelectedRows[0] throws before this line
                // and the exception text is shown.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }


            // The connection built first is replaced by whichever branch below matches NoeKarbar.
            // The first branch repeats the initial login set, so only the "1" case really changes
            // it.
            try
            {
                SqlConnection SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); 
                if (NoeKarbar != "1")
                {
                    SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    SqlCon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                
                SqlCon.Open();

                // The select returns three columns, yet the layout code below sizes four and reads
                // codes from index 1. The grid's column 0 is therefore expected to exist apart
                // from this query.
                SqlDataAdapter SqlDA = new SqlDataAdapter("Select CodeVizitoor as 'کد ویزیتور',NameVizitor as 'نام ویزیتور',Mobile as 'شماره موبایل' From Tbl_Vizitorha", SqlCon);
                DataTable SqlDT = new DataTable();
                SqlDA.Fill(SqlDT);
                Gv_Vizitorha.DataSource = SqlDT;

                SqlCon.Close();

                // Widths and alignment are set after each rebind because assigning a new
                // DataSource rebuilds the columns. Any failure in this block, such as a missing
                // column index, ends silently with no message.
                Gv_Vizitorha.Columns[0].Width = 80;
                Gv_Vizitorha.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Vizitorha.Columns[1].Width = 300;
                Gv_Vizitorha.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Vizitorha.Columns[2].Width = 300;
                Gv_Vizitorha.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Vizitorha.Columns[3].Width = 300;
                Gv_Vizitorha.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes the selected visitor by code, then reloads the grid.
        /// Nothing happens unless the dialog's YESNO text equals the affirmative "بله".
        /// </summary>
        private void حذفویزیتورموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string yesNo = "";

            MessageBoxWarning Okn = new MessageBoxWarning();
            Okn.MATN = "آیا از حذف ویزیتور مورد نظر اطمینان دارید ؟";
            Okn.ShowDialog();
            yesNo = Okn.YESNO;

            if (yesNo == "بله")
            {
                try
                {
                    // The login is chosen from NoeKarbar the same way as in the edit handlers.
                    SqlConnection SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); 
                    if (NoeKarbar != "1")
                    {
                        SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        SqlCon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    
                    // The code cell goes through int.Parse before it is placed in the statement,
                    // so "007" becomes where CodeVizitoor=N'7'. A non-numeric code, or no selected
                    // row, throws here, before the connection opens; nothing is deleted and the
                    // error text is shown.
                    SqlCommand SC = new SqlCommand("delete Tbl_Vizitorha where CodeVizitoor=N'" + int.Parse(Gv_Vizitorha.SelectedRows[0].Cells[1].Value.ToString()) + "'", SqlCon);
                    SqlCon.Open();
                    SC.ExecuteNonQuery();

                    SqlCon.Close();

                    // The success message depends only on ExecuteNonQuery returning without an
                    // exception.
                    MessageBox.Show("ویزیتور مورد نظر با موفقیت حذف گردید");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // The grid is reloaded whether or not the delete above succeeded.
                try
                {
                    SqlConnection SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); 
                    if (NoeKarbar != "1")
                    {
                        SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        SqlCon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    
                    SqlCon.Open();

                    SqlDataAdapter SqlDA = new SqlDataAdapter("Select CodeVizitoor as 'کد ویزیتور',NameVizitor as 'نام ویزیتور',Mobile as 'شماره موبایل' From Tbl_Vizitorha", SqlCon);
                    DataTable SqlDT = new DataTable();
                    SqlDA.Fill(SqlDT);
                    Gv_Vizitorha.DataSource = SqlDT;

                    SqlCon.Close();

                    Gv_Vizitorha.Columns[0].Width = 80;
                    Gv_Vizitorha.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_Vizitorha.Columns[1].Width = 300;
                    Gv_Vizitorha.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_Vizitorha.Columns[2].Width = 300;
                    Gv_Vizitorha.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_Vizitorha.Columns[3].Width = 300;
                    Gv_Vizitorha.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same flow as the visitor edit handler, but it opens AddMasoolPakhsh and reads code, name
        /// and mobile from cells 1, 2 and 3 of Gv_MasoolPakhsh. The dialog is modal, and the grid
        /// is reloaded afterwards.
        /// </summary>
        private void ویرایشمسئولپخشموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddMasoolPakhsh frm = new AddMasoolPakhsh();

                if (NoeKarbar != "1")
                {
                    frm.SERVER = SERVER;
                    frm.USER = USER;
                    frm.PASSWORD = PASSWORD;
                    frm.BANK = BANK;
                    frm.Name1 = Gv_MasoolPakhsh.SelectedRows[0].Cells[2].Value.ToString();
                    frm.Code1 = Gv_MasoolPakhsh.SelectedRows[0].Cells[1].Value.ToString();
                    frm.Mobile1 = Gv_MasoolPakhsh.SelectedRows[0].Cells[3].Value.ToString();



                }

                if (NoeKarbar == "1")
                {
                    frm.SERVER = MANAGESERVER;
                    frm.USER = MANAGEUSER;
                    frm.PASSWORD = MANAGEPASSWORD;
                    frm.BANK = MANAGEBANK;
                    frm.Name1 = Gv_MasoolPakhsh.SelectedRows[0].Cells[2].Value.ToString();
                    frm.Code1 = Gv_MasoolPakhsh.SelectedRows[0].Cells[1].Value.ToString();
                    frm.Mobile1 = Gv_MasoolPakhsh.SelectedRows[0].Cells[3].Value.ToString();


                }

                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }


            // The reload runs even when opening the dialog failed, for example when no row was
            // selected.
            try
            {
                SqlConnection SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); 
                if (NoeKarbar != "1")
                {
                    SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    SqlCon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                
                SqlCon.Open();

                // ROW_NUMBER over ID becomes column 0, which puts code, name and mobile at indexes
                // 1 to 3. That matches the cell indexes used by the edit and delete handlers. Row
                // numbers are recomputed on each load, so they close up after a delete.
                SqlDataAdapter SqlDA = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeMasool as 'کد مسئول پخش',NameMasool as 'نام مسئول پخش',Mobile as 'شماره موبایل' From Tbl_MasoolPakhsh", SqlCon);
                DataTable SqlDT = new DataTable();
                SqlDA.Fill(SqlDT);
                Gv_MasoolPakhsh.DataSource = SqlDT;


                SqlCon.Close();

                // The columns are re-sized after every bind, and any error here is swallowed
                // without a message.
                Gv_MasoolPakhsh.Columns[0].Width = 80;
                Gv_MasoolPakhsh.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_MasoolPakhsh.Columns[1].Width = 300;
                Gv_MasoolPakhsh.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_MasoolPakhsh.Columns[2].Width = 300;
                Gv_MasoolPakhsh.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_MasoolPakhsh.Columns[3].Width = 300;
                Gv_MasoolPakhsh.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Confirms and then deletes the selected distribution staff member by CodeMasool,
        /// reloading the grid afterwards. It mirrors the visitor delete handler.
        /// </summary>
        private void حذفمسئولپخشموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string yesNo = "";

            MessageBoxWarning Okn = new MessageBoxWarning();
            Okn.MATN = "آیا از حذف مسئول پخش مورد نظر اطمینان دارید ؟";
            Okn.ShowDialog();
            yesNo = Okn.YESNO;

            if (yesNo == "بله")
            {
                try
                {
                    SqlConnection SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); 
                    if (NoeKarbar != "1")
                    {
                        SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        SqlCon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    
                    SqlCon.Open();

                    // As with visitors, the code is parsed to an int first, so leading zeros are
                    // dropped and a non-numeric cell aborts the delete and shows the error text.
                    SqlCommand SC = new SqlCommand("delete Tbl_MasoolPakhsh where CodeMasool=N'" + int.Parse(Gv_MasoolPakhsh.SelectedRows[0].Cells[1].Value.ToString()) + "'", SqlCon);
                    SC.ExecuteNonQuery();

                    SqlCon.Close();

                    MessageBox.Show("مسئول پخش مورد نظر با موفقیت حذف گردید");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // The reload always follows a confirmed delete attempt, even one that failed.
                try
                {
                    SqlConnection SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); 
                    if (NoeKarbar != "1")
                    {
                        SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        SqlCon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    
                    SqlCon.Open();

                    SqlDataAdapter SqlDA = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeMasool as 'کد مسئول پخش',NameMasool as 'نام مسئول پخش',Mobile as 'شماره موبایل' From Tbl_MasoolPakhsh", SqlCon);
                    DataTable SqlDT = new DataTable();
                    SqlDA.Fill(SqlDT);
                    Gv_MasoolPakhsh.DataSource = SqlDT;


                    SqlCon.Close();

                    Gv_MasoolPakhsh.Columns[0].Width = 80;
                    Gv_MasoolPakhsh.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_MasoolPakhsh.Columns[1].Width = 300;
                    Gv_MasoolPakhsh.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_MasoolPakhsh.Columns[2].Width = 300;
                    Gv_MasoolPakhsh.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    Gv_MasoolPakhsh.Columns[3].Width = 300;
                    Gv_MasoolPakhsh.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Loads every row of Table_Asnad into GV_AllSanad, with no filter. The chosen login
        /// follows NoeKarbar, and any failure leaves the grid as it was.
        /// </summary>
        private void radButton42_Click(object sender, EventArgs e) // کارتکس اسناد
        {

            try
            {
                SqlConnection SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); 
                if (NoeKarbar != "1")
                {                                       
                    SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {
                    SqlCon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                
                SqlCon.Open();

                // ROW is numbered by ID. Name is replaced by a short label only when NoeSanad,
                // leading spaces aside, equals one of the two invoice texts; any other keeps its
                // own Name.
                SqlDataAdapter SqlDA = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad", SqlCon);
                DataTable SqlDT = new DataTable();
                SqlDA.Fill(SqlDT);
                GV_AllSanad.DataSource = SqlDT;

                SqlCon.Close();
            }
            catch
            {
 
            }
        }

        /// <summary>
        /// Saves the text of Txt_TitrHavaleTajmiee as Titr on the Tbl_TitrVaOnvan row whose id is
        /// '3'.
        /// </summary>
        private void radButton43_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a truly empty box is refused. Text made of spaces passes this check and is
                // saved as is.
                if (Txt_TitrHavaleTajmiee.Text == "")
                {
                    MessageBox.Show("لطفا یک تیر را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SqlConnection SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                if (NoeKarbar != "1")
                {
                    SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {
                    SqlCon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                SqlCon.Open();

                // The title goes in as the @Titr parameter, so quotes or other special characters
                // in it are stored literally. If no row has id '3', nothing changes, but the
                // success message still appears.
                SqlCommand SC = new SqlCommand(@"Update Tbl_TitrVaOnvan Set Titr=@Titr where id='3'", SqlCon);
                SC.Parameters.AddWithValue("@Titr", Txt_TitrHavaleTajmiee.Text);
                SC.ExecuteNonQuery();

                SqlCon.Close();

                MessageBox.Show("تیتر با موفقیت بروزرسانی گردید");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Opens Kartext modally for the item code typed in Txt_CodekalaT, with the login chosen by
        /// NoeKarbar. The code is passed unchecked, so an empty box hands over an empty CodeKala.
        /// There is no try block, so an exception here propagates out of the click handler.
        /// </summary>
        private void radButton52_Click_1(object sender, EventArgs e)
        {
            Kartext frm = new Kartext();
            
            if (NoeKarbar != "1")
            {
                frm.SERVER = SERVER;
                frm.USER = USER;
                frm.PASSWORD = PASSWORD;
                frm.BANK = BANK;
                frm.CodeKala = Txt_CodekalaT.Text;
            }
            if (NoeKarbar == "1")
            {

                frm.SERVER = MANAGESERVER;
                frm.USER = MANAGEUSER;
                frm.PASSWORD = MANAGEPASSWORD;
                frm.BANK = MANAGEBANK;
                frm.CodeKala = Txt_CodekalaT.Text;
            }

            frm.ShowDialog();
        }

        /// <summary>
        /// Opens KartexKalaha modally with only the login chosen by NoeKarbar and no item filter.
        /// </summary>
        private void radButton44_Click(object sender, EventArgs e)
        {
            KartexKalaha frm = new KartexKalaha();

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
        /// Opens PeyghamhayeBazargani with the login chosen by NoeKarbar.
        /// </summary>
        private void radButton54_Click(object sender, EventArgs e)
        {
            PeyghamhayeBazargani frm = new PeyghamhayeBazargani();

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

            // Show is modeless, so this handler returns at once and MainForm stays usable. Each
            // click creates another independent window.
            frm.Show();
        }
    }
}
