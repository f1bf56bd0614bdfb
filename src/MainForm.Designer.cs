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
            this.PV_Main.Controls.Add(this.Page_SanadGheireMovazene);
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
