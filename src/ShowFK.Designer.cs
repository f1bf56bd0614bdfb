namespace WELSATRA
{
    partial class ShowFK
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_FK;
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
            this.GV_FK = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Entekhab = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // GV_FK
            // 
            this.GV_FK.Location = new System.Drawing.Point(12, 12);
            this.GV_FK.MultiSelect = false;
            this.GV_FK.Name = "GV_FK";
            this.GV_FK.ReadOnly = true;
            this.GV_FK.Size = new System.Drawing.Size(576, 340);
            this.GV_FK.TabIndex = 0;
            this.GV_FK.DoubleClick += new System.EventHandler(this.GV_FK_DoubleClick);
            // 
            // Btn_Entekhab
            // 
            this.Btn_Entekhab.Location = new System.Drawing.Point(238, 362);
            this.Btn_Entekhab.Name = "Btn_Entekhab";
            this.Btn_Entekhab.Size = new System.Drawing.Size(124, 30);
            this.Btn_Entekhab.TabIndex = 1;
            this.Btn_Entekhab.Text = "انتخاب فاکتور";
            this.Btn_Entekhab.Click += new System.EventHandler(this.Btn_Entekhab_Click);
            // 
            // ShowFK
            // 
            this.AcceptButton = this.Btn_Entekhab;
            this.ClientSize = new System.Drawing.Size(600, 404);
            this.Controls.Add(this.GV_FK);
            this.Controls.Add(this.Btn_Entekhab);
            this.Name = "ShowFK";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب فاکتور خرید";
            this.Load += new System.EventHandler(this.ShowFK_Load);
            this.ResumeLayout(false);
        }
    }
}
