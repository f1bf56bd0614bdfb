/*
 * Handles a click on a main-window menu item as part of the partial RadForm class; the handler
 * body is empty, so a click reads no form state, calls no other method and changes nothing.
 */
using System;
using System.Windows.Forms;
using System.Data.Sql;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ListView;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// The Windows Forms click-handler signature lets it be attached to a Click event; neither
        /// sender nor e is read, so any caller or null argument gives the same result.
        /// </summary>
        private void مشاهدهفاکتورموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
