/*
 * The visitor picker of the sales invoice (Space in the visitor box, or its menu): lists Tbl_Vizitorha's
 * visitors, and on a choice (button or double-click) closes with the visitor's code in CodeShakhs and name in
 * NameShakhs. Closed without a choice, both stay empty. MasoolPakhsh and ShowKalaha are this form over
 * another table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class Vizitorha : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        public string CodeShakhs = "", NameShakhs = "";
        protected string Jadval = "Tbl_Vizitorha", SotoonCode = "CodeVizitoor", SotoonName = "NameVizitor", Onvan = "ویزیتور";

        public Vizitorha()
        {
            InitializeComponent();
        }

        private void Vizitorha_Load(object sender, EventArgs e)
        {
            Text = "انتخاب " + Onvan;
            Btn_Entekhab.Text = "انتخاب " + Onvan;
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                SqlDataAdapter da = new SqlDataAdapter("Select " + SotoonCode + " as 'کد " + Onvan + "'," + SotoonName + " as 'نام " + Onvan + "' From " + Jadval + " order by ID", con);
                DataTable dt = new DataTable();
                da.Fill(dt);
                GV_Entekhab.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Entekhab_Click(object sender, EventArgs e)
        {
            if (GV_Entekhab.SelectedRows.Count == 0)
                return;
            CodeShakhs = GV_Entekhab.SelectedRows[0].Cells[0].Value.ToString();
            NameShakhs = GV_Entekhab.SelectedRows[0].Cells[1].Value.ToString();
            Close();
        }
    }
}
