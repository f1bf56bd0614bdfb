// Stand-in for Telerik's theme components: a form may hold one; the controls keep the plain
// Windows Forms look.
namespace Telerik.WinControls.Themes
{
    public class Office2007BlackTheme : System.ComponentModel.Component { }
}
