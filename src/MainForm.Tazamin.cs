/*
 * Handles the guarantee grid on the main form and numbers the rows of three grids. Double-clicking
 * a guarantee row copies that row's guarantor fields into an AddZamen dialog, shows it modally,
 * and then re-queries every guarantee row and rebinds, resizes and recolors the grid. NoeKarbar
 * picks the connection settings: "1" uses the MANAGE* set, and any other value uses the
 * SERVER/USER/PASSWORD/BANK set. The CellFormatting handlers write each row's 1-based display
 * position into column 0 whenever one of its cells is formatted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Net.Sockets;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        #region TazaminForosh


        private void GV_Tazamin_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Overwrites the ROW_NUMBER value from the query with the row's current display
            // position, so row index 4 shows "5". This runs for every cell formatted, so a row is
            // renumbered once per visible cell.
            GV_Tazamin.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// Opening the dialog and reloading are separate try blocks, so the grid is re-queried even
        /// if the dialog step fails.
        /// </summary>
        private void GV_Tazamin_DoubleClick(object sender, EventArgs e)
        {
            // Any failure in this block is swallowed silently, including an empty selection, where
            // SelectedRows[0] throws. When that happens no dialog appears, but the reload below
            // still runs.
            try
            {
                AddZamen frm = new AddZamen();
                // Both branches copy the same cells and differ only in the connection set they
                // pass. The two conditions are complements, so exactly one branch runs.
                if (NoeKarbar != "1")
                {
                    frm.SERVER = SERVER;
                    frm.USER = USER;
                    frm.PASSWORD = PASSWORD;
                    frm.BANK = BANK;
                    frm.login = "1";


                    // Cells are read by position, so these indexes must follow the SELECT column
                    // order below: 3 CodeZamen, 4 NameZamen, 5 Family, 6 NamePedar, 7 CodeMeli, 8
                    // ShomareShenasname, 9 Sadere, 10 TarikhTavalod, 11 Nesbat, 12 Mobile, 13
                    // Telephon, 14 AderssHome, 15 AdressJob. Reordering the query shifts every one
                    // of these.
                    frm.CODE = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[3].Value);
                    frm.NAME = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[4].Value);
                    frm.FAMILY = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[5].Value);
                    frm.FATHERNAME = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[6].Value);
                    frm.CODEMELLI = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[7].Value);
                    frm.MAHALETAVALOD = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[10].Value);
                    frm.SHOMARESHENASNAME = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[8].Value);
                    frm.HOMEPHONE = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[13].Value);
                    frm.MOBILE = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[12].Value);
                    frm.ADRESSHOME = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[14].Value);
                    frm.ADRESSJOB = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[15].Value);
                    frm.SADERE = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[9].Value);
                    frm.NESBAT = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[11].Value);

                    frm.CodeKarbar = CodeKarbar;
                    frm.Namekarbar = Namekarbar.Text;
                }
                if (NoeKarbar == "1")
                {
                    frm.SERVER = MANAGESERVER;
                    frm.USER = MANAGEUSER;
                    frm.PASSWORD = MANAGEPASSWORD;
                    frm.BANK = MANAGEBANK;
                    frm.login = "1";


                    frm.CODE = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[3].Value);
                    frm.NAME = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[4].Value);
                    frm.FAMILY = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[5].Value);
                    frm.FATHERNAME = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[6].Value);
                    frm.CODEMELLI = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[7].Value);
                    frm.MAHALETAVALOD = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[10].Value);
                    frm.SHOMARESHENASNAME = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[8].Value);
                    frm.HOMEPHONE = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[13].Value);
                    frm.MOBILE = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[12].Value);
                    frm.ADRESSHOME = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[14].Value);
                    frm.ADRESSJOB = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[15].Value);
                    frm.SADERE = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[9].Value);
                    frm.NESBAT = Convert.ToString(GV_Tazamin.SelectedRows[0].Cells[11].Value);

                    frm.CodeKarbar = CodeKarbar;
                    frm.Namekarbar = Namekarbar.Text;
                }
                // ShowDialog blocks until the dialog closes, so the reload below reads whatever
                // the dialog left in the database.
                frm.ShowDialog();
                frm.Dispose();
            }
            catch
            { }

            try
            {
                // This placeholder connection is always replaced by one of the two branches below.
                SqlConnection con = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    con = new SqlConnection
                     ("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection
                      ("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                con.Open();
                // Joins Tbl_Tazamin to Tbl_EtelaatTazmin on CodeZamen and keeps only rows with
                // SabtEtelaat=1. Tbl_Tazamin.id is in the GROUP BY, so each sum covers one id
                // rather than all of a guarantor's rows. The sum is cast to MONEY and converted
                // with style 1 to add thousands separators, then the last three characters are
                // cut. For example, 1234567 becomes "1,234,567.00" (length 12), and LEFT(…, 9)
                // gives "1,234,567".
                SqlDataAdapter dd = new SqlDataAdapter("Select ROW_NUMBER() over(order by Tbl_Tazamin.id) AS 'ردیف',CodeShakhs as 'کد شخص ضمانت شونده',NameShakhs  as 'نام شخص ضمانت شونده',Tbl_Tazamin.CodeZamen as 'کد ضامن',NameZamen as 'نام ضامن',Family as 'نشان ضامن',NamePedar as 'نام پدر',CodeMeli as 'کد ملی',ShomareShenasname as 'شماره شناسنامه',Sadere as 'صادره از',TarikhTavalod as 'تاریخ تولد',Nesbat as 'نسبت',Mobile as 'موبایل',Telephon  as 'تلفن',AderssHome as 'آدرس',AdressJob as 'آدرس محل کار',LEFT(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1)) - 3) as 'مبلغ تضمین' From Tbl_Tazamin,Tbl_EtelaatTazmin where Tbl_Tazamin.CodeZamen=Tbl_EtelaatTazmin.CodeZamen and Tbl_Tazamin.SabtEtelaat=1  group by CodeShakhs,NameShakhs,Tbl_Tazamin.CodeZamen,NameZamen,Family,NamePedar,CodeMeli,ShomareShenasname,TarikhTavalod,Nesbat,Mobile,Telephon,AderssHome,AdressJob,Tbl_Tazamin.id,Sadere ", con);

                // Fill still works after this Close, because a SqlDataAdapter opens a closed
                // connection itself and closes it again afterwards.
                con.Close();
                DataTable dt = new DataTable();
                dd.Fill(dt);
                // Rebinding regenerates the grid's columns, so the widths, alignment and colors
                // below must be reapplied after every reload. They assume the query's 17 columns,
                // indexes 0 to 16; a query returning fewer columns throws here.
                GV_Tazamin.DataSource = dt;

               
                GV_Tazamin.Columns[0].Width = 50;
                GV_Tazamin.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[1].Width = 150;
                GV_Tazamin.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[2].Width = 150;
                GV_Tazamin.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[3].Width = 150;
                GV_Tazamin.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[4].Width = 100;
                GV_Tazamin.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[5].Width = 100;
                GV_Tazamin.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[6].Width = 150;
                GV_Tazamin.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[7].Width = 100;
                GV_Tazamin.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[8].Width = 100;
                GV_Tazamin.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[9].Width = 100;
                GV_Tazamin.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[10].Width = 100;
                GV_Tazamin.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[11].Width = 100;
                GV_Tazamin.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[12].Width = 100;
                GV_Tazamin.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[13].Width = 200;
                GV_Tazamin.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[14].Width = 200;
                GV_Tazamin.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[15].Width = 100;
                GV_Tazamin.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[16].Width = 100;
                GV_Tazamin.Columns[16].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;


                // Colors columns 1 to 3 blue in every row: the guaranteed person's code and name,
                // and the guarantor code.
                for (int i = 0; i <= GV_Tazamin.Rows.Count - 1; i++)
                {
                    GV_Tazamin.Rows[i].Cells[1].Style.ForeColor = Color.Blue;
                    GV_Tazamin.Rows[i].Cells[2].Style.ForeColor = Color.Blue;
                    GV_Tazamin.Rows[i].Cells[3].Style.ForeColor = Color.Blue;
                }

            }
            catch (Exception ex)
            {
                // Unlike the dialog step, reload failures are shown to the user with the full
                // exception text.
                MessageBox.Show(ex.ToString());
            }
        }


        #endregion

        private void Gv_FactorForosh_CellFormatting_1(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Numbers the sales invoice grid's rows by display position, the same way as the
            // guarantee grid.
            Gv_FactorForosh.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        private void GV_Tazamin2_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Numbers the second guarantee grid the same way, overwriting whatever its column 0
            // held.
            GV_Tazamin2.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }
    }
}
