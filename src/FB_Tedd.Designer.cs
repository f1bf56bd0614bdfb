namespace WELSATRA
{
    partial class FB_Tedd
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_NameKala;
        private Telerik.WinControls.UI.RadLabel Lbl_NameKala;
        private Telerik.WinControls.UI.RadLabel LBL_NerkhPaye;
        private Telerik.WinControls.UI.RadLabel Lbl_NerkhPaye;
        private Telerik.WinControls.UI.RadLabel LBL_TedadKol;
        private Telerik.WinControls.UI.RadLabel Lbl_TedadKol;
        private Telerik.WinControls.UI.RadLabel LBL_Tedad;
        private Telerik.WinControls.UI.RadTextBox Txt_Tedad;
        private System.Windows.Forms.CheckBox Chk_Takhfif;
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
            this.LBL_NameKala = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_NameKala = new Telerik.WinControls.UI.RadLabel();
            this.LBL_NerkhPaye = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_NerkhPaye = new Telerik.WinControls.UI.RadLabel();
            this.LBL_TedadKol = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_TedadKol = new Telerik.WinControls.UI.RadLabel();
            this.LBL_Tedad = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tedad = new Telerik.WinControls.UI.RadTextBox();
            this.Chk_Takhfif = new System.Windows.Forms.CheckBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_NameKala, Lbl_NameKala, LBL_NerkhPaye, Lbl_NerkhPaye, LBL_TedadKol, Lbl_TedadKol
            // 
            this.LBL_NameKala.Location = new System.Drawing.Point(300, 15);
            this.LBL_NameKala.Name = "LBL_NameKala";
            this.LBL_NameKala.Text = "نام کالا";
            this.Lbl_NameKala.Location = new System.Drawing.Point(60, 15);
            this.Lbl_NameKala.Name = "Lbl_NameKala";
            this.LBL_NerkhPaye.Location = new System.Drawing.Point(300, 45);
            this.LBL_NerkhPaye.Name = "LBL_NerkhPaye";
            this.LBL_NerkhPaye.Text = "نرخ پایه";
            this.Lbl_NerkhPaye.Location = new System.Drawing.Point(60, 45);
            this.Lbl_NerkhPaye.Name = "Lbl_NerkhPaye";
            this.LBL_TedadKol.Location = new System.Drawing.Point(300, 75);
            this.LBL_TedadKol.Name = "LBL_TedadKol";
            this.LBL_TedadKol.Text = "تعداد کل ردیف";
            this.Lbl_TedadKol.Location = new System.Drawing.Point(60, 75);
            this.Lbl_TedadKol.Name = "Lbl_TedadKol";
            // 
            // LBL_Tedad, Txt_Tedad, Chk_Takhfif, Btn_Sabt
            // 
            this.LBL_Tedad.Location = new System.Drawing.Point(300, 108);
            this.LBL_Tedad.Name = "LBL_Tedad";
            this.LBL_Tedad.Text = "تعداد برگشتی";
            this.Txt_Tedad.Location = new System.Drawing.Point(60, 105);
            this.Txt_Tedad.Name = "Txt_Tedad";
            this.Txt_Tedad.Size = new System.Drawing.Size(200, 24);
            this.Txt_Tedad.TabIndex = 0;
            this.Chk_Takhfif.AutoSize = true;
            this.Chk_Takhfif.Location = new System.Drawing.Point(60, 140);
            this.Chk_Takhfif.Name = "Chk_Takhfif";
            this.Chk_Takhfif.Text = "تخفیف و جایزه ردیف به نسبت تعداد برگشتی کسر شود";
            this.Btn_Sabt.Location = new System.Drawing.Point(130, 175);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(140, 30);
            this.Btn_Sabt.TabIndex = 1;
            this.Btn_Sabt.Text = "ثبت تعداد برگشتی";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // FB_Tedd
            // 
            this.ClientSize = new System.Drawing.Size(400, 220);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.LBL_NameKala, this.Lbl_NameKala, this.LBL_NerkhPaye, this.Lbl_NerkhPaye, this.LBL_TedadKol, this.Lbl_TedadKol,
                this.LBL_Tedad, this.Txt_Tedad, this.Chk_Takhfif, this.Btn_Sabt });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FB_Tedd";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تعداد برگشتی از ردیف فاکتور";
            this.Load += new System.EventHandler(this.FB_Tedd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
