/*
 * Adds a visitor to Tbl_Vizitorha, or edits one: the visitor grid of MainForm hands over the selected row's
 * Code1, Name1 and Mobile1; an empty Code1 adds a new visitor under the next free code.
 * AddMasoolPakhsh does the same for delivery persons through the table and titles below.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class AddVizitor : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        /// <summary>The visitor to edit; empty adds one.</summary>
        public string Code1 = "", Name1 = "", Mobile1 = "";
        /// <summary>The table, its code and name columns, and what one of its rows is called.</summary>
        protected string Jadval = "Tbl_Vizitorha", SotoonCode = "CodeVizitoor", SotoonName = "NameVizitor", Onvan = "ویزیتور";

        public AddVizitor()
        {
            InitializeComponent();
        }

        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void AddVizitor_Load(object sender, EventArgs e)
        {
            this.Text = Onvan;
            LBL_Code.Text = "کد " + Onvan;
            LBL_Name.Text = "نام " + Onvan;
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
                SqlDataReader dr = new SqlCommand("select " + SotoonCode + " from " + Jadval, con).ExecuteReader();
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
                MessageBox.Show("لطفا نام " + Onvan + " را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd = Code1 != ""
                    ? new SqlCommand("update " + Jadval + " set " + SotoonName + "=@Name,Mobile=@Mobile where " + SotoonCode + "=@Code", con)
                    : new SqlCommand("insert into " + Jadval + " (" + SotoonCode + "," + SotoonName + ",Mobile) values (@Code,@Name,@Mobile)", con);
                cmd.Parameters.AddWithValue("@Code", Txt_Code.Text);
                cmd.Parameters.AddWithValue("@Name", Txt_Name.Text.Trim());
                cmd.Parameters.AddWithValue("@Mobile", Txt_Mobile.Text.Trim());
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("اطلاعات " + Onvan + " با موفقیت ثبت گردید");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
