/*
 * Adds a delivery person to Tbl_MasoolPakhsh, or edits one: the delivery person grid of MainForm hands over the selected row's
 * Code1, Name1 and Mobile1; an empty Code1 adds a new delivery person under the next free code (AddVizitor's form and logic).
 */
namespace WELSATRA
{
    public class AddMasoolPakhsh : AddVizitor
    {
        public AddMasoolPakhsh()
        {
            Jadval = "Tbl_MasoolPakhsh";
            SotoonCode = "CodeMasool";
            SotoonName = "NameMasool";
            Onvan = "مسئول پخش";
        }
    }
}
