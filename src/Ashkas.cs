/*
 * Lists the persons of one kind and returns the chosen one's code and name to the form that opened
 * it. Load fills the grid, and a choice is read back from that grid by column position, so the
 * select list and the choice handler have to change together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The person picker: lists the Tbl_USER persons whose NoeKarbari is the one asked, and on a
    /// choice (button or double-click) closes with that person's NameShakhs ("NAME FAMILY") and
    /// CodeShakhs (the ID). Closed without a choice, both stay empty.
    /// </summary>
    public partial class Ashkas : RadForm
    {
        /// <summary>
        /// Load builds its connection string from these four fields, so the opening form has to
        /// fill them before the form loads.
        /// </summary>
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        /// <summary>
        /// Filters the persons by NoeKarbari; a null is sent as an empty string, so only rows whose
        /// NoeKarbari is empty would be listed.
        /// </summary>
        public string NoeKarbari;
        public string NameShakhs = "";
        public string CodeShakhs = "";

        public Ashkas()
        {
            this.InitializeComponent();
        }

        private void Ashkas_Load(object sender, EventArgs e)
        {
            this.Text = "انتخاب شخص - " + NoeKarbari;
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                // Column positions matter here: ROW is 0, the ID is 1, NAME is 2 and FAMILY is 3,
                // and Btn_Entekhab_Click reads cells 1 to 3 by index. Moving or adding a column
                // before FAMILY would change what it returns.
                SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID as 'کد شخص',NAME as 'نام',FAMILY as 'نام خانوادگی',FATHERNAME as 'نام پدر',CODEMELLI as 'کد ملی',MOBILE as 'موبایل',ADRESS as 'آدرس' From Tbl_USER where NoeKarbari=@NoeKarbari", con);
                da.SelectCommand.Parameters.AddWithValue("@NoeKarbari", NoeKarbari ?? "");
                DataTable DT = new DataTable();
                da.Fill(DT);
                GV_Ashkas.DataSource = DT;
                for (int i = 0; i < GV_Ashkas.Columns.Count; i++)
                {
                    GV_Ashkas.Columns[i].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Entekhab_Click(object sender, EventArgs e)
        {
            // With nothing selected, the form stays open and both outputs keep their earlier
            // values.
            if (GV_Ashkas.SelectedRows.Count == 0)
            {
                MessageBox.Show("لطفا شخص مورد نظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CodeShakhs = GV_Ashkas.SelectedRows[0].Cells[1].Value.ToString();
            // Gives the name as NAME, one space, then FAMILY; for example "Ali" and "Ahmadi"
            // become "Ali Ahmadi".
            NameShakhs = GV_Ashkas.SelectedRows[0].Cells[2].Value.ToString() + " " + GV_Ashkas.SelectedRows[0].Cells[3].Value.ToString();
            this.Close();
        }

        /// <summary>
        /// A double-click takes the same route as the button, including the warning when no row is
        /// selected.
        /// </summary>
        private void GV_Ashkas_DoubleClick(object sender, EventArgs e)
        {
            Btn_Entekhab_Click(sender, e);
        }
    }
}
