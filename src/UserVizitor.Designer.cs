namespace WELSATRA
{
    partial class UserVizitor
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel Lbl_Vizitor;
        private Telerik.WinControls.UI.RadGridView GV_Moshtarian;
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
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_Vizitor = new Telerik.WinControls.UI.RadLabel();
            this.GV_Moshtarian = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Taeed = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel1.Location = new System.Drawing.Point(10, 10);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(600, 20);
            this.radLabel1.Text = "مشتریانی را که به ویزیتور مرتبط می شوند انتخاب نمایید";
            this.Controls.Add(this.radLabel1);
            // 
            // Lbl_Vizitor
            // 
            this.Lbl_Vizitor.AutoSize = false;
            this.Lbl_Vizitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Vizitor.Location = new System.Drawing.Point(10, 35);
            this.Lbl_Vizitor.Name = "Lbl_Vizitor";
            this.Lbl_Vizitor.Size = new System.Drawing.Size(600, 20);
            this.Lbl_Vizitor.Text = "-";
            this.Controls.Add(this.Lbl_Vizitor);
            // 
            // GV_Moshtarian
            // 
            this.GV_Moshtarian.ReadOnly = true;
            this.GV_Moshtarian.Location = new System.Drawing.Point(10, 60);
            this.GV_Moshtarian.Name = "GV_Moshtarian";
            this.GV_Moshtarian.Size = new System.Drawing.Size(600, 320);
            this.Controls.Add(this.GV_Moshtarian);
            // 
            // Btn_Taeed
            // 
            this.Btn_Taeed.Location = new System.Drawing.Point(10, 395);
            this.Btn_Taeed.Name = "Btn_Taeed";
            this.Btn_Taeed.Size = new System.Drawing.Size(220, 30);
            this.Btn_Taeed.Text = "تایید و ارتباط مشتریان انتخاب شده";
            this.Btn_Taeed.Click += new System.EventHandler(this.Btn_Taeed_Click);
            this.Controls.Add(this.Btn_Taeed);
            // 
            // UserVizitor
            // 
            this.ClientSize = new System.Drawing.Size(620, 440);
            this.Name = "UserVizitor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشتریان منطقه ویزیتور";
            this.Load += new System.EventHandler(this.UserVizitor_Load);
            this.ResumeLayout(false);
        }
    }
}
