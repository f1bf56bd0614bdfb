/*
 * Sells (endorses) received cheques still in collection (Tbl_AsnadeDaryafti, Vaziat
 * N'درجریان وصول') to a person: VosoolCheck's form, where for each cheque chosen a voucher debits
 * the heading typed in (the person who takes the cheque) and credits the documents heading of the
 * cheque's own voucher; the cheque is set to N'فروخته شده', the state BargashtAzfrooShCheck lists.
 */
namespace WELSATRA
{
    public class ForooshCheck : VosoolCheck
    {
        public ForooshCheck()
        {
            Name = "ForooshCheck";
            Onvan = "فروش چک های دریافتی";
            radLabel1.Text = "حساب دریافت کننده";
            radLabel2.Text = "تاریخ فروش";
            Btn_Sabt.Text = "ثبت فروش چک";
            Be = "فروخته شده";
            NoeJabejaee = "فروش چک";
            HesabBedehkar = true;
        }
    }
}
