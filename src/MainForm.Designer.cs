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
        private Telerik.WinControls.UI.RadPageViewPage Page_AllSanad;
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn Col_Radif_Sarfasl = new Telerik.WinControls.UI.GridViewTextBoxColumn();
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
            this.Page_AllSanad = new Telerik.WinControls.UI.RadPageViewPage();
            this.Menu_Asnad = new Telerik.WinControls.UI.RadMenu();
            this.radMenuItem13 = new Telerik.WinControls.UI.RadMenuItem();
            this.GV_AllSanad = new Telerik.WinControls.UI.RadGridView();
            this.Page_Sarfasl = new Telerik.WinControls.UI.RadPageViewPage();
            this.GV_Sarfasl = new Telerik.WinControls.UI.RadGridView();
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
            this.SuspendLayout();
            // 
            // Namekarbar
            // 
            this.Namekarbar.AutoSize = false;
            this.Namekarbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Namekarbar.Name = "Namekarbar";
            this.Namekarbar.Size = new System.Drawing.Size(1200, 26);
            this.Namekarbar.Text = "-";
            // 
            // PV_Main
            // 
            this.PV_Main.Controls.Add(this.Page_Ashkhas);
            this.PV_Main.Controls.Add(this.Page_Hamkaran);
            this.PV_Main.Controls.Add(this.Page_Tazamin);
            this.PV_Main.Controls.Add(this.Page_AllSanad);
            this.PV_Main.Controls.Add(this.Page_Sarfasl);
            this.PV_Main.Controls.Add(this.Page_Kala);
            this.PV_Main.Controls.Add(this.Page_FactorForosh);
            this.PV_Main.Controls.Add(this.Page_Dastresi);
            this.PV_Main.Controls.Add(this.Page_HesabPishfarz);
            this.PV_Main.Controls.Add(this.Page_SanadGheireMovazene);
            this.PV_Main.Controls.Add(this.Page_GhoflSanad);
            this.PV_Main.Controls.Add(this.Page_Check);
            this.PV_Main.Controls.Add(this.Page_DastgahPoz);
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
            this.Pnl_SerchUser.Size = new System.Drawing.Size(1190, 76);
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
            // Page_AllSanad
            // 
            this.Page_AllSanad.Controls.Add(this.GV_AllSanad);
            this.Page_AllSanad.Controls.Add(this.Menu_Asnad);
            this.Page_AllSanad.Name = "Page_AllSanad";
            this.Page_AllSanad.Text = "اسناد حسابداری";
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
            this.radMenuItem13.Click += new System.EventHandler(this.radMenuItem13_Click);
            // 
            // GV_AllSanad
            // 
            this.GV_AllSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_AllSanad.Name = "GV_AllSanad";
            // 
            // Page_Sarfasl
            // 
            this.Page_Sarfasl.Controls.Add(this.GV_Sarfasl);
            this.Page_Sarfasl.Name = "Page_Sarfasl";
            this.Page_Sarfasl.Text = "سرفصل‌ها";
            // 
            // Col_Radif_Sarfasl
            // 
            Col_Radif_Sarfasl.HeaderText = "ردیف";
            Col_Radif_Sarfasl.Name = "Col_Radif_Sarfasl";
            // 
            // GV_Sarfasl
            // 
            this.GV_Sarfasl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Sarfasl.Name = "GV_Sarfasl";
            this.GV_Sarfasl.Columns.Add(Col_Radif_Sarfasl);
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
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.PV_Main);
            this.Controls.Add(this.Namekarbar);
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سیستم حسابداری، انبار، فروش و پخش";
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.ResumeLayout(false);
        }
    }
}
