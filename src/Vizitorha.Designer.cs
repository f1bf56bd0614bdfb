namespace WELSATRA
{
    partial class Vizitorha
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Entekhab;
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
            this.GV_Entekhab = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Entekhab = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // GV_Entekhab
            // 
            this.GV_Entekhab.Location = new System.Drawing.Point(12, 12);
            this.GV_Entekhab.MultiSelect = false;
            this.GV_Entekhab.Name = "GV_Entekhab";
            this.GV_Entekhab.ReadOnly = true;
            this.GV_Entekhab.Size = new System.Drawing.Size(476, 330);
            this.GV_Entekhab.DoubleClick += new System.EventHandler(this.Btn_Entekhab_Click);
            // 
            // Btn_Entekhab
            // 
            this.Btn_Entekhab.Location = new System.Drawing.Point(188, 352);
            this.Btn_Entekhab.Name = "Btn_Entekhab";
            this.Btn_Entekhab.Size = new System.Drawing.Size(124, 30);
            this.Btn_Entekhab.Text = "انتخاب";
            this.Btn_Entekhab.Click += new System.EventHandler(this.Btn_Entekhab_Click);
            // 
            // Vizitorha
            // 
            this.AcceptButton = this.Btn_Entekhab;
            this.ClientSize = new System.Drawing.Size(500, 394);
            this.Controls.Add(this.GV_Entekhab);
            this.Controls.Add(this.Btn_Entekhab);
            this.Name = "Vizitorha";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Vizitorha_Load);
            this.ResumeLayout(false);
        }
    }
}
