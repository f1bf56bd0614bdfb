/*
 * On load, shows the visitor's name and weekday in the label and fills the grid with the customers
 * whose region is one of the four passed in. On confirmation, it writes the visitor's fields into
 * each selected customer's row. The caller sets the connection fields, the regions and the
 * visitor's code, name, weekday and DATA before showing the form, and reads check after it closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The customers of a visitor's region: lists the persons of Tbl_USER whose MANTAGHE is one of
    /// Mantaghe1..4 and, on confirming, links the selected ones to the visitor (CodeVizitor,
    /// NameVizitor, RozeHafte, DATA), as MainForm links a whole region, and hands back check 1.
    /// Closed without confirming, check stays 0.
    /// </summary>
    public partial class UserVizitor : RadForm
    {
        public string SERVER, BANK, USER, PASSWORD;
        /// <summary>
        /// These are compared with MANTAGHE through SQL IN, so a slot left empty matches only
        /// customers whose region is an empty string.
        /// </summary>
        public string Mantaghe1 = "", Mantaghe2 = "", Mantaghe3 = "", Mantaghe4 = "";
        public int CodeViziror;
        public string NameVizitor = "", RozeHafte = "", DATA = "";
        /// <summary>1 once the user has confirmed the chosen customers.</summary>
        public int check;

        public UserVizitor()
        {
            this.InitializeComponent();
        }

        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void UserVizitor_Load(object sender, EventArgs e)
        {
            Lbl_Vizitor.Text = NameVizitor + " - " + RozeHafte;
            try
            {
                // Column 0 of the grid is ID, which the confirm handler uses to pick the row to
                // update. The last column shows each customer's current visitor, so existing links
                // are visible before they are replaced.
                SqlDataAdapter da = new SqlDataAdapter("select ID as 'کد',NAME as 'نام',FAMILY as 'نام خانوادگی',MANTAGHE as 'منطقه',FOROOSHGAH as 'فروشگاه',NameVizitor as 'ویزیتور فعلی' from Tbl_USER where MANTAGHE in (@m1,@m2,@m3,@m4) order by ID", Connection());
                da.SelectCommand.Parameters.AddWithValue("@m1", Mantaghe1);
                da.SelectCommand.Parameters.AddWithValue("@m2", Mantaghe2);
                da.SelectCommand.Parameters.AddWithValue("@m3", Mantaghe3);
                da.SelectCommand.Parameters.AddWithValue("@m4", Mantaghe4);
                DataTable dt = new DataTable();
                da.Fill(dt);
                GV_Moshtarian.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Taeed_Click(object sender, EventArgs e)
        {
            if (GV_Moshtarian.SelectedRows.Count == 0)
            {
                MessageBox.Show("لطفا مشتریان مورد نظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                // Each selected row gets its own update on the one open connection; a failure
                // partway leaves the earlier rows updated and check at 0.
                foreach (DataGridViewRow row in GV_Moshtarian.SelectedRows)
                {
                    SqlCommand cmd = new SqlCommand("update Tbl_USER set CodeVizitor=@CodeVizitor,NameVizitor=@NameVizitor,RozeHafte=@RozeHafte,DATA=@DATA where ID=@ID", con);
                    cmd.Parameters.AddWithValue("@CodeVizitor", CodeViziror.ToString());
                    cmd.Parameters.AddWithValue("@NameVizitor", NameVizitor);
                    cmd.Parameters.AddWithValue("@RozeHafte", RozeHafte);
                    cmd.Parameters.AddWithValue("@DATA", DATA);
                    cmd.Parameters.AddWithValue("@ID", row.Cells[0].Value.ToString());
                    cmd.ExecuteNonQuery();
                }
                con.Close();
                // Set only after every update has run, just before closing.
                check = 1;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
