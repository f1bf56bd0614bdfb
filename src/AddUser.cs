/*
 * Adds an application user to Table_User_Login, or edits one: MainForm's users page hands over the
 * title, and for an edit the login's Code (ID) and Name with form "ویرایش". The row keeps the
 * person's name, user name, password and kind (NoeKarbar: "1" a manager, "0" a regular user), as
 * Login reads them back.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class AddUser : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Connection() builds its connection string from these values.
        /// </summary>
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        /// <summary>The window's title.</summary>
        public string Titr = "";
        /// <summary>The login to edit (its ID and name) when form is "ویرایش".</summary>
        public string Code = "", form = "";
        /// <summary>
        /// The 'new' keyword hides Form.Name, so assigning it does not rename the form. It holds
        /// the person's name, which is shown when editing.
        /// </summary>
        public new string Name = "";

        public AddUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new connection that is not yet opened. Each handler opens and closes its own.
        /// </summary>
        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void AddUser_Load(object sender, EventArgs e)
        {
            this.Text = Titr;
            // Starts as a regular user (index 0); the edit branch may change this to manager.
            Txt_NoeKarbar.SelectedIndex = 0;
            // For a new user, every field stays empty.
            if (form != "ویرایش")
                return;
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd = new SqlCommand("select UserName,Password,NoeKarbar from Table_User_Login where ID=@ID", con);
                // Code is passed as text, and SQL Server converts it when comparing with ID.
                cmd.Parameters.AddWithValue("@ID", Code);
                SqlDataReader dr = cmd.ExecuteReader();
                // The name comes from the caller's field, not from the query, so it appears even
                // if no row matches.
                Txt_NameShakhs.Text = Name;
                // If no login has this ID, user name and password stay empty, and a later save
                // updates no row.
                if (dr.Read())
                {
                    Txt_UserName.Text = dr[0].ToString();
                    Txt_Password.Text = dr[1].ToString();
                    // Only "1" selects manager (index 1); any other stored value shows as a
                    // regular user.
                    Txt_NoeKarbar.SelectedIndex = dr[2].ToString() == "1" ? 1 : 0;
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
            // The user name is checked after trimming but the password is not, so a password of
            // only spaces passes and is stored unchanged.
            if (Txt_UserName.Text.Trim() == "" || Txt_Password.Text == "")
            {
                MessageBox.Show("لطفا نام کاربری و رمز عبور را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd = form == "ویرایش"
                    ? new SqlCommand("update Table_User_Login set NameShakhs=@NameShakhs,UserName=@UserName,Password=@Password,NoeKarbar=@NoeKarbar where ID=@ID", con)
                    : new SqlCommand("insert into Table_User_Login (NameShakhs,UserName,Password,NoeKarbar) values (@NameShakhs,@UserName,@Password,@NoeKarbar)", con);
                // The insert text does not use @ID, so this parameter only matters for an edit.
                cmd.Parameters.AddWithValue("@ID", Code);
                cmd.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs.Text.Trim());
                cmd.Parameters.AddWithValue("@UserName", Txt_UserName.Text.Trim());
                cmd.Parameters.AddWithValue("@Password", Txt_Password.Text);
                // Turns the selection back into "1" or "0", the same mapping the load step reads.
                cmd.Parameters.AddWithValue("@NoeKarbar", Txt_NoeKarbar.SelectedIndex == 1 ? "1" : "0");
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("اطلاعات کاربر با موفقیت ثبت گردید");
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the entries kept, so the user can try saving
                // again.
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
