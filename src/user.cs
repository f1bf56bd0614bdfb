/*
 * Declares part of a Telerik RadForm that holds a set of public string fields, one int field and
 * one SqlDataAdapter, next to private Telerik text boxes, drop-down lists, labels, a group box and
 * two buttons. Other classes can read or assign the public fields directly. Nothing here copies
 * values between those fields and the controls. The constructor's single step is
 * InitializeComponent, which has to run before the control fields are used, because nothing else
 * here assigns them.
 */
namespace WELSATRA
{
    public partial class user : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// These are plain public fields with no properties or checks around them. Each string is
        /// null after construction until a caller assigns it, and a null or empty value is kept
        /// exactly as given.
        /// </summary>
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public string CODE;
        public string NAME;
        public string FAMILY;
        public string FATHERNAME;
        public string CODEMELLI;
        public string MAHALETAVALOD;
        public string EGHTESAD;
        public string KESHVAR;
        public string OSTAN;
        public string SHAHR;
        public string SHAHRESTAN;
        public string MANTAGHE;
        public string MAKAN;
        public string Mahale;
        public string FOROOSHGAH;
        public string NOEFAALIAT;
        public string JOBPHONE;
        public string HOMEPHONE;
        public string MOBILE;
        public string ADRESS;
        public string BANKE;
        public string HESAB;
        public string SHOMAREKART;
        public string SHABA;
        public string MAHIAT;
        public string Semat;
        public string NameSherkat;
        public string Bime;
        public string NoeKarbari;
        public string CodeKarbar;
        public string Namekarbar;
        /// <summary>
        /// A caller can set an adapter here. It stays null after construction unless assigned, so
        /// any use of it needs it to be set first.
        /// </summary>
        public System.Data.SqlClient.SqlDataAdapter datasorce;
        public string login;
        /// <summary>
        /// This is the only int among the values. It starts at 0 rather than null, so a stored 0
        /// looks the same as a field that was never set.
        /// </summary>
        public int Sharik;
        public string NameSharik;
        public string BeginJob;
        public string EndJob;
        public string Tahsilat;
        /// <summary>
        /// This holds non-visual components. Nothing here assigns it, so it stays null unless
        /// InitializeComponent sets it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The control fields are private, so other classes cannot reach them. Only the public
        /// fields above are open to outside code.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox Txt_name;
        private Telerik.WinControls.UI.RadTextBox Txt_family;
        private Telerik.WinControls.UI.RadTextBox Txt_fhatername;
        private Telerik.WinControls.UI.RadTextBox Txt_codemelli;
        private Telerik.WinControls.UI.RadTextBox Txt_homephone;
        private Telerik.WinControls.UI.RadTextBox Txt_jodphone;
        private Telerik.WinControls.UI.RadTextBox Txt_codeeghtesad;
        private Telerik.WinControls.UI.RadTextBox Txt_mahaltavalod;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        /// <summary>
        /// A drop-down list holds a chosen item rather than free text. This one and the lists
        /// declared below are bare fields, with no items and no selection set here.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList Txt_ostan;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        /// <summary>
        /// This is the first of four card-number text boxes. The other three are declared at the
        /// end in reverse numeric order, which has no effect because declaration order alone places
        /// nothing on the form.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox Txt_shomarekart1;
        private Telerik.WinControls.UI.RadTextBox Txt_adress;
        private Telerik.WinControls.UI.RadTextBox Txt_hesab;
        private Telerik.WinControls.UI.RadTextBox Txt_mobile;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel23;
        private Telerik.WinControls.UI.RadTextBox Txt_shaba;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadDropDownList Txt_mahiat;
        private Telerik.WinControls.UI.RadLabel radLabel32;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private Telerik.WinControls.UI.RadLabel radLabel25;
        private Telerik.WinControls.UI.RadDropDownList Txt_NoeKarbari;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadTextBox Txt_code;
        private Telerik.WinControls.UI.RadTextBox Txt_NameSherkat;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private Telerik.WinControls.UI.RadTextBox Txt_Bime;
        private Telerik.WinControls.UI.RadTextBox Txt_BeginJob;
        private Telerik.WinControls.UI.RadLabel radLabel29;
        private Telerik.WinControls.UI.RadLabel radLabel30;
        private Telerik.WinControls.UI.RadLabel radLabel31;
        private Telerik.WinControls.UI.RadTextBox Txt_EndJob;
        private Telerik.WinControls.UI.RadDropDownList Txt_Tahsilat;
        private Telerik.WinControls.UI.RadDropDownList Txt_shahrestan;
        private Telerik.WinControls.UI.RadDropDownList Txt_bank;
        private Telerik.WinControls.UI.RadDropDownList Txt_keshvar;
        private Telerik.WinControls.UI.RadDropDownList Txt_Semat;
        private Telerik.WinControls.UI.RadDropDownList Txt_noefaaliat;
        private Telerik.WinControls.UI.RadDropDownList Txt_froshgah;
        private Telerik.WinControls.UI.RadDropDownList Txt_Mahale;
        private Telerik.WinControls.UI.RadDropDownList Txt_makan;
        private Telerik.WinControls.UI.RadDropDownList Txt_mantaghe;
        private Telerik.WinControls.UI.RadDropDownList Txt_shahr;
        private Telerik.WinControls.UI.RadTextBox Txt_shomarekart4;
        private Telerik.WinControls.UI.RadTextBox Txt_shomarekart3;
        private Telerik.WinControls.UI.RadTextBox Txt_shomarekart2;

        /// <summary>
        /// Builds the form by calling InitializeComponent and nothing more. It sets none of the
        /// public fields, so callers must fill them in after construction.
        /// </summary>
        public user()
        {
            InitializeComponent();
        }
    }
}
