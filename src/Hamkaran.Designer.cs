namespace WELSATRA
{
    partial class Hamkaran
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Hamkaran;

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
            this.GV_Hamkaran = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // GV_Hamkaran
            // 
            this.GV_Hamkaran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Hamkaran.Name = "GV_Hamkaran";
            this.GV_Hamkaran.ReadOnly = true;
            this.GV_Hamkaran.TabIndex = 0;
            // 
            // Hamkaran
            // 
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.GV_Hamkaran);
            this.Name = "Hamkaran";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "همکاران شخص";
            this.Load += new System.EventHandler(this.Hamkaran_Load);
            this.ResumeLayout(false);
        }
    }
}
