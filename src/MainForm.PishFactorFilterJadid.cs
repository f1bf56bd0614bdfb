/*
 * Shows pro-forma sales invoices from Tbl_ForoshKalaha in the Gv_PishFactor grid, and lets the
 * user narrow the list by exact person name or by invoice type. Every handler builds its own SQL
 * Server connection at the moment it runs, choosing the manager credential set when NoeKarbar is
 * "1" and the regular set otherwise, so all credential fields must be assigned before any handler
 * fires. The two filter handlers rebind the grid to a fresh DataTable and swallow every error. The
 * new-invoice button opens FactorForoosh modally, passing the same credential choice, and only
 * after the dialog closes reloads the unfiltered list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System.Drawing.Imaging;



namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Passed through unchanged to the invoice dialog; nothing in this form reads it otherwise.
        /// </summary>
        public string LIFOANDFIFO;
        /// <summary>
        /// Passed through unchanged to the invoice dialog, like LIFOANDFIFO.
        /// </summary>
        public int Chideman;
        /// <summary>
        /// Its Text is the NoeFactor value used by the invoice-type filter.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radDropDownList12;
        /// <summary>
        /// Its Text is matched against NameShakhs by the person-name filter.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox radTextBox54;
       
        
        /// <summary>
        /// Runs on every keystroke, so each character typed issues a new query and rebinds the
        /// grid.
        /// </summary>
        private void radTextBox54_TextChanged(object sender, EventArgs e)
        {
            // Any failure, whether connecting, querying or formatting, is caught silently, leaving
            // the grid showing whatever it last held and showing the user no message.
            try
            {
                // The placeholder connection is always replaced, because the two conditions below
                // are exact complements and one of them always matches.
                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
                // Example: NoeKarbar null gives null != "1", which is true, so the regular
                // SERVER/BANK/USER/PASSWORD string is built.
                if (NoeKarbar != "1")
                {

                    con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {

                    con = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

                }
                // Opening explicitly keeps the connection open across Fill, so it must be closed
                // by hand after the table is loaded.
                con.Open();

                // The status literal restricts rows to pro-forma invoices; the aliases become the
                // grid's column headers. The name match is exact equality, so typing "Ali" does
                // not match a stored "Ali Rezaei".
                SqlDataAdapter da = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'پیش فاکتور' and NameShakhs=@NameShakhs", con);
                // The null-coalescing keeps the parameter a string. An empty box therefore matches
                // only rows whose NameShakhs is an empty string, which usually empties the grid
                // instead of showing everything.
                da.SelectCommand.Parameters.AddWithValue("@NameShakhs", radTextBox54.Text ?? "");
                DataTable dt = new DataTable();
                // Fill adds one DataTable column per selected alias, in select-list order.
                try { da.Fill(dt); } finally { con.Close(); }
                // Binding auto-generates the grid columns from the table, which the index-based
                // formatting below relies on.
                this.Gv_PishFactor.DataSource = dt;
                // Closing happens before formatting, so the connection is already released by the
                // time the column indexes are touched.
                con.Close();
           
              
                // Columns are addressed by position, so reordering or adding fields in the SELECT
                // shifts which width lands on which header. Here column 0 is Tarikh and column 1
                // is ShomareSanad.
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
            

            }
            catch
            {

            }
        }

        /// <summary>
        /// Mirrors the name filter but matches NoeFactor against the dropdown text, and runs on
        /// each selection change, including changes made from code.
        /// </summary>
        private void radDropDownList12_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Errors are swallowed exactly as in the name filter, so a failed query leaves the
            // previous rows visible.
            try
            {
                // Credential selection is identical to the name filter: "1" chooses the manager
                // set, and any other value chooses the regular set.
                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
                if (NoeKarbar != "1")
                {

                    con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {

                    con = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

                }
               
                
                
               
                con.Open();

                // Same column list and status restriction as the name filter, so the formatting
                // below uses the same positions and widths.
                SqlDataAdapter da = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'پیش فاکتور' and NoeFactor=@NoeFactor", con);
                // The dropdown's Text, not its index, is the value compared, so the list items
                // must match the stored NoeFactor strings exactly.
                da.SelectCommand.Parameters.AddWithValue("@NoeFactor", radDropDownList12.Text ?? "");
                DataTable dt = new DataTable();
                try { da.Fill(dt); } finally { con.Close(); }
                // Replaces any name-filtered rows; the two filters never combine.
                this.Gv_PishFactor.DataSource = dt;
                con.Close();
               
               

                // Widths match the name filter, so the grid looks the same whichever filter
                // produced it.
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
              

            }
            catch
            {

            }
        }

        /// <summary>
        /// No try/catch here, so a connection or query failure after the dialog closes surfaces as
        /// an unhandled exception, unlike in the filter handlers.
        /// </summary>
        private void radButton51_Click(object sender, EventArgs e)
        {

            



            // A new dialog instance on each click, so no state carries over between entries.
            WELSATRA.FactorForoosh frmf = new WELSATRA.FactorForoosh();
            // The two branches differ only in which credential set is copied; the title, Chideman,
            // LIFOANDFIFO, user fields and value are the same in both.
            if (NoeKarbar != "1")
            {
                frmf.SERVER = SERVER;
                frmf.USER = USER;
                frmf.PASSWORD = PASSWORD;
                frmf.BANK = BANK;

                // Titr and NoeFactor below receive the same literal used as the status filter in
                // the queries.
                frmf.Titr = "پیش فاکتور";
                frmf.Chideman = Chideman;
                frmf.LIFOANDFIFO = LIFOANDFIFO;
                frmf.karbar = Namekarbar.Text;
                frmf.CodeKarbar = CodeKarbar;
                frmf.value = 2;

            }
            // Exact complement of the test above, so exactly one branch assigns the dialog's
            // connection settings.
            if (NoeKarbar == "1")
            {
                frmf.SERVER = MANAGESERVER;
                frmf.USER = MANAGEUSER;
                frmf.PASSWORD = MANAGEPASSWORD;
                frmf.BANK = MANAGEBANK;

                frmf.Titr = "پیش فاکتور";
                frmf.Chideman = Chideman;
                frmf.LIFOANDFIFO = LIFOANDFIFO;
                frmf.karbar = Namekarbar.Text;
                frmf.CodeKarbar = CodeKarbar;
                frmf.value = 2;
            }

            // Set outside both branches, so it applies whichever credential set was chosen.
            frmf.NoeFactor = "پیش فاکتور";
            // Modal, so the reload below runs only after the user closes the dialog, picking up
            // any invoice it saved.
            frmf.ShowDialog();




            // Chooses credentials with the same rule as the dialog above, so the reload reads from
            // the same database the dialog wrote to.
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            if (NoeKarbar != "1")
            {

                con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

            }
            if (NoeKarbar == "1")
            {

                con = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

            }
            con.Open();
                       
                // Has no person or type condition, so any active filter is discarded and all
                // pro-forma rows are shown after an entry.
                SqlDataAdapter da = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'پیش فاکتور'", con);
                DataTable dt = new DataTable();
                // Fill runs on the explicitly opened connection, which stays open until the Close
                // at the end of the method.
                da.Fill(dt);

                // Rebinding regenerates the columns, so the width settings below must come after
                // this assignment.
                this.Gv_PishFactor.DataSource = dt; 
            
                // This reload uses wider columns than the filter handlers, so the grid's layout
                // changes depending on which handler ran last.
                this.Gv_PishFactor.Columns[0].Width = 80;
                this.Gv_PishFactor.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[1].Width = 100;
                this.Gv_PishFactor.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[2].Width = 150;
                this.Gv_PishFactor.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[3].Width = 150;
                this.Gv_PishFactor.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[4].Width = 150;
                this.Gv_PishFactor.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[5].Width = 150;
                this.Gv_PishFactor.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[6].Width = 250;
                this.Gv_PishFactor.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[7].Width = 250;
                this.Gv_PishFactor.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[8].Width = 200;
                this.Gv_PishFactor.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[9].Width = 200;
                this.Gv_PishFactor.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[10].Width = 150;
                this.Gv_PishFactor.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[11].Width = 150;
                this.Gv_PishFactor.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[12].Width = 200;
                this.Gv_PishFactor.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[13].Width = 200;
                this.Gv_PishFactor.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[14].Width = 200;
                this.Gv_PishFactor.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_PishFactor.Columns[15].Width = 200;
                this.Gv_PishFactor.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
         
                // Closing only at the end keeps the connection open while the grid is formatted.
                // Any exception before this line leaves it open.
                con.Close();

        }
    }
}
