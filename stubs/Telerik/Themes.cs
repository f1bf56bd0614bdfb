// Stand-in for Telerik's theme components (each its own Telerik assembly): a form holds them as
// components; here they change nothing of the look.
namespace Telerik.WinControls.Themes
{
    public class Office2007BlackTheme : System.ComponentModel.Component { }

    public class Office2010BlackTheme : System.ComponentModel.Component { }
}
