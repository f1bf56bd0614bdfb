// Stand-in for Telerik.WinControls.UI.RadCheckBox, built on the Windows Forms CheckBox.
namespace Telerik.WinControls.UI
{
    public class RadCheckBox : System.Windows.Forms.CheckBox { }
}
