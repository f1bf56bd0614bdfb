/*
 * Declares a Telerik RadForm that holds caller-settable public fields and private Telerik and
 * WinForms control fields, and whose constructor calls InitializeComponent. The public fields are
 * plain state with no validation or change notification, so whatever a caller writes is kept as
 * is, including null or empty strings. The control fields have no initializers; each stays null
 * until InitializeComponent or later code assigns it. The Persian calendar helper is the only
 * field created when the form is constructed.
 */
using Stimulsoft.Report;
using Telerik.WinControls.UI;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class FactorKharid : RadForm
    {        
        /// <summary>
        /// Public string fields with no initializer start as null, and any value a caller sets is
        /// stored without checks.
        /// </summary>
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public string karbar;
        /// <summary>
        /// Public int fields declared without an initializer start at 0, so a caller that never
        /// sets them leaves them at zero.
        /// </summary>
        public int CodeAnbar;
        public int groupcode;
        public string NameAnbar;
        public string GroupKala;
        /// <summary>
        /// Double fields start at 0.0 when not set.
        /// </summary>
        public double Mande;
        public double NK;
        public int DTHKF;
        public int Shomaresanad;
        public string Adress;
        public string Telephone;
        public string EghtesadCode;
        public string NameSherkat;
        public string FOROOSHGAH;
        public string NoeKarbari;
        /// <summary>
        /// The five ints declared on this line are independent fields, each starting at 0.
        /// </summary>
        public int palet, karton, baste, tedad, tedadkol;
        /// <summary>
        /// These four strings start as null, unlike NoeBasteBandi below.
        /// </summary>
        public string Check, ravesh, ShomareFactor, code;
        /// <summary>
        /// Starts as an empty string rather than null, so calling string members on it before any
        /// assignment does not throw a NullReferenceException.
        /// </summary>
        public string NoeBasteBandi = "";
        public string MahiatShakhs;
        /// <summary>
        /// A single System.Globalization.PersianCalendar instance is created with each form. It
        /// converts between DateTime values and Persian calendar year, month and day values.
        /// </summary>
        PersianCalendar PC = new PersianCalendar();
        public string Vorood;
        /// <summary>
        /// An IContainer field with no initializer, so it is null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RadLabel Txt_VipCode;
        private RadButton Btn_AddKala;
        private RadGroupBox radGroupBox4;
        private RadGroupBox radGroupBox2;
        private RadGroupBox radGroupBox1;
        private RadGroupBox radGroupBox3;
        private RadTextBox Txt_NameShakhs;
        private RadLabel radLabel17;
        private RadTextBox Txt_CodeShakhs;
        private RadLabel radLabel18;
        private RadTextBox Txt_ShomareFactor;
        private RadLabel radLabel21;
        private RadLabel radLabel20;
        private RadTextBox Txt_NerkhMasraf;
        private RadLabel radLabel11;
        private RadLabel radLabel10;
        private RadTextBox Txt_Karton;
        private RadLabel radLabel3;
        private RadTextBox Txt_TedadKol;
        private RadLabel radLabel6;
        private RadTextBox Txt_CodeKala;
        private RadLabel radLabel137;
        private RadTextBox Txt_Tedad;
        private RadLabel radLabel4;
        private RadTextBox Txt_Baste;
        private RadLabel radLabel5;
        private RadLabel radLabel136;
        private RadTextBox Txt_NameKala;
        private RadTextBox Sm;
        private RadTextBox Dsm;
        private RadTextBox Dsp;
        private RadTextBox Sp;
        private RadLabel radLabel14;
        private RadLabel radLabel13;
        private RadLabel radLabel9;
        private RadLabel radLabel7;
        private RadLabel radLabel22;
        private RadTextBox Txt_P4;
        private RadTextBox Txt_P3;
        private RadTextBox Txt_P2;
        private RadLabel radLabel8;
        private RadTextBox Txt_P1;
        private RadPanel Txt_TarikhTolid;
        private RadTextBox Txt_MandeBedehi;
        private RadLabel radLabel27;
        private RadTextBox Txt_Tarikh;
        private RadLabel radLabel28;
        private RadLabel radLabel31;
        private RadTextBox Txt_Palet;
        private RadLabel radLabel49;
        /// <summary>
        /// Txt_NerkhKharid, Txt_NerkhPaye, Txt_MablaghKol and Txt_MablaghNahaee are
        /// RadCalculatorDropDown controls. Each has a RadTextBox field of the same name with the
        /// suffix 2, declared at the end of the field list.
        /// </summary>
        private RadCalculatorDropDown Txt_NerkhKharid;
        private RadCalculatorDropDown Txt_NerkhPaye;
        private Telerik.WinControls.RootRadElement object_af1b1a1c_1a5d_4edf_a2b6_ddf7ea51e65f;
        private RadCalculatorDropDown Txt_MablaghKol;
        private RadLabel radLabel36;
        private RadTextBox Txt_DarsadTH;
        private RadTextBox Txt_MTakhfifH;
        private RadLabel radLabel37;
        private RadLabel radLabel35;
        private RadLabel radLabel60;
        private RadTextBox Txt_MTakhfifN;
        private RadTextBox Txt_DarsadTN;
        private RadTextBox Txt_DarsadTNA;
        private RadTextBox Txt_MTakhfifNA;
        private RadLabel radLabel52;
        private RadLabel radLabel51;
        private RadLabel radLabel57;
        private RadTextBox Txt_MablaghJayeze;
        private RadTextBox Txt_DarsadJayeze;
        private RadLabel radLabel56;
        private RadCalculatorDropDown Txt_MablaghNahaee;
        private RadGroupBox radGroupBox5;
        private RadPanel radPanel4;
        private RadLabel radLabel53;
        private RadTextBox Txt_TIMETASVIE;
        private RadButton Btn_Add;
        private RadLabel radLabel12;
        private RadTextBox Txt_CodeHesab;
        private RadLabel radLabel23;
        private RadLabel radLabel38;
        private RadLabel radLabel39;
        private RadLabel radLabel26;
        private RadLabel radLabel25;
        private RadTextBox Txt_BazeMasraf;
        private RadLabel radLabel24;
        private RadButton radButton1;
        private RadLabel radLabel46;
        private RadLabel radLabel45;
        private RadLabel radLabel15;
        private RadLabel radLabel16;
        private RadLabel radLabel44;
        private RadLabel radLabel43;
        private RadLabel radLabel42;
        private RadLabel radLabel41;
        private RadLabel radLabel40;
        private RadLabel radLabel2;
        private RadLabel radLabel34;
        private RadTextBox Txt_HazineHamlM;
        private RadTextBox Txt_HazineHamlD;
        private RadLabel radLabel55;
        private RadGroupBox radGroupBox6;
        private RadGroupBox radGroupBox7;
        private RadGroupBox radGroupBox8;
        private RadLabel radLabel19;
        private RadTextBox Txt_Mande;
        private RadLabel radLabel1;
        private RadTextBox Txt_DTHKF;
        private ContextMenuStrip contextMenuStrip1;
        private RadButton Btn_ShowFactor;
        private RadTextBox Txt_NoeBastebandi;
        private RadLabel radLabel29;
        /// <summary>
        /// These four BPersianCalenderTextBox fields end in 1. Each has a plain RadTextBox field of
        /// the same name without the suffix, declared just after them.
        /// </summary>
        private BPersianCalender.BPersianCalenderTextBox Txt_TarikhToolid1;
        private BPersianCalender.BPersianCalenderTextBox Txt_TarikhMasraf1;
        private BPersianCalender.BPersianCalenderTextBox Txt_HashieBohran1;
        private BPersianCalender.BPersianCalenderTextBox Txt_HashieKhatar1;
        private RadLabel radLabel30;
        private RadTextBox Txt_TarikhToolid;
        private RadTextBox Txt_HashieBohran;
        private RadTextBox Txt_HashieKhatar;
        private RadTextBox Txt_TarikhMasraf;
        private RadDropDownButton radDropDownButton1;
        private RadMenuItem radMenuItem1;
        private RadMenuItem radMenuItem2;
        private RadDropDownList Txt_Namehesab;
        /// <summary>
        /// The two ToolStripMenuItem fields use their Persian names as they stand and are declared
        /// alongside contextMenuStrip1, a WinForms ContextMenuStrip.
        /// </summary>
        private ToolStripMenuItem حذفردیفکالاییToolStripMenuItem;
        private RadDropDownButton radDropDownButton2;
        private RadMenuItem radMenuItem3;
        private RadMenuItem radMenuItem4;
        private RadMenuItem radMenuItem5;
        private RadMenuItem radMenuItem6;
        private RadButton radButton2;
        private RadDropDownButton radDropDownButton3;
        private RadMenuItem radMenuItem9;
        private RadButton radButton4;
        private ToolStripMenuItem ویرایشردیفکالاییToolStripMenuItem;
        private RadMenuItem radMenuItem7;
        private RadMenuItem radMenuItem8;
        /// <summary>
        /// Gv_Anbar is the only RadGridView field on the form.
        /// </summary>
        private RadGridView Gv_Anbar;
        private RadTextBox Txt_NerkhKharid2;
        private RadTextBox Txt_MablaghKol2;
        private RadTextBox Txt_MablaghNahaee2;
        private RadTextBox Txt_NerkhPaye2;
        public FactorKharid()
        {
            // InitializeComponent is the only call the constructor makes. Any code that reads a
            // control field must run after it, because the control fields otherwise remain null.
            InitializeComponent();
        }
    }
}
