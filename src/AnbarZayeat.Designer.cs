namespace WELSATRA
{
    partial class AnbarZayeat
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Anbar;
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
            this.GV_Anbar = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Entekhab = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // GV_Anbar: the warehouses
            // 
            this.GV_Anbar.Location = new System.Drawing.Point(12, 12);
            this.GV_Anbar.MultiSelect = false;
            this.GV_Anbar.Name = "GV_Anbar";
            this.GV_Anbar.ReadOnly = true;
            this.GV_Anbar.Size = new System.Drawing.Size(360, 200);
            this.GV_Anbar.DoubleClick += new System.EventHandler(this.Btn_Entekhab_Click);
            // 
            // Btn_Entekhab
            // 
            this.Btn_Entekhab.Location = new System.Drawing.Point(122, 222);
            this.Btn_Entekhab.Name = "Btn_Entekhab";
            this.Btn_Entekhab.Size = new System.Drawing.Size(140, 30);
            this.Btn_Entekhab.Text = "انتخاب انبار ضایعات";
            this.Btn_Entekhab.Click += new System.EventHandler(this.Btn_Entekhab_Click);
            // 
            // AnbarZayeat
            // 
            this.ClientSize = new System.Drawing.Size(384, 264);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.GV_Anbar, this.Btn_Entekhab });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AnbarZayeat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب انبار ضایعات";
            this.Load += new System.EventHandler(this.AnbarZayeat_Load);
            this.ResumeLayout(false);
        }
    }
}
