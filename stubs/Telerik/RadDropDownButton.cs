// Stand-in for Telerik.WinControls.UI.RadDropDownButton, built on the Windows Forms Button; the
// program only shows and hides it.
namespace Telerik.WinControls.UI
{
    public class RadDropDownButton : System.Windows.Forms.Button { }
}
