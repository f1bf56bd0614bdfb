namespace WELSATRA
{
    partial class AddSarfasl
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_Titr;
        private Telerik.WinControls.UI.RadLabel LBL_Sarfasl;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox Txt_NameSarfasl;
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
            this.LBL_Sarfasl = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameSarfasl = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_Titr
            // 
            this.LBL_Titr.Location = new System.Drawing.Point(20, 15);
            this.LBL_Titr.Name = "LBL_Titr";
            this.LBL_Titr.Text = "سرفصل";
            // 
            // LBL_Sarfasl
            // 
            this.LBL_Sarfasl.Location = new System.Drawing.Point(20, 45);
            this.LBL_Sarfasl.Name = "LBL_Sarfasl";
            this.LBL_Sarfasl.Text = "";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(290, 79);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "نام سرفصل";
            // 
            // Txt_NameSarfasl
            // 
            this.Txt_NameSarfasl.Location = new System.Drawing.Point(20, 75);
            this.Txt_NameSarfasl.Name = "Txt_NameSarfasl";
            this.Txt_NameSarfasl.Size = new System.Drawing.Size(260, 24);
            this.Txt_NameSarfasl.TabIndex = 0;
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(20, 115);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(260, 30);
            this.Btn_Sabt.TabIndex = 1;
            this.Btn_Sabt.Text = "ثبت سرفصل";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // AddSarfasl
            // 
            this.AcceptButton = this.Btn_Sabt;
            this.ClientSize = new System.Drawing.Size(380, 160);
            this.Controls.Add(this.LBL_Titr);
            this.Controls.Add(this.LBL_Sarfasl);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.Txt_NameSarfasl);
            this.Controls.Add(this.Btn_Sabt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddSarfasl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سرفصل";
            this.Load += new System.EventHandler(this.AddSarfasl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
