namespace WELSATRA
{
    partial class ShowHavaleAndResid
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_NoeResid;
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
            this.GV_NoeResid = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Entekhab = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // GV_NoeResid
            // 
            this.GV_NoeResid.Location = new System.Drawing.Point(12, 12);
            this.GV_NoeResid.MultiSelect = false;
            this.GV_NoeResid.Name = "GV_NoeResid";
            this.GV_NoeResid.ReadOnly = true;
            this.GV_NoeResid.Size = new System.Drawing.Size(400, 300);
            this.GV_NoeResid.TabIndex = 0;
            this.GV_NoeResid.DoubleClick += new System.EventHandler(this.GV_NoeResid_DoubleClick);
            // 
            // Btn_Entekhab
            // 
            this.Btn_Entekhab.Location = new System.Drawing.Point(150, 322);
            this.Btn_Entekhab.Name = "Btn_Entekhab";
            this.Btn_Entekhab.Size = new System.Drawing.Size(124, 30);
            this.Btn_Entekhab.TabIndex = 1;
            this.Btn_Entekhab.Text = "انتخاب";
            this.Btn_Entekhab.Click += new System.EventHandler(this.Btn_Entekhab_Click);
            // 
            // ShowHavaleAndResid
            // 
            this.AcceptButton = this.Btn_Entekhab;
            this.ClientSize = new System.Drawing.Size(424, 364);
            this.Controls.Add(this.GV_NoeResid);
            this.Controls.Add(this.Btn_Entekhab);
            this.Name = "ShowHavaleAndResid";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب نوع رسید";
            this.Load += new System.EventHandler(this.ShowHavaleAndResid_Load);
            this.ResumeLayout(false);
        }
    }
}
