/*
 * The caller sets the connection fields and CodeKala, shows the window, and reads the public
 * string fields after it closes. Load lists the lots, turning the warehouse and group codes into
 * names through two database functions, and centres every column. A choice copies cells of the
 * selected row into the fields by position, then closes. A window derived from this one can add
 * columns through Sotoonha without changing how the choice is read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The stock-lot picker of one goods item: lists the Tbl_Mojoodi_Kalaha lots of CodeKala and on
    /// a choice (button or double-click) closes with that lot's packing counts, warehouse, goods
    /// group and CodeShenasai (Shenasekala). Closed without a choice, all stay empty.
    /// </summary>
    public partial class ShowKala : RadForm
    {
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public string CodeKala;
        public string Palet = "";
        public string Karton = "";
        public string Baste = "";
        public string Tedad = "";
        public string TedadKol = "";
        public string anbar = "";
        public string groupkala = "";
        public string Shenasekala = "";

        public ShowKala()
        {
            this.InitializeComponent();
        }

        /// <summary>Further columns of the lots that a window built on this one shows after the picker's own.</summary>
        protected virtual string Sotoonha
        {
            // This is empty here, so the query has only the picker's own columns. An override is
            // placed right after the group column, so it has to begin with a comma, as in ",X as
            // 'Y'".
            get { return ""; }
        }

        private void ShowKala_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                // The column order is fixed: 0 row number, 1 CodeShenasai, 2 name, 3–7 the packing
                // counts, 8 warehouse, 9 group. Btn_Entekhab_Click reads cells by these positions,
                // so any extra columns must come after 9.
                SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,CodeShenasai as 'شناسه کالا',NameKala as 'نام کالا',PALET as 'پالت',KARTON as 'کارتن',BASTE as 'بسته',Tedad as 'تعداد',MandeKol as 'تعداد کل'," +
                    "dbo.fn_Anbar(CodeAnbar) as 'انبار',dbo.fn_GroupKala(CodeGrohKala) as 'گروه کالا'" + Sotoonha + " From Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala", con);
                // A null CodeKala is sent as an empty string.
                da.SelectCommand.Parameters.AddWithValue("@CodeKala", CodeKala ?? "");
                DataTable DT = new DataTable();
                da.Fill(DT);
                GV_Kala.DataSource = DT;
                // This loop also centres any extra columns from Sotoonha.
                for (int i = 0; i < GV_Kala.Columns.Count; i++)
                {
                    GV_Kala.Columns[i].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Entekhab_Click(object sender, EventArgs e)
        {
            if (GV_Kala.SelectedRows.Count == 0)
            {
                MessageBox.Show("لطفا کالای مورد نظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataGridViewRow row = GV_Kala.SelectedRows[0];
            // The name in Cells[2] is not copied back to the caller.
            Shenasekala = row.Cells[1].Value.ToString();
            Palet = row.Cells[3].Value.ToString();
            Karton = row.Cells[4].Value.ToString();
            Baste = row.Cells[5].Value.ToString();
            Tedad = row.Cells[6].Value.ToString();
            TedadKol = row.Cells[7].Value.ToString();
            anbar = row.Cells[8].Value.ToString();
            groupkala = row.Cells[9].Value.ToString();
            this.Close();
        }

        private void GV_Kala_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the same selection check as the button.
            Btn_Entekhab_Click(sender, e);
        }
    }
}
