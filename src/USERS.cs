using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// Picker of the program's users (Table_User_Login) to send a message to: hands back the chosen
    /// user's name, code (login ID, which the messages lists read as the user's code) and role
    /// (semat: a manager login or a user). Closed without a choice, all stay empty.
    /// </summary>
    public partial class USERS : RadForm
    {
        public string SERVER, BANK, USER, PASSWORD;
        public string NameShakhs = "", CodeShakhs = "", semat = "";

        public USERS()
        {
            this.InitializeComponent();
        }

        private void USERS_Load(object sender, EventArgs e)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("select ID as 'کد',NameShakhs as 'نام',case when NoeKarbar='1' then N'مدیر' else N'کاربر' end as 'سمت' from Table_User_Login order by ID",
                    new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"));
                DataTable dt = new DataTable();
                da.Fill(dt);
                GV_Karbaran.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Entekhab_Click(object sender, EventArgs e)
        {
            if (GV_Karbaran.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = GV_Karbaran.SelectedRows[0];
            CodeShakhs = row.Cells[0].Value.ToString();
            NameShakhs = row.Cells[1].Value.ToString();
            semat = row.Cells[2].Value.ToString();
            Close();
        }
    }
}
