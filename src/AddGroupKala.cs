/*
 * Adds a goods group (گروه کالایی) to Tbl_KalaGroup, or edits one; Code picks which: "1" adds, "2"
 * edits the group whose code and name the groups grid hands over in CodeAnbar and NameAnbar. A group
 * belongs to a warehouse (NameAnbar of Tbl_KalaGroup), chosen from Tbl_Anbar. A new group also
 * gets its report rows in Tbl_GozareshGroupKala, one for each kind of document.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class AddGroupKala : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        /// <summary>The dialog's title.</summary>
        public string Titr1 = "";
        /// <summary>"1" adds a group, "2" edits the group CodeAnbar.</summary>
        public string Code = "";
        /// <summary>The group's code and name (the grid's cells 1 and 2).</summary>
        public string CodeAnbar = "", NameAnbar = "";

        public AddGroupKala()
        {
            InitializeComponent();
        }

        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        /// <summary>Lists the warehouses; an edited group shows its code, name and warehouse.</summary>
        private void AddGroupKala_Load(object sender, EventArgs e)
        {
            this.Text = Titr1;
            LBL_Titr.Text = Titr1;
            try
            {
                SqlConnection con = Connection();
                con.Open();
                IDataReader dr = new SqlCommand("select NameAnbar from Tbl_Anbar", con).ExecuteReader();
                while (dr.Read())
                    Txt_Anbar.Items.Add(dr[0].ToString());
                dr.Close();
                if (Code == "2")
                {
                    Txt_CodeGroup.Text = CodeAnbar;
                    Txt_NameGroup.Text = NameAnbar;
                    SqlCommand cmd = new SqlCommand("select NameAnbar from Tbl_KalaGroup where CodeGroup=@CodeGroup", con);
                    cmd.Parameters.AddWithValue("@CodeGroup", CodeAnbar);
                    Txt_Anbar.Text = Convert.ToString(cmd.ExecuteScalar());
                }
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            int code;
            if (!int.TryParse(Txt_CodeGroup.Text.Trim(), out code) || Txt_NameGroup.Text.Trim() == "" || Txt_Anbar.Text == "")
            {
                MessageBox.Show("لطفا کد گروه را به عدد، نام گروه و انبار آن را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd = Code == "2"
                    ? new SqlCommand("update Tbl_KalaGroup set CodeGroup=@CodeGroup,NameGroup=@NameGroup,NameAnbar=@NameAnbar where CodeGroup=@CodeGroupGhabli update Tbl_GozareshGroupKala set NameGroupKala=@NameGroup where NameGroupKala=@NameGroupGhabli", con)
                    : new SqlCommand("insert into Tbl_KalaGroup (CodeGroup,NameGroup,NameAnbar,TedadResid,MablaghResid,TedadHavale,MablaghHavale,Mande) values (@CodeGroup,@NameGroup,@NameAnbar,0,0,0,0,0)", con);
                cmd.Parameters.AddWithValue("@CodeGroup", code.ToString());
                cmd.Parameters.AddWithValue("@NameGroup", Txt_NameGroup.Text.Trim());
                cmd.Parameters.AddWithValue("@NameAnbar", Txt_Anbar.Text);
                cmd.Parameters.AddWithValue("@CodeGroupGhabli", CodeAnbar);
                cmd.Parameters.AddWithValue("@NameGroupGhabli", NameAnbar);
                cmd.ExecuteNonQuery();
                if (Code != "2")
                    foreach (string noe in AddAnbar.NoeGozaresh)
                    {
                        SqlCommand gozaresh = new SqlCommand("insert into Tbl_GozareshGroupKala (NameGroupKala,Noe,TedadResid,MablaghResid,TedadHavale,MablaghHavale) values (@NameGroup,@Noe,0,0,0,0)", con);
                        gozaresh.Parameters.AddWithValue("@NameGroup", Txt_NameGroup.Text.Trim());
                        gozaresh.Parameters.AddWithValue("@Noe", noe);
                        gozaresh.ExecuteNonQuery();
                    }
                con.Close();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
