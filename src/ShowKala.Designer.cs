namespace WELSATRA
{
    partial class ShowKala
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Kala;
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
            this.GV_Kala = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Entekhab = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // GV_Kala
            // 
            this.GV_Kala.Location = new System.Drawing.Point(12, 12);
            this.GV_Kala.MultiSelect = false;
            this.GV_Kala.Name = "GV_Kala";
            this.GV_Kala.ReadOnly = true;
            this.GV_Kala.Size = new System.Drawing.Size(676, 380);
            this.GV_Kala.TabIndex = 0;
            this.GV_Kala.DoubleClick += new System.EventHandler(this.GV_Kala_DoubleClick);
            // 
            // Btn_Entekhab
            // 
            this.Btn_Entekhab.Location = new System.Drawing.Point(288, 402);
            this.Btn_Entekhab.Name = "Btn_Entekhab";
            this.Btn_Entekhab.Size = new System.Drawing.Size(124, 30);
            this.Btn_Entekhab.TabIndex = 1;
            this.Btn_Entekhab.Text = "انتخاب کالا";
            this.Btn_Entekhab.Click += new System.EventHandler(this.Btn_Entekhab_Click);
            // 
            // ShowKala
            // 
            this.AcceptButton = this.Btn_Entekhab;
            this.ClientSize = new System.Drawing.Size(700, 444);
            this.Controls.Add(this.GV_Kala);
            this.Controls.Add(this.Btn_Entekhab);
            this.Name = "ShowKala";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب کالا";
            this.Load += new System.EventHandler(this.ShowKala_Load);
            this.ResumeLayout(false);
        }
    }
}
