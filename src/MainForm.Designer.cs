namespace WELSATRA
{
    partial class MainForm
    {
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareSanad;
        private Telerik.WinControls.UI.RadDropDownList Txt_EndMont;
        private Telerik.WinControls.UI.RadDropDownList Txt_endMont1;
        private Telerik.WinControls.UI.RadDropDownList Txt_BeginMont1;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox1;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox2;
        private Telerik.WinControls.UI.RadGridView GV_AsnadPardakhti;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox3;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox4;
        private Telerik.WinControls.UI.RadTextBox radTextBox5;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// "TRUE" once a user has logged in: closing the window then asks for confirmation.
        /// </summary>
        public string OK;
        public Telerik.WinControls.UI.RadLabel Namekarbar;
        private Telerik.WinControls.UI.RadPageView PV_Main;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        public Telerik.WinControls.UI.RadLabel radLabel14;
        private System.Windows.Forms.Timer timer1;
        private Telerik.WinControls.UI.RadLabel LBL_mantaghe;
        private Telerik.WinControls.UI.RadTextBox Txt_mantaghe;
        private Telerik.WinControls.UI.RadButton Btn_SabtUser;
        private Telerik.WinControls.UI.RadButton Btn_OutPut_User;
        private System.Windows.Forms.ToolStripMenuItem ویرایشاطلاعاتکاربرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفکاربرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشکلیهاطلاعاتمربوطبهاینکاربرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفسندثبتشدهToolStripMenuItem;
        private Telerik.WinControls.UI.RadPageView radPageView5;
        private Telerik.WinControls.UI.RadPageViewPage Page_Sarfaslha;
        private Telerik.WinControls.UI.RadPageViewPage Page_Taraz;
        private System.Windows.Forms.Panel Pnl_Sarfasl;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadGridView GV_Taraz;
        private System.Windows.Forms.Panel Pnl_Taraz;
        private Telerik.WinControls.UI.RadButton radButton149;
        private Telerik.WinControls.UI.RadButton radButton141;
        private Telerik.WinControls.UI.RadButton radButton140;
        private Telerik.WinControls.UI.RadButton radButton142;
        private Telerik.WinControls.UI.RadButton radButton143;
        private Telerik.WinControls.UI.RadButton radButton145;
        private Telerik.WinControls.UI.RadButton radButton25;
        private Telerik.WinControls.UI.RadButton radButton26;
        private Telerik.WinControls.UI.RadButton radButton27;
        private Telerik.WinControls.UI.RadButton radButton28;
        private Telerik.WinControls.UI.RadButton radButton29;
        private Telerik.WinControls.UI.RadButton radButton144;
        private Telerik.WinControls.UI.RadButton radButton146;
        private Telerik.WinControls.UI.RadButton radButton148;
        private Telerik.WinControls.UI.RadPageViewPage Page_SerchAsnadNaghd;
        private System.Windows.Forms.Panel Pnl_SerchAsnadNaghd;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_MablaghDaryafti;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghDaryafti;
        private Telerik.WinControls.UI.RadGridView GV_Serch_AsnadNaghd;
        private Telerik.WinControls.UI.RadPageViewPage Page_Asnad;
        private System.Windows.Forms.Panel Pnl_Asnad;
        private Telerik.WinControls.UI.RadButton radButton4;
        public Telerik.WinControls.UI.RadLabel LBL_Karbar;
        private Telerik.WinControls.UI.RadLabel LBL_AzTarikh;
        private Telerik.WinControls.UI.RadTextBox radTextBox13;
        private Telerik.WinControls.UI.RadLabel LBL_TaTarikh;
        private Telerik.WinControls.UI.RadTextBox radTextBox14;
        private Telerik.WinControls.UI.RadLabel LBL_Shift;
        private Telerik.WinControls.UI.RadTextBox Txt_Shift1;
        private Telerik.WinControls.UI.RadLabel LBL_Shift2;
        private Telerik.WinControls.UI.RadTextBox Txt_Shift2;
        private Telerik.WinControls.UI.RadLabel LBL_Shift3;
        private Telerik.WinControls.UI.RadTextBox Txt_Shift;
        private Telerik.WinControls.UI.RadButton radButton5;
        private System.Windows.Forms.Panel Pnl_Check;
        private Telerik.WinControls.UI.RadButton radButton6;
        private Telerik.WinControls.UI.RadButton radButton23;
        private Telerik.WinControls.UI.RadButton radButton17;
        private Telerik.WinControls.UI.RadButton radButton20;
        private Telerik.WinControls.UI.RadButton Btn_PassCheck;
        private Telerik.WinControls.UI.RadButton Btn_AsnadPardakhti;
        private Telerik.WinControls.UI.RadLabel LBL_ShomareSanadCheck;
        private Telerik.WinControls.UI.RadTextBox radTextBox6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem حذفسندموردنظرToolStripMenuItem1;
        private System.Windows.Forms.Panel Pnl_AsnadPardakhti;
        private Telerik.WinControls.UI.RadLabel LBL_AzTarikhP;
        private Telerik.WinControls.UI.RadLabel LBL_TaTarikhP;
        private Telerik.WinControls.UI.RadPageViewPage Page_Excel;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.Panel Pnl_Excel;
        private Telerik.WinControls.UI.RadButton Btn_ExcelToApp;
        private Telerik.WinControls.UI.RadLabel LBL_BankExcel;
        private Telerik.WinControls.UI.RadDropDownList Txt_BankExcel;
        private Telerik.WinControls.UI.RadLabel LBL_Table_Excel;
        private Telerik.WinControls.UI.RadDropDownList Txt_Table_Excel;
        private Telerik.WinControls.UI.RadButton Btn_ExcelToBank;
        private Telerik.WinControls.UI.RadPageViewPage Page_Ashkhas;
        private System.Windows.Forms.Panel Pnl_SerchUser;
        private Telerik.WinControls.UI.RadGridView GV_USER;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدههمکارانشخصموردنظرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اضافهکردنتضامینToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهتضامینToolStripMenuItem;
        private System.Windows.Forms.Panel Pnl_SerchHamkar;
        private Telerik.WinControls.UI.RadLabel LBL_NameHamkar;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHamkar;
        private Telerik.WinControls.UI.RadLabel LBL_FamilyHamkar;
        private Telerik.WinControls.UI.RadTextBox Txt_FamilyHamkar;
        private Telerik.WinControls.UI.RadLabel LBL_MasoolAsli;
        private Telerik.WinControls.UI.RadTextBox Txt_MasoolAsli;
        private Telerik.WinControls.UI.RadLabel LBL_Code;
        private Telerik.WinControls.UI.RadTextBox Txt_Code;
        private Telerik.WinControls.UI.RadPageViewPage Page_Hamkaran;
        private Telerik.WinControls.UI.RadGridView GV_Hamkaran;
        private System.Windows.Forms.ContextMenuStrip CMS_Hamkaran;
        private System.Windows.Forms.ToolStripMenuItem ویرایششخصموردنظرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفشخصموردنظرToolStripMenuItem;
        private Telerik.WinControls.UI.RadPageViewPage Page_Tazamin;
        private Telerik.WinControls.UI.RadPageView PV_Tazamin;
        private Telerik.WinControls.UI.RadPageViewPage Page_TazaminSabtShode;
        private Telerik.WinControls.UI.RadGridView GV_Tazamin;
        private Telerik.WinControls.UI.RadPageViewPage Page_TazaminSabtNashode;
        private Telerik.WinControls.UI.RadGridView GV_Tazamin2;
        private Telerik.WinControls.UI.RadPageViewPage Page_ODAT;
        private Telerik.WinControls.UI.RadGridView GV_ODAT;
        private Telerik.WinControls.UI.RadMenu Menu_Asnad;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem13;
        private Telerik.WinControls.UI.RadGridView GV_AllSanad;
        private Telerik.WinControls.UI.RadPageViewPage Page_Sarfasl;
        private Telerik.WinControls.UI.RadGridView GV_Sarfasl;
        private Telerik.WinControls.UI.RadPageViewPage Page_Kala;
        private System.Windows.Forms.Panel Pnl_SerchKala;
        private Telerik.WinControls.UI.RadLabel LBL_NameKale;
        private Telerik.WinControls.UI.RadTextBox Txt_NameKale;
        private Telerik.WinControls.UI.RadLabel LBL_CodeKala;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeKala;
        private Telerik.WinControls.UI.RadLabel LBL_KalaGroup;
        private Telerik.WinControls.UI.RadDropDownList Txt_KalaGroup;
        private Telerik.WinControls.UI.RadLabel LBL_AnarCode;
        private Telerik.WinControls.UI.RadDropDownList Txt_AnarCode;
        private Telerik.WinControls.UI.RadGridView GV_Kala;
        private Telerik.WinControls.UI.RadPageViewPage Page_FactorForosh;
        private Telerik.WinControls.UI.RadGridView Gv_FactorForosh;
        private Telerik.WinControls.UI.RadPageViewPage Page_Dastresi;
        private Telerik.WinControls.UI.RadLabel LBL_CodeShakhs_Dastresi;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeShakhs_Dastresi;
        private Telerik.WinControls.UI.RadLabel LBL_NameShakhs_Dastresi;
        private Telerik.WinControls.UI.RadDropDownList Txt_NameShakhs_Dastresi;
        private Telerik.WinControls.UI.RadPageViewPage Page_HesabPishfarz;
        private Telerik.WinControls.UI.RadLabel LBL_NameHesabAsli;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesabAsli;
        private Telerik.WinControls.UI.RadPageViewPage Page_GhoflSanad;
        private Telerik.WinControls.UI.RadLabel LBL_Sanad_Ghofl;
        private Telerik.WinControls.UI.RadTextBox Txt_Sanad_Ghofl;
        private Telerik.WinControls.UI.RadButton radButton11;
        private Telerik.WinControls.UI.RadButton radButton13;
        private Telerik.WinControls.UI.RadLabel LBL_name;
        private Telerik.WinControls.UI.RadTextBox Txt_name;
        private Telerik.WinControls.UI.RadLabel LBL_family;
        private Telerik.WinControls.UI.RadTextBox Txt_family;
        private Telerik.WinControls.UI.RadLabel LBL_codemelli;
        private Telerik.WinControls.UI.RadTextBox Txt_codemelli;
        private Telerik.WinControls.UI.RadLabel LBL_keshvar;
        private Telerik.WinControls.UI.RadTextBox Txt_keshvar;
        private Telerik.WinControls.UI.RadLabel LBL_shahr;
        private Telerik.WinControls.UI.RadTextBox Txt_shahr;
        private Telerik.WinControls.UI.RadLabel LBL_makan;
        private Telerik.WinControls.UI.RadTextBox Txt_makan;
        private Telerik.WinControls.UI.RadLabel LBL_froshgah;
        private Telerik.WinControls.UI.RadTextBox Txt_froshgah;
        private Telerik.WinControls.UI.RadLabel LBL_noefaaliat;
        private Telerik.WinControls.UI.RadTextBox Txt_noefaaliat;
        private Telerik.WinControls.UI.RadPageViewPage Page_Check;
        private Telerik.WinControls.UI.RadPageView PV_Check;
        private Telerik.WinControls.UI.RadGridView GV_SanadGheireMovazene;
        private Telerik.WinControls.UI.RadPageViewPage Page_SanadGheireMovazene;
        private Telerik.WinControls.UI.RadGridView GV_AsnadDaryafti;
        private Telerik.WinControls.UI.RadPageViewPage Page_AsnadDaryafti;
        private Telerik.WinControls.UI.RadGridView Gv_CheckVosoolNashode;
        private Telerik.WinControls.UI.RadPageViewPage Page_CheckVosoolNashode;
        private Telerik.WinControls.UI.RadGridView GV_VosooCheck;
        private Telerik.WinControls.UI.RadPageViewPage Page_VosooCheck;
        private Telerik.WinControls.UI.RadPageViewPage Page_AsnadPardakhti;
        private Telerik.WinControls.UI.RadGridView Gv_DastgahPoz;
        private Telerik.WinControls.UI.RadPageViewPage Page_DastgahPoz;
        private Telerik.WinControls.UI.RadPageViewPage Page_Bedehkaran;
        private Telerik.WinControls.UI.RadPageView radPageView11;
        private Telerik.WinControls.UI.RadPageViewPage Page_Bedehkaran_Hame;
        private Telerik.WinControls.UI.RadGridView GV_Bedehkaran;
        private Telerik.WinControls.UI.RadLabel radLabel234;
        private Telerik.WinControls.UI.RadPageViewPage Page_Bedehkaran_Moshtari;
        private Telerik.WinControls.UI.RadPageView radPageView14;
        private Telerik.WinControls.UI.RadPageViewPage Page_FactorMoshtari;
        private Telerik.WinControls.UI.RadTextBox radTextBox58;
        private Telerik.WinControls.UI.RadGridView G_7;
        private Telerik.WinControls.UI.RadLabel radLabel237;
        private Telerik.WinControls.UI.RadLabel radLabel233;
        private Telerik.WinControls.UI.RadLabel radLabel235;
        private Telerik.WinControls.UI.RadPageViewPage Page_Sefaresh;
        private Telerik.WinControls.UI.RadGridView GV_Sefaresh;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeKala_Sefaresh;
        private Telerik.WinControls.UI.RadTextBox Txt_NameKala_Sefaresh;
        private Telerik.WinControls.UI.RadTextBox Txt_Palet_s;
        private Telerik.WinControls.UI.RadTextBox Txt_Karton_s;
        private Telerik.WinControls.UI.RadTextBox Txt_Baste_s;
        private Telerik.WinControls.UI.RadTextBox Txt_Tedad_s;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghSefaresh;
        private Telerik.WinControls.UI.RadDropDownList Txt_NameAnbar_Sefaresh;
        private Telerik.WinControls.UI.RadDropDownList Txt_GroupKala_Sefaresh;
        private Telerik.WinControls.UI.RadButton radButton60;
        private Telerik.WinControls.UI.RadPageViewPage Page_MojavezSefaresh;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox19;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox20;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeShakhs_Bazargani;
        private Telerik.WinControls.UI.RadTextBox Txt_NameShakhs1_Bazargani;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeShakhs_Mali;
        private Telerik.WinControls.UI.RadTextBox Txt_NameShakhs1_Mali;
        private Telerik.WinControls.UI.RadButton radButton171;
        private Telerik.WinControls.UI.RadPageViewPage Page_HesabAshkhas;
        private Telerik.WinControls.UI.RadLabel radLabel271;
        private Telerik.WinControls.UI.RadDropDownList Txt_mahiat;
        private Telerik.WinControls.UI.RadButton radButton177;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesabAsli;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesabAsli2;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesabAsli2;
        private Telerik.WinControls.UI.RadDropDownList Txt_NameHesabSarfasl;
        private Telerik.WinControls.UI.RadDropDownList Txt_Noesanad;
        private Telerik.WinControls.UI.RadButton radButton176;
        private Telerik.WinControls.UI.RadButton radButton179;
        private Telerik.WinControls.UI.RadPageViewPage Page_Payamha;
        private Telerik.WinControls.UI.RadGridView GV_Payamha;
        private Telerik.WinControls.UI.RadTextBox radTextBox55;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab_T;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab_T;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox22;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox24;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList13;
        private Telerik.WinControls.UI.RadButton radButton178;
        private Telerik.WinControls.UI.RadPageViewPage Page_FactorKharid;
        private Telerik.WinControls.UI.RadGridView GV_FACTORKHARID;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهحسابشخصToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip CMS_FactorForosh;
        /// <summary>The customer's category (Tbl_USER.CODESHAKHS) of the pro-forma being converted (MainForm.TabdilPishFactor).</summary>
        private string MahiatShakhs;
        private System.Windows.Forms.ContextMenuStrip CMS_Bedehkaran;
        private System.Windows.Forms.ToolStripMenuItem تبدیلپیشفاکتوربهفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اضافهبهحوالهانبارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذففاکتورانتخابشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهفاکتورانتخابیToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem حذففاکتورانتخابشدهToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهفاکتورموردنظرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپفاکتورانتخابشدهToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip CMS_FactorKharid;
        private System.Windows.Forms.ToolStripMenuItem چاپفاکتورانتخابشدهToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip CMS_Sarfasl;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهدفترحسابToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip CMS_Tazamin;
        private System.Windows.Forms.ToolStripMenuItem حذفضامنموردنظرToolStripMenuItem;
        private Telerik.WinControls.UI.RadPageViewPage Page_Anbar;
        private System.Windows.Forms.Panel Pnl_Anbar;
        private Telerik.WinControls.UI.RadPageView radPageView10;
        private Telerik.WinControls.UI.RadPageViewPage Page_Anbarha;
        private Telerik.WinControls.UI.RadPageViewPage Page_GroupKala;
        private Telerik.WinControls.UI.RadGridView Gv_Anbar;
        private Telerik.WinControls.UI.RadGridView GV_KalaGroup;
        private System.Windows.Forms.Panel Pnl_JameAnbar;
        private System.Windows.Forms.Panel Pnl_JameGroup;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Anbar_Tahdid;
        private Telerik.WinControls.UI.RadDropDownList Txt_Anbar_Tahdid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Anbar;
        private Telerik.WinControls.UI.RadDropDownList Txt_Anbar;
        private Telerik.WinControls.UI.RadLabel LBL_T_Anbar;
        private Telerik.WinControls.UI.RadDropDownList T_Anbar;
        private Telerik.WinControls.UI.RadLabel LBL_radDropDownList19;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList19;
        private Telerik.WinControls.UI.RadLabel LBL_NameFroshande;
        private Telerik.WinControls.UI.RadTextBox Txt_NameFroshande;
        private Telerik.WinControls.UI.RadMenu Menu_Froshande;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem2;
        private System.Windows.Forms.ContextMenuStrip CMS_AllSanad;
        private System.Windows.Forms.ToolStripMenuItem ویرایشسندموردنظرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ویرایشاطلاعاتفردموردنظرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفاطلاعاتفردموردنظرToolStripMenuItem;
        private Telerik.WinControls.UI.RadLabel LBL_Noekarbari;
        private Telerik.WinControls.UI.RadDropDownList Txt_Noekarbari;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem3;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem4;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem5;
        private Telerik.WinControls.UI.RadPageViewPage Page_Bastebandi;
        private Telerik.WinControls.UI.RadButton radButton41;
        private Telerik.WinControls.UI.RadButton radButton40;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NameKala;
        private Telerik.WinControls.UI.RadTextBox Txt_NameKala;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodekalaT;
        private Telerik.WinControls.UI.RadTextBox Txt_CodekalaT;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NoeBastebandi;
        private Telerik.WinControls.UI.RadTextBox Txt_NoeBastebandi;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox21;
        private Telerik.WinControls.UI.RadTextBox radTextBox21;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_PaletT;
        private Telerik.WinControls.UI.RadTextBox Txt_PaletT;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_KartonT;
        private Telerik.WinControls.UI.RadTextBox Txt_KartonT;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_BasteT;
        private Telerik.WinControls.UI.RadTextBox Txt_BasteT;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_TedadT;
        private Telerik.WinControls.UI.RadTextBox Txt_TedadT;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox15;
        private Telerik.WinControls.UI.RadTextBox radTextBox15;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox16;
        private Telerik.WinControls.UI.RadTextBox radTextBox16;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox19;
        private Telerik.WinControls.UI.RadTextBox radTextBox19;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox40;
        private Telerik.WinControls.UI.RadTextBox radTextBox40;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox41;
        private Telerik.WinControls.UI.RadTextBox radTextBox41;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox38;
        private Telerik.WinControls.UI.RadTextBox radTextBox38;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox48;
        private Telerik.WinControls.UI.RadTextBox radTextBox48;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox49;
        private Telerik.WinControls.UI.RadTextBox radTextBox49;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox47;
        private Telerik.WinControls.UI.RadTextBox radTextBox47;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox46;
        private Telerik.WinControls.UI.RadTextBox radTextBox46;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox45;
        private Telerik.WinControls.UI.RadTextBox radTextBox45;
        // The stock lot chosen in ShowKala, and the packing counts of the goods in Txt_CodekalaT.
        private string shenasekala;
        private int karton;
        private int baste;
        private int tedad;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_MajmooeResid;
        private Telerik.WinControls.UI.RadTextBox Txt_MajmooeResid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_MajmooeMResid;
        private Telerik.WinControls.UI.RadTextBox Txt_MajmooeMResid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_MajmooeHavale;
        private Telerik.WinControls.UI.RadTextBox Txt_MajmooeHavale;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_MajmooeMHavale;
        private Telerik.WinControls.UI.RadTextBox Txt_MajmooeMHavale;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_MandeAnbarKol;
        private Telerik.WinControls.UI.RadTextBox Txt_MandeAnbarKol;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_MajmooeResidG;
        private Telerik.WinControls.UI.RadTextBox Txt_MajmooeResidG;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_MajmooeMResidG;
        private Telerik.WinControls.UI.RadTextBox Txt_MajmooeMResidG;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_MajmooeHavaleG;
        private Telerik.WinControls.UI.RadTextBox Txt_MajmooeHavaleG;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_MajmooeMHavaleG;
        private Telerik.WinControls.UI.RadTextBox Txt_MajmooeMHavaleG;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_MandeAnbarKolG;
        private Telerik.WinControls.UI.RadTextBox Txt_MandeAnbarKolG;
        private Telerik.WinControls.UI.RadLabel LBL_radDropDownList15;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList15;
        // Receipt/transfer types, transfer-note search, banks, POS banks and distribution lists (MainForm.NoeResidHavaleHesab.cs).
        private Telerik.WinControls.UI.RadPageViewPage Page_NoeResidHavale;
        private Telerik.WinControls.UI.RadMenu Menu_NoeResidHavale;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem15;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem6;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox15;
        private Telerik.WinControls.UI.RadGroupBox Grp_Havale;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NoeResid1;
        private Telerik.WinControls.UI.RadTextBox Txt_NoeResid1;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NameHesab_Resid;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab_Resid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeHesab_Resid;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab_Resid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NameHesab_Resid1;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab_Resid1;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeHesab_Resid1;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab_Resid1;
        private Telerik.WinControls.UI.RadButton radButton159;
        private Telerik.WinControls.UI.RadButton radButton160;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox20;
        private Telerik.WinControls.UI.RadTextBox radTextBox20;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NameHesab_Havale;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab_Havale;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeHesab_Havale;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab_Havale;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NameHesab_Havale1;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab_Havale1;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeHesab_Havale1;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab_Havale1;
        private Telerik.WinControls.UI.RadButton radButton162;
        private Telerik.WinControls.UI.RadButton radButton161;
        private Telerik.WinControls.UI.RadPageViewPage Page_Havaleha;
        private Telerik.WinControls.UI.RadGridView Gv_Havaleha;
        private Telerik.WinControls.UI.RadLabel LBL_T_NameKala;
        private Telerik.WinControls.UI.RadDropDownList T_NameKala;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_AzTarikh;
        private BPersianCalender.BPersianCalenderTextBox Txt_AzTarikh;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_TaTarikh;
        private BPersianCalender.BPersianCalenderTextBox Txt_TaTarikh;
        private Telerik.WinControls.UI.RadPageViewPage Page_Bank;
        private Telerik.WinControls.UI.RadGridView GV_TarifBank;
        private System.Windows.Forms.ContextMenuStrip CMS_Bank;
        private System.Windows.Forms.ToolStripMenuItem حذفبانکموردنظرToolStripMenuItem;
        private Telerik.WinControls.UI.RadButton radButton163;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_JameDaryafti;
        private Telerik.WinControls.UI.RadTextBox Txt_JameDaryafti;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_jamepardakhtiha;
        private Telerik.WinControls.UI.RadTextBox Txt_jamepardakhtiha;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_MandeBank;
        private Telerik.WinControls.UI.RadTextBox Txt_MandeBank;
        private System.Windows.Forms.Panel Pnl_DastgahPoz;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NameBank_Poz;
        private Telerik.WinControls.UI.RadDropDownList Txt_NameBank_Poz;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeBank_Poz;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeBank_Poz;
        private Telerik.WinControls.UI.RadPageViewPage Page_ListPakhsh;
        private Telerik.WinControls.UI.RadGridView GV_ListFactorFroosh;
        private Telerik.WinControls.UI.RadGridView GV_ListPakhsh;
        private Telerik.WinControls.UI.RadGridView Gv_MasoolPakhsh;

        private Telerik.WinControls.UI.RadLabel LBL_ostan;
        private Telerik.WinControls.UI.RadDropDownList Txt_ostan;
        private Telerik.WinControls.UI.RadLabel LBL_shahrestan;
        private Telerik.WinControls.UI.RadTextBox Txt_shahrestan;
        private Telerik.WinControls.UI.RadButton radButton33;
        private System.Windows.Forms.ContextMenuStrip CMS_Kala;
        private System.Windows.Forms.ToolStripMenuItem ویرایشکالایانتخابشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفکالایانتخابشدهToolStripMenuItem;
        private Telerik.WinControls.UI.RadButton radButton37;
        private Telerik.WinControls.UI.RadButton Btn_Havale;
        private Telerik.WinControls.UI.RadGroupBox Grp_Maliat;
        private Telerik.WinControls.UI.RadLabel LBL_Dmaliat;
        private Telerik.WinControls.UI.RadTextBox Txt_Dmaliat;
        private Telerik.WinControls.UI.RadLabel LBL_Davarez;
        private Telerik.WinControls.UI.RadTextBox Txt_Davarez;
        private Telerik.WinControls.UI.RadLabel LBL_DarzeshAfzoode;
        private Telerik.WinControls.UI.RadTextBox Txt_DarzeshAfzoode;
        private Telerik.WinControls.UI.RadLabel LBL_Dhaml;
        private Telerik.WinControls.UI.RadTextBox Txt_Dhaml;
        private Telerik.WinControls.UI.RadButton Btn_AddMaliat;
        private Telerik.WinControls.UI.RadButton radButton88;
        private Telerik.WinControls.UI.RadButton radButton156;
        // Cheques, paid-document filters, account periods, person lookup and sales restrictions (MainForm.TahdidForooshVirayeshCheck.cs, MainForm.AsnadPardakhtiFilter.cs).
        private Telerik.WinControls.UI.RadGroupBox radGroupBox46;
        private Telerik.WinControls.UI.RadButton radButton18;
        private Telerik.WinControls.UI.RadButton radButton86;
        private Telerik.WinControls.UI.RadButton radButton87;
        private Telerik.WinControls.UI.RadButton radButton74;
        private Telerik.WinControls.UI.RadLabel LBL_BeginMont1;
        private Telerik.WinControls.UI.RadLabel LBL_endMont1;
        private Telerik.WinControls.UI.RadLabel LBL_AzTarikhP2;
        private Telerik.WinControls.UI.RadLabel LBL_TaTarikhP2;
        private Telerik.WinControls.UI.RadLabel LBL_ShomareSanadP;
        private System.Windows.Forms.ToolStripMenuItem تنظیمدورهحساببرایسرفصلانتخابیToolStripMenuItem;
        private Telerik.WinControls.UI.RadTextBox Txt_CodePER;
        private Telerik.WinControls.UI.RadDropDownList Txt_NamePER;
        private Telerik.WinControls.UI.RadPageViewPage Page_TahdidForoosh;
        private System.Windows.Forms.Panel Pnl_TahdidForoosh;
        private Telerik.WinControls.UI.RadGridView GV_TahdidForoosh;
        private System.Windows.Forms.ContextMenuStrip CMS_TahdidForoosh;
        private System.Windows.Forms.ToolStripMenuItem حذفتحدیدToolStripMenuItem;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeKala_Tahdid;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeKala_Tahdid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NameKala_Tahdid;
        private Telerik.WinControls.UI.RadTextBox Txt_NameKala_Tahdid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_GorohKala_Tahdid;
        private Telerik.WinControls.UI.RadTextBox Txt_GorohKala_Tahdid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeShakhs_Tahdid;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeShakhs_Tahdid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NameShakhs_Tahdid;
        private Telerik.WinControls.UI.RadTextBox Txt_NameShakhs_Tahdid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Keshvar_Tahdid;
        private Telerik.WinControls.UI.RadTextBox Txt_Keshvar_Tahdid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Ostan_Tahdid;
        private Telerik.WinControls.UI.RadTextBox Txt_Ostan_Tahdid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Shahr_Tahdid;
        private Telerik.WinControls.UI.RadTextBox Txt_Shahr_Tahdid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Shahrestan_Tahdid;
        private Telerik.WinControls.UI.RadTextBox Txt_Shahrestan_Tahdid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Mantaghe_Tahdid;
        private Telerik.WinControls.UI.RadTextBox Txt_Mantaghe_Tahdid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Makan_Tahdid;
        private Telerik.WinControls.UI.RadTextBox Txt_Makan_Tahdid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Mahale_Tahdid;
        private Telerik.WinControls.UI.RadTextBox Txt_Mahale_Tahdid;
        private Telerik.WinControls.UI.RadButton radButton85;

        // Vouchers: cash-voucher search, numbers, date filters, closing an account; units.
        private System.Windows.Forms.Panel Pnl_AsnadNaghd;
        private Telerik.WinControls.UI.RadLabel LBL_BeginMablagh;
        private Telerik.WinControls.UI.RadTextBox Txt_BeginMablagh;
        private Telerik.WinControls.UI.RadLabel LBL_EndMablagh;
        private Telerik.WinControls.UI.RadTextBox Txt_EndMablagh;
        private Telerik.WinControls.UI.RadLabel LBL_Sharh;
        private Telerik.WinControls.UI.RadTextBox Txt_Sharh;
        private Telerik.WinControls.UI.RadLabel LBL_Fish;
        private Telerik.WinControls.UI.RadTextBox Txt_Fish;
        private Telerik.WinControls.UI.RadPageViewPage Page_ShomareAsnad;
        private Telerik.WinControls.UI.RadLabel LBL_SanadChang1;
        private Telerik.WinControls.UI.RadTextBox Txt_SanadChang1;
        private Telerik.WinControls.UI.RadLabel LBL_SanadChang2;
        private Telerik.WinControls.UI.RadTextBox Txt_SanadChang2;
        private Telerik.WinControls.UI.RadButton radButton9;
        private Telerik.WinControls.UI.RadLabel LBL_TaghireSanad1;
        private Telerik.WinControls.UI.RadTextBox Txt_TaghireSanad1;
        private Telerik.WinControls.UI.RadLabel LBL_TaghireSanad2;
        private Telerik.WinControls.UI.RadTextBox Txt_TaghireSanad2;
        private Telerik.WinControls.UI.RadButton radButton10;
        private Telerik.WinControls.UI.RadButton radButton7;
        private Telerik.WinControls.UI.RadPageViewPage Page_FilterAsnad;
        private Telerik.WinControls.UI.RadLabel LBL_TarikhSanad;
        private Telerik.WinControls.UI.RadTextBox Txt_TarikhSanad;
        private Telerik.WinControls.UI.RadLabel LBL_TarikhSanadend;
        private Telerik.WinControls.UI.RadTextBox Txt_TarikhSanadend;
        private System.Windows.Forms.Panel Pnl_SerchSanad;
        private Telerik.WinControls.UI.RadLabel LBL_BeginMont;
        private Telerik.WinControls.UI.RadDropDownList Txt_BeginMont;
        private Telerik.WinControls.UI.RadLabel LBL_EndMont;
        private Telerik.WinControls.UI.RadLabel LBL_ShomareSanad;
        private Telerik.WinControls.UI.RadLabel LBL_Gardesh;
        private Telerik.WinControls.UI.RadTextBox Txt_Gardesh;
        private Telerik.WinControls.UI.RadPageViewPage Page_BastanHesab;
        private Telerik.WinControls.UI.RadGroupBox Grp_BastanHesab;
        private Telerik.WinControls.UI.RadLabel LBL_CodeHesab_P;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab_P;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab_P;
        private Telerik.WinControls.UI.RadLabel LBL_CodeHesab_Maghsad;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab_Maghsad;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab_Maghsad;
        private Telerik.WinControls.UI.RadLabel LBL_CodeShakhs_P;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeShakhs_P;
        private Telerik.WinControls.UI.RadTextBox Txt_NameShakhs_P;
        private Telerik.WinControls.UI.RadLabel LBL_ShomareSanad_P;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareSanad_P;
        private Telerik.WinControls.UI.RadLabel LBL_Tarikh_P;
        public Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadButton Btn_Poshtibani;
        private Telerik.WinControls.UI.RadButton radButton34;
        private Telerik.WinControls.UI.RadGroupBox Grp_BazgashtHesab;
        private Telerik.WinControls.UI.RadLabel LBL_CodeHesab_M;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab_M;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab_M;
        private Telerik.WinControls.UI.RadLabel LBL_CodeHesab_Maghsad_M;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab_Maghsad_M;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab_Maghsad_M;
        private Telerik.WinControls.UI.RadLabel LBL_CodeShakhs_M;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeShakhs_M;
        private Telerik.WinControls.UI.RadTextBox Txt_NameShakhs_M;
        private Telerik.WinControls.UI.RadLabel LBL_ShomareSanad_M;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareSanad_M;
        private Telerik.WinControls.UI.RadButton radButton24;
        private System.Windows.Forms.ContextMenuStrip CMS_Vahed;
        private System.Windows.Forms.ToolStripMenuItem حذفواحدانتخابشدهToolStripMenuItem;
        private Telerik.WinControls.UI.RadPageViewPage Page_Vahedha;
        private Telerik.WinControls.UI.RadGridView GV_Vahed;
        private System.Windows.Forms.Panel Pnl_Vahedha;
        private Telerik.WinControls.UI.RadButton Btn_AddVahed;
        // Stock: warehouses, goods groups, goods, receipts and dispatch notes (MainForm.AnbarEzafeHazf, MainForm.AnbarVirayeshGroupKala, MainForm.GroupKalaVaKala, MainForm.MojoodiFilterResid, MainForm.ResidFilterHavaleJadid, MainForm.HavaleHazf, MainForm.ResidHazf and MainForm.ResidHavaleSerch)
        private System.Windows.Forms.Panel Pnl_Anbarha;
        private Telerik.WinControls.UI.RadButton Btn_AddAnbar;
        private Telerik.WinControls.UI.RadButton radButton35;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeAnbar;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeAnbar;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NameAnbar;
        private Telerik.WinControls.UI.RadTextBox Txt_NameAnbar;
        private System.Windows.Forms.ContextMenuStrip CMS_Anbar;
        private System.Windows.Forms.ToolStripMenuItem حذفانبارموردنظرToolStripMenuItem;
        private Telerik.WinControls.UI.RadButton Btn_EditVahed;
        private System.Windows.Forms.Panel Pnl_GroupKala;
        private Telerik.WinControls.UI.RadButton Btn_AddGoroh;
        private Telerik.WinControls.UI.RadButton Btn_EditGoroh;
        private System.Windows.Forms.ContextMenuStrip CMS_KalaGroup;
        private System.Windows.Forms.ToolStripMenuItem حذفگروهکالاییموردنظرToolStripMenuItem;
        private Telerik.WinControls.UI.RadButton Btn_AddKala;
        private Telerik.WinControls.UI.RadButton radButton36;
        private System.Windows.Forms.Panel Pnl_SerchResid;
        private Telerik.WinControls.UI.RadButton radButton38;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_ShomareResid;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareResid;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NoeResid;
        private Telerik.WinControls.UI.RadTextBox Txt_NoeResid;
        private Telerik.WinControls.UI.RadLabel LBL_C_GroupKala;
        private Telerik.WinControls.UI.RadDropDownList C_GroupKala;
        private Telerik.WinControls.UI.RadLabel LBL_C_CodeKala;
        private Telerik.WinControls.UI.RadDropDownList C_CodeKala;
        private System.Windows.Forms.ContextMenuStrip CMS_Resid;
        private System.Windows.Forms.ToolStripMenuItem حذفرسیدموردنظرToolStripMenuItem;
        private Telerik.WinControls.UI.RadButton radButton39;
        private Telerik.WinControls.UI.RadLabel LBL_T_ShomareHavale;
        private Telerik.WinControls.UI.RadTextBox T_ShomareHavale;
        private Telerik.WinControls.UI.RadLabel LBL_T_NoeHavale;
        private Telerik.WinControls.UI.RadTextBox T_NoeHavale;
        private Telerik.WinControls.UI.RadLabel LBL_T_GrohKalaee;
        private Telerik.WinControls.UI.RadDropDownList T_GrohKalaee;
        private System.Windows.Forms.ContextMenuStrip CMS_Havaleha;
        private System.Windows.Forms.ToolStripMenuItem حذفحوالهانتخابشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفسندموردنظرToolStripMenuItem;
        private Telerik.WinControls.UI.RadButton radButton94;
        private Telerik.WinControls.UI.RadButton radButton93;
        private Telerik.WinControls.UI.RadButton radButton92;
        private Telerik.WinControls.UI.RadButton radButton91;
        private Telerik.WinControls.UI.RadButton radButton90;
        private System.Windows.Forms.ToolStripMenuItem حذفسرفصلموردنظرToolStripMenuItem;
        private Telerik.WinControls.UI.RadPageViewPage Page_SoratMali;
        private Telerik.WinControls.UI.RadGridView GV_SoratMali;
        private System.Windows.Forms.Panel Pnl_Khoroji_SoratMali;
        private Telerik.WinControls.UI.RadButton radButton114;
        private Telerik.WinControls.UI.RadPageViewPage Page_TitrVaOnvan;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Titr;
        private Telerik.WinControls.UI.RadTextBox Txt_Titr;
        private Telerik.WinControls.UI.RadButton Btn_TanzimTitr;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Onvan1;
        private Telerik.WinControls.UI.RadTextBox Txt_Onvan1;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Panevasht1;
        private Telerik.WinControls.UI.RadTextBox Txt_Panevasht1;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Onvan2;
        private Telerik.WinControls.UI.RadTextBox Txt_Onvan2;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Panevasht2;
        private Telerik.WinControls.UI.RadTextBox Txt_Panevasht2;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Onvan3;
        private Telerik.WinControls.UI.RadTextBox Txt_Onvan3;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Panevasht3;
        private Telerik.WinControls.UI.RadTextBox Txt_Panevasht3;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Onvan4;
        private Telerik.WinControls.UI.RadTextBox Txt_Onvan4;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Panevasht4;
        private Telerik.WinControls.UI.RadTextBox Txt_Panevasht4;
        private Telerik.WinControls.UI.RadButton Btn_TanzimPanevasht;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_TitreFactor;
        private Telerik.WinControls.UI.RadTextBox Txt_TitreFactor;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_namesherkat;
        private Telerik.WinControls.UI.RadTextBox Txt_namesherkat;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_PaneveshtFactor;
        private Telerik.WinControls.UI.RadTextBox Txt_PaneveshtFactor;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_TelefonFactor;
        private Telerik.WinControls.UI.RadTextBox Txt_TelefonFactor;
        private Telerik.WinControls.UI.RadButton radButton14;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox16;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox11;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox14;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox15;
        private Telerik.WinControls.UI.RadButton radButton15;
        private Telerik.WinControls.UI.RadButton Txt_BTN_T;
        private Telerik.WinControls.UI.RadButton radButton99;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadDropDownButton radDropDownButton8;
        private Telerik.WinControls.UI.RadPageViewPage Page_DastresiGozaresh;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodePER;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NamePER;
        private Telerik.WinControls.UI.RadCheckBox CheckBox_NCHMSAFR;
        private Telerik.WinControls.UI.RadCheckBox CheckBox_NCHMPAFR;
        private Telerik.WinControls.UI.RadCheckBox CheckBox_NFFVTAFR;
        private Telerik.WinControls.UI.RadCheckBox CheckBox_NFKHZPAFR;
        private Telerik.WinControls.UI.RadCheckBox CheckBox_NFFAMTAGA;
        private Telerik.WinControls.UI.RadButton radButton89;
        private Telerik.WinControls.UI.RadPageViewPage Page_MahdoodiatSabt;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeHesab_Add2;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab_Add2;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NameHesab_Add2;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab_Add2;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Tedad_Add;
        private Telerik.WinControls.UI.RadTextBox Txt_Tedad_Add;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Baze;
        private Telerik.WinControls.UI.RadTextBox Txt_Baze;
        private Telerik.WinControls.UI.RadButton radButton21;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_RaseCheck;
        private Telerik.WinControls.UI.RadTextBox Txt_RaseCheck;
        private Telerik.WinControls.UI.RadButton radButton19;
        private Telerik.WinControls.UI.RadPageViewPage Page_MarakezShenavar;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeHesab_msh;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab_msh;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NameHesab_msh;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab_msh;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_OnvanMsh;
        private Telerik.WinControls.UI.RadTextBox Txt_OnvanMsh;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Bedehkari_msh;
        private Telerik.WinControls.UI.RadDropDownList Txt_Bedehkari_msh;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_BestankariMsh;
        private Telerik.WinControls.UI.RadDropDownList Txt_BestankariMsh;
        private Telerik.WinControls.UI.RadCheckBox CheckBox_FB;
        private Telerik.WinControls.UI.RadCheckBox CheckBox_FBE;
        private Telerik.WinControls.UI.RadCheckBox CheckBox_Bedehkari;
        private Telerik.WinControls.UI.RadCheckBox CheckBox_Bestankar;
        private Telerik.WinControls.UI.RadButton radButton31;
        private Telerik.WinControls.UI.RadLabel LBL_radDropDownList14;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList14;
        private Telerik.WinControls.UI.RadGridView GV_MSH;
        private System.Windows.Forms.ToolStripMenuItem ثبتنهاییفاکتورثبتشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تاییدفاکتورثبتشدهToolStripMenuItem;
        private System.Windows.Forms.Panel Pnl_Khoroji_FactorKharid;
        private Telerik.WinControls.UI.RadButton radButton135;
        private Telerik.WinControls.UI.RadButton radButton134;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_JameMN;
        private Telerik.WinControls.UI.RadTextBox Txt_JameMN;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_JameMK;
        private Telerik.WinControls.UI.RadTextBox Txt_JameMK;
        private System.Windows.Forms.Panel Pnl_Khoroji_AllSanad;
        private Telerik.WinControls.UI.RadButton radButton3;
        private System.Windows.Forms.Panel Pnl_Khoroji_AsnadDaryafti;
        private Telerik.WinControls.UI.RadButton radButton16;
        private Telerik.WinControls.UI.RadButton radButton98;
        private System.Windows.Forms.Panel Pnl_Khoroji_AsnadPardakhti;
        private Telerik.WinControls.UI.RadButton radButton22;
        private Telerik.WinControls.UI.RadButton radButton97;
        private System.Windows.Forms.Panel Pnl_Khoroji_VosooCheck;
        private Telerik.WinControls.UI.RadButton radButton100;
        private System.Windows.Forms.Panel Pnl_Khoroji_CheckVosoolNashode;
        private Telerik.WinControls.UI.RadButton radButton103;
        private Telerik.WinControls.UI.RadButton radButton102;
        private System.Windows.Forms.Panel Pnl_Khoroji_FactorForosh;
        private Telerik.WinControls.UI.RadButton radButton133;
        private Telerik.WinControls.UI.RadButton radButton132;
        private System.Windows.Forms.Panel Pnl_Khoroji_Anbar;
        private Telerik.WinControls.UI.RadButton radButton123;
        private Telerik.WinControls.UI.RadButton radButton122;
        private System.Windows.Forms.Panel Pnl_Khoroji_Kala;
        private Telerik.WinControls.UI.RadButton radButton121;
        private Telerik.WinControls.UI.RadButton radButton120;
        private Telerik.WinControls.UI.RadPageViewPage Page_AsnadDaryafti_F;
        private Telerik.WinControls.UI.RadGridView GV_Asnaddaryafti_F;
        private System.Windows.Forms.Panel Pnl_Khoroji_Asnaddaryafti_F;
        private Telerik.WinControls.UI.RadButton radButton105;
        private Telerik.WinControls.UI.RadButton radButton104;
        private System.Windows.Forms.Panel Pnl_Khoroji_Serch_AsnadNaghd;
        private Telerik.WinControls.UI.RadButton radButton111;
        private Telerik.WinControls.UI.RadButton radButton110;
        private Telerik.WinControls.UI.RadPageViewPage Page_PishFactor;
        private Telerik.WinControls.UI.RadGridView Gv_PishFactor;
        private Telerik.WinControls.UI.RadPanel Pnl_Filter_PishFactor;
        private Telerik.WinControls.UI.RadButton radButton51;
        private Telerik.WinControls.UI.RadButton radButton49;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList10;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList11;
        private Telerik.WinControls.UI.RadTextBox radTextBox52;
        private Telerik.WinControls.UI.RadTextBox radTextBox53;
        private Telerik.WinControls.UI.RadLabel Lbl_PishFactor_Name;
        private Telerik.WinControls.UI.RadLabel Lbl_PishFactor_Noe;
        private Telerik.WinControls.UI.RadLabel Lbl_PishFactor_Shomare;
        private Telerik.WinControls.UI.RadLabel Lbl_PishFactor_Vizitor;
        private Telerik.WinControls.UI.RadLabel Lbl_PishFactor_Tarikh;
        private Telerik.WinControls.UI.RadLabel Lbl_PishFactor_Mah;
        private Telerik.WinControls.UI.RadLabel Lbl_PishFactor_Mablagh;
        private System.Windows.Forms.Panel Pnl_Khoroji_PishFactor;
        private Telerik.WinControls.UI.RadButton radButton129;
        private Telerik.WinControls.UI.RadButton radButton128;
        private Telerik.WinControls.UI.RadPageViewPage Page_Bargashti;
        private Telerik.WinControls.UI.RadGridView Gv_Bargashti;
        private System.Windows.Forms.Panel Pnl_Khoroji_Bargashti;
        // Sales returns (MainForm.BargashtAzForooshJadid, MainForm.FactorBargashti and MainForm.BargashtAzForooshHazf): a new return, Gv_Bargashti's menu, the purchase report's date copies
        private Telerik.WinControls.UI.RadButton radButton46;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip9;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهفاکتورانتخابیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذففاکتورانتخابشدهToolStripMenuItem2;
        private Telerik.WinControls.UI.RadTextBox radTextBox12;
        private Telerik.WinControls.UI.RadTextBox radTextBox11;
        private Telerik.WinControls.UI.RadButton radButton137;
        private Telerik.WinControls.UI.RadButton radButton136;
        private Telerik.WinControls.UI.RadPageViewPage Page_FBK;
        private Telerik.WinControls.UI.RadGridView GV_FBK;
        private System.Windows.Forms.Panel Pnl_Khoroji_FBK;
        private Telerik.WinControls.UI.RadButton radButton139;
        private Telerik.WinControls.UI.RadButton radButton138;
        private Telerik.WinControls.UI.RadPageViewPage Page_Resid;
        private Telerik.WinControls.UI.RadGridView GV_Resid;
        private System.Windows.Forms.Panel Pnl_Khoroji_Resid;
        private Telerik.WinControls.UI.RadButton radButton125;
        private Telerik.WinControls.UI.RadButton radButton124;
        private System.Windows.Forms.Panel Pnl_Khoroji_Havaleha;
        private Telerik.WinControls.UI.RadButton radButton127;
        private Telerik.WinControls.UI.RadButton radButton126;
        private Telerik.WinControls.UI.RadPageViewPage Page_GozareshListPakhsh;
        private Telerik.WinControls.UI.RadGridView GV_GozareshListPakhsh;
        private System.Windows.Forms.Panel Pnl_Khoroji_GozareshListPakhsh;
        private Telerik.WinControls.UI.RadButton radButton117;
        private Telerik.WinControls.UI.RadButton radButton116;
        private Telerik.WinControls.UI.RadPageViewPage Page_Siasat;
        private Telerik.WinControls.UI.RadGridView Gv_Siasat;
        private System.Windows.Forms.Panel Pnl_Siasat;
        private Telerik.WinControls.UI.RadButton Btn_SabtSiasat;
        private Telerik.WinControls.UI.RadButton radButton32;
        private Telerik.WinControls.UI.RadButton radButton95;
        private Telerik.WinControls.UI.RadButton radButton96;
        private Telerik.WinControls.UI.RadGridView Gv_SiasatForoosh;
        private System.Windows.Forms.Panel Pnl_PishFactor_Tarikh;
        private Telerik.WinControls.UI.RadLabel LBL_T_BeginData;
        private BPersianCalender.BPersianCalenderTextBox T_BeginData;
        private Telerik.WinControls.UI.RadLabel LBL_radTextBox4;
        private Telerik.WinControls.UI.RadLabel LBL_bPersianCalenderTextBox10;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox10;
        private Telerik.WinControls.UI.RadTextBox radTextBox3;
        private Telerik.WinControls.UI.RadLabel LBL_bPersianCalenderTextBox13;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox13;
        private Telerik.WinControls.UI.RadPageViewPage Page_Charchoob;
        private System.Windows.Forms.Panel Pnl_Charchoob;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeKala_CharChoob;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeKala_CharChoob;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Groupkala_Charchob;
        private Telerik.WinControls.UI.RadDropDownList Txt_Groupkala_Charchob;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NamAnbarCharchob;
        private Telerik.WinControls.UI.RadDropDownList Txt_NamAnbarCharchob;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_TN_Hashie;
        private Telerik.WinControls.UI.RadTextBox Txt_TN_Hashie;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_Hazine_Hashie;
        private Telerik.WinControls.UI.RadTextBox Txt_Hazine_Hashie;
        private Telerik.WinControls.UI.RadCheckBox RCBox23;
        private Telerik.WinControls.UI.RadCheckBox RCBox21;
        private Telerik.WinControls.UI.RadCheckBox RCBox22;
        private Telerik.WinControls.UI.RadButton radButton174;
        private Telerik.WinControls.UI.RadButton radButton175;
        private Telerik.WinControls.UI.RadGridView GV_Charchoob;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip42;
        private System.Windows.Forms.ToolStripMenuItem بروزرسانیقیمتهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهسیاستفروشتعریفشدهبرایکالایانتخابیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تجزیهوتحلیلسودToolStripMenuItem;
        /// <summary>The purchase invoice whose lots the price and margin table shows (ShowFK's choice).</summary>
        private int ShomareFK;
        private Telerik.WinControls.UI.RadPageViewPage Page_Gozaresh2;
        private Telerik.WinControls.UI.RadGridView radGridView2;
        private System.Windows.Forms.Panel Pnl_Khoroji_Gozaresh2;
        private Telerik.WinControls.UI.RadButton radButton113;
        private Telerik.WinControls.UI.RadButton radButton112;
        private Telerik.WinControls.UI.RadPageViewPage Page_Gozaresh3;
        private Telerik.WinControls.UI.RadGridView radGridView3;
        private System.Windows.Forms.Panel Pnl_Khoroji_Gozaresh3;
        private Telerik.WinControls.UI.RadButton radButton119;
        private Telerik.WinControls.UI.RadButton radButton118;
        private Telerik.WinControls.UI.RadPageViewPage Page_Gozaresh4;
        private Telerik.WinControls.UI.RadGridView radGridView4;
        private System.Windows.Forms.Panel Pnl_Khoroji_Gozaresh4;
        private Telerik.WinControls.UI.RadButton radButton109;
        private Telerik.WinControls.UI.RadButton radButton152;
        private System.Windows.Forms.Panel Pnl_FactorKharid;
        private Telerik.WinControls.UI.RadButton radButton150;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهمیزانخریدبهتفکیکماهبراساسنامکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهمیزانخریدبهتفکیکروزبراساسنامکالاToolStripMenuItem;
        private System.Windows.Forms.Panel Pnl_KartexKala;
        private Telerik.WinControls.UI.RadButton radButton151;
        private Telerik.WinControls.UI.RadButton radButton42;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_TitrHavaleTajmiee;
        private Telerik.WinControls.UI.RadTextBox Txt_TitrHavaleTajmiee;
        private Telerik.WinControls.UI.RadButton radButton43;
        private Telerik.WinControls.UI.RadButton radButton52;
        private Telerik.WinControls.UI.RadButton radButton44;
        private Telerik.WinControls.UI.RadButton radButton54;
        private Telerik.WinControls.UI.RadPageViewPage Page_Vizitorha;
        private Telerik.WinControls.UI.RadGridView Gv_Vizitorha;
        private System.Windows.Forms.ContextMenuStrip CMS_Vizitorha;
        private System.Windows.Forms.ToolStripMenuItem ویرایشویزیتورموردنظرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفویزیتورموردنظرToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip CMS_MasoolPakhsh;
        private System.Windows.Forms.ToolStripMenuItem ویرایشمسئولپخشموردنظرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفمسئولپخشموردنظرToolStripMenuItem;

        // MainForm.DaryaftSoratMali: receipts page, financial statement builder, calculator, GV_USER columns, administrative access boxes.
        private System.Windows.Forms.Panel Pnl_Daryaft;
        private Telerik.WinControls.UI.RadButton radButton69;
        private Telerik.WinControls.UI.RadButton radButton65;
        private Telerik.WinControls.UI.RadLabel LBL_ShomareCheck;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareCheck;
        private Telerik.WinControls.UI.RadLabel LBL_MablaghNaghdi;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghNaghdi;
        private Telerik.WinControls.UI.RadLabel LBL_MablaghKartKhan;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghKartKhan;
        private Telerik.WinControls.UI.RadLabel LBL_MabalghCheck;
        private Telerik.WinControls.UI.RadTextBox Txt_MabalghCheck;
        private Telerik.WinControls.UI.RadLabel LBL_MabalghBargasht;
        private Telerik.WinControls.UI.RadTextBox Txt_MabalghBargasht;
        private Telerik.WinControls.UI.RadLabel LBL_BargashtJoz;
        private Telerik.WinControls.UI.RadTextBox Txt_BargashtJoz;
        private Telerik.WinControls.UI.RadLabel LBL_BarghashtKamel;
        private Telerik.WinControls.UI.RadTextBox Txt_BarghashtKamel;
        private System.Windows.Forms.Panel Pnl_SoratMali;
        private Telerik.WinControls.UI.RadLabel LBL_CodeHesab_SoratMali;
        private Telerik.WinControls.UI.RadTextBox radTextBox69;
        private Telerik.WinControls.UI.RadLabel LBL_NameHesab_SoratMali;
        private Telerik.WinControls.UI.RadTextBox radTextBox70;
        private Telerik.WinControls.UI.RadButton radButton77;
        private Telerik.WinControls.UI.RadButton Btn_Caculator;
        private Telerik.WinControls.UI.RadButton radButton76;
        private Telerik.WinControls.UI.RadGroupBox Grp_Edari;
        private System.Windows.Forms.CheckBox checkBox_edari;
        private System.Windows.Forms.CheckBox checkBox_bedehkaran;
        private System.Windows.Forms.CheckBox checkBox_ashkhas;
        private System.Windows.Forms.CheckBox checkBox_bedehkarantejari;
        private System.Windows.Forms.CheckBox checkBox_btadd;
        private System.Windows.Forms.CheckBox checkBox_btdelet;
        private System.Windows.Forms.CheckBox checkBox_btedit;
        private System.Windows.Forms.CheckBox checkBox_btgb;
        private System.Windows.Forms.CheckBox checkBox_btkhas;
        private System.Windows.Forms.CheckBox checkBox_btserch;
        private System.Windows.Forms.CheckBox checkBox_bgtdelet;
        private System.Windows.Forms.CheckBox checkBox_bedehkarangheiretejari;
        private System.Windows.Forms.CheckBox checkBox_bgtedit;
        private System.Windows.Forms.CheckBox checkBox_bgtgb;
        private System.Windows.Forms.CheckBox checkBox_bgtkhas;
        private System.Windows.Forms.CheckBox checkBox_bgtserch;
        private System.Windows.Forms.CheckBox checkBox_bgtadd;
        private System.Windows.Forms.CheckBox checkBox_bestankaran;
        private System.Windows.Forms.CheckBox checkBox_bestankarantejari;
        private System.Windows.Forms.CheckBox checkBox_bestadd;
        private System.Windows.Forms.CheckBox checkBox_bestdelet;
        private System.Windows.Forms.CheckBox checkBox_bestedit;
        private System.Windows.Forms.CheckBox checkBox_bestgb;
        private System.Windows.Forms.CheckBox checkBox_bestkhas;
        private System.Windows.Forms.CheckBox checkBox_bestserch;
        private System.Windows.Forms.CheckBox checkBox_bestankarangheiretejari;
        private System.Windows.Forms.CheckBox checkBox_besgtadd;
        private System.Windows.Forms.CheckBox checkBox_besgtdelet;
        private System.Windows.Forms.CheckBox checkBox_besgtedit;
        private System.Windows.Forms.CheckBox checkBox_besgtkhas;
        private System.Windows.Forms.CheckBox checkBox_besgtserch;
        private System.Windows.Forms.CheckBox checkBox_bestgtgb;
        private System.Windows.Forms.CheckBox checkBox_personel;
        private System.Windows.Forms.CheckBox checkBox_peradd;
        private System.Windows.Forms.CheckBox checkBox_perdelet;
        private System.Windows.Forms.CheckBox checkBox_peredit;
        private System.Windows.Forms.CheckBox checkBox_pergb;
        private System.Windows.Forms.CheckBox checkBox_perkhas;
        private System.Windows.Forms.CheckBox checkBox_perserch;
        private System.Windows.Forms.CheckBox checkBox_hoghoogh;
        private System.Windows.Forms.CheckBox checkBox_peygham;
        // Purchases (MainForm.FactorKharidJadid, MainForm.GozareshKharid, MainForm.BargashtAzKharidJadid, MainForm.FactorKharidHazf, MainForm.FactorKharidNamayesh and MainForm.BargashtAzKharidHazf): the new-invoice and report buttons and the
        // report's boxes on the purchase invoices page, the new-return button and the returns' menu.
        private System.Windows.Forms.Panel Pnl_GozareshKharid;
        private Telerik.WinControls.UI.RadButton radButton47;
        private Telerik.WinControls.UI.RadButton Btn_NahaeeNashode;
        private Telerik.WinControls.UI.RadButton radButton45;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_BeginDataKH;
        private BPersianCalender.BPersianCalenderTextBox Txt_BeginDataKH;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_EndDataKH;
        private BPersianCalender.BPersianCalenderTextBox Txt_EndDataKH;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_BeginMonthKH;
        private Telerik.WinControls.UI.RadDropDownList Txt_BeginMonthKH;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_EndMonthKH;
        private Telerik.WinControls.UI.RadDropDownList Txt_EndMonthKH;
        private Telerik.WinControls.UI.RadCheckBox checkBox_froshandegan;
        private Telerik.WinControls.UI.RadCheckBox checkBox_groupkala;
        private Telerik.WinControls.UI.RadCheckBox checkBox_kala;
        private Telerik.WinControls.UI.RadCheckBox checkBox_month;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهفاکتورToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem حذففاکتورToolStripMenuItem1;
        private Telerik.WinControls.UI.RadButton radButton48;
        private System.Windows.Forms.ContextMenuStrip CMS_FBK;
        private System.Windows.Forms.ToolStripMenuItem حذففاکتورموردنظرToolStripMenuItem;
        private Telerik.WinControls.UI.RadGridView GV_Mojoodi;
        // MainForm.BargashtAzKharidHavaleNamayesh: a saved purchase return and a dispatch note viewed, the combined dispatch report
        private System.Windows.Forms.ToolStripMenuItem مشاهدهفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهحوالهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشتجمیعیحوالههایانتخابشدهToolStripMenuItem;

        // MainForm.DastresiBakhshha, MainForm.TahdidForoosh, MainForm.SathDastresi, MainForm.KarbaranGozareshKharid and MainForm_Dastresi: application users, the access-level editor,
        // menus gated by rights, the sales-restriction entry and the purchase statistics.
        private Telerik.WinControls.UI.RadButton radButton12;
        private Telerik.WinControls.UI.RadButton radButton84;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip8;
        private Telerik.WinControls.UI.RadPageViewPage Page_Karbaran;
        private System.Windows.Forms.Panel Pnl_Karbaran;
        private Telerik.WinControls.UI.RadButton Btn_AddUser;
        private Telerik.WinControls.UI.RadGridView GV_ShowUser;
        private System.Windows.Forms.ContextMenuStrip CMS_ShowUser;
        private System.Windows.Forms.ToolStripMenuItem ویرایشکاربرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفکاربرToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهمیزانخریدبهتفکیکماهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهمیزانخریدهتفکیکروزToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهمیزانخریدبهتفکیکماهبراساسگرهکالاییToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهمیزانخریدبهتفکیکروزبراساسگروهکالاییToolStripMenuItem;
        private Telerik.WinControls.UI.RadGroupBox Grp_Koli;
        private System.Windows.Forms.CheckBox checkBox_FullDastresi;
        private System.Windows.Forms.CheckBox checkBox_modiriat;
        private System.Windows.Forms.CheckBox checkBox_Deletsanad;
        private System.Windows.Forms.CheckBox checkBox_EditSanad;
        private Telerik.WinControls.UI.RadGroupBox Grp_Hesabdari;
        private System.Windows.Forms.CheckBox checkBox_hesabdari;
        private System.Windows.Forms.CheckBox checkBox_sarfaslhesab;
        private System.Windows.Forms.CheckBox checkBox_gdsarfaslha;
        private System.Windows.Forms.CheckBox checkBox_Tahdid;
        private System.Windows.Forms.CheckBox checkBox_asnad;
        private System.Windows.Forms.CheckBox checkBox_asnaddaryafti;
        private System.Windows.Forms.CheckBox checkBox_asnadpardakhtani;
        private System.Windows.Forms.CheckBox checkBox_asnaddarjaryanevosool;
        private System.Windows.Forms.CheckBox checkBox_asnadserch;
        private System.Windows.Forms.CheckBox checkBox_taraz;
        private System.Windows.Forms.CheckBox checkBox_poshtibani;
        private System.Windows.Forms.CheckBox checkBox_gozareshasnad;
        private Telerik.WinControls.UI.RadGroupBox Grp_KharidVaForoosh;
        private System.Windows.Forms.CheckBox checkBox_kharidvaforoosh;
        private System.Windows.Forms.CheckBox checkBox_charchoob;
        private System.Windows.Forms.CheckBox checkBox_factorha;
        private System.Windows.Forms.CheckBox checkBox_pishfactor;
        private System.Windows.Forms.CheckBox checkBox_havaletajmiee;
        private System.Windows.Forms.CheckBox checkBox_factorforoosh;
        private System.Windows.Forms.CheckBox checkBox_LFF;
        private System.Windows.Forms.CheckBox checkBox_GKFBAM;
        private System.Windows.Forms.CheckBox checkBox_GDBAM;
        private System.Windows.Forms.CheckBox checkBox_GDBATVM;
        private System.Windows.Forms.CheckBox checkBox_GDFGK;
        private System.Windows.Forms.CheckBox checkBox_GDFK;
        private System.Windows.Forms.CheckBox checkBox_GFV;
        private System.Windows.Forms.CheckBox checkBox_GDFVBAMM;
        private System.Windows.Forms.CheckBox checkBox_GDFBAVM;
        private System.Windows.Forms.CheckBox checkBox_GDVBAGK;
        private System.Windows.Forms.CheckBox checkBox_GDVBAK;
        private System.Windows.Forms.CheckBox checkBox_GGK;
        private System.Windows.Forms.CheckBox checkBox_GKHAS;
        private System.Windows.Forms.CheckBox checkBox_GSOODDEHI;
        private System.Windows.Forms.CheckBox checkBox_FACTORKHARID;
        private System.Windows.Forms.CheckBox checkBox_VTDFKH;
        private System.Windows.Forms.CheckBox checkBox_LFKH;
        private System.Windows.Forms.CheckBox checkBox_GDKH;
        private System.Windows.Forms.CheckBox checkBox_FBF;
        private System.Windows.Forms.CheckBox checkBox_GFBF;
        private System.Windows.Forms.CheckBox checkBox_FBKH;
        private System.Windows.Forms.CheckBox checkBox_GFBKH;
        private System.Windows.Forms.CheckBox checkBox_HA;
        private System.Windows.Forms.CheckBox checkBox_HTF;
        private System.Windows.Forms.CheckBox checkBox_GHTF;
        private System.Windows.Forms.CheckBox checkBox_HKHKAA;
        private System.Windows.Forms.CheckBox checkBox_GHKHKAA;
        private System.Windows.Forms.CheckBox checkBox_SIASATFOROOSH;
        private System.Windows.Forms.CheckBox checkBox_VIZITORHA;
        private System.Windows.Forms.CheckBox checkBox_TV;
        private System.Windows.Forms.CheckBox checkBox_MV;
        private System.Windows.Forms.CheckBox checkBox_BMV;
        private System.Windows.Forms.CheckBox checkBox_SKH;
        private Telerik.WinControls.UI.RadGroupBox Grp_Anbar;
        private System.Windows.Forms.CheckBox checkBox_ANBAR;
        private System.Windows.Forms.CheckBox checkBox_VAHEDHA;
        private System.Windows.Forms.CheckBox checkBox_ANBARHA;
        private System.Windows.Forms.CheckBox checkBox_GK;
        private System.Windows.Forms.CheckBox checkBox_TK;
        private System.Windows.Forms.CheckBox checkBox_KK;
        private System.Windows.Forms.CheckBox checkBox_TVM;
        private System.Windows.Forms.CheckBox checkBox_RESIDHA;
        private System.Windows.Forms.CheckBox checkBox_GRKBA;
        private System.Windows.Forms.CheckBox checkBox_HAVALEHA;
        private System.Windows.Forms.CheckBox checkBox_GHKHK;
        private System.Windows.Forms.CheckBox checkBox_AMVAL;
        private Telerik.WinControls.UI.RadGroupBox Grp_PakhshVaKhazane;
        private System.Windows.Forms.CheckBox checkBox_HF;
        private System.Windows.Forms.CheckBox checkBox_DARYAFT;
        private System.Windows.Forms.CheckBox checkBox_PARAKHT;
        private System.Windows.Forms.CheckBox checkBox_PAKHSH;
        private System.Windows.Forms.CheckBox checkBox_TMP;
        private System.Windows.Forms.CheckBox checkBox_LP;
        private System.Windows.Forms.CheckBox checkBox_GLP;
        private System.Windows.Forms.CheckBox checkBox_KHAZANE;
        private System.Windows.Forms.CheckBox checkBox_TOLID;
        // MainForm.GozareshAnbarEntekhabHesab.cs: the stock reports, the statistics chooser, the distribution list's footer, a receipt opened again
        private Telerik.WinControls.UI.RadButton radButton154;
        private Telerik.WinControls.UI.RadButton radButton155;
        private Telerik.WinControls.UI.RadButton radButton157;
        private Telerik.WinControls.UI.RadButton radButton158;
        private Telerik.WinControls.UI.RadPageViewPage Page_Gozareshat;
        private Telerik.WinControls.UI.RadButton radButton62;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_PaneveshtListPakhsh;
        private Telerik.WinControls.UI.RadTextBox Txt_PaneveshtListPakhsh;
        private Telerik.WinControls.UI.RadButton radButton131;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهرسیدموردنظرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاههفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذففاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تبدیلبهفاکتورفروشToolStripMenuItem;
        private Telerik.WinControls.UI.RadButton radButton50;
        private Telerik.WinControls.UI.RadButton radButton53;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomarePishFactor;
        private Telerik.WinControls.UI.RadPageView radPageView12;
        private Telerik.WinControls.UI.RadPageView radPageView2;

        // Visitor routes, goods orders, distribution lists, receipts report, vehicles, POS
        // terminals, cash boxes, messages, the price-table item lookup and the access boxes of MainForm.DastresiGroupha.
        /// <summary>The ordered item's packing sizes (Tbl_TarifKala palet, karton, baste, tedad, tedadkol), read when its code is typed.</summary>
        private int palet1, karton1, baste1, tedad1, tedadkol1;
        private Telerik.WinControls.UI.RadPageViewPage Page_MasirVizitor;
        private Telerik.WinControls.UI.RadGridView GV_Shanbe;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox64;
        private Telerik.WinControls.UI.RadLabel radLabel177;
        private Telerik.WinControls.UI.RadDropDownList Txt_NameVizitor;
        private Telerik.WinControls.UI.RadLabel LBL_CodeVizito_Masir;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeVizito_Masir;
        private Telerik.WinControls.UI.RadLabel LBL_RoozHafte;
        private Telerik.WinControls.UI.RadDropDownList Txt_RoozHafte;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox18;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox17;
        private Telerik.WinControls.UI.RadLabel LBL_Vahed;
        private Telerik.WinControls.UI.RadDropDownList Txt_Vahed;
        private Telerik.WinControls.UI.RadLabel LBL_Masir1;
        private Telerik.WinControls.UI.RadDropDownList Txt_Masir1;
        private Telerik.WinControls.UI.RadLabel LBL_Moshtari_Masir;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeShakhs_Masir;
        private Telerik.WinControls.UI.RadTextBox Txt_Moshtari_Masir;
        private Telerik.WinControls.UI.RadDropDownButton radDropDownButton3;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem7;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem8;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem9;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem10;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem11;
        private Telerik.WinControls.UI.RadButton radButton57;
        private Telerik.WinControls.UI.RadButton radButton167;
        private Telerik.WinControls.UI.RadButton radButton56;
        private Telerik.WinControls.UI.RadButton radButton165;
        private Telerik.WinControls.UI.RadButton radButton166;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip14;
        private System.Windows.Forms.ToolStripMenuItem ویرایشمسیرموردنظرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفمسیرToolStripMenuItem;
        private Telerik.WinControls.UI.RadButton radButton55;
        private System.Windows.Forms.ToolStripMenuItem حذفویزیتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تبدیلفاکتورهایانتخابشدهبهحوالهتجمیعیToolStripMenuItem;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_TedadKol_s;
        private Telerik.WinControls.UI.RadTextBox Txt_TedadKol_s;
        private Telerik.WinControls.UI.RadLabel LBL_LBL_Sefaresh;
        private Telerik.WinControls.UI.RadLabel LBL_Sefaresh;
        private Telerik.WinControls.UI.RadButton radButton168;
        private Telerik.WinControls.UI.RadButton radButton61;
        private Telerik.WinControls.UI.RadButton radButton170;
        private Telerik.WinControls.UI.RadButton radButton83;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip41;
        private System.Windows.Forms.ToolStripMenuItem حذفردیفموردنظرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem دریافتخروجیاکسلازفرمToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپفرمToolStripMenuItem;
        private Telerik.WinControls.UI.RadMenu Menu_MojavezSefaresh;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem23;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem20;
        private Telerik.WinControls.UI.RadButton Btn_Sefareshat;
        private Telerik.WinControls.UI.RadButton radButton130;
        private Telerik.WinControls.UI.RadButton radButton153;
        private Telerik.WinControls.UI.RadButton radButton64;
        private Telerik.WinControls.UI.RadLabel LBL_AzTarikh_Daryaft;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox12;
        private Telerik.WinControls.UI.RadLabel LBL_TaTarikh_Daryaft;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox11;
        private Telerik.WinControls.UI.RadLabel LBL_BeginShomareResid;
        private Telerik.WinControls.UI.RadTextBox Txt_BeginShomareResid;
        private Telerik.WinControls.UI.RadLabel LBL_EndShomareResid;
        private Telerik.WinControls.UI.RadTextBox Txt_EndShomareResid;
        private Telerik.WinControls.UI.RadLabel LBL_ShomarePeygiri;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomarePeygiri;
        private System.Windows.Forms.ToolStripMenuItem ویرایشبانکموردنظرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهجزئیاتبانکموردنظرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهدفترحسابToolStripMenuItem1;
        private Telerik.WinControls.UI.RadPageViewPage Page_Khodroha;
        private Telerik.WinControls.UI.RadGridView GV_Khodroha;
        private Telerik.WinControls.UI.RadButton radButton71;
        private System.Windows.Forms.ContextMenuStrip CMS_Khodro;
        private System.Windows.Forms.ToolStripMenuItem ویرایشخودروToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفخودروToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip CMS_DastgahPoz;
        private System.Windows.Forms.ToolStripMenuItem ویرایشدستگاهپوزToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفدستگاهپوزToolStripMenuItem;
        private Telerik.WinControls.UI.RadPageViewPage Page_Sandoogh;
        private Telerik.WinControls.UI.RadGridView GV_Sandoogh;
        private System.Windows.Forms.Panel Pnl_Sandoogh;
        private Telerik.WinControls.UI.RadButton radButton66;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_DaryaftSandoogh;
        private Telerik.WinControls.UI.RadTextBox Txt_DaryaftSandoogh;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_PardakhtSandoogh;
        private Telerik.WinControls.UI.RadTextBox Txt_PardakhtSandoogh;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_MandeSandoogh;
        private Telerik.WinControls.UI.RadTextBox Txt_MandeSandoogh;
        private System.Windows.Forms.ContextMenuStrip CMS_Sandoogh;
        private System.Windows.Forms.ToolStripMenuItem ویرایشصندوقToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفصندوقToolStripMenuItem;
        private Telerik.WinControls.UI.RadMenu Menu_Payamha;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem12;
        private Telerik.WinControls.UI.RadDropDownList Txt_Karbaran;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeShakhs;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeShakhs;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_SematShakhs;
        private Telerik.WinControls.UI.RadTextBox Txt_SematShakhs;
        private Telerik.WinControls.UI.RadTextBox Txt_Message;
        private Telerik.WinControls.UI.RadButton Btn_SabtPeygham;
        private Telerik.WinControls.UI.RadButton radButton172;
        private Telerik.WinControls.UI.RadButton radButton173;
        private System.Windows.Forms.Button button1;
        private Telerik.WinControls.UI.RadButton radButton169;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NameKala_CharChoob;
        private Telerik.WinControls.UI.RadTextBox Txt_NameKala_CharChoob;
        private Telerik.WinControls.UI.RadGroupBox Grp_DastresiForoosh;

        // MainForm.MasoolPakhshDastgahPoz: delivery staff added and reloaded, a distribution list, a POS terminal added, the
        // distribution list's invoice view and a receipt's detail.
        private Telerik.WinControls.UI.RadGroupBox radGroupBox67;
        private Telerik.WinControls.UI.RadButton radButton63;
        private Telerik.WinControls.UI.RadButton Btn_BeroozresaniMasoolPakhsh;
        private Telerik.WinControls.UI.RadButton radButton70;
        private Telerik.WinControls.UI.RadLabel radLabel270;
        private Telerik.WinControls.UI.RadButton radButton67;
        private System.Windows.Forms.ContextMenuStrip CMS_ListPakhsh;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهفاکتورToolStripMenuItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ExcelML export of a grid, kept between exports.
        /// </summary>
        private Telerik.WinControls.UI.Export.ExportToExcelML exporter;

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn Col_Radif_Kala = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn Col_Radif_FactorForosh = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.components = new System.ComponentModel.Container();
            this.Pnl_Daryaft = new System.Windows.Forms.Panel();
            this.radButton69 = new Telerik.WinControls.UI.RadButton();
            this.radButton65 = new Telerik.WinControls.UI.RadButton();
            this.LBL_ShomareCheck = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareCheck = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_MablaghNaghdi = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghNaghdi = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_MablaghKartKhan = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghKartKhan = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_MabalghCheck = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MabalghCheck = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_MabalghBargasht = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MabalghBargasht = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_BargashtJoz = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BargashtJoz = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_BarghashtKamel = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BarghashtKamel = new Telerik.WinControls.UI.RadTextBox();
            this.Pnl_SoratMali = new System.Windows.Forms.Panel();
            this.LBL_CodeHesab_SoratMali = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox69 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameHesab_SoratMali = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox70 = new Telerik.WinControls.UI.RadTextBox();
            this.radButton77 = new Telerik.WinControls.UI.RadButton();
            this.Btn_Caculator = new Telerik.WinControls.UI.RadButton();
            this.radButton76 = new Telerik.WinControls.UI.RadButton();
            this.Grp_Edari = new Telerik.WinControls.UI.RadGroupBox();
            this.checkBox_edari = new System.Windows.Forms.CheckBox();
            this.checkBox_bedehkaran = new System.Windows.Forms.CheckBox();
            this.checkBox_ashkhas = new System.Windows.Forms.CheckBox();
            this.checkBox_bedehkarantejari = new System.Windows.Forms.CheckBox();
            this.checkBox_btadd = new System.Windows.Forms.CheckBox();
            this.checkBox_btdelet = new System.Windows.Forms.CheckBox();
            this.checkBox_btedit = new System.Windows.Forms.CheckBox();
            this.checkBox_btgb = new System.Windows.Forms.CheckBox();
            this.checkBox_btkhas = new System.Windows.Forms.CheckBox();
            this.checkBox_btserch = new System.Windows.Forms.CheckBox();
            this.checkBox_bgtdelet = new System.Windows.Forms.CheckBox();
            this.checkBox_bedehkarangheiretejari = new System.Windows.Forms.CheckBox();
            this.checkBox_bgtedit = new System.Windows.Forms.CheckBox();
            this.checkBox_bgtgb = new System.Windows.Forms.CheckBox();
            this.checkBox_bgtkhas = new System.Windows.Forms.CheckBox();
            this.checkBox_bgtserch = new System.Windows.Forms.CheckBox();
            this.checkBox_bgtadd = new System.Windows.Forms.CheckBox();
            this.checkBox_bestankaran = new System.Windows.Forms.CheckBox();
            this.checkBox_bestankarantejari = new System.Windows.Forms.CheckBox();
            this.checkBox_bestadd = new System.Windows.Forms.CheckBox();
            this.checkBox_bestdelet = new System.Windows.Forms.CheckBox();
            this.checkBox_bestedit = new System.Windows.Forms.CheckBox();
            this.checkBox_bestgb = new System.Windows.Forms.CheckBox();
            this.checkBox_bestkhas = new System.Windows.Forms.CheckBox();
            this.checkBox_bestserch = new System.Windows.Forms.CheckBox();
            this.checkBox_bestankarangheiretejari = new System.Windows.Forms.CheckBox();
            this.checkBox_besgtadd = new System.Windows.Forms.CheckBox();
            this.checkBox_besgtdelet = new System.Windows.Forms.CheckBox();
            this.checkBox_besgtedit = new System.Windows.Forms.CheckBox();
            this.checkBox_besgtkhas = new System.Windows.Forms.CheckBox();
            this.checkBox_besgtserch = new System.Windows.Forms.CheckBox();
            this.checkBox_bestgtgb = new System.Windows.Forms.CheckBox();
            this.checkBox_personel = new System.Windows.Forms.CheckBox();
            this.checkBox_peradd = new System.Windows.Forms.CheckBox();
            this.checkBox_perdelet = new System.Windows.Forms.CheckBox();
            this.checkBox_peredit = new System.Windows.Forms.CheckBox();
            this.checkBox_pergb = new System.Windows.Forms.CheckBox();
            this.checkBox_perkhas = new System.Windows.Forms.CheckBox();
            this.checkBox_perserch = new System.Windows.Forms.CheckBox();
            this.checkBox_hoghoogh = new System.Windows.Forms.CheckBox();
            this.checkBox_peygham = new System.Windows.Forms.CheckBox();
            this.Namekarbar = new Telerik.WinControls.UI.RadLabel();
            this.PV_Main = new Telerik.WinControls.UI.RadPageView();
            this.Page_Check = new Telerik.WinControls.UI.RadPageViewPage();
            this.PV_Check = new Telerik.WinControls.UI.RadPageView();
            this.Page_SanadGheireMovazene = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_SanadGheireMovazene = new Telerik.WinControls.UI.RadGridView();
            this.Page_AsnadDaryafti = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_AsnadDaryafti = new Telerik.WinControls.UI.RadGridView();
            this.Page_CheckVosoolNashode = new Telerik.WinControls.UI.RadPageViewPage();
            this.Gv_CheckVosoolNashode = new Telerik.WinControls.UI.RadGridView();
            this.Page_VosooCheck = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_VosooCheck = new Telerik.WinControls.UI.RadGridView();
            this.Page_AsnadPardakhti = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_AsnadPardakhti = new Telerik.WinControls.UI.RadGridView();
            this.Page_DastgahPoz = new Telerik.WinControls.UI.RadPageViewPage();
            this.Gv_DastgahPoz = new Telerik.WinControls.UI.RadGridView();
            this.Page_Ashkhas = new Telerik.WinControls.UI.RadPageViewPage();
            this.Pnl_SerchUser = new System.Windows.Forms.Panel();
            this.GV_USER = new Telerik.WinControls.UI.RadGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدههمکارانشخصموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اضافهکردنتضامینToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهتضامینToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Pnl_SerchHamkar = new System.Windows.Forms.Panel();
            this.LBL_NameHamkar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHamkar = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_FamilyHamkar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_FamilyHamkar = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_MasoolAsli = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MasoolAsli = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Code = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Code = new Telerik.WinControls.UI.RadTextBox();
            this.Page_Hamkaran = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Hamkaran = new Telerik.WinControls.UI.RadGridView();
            this.CMS_Hamkaran = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ویرایششخصموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفشخصموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Page_Tazamin = new Telerik.WinControls.UI.RadPageViewPage();
            this.PV_Tazamin = new Telerik.WinControls.UI.RadPageView();
            this.Page_TazaminSabtShode = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Tazamin = new Telerik.WinControls.UI.RadGridView();
            this.Page_TazaminSabtNashode = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Tazamin2 = new Telerik.WinControls.UI.RadGridView();
            this.Page_ODAT = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_ODAT = new Telerik.WinControls.UI.RadGridView();
            this.Menu_Asnad = new Telerik.WinControls.UI.RadMenu();
            this.radMenuItem13 = new Telerik.WinControls.UI.RadMenuItem();
            this.Page_Kala = new Telerik.WinControls.UI.RadPageViewPage();
            this.Pnl_SerchKala = new System.Windows.Forms.Panel();
            this.LBL_NameKale = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameKale = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_CodeKala = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeKala = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_KalaGroup = new Telerik.WinControls.UI.RadLabel();
            this.Txt_KalaGroup = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_AnarCode = new Telerik.WinControls.UI.RadLabel();
            this.Txt_AnarCode = new Telerik.WinControls.UI.RadDropDownList();
            this.GV_Kala = new Telerik.WinControls.UI.RadGridView();
            this.Page_FactorForosh = new Telerik.WinControls.UI.RadPageViewPage();
            this.Gv_FactorForosh = new Telerik.WinControls.UI.RadGridView();
            this.Page_Dastresi = new Telerik.WinControls.UI.RadPageViewPage();
            this.LBL_CodeShakhs_Dastresi = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeShakhs_Dastresi = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameShakhs_Dastresi = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameShakhs_Dastresi = new Telerik.WinControls.UI.RadDropDownList();
            this.Page_HesabPishfarz = new Telerik.WinControls.UI.RadPageViewPage();
            this.LBL_NameHesabAsli = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHesabAsli = new Telerik.WinControls.UI.RadTextBox();
            this.Page_GhoflSanad = new Telerik.WinControls.UI.RadPageViewPage();
            this.LBL_Sanad_Ghofl = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Sanad_Ghofl = new Telerik.WinControls.UI.RadTextBox();
            this.radButton11 = new Telerik.WinControls.UI.RadButton();
            this.radButton13 = new Telerik.WinControls.UI.RadButton();
            this.LBL_name = new Telerik.WinControls.UI.RadLabel();
            this.Txt_name = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_family = new Telerik.WinControls.UI.RadLabel();
            this.Txt_family = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_codemelli = new Telerik.WinControls.UI.RadLabel();
            this.Txt_codemelli = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_keshvar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_keshvar = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_shahr = new Telerik.WinControls.UI.RadLabel();
            this.Txt_shahr = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_makan = new Telerik.WinControls.UI.RadLabel();
            this.Txt_makan = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_froshgah = new Telerik.WinControls.UI.RadLabel();
            this.Txt_froshgah = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_noefaaliat = new Telerik.WinControls.UI.RadLabel();
            this.Txt_noefaaliat = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.LBL_mantaghe = new Telerik.WinControls.UI.RadLabel();
            this.Txt_mantaghe = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_SabtUser = new Telerik.WinControls.UI.RadButton();
            this.Btn_OutPut_User = new Telerik.WinControls.UI.RadButton();
            this.ویرایشاطلاعاتکاربرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفکاربرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشکلیهاطلاعاتمربوطبهاینکاربرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفسندثبتشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Page_Sarfasl = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageView5 = new Telerik.WinControls.UI.RadPageView();
            this.Page_Sarfaslha = new Telerik.WinControls.UI.RadPageViewPage();
            this.Page_Taraz = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Sarfasl = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Sarfasl = new System.Windows.Forms.Panel();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.GV_Taraz = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Taraz = new System.Windows.Forms.Panel();
            this.radButton149 = new Telerik.WinControls.UI.RadButton();
            this.radButton141 = new Telerik.WinControls.UI.RadButton();
            this.radButton140 = new Telerik.WinControls.UI.RadButton();
            this.radButton142 = new Telerik.WinControls.UI.RadButton();
            this.radButton143 = new Telerik.WinControls.UI.RadButton();
            this.radButton145 = new Telerik.WinControls.UI.RadButton();
            this.radButton25 = new Telerik.WinControls.UI.RadButton();
            this.radButton26 = new Telerik.WinControls.UI.RadButton();
            this.radButton27 = new Telerik.WinControls.UI.RadButton();
            this.radButton28 = new Telerik.WinControls.UI.RadButton();
            this.radButton29 = new Telerik.WinControls.UI.RadButton();
            this.radButton144 = new Telerik.WinControls.UI.RadButton();
            this.radButton146 = new Telerik.WinControls.UI.RadButton();
            this.radButton148 = new Telerik.WinControls.UI.RadButton();
            this.Page_SerchAsnadNaghd = new Telerik.WinControls.UI.RadPageViewPage();
            this.Pnl_SerchAsnadNaghd = new System.Windows.Forms.Panel();
            this.LBL_Txt_MablaghDaryafti = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghDaryafti = new Telerik.WinControls.UI.RadTextBox();
            this.GV_Serch_AsnadNaghd = new Telerik.WinControls.UI.RadGridView();
            this.Page_Asnad = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_AllSanad = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Asnad = new System.Windows.Forms.Panel();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            this.LBL_Karbar = new Telerik.WinControls.UI.RadLabel();
            this.LBL_AzTarikh = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox13 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_TaTarikh = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox14 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Shift = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Shift1 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Shift2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Shift2 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Shift3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Shift = new Telerik.WinControls.UI.RadTextBox();
            this.radButton5 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Check = new System.Windows.Forms.Panel();
            this.radButton6 = new Telerik.WinControls.UI.RadButton();
            this.radButton23 = new Telerik.WinControls.UI.RadButton();
            this.radButton17 = new Telerik.WinControls.UI.RadButton();
            this.radButton20 = new Telerik.WinControls.UI.RadButton();
            this.Btn_PassCheck = new Telerik.WinControls.UI.RadButton();
            this.Btn_AsnadPardakhti = new Telerik.WinControls.UI.RadButton();
            this.LBL_ShomareSanadCheck = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox6 = new Telerik.WinControls.UI.RadTextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفسندموردنظرToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Pnl_AsnadPardakhti = new System.Windows.Forms.Panel();
            this.LBL_AzTarikhP = new Telerik.WinControls.UI.RadLabel();
            this.bPersianCalenderTextBox2 = new BPersianCalender.BPersianCalenderTextBox();
            this.LBL_TaTarikhP = new Telerik.WinControls.UI.RadLabel();
            this.bPersianCalenderTextBox1 = new BPersianCalender.BPersianCalenderTextBox();
            this.Page_Excel = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Excel = new System.Windows.Forms.Panel();
            this.Btn_ExcelToApp = new Telerik.WinControls.UI.RadButton();
            this.LBL_BankExcel = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BankExcel = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_Table_Excel = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Table_Excel = new Telerik.WinControls.UI.RadDropDownList();
            this.Btn_ExcelToBank = new Telerik.WinControls.UI.RadButton();
            this.CMS_Sarfasl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.مشاهدهدفترحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_Tazamin = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفضامنموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Page_Anbar = new Telerik.WinControls.UI.RadPageViewPage();
            this.Pnl_Anbar = new System.Windows.Forms.Panel();
            this.radPageView10 = new Telerik.WinControls.UI.RadPageView();
            this.Page_Anbarha = new Telerik.WinControls.UI.RadPageViewPage();
            this.Page_GroupKala = new Telerik.WinControls.UI.RadPageViewPage();
            this.Gv_Anbar = new Telerik.WinControls.UI.RadGridView();
            this.GV_KalaGroup = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_JameAnbar = new System.Windows.Forms.Panel();
            this.Pnl_JameGroup = new System.Windows.Forms.Panel();
            this.LBL_Txt_Anbar_Tahdid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Anbar_Tahdid = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_Txt_Anbar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Anbar = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_T_Anbar = new Telerik.WinControls.UI.RadLabel();
            this.T_Anbar = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_radDropDownList19 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownList19 = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_NameFroshande = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameFroshande = new Telerik.WinControls.UI.RadTextBox();
            this.Menu_Froshande = new Telerik.WinControls.UI.RadMenu();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.CMS_AllSanad = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ویرایشسندموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ویرایشاطلاعاتفردموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفاطلاعاتفردموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LBL_Noekarbari = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Noekarbari = new Telerik.WinControls.UI.RadDropDownList();
            this.radMenuItem3 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem4 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem5 = new Telerik.WinControls.UI.RadMenuItem();
            this.Page_Bastebandi = new Telerik.WinControls.UI.RadPageViewPage();
            this.radButton41 = new Telerik.WinControls.UI.RadButton();
            this.radButton40 = new Telerik.WinControls.UI.RadButton();
            this.LBL_Txt_NameKala = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameKala = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_CodekalaT = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodekalaT = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NoeBastebandi = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NoeBastebandi = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_radTextBox21 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox21 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_PaletT = new Telerik.WinControls.UI.RadLabel();
            this.Txt_PaletT = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_KartonT = new Telerik.WinControls.UI.RadLabel();
            this.Txt_KartonT = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_BasteT = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BasteT = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_TedadT = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TedadT = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_radTextBox15 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox15 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_radTextBox16 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox16 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_radTextBox19 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox19 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_radTextBox40 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox40 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_radTextBox41 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox41 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_radTextBox38 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox38 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_radTextBox48 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox48 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_radTextBox49 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox49 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_radTextBox47 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox47 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_radTextBox46 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox46 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_radTextBox45 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox45 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_MajmooeResid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MajmooeResid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_MajmooeMResid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MajmooeMResid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_MajmooeHavale = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MajmooeHavale = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_MajmooeMHavale = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MajmooeMHavale = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_MandeAnbarKol = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MandeAnbarKol = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_MajmooeResidG = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MajmooeResidG = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_MajmooeMResidG = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MajmooeMResidG = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_MajmooeHavaleG = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MajmooeHavaleG = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_MajmooeMHavaleG = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MajmooeMHavaleG = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_MandeAnbarKolG = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MandeAnbarKolG = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_radDropDownList15 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownList15 = new Telerik.WinControls.UI.RadDropDownList();
            this.Pnl_AsnadNaghd = new System.Windows.Forms.Panel();
            this.LBL_BeginMablagh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BeginMablagh = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_EndMablagh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_EndMablagh = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Sharh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Sharh = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Fish = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Fish = new Telerik.WinControls.UI.RadTextBox();
            this.Page_ShomareAsnad = new Telerik.WinControls.UI.RadPageViewPage();
            this.LBL_SanadChang1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_SanadChang1 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_SanadChang2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_SanadChang2 = new Telerik.WinControls.UI.RadTextBox();
            this.radButton9 = new Telerik.WinControls.UI.RadButton();
            this.LBL_TaghireSanad1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TaghireSanad1 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_TaghireSanad2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TaghireSanad2 = new Telerik.WinControls.UI.RadTextBox();
            this.radButton10 = new Telerik.WinControls.UI.RadButton();
            this.radButton7 = new Telerik.WinControls.UI.RadButton();
            this.Page_FilterAsnad = new Telerik.WinControls.UI.RadPageViewPage();
            this.LBL_TarikhSanad = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TarikhSanad = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_TarikhSanadend = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TarikhSanadend = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_BeginMont = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BeginMont = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_EndMont = new Telerik.WinControls.UI.RadLabel();
            this.Txt_EndMont = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_ShomareSanad = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareSanad = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Gardesh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Gardesh = new Telerik.WinControls.UI.RadTextBox();
            this.Page_BastanHesab = new Telerik.WinControls.UI.RadPageViewPage();
            this.Grp_BastanHesab = new Telerik.WinControls.UI.RadGroupBox();
            this.LBL_CodeHesab_P = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab_P = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NameHesab_P = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_CodeHesab_Maghsad = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab_Maghsad = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NameHesab_Maghsad = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_CodeShakhs_P = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeShakhs_P = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NameShakhs_P = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_ShomareSanad_P = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareSanad_P = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Tarikh_P = new Telerik.WinControls.UI.RadLabel();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.Btn_Poshtibani = new Telerik.WinControls.UI.RadButton();
            this.radButton34 = new Telerik.WinControls.UI.RadButton();
            this.Grp_BazgashtHesab = new Telerik.WinControls.UI.RadGroupBox();
            this.LBL_CodeHesab_M = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab_M = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NameHesab_M = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_CodeHesab_Maghsad_M = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab_Maghsad_M = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NameHesab_Maghsad_M = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_CodeShakhs_M = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeShakhs_M = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NameShakhs_M = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_ShomareSanad_M = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareSanad_M = new Telerik.WinControls.UI.RadTextBox();
            this.radButton24 = new Telerik.WinControls.UI.RadButton();
            this.CMS_Vahed = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفواحدانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Page_Vahedha = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Vahed = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Vahedha = new System.Windows.Forms.Panel();
            this.Btn_AddVahed = new Telerik.WinControls.UI.RadButton();
            this.حذفسندموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // Namekarbar
            // 
            this.Namekarbar.AutoSize = false;
            this.Namekarbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Namekarbar.Name = "Namekarbar";
            this.Namekarbar.Size = new System.Drawing.Size(1200, 26);
            this.Namekarbar.Text = "-";
            this.Namekarbar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PV_Main
            // 
            this.PV_Main.Controls.Add(this.Page_Ashkhas);
            this.PV_Main.Controls.Add(this.Page_Hamkaran);
            this.PV_Main.Controls.Add(this.Page_Tazamin);
            this.PV_Main.Controls.Add(this.Page_Kala);
            this.PV_Main.Controls.Add(this.Page_FactorForosh);
            this.PV_Main.Controls.Add(this.Page_Dastresi);
            this.PV_Main.Controls.Add(this.Page_HesabPishfarz);
            this.PV_Main.Controls.Add(this.Page_SanadGheireMovazene);
            this.PV_Main.Controls.Add(this.Page_GhoflSanad);
            this.PV_Main.Controls.Add(this.Page_Check);
            this.PV_Main.Controls.Add(this.Page_DastgahPoz);
            this.PV_Main.Controls.Add(this.Page_Sarfasl);
            this.PV_Main.Controls.Add(this.Page_Asnad);
            this.PV_Main.Controls.Add(this.Page_Excel);
            this.PV_Main.Controls.Add(this.Page_Anbar);
            this.PV_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PV_Main.Name = "PV_Main";
            // 
            // Page_Check
            // 
            this.Page_Check.Controls.Add(this.PV_Check);
            this.Page_Check.Name = "Page_Check";
            this.Page_Check.Text = "چک‌ها";
            // 
            // PV_Check
            // 
            this.PV_Check.Controls.Add(this.Page_AsnadDaryafti);
            this.PV_Check.Controls.Add(this.Page_CheckVosoolNashode);
            this.PV_Check.Controls.Add(this.Page_VosooCheck);
            this.PV_Check.Controls.Add(this.Page_AsnadPardakhti);
            this.PV_Check.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PV_Check.Name = "PV_Check";
            // 
            // Page_SanadGheireMovazene
            // 
            this.Page_SanadGheireMovazene.Controls.Add(this.GV_SanadGheireMovazene);
            this.Page_SanadGheireMovazene.Name = "Page_SanadGheireMovazene";
            this.Page_SanadGheireMovazene.Text = "اسناد غیر موازنه";
            // 
            // GV_SanadGheireMovazene
            // 
            this.GV_SanadGheireMovazene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_SanadGheireMovazene.DoubleClick += new System.EventHandler(this.GV_SanadGheireMovazene_DoubleClick);
            this.GV_SanadGheireMovazene.Name = "GV_SanadGheireMovazene";
            // 
            // Page_AsnadDaryafti
            // 
            this.Page_AsnadDaryafti.Controls.Add(this.GV_AsnadDaryafti);
            this.Page_AsnadDaryafti.Name = "Page_AsnadDaryafti";
            this.Page_AsnadDaryafti.Text = "اسناد دریافتی";
            // 
            // GV_AsnadDaryafti
            // 
            this.GV_AsnadDaryafti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_AsnadDaryafti.ContextMenuStrip = this.contextMenuStrip2;
            this.GV_AsnadDaryafti.Name = "GV_AsnadDaryafti";
            // 
            // Page_CheckVosoolNashode
            // 
            this.Page_CheckVosoolNashode.Controls.Add(this.Gv_CheckVosoolNashode);
            this.Page_CheckVosoolNashode.Name = "Page_CheckVosoolNashode";
            this.Page_CheckVosoolNashode.Text = "چک‌های برگشت داده شده";
            // 
            // Gv_CheckVosoolNashode
            // 
            this.Gv_CheckVosoolNashode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gv_CheckVosoolNashode.Name = "Gv_CheckVosoolNashode";
            // 
            // Page_VosooCheck
            // 
            this.Page_VosooCheck.Controls.Add(this.GV_VosooCheck);
            this.Page_VosooCheck.Name = "Page_VosooCheck";
            this.Page_VosooCheck.Text = "چک‌های وصول شده";
            // 
            // GV_VosooCheck
            // 
            this.GV_VosooCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_VosooCheck.Name = "GV_VosooCheck";
            // 
            // Page_AsnadPardakhti
            // 
            this.Page_AsnadPardakhti.Controls.Add(this.GV_AsnadPardakhti);
            this.Page_AsnadPardakhti.Name = "Page_AsnadPardakhti";
            this.Page_AsnadPardakhti.Text = "اسناد پرداختی";
            // 
            // GV_AsnadPardakhti
            // 
            this.GV_AsnadPardakhti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_AsnadPardakhti.Name = "GV_AsnadPardakhti";
            // 
            // Page_DastgahPoz
            // 
            this.Page_DastgahPoz.Controls.Add(this.Gv_DastgahPoz);
            this.Page_DastgahPoz.Name = "Page_DastgahPoz";
            this.Page_DastgahPoz.Text = "دستگاه‌های کارتخوان";
            // 
            // Gv_DastgahPoz
            // 
            this.Gv_DastgahPoz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gv_DastgahPoz.Name = "Gv_DastgahPoz";
            // 
            // Page_Ashkhas
            // 
            this.Page_Ashkhas.Controls.Add(this.GV_USER);
            this.Page_Ashkhas.Controls.Add(this.Pnl_SerchUser);
            this.Page_Ashkhas.Controls.Add(this.Pnl_SerchHamkar);
            this.Page_Ashkhas.Name = "Page_Ashkhas";
            this.Page_Ashkhas.Text = "اشخاص";
            // 
            // Pnl_SerchUser
            // 
            this.Pnl_SerchUser.Controls.Add(this.LBL_name);
            this.Pnl_SerchUser.Controls.Add(this.Txt_name);
            this.Pnl_SerchUser.Controls.Add(this.LBL_family);
            this.Pnl_SerchUser.Controls.Add(this.Txt_family);
            this.Pnl_SerchUser.Controls.Add(this.LBL_codemelli);
            this.Pnl_SerchUser.Controls.Add(this.Txt_codemelli);
            this.Pnl_SerchUser.Controls.Add(this.LBL_keshvar);
            this.Pnl_SerchUser.Controls.Add(this.Txt_keshvar);
            this.Pnl_SerchUser.Controls.Add(this.LBL_shahr);
            this.Pnl_SerchUser.Controls.Add(this.Txt_shahr);
            this.Pnl_SerchUser.Controls.Add(this.LBL_makan);
            this.Pnl_SerchUser.Controls.Add(this.Txt_makan);
            this.Pnl_SerchUser.Controls.Add(this.LBL_froshgah);
            this.Pnl_SerchUser.Controls.Add(this.Txt_froshgah);
            this.Pnl_SerchUser.Controls.Add(this.LBL_noefaaliat);
            this.Pnl_SerchUser.Controls.Add(this.Txt_noefaaliat);
            this.Pnl_SerchUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_SerchUser.Name = "Pnl_SerchUser";
            this.Pnl_SerchUser.Size = new System.Drawing.Size(1190, 110);
            // 
            // LBL_name
            // 
            this.LBL_name.Location = new System.Drawing.Point(1090, 13);
            this.LBL_name.Name = "LBL_name";
            this.LBL_name.Text = "نام";
            // 
            // Txt_name
            // 
            this.Txt_name.Location = new System.Drawing.Point(920, 10);
            this.Txt_name.Name = "Txt_name";
            this.Txt_name.Size = new System.Drawing.Size(160, 24);
            this.Txt_name.TextChanged += new System.EventHandler(this.Txt_name_TextChanged_1);
            // 
            // LBL_family
            // 
            this.LBL_family.Location = new System.Drawing.Point(800, 13);
            this.LBL_family.Name = "LBL_family";
            this.LBL_family.Text = "نام خانوادگی";
            // 
            // Txt_family
            // 
            this.Txt_family.Location = new System.Drawing.Point(630, 10);
            this.Txt_family.Name = "Txt_family";
            this.Txt_family.Size = new System.Drawing.Size(160, 24);
            this.Txt_family.TextChanged += new System.EventHandler(this.Txt_family_TextChanged);
            // 
            // LBL_codemelli
            // 
            this.LBL_codemelli.Location = new System.Drawing.Point(510, 13);
            this.LBL_codemelli.Name = "LBL_codemelli";
            this.LBL_codemelli.Text = "کد ملی";
            // 
            // Txt_codemelli
            // 
            this.Txt_codemelli.Location = new System.Drawing.Point(340, 10);
            this.Txt_codemelli.Name = "Txt_codemelli";
            this.Txt_codemelli.Size = new System.Drawing.Size(160, 24);
            this.Txt_codemelli.TextChanged += new System.EventHandler(this.Txt_codemelli_TextChanged);
            // 
            // LBL_keshvar
            // 
            this.LBL_keshvar.Location = new System.Drawing.Point(220, 13);
            this.LBL_keshvar.Name = "LBL_keshvar";
            this.LBL_keshvar.Text = "کشور";
            // 
            // Txt_keshvar
            // 
            this.Txt_keshvar.Location = new System.Drawing.Point(50, 10);
            this.Txt_keshvar.Name = "Txt_keshvar";
            this.Txt_keshvar.Size = new System.Drawing.Size(160, 24);
            this.Txt_keshvar.TextChanged += new System.EventHandler(this.Txt_keshvar_TextChanged);
            // 
            // LBL_shahr
            // 
            this.LBL_shahr.Location = new System.Drawing.Point(1090, 47);
            this.LBL_shahr.Name = "LBL_shahr";
            this.LBL_shahr.Text = "شهر";
            // 
            // Txt_shahr
            // 
            this.Txt_shahr.Location = new System.Drawing.Point(920, 44);
            this.Txt_shahr.Name = "Txt_shahr";
            this.Txt_shahr.Size = new System.Drawing.Size(160, 24);
            this.Txt_shahr.TextChanged += new System.EventHandler(this.Txt_shahr_TextChanged);
            // 
            // LBL_makan
            // 
            this.LBL_makan.Location = new System.Drawing.Point(800, 47);
            this.LBL_makan.Name = "LBL_makan";
            this.LBL_makan.Text = "مکان";
            // 
            // Txt_makan
            // 
            this.Txt_makan.Location = new System.Drawing.Point(630, 44);
            this.Txt_makan.Name = "Txt_makan";
            this.Txt_makan.Size = new System.Drawing.Size(160, 24);
            this.Txt_makan.TextChanged += new System.EventHandler(this.Txt_makan_TextChanged);
            // 
            // LBL_froshgah
            // 
            this.LBL_froshgah.Location = new System.Drawing.Point(510, 47);
            this.LBL_froshgah.Name = "LBL_froshgah";
            this.LBL_froshgah.Text = "فروشگاه";
            // 
            // Txt_froshgah
            // 
            this.Txt_froshgah.Location = new System.Drawing.Point(340, 44);
            this.Txt_froshgah.Name = "Txt_froshgah";
            this.Txt_froshgah.Size = new System.Drawing.Size(160, 24);
            this.Txt_froshgah.TextChanged += new System.EventHandler(this.Txt_froshgah_TextChanged);
            // 
            // LBL_noefaaliat
            // 
            this.LBL_noefaaliat.Location = new System.Drawing.Point(220, 47);
            this.LBL_noefaaliat.Name = "LBL_noefaaliat";
            this.LBL_noefaaliat.Text = "نوع فعالیت";
            // 
            // Txt_noefaaliat
            // 
            this.Txt_noefaaliat.Location = new System.Drawing.Point(50, 44);
            this.Txt_noefaaliat.Name = "Txt_noefaaliat";
            this.Txt_noefaaliat.Size = new System.Drawing.Size(160, 24);
            this.Txt_noefaaliat.TextChanged += new System.EventHandler(this.Txt_noefaaliat_TextChanged);
            // 
            // GV_USER
            // 
            this.GV_USER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_USER.Name = "GV_USER";
            this.GV_USER.ContextMenuStrip = this.contextMenuStrip1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem,
            this.مشاهدههمکارانشخصموردنظرToolStripMenuItem,
            this.اضافهکردنتضامینToolStripMenuItem,
            this.مشاهدهتضامینToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem
            // 
            this.اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem.Name = "اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem";
            this.اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem.Text = "اضافه کردن همکار به شخص مورد نظر";
            this.اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem.Click += new System.EventHandler(this.اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem_Click);
            // 
            // مشاهدههمکارانشخصموردنظرToolStripMenuItem
            // 
            this.مشاهدههمکارانشخصموردنظرToolStripMenuItem.Name = "مشاهدههمکارانشخصموردنظرToolStripMenuItem";
            this.مشاهدههمکارانشخصموردنظرToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.مشاهدههمکارانشخصموردنظرToolStripMenuItem.Text = "مشاهده همکاران شخص مورد نظر";
            this.مشاهدههمکارانشخصموردنظرToolStripMenuItem.Click += new System.EventHandler(this.مشاهدههمکارانشخصموردنظرToolStripMenuItem_Click);
            // 
            // اضافهکردنتضامینToolStripMenuItem
            // 
            this.اضافهکردنتضامینToolStripMenuItem.Name = "اضافهکردنتضامینToolStripMenuItem";
            this.اضافهکردنتضامینToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.اضافهکردنتضامینToolStripMenuItem.Text = "اضافه کردن تضامین";
            this.اضافهکردنتضامینToolStripMenuItem.Click += new System.EventHandler(this.اضافهکردنتضامینToolStripMenuItem_Click);
            // 
            // مشاهدهتضامینToolStripMenuItem
            // 
            this.مشاهدهتضامینToolStripMenuItem.Name = "مشاهدهتضامینToolStripMenuItem";
            this.مشاهدهتضامینToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.مشاهدهتضامینToolStripMenuItem.Text = "مشاهده تضامین";
            this.مشاهدهتضامینToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهتضامینToolStripMenuItem_Click);
            // 
            // Pnl_SerchHamkar
            // 
            this.Pnl_SerchHamkar.Controls.Add(this.LBL_NameHamkar);
            this.Pnl_SerchHamkar.Controls.Add(this.Txt_NameHamkar);
            this.Pnl_SerchHamkar.Controls.Add(this.LBL_FamilyHamkar);
            this.Pnl_SerchHamkar.Controls.Add(this.Txt_FamilyHamkar);
            this.Pnl_SerchHamkar.Controls.Add(this.LBL_MasoolAsli);
            this.Pnl_SerchHamkar.Controls.Add(this.Txt_MasoolAsli);
            this.Pnl_SerchHamkar.Controls.Add(this.LBL_Code);
            this.Pnl_SerchHamkar.Controls.Add(this.Txt_Code);
            this.Pnl_SerchHamkar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_SerchHamkar.Name = "Pnl_SerchHamkar";
            this.Pnl_SerchHamkar.Size = new System.Drawing.Size(1190, 42);
            // 
            // LBL_NameHamkar
            // 
            this.LBL_NameHamkar.Location = new System.Drawing.Point(1090, 13);
            this.LBL_NameHamkar.Name = "LBL_NameHamkar";
            this.LBL_NameHamkar.Text = "نام همکار";
            // 
            // Txt_NameHamkar
            // 
            this.Txt_NameHamkar.Location = new System.Drawing.Point(920, 10);
            this.Txt_NameHamkar.Name = "Txt_NameHamkar";
            this.Txt_NameHamkar.Size = new System.Drawing.Size(160, 24);
            this.Txt_NameHamkar.TextChanged += new System.EventHandler(this.Txt_NameHamkar_TextChanged);
            // 
            // LBL_FamilyHamkar
            // 
            this.LBL_FamilyHamkar.Location = new System.Drawing.Point(800, 13);
            this.LBL_FamilyHamkar.Name = "LBL_FamilyHamkar";
            this.LBL_FamilyHamkar.Text = "نام خانوادگی همکار";
            // 
            // Txt_FamilyHamkar
            // 
            this.Txt_FamilyHamkar.Location = new System.Drawing.Point(630, 10);
            this.Txt_FamilyHamkar.Name = "Txt_FamilyHamkar";
            this.Txt_FamilyHamkar.Size = new System.Drawing.Size(160, 24);
            this.Txt_FamilyHamkar.TextChanged += new System.EventHandler(this.radTextBox4_TextChanged);
            // 
            // LBL_MasoolAsli
            // 
            this.LBL_MasoolAsli.Location = new System.Drawing.Point(510, 13);
            this.LBL_MasoolAsli.Name = "LBL_MasoolAsli";
            this.LBL_MasoolAsli.Text = "مسئول اصلی";
            // 
            // Txt_MasoolAsli
            // 
            this.Txt_MasoolAsli.Location = new System.Drawing.Point(340, 10);
            this.Txt_MasoolAsli.Name = "Txt_MasoolAsli";
            this.Txt_MasoolAsli.Size = new System.Drawing.Size(160, 24);
            this.Txt_MasoolAsli.ReadOnly = true;
            // 
            // LBL_Code
            // 
            this.LBL_Code.Location = new System.Drawing.Point(220, 13);
            this.LBL_Code.Name = "LBL_Code";
            this.LBL_Code.Text = "کد";
            // 
            // Txt_Code
            // 
            this.Txt_Code.Location = new System.Drawing.Point(50, 10);
            this.Txt_Code.Name = "Txt_Code";
            this.Txt_Code.Size = new System.Drawing.Size(160, 24);
            this.Txt_Code.TextChanged += new System.EventHandler(this.Txt_Code_TextChanged);
            // 
            // Page_Hamkaran
            // 
            this.Page_Hamkaran.Controls.Add(this.GV_Hamkaran);
            this.Page_Hamkaran.Name = "Page_Hamkaran";
            this.Page_Hamkaran.Text = "همکاران";
            // 
            // GV_Hamkaran
            // 
            this.GV_Hamkaran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Hamkaran.Name = "GV_Hamkaran";
            this.GV_Hamkaran.ContextMenuStrip = this.CMS_Hamkaran;
            // 
            // CMS_Hamkaran
            // 
            this.CMS_Hamkaran.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ویرایششخصموردنظرToolStripMenuItem,
            this.حذفشخصموردنظرToolStripMenuItem});
            this.CMS_Hamkaran.Name = "CMS_Hamkaran";
            this.CMS_Hamkaran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // ویرایششخصموردنظرToolStripMenuItem
            // 
            this.ویرایششخصموردنظرToolStripMenuItem.Name = "ویرایششخصموردنظرToolStripMenuItem";
            this.ویرایششخصموردنظرToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.ویرایششخصموردنظرToolStripMenuItem.Text = "ویرایش شخص مورد نظر";
            this.ویرایششخصموردنظرToolStripMenuItem.Click += new System.EventHandler(this.ویرایششخصموردنظرToolStripMenuItem_Click);
            // 
            // حذفشخصموردنظرToolStripMenuItem
            // 
            this.حذفشخصموردنظرToolStripMenuItem.Name = "حذفشخصموردنظرToolStripMenuItem";
            this.حذفشخصموردنظرToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.حذفشخصموردنظرToolStripMenuItem.Text = "حذف شخص مورد نظر";
            this.حذفشخصموردنظرToolStripMenuItem.Click += new System.EventHandler(this.حذفشخصموردنظرToolStripMenuItem_Click);
            // 
            // Page_Tazamin
            // 
            this.Page_Tazamin.Controls.Add(this.PV_Tazamin);
            this.Page_Tazamin.Name = "Page_Tazamin";
            this.Page_Tazamin.Text = "تضامین";
            // 
            // PV_Tazamin
            // 
            this.PV_Tazamin.Controls.Add(this.Page_TazaminSabtShode);
            this.PV_Tazamin.Controls.Add(this.Page_TazaminSabtNashode);
            this.PV_Tazamin.Controls.Add(this.Page_ODAT);
            this.PV_Tazamin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PV_Tazamin.Name = "PV_Tazamin";
            // 
            // Page_TazaminSabtShode
            // 
            this.Page_TazaminSabtShode.Controls.Add(this.GV_Tazamin);
            this.Page_TazaminSabtShode.Name = "Page_TazaminSabtShode";
            this.Page_TazaminSabtShode.Text = "ضامن‌ها با تضمین ثبت شده";
            // 
            // GV_Tazamin
            // 
            this.GV_Tazamin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Tazamin.Name = "GV_Tazamin";
            this.GV_Tazamin.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GV_Tazamin_CellFormatting);
            this.GV_Tazamin.DoubleClick += new System.EventHandler(this.GV_Tazamin_DoubleClick);
            this.GV_Tazamin.ContextMenuStrip = this.CMS_Tazamin;
            // 
            // Page_TazaminSabtNashode
            // 
            this.Page_TazaminSabtNashode.Controls.Add(this.GV_Tazamin2);
            this.Page_TazaminSabtNashode.Name = "Page_TazaminSabtNashode";
            this.Page_TazaminSabtNashode.Text = "ضامن‌ها بدون تضمین";
            // 
            // GV_Tazamin2
            // 
            this.GV_Tazamin2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Tazamin2.Name = "GV_Tazamin2";
            this.GV_Tazamin2.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GV_Tazamin2_CellFormatting);
            this.GV_Tazamin2.DoubleClick += new System.EventHandler(this.GV_Tazamin2_DoubleClick);
            // 
            // Page_ODAT
            // 
            this.Page_ODAT.Controls.Add(this.GV_ODAT);
            this.Page_ODAT.Name = "Page_ODAT";
            this.Page_ODAT.Text = "تضامین عودت شده";
            // 
            // GV_ODAT
            // 
            this.GV_ODAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_ODAT.Name = "GV_ODAT";
            // 
            // Menu_Asnad
            // 
            this.Menu_Asnad.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radMenuItem13});
            this.Menu_Asnad.Name = "Menu_Asnad";
            // 
            // radMenuItem13
            // 
            this.radMenuItem13.Name = "radMenuItem13";
            this.radMenuItem13.Text = "تعریف نوع سند";
            this.radMenuItem13.Click += new System.EventHandler(this.radMenuItem13_Click_1);
            // 
            // Page_Kala
            // 
            this.Page_Kala.Controls.Add(this.GV_Kala);
            this.Page_Kala.Controls.Add(this.Pnl_SerchKala);
            this.Page_Kala.Name = "Page_Kala";
            this.Page_Kala.Text = "موجودی کالا";
            // 
            // Pnl_SerchKala
            // 
            this.Pnl_SerchKala.Controls.Add(this.LBL_NameKale);
            this.Pnl_SerchKala.Controls.Add(this.Txt_NameKale);
            this.Pnl_SerchKala.Controls.Add(this.LBL_CodeKala);
            this.Pnl_SerchKala.Controls.Add(this.Txt_CodeKala);
            this.Pnl_SerchKala.Controls.Add(this.LBL_KalaGroup);
            this.Pnl_SerchKala.Controls.Add(this.Txt_KalaGroup);
            this.Pnl_SerchKala.Controls.Add(this.LBL_AnarCode);
            this.Pnl_SerchKala.Controls.Add(this.Txt_AnarCode);
            this.Pnl_SerchKala.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_SerchKala.Name = "Pnl_SerchKala";
            this.Pnl_SerchKala.Size = new System.Drawing.Size(1190, 42);
            // 
            // LBL_NameKale
            // 
            this.LBL_NameKale.Location = new System.Drawing.Point(1090, 13);
            this.LBL_NameKale.Name = "LBL_NameKale";
            this.LBL_NameKale.Text = "نام کالا";
            // 
            // Txt_NameKale
            // 
            this.Txt_NameKale.Location = new System.Drawing.Point(920, 10);
            this.Txt_NameKale.Name = "Txt_NameKale";
            this.Txt_NameKale.Size = new System.Drawing.Size(160, 24);
            this.Txt_NameKale.TextChanged += new System.EventHandler(this.Txt_NameKale_TextChanged);
            // 
            // LBL_CodeKala
            // 
            this.LBL_CodeKala.Location = new System.Drawing.Point(800, 13);
            this.LBL_CodeKala.Name = "LBL_CodeKala";
            this.LBL_CodeKala.Text = "کد کالا";
            // 
            // Txt_CodeKala
            // 
            this.Txt_CodeKala.Location = new System.Drawing.Point(630, 10);
            this.Txt_CodeKala.Name = "Txt_CodeKala";
            this.Txt_CodeKala.Size = new System.Drawing.Size(160, 24);
            // 
            // LBL_KalaGroup
            // 
            this.LBL_KalaGroup.Location = new System.Drawing.Point(510, 13);
            this.LBL_KalaGroup.Name = "LBL_KalaGroup";
            this.LBL_KalaGroup.Text = "گروه کالا";
            // 
            // Txt_KalaGroup
            // 
            this.Txt_KalaGroup.Location = new System.Drawing.Point(340, 10);
            this.Txt_KalaGroup.Name = "Txt_KalaGroup";
            this.Txt_KalaGroup.Size = new System.Drawing.Size(160, 24);
            // 
            // LBL_AnarCode
            // 
            this.LBL_AnarCode.Location = new System.Drawing.Point(220, 13);
            this.LBL_AnarCode.Name = "LBL_AnarCode";
            this.LBL_AnarCode.Text = "انبار";
            // 
            // Txt_AnarCode
            // 
            this.Txt_AnarCode.Location = new System.Drawing.Point(50, 10);
            this.Txt_AnarCode.Name = "Txt_AnarCode";
            this.Txt_AnarCode.Size = new System.Drawing.Size(160, 24);
            // 
            // Col_Radif_Kala
            // 
            Col_Radif_Kala.HeaderText = "ردیف";
            Col_Radif_Kala.Name = "Col_Radif_Kala";
            // 
            // GV_Kala
            // 
            this.GV_Kala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Kala.Name = "GV_Kala";
            this.GV_Kala.Columns.Add(Col_Radif_Kala);
            // 
            // Page_FactorForosh
            // 
            this.Page_FactorForosh.Controls.Add(this.Gv_FactorForosh);
            this.Page_FactorForosh.Name = "Page_FactorForosh";
            this.Page_FactorForosh.Text = "فاکتورهای فروش";
            // 
            // Col_Radif_FactorForosh
            // 
            Col_Radif_FactorForosh.HeaderText = "ردیف";
            Col_Radif_FactorForosh.Name = "Col_Radif_FactorForosh";
            // 
            // Gv_FactorForosh
            // 
            this.Gv_FactorForosh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gv_FactorForosh.Name = "Gv_FactorForosh";
            this.Gv_FactorForosh.Columns.Add(Col_Radif_FactorForosh);
            this.Gv_FactorForosh.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.Gv_FactorForosh_CellFormatting_1);
            // 
            // Page_Dastresi
            // 
            this.Page_Dastresi.Controls.Add(this.LBL_CodeShakhs_Dastresi);
            this.Page_Dastresi.Controls.Add(this.Txt_CodeShakhs_Dastresi);
            this.Page_Dastresi.Controls.Add(this.LBL_NameShakhs_Dastresi);
            this.Page_Dastresi.Controls.Add(this.Txt_NameShakhs_Dastresi);
            this.Page_Dastresi.Name = "Page_Dastresi";
            this.Page_Dastresi.Text = "سطح دسترسی کاربران";
            // 
            // LBL_CodeShakhs_Dastresi
            // 
            this.LBL_CodeShakhs_Dastresi.Location = new System.Drawing.Point(1090, 23);
            this.LBL_CodeShakhs_Dastresi.Name = "LBL_CodeShakhs_Dastresi";
            this.LBL_CodeShakhs_Dastresi.Text = "کد کاربر";
            // 
            // Txt_CodeShakhs_Dastresi
            // 
            this.Txt_CodeShakhs_Dastresi.Location = new System.Drawing.Point(920, 20);
            this.Txt_CodeShakhs_Dastresi.Name = "Txt_CodeShakhs_Dastresi";
            this.Txt_CodeShakhs_Dastresi.Size = new System.Drawing.Size(160, 24);
            // 
            // LBL_NameShakhs_Dastresi
            // 
            this.LBL_NameShakhs_Dastresi.Location = new System.Drawing.Point(800, 23);
            this.LBL_NameShakhs_Dastresi.Name = "LBL_NameShakhs_Dastresi";
            this.LBL_NameShakhs_Dastresi.Text = "نام کاربر";
            // 
            // Txt_NameShakhs_Dastresi
            // 
            this.Txt_NameShakhs_Dastresi.Location = new System.Drawing.Point(630, 20);
            this.Txt_NameShakhs_Dastresi.Name = "Txt_NameShakhs_Dastresi";
            this.Txt_NameShakhs_Dastresi.Size = new System.Drawing.Size(160, 24);
            this.Txt_NameShakhs_Dastresi.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler((System.EventHandler)this.Txt_NameShakhs_Dastresi_SelectedIndexChanged);
            this.Txt_NameShakhs_Dastresi.TextChanged += new System.EventHandler(this.Txt_NameShakhs_Dastresi_TextChanged);
            // 
            // Page_HesabPishfarz
            // 
            this.Page_HesabPishfarz.Controls.Add(this.LBL_radDropDownList15);
            this.Page_HesabPishfarz.Controls.Add(this.radDropDownList15);
            this.Page_HesabPishfarz.Name = "Page_HesabPishfarz";
            this.Page_HesabPishfarz.Text = "حساب‌های پیش‌فرض";
            // 
            // LBL_NameHesabAsli
            // 
            this.LBL_NameHesabAsli.Location = new System.Drawing.Point(960, 47);
            this.LBL_NameHesabAsli.Name = "LBL_NameHesabAsli";
            this.LBL_NameHesabAsli.Text = "نام حساب اصلی";
            // 
            // Txt_NameHesabAsli
            // 
            this.Txt_NameHesabAsli.Location = new System.Drawing.Point(790, 44);
            this.Txt_NameHesabAsli.Name = "Txt_NameHesabAsli";
            this.Txt_NameHesabAsli.Size = new System.Drawing.Size(160, 24);
            this.Txt_NameHesabAsli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_NameHesabAsli_KeyDown);
            // 
            // Page_GhoflSanad
            // 
            this.Page_GhoflSanad.Controls.Add(this.LBL_Sanad_Ghofl);
            this.Page_GhoflSanad.Controls.Add(this.Txt_Sanad_Ghofl);
            this.Page_GhoflSanad.Controls.Add(this.radButton11);
            this.Page_GhoflSanad.Controls.Add(this.radButton13);
            this.Page_GhoflSanad.Name = "Page_GhoflSanad";
            this.Page_GhoflSanad.Text = "قفل سند";
            // 
            // LBL_Sanad_Ghofl
            // 
            this.LBL_Sanad_Ghofl.Location = new System.Drawing.Point(1090, 23);
            this.LBL_Sanad_Ghofl.Name = "LBL_Sanad_Ghofl";
            this.LBL_Sanad_Ghofl.Text = "شماره سند";
            // 
            // Txt_Sanad_Ghofl
            // 
            this.Txt_Sanad_Ghofl.Location = new System.Drawing.Point(920, 20);
            this.Txt_Sanad_Ghofl.Name = "Txt_Sanad_Ghofl";
            this.Txt_Sanad_Ghofl.Size = new System.Drawing.Size(160, 24);
            // 
            // radButton11
            // 
            this.radButton11.Location = new System.Drawing.Point(780, 18);
            this.radButton11.Name = "radButton11";
            this.radButton11.Size = new System.Drawing.Size(130, 28);
            this.radButton11.Text = "قفل سند";
            this.radButton11.Click += new System.EventHandler(this.radButton11_Click_1);
            // 
            // radButton13
            // 
            this.radButton13.Location = new System.Drawing.Point(640, 18);
            this.radButton13.Name = "radButton13";
            this.radButton13.Size = new System.Drawing.Size(130, 28);
            this.radButton13.Text = "باز کردن قفل سند";
            this.radButton13.Click += new System.EventHandler(this.radButton13_Click_1);
            // 
            // radLabel10
            // 
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Location = new System.Drawing.Point(10, 4);
            this.radLabel10.Text = "-";
            // 
            // radLabel14
            // 
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Location = new System.Drawing.Point(80, 4);
            this.radLabel14.Text = "-";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // LBL_mantaghe
            // 
            this.LBL_mantaghe.Name = "LBL_mantaghe";
            this.LBL_mantaghe.Location = new System.Drawing.Point(1090, 81);
            this.LBL_mantaghe.Text = "منطقه";
            // 
            // Txt_mantaghe
            // 
            this.Txt_mantaghe.Name = "Txt_mantaghe";
            this.Txt_mantaghe.Location = new System.Drawing.Point(920, 78);
            this.Txt_mantaghe.Size = new System.Drawing.Size(160, 24);
            this.Txt_mantaghe.TextChanged += new System.EventHandler(this.Txt_mantaghe_TextChanged);
            // 
            // Btn_SabtUser
            // 
            this.Btn_SabtUser.Name = "Btn_SabtUser";
            this.Btn_SabtUser.Location = new System.Drawing.Point(730, 76);
            this.Btn_SabtUser.Size = new System.Drawing.Size(150, 28);
            this.Btn_SabtUser.Text = "ثبت شخص جدید";
            this.Btn_SabtUser.Click += new System.EventHandler(this.Btn_SabtUser_Click);
            // 
            // Btn_OutPut_User
            // 
            this.Btn_OutPut_User.Name = "Btn_OutPut_User";
            this.Btn_OutPut_User.Location = new System.Drawing.Point(570, 76);
            this.Btn_OutPut_User.Size = new System.Drawing.Size(150, 28);
            this.Btn_OutPut_User.Text = "خروجی اکسل اشخاص";
            this.Btn_OutPut_User.Click += new System.EventHandler(this.Btn_OutPut_User_Click);
            this.contextMenuStrip1.Items.Insert(0, this.نمایشکلیهاطلاعاتمربوطبهاینکاربرToolStripMenuItem);
            this.contextMenuStrip1.Items.Insert(1, this.ویرایشاطلاعاتکاربرToolStripMenuItem);
            this.contextMenuStrip1.Items.Insert(2, this.حذفکاربرToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.حذفسندثبتشدهToolStripMenuItem);
            // 
            // ویرایشاطلاعاتکاربرToolStripMenuItem
            // 
            this.ویرایشاطلاعاتکاربرToolStripMenuItem.Name = "ویرایشاطلاعاتکاربرToolStripMenuItem";
            this.ویرایشاطلاعاتکاربرToolStripMenuItem.Text = "ویرایش اطلاعات شخص";
            this.ویرایشاطلاعاتکاربرToolStripMenuItem.Click += new System.EventHandler(this.ویرایشاطلاعاتکاربرToolStripMenuItem_Click);
            // 
            // حذفکاربرToolStripMenuItem
            // 
            this.حذفکاربرToolStripMenuItem.Name = "حذفکاربرToolStripMenuItem";
            this.حذفکاربرToolStripMenuItem.Text = "حذف شخص";
            this.حذفکاربرToolStripMenuItem.Click += new System.EventHandler(this.حذفکاربرToolStripMenuItem_Click);
            // 
            // نمایشکلیهاطلاعاتمربوطبهاینکاربرToolStripMenuItem
            // 
            this.نمایشکلیهاطلاعاتمربوطبهاینکاربرToolStripMenuItem.Name = "نمایشکلیهاطلاعاتمربوطبهاینکاربرToolStripMenuItem";
            this.نمایشکلیهاطلاعاتمربوطبهاینکاربرToolStripMenuItem.Text = "نمایش کلیه اطلاعات این شخص";
            this.نمایشکلیهاطلاعاتمربوطبهاینکاربرToolStripMenuItem.Click += new System.EventHandler(this.نمایشکلیهاطلاعاتمربوطبهاینکاربرToolStripMenuItem_Click);
            // 
            // حذفسندثبتشدهToolStripMenuItem
            // 
            this.حذفسندثبتشدهToolStripMenuItem.Name = "حذفسندثبتشدهToolStripMenuItem";
            this.حذفسندثبتشدهToolStripMenuItem.Text = "حذف سند ثبت شده";
            this.حذفسندثبتشدهToolStripMenuItem.Click += new System.EventHandler(this.حذفسندثبتشدهToolStripMenuItem_Click);
            // 
            // Page_Sarfasl
            // 
            this.Page_Sarfasl.Controls.Add(this.radPageView5);
            this.Page_Sarfasl.Name = "Page_Sarfasl";
            this.Page_Sarfasl.Text = "سرفصل حساب‌ها";
            // 
            // radPageView5
            // 
            this.radPageView5.Controls.Add(this.Page_Sarfaslha);
            this.radPageView5.Controls.Add(this.Page_Taraz);
            this.radPageView5.Name = "radPageView5";
            this.radPageView5.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // Page_Sarfaslha
            // 
            this.Page_Sarfaslha.Controls.Add(this.GV_Sarfasl);
            this.Page_Sarfaslha.Controls.Add(this.Pnl_Sarfasl);
            this.Page_Sarfaslha.Name = "Page_Sarfaslha";
            this.Page_Sarfaslha.Text = "سرفصل‌ها";
            // 
            // Page_Taraz
            // 
            this.Page_Taraz.Controls.Add(this.GV_Taraz);
            this.Page_Taraz.Name = "Page_Taraz";
            this.Page_Taraz.Text = "تراز";
            // 
            // GV_Sarfasl
            // 
            this.GV_Sarfasl.Name = "GV_Sarfasl";
            this.GV_Sarfasl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Sarfasl.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("") { HeaderText = "ردیف", Name = "ROW" });
            this.GV_Sarfasl.DoubleClick += new System.EventHandler(this.GV_Sarfasl_DoubleClick);
            this.GV_Sarfasl.ContextMenuStrip = this.CMS_Sarfasl;
            // 
            // Pnl_Sarfasl
            // 
            this.Pnl_Sarfasl.Controls.Add(this.radButton1);
            this.Pnl_Sarfasl.Controls.Add(this.radButton2);
            this.Pnl_Sarfasl.Name = "Pnl_Sarfasl";
            this.Pnl_Sarfasl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Sarfasl.Size = new System.Drawing.Size(1190, 44);
            // 
            // radButton1
            // 
            this.radButton1.Name = "radButton1";
            this.radButton1.Location = new System.Drawing.Point(1040, 8);
            this.radButton1.Size = new System.Drawing.Size(140, 28);
            this.radButton1.Text = "ایجاد سرفصل";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click_2);
            // 
            // radButton2
            // 
            this.radButton2.Name = "radButton2";
            this.radButton2.Location = new System.Drawing.Point(890, 8);
            this.radButton2.Size = new System.Drawing.Size(140, 28);
            this.radButton2.Text = "ویرایش سرفصل";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // GV_Taraz
            // 
            this.GV_Taraz.Name = "GV_Taraz";
            this.GV_Taraz.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // Pnl_Taraz
            // 
            this.Page_Taraz.Controls.Add(this.Pnl_Taraz);
            this.Pnl_Taraz.Controls.Add(this.radButton149);
            this.Pnl_Taraz.Controls.Add(this.radButton141);
            this.Pnl_Taraz.Controls.Add(this.radButton140);
            this.Pnl_Taraz.Controls.Add(this.radButton142);
            this.Pnl_Taraz.Controls.Add(this.radButton143);
            this.Pnl_Taraz.Controls.Add(this.radButton145);
            this.Pnl_Taraz.Controls.Add(this.radButton25);
            this.Pnl_Taraz.Controls.Add(this.radButton26);
            this.Pnl_Taraz.Controls.Add(this.radButton27);
            this.Pnl_Taraz.Controls.Add(this.radButton28);
            this.Pnl_Taraz.Controls.Add(this.radButton29);
            this.Pnl_Taraz.Controls.Add(this.radButton144);
            this.Pnl_Taraz.Controls.Add(this.radButton146);
            this.Pnl_Taraz.Controls.Add(this.radButton148);
            this.Pnl_Taraz.Name = "Pnl_Taraz";
            this.Pnl_Taraz.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Taraz.Size = new System.Drawing.Size(1190, 80);
            // 
            // radButton149
            // 
            this.radButton149.Name = "radButton149";
            this.radButton149.Location = new System.Drawing.Point(1040, 6);
            this.radButton149.Size = new System.Drawing.Size(140, 30);
            this.radButton149.Text = "تراز آزمایشی سطح ۱";
            this.radButton149.Click += new System.EventHandler(this.radButton149_Click);
            // 
            // radButton141
            // 
            this.radButton141.Name = "radButton141";
            this.radButton141.Location = new System.Drawing.Point(895, 6);
            this.radButton141.Size = new System.Drawing.Size(140, 30);
            this.radButton141.Text = "تراز آزمایشی تا سطح ۲";
            this.radButton141.Click += new System.EventHandler(this.radButton141_Click);
            // 
            // radButton140
            // 
            this.radButton140.Name = "radButton140";
            this.radButton140.Location = new System.Drawing.Point(750, 6);
            this.radButton140.Size = new System.Drawing.Size(140, 30);
            this.radButton140.Text = "تراز آزمایشی تا سطح ۳";
            this.radButton140.Click += new System.EventHandler(this.radButton140_Click);
            // 
            // radButton142
            // 
            this.radButton142.Name = "radButton142";
            this.radButton142.Location = new System.Drawing.Point(605, 6);
            this.radButton142.Size = new System.Drawing.Size(140, 30);
            this.radButton142.Text = "تراز آزمایشی تا سطح ۴";
            this.radButton142.Click += new System.EventHandler(this.radButton142_Click);
            // 
            // radButton143
            // 
            this.radButton143.Name = "radButton143";
            this.radButton143.Location = new System.Drawing.Point(460, 6);
            this.radButton143.Size = new System.Drawing.Size(140, 30);
            this.radButton143.Text = "تراز آزمایشی تا سطح ۵";
            this.radButton143.Click += new System.EventHandler(this.radButton143_Click);
            // 
            // radButton145
            // 
            this.radButton145.Name = "radButton145";
            this.radButton145.Location = new System.Drawing.Point(315, 6);
            this.radButton145.Size = new System.Drawing.Size(140, 30);
            this.radButton145.Text = "تراز آزمایشی تا سطح ۶";
            this.radButton145.Click += new System.EventHandler(this.radButton145_Click);
            // 
            // radButton25
            // 
            this.radButton25.Name = "radButton25";
            this.radButton25.Location = new System.Drawing.Point(1040, 44);
            this.radButton25.Size = new System.Drawing.Size(140, 30);
            this.radButton25.Text = "باز کردن سطح ۱";
            this.radButton25.Click += new System.EventHandler(this.radButton25_Click);
            // 
            // radButton26
            // 
            this.radButton26.Name = "radButton26";
            this.radButton26.Location = new System.Drawing.Point(895, 44);
            this.radButton26.Size = new System.Drawing.Size(140, 30);
            this.radButton26.Text = "باز کردن سطح ۲";
            this.radButton26.Click += new System.EventHandler(this.radButton26_Click);
            // 
            // radButton27
            // 
            this.radButton27.Name = "radButton27";
            this.radButton27.Location = new System.Drawing.Point(750, 44);
            this.radButton27.Size = new System.Drawing.Size(140, 30);
            this.radButton27.Text = "باز کردن سطح ۳";
            this.radButton27.Click += new System.EventHandler(this.radButton27_Click);
            // 
            // radButton28
            // 
            this.radButton28.Name = "radButton28";
            this.radButton28.Location = new System.Drawing.Point(605, 44);
            this.radButton28.Size = new System.Drawing.Size(140, 30);
            this.radButton28.Text = "باز کردن سطح ۴";
            this.radButton28.Click += new System.EventHandler(this.radButton28_Click);
            // 
            // radButton29
            // 
            this.radButton29.Name = "radButton29";
            this.radButton29.Location = new System.Drawing.Point(460, 44);
            this.radButton29.Size = new System.Drawing.Size(140, 30);
            this.radButton29.Text = "باز کردن سطح ۵";
            this.radButton29.Click += new System.EventHandler(this.radButton29_Click);
            // 
            // radButton144
            // 
            this.radButton144.Name = "radButton144";
            this.radButton144.Location = new System.Drawing.Point(315, 44);
            this.radButton144.Size = new System.Drawing.Size(140, 30);
            this.radButton144.Text = "باز کردن سطح ۶";
            this.radButton144.Click += new System.EventHandler(this.radButton144_Click);
            // 
            // radButton146
            // 
            this.radButton146.Name = "radButton146";
            this.radButton146.Location = new System.Drawing.Point(170, 44);
            this.radButton146.Size = new System.Drawing.Size(140, 30);
            this.radButton146.Text = "باز کردن سطح ۷";
            this.radButton146.Click += new System.EventHandler(this.radButton146_Click);
            // 
            // radButton148
            // 
            this.radButton148.Name = "radButton148";
            this.radButton148.Location = new System.Drawing.Point(25, 44);
            this.radButton148.Size = new System.Drawing.Size(140, 30);
            this.radButton148.Text = "باز کردن سطح ۸";
            this.radButton148.Click += new System.EventHandler(this.radButton148_Click);
            // 
            // Page_SerchAsnadNaghd
            // 
            this.PV_Main.Controls.Add(this.Page_SerchAsnadNaghd);
            this.Page_SerchAsnadNaghd.Controls.Add(this.GV_Serch_AsnadNaghd);
            this.Page_SerchAsnadNaghd.Controls.Add(this.Pnl_SerchAsnadNaghd);
            this.Page_SerchAsnadNaghd.Name = "Page_SerchAsnadNaghd";
            this.Page_SerchAsnadNaghd.Text = "جستجوی اسناد نقدی";
            // 
            // Pnl_SerchAsnadNaghd
            // 
            this.Pnl_SerchAsnadNaghd.Controls.Add(this.LBL_Txt_MablaghDaryafti);
            this.Pnl_SerchAsnadNaghd.Controls.Add(this.Txt_MablaghDaryafti);
            this.Pnl_SerchAsnadNaghd.Name = "Pnl_SerchAsnadNaghd";
            this.Pnl_SerchAsnadNaghd.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_SerchAsnadNaghd.Size = new System.Drawing.Size(1190, 44);
            // 
            // Txt_MablaghDaryafti
            // 
            this.LBL_Txt_MablaghDaryafti.Location = new System.Drawing.Point(1090, 14);
            this.LBL_Txt_MablaghDaryafti.Name = "LBL_Txt_MablaghDaryafti";
            this.LBL_Txt_MablaghDaryafti.Text = "مبلغ سند";
            this.Txt_MablaghDaryafti.Location = new System.Drawing.Point(920, 11);
            this.Txt_MablaghDaryafti.Name = "Txt_MablaghDaryafti";
            this.Txt_MablaghDaryafti.Size = new System.Drawing.Size(160, 24);
            this.Txt_MablaghDaryafti.TextChanged += new System.EventHandler(this.Txt_MablaghDaryafti_TextChanged_1);
            // 
            // GV_Serch_AsnadNaghd
            // 
            this.GV_Serch_AsnadNaghd.Name = "GV_Serch_AsnadNaghd";
            this.GV_Serch_AsnadNaghd.Dock = System.Windows.Forms.DockStyle.Fill;
            // Columns bound by field name: the search handlers address them by position, 0 to 15.
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("ROW") { HeaderText = "ردیف" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Code") { HeaderText = "کد حساب" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Name") { HeaderText = "نام حساب" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("JameBedehi") { HeaderText = "بدهکاری" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("JameBestankari") { HeaderText = "بستانکاری" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("MandeBedehi") { HeaderText = "مانده بدهکاری" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("MandeBestankari") { HeaderText = "مانده بستانکاری" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Data") { HeaderText = "تاریخ ثبت" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("NoeSanad") { HeaderText = "نوع سند" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("DasteSanad") { HeaderText = "دسته بندی" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Shakhs") { HeaderText = "ثبت کننده" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Vaziat") { HeaderText = "وضعیت سند" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Movazene") { HeaderText = "وضعیت موازنه" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("ShomareSanad") { HeaderText = "شماره سند" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Gardesh") { HeaderText = "گردش" });
            this.GV_Serch_AsnadNaghd.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Karbar") { HeaderText = "کاربر" });
            // 
            // Page_Asnad
            // 
            this.Page_Asnad.Controls.Add(this.GV_AllSanad);
            this.Page_Asnad.Controls.Add(this.Menu_Asnad);
            this.Page_Asnad.Controls.Add(this.Pnl_Asnad);
            this.Page_Asnad.Name = "Page_Asnad";
            this.Page_Asnad.Text = "اسناد حسابداری";
            // 
            // GV_AllSanad
            // 
            this.GV_AllSanad.Name = "GV_AllSanad";
            this.GV_AllSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // Pnl_Asnad
            // 
            this.Pnl_Asnad.Controls.Add(this.radButton4);
            this.Pnl_Asnad.Controls.Add(this.LBL_Karbar);
            this.Pnl_Asnad.Controls.Add(this.LBL_AzTarikh);
            this.Pnl_Asnad.Controls.Add(this.radTextBox13);
            this.Pnl_Asnad.Controls.Add(this.LBL_TaTarikh);
            this.Pnl_Asnad.Controls.Add(this.radTextBox14);
            this.Pnl_Asnad.Controls.Add(this.LBL_Shift);
            this.Pnl_Asnad.Controls.Add(this.Txt_Shift1);
            this.Pnl_Asnad.Controls.Add(this.LBL_Shift2);
            this.Pnl_Asnad.Controls.Add(this.Txt_Shift2);
            this.Pnl_Asnad.Controls.Add(this.LBL_Shift3);
            this.Pnl_Asnad.Controls.Add(this.Txt_Shift);
            this.Pnl_Asnad.Controls.Add(this.radButton5);
            this.Pnl_Asnad.Name = "Pnl_Asnad";
            this.Pnl_Asnad.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Asnad.Size = new System.Drawing.Size(1190, 80);
            // 
            // radButton4
            // 
            this.radButton4.Name = "radButton4";
            this.radButton4.Location = new System.Drawing.Point(1040, 8);
            this.radButton4.Size = new System.Drawing.Size(140, 28);
            this.radButton4.Text = "ثبت سند جدید";
            this.radButton4.Click += new System.EventHandler(this.radButton4_Click);
            // 
            // LBL_Karbar
            // 
            this.LBL_Karbar.Name = "LBL_Karbar";
            this.LBL_Karbar.Location = new System.Drawing.Point(1040, 50);
            this.LBL_Karbar.Text = "-";
            // 
            // LBL_AzTarikh
            // 
            this.LBL_AzTarikh.Name = "LBL_AzTarikh";
            this.LBL_AzTarikh.Location = new System.Drawing.Point(960, 12);
            this.LBL_AzTarikh.Text = "از تاریخ";
            // 
            // radTextBox13
            // 
            this.radTextBox13.Name = "radTextBox13";
            this.radTextBox13.Location = new System.Drawing.Point(850, 8);
            this.radTextBox13.Size = new System.Drawing.Size(100, 24);
            // 
            // LBL_TaTarikh
            // 
            this.LBL_TaTarikh.Name = "LBL_TaTarikh";
            this.LBL_TaTarikh.Location = new System.Drawing.Point(800, 12);
            this.LBL_TaTarikh.Text = "تا تاریخ";
            // 
            // radTextBox14
            // 
            this.radTextBox14.Name = "radTextBox14";
            this.radTextBox14.Location = new System.Drawing.Point(690, 8);
            this.radTextBox14.Size = new System.Drawing.Size(100, 24);
            // 
            // LBL_Shift
            // 
            this.LBL_Shift.Name = "LBL_Shift";
            this.LBL_Shift.Location = new System.Drawing.Point(560, 12);
            this.LBL_Shift.Text = "جابجایی اسناد از";
            // 
            // Txt_Shift1
            // 
            this.Txt_Shift1.Name = "Txt_Shift1";
            this.Txt_Shift1.Location = new System.Drawing.Point(480, 8);
            this.Txt_Shift1.Size = new System.Drawing.Size(70, 24);
            // 
            // LBL_Shift2
            // 
            this.LBL_Shift2.Name = "LBL_Shift2";
            this.LBL_Shift2.Location = new System.Drawing.Point(450, 12);
            this.LBL_Shift2.Text = "تا";
            // 
            // Txt_Shift2
            // 
            this.Txt_Shift2.Name = "Txt_Shift2";
            this.Txt_Shift2.Location = new System.Drawing.Point(370, 8);
            this.Txt_Shift2.Size = new System.Drawing.Size(70, 24);
            // 
            // LBL_Shift3
            // 
            this.LBL_Shift3.Name = "LBL_Shift3";
            this.LBL_Shift3.Location = new System.Drawing.Point(320, 12);
            this.LBL_Shift3.Text = "به اندازه";
            // 
            // Txt_Shift
            // 
            this.Txt_Shift.Name = "Txt_Shift";
            this.Txt_Shift.Location = new System.Drawing.Point(240, 8);
            this.Txt_Shift.Size = new System.Drawing.Size(70, 24);
            // 
            // radButton5
            // 
            this.radButton5.Name = "radButton5";
            this.radButton5.Location = new System.Drawing.Point(100, 6);
            this.radButton5.Size = new System.Drawing.Size(130, 28);
            this.radButton5.Text = "جابجایی شماره اسناد";
            this.radButton5.Click += new System.EventHandler(this.radButton5_Click_1);
            // 
            // Pnl_Check
            // 
            this.Pnl_Check.Controls.Add(this.radButton6);
            this.Pnl_Check.Controls.Add(this.radButton23);
            this.Pnl_Check.Controls.Add(this.radButton17);
            this.Pnl_Check.Controls.Add(this.radButton20);
            this.Pnl_Check.Controls.Add(this.Btn_PassCheck);
            this.Pnl_Check.Controls.Add(this.Btn_AsnadPardakhti);
            this.Pnl_Check.Controls.Add(this.LBL_ShomareSanadCheck);
            this.Pnl_Check.Controls.Add(this.radTextBox6);
            this.Pnl_Check.Name = "Pnl_Check";
            this.Pnl_Check.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Check.Size = new System.Drawing.Size(1190, 44);
            // 
            // radButton6
            // 
            this.radButton6.Name = "radButton6";
            this.radButton6.Location = new System.Drawing.Point(1060, 8);
            this.radButton6.Size = new System.Drawing.Size(120, 28);
            this.radButton6.Text = "ثبت سند دریافتی";
            this.radButton6.Click += new System.EventHandler(this.radButton6_Click);
            // 
            // radButton23
            // 
            this.radButton23.Name = "radButton23";
            this.radButton23.Location = new System.Drawing.Point(930, 8);
            this.radButton23.Size = new System.Drawing.Size(120, 28);
            this.radButton23.Text = "ثبت سند پرداختی";
            this.radButton23.Click += new System.EventHandler(this.radButton23_Click);
            // 
            // radButton17
            // 
            this.radButton17.Name = "radButton17";
            this.radButton17.Location = new System.Drawing.Point(800, 8);
            this.radButton17.Size = new System.Drawing.Size(120, 28);
            this.radButton17.Text = "جستجوی اسناد دریافتی";
            this.radButton17.Click += new System.EventHandler(this.radButton17_Click);
            // 
            // radButton20
            // 
            this.radButton20.Name = "radButton20";
            this.radButton20.Location = new System.Drawing.Point(670, 8);
            this.radButton20.Size = new System.Drawing.Size(120, 28);
            this.radButton20.Text = "جستجوی اسناد پرداختی";
            this.radButton20.Click += new System.EventHandler(this.radButton20_Click);
            // 
            // Btn_PassCheck
            // 
            this.Btn_PassCheck.Name = "Btn_PassCheck";
            this.Btn_PassCheck.Location = new System.Drawing.Point(540, 8);
            this.Btn_PassCheck.Size = new System.Drawing.Size(120, 28);
            this.Btn_PassCheck.Text = "پاس کردن چک‌ها";
            this.Btn_PassCheck.Click += new System.EventHandler(this.radButton5_Click);
            // 
            // Btn_AsnadPardakhti
            // 
            this.Btn_AsnadPardakhti.Name = "Btn_AsnadPardakhti";
            this.Btn_AsnadPardakhti.Location = new System.Drawing.Point(410, 8);
            this.Btn_AsnadPardakhti.Size = new System.Drawing.Size(120, 28);
            this.Btn_AsnadPardakhti.Text = "اسناد پرداختی";
            this.Btn_AsnadPardakhti.Click += new System.EventHandler(this.Btn_AsnadPardakhti_Click);
            // 
            // LBL_ShomareSanadCheck
            // 
            this.LBL_ShomareSanadCheck.Name = "LBL_ShomareSanadCheck";
            this.LBL_ShomareSanadCheck.Location = new System.Drawing.Point(330, 12);
            this.LBL_ShomareSanadCheck.Text = "شماره سند";
            // 
            // radTextBox6
            // 
            this.radTextBox6.Name = "radTextBox6";
            this.radTextBox6.Location = new System.Drawing.Point(220, 8);
            this.radTextBox6.Size = new System.Drawing.Size(100, 24);
            this.radTextBox6.TextChanged += new System.EventHandler(this.radTextBox6_TextChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.Add(this.حذفسندموردنظرToolStripMenuItem1);
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // حذفسندموردنظرToolStripMenuItem1
            // 
            this.حذفسندموردنظرToolStripMenuItem1.Name = "حذفسندموردنظرToolStripMenuItem1";
            this.حذفسندموردنظرToolStripMenuItem1.Text = "حذف سند مورد نظر";
            this.حذفسندموردنظرToolStripMenuItem1.Click += new System.EventHandler(this.حذفسندموردنظرToolStripMenuItem1_Click);
            // 
            // Pnl_AsnadPardakhti
            // 
            this.Pnl_AsnadPardakhti.Controls.Add(this.LBL_AzTarikhP);
            this.Pnl_AsnadPardakhti.Controls.Add(this.bPersianCalenderTextBox2);
            this.Pnl_AsnadPardakhti.Controls.Add(this.LBL_TaTarikhP);
            this.Pnl_AsnadPardakhti.Controls.Add(this.bPersianCalenderTextBox1);
            this.Pnl_AsnadPardakhti.Name = "Pnl_AsnadPardakhti";
            this.Pnl_AsnadPardakhti.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_AsnadPardakhti.Size = new System.Drawing.Size(1190, 40);
            // 
            // LBL_AzTarikhP
            // 
            this.LBL_AzTarikhP.Name = "LBL_AzTarikhP";
            this.LBL_AzTarikhP.Location = new System.Drawing.Point(1120, 12);
            this.LBL_AzTarikhP.Text = "از تاریخ";
            // 
            // bPersianCalenderTextBox2
            // 
            this.bPersianCalenderTextBox2.Name = "bPersianCalenderTextBox2";
            this.bPersianCalenderTextBox2.Location = new System.Drawing.Point(1010, 8);
            this.bPersianCalenderTextBox2.Size = new System.Drawing.Size(100, 24);
            // 
            // LBL_TaTarikhP
            // 
            this.LBL_TaTarikhP.Name = "LBL_TaTarikhP";
            this.LBL_TaTarikhP.Location = new System.Drawing.Point(960, 12);
            this.LBL_TaTarikhP.Text = "تا تاریخ";
            // 
            // bPersianCalenderTextBox1
            // 
            this.bPersianCalenderTextBox1.Name = "bPersianCalenderTextBox1";
            this.bPersianCalenderTextBox1.Location = new System.Drawing.Point(850, 8);
            this.bPersianCalenderTextBox1.Size = new System.Drawing.Size(100, 24);
            this.bPersianCalenderTextBox1.TextChanged += new System.EventHandler(this.bPersianCalenderTextBox1_TextChanged);
            // 
            // Page_Excel
            // 
            this.Page_Excel.Controls.Add(this.radGridView1);
            this.Page_Excel.Controls.Add(this.Pnl_Excel);
            this.Page_Excel.Name = "Page_Excel";
            this.Page_Excel.Text = "ورود اطلاعات از اکسل";
            // 
            // radGridView1
            // 
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // Pnl_Excel
            // 
            this.Pnl_Excel.Controls.Add(this.Btn_ExcelToApp);
            this.Pnl_Excel.Controls.Add(this.LBL_BankExcel);
            this.Pnl_Excel.Controls.Add(this.Txt_BankExcel);
            this.Pnl_Excel.Controls.Add(this.LBL_Table_Excel);
            this.Pnl_Excel.Controls.Add(this.Txt_Table_Excel);
            this.Pnl_Excel.Controls.Add(this.Btn_ExcelToBank);
            this.Pnl_Excel.Name = "Pnl_Excel";
            this.Pnl_Excel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Excel.Size = new System.Drawing.Size(1190, 44);
            // 
            // Btn_ExcelToApp
            // 
            this.Btn_ExcelToApp.Name = "Btn_ExcelToApp";
            this.Btn_ExcelToApp.Location = new System.Drawing.Point(1040, 8);
            this.Btn_ExcelToApp.Size = new System.Drawing.Size(140, 28);
            this.Btn_ExcelToApp.Text = "خواندن فایل اکسل";
            this.Btn_ExcelToApp.Click += new System.EventHandler(this.Btn_ExcelToApp_Click_1);
            // 
            // LBL_BankExcel
            // 
            this.LBL_BankExcel.Name = "LBL_BankExcel";
            this.LBL_BankExcel.Location = new System.Drawing.Point(980, 12);
            this.LBL_BankExcel.Text = "بانک";
            // 
            // Txt_BankExcel
            // 
            this.Txt_BankExcel.Name = "Txt_BankExcel";
            this.Txt_BankExcel.Location = new System.Drawing.Point(830, 8);
            this.Txt_BankExcel.Size = new System.Drawing.Size(140, 24);
            this.Txt_BankExcel.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_BankExcel_SelectedIndexChanged_1);
            // 
            // LBL_Table_Excel
            // 
            this.LBL_Table_Excel.Name = "LBL_Table_Excel";
            this.LBL_Table_Excel.Location = new System.Drawing.Point(780, 12);
            this.LBL_Table_Excel.Text = "جدول";
            // 
            // Txt_Table_Excel
            // 
            this.Txt_Table_Excel.Name = "Txt_Table_Excel";
            this.Txt_Table_Excel.Location = new System.Drawing.Point(630, 8);
            this.Txt_Table_Excel.Size = new System.Drawing.Size(140, 24);
            // 
            // Btn_ExcelToBank
            // 
            this.Btn_ExcelToBank.Name = "Btn_ExcelToBank";
            this.Btn_ExcelToBank.Location = new System.Drawing.Point(480, 8);
            this.Btn_ExcelToBank.Size = new System.Drawing.Size(140, 28);
            this.Btn_ExcelToBank.Text = "ثبت در بانک اطلاعات";
            this.Btn_ExcelToBank.Click += new System.EventHandler(this.Btn_ExcelToBank_Click_1);
            // 
            // Namekarbar
            // 
            this.Namekarbar.Controls.Add(this.radLabel10);
            this.Namekarbar.Controls.Add(this.radLabel14);
            // 
            // Pnl_SerchUser
            // 
            this.Pnl_SerchUser.Controls.Add(this.LBL_mantaghe);
            this.Pnl_SerchUser.Controls.Add(this.Txt_mantaghe);
            this.Pnl_SerchUser.Controls.Add(this.Btn_SabtUser);
            this.Pnl_SerchUser.Controls.Add(this.Btn_OutPut_User);
            // 
            // Page_Check
            // 
            this.Page_Check.Controls.Add(this.Pnl_Check);
            // 
            // Page_AsnadPardakhti
            // 
            this.Page_AsnadPardakhti.Controls.Add(this.Pnl_AsnadPardakhti);
            this.Page_Bedehkaran = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageView11 = new Telerik.WinControls.UI.RadPageView();
            this.Page_Bedehkaran_Hame = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Bedehkaran = new Telerik.WinControls.UI.RadGridView();
            this.radLabel234 = new Telerik.WinControls.UI.RadLabel();
            this.Page_Bedehkaran_Moshtari = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageView14 = new Telerik.WinControls.UI.RadPageView();
            this.Page_FactorMoshtari = new Telerik.WinControls.UI.RadPageViewPage();
            this.radTextBox58 = new Telerik.WinControls.UI.RadTextBox();
            this.G_7 = new Telerik.WinControls.UI.RadGridView();
            this.radLabel237 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel233 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel235 = new Telerik.WinControls.UI.RadLabel();
            this.Page_Sefaresh = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Sefaresh = new Telerik.WinControls.UI.RadGridView();
            this.Txt_CodeKala_Sefaresh = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NameKala_Sefaresh = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_Palet_s = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_Karton_s = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_Baste_s = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_Tedad_s = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_MablaghSefaresh = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NameAnbar_Sefaresh = new Telerik.WinControls.UI.RadDropDownList();
            this.Txt_GroupKala_Sefaresh = new Telerik.WinControls.UI.RadDropDownList();
            this.radButton60 = new Telerik.WinControls.UI.RadButton();
            this.Page_MojavezSefaresh = new Telerik.WinControls.UI.RadPageViewPage();
            this.radCheckBox19 = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox20 = new Telerik.WinControls.UI.RadCheckBox();
            this.Txt_CodeShakhs_Bazargani = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NameShakhs1_Bazargani = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_CodeShakhs_Mali = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NameShakhs1_Mali = new Telerik.WinControls.UI.RadTextBox();
            this.radButton171 = new Telerik.WinControls.UI.RadButton();
            this.Page_HesabAshkhas = new Telerik.WinControls.UI.RadPageViewPage();
            this.radLabel271 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_mahiat = new Telerik.WinControls.UI.RadDropDownList();
            this.radButton177 = new Telerik.WinControls.UI.RadButton();
            this.Txt_CodeHesabAsli = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_CodeHesabAsli2 = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NameHesabAsli2 = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NameHesabSarfasl = new Telerik.WinControls.UI.RadDropDownList();
            this.Txt_Noesanad = new Telerik.WinControls.UI.RadDropDownList();
            this.radButton176 = new Telerik.WinControls.UI.RadButton();
            this.radButton179 = new Telerik.WinControls.UI.RadButton();
            this.Page_Payamha = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Payamha = new Telerik.WinControls.UI.RadGridView();
            this.radTextBox55 = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_CodeHesab_T = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NameHesab_T = new Telerik.WinControls.UI.RadTextBox();
            this.radCheckBox22 = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox24 = new Telerik.WinControls.UI.RadCheckBox();
            this.radDropDownList13 = new Telerik.WinControls.UI.RadDropDownList();
            this.radButton178 = new Telerik.WinControls.UI.RadButton();
            this.Page_FactorKharid = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_FACTORKHARID = new Telerik.WinControls.UI.RadGridView();
            this.مشاهدهحسابشخصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_FactorForosh = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip8 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMS_Bedehkaran = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.تبدیلپیشفاکتوربهفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اضافهبهحوالهانبارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذففاکتورانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهفاکتورانتخابیToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.حذففاکتورانتخابشدهToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهفاکتورموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چاپفاکتورانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_FactorKharid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.چاپفاکتورانتخابشدهToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            Telerik.WinControls.UI.GridViewTextBoxColumn Col_Radif_FactorKharid = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.PV_Main.Controls.Add(this.Page_Bedehkaran);
            this.PV_Main.Controls.Add(this.Page_Sefaresh);
            this.PV_Main.Controls.Add(this.Page_MojavezSefaresh);
            this.PV_Main.Controls.Add(this.Page_HesabAshkhas);
            this.PV_Main.Controls.Add(this.Page_FactorKharid);
            // 
            // Page_Bedehkaran
            // 
            this.Page_Bedehkaran.Controls.Add(this.radPageView11);
            this.Page_Bedehkaran.Name = "Page_Bedehkaran";
            this.Page_Bedehkaran.Text = "بدهکاران";
            // 
            // radPageView11
            // 
            this.radPageView11.Controls.Add(this.Page_Bedehkaran_Hame);
            this.radPageView11.Controls.Add(this.Page_Bedehkaran_Moshtari);
            this.radPageView11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView11.Name = "radPageView11";
            this.radPageView11.Leave += new System.EventHandler(this.radPageView11_Leave);
            // 
            // Page_Bedehkaran_Hame
            // 
            this.Page_Bedehkaran_Hame.Controls.Add(this.radLabel234);
            this.Page_Bedehkaran_Hame.Controls.Add(this.GV_Bedehkaran);
            this.Page_Bedehkaran_Hame.Controls.Add(this.radLabel233);
            this.Page_Bedehkaran_Hame.Name = "Page_Bedehkaran_Hame";
            this.Page_Bedehkaran_Hame.Text = "همه بدهکاران";
            // 
            // GV_Bedehkaran
            // 
            this.GV_Bedehkaran.Location = new System.Drawing.Point(10, 10);
            this.GV_Bedehkaran.Name = "GV_Bedehkaran";
            this.GV_Bedehkaran.Size = new System.Drawing.Size(1160, 560);
            this.GV_Bedehkaran.SelectionChanged += new System.EventHandler(this.GV_Bedehkaran_SelectionChanged_1);
            // 
            // radLabel234
            // 
            this.radLabel234.Location = new System.Drawing.Point(10, 580);
            this.radLabel234.Name = "radLabel234";
            this.radLabel234.Size = new System.Drawing.Size(200, 24);
            this.radLabel234.Text = "0";
            // 
            // Page_Bedehkaran_Moshtari
            // 
            this.Page_Bedehkaran_Moshtari.Controls.Add(this.radPageView14);
            this.Page_Bedehkaran_Moshtari.Name = "Page_Bedehkaran_Moshtari";
            this.Page_Bedehkaran_Moshtari.Text = "بدهی هر مشتری";
            // 
            // radPageView14
            // 
            this.radPageView14.Controls.Add(this.Page_FactorMoshtari);
            this.radPageView14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView14.Name = "radPageView14";
            this.radPageView14.SelectedPageChanged += new System.EventHandler(this.radPageView14_SelectedPageChanged);
            this.radPageView14.Leave += new System.EventHandler(this.radPageView14_Leave);
            // 
            // Page_FactorMoshtari
            // 
            this.Page_FactorMoshtari.Controls.Add(this.radTextBox58);
            this.Page_FactorMoshtari.Controls.Add(this.G_7);
            this.Page_FactorMoshtari.Controls.Add(this.radLabel237);
            this.Page_FactorMoshtari.Controls.Add(this.radLabel235);
            this.Page_FactorMoshtari.Name = "Page_FactorMoshtari";
            this.Page_FactorMoshtari.Text = "فاکتورهای فروش مشتری";
            // 
            // radTextBox58
            // 
            this.radTextBox58.Location = new System.Drawing.Point(920, 10);
            this.radTextBox58.Name = "radTextBox58";
            this.radTextBox58.Size = new System.Drawing.Size(240, 24);
            this.radTextBox58.TextChanged += new System.EventHandler(this.radTextBox58_TextChanged);
            // 
            // G_7
            // 
            this.G_7.Location = new System.Drawing.Point(10, 44);
            this.G_7.Name = "G_7";
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("ROW") { HeaderText = "ردیف", Name = "ROW" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Tarikh") { HeaderText = "تاریخ", Name = "Tarikh" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("ShomareSanad") { HeaderText = "شماره سند", Name = "ShomareSanad" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("ShomareFactor") { HeaderText = "شماره فاکتور", Name = "ShomareFactor" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("NameMoshtari") { HeaderText = "نام مشتری", Name = "NameMoshtari" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("NameVizitor") { HeaderText = "ویزیتور", Name = "NameVizitor" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("MablaghNahaee") { HeaderText = "مبلغ نهایی", Name = "MablaghNahaee" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Keshvar") { HeaderText = "کشور", Name = "Keshvar" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Ostan") { HeaderText = "استان", Name = "Ostan" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Shahr") { HeaderText = "شهر", Name = "Shahr" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Shahrestan") { HeaderText = "شهرستان", Name = "Shahrestan" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Mantaghe") { HeaderText = "منطقه", Name = "Mantaghe" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Makan") { HeaderText = "مکان", Name = "Makan" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Mahale") { HeaderText = "محله", Name = "Mahale" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("FOROOSHGAH") { HeaderText = "فروشگاه", Name = "FOROOSHGAH" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("NOEFAALIAT") { HeaderText = "نوع فعالیت", Name = "NOEFAALIAT" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("HadeMojazM") { HeaderText = "حد مجاز مبلغ", Name = "HadeMojazM" });
            this.G_7.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("HadeMojazT") { HeaderText = "حد مجاز تعداد", Name = "HadeMojazT" });
            this.G_7.Size = new System.Drawing.Size(1150, 500);
            this.G_7.SelectionChanged += new System.EventHandler(this.G_7_SelectionChanged_1);
            this.G_7.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.G_7_CellFormatting);
            // 
            // radLabel237
            // 
            this.radLabel237.Location = new System.Drawing.Point(960, 550);
            this.radLabel237.Name = "radLabel237";
            this.radLabel237.Size = new System.Drawing.Size(200, 24);
            this.radLabel237.Text = "0";
            // 
            // radLabel233
            // 
            this.radLabel233.Location = new System.Drawing.Point(960, 580);
            this.radLabel233.Name = "radLabel233";
            this.radLabel233.Size = new System.Drawing.Size(200, 24);
            this.radLabel233.Text = "0";
            // 
            // radLabel235
            // 
            this.radLabel235.Location = new System.Drawing.Point(10, 550);
            this.radLabel235.Name = "radLabel235";
            this.radLabel235.Size = new System.Drawing.Size(200, 24);
            this.radLabel235.Text = "0";
            // 
            // Page_Sefaresh
            // 
            this.Page_Sefaresh.Controls.Add(this.GV_Sefaresh);
            this.Page_Sefaresh.Controls.Add(this.Txt_CodeKala_Sefaresh);
            this.Page_Sefaresh.Controls.Add(this.Txt_NameKala_Sefaresh);
            this.Page_Sefaresh.Controls.Add(this.Txt_NameAnbar_Sefaresh);
            this.Page_Sefaresh.Controls.Add(this.Txt_GroupKala_Sefaresh);
            this.Page_Sefaresh.Controls.Add(this.Txt_Palet_s);
            this.Page_Sefaresh.Controls.Add(this.Txt_Karton_s);
            this.Page_Sefaresh.Controls.Add(this.Txt_Baste_s);
            this.Page_Sefaresh.Controls.Add(this.Txt_Tedad_s);
            this.Page_Sefaresh.Controls.Add(this.Txt_MablaghSefaresh);
            this.Page_Sefaresh.Controls.Add(this.radButton60);
            this.Page_Sefaresh.Name = "Page_Sefaresh";
            this.Page_Sefaresh.Text = "سفارش کالا";
            // 
            // GV_Sefaresh
            // 
            this.GV_Sefaresh.Location = new System.Drawing.Point(10, 80);
            this.GV_Sefaresh.Name = "GV_Sefaresh";
            this.GV_Sefaresh.Size = new System.Drawing.Size(1160, 480);
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_Radif_Sefaresh", HeaderText = "ردیف" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_CodeKala_Sefaresh", FieldName = "CodeKala", HeaderText = "کد کالا" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_NameKala_Sefaresh", FieldName = "NameKala", HeaderText = "نام کالا" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_Palet_Sefaresh", FieldName = "PALET", HeaderText = "پالت" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_Karton_Sefaresh", FieldName = "KARTON", HeaderText = "کارتن" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_Baste_Sefaresh", FieldName = "BASTE", HeaderText = "بسته" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_Tedad_Sefaresh", FieldName = "Tedad", HeaderText = "تعداد" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_TedadKol_Sefaresh", FieldName = "TedadKhales", HeaderText = "تعداد کل" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_Mablagh_Sefaresh", FieldName = "Mablagh", HeaderText = "مبلغ" });
            this.GV_Sefaresh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GV_Sefaresh_MouseClick);
            this.GV_Sefaresh.SelectionChanged += new System.EventHandler(this.GV_Sefaresh_SelectionChanged);
            // 
            // Txt_CodeKala_Sefaresh
            // 
            this.Txt_CodeKala_Sefaresh.Location = new System.Drawing.Point(1020, 10);
            this.Txt_CodeKala_Sefaresh.Name = "Txt_CodeKala_Sefaresh";
            this.Txt_CodeKala_Sefaresh.Size = new System.Drawing.Size(140, 24);
            // 
            // Txt_NameKala_Sefaresh
            // 
            this.Txt_NameKala_Sefaresh.Location = new System.Drawing.Point(870, 10);
            this.Txt_NameKala_Sefaresh.Name = "Txt_NameKala_Sefaresh";
            this.Txt_NameKala_Sefaresh.Size = new System.Drawing.Size(140, 24);
            // 
            // Txt_NameAnbar_Sefaresh
            // 
            this.Txt_NameAnbar_Sefaresh.Location = new System.Drawing.Point(720, 10);
            this.Txt_NameAnbar_Sefaresh.Name = "Txt_NameAnbar_Sefaresh";
            this.Txt_NameAnbar_Sefaresh.Size = new System.Drawing.Size(140, 24);
            // 
            // Txt_GroupKala_Sefaresh
            // 
            this.Txt_GroupKala_Sefaresh.Location = new System.Drawing.Point(570, 10);
            this.Txt_GroupKala_Sefaresh.Name = "Txt_GroupKala_Sefaresh";
            this.Txt_GroupKala_Sefaresh.Size = new System.Drawing.Size(140, 24);
            // 
            // Txt_Palet_s
            // 
            this.Txt_Palet_s.Location = new System.Drawing.Point(1020, 44);
            this.Txt_Palet_s.Name = "Txt_Palet_s";
            this.Txt_Palet_s.Size = new System.Drawing.Size(140, 24);
            // 
            // Txt_Karton_s
            // 
            this.Txt_Karton_s.Location = new System.Drawing.Point(870, 44);
            this.Txt_Karton_s.Name = "Txt_Karton_s";
            this.Txt_Karton_s.Size = new System.Drawing.Size(140, 24);
            // 
            // Txt_Baste_s
            // 
            this.Txt_Baste_s.Location = new System.Drawing.Point(720, 44);
            this.Txt_Baste_s.Name = "Txt_Baste_s";
            this.Txt_Baste_s.Size = new System.Drawing.Size(140, 24);
            // 
            // Txt_Tedad_s
            // 
            this.Txt_Tedad_s.Location = new System.Drawing.Point(570, 44);
            this.Txt_Tedad_s.Name = "Txt_Tedad_s";
            this.Txt_Tedad_s.Size = new System.Drawing.Size(140, 24);
            // 
            // Txt_MablaghSefaresh
            // 
            this.Txt_MablaghSefaresh.Location = new System.Drawing.Point(420, 44);
            this.Txt_MablaghSefaresh.Name = "Txt_MablaghSefaresh";
            this.Txt_MablaghSefaresh.Size = new System.Drawing.Size(140, 24);
            // 
            // radButton60
            // 
            this.radButton60.Location = new System.Drawing.Point(10, 44);
            this.radButton60.Name = "radButton60";
            this.radButton60.Size = new System.Drawing.Size(150, 28);
            this.radButton60.Text = "ویرایش ردیف انتخاب شده";
            this.radButton60.Click += new System.EventHandler(this.radButton60_Click);
            // 
            // Page_MojavezSefaresh
            // 
            this.Page_MojavezSefaresh.Controls.Add(this.radCheckBox19);
            this.Page_MojavezSefaresh.Controls.Add(this.radCheckBox20);
            this.Page_MojavezSefaresh.Controls.Add(this.Txt_CodeShakhs_Bazargani);
            this.Page_MojavezSefaresh.Controls.Add(this.Txt_NameShakhs1_Bazargani);
            this.Page_MojavezSefaresh.Controls.Add(this.Txt_CodeShakhs_Mali);
            this.Page_MojavezSefaresh.Controls.Add(this.Txt_NameShakhs1_Mali);
            this.Page_MojavezSefaresh.Controls.Add(this.radButton171);
            this.Page_MojavezSefaresh.Name = "Page_MojavezSefaresh";
            this.Page_MojavezSefaresh.Text = "اخذ مجوز سفارشات";
            // 
            // radCheckBox19
            // 
            this.radCheckBox19.Location = new System.Drawing.Point(1000, 10);
            this.radCheckBox19.Name = "radCheckBox19";
            this.radCheckBox19.Size = new System.Drawing.Size(160, 24);
            this.radCheckBox19.Text = "نیاز به اخذ مجوز دارد";
            // 
            // radCheckBox20
            // 
            this.radCheckBox20.Location = new System.Drawing.Point(830, 10);
            this.radCheckBox20.Name = "radCheckBox20";
            this.radCheckBox20.Size = new System.Drawing.Size(160, 24);
            this.radCheckBox20.Text = "نیاز به اخذ مجوز ندارد";
            // 
            // Txt_CodeShakhs_Bazargani
            // 
            this.Txt_CodeShakhs_Bazargani.Location = new System.Drawing.Point(1060, 44);
            this.Txt_CodeShakhs_Bazargani.Name = "Txt_CodeShakhs_Bazargani";
            this.Txt_CodeShakhs_Bazargani.Size = new System.Drawing.Size(100, 24);
            // 
            // Txt_NameShakhs1_Bazargani
            // 
            this.Txt_NameShakhs1_Bazargani.Location = new System.Drawing.Point(850, 44);
            this.Txt_NameShakhs1_Bazargani.Name = "Txt_NameShakhs1_Bazargani";
            this.Txt_NameShakhs1_Bazargani.Size = new System.Drawing.Size(200, 24);
            // 
            // Txt_CodeShakhs_Mali
            // 
            this.Txt_CodeShakhs_Mali.Location = new System.Drawing.Point(1060, 78);
            this.Txt_CodeShakhs_Mali.Name = "Txt_CodeShakhs_Mali";
            this.Txt_CodeShakhs_Mali.Size = new System.Drawing.Size(100, 24);
            // 
            // Txt_NameShakhs1_Mali
            // 
            this.Txt_NameShakhs1_Mali.Location = new System.Drawing.Point(850, 78);
            this.Txt_NameShakhs1_Mali.Name = "Txt_NameShakhs1_Mali";
            this.Txt_NameShakhs1_Mali.Size = new System.Drawing.Size(200, 24);
            // 
            // radButton171
            // 
            this.radButton171.Location = new System.Drawing.Point(10, 78);
            this.radButton171.Name = "radButton171";
            this.radButton171.Size = new System.Drawing.Size(150, 28);
            this.radButton171.Text = "ثبت وضعیت";
            this.radButton171.Click += new System.EventHandler(this.radButton171_Click_1);
            // 
            // Page_HesabAshkhas
            // 
            this.Page_HesabAshkhas.Controls.Add(this.radLabel271);
            this.Page_HesabAshkhas.Controls.Add(this.Txt_mahiat);
            this.Page_HesabAshkhas.Controls.Add(this.Txt_CodeHesab_T);
            this.Page_HesabAshkhas.Controls.Add(this.Txt_NameHesab_T);
            this.Page_HesabAshkhas.Controls.Add(this.LBL_NameHesabAsli);
            this.Page_HesabAshkhas.Controls.Add(this.Txt_NameHesabAsli);
            this.Page_HesabAshkhas.Controls.Add(this.radButton177);
            this.Page_HesabAshkhas.Controls.Add(this.Txt_CodeHesabAsli);
            this.Page_HesabAshkhas.Controls.Add(this.Txt_NameHesabAsli2);
            this.Page_HesabAshkhas.Controls.Add(this.Txt_CodeHesabAsli2);
            this.Page_HesabAshkhas.Controls.Add(this.radButton178);
            this.Page_HesabAshkhas.Name = "Page_HesabAshkhas";
            this.Page_HesabAshkhas.Text = "حساب اشخاص";
            // 
            // radLabel271
            // 
            this.radLabel271.Location = new System.Drawing.Point(1060, 10);
            this.radLabel271.Name = "radLabel271";
            this.radLabel271.Size = new System.Drawing.Size(100, 24);
            this.radLabel271.Text = "نام شخص";
            this.radLabel271.Click += new System.EventHandler(this.radLabel271_Click);
            // 
            // Txt_mahiat
            // 
            this.Txt_mahiat.Location = new System.Drawing.Point(850, 10);
            this.Txt_mahiat.Name = "Txt_mahiat";
            this.Txt_mahiat.Size = new System.Drawing.Size(200, 24);
            // 
            // radButton177
            // 
            this.radButton177.Location = new System.Drawing.Point(10, 10);
            this.radButton177.Name = "radButton177";
            this.radButton177.Size = new System.Drawing.Size(150, 28);
            this.radButton177.Text = "حذف حساب شخص";
            this.radButton177.Click += new System.EventHandler(this.radButton177_Click_1);
            // 
            // Txt_CodeHesabAsli
            // 
            this.Txt_CodeHesabAsli.Location = new System.Drawing.Point(1060, 44);
            this.Txt_CodeHesabAsli.Name = "Txt_CodeHesabAsli";
            this.Txt_CodeHesabAsli.Size = new System.Drawing.Size(100, 24);
            // 
            // Txt_CodeHesabAsli2
            // 
            this.Txt_CodeHesabAsli2.Location = new System.Drawing.Point(1060, 78);
            this.Txt_CodeHesabAsli2.Name = "Txt_CodeHesabAsli2";
            this.Txt_CodeHesabAsli2.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeHesabAsli2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CodeHesabAsli2_KeyDown);
            // 
            // Txt_NameHesabAsli2
            // 
            this.Txt_NameHesabAsli2.Location = new System.Drawing.Point(850, 78);
            this.Txt_NameHesabAsli2.Name = "Txt_NameHesabAsli2";
            this.Txt_NameHesabAsli2.Size = new System.Drawing.Size(200, 24);
            // 
            // radButton178
            // 
            this.radButton178.Location = new System.Drawing.Point(10, 44);
            this.radButton178.Name = "radButton178";
            this.radButton178.Size = new System.Drawing.Size(150, 28);
            this.radButton178.Text = "پاک کردن حساب‌ها";
            this.radButton178.Click += new System.EventHandler(this.radButton178_Click);
            // 
            // مشاهدهحسابشخصToolStripMenuItem
            // 
            this.مشاهدهحسابشخصToolStripMenuItem.Name = "مشاهدهحسابشخصToolStripMenuItem";
            this.مشاهدهحسابشخصToolStripMenuItem.Text = "مشاهده حساب شخص";
            this.مشاهدهحسابشخصToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهحسابشخصToolStripMenuItem_Click_1);
            this.contextMenuStrip1.Items.Add(this.مشاهدهحسابشخصToolStripMenuItem);
            // 
            // CMS_FactorForosh
            // 
            this.CMS_FactorForosh.Items.Add(this.چاپفاکتورانتخابشدهToolStripMenuItem);
            this.CMS_FactorForosh.Name = "CMS_FactorForosh";
            this.CMS_FactorForosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Gv_FactorForosh.ContextMenuStrip = this.CMS_FactorForosh;
            this.contextMenuStrip8.Items.Add(this.تبدیلپیشفاکتوربهفاکتورToolStripMenuItem);
            this.تبدیلپیشفاکتوربهفاکتورToolStripMenuItem.Name = "تبدیلپیشفاکتوربهفاکتورToolStripMenuItem";
            this.تبدیلپیشفاکتوربهفاکتورToolStripMenuItem.Text = "تبدیل پیش فاکتور به فاکتور فروش";
            this.تبدیلپیشفاکتوربهفاکتورToolStripMenuItem.Click += new System.EventHandler(this.تبدیلپیشفاکتوربهفاکتورToolStripMenuItem_Click);
            this.contextMenuStrip8.Items.Add(this.اضافهبهحوالهانبارToolStripMenuItem);
            this.اضافهبهحوالهانبارToolStripMenuItem.Name = "اضافهبهحوالهانبارToolStripMenuItem";
            this.اضافهبهحوالهانبارToolStripMenuItem.Text = "اضافه به حواله انبار";
            this.اضافهبهحوالهانبارToolStripMenuItem.Click += new System.EventHandler(this.اضافهبهحوالهانبارToolStripMenuItem_Click);
            this.contextMenuStrip8.Items.Add(this.حذففاکتورانتخابشدهToolStripMenuItem);
            this.حذففاکتورانتخابشدهToolStripMenuItem.Name = "حذففاکتورانتخابشدهToolStripMenuItem";
            this.حذففاکتورانتخابشدهToolStripMenuItem.Text = "حذف فاکتور انتخاب شده";
            this.حذففاکتورانتخابشدهToolStripMenuItem.Click += new System.EventHandler(this.حذففاکتورانتخابشدهToolStripMenuItem_Click);
            this.CMS_FactorForosh.Items.Add(this.مشاهدهفاکتورانتخابیToolStripMenuItem1);
            this.مشاهدهفاکتورانتخابیToolStripMenuItem1.Name = "مشاهدهفاکتورانتخابیToolStripMenuItem1";
            this.مشاهدهفاکتورانتخابیToolStripMenuItem1.Text = "مشاهده فاکتور انتخابی";
            this.مشاهدهفاکتورانتخابیToolStripMenuItem1.Click += new System.EventHandler(this.مشاهدهفاکتورانتخابیToolStripMenuItem1_Click);
            this.CMS_FactorForosh.Items.Add(this.حذففاکتورانتخابشدهToolStripMenuItem1);
            this.حذففاکتورانتخابشدهToolStripMenuItem1.Name = "حذففاکتورانتخابشدهToolStripMenuItem1";
            this.حذففاکتورانتخابشدهToolStripMenuItem1.Text = "حذف فاکتور انتخاب شده";
            this.حذففاکتورانتخابشدهToolStripMenuItem1.Click += new System.EventHandler(this.حذففاکتورانتخابشدهToolStripMenuItem1_Click);
            this.CMS_Bedehkaran.Items.Add(this.مشاهدهفاکتورموردنظرToolStripMenuItem);
            this.مشاهدهفاکتورموردنظرToolStripMenuItem.Name = "مشاهدهفاکتورموردنظرToolStripMenuItem";
            this.مشاهدهفاکتورموردنظرToolStripMenuItem.Text = "مشاهده فاکتور مورد نظر";
            this.مشاهدهفاکتورموردنظرToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهفاکتورموردنظرToolStripMenuItem_Click);
            this.CMS_Bedehkaran.Name = "CMS_Bedehkaran";
            this.CMS_Bedehkaran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GV_Bedehkaran.ContextMenuStrip = this.CMS_Bedehkaran;
            // 
            // چاپفاکتورانتخابشدهToolStripMenuItem
            // 
            this.چاپفاکتورانتخابشدهToolStripMenuItem.Name = "چاپفاکتورانتخابشدهToolStripMenuItem";
            this.چاپفاکتورانتخابشدهToolStripMenuItem.Text = "چاپ فاکتور انتخاب شده";
            this.چاپفاکتورانتخابشدهToolStripMenuItem.Click += new System.EventHandler(this.چاپفاکتورانتخابشدهToolStripMenuItem_Click_1);
            // 
            // CMS_FactorKharid
            // 
            this.CMS_FactorKharid.Items.Add(this.چاپفاکتورانتخابشدهToolStripMenuItem1);
            this.CMS_FactorKharid.Name = "CMS_FactorKharid";
            this.CMS_FactorKharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GV_FACTORKHARID.ContextMenuStrip = this.CMS_FactorKharid;
            // 
            // چاپفاکتورانتخابشدهToolStripMenuItem1
            // 
            this.چاپفاکتورانتخابشدهToolStripMenuItem1.Name = "چاپفاکتورانتخابشدهToolStripMenuItem1";
            this.چاپفاکتورانتخابشدهToolStripMenuItem1.Text = "چاپ فاکتور انتخاب شده";
            this.چاپفاکتورانتخابشدهToolStripMenuItem1.Click += new System.EventHandler(this.چاپفاکتورانتخابشدهToolStripMenuItem1_Click);
            // 
            // Page_FactorKharid
            // 
            this.Page_FactorKharid.Controls.Add(this.GV_FACTORKHARID);
            this.Page_FactorKharid.Name = "Page_FactorKharid";
            this.Page_FactorKharid.Text = "فاکتورهای خرید";
            // 
            // Col_Radif_FactorKharid
            // 
            Col_Radif_FactorKharid.HeaderText = "ردیف";
            Col_Radif_FactorKharid.Name = "Col_Radif_FactorKharid";
            // 
            // GV_FACTORKHARID
            // 
            this.GV_FACTORKHARID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_FACTORKHARID.Name = "GV_FACTORKHARID";
            this.GV_FACTORKHARID.Columns.Add(Col_Radif_FactorKharid);
            // 
            // CMS_Sarfasl
            // 
            this.CMS_Sarfasl.Items.Add(this.مشاهدهدفترحسابToolStripMenuItem);
            this.CMS_Sarfasl.Name = "CMS_Sarfasl";
            this.CMS_Sarfasl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // مشاهدهدفترحسابToolStripMenuItem
            // 
            this.مشاهدهدفترحسابToolStripMenuItem.Name = "مشاهدهدفترحسابToolStripMenuItem";
            this.مشاهدهدفترحسابToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.مشاهدهدفترحسابToolStripMenuItem.Text = "مشاهده دفتر حساب";
            this.مشاهدهدفترحسابToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهدفترحسابToolStripMenuItem_Click);
            // 
            // CMS_Tazamin
            // 
            this.CMS_Tazamin.Items.Add(this.حذفضامنموردنظرToolStripMenuItem);
            this.CMS_Tazamin.Name = "CMS_Tazamin";
            this.CMS_Tazamin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // حذفضامنموردنظرToolStripMenuItem
            // 
            this.حذفضامنموردنظرToolStripMenuItem.Name = "حذفضامنموردنظرToolStripMenuItem";
            this.حذفضامنموردنظرToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.حذفضامنموردنظرToolStripMenuItem.Text = "حذف ضامن مورد نظر";
            this.حذفضامنموردنظرToolStripMenuItem.Click += new System.EventHandler(this.حذفضامنموردنظرToolStripMenuItem_Click);
            // 
            // LBL_Txt_Anbar_Tahdid
            // 
            this.LBL_Txt_Anbar_Tahdid.Location = new System.Drawing.Point(800, 115);
            this.LBL_Txt_Anbar_Tahdid.Name = "LBL_Txt_Anbar_Tahdid";
            this.LBL_Txt_Anbar_Tahdid.Text = "انبار تحدید فروش";
            // 
            // Txt_Anbar_Tahdid
            // 
            this.Txt_Anbar_Tahdid.Location = new System.Drawing.Point(630, 112);
            this.Txt_Anbar_Tahdid.Name = "Txt_Anbar_Tahdid";
            this.Txt_Anbar_Tahdid.Size = new System.Drawing.Size(160, 24);
            // 
            // LBL_Txt_Anbar
            // 
            this.LBL_Txt_Anbar.Location = new System.Drawing.Point(310, 13);
            this.LBL_Txt_Anbar.Name = "LBL_Txt_Anbar";
            this.LBL_Txt_Anbar.Text = "انبار رسیدها";
            // 
            // Txt_Anbar
            // 
            this.Txt_Anbar.Location = new System.Drawing.Point(140, 10);
            this.Txt_Anbar.Name = "Txt_Anbar";
            this.Txt_Anbar.Size = new System.Drawing.Size(160, 24);
            // 
            // LBL_T_Anbar
            // 
            this.LBL_T_Anbar.Location = new System.Drawing.Point(1090, 47);
            this.LBL_T_Anbar.Name = "LBL_T_Anbar";
            this.LBL_T_Anbar.Text = "انبار";
            // 
            // T_Anbar
            // 
            this.T_Anbar.Location = new System.Drawing.Point(920, 44);
            this.T_Anbar.Name = "T_Anbar";
            this.T_Anbar.Size = new System.Drawing.Size(160, 24);
            // 
            // LBL_radDropDownList19
            // 
            this.LBL_radDropDownList19.Location = new System.Drawing.Point(190, 79);
            this.LBL_radDropDownList19.Name = "LBL_radDropDownList19";
            this.LBL_radDropDownList19.Text = "گروه کالای گزارش خرید";
            // 
            // radDropDownList19
            // 
            this.radDropDownList19.Location = new System.Drawing.Point(20, 76);
            this.radDropDownList19.Name = "radDropDownList19";
            this.radDropDownList19.Size = new System.Drawing.Size(160, 24);
            // 
            // LBL_NameFroshande
            // 
            this.LBL_NameFroshande.Location = new System.Drawing.Point(950, 79);
            this.LBL_NameFroshande.Name = "LBL_NameFroshande";
            this.LBL_NameFroshande.Text = "فروشنده";
            // 
            // Txt_NameFroshande
            // 
            this.Txt_NameFroshande.Location = new System.Drawing.Point(780, 76);
            this.Txt_NameFroshande.Name = "Txt_NameFroshande";
            this.Txt_NameFroshande.Size = new System.Drawing.Size(160, 24);
            // 
            // Menu_Froshande
            // 
            this.Menu_Froshande.Dock = System.Windows.Forms.DockStyle.None;
            this.Menu_Froshande.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radMenuItem1,
            this.radMenuItem2});
            this.Menu_Froshande.Location = new System.Drawing.Point(410, 76);
            this.Menu_Froshande.Name = "Menu_Froshande";
            this.Menu_Froshande.Size = new System.Drawing.Size(355, 28);
            // 
            // radMenuItem1
            // 
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "سرمایه گذار";
            this.radMenuItem1.Click += new System.EventHandler(this.radMenuItem1_Click);
            // 
            // radMenuItem2
            // 
            this.radMenuItem2.Name = "radMenuItem2";
            this.radMenuItem2.Text = "سایر";
            this.radMenuItem2.Click += new System.EventHandler(this.radMenuItem2_Click);
            // 
            // Page_Anbar
            // 
            this.Page_Anbar.Controls.Add(this.radPageView10);
            this.Page_Anbar.Controls.Add(this.Pnl_Anbar);
            this.Page_Anbar.Name = "Page_Anbar";
            this.Page_Anbar.Text = "انبارها";
            // 
            // Pnl_Anbar
            // 
            this.Pnl_Anbar.Controls.Add(this.LBL_Txt_Anbar);
            this.Pnl_Anbar.Controls.Add(this.Txt_Anbar);
            this.Pnl_Anbar.Controls.Add(this.LBL_T_Anbar);
            this.Pnl_Anbar.Controls.Add(this.T_Anbar);
            this.Pnl_Anbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Anbar.Name = "Pnl_Anbar";
            this.Pnl_Anbar.Size = new System.Drawing.Size(1190, 78);
            // 
            // radPageView10
            // 
            this.radPageView10.Controls.Add(this.Page_Anbarha);
            this.radPageView10.Controls.Add(this.Page_GroupKala);
            this.radPageView10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView10.Name = "radPageView10";
            this.radPageView10.SelectedPageChanged += new System.EventHandler(this.radPageView10_SelectedPageChanged);
            this.radPageView10.SelectedPageChanged += new System.EventHandler(this.Pages_Opened);
            // 
            // Page_Anbarha
            // 
            this.Page_Anbarha.Controls.Add(this.Gv_Anbar);
            this.Page_Anbarha.Controls.Add(this.Pnl_JameAnbar);
            this.Page_Anbarha.Name = "Page_Anbarha";
            this.Page_Anbarha.Text = "انبارها";
            // 
            // Gv_Anbar
            // 
            this.Gv_Anbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gv_Anbar.Name = "Gv_Anbar";
            this.Gv_Anbar.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("") { HeaderText = "ردیف", Name = "ROW" });
            // 
            // LBL_Txt_MajmooeResid
            // 
            this.LBL_Txt_MajmooeResid.Location = new System.Drawing.Point(1090, 13);
            this.LBL_Txt_MajmooeResid.Name = "LBL_Txt_MajmooeResid";
            this.LBL_Txt_MajmooeResid.Text = "مجموع تعداد رسید";
            // 
            // Txt_MajmooeResid
            // 
            this.Txt_MajmooeResid.Location = new System.Drawing.Point(980, 10);
            this.Txt_MajmooeResid.Name = "Txt_MajmooeResid";
            this.Txt_MajmooeResid.ReadOnly = true;
            this.Txt_MajmooeResid.Size = new System.Drawing.Size(100, 24);
            this.Txt_MajmooeResid.Text = "0";
            // 
            // LBL_Txt_MajmooeMResid
            // 
            this.LBL_Txt_MajmooeMResid.Location = new System.Drawing.Point(855, 13);
            this.LBL_Txt_MajmooeMResid.Name = "LBL_Txt_MajmooeMResid";
            this.LBL_Txt_MajmooeMResid.Text = "مجموع مبلغ رسید";
            // 
            // Txt_MajmooeMResid
            // 
            this.Txt_MajmooeMResid.Location = new System.Drawing.Point(745, 10);
            this.Txt_MajmooeMResid.Name = "Txt_MajmooeMResid";
            this.Txt_MajmooeMResid.ReadOnly = true;
            this.Txt_MajmooeMResid.Size = new System.Drawing.Size(100, 24);
            this.Txt_MajmooeMResid.Text = "0";
            // 
            // LBL_Txt_MajmooeHavale
            // 
            this.LBL_Txt_MajmooeHavale.Location = new System.Drawing.Point(620, 13);
            this.LBL_Txt_MajmooeHavale.Name = "LBL_Txt_MajmooeHavale";
            this.LBL_Txt_MajmooeHavale.Text = "مجموع تعداد حواله";
            // 
            // Txt_MajmooeHavale
            // 
            this.Txt_MajmooeHavale.Location = new System.Drawing.Point(510, 10);
            this.Txt_MajmooeHavale.Name = "Txt_MajmooeHavale";
            this.Txt_MajmooeHavale.ReadOnly = true;
            this.Txt_MajmooeHavale.Size = new System.Drawing.Size(100, 24);
            this.Txt_MajmooeHavale.Text = "0";
            // 
            // LBL_Txt_MajmooeMHavale
            // 
            this.LBL_Txt_MajmooeMHavale.Location = new System.Drawing.Point(385, 13);
            this.LBL_Txt_MajmooeMHavale.Name = "LBL_Txt_MajmooeMHavale";
            this.LBL_Txt_MajmooeMHavale.Text = "مجموع مبلغ حواله";
            // 
            // Txt_MajmooeMHavale
            // 
            this.Txt_MajmooeMHavale.Location = new System.Drawing.Point(275, 10);
            this.Txt_MajmooeMHavale.Name = "Txt_MajmooeMHavale";
            this.Txt_MajmooeMHavale.ReadOnly = true;
            this.Txt_MajmooeMHavale.Size = new System.Drawing.Size(100, 24);
            this.Txt_MajmooeMHavale.Text = "0";
            // 
            // LBL_Txt_MandeAnbarKol
            // 
            this.LBL_Txt_MandeAnbarKol.Location = new System.Drawing.Point(150, 13);
            this.LBL_Txt_MandeAnbarKol.Name = "LBL_Txt_MandeAnbarKol";
            this.LBL_Txt_MandeAnbarKol.Text = "مانده کل انبار";
            // 
            // Txt_MandeAnbarKol
            // 
            this.Txt_MandeAnbarKol.Location = new System.Drawing.Point(40, 10);
            this.Txt_MandeAnbarKol.Name = "Txt_MandeAnbarKol";
            this.Txt_MandeAnbarKol.ReadOnly = true;
            this.Txt_MandeAnbarKol.Size = new System.Drawing.Size(100, 24);
            this.Txt_MandeAnbarKol.Text = "0";
            // 
            // Pnl_JameAnbar
            // 
            this.Pnl_JameAnbar.Controls.Add(this.LBL_Txt_MajmooeResid);
            this.Pnl_JameAnbar.Controls.Add(this.Txt_MajmooeResid);
            this.Pnl_JameAnbar.Controls.Add(this.LBL_Txt_MajmooeMResid);
            this.Pnl_JameAnbar.Controls.Add(this.Txt_MajmooeMResid);
            this.Pnl_JameAnbar.Controls.Add(this.LBL_Txt_MajmooeHavale);
            this.Pnl_JameAnbar.Controls.Add(this.Txt_MajmooeHavale);
            this.Pnl_JameAnbar.Controls.Add(this.LBL_Txt_MajmooeMHavale);
            this.Pnl_JameAnbar.Controls.Add(this.Txt_MajmooeMHavale);
            this.Pnl_JameAnbar.Controls.Add(this.LBL_Txt_MandeAnbarKol);
            this.Pnl_JameAnbar.Controls.Add(this.Txt_MandeAnbarKol);
            this.Pnl_JameAnbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_JameAnbar.Name = "Pnl_JameAnbar";
            this.Pnl_JameAnbar.Size = new System.Drawing.Size(1190, 42);
            // 
            // Page_GroupKala
            // 
            this.Page_GroupKala.Controls.Add(this.GV_KalaGroup);
            this.Page_GroupKala.Controls.Add(this.Pnl_JameGroup);
            this.Page_GroupKala.Name = "Page_GroupKala";
            this.Page_GroupKala.Text = "گروه‌های کالا";
            // 
            // GV_KalaGroup
            // 
            this.GV_KalaGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_KalaGroup.Name = "GV_KalaGroup";
            this.GV_KalaGroup.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("") { HeaderText = "ردیف", Name = "ROW" });
            // 
            // LBL_Txt_MajmooeResidG
            // 
            this.LBL_Txt_MajmooeResidG.Location = new System.Drawing.Point(1090, 13);
            this.LBL_Txt_MajmooeResidG.Name = "LBL_Txt_MajmooeResidG";
            this.LBL_Txt_MajmooeResidG.Text = "مجموع تعداد رسید";
            // 
            // Txt_MajmooeResidG
            // 
            this.Txt_MajmooeResidG.Location = new System.Drawing.Point(980, 10);
            this.Txt_MajmooeResidG.Name = "Txt_MajmooeResidG";
            this.Txt_MajmooeResidG.ReadOnly = true;
            this.Txt_MajmooeResidG.Size = new System.Drawing.Size(100, 24);
            this.Txt_MajmooeResidG.Text = "0";
            // 
            // LBL_Txt_MajmooeMResidG
            // 
            this.LBL_Txt_MajmooeMResidG.Location = new System.Drawing.Point(855, 13);
            this.LBL_Txt_MajmooeMResidG.Name = "LBL_Txt_MajmooeMResidG";
            this.LBL_Txt_MajmooeMResidG.Text = "مجموع مبلغ رسید";
            // 
            // Txt_MajmooeMResidG
            // 
            this.Txt_MajmooeMResidG.Location = new System.Drawing.Point(745, 10);
            this.Txt_MajmooeMResidG.Name = "Txt_MajmooeMResidG";
            this.Txt_MajmooeMResidG.ReadOnly = true;
            this.Txt_MajmooeMResidG.Size = new System.Drawing.Size(100, 24);
            this.Txt_MajmooeMResidG.Text = "0";
            // 
            // LBL_Txt_MajmooeHavaleG
            // 
            this.LBL_Txt_MajmooeHavaleG.Location = new System.Drawing.Point(620, 13);
            this.LBL_Txt_MajmooeHavaleG.Name = "LBL_Txt_MajmooeHavaleG";
            this.LBL_Txt_MajmooeHavaleG.Text = "مجموع تعداد حواله";
            // 
            // Txt_MajmooeHavaleG
            // 
            this.Txt_MajmooeHavaleG.Location = new System.Drawing.Point(510, 10);
            this.Txt_MajmooeHavaleG.Name = "Txt_MajmooeHavaleG";
            this.Txt_MajmooeHavaleG.ReadOnly = true;
            this.Txt_MajmooeHavaleG.Size = new System.Drawing.Size(100, 24);
            this.Txt_MajmooeHavaleG.Text = "0";
            // 
            // LBL_Txt_MajmooeMHavaleG
            // 
            this.LBL_Txt_MajmooeMHavaleG.Location = new System.Drawing.Point(385, 13);
            this.LBL_Txt_MajmooeMHavaleG.Name = "LBL_Txt_MajmooeMHavaleG";
            this.LBL_Txt_MajmooeMHavaleG.Text = "مجموع مبلغ حواله";
            // 
            // Txt_MajmooeMHavaleG
            // 
            this.Txt_MajmooeMHavaleG.Location = new System.Drawing.Point(275, 10);
            this.Txt_MajmooeMHavaleG.Name = "Txt_MajmooeMHavaleG";
            this.Txt_MajmooeMHavaleG.ReadOnly = true;
            this.Txt_MajmooeMHavaleG.Size = new System.Drawing.Size(100, 24);
            this.Txt_MajmooeMHavaleG.Text = "0";
            // 
            // LBL_Txt_MandeAnbarKolG
            // 
            this.LBL_Txt_MandeAnbarKolG.Location = new System.Drawing.Point(150, 13);
            this.LBL_Txt_MandeAnbarKolG.Name = "LBL_Txt_MandeAnbarKolG";
            this.LBL_Txt_MandeAnbarKolG.Text = "مانده کل انبار";
            // 
            // Txt_MandeAnbarKolG
            // 
            this.Txt_MandeAnbarKolG.Location = new System.Drawing.Point(40, 10);
            this.Txt_MandeAnbarKolG.Name = "Txt_MandeAnbarKolG";
            this.Txt_MandeAnbarKolG.ReadOnly = true;
            this.Txt_MandeAnbarKolG.Size = new System.Drawing.Size(100, 24);
            this.Txt_MandeAnbarKolG.Text = "0";
            // 
            // Pnl_JameGroup
            // 
            this.Pnl_JameGroup.Controls.Add(this.LBL_Txt_MajmooeResidG);
            this.Pnl_JameGroup.Controls.Add(this.Txt_MajmooeResidG);
            this.Pnl_JameGroup.Controls.Add(this.LBL_Txt_MajmooeMResidG);
            this.Pnl_JameGroup.Controls.Add(this.Txt_MajmooeMResidG);
            this.Pnl_JameGroup.Controls.Add(this.LBL_Txt_MajmooeHavaleG);
            this.Pnl_JameGroup.Controls.Add(this.Txt_MajmooeHavaleG);
            this.Pnl_JameGroup.Controls.Add(this.LBL_Txt_MajmooeMHavaleG);
            this.Pnl_JameGroup.Controls.Add(this.Txt_MajmooeMHavaleG);
            this.Pnl_JameGroup.Controls.Add(this.LBL_Txt_MandeAnbarKolG);
            this.Pnl_JameGroup.Controls.Add(this.Txt_MandeAnbarKolG);
            this.Pnl_JameGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_JameGroup.Name = "Pnl_JameGroup";
            this.Pnl_JameGroup.Size = new System.Drawing.Size(1190, 42);
            // 
            // LBL_radDropDownList15
            // 
            this.LBL_radDropDownList15.Location = new System.Drawing.Point(1090, 63);
            this.LBL_radDropDownList15.Name = "LBL_radDropDownList15";
            this.LBL_radDropDownList15.Text = "سرفصل پیش‌فرض";
            // 
            // radDropDownList15
            // 
            this.radDropDownList15.Location = new System.Drawing.Point(920, 60);
            this.radDropDownList15.Name = "radDropDownList15";
            this.radDropDownList15.Size = new System.Drawing.Size(160, 24);
            this.radDropDownList15.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList15_SelectedIndexChanged);
            // 
            // Txt_NameHesabSarfasl
            // 
            this.Page_HesabAshkhas.Controls.Add(this.Txt_NameHesabSarfasl);
            this.Txt_NameHesabSarfasl.Location = new System.Drawing.Point(640, 78);
            this.Txt_NameHesabSarfasl.Name = "Txt_NameHesabSarfasl";
            this.Txt_NameHesabSarfasl.Size = new System.Drawing.Size(200, 24);
            // 
            // Txt_Noesanad
            // 
            this.Page_HesabAshkhas.Controls.Add(this.Txt_Noesanad);
            this.Txt_Noesanad.Location = new System.Drawing.Point(430, 78);
            this.Txt_Noesanad.Name = "Txt_Noesanad";
            this.Txt_Noesanad.Size = new System.Drawing.Size(200, 24);
            // 
            // radButton176
            // 
            this.Page_HesabAshkhas.Controls.Add(this.radButton176);
            this.radButton176.Location = new System.Drawing.Point(10, 78);
            this.radButton176.Name = "radButton176";
            this.radButton176.Size = new System.Drawing.Size(120, 24);
            this.radButton176.Text = "ثبت حساب سرفصل";
            this.radButton176.Click += new System.EventHandler(this.radButton176_Click);
            // 
            // radButton179
            // 
            this.Page_HesabAshkhas.Controls.Add(this.radButton179);
            this.radButton179.Location = new System.Drawing.Point(10, 112);
            this.radButton179.Name = "radButton179";
            this.radButton179.Size = new System.Drawing.Size(120, 24);
            this.radButton179.Text = "انصراف";
            this.radButton179.Click += new System.EventHandler(this.radButton179_Click);
            this.Txt_NameHesabAsli2.TextChanged += new System.EventHandler(this.Txt_NameHesabAsli2_TextChanged);
            this.GV_Sarfasl.Click += new System.EventHandler(this.GV_Sarfasl_Click);
            // 
            // radDropDownList13
            // 
            this.Page_FactorMoshtari.Controls.Add(this.radDropDownList13);
            this.radDropDownList13.Items.AddRange(new object[] {
            "شنبه",
            "یکشنبه",
            "دوشنبه",
            "سه شنبه",
            "چهارشنبه",
            "پنجشنبه",
            "جمعه"});
            this.radDropDownList13.Location = new System.Drawing.Point(760, 10);
            this.radDropDownList13.Name = "radDropDownList13";
            this.radDropDownList13.Size = new System.Drawing.Size(150, 24);
            this.radDropDownList13.Text = "روز هفته";
            this.radDropDownList13.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList13_SelectedIndexChanged);
            // 
            // radCheckBox22
            // 
            this.Page_Dastresi.Controls.Add(this.radCheckBox22);
            this.radCheckBox22.Location = new System.Drawing.Point(960, 120);
            this.radCheckBox22.Name = "radCheckBox22";
            this.radCheckBox22.Size = new System.Drawing.Size(200, 24);
            this.radCheckBox22.Text = "دسترسی سطح یک";
            this.radCheckBox22.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBox22_ToggleStateChanged);
            // 
            // radCheckBox24
            // 
            this.Page_Dastresi.Controls.Add(this.radCheckBox24);
            this.radCheckBox24.Location = new System.Drawing.Point(750, 120);
            this.radCheckBox24.Name = "radCheckBox24";
            this.radCheckBox24.Size = new System.Drawing.Size(200, 24);
            this.radCheckBox24.Text = "دسترسی سطح دو";
            this.radCheckBox24.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBox24_ToggleStateChanged);
            // 
            // Page_Payamha
            // 
            this.PV_Main.Controls.Add(this.Page_Payamha);
            this.Page_Payamha.Controls.Add(this.GV_Payamha);
            this.Page_Payamha.Controls.Add(this.radTextBox55);
            this.Page_Payamha.Name = "Page_Payamha";
            this.Page_Payamha.Text = "پیام‌ها";
            // 
            // radTextBox55
            // 
            this.radTextBox55.Location = new System.Drawing.Point(920, 10);
            this.radTextBox55.Name = "radTextBox55";
            this.radTextBox55.Size = new System.Drawing.Size(240, 24);
            this.radTextBox55.TextChanged += new System.EventHandler(this.radTextBox55_TextChanged);
            // 
            // GV_Payamha
            // 
            this.GV_Payamha.Location = new System.Drawing.Point(10, 44);
            this.GV_Payamha.Name = "GV_Payamha";
            this.GV_Payamha.Size = new System.Drawing.Size(1150, 500);
            this.GV_Payamha.DoubleClick += new System.EventHandler(this.GV_Payamha_DoubleClick);
            // 
            // Txt_CodeHesab_T
            // 
            this.Txt_CodeHesab_T.Location = new System.Drawing.Point(740, 10);
            this.Txt_CodeHesab_T.Name = "Txt_CodeHesab_T";
            this.Txt_CodeHesab_T.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeHesab_T.TextChanged += new System.EventHandler(this.Txt_CodeHesab_T_TextChanged);
            // 
            // Txt_NameHesab_T
            // 
            this.Txt_NameHesab_T.Location = new System.Drawing.Point(530, 10);
            this.Txt_NameHesab_T.Name = "Txt_NameHesab_T";
            this.Txt_NameHesab_T.ReadOnly = true;
            this.Txt_NameHesab_T.Size = new System.Drawing.Size(200, 24);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1200, 760);
            // 
            // Txt_Noekarbari
            // 
            this.Pnl_SerchUser.Controls.Add(this.LBL_Noekarbari);
            this.Pnl_SerchUser.Controls.Add(this.Txt_Noekarbari);
            this.LBL_Noekarbari.Location = new System.Drawing.Point(220, 81);
            this.LBL_Noekarbari.Name = "LBL_Noekarbari";
            this.LBL_Noekarbari.Text = "نوع شخص";
            this.Txt_Noekarbari.Location = new System.Drawing.Point(50, 78);
            this.Txt_Noekarbari.Name = "Txt_Noekarbari";
            this.Txt_Noekarbari.Size = new System.Drawing.Size(160, 24);
            this.Txt_Noekarbari.Items.AddRange(new object[] { "", "خریدار", "فروشنده", "پرسنل", "سرمایه گذار" });
            this.Txt_Noekarbari.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_Noekarbari_SelectedIndexChanged);
            // 
            // radMenuItem3
            // 
            this.Menu_Froshande.Items.Add(this.radMenuItem3);
            this.radMenuItem3.Name = "radMenuItem3";
            this.radMenuItem3.Text = "خریدار";
            this.radMenuItem3.Click += new System.EventHandler(this.radMenuItem3_Click);
            // 
            // radMenuItem4
            // 
            this.Menu_Froshande.Items.Add(this.radMenuItem4);
            this.radMenuItem4.Name = "radMenuItem4";
            this.radMenuItem4.Text = "فروشنده";
            this.radMenuItem4.Click += new System.EventHandler(this.radMenuItem4_Click);
            // 
            // radMenuItem5
            // 
            this.Menu_Froshande.Items.Add(this.radMenuItem5);
            this.radMenuItem5.Name = "radMenuItem5";
            this.radMenuItem5.Text = "پرسنل";
            this.radMenuItem5.Click += new System.EventHandler(this.radMenuItem5_Click);
            // 
            // CMS_AllSanad
            // 
            this.CMS_AllSanad.Name = "CMS_AllSanad";
            this.CMS_AllSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GV_AllSanad.ContextMenuStrip = this.CMS_AllSanad;
            // 
            // ویرایشسندموردنظرToolStripMenuItem
            // 
            this.CMS_AllSanad.Items.Add(this.ویرایشسندموردنظرToolStripMenuItem);
            this.ویرایشسندموردنظرToolStripMenuItem.Name = "ویرایشسندموردنظرToolStripMenuItem";
            this.ویرایشسندموردنظرToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.ویرایشسندموردنظرToolStripMenuItem.Text = "ویرایش سند مورد نظر";
            this.ویرایشسندموردنظرToolStripMenuItem.Click += new System.EventHandler(this.ویرایشسندموردنظرToolStripMenuItem_Click);
            // 
            // ویرایشاطلاعاتفردموردنظرToolStripMenuItem
            // 
            this.CMS_Tazamin.Items.Add(this.ویرایشاطلاعاتفردموردنظرToolStripMenuItem);
            this.ویرایشاطلاعاتفردموردنظرToolStripMenuItem.Name = "ویرایشاطلاعاتفردموردنظرToolStripMenuItem";
            this.ویرایشاطلاعاتفردموردنظرToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.ویرایشاطلاعاتفردموردنظرToolStripMenuItem.Text = "ویرایش اطلاعات ضامن";
            this.ویرایشاطلاعاتفردموردنظرToolStripMenuItem.Click += new System.EventHandler(this.ویرایشاطلاعاتفردموردنظرToolStripMenuItem_Click);
            // 
            // حذفاطلاعاتفردموردنظرToolStripMenuItem
            // 
            this.CMS_Tazamin.Items.Add(this.حذفاطلاعاتفردموردنظرToolStripMenuItem);
            this.حذفاطلاعاتفردموردنظرToolStripMenuItem.Name = "حذفاطلاعاتفردموردنظرToolStripMenuItem";
            this.حذفاطلاعاتفردموردنظرToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.حذفاطلاعاتفردموردنظرToolStripMenuItem.Text = "حذف اطلاعات فرد مورد نظر";
            this.حذفاطلاعاتفردموردنظرToolStripMenuItem.Click += new System.EventHandler(this.حذفاطلاعاتفردموردنظرToolStripMenuItem_Click);
            // 
            // Page_Bastebandi
            // 
            this.PV_Main.Controls.Add(this.Page_Bastebandi);
            this.Page_Bastebandi.Name = "Page_Bastebandi";
            this.Page_Bastebandi.Text = "تبدیل بسته بندی";
            // 
            // Txt_NameKala
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_Txt_NameKala);
            this.Page_Bastebandi.Controls.Add(this.Txt_NameKala);
            this.LBL_Txt_NameKala.Location = new System.Drawing.Point(1090, 16);
            this.LBL_Txt_NameKala.Name = "LBL_Txt_NameKala";
            this.LBL_Txt_NameKala.Text = "نام کالا";
            this.Txt_NameKala.Location = new System.Drawing.Point(920, 13);
            this.Txt_NameKala.Name = "Txt_NameKala";
            this.Txt_NameKala.Size = new System.Drawing.Size(160, 24);
            this.Txt_NameKala.TextChanged += new System.EventHandler(this.Txt_NameKala_TextChanged);
            // 
            // Txt_CodekalaT
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_Txt_CodekalaT);
            this.Page_Bastebandi.Controls.Add(this.Txt_CodekalaT);
            this.LBL_Txt_CodekalaT.Location = new System.Drawing.Point(800, 16);
            this.LBL_Txt_CodekalaT.Name = "LBL_Txt_CodekalaT";
            this.LBL_Txt_CodekalaT.Text = "کد کالا";
            this.Txt_CodekalaT.Location = new System.Drawing.Point(630, 13);
            this.Txt_CodekalaT.Name = "Txt_CodekalaT";
            this.Txt_CodekalaT.Size = new System.Drawing.Size(160, 24);
            this.Txt_CodekalaT.TextChanged += new System.EventHandler(this.Txt_CodekalaT_TextChanged);
            // 
            // Txt_NoeBastebandi
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_Txt_NoeBastebandi);
            this.Page_Bastebandi.Controls.Add(this.Txt_NoeBastebandi);
            this.LBL_Txt_NoeBastebandi.Location = new System.Drawing.Point(510, 16);
            this.LBL_Txt_NoeBastebandi.Name = "LBL_Txt_NoeBastebandi";
            this.LBL_Txt_NoeBastebandi.Text = "نوع بسته بندی";
            this.Txt_NoeBastebandi.Location = new System.Drawing.Point(340, 13);
            this.Txt_NoeBastebandi.Name = "Txt_NoeBastebandi";
            this.Txt_NoeBastebandi.Size = new System.Drawing.Size(160, 24);
            // 
            // radTextBox21
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_radTextBox21);
            this.Page_Bastebandi.Controls.Add(this.radTextBox21);
            this.LBL_radTextBox21.Location = new System.Drawing.Point(220, 16);
            this.LBL_radTextBox21.Name = "LBL_radTextBox21";
            this.LBL_radTextBox21.Text = "بسته بندی کالا";
            this.radTextBox21.Location = new System.Drawing.Point(50, 13);
            this.radTextBox21.Name = "radTextBox21";
            this.radTextBox21.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_PaletT
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_Txt_PaletT);
            this.Page_Bastebandi.Controls.Add(this.Txt_PaletT);
            this.LBL_Txt_PaletT.Location = new System.Drawing.Point(1090, 50);
            this.LBL_Txt_PaletT.Name = "LBL_Txt_PaletT";
            this.LBL_Txt_PaletT.Text = "پالت موجود";
            this.Txt_PaletT.Location = new System.Drawing.Point(920, 47);
            this.Txt_PaletT.Name = "Txt_PaletT";
            this.Txt_PaletT.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_KartonT
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_Txt_KartonT);
            this.Page_Bastebandi.Controls.Add(this.Txt_KartonT);
            this.LBL_Txt_KartonT.Location = new System.Drawing.Point(800, 50);
            this.LBL_Txt_KartonT.Name = "LBL_Txt_KartonT";
            this.LBL_Txt_KartonT.Text = "کارتن موجود";
            this.Txt_KartonT.Location = new System.Drawing.Point(630, 47);
            this.Txt_KartonT.Name = "Txt_KartonT";
            this.Txt_KartonT.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_BasteT
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_Txt_BasteT);
            this.Page_Bastebandi.Controls.Add(this.Txt_BasteT);
            this.LBL_Txt_BasteT.Location = new System.Drawing.Point(510, 50);
            this.LBL_Txt_BasteT.Name = "LBL_Txt_BasteT";
            this.LBL_Txt_BasteT.Text = "بسته موجود";
            this.Txt_BasteT.Location = new System.Drawing.Point(340, 47);
            this.Txt_BasteT.Name = "Txt_BasteT";
            this.Txt_BasteT.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_TedadT
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_Txt_TedadT);
            this.Page_Bastebandi.Controls.Add(this.Txt_TedadT);
            this.LBL_Txt_TedadT.Location = new System.Drawing.Point(220, 50);
            this.LBL_Txt_TedadT.Name = "LBL_Txt_TedadT";
            this.LBL_Txt_TedadT.Text = "تعداد موجود";
            this.Txt_TedadT.Location = new System.Drawing.Point(50, 47);
            this.Txt_TedadT.Name = "Txt_TedadT";
            this.Txt_TedadT.Size = new System.Drawing.Size(160, 24);
            // 
            // radTextBox15
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_radTextBox15);
            this.Page_Bastebandi.Controls.Add(this.radTextBox15);
            this.LBL_radTextBox15.Location = new System.Drawing.Point(1090, 84);
            this.LBL_radTextBox15.Name = "LBL_radTextBox15";
            this.LBL_radTextBox15.Text = "انبار";
            this.radTextBox15.Location = new System.Drawing.Point(920, 81);
            this.radTextBox15.Name = "radTextBox15";
            this.radTextBox15.Size = new System.Drawing.Size(160, 24);
            // 
            // radTextBox16
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_radTextBox16);
            this.Page_Bastebandi.Controls.Add(this.radTextBox16);
            this.LBL_radTextBox16.Location = new System.Drawing.Point(800, 84);
            this.LBL_radTextBox16.Name = "LBL_radTextBox16";
            this.LBL_radTextBox16.Text = "گروه کالا";
            this.radTextBox16.Location = new System.Drawing.Point(630, 81);
            this.radTextBox16.Name = "radTextBox16";
            this.radTextBox16.Size = new System.Drawing.Size(160, 24);
            // 
            // radTextBox19
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_radTextBox19);
            this.Page_Bastebandi.Controls.Add(this.radTextBox19);
            this.LBL_radTextBox19.Location = new System.Drawing.Point(510, 84);
            this.LBL_radTextBox19.Name = "LBL_radTextBox19";
            this.LBL_radTextBox19.Text = "مقدار تبدیل";
            this.radTextBox19.Location = new System.Drawing.Point(340, 81);
            this.radTextBox19.Name = "radTextBox19";
            this.radTextBox19.Size = new System.Drawing.Size(160, 24);
            // 
            // radTextBox40
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_radTextBox40);
            this.Page_Bastebandi.Controls.Add(this.radTextBox40);
            this.LBL_radTextBox40.Location = new System.Drawing.Point(220, 84);
            this.LBL_radTextBox40.Name = "LBL_radTextBox40";
            this.LBL_radTextBox40.Text = "کارتن";
            this.radTextBox40.Location = new System.Drawing.Point(50, 81);
            this.radTextBox40.Name = "radTextBox40";
            this.radTextBox40.Size = new System.Drawing.Size(160, 24);
            // 
            // radTextBox41
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_radTextBox41);
            this.Page_Bastebandi.Controls.Add(this.radTextBox41);
            this.LBL_radTextBox41.Location = new System.Drawing.Point(1090, 118);
            this.LBL_radTextBox41.Name = "LBL_radTextBox41";
            this.LBL_radTextBox41.Text = "بسته";
            this.radTextBox41.Location = new System.Drawing.Point(920, 115);
            this.radTextBox41.Name = "radTextBox41";
            this.radTextBox41.Size = new System.Drawing.Size(160, 24);
            // 
            // radTextBox38
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_radTextBox38);
            this.Page_Bastebandi.Controls.Add(this.radTextBox38);
            this.LBL_radTextBox38.Location = new System.Drawing.Point(800, 118);
            this.LBL_radTextBox38.Name = "LBL_radTextBox38";
            this.LBL_radTextBox38.Text = "تعداد";
            this.radTextBox38.Location = new System.Drawing.Point(630, 115);
            this.radTextBox38.Name = "radTextBox38";
            this.radTextBox38.Size = new System.Drawing.Size(160, 24);
            // 
            // radTextBox48
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_radTextBox48);
            this.Page_Bastebandi.Controls.Add(this.radTextBox48);
            this.LBL_radTextBox48.Location = new System.Drawing.Point(510, 118);
            this.LBL_radTextBox48.Name = "LBL_radTextBox48";
            this.LBL_radTextBox48.Text = "مانده پالت";
            this.radTextBox48.Location = new System.Drawing.Point(340, 115);
            this.radTextBox48.Name = "radTextBox48";
            this.radTextBox48.Size = new System.Drawing.Size(160, 24);
            // 
            // radTextBox49
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_radTextBox49);
            this.Page_Bastebandi.Controls.Add(this.radTextBox49);
            this.LBL_radTextBox49.Location = new System.Drawing.Point(220, 118);
            this.LBL_radTextBox49.Name = "LBL_radTextBox49";
            this.LBL_radTextBox49.Text = "مانده کارتن";
            this.radTextBox49.Location = new System.Drawing.Point(50, 115);
            this.radTextBox49.Name = "radTextBox49";
            this.radTextBox49.Size = new System.Drawing.Size(160, 24);
            // 
            // radTextBox47
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_radTextBox47);
            this.Page_Bastebandi.Controls.Add(this.radTextBox47);
            this.LBL_radTextBox47.Location = new System.Drawing.Point(1090, 152);
            this.LBL_radTextBox47.Name = "LBL_radTextBox47";
            this.LBL_radTextBox47.Text = "مانده بسته";
            this.radTextBox47.Location = new System.Drawing.Point(920, 149);
            this.radTextBox47.Name = "radTextBox47";
            this.radTextBox47.Size = new System.Drawing.Size(160, 24);
            // 
            // radTextBox46
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_radTextBox46);
            this.Page_Bastebandi.Controls.Add(this.radTextBox46);
            this.LBL_radTextBox46.Location = new System.Drawing.Point(800, 152);
            this.LBL_radTextBox46.Name = "LBL_radTextBox46";
            this.LBL_radTextBox46.Text = "مانده تعداد";
            this.radTextBox46.Location = new System.Drawing.Point(630, 149);
            this.radTextBox46.Name = "radTextBox46";
            this.radTextBox46.Size = new System.Drawing.Size(160, 24);
            // 
            // radTextBox45
            // 
            this.Page_Bastebandi.Controls.Add(this.LBL_radTextBox45);
            this.Page_Bastebandi.Controls.Add(this.radTextBox45);
            this.LBL_radTextBox45.Location = new System.Drawing.Point(510, 152);
            this.LBL_radTextBox45.Name = "LBL_radTextBox45";
            this.LBL_radTextBox45.Text = "مانده کل";
            this.radTextBox45.Location = new System.Drawing.Point(340, 149);
            this.radTextBox45.Name = "radTextBox45";
            this.radTextBox45.Size = new System.Drawing.Size(160, 24);
            // 
            // radButton41
            // 
            this.Page_Bastebandi.Controls.Add(this.radButton41);
            this.radButton41.Location = new System.Drawing.Point(920, 190);
            this.radButton41.Name = "radButton41";
            this.radButton41.Size = new System.Drawing.Size(160, 30);
            this.radButton41.Text = "انتخاب کالا از موجودی";
            this.radButton41.Click += new System.EventHandler(this.radButton41_Click);
            // 
            // radButton40
            // 
            this.Page_Bastebandi.Controls.Add(this.radButton40);
            this.radButton40.Location = new System.Drawing.Point(630, 190);
            this.radButton40.Name = "radButton40";
            this.radButton40.Size = new System.Drawing.Size(160, 30);
            this.radButton40.Text = "ثبت تبدیل بسته بندی";
            this.radButton40.Click += new System.EventHandler(this.radButton40_Click);
            this.Page_NoeResidHavale = new Telerik.WinControls.UI.RadPageViewPage();
            this.Menu_NoeResidHavale = new Telerik.WinControls.UI.RadMenu();
            this.radMenuItem15 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem6 = new Telerik.WinControls.UI.RadMenuItem();
            this.radGroupBox15 = new Telerik.WinControls.UI.RadGroupBox();
            this.Grp_Havale = new Telerik.WinControls.UI.RadGroupBox();
            this.LBL_Txt_NoeResid1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NoeResid1 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NameHesab_Resid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHesab_Resid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_CodeHesab_Resid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab_Resid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NameHesab_Resid1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHesab_Resid1 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_CodeHesab_Resid1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab_Resid1 = new Telerik.WinControls.UI.RadTextBox();
            this.radButton159 = new Telerik.WinControls.UI.RadButton();
            this.radButton160 = new Telerik.WinControls.UI.RadButton();
            this.LBL_radTextBox20 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox20 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NameHesab_Havale = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHesab_Havale = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_CodeHesab_Havale = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab_Havale = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NameHesab_Havale1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHesab_Havale1 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_CodeHesab_Havale1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab_Havale1 = new Telerik.WinControls.UI.RadTextBox();
            this.radButton162 = new Telerik.WinControls.UI.RadButton();
            this.radButton161 = new Telerik.WinControls.UI.RadButton();
            this.Page_Havaleha = new Telerik.WinControls.UI.RadPageViewPage();
            this.Gv_Havaleha = new Telerik.WinControls.UI.RadGridView();
            this.LBL_T_NameKala = new Telerik.WinControls.UI.RadLabel();
            this.T_NameKala = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_Txt_AzTarikh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_AzTarikh = new BPersianCalender.BPersianCalenderTextBox();
            this.LBL_Txt_TaTarikh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TaTarikh = new BPersianCalender.BPersianCalenderTextBox();
            this.Page_Bank = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_TarifBank = new Telerik.WinControls.UI.RadGridView();
            this.CMS_Bank = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفبانکموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radButton163 = new Telerik.WinControls.UI.RadButton();
            this.LBL_Txt_JameDaryafti = new Telerik.WinControls.UI.RadLabel();
            this.Txt_JameDaryafti = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_jamepardakhtiha = new Telerik.WinControls.UI.RadLabel();
            this.Txt_jamepardakhtiha = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_MandeBank = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MandeBank = new Telerik.WinControls.UI.RadTextBox();
            this.Pnl_DastgahPoz = new System.Windows.Forms.Panel();
            this.LBL_Txt_NameBank_Poz = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameBank_Poz = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_Txt_CodeBank_Poz = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeBank_Poz = new Telerik.WinControls.UI.RadTextBox();
            this.Page_ListPakhsh = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_ListFactorFroosh = new Telerik.WinControls.UI.RadGridView();
            this.GV_ListPakhsh = new Telerik.WinControls.UI.RadGridView();
            this.Gv_MasoolPakhsh = new Telerik.WinControls.UI.RadGridView();
            // 
            // Page_NoeResidHavale
            // 
            this.PV_Main.Controls.Add(this.Page_NoeResidHavale);
            this.Page_NoeResidHavale.Controls.Add(this.radGroupBox15);
            this.Page_NoeResidHavale.Controls.Add(this.Grp_Havale);
            this.Page_NoeResidHavale.Controls.Add(this.Menu_NoeResidHavale);
            this.Page_NoeResidHavale.Name = "Page_NoeResidHavale";
            this.Page_NoeResidHavale.Text = "انواع رسید و حواله و مالیات";
            // 
            // Menu_NoeResidHavale
            // 
            this.Menu_NoeResidHavale.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radMenuItem15,
            this.radMenuItem6});
            this.Menu_NoeResidHavale.Name = "Menu_NoeResidHavale";
            // 
            // radMenuItem15
            // 
            this.radMenuItem15.Name = "radMenuItem15";
            this.radMenuItem15.Text = "انتخاب نوع رسید";
            this.radMenuItem15.Click += new System.EventHandler(this.radMenuItem15_Click);
            // 
            // radMenuItem6
            // 
            this.radMenuItem6.Name = "radMenuItem6";
            this.radMenuItem6.Text = "انتخاب نوع حواله";
            this.radMenuItem6.Click += new System.EventHandler(this.radMenuItem6_Click);
            // 
            // radGroupBox15
            // 
            this.radGroupBox15.Location = new System.Drawing.Point(300, 40);
            this.radGroupBox15.Name = "radGroupBox15";
            this.radGroupBox15.Size = new System.Drawing.Size(860, 200);
            this.radGroupBox15.Text = "حساب‌های نوع رسید";
            this.radGroupBox15.Click += new System.EventHandler(this.radGroupBox15_Click);
            // 
            // Txt_NoeResid1
            // 
            this.radGroupBox15.Controls.Add(this.LBL_Txt_NoeResid1);
            this.radGroupBox15.Controls.Add(this.Txt_NoeResid1);
            this.LBL_Txt_NoeResid1.Location = new System.Drawing.Point(750, 28);
            this.LBL_Txt_NoeResid1.Name = "LBL_Txt_NoeResid1";
            this.LBL_Txt_NoeResid1.Text = "نوع رسید";
            this.Txt_NoeResid1.Location = new System.Drawing.Point(580, 25);
            this.Txt_NoeResid1.Name = "Txt_NoeResid1";
            this.Txt_NoeResid1.Size = new System.Drawing.Size(160, 24);
            this.Txt_NoeResid1.TextChanged += new System.EventHandler(this.Txt_NoeResid1_TextChanged);
            // 
            // Txt_NameHesab_Resid
            // 
            this.radGroupBox15.Controls.Add(this.LBL_Txt_NameHesab_Resid);
            this.radGroupBox15.Controls.Add(this.Txt_NameHesab_Resid);
            this.LBL_Txt_NameHesab_Resid.Location = new System.Drawing.Point(750, 63);
            this.LBL_Txt_NameHesab_Resid.Name = "LBL_Txt_NameHesab_Resid";
            this.LBL_Txt_NameHesab_Resid.Text = "نام حساب بدهکار";
            this.Txt_NameHesab_Resid.Location = new System.Drawing.Point(580, 60);
            this.Txt_NameHesab_Resid.Name = "Txt_NameHesab_Resid";
            this.Txt_NameHesab_Resid.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_CodeHesab_Resid
            // 
            this.radGroupBox15.Controls.Add(this.LBL_Txt_CodeHesab_Resid);
            this.radGroupBox15.Controls.Add(this.Txt_CodeHesab_Resid);
            this.LBL_Txt_CodeHesab_Resid.Location = new System.Drawing.Point(430, 63);
            this.LBL_Txt_CodeHesab_Resid.Name = "LBL_Txt_CodeHesab_Resid";
            this.LBL_Txt_CodeHesab_Resid.Text = "کد حساب بدهکار";
            this.Txt_CodeHesab_Resid.Location = new System.Drawing.Point(260, 60);
            this.Txt_CodeHesab_Resid.Name = "Txt_CodeHesab_Resid";
            this.Txt_CodeHesab_Resid.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_NameHesab_Resid1
            // 
            this.radGroupBox15.Controls.Add(this.LBL_Txt_NameHesab_Resid1);
            this.radGroupBox15.Controls.Add(this.Txt_NameHesab_Resid1);
            this.LBL_Txt_NameHesab_Resid1.Location = new System.Drawing.Point(750, 98);
            this.LBL_Txt_NameHesab_Resid1.Name = "LBL_Txt_NameHesab_Resid1";
            this.LBL_Txt_NameHesab_Resid1.Text = "نام حساب بستانکار";
            this.Txt_NameHesab_Resid1.Location = new System.Drawing.Point(580, 95);
            this.Txt_NameHesab_Resid1.Name = "Txt_NameHesab_Resid1";
            this.Txt_NameHesab_Resid1.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_CodeHesab_Resid1
            // 
            this.radGroupBox15.Controls.Add(this.LBL_Txt_CodeHesab_Resid1);
            this.radGroupBox15.Controls.Add(this.Txt_CodeHesab_Resid1);
            this.LBL_Txt_CodeHesab_Resid1.Location = new System.Drawing.Point(430, 98);
            this.LBL_Txt_CodeHesab_Resid1.Name = "LBL_Txt_CodeHesab_Resid1";
            this.LBL_Txt_CodeHesab_Resid1.Text = "کد حساب بستانکار";
            this.Txt_CodeHesab_Resid1.Location = new System.Drawing.Point(260, 95);
            this.Txt_CodeHesab_Resid1.Name = "Txt_CodeHesab_Resid1";
            this.Txt_CodeHesab_Resid1.Size = new System.Drawing.Size(160, 24);
            // 
            // radButton159
            // 
            this.radGroupBox15.Controls.Add(this.radButton159);
            this.radButton159.Location = new System.Drawing.Point(580, 140);
            this.radButton159.Name = "radButton159";
            this.radButton159.Size = new System.Drawing.Size(160, 30);
            this.radButton159.Text = "بروزرسانی حساب‌های رسید";
            this.radButton159.Click += new System.EventHandler(this.radButton159_Click);
            // 
            // radButton160
            // 
            this.radGroupBox15.Controls.Add(this.radButton160);
            this.radButton160.Location = new System.Drawing.Point(260, 140);
            this.radButton160.Name = "radButton160";
            this.radButton160.Size = new System.Drawing.Size(160, 30);
            this.radButton160.Text = "حذف نوع رسید";
            this.radButton160.Click += new System.EventHandler(this.radButton160_Click);
            // 
            // Grp_Havale
            // 
            this.Grp_Havale.Location = new System.Drawing.Point(300, 250);
            this.Grp_Havale.Name = "Grp_Havale";
            this.Grp_Havale.Size = new System.Drawing.Size(860, 200);
            this.Grp_Havale.Text = "حساب‌های نوع حواله";
            // 
            // radTextBox20
            // 
            this.Grp_Havale.Controls.Add(this.LBL_radTextBox20);
            this.Grp_Havale.Controls.Add(this.radTextBox20);
            this.LBL_radTextBox20.Location = new System.Drawing.Point(750, 28);
            this.LBL_radTextBox20.Name = "LBL_radTextBox20";
            this.LBL_radTextBox20.Text = "نوع حواله";
            this.radTextBox20.Location = new System.Drawing.Point(580, 25);
            this.radTextBox20.Name = "radTextBox20";
            this.radTextBox20.Size = new System.Drawing.Size(160, 24);
            this.radTextBox20.TextChanged += new System.EventHandler(this.radTextBox20_TextChanged);
            // 
            // Txt_NameHesab_Havale
            // 
            this.Grp_Havale.Controls.Add(this.LBL_Txt_NameHesab_Havale);
            this.Grp_Havale.Controls.Add(this.Txt_NameHesab_Havale);
            this.LBL_Txt_NameHesab_Havale.Location = new System.Drawing.Point(750, 63);
            this.LBL_Txt_NameHesab_Havale.Name = "LBL_Txt_NameHesab_Havale";
            this.LBL_Txt_NameHesab_Havale.Text = "نام حساب بدهکار";
            this.Txt_NameHesab_Havale.Location = new System.Drawing.Point(580, 60);
            this.Txt_NameHesab_Havale.Name = "Txt_NameHesab_Havale";
            this.Txt_NameHesab_Havale.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_CodeHesab_Havale
            // 
            this.Grp_Havale.Controls.Add(this.LBL_Txt_CodeHesab_Havale);
            this.Grp_Havale.Controls.Add(this.Txt_CodeHesab_Havale);
            this.LBL_Txt_CodeHesab_Havale.Location = new System.Drawing.Point(430, 63);
            this.LBL_Txt_CodeHesab_Havale.Name = "LBL_Txt_CodeHesab_Havale";
            this.LBL_Txt_CodeHesab_Havale.Text = "کد حساب بدهکار";
            this.Txt_CodeHesab_Havale.Location = new System.Drawing.Point(260, 60);
            this.Txt_CodeHesab_Havale.Name = "Txt_CodeHesab_Havale";
            this.Txt_CodeHesab_Havale.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_NameHesab_Havale1
            // 
            this.Grp_Havale.Controls.Add(this.LBL_Txt_NameHesab_Havale1);
            this.Grp_Havale.Controls.Add(this.Txt_NameHesab_Havale1);
            this.LBL_Txt_NameHesab_Havale1.Location = new System.Drawing.Point(750, 98);
            this.LBL_Txt_NameHesab_Havale1.Name = "LBL_Txt_NameHesab_Havale1";
            this.LBL_Txt_NameHesab_Havale1.Text = "نام حساب بستانکار";
            this.Txt_NameHesab_Havale1.Location = new System.Drawing.Point(580, 95);
            this.Txt_NameHesab_Havale1.Name = "Txt_NameHesab_Havale1";
            this.Txt_NameHesab_Havale1.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_CodeHesab_Havale1
            // 
            this.Grp_Havale.Controls.Add(this.LBL_Txt_CodeHesab_Havale1);
            this.Grp_Havale.Controls.Add(this.Txt_CodeHesab_Havale1);
            this.LBL_Txt_CodeHesab_Havale1.Location = new System.Drawing.Point(430, 98);
            this.LBL_Txt_CodeHesab_Havale1.Name = "LBL_Txt_CodeHesab_Havale1";
            this.LBL_Txt_CodeHesab_Havale1.Text = "کد حساب بستانکار";
            this.Txt_CodeHesab_Havale1.Location = new System.Drawing.Point(260, 95);
            this.Txt_CodeHesab_Havale1.Name = "Txt_CodeHesab_Havale1";
            this.Txt_CodeHesab_Havale1.Size = new System.Drawing.Size(160, 24);
            // 
            // radButton162
            // 
            this.Grp_Havale.Controls.Add(this.radButton162);
            this.radButton162.Location = new System.Drawing.Point(580, 140);
            this.radButton162.Name = "radButton162";
            this.radButton162.Size = new System.Drawing.Size(160, 30);
            this.radButton162.Text = "بروزرسانی حساب‌های حواله";
            this.radButton162.Click += new System.EventHandler(this.radButton162_Click);
            // 
            // radButton161
            // 
            this.Grp_Havale.Controls.Add(this.radButton161);
            this.radButton161.Location = new System.Drawing.Point(260, 140);
            this.radButton161.Name = "radButton161";
            this.radButton161.Size = new System.Drawing.Size(160, 30);
            this.radButton161.Text = "حذف نوع حواله";
            this.radButton161.Click += new System.EventHandler(this.radButton161_Click);
            // ---- Accounting settings, chart-of-accounts lists and grid exports (MainForm.SarfaslTitr, MainForm.Tanzimat, MainForm.MarakezeShenavarExcel, MainForm.ExcelNoeOnvan, MainForm.CodeAsandeHesabdari, MainForm.FactorKharidTaeed, MainForm.CodeAsandeHesabdariNamayesh and MainForm.FactorForooshRadif)
            this.radButton94 = new Telerik.WinControls.UI.RadButton();
            this.radButton93 = new Telerik.WinControls.UI.RadButton();
            this.radButton92 = new Telerik.WinControls.UI.RadButton();
            this.radButton91 = new Telerik.WinControls.UI.RadButton();
            this.radButton90 = new Telerik.WinControls.UI.RadButton();
            this.حذفسرفصلموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Page_SoratMali = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_SoratMali = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Khoroji_SoratMali = new System.Windows.Forms.Panel();
            this.radButton114 = new Telerik.WinControls.UI.RadButton();
            this.Page_TitrVaOnvan = new Telerik.WinControls.UI.RadPageViewPage();
            this.LBL_Txt_Titr = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Titr = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_TanzimTitr = new Telerik.WinControls.UI.RadButton();
            this.LBL_Txt_Onvan1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Onvan1 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Panevasht1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Panevasht1 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Onvan2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Onvan2 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Panevasht2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Panevasht2 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Onvan3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Onvan3 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Panevasht3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Panevasht3 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Onvan4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Onvan4 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Panevasht4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Panevasht4 = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_TanzimPanevasht = new Telerik.WinControls.UI.RadButton();
            this.LBL_Txt_TitreFactor = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TitreFactor = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_namesherkat = new Telerik.WinControls.UI.RadLabel();
            this.Txt_namesherkat = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_PaneveshtFactor = new Telerik.WinControls.UI.RadLabel();
            this.Txt_PaneveshtFactor = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_TelefonFactor = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TelefonFactor = new Telerik.WinControls.UI.RadTextBox();
            this.radButton14 = new Telerik.WinControls.UI.RadButton();
            this.radCheckBox16 = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox11 = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox14 = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox15 = new Telerik.WinControls.UI.RadCheckBox();
            this.radButton15 = new Telerik.WinControls.UI.RadButton();
            this.Txt_BTN_T = new Telerik.WinControls.UI.RadButton();
            this.radButton99 = new Telerik.WinControls.UI.RadButton();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownButton8 = new Telerik.WinControls.UI.RadDropDownButton();
            this.Page_DastresiGozaresh = new Telerik.WinControls.UI.RadPageViewPage();
            this.LBL_Txt_CodePER = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodePER = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NamePER = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NamePER = new Telerik.WinControls.UI.RadDropDownList();
            this.CheckBox_NCHMSAFR = new Telerik.WinControls.UI.RadCheckBox();
            this.CheckBox_NCHMPAFR = new Telerik.WinControls.UI.RadCheckBox();
            this.CheckBox_NFFVTAFR = new Telerik.WinControls.UI.RadCheckBox();
            this.CheckBox_NFKHZPAFR = new Telerik.WinControls.UI.RadCheckBox();
            this.CheckBox_NFFAMTAGA = new Telerik.WinControls.UI.RadCheckBox();
            this.radButton89 = new Telerik.WinControls.UI.RadButton();
            this.Page_MahdoodiatSabt = new Telerik.WinControls.UI.RadPageViewPage();
            this.LBL_Txt_CodeHesab_Add2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab_Add2 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NameHesab_Add2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHesab_Add2 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Tedad_Add = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tedad_Add = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Baze = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Baze = new Telerik.WinControls.UI.RadTextBox();
            this.radButton21 = new Telerik.WinControls.UI.RadButton();
            this.LBL_Txt_RaseCheck = new Telerik.WinControls.UI.RadLabel();
            this.Txt_RaseCheck = new Telerik.WinControls.UI.RadTextBox();
            this.radButton19 = new Telerik.WinControls.UI.RadButton();
            this.Page_MarakezShenavar = new Telerik.WinControls.UI.RadPageViewPage();
            this.LBL_Txt_CodeHesab_msh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab_msh = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NameHesab_msh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHesab_msh = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_OnvanMsh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_OnvanMsh = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Bedehkari_msh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Bedehkari_msh = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_Txt_BestankariMsh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BestankariMsh = new Telerik.WinControls.UI.RadDropDownList();
            this.CheckBox_FB = new Telerik.WinControls.UI.RadCheckBox();
            this.CheckBox_FBE = new Telerik.WinControls.UI.RadCheckBox();
            this.CheckBox_Bedehkari = new Telerik.WinControls.UI.RadCheckBox();
            this.CheckBox_Bestankar = new Telerik.WinControls.UI.RadCheckBox();
            this.radButton31 = new Telerik.WinControls.UI.RadButton();
            this.LBL_radDropDownList14 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownList14 = new Telerik.WinControls.UI.RadDropDownList();
            this.GV_MSH = new Telerik.WinControls.UI.RadGridView();
            this.ثبتنهاییفاکتورثبتشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تاییدفاکتورثبتشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Pnl_Khoroji_FactorKharid = new System.Windows.Forms.Panel();
            this.radButton135 = new Telerik.WinControls.UI.RadButton();
            this.radButton134 = new Telerik.WinControls.UI.RadButton();
            this.LBL_Txt_JameMN = new Telerik.WinControls.UI.RadLabel();
            this.Txt_JameMN = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_JameMK = new Telerik.WinControls.UI.RadLabel();
            this.Txt_JameMK = new Telerik.WinControls.UI.RadTextBox();
            this.Pnl_Khoroji_AllSanad = new System.Windows.Forms.Panel();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Khoroji_AsnadDaryafti = new System.Windows.Forms.Panel();
            this.radButton16 = new Telerik.WinControls.UI.RadButton();
            this.radButton98 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Khoroji_AsnadPardakhti = new System.Windows.Forms.Panel();
            this.radButton22 = new Telerik.WinControls.UI.RadButton();
            this.radButton97 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Khoroji_VosooCheck = new System.Windows.Forms.Panel();
            this.radButton100 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Khoroji_CheckVosoolNashode = new System.Windows.Forms.Panel();
            this.radButton103 = new Telerik.WinControls.UI.RadButton();
            this.radButton102 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Khoroji_FactorForosh = new System.Windows.Forms.Panel();
            this.radButton133 = new Telerik.WinControls.UI.RadButton();
            this.radButton132 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Khoroji_Anbar = new System.Windows.Forms.Panel();
            this.radButton123 = new Telerik.WinControls.UI.RadButton();
            this.radButton122 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Khoroji_Kala = new System.Windows.Forms.Panel();
            this.radButton121 = new Telerik.WinControls.UI.RadButton();
            this.radButton120 = new Telerik.WinControls.UI.RadButton();
            this.Page_AsnadDaryafti_F = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Asnaddaryafti_F = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Khoroji_Asnaddaryafti_F = new System.Windows.Forms.Panel();
            this.radButton105 = new Telerik.WinControls.UI.RadButton();
            this.radButton104 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Khoroji_Serch_AsnadNaghd = new System.Windows.Forms.Panel();
            this.radButton111 = new Telerik.WinControls.UI.RadButton();
            this.radButton110 = new Telerik.WinControls.UI.RadButton();
            this.Page_PishFactor = new Telerik.WinControls.UI.RadPageViewPage();
            this.Gv_PishFactor = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Filter_PishFactor = new Telerik.WinControls.UI.RadPanel();
            this.radButton51 = new Telerik.WinControls.UI.RadButton();
            this.radButton49 = new Telerik.WinControls.UI.RadButton();
            this.radTextBox54 = new Telerik.WinControls.UI.RadTextBox();
            this.radDropDownList12 = new Telerik.WinControls.UI.RadDropDownList();
            this.radTextBox50 = new Telerik.WinControls.UI.RadTextBox();
            this.radTextBox51 = new Telerik.WinControls.UI.RadTextBox();
            this.radDropDownList10 = new Telerik.WinControls.UI.RadDropDownList();
            this.radDropDownList11 = new Telerik.WinControls.UI.RadDropDownList();
            this.radTextBox52 = new Telerik.WinControls.UI.RadTextBox();
            this.radTextBox53 = new Telerik.WinControls.UI.RadTextBox();
            this.Lbl_PishFactor_Name = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_PishFactor_Noe = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_PishFactor_Shomare = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_PishFactor_Vizitor = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_PishFactor_Tarikh = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_PishFactor_Mah = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_PishFactor_Mablagh = new Telerik.WinControls.UI.RadLabel();
            this.bPersianCalenderTextBox9 = new BPersianCalender.BPersianCalenderTextBox();
            this.Pnl_Khoroji_PishFactor = new System.Windows.Forms.Panel();
            this.radButton129 = new Telerik.WinControls.UI.RadButton();
            this.radButton128 = new Telerik.WinControls.UI.RadButton();
            this.Page_Bargashti = new Telerik.WinControls.UI.RadPageViewPage();
            this.Gv_Bargashti = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Khoroji_Bargashti = new System.Windows.Forms.Panel();
            this.radButton137 = new Telerik.WinControls.UI.RadButton();
            this.radButton136 = new Telerik.WinControls.UI.RadButton();
            this.Page_FBK = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_FBK = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Khoroji_FBK = new System.Windows.Forms.Panel();
            this.radButton139 = new Telerik.WinControls.UI.RadButton();
            this.radButton138 = new Telerik.WinControls.UI.RadButton();
            this.Page_Resid = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Resid = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Khoroji_Resid = new System.Windows.Forms.Panel();
            this.radButton125 = new Telerik.WinControls.UI.RadButton();
            this.radButton124 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Khoroji_Havaleha = new System.Windows.Forms.Panel();
            this.radButton127 = new Telerik.WinControls.UI.RadButton();
            this.radButton126 = new Telerik.WinControls.UI.RadButton();
            this.Page_GozareshListPakhsh = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_GozareshListPakhsh = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Khoroji_GozareshListPakhsh = new System.Windows.Forms.Panel();
            this.radButton117 = new Telerik.WinControls.UI.RadButton();
            this.radButton116 = new Telerik.WinControls.UI.RadButton();
            this.Page_Siasat = new Telerik.WinControls.UI.RadPageViewPage();
            this.Gv_Siasat = new Telerik.WinControls.UI.RadGridView();
            this.Page_Gozaresh2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGridView2 = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Khoroji_Gozaresh2 = new System.Windows.Forms.Panel();
            this.radButton113 = new Telerik.WinControls.UI.RadButton();
            this.radButton112 = new Telerik.WinControls.UI.RadButton();
            this.Page_Gozaresh3 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGridView3 = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Khoroji_Gozaresh3 = new System.Windows.Forms.Panel();
            this.radButton119 = new Telerik.WinControls.UI.RadButton();
            this.radButton118 = new Telerik.WinControls.UI.RadButton();
            this.Page_Gozaresh4 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGridView4 = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Khoroji_Gozaresh4 = new System.Windows.Forms.Panel();
            this.radButton109 = new Telerik.WinControls.UI.RadButton();
            // 
            // radButton94
            // 
            this.Pnl_Sarfasl.Controls.Add(this.radButton94);
            this.radButton94.Location = new System.Drawing.Point(740, 8);
            this.radButton94.Name = "radButton94";
            this.radButton94.Size = new System.Drawing.Size(140, 28);
            this.radButton94.Text = "سرفصل‌های کل";
            this.radButton94.Click += new System.EventHandler(this.radButton94_Click);
            // 
            // radButton93
            // 
            this.Pnl_Sarfasl.Controls.Add(this.radButton93);
            this.radButton93.Location = new System.Drawing.Point(590, 8);
            this.radButton93.Name = "radButton93";
            this.radButton93.Size = new System.Drawing.Size(140, 28);
            this.radButton93.Text = "حساب‌های سطح ۱";
            this.radButton93.Click += new System.EventHandler(this.radButton93_Click);
            // 
            // radButton92
            // 
            this.Pnl_Sarfasl.Controls.Add(this.radButton92);
            this.radButton92.Location = new System.Drawing.Point(440, 8);
            this.radButton92.Name = "radButton92";
            this.radButton92.Size = new System.Drawing.Size(140, 28);
            this.radButton92.Text = "حساب‌های سطح ۲";
            this.radButton92.Click += new System.EventHandler(this.radButton92_Click);
            // 
            // radButton91
            // 
            this.Pnl_Sarfasl.Controls.Add(this.radButton91);
            this.radButton91.Location = new System.Drawing.Point(290, 8);
            this.radButton91.Name = "radButton91";
            this.radButton91.Size = new System.Drawing.Size(140, 28);
            this.radButton91.Text = "حساب‌های سطح ۳";
            this.radButton91.Click += new System.EventHandler(this.radButton91_Click);
            // 
            // radButton90
            // 
            this.Pnl_Sarfasl.Controls.Add(this.radButton90);
            this.radButton90.Location = new System.Drawing.Point(140, 8);
            this.radButton90.Name = "radButton90";
            this.radButton90.Size = new System.Drawing.Size(140, 28);
            this.radButton90.Text = "حساب‌های سطح ۴";
            this.radButton90.Click += new System.EventHandler(this.radButton90_Click);
            // 
            // حذفسرفصلموردنظرToolStripMenuItem
            // 
            this.CMS_Sarfasl.Items.Add(this.حذفسرفصلموردنظرToolStripMenuItem);
            this.حذفسرفصلموردنظرToolStripMenuItem.Name = "حذفسرفصلموردنظرToolStripMenuItem";
            this.حذفسرفصلموردنظرToolStripMenuItem.Text = "حذف سرفصل مورد نظر";
            this.حذفسرفصلموردنظرToolStripMenuItem.Click += new System.EventHandler(this.حذفسرفصلموردنظرToolStripMenuItem_Click);
            this.GV_Sarfasl.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GV_Sarfasl_CellFormatting);
            // 
            // Page_SoratMali
            // 
            this.radPageView5.Controls.Add(this.Page_SoratMali);
            this.Page_SoratMali.Name = "Page_SoratMali";
            this.Page_SoratMali.Text = "صورت مالی";
            // 
            // GV_SoratMali
            // 
            this.Page_SoratMali.Controls.Add(this.GV_SoratMali);
            this.GV_SoratMali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_SoratMali.Name = "GV_SoratMali";
            this.GV_SoratMali.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { HeaderText = "ردیف", Name = "ROW" });
            this.GV_SoratMali.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { HeaderText = "کد حساب", Name = "ID" });
            this.GV_SoratMali.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { HeaderText = "نام حساب", Name = "Name" });
            this.GV_SoratMali.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { HeaderText = "بدهکار", Name = "Bedehi" });
            this.GV_SoratMali.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { HeaderText = "بستانکار", Name = "Bedtankar" });
            this.GV_SoratMali.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { HeaderText = "مانده بدهکار", Name = "MandeBedehi" });
            this.GV_SoratMali.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { HeaderText = "مانده بستانکار", Name = "MandeBestankari" });
            // 
            // Pnl_Khoroji_SoratMali
            // 
            this.Page_SoratMali.Controls.Add(this.Pnl_Khoroji_SoratMali);
            this.Pnl_Khoroji_SoratMali.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_SoratMali.Name = "Pnl_Khoroji_SoratMali";
            this.Pnl_Khoroji_SoratMali.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton114
            // 
            this.Pnl_Khoroji_SoratMali.Controls.Add(this.radButton114);
            this.radButton114.Location = new System.Drawing.Point(1030, 6);
            this.radButton114.Name = "radButton114";
            this.radButton114.Size = new System.Drawing.Size(150, 28);
            this.radButton114.Text = "انتخاب ستون‌ها";
            this.radButton114.Click += new System.EventHandler(this.radButton114_Click);
            // 
            // Page_TitrVaOnvan
            // 
            this.PV_Main.Controls.Add(this.Page_TitrVaOnvan);
            this.Page_TitrVaOnvan.Name = "Page_TitrVaOnvan";
            this.Page_TitrVaOnvan.Text = "تیتر و پانوشت گزارش‌ها";
            // 
            // LBL_Txt_Titr
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_Titr);
            this.LBL_Txt_Titr.Location = new System.Drawing.Point(1060, 13);
            this.LBL_Txt_Titr.Name = "LBL_Txt_Titr";
            this.LBL_Txt_Titr.Text = "تیتر گزارش‌ها";
            // 
            // Txt_Titr
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_Titr);
            this.Txt_Titr.Location = new System.Drawing.Point(750, 10);
            this.Txt_Titr.Name = "Txt_Titr";
            this.Txt_Titr.Size = new System.Drawing.Size(300, 24);
            // 
            // Btn_TanzimTitr
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Btn_TanzimTitr);
            this.Btn_TanzimTitr.Location = new System.Drawing.Point(580, 8);
            this.Btn_TanzimTitr.Name = "Btn_TanzimTitr";
            this.Btn_TanzimTitr.Size = new System.Drawing.Size(150, 28);
            this.Btn_TanzimTitr.Text = "ثبت تیتر";
            this.Btn_TanzimTitr.Click += new System.EventHandler(this.Btn_TanzimTitr_Click_1);
            // 
            // LBL_Txt_Onvan1
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_Onvan1);
            this.LBL_Txt_Onvan1.Location = new System.Drawing.Point(1060, 47);
            this.LBL_Txt_Onvan1.Name = "LBL_Txt_Onvan1";
            this.LBL_Txt_Onvan1.Text = "عنوان 1";
            // 
            // Txt_Onvan1
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_Onvan1);
            this.Txt_Onvan1.Location = new System.Drawing.Point(750, 44);
            this.Txt_Onvan1.Name = "Txt_Onvan1";
            this.Txt_Onvan1.Size = new System.Drawing.Size(300, 24);
            // 
            // LBL_Txt_Panevasht1
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_Panevasht1);
            this.LBL_Txt_Panevasht1.Location = new System.Drawing.Point(640, 47);
            this.LBL_Txt_Panevasht1.Name = "LBL_Txt_Panevasht1";
            this.LBL_Txt_Panevasht1.Text = "پانوشت 1";
            // 
            // Txt_Panevasht1
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_Panevasht1);
            this.Txt_Panevasht1.Location = new System.Drawing.Point(330, 44);
            this.Txt_Panevasht1.Name = "Txt_Panevasht1";
            this.Txt_Panevasht1.Size = new System.Drawing.Size(300, 24);
            // 
            // LBL_Txt_Onvan2
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_Onvan2);
            this.LBL_Txt_Onvan2.Location = new System.Drawing.Point(1060, 81);
            this.LBL_Txt_Onvan2.Name = "LBL_Txt_Onvan2";
            this.LBL_Txt_Onvan2.Text = "عنوان 2";
            // 
            // Txt_Onvan2
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_Onvan2);
            this.Txt_Onvan2.Location = new System.Drawing.Point(750, 78);
            this.Txt_Onvan2.Name = "Txt_Onvan2";
            this.Txt_Onvan2.Size = new System.Drawing.Size(300, 24);
            // 
            // LBL_Txt_Panevasht2
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_Panevasht2);
            this.LBL_Txt_Panevasht2.Location = new System.Drawing.Point(640, 81);
            this.LBL_Txt_Panevasht2.Name = "LBL_Txt_Panevasht2";
            this.LBL_Txt_Panevasht2.Text = "پانوشت 2";
            // 
            // Txt_Panevasht2
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_Panevasht2);
            this.Txt_Panevasht2.Location = new System.Drawing.Point(330, 78);
            this.Txt_Panevasht2.Name = "Txt_Panevasht2";
            this.Txt_Panevasht2.Size = new System.Drawing.Size(300, 24);
            // 
            // LBL_Txt_Onvan3
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_Onvan3);
            this.LBL_Txt_Onvan3.Location = new System.Drawing.Point(1060, 115);
            this.LBL_Txt_Onvan3.Name = "LBL_Txt_Onvan3";
            this.LBL_Txt_Onvan3.Text = "عنوان 3";
            // 
            // Txt_Onvan3
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_Onvan3);
            this.Txt_Onvan3.Location = new System.Drawing.Point(750, 112);
            this.Txt_Onvan3.Name = "Txt_Onvan3";
            this.Txt_Onvan3.Size = new System.Drawing.Size(300, 24);
            // 
            // LBL_Txt_Panevasht3
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_Panevasht3);
            this.LBL_Txt_Panevasht3.Location = new System.Drawing.Point(640, 115);
            this.LBL_Txt_Panevasht3.Name = "LBL_Txt_Panevasht3";
            this.LBL_Txt_Panevasht3.Text = "پانوشت 3";
            // 
            // Txt_Panevasht3
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_Panevasht3);
            this.Txt_Panevasht3.Location = new System.Drawing.Point(330, 112);
            this.Txt_Panevasht3.Name = "Txt_Panevasht3";
            this.Txt_Panevasht3.Size = new System.Drawing.Size(300, 24);
            // 
            // LBL_Txt_Onvan4
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_Onvan4);
            this.LBL_Txt_Onvan4.Location = new System.Drawing.Point(1060, 149);
            this.LBL_Txt_Onvan4.Name = "LBL_Txt_Onvan4";
            this.LBL_Txt_Onvan4.Text = "عنوان 4";
            // 
            // Txt_Onvan4
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_Onvan4);
            this.Txt_Onvan4.Location = new System.Drawing.Point(750, 146);
            this.Txt_Onvan4.Name = "Txt_Onvan4";
            this.Txt_Onvan4.Size = new System.Drawing.Size(300, 24);
            // 
            // LBL_Txt_Panevasht4
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_Panevasht4);
            this.LBL_Txt_Panevasht4.Location = new System.Drawing.Point(640, 149);
            this.LBL_Txt_Panevasht4.Name = "LBL_Txt_Panevasht4";
            this.LBL_Txt_Panevasht4.Text = "پانوشت 4";
            // 
            // Txt_Panevasht4
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_Panevasht4);
            this.Txt_Panevasht4.Location = new System.Drawing.Point(330, 146);
            this.Txt_Panevasht4.Name = "Txt_Panevasht4";
            this.Txt_Panevasht4.Size = new System.Drawing.Size(300, 24);
            // 
            // Btn_TanzimPanevasht
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Btn_TanzimPanevasht);
            this.Btn_TanzimPanevasht.Location = new System.Drawing.Point(170, 180);
            this.Btn_TanzimPanevasht.Name = "Btn_TanzimPanevasht";
            this.Btn_TanzimPanevasht.Size = new System.Drawing.Size(160, 28);
            this.Btn_TanzimPanevasht.Text = "ثبت عنوان‌ها و پانوشت‌ها";
            this.Btn_TanzimPanevasht.Click += new System.EventHandler(this.Btn_TanzimPanevasht_Click_1);
            // 
            // LBL_Txt_TitreFactor
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_TitreFactor);
            this.LBL_Txt_TitreFactor.Location = new System.Drawing.Point(1060, 233);
            this.LBL_Txt_TitreFactor.Name = "LBL_Txt_TitreFactor";
            this.LBL_Txt_TitreFactor.Text = "تیتر فاکتور";
            // 
            // Txt_TitreFactor
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_TitreFactor);
            this.Txt_TitreFactor.Location = new System.Drawing.Point(750, 230);
            this.Txt_TitreFactor.Name = "Txt_TitreFactor";
            this.Txt_TitreFactor.Size = new System.Drawing.Size(300, 24);
            // 
            // LBL_Txt_namesherkat
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_namesherkat);
            this.LBL_Txt_namesherkat.Location = new System.Drawing.Point(640, 233);
            this.LBL_Txt_namesherkat.Name = "LBL_Txt_namesherkat";
            this.LBL_Txt_namesherkat.Text = "نام شرکت";
            // 
            // Txt_namesherkat
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_namesherkat);
            this.Txt_namesherkat.Location = new System.Drawing.Point(330, 230);
            this.Txt_namesherkat.Name = "Txt_namesherkat";
            this.Txt_namesherkat.Size = new System.Drawing.Size(300, 24);
            // 
            // LBL_Txt_PaneveshtFactor
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_PaneveshtFactor);
            this.LBL_Txt_PaneveshtFactor.Location = new System.Drawing.Point(1060, 267);
            this.LBL_Txt_PaneveshtFactor.Name = "LBL_Txt_PaneveshtFactor";
            this.LBL_Txt_PaneveshtFactor.Text = "آدرس (پانوشت فاکتور)";
            // 
            // Txt_PaneveshtFactor
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_PaneveshtFactor);
            this.Txt_PaneveshtFactor.Location = new System.Drawing.Point(750, 264);
            this.Txt_PaneveshtFactor.Name = "Txt_PaneveshtFactor";
            this.Txt_PaneveshtFactor.Size = new System.Drawing.Size(300, 24);
            // 
            // LBL_Txt_TelefonFactor
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_TelefonFactor);
            this.LBL_Txt_TelefonFactor.Location = new System.Drawing.Point(640, 267);
            this.LBL_Txt_TelefonFactor.Name = "LBL_Txt_TelefonFactor";
            this.LBL_Txt_TelefonFactor.Text = "تلفن";
            // 
            // Txt_TelefonFactor
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_TelefonFactor);
            this.Txt_TelefonFactor.Location = new System.Drawing.Point(330, 264);
            this.Txt_TelefonFactor.Name = "Txt_TelefonFactor";
            this.Txt_TelefonFactor.Size = new System.Drawing.Size(300, 24);
            // 
            // radButton14
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.radButton14);
            this.radButton14.Location = new System.Drawing.Point(170, 298);
            this.radButton14.Name = "radButton14";
            this.radButton14.Size = new System.Drawing.Size(160, 28);
            this.radButton14.Text = "ثبت سربرگ فاکتور";
            this.radButton14.Click += new System.EventHandler(this.radButton14_Click_1);
            // 
            // radCheckBox16
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.radCheckBox16);
            this.radCheckBox16.Location = new System.Drawing.Point(960, 350);
            this.radCheckBox16.Name = "radCheckBox16";
            this.radCheckBox16.Size = new System.Drawing.Size(200, 24);
            this.radCheckBox16.Text = "نمایش عنوان 1";
            // 
            // radCheckBox11
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.radCheckBox11);
            this.radCheckBox11.Location = new System.Drawing.Point(750, 350);
            this.radCheckBox11.Name = "radCheckBox11";
            this.radCheckBox11.Size = new System.Drawing.Size(200, 24);
            this.radCheckBox11.Text = "نمایش عنوان 2";
            // 
            // radCheckBox14
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.radCheckBox14);
            this.radCheckBox14.Location = new System.Drawing.Point(540, 350);
            this.radCheckBox14.Name = "radCheckBox14";
            this.radCheckBox14.Size = new System.Drawing.Size(200, 24);
            this.radCheckBox14.Text = "نمایش عنوان 3";
            // 
            // radCheckBox15
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.radCheckBox15);
            this.radCheckBox15.Location = new System.Drawing.Point(330, 350);
            this.radCheckBox15.Name = "radCheckBox15";
            this.radCheckBox15.Size = new System.Drawing.Size(200, 24);
            this.radCheckBox15.Text = "نمایش عنوان 4";
            // 
            // radButton15
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.radButton15);
            this.radButton15.Location = new System.Drawing.Point(170, 350);
            this.radButton15.Name = "radButton15";
            this.radButton15.Size = new System.Drawing.Size(160, 28);
            this.radButton15.Text = "ثبت عنوان‌های نمایشی";
            this.radButton15.Click += new System.EventHandler(this.radButton15_Click_1);
            // 
            // Txt_BTN_T
            // 
            this.Page_HesabAshkhas.Controls.Add(this.Txt_BTN_T);
            this.Txt_BTN_T.Location = new System.Drawing.Point(170, 10);
            this.Txt_BTN_T.Name = "Txt_BTN_T";
            this.Txt_BTN_T.Size = new System.Drawing.Size(160, 28);
            this.Txt_BTN_T.Text = "ثبت حساب برای نوع شخص";
            this.Txt_BTN_T.Click += new System.EventHandler(this.Txt_BTN_T_Click_1);
            this.Txt_mahiat.Items.AddRange(new object[] { "بدهکار تجاری", "بدهکار غیر تجاری", "بستانکار تجاری", "بستانکار غیر تجاری", "پرسنل" });
            this.Txt_CodeHesab_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CodeHesab_T_KeyDown);
            // 
            // radButton99
            // 
            this.Page_HesabAshkhas.Controls.Add(this.radButton99);
            this.radButton99.Location = new System.Drawing.Point(170, 44);
            this.radButton99.Name = "radButton99";
            this.radButton99.Size = new System.Drawing.Size(160, 28);
            this.radButton99.Text = "ثبت حساب اصلی سرفصل";
            this.radButton99.Click += new System.EventHandler(this.radButton99_Click_1);
            this.Txt_CodeHesabAsli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CodeHesabAsli_KeyDown);
            this.Txt_CodeHesabAsli.TextChanged += new System.EventHandler(this.Txt_CodeHesabAsli_TextChanged);
            this.Txt_NameHesabAsli.TextChanged += new System.EventHandler(this.Txt_NameHesabAsli_TextChanged);
            this.Txt_NameHesabSarfasl.Items.AddRange(new object[] {
            "حساب اسناد دریافتنی",
            "حساب اسناد درجریان وصول",
            "حساب اسناد پرداختنی",
            "حساب فرم دریافت",
            "حساب نقدی فرم دریافت",
            "حساب کارتخوان فرم دریافت",
            "حساب چکهای فرم دریافت",
            "حساب تخفیف نقدی فرم دریافت",
            "حساب بالانس فرم دریافت",
            "حساب فاکتور فروش",
            "حساب تخفیف حجمی فاکتور فروش",
            "حساب تخفیف سطری فاکتور فروش",
            "حساب فاکتور خرید",
            "حساب فاکتور برگشت از خرید",
            "حساب فاکتور برگشت از فروش",
            "حساب دریافت تضامین",
            "حساب عودت تضامین"});
            this.Txt_NameHesabSarfasl.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_NameHesabSarfasl_SelectedIndexChanged);
            // 
            // radLabel19
            // 
            this.Page_HesabAshkhas.Controls.Add(this.radLabel19);
            this.radLabel19.Location = new System.Drawing.Point(640, 115);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Text = "نوع سند تضامین";
            // 
            // radDropDownButton8
            // 
            this.Page_HesabAshkhas.Controls.Add(this.radDropDownButton8);
            this.radDropDownButton8.Location = new System.Drawing.Point(430, 110);
            this.radDropDownButton8.Name = "radDropDownButton8";
            this.radDropDownButton8.Size = new System.Drawing.Size(200, 28);
            this.radDropDownButton8.Text = "انواع سند";
            // 
            // Page_DastresiGozaresh
            // 
            this.PV_Main.Controls.Add(this.Page_DastresiGozaresh);
            this.Page_DastresiGozaresh.Name = "Page_DastresiGozaresh";
            this.Page_DastresiGozaresh.Text = "دسترسی گزارش‌های مالی";
            // 
            // LBL_Txt_CodePER
            // 
            this.Page_DastresiGozaresh.Controls.Add(this.LBL_Txt_CodePER);
            this.LBL_Txt_CodePER.Location = new System.Drawing.Point(1070, 13);
            this.LBL_Txt_CodePER.Name = "LBL_Txt_CodePER";
            this.LBL_Txt_CodePER.Text = "کد شخص";
            // 
            // Txt_CodePER
            // 
            this.Page_DastresiGozaresh.Controls.Add(this.Txt_CodePER);
            this.Txt_CodePER.Location = new System.Drawing.Point(960, 10);
            this.Txt_CodePER.Name = "Txt_CodePER";
            this.Txt_CodePER.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodePER.TextChanged += new System.EventHandler(this.Txt_CodePER_TextChanged);
            // 
            // LBL_Txt_NamePER
            // 
            this.Page_DastresiGozaresh.Controls.Add(this.LBL_Txt_NamePER);
            this.LBL_Txt_NamePER.Location = new System.Drawing.Point(830, 13);
            this.LBL_Txt_NamePER.Name = "LBL_Txt_NamePER";
            this.LBL_Txt_NamePER.Text = "نام شخص";
            // 
            // Txt_NamePER
            // 
            this.Page_DastresiGozaresh.Controls.Add(this.Txt_NamePER);
            this.Txt_NamePER.Location = new System.Drawing.Point(620, 10);
            this.Txt_NamePER.Name = "Txt_NamePER";
            this.Txt_NamePER.Size = new System.Drawing.Size(200, 24);
            this.Txt_NamePER.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_NamePER_SelectedIndexChanged);
            // 
            // CheckBox_NCHMSAFR
            // 
            this.Page_DastresiGozaresh.Controls.Add(this.CheckBox_NCHMSAFR);
            this.CheckBox_NCHMSAFR.Location = new System.Drawing.Point(960, 50);
            this.CheckBox_NCHMSAFR.Name = "CheckBox_NCHMSAFR";
            this.CheckBox_NCHMSAFR.Size = new System.Drawing.Size(200, 24);
            this.CheckBox_NCHMSAFR.Text = "گزارش NCHMSAFR";
            // 
            // CheckBox_NCHMPAFR
            // 
            this.Page_DastresiGozaresh.Controls.Add(this.CheckBox_NCHMPAFR);
            this.CheckBox_NCHMPAFR.Location = new System.Drawing.Point(960, 80);
            this.CheckBox_NCHMPAFR.Name = "CheckBox_NCHMPAFR";
            this.CheckBox_NCHMPAFR.Size = new System.Drawing.Size(200, 24);
            this.CheckBox_NCHMPAFR.Text = "گزارش NCHMPAFR";
            // 
            // CheckBox_NFFVTAFR
            // 
            this.Page_DastresiGozaresh.Controls.Add(this.CheckBox_NFFVTAFR);
            this.CheckBox_NFFVTAFR.Location = new System.Drawing.Point(960, 110);
            this.CheckBox_NFFVTAFR.Name = "CheckBox_NFFVTAFR";
            this.CheckBox_NFFVTAFR.Size = new System.Drawing.Size(200, 24);
            this.CheckBox_NFFVTAFR.Text = "گزارش NFFVTAFR";
            // 
            // CheckBox_NFKHZPAFR
            // 
            this.Page_DastresiGozaresh.Controls.Add(this.CheckBox_NFKHZPAFR);
            this.CheckBox_NFKHZPAFR.Location = new System.Drawing.Point(960, 140);
            this.CheckBox_NFKHZPAFR.Name = "CheckBox_NFKHZPAFR";
            this.CheckBox_NFKHZPAFR.Size = new System.Drawing.Size(200, 24);
            this.CheckBox_NFKHZPAFR.Text = "گزارش NFKHZPAFR";
            // 
            // CheckBox_NFFAMTAGA
            // 
            this.Page_DastresiGozaresh.Controls.Add(this.CheckBox_NFFAMTAGA);
            this.CheckBox_NFFAMTAGA.Location = new System.Drawing.Point(960, 170);
            this.CheckBox_NFFAMTAGA.Name = "CheckBox_NFFAMTAGA";
            this.CheckBox_NFFAMTAGA.Size = new System.Drawing.Size(200, 24);
            this.CheckBox_NFFAMTAGA.Text = "گزارش NFFAMTAGA";
            // 
            // radButton89
            // 
            this.Page_DastresiGozaresh.Controls.Add(this.radButton89);
            this.radButton89.Location = new System.Drawing.Point(170, 200);
            this.radButton89.Name = "radButton89";
            this.radButton89.Size = new System.Drawing.Size(160, 28);
            this.radButton89.Text = "ثبت دسترسی گزارش‌ها";
            this.radButton89.Click += new System.EventHandler(this.radButton89_Click_1);
            // 
            // Page_MahdoodiatSabt
            // 
            this.PV_Main.Controls.Add(this.Page_MahdoodiatSabt);
            this.Page_MahdoodiatSabt.Name = "Page_MahdoodiatSabt";
            this.Page_MahdoodiatSabt.Text = "محدودیت ثبت و راس چک";
            // 
            // LBL_Txt_CodeHesab_Add2
            // 
            this.Page_MahdoodiatSabt.Controls.Add(this.LBL_Txt_CodeHesab_Add2);
            this.LBL_Txt_CodeHesab_Add2.Location = new System.Drawing.Point(1070, 13);
            this.LBL_Txt_CodeHesab_Add2.Name = "LBL_Txt_CodeHesab_Add2";
            this.LBL_Txt_CodeHesab_Add2.Text = "کد حساب (Space)";
            // 
            // Txt_CodeHesab_Add2
            // 
            this.Page_MahdoodiatSabt.Controls.Add(this.Txt_CodeHesab_Add2);
            this.Txt_CodeHesab_Add2.Location = new System.Drawing.Point(960, 10);
            this.Txt_CodeHesab_Add2.Name = "Txt_CodeHesab_Add2";
            this.Txt_CodeHesab_Add2.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeHesab_Add2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radTextBox2_KeyDown);
            // 
            // LBL_Txt_NameHesab_Add2
            // 
            this.Page_MahdoodiatSabt.Controls.Add(this.LBL_Txt_NameHesab_Add2);
            this.LBL_Txt_NameHesab_Add2.Location = new System.Drawing.Point(830, 13);
            this.LBL_Txt_NameHesab_Add2.Name = "LBL_Txt_NameHesab_Add2";
            this.LBL_Txt_NameHesab_Add2.Text = "نام حساب";
            // 
            // Txt_NameHesab_Add2
            // 
            this.Page_MahdoodiatSabt.Controls.Add(this.Txt_NameHesab_Add2);
            this.Txt_NameHesab_Add2.Location = new System.Drawing.Point(620, 10);
            this.Txt_NameHesab_Add2.Name = "Txt_NameHesab_Add2";
            this.Txt_NameHesab_Add2.Size = new System.Drawing.Size(200, 24);
            // 
            // LBL_Txt_Tedad_Add
            // 
            this.Page_MahdoodiatSabt.Controls.Add(this.LBL_Txt_Tedad_Add);
            this.LBL_Txt_Tedad_Add.Location = new System.Drawing.Point(1070, 47);
            this.LBL_Txt_Tedad_Add.Name = "LBL_Txt_Tedad_Add";
            this.LBL_Txt_Tedad_Add.Text = "تعداد ثبت";
            // 
            // Txt_Tedad_Add
            // 
            this.Page_MahdoodiatSabt.Controls.Add(this.Txt_Tedad_Add);
            this.Txt_Tedad_Add.Location = new System.Drawing.Point(960, 44);
            this.Txt_Tedad_Add.Name = "Txt_Tedad_Add";
            this.Txt_Tedad_Add.Size = new System.Drawing.Size(100, 24);
            // 
            // LBL_Txt_Baze
            // 
            this.Page_MahdoodiatSabt.Controls.Add(this.LBL_Txt_Baze);
            this.LBL_Txt_Baze.Location = new System.Drawing.Point(830, 47);
            this.LBL_Txt_Baze.Name = "LBL_Txt_Baze";
            this.LBL_Txt_Baze.Text = "بازه (روز)";
            // 
            // Txt_Baze
            // 
            this.Page_MahdoodiatSabt.Controls.Add(this.Txt_Baze);
            this.Txt_Baze.Location = new System.Drawing.Point(620, 44);
            this.Txt_Baze.Name = "Txt_Baze";
            this.Txt_Baze.Size = new System.Drawing.Size(200, 24);
            // 
            // radButton21
            // 
            this.Page_MahdoodiatSabt.Controls.Add(this.radButton21);
            this.radButton21.Location = new System.Drawing.Point(170, 42);
            this.radButton21.Name = "radButton21";
            this.radButton21.Size = new System.Drawing.Size(160, 28);
            this.radButton21.Text = "اعمال محدودیت ثبت";
            this.radButton21.Click += new System.EventHandler(this.radButton21_Click);
            // 
            // LBL_Txt_RaseCheck
            // 
            this.Page_MahdoodiatSabt.Controls.Add(this.LBL_Txt_RaseCheck);
            this.LBL_Txt_RaseCheck.Location = new System.Drawing.Point(1070, 103);
            this.LBL_Txt_RaseCheck.Name = "LBL_Txt_RaseCheck";
            this.LBL_Txt_RaseCheck.Text = "راس چک (روز)";
            // 
            // Txt_RaseCheck
            // 
            this.Page_MahdoodiatSabt.Controls.Add(this.Txt_RaseCheck);
            this.Txt_RaseCheck.Location = new System.Drawing.Point(960, 100);
            this.Txt_RaseCheck.Name = "Txt_RaseCheck";
            this.Txt_RaseCheck.Size = new System.Drawing.Size(100, 24);
            // 
            // radButton19
            // 
            this.Page_MahdoodiatSabt.Controls.Add(this.radButton19);
            this.radButton19.Location = new System.Drawing.Point(170, 98);
            this.radButton19.Name = "radButton19";
            this.radButton19.Size = new System.Drawing.Size(160, 28);
            this.radButton19.Text = "ثبت راس چک";
            this.radButton19.Click += new System.EventHandler(this.radButton19_Click);
            // 
            // Page_MarakezShenavar
            // 
            this.PV_Main.Controls.Add(this.Page_MarakezShenavar);
            this.Page_MarakezShenavar.Name = "Page_MarakezShenavar";
            this.Page_MarakezShenavar.Text = "مراکز شناور";
            this.PV_Main.SelectedPageChanged += new System.EventHandler(this.PV_Main_SelectedPageChanged);
            // 
            // LBL_Txt_CodeHesab_msh
            // 
            this.Page_MarakezShenavar.Controls.Add(this.LBL_Txt_CodeHesab_msh);
            this.LBL_Txt_CodeHesab_msh.Location = new System.Drawing.Point(1070, 13);
            this.LBL_Txt_CodeHesab_msh.Name = "LBL_Txt_CodeHesab_msh";
            this.LBL_Txt_CodeHesab_msh.Text = "کد حساب (Space)";
            // 
            // Txt_CodeHesab_msh
            // 
            this.Page_MarakezShenavar.Controls.Add(this.Txt_CodeHesab_msh);
            this.Txt_CodeHesab_msh.Location = new System.Drawing.Point(960, 10);
            this.Txt_CodeHesab_msh.Name = "Txt_CodeHesab_msh";
            this.Txt_CodeHesab_msh.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeHesab_msh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CodeHesab_msh_KeyDown);
            this.Txt_CodeHesab_msh.TextChanged += new System.EventHandler(this.radTextBox1_TextChanged);
            // 
            // LBL_Txt_NameHesab_msh
            // 
            this.Page_MarakezShenavar.Controls.Add(this.LBL_Txt_NameHesab_msh);
            this.LBL_Txt_NameHesab_msh.Location = new System.Drawing.Point(830, 13);
            this.LBL_Txt_NameHesab_msh.Name = "LBL_Txt_NameHesab_msh";
            this.LBL_Txt_NameHesab_msh.Text = "نام حساب";
            // 
            // Txt_NameHesab_msh
            // 
            this.Page_MarakezShenavar.Controls.Add(this.Txt_NameHesab_msh);
            this.Txt_NameHesab_msh.Location = new System.Drawing.Point(620, 10);
            this.Txt_NameHesab_msh.Name = "Txt_NameHesab_msh";
            this.Txt_NameHesab_msh.Size = new System.Drawing.Size(200, 24);
            // 
            // LBL_Txt_OnvanMsh
            // 
            this.Page_MarakezShenavar.Controls.Add(this.LBL_Txt_OnvanMsh);
            this.LBL_Txt_OnvanMsh.Location = new System.Drawing.Point(530, 13);
            this.LBL_Txt_OnvanMsh.Name = "LBL_Txt_OnvanMsh";
            this.LBL_Txt_OnvanMsh.Text = "عنوان مرکز";
            // 
            // Txt_OnvanMsh
            // 
            this.Page_MarakezShenavar.Controls.Add(this.Txt_OnvanMsh);
            this.Txt_OnvanMsh.Location = new System.Drawing.Point(320, 10);
            this.Txt_OnvanMsh.Name = "Txt_OnvanMsh";
            this.Txt_OnvanMsh.Size = new System.Drawing.Size(200, 24);
            // 
            // LBL_Txt_Bedehkari_msh
            // 
            this.Page_MarakezShenavar.Controls.Add(this.LBL_Txt_Bedehkari_msh);
            this.LBL_Txt_Bedehkari_msh.Location = new System.Drawing.Point(1070, 47);
            this.LBL_Txt_Bedehkari_msh.Name = "LBL_Txt_Bedehkari_msh";
            this.LBL_Txt_Bedehkari_msh.Text = "عنوان بدهکار";
            // 
            // Txt_Bedehkari_msh
            // 
            this.Page_MarakezShenavar.Controls.Add(this.Txt_Bedehkari_msh);
            this.Txt_Bedehkari_msh.Location = new System.Drawing.Point(860, 44);
            this.Txt_Bedehkari_msh.Name = "Txt_Bedehkari_msh";
            this.Txt_Bedehkari_msh.Size = new System.Drawing.Size(200, 24);
            // 
            // LBL_Txt_BestankariMsh
            // 
            this.Page_MarakezShenavar.Controls.Add(this.LBL_Txt_BestankariMsh);
            this.LBL_Txt_BestankariMsh.Location = new System.Drawing.Point(730, 47);
            this.LBL_Txt_BestankariMsh.Name = "LBL_Txt_BestankariMsh";
            this.LBL_Txt_BestankariMsh.Text = "عنوان بستانکار";
            // 
            // Txt_BestankariMsh
            // 
            this.Page_MarakezShenavar.Controls.Add(this.Txt_BestankariMsh);
            this.Txt_BestankariMsh.Location = new System.Drawing.Point(520, 44);
            this.Txt_BestankariMsh.Name = "Txt_BestankariMsh";
            this.Txt_BestankariMsh.Size = new System.Drawing.Size(200, 24);
            // 
            // CheckBox_FB
            // 
            this.Page_MarakezShenavar.Controls.Add(this.CheckBox_FB);
            this.CheckBox_FB.Location = new System.Drawing.Point(960, 80);
            this.CheckBox_FB.Name = "CheckBox_FB";
            this.CheckBox_FB.Size = new System.Drawing.Size(200, 24);
            this.CheckBox_FB.Text = "وابسته به بدهکار";
            this.CheckBox_FB.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.CheckBox_FB_ToggleStateChanged);
            // 
            // CheckBox_FBE
            // 
            this.Page_MarakezShenavar.Controls.Add(this.CheckBox_FBE);
            this.CheckBox_FBE.Location = new System.Drawing.Point(750, 80);
            this.CheckBox_FBE.Name = "CheckBox_FBE";
            this.CheckBox_FBE.Size = new System.Drawing.Size(200, 24);
            this.CheckBox_FBE.Text = "وابسته به بستانکار";
            this.CheckBox_FBE.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.CheckBox_FBE_ToggleStateChanged);
            // 
            // CheckBox_Bedehkari
            // 
            this.Page_MarakezShenavar.Controls.Add(this.CheckBox_Bedehkari);
            this.CheckBox_Bedehkari.Location = new System.Drawing.Point(540, 80);
            this.CheckBox_Bedehkari.Name = "CheckBox_Bedehkari";
            this.CheckBox_Bedehkari.Size = new System.Drawing.Size(200, 24);
            this.CheckBox_Bedehkari.Text = "فقط بدهکار";
            this.CheckBox_Bedehkari.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.CheckBox_Bedehkari_ToggleStateChanged);
            // 
            // CheckBox_Bestankar
            // 
            this.Page_MarakezShenavar.Controls.Add(this.CheckBox_Bestankar);
            this.CheckBox_Bestankar.Location = new System.Drawing.Point(330, 80);
            this.CheckBox_Bestankar.Name = "CheckBox_Bestankar";
            this.CheckBox_Bestankar.Size = new System.Drawing.Size(200, 24);
            this.CheckBox_Bestankar.Text = "فقط بستانکار";
            this.CheckBox_Bestankar.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.CheckBox_Bestankar_ToggleStateChanged);
            // 
            // radButton31
            // 
            this.Page_MarakezShenavar.Controls.Add(this.radButton31);
            this.radButton31.Location = new System.Drawing.Point(170, 78);
            this.radButton31.Name = "radButton31";
            this.radButton31.Size = new System.Drawing.Size(160, 28);
            this.radButton31.Text = "ثبت مرکز شناور";
            this.radButton31.Click += new System.EventHandler(this.radButton31_Click_1);
            // 
            // LBL_radDropDownList14
            // 
            this.Page_MarakezShenavar.Controls.Add(this.LBL_radDropDownList14);
            this.LBL_radDropDownList14.Location = new System.Drawing.Point(1070, 123);
            this.LBL_radDropDownList14.Name = "LBL_radDropDownList14";
            this.LBL_radDropDownList14.Text = "مرکز شناور";
            // 
            // radDropDownList14
            // 
            this.Page_MarakezShenavar.Controls.Add(this.radDropDownList14);
            this.radDropDownList14.Location = new System.Drawing.Point(860, 120);
            this.radDropDownList14.Name = "radDropDownList14";
            this.radDropDownList14.Size = new System.Drawing.Size(200, 24);
            this.radDropDownList14.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList14_SelectedIndexChanged_1);
            // 
            // GV_MSH
            // 
            this.Page_MarakezShenavar.Controls.Add(this.GV_MSH);
            this.GV_MSH.Location = new System.Drawing.Point(10, 160);
            this.GV_MSH.Name = "GV_MSH";
            this.GV_MSH.Size = new System.Drawing.Size(1160, 420);
            // 
            // ثبتنهاییفاکتورثبتشدهToolStripMenuItem
            // 
            this.CMS_FactorKharid.Items.Add(this.ثبتنهاییفاکتورثبتشدهToolStripMenuItem);
            this.ثبتنهاییفاکتورثبتشدهToolStripMenuItem.Name = "ثبتنهاییفاکتورثبتشدهToolStripMenuItem";
            this.ثبتنهاییفاکتورثبتشدهToolStripMenuItem.Text = "ثبت نهایی فاکتور ثبت شده";
            this.ثبتنهاییفاکتورثبتشدهToolStripMenuItem.Click += new System.EventHandler(this.ثبتنهاییفاکتورثبتشدهToolStripMenuItem_Click);
            // 
            // تاییدفاکتورثبتشدهToolStripMenuItem
            // 
            this.CMS_FactorKharid.Items.Add(this.تاییدفاکتورثبتشدهToolStripMenuItem);
            this.تاییدفاکتورثبتشدهToolStripMenuItem.Name = "تاییدفاکتورثبتشدهToolStripMenuItem";
            this.تاییدفاکتورثبتشدهToolStripMenuItem.Text = "تایید فاکتور ثبت شده";
            this.تاییدفاکتورثبتشدهToolStripMenuItem.Click += new System.EventHandler(this.تاییدفاکتورثبتشدهToolStripMenuItem_Click);
            // 
            // Pnl_Khoroji_FactorKharid
            // 
            this.Page_FactorKharid.Controls.Add(this.Pnl_Khoroji_FactorKharid);
            this.Pnl_Khoroji_FactorKharid.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_FactorKharid.Name = "Pnl_Khoroji_FactorKharid";
            this.Pnl_Khoroji_FactorKharid.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton135
            // 
            this.Pnl_Khoroji_FactorKharid.Controls.Add(this.radButton135);
            this.radButton135.Location = new System.Drawing.Point(1030, 6);
            this.radButton135.Name = "radButton135";
            this.radButton135.Size = new System.Drawing.Size(150, 28);
            this.radButton135.Text = "خروجی اکسل";
            this.radButton135.Click += new System.EventHandler(this.radButton135_Click);
            // 
            // radButton134
            // 
            this.Pnl_Khoroji_FactorKharid.Controls.Add(this.radButton134);
            this.radButton134.Location = new System.Drawing.Point(870, 6);
            this.radButton134.Name = "radButton134";
            this.radButton134.Size = new System.Drawing.Size(150, 28);
            this.radButton134.Text = "انتخاب ستون‌ها";
            this.radButton134.Click += new System.EventHandler(this.radButton134_Click);
            // 
            // LBL_Txt_JameMN
            // 
            this.Pnl_Khoroji_FactorKharid.Controls.Add(this.LBL_Txt_JameMN);
            this.LBL_Txt_JameMN.Location = new System.Drawing.Point(660, 11);
            this.LBL_Txt_JameMN.Name = "LBL_Txt_JameMN";
            this.LBL_Txt_JameMN.Text = "جمع مبلغ نهایی";
            // 
            // Txt_JameMN
            // 
            this.Pnl_Khoroji_FactorKharid.Controls.Add(this.Txt_JameMN);
            this.Txt_JameMN.Location = new System.Drawing.Point(500, 8);
            this.Txt_JameMN.Name = "Txt_JameMN";
            this.Txt_JameMN.Size = new System.Drawing.Size(150, 24);
            this.Txt_JameMN.ReadOnly = true;
            // 
            // LBL_Txt_JameMK
            // 
            this.Pnl_Khoroji_FactorKharid.Controls.Add(this.LBL_Txt_JameMK);
            this.LBL_Txt_JameMK.Location = new System.Drawing.Point(380, 11);
            this.LBL_Txt_JameMK.Name = "LBL_Txt_JameMK";
            this.LBL_Txt_JameMK.Text = "جمع مانده";
            // 
            // Txt_JameMK
            // 
            this.Pnl_Khoroji_FactorKharid.Controls.Add(this.Txt_JameMK);
            this.Txt_JameMK.Location = new System.Drawing.Point(220, 8);
            this.Txt_JameMK.Name = "Txt_JameMK";
            this.Txt_JameMK.Size = new System.Drawing.Size(150, 24);
            this.Txt_JameMK.ReadOnly = true;
            this.GV_Kala.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GV_Kala_CellFormatting);
            // 
            // Pnl_Khoroji_AllSanad
            // 
            this.Page_Asnad.Controls.Add(this.Pnl_Khoroji_AllSanad);
            this.Pnl_Khoroji_AllSanad.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_AllSanad.Name = "Pnl_Khoroji_AllSanad";
            this.Pnl_Khoroji_AllSanad.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton3
            // 
            this.Pnl_Khoroji_AllSanad.Controls.Add(this.radButton3);
            this.radButton3.Location = new System.Drawing.Point(1030, 6);
            this.radButton3.Name = "radButton3";
            this.radButton3.Size = new System.Drawing.Size(150, 28);
            this.radButton3.Text = "خروجی اکسل";
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click_1);
            // 
            // Pnl_Khoroji_AsnadDaryafti
            // 
            this.Page_AsnadDaryafti.Controls.Add(this.Pnl_Khoroji_AsnadDaryafti);
            this.Pnl_Khoroji_AsnadDaryafti.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_AsnadDaryafti.Name = "Pnl_Khoroji_AsnadDaryafti";
            this.Pnl_Khoroji_AsnadDaryafti.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton16
            // 
            this.Pnl_Khoroji_AsnadDaryafti.Controls.Add(this.radButton16);
            this.radButton16.Location = new System.Drawing.Point(1030, 6);
            this.radButton16.Name = "radButton16";
            this.radButton16.Size = new System.Drawing.Size(150, 28);
            this.radButton16.Text = "خروجی اکسل";
            this.radButton16.Click += new System.EventHandler(this.radButton16_Click);
            // 
            // radButton98
            // 
            this.Pnl_Khoroji_AsnadDaryafti.Controls.Add(this.radButton98);
            this.radButton98.Location = new System.Drawing.Point(870, 6);
            this.radButton98.Name = "radButton98";
            this.radButton98.Size = new System.Drawing.Size(150, 28);
            this.radButton98.Text = "انتخاب ستون‌ها";
            this.radButton98.Click += new System.EventHandler(this.radButton98_Click);
            // 
            // Pnl_Khoroji_AsnadPardakhti
            // 
            this.Page_AsnadPardakhti.Controls.Add(this.Pnl_Khoroji_AsnadPardakhti);
            this.Pnl_Khoroji_AsnadPardakhti.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_AsnadPardakhti.Name = "Pnl_Khoroji_AsnadPardakhti";
            this.Pnl_Khoroji_AsnadPardakhti.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton22
            // 
            this.Pnl_Khoroji_AsnadPardakhti.Controls.Add(this.radButton22);
            this.radButton22.Location = new System.Drawing.Point(1030, 6);
            this.radButton22.Name = "radButton22";
            this.radButton22.Size = new System.Drawing.Size(150, 28);
            this.radButton22.Text = "خروجی اکسل";
            this.radButton22.Click += new System.EventHandler(this.radButton22_Click);
            // 
            // radButton97
            // 
            this.Pnl_Khoroji_AsnadPardakhti.Controls.Add(this.radButton97);
            this.radButton97.Location = new System.Drawing.Point(870, 6);
            this.radButton97.Name = "radButton97";
            this.radButton97.Size = new System.Drawing.Size(150, 28);
            this.radButton97.Text = "انتخاب ستون‌ها";
            this.radButton97.Click += new System.EventHandler(this.radButton97_Click);
            // 
            // Pnl_Khoroji_VosooCheck
            // 
            this.Page_VosooCheck.Controls.Add(this.Pnl_Khoroji_VosooCheck);
            this.Pnl_Khoroji_VosooCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_VosooCheck.Name = "Pnl_Khoroji_VosooCheck";
            this.Pnl_Khoroji_VosooCheck.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton100
            // 
            this.Pnl_Khoroji_VosooCheck.Controls.Add(this.radButton100);
            this.radButton100.Location = new System.Drawing.Point(1030, 6);
            this.radButton100.Name = "radButton100";
            this.radButton100.Size = new System.Drawing.Size(150, 28);
            this.radButton100.Text = "انتخاب ستون‌ها";
            this.radButton100.Click += new System.EventHandler(this.radButton100_Click);
            // 
            // Pnl_Khoroji_CheckVosoolNashode
            // 
            this.Page_CheckVosoolNashode.Controls.Add(this.Pnl_Khoroji_CheckVosoolNashode);
            this.Pnl_Khoroji_CheckVosoolNashode.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_CheckVosoolNashode.Name = "Pnl_Khoroji_CheckVosoolNashode";
            this.Pnl_Khoroji_CheckVosoolNashode.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton103
            // 
            this.Pnl_Khoroji_CheckVosoolNashode.Controls.Add(this.radButton103);
            this.radButton103.Location = new System.Drawing.Point(1030, 6);
            this.radButton103.Name = "radButton103";
            this.radButton103.Size = new System.Drawing.Size(150, 28);
            this.radButton103.Text = "خروجی اکسل";
            this.radButton103.Click += new System.EventHandler(this.radButton103_Click);
            // 
            // radButton102
            // 
            this.Pnl_Khoroji_CheckVosoolNashode.Controls.Add(this.radButton102);
            this.radButton102.Location = new System.Drawing.Point(870, 6);
            this.radButton102.Name = "radButton102";
            this.radButton102.Size = new System.Drawing.Size(150, 28);
            this.radButton102.Text = "انتخاب ستون‌ها";
            this.radButton102.Click += new System.EventHandler(this.radButton102_Click);
            // 
            // Pnl_Khoroji_FactorForosh
            // 
            this.Page_FactorForosh.Controls.Add(this.Pnl_Khoroji_FactorForosh);
            this.Pnl_Khoroji_FactorForosh.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_FactorForosh.Name = "Pnl_Khoroji_FactorForosh";
            this.Pnl_Khoroji_FactorForosh.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton133
            // 
            this.Pnl_Khoroji_FactorForosh.Controls.Add(this.radButton133);
            this.radButton133.Location = new System.Drawing.Point(1030, 6);
            this.radButton133.Name = "radButton133";
            this.radButton133.Size = new System.Drawing.Size(150, 28);
            this.radButton133.Text = "خروجی اکسل";
            this.radButton133.Click += new System.EventHandler(this.radButton133_Click);
            // 
            // radButton132
            // 
            this.Pnl_Khoroji_FactorForosh.Controls.Add(this.radButton132);
            this.radButton132.Location = new System.Drawing.Point(870, 6);
            this.radButton132.Name = "radButton132";
            this.radButton132.Size = new System.Drawing.Size(150, 28);
            this.radButton132.Text = "انتخاب ستون‌ها";
            this.radButton132.Click += new System.EventHandler(this.radButton132_Click);
            // 
            // radButton49
            // 
            this.Pnl_Khoroji_FactorForosh.Controls.Add(this.radButton49);
            this.radButton49.Location = new System.Drawing.Point(10, 6);
            this.radButton49.Name = "radButton49";
            this.radButton49.Size = new System.Drawing.Size(150, 28);
            this.radButton49.Text = "فاکتور فروش جدید";
            this.radButton49.Click += new System.EventHandler(this.radButton49_Click);
            // 
            // Pnl_Khoroji_Anbar
            // 
            this.Page_Anbarha.Controls.Add(this.Pnl_Khoroji_Anbar);
            this.Pnl_Khoroji_Anbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_Anbar.Name = "Pnl_Khoroji_Anbar";
            this.Pnl_Khoroji_Anbar.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton123
            // 
            this.Pnl_Khoroji_Anbar.Controls.Add(this.radButton123);
            this.radButton123.Location = new System.Drawing.Point(1030, 6);
            this.radButton123.Name = "radButton123";
            this.radButton123.Size = new System.Drawing.Size(150, 28);
            this.radButton123.Text = "خروجی اکسل";
            this.radButton123.Click += new System.EventHandler(this.radButton123_Click);
            // 
            // radButton122
            // 
            this.Pnl_Khoroji_Anbar.Controls.Add(this.radButton122);
            this.radButton122.Location = new System.Drawing.Point(870, 6);
            this.radButton122.Name = "radButton122";
            this.radButton122.Size = new System.Drawing.Size(150, 28);
            this.radButton122.Text = "انتخاب ستون‌ها";
            this.radButton122.Click += new System.EventHandler(this.radButton122_Click);
            // 
            // Pnl_Khoroji_Kala
            // 
            this.Page_Kala.Controls.Add(this.Pnl_Khoroji_Kala);
            this.Pnl_Khoroji_Kala.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_Kala.Name = "Pnl_Khoroji_Kala";
            this.Pnl_Khoroji_Kala.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton121
            // 
            this.Pnl_Khoroji_Kala.Controls.Add(this.radButton121);
            this.radButton121.Location = new System.Drawing.Point(1030, 6);
            this.radButton121.Name = "radButton121";
            this.radButton121.Size = new System.Drawing.Size(150, 28);
            this.radButton121.Text = "خروجی اکسل";
            this.radButton121.Click += new System.EventHandler(this.radButton121_Click);
            // 
            // radButton120
            // 
            this.Pnl_Khoroji_Kala.Controls.Add(this.radButton120);
            this.radButton120.Location = new System.Drawing.Point(870, 6);
            this.radButton120.Name = "radButton120";
            this.radButton120.Size = new System.Drawing.Size(150, 28);
            this.radButton120.Text = "انتخاب ستون‌ها";
            this.radButton120.Click += new System.EventHandler(this.radButton120_Click);
            // 
            // Page_AsnadDaryafti_F
            // 
            this.PV_Check.Controls.Add(this.Page_AsnadDaryafti_F);
            this.Page_AsnadDaryafti_F.Name = "Page_AsnadDaryafti_F";
            this.Page_AsnadDaryafti_F.Text = "اسناد دریافتی فرم دریافت";
            // 
            // GV_Asnaddaryafti_F
            // 
            this.Page_AsnadDaryafti_F.Controls.Add(this.GV_Asnaddaryafti_F);
            this.GV_Asnaddaryafti_F.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Asnaddaryafti_F.Name = "GV_Asnaddaryafti_F";
            // 
            // Pnl_Khoroji_Asnaddaryafti_F
            // 
            this.Page_AsnadDaryafti_F.Controls.Add(this.Pnl_Khoroji_Asnaddaryafti_F);
            this.Pnl_Khoroji_Asnaddaryafti_F.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_Asnaddaryafti_F.Name = "Pnl_Khoroji_Asnaddaryafti_F";
            this.Pnl_Khoroji_Asnaddaryafti_F.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton105
            // 
            this.Pnl_Khoroji_Asnaddaryafti_F.Controls.Add(this.radButton105);
            this.radButton105.Location = new System.Drawing.Point(1030, 6);
            this.radButton105.Name = "radButton105";
            this.radButton105.Size = new System.Drawing.Size(150, 28);
            this.radButton105.Text = "خروجی اکسل";
            this.radButton105.Click += new System.EventHandler(this.radButton105_Click);
            // 
            // radButton104
            // 
            this.Pnl_Khoroji_Asnaddaryafti_F.Controls.Add(this.radButton104);
            this.radButton104.Location = new System.Drawing.Point(870, 6);
            this.radButton104.Name = "radButton104";
            this.radButton104.Size = new System.Drawing.Size(150, 28);
            this.radButton104.Text = "انتخاب ستون‌ها";
            this.radButton104.Click += new System.EventHandler(this.radButton104_Click);
            // 
            // Pnl_Khoroji_Serch_AsnadNaghd
            // 
            this.Page_SerchAsnadNaghd.Controls.Add(this.Pnl_Khoroji_Serch_AsnadNaghd);
            this.Pnl_Khoroji_Serch_AsnadNaghd.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_Serch_AsnadNaghd.Name = "Pnl_Khoroji_Serch_AsnadNaghd";
            this.Pnl_Khoroji_Serch_AsnadNaghd.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton111
            // 
            this.Pnl_Khoroji_Serch_AsnadNaghd.Controls.Add(this.radButton111);
            this.radButton111.Location = new System.Drawing.Point(1030, 6);
            this.radButton111.Name = "radButton111";
            this.radButton111.Size = new System.Drawing.Size(150, 28);
            this.radButton111.Text = "خروجی اکسل";
            this.radButton111.Click += new System.EventHandler(this.radButton111_Click);
            // 
            // radButton110
            // 
            this.Pnl_Khoroji_Serch_AsnadNaghd.Controls.Add(this.radButton110);
            this.radButton110.Location = new System.Drawing.Point(870, 6);
            this.radButton110.Name = "radButton110";
            this.radButton110.Size = new System.Drawing.Size(150, 28);
            this.radButton110.Text = "انتخاب ستون‌ها";
            this.radButton110.Click += new System.EventHandler(this.radButton110_Click);
            // 
            // Page_PishFactor
            // 
            this.PV_Main.Controls.Add(this.Page_PishFactor);
            this.Page_PishFactor.Name = "Page_PishFactor";
            this.Page_PishFactor.Text = "پیش فاکتورها";
            // 
            // Gv_PishFactor
            // 
            this.Page_PishFactor.Controls.Add(this.Gv_PishFactor);
            this.Gv_PishFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gv_PishFactor.Name = "Gv_PishFactor";
            this.Gv_PishFactor.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Radif_PishFactor", HeaderText = "ردیف" });
            // 
            // Pnl_Khoroji_PishFactor
            // 
            this.Page_PishFactor.Controls.Add(this.Pnl_Khoroji_PishFactor);
            this.Pnl_Khoroji_PishFactor.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_PishFactor.Name = "Pnl_Khoroji_PishFactor";
            this.Pnl_Khoroji_PishFactor.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton129
            // 
            this.Pnl_Khoroji_PishFactor.Controls.Add(this.radButton129);
            this.radButton129.Location = new System.Drawing.Point(1030, 6);
            this.radButton129.Name = "radButton129";
            this.radButton129.Size = new System.Drawing.Size(150, 28);
            this.radButton129.Text = "خروجی اکسل";
            this.radButton129.Click += new System.EventHandler(this.radButton129_Click);
            // 
            // radButton128
            // 
            this.Pnl_Khoroji_PishFactor.Controls.Add(this.radButton128);
            this.radButton128.Location = new System.Drawing.Point(870, 6);
            this.radButton128.Name = "radButton128";
            this.radButton128.Size = new System.Drawing.Size(150, 28);
            this.radButton128.Text = "انتخاب ستون‌ها";
            this.radButton128.Click += new System.EventHandler(this.radButton128_Click);
            // 
            // Pnl_Filter_PishFactor
            // 
            this.Page_PishFactor.Controls.Add(this.Pnl_Filter_PishFactor);
            this.Pnl_Filter_PishFactor.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Filter_PishFactor.Name = "Pnl_Filter_PishFactor";
            this.Pnl_Filter_PishFactor.Size = new System.Drawing.Size(1190, 72);
            // 
            // Lbl_PishFactor_Name
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.Lbl_PishFactor_Name);
            this.Lbl_PishFactor_Name.Location = new System.Drawing.Point(1135, 9);
            this.Lbl_PishFactor_Name.Name = "Lbl_PishFactor_Name";
            this.Lbl_PishFactor_Name.Text = "نام خریدار";
            // 
            // radTextBox54
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.radTextBox54);
            this.radTextBox54.Location = new System.Drawing.Point(1030, 6);
            this.radTextBox54.Name = "radTextBox54";
            this.radTextBox54.Size = new System.Drawing.Size(100, 24);
            this.radTextBox54.TextChanged += new System.EventHandler(this.radTextBox54_TextChanged);
            // 
            // Lbl_PishFactor_Noe
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.Lbl_PishFactor_Noe);
            this.Lbl_PishFactor_Noe.Location = new System.Drawing.Point(965, 9);
            this.Lbl_PishFactor_Noe.Name = "Lbl_PishFactor_Noe";
            this.Lbl_PishFactor_Noe.Text = "نوع فاکتور";
            // 
            // radDropDownList12
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.radDropDownList12);
            this.radDropDownList12.Location = new System.Drawing.Point(860, 6);
            this.radDropDownList12.Name = "radDropDownList12";
            this.radDropDownList12.Size = new System.Drawing.Size(100, 24);
            this.radDropDownList12.Items.AddRange(new object[] { "پیش فاکتور", "فاکتور فروش" });
            this.radDropDownList12.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList12_SelectedIndexChanged);
            // 
            // Lbl_PishFactor_Shomare
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.Lbl_PishFactor_Shomare);
            this.Lbl_PishFactor_Shomare.Location = new System.Drawing.Point(745, 9);
            this.Lbl_PishFactor_Shomare.Name = "Lbl_PishFactor_Shomare";
            this.Lbl_PishFactor_Shomare.Text = "شماره فاکتور";
            // 
            // radTextBox50
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.radTextBox50);
            this.radTextBox50.Location = new System.Drawing.Point(640, 6);
            this.radTextBox50.Name = "radTextBox50";
            this.radTextBox50.Size = new System.Drawing.Size(100, 24);
            this.radTextBox50.TextChanged += new System.EventHandler(this.radTextBox50_TextChanged);
            // 
            // Lbl_PishFactor_Vizitor
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.Lbl_PishFactor_Vizitor);
            this.Lbl_PishFactor_Vizitor.Location = new System.Drawing.Point(525, 9);
            this.Lbl_PishFactor_Vizitor.Name = "Lbl_PishFactor_Vizitor";
            this.Lbl_PishFactor_Vizitor.Text = "نام ویزیتور";
            // 
            // radTextBox51
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.radTextBox51);
            this.radTextBox51.Location = new System.Drawing.Point(420, 6);
            this.radTextBox51.Name = "radTextBox51";
            this.radTextBox51.Size = new System.Drawing.Size(100, 24);
            this.radTextBox51.TextChanged += new System.EventHandler(this.radTextBox51_TextChanged);
            // 
            // Lbl_PishFactor_Tarikh
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.Lbl_PishFactor_Tarikh);
            this.Lbl_PishFactor_Tarikh.Location = new System.Drawing.Point(1135, 41);
            this.Lbl_PishFactor_Tarikh.Name = "Lbl_PishFactor_Tarikh";
            this.Lbl_PishFactor_Tarikh.Text = "تا تاریخ";
            // 
            // bPersianCalenderTextBox9
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.bPersianCalenderTextBox9);
            this.bPersianCalenderTextBox9.Location = new System.Drawing.Point(1030, 38);
            this.bPersianCalenderTextBox9.Name = "bPersianCalenderTextBox9";
            this.bPersianCalenderTextBox9.Size = new System.Drawing.Size(100, 24);
            this.bPersianCalenderTextBox9.TextChanged += new System.EventHandler(this.bPersianCalenderTextBox9_TextChanged);
            // 
            // Lbl_PishFactor_Mah
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.Lbl_PishFactor_Mah);
            this.Lbl_PishFactor_Mah.Location = new System.Drawing.Point(965, 41);
            this.Lbl_PishFactor_Mah.Name = "Lbl_PishFactor_Mah";
            this.Lbl_PishFactor_Mah.Text = "از ماه / تا ماه";
            // 
            // radDropDownList11
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.radDropDownList11);
            this.radDropDownList11.Location = new System.Drawing.Point(860, 38);
            this.radDropDownList11.Name = "radDropDownList11";
            this.radDropDownList11.Size = new System.Drawing.Size(100, 24);
            this.radDropDownList11.Items.AddRange(new object[] { "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" });
            // 
            // Lbl_PishFactor_Mablagh
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.Lbl_PishFactor_Mablagh);
            this.Lbl_PishFactor_Mablagh.Location = new System.Drawing.Point(635, 41);
            this.Lbl_PishFactor_Mablagh.Name = "Lbl_PishFactor_Mablagh";
            this.Lbl_PishFactor_Mablagh.Text = "از مبلغ / تا مبلغ";
            // 
            // radTextBox52
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.radTextBox52);
            this.radTextBox52.Location = new System.Drawing.Point(530, 38);
            this.radTextBox52.Name = "radTextBox52";
            this.radTextBox52.Size = new System.Drawing.Size(100, 24);
            this.radTextBox52.Text = "0";
            // 
            // radDropDownList10
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.radDropDownList10);
            this.radDropDownList10.Location = new System.Drawing.Point(750, 38);
            this.radDropDownList10.Name = "radDropDownList10";
            this.radDropDownList10.Size = new System.Drawing.Size(100, 24);
            this.radDropDownList10.Items.AddRange(new object[] { "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" });
            this.radDropDownList10.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList10_SelectedIndexChanged);
            // 
            // radTextBox53
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.radTextBox53);
            this.radTextBox53.Location = new System.Drawing.Point(420, 38);
            this.radTextBox53.Name = "radTextBox53";
            this.radTextBox53.Size = new System.Drawing.Size(100, 24);
            this.radTextBox53.Text = "0";
            this.radTextBox53.TextChanged += new System.EventHandler(this.radTextBox53_TextChanged);
            // 
            // radButton51
            // 
            this.Pnl_Filter_PishFactor.Controls.Add(this.radButton51);
            this.radButton51.Location = new System.Drawing.Point(10, 6);
            this.radButton51.Name = "radButton51";
            this.radButton51.Size = new System.Drawing.Size(150, 28);
            this.radButton51.Text = "پیش فاکتور جدید";
            this.radButton51.Click += new System.EventHandler(this.radButton51_Click);
            // 
            // Page_Bargashti
            // 
            this.PV_Main.Controls.Add(this.Page_Bargashti);
            this.Page_Bargashti.Name = "Page_Bargashti";
            this.Page_Bargashti.Text = "فاکتورهای برگشت از فروش";
            // 
            // Gv_Bargashti
            // 
            this.Page_Bargashti.Controls.Add(this.Gv_Bargashti);
            this.Gv_Bargashti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gv_Bargashti.Name = "Gv_Bargashti";
            // 
            // Pnl_Khoroji_Bargashti
            // 
            this.Page_Bargashti.Controls.Add(this.Pnl_Khoroji_Bargashti);
            this.Pnl_Khoroji_Bargashti.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_Bargashti.Name = "Pnl_Khoroji_Bargashti";
            this.Pnl_Khoroji_Bargashti.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton137
            // 
            this.Pnl_Khoroji_Bargashti.Controls.Add(this.radButton137);
            this.radButton137.Location = new System.Drawing.Point(1030, 6);
            this.radButton137.Name = "radButton137";
            this.radButton137.Size = new System.Drawing.Size(150, 28);
            this.radButton137.Text = "خروجی اکسل";
            this.radButton137.Click += new System.EventHandler(this.radButton137_Click);
            // 
            // radButton136
            // 
            this.Pnl_Khoroji_Bargashti.Controls.Add(this.radButton136);
            this.radButton136.Location = new System.Drawing.Point(870, 6);
            this.radButton136.Name = "radButton136";
            this.radButton136.Size = new System.Drawing.Size(150, 28);
            this.radButton136.Text = "انتخاب ستون‌ها";
            this.radButton136.Click += new System.EventHandler(this.radButton136_Click);
            // 
            // Page_FBK
            // 
            this.PV_Main.Controls.Add(this.Page_FBK);
            this.Page_FBK.Name = "Page_FBK";
            this.Page_FBK.Text = "فاکتورهای برگشت از خرید";
            // 
            // GV_FBK
            // 
            this.Page_FBK.Controls.Add(this.GV_FBK);
            this.GV_FBK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_FBK.Name = "GV_FBK";
            // 
            // Pnl_Khoroji_FBK
            // 
            this.Page_FBK.Controls.Add(this.Pnl_Khoroji_FBK);
            this.Pnl_Khoroji_FBK.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_FBK.Name = "Pnl_Khoroji_FBK";
            this.Pnl_Khoroji_FBK.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton139
            // 
            this.Pnl_Khoroji_FBK.Controls.Add(this.radButton139);
            this.radButton139.Location = new System.Drawing.Point(1030, 6);
            this.radButton139.Name = "radButton139";
            this.radButton139.Size = new System.Drawing.Size(150, 28);
            this.radButton139.Text = "خروجی اکسل";
            this.radButton139.Click += new System.EventHandler(this.radButton139_Click);
            // 
            // radButton138
            // 
            this.Pnl_Khoroji_FBK.Controls.Add(this.radButton138);
            this.radButton138.Location = new System.Drawing.Point(870, 6);
            this.radButton138.Name = "radButton138";
            this.radButton138.Size = new System.Drawing.Size(150, 28);
            this.radButton138.Text = "انتخاب ستون‌ها";
            this.radButton138.Click += new System.EventHandler(this.radButton138_Click);
            // 
            // Page_Resid
            // 
            this.radPageView10.Controls.Add(this.Page_Resid);
            this.Page_Resid.Name = "Page_Resid";
            this.Page_Resid.Text = "رسیدهای انبار";
            // 
            // GV_Resid
            // 
            this.Page_Resid.Controls.Add(this.GV_Resid);
            this.GV_Resid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Resid.Name = "GV_Resid";
            // 
            // Pnl_Khoroji_Resid
            // 
            this.Page_Resid.Controls.Add(this.Pnl_Khoroji_Resid);
            this.Pnl_Khoroji_Resid.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_Resid.Name = "Pnl_Khoroji_Resid";
            this.Pnl_Khoroji_Resid.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton125
            // 
            this.Pnl_Khoroji_Resid.Controls.Add(this.radButton125);
            this.radButton125.Location = new System.Drawing.Point(1030, 6);
            this.radButton125.Name = "radButton125";
            this.radButton125.Size = new System.Drawing.Size(150, 28);
            this.radButton125.Text = "خروجی اکسل";
            this.radButton125.Click += new System.EventHandler(this.radButton125_Click);
            // 
            // radButton124
            // 
            this.Pnl_Khoroji_Resid.Controls.Add(this.radButton124);
            this.radButton124.Location = new System.Drawing.Point(870, 6);
            this.radButton124.Name = "radButton124";
            this.radButton124.Size = new System.Drawing.Size(150, 28);
            this.radButton124.Text = "انتخاب ستون‌ها";
            this.radButton124.Click += new System.EventHandler(this.radButton124_Click);
            // 
            // Page_Havaleha
            // 
            this.radPageView10.Controls.Add(this.Page_Havaleha);
            this.Page_Havaleha.Controls.Add(this.Gv_Havaleha);
            this.Page_Havaleha.Name = "Page_Havaleha";
            this.Page_Havaleha.Text = "حواله‌ها";
            // 
            // T_NameKala
            // 
            this.Page_Havaleha.Controls.Add(this.LBL_T_NameKala);
            this.Page_Havaleha.Controls.Add(this.T_NameKala);
            this.LBL_T_NameKala.Location = new System.Drawing.Point(1050, 13);
            this.LBL_T_NameKala.Name = "LBL_T_NameKala";
            this.LBL_T_NameKala.Text = "نام کالا";
            this.T_NameKala.Location = new System.Drawing.Point(880, 10);
            this.T_NameKala.Name = "T_NameKala";
            this.T_NameKala.Size = new System.Drawing.Size(160, 24);
            this.T_NameKala.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList6_SelectedIndexChanged);
            // 
            // Txt_AzTarikh
            // 
            this.Page_Havaleha.Controls.Add(this.LBL_Txt_AzTarikh);
            this.Page_Havaleha.Controls.Add(this.Txt_AzTarikh);
            this.LBL_Txt_AzTarikh.Location = new System.Drawing.Point(690, 13);
            this.LBL_Txt_AzTarikh.Name = "LBL_Txt_AzTarikh";
            this.LBL_Txt_AzTarikh.Text = "از تاریخ";
            this.Txt_AzTarikh.Location = new System.Drawing.Point(560, 10);
            this.Txt_AzTarikh.Name = "Txt_AzTarikh";
            this.Txt_AzTarikh.Size = new System.Drawing.Size(120, 24);
            this.Txt_AzTarikh.TextChanged += new System.EventHandler(this.bPersianCalenderTextBox7_TextChanged);
            // 
            // Txt_TaTarikh
            // 
            this.Page_Havaleha.Controls.Add(this.LBL_Txt_TaTarikh);
            this.Page_Havaleha.Controls.Add(this.Txt_TaTarikh);
            this.LBL_Txt_TaTarikh.Location = new System.Drawing.Point(470, 13);
            this.LBL_Txt_TaTarikh.Name = "LBL_Txt_TaTarikh";
            this.LBL_Txt_TaTarikh.Text = "تا تاریخ";
            this.Txt_TaTarikh.Location = new System.Drawing.Point(340, 10);
            this.Txt_TaTarikh.Name = "Txt_TaTarikh";
            this.Txt_TaTarikh.Size = new System.Drawing.Size(120, 24);
            this.Txt_TaTarikh.TextChanged += new System.EventHandler(this.bPersianCalenderTextBox7_TextChanged);
            // 
            // Gv_Havaleha
            // 
            this.Gv_Havaleha.Location = new System.Drawing.Point(10, 44);
            this.Gv_Havaleha.Name = "Gv_Havaleha";
            this.Gv_Havaleha.ReadOnly = true;
            this.Gv_Havaleha.Size = new System.Drawing.Size(1150, 420);
            // 
            // Page_Bank
            // 
            this.PV_Main.Controls.Add(this.Page_Bank);
            this.Page_Bank.Controls.Add(this.GV_TarifBank);
            this.Page_Bank.Name = "Page_Bank";
            this.Page_Bank.Text = "بانک‌ها";
            // 
            // radButton163
            // 
            this.Page_Bank.Controls.Add(this.radButton163);
            this.radButton163.Location = new System.Drawing.Point(1000, 10);
            this.radButton163.Name = "radButton163";
            this.radButton163.Size = new System.Drawing.Size(160, 30);
            this.radButton163.Text = "تعریف بانک جدید";
            this.radButton163.Click += new System.EventHandler(this.radButton163_Click);
            // 
            // Txt_JameDaryafti
            // 
            this.Page_Bank.Controls.Add(this.LBL_Txt_JameDaryafti);
            this.Page_Bank.Controls.Add(this.Txt_JameDaryafti);
            this.LBL_Txt_JameDaryafti.Location = new System.Drawing.Point(910, 17);
            this.LBL_Txt_JameDaryafti.Name = "LBL_Txt_JameDaryafti";
            this.LBL_Txt_JameDaryafti.Text = "جمع دریافتی‌ها";
            this.Txt_JameDaryafti.Location = new System.Drawing.Point(760, 14);
            this.Txt_JameDaryafti.Name = "Txt_JameDaryafti";
            this.Txt_JameDaryafti.Size = new System.Drawing.Size(140, 24);
            this.Txt_JameDaryafti.ReadOnly = true;
            this.Txt_JameDaryafti.Text = "0";
            // 
            // Txt_jamepardakhtiha
            // 
            this.Page_Bank.Controls.Add(this.LBL_Txt_jamepardakhtiha);
            this.Page_Bank.Controls.Add(this.Txt_jamepardakhtiha);
            this.LBL_Txt_jamepardakhtiha.Location = new System.Drawing.Point(630, 17);
            this.LBL_Txt_jamepardakhtiha.Name = "LBL_Txt_jamepardakhtiha";
            this.LBL_Txt_jamepardakhtiha.Text = "جمع پرداختی‌ها";
            this.Txt_jamepardakhtiha.Location = new System.Drawing.Point(480, 14);
            this.Txt_jamepardakhtiha.Name = "Txt_jamepardakhtiha";
            this.Txt_jamepardakhtiha.Size = new System.Drawing.Size(140, 24);
            this.Txt_jamepardakhtiha.ReadOnly = true;
            this.Txt_jamepardakhtiha.Text = "0";
            // 
            // Txt_MandeBank
            // 
            this.Page_Bank.Controls.Add(this.LBL_Txt_MandeBank);
            this.Page_Bank.Controls.Add(this.Txt_MandeBank);
            this.LBL_Txt_MandeBank.Location = new System.Drawing.Point(350, 17);
            this.LBL_Txt_MandeBank.Name = "LBL_Txt_MandeBank";
            this.LBL_Txt_MandeBank.Text = "مانده بانک";
            this.Txt_MandeBank.Location = new System.Drawing.Point(200, 14);
            this.Txt_MandeBank.Name = "Txt_MandeBank";
            this.Txt_MandeBank.Size = new System.Drawing.Size(140, 24);
            this.Txt_MandeBank.ReadOnly = true;
            this.Txt_MandeBank.Text = "0";
            // 
            // GV_TarifBank
            // 
            this.GV_TarifBank.ContextMenuStrip = this.CMS_Bank;
            this.GV_TarifBank.Location = new System.Drawing.Point(10, 50);
            this.GV_TarifBank.Name = "GV_TarifBank";
            this.GV_TarifBank.ReadOnly = true;
            this.GV_TarifBank.Size = new System.Drawing.Size(1150, 480);
            // 
            // CMS_Bank
            // 
            this.CMS_Bank.Items.Add(this.حذفبانکموردنظرToolStripMenuItem);
            this.CMS_Bank.Name = "CMS_Bank";
            // 
            // حذفبانکموردنظرToolStripMenuItem
            // 
            this.حذفبانکموردنظرToolStripMenuItem.Name = "حذفبانکموردنظرToolStripMenuItem";
            this.حذفبانکموردنظرToolStripMenuItem.Text = "حذف بانک مورد نظر";
            this.حذفبانکموردنظرToolStripMenuItem.Click += new System.EventHandler(this.حذفبانکموردنظرToolStripMenuItem_Click);
            // 
            // Pnl_DastgahPoz
            // 
            this.Page_DastgahPoz.Controls.Add(this.Pnl_DastgahPoz);
            this.Pnl_DastgahPoz.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_DastgahPoz.Name = "Pnl_DastgahPoz";
            this.Pnl_DastgahPoz.Size = new System.Drawing.Size(1190, 44);
            // 
            // Txt_NameBank_Poz
            // 
            this.Pnl_DastgahPoz.Controls.Add(this.LBL_Txt_NameBank_Poz);
            this.Pnl_DastgahPoz.Controls.Add(this.Txt_NameBank_Poz);
            this.LBL_Txt_NameBank_Poz.Location = new System.Drawing.Point(1050, 13);
            this.LBL_Txt_NameBank_Poz.Name = "LBL_Txt_NameBank_Poz";
            this.LBL_Txt_NameBank_Poz.Text = "بانک دستگاه";
            this.Txt_NameBank_Poz.Location = new System.Drawing.Point(880, 10);
            this.Txt_NameBank_Poz.Name = "Txt_NameBank_Poz";
            this.Txt_NameBank_Poz.Size = new System.Drawing.Size(160, 24);
            this.Txt_NameBank_Poz.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_NameBank_Poz_SelectedIndexChanged);
            // 
            // Txt_CodeBank_Poz
            // 
            this.Pnl_DastgahPoz.Controls.Add(this.LBL_Txt_CodeBank_Poz);
            this.Pnl_DastgahPoz.Controls.Add(this.Txt_CodeBank_Poz);
            this.LBL_Txt_CodeBank_Poz.Location = new System.Drawing.Point(730, 13);
            this.LBL_Txt_CodeBank_Poz.Name = "LBL_Txt_CodeBank_Poz";
            this.LBL_Txt_CodeBank_Poz.Text = "کد بانک دستگاه";
            this.Txt_CodeBank_Poz.Location = new System.Drawing.Point(560, 10);
            this.Txt_CodeBank_Poz.Name = "Txt_CodeBank_Poz";
            this.Txt_CodeBank_Poz.Size = new System.Drawing.Size(160, 24);
            this.Txt_CodeBank_Poz.TextChanged += new System.EventHandler(this.Txt_CodeBank_Poz_TextChanged);
            // 
            // Page_ListPakhsh
            // 
            this.PV_Main.Controls.Add(this.Page_ListPakhsh);
            this.Page_ListPakhsh.Controls.Add(this.GV_ListFactorFroosh);
            this.Page_ListPakhsh.Controls.Add(this.GV_ListPakhsh);
            this.Page_ListPakhsh.Controls.Add(this.Gv_MasoolPakhsh);
            this.Page_ListPakhsh.Name = "Page_ListPakhsh";
            this.Page_ListPakhsh.Text = "لیست‌های پخش";
            // 
            // GV_ListFactorFroosh
            // 
            this.GV_ListFactorFroosh.Location = new System.Drawing.Point(590, 10);
            this.GV_ListFactorFroosh.Name = "GV_ListFactorFroosh";
            this.GV_ListFactorFroosh.ReadOnly = true;
            this.GV_ListFactorFroosh.Size = new System.Drawing.Size(570, 260);
            this.GV_ListFactorFroosh.DoubleClick += new System.EventHandler(this.GV_ListFactorFroosh_DoubleClick);
            // 
            // GV_ListPakhsh
            // 
            this.GV_ListPakhsh.Location = new System.Drawing.Point(10, 10);
            this.GV_ListPakhsh.Name = "GV_ListPakhsh";
            this.GV_ListPakhsh.ReadOnly = true;
            this.GV_ListPakhsh.Size = new System.Drawing.Size(570, 260);
            // 
            // Gv_MasoolPakhsh
            // 
            this.Gv_MasoolPakhsh.Location = new System.Drawing.Point(10, 280);
            this.Gv_MasoolPakhsh.Name = "Gv_MasoolPakhsh";
            this.Gv_MasoolPakhsh.ReadOnly = true;
            this.Gv_MasoolPakhsh.Size = new System.Drawing.Size(1150, 250);
            this.Gv_MasoolPakhsh.Click += new System.EventHandler(this.Gv_MasoolPakhsh_Click);
            this.LBL_ostan = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ostan = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_shahrestan = new Telerik.WinControls.UI.RadLabel();
            this.Txt_shahrestan = new Telerik.WinControls.UI.RadTextBox();
            this.radButton33 = new Telerik.WinControls.UI.RadButton();
            this.CMS_Kala = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ویرایشکالایانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفکالایانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radButton37 = new Telerik.WinControls.UI.RadButton();
            this.Btn_Havale = new Telerik.WinControls.UI.RadButton();
            this.Grp_Maliat = new Telerik.WinControls.UI.RadGroupBox();
            this.LBL_Dmaliat = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Dmaliat = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Davarez = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Davarez = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_DarzeshAfzoode = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DarzeshAfzoode = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Dhaml = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Dhaml = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_AddMaliat = new Telerik.WinControls.UI.RadButton();
            this.radButton88 = new Telerik.WinControls.UI.RadButton();
            this.radButton156 = new Telerik.WinControls.UI.RadButton();
            // 
            // Pnl_SerchUser
            // 
            this.Pnl_SerchUser.Size = new System.Drawing.Size(1190, 144);
            // 
            // LBL_ostan
            // 
            this.Pnl_SerchUser.Controls.Add(this.LBL_ostan);
            this.LBL_ostan.Location = new System.Drawing.Point(1090, 115);
            this.LBL_ostan.Name = "LBL_ostan";
            this.LBL_ostan.Text = "استان";
            // 
            // Txt_ostan
            // 
            this.Pnl_SerchUser.Controls.Add(this.Txt_ostan);
            this.Txt_ostan.Location = new System.Drawing.Point(920, 112);
            this.Txt_ostan.Name = "Txt_ostan";
            this.Txt_ostan.Size = new System.Drawing.Size(160, 24);
            this.Txt_ostan.Items.AddRange(new object[] {
            "آذربایجان شرقی",
            "آذربایجان غربی",
            "اردبیل",
            "اصفهان",
            "البرز",
            "ایلام",
            "بوشهر",
            "تهران",
            "چهارمحال و بختیاری",
            "خراسان جنوبی",
            "خراسان رضوی",
            "خراسان شمالی",
            "خوزستان",
            "زنجان",
            "سمنان",
            "سیستان و بلوچستان",
            "فارس",
            "قزوین",
            "قم",
            "کردستان",
            "کرمان",
            "کرمانشاه",
            "کهگیلویه و بویراحمد",
            "گلستان",
            "گیلان",
            "لرستان",
            "مازندران",
            "مرکزی",
            "هرمزگان",
            "همدان",
            "یزد"});
            this.Txt_ostan.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_ostan_SelectedIndexChanged);
            // 
            // LBL_shahrestan
            // 
            this.Pnl_SerchUser.Controls.Add(this.LBL_shahrestan);
            this.LBL_shahrestan.Location = new System.Drawing.Point(800, 115);
            this.LBL_shahrestan.Name = "LBL_shahrestan";
            this.LBL_shahrestan.Text = "شهرستان";
            // 
            // Txt_shahrestan
            // 
            this.Pnl_SerchUser.Controls.Add(this.Txt_shahrestan);
            this.Txt_shahrestan.Location = new System.Drawing.Point(630, 112);
            this.Txt_shahrestan.Name = "Txt_shahrestan";
            this.Txt_shahrestan.Size = new System.Drawing.Size(160, 24);
            this.Txt_shahrestan.TextChanged += new System.EventHandler(this.Txt_shahrestan_TextChanged);
            // 
            // radButton33
            // 
            this.Pnl_SerchUser.Controls.Add(this.radButton33);
            this.radButton33.Location = new System.Drawing.Point(340, 110);
            this.radButton33.Name = "radButton33";
            this.radButton33.Size = new System.Drawing.Size(160, 28);
            this.radButton33.Text = "حذف فیلترهای جستجو";
            this.radButton33.Click += new System.EventHandler(this.radButton33_Click);
            // 
            // CMS_Kala
            // 
            this.CMS_Kala.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ویرایشکالایانتخابشدهToolStripMenuItem,
            this.حذفکالایانتخابشدهToolStripMenuItem});
            this.CMS_Kala.Name = "CMS_Kala";
            this.CMS_Kala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GV_Kala.ContextMenuStrip = this.CMS_Kala;
            // 
            // ویرایشکالایانتخابشدهToolStripMenuItem
            // 
            this.ویرایشکالایانتخابشدهToolStripMenuItem.Name = "ویرایشکالایانتخابشدهToolStripMenuItem";
            this.ویرایشکالایانتخابشدهToolStripMenuItem.Text = "ویرایش کالای انتخاب شده";
            this.ویرایشکالایانتخابشدهToolStripMenuItem.Click += new System.EventHandler(this.ویرایشکالایانتخابشدهToolStripMenuItem_Click);
            // 
            // حذفکالایانتخابشدهToolStripMenuItem
            // 
            this.حذفکالایانتخابشدهToolStripMenuItem.Name = "حذفکالایانتخابشدهToolStripMenuItem";
            this.حذفکالایانتخابشدهToolStripMenuItem.Text = "حذف کالای انتخاب شده";
            this.حذفکالایانتخابشدهToolStripMenuItem.Click += new System.EventHandler(this.حذفکالایانتخابشدهToolStripMenuItem_Click);
            // 
            // radButton37
            // 
            this.radGroupBox15.Controls.Add(this.radButton37);
            this.radButton37.Location = new System.Drawing.Point(60, 140);
            this.radButton37.Name = "radButton37";
            this.radButton37.Size = new System.Drawing.Size(160, 28);
            this.radButton37.Text = "ثبت نوع رسید";
            this.radButton37.Click += new System.EventHandler(this.radButton37_Click);
            // 
            // Btn_Havale
            // 
            this.Grp_Havale.Controls.Add(this.Btn_Havale);
            this.Btn_Havale.Location = new System.Drawing.Point(60, 140);
            this.Btn_Havale.Name = "Btn_Havale";
            this.Btn_Havale.Size = new System.Drawing.Size(160, 28);
            this.Btn_Havale.Text = "ثبت نوع حواله";
            this.Btn_Havale.Click += new System.EventHandler(this.Btn_Havale_Click);
            // 
            // Grp_Maliat
            // 
            this.Page_NoeResidHavale.Controls.Add(this.Grp_Maliat);
            this.Grp_Maliat.Location = new System.Drawing.Point(300, 460);
            this.Grp_Maliat.Name = "Grp_Maliat";
            this.Grp_Maliat.Size = new System.Drawing.Size(560, 210);
            this.Grp_Maliat.Text = "اطلاعات مالیاتی";
            // 
            // LBL_Dmaliat
            // 
            this.Grp_Maliat.Controls.Add(this.LBL_Dmaliat);
            this.LBL_Dmaliat.Location = new System.Drawing.Point(410, 33);
            this.LBL_Dmaliat.Name = "LBL_Dmaliat";
            this.LBL_Dmaliat.Text = "درصد مالیات";
            // 
            // Txt_Dmaliat
            // 
            this.Grp_Maliat.Controls.Add(this.Txt_Dmaliat);
            this.Txt_Dmaliat.Location = new System.Drawing.Point(150, 30);
            this.Txt_Dmaliat.Name = "Txt_Dmaliat";
            this.Txt_Dmaliat.Size = new System.Drawing.Size(250, 24);
            // 
            // LBL_Davarez
            // 
            this.Grp_Maliat.Controls.Add(this.LBL_Davarez);
            this.LBL_Davarez.Location = new System.Drawing.Point(410, 67);
            this.LBL_Davarez.Name = "LBL_Davarez";
            this.LBL_Davarez.Text = "درصد عوارض";
            // 
            // Txt_Davarez
            // 
            this.Grp_Maliat.Controls.Add(this.Txt_Davarez);
            this.Txt_Davarez.Location = new System.Drawing.Point(150, 64);
            this.Txt_Davarez.Name = "Txt_Davarez";
            this.Txt_Davarez.Size = new System.Drawing.Size(250, 24);
            // 
            // LBL_DarzeshAfzoode
            // 
            this.Grp_Maliat.Controls.Add(this.LBL_DarzeshAfzoode);
            this.LBL_DarzeshAfzoode.Location = new System.Drawing.Point(410, 101);
            this.LBL_DarzeshAfzoode.Name = "LBL_DarzeshAfzoode";
            this.LBL_DarzeshAfzoode.Text = "درصد ارزش افزوده";
            // 
            // Txt_DarzeshAfzoode
            // 
            this.Grp_Maliat.Controls.Add(this.Txt_DarzeshAfzoode);
            this.Txt_DarzeshAfzoode.Location = new System.Drawing.Point(150, 98);
            this.Txt_DarzeshAfzoode.Name = "Txt_DarzeshAfzoode";
            this.Txt_DarzeshAfzoode.Size = new System.Drawing.Size(250, 24);
            // 
            // LBL_Dhaml
            // 
            this.Grp_Maliat.Controls.Add(this.LBL_Dhaml);
            this.LBL_Dhaml.Location = new System.Drawing.Point(410, 135);
            this.LBL_Dhaml.Name = "LBL_Dhaml";
            this.LBL_Dhaml.Text = "درصد هزینه حمل";
            // 
            // Txt_Dhaml
            // 
            this.Grp_Maliat.Controls.Add(this.Txt_Dhaml);
            this.Txt_Dhaml.Location = new System.Drawing.Point(150, 132);
            this.Txt_Dhaml.Name = "Txt_Dhaml";
            this.Txt_Dhaml.Size = new System.Drawing.Size(250, 24);
            // 
            // Btn_AddMaliat
            // 
            this.Grp_Maliat.Controls.Add(this.Btn_AddMaliat);
            this.Btn_AddMaliat.Location = new System.Drawing.Point(150, 170);
            this.Btn_AddMaliat.Name = "Btn_AddMaliat";
            this.Btn_AddMaliat.Size = new System.Drawing.Size(160, 28);
            this.Btn_AddMaliat.Text = "ثبت تنظیمات مالیاتی";
            this.Btn_AddMaliat.Click += new System.EventHandler(this.Btn_AddMaliat_Click);
            // 
            // radButton88
            // 
            this.Namekarbar.Controls.Add(this.radButton88);
            this.radButton88.Location = new System.Drawing.Point(1040, 0);
            this.radButton88.Name = "radButton88";
            this.radButton88.Size = new System.Drawing.Size(150, 24);
            this.radButton88.Text = "خروج و ورود مجدد";
            this.radButton88.Click += new System.EventHandler(this.radButton88_Click);
            // 
            // radButton156
            // 
            this.Page_Payamha.Controls.Add(this.radButton156);
            this.radButton156.Location = new System.Drawing.Point(570, 8);
            this.radButton156.Name = "radButton156";
            this.radButton156.Size = new System.Drawing.Size(160, 28);
            this.radButton156.Text = "ارسال پیغام جدید";
            this.radButton156.Click += new System.EventHandler(this.radButton156_Click);
            this.radGroupBox46 = new Telerik.WinControls.UI.RadGroupBox();
            this.radButton18 = new Telerik.WinControls.UI.RadButton();
            this.radButton86 = new Telerik.WinControls.UI.RadButton();
            this.radButton87 = new Telerik.WinControls.UI.RadButton();
            this.radButton74 = new Telerik.WinControls.UI.RadButton();
            this.LBL_BeginMont1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BeginMont1 = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_endMont1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_endMont1 = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_AzTarikhP2 = new Telerik.WinControls.UI.RadLabel();
            this.bPersianCalenderTextBox4 = new BPersianCalender.BPersianCalenderTextBox();
            this.LBL_TaTarikhP2 = new Telerik.WinControls.UI.RadLabel();
            this.bPersianCalenderTextBox3 = new BPersianCalender.BPersianCalenderTextBox();
            this.LBL_ShomareSanadP = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox5 = new Telerik.WinControls.UI.RadTextBox();
            this.تنظیمدورهحساببرایسرفصلانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Page_TahdidForoosh = new Telerik.WinControls.UI.RadPageViewPage();
            this.Pnl_TahdidForoosh = new System.Windows.Forms.Panel();
            this.GV_TahdidForoosh = new Telerik.WinControls.UI.RadGridView();
            this.CMS_TahdidForoosh = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفتحدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LBL_Txt_CodeKala_Tahdid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeKala_Tahdid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NameKala_Tahdid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameKala_Tahdid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_GorohKala_Tahdid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_GorohKala_Tahdid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_CodeShakhs_Tahdid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeShakhs_Tahdid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NameShakhs_Tahdid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameShakhs_Tahdid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Keshvar_Tahdid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Keshvar_Tahdid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Ostan_Tahdid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Ostan_Tahdid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Shahr_Tahdid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Shahr_Tahdid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Shahrestan_Tahdid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Shahrestan_Tahdid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Mantaghe_Tahdid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Mantaghe_Tahdid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Makan_Tahdid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Makan_Tahdid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Mahale_Tahdid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Mahale_Tahdid = new Telerik.WinControls.UI.RadTextBox();
            this.radButton85 = new Telerik.WinControls.UI.RadButton();
            // 
            // radGroupBox46
            // 
            this.radGroupBox46.Controls.Add(this.radButton18);
            this.radGroupBox46.Controls.Add(this.radButton86);
            this.radGroupBox46.Controls.Add(this.radButton87);
            this.radGroupBox46.Controls.Add(this.radButton74);
            this.radGroupBox46.Dock = System.Windows.Forms.DockStyle.Top;
            this.radGroupBox46.Name = "radGroupBox46";
            this.radGroupBox46.Size = new System.Drawing.Size(1190, 60);
            this.radGroupBox46.Text = "عملیات چک";
            this.radGroupBox46.Click += new System.EventHandler(this.radGroupBox46_Click);
            this.Page_Check.Controls.Add(this.radGroupBox46);
            // 
            // radButton18
            // 
            this.radButton18.Location = new System.Drawing.Point(1040, 22);
            this.radButton18.Name = "radButton18";
            this.radButton18.Size = new System.Drawing.Size(140, 28);
            this.radButton18.Text = "وصول چک‌های دریافتی";
            this.radButton18.Click += new System.EventHandler(this.radButton18_Click_1);
            // 
            // radButton86
            // 
            this.radButton86.Location = new System.Drawing.Point(890, 22);
            this.radButton86.Name = "radButton86";
            this.radButton86.Size = new System.Drawing.Size(140, 28);
            this.radButton86.Text = "فروش چک‌های دریافتی";
            this.radButton86.Click += new System.EventHandler(this.radButton86_Click);
            // 
            // radButton87
            // 
            this.radButton87.Location = new System.Drawing.Point(740, 22);
            this.radButton87.Name = "radButton87";
            this.radButton87.Size = new System.Drawing.Size(140, 28);
            this.radButton87.Text = "برگشت از فروش چک";
            this.radButton87.Click += new System.EventHandler(this.radButton87_Click);
            // 
            // radButton74
            // 
            this.radButton74.Location = new System.Drawing.Point(590, 22);
            this.radButton74.Name = "radButton74";
            this.radButton74.Size = new System.Drawing.Size(140, 28);
            this.radButton74.Text = "پرداخت با چک";
            this.radButton74.Click += new System.EventHandler(this.radButton74_Click);
            // 
            // LBL_BeginMont1
            // 
            this.Pnl_AsnadPardakhti.Controls.Add(this.LBL_BeginMont1);
            this.LBL_BeginMont1.Location = new System.Drawing.Point(800, 12);
            this.LBL_BeginMont1.Name = "LBL_BeginMont1";
            this.LBL_BeginMont1.Text = "از ماه";
            // 
            // Txt_BeginMont1
            // 
            this.Pnl_AsnadPardakhti.Controls.Add(this.Txt_BeginMont1);
            this.Txt_BeginMont1.Location = new System.Drawing.Point(690, 8);
            this.Txt_BeginMont1.Name = "Txt_BeginMont1";
            this.Txt_BeginMont1.Size = new System.Drawing.Size(100, 24);
            this.Txt_BeginMont1.Items.AddRange(new object[] { "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" });
            this.Txt_BeginMont1.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList1_SelectedIndexChanged);
            // 
            // LBL_endMont1
            // 
            this.Pnl_AsnadPardakhti.Controls.Add(this.LBL_endMont1);
            this.LBL_endMont1.Location = new System.Drawing.Point(640, 12);
            this.LBL_endMont1.Name = "LBL_endMont1";
            this.LBL_endMont1.Text = "تا ماه";
            // 
            // Txt_endMont1
            // 
            this.Pnl_AsnadPardakhti.Controls.Add(this.Txt_endMont1);
            this.Txt_endMont1.Location = new System.Drawing.Point(530, 8);
            this.Txt_endMont1.Name = "Txt_endMont1";
            this.Txt_endMont1.Size = new System.Drawing.Size(100, 24);
            this.Txt_endMont1.Items.AddRange(new object[] { "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" });
            this.Txt_endMont1.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList1_SelectedIndexChanged);
            // 
            // LBL_AzTarikhP2
            // 
            this.Pnl_AsnadPardakhti.Controls.Add(this.LBL_AzTarikhP2);
            this.LBL_AzTarikhP2.Location = new System.Drawing.Point(470, 12);
            this.LBL_AzTarikhP2.Name = "LBL_AzTarikhP2";
            this.LBL_AzTarikhP2.Text = "از تاریخ";
            // 
            // bPersianCalenderTextBox4
            // 
            this.Pnl_AsnadPardakhti.Controls.Add(this.bPersianCalenderTextBox4);
            this.bPersianCalenderTextBox4.Location = new System.Drawing.Point(360, 8);
            this.bPersianCalenderTextBox4.Name = "bPersianCalenderTextBox4";
            this.bPersianCalenderTextBox4.Size = new System.Drawing.Size(100, 24);
            // 
            // LBL_TaTarikhP2
            // 
            this.Pnl_AsnadPardakhti.Controls.Add(this.LBL_TaTarikhP2);
            this.LBL_TaTarikhP2.Location = new System.Drawing.Point(310, 12);
            this.LBL_TaTarikhP2.Name = "LBL_TaTarikhP2";
            this.LBL_TaTarikhP2.Text = "تا تاریخ";
            // 
            // bPersianCalenderTextBox3
            // 
            this.Pnl_AsnadPardakhti.Controls.Add(this.bPersianCalenderTextBox3);
            this.bPersianCalenderTextBox3.Location = new System.Drawing.Point(200, 8);
            this.bPersianCalenderTextBox3.Name = "bPersianCalenderTextBox3";
            this.bPersianCalenderTextBox3.Size = new System.Drawing.Size(100, 24);
            this.bPersianCalenderTextBox3.TextChanged += new System.EventHandler(this.bPersianCalenderTextBox3_TextChanged);
            // 
            // LBL_ShomareSanadP
            // 
            this.Pnl_AsnadPardakhti.Controls.Add(this.LBL_ShomareSanadP);
            this.LBL_ShomareSanadP.Location = new System.Drawing.Point(140, 12);
            this.LBL_ShomareSanadP.Name = "LBL_ShomareSanadP";
            this.LBL_ShomareSanadP.Text = "شماره سند";
            // 
            // radTextBox5
            // 
            this.Pnl_AsnadPardakhti.Controls.Add(this.radTextBox5);
            this.radTextBox5.Location = new System.Drawing.Point(30, 8);
            this.radTextBox5.Name = "radTextBox5";
            this.radTextBox5.Size = new System.Drawing.Size(100, 24);
            this.radTextBox5.TextChanged += new System.EventHandler(this.radTextBox5_TextChanged);
            // 
            // radPageView5
            // 
            this.radPageView5.SelectedPageChanged += new System.EventHandler(this.radPageView5_SelectedPageChanged);
            // 
            // تنظیمدورهحساببرایسرفصلانتخابیToolStripMenuItem
            // 
            this.CMS_Sarfasl.Items.Add(this.تنظیمدورهحساببرایسرفصلانتخابیToolStripMenuItem);
            this.تنظیمدورهحساببرایسرفصلانتخابیToolStripMenuItem.Name = "تنظیمدورهحساببرایسرفصلانتخابیToolStripMenuItem";
            this.تنظیمدورهحساببرایسرفصلانتخابیToolStripMenuItem.Text = "تنظیم دوره حساب برای سرفصل انتخابی";
            this.تنظیمدورهحساببرایسرفصلانتخابیToolStripMenuItem.Click += new System.EventHandler(this.تنظیمدورهحساببرایسرفصلانتخابیToolStripMenuItem_Click);
            // 
            // Page_TahdidForoosh
            // 
            this.PV_Main.Controls.Add(this.Page_TahdidForoosh);
            this.Page_TahdidForoosh.Controls.Add(this.GV_TahdidForoosh);
            this.Page_TahdidForoosh.Controls.Add(this.Pnl_TahdidForoosh);
            this.Page_TahdidForoosh.Name = "Page_TahdidForoosh";
            this.Page_TahdidForoosh.Text = "تحدید فروش";
            // 
            // GV_TahdidForoosh
            // 
            this.GV_TahdidForoosh.ContextMenuStrip = this.CMS_TahdidForoosh;
            this.GV_TahdidForoosh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_TahdidForoosh.Name = "GV_TahdidForoosh";
            // 
            // CMS_TahdidForoosh
            // 
            this.CMS_TahdidForoosh.Items.Add(this.حذفتحدیدToolStripMenuItem);
            this.CMS_TahdidForoosh.Name = "CMS_TahdidForoosh";
            this.CMS_TahdidForoosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // حذفتحدیدToolStripMenuItem
            // 
            this.حذفتحدیدToolStripMenuItem.Name = "حذفتحدیدToolStripMenuItem";
            this.حذفتحدیدToolStripMenuItem.Text = "حذف تحدید";
            this.حذفتحدیدToolStripMenuItem.Click += new System.EventHandler(this.حذفتحدیدToolStripMenuItem_Click);
            // 
            // Pnl_TahdidForoosh
            // 
            this.Pnl_TahdidForoosh.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_TahdidForoosh.Name = "Pnl_TahdidForoosh";
            this.Pnl_TahdidForoosh.Size = new System.Drawing.Size(1190, 150);
            // 
            // Txt_CodeKala_Tahdid
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.LBL_Txt_CodeKala_Tahdid);
            this.Pnl_TahdidForoosh.Controls.Add(this.Txt_CodeKala_Tahdid);
            this.LBL_Txt_CodeKala_Tahdid.Location = new System.Drawing.Point(1090, 13);
            this.LBL_Txt_CodeKala_Tahdid.Name = "LBL_Txt_CodeKala_Tahdid";
            this.LBL_Txt_CodeKala_Tahdid.Text = "کد کالا";
            this.Txt_CodeKala_Tahdid.Location = new System.Drawing.Point(920, 10);
            this.Txt_CodeKala_Tahdid.Name = "Txt_CodeKala_Tahdid";
            this.Txt_CodeKala_Tahdid.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_NameKala_Tahdid
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.LBL_Txt_NameKala_Tahdid);
            this.Pnl_TahdidForoosh.Controls.Add(this.Txt_NameKala_Tahdid);
            this.LBL_Txt_NameKala_Tahdid.Location = new System.Drawing.Point(800, 13);
            this.LBL_Txt_NameKala_Tahdid.Name = "LBL_Txt_NameKala_Tahdid";
            this.LBL_Txt_NameKala_Tahdid.Text = "نام کالا";
            this.Txt_NameKala_Tahdid.Location = new System.Drawing.Point(630, 10);
            this.Txt_NameKala_Tahdid.Name = "Txt_NameKala_Tahdid";
            this.Txt_NameKala_Tahdid.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_GorohKala_Tahdid
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.LBL_Txt_GorohKala_Tahdid);
            this.Pnl_TahdidForoosh.Controls.Add(this.Txt_GorohKala_Tahdid);
            this.LBL_Txt_GorohKala_Tahdid.Location = new System.Drawing.Point(510, 13);
            this.LBL_Txt_GorohKala_Tahdid.Name = "LBL_Txt_GorohKala_Tahdid";
            this.LBL_Txt_GorohKala_Tahdid.Text = "گروه کالا";
            this.Txt_GorohKala_Tahdid.Location = new System.Drawing.Point(340, 10);
            this.Txt_GorohKala_Tahdid.Name = "Txt_GorohKala_Tahdid";
            this.Txt_GorohKala_Tahdid.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_CodeShakhs_Tahdid
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.LBL_Txt_CodeShakhs_Tahdid);
            this.Pnl_TahdidForoosh.Controls.Add(this.Txt_CodeShakhs_Tahdid);
            this.LBL_Txt_CodeShakhs_Tahdid.Location = new System.Drawing.Point(220, 13);
            this.LBL_Txt_CodeShakhs_Tahdid.Name = "LBL_Txt_CodeShakhs_Tahdid";
            this.LBL_Txt_CodeShakhs_Tahdid.Text = "کد شخص";
            this.Txt_CodeShakhs_Tahdid.Location = new System.Drawing.Point(50, 10);
            this.Txt_CodeShakhs_Tahdid.Name = "Txt_CodeShakhs_Tahdid";
            this.Txt_CodeShakhs_Tahdid.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_NameShakhs_Tahdid
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.LBL_Txt_NameShakhs_Tahdid);
            this.Pnl_TahdidForoosh.Controls.Add(this.Txt_NameShakhs_Tahdid);
            this.LBL_Txt_NameShakhs_Tahdid.Location = new System.Drawing.Point(1090, 47);
            this.LBL_Txt_NameShakhs_Tahdid.Name = "LBL_Txt_NameShakhs_Tahdid";
            this.LBL_Txt_NameShakhs_Tahdid.Text = "نام شخص";
            this.Txt_NameShakhs_Tahdid.Location = new System.Drawing.Point(920, 44);
            this.Txt_NameShakhs_Tahdid.Name = "Txt_NameShakhs_Tahdid";
            this.Txt_NameShakhs_Tahdid.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_Keshvar_Tahdid
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.LBL_Txt_Keshvar_Tahdid);
            this.Pnl_TahdidForoosh.Controls.Add(this.Txt_Keshvar_Tahdid);
            this.LBL_Txt_Keshvar_Tahdid.Location = new System.Drawing.Point(800, 47);
            this.LBL_Txt_Keshvar_Tahdid.Name = "LBL_Txt_Keshvar_Tahdid";
            this.LBL_Txt_Keshvar_Tahdid.Text = "کشور";
            this.Txt_Keshvar_Tahdid.Location = new System.Drawing.Point(630, 44);
            this.Txt_Keshvar_Tahdid.Name = "Txt_Keshvar_Tahdid";
            this.Txt_Keshvar_Tahdid.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_Ostan_Tahdid
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.LBL_Txt_Ostan_Tahdid);
            this.Pnl_TahdidForoosh.Controls.Add(this.Txt_Ostan_Tahdid);
            this.LBL_Txt_Ostan_Tahdid.Location = new System.Drawing.Point(510, 47);
            this.LBL_Txt_Ostan_Tahdid.Name = "LBL_Txt_Ostan_Tahdid";
            this.LBL_Txt_Ostan_Tahdid.Text = "استان";
            this.Txt_Ostan_Tahdid.Location = new System.Drawing.Point(340, 44);
            this.Txt_Ostan_Tahdid.Name = "Txt_Ostan_Tahdid";
            this.Txt_Ostan_Tahdid.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_Shahr_Tahdid
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.LBL_Txt_Shahr_Tahdid);
            this.Pnl_TahdidForoosh.Controls.Add(this.Txt_Shahr_Tahdid);
            this.LBL_Txt_Shahr_Tahdid.Location = new System.Drawing.Point(220, 47);
            this.LBL_Txt_Shahr_Tahdid.Name = "LBL_Txt_Shahr_Tahdid";
            this.LBL_Txt_Shahr_Tahdid.Text = "شهر";
            this.Txt_Shahr_Tahdid.Location = new System.Drawing.Point(50, 44);
            this.Txt_Shahr_Tahdid.Name = "Txt_Shahr_Tahdid";
            this.Txt_Shahr_Tahdid.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_Shahrestan_Tahdid
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.LBL_Txt_Shahrestan_Tahdid);
            this.Pnl_TahdidForoosh.Controls.Add(this.Txt_Shahrestan_Tahdid);
            this.LBL_Txt_Shahrestan_Tahdid.Location = new System.Drawing.Point(1090, 81);
            this.LBL_Txt_Shahrestan_Tahdid.Name = "LBL_Txt_Shahrestan_Tahdid";
            this.LBL_Txt_Shahrestan_Tahdid.Text = "شهرستان";
            this.Txt_Shahrestan_Tahdid.Location = new System.Drawing.Point(920, 78);
            this.Txt_Shahrestan_Tahdid.Name = "Txt_Shahrestan_Tahdid";
            this.Txt_Shahrestan_Tahdid.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_Mantaghe_Tahdid
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.LBL_Txt_Mantaghe_Tahdid);
            this.Pnl_TahdidForoosh.Controls.Add(this.Txt_Mantaghe_Tahdid);
            this.LBL_Txt_Mantaghe_Tahdid.Location = new System.Drawing.Point(800, 81);
            this.LBL_Txt_Mantaghe_Tahdid.Name = "LBL_Txt_Mantaghe_Tahdid";
            this.LBL_Txt_Mantaghe_Tahdid.Text = "منطقه";
            this.Txt_Mantaghe_Tahdid.Location = new System.Drawing.Point(630, 78);
            this.Txt_Mantaghe_Tahdid.Name = "Txt_Mantaghe_Tahdid";
            this.Txt_Mantaghe_Tahdid.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_Makan_Tahdid
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.LBL_Txt_Makan_Tahdid);
            this.Pnl_TahdidForoosh.Controls.Add(this.Txt_Makan_Tahdid);
            this.LBL_Txt_Makan_Tahdid.Location = new System.Drawing.Point(510, 81);
            this.LBL_Txt_Makan_Tahdid.Name = "LBL_Txt_Makan_Tahdid";
            this.LBL_Txt_Makan_Tahdid.Text = "مکان";
            this.Txt_Makan_Tahdid.Location = new System.Drawing.Point(340, 78);
            this.Txt_Makan_Tahdid.Name = "Txt_Makan_Tahdid";
            this.Txt_Makan_Tahdid.Size = new System.Drawing.Size(160, 24);
            // 
            // Txt_Mahale_Tahdid
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.LBL_Txt_Mahale_Tahdid);
            this.Pnl_TahdidForoosh.Controls.Add(this.Txt_Mahale_Tahdid);
            this.LBL_Txt_Mahale_Tahdid.Location = new System.Drawing.Point(220, 81);
            this.LBL_Txt_Mahale_Tahdid.Name = "LBL_Txt_Mahale_Tahdid";
            this.LBL_Txt_Mahale_Tahdid.Text = "محله";
            this.Txt_Mahale_Tahdid.Location = new System.Drawing.Point(50, 78);
            this.Txt_Mahale_Tahdid.Name = "Txt_Mahale_Tahdid";
            this.Txt_Mahale_Tahdid.Size = new System.Drawing.Size(160, 24);
            // 
            // radButton85
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.radButton85);
            this.Pnl_TahdidForoosh.Controls.Add(this.LBL_Txt_Anbar_Tahdid);
            this.Pnl_TahdidForoosh.Controls.Add(this.Txt_Anbar_Tahdid);
            this.radButton85.Location = new System.Drawing.Point(920, 112);
            this.radButton85.Name = "radButton85";
            this.radButton85.Size = new System.Drawing.Size(160, 30);
            this.radButton85.Text = "ویرایش تحدید انتخاب شده";
            this.radButton85.Click += new System.EventHandler(this.radButton85_Click);
            // 
            // Pnl_AsnadNaghd
            // 
            this.Pnl_AsnadNaghd.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_AsnadNaghd.Name = "Pnl_AsnadNaghd";
            this.Pnl_AsnadNaghd.Size = new System.Drawing.Size(1190, 80);
            this.Page_SerchAsnadNaghd.Controls.Add(this.Pnl_AsnadNaghd);
            // 
            // LBL_BeginMablagh
            // 
            this.LBL_BeginMablagh.Location = new System.Drawing.Point(1090, 12);
            this.LBL_BeginMablagh.Name = "LBL_BeginMablagh";
            this.LBL_BeginMablagh.Text = "از مبلغ";
            this.Pnl_AsnadNaghd.Controls.Add(this.LBL_BeginMablagh);
            // 
            // Txt_BeginMablagh
            // 
            this.Txt_BeginMablagh.Location = new System.Drawing.Point(920, 8);
            this.Txt_BeginMablagh.Name = "Txt_BeginMablagh";
            this.Txt_BeginMablagh.Size = new System.Drawing.Size(160, 24);
            this.Pnl_AsnadNaghd.Controls.Add(this.Txt_BeginMablagh);
            // 
            // LBL_EndMablagh
            // 
            this.LBL_EndMablagh.Location = new System.Drawing.Point(850, 12);
            this.LBL_EndMablagh.Name = "LBL_EndMablagh";
            this.LBL_EndMablagh.Text = "تا مبلغ";
            this.Pnl_AsnadNaghd.Controls.Add(this.LBL_EndMablagh);
            // 
            // Txt_EndMablagh
            // 
            this.Txt_EndMablagh.Location = new System.Drawing.Point(680, 8);
            this.Txt_EndMablagh.Name = "Txt_EndMablagh";
            this.Txt_EndMablagh.Size = new System.Drawing.Size(160, 24);
            this.Txt_EndMablagh.TextChanged += new System.EventHandler(this.Txt_EndMablagh_TextChanged);
            this.Pnl_AsnadNaghd.Controls.Add(this.Txt_EndMablagh);
            // 
            // LBL_Sharh
            // 
            this.LBL_Sharh.Location = new System.Drawing.Point(610, 12);
            this.LBL_Sharh.Name = "LBL_Sharh";
            this.LBL_Sharh.Text = "شرح سند";
            this.Pnl_AsnadNaghd.Controls.Add(this.LBL_Sharh);
            // 
            // Txt_Sharh
            // 
            this.Txt_Sharh.Location = new System.Drawing.Point(380, 8);
            this.Txt_Sharh.Name = "Txt_Sharh";
            this.Txt_Sharh.Size = new System.Drawing.Size(220, 24);
            this.Txt_Sharh.TextChanged += new System.EventHandler(this.Txt_Sharh_TextChanged);
            this.Pnl_AsnadNaghd.Controls.Add(this.Txt_Sharh);
            // 
            // LBL_Fish
            // 
            this.LBL_Fish.Location = new System.Drawing.Point(1090, 48);
            this.LBL_Fish.Name = "LBL_Fish";
            this.LBL_Fish.Text = "شماره فیش";
            this.Pnl_AsnadNaghd.Controls.Add(this.LBL_Fish);
            // 
            // Txt_Fish
            // 
            this.Txt_Fish.Location = new System.Drawing.Point(920, 44);
            this.Txt_Fish.Name = "Txt_Fish";
            this.Txt_Fish.Size = new System.Drawing.Size(160, 24);
            this.Txt_Fish.TextChanged += new System.EventHandler(this.Txt_Fish_TextChanged);
            this.Pnl_AsnadNaghd.Controls.Add(this.Txt_Fish);
            // 
            // Page_ShomareAsnad
            // 
            this.PV_Main.Controls.Add(this.Page_ShomareAsnad);
            this.Page_ShomareAsnad.Name = "Page_ShomareAsnad";
            this.Page_ShomareAsnad.Text = "شماره و تایید اسناد";
            // 
            // LBL_SanadChang1
            // 
            this.LBL_SanadChang1.Location = new System.Drawing.Point(1070, 23);
            this.LBL_SanadChang1.Name = "LBL_SanadChang1";
            this.LBL_SanadChang1.Text = "جابجایی سند شماره";
            this.Page_ShomareAsnad.Controls.Add(this.LBL_SanadChang1);
            // 
            // Txt_SanadChang1
            // 
            this.Txt_SanadChang1.Location = new System.Drawing.Point(960, 20);
            this.Txt_SanadChang1.Name = "Txt_SanadChang1";
            this.Txt_SanadChang1.Size = new System.Drawing.Size(100, 24);
            this.Page_ShomareAsnad.Controls.Add(this.Txt_SanadChang1);
            // 
            // LBL_SanadChang2
            // 
            this.LBL_SanadChang2.Location = new System.Drawing.Point(880, 23);
            this.LBL_SanadChang2.Name = "LBL_SanadChang2";
            this.LBL_SanadChang2.Text = "با سند شماره";
            this.Page_ShomareAsnad.Controls.Add(this.LBL_SanadChang2);
            // 
            // Txt_SanadChang2
            // 
            this.Txt_SanadChang2.Location = new System.Drawing.Point(770, 20);
            this.Txt_SanadChang2.Name = "Txt_SanadChang2";
            this.Txt_SanadChang2.Size = new System.Drawing.Size(100, 24);
            this.Page_ShomareAsnad.Controls.Add(this.Txt_SanadChang2);
            // 
            // radButton9
            // 
            this.radButton9.Location = new System.Drawing.Point(590, 18);
            this.radButton9.Name = "radButton9";
            this.radButton9.Size = new System.Drawing.Size(170, 28);
            this.radButton9.Text = "جابجایی دو سند";
            this.radButton9.Click += new System.EventHandler(this.radButton9_Click_2);
            this.Page_ShomareAsnad.Controls.Add(this.radButton9);
            // 
            // LBL_TaghireSanad1
            // 
            this.LBL_TaghireSanad1.Location = new System.Drawing.Point(1070, 63);
            this.LBL_TaghireSanad1.Name = "LBL_TaghireSanad1";
            this.LBL_TaghireSanad1.Text = "تغییر شماره سند";
            this.Page_ShomareAsnad.Controls.Add(this.LBL_TaghireSanad1);
            // 
            // Txt_TaghireSanad1
            // 
            this.Txt_TaghireSanad1.Location = new System.Drawing.Point(960, 60);
            this.Txt_TaghireSanad1.Name = "Txt_TaghireSanad1";
            this.Txt_TaghireSanad1.Size = new System.Drawing.Size(100, 24);
            this.Page_ShomareAsnad.Controls.Add(this.Txt_TaghireSanad1);
            // 
            // LBL_TaghireSanad2
            // 
            this.LBL_TaghireSanad2.Location = new System.Drawing.Point(880, 63);
            this.LBL_TaghireSanad2.Name = "LBL_TaghireSanad2";
            this.LBL_TaghireSanad2.Text = "به شماره";
            this.Page_ShomareAsnad.Controls.Add(this.LBL_TaghireSanad2);
            // 
            // Txt_TaghireSanad2
            // 
            this.Txt_TaghireSanad2.Location = new System.Drawing.Point(770, 60);
            this.Txt_TaghireSanad2.Name = "Txt_TaghireSanad2";
            this.Txt_TaghireSanad2.Size = new System.Drawing.Size(100, 24);
            this.Page_ShomareAsnad.Controls.Add(this.Txt_TaghireSanad2);
            // 
            // radButton10
            // 
            this.radButton10.Location = new System.Drawing.Point(590, 58);
            this.radButton10.Name = "radButton10";
            this.radButton10.Size = new System.Drawing.Size(170, 28);
            this.radButton10.Text = "تغییر شماره سند";
            this.radButton10.Click += new System.EventHandler(this.radButton10_Click);
            this.Page_ShomareAsnad.Controls.Add(this.radButton10);
            // 
            // radButton7
            // 
            this.radButton7.Location = new System.Drawing.Point(960, 100);
            this.radButton7.Name = "radButton7";
            this.radButton7.Size = new System.Drawing.Size(200, 28);
            this.radButton7.Text = "اسناد تایید نشده";
            this.radButton7.Click += new System.EventHandler(this.radButton7_Click_1);
            this.Page_ShomareAsnad.Controls.Add(this.radButton7);
            // 
            // Page_FilterAsnad
            // 
            this.PV_Main.Controls.Add(this.Page_FilterAsnad);
            this.Page_FilterAsnad.Name = "Page_FilterAsnad";
            this.Page_FilterAsnad.Text = "فیلتر اسناد";
            // 
            // LBL_TarikhSanad
            // 
            this.LBL_TarikhSanad.Location = new System.Drawing.Point(1090, 23);
            this.LBL_TarikhSanad.Name = "LBL_TarikhSanad";
            this.LBL_TarikhSanad.Text = "از تاریخ";
            this.Page_FilterAsnad.Controls.Add(this.LBL_TarikhSanad);
            // 
            // Txt_TarikhSanad
            // 
            this.Txt_TarikhSanad.Location = new System.Drawing.Point(920, 20);
            this.Txt_TarikhSanad.Name = "Txt_TarikhSanad";
            this.Txt_TarikhSanad.Size = new System.Drawing.Size(160, 24);
            this.Txt_TarikhSanad.TextChanged += new System.EventHandler(this.Txt_TarikhSanad_TextChanged);
            this.Page_FilterAsnad.Controls.Add(this.Txt_TarikhSanad);
            // 
            // LBL_TarikhSanadend
            // 
            this.LBL_TarikhSanadend.Location = new System.Drawing.Point(850, 23);
            this.LBL_TarikhSanadend.Name = "LBL_TarikhSanadend";
            this.LBL_TarikhSanadend.Text = "تا تاریخ";
            this.Page_FilterAsnad.Controls.Add(this.LBL_TarikhSanadend);
            // 
            // Txt_TarikhSanadend
            // 
            this.Txt_TarikhSanadend.Location = new System.Drawing.Point(680, 20);
            this.Txt_TarikhSanadend.Name = "Txt_TarikhSanadend";
            this.Txt_TarikhSanadend.Size = new System.Drawing.Size(160, 24);
            this.Txt_TarikhSanadend.TextChanged += new System.EventHandler(this.Txt_TarikhSanadend_TextChanged_1);
            this.Page_FilterAsnad.Controls.Add(this.Txt_TarikhSanadend);
            // 
            this.Txt_BeginMont.TextChanged += new System.EventHandler(this.Txt_BeginMont_TextChanged);
            // 
            this.Txt_EndMont.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_EndMont_SelectedIndexChanged);
            // 
            // radTextBox13, radTextBox14
            // 
            this.radTextBox13.TextChanged += new System.EventHandler(this.radTextBox13_TextChanged);
            this.radTextBox14.TextChanged += new System.EventHandler(this.radTextBox14_TextChanged);
            // 
            // Page_BastanHesab
            // 
            this.PV_Main.Controls.Add(this.Page_BastanHesab);
            this.Page_BastanHesab.Name = "Page_BastanHesab";
            this.Page_BastanHesab.Text = "بستن حساب";
            // 
            // Grp_BastanHesab
            // 
            this.Grp_BastanHesab.Location = new System.Drawing.Point(600, 10);
            this.Grp_BastanHesab.Name = "Grp_BastanHesab";
            this.Grp_BastanHesab.Size = new System.Drawing.Size(590, 270);
            this.Grp_BastanHesab.Text = "بستن حساب";
            this.Page_BastanHesab.Controls.Add(this.Grp_BastanHesab);
            // 
            // LBL_CodeHesab_P
            // 
            this.LBL_CodeHesab_P.Location = new System.Drawing.Point(480, 33);
            this.LBL_CodeHesab_P.Name = "LBL_CodeHesab_P";
            this.LBL_CodeHesab_P.Text = "حساب مبدا";
            this.Grp_BastanHesab.Controls.Add(this.LBL_CodeHesab_P);
            // 
            // Txt_CodeHesab_P
            // 
            this.Txt_CodeHesab_P.Location = new System.Drawing.Point(370, 30);
            this.Txt_CodeHesab_P.Name = "Txt_CodeHesab_P";
            this.Txt_CodeHesab_P.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeHesab_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CodeHesab_P_KeyDown);
            this.Grp_BastanHesab.Controls.Add(this.Txt_CodeHesab_P);
            // 
            // Txt_NameHesab_P
            // 
            this.Txt_NameHesab_P.Location = new System.Drawing.Point(160, 30);
            this.Txt_NameHesab_P.Name = "Txt_NameHesab_P";
            this.Txt_NameHesab_P.Size = new System.Drawing.Size(200, 24);
            this.Grp_BastanHesab.Controls.Add(this.Txt_NameHesab_P);
            // 
            // LBL_CodeHesab_Maghsad
            // 
            this.LBL_CodeHesab_Maghsad.Location = new System.Drawing.Point(480, 68);
            this.LBL_CodeHesab_Maghsad.Name = "LBL_CodeHesab_Maghsad";
            this.LBL_CodeHesab_Maghsad.Text = "حساب مقصد";
            this.Grp_BastanHesab.Controls.Add(this.LBL_CodeHesab_Maghsad);
            // 
            // Txt_CodeHesab_Maghsad
            // 
            this.Txt_CodeHesab_Maghsad.Location = new System.Drawing.Point(370, 65);
            this.Txt_CodeHesab_Maghsad.Name = "Txt_CodeHesab_Maghsad";
            this.Txt_CodeHesab_Maghsad.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeHesab_Maghsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CodeHesab_Maghsad_KeyDown);
            this.Grp_BastanHesab.Controls.Add(this.Txt_CodeHesab_Maghsad);
            // 
            // Txt_NameHesab_Maghsad
            // 
            this.Txt_NameHesab_Maghsad.Location = new System.Drawing.Point(160, 65);
            this.Txt_NameHesab_Maghsad.Name = "Txt_NameHesab_Maghsad";
            this.Txt_NameHesab_Maghsad.Size = new System.Drawing.Size(200, 24);
            this.Grp_BastanHesab.Controls.Add(this.Txt_NameHesab_Maghsad);
            // 
            // LBL_CodeShakhs_P
            // 
            this.LBL_CodeShakhs_P.Location = new System.Drawing.Point(480, 103);
            this.LBL_CodeShakhs_P.Name = "LBL_CodeShakhs_P";
            this.LBL_CodeShakhs_P.Text = "کد شخص";
            this.Grp_BastanHesab.Controls.Add(this.LBL_CodeShakhs_P);
            // 
            // Txt_CodeShakhs_P
            // 
            this.Txt_CodeShakhs_P.Location = new System.Drawing.Point(370, 100);
            this.Txt_CodeShakhs_P.Name = "Txt_CodeShakhs_P";
            this.Txt_CodeShakhs_P.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeShakhs_P.TextChanged += new System.EventHandler(this.Txt_CodeShakhs_P_TextChanged);
            this.Grp_BastanHesab.Controls.Add(this.Txt_CodeShakhs_P);
            // 
            // Txt_NameShakhs_P
            // 
            this.Txt_NameShakhs_P.Location = new System.Drawing.Point(160, 100);
            this.Txt_NameShakhs_P.Name = "Txt_NameShakhs_P";
            this.Txt_NameShakhs_P.Size = new System.Drawing.Size(200, 24);
            this.Txt_NameShakhs_P.TextChanged += new System.EventHandler(this.Txt_NameShakhs_P_TextChanged);
            this.Grp_BastanHesab.Controls.Add(this.Txt_NameShakhs_P);
            // 
            // LBL_ShomareSanad_P
            // 
            this.LBL_ShomareSanad_P.Location = new System.Drawing.Point(480, 138);
            this.LBL_ShomareSanad_P.Name = "LBL_ShomareSanad_P";
            this.LBL_ShomareSanad_P.Text = "شماره سند بستن";
            this.Grp_BastanHesab.Controls.Add(this.LBL_ShomareSanad_P);
            // 
            // Txt_ShomareSanad_P
            // 
            this.Txt_ShomareSanad_P.Location = new System.Drawing.Point(370, 135);
            this.Txt_ShomareSanad_P.Name = "Txt_ShomareSanad_P";
            this.Txt_ShomareSanad_P.Size = new System.Drawing.Size(100, 24);
            this.Grp_BastanHesab.Controls.Add(this.Txt_ShomareSanad_P);
            // 
            // LBL_Tarikh_P
            // 
            this.LBL_Tarikh_P.Location = new System.Drawing.Point(480, 173);
            this.LBL_Tarikh_P.Name = "LBL_Tarikh_P";
            this.LBL_Tarikh_P.Text = "تاریخ";
            this.Grp_BastanHesab.Controls.Add(this.LBL_Tarikh_P);
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(370, 173);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Text = "-";
            this.Grp_BastanHesab.Controls.Add(this.radLabel11);
            // 
            // Btn_Poshtibani
            // 
            this.Btn_Poshtibani.Location = new System.Drawing.Point(380, 215);
            this.Btn_Poshtibani.Name = "Btn_Poshtibani";
            this.Btn_Poshtibani.Size = new System.Drawing.Size(190, 28);
            this.Btn_Poshtibani.Text = "بستن حساب";
            this.Btn_Poshtibani.Click += new System.EventHandler(this.Btn_Poshtibani_Click);
            this.Grp_BastanHesab.Controls.Add(this.Btn_Poshtibani);
            // 
            // radButton34
            // 
            this.radButton34.Location = new System.Drawing.Point(180, 215);
            this.radButton34.Name = "radButton34";
            this.radButton34.Size = new System.Drawing.Size(190, 28);
            this.radButton34.Text = "انتقال مانده بدون بستن";
            this.radButton34.Click += new System.EventHandler(this.radButton34_Click);
            this.Grp_BastanHesab.Controls.Add(this.radButton34);
            // 
            // Grp_BazgashtHesab
            // 
            this.Grp_BazgashtHesab.Location = new System.Drawing.Point(10, 10);
            this.Grp_BazgashtHesab.Name = "Grp_BazgashtHesab";
            this.Grp_BazgashtHesab.Size = new System.Drawing.Size(580, 270);
            this.Grp_BazgashtHesab.Text = "بازگشت از بستن حساب";
            this.Page_BastanHesab.Controls.Add(this.Grp_BazgashtHesab);
            // 
            // LBL_CodeHesab_M
            // 
            this.LBL_CodeHesab_M.Location = new System.Drawing.Point(470, 33);
            this.LBL_CodeHesab_M.Name = "LBL_CodeHesab_M";
            this.LBL_CodeHesab_M.Text = "حساب مبدا";
            this.Grp_BazgashtHesab.Controls.Add(this.LBL_CodeHesab_M);
            // 
            // Txt_CodeHesab_M
            // 
            this.Txt_CodeHesab_M.Location = new System.Drawing.Point(360, 30);
            this.Txt_CodeHesab_M.Name = "Txt_CodeHesab_M";
            this.Txt_CodeHesab_M.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeHesab_M.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CodeHesab_M_KeyDown);
            this.Grp_BazgashtHesab.Controls.Add(this.Txt_CodeHesab_M);
            // 
            // Txt_NameHesab_M
            // 
            this.Txt_NameHesab_M.Location = new System.Drawing.Point(150, 30);
            this.Txt_NameHesab_M.Name = "Txt_NameHesab_M";
            this.Txt_NameHesab_M.Size = new System.Drawing.Size(200, 24);
            this.Grp_BazgashtHesab.Controls.Add(this.Txt_NameHesab_M);
            // 
            // LBL_CodeHesab_Maghsad_M
            // 
            this.LBL_CodeHesab_Maghsad_M.Location = new System.Drawing.Point(470, 68);
            this.LBL_CodeHesab_Maghsad_M.Name = "LBL_CodeHesab_Maghsad_M";
            this.LBL_CodeHesab_Maghsad_M.Text = "حساب مقصد";
            this.Grp_BazgashtHesab.Controls.Add(this.LBL_CodeHesab_Maghsad_M);
            // 
            // Txt_CodeHesab_Maghsad_M
            // 
            this.Txt_CodeHesab_Maghsad_M.Location = new System.Drawing.Point(360, 65);
            this.Txt_CodeHesab_Maghsad_M.Name = "Txt_CodeHesab_Maghsad_M";
            this.Txt_CodeHesab_Maghsad_M.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeHesab_Maghsad_M.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CodeHesab_Maghsad_M_KeyDown);
            this.Grp_BazgashtHesab.Controls.Add(this.Txt_CodeHesab_Maghsad_M);
            // 
            // Txt_NameHesab_Maghsad_M
            // 
            this.Txt_NameHesab_Maghsad_M.Location = new System.Drawing.Point(150, 65);
            this.Txt_NameHesab_Maghsad_M.Name = "Txt_NameHesab_Maghsad_M";
            this.Txt_NameHesab_Maghsad_M.Size = new System.Drawing.Size(200, 24);
            this.Grp_BazgashtHesab.Controls.Add(this.Txt_NameHesab_Maghsad_M);
            // 
            // LBL_CodeShakhs_M
            // 
            this.LBL_CodeShakhs_M.Location = new System.Drawing.Point(470, 103);
            this.LBL_CodeShakhs_M.Name = "LBL_CodeShakhs_M";
            this.LBL_CodeShakhs_M.Text = "کد شخص";
            this.Grp_BazgashtHesab.Controls.Add(this.LBL_CodeShakhs_M);
            // 
            // Txt_CodeShakhs_M
            // 
            this.Txt_CodeShakhs_M.Location = new System.Drawing.Point(360, 100);
            this.Txt_CodeShakhs_M.Name = "Txt_CodeShakhs_M";
            this.Txt_CodeShakhs_M.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeShakhs_M.TextChanged += new System.EventHandler(this.Txt_CodeShakhs_M_TextChanged);
            this.Grp_BazgashtHesab.Controls.Add(this.Txt_CodeShakhs_M);
            // 
            // Txt_NameShakhs_M
            // 
            this.Txt_NameShakhs_M.Location = new System.Drawing.Point(150, 100);
            this.Txt_NameShakhs_M.Name = "Txt_NameShakhs_M";
            this.Txt_NameShakhs_M.Size = new System.Drawing.Size(200, 24);
            this.Txt_NameShakhs_M.TextChanged += new System.EventHandler(this.Txt_NameShakhs_M_TextChanged);
            this.Grp_BazgashtHesab.Controls.Add(this.Txt_NameShakhs_M);
            // 
            // LBL_ShomareSanad_M
            // 
            this.LBL_ShomareSanad_M.Location = new System.Drawing.Point(470, 138);
            this.LBL_ShomareSanad_M.Name = "LBL_ShomareSanad_M";
            this.LBL_ShomareSanad_M.Text = "شماره سند بستن";
            this.Grp_BazgashtHesab.Controls.Add(this.LBL_ShomareSanad_M);
            // 
            // Txt_ShomareSanad_M
            // 
            this.Txt_ShomareSanad_M.Location = new System.Drawing.Point(360, 135);
            this.Txt_ShomareSanad_M.Name = "Txt_ShomareSanad_M";
            this.Txt_ShomareSanad_M.Size = new System.Drawing.Size(100, 24);
            this.Grp_BazgashtHesab.Controls.Add(this.Txt_ShomareSanad_M);
            // 
            // radButton24
            // 
            this.radButton24.Location = new System.Drawing.Point(360, 215);
            this.radButton24.Name = "radButton24";
            this.radButton24.Size = new System.Drawing.Size(190, 28);
            this.radButton24.Text = "بازگشت حساب";
            this.radButton24.Click += new System.EventHandler(this.radButton24_Click_1);
            this.Grp_BazgashtHesab.Controls.Add(this.radButton24);
            // 
            // CMS_Vahed
            // 
            this.CMS_Vahed.Name = "CMS_Vahed";
            this.CMS_Vahed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // حذفواحدانتخابشدهToolStripMenuItem
            // 
            this.CMS_Vahed.Items.Add(this.حذفواحدانتخابشدهToolStripMenuItem);
            this.حذفواحدانتخابشدهToolStripMenuItem.Name = "حذفواحدانتخابشدهToolStripMenuItem";
            this.حذفواحدانتخابشدهToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.حذفواحدانتخابشدهToolStripMenuItem.Text = "حذف واحد انتخاب شده";
            this.حذفواحدانتخابشدهToolStripMenuItem.Click += new System.EventHandler(this.حذفواحدانتخابشدهToolStripMenuItem_Click);
            // 
            // Page_Vahedha
            // 
            this.radPageView10.Controls.Add(this.Page_Vahedha);
            this.Page_Vahedha.Name = "Page_Vahedha";
            this.Page_Vahedha.Text = "واحدهای کالایی";
            // 
            // GV_Vahed
            // 
            this.GV_Vahed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Vahed.Name = "GV_Vahed";
            this.GV_Vahed.ReadOnly = true;
            this.GV_Vahed.ContextMenuStrip = this.CMS_Vahed;
            this.Page_Vahedha.Controls.Add(this.GV_Vahed);
            // 
            // Pnl_Vahedha
            // 
            this.Pnl_Vahedha.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Vahedha.Name = "Pnl_Vahedha";
            this.Pnl_Vahedha.Size = new System.Drawing.Size(1190, 44);
            this.Page_Vahedha.Controls.Add(this.Pnl_Vahedha);
            // 
            // Btn_AddVahed
            // 
            this.Btn_AddVahed.Location = new System.Drawing.Point(1040, 8);
            this.Btn_AddVahed.Name = "Btn_AddVahed";
            this.Btn_AddVahed.Size = new System.Drawing.Size(140, 28);
            this.Btn_AddVahed.Text = "تعریف واحد جدید";
            this.Btn_AddVahed.Click += new System.EventHandler(this.Btn_AddVahed_Click);
            this.Pnl_Vahedha.Controls.Add(this.Btn_AddVahed);
            // ---- Stock: warehouses, goods groups, goods, receipts and dispatch notes (MainForm.AnbarEzafeHazf, MainForm.AnbarVirayeshGroupKala, MainForm.GroupKalaVaKala, MainForm.MojoodiFilterResid, MainForm.ResidFilterHavaleJadid, MainForm.HavaleHazf, MainForm.ResidHazf and MainForm.ResidHavaleSerch)
            this.Pnl_Anbarha = new System.Windows.Forms.Panel();
            this.Btn_AddAnbar = new Telerik.WinControls.UI.RadButton();
            this.radButton35 = new Telerik.WinControls.UI.RadButton();
            this.LBL_Txt_CodeAnbar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeAnbar = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NameAnbar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameAnbar = new Telerik.WinControls.UI.RadTextBox();
            this.CMS_Anbar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفانبارموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_EditVahed = new Telerik.WinControls.UI.RadButton();
            this.Pnl_GroupKala = new System.Windows.Forms.Panel();
            this.Btn_AddGoroh = new Telerik.WinControls.UI.RadButton();
            this.Btn_EditGoroh = new Telerik.WinControls.UI.RadButton();
            this.CMS_KalaGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفگروهکالاییموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_AddKala = new Telerik.WinControls.UI.RadButton();
            this.radButton36 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_SerchResid = new System.Windows.Forms.Panel();
            this.radButton38 = new Telerik.WinControls.UI.RadButton();
            this.LBL_Txt_ShomareResid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareResid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NoeResid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NoeResid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_C_GroupKala = new Telerik.WinControls.UI.RadLabel();
            this.C_GroupKala = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_C_CodeKala = new Telerik.WinControls.UI.RadLabel();
            this.C_CodeKala = new Telerik.WinControls.UI.RadDropDownList();
            this.CMS_Resid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفرسیدموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radButton39 = new Telerik.WinControls.UI.RadButton();
            this.LBL_T_ShomareHavale = new Telerik.WinControls.UI.RadLabel();
            this.T_ShomareHavale = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_T_NoeHavale = new Telerik.WinControls.UI.RadLabel();
            this.T_NoeHavale = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_T_GrohKalaee = new Telerik.WinControls.UI.RadLabel();
            this.T_GrohKalaee = new Telerik.WinControls.UI.RadDropDownList();
            this.CMS_Havaleha = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفحوالهانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            // 
            // Pnl_Anbarha
            // 
            this.Page_Anbarha.Controls.Add(this.Pnl_Anbarha);
            this.Pnl_Anbarha.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Anbarha.Name = "Pnl_Anbarha";
            this.Pnl_Anbarha.Size = new System.Drawing.Size(1190, 40);
            // 
            // Btn_AddAnbar
            // 
            this.Pnl_Anbarha.Controls.Add(this.Btn_AddAnbar);
            this.Btn_AddAnbar.Location = new System.Drawing.Point(1030, 6);
            this.Btn_AddAnbar.Name = "Btn_AddAnbar";
            this.Btn_AddAnbar.Size = new System.Drawing.Size(150, 28);
            this.Btn_AddAnbar.Text = "تعریف انبار جدید";
            this.Btn_AddAnbar.Click += new System.EventHandler(this.Btn_AddAnbar_Click);
            // 
            // radButton35
            // 
            this.Pnl_Anbarha.Controls.Add(this.radButton35);
            this.radButton35.Location = new System.Drawing.Point(870, 6);
            this.radButton35.Name = "radButton35";
            this.radButton35.Size = new System.Drawing.Size(150, 28);
            this.radButton35.Text = "ویرایش انبار انتخاب شده";
            this.radButton35.Click += new System.EventHandler(this.radButton35_Click);
            // 
            // Txt_CodeAnbar
            // 
            this.Pnl_Anbarha.Controls.Add(this.LBL_Txt_CodeAnbar);
            this.Pnl_Anbarha.Controls.Add(this.Txt_CodeAnbar);
            this.LBL_Txt_CodeAnbar.Location = new System.Drawing.Point(730, 11);
            this.LBL_Txt_CodeAnbar.Name = "LBL_Txt_CodeAnbar";
            this.LBL_Txt_CodeAnbar.Text = "کد انبار";
            this.Txt_CodeAnbar.Location = new System.Drawing.Point(600, 8);
            this.Txt_CodeAnbar.Name = "Txt_CodeAnbar";
            this.Txt_CodeAnbar.Size = new System.Drawing.Size(120, 24);
            this.Txt_CodeAnbar.ReadOnly = true;
            // 
            // Txt_NameAnbar
            // 
            this.Pnl_Anbarha.Controls.Add(this.LBL_Txt_NameAnbar);
            this.Pnl_Anbarha.Controls.Add(this.Txt_NameAnbar);
            this.LBL_Txt_NameAnbar.Location = new System.Drawing.Point(460, 11);
            this.LBL_Txt_NameAnbar.Name = "LBL_Txt_NameAnbar";
            this.LBL_Txt_NameAnbar.Text = "نام انبار";
            this.Txt_NameAnbar.Location = new System.Drawing.Point(330, 8);
            this.Txt_NameAnbar.Name = "Txt_NameAnbar";
            this.Txt_NameAnbar.Size = new System.Drawing.Size(120, 24);
            this.Txt_NameAnbar.ReadOnly = true;
            // 
            // CMS_Anbar
            // 
            this.CMS_Anbar.Items.Add(this.حذفانبارموردنظرToolStripMenuItem);
            this.CMS_Anbar.Name = "CMS_Anbar";
            this.CMS_Anbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Gv_Anbar.ContextMenuStrip = this.CMS_Anbar;
            this.حذفانبارموردنظرToolStripMenuItem.Name = "حذفانبارموردنظرToolStripMenuItem";
            this.حذفانبارموردنظرToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.حذفانبارموردنظرToolStripMenuItem.Text = "حذف انبار مورد نظر";
            this.حذفانبارموردنظرToolStripMenuItem.Click += new System.EventHandler(this.حذفانبارموردنظرToolStripMenuItem_Click);
            this.Gv_Anbar.SelectionChanged += new System.EventHandler(this.Gv_Anbar_SelectionChanged);
            // 
            // Btn_EditVahed
            // 
            this.Pnl_Vahedha.Controls.Add(this.Btn_EditVahed);
            this.Btn_EditVahed.Location = new System.Drawing.Point(890, 8);
            this.Btn_EditVahed.Name = "Btn_EditVahed";
            this.Btn_EditVahed.Size = new System.Drawing.Size(140, 28);
            this.Btn_EditVahed.Text = "ویرایش واحد انتخاب شده";
            this.Btn_EditVahed.Click += new System.EventHandler(this.Btn_EditVahed_Click);
            this.GV_Vahed.SelectionChanged += new System.EventHandler(this.GV_Vahed_SelectionChanged);
            // 
            // Pnl_GroupKala
            // 
            this.Page_GroupKala.Controls.Add(this.Pnl_GroupKala);
            this.Pnl_GroupKala.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_GroupKala.Name = "Pnl_GroupKala";
            this.Pnl_GroupKala.Size = new System.Drawing.Size(1190, 40);
            // 
            // Btn_AddGoroh
            // 
            this.Pnl_GroupKala.Controls.Add(this.Btn_AddGoroh);
            this.Btn_AddGoroh.Location = new System.Drawing.Point(1030, 6);
            this.Btn_AddGoroh.Name = "Btn_AddGoroh";
            this.Btn_AddGoroh.Size = new System.Drawing.Size(150, 28);
            this.Btn_AddGoroh.Text = "تعریف گروه کالایی جدید";
            this.Btn_AddGoroh.Click += new System.EventHandler(this.Btn_AddGoroh_Click);
            // 
            // Btn_EditGoroh
            // 
            this.Pnl_GroupKala.Controls.Add(this.Btn_EditGoroh);
            this.Btn_EditGoroh.Location = new System.Drawing.Point(870, 6);
            this.Btn_EditGoroh.Name = "Btn_EditGoroh";
            this.Btn_EditGoroh.Size = new System.Drawing.Size(150, 28);
            this.Btn_EditGoroh.Text = "ویرایش گروه انتخاب شده";
            this.Btn_EditGoroh.Click += new System.EventHandler(this.Btn_EditGoroh_Click);
            // 
            // CMS_KalaGroup
            // 
            this.CMS_KalaGroup.Items.Add(this.حذفگروهکالاییموردنظرToolStripMenuItem);
            this.CMS_KalaGroup.Name = "CMS_KalaGroup";
            this.CMS_KalaGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GV_KalaGroup.ContextMenuStrip = this.CMS_KalaGroup;
            this.حذفگروهکالاییموردنظرToolStripMenuItem.Name = "حذفگروهکالاییموردنظرToolStripMenuItem";
            this.حذفگروهکالاییموردنظرToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.حذفگروهکالاییموردنظرToolStripMenuItem.Text = "حذف گروه کالایی مورد نظر";
            this.حذفگروهکالاییموردنظرToolStripMenuItem.Click += new System.EventHandler(this.حذفگروهکالاییموردنظرToolStripMenuItem_Click);
            // 
            // Btn_AddKala
            // 
            this.Pnl_Khoroji_Kala.Controls.Add(this.Btn_AddKala);
            this.Btn_AddKala.Location = new System.Drawing.Point(710, 6);
            this.Btn_AddKala.Name = "Btn_AddKala";
            this.Btn_AddKala.Size = new System.Drawing.Size(150, 28);
            this.Btn_AddKala.Text = "تعریف کالای جدید";
            this.Btn_AddKala.Click += new System.EventHandler(this.Btn_AddKala_Click);
            // 
            // radButton36
            // 
            this.Pnl_Khoroji_Kala.Controls.Add(this.radButton36);
            this.radButton36.Location = new System.Drawing.Point(550, 6);
            this.radButton36.Name = "radButton36";
            this.radButton36.Size = new System.Drawing.Size(150, 28);
            this.radButton36.Text = "کارتکس کالای انتخاب شده";
            this.radButton36.Click += new System.EventHandler(this.radButton36_Click);
            this.Txt_CodeKala.TextChanged += new System.EventHandler(this.Txt_CodeKala_TextChanged);
            this.Txt_AnarCode.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_AnarCode_SelectedIndexChanged);
            this.Txt_KalaGroup.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_KalaGroup_SelectedIndexChanged);
            // 
            // Pnl_SerchResid
            // 
            this.Page_Resid.Controls.Add(this.Pnl_SerchResid);
            this.Pnl_SerchResid.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_SerchResid.Name = "Pnl_SerchResid";
            this.Pnl_SerchResid.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton38
            // 
            this.Pnl_SerchResid.Controls.Add(this.radButton38);
            this.radButton38.Location = new System.Drawing.Point(1060, 6);
            this.radButton38.Name = "radButton38";
            this.radButton38.Size = new System.Drawing.Size(120, 28);
            this.radButton38.Text = "رسید جدید";
            this.radButton38.Click += new System.EventHandler(this.radButton38_Click);
            // 
            // Txt_ShomareResid
            // 
            this.Pnl_SerchResid.Controls.Add(this.LBL_Txt_ShomareResid);
            this.Pnl_SerchResid.Controls.Add(this.Txt_ShomareResid);
            this.LBL_Txt_ShomareResid.Location = new System.Drawing.Point(940, 11);
            this.LBL_Txt_ShomareResid.Name = "LBL_Txt_ShomareResid";
            this.LBL_Txt_ShomareResid.Text = "شماره رسید";
            this.Txt_ShomareResid.Location = new System.Drawing.Point(810, 8);
            this.Txt_ShomareResid.Name = "Txt_ShomareResid";
            this.Txt_ShomareResid.Size = new System.Drawing.Size(120, 24);
            this.Txt_ShomareResid.TextChanged += new System.EventHandler(this.Txt_ShomareResid_TextChanged);
            // 
            // Txt_NoeResid
            // 
            this.Pnl_SerchResid.Controls.Add(this.LBL_Txt_NoeResid);
            this.Pnl_SerchResid.Controls.Add(this.Txt_NoeResid);
            this.LBL_Txt_NoeResid.Location = new System.Drawing.Point(690, 11);
            this.LBL_Txt_NoeResid.Name = "LBL_Txt_NoeResid";
            this.LBL_Txt_NoeResid.Text = "نوع رسید";
            this.Txt_NoeResid.Location = new System.Drawing.Point(560, 8);
            this.Txt_NoeResid.Name = "Txt_NoeResid";
            this.Txt_NoeResid.Size = new System.Drawing.Size(120, 24);
            this.Txt_NoeResid.TextChanged += new System.EventHandler(this.Txt_NoeResid_TextChanged);
            // 
            // C_GroupKala
            // 
            this.Pnl_SerchResid.Controls.Add(this.LBL_C_GroupKala);
            this.Pnl_SerchResid.Controls.Add(this.C_GroupKala);
            this.LBL_C_GroupKala.Location = new System.Drawing.Point(440, 11);
            this.LBL_C_GroupKala.Name = "LBL_C_GroupKala";
            this.LBL_C_GroupKala.Text = "گروه کالا";
            this.C_GroupKala.Location = new System.Drawing.Point(310, 8);
            this.C_GroupKala.Name = "C_GroupKala";
            this.C_GroupKala.Size = new System.Drawing.Size(120, 24);
            this.C_GroupKala.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList8_SelectedIndexChanged);
            // 
            // C_CodeKala
            // 
            this.Pnl_SerchResid.Controls.Add(this.LBL_C_CodeKala);
            this.Pnl_SerchResid.Controls.Add(this.C_CodeKala);
            this.LBL_C_CodeKala.Location = new System.Drawing.Point(190, 11);
            this.LBL_C_CodeKala.Name = "LBL_C_CodeKala";
            this.LBL_C_CodeKala.Text = "کد کالا";
            this.C_CodeKala.Location = new System.Drawing.Point(60, 8);
            this.C_CodeKala.Name = "C_CodeKala";
            this.C_CodeKala.Size = new System.Drawing.Size(120, 24);
            this.C_CodeKala.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.C_CodeKala_SelectedIndexChanged);
            // 
            // CMS_Resid
            // 
            this.CMS_Resid.Items.Add(this.حذفرسیدموردنظرToolStripMenuItem);
            this.CMS_Resid.Name = "CMS_Resid";
            this.CMS_Resid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GV_Resid.ContextMenuStrip = this.CMS_Resid;
            this.حذفرسیدموردنظرToolStripMenuItem.Name = "حذفرسیدموردنظرToolStripMenuItem";
            this.حذفرسیدموردنظرToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.حذفرسیدموردنظرToolStripMenuItem.Text = "حذف رسید مورد نظر";
            this.حذفرسیدموردنظرToolStripMenuItem.Click += new System.EventHandler(this.حذفرسیدموردنظرToolStripMenuItem_Click);
            this.Txt_Anbar.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_Anbar_SelectedIndexChanged);
            this.Txt_TaTarikh.TextChanged += new System.EventHandler(this.Txt_TaTarikh_TextChanged);
            this.Txt_BeginMont.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_BeginMont_SelectedIndexChanged);
            this.Txt_CodeHesab_Resid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CodeHesab_Resid_KeyDown);
            this.Txt_CodeHesab_Resid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CodeHesab_Resid1_KeyDown);
            this.Txt_CodeHesab_Havale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CodeHesab_Havale_KeyDown);
            this.Txt_CodeHesab_Havale1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CodeHesab_Havale1_KeyDown);
            // 
            // radButton39
            // 
            this.Page_Havaleha.Controls.Add(this.radButton39);
            this.radButton39.Location = new System.Drawing.Point(1040, 516);
            this.radButton39.Name = "radButton39";
            this.radButton39.Size = new System.Drawing.Size(120, 28);
            this.radButton39.Text = "حواله جدید";
            this.radButton39.Click += new System.EventHandler(this.radButton39_Click);
            // 
            // T_ShomareHavale
            // 
            this.Page_Havaleha.Controls.Add(this.LBL_T_ShomareHavale);
            this.Page_Havaleha.Controls.Add(this.T_ShomareHavale);
            this.LBL_T_ShomareHavale.Location = new System.Drawing.Point(920, 521);
            this.LBL_T_ShomareHavale.Name = "LBL_T_ShomareHavale";
            this.LBL_T_ShomareHavale.Text = "شماره حواله";
            this.T_ShomareHavale.Location = new System.Drawing.Point(790, 518);
            this.T_ShomareHavale.Name = "T_ShomareHavale";
            this.T_ShomareHavale.Size = new System.Drawing.Size(120, 24);
            this.T_ShomareHavale.TextChanged += new System.EventHandler(this.radTextBox17_TextChanged);
            // 
            // T_NoeHavale
            // 
            this.Page_Havaleha.Controls.Add(this.LBL_T_NoeHavale);
            this.Page_Havaleha.Controls.Add(this.T_NoeHavale);
            this.LBL_T_NoeHavale.Location = new System.Drawing.Point(670, 521);
            this.LBL_T_NoeHavale.Name = "LBL_T_NoeHavale";
            this.LBL_T_NoeHavale.Text = "نوع حواله";
            this.T_NoeHavale.Location = new System.Drawing.Point(540, 518);
            this.T_NoeHavale.Name = "T_NoeHavale";
            this.T_NoeHavale.Size = new System.Drawing.Size(120, 24);
            this.T_NoeHavale.TextChanged += new System.EventHandler(this.radTextBox18_TextChanged);
            // 
            // T_GrohKalaee
            // 
            this.Page_Havaleha.Controls.Add(this.LBL_T_GrohKalaee);
            this.Page_Havaleha.Controls.Add(this.T_GrohKalaee);
            this.LBL_T_GrohKalaee.Location = new System.Drawing.Point(420, 521);
            this.LBL_T_GrohKalaee.Name = "LBL_T_GrohKalaee";
            this.LBL_T_GrohKalaee.Text = "گروه کالا";
            this.T_GrohKalaee.Location = new System.Drawing.Point(290, 518);
            this.T_GrohKalaee.Name = "T_GrohKalaee";
            this.T_GrohKalaee.Size = new System.Drawing.Size(120, 24);
            this.T_GrohKalaee.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList7_SelectedIndexChanged);
            this.T_Anbar.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList5_SelectedIndexChanged);
            // 
            // CMS_Havaleha
            // 
            this.CMS_Havaleha.Items.Add(this.حذفحوالهانتخابشدهToolStripMenuItem);
            this.CMS_Havaleha.Name = "CMS_Havaleha";
            this.CMS_Havaleha.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Gv_Havaleha.ContextMenuStrip = this.CMS_Havaleha;
            this.حذفحوالهانتخابشدهToolStripMenuItem.Name = "حذفحوالهانتخابشدهToolStripMenuItem";
            this.حذفحوالهانتخابشدهToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.حذفحوالهانتخابشدهToolStripMenuItem.Text = "حذف حواله انتخاب شده";
            this.حذفحوالهانتخابشدهToolStripMenuItem.Click += new System.EventHandler(this.حذفحوالهانتخابشدهToolStripMenuItem_Click);
            // 
            // حذفسندموردنظرToolStripMenuItem
            // 
            this.CMS_AllSanad.Items.Add(this.حذفسندموردنظرToolStripMenuItem);
            this.حذفسندموردنظرToolStripMenuItem.Name = "حذفسندموردنظرToolStripMenuItem";
            this.حذفسندموردنظرToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.حذفسندموردنظرToolStripMenuItem.Text = "حذف سند مورد نظر";
            this.حذفسندموردنظرToolStripMenuItem.Click += new System.EventHandler(this.حذفسندموردنظرToolStripMenuItem_Click);
            // 
            // GV_AllSanad
            // 
            this.GV_AllSanad.DoubleClick += new System.EventHandler(this.GV_AllSanad_DoubleClick_1);
            // 
            // Pnl_Khoroji_Havaleha
            // 
            this.Page_Havaleha.Controls.Add(this.Pnl_Khoroji_Havaleha);
            this.Pnl_Khoroji_Havaleha.Location = new System.Drawing.Point(10, 470);
            this.Pnl_Khoroji_Havaleha.Name = "Pnl_Khoroji_Havaleha";
            this.Pnl_Khoroji_Havaleha.Size = new System.Drawing.Size(1150, 40);
            // 
            // radButton127
            // 
            this.Pnl_Khoroji_Havaleha.Controls.Add(this.radButton127);
            this.radButton127.Location = new System.Drawing.Point(1000, 6);
            this.radButton127.Name = "radButton127";
            this.radButton127.Size = new System.Drawing.Size(150, 28);
            this.radButton127.Text = "خروجی اکسل";
            this.radButton127.Click += new System.EventHandler(this.radButton127_Click);
            // 
            // radButton126
            // 
            this.Pnl_Khoroji_Havaleha.Controls.Add(this.radButton126);
            this.radButton126.Location = new System.Drawing.Point(840, 6);
            this.radButton126.Name = "radButton126";
            this.radButton126.Size = new System.Drawing.Size(150, 28);
            this.radButton126.Text = "انتخاب ستون‌ها";
            this.radButton126.Click += new System.EventHandler(this.radButton126_Click);
            // 
            // Page_GozareshListPakhsh
            // 
            this.PV_Main.Controls.Add(this.Page_GozareshListPakhsh);
            this.Page_GozareshListPakhsh.Name = "Page_GozareshListPakhsh";
            this.Page_GozareshListPakhsh.Text = "گزارش دریافت‌ها";
            // 
            // GV_GozareshListPakhsh
            // 
            this.Page_GozareshListPakhsh.Controls.Add(this.GV_GozareshListPakhsh);
            this.GV_GozareshListPakhsh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_GozareshListPakhsh.Name = "GV_GozareshListPakhsh";
            // 
            // Pnl_Khoroji_GozareshListPakhsh
            // 
            this.Page_GozareshListPakhsh.Controls.Add(this.Pnl_Khoroji_GozareshListPakhsh);
            this.Pnl_Khoroji_GozareshListPakhsh.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_GozareshListPakhsh.Name = "Pnl_Khoroji_GozareshListPakhsh";
            this.Pnl_Khoroji_GozareshListPakhsh.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton117
            // 
            this.Pnl_Khoroji_GozareshListPakhsh.Controls.Add(this.radButton117);
            this.radButton117.Location = new System.Drawing.Point(1030, 6);
            this.radButton117.Name = "radButton117";
            this.radButton117.Size = new System.Drawing.Size(150, 28);
            this.radButton117.Text = "خروجی اکسل";
            this.radButton117.Click += new System.EventHandler(this.radButton117_Click);
            // 
            // radButton116
            // 
            this.Pnl_Khoroji_GozareshListPakhsh.Controls.Add(this.radButton116);
            this.radButton116.Location = new System.Drawing.Point(870, 6);
            this.radButton116.Name = "radButton116";
            this.radButton116.Size = new System.Drawing.Size(150, 28);
            this.radButton116.Text = "انتخاب ستون‌ها";
            this.radButton116.Click += new System.EventHandler(this.radButton116_Click);
            // 
            // Page_Siasat
            // 
            this.PV_Main.Controls.Add(this.Page_Siasat);
            this.Page_Siasat.Name = "Page_Siasat";
            this.Page_Siasat.Text = "سیاست‌های فروش";
            // 
            // Gv_Siasat
            // 
            this.Page_Siasat.Controls.Add(this.Gv_Siasat);
            this.Gv_Siasat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gv_Siasat.Name = "Gv_Siasat";
            this.Gv_Siasat.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.Gv_Siasat_CellFormatting_1);
            // 
            // Sales policies, pro-formas by date, the price and margin table (MainForm.SiasatForoosh, MainForm.CharchoobMojoodi, MainForm.CharchoobFactorKharid, MainForm.CharchoobBeroozResani and MainForm.CharchoobTahlilSood).
            // 
            this.Pnl_Siasat = new System.Windows.Forms.Panel();
            this.Btn_SabtSiasat = new Telerik.WinControls.UI.RadButton();
            this.radButton32 = new Telerik.WinControls.UI.RadButton();
            this.radButton95 = new Telerik.WinControls.UI.RadButton();
            this.radButton96 = new Telerik.WinControls.UI.RadButton();
            this.Gv_SiasatForoosh = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_PishFactor_Tarikh = new System.Windows.Forms.Panel();
            this.LBL_T_BeginData = new Telerik.WinControls.UI.RadLabel();
            this.T_BeginData = new BPersianCalender.BPersianCalenderTextBox();
            this.LBL_radTextBox4 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox4 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_bPersianCalenderTextBox10 = new Telerik.WinControls.UI.RadLabel();
            this.bPersianCalenderTextBox10 = new BPersianCalender.BPersianCalenderTextBox();
            this.radTextBox3 = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_bPersianCalenderTextBox13 = new Telerik.WinControls.UI.RadLabel();
            this.bPersianCalenderTextBox13 = new BPersianCalender.BPersianCalenderTextBox();
            this.Page_Charchoob = new Telerik.WinControls.UI.RadPageViewPage();
            this.Pnl_Charchoob = new System.Windows.Forms.Panel();
            this.LBL_Txt_CodeKala_CharChoob = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeKala_CharChoob = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Groupkala_Charchob = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Groupkala_Charchob = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_Txt_NamAnbarCharchob = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NamAnbarCharchob = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_Txt_TN_Hashie = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TN_Hashie = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_Hazine_Hashie = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Hazine_Hashie = new Telerik.WinControls.UI.RadTextBox();
            this.RCBox23 = new Telerik.WinControls.UI.RadCheckBox();
            this.RCBox21 = new Telerik.WinControls.UI.RadCheckBox();
            this.RCBox22 = new Telerik.WinControls.UI.RadCheckBox();
            this.radButton174 = new Telerik.WinControls.UI.RadButton();
            this.radButton175 = new Telerik.WinControls.UI.RadButton();
            this.GV_Charchoob = new Telerik.WinControls.UI.RadGridView();
            this.contextMenuStrip42 = new System.Windows.Forms.ContextMenuStrip();
            this.بروزرسانیقیمتهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهسیاستفروشتعریفشدهبرایکالایانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تجزیهوتحلیلسودToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            // 
            // Gv_Siasat: a row-number column ahead of the goods code and name it is bound to
            // 
            this.Gv_Siasat.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Radif", HeaderText = "ردیف" });
            this.Gv_Siasat.MultiSelect = false;
            this.Gv_Siasat.ReadOnly = true;
            this.Gv_Siasat.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting_1);
            // 
            // Gv_SiasatForoosh: the policies of the goods chosen in Gv_Siasat (unbound)
            // 
            this.Page_Siasat.Controls.Add(this.Gv_SiasatForoosh);
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Radif", HeaderText = "ردیف" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "CodeKala", HeaderText = "کد کالا" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "NameKala", HeaderText = "نام کالا" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "CodeSiasat", HeaderText = "کد سیاست" });
            this.Gv_SiasatForoosh.Dock = System.Windows.Forms.DockStyle.Right;
            this.Gv_SiasatForoosh.MultiSelect = false;
            this.Gv_SiasatForoosh.Name = "Gv_SiasatForoosh";
            this.Gv_SiasatForoosh.ReadOnly = true;
            this.Gv_SiasatForoosh.Size = new System.Drawing.Size(520, 400);
            this.Gv_SiasatForoosh.Click += new System.EventHandler(this.Gv_SiasatForoosh_Click);
            this.Gv_SiasatForoosh.DoubleClick += new System.EventHandler(this.Gv_SiasatForoosh_DoubleClick);
            // 
            // Pnl_Siasat
            // 
            this.Page_Siasat.Controls.Add(this.Pnl_Siasat);
            this.Pnl_Siasat.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Siasat.Name = "Pnl_Siasat";
            this.Pnl_Siasat.Size = new System.Drawing.Size(1190, 42);
            // 
            // Btn_SabtSiasat
            // 
            this.Pnl_Siasat.Controls.Add(this.Btn_SabtSiasat);
            this.Btn_SabtSiasat.Location = new System.Drawing.Point(1010, 8);
            this.Btn_SabtSiasat.Name = "Btn_SabtSiasat";
            this.Btn_SabtSiasat.Size = new System.Drawing.Size(170, 28);
            this.Btn_SabtSiasat.Text = "سیاست فروش تک کالایی";
            this.Btn_SabtSiasat.Click += new System.EventHandler(this.Btn_SabtSiasat_Click);
            // 
            // radButton32
            // 
            this.Pnl_Siasat.Controls.Add(this.radButton32);
            this.radButton32.Location = new System.Drawing.Point(830, 8);
            this.radButton32.Name = "radButton32";
            this.radButton32.Size = new System.Drawing.Size(170, 28);
            this.radButton32.Text = "سیاست فروش چند کالایی";
            this.radButton32.Click += new System.EventHandler(this.radButton32_Click);
            // 
            // radButton95
            // 
            this.Pnl_Siasat.Controls.Add(this.radButton95);
            this.radButton95.Location = new System.Drawing.Point(650, 8);
            this.radButton95.Name = "radButton95";
            this.radButton95.Size = new System.Drawing.Size(170, 28);
            this.radButton95.Text = "کالاهای دارای سیاست فروش";
            this.radButton95.Click += new System.EventHandler(this.radButton95_Click_1);
            // 
            // radButton96
            // 
            this.Pnl_Siasat.Controls.Add(this.radButton96);
            this.radButton96.Location = new System.Drawing.Point(470, 8);
            this.radButton96.Name = "radButton96";
            this.radButton96.Size = new System.Drawing.Size(170, 28);
            this.radButton96.Text = "سیاست های کالای انتخاب شده";
            this.radButton96.Click += new System.EventHandler(this.radButton96_Click_1);
            // 
            // Pnl_PishFactor_Tarikh: pro-formas from T_BeginData to radTextBox4
            // 
            this.Page_PishFactor.Controls.Add(this.Pnl_PishFactor_Tarikh);
            this.Pnl_PishFactor_Tarikh.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_PishFactor_Tarikh.Name = "Pnl_PishFactor_Tarikh";
            this.Pnl_PishFactor_Tarikh.Size = new System.Drawing.Size(1190, 40);
            this.Pnl_PishFactor_Tarikh.Controls.Add(this.LBL_T_BeginData);
            this.LBL_T_BeginData.Location = new System.Drawing.Point(1120, 11);
            this.LBL_T_BeginData.Name = "LBL_T_BeginData";
            this.LBL_T_BeginData.Text = "از تاریخ";
            this.Pnl_PishFactor_Tarikh.Controls.Add(this.T_BeginData);
            this.T_BeginData.Location = new System.Drawing.Point(990, 8);
            this.T_BeginData.Name = "T_BeginData";
            this.T_BeginData.Size = new System.Drawing.Size(120, 24);
            this.Pnl_PishFactor_Tarikh.Controls.Add(this.LBL_radTextBox4);
            this.LBL_radTextBox4.Location = new System.Drawing.Point(920, 11);
            this.LBL_radTextBox4.Name = "LBL_radTextBox4";
            this.LBL_radTextBox4.Text = "تا تاریخ";
            this.Pnl_PishFactor_Tarikh.Controls.Add(this.radTextBox4);
            this.radTextBox4.Location = new System.Drawing.Point(790, 8);
            this.radTextBox4.Name = "radTextBox4";
            this.radTextBox4.Size = new System.Drawing.Size(120, 24);
            this.radTextBox4.TextChanged += new System.EventHandler(this.radTextBox4_TextChanged_1);
            this.Pnl_PishFactor_Tarikh.Controls.Add(this.LBL_bPersianCalenderTextBox10);
            this.LBL_bPersianCalenderTextBox10.Location = new System.Drawing.Point(720, 11);
            this.LBL_bPersianCalenderTextBox10.Name = "LBL_bPersianCalenderTextBox10";
            this.LBL_bPersianCalenderTextBox10.Text = "تاریخ";
            this.Pnl_PishFactor_Tarikh.Controls.Add(this.bPersianCalenderTextBox10);
            this.bPersianCalenderTextBox10.Location = new System.Drawing.Point(590, 8);
            this.bPersianCalenderTextBox10.Name = "bPersianCalenderTextBox10";
            this.bPersianCalenderTextBox10.Size = new System.Drawing.Size(120, 24);
            this.Pnl_PishFactor_Tarikh.Controls.Add(this.radTextBox3);
            this.radTextBox3.Location = new System.Drawing.Point(460, 8);
            this.radTextBox3.Name = "radTextBox3";
            this.radTextBox3.Size = new System.Drawing.Size(120, 24);
            this.radTextBox3.ReadOnly = true;
            this.bPersianCalenderTextBox10.TextChanged += new System.EventHandler(this.bPersianCalenderTextBox10_TextChanged);
            this.Pnl_PishFactor_Tarikh.Controls.Add(this.LBL_bPersianCalenderTextBox13);
            this.LBL_bPersianCalenderTextBox13.Location = new System.Drawing.Point(390, 11);
            this.LBL_bPersianCalenderTextBox13.Name = "LBL_bPersianCalenderTextBox13";
            this.LBL_bPersianCalenderTextBox13.Text = "تاریخ";
            this.Pnl_PishFactor_Tarikh.Controls.Add(this.bPersianCalenderTextBox13);
            this.bPersianCalenderTextBox13.Location = new System.Drawing.Point(260, 8);
            this.bPersianCalenderTextBox13.Name = "bPersianCalenderTextBox13";
            this.bPersianCalenderTextBox13.Size = new System.Drawing.Size(120, 24);
            this.bPersianCalenderTextBox13.TextChanged += new System.EventHandler(this.bPersianCalenderTextBox13_TextChanged);
            this.radPageView11.SelectedPageChanged += new System.EventHandler(this.radPageView11_SelectedPageChanged);
            // 
            // Page_Charchoob
            // 
            this.PV_Main.Controls.Add(this.Page_Charchoob);
            this.Page_Charchoob.Name = "Page_Charchoob";
            this.Page_Charchoob.Text = "چارچوب قیمت و حاشیه سود";
            // 
            // GV_Charchoob: a row-number column, then the Tbl_CharchoobForoosh columns by index 1 to 22
            // 
            this.Page_Charchoob.Controls.Add(this.GV_Charchoob);
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Radif", HeaderText = "ردیف" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("CodeKala") { HeaderText = "کد کالا" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("NameKala") { HeaderText = "نام کالا" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("MablaghKhales") { HeaderText = "مبلغ خالص خرید" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("PayeForosh") { HeaderText = "پایه فروش" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Fimasraf") { HeaderText = "فی مصرف کننده" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Dts") { HeaderText = "درصد تخفیف سطری" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("DJ") { HeaderText = "درصد جایزه" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Dths") { HeaderText = "درصد تخفیف حجمی" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("TakhfifNaghdi") { HeaderText = "درصد تخفیف نقدی" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("JameTakhfif") { HeaderText = "جمع تخفیف" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("DarsadHazine") { HeaderText = "درصد هزینه" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("HashieForoosh") { HeaderText = "قیمت با هزینه" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("KhalesForoosh") { HeaderText = "فروش خالص" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("MablaghKharidKhalesTaMasraf") { HeaderText = "خرید خالص تا مصرف" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("DarsadKharidKhalesTaMasraf") { HeaderText = "درصد خرید خالص تا مصرف" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("MablaghKharidTaForoosh") { HeaderText = "خرید تا فروش" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("DarsadKharidTaForoosh") { HeaderText = "درصد خرید تا فروش" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("MablaghForooshTaMasraf") { HeaderText = "فروش تا مصرف" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("DarsadForooshTaMasraf") { HeaderText = "درصد فروش تا مصرف" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("MablaghHashieForooshTaMasraf") { HeaderText = "حاشیه سود پس از هزینه" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("DarsadHashieForooshTaMasraf") { HeaderText = "درصد حاشیه سود پس از هزینه" });
            this.GV_Charchoob.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("ShenaseKala") { HeaderText = "شناسه کالا" });
            this.GV_Charchoob.ContextMenuStrip = this.contextMenuStrip42;
            this.GV_Charchoob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Charchoob.Name = "GV_Charchoob";
            this.GV_Charchoob.ReadOnly = true;
            this.GV_Charchoob.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GV_Charchoob_MouseUp);
            // 
            // contextMenuStrip42
            // 
            this.contextMenuStrip42.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.بروزرسانیقیمتهاToolStripMenuItem,
            this.مشاهدهسیاستفروشتعریفشدهبرایکالایانتخابیToolStripMenuItem,
            this.تجزیهوتحلیلسودToolStripMenuItem});
            this.contextMenuStrip42.Name = "contextMenuStrip42";
            this.contextMenuStrip42.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip42.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip42_Opening);
            this.بروزرسانیقیمتهاToolStripMenuItem.Name = "بروزرسانیقیمتهاToolStripMenuItem";
            this.بروزرسانیقیمتهاToolStripMenuItem.Text = "بروزرسانی قیمت ها";
            this.بروزرسانیقیمتهاToolStripMenuItem.Click += new System.EventHandler(this.بروزرسانیقیمتهاToolStripMenuItem_Click);
            this.مشاهدهسیاستفروشتعریفشدهبرایکالایانتخابیToolStripMenuItem.Name = "مشاهدهسیاستفروشتعریفشدهبرایکالایانتخابیToolStripMenuItem";
            this.مشاهدهسیاستفروشتعریفشدهبرایکالایانتخابیToolStripMenuItem.Text = "مشاهده سیاست فروش تعریف شده برای کالای انتخابی";
            this.مشاهدهسیاستفروشتعریفشدهبرایکالایانتخابیToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهسیاستفروشتعریفشدهبرایکالایانتخابیToolStripMenuItem_Click);
            this.تجزیهوتحلیلسودToolStripMenuItem.Name = "تجزیهوتحلیلسودToolStripMenuItem";
            this.تجزیهوتحلیلسودToolStripMenuItem.Text = "تجزیه و تحلیل سود";
            this.تجزیهوتحلیلسودToolStripMenuItem.Click += new System.EventHandler(this.تجزیهوتحلیلسودToolStripMenuItem_Click);
            // 
            // Pnl_Charchoob: the filters (item code, group, warehouse: the last one given wins), the cash-discount and cost percentages and the policy maxima taken
            // 
            this.Page_Charchoob.Controls.Add(this.Pnl_Charchoob);
            this.Pnl_Charchoob.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Charchoob.Name = "Pnl_Charchoob";
            this.Pnl_Charchoob.Size = new System.Drawing.Size(1190, 80);
            this.Pnl_Charchoob.Controls.Add(this.LBL_Txt_CodeKala_CharChoob);
            this.LBL_Txt_CodeKala_CharChoob.Location = new System.Drawing.Point(1120, 11);
            this.LBL_Txt_CodeKala_CharChoob.Name = "LBL_Txt_CodeKala_CharChoob";
            this.LBL_Txt_CodeKala_CharChoob.Text = "کد کالا";
            this.Pnl_Charchoob.Controls.Add(this.Txt_CodeKala_CharChoob);
            this.Txt_CodeKala_CharChoob.Location = new System.Drawing.Point(1030, 8);
            this.Txt_CodeKala_CharChoob.Name = "Txt_CodeKala_CharChoob";
            this.Txt_CodeKala_CharChoob.Size = new System.Drawing.Size(80, 24);
            this.Txt_CodeKala_CharChoob.Text = "0";
            this.Pnl_Charchoob.Controls.Add(this.LBL_Txt_Groupkala_Charchob);
            this.LBL_Txt_Groupkala_Charchob.Location = new System.Drawing.Point(960, 11);
            this.LBL_Txt_Groupkala_Charchob.Name = "LBL_Txt_Groupkala_Charchob";
            this.LBL_Txt_Groupkala_Charchob.Text = "گروه کالا";
            this.Pnl_Charchoob.Controls.Add(this.Txt_Groupkala_Charchob);
            this.Txt_Groupkala_Charchob.Location = new System.Drawing.Point(800, 8);
            this.Txt_Groupkala_Charchob.Name = "Txt_Groupkala_Charchob";
            this.Txt_Groupkala_Charchob.Size = new System.Drawing.Size(150, 24);
            this.Txt_Groupkala_Charchob.Text = "";
            this.Pnl_Charchoob.Controls.Add(this.LBL_Txt_NamAnbarCharchob);
            this.LBL_Txt_NamAnbarCharchob.Location = new System.Drawing.Point(750, 11);
            this.LBL_Txt_NamAnbarCharchob.Name = "LBL_Txt_NamAnbarCharchob";
            this.LBL_Txt_NamAnbarCharchob.Text = "انبار";
            this.Pnl_Charchoob.Controls.Add(this.Txt_NamAnbarCharchob);
            this.Txt_NamAnbarCharchob.Location = new System.Drawing.Point(590, 8);
            this.Txt_NamAnbarCharchob.Name = "Txt_NamAnbarCharchob";
            this.Txt_NamAnbarCharchob.Size = new System.Drawing.Size(150, 24);
            this.Txt_NamAnbarCharchob.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_NamAnbarCharchob_SelectedIndexChanged);
            this.Pnl_Charchoob.Controls.Add(this.LBL_Txt_TN_Hashie);
            this.LBL_Txt_TN_Hashie.Location = new System.Drawing.Point(480, 11);
            this.LBL_Txt_TN_Hashie.Name = "LBL_Txt_TN_Hashie";
            this.LBL_Txt_TN_Hashie.Text = "درصد تخفیف نقدی";
            this.Pnl_Charchoob.Controls.Add(this.Txt_TN_Hashie);
            this.Txt_TN_Hashie.Location = new System.Drawing.Point(420, 8);
            this.Txt_TN_Hashie.Name = "Txt_TN_Hashie";
            this.Txt_TN_Hashie.Size = new System.Drawing.Size(50, 24);
            this.Txt_TN_Hashie.Text = "0";
            this.Pnl_Charchoob.Controls.Add(this.LBL_Txt_Hazine_Hashie);
            this.LBL_Txt_Hazine_Hashie.Location = new System.Drawing.Point(330, 11);
            this.LBL_Txt_Hazine_Hashie.Name = "LBL_Txt_Hazine_Hashie";
            this.LBL_Txt_Hazine_Hashie.Text = "درصد هزینه ها";
            this.Pnl_Charchoob.Controls.Add(this.Txt_Hazine_Hashie);
            this.Txt_Hazine_Hashie.Location = new System.Drawing.Point(270, 8);
            this.Txt_Hazine_Hashie.Name = "Txt_Hazine_Hashie";
            this.Txt_Hazine_Hashie.Size = new System.Drawing.Size(50, 24);
            this.Txt_Hazine_Hashie.Text = "0";
            this.Pnl_Charchoob.Controls.Add(this.RCBox23);
            this.RCBox23.AutoSize = true;
            this.RCBox23.Location = new System.Drawing.Point(1000, 46);
            this.RCBox23.Name = "RCBox23";
            this.RCBox23.Text = "بیشترین درصد جایزه سیاست ها";
            this.Pnl_Charchoob.Controls.Add(this.RCBox21);
            this.RCBox21.AutoSize = true;
            this.RCBox21.Location = new System.Drawing.Point(780, 46);
            this.RCBox21.Name = "RCBox21";
            this.RCBox21.Text = "بیشترین تخفیف سطری سیاست ها";
            this.Pnl_Charchoob.Controls.Add(this.RCBox22);
            this.RCBox22.AutoSize = true;
            this.RCBox22.Location = new System.Drawing.Point(520, 46);
            this.RCBox22.Name = "RCBox22";
            this.RCBox22.Text = "بیشترین تخفیف حجمی کل فاکتور سیاست ها";
            // 
            // radButton174
            // 
            this.Pnl_Charchoob.Controls.Add(this.radButton174);
            this.radButton174.Location = new System.Drawing.Point(120, 8);
            this.radButton174.Name = "radButton174";
            this.radButton174.Size = new System.Drawing.Size(140, 28);
            this.radButton174.Text = "جدول کالاهای موجود";
            this.radButton174.Click += new System.EventHandler(this.radButton174_Click);
            // 
            // radButton175
            // 
            this.Pnl_Charchoob.Controls.Add(this.radButton175);
            this.radButton175.Location = new System.Drawing.Point(120, 44);
            this.radButton175.Name = "radButton175";
            this.radButton175.Size = new System.Drawing.Size(140, 28);
            this.radButton175.Text = "جدول یک فاکتور خرید";
            this.radButton175.Click += new System.EventHandler(this.radButton175_Click);
            // 
            // Page_Gozaresh2
            // 
            this.PV_Main.Controls.Add(this.Page_Gozaresh2);
            this.Page_Gozaresh2.Name = "Page_Gozaresh2";
            this.Page_Gozaresh2.Text = "گزارش ۲";
            // 
            // radGridView2
            // 
            this.Page_Gozaresh2.Controls.Add(this.radGridView2);
            this.radGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView2.Name = "radGridView2";
            // 
            // Pnl_Khoroji_Gozaresh2
            // 
            this.Page_Gozaresh2.Controls.Add(this.Pnl_Khoroji_Gozaresh2);
            this.Pnl_Khoroji_Gozaresh2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_Gozaresh2.Name = "Pnl_Khoroji_Gozaresh2";
            this.Pnl_Khoroji_Gozaresh2.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton113
            // 
            this.Pnl_Khoroji_Gozaresh2.Controls.Add(this.radButton113);
            this.radButton113.Location = new System.Drawing.Point(1030, 6);
            this.radButton113.Name = "radButton113";
            this.radButton113.Size = new System.Drawing.Size(150, 28);
            this.radButton113.Text = "خروجی اکسل";
            this.radButton113.Click += new System.EventHandler(this.radButton113_Click);
            // 
            // radButton112
            // 
            this.Pnl_Khoroji_Gozaresh2.Controls.Add(this.radButton112);
            this.radButton112.Location = new System.Drawing.Point(870, 6);
            this.radButton112.Name = "radButton112";
            this.radButton112.Size = new System.Drawing.Size(150, 28);
            this.radButton112.Text = "انتخاب ستون‌ها";
            this.radButton112.Click += new System.EventHandler(this.radButton112_Click);
            // 
            // Page_Gozaresh3
            // 
            this.PV_Main.Controls.Add(this.Page_Gozaresh3);
            this.Page_Gozaresh3.Name = "Page_Gozaresh3";
            this.Page_Gozaresh3.Text = "گزارش ۳";
            // 
            // radGridView3
            // 
            this.Page_Gozaresh3.Controls.Add(this.radGridView3);
            this.radGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView3.Name = "radGridView3";
            // 
            // Pnl_Khoroji_Gozaresh3
            // 
            this.Page_Gozaresh3.Controls.Add(this.Pnl_Khoroji_Gozaresh3);
            this.Pnl_Khoroji_Gozaresh3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_Gozaresh3.Name = "Pnl_Khoroji_Gozaresh3";
            this.Pnl_Khoroji_Gozaresh3.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton119
            // 
            this.Pnl_Khoroji_Gozaresh3.Controls.Add(this.radButton119);
            this.radButton119.Location = new System.Drawing.Point(1030, 6);
            this.radButton119.Name = "radButton119";
            this.radButton119.Size = new System.Drawing.Size(150, 28);
            this.radButton119.Text = "خروجی اکسل";
            this.radButton119.Click += new System.EventHandler(this.radButton119_Click);
            // 
            // radButton118
            // 
            this.Pnl_Khoroji_Gozaresh3.Controls.Add(this.radButton118);
            this.radButton118.Location = new System.Drawing.Point(870, 6);
            this.radButton118.Name = "radButton118";
            this.radButton118.Size = new System.Drawing.Size(150, 28);
            this.radButton118.Text = "انتخاب ستون‌ها";
            this.radButton118.Click += new System.EventHandler(this.radButton118_Click);
            // 
            // Page_Gozaresh4
            // 
            this.PV_Main.Controls.Add(this.Page_Gozaresh4);
            this.Page_Gozaresh4.Name = "Page_Gozaresh4";
            this.Page_Gozaresh4.Text = "گزارش ۴";
            // 
            // radGridView4
            // 
            this.Page_Gozaresh4.Controls.Add(this.radGridView4);
            this.radGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView4.Name = "radGridView4";
            // 
            // Pnl_Khoroji_Gozaresh4
            // 
            this.Page_Gozaresh4.Controls.Add(this.Pnl_Khoroji_Gozaresh4);
            this.Pnl_Khoroji_Gozaresh4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Khoroji_Gozaresh4.Name = "Pnl_Khoroji_Gozaresh4";
            this.Pnl_Khoroji_Gozaresh4.Size = new System.Drawing.Size(1190, 40);
            // 
            // radButton109
            // 
            this.Pnl_Khoroji_Gozaresh4.Controls.Add(this.radButton109);
            this.radButton109.Location = new System.Drawing.Point(1030, 6);
            this.radButton109.Name = "radButton109";
            this.radButton109.Size = new System.Drawing.Size(150, 28);
            this.radButton109.Text = "خروجی اکسل";
            this.radButton109.Click += new System.EventHandler(this.radButton109_Click);
            // 
            // Voucher search (MainForm.Reports.cs): month range, number and Gardesh beside the date
            // range of Pnl_Asnad.
            // 
            this.Pnl_SerchSanad = new System.Windows.Forms.Panel();
            this.radButton152 = new Telerik.WinControls.UI.RadButton();
            this.Page_Asnad.Controls.Add(this.Pnl_SerchSanad);
            // 
            // Pnl_SerchSanad
            // 
            this.Pnl_SerchSanad.Controls.Add(this.LBL_BeginMont);
            this.Pnl_SerchSanad.Controls.Add(this.Txt_BeginMont);
            this.Pnl_SerchSanad.Controls.Add(this.LBL_EndMont);
            this.Pnl_SerchSanad.Controls.Add(this.Txt_EndMont);
            this.Pnl_SerchSanad.Controls.Add(this.LBL_ShomareSanad);
            this.Pnl_SerchSanad.Controls.Add(this.Txt_ShomareSanad);
            this.Pnl_SerchSanad.Controls.Add(this.LBL_Gardesh);
            this.Pnl_SerchSanad.Controls.Add(this.Txt_Gardesh);
            this.Pnl_SerchSanad.Controls.Add(this.radButton152);
            this.Pnl_SerchSanad.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_SerchSanad.Name = "Pnl_SerchSanad";
            this.Pnl_SerchSanad.Size = new System.Drawing.Size(1190, 42);
            // 
            // LBL_BeginMont
            // 
            this.LBL_BeginMont.Location = new System.Drawing.Point(1090, 13);
            this.LBL_BeginMont.Name = "LBL_BeginMont";
            this.LBL_BeginMont.Text = "از ماه";
            // 
            // Txt_BeginMont
            // 
            this.Txt_BeginMont.Items.AddRange(new object[] { "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" });
            this.Txt_BeginMont.Location = new System.Drawing.Point(960, 10);
            this.Txt_BeginMont.Name = "Txt_BeginMont";
            this.Txt_BeginMont.Size = new System.Drawing.Size(120, 24);
            // 
            // LBL_EndMont
            // 
            this.LBL_EndMont.Location = new System.Drawing.Point(900, 13);
            this.LBL_EndMont.Name = "LBL_EndMont";
            this.LBL_EndMont.Text = "تا ماه";
            // 
            // Txt_EndMont
            // 
            this.Txt_EndMont.Items.AddRange(new object[] { "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" });
            this.Txt_EndMont.Location = new System.Drawing.Point(770, 10);
            this.Txt_EndMont.Name = "Txt_EndMont";
            this.Txt_EndMont.Size = new System.Drawing.Size(120, 24);
            // 
            // LBL_ShomareSanad
            // 
            this.LBL_ShomareSanad.Location = new System.Drawing.Point(690, 13);
            this.LBL_ShomareSanad.Name = "LBL_ShomareSanad";
            this.LBL_ShomareSanad.Text = "شماره سند";
            // 
            // Txt_ShomareSanad
            // 
            this.Txt_ShomareSanad.Location = new System.Drawing.Point(580, 10);
            this.Txt_ShomareSanad.Name = "Txt_ShomareSanad";
            this.Txt_ShomareSanad.Size = new System.Drawing.Size(100, 24);
            this.Txt_ShomareSanad.TextChanged += new System.EventHandler(this.Txt_ShomareSanad_TextChanged);
            // 
            // LBL_Gardesh
            // 
            this.LBL_Gardesh.Location = new System.Drawing.Point(520, 13);
            this.LBL_Gardesh.Name = "LBL_Gardesh";
            this.LBL_Gardesh.Text = "گردش";
            // 
            // Txt_Gardesh
            // 
            this.Txt_Gardesh.Location = new System.Drawing.Point(380, 10);
            this.Txt_Gardesh.Name = "Txt_Gardesh";
            this.Txt_Gardesh.Size = new System.Drawing.Size(130, 24);
            this.Txt_Gardesh.TextChanged += new System.EventHandler(this.Txt_Gardesh_TextChanged);
            // 
            // radButton152
            // 
            this.radButton152.Location = new System.Drawing.Point(230, 8);
            this.radButton152.Name = "radButton152";
            this.radButton152.Size = new System.Drawing.Size(130, 28);
            this.radButton152.Text = "جستجوی اسناد";
            this.radButton152.Click += new System.EventHandler(this.radButton152_Click_2);
            // 
            // Person-category accounts: the categories of Tbl_USER, each looked up in Tbl_HesabAshkhas.
            // 
            this.Txt_mahiat.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_mahiat_SelectedIndexChanged);
            this.radDropDownList19.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList19_SelectedIndexChanged);
            this.Gv_Anbar.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.Gv_Anbar_CellFormatting);
            // 
            // Purchase invoices: the list with its totals, and the per-item purchase menus.
            // 
            this.Pnl_FactorKharid = new System.Windows.Forms.Panel();
            this.radButton150 = new Telerik.WinControls.UI.RadButton();
            this.مشاهدهمیزانخریدبهتفکیکماهبراساسنامکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهمیزانخریدبهتفکیکروزبراساسنامکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Page_FactorKharid.Controls.Add(this.Pnl_FactorKharid);
            // 
            // Pnl_FactorKharid
            // 
            this.Pnl_FactorKharid.Controls.Add(this.radButton150);
            this.Pnl_FactorKharid.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_FactorKharid.Name = "Pnl_FactorKharid";
            this.Pnl_FactorKharid.Size = new System.Drawing.Size(1190, 42);
            // 
            // radButton150
            // 
            this.radButton150.Location = new System.Drawing.Point(1030, 8);
            this.radButton150.Name = "radButton150";
            this.radButton150.Size = new System.Drawing.Size(150, 28);
            this.radButton150.Text = "نمایش فاکتورهای خرید";
            this.radButton150.Click += new System.EventHandler(this.radButton150_Click_1);
            // 
            // مشاهدهمیزانخریدبهتفکیکماهبراساسنامکالاToolStripMenuItem
            // 
            this.مشاهدهمیزانخریدبهتفکیکماهبراساسنامکالاToolStripMenuItem.Name = "مشاهدهمیزانخریدبهتفکیکماهبراساسنامکالاToolStripMenuItem";
            this.مشاهدهمیزانخریدبهتفکیکماهبراساسنامکالاToolStripMenuItem.Text = "مشاهده میزان خرید به تفکیک ماه براساس نام کالا";
            this.مشاهدهمیزانخریدبهتفکیکماهبراساسنامکالاToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهمیزانخریدبهتفکیکماهبراساسنامکالاToolStripMenuItem_Click);
            this.CMS_FactorKharid.Items.Add(this.مشاهدهمیزانخریدبهتفکیکماهبراساسنامکالاToolStripMenuItem);
            // 
            // مشاهدهمیزانخریدبهتفکیکروزبراساسنامکالاToolStripMenuItem
            // 
            this.مشاهدهمیزانخریدبهتفکیکروزبراساسنامکالاToolStripMenuItem.Name = "مشاهدهمیزانخریدبهتفکیکروزبراساسنامکالاToolStripMenuItem";
            this.مشاهدهمیزانخریدبهتفکیکروزبراساسنامکالاToolStripMenuItem.Text = "مشاهده میزان خرید به تفکیک روز براساس نام کالا";
            this.مشاهدهمیزانخریدبهتفکیکروزبراساسنامکالاToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهمیزانخریدبهتفکیکروزبراساسنامکالاToolStripMenuItem_Click);
            this.CMS_FactorKharid.Items.Add(this.مشاهدهمیزانخریدبهتفکیکروزبراساسنامکالاToolStripMenuItem);
            // 
            // Stock cards of all goods (KartexKalaha).
            // 
            this.Pnl_KartexKala = new System.Windows.Forms.Panel();
            this.radButton151 = new Telerik.WinControls.UI.RadButton();
            this.Page_Kala.Controls.Add(this.Pnl_KartexKala);
            // 
            // Pnl_KartexKala
            // 
            this.Pnl_KartexKala.Controls.Add(this.radButton151);
            this.Pnl_KartexKala.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_KartexKala.Name = "Pnl_KartexKala";
            this.Pnl_KartexKala.Size = new System.Drawing.Size(1190, 42);
            // 
            // radButton151
            // 
            this.radButton151.Location = new System.Drawing.Point(1030, 8);
            this.radButton151.Name = "radButton151";
            this.radButton151.Size = new System.Drawing.Size(150, 28);
            this.radButton151.Text = "کاردکس کالاها";
            this.radButton151.Click += new System.EventHandler(this.radButton151_Click_2);
            // Pnl_Daryaft
            // 
            this.Page_GozareshListPakhsh.Controls.Add(this.Pnl_Daryaft);
            this.Pnl_Daryaft.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Daryaft.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Daryaft.Name = "Pnl_Daryaft";
            this.Pnl_Daryaft.Size = new System.Drawing.Size(1190, 75);
            // 
            // radButton69
            // 
            this.Pnl_Daryaft.Controls.Add(this.radButton69);
            this.radButton69.Location = new System.Drawing.Point(1030, 6);
            this.radButton69.Name = "radButton69";
            this.radButton69.Size = new System.Drawing.Size(150, 28);
            this.radButton69.Text = "فرم دریافت وجه";
            this.radButton69.Click += new System.EventHandler(this.radButton69_Click);
            // 
            // radButton65
            // 
            this.Pnl_Daryaft.Controls.Add(this.radButton65);
            this.radButton65.Location = new System.Drawing.Point(870, 6);
            this.radButton65.Name = "radButton65";
            this.radButton65.Size = new System.Drawing.Size(150, 28);
            this.radButton65.Text = "دریافت ها به تفکیک ماه";
            this.radButton65.Click += new System.EventHandler(this.radButton65_Click);
            // 
            // LBL_ShomareCheck
            // 
            this.Pnl_Daryaft.Controls.Add(this.LBL_ShomareCheck);
            this.LBL_ShomareCheck.Location = new System.Drawing.Point(780, 10);
            this.LBL_ShomareCheck.Name = "LBL_ShomareCheck";
            this.LBL_ShomareCheck.Size = new System.Drawing.Size(80, 20);
            this.LBL_ShomareCheck.Text = "شماره چک";
            // 
            // Txt_ShomareCheck
            // 
            this.Pnl_Daryaft.Controls.Add(this.Txt_ShomareCheck);
            this.Txt_ShomareCheck.Location = new System.Drawing.Point(650, 7);
            this.Txt_ShomareCheck.Name = "Txt_ShomareCheck";
            this.Txt_ShomareCheck.Size = new System.Drawing.Size(120, 24);
            this.Txt_ShomareCheck.TextChanged += new System.EventHandler(this.Txt_ShomareCheck_TextChanged);
            // 
            // LBL_MablaghNaghdi
            // 
            this.Pnl_Daryaft.Controls.Add(this.LBL_MablaghNaghdi);
            this.LBL_MablaghNaghdi.Location = new System.Drawing.Point(1100, 45);
            this.LBL_MablaghNaghdi.Name = "LBL_MablaghNaghdi";
            this.LBL_MablaghNaghdi.Size = new System.Drawing.Size(80, 20);
            this.LBL_MablaghNaghdi.Text = "جمع نقدی";
            // 
            // Txt_MablaghNaghdi
            // 
            this.Pnl_Daryaft.Controls.Add(this.Txt_MablaghNaghdi);
            this.Txt_MablaghNaghdi.ReadOnly = true;
            this.Txt_MablaghNaghdi.Location = new System.Drawing.Point(1000, 42);
            this.Txt_MablaghNaghdi.Name = "Txt_MablaghNaghdi";
            this.Txt_MablaghNaghdi.Size = new System.Drawing.Size(95, 24);
            this.Txt_MablaghNaghdi.Text = "0";
            // 
            // LBL_MablaghKartKhan
            // 
            this.Pnl_Daryaft.Controls.Add(this.LBL_MablaghKartKhan);
            this.LBL_MablaghKartKhan.Location = new System.Drawing.Point(910, 45);
            this.LBL_MablaghKartKhan.Name = "LBL_MablaghKartKhan";
            this.LBL_MablaghKartKhan.Size = new System.Drawing.Size(80, 20);
            this.LBL_MablaghKartKhan.Text = "جمع کارتخوان";
            // 
            // Txt_MablaghKartKhan
            // 
            this.Pnl_Daryaft.Controls.Add(this.Txt_MablaghKartKhan);
            this.Txt_MablaghKartKhan.ReadOnly = true;
            this.Txt_MablaghKartKhan.Location = new System.Drawing.Point(810, 42);
            this.Txt_MablaghKartKhan.Name = "Txt_MablaghKartKhan";
            this.Txt_MablaghKartKhan.Size = new System.Drawing.Size(95, 24);
            this.Txt_MablaghKartKhan.Text = "0";
            // 
            // LBL_MabalghCheck
            // 
            this.Pnl_Daryaft.Controls.Add(this.LBL_MabalghCheck);
            this.LBL_MabalghCheck.Location = new System.Drawing.Point(720, 45);
            this.LBL_MabalghCheck.Name = "LBL_MabalghCheck";
            this.LBL_MabalghCheck.Size = new System.Drawing.Size(80, 20);
            this.LBL_MabalghCheck.Text = "جمع چک";
            // 
            // Txt_MabalghCheck
            // 
            this.Pnl_Daryaft.Controls.Add(this.Txt_MabalghCheck);
            this.Txt_MabalghCheck.ReadOnly = true;
            this.Txt_MabalghCheck.Location = new System.Drawing.Point(620, 42);
            this.Txt_MabalghCheck.Name = "Txt_MabalghCheck";
            this.Txt_MabalghCheck.Size = new System.Drawing.Size(95, 24);
            this.Txt_MabalghCheck.Text = "0";
            // 
            // LBL_MabalghBargasht
            // 
            this.Pnl_Daryaft.Controls.Add(this.LBL_MabalghBargasht);
            this.LBL_MabalghBargasht.Location = new System.Drawing.Point(530, 45);
            this.LBL_MabalghBargasht.Name = "LBL_MabalghBargasht";
            this.LBL_MabalghBargasht.Size = new System.Drawing.Size(80, 20);
            this.LBL_MabalghBargasht.Text = "جمع برگشتی";
            // 
            // Txt_MabalghBargasht
            // 
            this.Pnl_Daryaft.Controls.Add(this.Txt_MabalghBargasht);
            this.Txt_MabalghBargasht.ReadOnly = true;
            this.Txt_MabalghBargasht.Location = new System.Drawing.Point(430, 42);
            this.Txt_MabalghBargasht.Name = "Txt_MabalghBargasht";
            this.Txt_MabalghBargasht.Size = new System.Drawing.Size(95, 24);
            this.Txt_MabalghBargasht.Text = "0";
            // 
            // LBL_BargashtJoz
            // 
            this.Pnl_Daryaft.Controls.Add(this.LBL_BargashtJoz);
            this.LBL_BargashtJoz.Location = new System.Drawing.Point(340, 45);
            this.LBL_BargashtJoz.Name = "LBL_BargashtJoz";
            this.LBL_BargashtJoz.Size = new System.Drawing.Size(80, 20);
            this.LBL_BargashtJoz.Text = "برگشت جزئی";
            // 
            // Txt_BargashtJoz
            // 
            this.Pnl_Daryaft.Controls.Add(this.Txt_BargashtJoz);
            this.Txt_BargashtJoz.ReadOnly = true;
            this.Txt_BargashtJoz.Location = new System.Drawing.Point(240, 42);
            this.Txt_BargashtJoz.Name = "Txt_BargashtJoz";
            this.Txt_BargashtJoz.Size = new System.Drawing.Size(95, 24);
            this.Txt_BargashtJoz.Text = "0";
            // 
            // LBL_BarghashtKamel
            // 
            this.Pnl_Daryaft.Controls.Add(this.LBL_BarghashtKamel);
            this.LBL_BarghashtKamel.Location = new System.Drawing.Point(150, 45);
            this.LBL_BarghashtKamel.Name = "LBL_BarghashtKamel";
            this.LBL_BarghashtKamel.Size = new System.Drawing.Size(80, 20);
            this.LBL_BarghashtKamel.Text = "برگشت کامل";
            // 
            // Txt_BarghashtKamel
            // 
            this.Pnl_Daryaft.Controls.Add(this.Txt_BarghashtKamel);
            this.Txt_BarghashtKamel.ReadOnly = true;
            this.Txt_BarghashtKamel.Location = new System.Drawing.Point(50, 42);
            this.Txt_BarghashtKamel.Name = "Txt_BarghashtKamel";
            this.Txt_BarghashtKamel.Size = new System.Drawing.Size(95, 24);
            this.Txt_BarghashtKamel.Text = "0";
            // 
            // Pnl_SoratMali
            // 
            this.Page_SoratMali.Controls.Add(this.Pnl_SoratMali);
            this.Pnl_SoratMali.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_SoratMali.Location = new System.Drawing.Point(0, 0);
            this.Pnl_SoratMali.Name = "Pnl_SoratMali";
            this.Pnl_SoratMali.Size = new System.Drawing.Size(1190, 40);
            // 
            // LBL_CodeHesab_SoratMali
            // 
            this.Pnl_SoratMali.Controls.Add(this.LBL_CodeHesab_SoratMali);
            this.LBL_CodeHesab_SoratMali.Location = new System.Drawing.Point(1030, 10);
            this.LBL_CodeHesab_SoratMali.Name = "LBL_CodeHesab_SoratMali";
            this.LBL_CodeHesab_SoratMali.Size = new System.Drawing.Size(150, 20);
            this.LBL_CodeHesab_SoratMali.Text = "کد حساب (فاصله: انتخاب)";
            // 
            // radTextBox69
            // 
            this.Pnl_SoratMali.Controls.Add(this.radTextBox69);
            this.radTextBox69.Location = new System.Drawing.Point(910, 7);
            this.radTextBox69.Name = "radTextBox69";
            this.radTextBox69.Size = new System.Drawing.Size(110, 24);
            this.radTextBox69.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radTextBox69_KeyDown);
            // 
            // LBL_NameHesab_SoratMali
            // 
            this.Pnl_SoratMali.Controls.Add(this.LBL_NameHesab_SoratMali);
            this.LBL_NameHesab_SoratMali.Location = new System.Drawing.Point(830, 10);
            this.LBL_NameHesab_SoratMali.Name = "LBL_NameHesab_SoratMali";
            this.LBL_NameHesab_SoratMali.Size = new System.Drawing.Size(70, 20);
            this.LBL_NameHesab_SoratMali.Text = "نام حساب";
            // 
            // radTextBox70
            // 
            this.Pnl_SoratMali.Controls.Add(this.radTextBox70);
            this.radTextBox70.Location = new System.Drawing.Point(640, 7);
            this.radTextBox70.Name = "radTextBox70";
            this.radTextBox70.Size = new System.Drawing.Size(180, 24);
            // 
            // radButton77
            // 
            this.Pnl_SoratMali.Controls.Add(this.radButton77);
            this.radButton77.Location = new System.Drawing.Point(480, 6);
            this.radButton77.Name = "radButton77";
            this.radButton77.Size = new System.Drawing.Size(150, 28);
            this.radButton77.Text = "افزودن به صورت مالی";
            this.radButton77.Click += new System.EventHandler(this.radButton77_Click_1);
            // 
            // Btn_Caculator
            // 
            this.Pnl_SoratMali.Controls.Add(this.Btn_Caculator);
            this.Btn_Caculator.Location = new System.Drawing.Point(10, 6);
            this.Btn_Caculator.Name = "Btn_Caculator";
            this.Btn_Caculator.Size = new System.Drawing.Size(120, 28);
            this.Btn_Caculator.Text = "ماشین حساب";
            this.Btn_Caculator.Click += new System.EventHandler(this.radButton77_Click);
            // 
            // radButton76
            // 
            this.Pnl_SerchUser.Controls.Add(this.radButton76);
            this.radButton76.Location = new System.Drawing.Point(170, 110);
            this.radButton76.Name = "radButton76";
            this.radButton76.Size = new System.Drawing.Size(160, 28);
            this.radButton76.Text = "انتخاب ستون ها";
            this.radButton76.Click += new System.EventHandler(this.radButton76_Click);
            // 
            // Grp_Edari
            // 
            this.Page_Dastresi.Controls.Add(this.Grp_Edari);
            this.Grp_Edari.Location = new System.Drawing.Point(10, 160);
            this.Grp_Edari.Name = "Grp_Edari";
            this.Grp_Edari.Size = new System.Drawing.Size(1180, 275);
            this.Grp_Edari.Text = "دسترسی های اداری";
            // 
            // checkBox_edari
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_edari);
            this.checkBox_edari.Location = new System.Drawing.Point(930, 22);
            this.checkBox_edari.Name = "checkBox_edari";
            this.checkBox_edari.Size = new System.Drawing.Size(220, 24);
            this.checkBox_edari.Text = "اداری (همه)";
            this.checkBox_edari.CheckedChanged += new System.EventHandler(this.checkBox_edari_CheckedChanged);
            // 
            // checkBox_bedehkaran
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bedehkaran);
            this.checkBox_bedehkaran.Location = new System.Drawing.Point(930, 49);
            this.checkBox_bedehkaran.Name = "checkBox_bedehkaran";
            this.checkBox_bedehkaran.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bedehkaran.Text = "بدهکاران";
            // 
            // checkBox_ashkhas
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_ashkhas);
            this.checkBox_ashkhas.Location = new System.Drawing.Point(930, 76);
            this.checkBox_ashkhas.Name = "checkBox_ashkhas";
            this.checkBox_ashkhas.Size = new System.Drawing.Size(220, 24);
            this.checkBox_ashkhas.Text = "اشخاص";
            // 
            // checkBox_bedehkarantejari
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bedehkarantejari);
            this.checkBox_bedehkarantejari.Location = new System.Drawing.Point(930, 103);
            this.checkBox_bedehkarantejari.Name = "checkBox_bedehkarantejari";
            this.checkBox_bedehkarantejari.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bedehkarantejari.Text = "بدهکاران تجاری";
            // 
            // checkBox_btadd
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_btadd);
            this.checkBox_btadd.Location = new System.Drawing.Point(930, 130);
            this.checkBox_btadd.Name = "checkBox_btadd";
            this.checkBox_btadd.Size = new System.Drawing.Size(220, 24);
            this.checkBox_btadd.Text = "افزودن بدهکاران تجاری";
            // 
            // checkBox_btdelet
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_btdelet);
            this.checkBox_btdelet.Location = new System.Drawing.Point(930, 157);
            this.checkBox_btdelet.Name = "checkBox_btdelet";
            this.checkBox_btdelet.Size = new System.Drawing.Size(220, 24);
            this.checkBox_btdelet.Text = "حذف بدهکاران تجاری";
            // 
            // checkBox_btedit
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_btedit);
            this.checkBox_btedit.Location = new System.Drawing.Point(930, 184);
            this.checkBox_btedit.Name = "checkBox_btedit";
            this.checkBox_btedit.Size = new System.Drawing.Size(220, 24);
            this.checkBox_btedit.Text = "ویرایش بدهکاران تجاری";
            // 
            // checkBox_btgb
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_btgb);
            this.checkBox_btgb.Location = new System.Drawing.Point(930, 211);
            this.checkBox_btgb.Name = "checkBox_btgb";
            this.checkBox_btgb.Size = new System.Drawing.Size(220, 24);
            this.checkBox_btgb.Text = "گزارش بدهکاران تجاری";
            // 
            // checkBox_btkhas
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_btkhas);
            this.checkBox_btkhas.Location = new System.Drawing.Point(930, 238);
            this.checkBox_btkhas.Name = "checkBox_btkhas";
            this.checkBox_btkhas.Size = new System.Drawing.Size(220, 24);
            this.checkBox_btkhas.Text = "دسترسی خاص بدهکاران تجاری";
            // 
            // checkBox_btserch
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_btserch);
            this.checkBox_btserch.Location = new System.Drawing.Point(700, 22);
            this.checkBox_btserch.Name = "checkBox_btserch";
            this.checkBox_btserch.Size = new System.Drawing.Size(220, 24);
            this.checkBox_btserch.Text = "جستجو بدهکاران تجاری";
            // 
            // checkBox_bgtdelet
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bgtdelet);
            this.checkBox_bgtdelet.Location = new System.Drawing.Point(700, 49);
            this.checkBox_bgtdelet.Name = "checkBox_bgtdelet";
            this.checkBox_bgtdelet.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bgtdelet.Text = "حذف بدهکاران غیرتجاری";
            // 
            // checkBox_bedehkarangheiretejari
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bedehkarangheiretejari);
            this.checkBox_bedehkarangheiretejari.Location = new System.Drawing.Point(700, 76);
            this.checkBox_bedehkarangheiretejari.Name = "checkBox_bedehkarangheiretejari";
            this.checkBox_bedehkarangheiretejari.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bedehkarangheiretejari.Text = "بدهکاران غیرتجاری";
            // 
            // checkBox_bgtedit
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bgtedit);
            this.checkBox_bgtedit.Location = new System.Drawing.Point(700, 103);
            this.checkBox_bgtedit.Name = "checkBox_bgtedit";
            this.checkBox_bgtedit.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bgtedit.Text = "ویرایش بدهکاران غیرتجاری";
            // 
            // checkBox_bgtgb
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bgtgb);
            this.checkBox_bgtgb.Location = new System.Drawing.Point(700, 130);
            this.checkBox_bgtgb.Name = "checkBox_bgtgb";
            this.checkBox_bgtgb.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bgtgb.Text = "گزارش بدهکاران غیرتجاری";
            // 
            // checkBox_bgtkhas
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bgtkhas);
            this.checkBox_bgtkhas.Location = new System.Drawing.Point(700, 157);
            this.checkBox_bgtkhas.Name = "checkBox_bgtkhas";
            this.checkBox_bgtkhas.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bgtkhas.Text = "دسترسی خاص بدهکاران غیرتجاری";
            // 
            // checkBox_bgtserch
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bgtserch);
            this.checkBox_bgtserch.Location = new System.Drawing.Point(700, 184);
            this.checkBox_bgtserch.Name = "checkBox_bgtserch";
            this.checkBox_bgtserch.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bgtserch.Text = "جستجو بدهکاران غیرتجاری";
            // 
            // checkBox_bgtadd
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bgtadd);
            this.checkBox_bgtadd.Location = new System.Drawing.Point(700, 211);
            this.checkBox_bgtadd.Name = "checkBox_bgtadd";
            this.checkBox_bgtadd.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bgtadd.Text = "افزودن بدهکاران غیرتجاری";
            // 
            // checkBox_bestankaran
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bestankaran);
            this.checkBox_bestankaran.Location = new System.Drawing.Point(700, 238);
            this.checkBox_bestankaran.Name = "checkBox_bestankaran";
            this.checkBox_bestankaran.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bestankaran.Text = "بستانکاران";
            // 
            // checkBox_bestankarantejari
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bestankarantejari);
            this.checkBox_bestankarantejari.Location = new System.Drawing.Point(470, 22);
            this.checkBox_bestankarantejari.Name = "checkBox_bestankarantejari";
            this.checkBox_bestankarantejari.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bestankarantejari.Text = "بستانکاران تجاری";
            // 
            // checkBox_bestadd
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bestadd);
            this.checkBox_bestadd.Location = new System.Drawing.Point(470, 49);
            this.checkBox_bestadd.Name = "checkBox_bestadd";
            this.checkBox_bestadd.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bestadd.Text = "افزودن بستانکاران تجاری";
            // 
            // checkBox_bestdelet
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bestdelet);
            this.checkBox_bestdelet.Location = new System.Drawing.Point(470, 76);
            this.checkBox_bestdelet.Name = "checkBox_bestdelet";
            this.checkBox_bestdelet.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bestdelet.Text = "حذف بستانکاران تجاری";
            // 
            // checkBox_bestedit
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bestedit);
            this.checkBox_bestedit.Location = new System.Drawing.Point(470, 103);
            this.checkBox_bestedit.Name = "checkBox_bestedit";
            this.checkBox_bestedit.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bestedit.Text = "ویرایش بستانکاران تجاری";
            // 
            // checkBox_bestgb
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bestgb);
            this.checkBox_bestgb.Location = new System.Drawing.Point(470, 130);
            this.checkBox_bestgb.Name = "checkBox_bestgb";
            this.checkBox_bestgb.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bestgb.Text = "گزارش بستانکاران تجاری";
            // 
            // checkBox_bestkhas
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bestkhas);
            this.checkBox_bestkhas.Location = new System.Drawing.Point(470, 157);
            this.checkBox_bestkhas.Name = "checkBox_bestkhas";
            this.checkBox_bestkhas.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bestkhas.Text = "دسترسی خاص بستانکاران تجاری";
            // 
            // checkBox_bestserch
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bestserch);
            this.checkBox_bestserch.Location = new System.Drawing.Point(470, 184);
            this.checkBox_bestserch.Name = "checkBox_bestserch";
            this.checkBox_bestserch.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bestserch.Text = "جستجو بستانکاران تجاری";
            // 
            // checkBox_bestankarangheiretejari
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bestankarangheiretejari);
            this.checkBox_bestankarangheiretejari.Location = new System.Drawing.Point(470, 211);
            this.checkBox_bestankarangheiretejari.Name = "checkBox_bestankarangheiretejari";
            this.checkBox_bestankarangheiretejari.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bestankarangheiretejari.Text = "بستانکاران غیرتجاری";
            // 
            // checkBox_besgtadd
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_besgtadd);
            this.checkBox_besgtadd.Location = new System.Drawing.Point(470, 238);
            this.checkBox_besgtadd.Name = "checkBox_besgtadd";
            this.checkBox_besgtadd.Size = new System.Drawing.Size(220, 24);
            this.checkBox_besgtadd.Text = "افزودن بستانکاران غیرتجاری";
            // 
            // checkBox_besgtdelet
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_besgtdelet);
            this.checkBox_besgtdelet.Location = new System.Drawing.Point(240, 22);
            this.checkBox_besgtdelet.Name = "checkBox_besgtdelet";
            this.checkBox_besgtdelet.Size = new System.Drawing.Size(220, 24);
            this.checkBox_besgtdelet.Text = "حذف بستانکاران غیرتجاری";
            // 
            // checkBox_besgtedit
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_besgtedit);
            this.checkBox_besgtedit.Location = new System.Drawing.Point(240, 49);
            this.checkBox_besgtedit.Name = "checkBox_besgtedit";
            this.checkBox_besgtedit.Size = new System.Drawing.Size(220, 24);
            this.checkBox_besgtedit.Text = "ویرایش بستانکاران غیرتجاری";
            // 
            // checkBox_besgtkhas
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_besgtkhas);
            this.checkBox_besgtkhas.Location = new System.Drawing.Point(240, 76);
            this.checkBox_besgtkhas.Name = "checkBox_besgtkhas";
            this.checkBox_besgtkhas.Size = new System.Drawing.Size(220, 24);
            this.checkBox_besgtkhas.Text = "دسترسی خاص بستانکاران غیرتجاری";
            // 
            // checkBox_besgtserch
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_besgtserch);
            this.checkBox_besgtserch.Location = new System.Drawing.Point(240, 103);
            this.checkBox_besgtserch.Name = "checkBox_besgtserch";
            this.checkBox_besgtserch.Size = new System.Drawing.Size(220, 24);
            this.checkBox_besgtserch.Text = "جستجو بستانکاران غیرتجاری";
            // 
            // checkBox_bestgtgb
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_bestgtgb);
            this.checkBox_bestgtgb.Location = new System.Drawing.Point(240, 130);
            this.checkBox_bestgtgb.Name = "checkBox_bestgtgb";
            this.checkBox_bestgtgb.Size = new System.Drawing.Size(220, 24);
            this.checkBox_bestgtgb.Text = "گزارش بستانکاران غیرتجاری";
            // 
            // checkBox_personel
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_personel);
            this.checkBox_personel.Location = new System.Drawing.Point(240, 157);
            this.checkBox_personel.Name = "checkBox_personel";
            this.checkBox_personel.Size = new System.Drawing.Size(220, 24);
            this.checkBox_personel.Text = "پرسنل";
            // 
            // checkBox_peradd
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_peradd);
            this.checkBox_peradd.Location = new System.Drawing.Point(240, 184);
            this.checkBox_peradd.Name = "checkBox_peradd";
            this.checkBox_peradd.Size = new System.Drawing.Size(220, 24);
            this.checkBox_peradd.Text = "افزودن پرسنل";
            // 
            // checkBox_perdelet
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_perdelet);
            this.checkBox_perdelet.Location = new System.Drawing.Point(240, 211);
            this.checkBox_perdelet.Name = "checkBox_perdelet";
            this.checkBox_perdelet.Size = new System.Drawing.Size(220, 24);
            this.checkBox_perdelet.Text = "حذف پرسنل";
            // 
            // checkBox_peredit
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_peredit);
            this.checkBox_peredit.Location = new System.Drawing.Point(240, 238);
            this.checkBox_peredit.Name = "checkBox_peredit";
            this.checkBox_peredit.Size = new System.Drawing.Size(220, 24);
            this.checkBox_peredit.Text = "ویرایش پرسنل";
            // 
            // checkBox_pergb
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_pergb);
            this.checkBox_pergb.Location = new System.Drawing.Point(10, 22);
            this.checkBox_pergb.Name = "checkBox_pergb";
            this.checkBox_pergb.Size = new System.Drawing.Size(220, 24);
            this.checkBox_pergb.Text = "گزارش پرسنل";
            // 
            // checkBox_perkhas
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_perkhas);
            this.checkBox_perkhas.Location = new System.Drawing.Point(10, 49);
            this.checkBox_perkhas.Name = "checkBox_perkhas";
            this.checkBox_perkhas.Size = new System.Drawing.Size(220, 24);
            this.checkBox_perkhas.Text = "دسترسی خاص پرسنل";
            // 
            // checkBox_perserch
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_perserch);
            this.checkBox_perserch.Location = new System.Drawing.Point(10, 76);
            this.checkBox_perserch.Name = "checkBox_perserch";
            this.checkBox_perserch.Size = new System.Drawing.Size(220, 24);
            this.checkBox_perserch.Text = "جستجو پرسنل";
            // 
            // checkBox_hoghoogh
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_hoghoogh);
            this.checkBox_hoghoogh.Location = new System.Drawing.Point(10, 103);
            this.checkBox_hoghoogh.Name = "checkBox_hoghoogh";
            this.checkBox_hoghoogh.Size = new System.Drawing.Size(220, 24);
            this.checkBox_hoghoogh.Text = "حقوق و دستمزد";
            // 
            // checkBox_peygham
            // 
            this.Grp_Edari.Controls.Add(this.checkBox_peygham);
            this.checkBox_peygham.Location = new System.Drawing.Point(10, 130);
            this.checkBox_peygham.Name = "checkBox_peygham";
            this.checkBox_peygham.Size = new System.Drawing.Size(220, 24);
            this.checkBox_peygham.Text = "پیام ها";
            this.GV_SoratMali.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GV_SoratMali_CellFormatting);
            // 
            // MainForm.VizitorMasoolPakhsh: the voucher kartex, the transfer-report title, the stock cards of one and
            // of all items, the commercial messages, the packaging-conversion checks, and the
            // visitor and delivery-staff menus.
            // 
            this.radButton42 = new Telerik.WinControls.UI.RadButton();
            this.LBL_Txt_TitrHavaleTajmiee = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TitrHavaleTajmiee = new Telerik.WinControls.UI.RadTextBox();
            this.radButton43 = new Telerik.WinControls.UI.RadButton();
            this.radButton52 = new Telerik.WinControls.UI.RadButton();
            this.radButton44 = new Telerik.WinControls.UI.RadButton();
            this.radButton54 = new Telerik.WinControls.UI.RadButton();
            this.Page_Vizitorha = new Telerik.WinControls.UI.RadPageViewPage();
            this.Gv_Vizitorha = new Telerik.WinControls.UI.RadGridView();
            this.CMS_Vizitorha = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ویرایشویزیتورموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفویزیتورموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_MasoolPakhsh = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ویرایشمسئولپخشموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفمسئولپخشموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            // 
            // radButton42
            // 
            this.Pnl_Asnad.Controls.Add(this.radButton42);
            this.radButton42.Location = new System.Drawing.Point(880, 44);
            this.radButton42.Name = "radButton42";
            this.radButton42.Size = new System.Drawing.Size(140, 28);
            this.radButton42.Text = "کارتکس اسناد";
            this.radButton42.Click += new System.EventHandler(this.radButton42_Click);
            // 
            // Txt_TitrHavaleTajmiee
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_TitrHavaleTajmiee);
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_TitrHavaleTajmiee);
            this.LBL_Txt_TitrHavaleTajmiee.Location = new System.Drawing.Point(960, 403);
            this.LBL_Txt_TitrHavaleTajmiee.Name = "LBL_Txt_TitrHavaleTajmiee";
            this.LBL_Txt_TitrHavaleTajmiee.Text = "تیتر گزارش حواله تجمیعی";
            this.Txt_TitrHavaleTajmiee.Location = new System.Drawing.Point(330, 400);
            this.Txt_TitrHavaleTajmiee.Name = "Txt_TitrHavaleTajmiee";
            this.Txt_TitrHavaleTajmiee.Size = new System.Drawing.Size(600, 24);
            // 
            // radButton43
            // 
            this.Page_TitrVaOnvan.Controls.Add(this.radButton43);
            this.radButton43.Location = new System.Drawing.Point(170, 398);
            this.radButton43.Name = "radButton43";
            this.radButton43.Size = new System.Drawing.Size(140, 28);
            this.radButton43.Text = "ثبت تیتر حواله";
            this.radButton43.Click += new System.EventHandler(this.radButton43_Click);
            // 
            // radButton52
            // 
            this.Page_Bastebandi.Controls.Add(this.radButton52);
            this.radButton52.Location = new System.Drawing.Point(340, 190);
            this.radButton52.Name = "radButton52";
            this.radButton52.Size = new System.Drawing.Size(160, 30);
            this.radButton52.Text = "کاردکس کالا";
            this.radButton52.Click += new System.EventHandler(this.radButton52_Click_1);
            // 
            // radButton44
            // 
            this.Page_Bastebandi.Controls.Add(this.radButton44);
            this.radButton44.Location = new System.Drawing.Point(50, 190);
            this.radButton44.Name = "radButton44";
            this.radButton44.Size = new System.Drawing.Size(160, 30);
            this.radButton44.Text = "کاردکس همه کالاها";
            this.radButton44.Click += new System.EventHandler(this.radButton44_Click);
            // 
            // Packaging conversion: the counts start at zero, as their handlers keep them.
            // 
            this.radTextBox40.Text = "0";
            this.radTextBox41.Text = "0";
            this.radTextBox38.Text = "0";
            this.Txt_NoeBastebandi.TextChanged += new System.EventHandler(this.Txt_NoeBastebandi_TextChanged);
            this.radTextBox40.TextChanged += new System.EventHandler(this.radTextBox40_TextChanged);
            this.radTextBox41.TextChanged += new System.EventHandler(this.radTextBox41_TextChanged);
            this.radTextBox38.TextChanged += new System.EventHandler(this.radTextBox38_TextChanged);
            this.radTextBox19.TextChanged += new System.EventHandler(this.radTextBox19_TextChanged);
            this.Gv_PishFactor.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.Gv_PishFactor_CellFormatting);
            // 
            // radButton54
            // 
            this.Page_Payamha.Controls.Add(this.radButton54);
            this.radButton54.Location = new System.Drawing.Point(740, 8);
            this.radButton54.Name = "radButton54";
            this.radButton54.Size = new System.Drawing.Size(160, 28);
            this.radButton54.Text = "پیغام‌های بازرگانی";
            this.radButton54.Click += new System.EventHandler(this.radButton54_Click);
            // 
            // Page_Vizitorha
            // 
            this.PV_Main.Controls.Add(this.Page_Vizitorha);
            this.Page_Vizitorha.Controls.Add(this.Gv_Vizitorha);
            this.Page_Vizitorha.Name = "Page_Vizitorha";
            this.Page_Vizitorha.Text = "ویزیتورها";
            // 
            // Gv_Vizitorha
            // 
            this.Gv_Vizitorha.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Radif", HeaderText = "ردیف" });
            this.Gv_Vizitorha.ContextMenuStrip = this.CMS_Vizitorha;
            this.Gv_Vizitorha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gv_Vizitorha.Name = "Gv_Vizitorha";
            this.Gv_Vizitorha.ReadOnly = true;
            // 
            // CMS_Vizitorha
            // 
            this.CMS_Vizitorha.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ویرایشویزیتورموردنظرToolStripMenuItem,
            this.حذفویزیتورموردنظرToolStripMenuItem});
            this.CMS_Vizitorha.Name = "CMS_Vizitorha";
            this.CMS_Vizitorha.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // ویرایشویزیتورموردنظرToolStripMenuItem
            // 
            this.ویرایشویزیتورموردنظرToolStripMenuItem.Name = "ویرایشویزیتورموردنظرToolStripMenuItem";
            this.ویرایشویزیتورموردنظرToolStripMenuItem.Text = "ویرایش ویزیتور مورد نظر";
            this.ویرایشویزیتورموردنظرToolStripMenuItem.Click += new System.EventHandler(this.ویرایشویزیتورموردنظرToolStripMenuItem_Click);
            // 
            // حذفویزیتورموردنظرToolStripMenuItem
            // 
            this.حذفویزیتورموردنظرToolStripMenuItem.Name = "حذفویزیتورموردنظرToolStripMenuItem";
            this.حذفویزیتورموردنظرToolStripMenuItem.Text = "حذف ویزیتور مورد نظر";
            this.حذفویزیتورموردنظرToolStripMenuItem.Click += new System.EventHandler(this.حذفویزیتورموردنظرToolStripMenuItem_Click);
            // 
            // CMS_MasoolPakhsh
            // 
            this.Gv_MasoolPakhsh.ContextMenuStrip = this.CMS_MasoolPakhsh;
            this.CMS_MasoolPakhsh.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ویرایشمسئولپخشموردنظرToolStripMenuItem,
            this.حذفمسئولپخشموردنظرToolStripMenuItem});
            this.CMS_MasoolPakhsh.Name = "CMS_MasoolPakhsh";
            this.CMS_MasoolPakhsh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // ویرایشمسئولپخشموردنظرToolStripMenuItem
            // 
            this.ویرایشمسئولپخشموردنظرToolStripMenuItem.Name = "ویرایشمسئولپخشموردنظرToolStripMenuItem";
            this.ویرایشمسئولپخشموردنظرToolStripMenuItem.Text = "ویرایش مسئول پخش مورد نظر";
            this.ویرایشمسئولپخشموردنظرToolStripMenuItem.Click += new System.EventHandler(this.ویرایشمسئولپخشموردنظرToolStripMenuItem_Click);
            // 
            // حذفمسئولپخشموردنظرToolStripMenuItem
            // 
            this.حذفمسئولپخشموردنظرToolStripMenuItem.Name = "حذفمسئولپخشموردنظرToolStripMenuItem";
            this.حذفمسئولپخشموردنظرToolStripMenuItem.Text = "حذف مسئول پخش مورد نظر";
            this.حذفمسئولپخشموردنظرToolStripMenuItem.Click += new System.EventHandler(this.حذفمسئولپخشموردنظرToolStripMenuItem_Click);
            // 
            this.radButton151.Click += new System.EventHandler(this.radButton151_Click_1);
            // Purchases: invoices, their report and returns
            // 
            this.Pnl_GozareshKharid = new System.Windows.Forms.Panel();
            this.radButton47 = new Telerik.WinControls.UI.RadButton();
            this.Btn_NahaeeNashode = new Telerik.WinControls.UI.RadButton();
            this.radButton45 = new Telerik.WinControls.UI.RadButton();
            this.LBL_Txt_BeginDataKH = new Telerik.WinControls.UI.RadLabel();
            this.LBL_Txt_EndDataKH = new Telerik.WinControls.UI.RadLabel();
            this.LBL_Txt_BeginMonthKH = new Telerik.WinControls.UI.RadLabel();
            this.LBL_Txt_EndMonthKH = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BeginDataKH = new BPersianCalender.BPersianCalenderTextBox();
            this.Txt_EndDataKH = new BPersianCalender.BPersianCalenderTextBox();
            this.Txt_BeginMonthKH = new Telerik.WinControls.UI.RadDropDownList();
            this.Txt_EndMonthKH = new Telerik.WinControls.UI.RadDropDownList();
            this.checkBox_froshandegan = new Telerik.WinControls.UI.RadCheckBox();
            this.checkBox_groupkala = new Telerik.WinControls.UI.RadCheckBox();
            this.checkBox_kala = new Telerik.WinControls.UI.RadCheckBox();
            this.checkBox_month = new Telerik.WinControls.UI.RadCheckBox();
            this.مشاهدهفاکتورToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.حذففاکتورToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.حذففاکتورموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radButton48 = new Telerik.WinControls.UI.RadButton();
            this.CMS_FBK = new System.Windows.Forms.ContextMenuStrip();
            this.GV_Mojoodi = new Telerik.WinControls.UI.RadGridView();
            Telerik.WinControls.UI.GridViewTextBoxColumn Col_Radif_FBK = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            // 
            // Pnl_GozareshKharid
            // 
            this.Page_FactorKharid.Controls.Add(this.Pnl_GozareshKharid);
            this.Pnl_GozareshKharid.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_GozareshKharid.Name = "Pnl_GozareshKharid";
            this.Pnl_GozareshKharid.Size = new System.Drawing.Size(1190, 110);
            // The seller and goods-group filters of the purchase report.
            this.Pnl_GozareshKharid.Controls.Add(this.LBL_radDropDownList19);
            this.Pnl_GozareshKharid.Controls.Add(this.radDropDownList19);
            this.Pnl_GozareshKharid.Controls.Add(this.LBL_NameFroshande);
            this.Pnl_GozareshKharid.Controls.Add(this.Txt_NameFroshande);
            this.Pnl_GozareshKharid.Controls.Add(this.Menu_Froshande);
            // 
            // radButton47
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.radButton47);
            this.radButton47.Location = new System.Drawing.Point(1030, 6);
            this.radButton47.Name = "radButton47";
            this.radButton47.Size = new System.Drawing.Size(150, 28);
            this.radButton47.Text = "فاکتور خرید جدید";
            this.radButton47.Click += new System.EventHandler(this.radButton47_Click);
            // 
            // radButton45
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.radButton45);
            this.radButton45.Location = new System.Drawing.Point(1030, 40);
            this.radButton45.Name = "radButton45";
            this.radButton45.Size = new System.Drawing.Size(150, 28);
            this.radButton45.Text = "گزارش خرید";
            this.radButton45.Click += new System.EventHandler(this.radButton45_Click);
            // 
            // Btn_NahaeeNashode
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.Btn_NahaeeNashode);
            this.Btn_NahaeeNashode.Location = new System.Drawing.Point(1030, 74);
            this.Btn_NahaeeNashode.Name = "Btn_NahaeeNashode";
            this.Btn_NahaeeNashode.Size = new System.Drawing.Size(150, 28);
            this.Btn_NahaeeNashode.Text = "فاکتورهای نهایی نشده";
            this.Btn_NahaeeNashode.Click += new System.EventHandler(this.radButton114_Click_1);
            // 
            // LBL_Txt_BeginDataKH
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.LBL_Txt_BeginDataKH);
            this.LBL_Txt_BeginDataKH.Location = new System.Drawing.Point(750, 11);
            this.LBL_Txt_BeginDataKH.Name = "LBL_Txt_BeginDataKH";
            this.LBL_Txt_BeginDataKH.Text = "تا تاریخ";
            // 
            // Txt_BeginDataKH
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.Txt_BeginDataKH);
            this.Txt_BeginDataKH.Location = new System.Drawing.Point(620, 8);
            this.Txt_BeginDataKH.Name = "Txt_BeginDataKH";
            this.Txt_BeginDataKH.Size = new System.Drawing.Size(120, 24);
            // 
            // LBL_Txt_EndDataKH
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.LBL_Txt_EndDataKH);
            this.LBL_Txt_EndDataKH.Location = new System.Drawing.Point(950, 11);
            this.LBL_Txt_EndDataKH.Name = "LBL_Txt_EndDataKH";
            this.LBL_Txt_EndDataKH.Text = "از تاریخ";
            // 
            // Txt_EndDataKH
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.Txt_EndDataKH);
            this.Txt_EndDataKH.Location = new System.Drawing.Point(820, 8);
            this.Txt_EndDataKH.Name = "Txt_EndDataKH";
            this.Txt_EndDataKH.Size = new System.Drawing.Size(120, 24);
            // 
            // LBL_Txt_BeginMonthKH
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.LBL_Txt_BeginMonthKH);
            this.LBL_Txt_BeginMonthKH.Location = new System.Drawing.Point(750, 45);
            this.LBL_Txt_BeginMonthKH.Name = "LBL_Txt_BeginMonthKH";
            this.LBL_Txt_BeginMonthKH.Text = "تا ماه";
            // 
            // Txt_BeginMonthKH
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.Txt_BeginMonthKH);
            this.Txt_BeginMonthKH.Location = new System.Drawing.Point(620, 42);
            this.Txt_BeginMonthKH.Name = "Txt_BeginMonthKH";
            this.Txt_BeginMonthKH.Size = new System.Drawing.Size(120, 24);
            this.Txt_BeginMonthKH.Items.AddRange(new object[] { "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" });
            // 
            // LBL_Txt_EndMonthKH
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.LBL_Txt_EndMonthKH);
            this.LBL_Txt_EndMonthKH.Location = new System.Drawing.Point(950, 45);
            this.LBL_Txt_EndMonthKH.Name = "LBL_Txt_EndMonthKH";
            this.LBL_Txt_EndMonthKH.Text = "از ماه";
            // 
            // Txt_EndMonthKH
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.Txt_EndMonthKH);
            this.Txt_EndMonthKH.Location = new System.Drawing.Point(820, 42);
            this.Txt_EndMonthKH.Name = "Txt_EndMonthKH";
            this.Txt_EndMonthKH.Size = new System.Drawing.Size(120, 24);
            this.Txt_EndMonthKH.Items.AddRange(new object[] { "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" });
            // 
            // checkBox_froshandegan
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.checkBox_froshandegan);
            this.checkBox_froshandegan.AutoSize = true;
            this.checkBox_froshandegan.Location = new System.Drawing.Point(450, 10);
            this.checkBox_froshandegan.Name = "checkBox_froshandegan";
            this.checkBox_froshandegan.Text = "خلاصه فروشندگان";
            // 
            // checkBox_groupkala
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.checkBox_groupkala);
            this.checkBox_groupkala.AutoSize = true;
            this.checkBox_groupkala.Location = new System.Drawing.Point(450, 44);
            this.checkBox_groupkala.Name = "checkBox_groupkala";
            this.checkBox_groupkala.Text = "خلاصه گروه های کالا";
            // 
            // checkBox_kala
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.checkBox_kala);
            this.checkBox_kala.AutoSize = true;
            this.checkBox_kala.Location = new System.Drawing.Point(280, 10);
            this.checkBox_kala.Name = "checkBox_kala";
            this.checkBox_kala.Text = "خلاصه کالاها";
            // 
            // checkBox_month
            // 
            this.Pnl_GozareshKharid.Controls.Add(this.checkBox_month);
            this.checkBox_month.AutoSize = true;
            this.checkBox_month.Location = new System.Drawing.Point(280, 44);
            this.checkBox_month.Name = "checkBox_month";
            this.checkBox_month.Text = "خلاصه ماهانه";
            // 
            // مشاهدهفاکتورToolStripMenuItem2
            // 
            this.CMS_FactorKharid.Items.Add(this.مشاهدهفاکتورToolStripMenuItem2);
            this.مشاهدهفاکتورToolStripMenuItem2.Name = "مشاهدهفاکتورToolStripMenuItem2";
            this.مشاهدهفاکتورToolStripMenuItem2.Text = "مشاهده و ویرایش فاکتور";
            this.مشاهدهفاکتورToolStripMenuItem2.Click += new System.EventHandler(this.مشاهدهفاکتورToolStripMenuItem2_Click);
            // 
            // حذففاکتورToolStripMenuItem1
            // 
            this.CMS_FactorKharid.Items.Add(this.حذففاکتورToolStripMenuItem1);
            this.حذففاکتورToolStripMenuItem1.Name = "حذففاکتورToolStripMenuItem1";
            this.حذففاکتورToolStripMenuItem1.Text = "حذف فاکتور";
            this.حذففاکتورToolStripMenuItem1.Click += new System.EventHandler(this.حذففاکتورToolStripMenuItem1_Click);
            // 
            // radButton48
            // 
            this.Pnl_Khoroji_FBK.Controls.Add(this.radButton48);
            this.radButton48.Location = new System.Drawing.Point(700, 6);
            this.radButton48.Name = "radButton48";
            this.radButton48.Size = new System.Drawing.Size(160, 28);
            this.radButton48.Text = "فاکتور برگشت از خرید جدید";
            this.radButton48.Click += new System.EventHandler(this.radButton48_Click);
            // 
            // GV_FBK: a row number before the returns' fields, the menu of a return
            // 
            Col_Radif_FBK.HeaderText = "ردیف";
            Col_Radif_FBK.Name = "Col_Radif_FBK";
            this.GV_FBK.Columns.Add(Col_Radif_FBK);
            this.GV_FBK.ContextMenuStrip = this.CMS_FBK;
            this.GV_FBK.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.radGridView9_CellFormatting);
            // 
            // CMS_FBK
            // 
            this.CMS_FBK.Items.Add(this.حذففاکتورموردنظرToolStripMenuItem);
            this.CMS_FBK.Name = "CMS_FBK";
            this.CMS_FBK.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // حذففاکتورموردنظرToolStripMenuItem
            // 
            this.حذففاکتورموردنظرToolStripMenuItem.Name = "حذففاکتورموردنظرToolStripMenuItem";
            this.حذففاکتورموردنظرToolStripMenuItem.Text = "حذف فاکتور مورد نظر";
            this.حذففاکتورموردنظرToolStripMenuItem.Click += new System.EventHandler(this.حذففاکتورموردنظرToolStripMenuItem_Click);
            // 
            // GV_Mojoodi: the stock the orders page shows
            // 
            this.Page_Sefaresh.Controls.Add(this.GV_Mojoodi);
            this.GV_Mojoodi.Location = new System.Drawing.Point(10, 570);
            this.GV_Mojoodi.Name = "GV_Mojoodi";
            this.GV_Mojoodi.ReadOnly = true;
            this.GV_Mojoodi.Size = new System.Drawing.Size(1160, 130);
            this.GV_Mojoodi.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("") { HeaderText = "ردیف", Name = "ROW" });
            this.checkBox_month.CheckedChanged += new System.EventHandler(this.checkBox_month_CheckedChanged);
            // MainForm.DastresiBakhshha, MainForm.TahdidForoosh, MainForm.SathDastresi, MainForm.KarbaranGozareshKharid and MainForm_Dastresi
            // 
            this.radButton12 = new Telerik.WinControls.UI.RadButton();
            this.radButton84 = new Telerik.WinControls.UI.RadButton();
            this.Page_Karbaran = new Telerik.WinControls.UI.RadPageViewPage();
            this.Pnl_Karbaran = new System.Windows.Forms.Panel();
            this.Btn_AddUser = new Telerik.WinControls.UI.RadButton();
            this.GV_ShowUser = new Telerik.WinControls.UI.RadGridView();
            this.CMS_ShowUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ویرایشکاربرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفکاربرToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهمیزانخریدبهتفکیکماهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهمیزانخریدهتفکیکروزToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهمیزانخریدبهتفکیکماهبراساسگرهکالاییToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهمیزانخریدبهتفکیکروزبراساسگروهکالاییToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Grp_Koli = new Telerik.WinControls.UI.RadGroupBox();
            this.checkBox_FullDastresi = new System.Windows.Forms.CheckBox();
            this.checkBox_modiriat = new System.Windows.Forms.CheckBox();
            this.checkBox_Deletsanad = new System.Windows.Forms.CheckBox();
            this.checkBox_EditSanad = new System.Windows.Forms.CheckBox();
            this.Grp_Hesabdari = new Telerik.WinControls.UI.RadGroupBox();
            this.checkBox_hesabdari = new System.Windows.Forms.CheckBox();
            this.checkBox_sarfaslhesab = new System.Windows.Forms.CheckBox();
            this.checkBox_gdsarfaslha = new System.Windows.Forms.CheckBox();
            this.checkBox_Tahdid = new System.Windows.Forms.CheckBox();
            this.checkBox_asnad = new System.Windows.Forms.CheckBox();
            this.checkBox_asnaddaryafti = new System.Windows.Forms.CheckBox();
            this.checkBox_asnadpardakhtani = new System.Windows.Forms.CheckBox();
            this.checkBox_asnaddarjaryanevosool = new System.Windows.Forms.CheckBox();
            this.checkBox_asnadserch = new System.Windows.Forms.CheckBox();
            this.checkBox_taraz = new System.Windows.Forms.CheckBox();
            this.checkBox_poshtibani = new System.Windows.Forms.CheckBox();
            this.checkBox_gozareshasnad = new System.Windows.Forms.CheckBox();
            this.Grp_KharidVaForoosh = new Telerik.WinControls.UI.RadGroupBox();
            this.checkBox_kharidvaforoosh = new System.Windows.Forms.CheckBox();
            this.checkBox_charchoob = new System.Windows.Forms.CheckBox();
            this.checkBox_factorha = new System.Windows.Forms.CheckBox();
            this.checkBox_pishfactor = new System.Windows.Forms.CheckBox();
            this.checkBox_havaletajmiee = new System.Windows.Forms.CheckBox();
            this.checkBox_factorforoosh = new System.Windows.Forms.CheckBox();
            this.checkBox_LFF = new System.Windows.Forms.CheckBox();
            this.checkBox_GKFBAM = new System.Windows.Forms.CheckBox();
            this.checkBox_GDBAM = new System.Windows.Forms.CheckBox();
            this.checkBox_GDBATVM = new System.Windows.Forms.CheckBox();
            this.checkBox_GDFGK = new System.Windows.Forms.CheckBox();
            this.checkBox_GDFK = new System.Windows.Forms.CheckBox();
            this.checkBox_GFV = new System.Windows.Forms.CheckBox();
            this.checkBox_GDFVBAMM = new System.Windows.Forms.CheckBox();
            this.checkBox_GDFBAVM = new System.Windows.Forms.CheckBox();
            this.checkBox_GDVBAGK = new System.Windows.Forms.CheckBox();
            this.checkBox_GDVBAK = new System.Windows.Forms.CheckBox();
            this.checkBox_GGK = new System.Windows.Forms.CheckBox();
            this.checkBox_GKHAS = new System.Windows.Forms.CheckBox();
            this.checkBox_GSOODDEHI = new System.Windows.Forms.CheckBox();
            this.checkBox_FACTORKHARID = new System.Windows.Forms.CheckBox();
            this.checkBox_VTDFKH = new System.Windows.Forms.CheckBox();
            this.checkBox_LFKH = new System.Windows.Forms.CheckBox();
            this.checkBox_GDKH = new System.Windows.Forms.CheckBox();
            this.checkBox_FBF = new System.Windows.Forms.CheckBox();
            this.checkBox_GFBF = new System.Windows.Forms.CheckBox();
            this.checkBox_FBKH = new System.Windows.Forms.CheckBox();
            this.checkBox_GFBKH = new System.Windows.Forms.CheckBox();
            this.checkBox_HA = new System.Windows.Forms.CheckBox();
            this.checkBox_HTF = new System.Windows.Forms.CheckBox();
            this.checkBox_GHTF = new System.Windows.Forms.CheckBox();
            this.checkBox_HKHKAA = new System.Windows.Forms.CheckBox();
            this.checkBox_GHKHKAA = new System.Windows.Forms.CheckBox();
            this.checkBox_SIASATFOROOSH = new System.Windows.Forms.CheckBox();
            this.checkBox_VIZITORHA = new System.Windows.Forms.CheckBox();
            this.checkBox_TV = new System.Windows.Forms.CheckBox();
            this.checkBox_MV = new System.Windows.Forms.CheckBox();
            this.checkBox_BMV = new System.Windows.Forms.CheckBox();
            this.checkBox_SKH = new System.Windows.Forms.CheckBox();
            this.Grp_Anbar = new Telerik.WinControls.UI.RadGroupBox();
            this.checkBox_ANBAR = new System.Windows.Forms.CheckBox();
            this.checkBox_VAHEDHA = new System.Windows.Forms.CheckBox();
            this.checkBox_ANBARHA = new System.Windows.Forms.CheckBox();
            this.checkBox_GK = new System.Windows.Forms.CheckBox();
            this.checkBox_TK = new System.Windows.Forms.CheckBox();
            this.checkBox_KK = new System.Windows.Forms.CheckBox();
            this.checkBox_TVM = new System.Windows.Forms.CheckBox();
            this.checkBox_RESIDHA = new System.Windows.Forms.CheckBox();
            this.checkBox_GRKBA = new System.Windows.Forms.CheckBox();
            this.checkBox_HAVALEHA = new System.Windows.Forms.CheckBox();
            this.checkBox_GHKHK = new System.Windows.Forms.CheckBox();
            this.checkBox_AMVAL = new System.Windows.Forms.CheckBox();
            this.Grp_PakhshVaKhazane = new Telerik.WinControls.UI.RadGroupBox();
            this.checkBox_HF = new System.Windows.Forms.CheckBox();
            this.checkBox_DARYAFT = new System.Windows.Forms.CheckBox();
            this.checkBox_PARAKHT = new System.Windows.Forms.CheckBox();
            this.checkBox_PAKHSH = new System.Windows.Forms.CheckBox();
            this.checkBox_TMP = new System.Windows.Forms.CheckBox();
            this.checkBox_LP = new System.Windows.Forms.CheckBox();
            this.checkBox_GLP = new System.Windows.Forms.CheckBox();
            this.checkBox_KHAZANE = new System.Windows.Forms.CheckBox();
            this.checkBox_TOLID = new System.Windows.Forms.CheckBox();
            // 
            // Page_Dastresi: the user's access row, saved by radButton12
            // 
            this.Page_Dastresi.AutoScroll = true;
            this.Txt_CodeShakhs_Dastresi.TextChanged += new System.EventHandler(this.Txt_CodeShakhs_Dastresi_TextChanged_1);
            this.Page_Dastresi.Controls.Add(this.radButton12);
            this.radButton12.Location = new System.Drawing.Point(440, 18);
            this.radButton12.Name = "radButton12";
            this.radButton12.Size = new System.Drawing.Size(160, 28);
            this.radButton12.Text = "ثبت سطح دسترسی";
            this.radButton12.Click += new System.EventHandler(this.radButton12_Click_1);
            // 
            // contextMenuStrip1: the persons menu, its edit and delete items gated by the user's row
            // 
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.GV_USER.SelectionChanged += new System.EventHandler(this.GV_USER_SelectionChanged);
            // 
            // contextMenuStrip8: the pro-forma menu, its combined-dispatch item gated by the user's row
            // 
            this.Gv_PishFactor.ContextMenuStrip = this.contextMenuStrip8;
            this.contextMenuStrip8.Name = "contextMenuStrip8";
            this.contextMenuStrip8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip8.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip8_Opening);
            // 
            // radButton84: a new sales restriction
            // 
            this.Pnl_TahdidForoosh.Controls.Add(this.radButton84);
            this.radButton84.Location = new System.Drawing.Point(1090, 112);
            this.radButton84.Name = "radButton84";
            this.radButton84.Size = new System.Drawing.Size(100, 30);
            this.radButton84.Text = "ثبت تحدید";
            this.radButton84.Click += new System.EventHandler(this.radButton84_Click);
            this.Txt_CodeKala_Tahdid.TextChanged += new System.EventHandler(this.Txt_CodeKala_Tahdid_TextChanged);
            this.Txt_NameShakhs_Tahdid.TextChanged += new System.EventHandler(this.Txt_NameShakhs_Tahdid_TextChanged);
            this.Txt_CodeShakhs_Tahdid.TextChanged += new System.EventHandler(this.Txt_CodeShakhs_Tahdid_TextChanged);
            this.GV_TahdidForoosh.SelectionChanged += new System.EventHandler(this.GV_TahdidForoosh_SelectionChanged);
            // 
            // Page_Karbaran: the application users
            // 
            this.PV_Main.Controls.Add(this.Page_Karbaran);
            this.Page_Karbaran.Controls.Add(this.GV_ShowUser);
            this.Page_Karbaran.Controls.Add(this.Pnl_Karbaran);
            this.Page_Karbaran.Name = "Page_Karbaran";
            this.Page_Karbaran.Text = "کاربران برنامه";
            this.Pnl_Karbaran.Controls.Add(this.Btn_AddUser);
            this.Pnl_Karbaran.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Karbaran.Name = "Pnl_Karbaran";
            this.Pnl_Karbaran.Size = new System.Drawing.Size(1190, 45);
            this.Btn_AddUser.Location = new System.Drawing.Point(1020, 8);
            this.Btn_AddUser.Name = "Btn_AddUser";
            this.Btn_AddUser.Size = new System.Drawing.Size(160, 28);
            this.Btn_AddUser.Text = "تعریف کاربر جدید";
            this.Btn_AddUser.Click += new System.EventHandler(this.radButton134_Click_1);
            this.GV_ShowUser.ContextMenuStrip = this.CMS_ShowUser;
            this.GV_ShowUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_ShowUser.Name = "GV_ShowUser";
            this.GV_ShowUser.ReadOnly = true;
            this.CMS_ShowUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ویرایشکاربرToolStripMenuItem,
            this.حذفکاربرToolStripMenuItem1});
            this.CMS_ShowUser.Name = "CMS_ShowUser";
            this.CMS_ShowUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ویرایشکاربرToolStripMenuItem.Name = "ویرایشکاربرToolStripMenuItem";
            this.ویرایشکاربرToolStripMenuItem.Text = "ویرایش کاربر";
            this.ویرایشکاربرToolStripMenuItem.Click += new System.EventHandler(this.ویرایشکاربرToolStripMenuItem_Click);
            this.حذفکاربرToolStripMenuItem1.Name = "حذفکاربرToolStripMenuItem1";
            this.حذفکاربرToolStripMenuItem1.Text = "حذف کاربر";
            this.حذفکاربرToolStripMenuItem1.Click += new System.EventHandler(this.حذفکاربرToolStripMenuItem1_Click);
            // 
            // GV_FACTORKHARID: row numbers and the purchase statistics of a seller or a goods group
            // 
            this.GV_FACTORKHARID.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting_2);
            this.radButton152.Click += new System.EventHandler(this.radButton152_Click_1);
            this.CMS_FactorKharid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.مشاهدهمیزانخریدبهتفکیکماهToolStripMenuItem,
            this.مشاهدهمیزانخریدهتفکیکروزToolStripMenuItem,
            this.مشاهدهمیزانخریدبهتفکیکماهبراساسگرهکالاییToolStripMenuItem,
            this.مشاهدهمیزانخریدبهتفکیکروزبراساسگروهکالاییToolStripMenuItem});
            this.مشاهدهمیزانخریدبهتفکیکماهToolStripMenuItem.Name = "مشاهدهمیزانخریدبهتفکیکماهToolStripMenuItem";
            this.مشاهدهمیزانخریدبهتفکیکماهToolStripMenuItem.Text = "مشاهده میزان خرید به تفکیک ماه";
            this.مشاهدهمیزانخریدبهتفکیکماهToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهمیزانخریدبهتفکیکماهToolStripMenuItem_Click);
            this.مشاهدهمیزانخریدهتفکیکروزToolStripMenuItem.Name = "مشاهدهمیزانخریدهتفکیکروزToolStripMenuItem";
            this.مشاهدهمیزانخریدهتفکیکروزToolStripMenuItem.Text = "مشاهده میزان خرید به تفکیک روز";
            this.مشاهدهمیزانخریدهتفکیکروزToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهمیزانخریدهتفکیکروزToolStripMenuItem_Click);
            this.مشاهدهمیزانخریدبهتفکیکماهبراساسگرهکالاییToolStripMenuItem.Name = "مشاهدهمیزانخریدبهتفکیکماهبراساسگرهکالاییToolStripMenuItem";
            this.مشاهدهمیزانخریدبهتفکیکماهبراساسگرهکالاییToolStripMenuItem.Text = "مشاهده میزان خرید به تفکیک ماه بر اساس گروه کالایی";
            this.مشاهدهمیزانخریدبهتفکیکماهبراساسگرهکالاییToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهمیزانخریدبهتفکیکماهبراساسگرهکالاییToolStripMenuItem_Click);
            this.مشاهدهمیزانخریدبهتفکیکروزبراساسگروهکالاییToolStripMenuItem.Name = "مشاهدهمیزانخریدبهتفکیکروزبراساسگروهکالاییToolStripMenuItem";
            this.مشاهدهمیزانخریدبهتفکیکروزبراساسگروهکالاییToolStripMenuItem.Text = "مشاهده میزان خرید به تفکیک روز بر اساس گروه کالایی";
            this.مشاهدهمیزانخریدبهتفکیکروزبراساسگروهکالاییToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهمیزانخریدبهتفکیکروزبراساسگروهکالاییToolStripMenuItem_Click);
            // 
            // Grp_Koli
            // 
            this.Page_Dastresi.Controls.Add(this.Grp_Koli);
            this.Grp_Koli.Location = new System.Drawing.Point(10, 50);
            this.Grp_Koli.Name = "Grp_Koli";
            this.Grp_Koli.Size = new System.Drawing.Size(1180, 65);
            this.Grp_Koli.Text = "دسترسی کلی";
            // 
            // checkBox_FullDastresi
            // 
            this.Grp_Koli.Controls.Add(this.checkBox_FullDastresi);
            this.checkBox_FullDastresi.Location = new System.Drawing.Point(930, 22);
            this.checkBox_FullDastresi.Name = "checkBox_FullDastresi";
            this.checkBox_FullDastresi.Size = new System.Drawing.Size(220, 24);
            this.checkBox_FullDastresi.Text = "دسترسی کامل";
            // 
            // checkBox_modiriat
            // 
            this.Grp_Koli.Controls.Add(this.checkBox_modiriat);
            this.checkBox_modiriat.Location = new System.Drawing.Point(700, 22);
            this.checkBox_modiriat.Name = "checkBox_modiriat";
            this.checkBox_modiriat.Size = new System.Drawing.Size(220, 24);
            this.checkBox_modiriat.Text = "مدیریت";
            // 
            // checkBox_Deletsanad
            // 
            this.Grp_Koli.Controls.Add(this.checkBox_Deletsanad);
            this.checkBox_Deletsanad.Location = new System.Drawing.Point(470, 22);
            this.checkBox_Deletsanad.Name = "checkBox_Deletsanad";
            this.checkBox_Deletsanad.Size = new System.Drawing.Size(220, 24);
            this.checkBox_Deletsanad.Text = "حذف سند";
            // 
            // checkBox_EditSanad
            // 
            this.Grp_Koli.Controls.Add(this.checkBox_EditSanad);
            this.checkBox_EditSanad.Location = new System.Drawing.Point(240, 22);
            this.checkBox_EditSanad.Name = "checkBox_EditSanad";
            this.checkBox_EditSanad.Size = new System.Drawing.Size(220, 24);
            this.checkBox_EditSanad.Text = "ویرایش سند";
            // 
            // Grp_Hesabdari
            // 
            this.Page_Dastresi.Controls.Add(this.Grp_Hesabdari);
            this.Grp_Hesabdari.Location = new System.Drawing.Point(10, 440);
            this.Grp_Hesabdari.Name = "Grp_Hesabdari";
            this.Grp_Hesabdari.Size = new System.Drawing.Size(1180, 110);
            this.Grp_Hesabdari.Text = "دسترسی های حسابداری";
            // 
            // checkBox_hesabdari
            // 
            this.Grp_Hesabdari.Controls.Add(this.checkBox_hesabdari);
            this.checkBox_hesabdari.Location = new System.Drawing.Point(930, 22);
            this.checkBox_hesabdari.Name = "checkBox_hesabdari";
            this.checkBox_hesabdari.Size = new System.Drawing.Size(220, 24);
            this.checkBox_hesabdari.Text = "حسابداری (همه)";
            // 
            // checkBox_sarfaslhesab
            // 
            this.Grp_Hesabdari.Controls.Add(this.checkBox_sarfaslhesab);
            this.checkBox_sarfaslhesab.Location = new System.Drawing.Point(700, 22);
            this.checkBox_sarfaslhesab.Name = "checkBox_sarfaslhesab";
            this.checkBox_sarfaslhesab.Size = new System.Drawing.Size(220, 24);
            this.checkBox_sarfaslhesab.Text = "سرفصل حساب‌ها";
            // 
            // checkBox_gdsarfaslha
            // 
            this.Grp_Hesabdari.Controls.Add(this.checkBox_gdsarfaslha);
            this.checkBox_gdsarfaslha.Location = new System.Drawing.Point(470, 22);
            this.checkBox_gdsarfaslha.Name = "checkBox_gdsarfaslha";
            this.checkBox_gdsarfaslha.Size = new System.Drawing.Size(220, 24);
            this.checkBox_gdsarfaslha.Text = "گزارش سرفصل‌ها";
            // 
            // checkBox_Tahdid
            // 
            this.Grp_Hesabdari.Controls.Add(this.checkBox_Tahdid);
            this.checkBox_Tahdid.Location = new System.Drawing.Point(240, 22);
            this.checkBox_Tahdid.Name = "checkBox_Tahdid";
            this.checkBox_Tahdid.Size = new System.Drawing.Size(220, 24);
            this.checkBox_Tahdid.Text = "تحدید حساب";
            // 
            // checkBox_asnad
            // 
            this.Grp_Hesabdari.Controls.Add(this.checkBox_asnad);
            this.checkBox_asnad.Location = new System.Drawing.Point(10, 22);
            this.checkBox_asnad.Name = "checkBox_asnad";
            this.checkBox_asnad.Size = new System.Drawing.Size(220, 24);
            this.checkBox_asnad.Text = "اسناد";
            // 
            // checkBox_asnaddaryafti
            // 
            this.Grp_Hesabdari.Controls.Add(this.checkBox_asnaddaryafti);
            this.checkBox_asnaddaryafti.Location = new System.Drawing.Point(930, 49);
            this.checkBox_asnaddaryafti.Name = "checkBox_asnaddaryafti";
            this.checkBox_asnaddaryafti.Size = new System.Drawing.Size(220, 24);
            this.checkBox_asnaddaryafti.Text = "اسناد دریافتنی";
            // 
            // checkBox_asnadpardakhtani
            // 
            this.Grp_Hesabdari.Controls.Add(this.checkBox_asnadpardakhtani);
            this.checkBox_asnadpardakhtani.Location = new System.Drawing.Point(700, 49);
            this.checkBox_asnadpardakhtani.Name = "checkBox_asnadpardakhtani";
            this.checkBox_asnadpardakhtani.Size = new System.Drawing.Size(220, 24);
            this.checkBox_asnadpardakhtani.Text = "اسناد پرداختنی";
            // 
            // checkBox_asnaddarjaryanevosool
            // 
            this.Grp_Hesabdari.Controls.Add(this.checkBox_asnaddarjaryanevosool);
            this.checkBox_asnaddarjaryanevosool.Location = new System.Drawing.Point(470, 49);
            this.checkBox_asnaddarjaryanevosool.Name = "checkBox_asnaddarjaryanevosool";
            this.checkBox_asnaddarjaryanevosool.Size = new System.Drawing.Size(220, 24);
            this.checkBox_asnaddarjaryanevosool.Text = "اسناد در جریان وصول";
            // 
            // checkBox_asnadserch
            // 
            this.Grp_Hesabdari.Controls.Add(this.checkBox_asnadserch);
            this.checkBox_asnadserch.Location = new System.Drawing.Point(240, 49);
            this.checkBox_asnadserch.Name = "checkBox_asnadserch";
            this.checkBox_asnadserch.Size = new System.Drawing.Size(220, 24);
            this.checkBox_asnadserch.Text = "جستجوی اسناد";
            // 
            // checkBox_taraz
            // 
            this.Grp_Hesabdari.Controls.Add(this.checkBox_taraz);
            this.checkBox_taraz.Location = new System.Drawing.Point(10, 49);
            this.checkBox_taraz.Name = "checkBox_taraz";
            this.checkBox_taraz.Size = new System.Drawing.Size(220, 24);
            this.checkBox_taraz.Text = "ترازها";
            // 
            // checkBox_poshtibani
            // 
            this.Grp_Hesabdari.Controls.Add(this.checkBox_poshtibani);
            this.checkBox_poshtibani.Location = new System.Drawing.Point(930, 76);
            this.checkBox_poshtibani.Name = "checkBox_poshtibani";
            this.checkBox_poshtibani.Size = new System.Drawing.Size(220, 24);
            this.checkBox_poshtibani.Text = "پشتیبانی";
            // 
            // checkBox_gozareshasnad
            // 
            this.Grp_Hesabdari.Controls.Add(this.checkBox_gozareshasnad);
            this.checkBox_gozareshasnad.Location = new System.Drawing.Point(700, 76);
            this.checkBox_gozareshasnad.Name = "checkBox_gozareshasnad";
            this.checkBox_gozareshasnad.Size = new System.Drawing.Size(220, 24);
            this.checkBox_gozareshasnad.Text = "گزارش اسناد";
            // 
            // Grp_KharidVaForoosh
            // 
            this.Page_Dastresi.Controls.Add(this.Grp_KharidVaForoosh);
            this.Grp_KharidVaForoosh.Location = new System.Drawing.Point(10, 555);
            this.Grp_KharidVaForoosh.Name = "Grp_KharidVaForoosh";
            this.Grp_KharidVaForoosh.Size = new System.Drawing.Size(1180, 245);
            this.Grp_KharidVaForoosh.Text = "دسترسی های خرید و فروش";
            // 
            // checkBox_kharidvaforoosh
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_kharidvaforoosh);
            this.checkBox_kharidvaforoosh.Location = new System.Drawing.Point(930, 22);
            this.checkBox_kharidvaforoosh.Name = "checkBox_kharidvaforoosh";
            this.checkBox_kharidvaforoosh.Size = new System.Drawing.Size(220, 24);
            this.checkBox_kharidvaforoosh.Text = "خرید و فروش (همه)";
            // 
            // checkBox_charchoob
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_charchoob);
            this.checkBox_charchoob.Location = new System.Drawing.Point(700, 22);
            this.checkBox_charchoob.Name = "checkBox_charchoob";
            this.checkBox_charchoob.Size = new System.Drawing.Size(220, 24);
            this.checkBox_charchoob.Text = "چارچوب فروش";
            // 
            // checkBox_factorha
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_factorha);
            this.checkBox_factorha.Location = new System.Drawing.Point(470, 22);
            this.checkBox_factorha.Name = "checkBox_factorha";
            this.checkBox_factorha.Size = new System.Drawing.Size(220, 24);
            this.checkBox_factorha.Text = "فاکتورها";
            // 
            // checkBox_pishfactor
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_pishfactor);
            this.checkBox_pishfactor.Location = new System.Drawing.Point(240, 22);
            this.checkBox_pishfactor.Name = "checkBox_pishfactor";
            this.checkBox_pishfactor.Size = new System.Drawing.Size(220, 24);
            this.checkBox_pishfactor.Text = "پیش فاکتور";
            // 
            // checkBox_havaletajmiee
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_havaletajmiee);
            this.checkBox_havaletajmiee.Location = new System.Drawing.Point(10, 22);
            this.checkBox_havaletajmiee.Name = "checkBox_havaletajmiee";
            this.checkBox_havaletajmiee.Size = new System.Drawing.Size(220, 24);
            this.checkBox_havaletajmiee.Text = "حواله تجمیعی پیش فاکتور";
            // 
            // checkBox_factorforoosh
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_factorforoosh);
            this.checkBox_factorforoosh.Location = new System.Drawing.Point(930, 49);
            this.checkBox_factorforoosh.Name = "checkBox_factorforoosh";
            this.checkBox_factorforoosh.Size = new System.Drawing.Size(220, 24);
            this.checkBox_factorforoosh.Text = "فاکتور فروش (همه)";
            // 
            // checkBox_LFF
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_LFF);
            this.checkBox_LFF.Location = new System.Drawing.Point(700, 49);
            this.checkBox_LFF.Name = "checkBox_LFF";
            this.checkBox_LFF.Size = new System.Drawing.Size(220, 24);
            this.checkBox_LFF.Text = "لیست فاکتورهای فروش";
            // 
            // checkBox_GKFBAM
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GKFBAM);
            this.checkBox_GKFBAM.Location = new System.Drawing.Point(470, 49);
            this.checkBox_GKFBAM.Name = "checkBox_GKFBAM";
            this.checkBox_GKFBAM.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GKFBAM.Text = "گزارش کل فروش بر اساس ماه";
            // 
            // checkBox_GDBAM
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GDBAM);
            this.checkBox_GDBAM.Location = new System.Drawing.Point(240, 49);
            this.checkBox_GDBAM.Name = "checkBox_GDBAM";
            this.checkBox_GDBAM.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GDBAM.Text = "گزارش درآمد بر اساس ماه";
            // 
            // checkBox_GDBATVM
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GDBATVM);
            this.checkBox_GDBATVM.Location = new System.Drawing.Point(10, 49);
            this.checkBox_GDBATVM.Name = "checkBox_GDBATVM";
            this.checkBox_GDBATVM.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GDBATVM.Text = "گزارش درآمد بر اساس تعداد و ماه";
            // 
            // checkBox_GDFGK
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GDFGK);
            this.checkBox_GDFGK.Location = new System.Drawing.Point(930, 76);
            this.checkBox_GDFGK.Name = "checkBox_GDFGK";
            this.checkBox_GDFGK.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GDFGK.Text = "گزارش درآمد فروش گروه کالا";
            // 
            // checkBox_GDFK
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GDFK);
            this.checkBox_GDFK.Location = new System.Drawing.Point(700, 76);
            this.checkBox_GDFK.Name = "checkBox_GDFK";
            this.checkBox_GDFK.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GDFK.Text = "گزارش درآمد فروش کالا";
            // 
            // checkBox_GFV
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GFV);
            this.checkBox_GFV.Location = new System.Drawing.Point(470, 76);
            this.checkBox_GFV.Name = "checkBox_GFV";
            this.checkBox_GFV.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GFV.Text = "گزارش فروش ویزیتورها";
            // 
            // checkBox_GDFVBAMM
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GDFVBAMM);
            this.checkBox_GDFVBAMM.Location = new System.Drawing.Point(240, 76);
            this.checkBox_GDFVBAMM.Name = "checkBox_GDFVBAMM";
            this.checkBox_GDFVBAMM.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GDFVBAMM.Text = "درآمد فروش ویزیتور بر اساس ماه";
            // 
            // checkBox_GDFBAVM
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GDFBAVM);
            this.checkBox_GDFBAVM.Location = new System.Drawing.Point(10, 76);
            this.checkBox_GDFBAVM.Name = "checkBox_GDFBAVM";
            this.checkBox_GDFBAVM.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GDFBAVM.Text = "درآمد فروش بر اساس ویزیتور و ماه";
            // 
            // checkBox_GDVBAGK
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GDVBAGK);
            this.checkBox_GDVBAGK.Location = new System.Drawing.Point(930, 103);
            this.checkBox_GDVBAGK.Name = "checkBox_GDVBAGK";
            this.checkBox_GDVBAGK.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GDVBAGK.Text = "درآمد ویزیتور بر اساس گروه کالا";
            // 
            // checkBox_GDVBAK
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GDVBAK);
            this.checkBox_GDVBAK.Location = new System.Drawing.Point(700, 103);
            this.checkBox_GDVBAK.Name = "checkBox_GDVBAK";
            this.checkBox_GDVBAK.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GDVBAK.Text = "درآمد ویزیتور بر اساس کالا";
            // 
            // checkBox_GGK
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GGK);
            this.checkBox_GGK.Location = new System.Drawing.Point(470, 103);
            this.checkBox_GGK.Name = "checkBox_GGK";
            this.checkBox_GGK.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GGK.Text = "گزارش گروه کالا";
            // 
            // checkBox_GKHAS
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GKHAS);
            this.checkBox_GKHAS.Location = new System.Drawing.Point(240, 103);
            this.checkBox_GKHAS.Name = "checkBox_GKHAS";
            this.checkBox_GKHAS.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GKHAS.Text = "گزارش‌های خاص";
            // 
            // checkBox_GSOODDEHI
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GSOODDEHI);
            this.checkBox_GSOODDEHI.Location = new System.Drawing.Point(10, 103);
            this.checkBox_GSOODDEHI.Name = "checkBox_GSOODDEHI";
            this.checkBox_GSOODDEHI.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GSOODDEHI.Text = "گزارش سوددهی";
            // 
            // checkBox_FACTORKHARID
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_FACTORKHARID);
            this.checkBox_FACTORKHARID.Location = new System.Drawing.Point(930, 130);
            this.checkBox_FACTORKHARID.Name = "checkBox_FACTORKHARID";
            this.checkBox_FACTORKHARID.Size = new System.Drawing.Size(220, 24);
            this.checkBox_FACTORKHARID.Text = "فاکتور خرید (همه)";
            // 
            // checkBox_VTDFKH
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_VTDFKH);
            this.checkBox_VTDFKH.Location = new System.Drawing.Point(700, 130);
            this.checkBox_VTDFKH.Name = "checkBox_VTDFKH";
            this.checkBox_VTDFKH.Size = new System.Drawing.Size(220, 24);
            this.checkBox_VTDFKH.Text = "ورود و ثبت فاکتور خرید";
            // 
            // checkBox_LFKH
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_LFKH);
            this.checkBox_LFKH.Location = new System.Drawing.Point(470, 130);
            this.checkBox_LFKH.Name = "checkBox_LFKH";
            this.checkBox_LFKH.Size = new System.Drawing.Size(220, 24);
            this.checkBox_LFKH.Text = "لیست فاکتورهای خرید";
            // 
            // checkBox_GDKH
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GDKH);
            this.checkBox_GDKH.Location = new System.Drawing.Point(240, 130);
            this.checkBox_GDKH.Name = "checkBox_GDKH";
            this.checkBox_GDKH.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GDKH.Text = "گزارش خرید";
            // 
            // checkBox_FBF
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_FBF);
            this.checkBox_FBF.Location = new System.Drawing.Point(10, 130);
            this.checkBox_FBF.Name = "checkBox_FBF";
            this.checkBox_FBF.Size = new System.Drawing.Size(220, 24);
            this.checkBox_FBF.Text = "فاکتور برگشت از فروش";
            // 
            // checkBox_GFBF
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GFBF);
            this.checkBox_GFBF.Location = new System.Drawing.Point(930, 157);
            this.checkBox_GFBF.Name = "checkBox_GFBF";
            this.checkBox_GFBF.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GFBF.Text = "گزارش برگشت از فروش";
            // 
            // checkBox_FBKH
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_FBKH);
            this.checkBox_FBKH.Location = new System.Drawing.Point(700, 157);
            this.checkBox_FBKH.Name = "checkBox_FBKH";
            this.checkBox_FBKH.Size = new System.Drawing.Size(220, 24);
            this.checkBox_FBKH.Text = "فاکتور برگشت از خرید";
            // 
            // checkBox_GFBKH
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GFBKH);
            this.checkBox_GFBKH.Location = new System.Drawing.Point(470, 157);
            this.checkBox_GFBKH.Name = "checkBox_GFBKH";
            this.checkBox_GFBKH.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GFBKH.Text = "گزارش برگشت از خرید";
            // 
            // checkBox_HA
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_HA);
            this.checkBox_HA.Location = new System.Drawing.Point(240, 157);
            this.checkBox_HA.Name = "checkBox_HA";
            this.checkBox_HA.Size = new System.Drawing.Size(220, 24);
            this.checkBox_HA.Text = "حواله انبار (همه)";
            // 
            // checkBox_HTF
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_HTF);
            this.checkBox_HTF.Location = new System.Drawing.Point(10, 157);
            this.checkBox_HTF.Name = "checkBox_HTF";
            this.checkBox_HTF.Size = new System.Drawing.Size(220, 24);
            this.checkBox_HTF.Text = "حواله‌های ثبت فاکتور";
            // 
            // checkBox_GHTF
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GHTF);
            this.checkBox_GHTF.Location = new System.Drawing.Point(930, 184);
            this.checkBox_GHTF.Name = "checkBox_GHTF";
            this.checkBox_GHTF.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GHTF.Text = "گزارش حواله‌های ثبت فاکتور";
            // 
            // checkBox_HKHKAA
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_HKHKAA);
            this.checkBox_HKHKAA.Location = new System.Drawing.Point(700, 184);
            this.checkBox_HKHKAA.Name = "checkBox_HKHKAA";
            this.checkBox_HKHKAA.Size = new System.Drawing.Size(220, 24);
            this.checkBox_HKHKAA.Text = "حواله خروج کالا از انبار";
            // 
            // checkBox_GHKHKAA
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_GHKHKAA);
            this.checkBox_GHKHKAA.Location = new System.Drawing.Point(470, 184);
            this.checkBox_GHKHKAA.Name = "checkBox_GHKHKAA";
            this.checkBox_GHKHKAA.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GHKHKAA.Text = "گزارش حواله خروج از انبار";
            // 
            // checkBox_SIASATFOROOSH
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_SIASATFOROOSH);
            this.checkBox_SIASATFOROOSH.Location = new System.Drawing.Point(240, 184);
            this.checkBox_SIASATFOROOSH.Name = "checkBox_SIASATFOROOSH";
            this.checkBox_SIASATFOROOSH.Size = new System.Drawing.Size(220, 24);
            this.checkBox_SIASATFOROOSH.Text = "سیاست فروش";
            // 
            // checkBox_VIZITORHA
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_VIZITORHA);
            this.checkBox_VIZITORHA.Location = new System.Drawing.Point(10, 184);
            this.checkBox_VIZITORHA.Name = "checkBox_VIZITORHA";
            this.checkBox_VIZITORHA.Size = new System.Drawing.Size(220, 24);
            this.checkBox_VIZITORHA.Text = "ویزیتورها (همه)";
            // 
            // checkBox_TV
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_TV);
            this.checkBox_TV.Location = new System.Drawing.Point(930, 211);
            this.checkBox_TV.Name = "checkBox_TV";
            this.checkBox_TV.Size = new System.Drawing.Size(220, 24);
            this.checkBox_TV.Text = "تعریف ویزیتور";
            // 
            // checkBox_MV
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_MV);
            this.checkBox_MV.Location = new System.Drawing.Point(700, 211);
            this.checkBox_MV.Name = "checkBox_MV";
            this.checkBox_MV.Size = new System.Drawing.Size(220, 24);
            this.checkBox_MV.Text = "مسیر ویزیتور";
            // 
            // checkBox_BMV
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_BMV);
            this.checkBox_BMV.Location = new System.Drawing.Point(470, 211);
            this.checkBox_BMV.Name = "checkBox_BMV";
            this.checkBox_BMV.Size = new System.Drawing.Size(220, 24);
            this.checkBox_BMV.Text = "برنامه مسیر ویزیتور";
            // 
            // checkBox_SKH
            // 
            this.Grp_KharidVaForoosh.Controls.Add(this.checkBox_SKH);
            this.checkBox_SKH.Location = new System.Drawing.Point(240, 211);
            this.checkBox_SKH.Name = "checkBox_SKH";
            this.checkBox_SKH.Size = new System.Drawing.Size(220, 24);
            this.checkBox_SKH.Text = "سفارش خرید";
            // 
            // Grp_Anbar
            // 
            this.Page_Dastresi.Controls.Add(this.Grp_Anbar);
            this.Grp_Anbar.Location = new System.Drawing.Point(10, 805);
            this.Grp_Anbar.Name = "Grp_Anbar";
            this.Grp_Anbar.Size = new System.Drawing.Size(1180, 110);
            this.Grp_Anbar.Text = "دسترسی های انبار";
            // 
            // checkBox_ANBAR
            // 
            this.Grp_Anbar.Controls.Add(this.checkBox_ANBAR);
            this.checkBox_ANBAR.Location = new System.Drawing.Point(930, 22);
            this.checkBox_ANBAR.Name = "checkBox_ANBAR";
            this.checkBox_ANBAR.Size = new System.Drawing.Size(220, 24);
            this.checkBox_ANBAR.Text = "انبار (همه)";
            // 
            // checkBox_VAHEDHA
            // 
            this.Grp_Anbar.Controls.Add(this.checkBox_VAHEDHA);
            this.checkBox_VAHEDHA.Location = new System.Drawing.Point(700, 22);
            this.checkBox_VAHEDHA.Name = "checkBox_VAHEDHA";
            this.checkBox_VAHEDHA.Size = new System.Drawing.Size(220, 24);
            this.checkBox_VAHEDHA.Text = "واحدها";
            // 
            // checkBox_ANBARHA
            // 
            this.Grp_Anbar.Controls.Add(this.checkBox_ANBARHA);
            this.checkBox_ANBARHA.Location = new System.Drawing.Point(470, 22);
            this.checkBox_ANBARHA.Name = "checkBox_ANBARHA";
            this.checkBox_ANBARHA.Size = new System.Drawing.Size(220, 24);
            this.checkBox_ANBARHA.Text = "انبارها";
            // 
            // checkBox_GK
            // 
            this.Grp_Anbar.Controls.Add(this.checkBox_GK);
            this.checkBox_GK.Location = new System.Drawing.Point(240, 22);
            this.checkBox_GK.Name = "checkBox_GK";
            this.checkBox_GK.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GK.Text = "گروه کالا";
            // 
            // checkBox_TK
            // 
            this.Grp_Anbar.Controls.Add(this.checkBox_TK);
            this.checkBox_TK.Location = new System.Drawing.Point(10, 22);
            this.checkBox_TK.Name = "checkBox_TK";
            this.checkBox_TK.Size = new System.Drawing.Size(220, 24);
            this.checkBox_TK.Text = "تعریف کالا";
            // 
            // checkBox_KK
            // 
            this.Grp_Anbar.Controls.Add(this.checkBox_KK);
            this.checkBox_KK.Location = new System.Drawing.Point(930, 49);
            this.checkBox_KK.Name = "checkBox_KK";
            this.checkBox_KK.Size = new System.Drawing.Size(220, 24);
            this.checkBox_KK.Text = "کاردکس کالا";
            // 
            // checkBox_TVM
            // 
            this.Grp_Anbar.Controls.Add(this.checkBox_TVM);
            this.checkBox_TVM.Location = new System.Drawing.Point(700, 49);
            this.checkBox_TVM.Name = "checkBox_TVM";
            this.checkBox_TVM.Size = new System.Drawing.Size(220, 24);
            this.checkBox_TVM.Text = "تبدیل واحد";
            // 
            // checkBox_RESIDHA
            // 
            this.Grp_Anbar.Controls.Add(this.checkBox_RESIDHA);
            this.checkBox_RESIDHA.Location = new System.Drawing.Point(470, 49);
            this.checkBox_RESIDHA.Name = "checkBox_RESIDHA";
            this.checkBox_RESIDHA.Size = new System.Drawing.Size(220, 24);
            this.checkBox_RESIDHA.Text = "رسیدها";
            // 
            // checkBox_GRKBA
            // 
            this.Grp_Anbar.Controls.Add(this.checkBox_GRKBA);
            this.checkBox_GRKBA.Location = new System.Drawing.Point(240, 49);
            this.checkBox_GRKBA.Name = "checkBox_GRKBA";
            this.checkBox_GRKBA.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GRKBA.Text = "گزارش رسید کالا به انبار";
            // 
            // checkBox_HAVALEHA
            // 
            this.Grp_Anbar.Controls.Add(this.checkBox_HAVALEHA);
            this.checkBox_HAVALEHA.Location = new System.Drawing.Point(10, 49);
            this.checkBox_HAVALEHA.Name = "checkBox_HAVALEHA";
            this.checkBox_HAVALEHA.Size = new System.Drawing.Size(220, 24);
            this.checkBox_HAVALEHA.Text = "حواله‌ها";
            // 
            // checkBox_GHKHK
            // 
            this.Grp_Anbar.Controls.Add(this.checkBox_GHKHK);
            this.checkBox_GHKHK.Location = new System.Drawing.Point(930, 76);
            this.checkBox_GHKHK.Name = "checkBox_GHKHK";
            this.checkBox_GHKHK.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GHKHK.Text = "گزارش حواله خروج کالا";
            // 
            // checkBox_AMVAL
            // 
            this.Grp_Anbar.Controls.Add(this.checkBox_AMVAL);
            this.checkBox_AMVAL.Location = new System.Drawing.Point(700, 76);
            this.checkBox_AMVAL.Name = "checkBox_AMVAL";
            this.checkBox_AMVAL.Size = new System.Drawing.Size(220, 24);
            this.checkBox_AMVAL.Text = "اموال";
            // 
            // Grp_PakhshVaKhazane
            // 
            this.Page_Dastresi.Controls.Add(this.Grp_PakhshVaKhazane);
            this.Grp_PakhshVaKhazane.Location = new System.Drawing.Point(10, 920);
            this.Grp_PakhshVaKhazane.Name = "Grp_PakhshVaKhazane";
            this.Grp_PakhshVaKhazane.Size = new System.Drawing.Size(1180, 85);
            this.Grp_PakhshVaKhazane.Text = "دسترسی های پخش و خزانه";
            // 
            // checkBox_HF
            // 
            this.Grp_PakhshVaKhazane.Controls.Add(this.checkBox_HF);
            this.checkBox_HF.Location = new System.Drawing.Point(930, 22);
            this.checkBox_HF.Name = "checkBox_HF";
            this.checkBox_HF.Size = new System.Drawing.Size(220, 24);
            this.checkBox_HF.Text = "دریافت و پرداخت (همه)";
            // 
            // checkBox_DARYAFT
            // 
            this.Grp_PakhshVaKhazane.Controls.Add(this.checkBox_DARYAFT);
            this.checkBox_DARYAFT.Location = new System.Drawing.Point(700, 22);
            this.checkBox_DARYAFT.Name = "checkBox_DARYAFT";
            this.checkBox_DARYAFT.Size = new System.Drawing.Size(220, 24);
            this.checkBox_DARYAFT.Text = "دریافت";
            // 
            // checkBox_PARAKHT
            // 
            this.Grp_PakhshVaKhazane.Controls.Add(this.checkBox_PARAKHT);
            this.checkBox_PARAKHT.Location = new System.Drawing.Point(470, 22);
            this.checkBox_PARAKHT.Name = "checkBox_PARAKHT";
            this.checkBox_PARAKHT.Size = new System.Drawing.Size(220, 24);
            this.checkBox_PARAKHT.Text = "پرداخت";
            // 
            // checkBox_PAKHSH
            // 
            this.Grp_PakhshVaKhazane.Controls.Add(this.checkBox_PAKHSH);
            this.checkBox_PAKHSH.Location = new System.Drawing.Point(240, 22);
            this.checkBox_PAKHSH.Name = "checkBox_PAKHSH";
            this.checkBox_PAKHSH.Size = new System.Drawing.Size(220, 24);
            this.checkBox_PAKHSH.Text = "پخش (همه)";
            // 
            // checkBox_TMP
            // 
            this.Grp_PakhshVaKhazane.Controls.Add(this.checkBox_TMP);
            this.checkBox_TMP.Location = new System.Drawing.Point(10, 22);
            this.checkBox_TMP.Name = "checkBox_TMP";
            this.checkBox_TMP.Size = new System.Drawing.Size(220, 24);
            this.checkBox_TMP.Text = "تعریف مسئول پخش";
            // 
            // checkBox_LP
            // 
            this.Grp_PakhshVaKhazane.Controls.Add(this.checkBox_LP);
            this.checkBox_LP.Location = new System.Drawing.Point(930, 49);
            this.checkBox_LP.Name = "checkBox_LP";
            this.checkBox_LP.Size = new System.Drawing.Size(220, 24);
            this.checkBox_LP.Text = "لیست پخش";
            // 
            // checkBox_GLP
            // 
            this.Grp_PakhshVaKhazane.Controls.Add(this.checkBox_GLP);
            this.checkBox_GLP.Location = new System.Drawing.Point(700, 49);
            this.checkBox_GLP.Name = "checkBox_GLP";
            this.checkBox_GLP.Size = new System.Drawing.Size(220, 24);
            this.checkBox_GLP.Text = "گزارش لیست پخش";
            // 
            // checkBox_KHAZANE
            // 
            this.Grp_PakhshVaKhazane.Controls.Add(this.checkBox_KHAZANE);
            this.checkBox_KHAZANE.Location = new System.Drawing.Point(470, 49);
            this.checkBox_KHAZANE.Name = "checkBox_KHAZANE";
            this.checkBox_KHAZANE.Size = new System.Drawing.Size(220, 24);
            this.checkBox_KHAZANE.Text = "خزانه";
            // 
            // checkBox_TOLID
            // 
            this.Grp_PakhshVaKhazane.Controls.Add(this.checkBox_TOLID);
            this.checkBox_TOLID.Location = new System.Drawing.Point(240, 49);
            this.checkBox_TOLID.Name = "checkBox_TOLID";
            this.checkBox_TOLID.Size = new System.Drawing.Size(220, 24);
            this.checkBox_TOLID.Text = "تولید";
            this.checkBox_ashkhas.CheckedChanged += new System.EventHandler(this.checkBox_ashkhas_CheckedChanged);
            this.checkBox_bedehkaran.CheckedChanged += new System.EventHandler(this.checkBox_bedehkaran_CheckedChanged);
            this.checkBox_bestankaran.CheckedChanged += new System.EventHandler(this.checkBox_bestankaran_CheckedChanged);
            this.checkBox_personel.CheckedChanged += new System.EventHandler(this.checkBox_personel_CheckedChanged);
            this.checkBox_bedehkarantejari.CheckedChanged += new System.EventHandler(this.checkBox_bedehkarantejari_CheckedChanged);
            this.checkBox_bedehkarangheiretejari.CheckedChanged += new System.EventHandler(this.checkBox_bedehkarangheiretejari_CheckedChanged);
            this.checkBox_bestankarantejari.CheckedChanged += new System.EventHandler(this.checkBox_bestankarantejari_CheckedChanged);
            this.checkBox_bestankarangheiretejari.CheckedChanged += new System.EventHandler(this.checkBox_bestankarangheiretejari_CheckedChanged);
            this.checkBox_hesabdari.CheckedChanged += new System.EventHandler(this.checkBox_hesabdari_CheckedChanged);
            this.checkBox_kharidvaforoosh.CheckedChanged += new System.EventHandler(this.checkBox_kharidvaforoosh_CheckedChanged);
            this.checkBox_factorforoosh.CheckedChanged += new System.EventHandler(this.checkBox_factorforoosh_CheckedChanged);
            this.checkBox_FACTORKHARID.CheckedChanged += new System.EventHandler(this.checkBox_FACTORKHARID_CheckedChanged);
            this.checkBox_HA.CheckedChanged += new System.EventHandler(this.checkBox_HA_CheckedChanged);
            this.checkBox_VIZITORHA.CheckedChanged += new System.EventHandler(this.checkBox_VIZITORHA_CheckedChanged);
            this.checkBox_HF.CheckedChanged += new System.EventHandler(this.checkBox_HF_CheckedChanged);
            this.checkBox_PAKHSH.CheckedChanged += new System.EventHandler(this.checkBox_PAKHSH_CheckedChanged);
            this.checkBox_ANBAR.CheckedChanged += new System.EventHandler(this.checkBox_ANBAR_CheckedChanged);
            this.checkBox_FullDastresi.CheckedChanged += new System.EventHandler(this.checkBox_FullDastresi_CheckedChanged);
            // 
            // مشاهدهفاکتورToolStripMenuItem: the saved purchase return of GV_FBK's row (MainForm.BargashtAzKharidHavaleNamayesh)
            // 
            this.مشاهدهفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_FBK.Items.Add(this.مشاهدهفاکتورToolStripMenuItem);
            this.مشاهدهفاکتورToolStripMenuItem.Name = "مشاهدهفاکتورToolStripMenuItem";
            this.مشاهدهفاکتورToolStripMenuItem.Text = "مشاهده فاکتور برگشت از خرید";
            this.مشاهدهفاکتورToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهفاکتورToolStripMenuItem_Click);
            // 
            // مشاهدهحوالهToolStripMenuItem: the dispatch note of Gv_Havaleha's row (MainForm.BargashtAzKharidHavaleNamayesh)
            // 
            this.مشاهدهحوالهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_Havaleha.Items.Add(this.مشاهدهحوالهToolStripMenuItem);
            this.مشاهدهحوالهToolStripMenuItem.Name = "مشاهدهحوالهToolStripMenuItem";
            this.مشاهدهحوالهToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.مشاهدهحوالهToolStripMenuItem.Text = "مشاهده حواله";
            this.مشاهدهحوالهToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهحوالهToolStripMenuItem_Click);
            // 
            // گزارشتجمیعیحوالههایانتخابشدهToolStripMenuItem: the combined report of the chosen dispatch notes (MainForm.BargashtAzKharidHavaleNamayesh)
            // 
            this.گزارشتجمیعیحوالههایانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_Havaleha.Items.Add(this.گزارشتجمیعیحوالههایانتخابشدهToolStripMenuItem);
            this.گزارشتجمیعیحوالههایانتخابشدهToolStripMenuItem.Name = "گزارشتجمیعیحوالههایانتخابشدهToolStripMenuItem";
            this.گزارشتجمیعیحوالههایانتخابشدهToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.گزارشتجمیعیحوالههایانتخابشدهToolStripMenuItem.Text = "گزارش تجمیعی حواله‌های انتخاب شده";
            this.گزارشتجمیعیحوالههایانتخابشدهToolStripMenuItem.Click += new System.EventHandler(this.گزارشتجمیعیحوالههایانتخابشدهToolStripMenuItem_Click);
            // 
            // MainForm.GozareshAnbarEntekhabHesab.cs: radButton154, radButton155, radButton157 and radButton158 (the stock reports)
            // 
            this.radButton154 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Anbarha.Controls.Add(this.radButton154);
            this.radButton154.Location = new System.Drawing.Point(170, 6);
            this.radButton154.Name = "radButton154";
            this.radButton154.Size = new System.Drawing.Size(150, 28);
            this.radButton154.Text = "گزارش انبار انتخاب شده";
            this.radButton154.Click += new System.EventHandler(this.radButton154_Click);
            this.radButton155 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_GroupKala.Controls.Add(this.radButton155);
            this.radButton155.Location = new System.Drawing.Point(710, 6);
            this.radButton155.Name = "radButton155";
            this.radButton155.Size = new System.Drawing.Size(150, 28);
            this.radButton155.Text = "گزارش گروه انتخاب شده";
            this.radButton155.Click += new System.EventHandler(this.radButton155_Click);
            this.radButton157 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Khoroji_Kala.Controls.Add(this.radButton157);
            this.radButton157.Location = new System.Drawing.Point(390, 6);
            this.radButton157.Name = "radButton157";
            this.radButton157.Size = new System.Drawing.Size(150, 28);
            this.radButton157.Text = "گزارش کالای انتخاب شده";
            this.radButton157.Click += new System.EventHandler(this.radButton157_Click);
            this.radButton158 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Khoroji_Kala.Controls.Add(this.radButton158);
            this.radButton158.Location = new System.Drawing.Point(230, 6);
            this.radButton158.Name = "radButton158";
            this.radButton158.Size = new System.Drawing.Size(150, 28);
            this.radButton158.Text = "گزارش موجودی های کالا";
            this.radButton158.Click += new System.EventHandler(this.radButton158_Click);
            this.GV_KalaGroup.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GV_KalaGroup_CellFormatting);
            this.Gv_Anbar.DoubleClick += new System.EventHandler(this.Gv_Anbar_DoubleClick);
            this.Txt_CodeAnbar.TextChanged += new System.EventHandler(this.Txt_CodeAnbar_TextChanged);
            // 
            // Page_Gozareshat, radButton62 (the sales statistics chooser)
            // 
            this.Page_Gozareshat = new Telerik.WinControls.UI.RadPageViewPage();
            this.PV_Main.Controls.Add(this.Page_Gozareshat);
            this.Page_Gozareshat.Name = "Page_Gozareshat";
            this.Page_Gozareshat.Text = "گزارش‌ها";
            this.radButton62 = new Telerik.WinControls.UI.RadButton();
            this.Page_Gozareshat.Controls.Add(this.radButton62);
            this.radButton62.Location = new System.Drawing.Point(1010, 10);
            this.radButton62.Name = "radButton62";
            this.radButton62.Size = new System.Drawing.Size(170, 30);
            this.radButton62.Text = "گزارش های آماری فروش";
            this.radButton62.Click += new System.EventHandler(this.radButton62_Click_1);
            // 
            // Txt_PaneveshtListPakhsh, radButton131 (the distribution list's footer)
            // 
            this.LBL_Txt_PaneveshtListPakhsh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_PaneveshtListPakhsh = new Telerik.WinControls.UI.RadTextBox();
            this.radButton131 = new Telerik.WinControls.UI.RadButton();
            this.Page_TitrVaOnvan.Controls.Add(this.LBL_Txt_PaneveshtListPakhsh);
            this.Page_TitrVaOnvan.Controls.Add(this.Txt_PaneveshtListPakhsh);
            this.Page_TitrVaOnvan.Controls.Add(this.radButton131);
            this.LBL_Txt_PaneveshtListPakhsh.Location = new System.Drawing.Point(960, 443);
            this.LBL_Txt_PaneveshtListPakhsh.Name = "LBL_Txt_PaneveshtListPakhsh";
            this.LBL_Txt_PaneveshtListPakhsh.Text = "پانوشت لیست پخش";
            this.Txt_PaneveshtListPakhsh.Location = new System.Drawing.Point(330, 440);
            this.Txt_PaneveshtListPakhsh.Name = "Txt_PaneveshtListPakhsh";
            this.Txt_PaneveshtListPakhsh.Size = new System.Drawing.Size(600, 24);
            this.radButton131.Location = new System.Drawing.Point(170, 438);
            this.radButton131.Name = "radButton131";
            this.radButton131.Size = new System.Drawing.Size(140, 28);
            this.radButton131.Text = "ثبت پانوشت لیست پخش";
            this.radButton131.Click += new System.EventHandler(this.radButton131_Click_1);
            // 
            // مشاهدهرسیدموردنظرToolStripMenuItem (a saved receipt opened again), checkBox_bestankarangheiretejari
            // 
            this.مشاهدهرسیدموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_Resid.Items.Add(this.مشاهدهرسیدموردنظرToolStripMenuItem);
            this.مشاهدهرسیدموردنظرToolStripMenuItem.Name = "مشاهدهرسیدموردنظرToolStripMenuItem";
            this.مشاهدهرسیدموردنظرToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.مشاهدهرسیدموردنظرToolStripMenuItem.Text = "مشاهده رسید مورد نظر";
            this.مشاهدهرسیدموردنظرToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهرسیدموردنظرToolStripMenuItem_Click);
            this.checkBox_bestankarangheiretejari.CheckedChanged += new System.EventHandler(this.checkBox_bestankarangheiretejari_CheckedChanged_1);
            // Visitor routes (Page_MasirVizitor), goods orders, distribution lists, receipts
            // report, vehicles, POS terminals, cash boxes, messages, price-table lookup, access boxes.
            // 
            this.Page_MasirVizitor = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Shanbe = new Telerik.WinControls.UI.RadGridView();
            this.radGroupBox64 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel177 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameVizitor = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_CodeVizito_Masir = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeVizito_Masir = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_RoozHafte = new Telerik.WinControls.UI.RadLabel();
            this.Txt_RoozHafte = new Telerik.WinControls.UI.RadDropDownList();
            this.radCheckBox18 = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox17 = new Telerik.WinControls.UI.RadCheckBox();
            this.LBL_Vahed = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Vahed = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_Masir1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Masir1 = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_Moshtari_Masir = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeShakhs_Masir = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_Moshtari_Masir = new Telerik.WinControls.UI.RadTextBox();
            this.radDropDownButton3 = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuItem7 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem8 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem9 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem10 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem11 = new Telerik.WinControls.UI.RadMenuItem();
            this.radButton57 = new Telerik.WinControls.UI.RadButton();
            this.radButton167 = new Telerik.WinControls.UI.RadButton();
            this.radButton56 = new Telerik.WinControls.UI.RadButton();
            this.radButton165 = new Telerik.WinControls.UI.RadButton();
            this.radButton166 = new Telerik.WinControls.UI.RadButton();
            this.contextMenuStrip14 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ویرایشمسیرموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفمسیرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radButton55 = new Telerik.WinControls.UI.RadButton();
            this.حذفویزیتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تبدیلفاکتورهایانتخابشدهبهحوالهتجمیعیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LBL_Txt_TedadKol_s = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TedadKol_s = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_LBL_Sefaresh = new Telerik.WinControls.UI.RadLabel();
            this.LBL_Sefaresh = new Telerik.WinControls.UI.RadLabel();
            this.radButton168 = new Telerik.WinControls.UI.RadButton();
            this.radButton61 = new Telerik.WinControls.UI.RadButton();
            this.radButton170 = new Telerik.WinControls.UI.RadButton();
            this.radButton83 = new Telerik.WinControls.UI.RadButton();
            this.contextMenuStrip41 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفردیفموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دریافتخروجیاکسلازفرمToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چاپفرمToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MojavezSefaresh = new Telerik.WinControls.UI.RadMenu();
            this.radMenuItem23 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem20 = new Telerik.WinControls.UI.RadMenuItem();
            this.Btn_Sefareshat = new Telerik.WinControls.UI.RadButton();
            this.radButton130 = new Telerik.WinControls.UI.RadButton();
            this.radButton153 = new Telerik.WinControls.UI.RadButton();
            this.radButton64 = new Telerik.WinControls.UI.RadButton();
            this.LBL_AzTarikh_Daryaft = new Telerik.WinControls.UI.RadLabel();
            this.bPersianCalenderTextBox12 = new BPersianCalender.BPersianCalenderTextBox();
            this.LBL_TaTarikh_Daryaft = new Telerik.WinControls.UI.RadLabel();
            this.bPersianCalenderTextBox11 = new BPersianCalender.BPersianCalenderTextBox();
            this.LBL_BeginShomareResid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BeginShomareResid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_EndShomareResid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_EndShomareResid = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_ShomarePeygiri = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomarePeygiri = new Telerik.WinControls.UI.RadTextBox();
            this.ویرایشبانکموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهجزئیاتبانکموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهدفترحسابToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Page_Khodroha = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Khodroha = new Telerik.WinControls.UI.RadGridView();
            this.radButton71 = new Telerik.WinControls.UI.RadButton();
            this.CMS_Khodro = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ویرایشخودروToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفخودروToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_DastgahPoz = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ویرایشدستگاهپوزToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفدستگاهپوزToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Page_Sandoogh = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Sandoogh = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Sandoogh = new System.Windows.Forms.Panel();
            this.radButton66 = new Telerik.WinControls.UI.RadButton();
            this.LBL_Txt_DaryaftSandoogh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DaryaftSandoogh = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_PardakhtSandoogh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_PardakhtSandoogh = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_MandeSandoogh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MandeSandoogh = new Telerik.WinControls.UI.RadTextBox();
            this.CMS_Sandoogh = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ویرایشصندوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفصندوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Payamha = new Telerik.WinControls.UI.RadMenu();
            this.radMenuItem12 = new Telerik.WinControls.UI.RadMenuItem();
            this.Txt_Karbaran = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_Txt_CodeShakhs = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeShakhs = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_SematShakhs = new Telerik.WinControls.UI.RadLabel();
            this.Txt_SematShakhs = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_Message = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_SabtPeygham = new Telerik.WinControls.UI.RadButton();
            this.radButton172 = new Telerik.WinControls.UI.RadButton();
            this.radButton173 = new Telerik.WinControls.UI.RadButton();
            this.button1 = new System.Windows.Forms.Button();
            this.radButton169 = new Telerik.WinControls.UI.RadButton();
            this.LBL_Txt_NameKala_CharChoob = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameKala_CharChoob = new Telerik.WinControls.UI.RadTextBox();
            this.Grp_DastresiForoosh = new Telerik.WinControls.UI.RadGroupBox();
            // 
            // radLabel14
            // 
            // 
            // Page_MasirVizitor
            // 
            this.Page_MasirVizitor.Name = "Page_MasirVizitor";
            this.Page_MasirVizitor.Text = "مسیر ویزیتورها";
            this.PV_Main.Controls.Add(this.Page_MasirVizitor);
            this.PV_Main.SelectedPageChanged += new System.EventHandler(this.Page_MasirVizitor_Opened);
            this.PV_Main.SelectedPageChanged += new System.EventHandler(this.Pages_Opened);
            // 
            // GV_Shanbe
            // 
            this.Page_MasirVizitor.Controls.Add(this.GV_Shanbe);
            this.GV_Shanbe.ReadOnly = true;
            this.GV_Shanbe.Name = "GV_Shanbe";
            this.GV_Shanbe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Shanbe.ContextMenuStrip = this.contextMenuStrip14;
            this.GV_Shanbe.SelectionChanged += new System.EventHandler(this.GV_Shanbe_SelectionChanged);
            // 
            // radGroupBox64
            // 
            this.Page_MasirVizitor.Controls.Add(this.radGroupBox64);
            this.radGroupBox64.Name = "radGroupBox64";
            this.radGroupBox64.Size = new System.Drawing.Size(1190, 155);
            this.radGroupBox64.Text = "ثبت مسیر ویزیتور";
            this.radGroupBox64.Dock = System.Windows.Forms.DockStyle.Top;
            this.radGroupBox64.Click += new System.EventHandler(this.radGroupBox64_Click);
            // 
            // radLabel177
            // 
            this.radGroupBox64.Controls.Add(this.radLabel177);
            this.radLabel177.AutoSize = false;
            this.radLabel177.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel177.Location = new System.Drawing.Point(1090, 25);
            this.radLabel177.Name = "radLabel177";
            this.radLabel177.Size = new System.Drawing.Size(80, 20);
            this.radLabel177.Text = "ویزیتور";
            this.radLabel177.Click += new System.EventHandler(this.radLabel177_Click);
            // 
            // Txt_NameVizitor
            // 
            this.radGroupBox64.Controls.Add(this.Txt_NameVizitor);
            this.Txt_NameVizitor.Location = new System.Drawing.Point(930, 22);
            this.Txt_NameVizitor.Name = "Txt_NameVizitor";
            this.Txt_NameVizitor.Size = new System.Drawing.Size(150, 24);
            this.Txt_NameVizitor.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_NameVizitor_SelectedIndexChanged);
            // 
            // LBL_CodeVizito_Masir
            // 
            this.radGroupBox64.Controls.Add(this.LBL_CodeVizito_Masir);
            this.LBL_CodeVizito_Masir.AutoSize = false;
            this.LBL_CodeVizito_Masir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_CodeVizito_Masir.Location = new System.Drawing.Point(850, 25);
            this.LBL_CodeVizito_Masir.Name = "LBL_CodeVizito_Masir";
            this.LBL_CodeVizito_Masir.Size = new System.Drawing.Size(80, 20);
            this.LBL_CodeVizito_Masir.Text = "کد ویزیتور";
            // 
            // Txt_CodeVizito_Masir
            // 
            this.radGroupBox64.Controls.Add(this.Txt_CodeVizito_Masir);
            this.Txt_CodeVizito_Masir.Location = new System.Drawing.Point(770, 22);
            this.Txt_CodeVizito_Masir.Name = "Txt_CodeVizito_Masir";
            this.Txt_CodeVizito_Masir.Size = new System.Drawing.Size(70, 24);
            // 
            // LBL_RoozHafte
            // 
            this.radGroupBox64.Controls.Add(this.LBL_RoozHafte);
            this.LBL_RoozHafte.AutoSize = false;
            this.LBL_RoozHafte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_RoozHafte.Location = new System.Drawing.Point(690, 25);
            this.LBL_RoozHafte.Name = "LBL_RoozHafte";
            this.LBL_RoozHafte.Size = new System.Drawing.Size(80, 20);
            this.LBL_RoozHafte.Text = "روز هفته";
            // 
            // Txt_RoozHafte
            // 
            this.radGroupBox64.Controls.Add(this.Txt_RoozHafte);
            this.Txt_RoozHafte.Location = new System.Drawing.Point(560, 22);
            this.Txt_RoozHafte.Name = "Txt_RoozHafte";
            this.Txt_RoozHafte.Size = new System.Drawing.Size(120, 24);
            this.Txt_RoozHafte.Text = "-";
            this.Txt_RoozHafte.Items.AddRange(new object[] { "شنبه", "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنجشنبه" });
            // 
            // radCheckBox18
            // 
            this.radGroupBox64.Controls.Add(this.radCheckBox18);
            this.radCheckBox18.Location = new System.Drawing.Point(1000, 55);
            this.radCheckBox18.Name = "radCheckBox18";
            this.radCheckBox18.Size = new System.Drawing.Size(180, 24);
            this.radCheckBox18.Text = "ثبت بر اساس واحد";
            this.radCheckBox18.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBox18_ToggleStateChanged);
            // 
            // radCheckBox17
            // 
            this.radGroupBox64.Controls.Add(this.radCheckBox17);
            this.radCheckBox17.Location = new System.Drawing.Point(1000, 85);
            this.radCheckBox17.Name = "radCheckBox17";
            this.radCheckBox17.Size = new System.Drawing.Size(180, 24);
            this.radCheckBox17.Text = "ثبت بر اساس مشتری";
            this.radCheckBox17.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBox17_ToggleStateChanged);
            // 
            // LBL_Vahed
            // 
            this.radGroupBox64.Controls.Add(this.LBL_Vahed);
            this.LBL_Vahed.AutoSize = false;
            this.LBL_Vahed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Vahed.Location = new System.Drawing.Point(910, 58);
            this.LBL_Vahed.Name = "LBL_Vahed";
            this.LBL_Vahed.Size = new System.Drawing.Size(80, 20);
            this.LBL_Vahed.Text = "واحد";
            // 
            // Txt_Vahed
            // 
            this.radGroupBox64.Controls.Add(this.Txt_Vahed);
            this.Txt_Vahed.Location = new System.Drawing.Point(780, 55);
            this.Txt_Vahed.Name = "Txt_Vahed";
            this.Txt_Vahed.Size = new System.Drawing.Size(120, 24);
            this.Txt_Vahed.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_Vahed_SelectedIndexChanged);
            this.Txt_Vahed.Items.AddRange(new object[] { "کشور", "استان", "شهر", "شهرستان", "منطقه", "مکان", "محله" });
            // 
            // LBL_Masir1
            // 
            this.radGroupBox64.Controls.Add(this.LBL_Masir1);
            this.LBL_Masir1.AutoSize = false;
            this.LBL_Masir1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Masir1.Location = new System.Drawing.Point(700, 58);
            this.LBL_Masir1.Name = "LBL_Masir1";
            this.LBL_Masir1.Size = new System.Drawing.Size(80, 20);
            this.LBL_Masir1.Text = "مسیر";
            // 
            // Txt_Masir1
            // 
            this.radGroupBox64.Controls.Add(this.Txt_Masir1);
            this.Txt_Masir1.Location = new System.Drawing.Point(540, 55);
            this.Txt_Masir1.Name = "Txt_Masir1";
            this.Txt_Masir1.Size = new System.Drawing.Size(150, 24);
            // 
            // LBL_Moshtari_Masir
            // 
            this.radGroupBox64.Controls.Add(this.LBL_Moshtari_Masir);
            this.LBL_Moshtari_Masir.AutoSize = false;
            this.LBL_Moshtari_Masir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Moshtari_Masir.Location = new System.Drawing.Point(910, 88);
            this.LBL_Moshtari_Masir.Name = "LBL_Moshtari_Masir";
            this.LBL_Moshtari_Masir.Size = new System.Drawing.Size(80, 20);
            this.LBL_Moshtari_Masir.Text = "مشتری";
            // 
            // Txt_CodeShakhs_Masir
            // 
            this.radGroupBox64.Controls.Add(this.Txt_CodeShakhs_Masir);
            this.Txt_CodeShakhs_Masir.Location = new System.Drawing.Point(830, 85);
            this.Txt_CodeShakhs_Masir.Name = "Txt_CodeShakhs_Masir";
            this.Txt_CodeShakhs_Masir.Size = new System.Drawing.Size(70, 24);
            this.Txt_CodeShakhs_Masir.Text = "0";
            // 
            // Txt_Moshtari_Masir
            // 
            this.radGroupBox64.Controls.Add(this.Txt_Moshtari_Masir);
            this.Txt_Moshtari_Masir.Location = new System.Drawing.Point(620, 85);
            this.Txt_Moshtari_Masir.Name = "Txt_Moshtari_Masir";
            this.Txt_Moshtari_Masir.Size = new System.Drawing.Size(200, 24);
            this.Txt_Moshtari_Masir.Text = "-";
            // 
            // radDropDownButton3
            // 
            this.radGroupBox64.Controls.Add(this.radDropDownButton3);
            this.radDropDownButton3.Location = new System.Drawing.Point(480, 84);
            this.radDropDownButton3.Name = "radDropDownButton3";
            this.radDropDownButton3.Size = new System.Drawing.Size(130, 26);
            this.radDropDownButton3.Text = "انتخاب مشتری";
            // 
            // radMenuItem7
            // 
            this.radMenuItem7.Name = "radMenuItem7";
            this.radMenuItem7.Text = "خریدار";
            this.radMenuItem7.Click += new System.EventHandler(this.radMenuItem7_Click);
            // 
            // radMenuItem8
            // 
            this.radMenuItem8.Name = "radMenuItem8";
            this.radMenuItem8.Text = "فروشنده";
            this.radMenuItem8.Click += new System.EventHandler(this.radMenuItem8_Click);
            // 
            // radMenuItem9
            // 
            this.radMenuItem9.Name = "radMenuItem9";
            this.radMenuItem9.Text = "پرسنل";
            this.radMenuItem9.Click += new System.EventHandler(this.radMenuItem9_Click);
            // 
            // radMenuItem10
            // 
            this.radMenuItem10.Name = "radMenuItem10";
            this.radMenuItem10.Text = "سرمایه گذار";
            this.radMenuItem10.Click += new System.EventHandler(this.radMenuItem10_Click);
            // 
            // radMenuItem11
            // 
            this.radMenuItem11.Name = "radMenuItem11";
            this.radMenuItem11.Text = "سایر";
            this.radMenuItem11.Click += new System.EventHandler(this.radMenuItem11_Click);
            this.radDropDownButton3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radMenuItem7,
            this.radMenuItem8,
            this.radMenuItem9,
            this.radMenuItem10,
            this.radMenuItem11});
            // 
            // radButton57
            // 
            this.radGroupBox64.Controls.Add(this.radButton57);
            this.radButton57.Location = new System.Drawing.Point(1030, 118);
            this.radButton57.Name = "radButton57";
            this.radButton57.Size = new System.Drawing.Size(150, 28);
            this.radButton57.Text = "ثبت مسیر";
            this.radButton57.Click += new System.EventHandler(this.radButton57_Click);
            // 
            // radButton167
            // 
            this.radGroupBox64.Controls.Add(this.radButton167);
            this.radButton167.Location = new System.Drawing.Point(870, 118);
            this.radButton167.Name = "radButton167";
            this.radButton167.Size = new System.Drawing.Size(150, 28);
            this.radButton167.Text = "ویرایش مسیر مشتری";
            this.radButton167.Click += new System.EventHandler(this.radButton167_Click);
            // 
            // radButton56
            // 
            this.radGroupBox64.Controls.Add(this.radButton56);
            this.radButton56.Location = new System.Drawing.Point(710, 118);
            this.radButton56.Name = "radButton56";
            this.radButton56.Size = new System.Drawing.Size(150, 28);
            this.radButton56.Text = "نمایش مسیرهای ویزیتور";
            this.radButton56.Click += new System.EventHandler(this.radButton56_Click_1);
            // 
            // radButton165
            // 
            this.radGroupBox64.Controls.Add(this.radButton165);
            this.radButton165.Location = new System.Drawing.Point(550, 118);
            this.radButton165.Name = "radButton165";
            this.radButton165.Size = new System.Drawing.Size(150, 28);
            this.radButton165.Text = "نمایش مسیرهای مشتری";
            this.radButton165.Click += new System.EventHandler(this.radButton165_Click);
            // 
            // radButton166
            // 
            this.radGroupBox64.Controls.Add(this.radButton166);
            this.radButton166.Location = new System.Drawing.Point(390, 118);
            this.radButton166.Name = "radButton166";
            this.radButton166.Size = new System.Drawing.Size(150, 28);
            this.radButton166.Text = "نمایش مسیرهای منطقه";
            this.radButton166.Click += new System.EventHandler(this.radButton166_Click);
            // 
            // contextMenuStrip14
            // 
            this.contextMenuStrip14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip14.Name = "contextMenuStrip14";
            this.contextMenuStrip14.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip14_Opening);
            // 
            // ویرایشمسیرموردنظرToolStripMenuItem
            // 
            this.ویرایشمسیرموردنظرToolStripMenuItem.Name = "ویرایشمسیرموردنظرToolStripMenuItem";
            this.ویرایشمسیرموردنظرToolStripMenuItem.Text = "ویرایش مسیر مورد نظر";
            this.ویرایشمسیرموردنظرToolStripMenuItem.Click += new System.EventHandler(this.ویرایشمسیرموردنظرToolStripMenuItem_Click);
            // 
            // حذفمسیرToolStripMenuItem
            // 
            this.حذفمسیرToolStripMenuItem.Name = "حذفمسیرToolStripMenuItem";
            this.حذفمسیرToolStripMenuItem.Text = "حذف مسیر";
            this.حذفمسیرToolStripMenuItem.Click += new System.EventHandler(this.حذفمسیرToolStripMenuItem_Click);
            this.contextMenuStrip14.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ویرایشمسیرموردنظرToolStripMenuItem,
            this.حذفمسیرToolStripMenuItem});
            // 
            // radButton55
            // 
            this.Page_Vizitorha.Controls.Add(this.radButton55);
            this.radButton55.Name = "radButton55";
            this.radButton55.Size = new System.Drawing.Size(150, 30);
            this.radButton55.Text = "تعریف ویزیتور جدید";
            this.radButton55.Dock = System.Windows.Forms.DockStyle.Top;
            this.radButton55.Click += new System.EventHandler(this.radButton55_Click);
            this.Gv_Vizitorha.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.radGridView3_CellFormatting);
            // 
            // حذفویزیتورToolStripMenuItem
            // 
            this.حذفویزیتورToolStripMenuItem.Name = "حذفویزیتورToolStripMenuItem";
            this.حذفویزیتورToolStripMenuItem.Text = "حذف ویزیتور و نمایش دوباره لیست";
            this.حذفویزیتورToolStripMenuItem.Click += new System.EventHandler(this.حذفویزیتورToolStripMenuItem_Click);
            this.CMS_Vizitorha.Items.Add(this.حذفویزیتورToolStripMenuItem);
            // 
            // contextMenuStrip8: the combined-dispatch item, fourth (MainForm.TahdidForoosh gates it)
            // 
            // 
            // تبدیلفاکتورهایانتخابشدهبهحوالهتجمیعیToolStripMenuItem
            // 
            this.تبدیلفاکتورهایانتخابشدهبهحوالهتجمیعیToolStripMenuItem.Name = "تبدیلفاکتورهایانتخابشدهبهحوالهتجمیعیToolStripMenuItem";
            this.تبدیلفاکتورهایانتخابشدهبهحوالهتجمیعیToolStripMenuItem.Text = "تبدیل فاکتورهای انتخاب شده به حواله تجمیعی";
            this.تبدیلفاکتورهایانتخابشدهبهحوالهتجمیعیToolStripMenuItem.Click += new System.EventHandler(this.تبدیلفاکتورهایانتخابشدهبهحوالهتجمیعیToolStripMenuItem_Click);
            this.contextMenuStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تبدیلفاکتورهایانتخابشدهبهحوالهتجمیعیToolStripMenuItem});
            this.GV_Sefaresh.Location = new System.Drawing.Point(10, 330);
            this.GV_Sefaresh.Size = new System.Drawing.Size(1160, 230);
            this.GV_Sefaresh.ContextMenuStrip = this.contextMenuStrip41;
            // 
            // GV_Mojoodi
            // 
            this.GV_Mojoodi.SelectionChanged += new System.EventHandler(this.GV_Mojoodi_SelectionChanged);
            this.GV_Mojoodi.SelectionChanging += new Telerik.WinControls.UI.GridViewSelectionCancelEventHandler(this.GV_Mojoodi_SelectionChanging);
            this.GV_Mojoodi.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            // 
            // LBL_Txt_TedadKol_s
            // 
            this.Page_Sefaresh.Controls.Add(this.LBL_Txt_TedadKol_s);
            this.LBL_Txt_TedadKol_s.AutoSize = false;
            this.LBL_Txt_TedadKol_s.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Txt_TedadKol_s.Location = new System.Drawing.Point(1080, 83);
            this.LBL_Txt_TedadKol_s.Name = "LBL_Txt_TedadKol_s";
            this.LBL_Txt_TedadKol_s.Size = new System.Drawing.Size(80, 20);
            this.LBL_Txt_TedadKol_s.Text = "تعداد کل";
            // 
            // Txt_TedadKol_s
            // 
            this.Page_Sefaresh.Controls.Add(this.Txt_TedadKol_s);
            this.Txt_TedadKol_s.Location = new System.Drawing.Point(930, 80);
            this.Txt_TedadKol_s.Name = "Txt_TedadKol_s";
            this.Txt_TedadKol_s.Size = new System.Drawing.Size(140, 24);
            this.Txt_TedadKol_s.Text = "0";
            this.Txt_TedadKol_s.TextChanged += new System.EventHandler(this.Txt_TedadKol_s_TextChanged);
            // 
            // LBL_LBL_Sefaresh
            // 
            this.Page_Sefaresh.Controls.Add(this.LBL_LBL_Sefaresh);
            this.LBL_LBL_Sefaresh.AutoSize = false;
            this.LBL_LBL_Sefaresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_LBL_Sefaresh.Location = new System.Drawing.Point(830, 83);
            this.LBL_LBL_Sefaresh.Name = "LBL_LBL_Sefaresh";
            this.LBL_LBL_Sefaresh.Size = new System.Drawing.Size(90, 20);
            this.LBL_LBL_Sefaresh.Text = "شماره سفارش";
            // 
            // LBL_Sefaresh
            // 
            this.Page_Sefaresh.Controls.Add(this.LBL_Sefaresh);
            this.LBL_Sefaresh.AutoSize = false;
            this.LBL_Sefaresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Sefaresh.Location = new System.Drawing.Point(740, 83);
            this.LBL_Sefaresh.Name = "LBL_Sefaresh";
            this.LBL_Sefaresh.Size = new System.Drawing.Size(80, 20);
            this.LBL_Sefaresh.Text = "-";
            // 
            // radButton168
            // 
            this.Page_Sefaresh.Controls.Add(this.radButton168);
            this.radButton168.Location = new System.Drawing.Point(570, 78);
            this.radButton168.Name = "radButton168";
            this.radButton168.Size = new System.Drawing.Size(160, 28);
            this.radButton168.Text = "افزودن به لیست سفارش";
            this.radButton168.Click += new System.EventHandler(this.radButton168_Click);
            // 
            // radButton61
            // 
            this.Page_Sefaresh.Controls.Add(this.radButton61);
            this.radButton61.Location = new System.Drawing.Point(410, 78);
            this.radButton61.Name = "radButton61";
            this.radButton61.Size = new System.Drawing.Size(150, 28);
            this.radButton61.Text = "ثبت سفارش";
            this.radButton61.Click += new System.EventHandler(this.radButton61_Click);
            // 
            // radButton170
            // 
            this.Page_Sefaresh.Controls.Add(this.radButton170);
            this.radButton170.Location = new System.Drawing.Point(250, 78);
            this.radButton170.Name = "radButton170";
            this.radButton170.Size = new System.Drawing.Size(150, 28);
            this.radButton170.Text = "سفارشات در انتظار تایید";
            this.radButton170.Click += new System.EventHandler(this.radButton170_Click);
            // 
            // radButton83
            // 
            this.Page_Sefaresh.Controls.Add(this.radButton83);
            this.radButton83.Location = new System.Drawing.Point(170, 78);
            this.radButton83.Name = "radButton83";
            this.radButton83.Size = new System.Drawing.Size(70, 28);
            this.radButton83.Text = "بازنشانی";
            this.radButton83.Click += new System.EventHandler(this.radButton83_Click);
            this.Txt_Palet_s.TextChanged += new System.EventHandler(this.Txt_Palet_s_TextChanged);
            this.Txt_Karton_s.TextChanged += new System.EventHandler(this.Txt_Karton_s_TextChanged);
            this.Txt_Baste_s.TextChanged += new System.EventHandler(this.Txt_Baste_s_TextChanged);
            this.Txt_Tedad_s.TextChanged += new System.EventHandler(this.Txt_Tedad_s_TextChanged);
            this.Txt_CodeKala_Sefaresh.TextChanged += new System.EventHandler(this.Txt_CodeKala_Sefaresh_TextChanged);
            this.Txt_Palet_s.Text = "0";
            this.Txt_Karton_s.Text = "0";
            this.Txt_Baste_s.Text = "0";
            this.Txt_Tedad_s.Text = "0";
            this.Txt_MablaghSefaresh.Text = "0";
            this.Txt_NameAnbar_Sefaresh.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_NameAnbar_Sefaresh_SelectedIndexChanged);
            this.Txt_GroupKala_Sefaresh.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_GroupKala_Sefaresh_SelectedIndexChanged);
            // 
            // contextMenuStrip41
            // 
            this.contextMenuStrip41.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip41.Name = "contextMenuStrip41";
            this.contextMenuStrip41.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip41_Opening);
            // 
            // حذفردیفموردنظرToolStripMenuItem
            // 
            this.حذفردیفموردنظرToolStripMenuItem.Name = "حذفردیفموردنظرToolStripMenuItem";
            this.حذفردیفموردنظرToolStripMenuItem.Text = "حذف ردیف مورد نظر";
            this.حذفردیفموردنظرToolStripMenuItem.Click += new System.EventHandler(this.حذفردیفموردنظرToolStripMenuItem_Click);
            // 
            // دریافتخروجیاکسلازفرمToolStripMenuItem
            // 
            this.دریافتخروجیاکسلازفرمToolStripMenuItem.Name = "دریافتخروجیاکسلازفرمToolStripMenuItem";
            this.دریافتخروجیاکسلازفرمToolStripMenuItem.Text = "دریافت خروجی اکسل از فرم";
            this.دریافتخروجیاکسلازفرمToolStripMenuItem.Click += new System.EventHandler(this.دریافتخروجیاکسلازفرمToolStripMenuItem_Click);
            // 
            // چاپفرمToolStripMenuItem
            // 
            this.چاپفرمToolStripMenuItem.Name = "چاپفرمToolStripMenuItem";
            this.چاپفرمToolStripMenuItem.Text = "چاپ فرم";
            this.چاپفرمToolStripMenuItem.Click += new System.EventHandler(this.چاپفرمToolStripMenuItem_Click);
            this.contextMenuStrip41.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حذفردیفموردنظرToolStripMenuItem,
            this.دریافتخروجیاکسلازفرمToolStripMenuItem,
            this.چاپفرمToolStripMenuItem});
            // 
            // Menu_MojavezSefaresh
            // 
            this.Page_MojavezSefaresh.Controls.Add(this.Menu_MojavezSefaresh);
            this.Menu_MojavezSefaresh.Location = new System.Drawing.Point(700, 44);
            this.Menu_MojavezSefaresh.Name = "Menu_MojavezSefaresh";
            this.Menu_MojavezSefaresh.Size = new System.Drawing.Size(140, 60);
            this.Menu_MojavezSefaresh.Dock = System.Windows.Forms.DockStyle.None;
            this.Menu_MojavezSefaresh.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            // 
            // radMenuItem23
            // 
            this.radMenuItem23.Name = "radMenuItem23";
            this.radMenuItem23.Text = "انتخاب مسئول بازرگانی";
            this.radMenuItem23.Click += new System.EventHandler(this.radMenuItem23_Click);
            // 
            // radMenuItem20
            // 
            this.radMenuItem20.Name = "radMenuItem20";
            this.radMenuItem20.Text = "انتخاب مسئول مالی";
            this.radMenuItem20.Click += new System.EventHandler(this.radMenuItem20_Click);
            this.Menu_MojavezSefaresh.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radMenuItem23,
            this.radMenuItem20});
            // 
            // Btn_Sefareshat
            // 
            this.Page_MojavezSefaresh.Controls.Add(this.Btn_Sefareshat);
            this.Btn_Sefareshat.Location = new System.Drawing.Point(10, 120);
            this.Btn_Sefareshat.Name = "Btn_Sefareshat";
            this.Btn_Sefareshat.Size = new System.Drawing.Size(150, 28);
            this.Btn_Sefareshat.Text = "سفارشات امروز";
            this.Btn_Sefareshat.Click += new System.EventHandler(this.radButton171_Click);
            this.radCheckBox19.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBox19_ToggleStateChanged);
            this.radCheckBox20.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radCheckBox20_ToggleStateChanged);
            this.Txt_CodeShakhs_Mali.TextChanged += new System.EventHandler(this.Txt_CodeShakhs_Mali_TextChanged);
            this.Txt_CodeShakhs_Bazargani.TextChanged += new System.EventHandler(this.Txt_CodeShakhs_Bazargani_TextChanged);
            // 
            // radButton130
            // 
            this.Page_ListPakhsh.Controls.Add(this.radButton130);
            this.radButton130.Location = new System.Drawing.Point(1010, 540);
            this.radButton130.Name = "radButton130";
            this.radButton130.Size = new System.Drawing.Size(150, 28);
            this.radButton130.Text = "وضعیت فاکتورهای فروش";
            this.radButton130.Click += new System.EventHandler(this.radButton130_Click_1);
            // 
            // radButton153
            // 
            this.Page_ListPakhsh.Controls.Add(this.radButton153);
            this.radButton153.Location = new System.Drawing.Point(850, 540);
            this.radButton153.Name = "radButton153";
            this.radButton153.Size = new System.Drawing.Size(150, 28);
            this.radButton153.Text = "ایجاد لیست پخش";
            this.radButton153.Click += new System.EventHandler(this.radButton153_Click);
            // 
            // radButton64
            // 
            this.Page_ListPakhsh.Controls.Add(this.radButton64);
            this.radButton64.Location = new System.Drawing.Point(690, 540);
            this.radButton64.Name = "radButton64";
            this.radButton64.Size = new System.Drawing.Size(150, 28);
            this.radButton64.Text = "پاک کردن فاکتورهای لیست";
            this.radButton64.Click += new System.EventHandler(this.radButton64_Click_2);
            // 
            // LBL_AzTarikh_Daryaft
            // 
            this.Pnl_Daryaft.Controls.Add(this.LBL_AzTarikh_Daryaft);
            this.LBL_AzTarikh_Daryaft.AutoSize = false;
            this.LBL_AzTarikh_Daryaft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_AzTarikh_Daryaft.Location = new System.Drawing.Point(560, 10);
            this.LBL_AzTarikh_Daryaft.Name = "LBL_AzTarikh_Daryaft";
            this.LBL_AzTarikh_Daryaft.Size = new System.Drawing.Size(60, 20);
            this.LBL_AzTarikh_Daryaft.Text = "از تاریخ";
            // 
            // bPersianCalenderTextBox12
            // 
            this.Pnl_Daryaft.Controls.Add(this.bPersianCalenderTextBox12);
            this.bPersianCalenderTextBox12.Location = new System.Drawing.Point(460, 7);
            this.bPersianCalenderTextBox12.Name = "bPersianCalenderTextBox12";
            this.bPersianCalenderTextBox12.Size = new System.Drawing.Size(95, 24);
            // 
            // LBL_TaTarikh_Daryaft
            // 
            this.Pnl_Daryaft.Controls.Add(this.LBL_TaTarikh_Daryaft);
            this.LBL_TaTarikh_Daryaft.AutoSize = false;
            this.LBL_TaTarikh_Daryaft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_TaTarikh_Daryaft.Location = new System.Drawing.Point(390, 10);
            this.LBL_TaTarikh_Daryaft.Name = "LBL_TaTarikh_Daryaft";
            this.LBL_TaTarikh_Daryaft.Size = new System.Drawing.Size(60, 20);
            this.LBL_TaTarikh_Daryaft.Text = "تا تاریخ";
            // 
            // bPersianCalenderTextBox11
            // 
            this.Pnl_Daryaft.Controls.Add(this.bPersianCalenderTextBox11);
            this.bPersianCalenderTextBox11.Location = new System.Drawing.Point(290, 7);
            this.bPersianCalenderTextBox11.Name = "bPersianCalenderTextBox11";
            this.bPersianCalenderTextBox11.Size = new System.Drawing.Size(95, 24);
            this.bPersianCalenderTextBox11.TextChanged += new System.EventHandler(this.bPersianCalenderTextBox11_TextChanged);
            this.Pnl_Daryaft.Size = new System.Drawing.Size(1190, 110);
            // 
            // LBL_BeginShomareResid
            // 
            this.Pnl_Daryaft.Controls.Add(this.LBL_BeginShomareResid);
            this.LBL_BeginShomareResid.AutoSize = false;
            this.LBL_BeginShomareResid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_BeginShomareResid.Location = new System.Drawing.Point(1100, 80);
            this.LBL_BeginShomareResid.Name = "LBL_BeginShomareResid";
            this.LBL_BeginShomareResid.Size = new System.Drawing.Size(80, 20);
            this.LBL_BeginShomareResid.Text = "از رسید";
            // 
            // Txt_BeginShomareResid
            // 
            this.Pnl_Daryaft.Controls.Add(this.Txt_BeginShomareResid);
            this.Txt_BeginShomareResid.Location = new System.Drawing.Point(1000, 77);
            this.Txt_BeginShomareResid.Name = "Txt_BeginShomareResid";
            this.Txt_BeginShomareResid.Size = new System.Drawing.Size(95, 24);
            this.Txt_BeginShomareResid.TextChanged += new System.EventHandler(this.radTextBox67_TextChanged_1);
            // 
            // LBL_EndShomareResid
            // 
            this.Pnl_Daryaft.Controls.Add(this.LBL_EndShomareResid);
            this.LBL_EndShomareResid.AutoSize = false;
            this.LBL_EndShomareResid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_EndShomareResid.Location = new System.Drawing.Point(910, 80);
            this.LBL_EndShomareResid.Name = "LBL_EndShomareResid";
            this.LBL_EndShomareResid.Size = new System.Drawing.Size(80, 20);
            this.LBL_EndShomareResid.Text = "تا رسید";
            // 
            // Txt_EndShomareResid
            // 
            this.Pnl_Daryaft.Controls.Add(this.Txt_EndShomareResid);
            this.Txt_EndShomareResid.Location = new System.Drawing.Point(810, 77);
            this.Txt_EndShomareResid.Name = "Txt_EndShomareResid";
            this.Txt_EndShomareResid.Size = new System.Drawing.Size(95, 24);
            this.Txt_EndShomareResid.TextChanged += new System.EventHandler(this.Txt_EndShomareResid_TextChanged);
            // 
            // LBL_ShomarePeygiri
            // 
            this.Pnl_Daryaft.Controls.Add(this.LBL_ShomarePeygiri);
            this.LBL_ShomarePeygiri.AutoSize = false;
            this.LBL_ShomarePeygiri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_ShomarePeygiri.Location = new System.Drawing.Point(530, 80);
            this.LBL_ShomarePeygiri.Name = "LBL_ShomarePeygiri";
            this.LBL_ShomarePeygiri.Size = new System.Drawing.Size(85, 20);
            this.LBL_ShomarePeygiri.Text = "شماره پیگیری";
            // 
            // Txt_ShomarePeygiri
            // 
            this.Pnl_Daryaft.Controls.Add(this.Txt_ShomarePeygiri);
            this.Txt_ShomarePeygiri.Location = new System.Drawing.Point(430, 77);
            this.Txt_ShomarePeygiri.Name = "Txt_ShomarePeygiri";
            this.Txt_ShomarePeygiri.Size = new System.Drawing.Size(95, 24);
            this.Txt_ShomarePeygiri.TextChanged += new System.EventHandler(this.Txt_ShomarePeygiri_TextChanged);
            // 
            // ویرایشبانکموردنظرToolStripMenuItem
            // 
            this.ویرایشبانکموردنظرToolStripMenuItem.Name = "ویرایشبانکموردنظرToolStripMenuItem";
            this.ویرایشبانکموردنظرToolStripMenuItem.Text = "ویرایش بانک مورد نظر";
            this.ویرایشبانکموردنظرToolStripMenuItem.Click += new System.EventHandler(this.ویرایشبانکموردنظرToolStripMenuItem_Click);
            // 
            // مشاهدهجزئیاتبانکموردنظرToolStripMenuItem
            // 
            this.مشاهدهجزئیاتبانکموردنظرToolStripMenuItem.Name = "مشاهدهجزئیاتبانکموردنظرToolStripMenuItem";
            this.مشاهدهجزئیاتبانکموردنظرToolStripMenuItem.Text = "مشاهده جزئیات بانک مورد نظر";
            this.مشاهدهجزئیاتبانکموردنظرToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهجزئیاتبانکموردنظرToolStripMenuItem_Click);
            // 
            // مشاهدهدفترحسابToolStripMenuItem1
            // 
            this.مشاهدهدفترحسابToolStripMenuItem1.Name = "مشاهدهدفترحسابToolStripMenuItem1";
            this.مشاهدهدفترحسابToolStripMenuItem1.Text = "مشاهده دفتر حساب بانک";
            this.مشاهدهدفترحسابToolStripMenuItem1.Click += new System.EventHandler(this.مشاهدهدفترحسابToolStripMenuItem1_Click);
            this.CMS_Bank.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ویرایشبانکموردنظرToolStripMenuItem,
            this.مشاهدهجزئیاتبانکموردنظرToolStripMenuItem,
            this.مشاهدهدفترحسابToolStripMenuItem1});
            // 
            // Page_Khodroha
            // 
            this.Page_Khodroha.Name = "Page_Khodroha";
            this.Page_Khodroha.Text = "خودروها";
            this.PV_Main.Controls.Add(this.Page_Khodroha);
            // 
            // GV_Khodroha
            // 
            this.Page_Khodroha.Controls.Add(this.GV_Khodroha);
            this.GV_Khodroha.ReadOnly = true;
            this.GV_Khodroha.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Radif", HeaderText = "ردیف" });
            this.GV_Khodroha.Name = "GV_Khodroha";
            this.GV_Khodroha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Khodroha.ContextMenuStrip = this.CMS_Khodro;
            // 
            // radButton71
            // 
            this.Page_Khodroha.Controls.Add(this.radButton71);
            this.radButton71.Name = "radButton71";
            this.radButton71.Size = new System.Drawing.Size(150, 30);
            this.radButton71.Text = "تعریف خودرو جدید";
            this.radButton71.Dock = System.Windows.Forms.DockStyle.Top;
            this.radButton71.Click += new System.EventHandler(this.radButton71_Click);
            // 
            // CMS_Khodro
            // 
            this.CMS_Khodro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CMS_Khodro.Name = "CMS_Khodro";
            // 
            // ویرایشخودروToolStripMenuItem
            // 
            this.ویرایشخودروToolStripMenuItem.Name = "ویرایشخودروToolStripMenuItem";
            this.ویرایشخودروToolStripMenuItem.Text = "ویرایش خودرو";
            this.ویرایشخودروToolStripMenuItem.Click += new System.EventHandler(this.ویرایشخودروToolStripMenuItem_Click);
            // 
            // حذفخودروToolStripMenuItem
            // 
            this.حذفخودروToolStripMenuItem.Name = "حذفخودروToolStripMenuItem";
            this.حذفخودروToolStripMenuItem.Text = "حذف خودرو";
            this.حذفخودروToolStripMenuItem.Click += new System.EventHandler(this.حذفخودروToolStripMenuItem_Click);
            this.CMS_Khodro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ویرایشخودروToolStripMenuItem,
            this.حذفخودروToolStripMenuItem});
            // 
            // CMS_DastgahPoz
            // 
            this.CMS_DastgahPoz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CMS_DastgahPoz.Name = "CMS_DastgahPoz";
            // 
            // ویرایشدستگاهپوزToolStripMenuItem
            // 
            this.ویرایشدستگاهپوزToolStripMenuItem.Name = "ویرایشدستگاهپوزToolStripMenuItem";
            this.ویرایشدستگاهپوزToolStripMenuItem.Text = "ویرایش دستگاه پوز";
            this.ویرایشدستگاهپوزToolStripMenuItem.Click += new System.EventHandler(this.ویرایشدستگاهپوزToolStripMenuItem_Click);
            // 
            // حذفدستگاهپوزToolStripMenuItem
            // 
            this.حذفدستگاهپوزToolStripMenuItem.Name = "حذفدستگاهپوزToolStripMenuItem";
            this.حذفدستگاهپوزToolStripMenuItem.Text = "حذف دستگاه پوز";
            this.حذفدستگاهپوزToolStripMenuItem.Click += new System.EventHandler(this.حذفدستگاهپوزToolStripMenuItem_Click);
            this.CMS_DastgahPoz.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ویرایشدستگاهپوزToolStripMenuItem,
            this.حذفدستگاهپوزToolStripMenuItem});
            this.Gv_DastgahPoz.ContextMenuStrip = this.CMS_DastgahPoz;
            // 
            // Page_Sandoogh
            // 
            this.Page_Sandoogh.Name = "Page_Sandoogh";
            this.Page_Sandoogh.Text = "صندوق‌ها";
            this.PV_Main.Controls.Add(this.Page_Sandoogh);
            // 
            // GV_Sandoogh
            // 
            this.Page_Sandoogh.Controls.Add(this.GV_Sandoogh);
            this.GV_Sandoogh.ReadOnly = true;
            this.GV_Sandoogh.Name = "GV_Sandoogh";
            this.GV_Sandoogh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Sandoogh.ContextMenuStrip = this.CMS_Sandoogh;
            // 
            // Pnl_Sandoogh
            // 
            this.Page_Sandoogh.Controls.Add(this.Pnl_Sandoogh);
            this.Pnl_Sandoogh.Name = "Pnl_Sandoogh";
            this.Pnl_Sandoogh.Size = new System.Drawing.Size(1190, 44);
            this.Pnl_Sandoogh.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // radButton66
            // 
            this.Pnl_Sandoogh.Controls.Add(this.radButton66);
            this.radButton66.Location = new System.Drawing.Point(1030, 8);
            this.radButton66.Name = "radButton66";
            this.radButton66.Size = new System.Drawing.Size(150, 28);
            this.radButton66.Text = "تعریف صندوق جدید";
            this.radButton66.Click += new System.EventHandler(this.radButton66_Click_1);
            // 
            // LBL_Txt_DaryaftSandoogh
            // 
            this.Pnl_Sandoogh.Controls.Add(this.LBL_Txt_DaryaftSandoogh);
            this.LBL_Txt_DaryaftSandoogh.AutoSize = false;
            this.LBL_Txt_DaryaftSandoogh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Txt_DaryaftSandoogh.Location = new System.Drawing.Point(930, 12);
            this.LBL_Txt_DaryaftSandoogh.Name = "LBL_Txt_DaryaftSandoogh";
            this.LBL_Txt_DaryaftSandoogh.Size = new System.Drawing.Size(80, 20);
            this.LBL_Txt_DaryaftSandoogh.Text = "جمع دریافت";
            // 
            // Txt_DaryaftSandoogh
            // 
            this.Pnl_Sandoogh.Controls.Add(this.Txt_DaryaftSandoogh);
            this.Txt_DaryaftSandoogh.Location = new System.Drawing.Point(800, 9);
            this.Txt_DaryaftSandoogh.Name = "Txt_DaryaftSandoogh";
            this.Txt_DaryaftSandoogh.Size = new System.Drawing.Size(120, 24);
            this.Txt_DaryaftSandoogh.Text = "0";
            // 
            // LBL_Txt_PardakhtSandoogh
            // 
            this.Pnl_Sandoogh.Controls.Add(this.LBL_Txt_PardakhtSandoogh);
            this.LBL_Txt_PardakhtSandoogh.AutoSize = false;
            this.LBL_Txt_PardakhtSandoogh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Txt_PardakhtSandoogh.Location = new System.Drawing.Point(710, 12);
            this.LBL_Txt_PardakhtSandoogh.Name = "LBL_Txt_PardakhtSandoogh";
            this.LBL_Txt_PardakhtSandoogh.Size = new System.Drawing.Size(80, 20);
            this.LBL_Txt_PardakhtSandoogh.Text = "جمع پرداخت";
            // 
            // Txt_PardakhtSandoogh
            // 
            this.Pnl_Sandoogh.Controls.Add(this.Txt_PardakhtSandoogh);
            this.Txt_PardakhtSandoogh.Location = new System.Drawing.Point(580, 9);
            this.Txt_PardakhtSandoogh.Name = "Txt_PardakhtSandoogh";
            this.Txt_PardakhtSandoogh.Size = new System.Drawing.Size(120, 24);
            this.Txt_PardakhtSandoogh.Text = "0";
            // 
            // LBL_Txt_MandeSandoogh
            // 
            this.Pnl_Sandoogh.Controls.Add(this.LBL_Txt_MandeSandoogh);
            this.LBL_Txt_MandeSandoogh.AutoSize = false;
            this.LBL_Txt_MandeSandoogh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Txt_MandeSandoogh.Location = new System.Drawing.Point(490, 12);
            this.LBL_Txt_MandeSandoogh.Name = "LBL_Txt_MandeSandoogh";
            this.LBL_Txt_MandeSandoogh.Size = new System.Drawing.Size(80, 20);
            this.LBL_Txt_MandeSandoogh.Text = "مانده";
            // 
            // Txt_MandeSandoogh
            // 
            this.Pnl_Sandoogh.Controls.Add(this.Txt_MandeSandoogh);
            this.Txt_MandeSandoogh.Location = new System.Drawing.Point(360, 9);
            this.Txt_MandeSandoogh.Name = "Txt_MandeSandoogh";
            this.Txt_MandeSandoogh.Size = new System.Drawing.Size(120, 24);
            this.Txt_MandeSandoogh.Text = "0";
            // 
            // CMS_Sandoogh
            // 
            this.CMS_Sandoogh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CMS_Sandoogh.Name = "CMS_Sandoogh";
            // 
            // ویرایشصندوقToolStripMenuItem
            // 
            this.ویرایشصندوقToolStripMenuItem.Name = "ویرایشصندوقToolStripMenuItem";
            this.ویرایشصندوقToolStripMenuItem.Text = "ویرایش صندوق";
            this.ویرایشصندوقToolStripMenuItem.Click += new System.EventHandler(this.ویرایشصندوقToolStripMenuItem_Click);
            // 
            // حذفصندوقToolStripMenuItem
            // 
            this.حذفصندوقToolStripMenuItem.Name = "حذفصندوقToolStripMenuItem";
            this.حذفصندوقToolStripMenuItem.Text = "حذف صندوق";
            this.حذفصندوقToolStripMenuItem.Click += new System.EventHandler(this.حذفصندوقToolStripMenuItem_Click);
            this.CMS_Sandoogh.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ویرایشصندوقToolStripMenuItem,
            this.حذفصندوقToolStripMenuItem});
            this.GV_Payamha.Location = new System.Drawing.Point(10, 150);
            this.GV_Payamha.Size = new System.Drawing.Size(1150, 400);
            // 
            // Menu_Payamha
            // 
            this.Page_Payamha.Controls.Add(this.Menu_Payamha);
            this.Menu_Payamha.Location = new System.Drawing.Point(1060, 44);
            this.Menu_Payamha.Name = "Menu_Payamha";
            this.Menu_Payamha.Size = new System.Drawing.Size(100, 24);
            this.Menu_Payamha.Dock = System.Windows.Forms.DockStyle.None;
            // 
            // radMenuItem12
            // 
            this.radMenuItem12.Name = "radMenuItem12";
            this.radMenuItem12.Text = "انتخاب کاربر";
            this.radMenuItem12.Click += new System.EventHandler(this.radMenuItem12_Click_1);
            this.Menu_Payamha.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radMenuItem12});
            // 
            // Txt_Karbaran
            // 
            this.Page_Payamha.Controls.Add(this.Txt_Karbaran);
            this.Txt_Karbaran.Location = new System.Drawing.Point(850, 44);
            this.Txt_Karbaran.Name = "Txt_Karbaran";
            this.Txt_Karbaran.Size = new System.Drawing.Size(200, 24);
            this.Txt_Karbaran.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_Karbaran_SelectedIndexChanged);
            // 
            // LBL_Txt_CodeShakhs
            // 
            this.Page_Payamha.Controls.Add(this.LBL_Txt_CodeShakhs);
            this.LBL_Txt_CodeShakhs.AutoSize = false;
            this.LBL_Txt_CodeShakhs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Txt_CodeShakhs.Location = new System.Drawing.Point(790, 47);
            this.LBL_Txt_CodeShakhs.Name = "LBL_Txt_CodeShakhs";
            this.LBL_Txt_CodeShakhs.Size = new System.Drawing.Size(50, 20);
            this.LBL_Txt_CodeShakhs.Text = "کد";
            // 
            // Txt_CodeShakhs
            // 
            this.Page_Payamha.Controls.Add(this.Txt_CodeShakhs);
            this.Txt_CodeShakhs.Location = new System.Drawing.Point(700, 44);
            this.Txt_CodeShakhs.Name = "Txt_CodeShakhs";
            this.Txt_CodeShakhs.Size = new System.Drawing.Size(80, 24);
            // 
            // LBL_Txt_SematShakhs
            // 
            this.Page_Payamha.Controls.Add(this.LBL_Txt_SematShakhs);
            this.LBL_Txt_SematShakhs.AutoSize = false;
            this.LBL_Txt_SematShakhs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Txt_SematShakhs.Location = new System.Drawing.Point(640, 47);
            this.LBL_Txt_SematShakhs.Name = "LBL_Txt_SematShakhs";
            this.LBL_Txt_SematShakhs.Size = new System.Drawing.Size(50, 20);
            this.LBL_Txt_SematShakhs.Text = "سمت";
            // 
            // Txt_SematShakhs
            // 
            this.Page_Payamha.Controls.Add(this.Txt_SematShakhs);
            this.Txt_SematShakhs.Location = new System.Drawing.Point(480, 44);
            this.Txt_SematShakhs.Name = "Txt_SematShakhs";
            this.Txt_SematShakhs.Size = new System.Drawing.Size(150, 24);
            // 
            // Txt_Message
            // 
            this.Page_Payamha.Controls.Add(this.Txt_Message);
            this.Txt_Message.Location = new System.Drawing.Point(330, 78);
            this.Txt_Message.Name = "Txt_Message";
            this.Txt_Message.Size = new System.Drawing.Size(830, 60);
            this.Txt_Message.Multiline = true;
            // 
            // Btn_SabtPeygham
            // 
            this.Page_Payamha.Controls.Add(this.Btn_SabtPeygham);
            this.Btn_SabtPeygham.Location = new System.Drawing.Point(170, 78);
            this.Btn_SabtPeygham.Name = "Btn_SabtPeygham";
            this.Btn_SabtPeygham.Size = new System.Drawing.Size(150, 28);
            this.Btn_SabtPeygham.Text = "ارسال پیام";
            this.Btn_SabtPeygham.Click += new System.EventHandler(this.Btn_SabtPeygham_Click_1);
            // 
            // radButton172
            // 
            this.Page_Payamha.Controls.Add(this.radButton172);
            this.radButton172.Location = new System.Drawing.Point(170, 112);
            this.radButton172.Name = "radButton172";
            this.radButton172.Size = new System.Drawing.Size(150, 28);
            this.radButton172.Text = "پیام های ارسالی";
            this.radButton172.Click += new System.EventHandler(this.radButton172_Click);
            // 
            // radButton173
            // 
            this.Page_Payamha.Controls.Add(this.radButton173);
            this.radButton173.Location = new System.Drawing.Point(10, 112);
            this.radButton173.Name = "radButton173";
            this.radButton173.Size = new System.Drawing.Size(150, 28);
            this.radButton173.Text = "پیام های دریافتی";
            this.radButton173.Click += new System.EventHandler(this.radButton173_Click);
            // 
            // button1
            // 
            this.Page_Payamha.Controls.Add(this.button1);
            this.button1.Location = new System.Drawing.Point(10, 78);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(40, 28);
            this.button1.Text = "-";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // radButton169
            // 
            this.Page_Dastresi.Controls.Add(this.radButton169);
            this.radButton169.Location = new System.Drawing.Point(540, 118);
            this.radButton169.Name = "radButton169";
            this.radButton169.Size = new System.Drawing.Size(180, 28);
            this.radButton169.Text = "ثبت سطح دسترسی ویزیتور";
            this.radButton169.Click += new System.EventHandler(this.radButton169_Click);
            this.Txt_CodeShakhs_Dastresi.TextChanged += new System.EventHandler(this.Txt_CodeShakhs_Dastresi_TextChanged);
            // 
            // Page_Charchoob
            // 
            // 
            // LBL_Txt_NameKala_CharChoob
            // 
            this.LBL_Txt_NameKala_CharChoob.AutoSize = false;
            this.LBL_Txt_NameKala_CharChoob.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Pnl_Charchoob.Controls.Add(this.LBL_Txt_NameKala_CharChoob);
            this.LBL_Txt_NameKala_CharChoob.Location = new System.Drawing.Point(410, 47);
            this.LBL_Txt_NameKala_CharChoob.Name = "LBL_Txt_NameKala_CharChoob";
            this.LBL_Txt_NameKala_CharChoob.Size = new System.Drawing.Size(80, 20);
            this.LBL_Txt_NameKala_CharChoob.Text = "نام کالا";
            // 
            // Txt_NameKala_CharChoob
            // 
            this.Pnl_Charchoob.Controls.Add(this.Txt_NameKala_CharChoob);
            this.Txt_NameKala_CharChoob.Location = new System.Drawing.Point(200, 44);
            this.Txt_NameKala_CharChoob.Name = "Txt_NameKala_CharChoob";
            this.Txt_NameKala_CharChoob.Size = new System.Drawing.Size(200, 24);
            this.Txt_NameKala_CharChoob.Text = "-";
            this.Txt_NameKala_CharChoob.TextChanged += new System.EventHandler(this.Txt_NameKala_CharChoob_TextChanged);
            // 
            // LBL_Txt_CodeKala_CharChoob
            // 
            // 
            // Txt_CodeKala_CharChoob
            // 
            // 
            // Grp_DastresiForoosh
            // 
            this.Page_Dastresi.Controls.Add(this.Grp_DastresiForoosh);
            this.Grp_DastresiForoosh.Location = new System.Drawing.Point(10, 440);
            this.Grp_DastresiForoosh.Name = "Grp_DastresiForoosh";
            this.Grp_DastresiForoosh.Size = new System.Drawing.Size(1180, 420);
            this.Grp_DastresiForoosh.Text = "دسترسی های فروش، انبار، پخش و حسابداری";
            // 
            // checkBox_ANBAR
            // 
            // 
            // checkBox_ANBARHA
            // 
            // 
            // checkBox_BMV
            // 
            // 
            // checkBox_DARYAFT
            // 
            // 
            // checkBox_Deletsanad
            // 
            // 
            // checkBox_EditSanad
            // 
            // 
            // checkBox_FACTORKHARID
            // 
            // 
            // checkBox_FBF
            // 
            // 
            // checkBox_FBKH
            // 
            // 
            // checkBox_GDBAM
            // 
            // 
            // checkBox_GDBATVM
            // 
            // 
            // checkBox_GDFBAVM
            // 
            // 
            // checkBox_GDFGK
            // 
            // 
            // checkBox_GDFK
            // 
            // 
            // checkBox_GDFVBAMM
            // 
            // 
            // checkBox_GDKH
            // 
            // 
            // checkBox_GDVBAGK
            // 
            // 
            // checkBox_GDVBAK
            // 
            // 
            // checkBox_GFBF
            // 
            // 
            // checkBox_GFBKH
            // 
            // 
            // checkBox_GFV
            // 
            // 
            // checkBox_GGK
            // 
            // 
            // checkBox_GHKHK
            // 
            // 
            // checkBox_GHKHKAA
            // 
            // 
            // checkBox_GHTF
            // 
            // 
            // checkBox_GK
            // 
            // 
            // checkBox_GKFBAM
            // 
            // 
            // checkBox_GKHAS
            // 
            // 
            // checkBox_GLP
            // 
            // 
            // checkBox_GRKBA
            // 
            // 
            // checkBox_GSOODDEHI
            // 
            // 
            // checkBox_HA
            // 
            // 
            // checkBox_HAVALEHA
            // 
            // 
            // checkBox_HF
            // 
            // 
            // checkBox_HKHKAA
            // 
            // 
            // checkBox_HTF
            // 
            // 
            // checkBox_KK
            // 
            // 
            // checkBox_LFF
            // 
            // 
            // checkBox_LFKH
            // 
            // 
            // checkBox_LP
            // 
            // 
            // checkBox_MV
            // 
            // 
            // checkBox_PAKHSH
            // 
            // 
            // checkBox_PARAKHT
            // 
            // 
            // checkBox_RESIDHA
            // 
            // 
            // checkBox_SIASATFOROOSH
            // 
            // 
            // checkBox_SKH
            // 
            // 
            // checkBox_TK
            // 
            // 
            // checkBox_TMP
            // 
            // 
            // checkBox_TV
            // 
            // 
            // checkBox_TVM
            // 
            // 
            // checkBox_Tahdid
            // 
            // 
            // checkBox_VAHEDHA
            // 
            // 
            // checkBox_VIZITORHA
            // 
            // 
            // checkBox_VTDFKH
            // 
            // 
            // checkBox_asnad
            // 
            // 
            // checkBox_asnaddarjaryanevosool
            // 
            // 
            // checkBox_asnaddaryafti
            // 
            // 
            // checkBox_asnadpardakhtani
            // 
            // 
            // checkBox_asnadserch
            // 
            // 
            // checkBox_charchoob
            // 
            // 
            // checkBox_factorforoosh
            // 
            // 
            // checkBox_factorha
            // 
            // 
            // checkBox_gdsarfaslha
            // 
            // 
            // checkBox_gozareshasnad
            // 
            // 
            // checkBox_havaletajmiee
            // 
            // 
            // checkBox_hesabdari
            // 
            // 
            // checkBox_kala
            // 
            // 
            // checkBox_kharidvaforoosh
            // 
            // 
            // checkBox_pishfactor
            // 
            // 
            // checkBox_poshtibani
            // 
            // 
            // checkBox_sarfaslhesab
            // 
            // 
            // checkBox_taraz
            // 
            this.checkBox_kala.CheckedChanged += new System.EventHandler(this.checkBox_kala_CheckedChanged);
            this.checkBox_HF.CheckedChanged += new System.EventHandler(this.checkBox_HF_CheckedChanged_1);
            this.checkBox_ANBAR.CheckedChanged += new System.EventHandler(this.checkBox_ANBAR_CheckedChanged_1);
            this.checkBox_PAKHSH.CheckedChanged += new System.EventHandler(this.checkBox_PAKHSH_CheckedChanged_1);
            this.checkBox_HA.CheckedChanged += new System.EventHandler(this.checkBox_HA_CheckedChanged_1);
            this.checkBox_VIZITORHA.CheckedChanged += new System.EventHandler(this.checkBox_VIZITORHA_CheckedChanged_1);
            this.checkBox_factorha.CheckedChanged += new System.EventHandler(this.checkBox_factorha_CheckedChanged);
            this.checkBox_factorforoosh.CheckedChanged += new System.EventHandler(this.checkBox_factorforoosh_CheckedChanged_1);
            this.checkBox_GFV.CheckedChanged += new System.EventHandler(this.checkBox_GFV_CheckedChanged);
            this.checkBox_FACTORKHARID.CheckedChanged += new System.EventHandler(this.checkBox_FACTORKHARID_CheckedChanged_1);
            this.checkBox_FBF.CheckedChanged += new System.EventHandler(this.checkBox_FBF_CheckedChanged);
            this.checkBox_FBKH.CheckedChanged += new System.EventHandler(this.checkBox_FBKH_CheckedChanged);
            this.checkBox_kharidvaforoosh.CheckedChanged += new System.EventHandler(this.checkBox_kharidvaforoosh_CheckedChanged_1);
            this.checkBox_hesabdari.CheckedChanged += new System.EventHandler(this.checkBox_hesabdari_CheckedChanged_1);
            this.checkBox_edari.CheckedChanged += new System.EventHandler(this.checkBox_edari_CheckedChanged_1);
            this.checkBox_ashkhas.CheckedChanged += new System.EventHandler(this.checkBox_ashkhas_CheckedChanged_1);
            this.checkBox_bedehkaran.CheckedChanged += new System.EventHandler(this.checkBox_bedehkaran_CheckedChanged_1);
            this.checkBox_bestankaran.CheckedChanged += new System.EventHandler(this.checkBox_bestankaran_CheckedChanged_1);
            this.checkBox_personel.CheckedChanged += new System.EventHandler(this.checkBox_personel_CheckedChanged_1);
            this.checkBox_bedehkarangheiretejari.CheckedChanged += new System.EventHandler(this.checkBox_bedehkarangheiretejari_CheckedChanged_1);
            // 
            // Gv_PishFactor's menu, contextMenuStrip8 (a pro-forma opened again, shown, deleted), the
            // conversion item beside the other, radButton50 (a purchase return), radButton53
            // (the sales reports window), Txt_ShomarePishFactor
            // 
            this.مشاههفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip8.Items.Add(this.مشاههفاکتورToolStripMenuItem);
            this.مشاههفاکتورToolStripMenuItem.Name = "مشاههفاکتورToolStripMenuItem";
            this.مشاههفاکتورToolStripMenuItem.Text = "مشاهده و ویرایش پیش فاکتور";
            this.مشاههفاکتورToolStripMenuItem.Click += new System.EventHandler(this.مشاههفاکتورToolStripMenuItem_Click);
            this.نمایشفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip8.Items.Add(this.نمایشفاکتورToolStripMenuItem);
            this.نمایشفاکتورToolStripMenuItem.Name = "نمایشفاکتورToolStripMenuItem";
            this.نمایشفاکتورToolStripMenuItem.Text = "نمایش فاکتور";
            this.نمایشفاکتورToolStripMenuItem.Click += new System.EventHandler(this.نمایشفاکتورToolStripMenuItem_Click);
            this.حذففاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip8.Items.Add(this.حذففاکتورToolStripMenuItem);
            this.حذففاکتورToolStripMenuItem.Name = "حذففاکتورToolStripMenuItem";
            this.حذففاکتورToolStripMenuItem.Text = "حذف پیش فاکتورهای انتخابی";
            this.حذففاکتورToolStripMenuItem.Click += new System.EventHandler(this.حذففاکتورToolStripMenuItem_Click);
            this.تبدیلبهفاکتورفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip8.Items.Add(this.تبدیلبهفاکتورفروشToolStripMenuItem);
            this.تبدیلبهفاکتورفروشToolStripMenuItem.Name = "تبدیلبهفاکتورفروشToolStripMenuItem";
            this.تبدیلبهفاکتورفروشToolStripMenuItem.Text = "تبدیل به فاکتور فروش";
            this.تبدیلبهفاکتورفروشToolStripMenuItem.Click += new System.EventHandler(this.تبدیلبهفاکتورفروشToolStripMenuItem_Click);
            this.radButton50 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Khoroji_FBK.Controls.Add(this.radButton50);
            this.radButton50.Location = new System.Drawing.Point(530, 6);
            this.radButton50.Name = "radButton50";
            this.radButton50.Size = new System.Drawing.Size(160, 28);
            this.radButton50.Text = "برگشت از خرید";
            this.radButton50.Click += new System.EventHandler(this.radButton50_Click);
            this.radButton53 = new Telerik.WinControls.UI.RadButton();
            this.Page_Gozareshat.Controls.Add(this.radButton53);
            this.radButton53.Location = new System.Drawing.Point(830, 10);
            this.radButton53.Name = "radButton53";
            this.radButton53.Size = new System.Drawing.Size(170, 30);
            this.radButton53.Text = "گزارش های فروش";
            this.radButton53.Click += new System.EventHandler(this.radButton53_Click);
            this.Txt_ShomarePishFactor = new Telerik.WinControls.UI.RadTextBox();
            this.Pnl_Khoroji_PishFactor.Controls.Add(this.Txt_ShomarePishFactor);
            this.Txt_ShomarePishFactor.Location = new System.Drawing.Point(710, 8);
            this.Txt_ShomarePishFactor.Name = "Txt_ShomarePishFactor";
            this.Txt_ShomarePishFactor.Size = new System.Drawing.Size(150, 24);
            this.Txt_ShomarePishFactor.TextChanged += new System.EventHandler(this.Txt_ShomarePishFactor_TextChanged);
            this.radPageView12 = new Telerik.WinControls.UI.RadPageView();
            this.radPageView12.Name = "radPageView12";
            this.radPageView12.PageIndexChanged += new System.EventHandler<Telerik.WinControls.UI.RadPageViewIndexChangedEventArgs>(this.radPageView12_PageIndexChanged);
            this.radPageView2 = new Telerik.WinControls.UI.RadPageView();
            this.radPageView2.Name = "radPageView2";
            this.radPageView2.SelectedPageChanged += new System.EventHandler(this.radPageView2_SelectedPageChanged);
            // 
            // Sales returns (MainForm.BargashtAzForooshJadid, MainForm.FactorBargashti and MainForm.BargashtAzForooshHazf): radButton46 opens a new return, Gv_Bargashti's menu
            // (contextMenuStrip9) opens and deletes one; radTextBox12 and radTextBox11 keep the purchase
            // report's date range
            // 
            this.radButton46 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_Khoroji_Bargashti.Controls.Add(this.radButton46);
            this.radButton46.Location = new System.Drawing.Point(690, 6);
            this.radButton46.Name = "radButton46";
            this.radButton46.Size = new System.Drawing.Size(170, 28);
            this.radButton46.Text = "فاکتور برگشت از فروش جدید";
            this.radButton46.Click += new System.EventHandler(this.radButton46_Click);
            this.contextMenuStrip9 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.مشاهدهفاکتورانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذففاکتورانتخابشدهToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.مشاهدهفاکتورانتخابیToolStripMenuItem, this.حذففاکتورانتخابشدهToolStripMenuItem2 });
            this.contextMenuStrip9.Name = "contextMenuStrip9";
            this.contextMenuStrip9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip9.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip9_Opening);
            this.مشاهدهفاکتورانتخابیToolStripMenuItem.Name = "مشاهدهفاکتورانتخابیToolStripMenuItem";
            this.مشاهدهفاکتورانتخابیToolStripMenuItem.Text = "مشاهده فاکتور انتخابی";
            this.مشاهدهفاکتورانتخابیToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهفاکتورانتخابیToolStripMenuItem_Click);
            this.حذففاکتورانتخابشدهToolStripMenuItem2.Name = "حذففاکتورانتخابشدهToolStripMenuItem2";
            this.حذففاکتورانتخابشدهToolStripMenuItem2.Text = "حذف فاکتور انتخاب شده";
            this.حذففاکتورانتخابشدهToolStripMenuItem2.Click += new System.EventHandler(this.حذففاکتورانتخابشدهToolStripMenuItem2_Click);
            this.Gv_Bargashti.ContextMenuStrip = this.contextMenuStrip9;
            this.radTextBox12 = new Telerik.WinControls.UI.RadTextBox();
            this.Pnl_GozareshKharid.Controls.Add(this.radTextBox12);
            this.radTextBox12.Location = new System.Drawing.Point(150, 8);
            this.radTextBox12.Name = "radTextBox12";
            this.radTextBox12.ReadOnly = true;
            this.radTextBox12.Size = new System.Drawing.Size(120, 24);
            this.radTextBox11 = new Telerik.WinControls.UI.RadTextBox();
            this.Pnl_GozareshKharid.Controls.Add(this.radTextBox11);
            this.radTextBox11.Location = new System.Drawing.Point(20, 8);
            this.radTextBox11.Name = "radTextBox11";
            this.radTextBox11.ReadOnly = true;
            this.radTextBox11.Size = new System.Drawing.Size(120, 24);
            this.Txt_BeginDataKH.TextChanged += new System.EventHandler(this.Txt_BeginDataKH_TextChanged);
            this.Txt_EndDataKH.TextChanged += new System.EventHandler(this.Txt_EndDataKH_TextChanged);
            // MainForm.MasoolPakhshDastgahPoz: radGroupBox67 (delivery staff: radButton63 adds one through AddMasoolPakhsh,
            // Btn_BeroozresaniMasoolPakhsh reloads them with radButton62_Click), radButton70 (ListPakhsh),
            // radLabel270, GV_ListPakhsh's menu CMS_ListPakhsh (the invoice view) and row numbers,
            // radButton67 (a POS terminal through Add_DastgahPose), GV_Charchoob's cells 17 and 18 (LIST),
            // the item code box's name lookup and the group list's reset of the other filters (the
            // handlers kept radTextBox67's and radDropDownList14's names), GV_GozareshListPakhsh's double click (RizDaryaft)
            // 
            this.radGroupBox67 = new Telerik.WinControls.UI.RadGroupBox();
            this.Page_ListPakhsh.Controls.Add(this.radGroupBox67);
            this.radGroupBox67.Location = new System.Drawing.Point(10, 532);
            this.radGroupBox67.Name = "radGroupBox67";
            this.radGroupBox67.Size = new System.Drawing.Size(350, 48);
            this.radGroupBox67.Text = "مسئولین پخش";
            this.radGroupBox67.Click += new System.EventHandler(this.radGroupBox67_Click);
            this.radButton63 = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox67.Controls.Add(this.radButton63);
            this.radButton63.Location = new System.Drawing.Point(180, 14);
            this.radButton63.Name = "radButton63";
            this.radButton63.Size = new System.Drawing.Size(160, 28);
            this.radButton63.Text = "تعریف مسئول پخش جدید";
            this.radButton63.Click += new System.EventHandler(this.radButton63_Click);
            this.Btn_BeroozresaniMasoolPakhsh = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox67.Controls.Add(this.Btn_BeroozresaniMasoolPakhsh);
            this.Btn_BeroozresaniMasoolPakhsh.Location = new System.Drawing.Point(10, 14);
            this.Btn_BeroozresaniMasoolPakhsh.Name = "Btn_BeroozresaniMasoolPakhsh";
            this.Btn_BeroozresaniMasoolPakhsh.Size = new System.Drawing.Size(160, 28);
            this.Btn_BeroozresaniMasoolPakhsh.Text = "نمایش مسئولین پخش";
            this.Btn_BeroozresaniMasoolPakhsh.Click += new System.EventHandler(this.radButton62_Click);
            this.radButton70 = new Telerik.WinControls.UI.RadButton();
            this.Page_ListPakhsh.Controls.Add(this.radButton70);
            this.radButton70.Location = new System.Drawing.Point(530, 540);
            this.radButton70.Name = "radButton70";
            this.radButton70.Size = new System.Drawing.Size(150, 28);
            this.radButton70.Text = "لیست پخش جدید";
            this.radButton70.Click += new System.EventHandler(this.radButton70_Click);
            this.radLabel270 = new Telerik.WinControls.UI.RadLabel();
            this.Page_ListPakhsh.Controls.Add(this.radLabel270);
            this.radLabel270.Location = new System.Drawing.Point(370, 545);
            this.radLabel270.Name = "radLabel270";
            this.radLabel270.Size = new System.Drawing.Size(150, 20);
            this.radLabel270.Text = "مسئولین پخش: جدول پایین";
            this.radLabel270.Click += new System.EventHandler(this.radLabel270_Click);
            this.radButton64.Click += new System.EventHandler(this.radButton64_Click);
            this.Gv_MasoolPakhsh.SelectionChanged += new System.EventHandler(this.Gv_MasoolPakhsh_SelectionChanged);
            this.GV_ListFactorFroosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GV_ListFactorFroosh_KeyDown);
            this.GV_ListFactorFroosh.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GV_ListFactorFroosh_CellFormatting);
            this.CMS_ListPakhsh = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.مشاهدهفاکتورToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_ListPakhsh.Items.Add(this.مشاهدهفاکتورToolStripMenuItem1);
            this.CMS_ListPakhsh.Name = "CMS_ListPakhsh";
            this.CMS_ListPakhsh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.مشاهدهفاکتورToolStripMenuItem1.Name = "مشاهدهفاکتورToolStripMenuItem1";
            this.مشاهدهفاکتورToolStripMenuItem1.Text = "مشاهده فاکتور";
            this.مشاهدهفاکتورToolStripMenuItem1.Click += new System.EventHandler(this.مشاهدهفاکتورToolStripMenuItem1_Click);
            this.GV_ListPakhsh.ContextMenuStrip = this.CMS_ListPakhsh;
            this.GV_ListPakhsh.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GV_ListPakhsh_CellFormatting);
            this.GV_ListPakhsh.SelectionChanged += new System.EventHandler(this.GV_ListPakhsh_SelectionChanged);
            this.radButton67 = new Telerik.WinControls.UI.RadButton();
            this.Pnl_DastgahPoz.Controls.Add(this.radButton67);
            this.radButton67.Location = new System.Drawing.Point(10, 8);
            this.radButton67.Name = "radButton67";
            this.radButton67.Size = new System.Drawing.Size(200, 28);
            this.radButton67.Text = "تعریف دستگاه کارتخوان جدید";
            this.radButton67.Click += new System.EventHandler(this.radButton67_Click);
            this.Gv_DastgahPoz.SelectionChanged += new System.EventHandler(this.Gv_DastgahPoz_SelectionChanged);
            this.حذفدستگاهپوزToolStripMenuItem.Click += new System.EventHandler(this.حذفدستگاهToolStripMenuItem_Click);
            this.radButton66.Click += new System.EventHandler(this.radButton66_Click);
            this.GV_Charchoob.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GV_Charchoob_CellClick);
            this.GV_Charchoob.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellClick);
            this.Txt_CodeKala_CharChoob.TextChanged += new System.EventHandler(this.radTextBox67_TextChanged);
            this.Txt_Groupkala_Charchob.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList14_SelectedIndexChanged);
            this.GV_GozareshListPakhsh.DoubleClick += new System.EventHandler(this.GV_GozareshListPakhsh_DoubleClick);
            this.Controls.Add(this.PV_Main);
            this.Controls.Add(this.Namekarbar);
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سیستم حسابداری، انبار، فروش و پخش";
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
