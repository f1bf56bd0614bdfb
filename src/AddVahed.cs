/*
 * Adds a goods unit (واحد کالایی) to Tbl_Vahedha, or edits one; Code picks which: "1" adds, "2"
 * edits the unit CodeVahed (with its name NameVahed), both handed over from the units grid.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class AddVahed : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The caller sets these before showing the dialog; each save joins them into a SQL Server
        /// connection string.
        /// </summary>
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        /// <summary>The dialog's title.</summary>
        public string Titr1 = "";
        /// <summary>"1" adds a unit, "2" edits CodeVahed.</summary>
        public string Code = "";
        /// <summary>
        /// These fill the boxes when editing. CodeVahed also stays the key that the update matches,
        /// so the row found by the old code takes the typed code and name.
        /// </summary>
        public string CodeVahed = "", NameVahed = "";

        public AddVahed()
        {
            InitializeComponent();
        }

        private void AddVahed_Load(object sender, EventArgs e)
        {
            this.Text = Titr1;
            LBL_Titr.Text = Titr1;
            // With any other Code both boxes start empty, as for a new unit.
            if (Code == "2")
            {
                Txt_CodeVahed.Text = CodeVahed;
                Txt_NameVahed.Text = NameVahed;
            }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            // Input of only spaces counts as empty, and the dialog stays open for the user to
            // complete it.
            if (Txt_CodeVahed.Text.Trim() == "" || Txt_NameVahed.Text.Trim() == "")
            {
                MessageBox.Show("لطفا کد و نام واحد را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();
                // Every Code other than "2", an empty one included, takes the insert branch.
                SqlCommand cmd = Code == "2"
                    ? new SqlCommand("update Tbl_Vahedha set CodeVahed=@CodeVahed,NameVahed=@NameVahed where CodeVahed=@CodeVahedGhabli", con)
                    : new SqlCommand("insert into Tbl_Vahedha (CodeVahed,NameVahed) values (@CodeVahed,@NameVahed)", con);
                cmd.Parameters.AddWithValue("@CodeVahed", Txt_CodeVahed.Text.Trim());
                cmd.Parameters.AddWithValue("@NameVahed", Txt_NameVahed.Text.Trim());
                if (Code == "2")
                    cmd.Parameters.AddWithValue("@CodeVahedGhabli", CodeVahed);
                cmd.ExecuteNonQuery();
                con.Close();
                // The dialog closes only after the command succeeds; on any failure the catch
                // shows the message and keeps the input.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
