/*
 * Adds a delivery person to Tbl_MasoolPakhsh, or edits one: the delivery person grid of MainForm hands over the selected row's
 * Code1, Name1 and Mobile1; an empty Code1 adds a new delivery person under the next free code.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class AddMasoolPakhsh : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        /// <summary>The delivery person to edit; empty adds one.</summary>
        public string Code1 = "", Name1 = "", Mobile1 = "";

        public AddMasoolPakhsh()
        {
            InitializeComponent();
        }

        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void AddMasoolPakhsh_Load(object sender, EventArgs e)
        {
            if (Code1 != "")
            {
                Txt_Code.Text = Code1;
                Txt_Name.Text = Name1;
                Txt_Mobile.Text = Mobile1;
                return;
            }
            // The codes are whole numbers (the grid's delete parses them): a new one follows the largest.
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlDataReader dr = new SqlCommand("select CodeMasool from Tbl_MasoolPakhsh", con).ExecuteReader();
                int akhar = 0, c;
                while (dr.Read())
                    if (int.TryParse(dr[0].ToString(), out c) && c > akhar)
                        akhar = c;
                dr.Close();
                con.Close();
                Txt_Code.Text = (akhar + 1).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            if (Txt_Name.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام مسئول پخش را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd = Code1 != ""
                    ? new SqlCommand("update Tbl_MasoolPakhsh set NameMasool=@Name,Mobile=@Mobile where CodeMasool=@Code", con)
                    : new SqlCommand("insert into Tbl_MasoolPakhsh (CodeMasool,NameMasool,Mobile) values (@Code,@Name,@Mobile)", con);
                cmd.Parameters.AddWithValue("@Code", Txt_Code.Text);
                cmd.Parameters.AddWithValue("@Name", Txt_Name.Text.Trim());
                cmd.Parameters.AddWithValue("@Mobile", Txt_Mobile.Text.Trim());
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("اطلاعات مسئول پخش با موفقیت ثبت گردید");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
