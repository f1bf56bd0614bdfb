namespace WELSATRA
{
    partial class FBKharid
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_ShomareFactorBargasht;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareFactorBargasht;
        private Telerik.WinControls.UI.RadLabel LBL_Tarikh;
        private Telerik.WinControls.UI.RadTextBox Txt_Tarikh;
        private Telerik.WinControls.UI.RadLabel LBL_ShomareFactorKarid;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareFactorKarid;
        private Telerik.WinControls.UI.RadButton Btn_ShowFactor;
        private Telerik.WinControls.UI.RadLabel LBL_NameShakhs;
        private Telerik.WinControls.UI.RadTextBox Txt_NameShakhs;
        private Telerik.WinControls.UI.RadLabel Lbl_ShomareSanad;
        private Telerik.WinControls.UI.RadGridView Gv_FactorKharid;
        private Telerik.WinControls.UI.RadButton Btn_BargashtKol;
        private Telerik.WinControls.UI.RadLabel LBL_TedadBargasht;
        private Telerik.WinControls.UI.RadTextBox Txt_TedadBargasht;
        private Telerik.WinControls.UI.RadButton Btn_BargashtSatr;
        private Telerik.WinControls.UI.RadGridView GV_FactorBargasht;
        private Telerik.WinControls.UI.RadLabel LBL_MablaghBargasht;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghBargasht;
        private Telerik.WinControls.UI.RadButton Btn_Sabt;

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
            this.LBL_ShomareFactorBargasht = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareFactorBargasht = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Tarikh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tarikh = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_ShomareFactorKarid = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareFactorKarid = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_ShowFactor = new Telerik.WinControls.UI.RadButton();
            this.LBL_NameShakhs = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameShakhs = new Telerik.WinControls.UI.RadTextBox();
            this.Lbl_ShomareSanad = new Telerik.WinControls.UI.RadLabel();
            this.Gv_FactorKharid = new Telerik.WinControls.UI.RadGridView();
            this.Btn_BargashtKol = new Telerik.WinControls.UI.RadButton();
            this.LBL_TedadBargasht = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TedadBargasht = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_BargashtSatr = new Telerik.WinControls.UI.RadButton();
            this.GV_FactorBargasht = new Telerik.WinControls.UI.RadGridView();
            this.LBL_MablaghBargasht = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghBargasht = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_ShomareFactorBargasht, Txt_ShomareFactorBargasht
            // 
            this.LBL_ShomareFactorBargasht.Location = new System.Drawing.Point(800, 15);
            this.LBL_ShomareFactorBargasht.Name = "LBL_ShomareFactorBargasht";
            this.LBL_ShomareFactorBargasht.Text = "شماره فاکتور برگشت";
            this.Txt_ShomareFactorBargasht.Location = new System.Drawing.Point(680, 12);
            this.Txt_ShomareFactorBargasht.Name = "Txt_ShomareFactorBargasht";
            this.Txt_ShomareFactorBargasht.Size = new System.Drawing.Size(110, 24);
            // 
            // LBL_Tarikh, Txt_Tarikh
            // 
            this.LBL_Tarikh.Location = new System.Drawing.Point(600, 15);
            this.LBL_Tarikh.Name = "LBL_Tarikh";
            this.LBL_Tarikh.Text = "تاریخ";
            this.Txt_Tarikh.Location = new System.Drawing.Point(480, 12);
            this.Txt_Tarikh.Name = "Txt_Tarikh";
            this.Txt_Tarikh.Size = new System.Drawing.Size(110, 24);
            // 
            // Lbl_ShomareSanad
            // 
            this.Lbl_ShomareSanad.Location = new System.Drawing.Point(20, 15);
            this.Lbl_ShomareSanad.Name = "Lbl_ShomareSanad";
            this.Lbl_ShomareSanad.Text = "";
            // 
            // LBL_ShomareFactorKarid, Txt_ShomareFactorKarid, Btn_ShowFactor
            // 
            this.LBL_ShomareFactorKarid.Location = new System.Drawing.Point(800, 50);
            this.LBL_ShomareFactorKarid.Name = "LBL_ShomareFactorKarid";
            this.LBL_ShomareFactorKarid.Text = "شماره فاکتور خرید";
            this.Txt_ShomareFactorKarid.Location = new System.Drawing.Point(680, 47);
            this.Txt_ShomareFactorKarid.Name = "Txt_ShomareFactorKarid";
            this.Txt_ShomareFactorKarid.Size = new System.Drawing.Size(110, 24);
            this.Btn_ShowFactor.Location = new System.Drawing.Point(520, 45);
            this.Btn_ShowFactor.Name = "Btn_ShowFactor";
            this.Btn_ShowFactor.Size = new System.Drawing.Size(150, 28);
            this.Btn_ShowFactor.Text = "نمایش فاکتور خرید";
            this.Btn_ShowFactor.Click += new System.EventHandler(this.Btn_ShowFactor_Click);
            // 
            // LBL_NameShakhs, Txt_NameShakhs
            // 
            this.LBL_NameShakhs.Location = new System.Drawing.Point(440, 50);
            this.LBL_NameShakhs.Name = "LBL_NameShakhs";
            this.LBL_NameShakhs.Text = "فروشنده";
            this.Txt_NameShakhs.Location = new System.Drawing.Point(230, 47);
            this.Txt_NameShakhs.Name = "Txt_NameShakhs";
            this.Txt_NameShakhs.ReadOnly = true;
            this.Txt_NameShakhs.Size = new System.Drawing.Size(200, 24);
            // 
            // Gv_FactorKharid: the purchase invoice's lines
            // 
            this.Gv_FactorKharid.Location = new System.Drawing.Point(12, 85);
            this.Gv_FactorKharid.MultiSelect = false;
            this.Gv_FactorKharid.Name = "Gv_FactorKharid";
            this.Gv_FactorKharid.ReadOnly = true;
            this.Gv_FactorKharid.Size = new System.Drawing.Size(900, 180);
            // 
            // Btn_BargashtKol, LBL_TedadBargasht, Txt_TedadBargasht, Btn_BargashtSatr
            // 
            this.Btn_BargashtKol.Location = new System.Drawing.Point(742, 272);
            this.Btn_BargashtKol.Name = "Btn_BargashtKol";
            this.Btn_BargashtKol.Size = new System.Drawing.Size(170, 28);
            this.Btn_BargashtKol.Text = "برگشت کل فاکتور";
            this.Btn_BargashtKol.Click += new System.EventHandler(this.Btn_BargashtKol_Click);
            this.LBL_TedadBargasht.Location = new System.Drawing.Point(560, 277);
            this.LBL_TedadBargasht.Name = "LBL_TedadBargasht";
            this.LBL_TedadBargasht.Text = "تعداد برگشتی";
            this.Txt_TedadBargasht.Location = new System.Drawing.Point(470, 274);
            this.Txt_TedadBargasht.Name = "Txt_TedadBargasht";
            this.Txt_TedadBargasht.Size = new System.Drawing.Size(80, 24);
            this.Btn_BargashtSatr.Location = new System.Drawing.Point(250, 272);
            this.Btn_BargashtSatr.Name = "Btn_BargashtSatr";
            this.Btn_BargashtSatr.Size = new System.Drawing.Size(210, 28);
            this.Btn_BargashtSatr.Text = "برگشت این تعداد از ردیف انتخاب شده";
            this.Btn_BargashtSatr.Click += new System.EventHandler(this.Btn_BargashtSatr_Click);
            // 
            // GV_FactorBargasht: the returned lines
            // 
            string[][] sotoonha =
            {
                new[] { "Radif", "ردیف" }, new[] { "CodeKala", "کد کالا" }, new[] { "NameKala", "نام کالا" },
                new[] { "CodeShenasai", "کد شناسایی" }, new[] { "PALET", "پالت" }, new[] { "KARTON", "کارتن" },
                new[] { "BASTE", "بسته" }, new[] { "Tedad", "تعداد" }, new[] { "TedadKhales", "تعداد کل" },
                new[] { "FiKharid", "نرخ خالص" }, new[] { "MNBETHKF", "مبلغ برگشتی" }, new[] { "CodeAnbar", "انبار" },
                new[] { "CodeGrohKala", "گروه کالا" },
            };
            foreach (string[] sotoon in sotoonha)
                this.GV_FactorBargasht.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = sotoon[0], HeaderText = sotoon[1] });
            this.GV_FactorBargasht.Location = new System.Drawing.Point(12, 308);
            this.GV_FactorBargasht.Name = "GV_FactorBargasht";
            this.GV_FactorBargasht.ReadOnly = true;
            this.GV_FactorBargasht.Size = new System.Drawing.Size(900, 180);
            this.GV_FactorBargasht.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GV_FactorBargasht_CellFormatting);
            // 
            // LBL_MablaghBargasht, Txt_MablaghBargasht, Btn_Sabt
            // 
            this.LBL_MablaghBargasht.Location = new System.Drawing.Point(800, 500);
            this.LBL_MablaghBargasht.Name = "LBL_MablaghBargasht";
            this.LBL_MablaghBargasht.Text = "مبلغ برگشتی";
            this.Txt_MablaghBargasht.Location = new System.Drawing.Point(640, 497);
            this.Txt_MablaghBargasht.Name = "Txt_MablaghBargasht";
            this.Txt_MablaghBargasht.ReadOnly = true;
            this.Txt_MablaghBargasht.Size = new System.Drawing.Size(150, 24);
            this.Txt_MablaghBargasht.Text = "0";
            this.Btn_Sabt.Location = new System.Drawing.Point(12, 495);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(170, 30);
            this.Btn_Sabt.Text = "ثبت فاکتور برگشت";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // FBKharid
            // 
            this.ClientSize = new System.Drawing.Size(924, 540);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.LBL_ShomareFactorBargasht, this.Txt_ShomareFactorBargasht, this.LBL_Tarikh, this.Txt_Tarikh, this.Lbl_ShomareSanad,
                this.LBL_ShomareFactorKarid, this.Txt_ShomareFactorKarid, this.Btn_ShowFactor, this.LBL_NameShakhs, this.Txt_NameShakhs,
                this.Gv_FactorKharid, this.Btn_BargashtKol, this.LBL_TedadBargasht, this.Txt_TedadBargasht, this.Btn_BargashtSatr,
                this.GV_FactorBargasht, this.LBL_MablaghBargasht, this.Txt_MablaghBargasht, this.Btn_Sabt });
            this.Name = "FBKharid";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاکتور برگشت از خرید";
            this.Load += new System.EventHandler(this.FBKharid_Load);
            this.ResumeLayout(false);
        }
    }
}
