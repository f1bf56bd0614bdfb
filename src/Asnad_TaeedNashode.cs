/*
 * Lists the vouchers not yet confirmed (the Table_Asnad lines that the voucher entry and the
 * invoices write with Taeed N'NO') and confirms the chosen ones: every line of their voucher
 * number, in Table_Asnad and in Tbl_AddSanad, gets Taeed N'YES', the mark the closing rows carry.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class Asnad_TaeedNashode : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Connection() builds every connection from these four values, so they must be set before
        /// the list loads.
        /// </summary>
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        /// <summary>The user who opened the list, shown in its title.</summary>
        public string Karbar = "";

        public Asnad_TaeedNashode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new, unopened connection on each call.
        /// </summary>
        SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void Asnad_TaeedNashode_Load(object sender, EventArgs e)
        {
            this.Text = "اسناد تایید نشده - " + Karbar;
            try
            {
                DataTable dt = new DataTable();
                // Fill opens the unopened connection and closes it again itself. The columns
                // arrive in the order of this select, which the header titles and the confirm step
                // rely on.
                new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,Data,ShomareSanad,Code,Name,Bedehi,Bestankari,Sharh,Karbar from Table_Asnad where Taeed=N'NO'", Connection()).Fill(dt);
                GV_Asnad.DataSource = dt;
                // Headers are assigned by position, nine titles for the nine selected columns, so
                // they must follow the select's order.
                string[] onvan = { "ردیف", "تاریخ ثبت", "شماره سند", "کد حساب", "نام حساب", "بدهکاری", "بستانکاری", "شرح", "کاربر" };
                for (int i = 0; i < onvan.Length; i++)
                    GV_Asnad.Columns[i].HeaderText = onvan[i];
                // Formats 1250000 as "1,250,000"; with this pattern a zero amount shows as blank.
                GV_Asnad.Columns[5].FormatString = "{0:#,###} ";
                GV_Asnad.Columns[6].FormatString = "{0:#,###} ";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selected rows are handled one by one. Two lines of the same voucher update the same rows
        /// twice, which leaves the same result.
        /// </summary>
        private void Btn_Taeed_Click(object sender, EventArgs e)
        {
            if (GV_Asnad.SelectedRows.Count == 0)
            {
                MessageBox.Show("لطفا سند مورد نظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                foreach (DataGridViewRow row in GV_Asnad.SelectedRows)
                {
                    foreach (string jadval in new[] { "Table_Asnad", "Tbl_AddSanad" })
                    {
                        // The update matches on the voucher number, not on the selected line, so
                        // confirming any one line confirms every line of that voucher in both
                        // tables.
                        SqlCommand cmd = new SqlCommand("update " + jadval + " set Taeed=N'YES' where ShomareSanad=@ShomareSanad", con);
                        // Cell 2 is ShomareSanad in the select above.
                        cmd.Parameters.AddWithValue("@ShomareSanad", row.Cells[2].Value.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
                con.Close();
                // The list is reloaded so the confirmed lines drop out of it.
                Asnad_TaeedNashode_Load(this, EventArgs.Empty);
                MessageBox.Show("اسناد انتخاب شده تایید شدند");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
