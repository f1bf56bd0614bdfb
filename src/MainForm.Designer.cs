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
        private System.Windows.Forms.ContextMenuStrip CMS_USER;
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
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesabSarfasl;
        private Telerik.WinControls.UI.RadDropDownList Txt_Noesanad;
        private Telerik.WinControls.UI.RadButton radButton176;
        private Telerik.WinControls.UI.RadButton radButton179;
        private Telerik.WinControls.UI.RadPageViewPage Page_Payamha;
        private Telerik.WinControls.UI.RadGridView GV_Payamha;
        private Telerik.WinControls.UI.RadTextBox radTextBox55;
        private Telerik.WinControls.UI.RadPageViewPage Page_DaftarHesab;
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
        private System.Windows.Forms.Panel Pnl_SerchSanad;
        private Telerik.WinControls.UI.RadLabel LBL_BeginMont;
        private Telerik.WinControls.UI.RadDropDownList Txt_BeginMont;
        private Telerik.WinControls.UI.RadLabel LBL_EndMont;
        private Telerik.WinControls.UI.RadLabel LBL_ShomareSanad;
        private Telerik.WinControls.UI.RadLabel LBL_Gardesh;
        private Telerik.WinControls.UI.RadTextBox Txt_Gardesh;
        private Telerik.WinControls.UI.RadButton radButton152;
        private System.Windows.Forms.Panel Pnl_FactorKharid;
        private Telerik.WinControls.UI.RadButton radButton150;
        private Telerik.WinControls.UI.RadLabel LBL_JameMN;
        private Telerik.WinControls.UI.RadTextBox Txt_JameMN;
        private Telerik.WinControls.UI.RadLabel LBL_JameMK;
        private Telerik.WinControls.UI.RadTextBox Txt_JameMK;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهمیزانخریدبهتفکیکماهبراساسنامکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهمیزانخریدبهتفکیکروزبراساسنامکالاToolStripMenuItem;
        private System.Windows.Forms.Panel Pnl_KartexKala;
        private Telerik.WinControls.UI.RadButton radButton151;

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
            this.CMS_USER = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.GV_USER.ContextMenuStrip = this.CMS_USER;
            // 
            // CMS_USER
            // 
            this.CMS_USER.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem,
            this.مشاهدههمکارانشخصموردنظرToolStripMenuItem,
            this.اضافهکردنتضامینToolStripMenuItem,
            this.مشاهدهتضامینToolStripMenuItem});
            this.CMS_USER.Name = "CMS_USER";
            this.CMS_USER.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
            this.Txt_NameShakhs_Dastresi.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_NameShakhs_Dastresi_SelectedIndexChanged);
            this.Txt_NameShakhs_Dastresi.TextChanged += new System.EventHandler(this.Txt_NameShakhs_Dastresi_TextChanged);
            // 
            // Page_HesabPishfarz
            // 
            this.Page_HesabPishfarz.Controls.Add(this.LBL_NameHesabAsli);
            this.Page_HesabPishfarz.Controls.Add(this.Txt_NameHesabAsli);
            this.Page_HesabPishfarz.Controls.Add(this.LBL_radDropDownList15);
            this.Page_HesabPishfarz.Controls.Add(this.radDropDownList15);
            this.Page_HesabPishfarz.Name = "Page_HesabPishfarz";
            this.Page_HesabPishfarz.Text = "حساب‌های پیش‌فرض";
            // 
            // LBL_NameHesabAsli
            // 
            this.LBL_NameHesabAsli.Location = new System.Drawing.Point(1090, 23);
            this.LBL_NameHesabAsli.Name = "LBL_NameHesabAsli";
            this.LBL_NameHesabAsli.Text = "نام حساب اصلی";
            // 
            // Txt_NameHesabAsli
            // 
            this.Txt_NameHesabAsli.Location = new System.Drawing.Point(920, 20);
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
            this.CMS_USER.Items.Add(this.ویرایشاطلاعاتکاربرToolStripMenuItem);
            this.CMS_USER.Items.Add(this.حذفکاربرToolStripMenuItem);
            this.CMS_USER.Items.Add(this.نمایشکلیهاطلاعاتمربوطبهاینکاربرToolStripMenuItem);
            this.CMS_USER.Items.Add(this.حذفسندثبتشدهToolStripMenuItem);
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
            this.Txt_NameHesabSarfasl = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_Noesanad = new Telerik.WinControls.UI.RadDropDownList();
            this.radButton176 = new Telerik.WinControls.UI.RadButton();
            this.radButton179 = new Telerik.WinControls.UI.RadButton();
            this.Page_Payamha = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Payamha = new Telerik.WinControls.UI.RadGridView();
            this.radTextBox55 = new Telerik.WinControls.UI.RadTextBox();
            this.Page_DaftarHesab = new Telerik.WinControls.UI.RadPageViewPage();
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
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_CodeKala_Sefaresh", HeaderText = "کد کالا" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_NameKala_Sefaresh", HeaderText = "نام کالا" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_Palet_Sefaresh", HeaderText = "پالت" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_Karton_Sefaresh", HeaderText = "کارتن" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_Baste_Sefaresh", HeaderText = "بسته" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_Tedad_Sefaresh", HeaderText = "تعداد" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_TedadKol_Sefaresh", HeaderText = "تعداد کل" });
            this.GV_Sefaresh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Col_Mablagh_Sefaresh", HeaderText = "مبلغ" });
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
            this.CMS_USER.Items.Add(this.مشاهدهحسابشخصToolStripMenuItem);
            // 
            // CMS_FactorForosh
            // 
            this.CMS_FactorForosh.Items.Add(this.چاپفاکتورانتخابشدهToolStripMenuItem);
            this.CMS_FactorForosh.Name = "CMS_FactorForosh";
            this.CMS_FactorForosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Gv_FactorForosh.ContextMenuStrip = this.CMS_FactorForosh;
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
            // 
            // 
            // LBL_Txt_Anbar_Tahdid
            // 
            this.LBL_Txt_Anbar_Tahdid.Location = new System.Drawing.Point(700, 13);
            this.LBL_Txt_Anbar_Tahdid.Name = "LBL_Txt_Anbar_Tahdid";
            this.LBL_Txt_Anbar_Tahdid.Text = "انبار تحدید فروش";
            // 
            // Txt_Anbar_Tahdid
            // 
            this.Txt_Anbar_Tahdid.Location = new System.Drawing.Point(530, 10);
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
            this.LBL_radDropDownList19.Location = new System.Drawing.Point(700, 47);
            this.LBL_radDropDownList19.Name = "LBL_radDropDownList19";
            this.LBL_radDropDownList19.Text = "گروه کالای گزارش خرید";
            // 
            // radDropDownList19
            // 
            this.radDropDownList19.Location = new System.Drawing.Point(530, 44);
            this.radDropDownList19.Name = "radDropDownList19";
            this.radDropDownList19.Size = new System.Drawing.Size(160, 24);
            // 
            // LBL_NameFroshande
            // 
            this.LBL_NameFroshande.Location = new System.Drawing.Point(310, 47);
            this.LBL_NameFroshande.Name = "LBL_NameFroshande";
            this.LBL_NameFroshande.Text = "فروشنده";
            // 
            // Txt_NameFroshande
            // 
            this.Txt_NameFroshande.Location = new System.Drawing.Point(140, 44);
            this.Txt_NameFroshande.Name = "Txt_NameFroshande";
            this.Txt_NameFroshande.Size = new System.Drawing.Size(160, 24);
            // 
            // Menu_Froshande
            // 
            this.Menu_Froshande.Dock = System.Windows.Forms.DockStyle.None;
            this.Menu_Froshande.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radMenuItem1,
            this.radMenuItem2});
            this.Menu_Froshande.Location = new System.Drawing.Point(10, 44);
            this.Menu_Froshande.Name = "Menu_Froshande";
            this.Menu_Froshande.Size = new System.Drawing.Size(125, 24);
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
            this.Pnl_Anbar.Controls.Add(this.LBL_Txt_Anbar_Tahdid);
            this.Pnl_Anbar.Controls.Add(this.Txt_Anbar_Tahdid);
            this.Pnl_Anbar.Controls.Add(this.LBL_Txt_Anbar);
            this.Pnl_Anbar.Controls.Add(this.Txt_Anbar);
            this.Pnl_Anbar.Controls.Add(this.LBL_T_Anbar);
            this.Pnl_Anbar.Controls.Add(this.T_Anbar);
            this.Pnl_Anbar.Controls.Add(this.LBL_radDropDownList19);
            this.Pnl_Anbar.Controls.Add(this.radDropDownList19);
            this.Pnl_Anbar.Controls.Add(this.LBL_NameFroshande);
            this.Pnl_Anbar.Controls.Add(this.Txt_NameFroshande);
            this.Pnl_Anbar.Controls.Add(this.Menu_Froshande);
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
            // 
            // 
            // 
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
            // Page_DaftarHesab
            // 
            this.PV_Main.Controls.Add(this.Page_DaftarHesab);
            this.Page_DaftarHesab.Controls.Add(this.Txt_CodeHesab_T);
            this.Page_DaftarHesab.Controls.Add(this.Txt_NameHesab_T);
            this.Page_DaftarHesab.Name = "Page_DaftarHesab";
            this.Page_DaftarHesab.Text = "دفتر حساب";
            // 
            // Txt_CodeHesab_T
            // 
            this.Txt_CodeHesab_T.Location = new System.Drawing.Point(1060, 10);
            this.Txt_CodeHesab_T.Name = "Txt_CodeHesab_T";
            this.Txt_CodeHesab_T.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeHesab_T.TextChanged += new System.EventHandler(this.Txt_CodeHesab_T_TextChanged);
            // 
            // Txt_NameHesab_T
            // 
            this.Txt_NameHesab_T.Location = new System.Drawing.Point(850, 10);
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
            // 
            // Voucher search (MainForm.Reports.cs): month range, number and Gardesh beside the date
            // range of Pnl_Asnad.
            // 
            this.Pnl_SerchSanad = new System.Windows.Forms.Panel();
            this.LBL_BeginMont = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BeginMont = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_EndMont = new Telerik.WinControls.UI.RadLabel();
            this.Txt_EndMont = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_ShomareSanad = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareSanad = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Gardesh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Gardesh = new Telerik.WinControls.UI.RadTextBox();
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
            this.Txt_mahiat.Items.AddRange(new object[] { "بدهکار تجاری", "بدهکار غیر تجاری", "بستانکار تجاری", "بستانکار غیر تجاری", "پرسنل" });
            this.Txt_mahiat.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_mahiat_SelectedIndexChanged);
            this.radDropDownList19.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList19_SelectedIndexChanged);
            this.Gv_Anbar.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.Gv_Anbar_CellFormatting);
            // 
            // Purchase invoices: the list with its totals, and the per-item purchase menus.
            // 
            this.Pnl_FactorKharid = new System.Windows.Forms.Panel();
            this.radButton150 = new Telerik.WinControls.UI.RadButton();
            this.LBL_JameMN = new Telerik.WinControls.UI.RadLabel();
            this.Txt_JameMN = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_JameMK = new Telerik.WinControls.UI.RadLabel();
            this.Txt_JameMK = new Telerik.WinControls.UI.RadTextBox();
            this.مشاهدهمیزانخریدبهتفکیکماهبراساسنامکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهمیزانخریدبهتفکیکروزبراساسنامکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Page_FactorKharid.Controls.Add(this.Pnl_FactorKharid);
            // 
            // Pnl_FactorKharid
            // 
            this.Pnl_FactorKharid.Controls.Add(this.radButton150);
            this.Pnl_FactorKharid.Controls.Add(this.LBL_JameMN);
            this.Pnl_FactorKharid.Controls.Add(this.Txt_JameMN);
            this.Pnl_FactorKharid.Controls.Add(this.LBL_JameMK);
            this.Pnl_FactorKharid.Controls.Add(this.Txt_JameMK);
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
            // LBL_JameMN
            // 
            this.LBL_JameMN.Location = new System.Drawing.Point(900, 13);
            this.LBL_JameMN.Name = "LBL_JameMN";
            this.LBL_JameMN.Text = "جمع مبلغ نهایی";
            // 
            // Txt_JameMN
            // 
            this.Txt_JameMN.Location = new System.Drawing.Point(740, 10);
            this.Txt_JameMN.Name = "Txt_JameMN";
            this.Txt_JameMN.ReadOnly = true;
            this.Txt_JameMN.Size = new System.Drawing.Size(150, 24);
            // 
            // LBL_JameMK
            // 
            this.LBL_JameMK.Location = new System.Drawing.Point(640, 13);
            this.LBL_JameMK.Name = "LBL_JameMK";
            this.LBL_JameMK.Text = "جمع مانده";
            // 
            // Txt_JameMK
            // 
            this.Txt_JameMK.Location = new System.Drawing.Point(480, 10);
            this.Txt_JameMK.Name = "Txt_JameMK";
            this.Txt_JameMK.ReadOnly = true;
            this.Txt_JameMK.Size = new System.Drawing.Size(150, 24);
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
