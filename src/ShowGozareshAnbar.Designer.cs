namespace WELSATRA
{
    partial class ShowGozareshAnbar
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Gozaresh;
        private Telerik.WinControls.UI.RadLabel Lbl_JamResid;
        private Telerik.WinControls.UI.RadLabel Lbl_JamHavale;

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
            this.Lbl_JamResid = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_JamHavale = new Telerik.WinControls.UI.RadLabel();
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
            // Lbl_JamResid
            // 
            this.Lbl_JamResid.Location = new System.Drawing.Point(400, 284);
            this.Lbl_JamResid.Name = "Lbl_JamResid";
            this.Lbl_JamResid.Size = new System.Drawing.Size(288, 24);
            this.Lbl_JamResid.Text = "جمع مبلغ ورودی";
            // 
            // Lbl_JamHavale
            // 
            this.Lbl_JamHavale.Location = new System.Drawing.Point(12, 284);
            this.Lbl_JamHavale.Name = "Lbl_JamHavale";
            this.Lbl_JamHavale.Size = new System.Drawing.Size(288, 24);
            this.Lbl_JamHavale.Text = "جمع مبلغ خروجی";
            // 
            // ShowGozareshAnbar
            // 
            this.ClientSize = new System.Drawing.Size(700, 320);
            this.Controls.Add(this.GV_Gozaresh);
            this.Controls.Add(this.Lbl_JamResid);
            this.Controls.Add(this.Lbl_JamHavale);
            this.Name = "ShowGozareshAnbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش انبار";
            this.Load += new System.EventHandler(this.ShowGozareshAnbar_Load);
            this.ResumeLayout(false);
        }
    }
}
