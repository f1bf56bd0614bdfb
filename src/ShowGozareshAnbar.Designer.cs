namespace WELSATRA
{
    partial class ShowGozareshAnbar
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Gozaresh;
        private Telerik.WinControls.UI.RadLabel Lbl_Jam1;
        private Telerik.WinControls.UI.RadLabel Lbl_Jam2;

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
            this.Lbl_Jam1 = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_Jam2 = new Telerik.WinControls.UI.RadLabel();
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
            // Lbl_Jam1
            // 
            this.Lbl_Jam1.Location = new System.Drawing.Point(400, 284);
            this.Lbl_Jam1.Name = "Lbl_Jam1";
            this.Lbl_Jam1.Size = new System.Drawing.Size(288, 24);
            this.Lbl_Jam1.Text = "جمع مبلغ ورودی";
            // 
            // Lbl_Jam2
            // 
            this.Lbl_Jam2.Location = new System.Drawing.Point(12, 284);
            this.Lbl_Jam2.Name = "Lbl_Jam2";
            this.Lbl_Jam2.Size = new System.Drawing.Size(288, 24);
            this.Lbl_Jam2.Text = "جمع مبلغ خروجی";
            // 
            // ShowGozareshAnbar
            // 
            this.ClientSize = new System.Drawing.Size(700, 320);
            this.Controls.Add(this.GV_Gozaresh);
            this.Controls.Add(this.Lbl_Jam1);
            this.Controls.Add(this.Lbl_Jam2);
            this.Name = "ShowGozareshAnbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش انبار";
            this.Load += new System.EventHandler(this.ShowGozareshAnbar_Load);
            this.ResumeLayout(false);
        }
    }
}
