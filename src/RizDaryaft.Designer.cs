namespace WELSATRA
{
    partial class RizDaryaft
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Daryaft;
        private Telerik.WinControls.UI.RadLabel LBL_GV_Kartkhan;
        private Telerik.WinControls.UI.RadGridView GV_Kartkhan;
        private Telerik.WinControls.UI.RadLabel LBL_GV_Check;
        private Telerik.WinControls.UI.RadGridView GV_Check;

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
            this.GV_Daryaft = new Telerik.WinControls.UI.RadGridView();
            this.LBL_GV_Kartkhan = new Telerik.WinControls.UI.RadLabel();
            this.GV_Kartkhan = new Telerik.WinControls.UI.RadGridView();
            this.LBL_GV_Check = new Telerik.WinControls.UI.RadLabel();
            this.GV_Check = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // GV_Daryaft
            // 
            this.GV_Daryaft.Location = new System.Drawing.Point(12, 12);
            this.GV_Daryaft.Name = "GV_Daryaft";
            this.GV_Daryaft.ReadOnly = true;
            this.GV_Daryaft.Size = new System.Drawing.Size(776, 90);
            // 
            // LBL_GV_Kartkhan
            // 
            this.LBL_GV_Kartkhan.Location = new System.Drawing.Point(600, 110);
            this.LBL_GV_Kartkhan.Name = "LBL_GV_Kartkhan";
            this.LBL_GV_Kartkhan.Size = new System.Drawing.Size(188, 20);
            this.LBL_GV_Kartkhan.Text = "پرداخت های کارتخوان";
            // 
            // GV_Kartkhan
            // 
            this.GV_Kartkhan.Location = new System.Drawing.Point(12, 134);
            this.GV_Kartkhan.Name = "GV_Kartkhan";
            this.GV_Kartkhan.ReadOnly = true;
            this.GV_Kartkhan.Size = new System.Drawing.Size(776, 130);
            // 
            // LBL_GV_Check
            // 
            this.LBL_GV_Check.Location = new System.Drawing.Point(600, 272);
            this.LBL_GV_Check.Name = "LBL_GV_Check";
            this.LBL_GV_Check.Size = new System.Drawing.Size(188, 20);
            this.LBL_GV_Check.Text = "چک ها";
            // 
            // GV_Check
            // 
            this.GV_Check.Location = new System.Drawing.Point(12, 296);
            this.GV_Check.Name = "GV_Check";
            this.GV_Check.ReadOnly = true;
            this.GV_Check.Size = new System.Drawing.Size(776, 130);
            // 
            // RizDaryaft
            // 
            this.ClientSize = new System.Drawing.Size(800, 440);
            this.Controls.Add(this.GV_Daryaft);
            this.Controls.Add(this.LBL_GV_Kartkhan);
            this.Controls.Add(this.GV_Kartkhan);
            this.Controls.Add(this.LBL_GV_Check);
            this.Controls.Add(this.GV_Check);
            this.Name = "RizDaryaft";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "جزئیات رسید دریافت";
            this.Load += new System.EventHandler(this.RizDaryaft_Load);
            this.ResumeLayout(false);
        }
    }
}
