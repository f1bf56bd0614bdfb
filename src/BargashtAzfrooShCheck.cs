/*
 * Takes back sold received cheques (Tbl_AsnadeDaryafti, Vaziat N'فروخته شده', see ForooshCheck):
 * for each cheque chosen, a voucher debits the documents heading of the cheque's own voucher and
 * credits the heading typed in (the person who returns the cheque), undoing the sale; the cheque is
 * set to N'برگشت داده شده', the state the main window's Gv_CheckVosoolNashode shows.
 */
using System;
using System.Data.SqlClient;

namespace WELSATRA
{
    public partial class BargashtAzfrooShCheck : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        public string KARBAR = "";

        public BargashtAzfrooShCheck()
        {
            InitializeComponent();
        }

        SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void BargashtAzfrooShCheck_Load(object sender, EventArgs e)
        {
            Txt_Tarikh.Text = AddSanad.Emrooz();
            VosoolCheck.Checkha(Connection(), GV_Check, true, "فروخته شده");
        }

        private void Txt_CodeHesab_TextChanged(object sender, EventArgs e)
        {
            VosoolCheck.NameHesab(Connection(), Txt_CodeHesab, Lbl_NameHesab);
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            if (VosoolCheck.Jabejaee(Connection(), GV_Check, true, Txt_CodeHesab.Text, false, Txt_Tarikh.Text, "برگشت از فروش چک", "برگشت داده شده", KARBAR))
                VosoolCheck.Checkha(Connection(), GV_Check, true, "فروخته شده");
        }
    }
}
