/*
 * Event handlers on the main form do five jobs: copy grid rows into a chosen SQL Server database
 * and table, list a database's tables, open child dialogs, delete a received document with its
 * linked records, and fill document grids by number or by date range. Each handler that touches
 * the database first picks a connection setup from NoeKarbar: the MANAGE* server, database and
 * login when it equals "1", and the SERVER, BANK, USER and PASSWORD fields otherwise. Child
 * dialogs receive the same four values through properties before ShowDialog. Choosing a database
 * fills Txt_Table_Excel, which the grid-to-database copy then reads as its target table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.VisualBasic;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {//این فرم، فرم اصلی و پایه برنامه پاکسان بوده و دارای منو های مختلف در جهت ارائه خدمات به کاربر جهت تکمیل اطلاعات مربوط به افراد و اسناد می باشد.

        /// <summary>
        /// Inserts every row of radGridView1 into the table named in Txt_Table_Excel inside the
        /// database named in Txt_BankExcel. Cells 1 to 27 map in order onto 27 target columns, and
        /// cell 0 is never read. Each row is its own INSERT with its own open and close, so an
        /// exception partway through leaves the earlier rows in the table. It also skips the
        /// success message and shows only the warning.
        /// </summary>
        private void Btn_ExcelToBank_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Both names are required because they form the three-part target name; without
                // them the INSERT text would have empty brackets.
                if (Txt_Table_Excel.Text == "")
                {
                    MessageBox.Show("لطفا نام یک جدول را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Txt_BankExcel.Text == "")
                {
                    MessageBox.Show("لطفا بانک مورد نظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SqlConnection con = new SqlConnection();
                // The two tests are complements, so exactly one replaces the empty connection. For
                // example, NoeKarbar "1" uses MANAGESERVER/MANAGEBANK, while "2" or null falls
                // into the first branch.
                if (NoeKarbar != "1")
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                SqlDataAdapter da = new SqlDataAdapter("Select * From " + Txt_Table_Excel.Text + "", con);
                // Rows.Count - 1 is the last index, so a grid with 3 rows runs i = 0, 1, 2, and an
                // empty grid runs no inserts but still shows the success message.
                for (int i = 0; i <= radGridView1.Rows.Count - 1; i++)
                {
                    // Calling ToString on each cell means a row with a null cell value throws
                    // here, before its INSERT runs. The catch block then ends the whole import.
                    string Column1_value = radGridView1.Rows[i].Cells[1].Value.ToString();
                    string Column2_value = radGridView1.Rows[i].Cells[2].Value.ToString();
                    string Column3_value = radGridView1.Rows[i].Cells[3].Value.ToString();
                    string Column4_value = radGridView1.Rows[i].Cells[4].Value.ToString();
                    string Column5_value = radGridView1.Rows[i].Cells[5].Value.ToString();
                    string Column6_value = radGridView1.Rows[i].Cells[6].Value.ToString();
                    string Column7_value = radGridView1.Rows[i].Cells[7].Value.ToString();
                    string Column8_value = radGridView1.Rows[i].Cells[8].Value.ToString();
                    string Column9_value = radGridView1.Rows[i].Cells[9].Value.ToString();
                    string Column10_value = radGridView1.Rows[i].Cells[10].Value.ToString();
                    string Column11_value = radGridView1.Rows[i].Cells[11].Value.ToString();
                    string Column12_value = radGridView1.Rows[i].Cells[12].Value.ToString();
                    string Column13_value = radGridView1.Rows[i].Cells[13].Value.ToString();
                    string Column14_value = radGridView1.Rows[i].Cells[14].Value.ToString();
                    string Column15_value = radGridView1.Rows[i].Cells[15].Value.ToString();
                    string Column16_value = radGridView1.Rows[i].Cells[16].Value.ToString();
                    string Column17_value = radGridView1.Rows[i].Cells[17].Value.ToString();
                    string Column18_value = radGridView1.Rows[i].Cells[18].Value.ToString();
                    string Column19_value = radGridView1.Rows[i].Cells[19].Value.ToString();
                    string Column20_value = radGridView1.Rows[i].Cells[20].Value.ToString();
                    string Column21_value = radGridView1.Rows[i].Cells[21].Value.ToString();
                    string Column22_value = radGridView1.Rows[i].Cells[22].Value.ToString();
                    string Column23_value = radGridView1.Rows[i].Cells[23].Value.ToString();
                    string Column24_value = radGridView1.Rows[i].Cells[24].Value.ToString();
                    string Column25_value = radGridView1.Rows[i].Cells[25].Value.ToString();
                    string Column26_value = radGridView1.Rows[i].Cells[26].Value.ToString();
                    string Column27_value = radGridView1.Rows[i].Cells[27].Value.ToString();
                    // Any ']' inside the database or table name is doubled so that it stays inside
                    // the bracket-quoted identifier. Parameter @ColumnN receives cell N, so for
                    // example cell 4 lands in CODEMELLI and cell 27 in Mahiat.
                    SqlCommand cmd = new SqlCommand("Insert Into [" + Txt_BankExcel.Text.Replace("]", "]]") + "].dbo.[" + Txt_Table_Excel.Text.Replace("]", "]]") + "] (NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,Mahiat) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27)", con);
                    // The connection is opened once per row and closed after ExecuteNonQuery, so
                    // it is never open across loop iterations when the row succeeds.
                    con.Open();
                    // The assignment to Value after AddWithValue sets the raw cell object as the
                    // value actually sent for the parameter.
                    cmd.Parameters.AddWithValue("@Column1 ", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[1].Value;
                    cmd.Parameters.AddWithValue("@Column2 ", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[2].Value;
                    cmd.Parameters.AddWithValue("@Column3 ", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[3].Value;
                    cmd.Parameters.AddWithValue("@Column4 ", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[4].Value;
                    cmd.Parameters.AddWithValue("@Column5 ", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[5].Value;
                    cmd.Parameters.AddWithValue("@Column6 ", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[6].Value;
                    cmd.Parameters.AddWithValue("@Column7 ", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[7].Value;
                    cmd.Parameters.AddWithValue("@Column8 ", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[8].Value;
                    cmd.Parameters.AddWithValue("@Column9 ", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[9].Value;
                    cmd.Parameters.AddWithValue("@Column10", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[10].Value;
                    cmd.Parameters.AddWithValue("@Column11", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[11].Value;
                    cmd.Parameters.AddWithValue("@Column12", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[12].Value;
                    cmd.Parameters.AddWithValue("@Column13", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[13].Value;
                    cmd.Parameters.AddWithValue("@Column14", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[14].Value;
                    cmd.Parameters.AddWithValue("@Column15", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[15].Value;
                    cmd.Parameters.AddWithValue("@Column16", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[16].Value;
                    cmd.Parameters.AddWithValue("@Column17", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[17].Value;
                    cmd.Parameters.AddWithValue("@Column18", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[18].Value;
                    cmd.Parameters.AddWithValue("@Column19", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[19].Value;
                    cmd.Parameters.AddWithValue("@Column20", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[20].Value;
                    cmd.Parameters.AddWithValue("@Column21", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[21].Value;
                    cmd.Parameters.AddWithValue("@Column22", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[22].Value;
                    cmd.Parameters.AddWithValue("@Column23", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[23].Value;
                    cmd.Parameters.AddWithValue("@Column24", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[24].Value;
                    cmd.Parameters.AddWithValue("@Column25", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[25].Value;
                    cmd.Parameters.AddWithValue("@Column26", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[26].Value;
                    cmd.Parameters.AddWithValue("@Column27", SqlDbType.NVarChar).Value = radGridView1.Rows[i].Cells[27].Value;
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
                // This line is reached only when every row's INSERT has run without an exception.
                MessageBox.Show("اطلاعات با موفقیت ثبت گردید");
            }
            catch
            {
                MessageBox.Show("هنگام انتقال اطلاعات مشکلی بوجود آمده است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills Txt_Table_Excel with the table names of the database just picked in Txt_BankExcel,
        /// which gives Btn_ExcelToBank_Click_1 its target list. Names are appended to the existing
        /// items, so choosing a database again adds its names again.
        /// </summary>
        private void Txt_BankExcel_SelectedIndexChanged_1(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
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
                // INFORMATION_SCHEMA.TABLES is read through a three-part name, so the connection's
                // own catalog is not the one listed. Under the SQL standard this view also returns
                // views. The ']' doubling keeps the chosen name inside its brackets.
                SqlCommand cmd = new SqlCommand("SELECT TABLE_NAME FROM  [" + Txt_BankExcel.Text.Replace("]", "]]") + "].INFORMATION_SCHEMA.TABLES", con);
                IDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // dr[0] is TABLE_NAME, the only column selected.
                    Txt_Table_Excel.Items.Add(dr[0].ToString());
                }
                con.Close();
            }
            catch
            {
                MessageBox.Show("مشکلی در خواندن بانک اطلاعاتی بوجود امده است دوباره تلاش نمایید");

            }
        }

        private void GV_SanadGheireMovazene_DoubleClick(object sender, EventArgs e)
        {
      
        }

        /// <summary>
        /// Opens Add_SanadDaryafti modally with the connection settings chosen by NoeKarbar. The
        /// user name comes from LBL_Karbar, and Noesanad is "1". radButton23_Click opens the same
        /// dialog with "2".
        /// </summary>
        private void radButton6_Click(object sender, EventArgs e)
        {//افرودن سند دریافت
            try
            {
                Add_SanadDaryafti frm = new Add_SanadDaryafti();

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
                frm.Karbar = LBL_Karbar.Text;
                frm.Noesanad = "1";
                frm.ShowDialog();
              
            }
            catch { }
        }

        /// <summary>
        /// Opens the Serch dialog with Noesanad "1". radButton20_Click differs only by passing "2".
        /// Neither is wrapped in try, so an exception from the dialog reaches the caller.
        /// </summary>
        private void radButton17_Click(object sender, EventArgs e)
        {//جستجو
            Serch frm = new Serch();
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
            frm.Noesanad = "1";
            frm.ShowDialog();
        }

        /// <summary>
        /// On a double-click, loads the Table_Sarfasl_Hesab rows whose Code equals cell 1 of the
        /// selected GV_Sarfasl row, then shows them in a SarFasl dialog together with the
        /// connection settings and the current user.
        /// </summary>
        private void GV_Sarfasl_DoubleClick(object sender, EventArgs e)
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
                // Page 0 is enabled before any query runs, so it stays enabled even if the lookup
                // below fails.
                radPageView5.Pages[0].Enabled = true;

                con.Open();

                // int.Parse makes the embedded Code purely numeric. A non-numeric cell or an empty
                // selection throws, and the empty catch swallows it. ID appears twice in the
                // select list, so DataTable.Fill names the second copy ID1. ROW numbers the
                // results 1, 2, 3 in ID order.
                SqlDataAdapter da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW ,ID ,Name,ID,ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.Code='" + int.Parse(GV_Sarfasl.SelectedRows[0].Cells[1].Value.ToString()) + "'", con);
                DataTable dt = new DataTable();
                da.Fill(dt);
                SarFasl frm = new SarFasl();
                // The filled table is handed over as datasorce. SarFasl also gets its own
                // connection values to run further queries.
                frm.datasorce = dt;
                if (NoeKarbar != "1")
                {
                    frm.SERVER = SERVER;
                    frm.USER = USER;
                    frm.PASSWORD = PASSWORD;
                    frm.BANK = BANK;
                    frm.codekarbar = CodeKarbar;
                    frm.namekarbar = Namekarbar.Text;
                }
                if (NoeKarbar == "1")
                {
                    frm.SERVER = MANAGESERVER;
                    frm.USER = MANAGEUSER;
                    frm.PASSWORD = MANAGEPASSWORD;
                    frm.BANK = MANAGEBANK;
                    frm.codekarbar = CodeKarbar;
                    frm.namekarbar = Namekarbar.Text;
                }
                // ShowDialog blocks, so the connection opened above stays open until the dialog
                // closes and Close runs.
                frm.ShowDialog();
                con.Close();
            }
            catch { }
        }

        /// <summary>
        /// Deletes the selected received document by its number in cell 14 of GV_AsnadDaryafti
        /// after a Yes/No confirmation. A second Yes/No decides whether its linked Tbl_AddSanad
        /// rows are also deleted and its amount applied to the accounts listed in
        /// Table_Asnad.Masir.
        /// </summary>
        private void حذفسندموردنظرToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The form's own DialogResult property holds each answer, and later checks read
                // whatever answer it holds last.
                DialogResult = MessageBox.Show("ایا از حذف سند مورد نظر اطمینان دارید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (DialogResult == DialogResult.Yes)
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
                    SqlCommand cmd1 = new SqlCommand("Delete Tbl_AsnadeDaryafti where Tbl_AsnadeDaryafti.CodeSanad=@CodeSanad", con);
                    // CodeSanad is bound as a string parameter taken from cell 14. The same cell
                    // also serves as ShomareSanad in the later statements.
                    cmd1.Parameters.AddWithValue("@CodeSanad", GV_AsnadDaryafti.SelectedRows[0].Cells[14].Value.ToString());
                    cmd1.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("سند مورد نظر با موفقیت حذف شد");
                    // The document row is already deleted at this point. Answering No here leaves
                    // only the Tbl_AddSanad and account changes undone.
                    DialogResult = MessageBox.Show("ایا میخواهید اطلاعات مربو به چک که در سند " + GV_AsnadDaryafti.SelectedRows[0].Cells[14].Value.ToString() + " ثبت شده است حذف شود؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (DialogResult == DialogResult.Yes)
                    {
                        con.Open();
                        // int.Parse turns cell 14 into digits before it is embedded in the text,
                        // so a non-numeric document number throws into the catch block. The catch
                        // then shows the full exception.
                        SqlCommand cmd2 = new SqlCommand("Delete Tbl_AddSanad where ShomareSanad='" + int.Parse(GV_AsnadDaryafti.SelectedRows[0].Cells[14].Value.ToString()) + "'", con);
                        cmd2.ExecuteNonQuery();
                        con.Close();
                        string Masir = "";
                        con.Open();
                        SqlCommand cmd = new SqlCommand("Select Masir From Table_Asnad Where ShomareSanad='" + int.Parse(GV_AsnadDaryafti.SelectedRows[0].Cells[14].Value.ToString()) + "'", con);
                        IDataReader dr = cmd.ExecuteReader();
                        // If several Table_Asnad rows share the number, only the last Masir read
                        // is kept. If none exist, Masir stays empty.
                        while (dr.Read())
                        {
                            Masir = dr[0].ToString();
                        }
                        con.Close();
                        // Splitting on runs of non-digits extracts the account IDs. For example,
                        // "12,7;30" gives "12", "7", "30", and ";5" gives "", "5", where the empty
                        // piece is skipped below.
                        string[] numbers = System.Text.RegularExpressions.Regex.Split(Masir, @"\D+");
                        foreach (string value in numbers)
                        {
                            if (!string.IsNullOrEmpty(value))
                            {
                                int i = int.Parse(value);
                                con.Open();
                                // Bedehi becomes the bound amount plus its current value. The
                                // amount from cell 3 is sent as a string, and SQL Server converts
                                // it for the addition. For example, 500 plus an existing 200 gives
                                // 700.
                                SqlCommand command = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=@Bedehi+" + "Bedehi" + " where ID=" + i + "", con);
                                command.Parameters.AddWithValue("@Bedehi", GV_AsnadDaryafti.SelectedRows[0].Cells[3].Value.ToString());
                                command.ExecuteNonQuery();
                                con.Close();
                            }
                        }
                        // This message shows only after every ID in Masir has been updated. Any
                        // failing ID throws to the catch block, and earlier IDs keep their update.
                        MessageBox.Show("اطلاعات مربوط به این  سند از سند " + GV_AsnadDaryafti.SelectedRows[0].Cells[14].Value.ToString() + " حذف گردید");
                    }
                    if (DialogResult == DialogResult.No)
                    {
                        MessageBox.Show("اطلاعات از سند مورد حذف نشد");
                    }
                }
                // This test sees the latest answer in DialogResult, so it is true both when the
                // first question gets No and when the second one does after the document was
                // already deleted.
                if (DialogResult == DialogResult.No)
                {
                    MessageBox.Show("سند مورد حذف نشد");
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, errors here are shown with the full exception text
                // rather than swallowed.
                MessageBox.Show(ex.ToString());
            }
        }

        private void radButton15_Click(object sender, EventArgs e)
        {

        }

        private void radButton20_Click(object sender, EventArgs e)
        {//جستجو
            Serch frm = new Serch();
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
            frm.Noesanad = "2";
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens PassCheck modally with only the connection settings chosen by NoeKarbar. No user
        /// or document type is passed, and there is no try block.
        /// </summary>
        private void radButton5_Click(object sender, EventArgs e)
        {
            PassCheck frm = new PassCheck();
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

        private void radButton23_Click(object sender, EventArgs e)
        {//افزودن سند پرداختی
            try
            {
                Add_SanadDaryafti frm = new Add_SanadDaryafti();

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
                frm.Karbar = LBL_Karbar.Text;
                frm.Noesanad = "2";
                frm.ShowDialog();
               
            }
            catch { }
        }

        private void Btn_AsnadPardakhti_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads GV_AsnadDaryafti on every text change. Non-empty text filters Table_Asnsd by
        /// ShomareSanad, and empty text loads the whole table. Any error leaves the grid's previous
        /// data in place because the catch is empty.
        /// </summary>
        private void radTextBox6_TextChanged(object sender, EventArgs e)
        {
            if (radTextBox6.Text != "")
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
                    // ShomareSanad is bound as a parameter, so the typed text is compared as a
                    // value rather than pasted into the SQL. ROW numbers only the matching rows,
                    // starting at 1.
                    SqlDataAdapter da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad from Table_Asnsd where Table_Asnsd.ShomareSanad=@ShomareSanad", con);
                    da.SelectCommand.Parameters.AddWithValue("@ShomareSanad", radTextBox6.Text);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    GV_AsnadDaryafti.DataSource = dt;
                    con.Close();
                }
                catch { }
            }
            else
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
                    SqlDataAdapter da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad from Table_Asnsd", con);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    GV_AsnadDaryafti.DataSource = dt;
                    con.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// When both date boxes hold text, GV_AsnadPardakhti shows the Table_Asnad rows whose Data
        /// falls between them. If either box is empty, the grid shows all rows instead.
        /// </summary>
        private void bPersianCalenderTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (bPersianCalenderTextBox1.Text != "" && bPersianCalenderTextBox2.Text != "")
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
                    // Both bounds are inclusive. bPersianCalenderTextBox2 is the lower bound,
                    // @AzTarikh, and bPersianCalenderTextBox1 the upper bound, @TaTarikh, so
                    // swapping the boxes returns no rows for a normal range.
                    SqlDataAdapter da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad from Table_Asnad where "
                        + " Table_Asnad.Data >=@AzTarikh and Table_Asnad.Data<=@TaTarikh", con);
                    // The box texts are bound as string parameters, so how they compare with Data
                    // follows SQL Server's conversion for that column's type.
                    da.SelectCommand.Parameters.AddWithValue("@AzTarikh", bPersianCalenderTextBox2.Text);
                    da.SelectCommand.Parameters.AddWithValue("@TaTarikh", bPersianCalenderTextBox1.Text);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    GV_AsnadPardakhti.DataSource = dt;
                    con.Close();
                }
                catch { }
            }
            else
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
                    // With a box empty, the unfiltered query returns every Table_Asnad row,
                    // numbered by ID in ROW.
                    SqlDataAdapter da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad from Table_Asnad", con);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    GV_AsnadPardakhti.DataSource = dt;
                    con.Close();
                }
                catch { }
            }
        }
    }
}
