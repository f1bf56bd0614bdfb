namespace WELSATRA
{
    partial class BeroozResaniGheimat
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_Kala;
        private Telerik.WinControls.UI.RadLabel LBL_MablaghKhales;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghKhales;
        private Telerik.WinControls.UI.RadLabel LBL_Fimasraf;
        private Telerik.WinControls.UI.RadTextBox Txt_Fimasraf;
        private Telerik.WinControls.UI.RadLabel LBL_PayeForosh1;
        private Telerik.WinControls.UI.RadTextBox Txt_PayeForosh1;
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
            this.LBL_Kala = new Telerik.WinControls.UI.RadLabel();
            this.LBL_MablaghKhales = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghKhales = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Fimasraf = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Fimasraf = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_PayeForosh1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_PayeForosh1 = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_Kala
            // 
            this.LBL_Kala.Location = new System.Drawing.Point(20, 15);
            this.LBL_Kala.Name = "LBL_Kala";
            this.LBL_Kala.Text = "کالا";
            // 
            // LBL_MablaghKhales, Txt_MablaghKhales: the lot's net purchase amount, shown only
            // 
            this.LBL_MablaghKhales.Location = new System.Drawing.Point(260, 53);
            this.LBL_MablaghKhales.Name = "LBL_MablaghKhales";
            this.LBL_MablaghKhales.Text = "مبلغ خالص خرید";
            this.Txt_MablaghKhales.Location = new System.Drawing.Point(20, 50);
            this.Txt_MablaghKhales.Name = "Txt_MablaghKhales";
            this.Txt_MablaghKhales.ReadOnly = true;
            this.Txt_MablaghKhales.Size = new System.Drawing.Size(220, 24);
            // 
            // LBL_Fimasraf, Txt_Fimasraf
            // 
            this.LBL_Fimasraf.Location = new System.Drawing.Point(260, 88);
            this.LBL_Fimasraf.Name = "LBL_Fimasraf";
            this.LBL_Fimasraf.Text = "فی مصرف کننده";
            this.Txt_Fimasraf.Location = new System.Drawing.Point(20, 85);
            this.Txt_Fimasraf.Name = "Txt_Fimasraf";
            this.Txt_Fimasraf.Size = new System.Drawing.Size(220, 24);
            // 
            // LBL_PayeForosh1, Txt_PayeForosh1
            // 
            this.LBL_PayeForosh1.Location = new System.Drawing.Point(260, 123);
            this.LBL_PayeForosh1.Name = "LBL_PayeForosh1";
            this.LBL_PayeForosh1.Text = "پایه فروش";
            this.Txt_PayeForosh1.Location = new System.Drawing.Point(20, 120);
            this.Txt_PayeForosh1.Name = "Txt_PayeForosh1";
            this.Txt_PayeForosh1.Size = new System.Drawing.Size(220, 24);
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(130, 160);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(140, 30);
            this.Btn_Sabt.Text = "ثبت قیمت های جدید";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // BeroozResaniGheimat
            // 
            this.AcceptButton = this.Btn_Sabt;
            this.ClientSize = new System.Drawing.Size(400, 205);
            this.Controls.Add(this.LBL_Kala);
            this.Controls.Add(this.LBL_MablaghKhales);
            this.Controls.Add(this.Txt_MablaghKhales);
            this.Controls.Add(this.LBL_Fimasraf);
            this.Controls.Add(this.Txt_Fimasraf);
            this.Controls.Add(this.LBL_PayeForosh1);
            this.Controls.Add(this.Txt_PayeForosh1);
            this.Controls.Add(this.Btn_Sabt);
            this.Name = "BeroozResaniGheimat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "بروزرسانی قیمت ها";
            this.Load += new System.EventHandler(this.BeroozResaniGheimat_Load);
            this.ResumeLayout(false);
        }
    }
}
