/*
 * Numbers the invoice grid's rows by position and copies the start and end calendar text into the
 * plain date-range fields whenever it changes.
 */
using Telerik.WinControls.UI;
namespace WELSATRA
{
    public partial class GozaresheAmari2 : Telerik.WinControls.UI.RadForm
    {
        private void GV_FACTORKHARID_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Runs on every format pass, so the first column always shows position, e.g. row index
            // 0 shows "1".
            GV_FACTORKHARID.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }
        private void Txt_BeginDataKH_TextChanged(object sender, System.EventArgs e)
        {
            Txt_BeginData.Text = Txt_BeginDataKH.Text;
        }
        private void Txt_EndDataKH_TextChanged(object sender, System.EventArgs e)
        {
            Txt_EndData.Text = Txt_EndDataKH.Text;
        }
    }
}
