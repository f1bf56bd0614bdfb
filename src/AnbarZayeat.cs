/*
 * The waste warehouse (انبار ضایعات) a sales return's goods go into, opened from FBFroosh with no
 * connection handed over: it reads the regular connection settings of App.config through Login,
 * lists the warehouses of Tbl_Anbar and closes with the chosen one's code in codeanbar ("-" while
 * none is chosen).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class AnbarZayeat : Telerik.WinControls.UI.RadForm
    {
        public string codeanbar = "-";

        public AnbarZayeat()
        {
            InitializeComponent();
        }

        private void AnbarZayeat_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + Login.Setting("SERVER") + ";Initial Catalog=" + Login.Setting("BANK") + ";User ID=" + Login.Setting("USER") + ";Password=" + Login.Setting("PASSWORD") + ";");
                SqlDataAdapter da = new SqlDataAdapter("select CodeAnbar as 'کد انبار',NameAnbar as 'نام انبار' from Tbl_Anbar order by ID", con);
                DataTable dt = new DataTable();
                da.Fill(dt);
                GV_Anbar.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Entekhab_Click(object sender, EventArgs e)
        {
            if (GV_Anbar.SelectedRows.Count == 0)
            {
                MessageBox.Show("لطفا انبار ضایعات را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            codeanbar = GV_Anbar.SelectedRows[0].Cells[0].Value.ToString();
            Close();
        }
    }
}
