namespace WELSATRA
{
    partial class HesabShakhs
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel Lbl_Titr;
        private Telerik.WinControls.UI.RadGridView GV_HesabShakhs;
        private Telerik.WinControls.UI.RadLabel Lbl_JameBedehi;
        private Telerik.WinControls.UI.RadLabel Lbl_JameBestankari;
        private Telerik.WinControls.UI.RadLabel Lbl_Mande;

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
            this.Lbl_Titr = new Telerik.WinControls.UI.RadLabel();
            this.GV_HesabShakhs = new Telerik.WinControls.UI.RadGridView();
            this.Lbl_JameBedehi = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_JameBestankari = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_Mande = new Telerik.WinControls.UI.RadLabel();
            this.SuspendLayout();
            // 
            // Lbl_Titr
            // 
            this.Lbl_Titr.Location = new System.Drawing.Point(12, 12);
            this.Lbl_Titr.Name = "Lbl_Titr";
            this.Lbl_Titr.Text = "حساب شخص";
            // 
            // GV_HesabShakhs
            // 
            this.GV_HesabShakhs.Location = new System.Drawing.Point(12, 40);
            this.GV_HesabShakhs.Name = "GV_HesabShakhs";
            this.GV_HesabShakhs.ReadOnly = true;
            this.GV_HesabShakhs.Size = new System.Drawing.Size(776, 360);
            this.GV_HesabShakhs.TabIndex = 0;
            // 
            // Lbl_JameBedehi
            // 
            this.Lbl_JameBedehi.Location = new System.Drawing.Point(560, 412);
            this.Lbl_JameBedehi.Name = "Lbl_JameBedehi";
            this.Lbl_JameBedehi.Text = "جمع بدهکار";
            // 
            // Lbl_JameBestankari
            // 
            this.Lbl_JameBestankari.Location = new System.Drawing.Point(300, 412);
            this.Lbl_JameBestankari.Name = "Lbl_JameBestankari";
            this.Lbl_JameBestankari.Text = "جمع بستانکار";
            // 
            // Lbl_Mande
            // 
            this.Lbl_Mande.Location = new System.Drawing.Point(40, 412);
            this.Lbl_Mande.Name = "Lbl_Mande";
            this.Lbl_Mande.Text = "مانده";
            // 
            // HesabShakhs
            // 
            this.ClientSize = new System.Drawing.Size(800, 444);
            this.Controls.Add(this.Lbl_Titr);
            this.Controls.Add(this.GV_HesabShakhs);
            this.Controls.Add(this.Lbl_JameBedehi);
            this.Controls.Add(this.Lbl_JameBestankari);
            this.Controls.Add(this.Lbl_Mande);
            this.Name = "HesabShakhs";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "حساب شخص";
            this.Load += new System.EventHandler(this.HesabShakhs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
