namespace WELSATRA
{
    partial class ShowSiasatCharchoob
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_Kala;
        private Telerik.WinControls.UI.RadGridView GV_Siasat;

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
            this.GV_Siasat = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // LBL_Kala
            // 
            this.LBL_Kala.Location = new System.Drawing.Point(12, 12);
            this.LBL_Kala.Name = "LBL_Kala";
            this.LBL_Kala.Text = "سیاست های فروش کالا";
            // 
            // GV_Siasat
            // 
            this.GV_Siasat.Location = new System.Drawing.Point(12, 40);
            this.GV_Siasat.Name = "GV_Siasat";
            this.GV_Siasat.ReadOnly = true;
            this.GV_Siasat.Size = new System.Drawing.Size(776, 350);
            // 
            // ShowSiasatCharchoob
            // 
            this.ClientSize = new System.Drawing.Size(800, 402);
            this.Controls.Add(this.LBL_Kala);
            this.Controls.Add(this.GV_Siasat);
            this.Name = "ShowSiasatCharchoob";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سیاست های فروش تعریف شده برای کالا";
            this.Load += new System.EventHandler(this.ShowSiasatCharchoob_Load);
            this.ResumeLayout(false);
        }
    }
}
