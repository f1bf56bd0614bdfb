/*
 * Holds the connection settings and user-type flag that the form's search handlers read each time
 * they open a database connection.
 */
using BehComponents;
using Telerik.WinControls;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Themes;
using System.Data.SqlClient;
using BPersianCalender;
using MRG.Controls.UI;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo.Agent;
using Microsoft.VisualBasic;




namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The search handlers use these whenever NoeKarbar is anything other than "1", including
        /// null.
        /// </summary>
        public string SERVER; public string BANK; public string USER; public string PASSWORD;
        public string MANAGESERVER; public string MANAGEBANK; public string MANAGEUSER; public string MANAGEPASSWORD;
        /// <summary>
        /// Only the exact string "1" switches connections to the MANAGE fields.
        /// </summary>
        public string NoeKarbar;
    }
}
