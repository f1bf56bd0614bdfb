/*
 * Declares the fields and constructor of Resid, a Telerik RadForm. It holds three groups of state:
 * public fields that any caller can set, private Telerik controls such as text boxes, drop-down
 * lists, labels, group boxes, panels, a grid and buttons, and string fields that start out empty.
 * The constructor runs InitializeComponent and does nothing else, so work that reads the control
 * fields should run after construction. None of the public fields is validated.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Globalization;

namespace WELSATRA
{
    public partial class Resid : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// These are public fields, not properties, so assigning one runs no code. The string
        /// fields in this group have no initializer, so each stays null until a caller sets it.
        /// </summary>
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public string MasireSarfasl1;
        public string MasireSarfasl2;
        public string CodeShenasai;
        public string karbar;
        /// <summary>
        /// The int fields default to 0, so code that reads one cannot tell a value that was never
        /// set from a real zero.
        /// </summary>
        public int palet;
        public int karton;
        public int baste;
        public int tedad;
        public int tedadkol;
        public int CodeAnbar;
        public int groupcode;
        /// <summary>
        /// ravesh and Tarikh are plain strings with no initializer, so they are null until
        /// assigned. Nothing here checks what form the Tarikh text takes.
        /// </summary>
        public string ravesh;
        public string Tarikh;
        public int code;
        public int ShomareResid;
        public int ShomareSanad;

        /// <summary>
        /// This is the standard WinForms container field. The form keeps it for components that are
        /// not placed on the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareResid;
        /// <summary>
        /// Txt_NoeResid is a RadDropDownList, not a text box, despite its Txt_ prefix. Its value
        /// comes from the list's items and its selection.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList Txt_NoeResid;
        private Telerik.WinControls.UI.RadTextBox Txt_Tarikh;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeKala;
        private Telerik.WinControls.UI.RadLabel radLabel137;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox Txt_Tedad;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox Txt_Karton;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox Txt_Baste;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadTextBox Txt_Palet;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadTextBox Txt_NameKala;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeBed;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadTextBox Txt_NameBedeh;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox4;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox5;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadTextBox Txt_NerkhPaye;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadTextBox Txt_NerkhKol;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox6;
        private Telerik.WinControls.UI.RadButton Btn_AddKala;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadTextBox Txt_NameBestan;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeBestan;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadLabel radLabel34;
        /// <summary>
        /// Txt_VipCode is declared as a RadLabel, so it shows text to the user but takes no typed
        /// input.
        /// </summary>
        private Telerik.WinControls.UI.RadLabel Txt_VipCode;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private Telerik.WinControls.UI.RadTextBox Txt_TedadKol;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        /// <summary>
        /// GV_Resid is the form's only grid control.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView GV_Resid;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadTextBox Txt_GroupKala;
        private Telerik.WinControls.UI.RadTextBox Txt_NameAnbar;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        /// <summary>
        /// One field is declared for each Telerik theme class listed here. The fields are typed to
        /// the theme classes, not to a shared base type.
        /// </summary>
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.Themes.VisualStudio2012LightTheme visualStudio2012LightTheme1;
        private Telerik.WinControls.Themes.VisualStudio2012DarkTheme visualStudio2012DarkTheme1;
        private Telerik.WinControls.Themes.TelerikMetroTouchTheme telerikMetroTouchTheme1;
        private Telerik.WinControls.Themes.TelerikMetroBlueTheme telerikMetroBlueTheme1;
        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        private Telerik.WinControls.Themes.Office2013LightTheme office2013LightTheme1;
        private Telerik.WinControls.Themes.Office2013DarkTheme office2013DarkTheme1;
        private Telerik.WinControls.Themes.Office2010SilverTheme office2010SilverTheme1;
        private Telerik.WinControls.Themes.Office2010BlueTheme office2010BlueTheme1;
        private Telerik.WinControls.Themes.Office2010BlackTheme office2010BlackTheme1;
        private Telerik.WinControls.Themes.MaterialPinkTheme materialPinkTheme1;
        private Telerik.WinControls.Themes.MaterialBlueGreyTheme materialBlueGreyTheme1;
        private Telerik.WinControls.Themes.FluentDarkTheme fluentDarkTheme1;
        private Telerik.WinControls.Themes.DesertTheme desertTheme1;
        private Telerik.WinControls.Themes.CrystalTheme crystalTheme1;
        private Telerik.WinControls.Themes.BreezeTheme breezeTheme1;
        private Telerik.WinControls.Themes.AquaTheme aquaTheme1;
        private Telerik.WinControls.Themes.Office2007BlackTheme office2007BlackTheme1;
        /// <summary>
        /// This drop-down button has three menu item fields declared next to it.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownButton radDropDownButton1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem6;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem2;
        private Telerik.WinControls.UI.RadTextBox Txt_NoeBastebandi;
        private Telerik.WinControls.UI.RadLabel radLabel29;
        /// <summary>
        /// Txt_EtelaatKala is also a drop-down list, even though its prefix matches the text boxes.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList Txt_EtelaatKala;
        private Telerik.WinControls.UI.RadLabel radLabel2;



        /// <summary>
        /// The constructor takes no arguments. The public fields above still hold their defaults
        /// (null or 0) when it returns, so callers must set them after creating the form.
        /// </summary>
        public Resid()
        {
            InitializeComponent();
        }
        /// <summary>
        /// These private code and name strings start as empty strings rather than null.
        /// Concatenating them or reading their Length before they are assigned therefore works
        /// without a null check.
        /// </summary>
        string Code1 = "";
        string Name1 = "";
        string Code2 = "";
        string Name2 = "";

        #region قيمت دهي در سمت كاربر براي نمايش در صفحات نتايج
        /// <summary>
        /// These public display strings are all initialized to empty. A consumer that reads one
        /// before it is filled gets an empty string instead of null.
        /// </summary>
        public string NoeBasteBandi = "";
        public string ShenaseKala = "";
        public string NerkhePaye = "";
        public string FiMasraf = "";
        public string PayeForoosh1 = "";
        public string SoodKharidTaPaye = "";
        public string SoodPayeTaMasraf = "";
        public string TarikhTolid = "";
        public string TarikhEngheza = "";
        public string BazeMasraf = "";
        public string HashiyeBohran = "";
        public string HashiyeKhatar = "";
        public string FiKharid = "";
        #endregion





        /// <summary>
        /// The form keeps one PersianCalendar instance. Its GetYear, GetMonth and GetDayOfMonth
        /// methods split a DateTime into Solar Hijri parts. GetMonth returns 1 through 12 and
        /// GetDayOfMonth returns 1 through 31, so the parts must be zero-padded to get fixed-width
        /// date text.
        /// </summary>
        System.Globalization.PersianCalendar PC = new System.Globalization.PersianCalendar();
    }
}
