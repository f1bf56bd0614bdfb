/*
 * Each handler picks its SQL Server credentials from NoeKarbar: "1" selects the
 * MANAGESERVER/MANAGEBANK/MANAGEUSER/MANAGEPASSWORD set, and any other value selects
 * SERVER/BANK/USER/PASSWORD. Every query and every SiasatForoosh window opened here uses that same
 * choice. One handler fills Gv_PishFactor with Tbl_PishFactor rows whose DataAdd lies between two
 * date boxes. Another fills Gv_Siasat with the distinct products named in the five product slots
 * of Tbl_SiasatForosh. Choosing a product there and pressing the lookup button fills
 * Gv_SiasatForoosh with the CodeSiasat of every rule naming it, and double-clicking one of those
 * rows opens that rule in SiasatForoosh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs on every edit of radTextBox4, so the grid is re-queried on each keystroke while the
        /// end date is typed. It reads T_BeginData as the start date at that moment. If any step
        /// throws, the empty catch leaves the grid as it was and shows no message.
        /// </summary>
        private void radTextBox4_TextChanged_1(object sender, EventArgs e)
        {
            try { 
            // Cn starts as an unconfigured connection and is replaced by exactly one of the two
            // branches below, because their conditions on NoeKarbar are complementary.
            System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection();
            if (NoeKarbar != "1")
            {

                Cn = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                 }
            if (NoeKarbar == "1")
            {

                Cn = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

            }
            Cn.Open();
                // Both bounds are inclusive, so rows dated exactly on the start or end date are
                // included. ROW_NUMBER over ID numbers the rows as column 0. The Persian aliases
                // become the grid's column headers. Columns 3 and 4 are produced by database
                // functions applied to CodeAnbar and CodeGrohKala. The order of the 35 select
                // expressions fixes the column indexes 0–34 styled below.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeKala as 'کد کالا',NameKala as 'نام کالا',dbo.fn_Anbar(CodeAnbar) as 'نام انبار',dbo.fn_GroupKala(CodeGrohKala) as 'گروه کالایی',PALET as 'تعداد پالت',KARTON as 'تعداد کارتن',BASTE as 'تعداد بسته',Tedad as 'عدد',TedadKhales as 'جمع کل',DataAdd as 'تاریخ ثبت',Maliat as 'مالیات',Avarez as 'عوارض',ArzeshAfzoode as 'ارزش افزوده',HazineHaml as 'هزینه حمل',NerkhPaye as 'نرخ پایه',CodeShenasai as 'کد شناسایی کالا',TakhfifM as 'مبلغ تخفیف',TakhfifD as 'درصد تخفیف',MablaghKol as 'مبلغ کل',MablaghNahaee as 'مبلغ نهایی',SHfactor as 'شماره فاکتور',CodeShakhs as 'کد شخص',NameVizitor as 'نام ویزیتور',Time as 'زمان تسویه حساب',NameShakhs as ' نام شخص',Keshvar as 'کشور',Ostan as 'استان',Shahr as 'شهر',Shahrestan as 'شهرستان',Mantaghe as 'منطقه',Makan as 'مکان',NameForoshga as 'نام فروشگاه',NoeFaaliat as 'نوع فعالیت',NoeFactor as 'نوع فاکتور' from Tbl_PishFactor where DataAdd<=@ToDate and DataAdd>=@FromDate ", Cn);
                // The dates are bound as string parameters rather than joined into the SQL. How
                // they compare with DataAdd therefore follows that column's SQL type, and `?? ""`
                // only matters if Text is null.
                da.SelectCommand.Parameters.AddWithValue("@ToDate", radTextBox4.Text ?? "");
                da.SelectCommand.Parameters.AddWithValue("@FromDate", T_BeginData.Text ?? "");


                System.Data.DataTable dt = new System.Data.DataTable();
                try { da.Fill(dt); }
                finally { Cn.Close(); }
                // Binding the DataTable creates the grid's columns, so the index-based styling
                // below only works after this line has run.
                Gv_PishFactor.DataSource = dt;
                Cn.Close();
                // The styling is tied to column position and not to name. If a select expression
                // is added, removed or moved, the widths shift onto other columns. An index past
                // the last column throws, which lands in the catch and leaves the later columns
                // unstyled.
                this.Gv_PishFactor.Columns[0].Width = 80;
                this.Gv_PishFactor.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[1].Width = 100;
                this.Gv_PishFactor.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[2].Width = 100;
                this.Gv_PishFactor.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[3].Width = 100;
                this.Gv_PishFactor.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[4].Width = 100;
                this.Gv_PishFactor.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[5].Width = 120;
                this.Gv_PishFactor.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[6].Width = 120;
                this.Gv_PishFactor.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[7].Width = 100;
                this.Gv_PishFactor.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[8].Width = 120;
                this.Gv_PishFactor.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[9].Width = 100;
                this.Gv_PishFactor.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[10].Width = 100;
                this.Gv_PishFactor.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[11].Width = 100;
                this.Gv_PishFactor.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[12].Width = 150;
                this.Gv_PishFactor.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[13].Width = 150;
                this.Gv_PishFactor.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[14].Width = 80;
                this.Gv_PishFactor.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[15].Width = 100;
                this.Gv_PishFactor.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[16].Width = 100;
                this.Gv_PishFactor.Columns[16].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    this.Gv_PishFactor.Columns[17].Width = 100;
                    this.Gv_PishFactor.Columns[17].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[18].Width = 100;
                this.Gv_PishFactor.Columns[18].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[19].Width = 120;
                    this.Gv_PishFactor.Columns[19].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[20].Width = 120;
                this.Gv_PishFactor.Columns[20].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[21].Width = 100;
                this.Gv_PishFactor.Columns[21].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[22].Width = 120;
                this.Gv_PishFactor.Columns[22].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[23].Width = 100;
                this.Gv_PishFactor.Columns[23].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[24].Width = 100;
                this.Gv_PishFactor.Columns[24].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[25].Width = 100;
                this.Gv_PishFactor.Columns[25].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[26].Width = 150;
                this.Gv_PishFactor.Columns[26].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[27].Width = 150;
                this.Gv_PishFactor.Columns[27].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[28].Width = 100;
                this.Gv_PishFactor.Columns[28].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[29].Width = 100;
                this.Gv_PishFactor.Columns[29].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[30].Width = 150;
                this.Gv_PishFactor.Columns[30].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[31].Width = 150;
                this.Gv_PishFactor.Columns[31].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[32].Width = 100;
                this.Gv_PishFactor.Columns[32].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[33].Width = 100;
                this.Gv_PishFactor.Columns[33].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[34].Width = 150;
                this.Gv_PishFactor.Columns[34].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
     }
            catch
            {
                
            }
        }

        private void bPersianCalenderTextBox10_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the calendar box into radTextBox3 on every change, so radTextBox3 always
            // holds the latest text typed or picked there.
            radTextBox3.Text = bPersianCalenderTextBox10.Text;
        }

        private void bPersianCalenderTextBox13_TextChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Opens the rule window in single-product mode. The two branches differ only in the
        /// credential set passed. CodeSiasat is not set here, unlike the double-click handler, so
        /// the window opens without a rule code. ShowDialog is modal, so this method returns only
        /// after the window is closed.
        /// </summary>
        private void Btn_SabtSiasat_Click(object sender, EventArgs e)
        {
            SiasatForoosh NewSiasat = new SiasatForoosh();
            if (NoeKarbar != "1")
            {
                NewSiasat.SERVER = SERVER;
                NewSiasat.USER = USER;
                NewSiasat.PASSWORD = PASSWORD;
                NewSiasat.BANK = BANK;
                NewSiasat.NoeSiasat = "تک کالایی";
                NewSiasat.Titr = "ســــیاست فروش تــــک کـــالایــــی";
                NewSiasat.ShowDialog();
            }
            if (NoeKarbar == "1")
            {
                NewSiasat.SERVER = MANAGESERVER;
                NewSiasat.USER = MANAGEUSER;
                NewSiasat.PASSWORD = MANAGEPASSWORD;
                NewSiasat.BANK = MANAGEBANK;
                NewSiasat.NoeSiasat = "تک کالایی";
                NewSiasat.Titr = "ســــیاست فروش تــــک کـــالایــــی";
                NewSiasat.ShowDialog();
            }
        }


        /// <summary>
        /// Same as the single-product button, except that NoeSiasat and Titr mark the window as a
        /// multi-product rule.
        /// </summary>
        private void radButton32_Click(object sender, EventArgs e)
        {
            SiasatForoosh NewSiasat = new SiasatForoosh();
            if (NoeKarbar != "1")
            {
                NewSiasat.SERVER = SERVER;
                NewSiasat.USER = USER;
                NewSiasat.PASSWORD = PASSWORD;
                NewSiasat.BANK = BANK;
                NewSiasat.NoeSiasat = "چند کالایی";
                NewSiasat.Titr = "ســــیاست فروش چند کـــالایــــی";
                NewSiasat.ShowDialog();
            }
            if (NoeKarbar == "1")
            {
                NewSiasat.SERVER = MANAGESERVER;
                NewSiasat.USER = MANAGEUSER;
                NewSiasat.PASSWORD = MANAGEPASSWORD;
                NewSiasat.BANK = MANAGEBANK;
                NewSiasat.NoeSiasat = "چند کالایی";
                NewSiasat.Titr = "ســــیاست فروش چند کـــالایــــی";
                NewSiasat.ShowDialog();
            }
        }

        /// <summary>
        /// Loads the product list into Gv_Siasat. A failure, such as an unreachable server, is
        /// swallowed and the grid keeps its previous contents.
        /// </summary>
        private void radButton95_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection();
                if (NoeKarbar != "1")
                {

                    Cn = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {

                    Cn = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

                }
                Cn.Open();

                // Each of the five SELECTs takes one slot (CodeKalaN, NameKalaN) from rules where
                // that slot's name differs from the other four names and is not '-'. UNION merges
                // the five results and drops duplicate code/name pairs. For example, a rule with
                // names A, B, '-', '-', '-' yields A from slot 1 and B from slot 2, while slots
                // 3–5 are skipped as '-'. If a rule holds the same name in two slots, neither slot
                // passes its != test for that rule. A NULL name in any other slot makes != unknown
                // in SQL, so that slot contributes nothing.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select distinct CodeKala1 as CodeKala,NameKala1 as namekala from Tbl_SiasatForosh where NameKala1!=NameKala2 and NameKala1!=NameKala3 and NameKala1!=NameKala4 and NameKala1!=NameKala5 and NameKala1!='-' union select distinct CodeKala2 as CodeKala,NameKala2 as namekala from Tbl_SiasatForosh where NameKala2!=NameKala1 and NameKala2!=NameKala3 and NameKala2!=NameKala4 and NameKala2!=NameKala5 and NameKala2!='-' union select distinct CodeKala3 as CodeKala,NameKala3 as namekala from Tbl_SiasatForosh where NameKala3!=NameKala1 and NameKala3!=NameKala2 and NameKala3!=NameKala4 and NameKala3!=NameKala5 and NameKala3!='-' union select distinct CodeKala4 as CodeKala,NameKala4 as namekala from Tbl_SiasatForosh where NameKala4!=NameKala1 and NameKala4!=NameKala3 and NameKala4!=NameKala2 and NameKala4!=NameKala5 and NameKala4!='-' union select distinct CodeKala5 as CodeKala,NameKala5 as namekala from Tbl_SiasatForosh where NameKala5!=NameKala1 and NameKala5!=NameKala3 and NameKala5!=NameKala2 and NameKala5!=NameKala4 and NameKala5!='-' ", Cn);


                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                // The lookup handler reads the product code from cell 1 and the name from cell 2,
                // and the formatting handler writes into cell 0. So this grid is expected to hold
                // one column ahead of CodeKala and namekala.
                Gv_Siasat.DataSource = dt;
                Cn.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the 1-based row number into cell 0 of Gv_Siasat each time a cell is formatted;
        /// for example, row index 0 shows "1". Because it runs on every repaint, the numbers follow
        /// the rows' current positions after sorting or filtering.
        /// </summary>
        private void MasterTemplate_CellFormatting_1(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            Gv_Siasat.Rows[e.RowIndex].Cells[0].Value =
        (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// The rule code comes from cell 3 of the selected row, which is the CodeSiasat value
        /// placed fourth by the lookup handler. The window always gets the single-product title,
        /// and NoeSiasat is left unset. With no selected row the handler returns without opening
        /// the window.
        /// </summary>
        private void Gv_SiasatForoosh_DoubleClick(object sender, EventArgs e)
        {
            if (Gv_SiasatForoosh.SelectedRows.Count == 0) return;

            SiasatForoosh NewSiasat = new SiasatForoosh();

            if (NoeKarbar != "1")
            {
                NewSiasat.SERVER = SERVER;
                NewSiasat.USER = USER;
                NewSiasat.PASSWORD = PASSWORD;
                NewSiasat.BANK = BANK;
                NewSiasat.Titr = "ســــیاست فروش تــــک کـــالایــــی";
                NewSiasat.CodeSiasat = Gv_SiasatForoosh.SelectedRows[0].Cells[3].Value.ToString();
                NewSiasat.ShowDialog();
            }

            if (NoeKarbar == "1")
            {
                NewSiasat.SERVER = MANAGESERVER;
                NewSiasat.USER = MANAGEUSER;
                NewSiasat.PASSWORD = MANAGEPASSWORD;
                NewSiasat.BANK = MANAGEBANK;
                NewSiasat.Titr = "ســــیاست فروش تــــک کـــالایــــی";
                NewSiasat.CodeSiasat = Gv_SiasatForoosh.SelectedRows[0].Cells[3].Value.ToString();
                NewSiasat.ShowDialog();
            }
            // Runs after the modal window closes and empties the rule list, so the lookup button
            // must be pressed again to see the rules as they now stand.
            Gv_SiasatForoosh.Rows.Clear();
        }

        /// <summary>
        /// Lists every rule that names the product selected in Gv_Siasat in any of its five slots,
        /// one grid row per rule.
        /// </summary>
        private void radButton96_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Detaching the data source before Clear lets the Rows.Add calls below build
                // unbound rows from scratch instead of adding to a previous lookup's results.
                Gv_SiasatForoosh.DataSource = null;
                Gv_SiasatForoosh.Rows.Clear();

                System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection();
                if (NoeKarbar != "1")
                {

                    Cn = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {

                    Cn = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

                }
                Cn.Open();

                // The selected product code is read from cell 1 and bound as a parameter as it
                // stands, so a code such as "0042" is searched as "0042". With no selected row
                // this throws and the catch shows its message.
                System.Data.SqlClient.SqlCommand Cmd1 = new System.Data.SqlClient.SqlCommand("select CodeSiasat from Tbl_SiasatForosh where CodeKala1=@CodeKala or CodeKala2=@CodeKala or CodeKala3=@CodeKala or CodeKala4=@CodeKala or CodeKala5=@CodeKala", Cn);
                Cmd1.Parameters.AddWithValue("@CodeKala", Gv_Siasat.SelectedRows[0].Cells[1].Value.ToString());

               
                IDataReader MyDr = Cmd1.ExecuteReader();
                // A rule that names the product in more than one slot is still returned once,
                // because the WHERE clause matches whole rows.
                String MyCodeSiasat = "";
                while (MyDr.Read())
                {

                    MyCodeSiasat = MyDr[0].ToString();
                    // The values fill four columns: 0 as a placeholder in the row-number column,
                    // the product code, the product name and the rule code. The double-click
                    // handler reads the rule code from index 3.
                    Gv_SiasatForoosh.Rows.Add(0, Gv_Siasat.SelectedRows[0].Cells[1].Value.ToString(), Gv_Siasat.SelectedRows[0].Cells[2].Value.ToString(), MyCodeSiasat);

                  
                }
             Cn.Close();
            }
            catch
            {
                // The same message is shown for every failure, including a missing selection, a
                // non-numeric code or a connection error, although the text only says that no
                // product has been loaded yet.
                MessageBox.Show("شما هنوز کالایی را فراخوانی نکرده اید");
            }
        }

        private void checkBox_month_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radButton151_Click_1(object sender, EventArgs e)
        {
        }
    }
}
