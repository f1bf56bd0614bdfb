// Stand-ins for the Telerik theme components (Telerik.WinControls.Themes): a form declares one
// for each theme its controls may be switched to. No theming here: each is a plain component.
namespace Telerik.WinControls.Themes
{
    /// <summary>
    /// Creating one loads and registers no theme, unlike the library's theme components, so a
    /// control's ThemeName naming it changes nothing here.
    /// </summary>
    public class Windows7Theme : System.ComponentModel.Component { }
    public class VisualStudio2012LightTheme : System.ComponentModel.Component { }
    public class VisualStudio2012DarkTheme : System.ComponentModel.Component { }
    public class TelerikMetroTouchTheme : System.ComponentModel.Component { }
    public class TelerikMetroBlueTheme : System.ComponentModel.Component { }
    public class TelerikMetroTheme : System.ComponentModel.Component { }
    public class Office2013LightTheme : System.ComponentModel.Component { }
    public class Office2013DarkTheme : System.ComponentModel.Component { }
    public class Office2010SilverTheme : System.ComponentModel.Component { }
    public class Office2010BlueTheme : System.ComponentModel.Component { }
    public class Office2010BlackTheme : System.ComponentModel.Component { }
    public class Office2007BlackTheme : System.ComponentModel.Component { }
    public class MaterialPinkTheme : System.ComponentModel.Component { }
    public class MaterialBlueGreyTheme : System.ComponentModel.Component { }
    public class FluentDarkTheme : System.ComponentModel.Component { }
    public class DesertTheme : System.ComponentModel.Component { }
    public class CrystalTheme : System.ComponentModel.Component { }
    public class BreezeTheme : System.ComponentModel.Component { }
    public class AquaTheme : System.ComponentModel.Component { }
}
