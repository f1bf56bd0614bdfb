namespace WELSATRA
{
    partial class USERS
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Karbaran;
        private Telerik.WinControls.UI.RadButton Btn_Entekhab;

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
            this.GV_Karbaran = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Entekhab = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // GV_Karbaran
            // 
            this.GV_Karbaran.ReadOnly = true;
            this.GV_Karbaran.Location = new System.Drawing.Point(10, 10);
            this.GV_Karbaran.Name = "GV_Karbaran";
            this.GV_Karbaran.Size = new System.Drawing.Size(400, 355);
            this.Controls.Add(this.GV_Karbaran);
            // 
            // Btn_Entekhab
            // 
            this.Btn_Entekhab.Location = new System.Drawing.Point(10, 378);
            this.Btn_Entekhab.Name = "Btn_Entekhab";
            this.Btn_Entekhab.Size = new System.Drawing.Size(120, 30);
            this.Btn_Entekhab.Text = "انتخاب";
            this.Btn_Entekhab.Click += new System.EventHandler(this.Btn_Entekhab_Click);
            this.Controls.Add(this.Btn_Entekhab);
            // 
            // USERS
            // 
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Name = "USERS";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب کاربر";
            this.Load += new System.EventHandler(this.USERS_Load);
            this.ResumeLayout(false);
        }
    }
}
