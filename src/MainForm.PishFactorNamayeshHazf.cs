/*
 * Event handlers of the main window that open draft-invoice, purchase and report forms and delete
 * selected drafts. Each handler that touches data picks one of two credential sets: when NoeKarbar
 * is exactly "1" it uses the MANAGE* server, user, password and database, otherwise the normal
 * SERVER, USER, PASSWORD and BANK. The same choice is handed on to the child forms. The grid
 * Gv_PishFactor is shared state: its selected rows supply the invoice number to the view, edit and
 * delete handlers, and the load and delete handlers rebind it to a fresh DataTable and reapply
 * column widths and centring by position. Connections are opened for each action and closed
 * afterwards.
 */
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Net.NetworkInformation;
using System.Web;
using System.Windows.Forms;
using BehComponents;
using Microsoft.VisualBasic;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Opens the selected draft in FactorForoosh without blocking the main window, then reloads
        /// the grid. Both branches set value to 1 and Titr to the same literal that the reload
        /// query filters Vaziat on; only the credentials differ.
        /// </summary>
        private void مشاههفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {

            var frm = new FactorForoosh();
            // The two tests are complementary, so exactly one branch runs; a null NoeKarbar, or
            // any value other than "1", takes the normal credentials.
            if (NoeKarbar != "1")
            {
                frm.SERVER = SERVER;
                frm.USER = USER;
                frm.PASSWORD = PASSWORD;
                frm.BANK = BANK;
                frm.LIFOANDFIFO = LIFOANDFIFO;
                frm.value = 1;
                frm.Titr = "پیش فاکتور";
            }
            if (NoeKarbar == "1")
            {
                frm.SERVER = MANAGESERVER;
                frm.USER = MANAGEUSER;
                frm.PASSWORD = MANAGEPASSWORD;
                frm.BANK = MANAGEBANK;
                frm.LIFOANDFIFO = LIFOANDFIFO;
                frm.value = 1;
                frm.Titr = "پیش فاکتور";
            }
            // Needs at least one selected row; with none, SelectedRows[0] throws. Only the first
            // selected row is used. Its fourth cell goes through int.Parse, so an empty or
            // non-numeric value throws FormatException before the form is shown, and nothing here
            // catches it.
            frm.ShomareFactor = int.Parse(Gv_PishFactor.SelectedRows[0].Cells[3].Value.ToString());
            frm.Show();
            // The empty connection is replaced by one of the two branches below, which build the
            // string by concatenation from the same server, database, user and password just given
            // to the form.
            SqlConnection Baseconnection = new SqlConnection();
            if (NoeKarbar != "1")
            {
                Baseconnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                Baseconnection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            Baseconnection.Open();
            try
            {
            // Reloads only the rows whose Vaziat equals the draft literal and gives each column a
            // display header. The grid's columns follow this select-list order, so the width
            // settings below depend on it by index.
            SqlDataAdapter SDAR_Pishfactor = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'پیش فاکتور'", Baseconnection);
            var DT_Pishfactor = new DataTable();
            SDAR_Pishfactor.Fill(DT_Pishfactor);
            // Binding a new DataTable regenerates the grid columns, which is why widths and
            // alignment are set again after every rebind.
            Gv_PishFactor.DataSource = DT_Pishfactor;
            this.Gv_PishFactor.Columns[0].Width = 80;
            this.Gv_PishFactor.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[1].Width = 100;
            this.Gv_PishFactor.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[2].Width = 150;
            this.Gv_PishFactor.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[3].Width = 150;
            this.Gv_PishFactor.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[4].Width = 150;
            this.Gv_PishFactor.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[5].Width = 150;
            this.Gv_PishFactor.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[6].Width = 250;
            this.Gv_PishFactor.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[7].Width = 250;
            this.Gv_PishFactor.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[8].Width = 200;
            this.Gv_PishFactor.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[9].Width = 200;
            this.Gv_PishFactor.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[10].Width = 150;
            this.Gv_PishFactor.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[11].Width = 150;
            this.Gv_PishFactor.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[12].Width = 200;
            this.Gv_PishFactor.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[13].Width = 200;
            this.Gv_PishFactor.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[14].Width = 200;
            this.Gv_PishFactor.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
            this.Gv_PishFactor.Columns[15].Width = 200;
            this.Gv_PishFactor.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;
            }
            finally
            {
            Baseconnection.Close();
            }
        }

        /// <summary>
        /// Opens FBKharid without blocking the main window, with the connection settings and the
        /// user's name, as its other callers hand them on.
        /// </summary>
        private void radButton50_Click(object sender, EventArgs e)
        {
            var frm = new FBKharid();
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
            frm.Karbar = Namekarbar.Text;
            frm.Show();
        }

        private void تبدیلبهفاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes every selected draft after a Yes/No confirmation, then rebinds the grid to the
        /// Tbl_Pfactor listing. All failures, including a null cell value, land in the catch, which
        /// shows the full exception text.
        /// </summary>
        private void حذففاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection Baseconnection = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    Baseconnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    Baseconnection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                Baseconnection.Open();
                // The adapter is built now but filled only after the deletes. Its query numbers
                // rows by ID with ROW_NUMBER, so the first column is a running count, not a stored
                // key.
                SqlDataAdapter SDAR_Pfactor = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',Data as 'تاریخ ثبت',ShomarePishFactor as 'شماره پیش فاکتور',NameMoshtari as 'نام مشتری',NameVizitor as 'نام ویزیتور',MablaghNahaee as 'مبلغ نهایی',Vaziat as 'اخرین وضعیت'  from Tbl_Pfactor ", Baseconnection);
                var dt = new DataTable();
                // The connection is closed before the dialog so it is not held while waiting for
                // the user. Every later use opens and closes it again, and SqlDataAdapter.Fill
                // opens and closes a closed connection by itself.
                Baseconnection.Close();
                // The answer is stored in the form's own DialogResult property and then compared.
                DialogResult = MessageBox.Show("آیا میخواهید فاکتورهای انتخابی حذف گردند؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (DialogResult == DialogResult.Yes)
                {
                    // shfactor holds one number per selected row, indexed in step with
                    // SelectedRows.
                    string[] shfactor = new string[Gv_PishFactor.SelectedRows.Count];

                    for (int i = 0; i < Gv_PishFactor.SelectedRows.Count; i++)
                    {
                        // The fourth cell (the invoice number) of each selected row is the key for
                        // both deletes. With three rows selected, the loop runs three times and
                        // issues six DELETE statements.
                        shfactor[i] = Gv_PishFactor.SelectedRows[i].Cells[3].Value.ToString();
                        Baseconnection.Open();
                        // The number is sent as a parameter rather than written into the SQL text.
                        // Tbl_PishFactor rows go first, then the Tbl_Pfactor row. Each statement
                        // commits on its own, so if the second one throws, the first stays applied
                        // and the remaining selected rows are skipped.
                        SqlCommand cmddelete = new SqlCommand("DELETE  Tbl_PishFactor where SHfactor=@SHfactor ", Baseconnection);
                        cmddelete.Parameters.AddWithValue("@SHfactor", shfactor[i]);
                        cmddelete.ExecuteNonQuery();
                        Baseconnection.Close();
                        Baseconnection.Open();
                        SqlCommand cmddelete1 = new SqlCommand("DELETE  Tbl_Pfactor  where ShomarePishFactor=@ShomarePishFactor ", Baseconnection);
                        cmddelete1.Parameters.AddWithValue("@ShomarePishFactor", shfactor[i]);
                        cmddelete1.ExecuteNonQuery();
                        Baseconnection.Close();
                    }
                    // After all deletes, the grid shows the seven-column Tbl_Pfactor listing, so
                    // only indices 0 to 6 are styled here, with widths that differ from the draft
                    // view.
                    dt = new DataTable();
                    SDAR_Pfactor.Fill(dt);
                    Gv_PishFactor.DataSource = dt;
                    this.Gv_PishFactor.Columns[0].Width = 80;
                    this.Gv_PishFactor.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    this.Gv_PishFactor.Columns[1].Width = 100;
                    this.Gv_PishFactor.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    this.Gv_PishFactor.Columns[2].Width = 150;
                    this.Gv_PishFactor.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    this.Gv_PishFactor.Columns[3].Width = 200;
                    this.Gv_PishFactor.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    this.Gv_PishFactor.Columns[4].Width = 200;
                    this.Gv_PishFactor.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    this.Gv_PishFactor.Columns[5].Width = 150;
                    this.Gv_PishFactor.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    this.Gv_PishFactor.Columns[6].Width = 250;
                    this.Gv_PishFactor.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                    MessageBox.Show("فاکتورهای مورد نظر حذف گردید");
                }
                else
                {
                    // Choosing No changes nothing in the database or the grid.
                    MessageBox.Show("اطلاعاتی حذف نگردید");
                    return;
                }
            }

            catch (Exception eror)
            {
                MessageBox.Show(eror.ToString());
            }
        }

        #region نمایش فاکتور ها

        /// <summary>
        /// Opens ShoFacor for the first selected row without blocking the main window. The fourth
        /// cell is passed as a string without parsing, so any value reaches the form. With no
        /// selection, SelectedRows[0] throws and nothing catches it.
        /// </summary>
        private void نمایشفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new ShoFacor();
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
            frm.shomarefactor = (Gv_PishFactor.SelectedRows[0].Cells[3].Value.ToString());
            frm.Show();
        }

        #endregion

        /// <summary>
        /// Empty handler; the page change it is wired to causes no action.
        /// </summary>
        private void radPageView12_PageIndexChanged(object sender, RadPageViewIndexChangedEventArgs e)
        {
        }
        private void Txt_ShomarePishFactor_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the sales reports window, GozareshForoosh, with the credentials chosen by NoeKarbar
        /// and the user's name and code that its load reads. ShowDialog makes it modal, so the main
        /// window stays blocked until the report window closes, unlike the other forms opened here
        /// with Show.
        /// </summary>
        private void radButton53_Click(object sender, EventArgs e)
        {
            var frm = new GozareshForoosh();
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
            frm.Namekarbar = Namekarbar.Text;
            frm.CodeKarbar = CodeKarbar;
            frm.ShowDialog();
        }

        private void radPageView2_SelectedPageChanged(object sender, EventArgs e)
        {

        }
    }
}
