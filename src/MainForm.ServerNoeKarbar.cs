/*
 * Holds the connection settings and user-type flag that the form's search handlers read each time
 * they open a database connection.
 */
using Telerik.WinControls;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using BPersianCalender;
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
