/*
 * Sells (endorses) received cheques still in collection (Tbl_AsnadeDaryafti, Vaziat
 * N'درجریان وصول') to a person: for each cheque chosen, a voucher debits the heading typed in (the
 * person who takes the cheque) and credits the documents heading of the cheque's own voucher; the
 * cheque is set to N'فروخته شده', the state BargashtAzfrooShCheck lists.
 */
using System;
using System.Data.SqlClient;

namespace WELSATRA
{
    public partial class ForooshCheck : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        public string KARBAR = "";

        public ForooshCheck()
        {
            InitializeComponent();
        }

        SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void ForooshCheck_Load(object sender, EventArgs e)
        {
            Txt_Tarikh.Text = AddSanad.Emrooz();
            VosoolCheck.Checkha(Connection(), GV_Check, true, "درجریان وصول");
        }

        private void Txt_CodeHesab_TextChanged(object sender, EventArgs e)
        {
            VosoolCheck.NameHesab(Connection(), Txt_CodeHesab, Lbl_NameHesab);
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            if (VosoolCheck.Jabejaee(Connection(), GV_Check, true, Txt_CodeHesab.Text, true, Txt_Tarikh.Text, "فروش چک", "فروخته شده", KARBAR))
                VosoolCheck.Checkha(Connection(), GV_Check, true, "درجریان وصول");
        }
    }
}
