/*
 * Construction runs between showing and closing the loading screen, so grid localization and title
 * layout are both applied before it closes; the fields below start as "-" or empty strings.
 */
using WELSATRA.Class;
using System.Windows.Forms;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        public string BasteBandi = "-";
        public string NameSandooghDar = "-";
        System.Globalization.PersianCalendar PC = new System.Globalization.PersianCalendar();

        private RadGridLocalizationProvider oldProvider;
        public MainForm()
        {
            Loading.ShowLoadingScreen(this);
            this.InitializeComponent();

            this.oldProvider = new PersianRadGridLocalizationProvider();
            // CurrentProvider is static, so this switches the text of every RadGridView in the
            // process, not only this form's grids.
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = this.oldProvider;

            // The title element must stretch across the title bar for centred alignment to have
            // visible effect.
            this.FormElement.TitleBar.TitlePrimitive.StretchHorizontally = true;
            this.FormElement.TitleBar.TitlePrimitive.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

            Loading.CloseLoadingScreen();
        }

        private string masir = "";
        private string masir5 = "";
        private string masir1 = "";
        private string masir2 = "";
        public string CodeKarbar = "";
        private string MasireSarfasl = "";

    }
}
