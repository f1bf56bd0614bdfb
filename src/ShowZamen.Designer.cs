namespace WELSATRA
{
    partial class ShowZamen
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel Lbl_NameSharik;
        private Telerik.WinControls.UI.RadGridView GV_ShowZamen;
        private Telerik.WinControls.UI.RadButton Btn_Odat;
        private Telerik.WinControls.UI.RadButton Btn_Hazf;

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
            this.Lbl_NameSharik = new Telerik.WinControls.UI.RadLabel();
            this.GV_ShowZamen = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Odat = new Telerik.WinControls.UI.RadButton();
            this.Btn_Hazf = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.GV_ShowZamen)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_NameSharik
            // 
            this.Lbl_NameSharik.Location = new System.Drawing.Point(12, 14);
            this.Lbl_NameSharik.Name = "Lbl_NameSharik";
            this.Lbl_NameSharik.Text = "تضامین";
            // 
            // GV_ShowZamen
            // 
            this.GV_ShowZamen.AllowUserToDeleteRows = false;
            this.GV_ShowZamen.Location = new System.Drawing.Point(12, 40);
            this.GV_ShowZamen.MultiSelect = false;
            this.GV_ShowZamen.Name = "GV_ShowZamen";
            this.GV_ShowZamen.ReadOnly = true;
            this.GV_ShowZamen.Size = new System.Drawing.Size(860, 360);
            this.GV_ShowZamen.TabIndex = 0;
            // 
            // Btn_Odat
            // 
            this.Btn_Odat.Location = new System.Drawing.Point(12, 410);
            this.Btn_Odat.Name = "Btn_Odat";
            this.Btn_Odat.Size = new System.Drawing.Size(160, 30);
            this.Btn_Odat.TabIndex = 1;
            this.Btn_Odat.Text = "عودت تضمین انتخابی";
            this.Btn_Odat.Click += new System.EventHandler(this.Btn_Odat_Click);
            // 
            // Btn_Hazf
            // 
            this.Btn_Hazf.Location = new System.Drawing.Point(182, 410);
            this.Btn_Hazf.Name = "Btn_Hazf";
            this.Btn_Hazf.Size = new System.Drawing.Size(160, 30);
            this.Btn_Hazf.TabIndex = 2;
            this.Btn_Hazf.Text = "حذف تضمین انتخابی";
            this.Btn_Hazf.Click += new System.EventHandler(this.Btn_Hazf_Click);
            // 
            // ShowZamen
            // 
            this.ClientSize = new System.Drawing.Size(884, 452);
            this.Controls.Add(this.Lbl_NameSharik);
            this.Controls.Add(this.GV_ShowZamen);
            this.Controls.Add(this.Btn_Odat);
            this.Controls.Add(this.Btn_Hazf);
            this.Name = "ShowZamen";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشاهده تضامین";
            this.Load += new System.EventHandler(this.ShowZamen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GV_ShowZamen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
