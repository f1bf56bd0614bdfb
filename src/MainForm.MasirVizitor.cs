/*
 * Fills a visitor-name list from the database whenever the routes page becomes the selected page.
 * It picks between two sets of connection settings and reports any failure in a warning box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Opening the visitor-routes page lists the visitors of Tbl_Vizitorha in Txt_NameVizitor,
        /// whose choice fills the visitor's code (Txt_NameVizitor_SelectedIndexChanged).
        /// </summary>
        private void Page_MasirVizitor_Opened(object sender, EventArgs e)
        {
            // Any other selected page returns here without touching the database or the list.
            if (PV_Main.SelectedPage != Page_MasirVizitor)
            {
                return;
            }
            try
            {
                SqlConnection conn = new SqlConnection();
                // NoeKarbar "1" uses the MANAGE* settings and every other value uses the SERVER
                // ones, so conn is always replaced before use.
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                DataTable dt = new DataTable();
                // Fill opens the closed connection itself and closes it afterwards, so no explicit
                // Open is needed.
                new SqlDataAdapter("select NameVizitor from Tbl_Vizitorha order by ID", conn).Fill(dt);
                // Clearing happens only after the query succeeds, so a failed query leaves the
                // previous names in place.
                Txt_NameVizitor.Items.Clear();
                foreach (DataRow row in dt.Rows)
                {
                    Txt_NameVizitor.Items.Add(row[0].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
