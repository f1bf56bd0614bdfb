// Stand-in for Telerik.WinControls.UI.RadPanel and the controls container of a collapsible panel,
// built on the Windows Forms Panel.
namespace Telerik.WinControls.UI
{
    public class RadPanel : System.Windows.Forms.Panel { }

    public class CollapsiblePanelControlsContainer : System.Windows.Forms.Panel { }
}
