namespace WELSATRA
{
    partial class PeyghamhayeBazargani
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Peygham;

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
            this.GV_Peygham = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // GV_Peygham
            // 
            this.GV_Peygham.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Peygham.Name = "GV_Peygham";
            this.GV_Peygham.ReadOnly = true;
            this.GV_Peygham.TabIndex = 0;
            // 
            // PeyghamhayeBazargani
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.GV_Peygham);
            this.Name = "PeyghamhayeBazargani";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پیغام‌های بازرگانی";
            this.Load += new System.EventHandler(this.PeyghamhayeBazargani_Load);
            this.ResumeLayout(false);
        }
    }
}
