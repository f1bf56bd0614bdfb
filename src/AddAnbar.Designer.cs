namespace WELSATRA
{
    partial class AddAnbar
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_Titr;
        private Telerik.WinControls.UI.RadLabel LBL_CodeAnbar;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeAnbar;
        private Telerik.WinControls.UI.RadLabel LBL_NameAnbar;
        private Telerik.WinControls.UI.RadTextBox Txt_NameAnbar;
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
            this.LBL_CodeAnbar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeAnbar = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameAnbar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameAnbar = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_Titr
            // 
            this.LBL_Titr.Location = new System.Drawing.Point(120, 12);
            this.LBL_Titr.Name = "LBL_Titr";
            this.LBL_Titr.Text = "-";
            // 
            // LBL_CodeAnbar
            // 
            this.LBL_CodeAnbar.Location = new System.Drawing.Point(300, 50);
            this.LBL_CodeAnbar.Name = "LBL_CodeAnbar";
            this.LBL_CodeAnbar.Text = "کد انبار";
            // 
            // Txt_CodeAnbar
            // 
            this.Txt_CodeAnbar.Location = new System.Drawing.Point(80, 47);
            this.Txt_CodeAnbar.Name = "Txt_CodeAnbar";
            this.Txt_CodeAnbar.Size = new System.Drawing.Size(200, 24);
            this.Txt_CodeAnbar.TabIndex = 0;
            // 
            // LBL_NameAnbar
            // 
            this.LBL_NameAnbar.Location = new System.Drawing.Point(300, 85);
            this.LBL_NameAnbar.Name = "LBL_NameAnbar";
            this.LBL_NameAnbar.Text = "نام انبار";
            // 
            // Txt_NameAnbar
            // 
            this.Txt_NameAnbar.Location = new System.Drawing.Point(80, 82);
            this.Txt_NameAnbar.Name = "Txt_NameAnbar";
            this.Txt_NameAnbar.Size = new System.Drawing.Size(200, 24);
            this.Txt_NameAnbar.TabIndex = 1;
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
            // AddAnbar
            // 
            this.ClientSize = new System.Drawing.Size(384, 170);
            this.Controls.Add(this.LBL_Titr);
            this.Controls.Add(this.LBL_CodeAnbar);
            this.Controls.Add(this.Txt_CodeAnbar);
            this.Controls.Add(this.LBL_NameAnbar);
            this.Controls.Add(this.Txt_NameAnbar);
            this.Controls.Add(this.Btn_Sabt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddAnbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انبار";
            this.Load += new System.EventHandler(this.AddAnbar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
