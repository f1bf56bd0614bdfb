namespace WELSATRA
{
    partial class Ashkas
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Ashkas;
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
            this.GV_Ashkas = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Entekhab = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // GV_Ashkas
            // 
            this.GV_Ashkas.Location = new System.Drawing.Point(12, 12);
            this.GV_Ashkas.MultiSelect = false;
            this.GV_Ashkas.Name = "GV_Ashkas";
            this.GV_Ashkas.ReadOnly = true;
            this.GV_Ashkas.Size = new System.Drawing.Size(676, 380);
            this.GV_Ashkas.TabIndex = 0;
            this.GV_Ashkas.DoubleClick += new System.EventHandler(this.GV_Ashkas_DoubleClick);
            // 
            // Btn_Entekhab
            // 
            this.Btn_Entekhab.Location = new System.Drawing.Point(288, 402);
            this.Btn_Entekhab.Name = "Btn_Entekhab";
            this.Btn_Entekhab.Size = new System.Drawing.Size(124, 30);
            this.Btn_Entekhab.TabIndex = 1;
            this.Btn_Entekhab.Text = "انتخاب شخص";
            this.Btn_Entekhab.Click += new System.EventHandler(this.Btn_Entekhab_Click);
            // 
            // Ashkas
            // 
            this.AcceptButton = this.Btn_Entekhab;
            this.ClientSize = new System.Drawing.Size(700, 444);
            this.Controls.Add(this.GV_Ashkas);
            this.Controls.Add(this.Btn_Entekhab);
            this.Name = "Ashkas";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب شخص";
            this.Load += new System.EventHandler(this.Ashkas_Load);
            this.ResumeLayout(false);
        }
    }
}
