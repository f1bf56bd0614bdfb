namespace WELSATRA
{
    partial class VosoolCheck
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Check;
        protected Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab;
        private Telerik.WinControls.UI.RadLabel Lbl_NameHesab;
        protected Telerik.WinControls.UI.RadLabel radLabel2;
        private BPersianCalender.BPersianCalenderTextBox Txt_Tarikh;
        protected Telerik.WinControls.UI.RadButton Btn_Sabt;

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
            this.GV_Check = new Telerik.WinControls.UI.RadGridView();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab = new Telerik.WinControls.UI.RadTextBox();
            this.Lbl_NameHesab = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tarikh = new BPersianCalender.BPersianCalenderTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // GV_Check
            // 
            this.GV_Check.Location = new System.Drawing.Point(12, 12);
            this.GV_Check.Name = "GV_Check";
            this.GV_Check.ReadOnly = true;
            this.GV_Check.Size = new System.Drawing.Size(760, 300);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(650, 325);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "حساب بانک";
            // 
            // Txt_CodeHesab
            // 
            this.Txt_CodeHesab.Location = new System.Drawing.Point(530, 322);
            this.Txt_CodeHesab.Name = "Txt_CodeHesab";
            this.Txt_CodeHesab.Size = new System.Drawing.Size(110, 24);
            this.Txt_CodeHesab.TabIndex = 0;
            this.Txt_CodeHesab.TextChanged += new System.EventHandler(this.Txt_CodeHesab_TextChanged);
            // 
            // Lbl_NameHesab
            // 
            this.Lbl_NameHesab.Location = new System.Drawing.Point(330, 325);
            this.Lbl_NameHesab.Name = "Lbl_NameHesab";
            this.Lbl_NameHesab.Text = "-";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(650, 359);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "تاریخ وصول";
            // 
            // Txt_Tarikh
            // 
            this.Txt_Tarikh.Location = new System.Drawing.Point(530, 356);
            this.Txt_Tarikh.Name = "Txt_Tarikh";
            this.Txt_Tarikh.Size = new System.Drawing.Size(110, 24);
            this.Txt_Tarikh.TabIndex = 1;
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(12, 352);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(150, 30);
            this.Btn_Sabt.TabIndex = 2;
            this.Btn_Sabt.Text = "ثبت وصول چک";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // VosoolCheck
            // 
            this.ClientSize = new System.Drawing.Size(784, 395);
            this.Controls.Add(this.GV_Check);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.Txt_CodeHesab);
            this.Controls.Add(this.Lbl_NameHesab);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.Txt_Tarikh);
            this.Controls.Add(this.Btn_Sabt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "VosoolCheck";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "وصول چک های دریافتی";
            this.Load += new System.EventHandler(this.VosoolCheck_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
