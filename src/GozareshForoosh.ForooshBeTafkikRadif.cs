/*
 * Numbers the grid rows by writing each row's one-based position into its first cell during cell
 * formatting.
 */
#region

using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
#endregion

namespace WELSATRA
{
    public partial class GozareshForoosh : RadForm
    {

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Index 0 shows "1" and index 4 shows "5"; the value is rewritten each time a cell of
            // that row is formatted.
            GV_Serch_2.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();


        }
    }
}
