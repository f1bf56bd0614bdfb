/*
 * Handles four button actions on the main form. The first creates an account heading or
 * sub-heading, then reloads the heading grid with balances and sub-account counts. The second
 * opens the user registration form and shows the returned user list. The third exports that list
 * to an Excel ML file, and the fourth loads a sheet of a chosen Excel workbook into a grid. Every
 * database action uses the MANAGE* credential set when NoeKarbar is "1" and the plain set
 * otherwise, either passing them to a child form or building a SqlConnection from them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI.Export;//---برای دکمه ایجاد خروجی اکسل---
using Telerik.WinControls.UI;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Asks through MessageBoxWarning whether to add a heading or a sub-heading, then opens
        /// AddSarfasl with a matching title and the selected row's code and name. It then reloads
        /// GV_Sarfasl. The reload runs whatever the answer was, even when the dialog returns
        /// neither choice.
        /// </summary>
        private void radButton1_Click_2(object sender, EventArgs e)
        {
            string okbutton="";
            MessageBoxWarning frmm = new MessageBoxWarning();
            frmm.MATN = "آیا میخواهید یک سرفصل جدید ایجاد نمایید ؟با انتخاب گزینه خیر میتوانید برای سرفصل انتخاب شده میتوانید زیر مجموعه تعریف نمایید";
            frmm.ShowDialog();
            okbutton = frmm.YESNO;

            // A yes answer opens AddSarfasl titled for a new heading. Both credential branches
            // read cells 1 and 2 of the first selected row, so a row must be selected.
            if (okbutton == "بله")
            {
                AddSarfasl fr = new AddSarfasl();
                if (NoeKarbar !="1")
                {
                    fr.SERVER = SERVER;
                    fr.USER = USER;
                    fr.PASSWORD = PASSWORD;
                    fr.BANK = BANK;
                    fr.Titr1 = "ایجاد سرفصل جدید";
                    fr.CodeHesab = GV_Sarfasl.SelectedRows[0].Cells[1].Value.ToString();
                    fr.NameHesab = GV_Sarfasl.SelectedRows[0].Cells[2].Value.ToString();
                }
                if (NoeKarbar == "1")
                {
                    fr.SERVER = MANAGESERVER;
                    fr.USER = MANAGEUSER;
                    fr.PASSWORD = MANAGEPASSWORD;
                    fr.BANK = MANAGEBANK;
                    fr.Titr1 = "ایجاد سرفصل جدید";
                    fr.CodeHesab = GV_Sarfasl.SelectedRows[0].Cells[1].Value.ToString();
                    fr.NameHesab = GV_Sarfasl.SelectedRows[0].Cells[2].Value.ToString();
                }
                fr.ShowDialog();
                
            }
            // A no answer opens the same form titled for a sub-heading under the selected row.
            if (okbutton == "خیر")
            {
                AddSarfasl fr = new AddSarfasl();
                if (NoeKarbar != "1")
                {
                    fr.SERVER = SERVER;
                    fr.USER = USER;
                    fr.PASSWORD = PASSWORD;
                    fr.BANK = BANK;
                    fr.Titr1 = "ایجاد زیر سرفصل جدید";
                    fr.CodeHesab = GV_Sarfasl.SelectedRows[0].Cells[1].Value.ToString();
                    fr.NameHesab = GV_Sarfasl.SelectedRows[0].Cells[2].Value.ToString();
                }
                if (NoeKarbar == "1")
                {
                    fr.SERVER = MANAGESERVER;
                    fr.USER = MANAGEUSER;
                    fr.PASSWORD = MANAGEPASSWORD;
                    fr.BANK = MANAGEBANK;
                    fr.Titr1 = "ایجاد زیر سرفصل جدید";
                    fr.CodeHesab = GV_Sarfasl.SelectedRows[0].Cells[1].Value.ToString();
                    fr.NameHesab = GV_Sarfasl.SelectedRows[0].Cells[2].Value.ToString();
                }
                fr.ShowDialog();
            }
            // Only one of the two branches applies, so the reload reads the same database that the
            // child form was given.
            SqlConnection Conn_Server = new SqlConnection();
            if (NoeKarbar != "1")
            {
                Conn_Server = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                Conn_Server = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }

            try
            {
                // Page 0 of radPageView5 is enabled before the query runs. If anything below
                // throws, the catch closes the connection and shows a message, and the grids keep
                // whatever was bound last.
                radPageView5.Pages[0].Enabled = true;
                Conn_Server.Open();
                SqlDataAdapter Table_Sarfasl_Hesab;
                // The '-' literal keeps the column layout the same as the later count query, which
                // puts Tedad in that position. Only rows with PerimeryKey '1' are loaded, ordered
                // by ID.
                Table_Sarfasl_Hesab = new SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID", Conn_Server);

                DataTable TableSarfasl_Hesab = new DataTable();
                Table_Sarfasl_Hesab.Fill(TableSarfasl_Hesab);
                GV_Sarfasl.DataSource = TableSarfasl_Hesab;
                // GV_Taraz stays bound to this first table; only GV_Sarfasl is rebound to the
                // counted version below.
                GV_Taraz.DataSource = TableSarfasl_Hesab;
                Conn_Server.Close();

                SqlDataAdapter Table_Sarfasl_HesabCount = new SqlDataAdapter();

                string[] RecodIDSarfsl = new string[GV_Sarfasl.Rows.Count];
                DataTable TableSarfasl_HesabCount = new DataTable();
                // Runs one query per grid row, taking the ID from cell 1. Each query appends that
                // heading again to one shared table, now with Tedad: the number of rows whose CODE
                // equals the ID. For example, three heading rows give three queries and a
                // three-row table, and a heading with two rows coded under its ID gets Tedad 2.
                for (int i = 0; i < GV_Sarfasl.Rows.Count; i++)
                {
                    RecodIDSarfsl[i] = GV_Sarfasl.Rows[i].Cells[1].Value.ToString();
                    Table_Sarfasl_HesabCount = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@ID) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@ID and PerimeryKey='1' order by ID", Conn_Server);
                    Table_Sarfasl_HesabCount.SelectCommand.Parameters.AddWithValue("@ID", RecodIDSarfsl[i]);
                    // The connection is closed before each Fill; SqlDataAdapter.Fill opens a
                    // closed connection itself and closes it again when done.
                    Conn_Server.Close();
                    Table_Sarfasl_HesabCount.Fill(TableSarfasl_HesabCount);

                }

                GV_Sarfasl.DataSource = null;
                // The counted table replaces the first one, so the index-based formatting below
                // applies to rows that now carry Tedad.
                GV_Sarfasl.DataSource = TableSarfasl_HesabCount;

                // The #,### format adds thousands separators, so 1234567 shows as "1,234,567 "
                // with a trailing space. A zero balance shows as blank because every digit
                // placeholder is optional.
                GV_Sarfasl.Columns[5].FormatString = "{0:#,###} ";
                GV_Sarfasl.Columns[6].FormatString = "{0:#,###} ";
                GV_Sarfasl.Columns[7].FormatString = "{0:#,###} ";
                GV_Sarfasl.Columns[8].FormatString = "{0:#,###} ";
                for (int i = 0; i <= 7; i++)
                {
                    GV_Sarfasl.Columns[i].TextAlignment = ContentAlignment.MiddleCenter;
                }
                // Cell 8 of every row is drawn red and cell 7 blue. Both loops run over the
                // rebound rows.
                for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                {
                    GV_Sarfasl.Rows[i].Cells[8].Style.ForeColor = Color.Red;
                }
                for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                {
                    GV_Sarfasl.Rows[i].Cells[7].Style.ForeColor = Color.Blue;
                }
            }
            catch
            {
                Conn_Server.Close();
                MessageBox.Show("مشکلی در بارگذاری سرفصل ها پیش امده است");
            }
        }

        /// <summary>
        /// Opens the user form with the chosen credentials, the current CodeKarbar, the Namekarbar
        /// text and login "0". After the form closes, GV_USER is filled from the SqlDataAdapter
        /// that the form exposes as datasorce.
        /// </summary>
        private void Btn_SabtUser_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable Table_User = new DataTable();
                SqlDataAdapter Table_UserCount = new SqlDataAdapter();
                
                user fr = new user();
                if (NoeKarbar != "1")
                {
                    fr.SERVER = SERVER;
                    fr.USER = USER;
                    fr.PASSWORD = PASSWORD;
                    fr.BANK = BANK;
                    fr.CodeKarbar = CodeKarbar;
                    fr.Namekarbar = Namekarbar.Text;
                    fr.login = "0";
                }
                if (NoeKarbar == "1")
                {
                    fr.SERVER = MANAGESERVER;
                    fr.USER = MANAGEUSER;
                    fr.PASSWORD = MANAGEPASSWORD;
                    fr.BANK = MANAGEBANK;
                    fr.CodeKarbar = CodeKarbar;
                    fr.Namekarbar = Namekarbar.Text;
                    fr.login = "0";
                }
                fr.ShowDialog();
                Table_UserCount = fr.datasorce;
                
                Table_UserCount.Fill(Table_User);
                GV_USER.DataSource = Table_User;
                
                // Headers and widths are set by position for columns 0 to 27. If the result has
                // fewer columns, the first missing index ends the setup through the catch, and the
                // remaining columns keep their default headers.
                GV_USER.Columns[0].HeaderText = "ردیف";
                GV_USER.Columns[0].Width = 60;
                GV_USER.Columns[1].HeaderText = "کد شخص";
                GV_USER.Columns[1].Width = 80;
                GV_USER.Columns[2].HeaderText = "نام";
                GV_USER.Columns[2].Width = 100;
                GV_USER.Columns[3].HeaderText = "نشان";
                GV_USER.Columns[3].Width = 100;
                GV_USER.Columns[4].HeaderText = "نام پدر";
                GV_USER.Columns[4].Width = 100;
                GV_USER.Columns[5].HeaderText = "کد ملی";
                GV_USER.Columns[5].Width = 120;
                GV_USER.Columns[6].HeaderText = "محل تولد";
                GV_USER.Columns[6].Width = 100;
                GV_USER.Columns[7].HeaderText = "کد اقتصادی";
                GV_USER.Columns[7].Width = 100;
                GV_USER.Columns[8].HeaderText = "کشور";
                GV_USER.Columns[8].Width = 80;
                GV_USER.Columns[9].HeaderText = "استان";
                GV_USER.Columns[9].Width = 100;
                GV_USER.Columns[10].HeaderText = "شهر";
                GV_USER.Columns[10].Width = 80;
                GV_USER.Columns[11].HeaderText = "شهرستان";
                GV_USER.Columns[11].Width = 100;
                GV_USER.Columns[12].HeaderText = "منطقه";
                GV_USER.Columns[12].Width =60;
                GV_USER.Columns[13].HeaderText = "مکان";
                GV_USER.Columns[13].Width = 100;
                GV_USER.Columns[14].HeaderText = "محله";
                GV_USER.Columns[14].Width = 100;
                GV_USER.Columns[15].HeaderText = "نام فروشگاه";
                GV_USER.Columns[15].Width = 100;
                GV_USER.Columns[16].HeaderText = "نوع فعالیت";
                GV_USER.Columns[16].Width = 100;
                GV_USER.Columns[17].HeaderText = "تلفن محل کار";
                GV_USER.Columns[17].Width = 130;
                GV_USER.Columns[18].HeaderText = "تلفن منزل";
                GV_USER.Columns[18].Width = 130;
                GV_USER.Columns[19].HeaderText = "موبایل";
                GV_USER.Columns[19].Width = 130;
                GV_USER.Columns[20].HeaderText = "ادرس";
                GV_USER.Columns[20].Width = 300;
                GV_USER.Columns[21].HeaderText = "نام بانک";
                GV_USER.Columns[21].Width = 100;
                GV_USER.Columns[22].HeaderText = "شماره حساب";
                GV_USER.Columns[22].Width = 150;
                GV_USER.Columns[23].HeaderText = "شماره کارت";
                GV_USER.Columns[23].Width = 200;
                GV_USER.Columns[24].HeaderText = "شماره شبا";
                GV_USER.Columns[24].Width = 200;
                GV_USER.Columns[25].HeaderText = "ماهیت شخص";
                GV_USER.Columns[25].Width = 150;
                GV_USER.Columns[26].HeaderText = "سمت شخص";
                GV_USER.Columns[26].Width = 150;
                GV_USER.Columns[27].HeaderText = "نوع کاربری";
                GV_USER.Columns[27].Width = 150;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes GV_USER to an Excel ML file that the user picks, then opens that file.
        /// </summary>
        private void Btn_OutPut_User_Click(object sender, EventArgs e)
        {
           
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "Excel ML|*.xls";
            save.Title = "Export to File";
            save.ShowDialog();
            // Cancelling the dialog leaves FileName empty, so nothing is exported.
            if (save.FileName != "")
            {

                exporter = new ExportToExcelML(this.GV_USER);
                // Hidden columns and rows are left out of the file.
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                // The export names its sheet Sheet1, the same sheet name the import below reads
                // from.
                exporter.SheetName = "Sheet1";

                this.Cursor = Cursors.WaitCursor;
                if (!ExportGrid(save.FileName))
                    return;
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                try
                {
                    // Opens the saved file with whatever program the system associates with .xls.
                    // A failure to start it is ignored, and the success message has already been
                    // shown.
                    System.Diagnostics.Process.Start(save.FileName);
                }
                catch
                {
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads every row of the sheet named Sheet1 from the chosen workbook through the ACE OLE
        /// DB provider and binds them to radGridView1. Any failure, such as a missing sheet or
        /// provider, shows one generic message.
        /// </summary>
        private void Btn_ExcelToApp_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog Openfile = new OpenFileDialog();
            if (Openfile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    OleDbConnection MyConnection = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;"+
                                                                      "Data Source=" + Openfile.FileName + ";Extended Properties=Excel 12.0;");
                    System.Data.DataSet DtSet;
                    // The extended properties set no HDR option, so the provider takes the first
                    // sheet row as column names.
                    OleDbDataAdapter MyCommand = new OleDbDataAdapter("select * from [Sheet1$]", MyConnection);
                    // The mapping renames the filled table to TestTable, but the grid binds it by
                    // index, so nothing here relies on that name.
                    MyCommand.TableMappings.Add("Table", "TestTable");
                    DtSet = new System.Data.DataSet();
                    MyCommand.Fill(DtSet);
                    radGridView1.DataSource = DtSet.Tables[0];
                    MyConnection.Close();
                    
                }
                catch
                {
                    MessageBox.Show("مشکلی در خواندن فایل مورد نظر پیش امده است");
                }
            }
        }
    }
}
