namespace WELSATRA
{
    partial class AddVahed
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_Titr;
        private Telerik.WinControls.UI.RadLabel LBL_CodeVahed;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeVahed;
        private Telerik.WinControls.UI.RadLabel LBL_NameVahed;
        private Telerik.WinControls.UI.RadTextBox Txt_NameVahed;
        private Telerik.WinControls.UI.RadButton Btn_Sabt;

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
            this.LBL_Titr = new Telerik.WinControls.UI.RadLabel();
            this.LBL_CodeVahed = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeVahed = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameVahed = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameVahed = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_Titr
            // 
            this.LBL_Titr.Location = new System.Drawing.Point(120, 12);
            this.LBL_Titr.Name = "LBL_Titr";
            this.LBL_Titr.Text = "-";
            // 
            // LBL_CodeVahed
            // 
            this.LBL_CodeVahed.Location = new System.Drawing.Point(300, 50);
            this.LBL_CodeVahed.Name = "LBL_CodeVahed";
            this.LBL_CodeVahed.Text = "کد واحد";
            // 
            // Txt_CodeVahed
            // 
            this.Txt_CodeVahed.Location = new System.Drawing.Point(80, 47);
            this.Txt_CodeVahed.Name = "Txt_CodeVahed";
            this.Txt_CodeVahed.Size = new System.Drawing.Size(200, 24);
            this.Txt_CodeVahed.TabIndex = 0;
            // 
            // LBL_NameVahed
            // 
            this.LBL_NameVahed.Location = new System.Drawing.Point(300, 85);
            this.LBL_NameVahed.Name = "LBL_NameVahed";
            this.LBL_NameVahed.Text = "نام واحد";
            // 
            // Txt_NameVahed
            // 
            this.Txt_NameVahed.Location = new System.Drawing.Point(80, 82);
            this.Txt_NameVahed.Name = "Txt_NameVahed";
            this.Txt_NameVahed.Size = new System.Drawing.Size(200, 24);
            this.Txt_NameVahed.TabIndex = 1;
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(130, 122);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(120, 30);
            this.Btn_Sabt.TabIndex = 2;
            this.Btn_Sabt.Text = "ثبت";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // AddVahed
            // 
            this.ClientSize = new System.Drawing.Size(384, 170);
            this.Controls.Add(this.LBL_Titr);
            this.Controls.Add(this.LBL_CodeVahed);
            this.Controls.Add(this.Txt_CodeVahed);
            this.Controls.Add(this.LBL_NameVahed);
            this.Controls.Add(this.Txt_NameVahed);
            this.Controls.Add(this.Btn_Sabt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddVahed";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "واحد کالایی";
            this.Load += new System.EventHandler(this.AddVahed_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
