/*
 * A sales return's reason (علت برگشت), opened from FBFroosh: lists the reasons kept in
 * Tbl_ElatBargasht; the person picks one or types a new one, which is kept, and the dialog closes
 * with it in Elat.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class AddElat : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        /// <summary>The reason chosen; empty while none is.</summary>
        public string Elat = "";

        public AddElat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call returns a new, unopened connection built from SERVER, BANK, USER and PASSWORD;
        /// the caller opens and closes it.
        /// </summary>
        SqlConnection Etesal()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void AddElat_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = Etesal();
                con.Open();
                // Reasons are listed in ID order, one list item per row.
                SqlDataReader dr = new SqlCommand("select Elat from Tbl_ElatBargasht order by ID", con).ExecuteReader();
                while (dr.Read())
                    List_Elat.Items.Add(dr[0].ToString());
                con.Close();
            }
            catch (Exception ex)
            {
                // On a failed load the list stays empty or partly filled, but a typed reason can
                // still be saved.
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void List_Elat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the selection is cleared, and then the typed text is left
            // as it is.
            if (List_Elat.SelectedItem != null)
                Txt_Elat.Text = List_Elat.SelectedItem.ToString();
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is refused and Elat stays empty.
            if (Txt_Elat.Text.Trim() == "")
            {
                MessageBox.Show("لطفا علت برگشت را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Only text not already in the list is inserted, so picking an existing reason
                // adds no row. The match is exact, so text differing only in case counts as new.
                if (!List_Elat.Items.Contains(Txt_Elat.Text.Trim()))
                {
                    SqlConnection con = Etesal();
                    con.Open();
                    SqlCommand cmd = new SqlCommand("insert into Tbl_ElatBargasht (Elat) values (@Elat)", con);
                    cmd.Parameters.AddWithValue("@Elat", Txt_Elat.Text.Trim());
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
                // Elat is set only after any insert succeeds. On an error the dialog stays open
                // and Elat keeps its old value.
                Elat = Txt_Elat.Text.Trim();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
