/*
 * Checks the typed user name and password against Table_User_Login in the management database
 * named by the MANAGE keys of the config file. On a match it builds MainForm, hands it both sets
 * of connection settings and the user's row, then hides itself. It closes when MainForm closes.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The first window: checks the user name and password against Table_User_Login and opens
    /// MainForm with the connection settings of App.config and the user's row.
    /// </summary>
    public partial class Login : RadForm
    {
        public Login()
        {
            this.InitializeComponent();
        }

        /// <summary>The appSettings of WELSATRA.exe.config, read once.</summary>
        private static readonly KeyValueConfigurationCollection Settings = ConfigurationManager.OpenExeConfiguration(typeof(Login).Assembly.Location).AppSettings.Settings;

        /// <summary>
        /// Returns the value stored under key. A missing key makes the indexer give null, so Value
        /// throws, and the click handler's catch shows that error.
        /// </summary>
        internal static string Setting(string key)
        {
            return Settings[key].Value;
        }

        private void Btn_Login_Click(object sender, EventArgs e)
        {
            // Empty fields are refused before any connection is made.
            if (Txt_UserName.Text == "" || Txt_Password.Text == "")
            {
                MessageBox.Show("لطفا نام کاربری و رمز عبور را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + Setting("MANAGESERVER") + ";Initial Catalog=" + Setting("MANAGEBANK") + ";User ID=" + Setting("MANAGEUSER") + ";Password=" + Setting("MANAGEPASSWORD") + ";");
                con.Open();
                SqlCommand cmd = new SqlCommand("select ID,NameShakhs,NoeKarbar from Table_User_Login where UserName=@UserName and Password=@Password", con);
                cmd.Parameters.AddWithValue("@UserName", Txt_UserName.Text);
                cmd.Parameters.AddWithValue("@Password", Txt_Password.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                // No matching row means wrong credentials. The password box is cleared and the
                // user name is kept for the next try.
                if (!dr.Read())
                {
                    con.Close();
                    MessageBox.Show("نام کاربری یا رمز عبور اشتباه است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Txt_Password.Text = "";
                    return;
                }
                // MainForm gets two sets of settings: SERVER, BANK, USER and PASSWORD for the
                // business data, and the MANAGE values for the login database.
                MainForm frm = new MainForm();
                frm.SERVER = Setting("SERVER");
                frm.BANK = Setting("BANK");
                frm.USER = Setting("USER");
                frm.PASSWORD = Setting("PASSWORD");
                frm.MANAGESERVER = Setting("MANAGESERVER");
                frm.MANAGEBANK = Setting("MANAGEBANK");
                frm.MANAGEUSER = Setting("MANAGEUSER");
                frm.MANAGEPASSWORD = Setting("MANAGEPASSWORD");
                frm.NoeKarbar = dr["NoeKarbar"].ToString();
                frm.CodeKarbar = dr["ID"].ToString();
                frm.Namekarbar.Text = dr["NameShakhs"].ToString();
                frm.LBL_Karbar.Text = dr["NameShakhs"].ToString();
                frm.radLabel11.Text = frm.radLabel14.Text = AddSanad.Emrooz();
                frm.OK = "TRUE";
                // The user's row is read into the form before the connection is closed, since the
                // reader needs it open.
                con.Close();
                // Login hides instead of closing, and MainForm_FormClosed closes it once MainForm
                // closes, so the two windows go away together.
                frm.FormClosed += new FormClosedEventHandler(this.MainForm_FormClosed);
                this.Hide();
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }
    }
}
