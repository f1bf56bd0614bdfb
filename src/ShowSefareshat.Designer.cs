namespace WELSATRA
{
    partial class ShowSefareshat
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel Lbl_Tarikh;
        private Telerik.WinControls.UI.RadGridView GV_Sefareshat;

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
            this.Lbl_Tarikh = new Telerik.WinControls.UI.RadLabel();
            this.GV_Sefareshat = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // Lbl_Tarikh
            // 
            this.Lbl_Tarikh.AutoSize = false;
            this.Lbl_Tarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Tarikh.Location = new System.Drawing.Point(10, 12);
            this.Lbl_Tarikh.Name = "Lbl_Tarikh";
            this.Lbl_Tarikh.Size = new System.Drawing.Size(700, 20);
            this.Lbl_Tarikh.Text = "-";
            this.Controls.Add(this.Lbl_Tarikh);
            // 
            // GV_Sefareshat
            // 
            this.GV_Sefareshat.ReadOnly = true;
            this.GV_Sefareshat.Location = new System.Drawing.Point(10, 40);
            this.GV_Sefareshat.Name = "GV_Sefareshat";
            this.GV_Sefareshat.Size = new System.Drawing.Size(700, 365);
            this.Controls.Add(this.GV_Sefareshat);
            // 
            // ShowSefareshat
            // 
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Name = "ShowSefareshat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سفارشات روز";
            this.Load += new System.EventHandler(this.ShowSefareshat_Load);
            this.ResumeLayout(false);
        }
    }
}
