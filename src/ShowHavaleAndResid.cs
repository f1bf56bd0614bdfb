/*
 * The caller fills the connection fields and code, shows the window, and reads NoeResid after it
 * closes. Load sets the title from code (2 for transfers, anything else for receipts), fetches the
 * matching names numbered in ID order, and sizes the two columns. Choosing with the button or a
 * double-click copies the name of the selected row and closes. With no row selected, a warning is
 * shown and the window stays open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The picker of receipt types (code 1) or transfer types (code 2): lists the Residyahavale
    /// names of Tbl_Noe_Resid_Havale whose ValuCode is code and on a choice (button or
    /// double-click) closes with that name in NoeResid. Closed without a choice, NoeResid stays empty.
    /// </summary>
    public partial class ShowHavaleAndResid : RadForm
    {
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public int code;
        public string NoeResid = "";

        public ShowHavaleAndResid()
        {
            this.InitializeComponent();
        }

        private void ShowHavaleAndResid_Load(object sender, EventArgs e)
        {
            this.Text = code == 2 ? "انتخاب نوع حواله" : "انتخاب نوع رسید";
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',Residyahavale as 'نوع' From Tbl_Noe_Resid_Havale where ValuCode=@ValuCode", con);
                // ValuCode is compared with code as text, so a code of 2 is sent as "2".
                da.SelectCommand.Parameters.AddWithValue("@ValuCode", code.ToString());
                DataTable DT = new DataTable();
                da.Fill(DT);
                GV_NoeResid.DataSource = DT;
                // Column 0 is the row number and column 1 the name. The widths are set after
                // binding, because the columns only exist once DataSource is set.
                GV_NoeResid.Columns[0].Width = 60;
                GV_NoeResid.Columns[1].Width = 300;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Entekhab_Click(object sender, EventArgs e)
        {
            if (GV_NoeResid.SelectedRows.Count == 0)
            {
                MessageBox.Show("لطفا نوع مورد نظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Cells[1] holds the name; Cells[0] is only the row number.
            NoeResid = GV_NoeResid.SelectedRows[0].Cells[1].Value.ToString();
            this.Close();
        }

        private void GV_NoeResid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere on the grid goes through the same selection check as the
            // button.
            Btn_Entekhab_Click(sender, e);
        }
    }
}
