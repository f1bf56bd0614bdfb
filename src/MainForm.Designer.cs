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
