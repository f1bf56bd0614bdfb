/*
 * Takes back sold received cheques (Tbl_AsnadeDaryafti, Vaziat N'فروخته شده', see ForooshCheck):
 * VosoolCheck's form, where for each cheque chosen a voucher debits the documents heading of the
 * cheque's own voucher and credits the heading typed in (the person who returns the cheque),
 * undoing the sale; the cheque is set to N'برگشت داده شده', the state the main window's
 * Gv_CheckVosoolNashode shows.
 */
namespace WELSATRA
{
    public class BargashtAzfrooShCheck : VosoolCheck
    {
        public BargashtAzfrooShCheck()
        {
            Name = "BargashtAzfrooShCheck";
            Onvan = "برگشت از فروش چک";
            radLabel1.Text = "حساب برگرداننده";
            radLabel2.Text = "تاریخ برگشت";
            Btn_Sabt.Text = "ثبت برگشت چک";
            Az = "فروخته شده";
            Be = "برگشت داده شده";
            NoeJabejaee = "برگشت از فروش چک";
            HesabBedehkar = false;
        }
    }
}
