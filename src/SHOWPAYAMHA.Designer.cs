namespace WELSATRA
{
    partial class SHOWPAYAMHA
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel Lbl_Karbar;
        private Telerik.WinControls.UI.RadGridView GV_Sefareshat;
        private Telerik.WinControls.UI.RadButton Btn_Taeed;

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
            this.Lbl_Karbar = new Telerik.WinControls.UI.RadLabel();
            this.GV_Sefareshat = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Taeed = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // Lbl_Karbar
            // 
            this.Lbl_Karbar.AutoSize = false;
            this.Lbl_Karbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Karbar.Location = new System.Drawing.Point(10, 12);
            this.Lbl_Karbar.Name = "Lbl_Karbar";
            this.Lbl_Karbar.Size = new System.Drawing.Size(700, 20);
            this.Lbl_Karbar.Text = "-";
            this.Controls.Add(this.Lbl_Karbar);
            // 
            // GV_Sefareshat
            // 
            this.GV_Sefareshat.ReadOnly = true;
            this.GV_Sefareshat.Location = new System.Drawing.Point(10, 40);
            this.GV_Sefareshat.Name = "GV_Sefareshat";
            this.GV_Sefareshat.Size = new System.Drawing.Size(700, 355);
            this.Controls.Add(this.GV_Sefareshat);
            // 
            // Btn_Taeed
            // 
            this.Btn_Taeed.Location = new System.Drawing.Point(10, 410);
            this.Btn_Taeed.Name = "Btn_Taeed";
            this.Btn_Taeed.Size = new System.Drawing.Size(180, 30);
            this.Btn_Taeed.Text = "تایید سفارش انتخاب شده";
            this.Btn_Taeed.Click += new System.EventHandler(this.Btn_Taeed_Click);
            this.Controls.Add(this.Btn_Taeed);
            // 
            // SHOWPAYAMHA
            // 
            this.ClientSize = new System.Drawing.Size(720, 460);
            this.Name = "SHOWPAYAMHA";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سفارشات در انتظار تایید";
            this.Load += new System.EventHandler(this.SHOWPAYAMHA_Load);
            this.ResumeLayout(false);
        }
    }
}
