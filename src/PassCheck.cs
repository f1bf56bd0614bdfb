/*
 * Lists the received cheques still in collection (Tbl_AsnadeDaryafti, Vaziat N'درجریان وصول') and
 * sets the chosen ones to N'وصول شده' (passed) or N'برگشت داده شده' (returned), the states the
 * main window's cheque grids show.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class PassCheck : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";

        public PassCheck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call returns a new, unopened connection built from the four login fields.
        /// </summary>
        SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void PassCheck_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                // The query is Serch.Sotoonha followed by the table and filter, so that string
                // must end where a table name can follow; Fill opens and closes the closed
                // connection itself.
                new SqlDataAdapter(Serch.Sotoonha + "Tbl_AsnadeDaryafti where Vaziat=N'درجریان وصول'", Connection()).Fill(dt);
                GV_Check.DataSource = dt;
                // Column 3 gets digit grouping, for example 1234567 shown as 1,234,567 with the
                // current culture's separator.
                GV_Check.Columns[3].FormatString = "{0:#,###} ";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Sets the Vaziat of the selected cheques, then lists those still in collection.</summary>
        void Vaziat(string vaziat)
        {
            // With nothing selected the user is warned and no update runs.
            if (GV_Check.SelectedRows.Count == 0)
            {
                MessageBox.Show("لطفا چک مورد نظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                // One UPDATE runs per selected row on the same open connection, with no
                // transaction, so an error midway leaves the earlier rows already changed.
                foreach (DataGridViewRow row in GV_Check.SelectedRows)
                {
                    SqlCommand cmd = new SqlCommand("update Tbl_AsnadeDaryafti set Vaziat=@Vaziat where ID=@ID", con);
                    cmd.Parameters.AddWithValue("@Vaziat", vaziat);
                    // The ID is read from cell 1, so the column order from Serch.Sotoonha must put
                    // ID second.
                    cmd.Parameters.AddWithValue("@ID", row.Cells[1].Value);
                    cmd.ExecuteNonQuery();
                }
                con.Close();
                // Reloading refills the grid from the in-collection filter, so the rows just
                // changed drop out of it.
                PassCheck_Load(this, EventArgs.Empty);
                MessageBox.Show("وضعیت چک های انتخاب شده به " + vaziat + " تغییر کرد");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Vosool_Click(object sender, EventArgs e)
        {
            Vaziat("وصول شده");
        }

        private void Btn_Bargasht_Click(object sender, EventArgs e)
        {
            Vaziat("برگشت داده شده");
        }
    }
}
