/*
 * The payment form: a cheque paid to a person, registered as Add_SanadDaryafti registers a paid
 * document (Noesanad "2"): a Tbl_AsnadePardakhti row in collection and its voucher, which debits
 * the person's heading and credits the documents heading. The main window's GV_AsnadPardakhti
 * lists it.
 */
namespace WELSATRA
{
    public class FormPardakht : Add_SanadDaryafti
    {
        public FormPardakht()
        {
            Noesanad = "2";
        }
    }
}
