/*
 * The floating cost centres' page: radDropDownList14 lists the centres that radButton31 saves in
 * Tbl_MarakezeShenavar, so that picking one loads its lines into GV_MSH (MainForm.MarakezeShenavarExcel). The list is
 * read again each time the page is opened.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        private void PV_Main_SelectedPageChanged(object sender, EventArgs e)
        {
            if (PV_Main.SelectedPage != Page_MarakezShenavar)
            {
                return;
            }
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT DISTINCT OnvaneMarkaz FROM Tbl_MarakezeShenavar ORDER BY OnvaneMarkaz", conn);
                IDataReader dr = cmd.ExecuteReader();
                radDropDownList14.Items.Clear();
                while (dr.Read())
                {
                    radDropDownList14.Items.Add(dr[0].ToString());
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
