/*
 * Keeps the date-range filter and the month filter of the main window from both being set. Editing
 * either document date, or radTextBox13 or radTextBox14, empties the document number, turnover and
 * both month fields, and each date handler then copies its text into radTextBox13 or radTextBox14.
 * Choosing an end month instead empties those two fields, turnover and document number.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Stimulsoft.Report;
using Microsoft.Win32;
using Telerik.WinControls.UI;
using System.Security.Permissions;
namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        private void Txt_TarikhSanad_TextChanged(object sender, EventArgs e)
        {
            Txt_Gardesh.Text = "";
            Txt_ShomareSanad.Text = "";
            Txt_EndMont.Text = "";
            Txt_BeginMont.Text = "";
            // The copy runs after the clearing, so radTextBox13 is left holding the new start
            // date.
            radTextBox13.Text = Txt_TarikhSanad.Text;
        }

        private void Txt_TarikhSanadend_TextChanged_1(object sender, EventArgs e)
        {
            Txt_Gardesh.Text = "";
            Txt_ShomareSanad.Text = "";
            Txt_EndMont.Text = "";
            Txt_BeginMont.Text = "";
            radTextBox14.Text = Txt_TarikhSanadend.Text;
        }

        private void Txt_EndMont_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // Txt_BeginMont is left untouched, unlike in the date handlers.
            Txt_Gardesh.Text = "";
            radTextBox13.Text = "";
            radTextBox14.Text = "";
            Txt_ShomareSanad.Text = "";
        }

        private void radTextBox13_TextChanged(object sender, EventArgs e)
        {
            // Nothing is copied back, so editing radTextBox13 never rewrites Txt_TarikhSanad.
            Txt_Gardesh.Text = "";
            Txt_ShomareSanad.Text = "";
            Txt_EndMont.Text = "";
            Txt_BeginMont.Text = "";
        }

        private void radTextBox14_TextChanged(object sender, EventArgs e)
        {
            Txt_Gardesh.Text = "";
            Txt_ShomareSanad.Text = "";
            Txt_EndMont.Text = "";
            Txt_BeginMont.Text = "";
        }
    }
}
