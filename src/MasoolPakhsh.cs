/*
 * The distribution manager picker of the sales invoice: Vizitorha's form over Tbl_MasoolPakhsh, handing back
 * the manager's code and name in CodeShakhs and NameShakhs.
 */
namespace WELSATRA
{
    public class MasoolPakhsh : Vizitorha
    {
        public MasoolPakhsh()
        {
            Jadval = "Tbl_MasoolPakhsh";
            SotoonCode = "CodeMasool";
            SotoonName = "NameMasool";
            Onvan = "مسئول پخش";
        }
    }
}
