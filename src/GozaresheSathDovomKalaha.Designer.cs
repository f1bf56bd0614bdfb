namespace WELSATRA
{
    partial class GozaresheSathDovomKalaha
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Gozaresh;
        private Telerik.WinControls.UI.RadLabel Lbl_JamMojoodi;
        private Telerik.WinControls.UI.RadLabel Lbl_JamArzesh;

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
            this.GV_Gozaresh = new Telerik.WinControls.UI.RadGridView();
            this.Lbl_JamMojoodi = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_JamArzesh = new Telerik.WinControls.UI.RadLabel();
            this.SuspendLayout();
            // 
            // GV_Gozaresh
            // 
            this.GV_Gozaresh.Location = new System.Drawing.Point(12, 12);
            this.GV_Gozaresh.Name = "GV_Gozaresh";
            this.GV_Gozaresh.ReadOnly = true;
            this.GV_Gozaresh.Size = new System.Drawing.Size(676, 260);
            this.GV_Gozaresh.TabIndex = 0;
            // 
            // Lbl_JamMojoodi
            // 
            this.Lbl_JamMojoodi.Location = new System.Drawing.Point(400, 284);
            this.Lbl_JamMojoodi.Name = "Lbl_JamMojoodi";
            this.Lbl_JamMojoodi.Size = new System.Drawing.Size(288, 24);
            this.Lbl_JamMojoodi.Text = "جمع موجودی";
            // 
            // Lbl_JamArzesh
            // 
            this.Lbl_JamArzesh.Location = new System.Drawing.Point(12, 284);
            this.Lbl_JamArzesh.Name = "Lbl_JamArzesh";
            this.Lbl_JamArzesh.Size = new System.Drawing.Size(288, 24);
            this.Lbl_JamArzesh.Text = "جمع ارزش موجودی";
            // 
            // GozaresheSathDovomKalaha
            // 
            this.ClientSize = new System.Drawing.Size(700, 320);
            this.Controls.Add(this.GV_Gozaresh);
            this.Controls.Add(this.Lbl_JamMojoodi);
            this.Controls.Add(this.Lbl_JamArzesh);
            this.Name = "GozaresheSathDovomKalaha";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش سطح دوم کالا";
            this.Load += new System.EventHandler(this.GozaresheSathDovomKalaha_Load);
            this.ResumeLayout(false);
        }
    }
}
