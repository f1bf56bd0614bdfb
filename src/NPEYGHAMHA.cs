/*
 * Writes a new internal message (value 1) into Table_Message: the text, the receiving and the
 * sending login (Table_User_Login: name and ID, the ID being the code the message lists match
 * CodeKarbar against), and today's Persian date and time. The main window fills the database login
 * and value, and shows it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class NPEYGHAMHA : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", PASSWORD = "", USER = "";
        /// <summary>1: a new message.</summary>
        public int value;
        // The ID of each login in the lists, by its name.
        private readonly Dictionary<string, string> codes = new Dictionary<string, string>();

        public NPEYGHAMHA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call returns a new, unopened connection built from the four login fields, so those
        /// must be filled before the form loads.
        /// </summary>
        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD + ";");
        }

        /// <summary>Lists the logins as receivers and senders.</summary>
        private void NPEYGHAMHA_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = Connection();
                conn.Open();
                IDataReader dr = new SqlCommand("Select ID,NameShakhs From Table_User_Login", conn).ExecuteReader();
                while (dr.Read())
                {
                    // Names are the dictionary keys, so a duplicate name keeps the ID of the last
                    // row read, while that name is still added to both lists once per row.
                    codes[dr[1].ToString()] = dr[0].ToString();
                    Txt_Girande.Items.Add(dr[1].ToString());
                    Txt_Ferestande.Items.Add(dr[1].ToString());
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            // The receiver, sender and text are checked in that order; the first empty one shows a
            // warning and returns before any database work.
            if (Txt_Girande.Text == "")
            {
                MessageBox.Show("گیرنده پیغام را انتخاب ننموده اید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Txt_Ferestande.Text == "")
            {
                MessageBox.Show("فرستنده پیغام را انتخاب ننموده اید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only an exactly empty text is rejected, so text of spaces alone is sent.
            if (Txt_Message.Text == "")
            {
                MessageBox.Show("پیغامی را وارد نکرده اید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection conn = Connection();
                conn.Open();
                // The receiver goes into Name and Code and the sender into NameFerestande and
                // CodeFerestande; EndData and EndTime are always written as N'-'.
                SqlCommand cmd = new SqlCommand("Insert Into Table_Message(Message,Name,Code,Begindata,BeginTime,EndData,EndTime,NameFerestande,CodeFerestande)Values(@Message,@Name,@Code,@Begindata,@BeginTime,N'-',N'-',@NameFerestande,@CodeFerestande)", conn);
                cmd.Parameters.AddWithValue("@Message", Txt_Message.Text);
                cmd.Parameters.AddWithValue("@Name", Txt_Girande.Text);
                // The ID is found by the name shown in the list, which was read at load; for a
                // duplicate name it is the ID of the last row read.
                cmd.Parameters.AddWithValue("@Code", codes[Txt_Girande.Text]);
                cmd.Parameters.AddWithValue("@Begindata", AddSanad.Emrooz());
                // The time is in 24-hour form, so a message sent at five past two in the afternoon
                // gets 14:05:00.
                cmd.Parameters.AddWithValue("@BeginTime", DateTime.Now.ToString("HH:mm:ss"));
                cmd.Parameters.AddWithValue("@NameFerestande", Txt_Ferestande.Text);
                cmd.Parameters.AddWithValue("@CodeFerestande", codes[Txt_Ferestande.Text]);
                cmd.ExecuteNonQuery();
                conn.Close();
                MessageBox.Show("پیغام برای کاربر (" + Txt_Girande.Text + ") ثبت گردید");
                // Only the text is cleared after a successful insert, so the receiver and sender
                // stay chosen for the next message.
                Txt_Message.Text = "";
            }
            catch (Exception ex)
            {
                // On failure the full exception text is shown and every field keeps its value.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
