/*
 * Sets the accounting period of one heading of Table_Sarfasl_Hesab (CODE: its ID, NAME: its name,
 * as the main window's chart of accounts passes them): the first and last date of the period,
 * Persian yyyy/MM/dd, kept on the heading's row as DoreAz and DoreTa.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class DoreSabt : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Both handlers read these fields, so the caller has to set them before the form loads.
        /// </summary>
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        public string CODE = "", NAME = "";

        public DoreSabt()
        {
            InitializeComponent();
        }

        SqlConnection Connection()
        {
            // Each call builds a new, unopened connection from the four fields, and each handler
            // opens and closes its own.
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void DoreSabt_Load(object sender, EventArgs e)
        {
            Txt_Code.Text = CODE;
            Txt_Name.Text = NAME;
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd = new SqlCommand("select DoreAz,DoreTa from Table_Sarfasl_Hesab where ID=@ID", con);
                cmd.Parameters.AddWithValue("@ID", CODE);
                SqlDataReader dr = cmd.ExecuteReader();
                // If no row has this ID, the date boxes stay empty and the user enters both dates
                // from scratch.
                if (dr.Read())
                {
                    Txt_AzTarikh.Text = dr[0].ToString();
                    Txt_TaTarikh.Text = dr[1].ToString();
                }
                dr.Close();
                con.Close();
            }
            catch (Exception ex)
            {
                // A load failure only shows the message, and the form stays open with whatever the
                // boxes already hold.
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            // An ordinal string comparison orders the dates correctly only because both use
            // fixed-width yyyy/MM/dd. For example, "1402/01/15" against "1402/12/01" first differs
            // at '0' versus '1', so the start comes first and is accepted. Blank boxes are
            // rejected here, before any database work.
            if (Txt_AzTarikh.Text == "" || Txt_TaTarikh.Text == "" || string.CompareOrdinal(Txt_AzTarikh.Text, Txt_TaTarikh.Text) > 0)
            {
                MessageBox.Show("لطفا تاریخ شروع و پایان دوره را به ترتیب وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd = new SqlCommand("update Table_Sarfasl_Hesab set DoreAz=@DoreAz,DoreTa=@DoreTa where ID=@ID", con);
                cmd.Parameters.AddWithValue("@DoreAz", Txt_AzTarikh.Text);
                cmd.Parameters.AddWithValue("@DoreTa", Txt_TaTarikh.Text);
                cmd.Parameters.AddWithValue("@ID", CODE);
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("دوره حساب " + NAME + " با موفقیت ثبت گردید");
                // The form closes only after the update succeeds. A failure goes to the catch,
                // which keeps the form open with the entered dates.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
