using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The sales invoices under review (Tbl_BaresiFactorForoosh) by their distribution state: all,
    /// on no distribution list yet, or on one. With amalgar 1 it also makes a distribution list of
    /// them for the user karbar (through ListPakhsh, which writes Tbl_ListPakhsh and marks the
    /// invoices), after which the list shows again.
    /// </summary>
    public partial class ShowLevelFactor : RadForm
    {
        public string SERVER, BANK, USER, PASSWORD;
        /// <summary>0: view the invoices; 1: also make a distribution list.</summary>
        public int amalgar;
        public string karbar = "";
        public int CodeKarbar;

        public ShowLevelFactor()
        {
            this.InitializeComponent();
        }

        private void ShowLevelFactor_Load(object sender, EventArgs e)
        {
            Btn_ListPakhsh.Visible = amalgar == 1;
            Txt_Vaziat.Items.Add("همه فاکتورها");
            Txt_Vaziat.Items.Add("فاکتورهای بدون لیست پخش");
            Txt_Vaziat.Items.Add("فاکتورهای لیست پخش شده");
            Txt_Vaziat.SelectedIndexChanged += delegate { Factorha(); };
            Txt_Vaziat.SelectedIndex = amalgar == 1 ? 1 : 0;
        }

        void Factorha()
        {
            string shart = Txt_Vaziat.SelectedIndex == 1 ? " where ListePakhsh is null or ListePakhsh='0'"
                : Txt_Vaziat.SelectedIndex == 2 ? " where ListePakhsh<>'0'" : "";
            try
            {
                DataTable dt = new DataTable();
                new SqlDataAdapter("select ShomareFactor as 'شماره فاکتور',NameShakhs as 'نام مشتری',Mablagh as 'مبلغ',ListePakhsh as 'شماره لیست پخش',NameMasoolPakhsh as 'مسئول پخش' from Tbl_BaresiFactorForoosh" + shart + " order by ID",
                    new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";")).Fill(dt);
                GV_Factorha.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_ListPakhsh_Click(object sender, EventArgs e)
        {
            ListPakhsh list = new ListPakhsh();
            list.SERVER = SERVER;
            list.USER = USER;
            list.PASSWORD = PASSWORD;
            list.BANK = BANK;
            list.karbar = karbar;
            list.ShowDialog();
            Factorha();
        }
    }
}
