namespace WELSATRA
{
    partial class GozareshAmari
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadButton Btn_NameShakhs;
        private Telerik.WinControls.UI.RadButton Btn_NoeFaaliat;
        private Telerik.WinControls.UI.RadButton Btn_Mah;
        private Telerik.WinControls.UI.RadButton Btn_Rooz;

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
            this.Btn_NameShakhs = new Telerik.WinControls.UI.RadButton();
            this.Btn_NoeFaaliat = new Telerik.WinControls.UI.RadButton();
            this.Btn_Mah = new Telerik.WinControls.UI.RadButton();
            this.Btn_Rooz = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // Btn_NameShakhs
            // 
            this.Btn_NameShakhs.Location = new System.Drawing.Point(40, 20);
            this.Btn_NameShakhs.Name = "Btn_NameShakhs";
            this.Btn_NameShakhs.Size = new System.Drawing.Size(240, 34);
            this.Btn_NameShakhs.TabIndex = 0;
            this.Btn_NameShakhs.Text = "براساس نام مشتریان";
            this.Btn_NameShakhs.Click += new System.EventHandler(this.Btn_NameShakhs_Click);
            // 
            // Btn_NoeFaaliat
            // 
            this.Btn_NoeFaaliat.Location = new System.Drawing.Point(40, 65);
            this.Btn_NoeFaaliat.Name = "Btn_NoeFaaliat";
            this.Btn_NoeFaaliat.Size = new System.Drawing.Size(240, 34);
            this.Btn_NoeFaaliat.TabIndex = 1;
            this.Btn_NoeFaaliat.Text = "براساس نوع فعالیت";
            this.Btn_NoeFaaliat.Click += new System.EventHandler(this.Btn_NoeFaaliat_Click);
            // 
            // Btn_Mah
            // 
            this.Btn_Mah.Location = new System.Drawing.Point(40, 110);
            this.Btn_Mah.Name = "Btn_Mah";
            this.Btn_Mah.Size = new System.Drawing.Size(240, 34);
            this.Btn_Mah.TabIndex = 2;
            this.Btn_Mah.Text = "براساس ماه";
            this.Btn_Mah.Click += new System.EventHandler(this.Btn_Mah_Click);
            // 
            // Btn_Rooz
            // 
            this.Btn_Rooz.Location = new System.Drawing.Point(40, 155);
            this.Btn_Rooz.Name = "Btn_Rooz";
            this.Btn_Rooz.Size = new System.Drawing.Size(240, 34);
            this.Btn_Rooz.TabIndex = 3;
            this.Btn_Rooz.Text = "براساس روز";
            this.Btn_Rooz.Click += new System.EventHandler(this.Btn_Rooz_Click);
            // 
            // GozareshAmari
            // 
            this.Controls.Add(this.Btn_NameShakhs);
            this.Controls.Add(this.Btn_NoeFaaliat);
            this.Controls.Add(this.Btn_Mah);
            this.Controls.Add(this.Btn_Rooz);
            this.ClientSize = new System.Drawing.Size(320, 210);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "GozareshAmari";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش آماری فروش";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
