namespace WELSATRA
{
    partial class SarFasl
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_ZirSarfasl;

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
            this.GV_ZirSarfasl = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // GV_ZirSarfasl
            // 
            this.GV_ZirSarfasl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_ZirSarfasl.Name = "GV_ZirSarfasl";
            this.GV_ZirSarfasl.ReadOnly = true;
            this.GV_ZirSarfasl.TabIndex = 0;
            // 
            // SarFasl
            // 
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Controls.Add(this.GV_ZirSarfasl);
            this.Name = "SarFasl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "زیر مجموعه های سرفصل";
            this.Load += new System.EventHandler(this.SarFasl_Load);
            this.ResumeLayout(false);
        }
    }
}
