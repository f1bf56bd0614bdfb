using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The purchase-invoice picker of the price and margin table: lists the purchase invoices of
    /// Tbl_FaktorKharid and on a choice (button or double-click) closes with the chosen invoice's
    /// number in ShomareFactor. Closed without a choice, ShomareFactor stays 0.
    /// </summary>
    public partial class ShowFK : RadForm
    {
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public int ShomareFactor = 0;

        public ShowFK()
        {
            this.InitializeComponent();
        }

        private void ShowFK_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                SqlDataAdapter da = new SqlDataAdapter("Select ShomareFactor as 'شماره فاکتور',Tarikh as 'تاریخ',NameShakhs as 'فروشنده',MablaghNahaee as 'مبلغ نهایی' From Tbl_FaktorKharid order by ID", con);
                DataTable DT = new DataTable();
                da.Fill(DT);
                GV_FK.DataSource = DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Entekhab_Click(object sender, EventArgs e)
        {
            if (GV_FK.SelectedRows.Count == 0)
            {
                MessageBox.Show("لطفا فاکتور مورد نظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ShomareFactor = int.Parse(GV_FK.SelectedRows[0].Cells[0].Value.ToString());
            this.Close();
        }

        private void GV_FK_DoubleClick(object sender, EventArgs e)
        {
            Btn_Entekhab_Click(sender, e);
        }
    }
}
