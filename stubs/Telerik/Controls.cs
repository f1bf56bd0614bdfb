// Stand-in for Telerik's simple controls, each on its Windows Forms counterpart.
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadLabel : Label
    {
        public RadLabel()
        {
            AutoSize = true;
        }
    }

    public class RadTextBox : TextBox { }

    public class RadButton : Button { }

    public class RadDropDownList : ComboBox { }

    public class RadPageView : TabControl { }

    public class RadPageViewPage : TabPage { }
}
