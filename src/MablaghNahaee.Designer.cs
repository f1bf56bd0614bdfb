namespace WELSATRA
{
    partial class MablaghNahaee
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_TedadKol;
        private Telerik.WinControls.UI.RadTextBox Txt_TedadKol;
        private Telerik.WinControls.UI.RadLabel LBL_MablaghNahaee;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghNahaee;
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
            this.LBL_TedadKol = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TedadKol = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_MablaghNahaee = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghNahaee = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_TedadKol
            // 
            this.LBL_TedadKol.Location = new System.Drawing.Point(280, 15);
            this.LBL_TedadKol.Name = "LBL_TedadKol";
            this.LBL_TedadKol.Text = "تعداد کل";
            // 
            // Txt_TedadKol
            // 
            this.Txt_TedadKol.Location = new System.Drawing.Point(60, 12);
            this.Txt_TedadKol.Name = "Txt_TedadKol";
            this.Txt_TedadKol.ReadOnly = true;
            this.Txt_TedadKol.Size = new System.Drawing.Size(200, 24);
            this.Txt_TedadKol.TabStop = false;
            // 
            // LBL_MablaghNahaee
            // 
            this.LBL_MablaghNahaee.Location = new System.Drawing.Point(280, 50);
            this.LBL_MablaghNahaee.Name = "LBL_MablaghNahaee";
            this.LBL_MablaghNahaee.Text = "مبلغ نهایی";
            // 
            // Txt_MablaghNahaee
            // 
            this.Txt_MablaghNahaee.Location = new System.Drawing.Point(60, 47);
            this.Txt_MablaghNahaee.Name = "Txt_MablaghNahaee";
            this.Txt_MablaghNahaee.Size = new System.Drawing.Size(200, 24);
            this.Txt_MablaghNahaee.TabIndex = 0;
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(110, 87);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(150, 30);
            this.Btn_Sabt.TabIndex = 1;
            this.Btn_Sabt.Text = "محاسبه نرخ خرید";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // MablaghNahaee
            // 
            this.ClientSize = new System.Drawing.Size(364, 132);
            this.Controls.Add(this.LBL_TedadKol);
            this.Controls.Add(this.Txt_TedadKol);
            this.Controls.Add(this.LBL_MablaghNahaee);
            this.Controls.Add(this.Txt_MablaghNahaee);
            this.Controls.Add(this.Btn_Sabt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MablaghNahaee";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مبلغ نهایی";
            this.Load += new System.EventHandler(this.MablaghNahaee_Load);
            this.ResumeLayout(false);
        }
    }
}
