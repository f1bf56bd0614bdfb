/*
 * Runs the main form's database reports and opens its helper windows. Every handler that reaches
 * the database first builds a connection string from one of two credential sets, chosen by
 * NoeKarbar: "1" selects the MANAGE* server, catalog, user and password, and any other value
 * selects the ordinary set. The same choice is handed to the child forms it opens. The cheque
 * lookup and the monthly report both load results into GV_GozareshListPakhsh and then size its
 * columns by position. The account picker fills two text boxes, which the add button reads to
 * append a row to GV_SoratMali.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using BPersianCalender;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Telerik.WinControls;
using Telerik.WinControls.UI;


                                      

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
       /// <summary>
       /// Shows the receipts linked to the cheque number typed in Txt_ShomareCheck, then recomputes
       /// the payment totals from the grid. It runs on every text change, so partial or non-numeric
       /// input makes int.Parse throw. The empty catch then leaves the grid and totals as they
       /// were.
       /// </summary>
       private void Txt_ShomareCheck_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.SqlClient.SqlConnection CONN = new System.Data.SqlClient.SqlConnection();
                // The two conditions exclude each other, so exactly one connection string replaces
                // the empty placeholder created above.
                if (NoeKarbar != "1")
                {
                    CONN = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + @";Initial Catalog=" + BANK + @";User ID=" + USER + @";Password=" + PASSWORD + @";");
                }
                if (NoeKarbar == "1")
                {
                    CONN = new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER + @";Initial Catalog=" + MANAGEBANK + @";User ID=" + MANAGEUSER + @";Password=" + MANAGEPASSWORD + @";");
                }
                CONN.Open();
                // The typed text goes through int.Parse before it is placed in the SQL, so a value
                // such as "abc" never reaches the server and ends the handler through the catch.
                SqlCommand CommandCMD5 = new SqlCommand(@"SELECT ShomareResid FROM Tbl_Check where CodeCheck=N'" + int.Parse(Txt_ShomareCheck.Text) + @"' ", CONN);
                System.Data.IDataReader RD5 = CommandCMD5.ExecuteReader();

                // shomareResid stays 0 when no cheque row matches, so the next query then looks for
                // receipt number 0. When several rows match, the last one read wins and each one
                // is shown in its own message box.
                int shomareResid = 0;

                while (RD5.Read())
                {
                    shomareResid = int.Parse( RD5[0].ToString());
                    MessageBox.Show(shomareResid.ToString());
                }
                // The reader is never disposed, so the connection is closed and reopened here
                // before the adapter runs its own query on it.
                CONN.Close();

                CONN.Open();
                // Lists the receipts for the found receipt number. ROW_NUMBER ordered by ID
                // supplies the first column as a running row number, and the Persian aliases
                // become the grid's column headers.
                string cm3 = @"select  ROW_NUMBER() over(order by ID) AS 'ردیف',Tarikh as 'تاریخ',ShomareResid as 'شماره سند',NameShakhs as 'نام مشتری',NameHesabVariz as 'دریافت کننده',Karbar as 'کاربر',MablaghFactor as 'مبلغ فاکتور',MablaghNaghdi as 'مبلغ نقدی',MablaghKartKhan as 'مبلغ کارتخوان',MablaghCheck as 'مبلغ چک',MablaghTakhfif as 'مبلغ تخفیف',DarsadTakhfif as 'درصد تخفیف',MablaghBargasht as 'مبلغ برگشت از فروش',NoeBargasht as 'نوع برگشت فاکتور' from Tbl_Daryaft where ShomareResid=N'" + shomareResid + @"' ";
                System.Data.SqlClient.SqlDataAdapter ADP3 = new System.Data.SqlClient.SqlDataAdapter(cm3, CONN);
                DataTable Dt_GetFactor = new DataTable();
                ADP3.Fill(Dt_GetFactor);

                GV_GozareshListPakhsh.DataSource = Dt_GetFactor;
                CONN.Close();

                // Widths and alignment are set by column index, so they follow the SELECT order
                // above; reordering or removing a selected column shifts these settings onto other
                // columns.
                GV_GozareshListPakhsh.Columns[0].Width = 80;
                GV_GozareshListPakhsh.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[1].Width = 150;
                GV_GozareshListPakhsh.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[2].Width = 145;
                GV_GozareshListPakhsh.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[3].Width = 150;
                GV_GozareshListPakhsh.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[4].Width = 150;
                GV_GozareshListPakhsh.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[5].Width = 150;
                GV_GozareshListPakhsh.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[6].Width = 145;
                GV_GozareshListPakhsh.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[7].Width = 150;
                GV_GozareshListPakhsh.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[8].Width = 150;
                GV_GozareshListPakhsh.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[9].Width = 150;
                GV_GozareshListPakhsh.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[10].Width = 145;
                GV_GozareshListPakhsh.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[11].Width = 150;
                GV_GozareshListPakhsh.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[12].Width = 200;
                GV_GozareshListPakhsh.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;




                // The totals are reset to "0" before summing so that figures from an earlier
                // lookup are not carried into this one.
                Majmooe_ListPakhsh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills GV_GozareshListPakhsh with receipt sums for each month of the Persian calendar.
        /// Any exception, from the connection or the query, is swallowed and the grid keeps its
        /// previous contents.
        /// </summary>
        private void radButton65_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.SqlClient.SqlConnection CONN = new System.Data.SqlClient.SqlConnection();
                if (NoeKarbar != "1")
                {
                    CONN = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + @";Initial Catalog=" + BANK + @";User ID=" + USER + @";Password=" + PASSWORD + @";");
                }
                if (NoeKarbar == "1")
                {
                    CONN = new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER + @";Initial Catalog=" + MANAGEBANK + @";User ID=" + MANAGEUSER + @";Password=" + MANAGEPASSWORD + @";");
                }
                CONN.Open();
                // Twelve SELECTs joined by UNION each keep rows whose tarikh characters 6–7 equal
                // one month number, as in a yyyy/mm/dd string, and label them with that month's
                // Persian name. Each part groups by those month digits, so a month yields one row
                // summing all its dates. The discount percentage is discount × 100 ÷ (cash + card +
                // cheque): a discount of 50 on 600 + 300 + 100 gives 5000 ÷ 1000 = 5. The result
                // is ordered by the month digits.
                string cm3 = @" select N'فروردین' AS N'نام ماه',SUBSTRING(tarikh,6,2) as 'ماه',sum(MablaghNaghdi) as'مبلغ نقدی' ,sum(MablaghKartKhan)as'مبلغ کارتخوان'  ,sum(MablaghCheck)as'مبلغ چک' ,sum(MablaghTakhfif) as 'مبلغ تخفیف',ROUND(((sum(MablaghTakhfif)*100)/(sum(MablaghNaghdi)+sum(MablaghKartKhan)+sum(MablaghCheck))),3) as 'درصد تخفیف'  from Tbl_Daryaft where SUBSTRING(tarikh,6,2)='01' group by SUBSTRING(tarikh,6,2) UNION select N'اردیبهشت' ,SUBSTRING(tarikh,6,2),sum(MablaghNaghdi) ,sum(MablaghKartKhan),sum(MablaghCheck),sum(MablaghTakhfif),ROUND(((sum(MablaghTakhfif)*100)/(sum(MablaghNaghdi)+sum(MablaghKartKhan)+sum(MablaghCheck))),3)  from Tbl_Daryaft where SUBSTRING(tarikh,6,2)='02' group by SUBSTRING(tarikh,6,2) UNION select N'خرداد' ,SUBSTRING(tarikh,6,2),sum(MablaghNaghdi) ,sum(MablaghKartKhan),sum(MablaghCheck) ,sum(MablaghTakhfif),ROUND(((sum(MablaghTakhfif)*100)/(sum(MablaghNaghdi)+sum(MablaghKartKhan)+sum(MablaghCheck))),3)  from Tbl_Daryaft where SUBSTRING(tarikh,6,2)='03' group by SUBSTRING(tarikh,6,2) UNION select N'تیر' ,SUBSTRING(tarikh,6,2),sum(MablaghNaghdi) ,sum(MablaghKartKhan),sum(MablaghCheck),sum(MablaghTakhfif),ROUND(((sum(MablaghTakhfif)*100)/(sum(MablaghNaghdi)+sum(MablaghKartKhan)+sum(MablaghCheck))),3)  from Tbl_Daryaft where SUBSTRING(tarikh,6,2)='04' group by SUBSTRING(tarikh,6,2) UNION select N'مرداد',SUBSTRING(tarikh,6,2),sum(MablaghNaghdi) ,sum(MablaghKartKhan),sum(MablaghCheck),sum(MablaghTakhfif),ROUND(((sum(MablaghTakhfif)*100)/(sum(MablaghNaghdi)+sum(MablaghKartKhan)+sum(MablaghCheck))),2)  from Tbl_Daryaft where SUBSTRING(tarikh,6,2)='05' group by SUBSTRING(tarikh,6,2) UNION select N'شهریور' ,SUBSTRING(tarikh,6,2),sum(MablaghNaghdi),sum(MablaghKartKhan)  ,sum(MablaghCheck) ,sum(MablaghTakhfif),ROUND(((sum(MablaghTakhfif)*100)/(sum(MablaghNaghdi)+sum(MablaghKartKhan)+sum(MablaghCheck))),2)  from Tbl_Daryaft where SUBSTRING(tarikh,6,2)='06' group by SUBSTRING(tarikh,6,2) UNION select N'مهر' ,SUBSTRING(tarikh,6,2),sum(MablaghNaghdi) ,sum(MablaghKartKhan),sum(MablaghCheck) ,sum(MablaghTakhfif),ROUND(((sum(MablaghTakhfif)*100)/(sum(MablaghNaghdi)+sum(MablaghKartKhan)+sum(MablaghCheck))),2)  from Tbl_Daryaft where SUBSTRING(tarikh,6,2)='07' group by SUBSTRING(tarikh,6,2) UNION select N'آبان' ,SUBSTRING(tarikh,6,2),sum(MablaghNaghdi) ,sum(MablaghKartKhan),sum(MablaghCheck),sum(MablaghTakhfif),ROUND(((sum(MablaghTakhfif)*100)/(sum(MablaghNaghdi)+sum(MablaghKartKhan)+sum(MablaghCheck))),2) from Tbl_Daryaft where SUBSTRING(tarikh,6,2)='08' group by SUBSTRING(tarikh,6,2) UNION select N'آذر' ,SUBSTRING(tarikh,6,2),sum(MablaghNaghdi),sum(MablaghKartKhan),sum(MablaghCheck),sum(MablaghTakhfif),ROUND(((sum(MablaghTakhfif)*100)/(sum(MablaghNaghdi)+sum(MablaghKartKhan)+sum(MablaghCheck))),2)  from Tbl_Daryaft where SUBSTRING(tarikh,6,2)='09' group by SUBSTRING(tarikh,6,2) UNION select N'دی',SUBSTRING(tarikh,6,2),sum(MablaghNaghdi) ,sum(MablaghKartKhan) ,sum(MablaghCheck) ,sum(MablaghTakhfif),ROUND(((sum(MablaghTakhfif)*100)/(sum(MablaghNaghdi)+sum(MablaghKartKhan)+sum(MablaghCheck))),2) from Tbl_Daryaft where SUBSTRING(tarikh,6,2)='10' group by SUBSTRING(tarikh,6,2) UNION select N'بهمن',SUBSTRING(tarikh,6,2),sum(MablaghNaghdi) ,sum(MablaghKartKhan),sum(MablaghCheck),sum(MablaghTakhfif),ROUND(((sum(MablaghTakhfif)*100)/(sum(MablaghNaghdi)+sum(MablaghKartKhan)+sum(MablaghCheck))),2)  from Tbl_Daryaft where SUBSTRING(tarikh,6,2)='11' group by SUBSTRING(tarikh,6,2) UNION select N'اسفند',SUBSTRING(tarikh,6,2),sum(MablaghNaghdi),sum(MablaghKartKhan) ,sum(MablaghCheck),sum(MablaghTakhfif),ROUND(((sum(MablaghTakhfif)*100)/(sum(MablaghNaghdi)+sum(MablaghKartKhan)+sum(MablaghCheck))),2) from Tbl_Daryaft where SUBSTRING(tarikh,6,2)='12' group by SUBSTRING(tarikh,6,2) order by SUBSTRING(tarikh,6,2)";
                System.Data.SqlClient.SqlDataAdapter ADP3 = new System.Data.SqlClient.SqlDataAdapter(cm3, CONN);
                DataTable Dt_GetFactor = new DataTable();
                ADP3.Fill(Dt_GetFactor);

                GV_GozareshListPakhsh.DataSource = Dt_GetFactor;
                CONN.Close();

                // The report has seven columns, so indexes 0–6 cover all of them; a different grid
                // layout from the cheque lookup is applied because the data source was replaced.
                GV_GozareshListPakhsh.Columns[0].Width = 150;
                GV_GozareshListPakhsh.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[1].Width = 140;
                GV_GozareshListPakhsh.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[2].Width = 160;
                GV_GozareshListPakhsh.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[3].Width = 160;
                GV_GozareshListPakhsh.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[4].Width = 160;
                GV_GozareshListPakhsh.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[5].Width = 160;
                GV_GozareshListPakhsh.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_GozareshListPakhsh.Columns[6].Width = 140;
                GV_GozareshListPakhsh.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
            }
            catch { }
        }

        private void radButton75_Click(object sender, EventArgs e)
        {

        }

        private void مشاهدهریزدریافتیفاکتورانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void radGroupBox19_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the receipt entry window without blocking this form. It gets the same server,
        /// user, password and catalog that this form would use for the current NoeKarbar value.
        /// </summary>
        private void radButton69_Click(object sender, EventArgs e)
        {
            FormDaryaft DARYAFTFRM = new FormDaryaft();
            if (NoeKarbar != "1")
            {
                DARYAFTFRM.SERVER = SERVER;
                DARYAFTFRM.USER = USER;
                DARYAFTFRM.PASSWORD = PASSWORD;
                DARYAFTFRM.BANK = BANK;
            }
            if (NoeKarbar == "1")
            {
                DARYAFTFRM.SERVER = MANAGESERVER;
                DARYAFTFRM.USER = MANAGEUSER;
                DARYAFTFRM.PASSWORD = MANAGEPASSWORD;
                DARYAFTFRM.BANK = MANAGEBANK;
            }
            // The acting user, the cashier whose till receives, and a debt settlement (not an invoice).
            DARYAFTFRM.karbar = Namekarbar.Text;
            DARYAFTFRM.Codekarbar = CodeKarbar;
            DARYAFTFRM.NoeTasvie = "";
            DARYAFTFRM.TarikhFactor = AddSanad.Emrooz();
            DARYAFTFRM.Show();
        }

        private void radButton76_Click(object sender, EventArgs e)
        {
            // Lets the user show or hide GV_USER columns through the grid's built-in column
            // chooser.
            GV_USER.ShowColumnChooser();
        }

        private void radButton77_Click(object sender, EventArgs e)
        {
            // Opens a new calculator window each time, without blocking this form.
            Caculator Caculator = new Caculator();
            Caculator.Show();
        }
        /// <summary>
        /// Pressing Space in the account code box opens the account picker. After it closes, the
        /// picked code and name are copied into radTextBox69 and radTextBox70.
        /// </summary>
        private void radTextBox69_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        cnn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + @";Initial Catalog=" + BANK + @";User ID=" + USER + @";Password=" + PASSWORD + @";");
                    }
                    if (NoeKarbar == "1")
                    {
                        cnn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER + @";Initial Catalog=" + MANAGEBANK + @";User ID=" + MANAGEUSER + @";Password=" + MANAGEPASSWORD + @";");
                    }
                    // Close on an unopened connection does nothing; SqlDataAdapter.Fill opens the
                    // connection itself when it is closed and closes it again afterwards.
                    cnn.Close();
                    // Only accounts whose PerimeryKey equals '1' are offered in the picker.
                    string cm2 = @"select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'";
                    SqlDataAdapter adp = new SqlDataAdapter(cm2, cnn);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    cnn.Close();
                    Sarfadlha hesab = new Sarfadlha();
                    if (NoeKarbar != "1")
                    {
                        hesab.SERVER = SERVER;
                        hesab.USER = USER;
                        hesab.PASSWORD = PASSWORD;
                        hesab.BANK = BANK;
                    }
                    if (NoeKarbar == "1")
                    {
                        hesab.SERVER = MANAGESERVER;
                        hesab.USER = MANAGEUSER;
                        hesab.PASSWORD = MANAGEPASSWORD;
                        hesab.BANK = MANAGEBANK;
                    }
                    // The picker receives the account rows already loaded, plus the connection
                    // details for any queries of its own.
                    hesab.datasorce = dt;
                    // ShowDialog blocks until the picker closes, so CodeHesan and NameHesan are
                    // read only after a choice has been made or the dialog dismissed.
                    hesab.ShowDialog();
                    radTextBox69.Text = hesab.CodeHesan;
                    radTextBox70.Text = hesab.NameHesan;
                }
            }
            catch { }
        }
        /// <summary>
        /// Appends every account row matching both the code in radTextBox69 and the name in
        /// radTextBox70 to GV_SoratMali. There is no try block here, so an empty or non-numeric
        /// code makes int.Parse throw out of the handler.
        /// </summary>
        private void radButton77_Click_1(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection cnn;
            if (NoeKarbar != "1")
            {
                cnn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + @";Initial Catalog=" + BANK + @";User ID=" + USER + @";Password=" + PASSWORD + @";");
            }
            else
            {
                cnn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER + @";Initial Catalog=" + MANAGEBANK + @";User ID=" + MANAGEUSER + @";Password=" + MANAGEPASSWORD + @";");

            }
            cnn.Open();
            // The account ID is parsed to an int and placed in the text, while the name is passed
            // as the @Name parameter below. A row is therefore added only when code and name
            // belong to the same account.
            string cm2 = @"select ID,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where ID=N'" + int.Parse(radTextBox69.Text) + @"'  AND Name=@Name ";

            SqlCommand CMD1 = new SqlCommand(cm2, cnn);
            CMD1.Parameters.AddWithValue("@Name", radTextBox70.Text);
            IDataReader RD1 = CMD1.ExecuteReader();

            while (RD1.Read())
            {
                // The first cell is left empty because GV_SoratMali_CellFormatting writes the row
                // number into it. The other six values follow the SELECT order: ID, name, then the
                // four debit and credit balance columns.
                GV_SoratMali.Rows.Add("", RD1[0].ToString(), RD1[1].ToString(), RD1[2].ToString(), RD1[3].ToString(), RD1[4].ToString(), RD1[5].ToString());
            }
           
            cnn.Close();


        }
        /// <summary>
        /// Numbers the financial statement rows on every formatting pass by writing the row index
        /// plus one into cell 0. The row at index 2 shows "3", and the numbers stay in sequence
        /// after rows are added or removed.
        /// </summary>
        private void GV_SoratMali_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            GV_SoratMali.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        private void radButton12_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes the administrative checkbox a master switch. Checking it ticks every permission in
        /// the group: debtors, creditors, each in trade and non-trade form, persons, personnel,
        /// salaries and messages, with their add, delete, edit and search boxes. Clearing it
        /// unticks the same set.
        /// </summary>
        private void checkBox_edari_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches must list the same checkboxes, or a box added to one list would be
            // granted without being revoked, or revoked without being granted.
            if (checkBox_edari.Checked == true)
            {
                checkBox_bedehkaran.Checked = true;
                checkBox_ashkhas.Checked = true;                
                checkBox_bedehkarantejari.Checked = true;
                checkBox_btadd.Checked = true;
                checkBox_btdelet.Checked = true;
                checkBox_btedit.Checked = true;
                checkBox_btgb.Checked = true;
                checkBox_btkhas.Checked = true;
                checkBox_btserch.Checked = true;
                checkBox_bgtdelet.Checked = true;
                checkBox_bedehkarangheiretejari.Checked = true;
                checkBox_bgtedit.Checked = true;
                checkBox_bgtgb.Checked = true;
                checkBox_bgtkhas.Checked = true;
                checkBox_bgtserch.Checked = true;
                checkBox_bgtadd.Checked = true;
                checkBox_bestankaran.Checked = true;
                checkBox_bestankarantejari.Checked = true;
                checkBox_bestadd.Checked = true;
                checkBox_bestdelet.Checked = true;
                checkBox_bestedit.Checked = true;
                checkBox_bestgb.Checked = true;
                checkBox_bestkhas.Checked = true;
                checkBox_bestserch.Checked = true;
                checkBox_bestankarangheiretejari.Checked = true;
                checkBox_besgtadd.Checked = true;
                checkBox_besgtdelet.Checked = true;
                checkBox_besgtedit.Checked = true;
                checkBox_besgtkhas.Checked = true;
                checkBox_besgtserch.Checked = true;
                checkBox_bestgtgb.Checked = true;
                checkBox_personel.Checked = true;
                checkBox_peradd.Checked = true;
                checkBox_perdelet.Checked = true;
                checkBox_peredit.Checked = true;
                checkBox_pergb.Checked = true;
                checkBox_perkhas.Checked = true;
                checkBox_perserch.Checked = true;                
                checkBox_hoghoogh.Checked = true;               
                checkBox_peygham.Checked = true;
               
            }
            // Checked can only be true or false at this point, so exactly one of the two branches
            // runs on each change.
            if (checkBox_edari.Checked == false)
            {
                checkBox_bedehkaran.Checked = false;
                checkBox_ashkhas.Checked = false;
                checkBox_bedehkarantejari.Checked = false;
                checkBox_btadd.Checked = false;
                checkBox_btdelet.Checked = false;
                checkBox_btedit.Checked = false;
                checkBox_btgb.Checked = false;
                checkBox_btkhas.Checked = false;
                checkBox_btserch.Checked = false;
                checkBox_bgtdelet.Checked = false;
                checkBox_bedehkarangheiretejari.Checked = false;
                checkBox_bgtedit.Checked = false;
                checkBox_bgtgb.Checked = false;
                checkBox_bgtkhas.Checked = false;
                checkBox_bgtserch.Checked = false;
                checkBox_bgtadd.Checked = false;
                checkBox_bestankaran.Checked = false;
                checkBox_bestankarantejari.Checked = false;
                checkBox_bestadd.Checked = false;
                checkBox_bestdelet.Checked = false;
                checkBox_bestedit.Checked = false;
                checkBox_bestgb.Checked = false;
                checkBox_bestkhas.Checked = false;
                checkBox_bestserch.Checked = false;
                checkBox_bestankarangheiretejari.Checked = false;
                checkBox_besgtadd.Checked = false;
                checkBox_besgtdelet.Checked = false;
                checkBox_besgtedit.Checked = false;
                checkBox_besgtkhas.Checked = false;
                checkBox_besgtserch.Checked = false;
                checkBox_bestgtgb.Checked = false;
                checkBox_personel.Checked = false;
                checkBox_peradd.Checked = false;
                checkBox_perdelet.Checked = false;
                checkBox_peredit.Checked = false;
                checkBox_pergb.Checked = false;
                checkBox_perkhas.Checked = false;
                checkBox_perserch.Checked = false;
                checkBox_hoghoogh.Checked = false;
                checkBox_peygham.Checked = false;

            }
        }
    }
}
