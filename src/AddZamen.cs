/*
 * Dialog whose public fields the main window fills with the database login and the selected
 * users-grid row before calling ShowDialog; the main window then reloads its grids.
 */
using BehComponents;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class AddZamen : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", PASSWORD = "", USER = "";
        /// <summary>
        /// Parsed with int.Parse from cell 1 of the selected row, so a non-numeric cell throws
        /// before the dialog opens.
        /// </summary>
        public int Sharik;
        public string SHAHRESTAN="";public string MANTAGHE="";
        public string Namekarbar = "";
        /// <summary>
        /// Set to SHAHRESTAN and MANTAGHE joined by one space.
        /// </summary>
        public string NameShakhs5 = "";
        public string CodeKarbar;
    }
}
