/*
 * The goods picker of the sales invoice (Space in the goods name box): Vizitorha's form over the goods
 * definitions (Tbl_TarifKala), handing back the chosen goods' code in CodeKala.
 */
namespace WELSATRA
{
    public class ShowKalaha : Vizitorha
    {
        public ShowKalaha()
        {
            Jadval = "Tbl_TarifKala";
            SotoonCode = "CodeKala";
            SotoonName = "NameKala";
            Onvan = "کالا";
        }

        public string CodeKala
        {
            get { return CodeShakhs; }
        }
    }
}
