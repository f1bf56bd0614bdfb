namespace WELSATRA
{
    partial class ShoFacor
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel Lbl_Sarbarg;
        private Telerik.WinControls.UI.RadGridView GV_Factor;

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
            this.Lbl_Sarbarg = new Telerik.WinControls.UI.RadLabel();
            this.GV_Factor = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // Lbl_Sarbarg
            // 
            this.Lbl_Sarbarg.Location = new System.Drawing.Point(12, 12);
            this.Lbl_Sarbarg.Name = "Lbl_Sarbarg";
            this.Lbl_Sarbarg.Text = "فاکتوری با این شماره ثبت نشده است";
            // 
            // GV_Factor
            // 
            this.GV_Factor.Location = new System.Drawing.Point(12, 40);
            this.GV_Factor.Name = "GV_Factor";
            this.GV_Factor.ReadOnly = true;
            this.GV_Factor.Size = new System.Drawing.Size(776, 400);
            // 
            // ShoFacor
            // 
            this.ClientSize = new System.Drawing.Size(800, 452);
            this.Controls.Add(this.Lbl_Sarbarg);
            this.Controls.Add(this.GV_Factor);
            this.Name = "ShoFacor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ShoFacor_Load);
            this.ResumeLayout(false);
        }
    }
}
