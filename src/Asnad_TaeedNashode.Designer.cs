namespace WELSATRA
{
    partial class Asnad_TaeedNashode
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Asnad;
        private Telerik.WinControls.UI.RadButton Btn_Taeed;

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
            this.GV_Asnad = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Taeed = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // GV_Asnad
            // 
            this.GV_Asnad.Location = new System.Drawing.Point(12, 12);
            this.GV_Asnad.Name = "GV_Asnad";
            this.GV_Asnad.ReadOnly = true;
            this.GV_Asnad.Size = new System.Drawing.Size(860, 380);
            // 
            // Btn_Taeed
            // 
            this.Btn_Taeed.Location = new System.Drawing.Point(692, 402);
            this.Btn_Taeed.Name = "Btn_Taeed";
            this.Btn_Taeed.Size = new System.Drawing.Size(180, 30);
            this.Btn_Taeed.TabIndex = 0;
            this.Btn_Taeed.Text = "تایید اسناد انتخاب شده";
            this.Btn_Taeed.Click += new System.EventHandler(this.Btn_Taeed_Click);
            // 
            // Asnad_TaeedNashode
            // 
            this.ClientSize = new System.Drawing.Size(884, 445);
            this.Controls.Add(this.GV_Asnad);
            this.Controls.Add(this.Btn_Taeed);
            this.MaximizeBox = false;
            this.Name = "Asnad_TaeedNashode";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اسناد تایید نشده";
            this.Load += new System.EventHandler(this.Asnad_TaeedNashode_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
