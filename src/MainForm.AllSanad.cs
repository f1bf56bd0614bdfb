/*
 * Opens the voucher of the selected vouchers-grid row in a modal AddSanad dialog on double-click.
 * The voucher code comes from the selected row's third cell. The dialog gets the MANAGE-prefixed
 * connection fields when NoeKarbar equals "1", and the plain ones for any other value.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.UI.Export;
using Telerik.WinControls.Data;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        private void contextMenuStrip17_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void Gv_PishFactor_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void GV_AllSanad_DoubleClick_1(object sender, EventArgs e)
        {
            // If there is no selected row, the cell value is null or the text is not an integer,
            // the exception is swallowed and no dialog opens.
            try
            {
                AddSanad fs = new AddSanad();
                if (NoeKarbar != "1")
                {
                    fs.SERVER = SERVER;
                    fs.USER = USER;
                    fs.PASSWORD = PASSWORD;
                    fs.BANK = BANK;
                    fs.Karbar = Namekarbar.Text;
                    fs.CodeKarbar = CodeKarbar ;
                    // Parsed as an int, so a cell text of "1045" gives 1045.
                    fs.CodeSanad = int.Parse(GV_AllSanad.SelectedRows[0].Cells[2].Value.ToString());
                    // ShowDialog blocks until the dialog closes.
                    fs.ShowDialog();
                }

                if (NoeKarbar == "1")
                {
                    fs.SERVER = MANAGESERVER;
                    fs.USER = MANAGEUSER;
                    fs.PASSWORD = MANAGEPASSWORD;
                    fs.BANK = MANAGEBANK;
                    fs.Karbar = Namekarbar.Text;
                    fs.CodeKarbar = CodeKarbar;
                    fs.CodeSanad = int.Parse(GV_AllSanad.SelectedRows[0].Cells[2].Value.ToString());
                    fs.ShowDialog();
                }
            }
            catch
            {

            }
        }

    }
}
