/*
 * Shows one internal message. The main window fills the database login, the Table_Message ID
 * (id) and the person named on the row (shakhs), then shows it modally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class Message : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", PASSWORD = "", USER = "";
        /// <summary>Table_Message.ID of the message shown.</summary>
        public int id;
        /// <summary>The person named on the selected row.</summary>
        public string shakhs = "";

        public Message()
        {
            InitializeComponent();
        }

        /// <summary>Reads the message's text, sender, date and time into the boxes.</summary>
        private void Message_Load(object sender, EventArgs e)
        {
            Txt_Shakhs.Text = shakhs;
            try
            {
                SqlConnection conn = new SqlConnection("Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD + ";");
                conn.Open();
                SqlCommand cmd = new SqlCommand("select Message,NameFerestande,Begindata,BeginTime from Table_Message where ID=@ID", conn);
                cmd.Parameters.AddWithValue("@ID", id);
                IDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    Txt_Message.Text = reader[0].ToString();
                    Txt_Ferestande.Text = reader[1].ToString();
                    Txt_Tarikh.Text = reader[2].ToString() + " " + reader[3].ToString();
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
