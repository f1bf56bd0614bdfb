/*
 * Dialog that adds document types (نوع سند). The main window fills the database login and the
 * caption Titr1, shows it modally, and then reloads its type list from Tbl_Noe_Resid_Havale
 * where ValuCode=3, so each type is saved there with ValuCode 3.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class Add_NoeSanad_DasteSanad : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", PASSWORD = "", USER = "";
        /// <summary>Caption of the name box, e.g. "نوع سند :".</summary>
        public string Titr1 = "";

        public Add_NoeSanad_DasteSanad()
        {
            InitializeComponent();
        }

        private void Add_NoeSanad_DasteSanad_Load(object sender, EventArgs e)
        {
            LBL_Titr1.Text = Titr1;
        }

        /// <summary>Saves the typed name as a document type, then empties the box for the next one.</summary>
        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            if (Txt_Name.Text == "")
            {
                MessageBox.Show("لطفا نوع سند را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection conn = new SqlConnection("Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD + ";");
                conn.Open();
                SqlCommand cmd = new SqlCommand("Insert Into Tbl_Noe_Resid_Havale(Residyahavale,ValuCode)Values(@Residyahavale,N'3')", conn);
                cmd.Parameters.AddWithValue("@Residyahavale", Txt_Name.Text);
                cmd.ExecuteNonQuery();
                conn.Close();
                MessageBox.Show("نوع سند ثبت گردید");
                Txt_Name.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
