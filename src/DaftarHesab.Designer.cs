namespace WELSATRA
{
    partial class DaftarHesab
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Daftar;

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
            this.GV_Daftar = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // GV_Daftar
            // 
            this.GV_Daftar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Daftar.Name = "GV_Daftar";
            this.GV_Daftar.ReadOnly = true;
            this.GV_Daftar.TabIndex = 0;
            // 
            // DaftarHesab
            // 
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.GV_Daftar);
            this.Name = "DaftarHesab";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دفتر حساب";
            this.Load += new System.EventHandler(this.DaftarHesab_Load);
            this.ResumeLayout(false);
        }
    }
}
