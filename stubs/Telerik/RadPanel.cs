// Stand-in for Telerik.WinControls.UI.RadPanel, built on the Windows Forms Panel.
namespace Telerik.WinControls.UI
{
    public class RadPanel : System.Windows.Forms.Panel { }
}
