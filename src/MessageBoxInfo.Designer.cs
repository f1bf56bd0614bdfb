namespace WELSATRA
{
    partial class MessageBoxInfo
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel Lbl_Matn;
        private Telerik.WinControls.UI.RadButton Btn_Ok;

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
            this.Lbl_Matn = new Telerik.WinControls.UI.RadLabel();
            this.Btn_Ok = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // Lbl_Matn
            // 
            this.Lbl_Matn.AutoSize = false;
            this.Lbl_Matn.Location = new System.Drawing.Point(12, 12);
            this.Lbl_Matn.Name = "Lbl_Matn";
            this.Lbl_Matn.Size = new System.Drawing.Size(376, 80);
            this.Lbl_Matn.Text = "متن پیام";
            this.Lbl_Matn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(150, 104);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(100, 30);
            this.Btn_Ok.TabIndex = 0;
            this.Btn_Ok.Text = "تایید";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // MessageBoxInfo
            // 
            this.AcceptButton = this.Btn_Ok;
            this.ClientSize = new System.Drawing.Size(400, 146);
            this.Controls.Add(this.Lbl_Matn);
            this.Controls.Add(this.Btn_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxInfo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "پیام";
            this.Load += new System.EventHandler(this.MessageBoxInfo_Load);
            this.ResumeLayout(false);
        }
    }
}
