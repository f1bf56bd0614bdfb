namespace WELSATRA
{
    partial class MessageBoxWarning
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel Lbl_Matn;
        private Telerik.WinControls.UI.RadButton Btn_Bale;
        private Telerik.WinControls.UI.RadButton Btn_Kheir;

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
            this.Btn_Bale = new Telerik.WinControls.UI.RadButton();
            this.Btn_Kheir = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // Lbl_Matn
            // 
            this.Lbl_Matn.AutoSize = false;
            this.Lbl_Matn.Location = new System.Drawing.Point(12, 12);
            this.Lbl_Matn.Name = "Lbl_Matn";
            this.Lbl_Matn.Size = new System.Drawing.Size(376, 80);
            this.Lbl_Matn.Text = "متن پرسش";
            this.Lbl_Matn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Bale
            // 
            this.Btn_Bale.Location = new System.Drawing.Point(210, 104);
            this.Btn_Bale.Name = "Btn_Bale";
            this.Btn_Bale.Size = new System.Drawing.Size(100, 30);
            this.Btn_Bale.TabIndex = 0;
            this.Btn_Bale.Text = "بله";
            this.Btn_Bale.Click += new System.EventHandler(this.Btn_Bale_Click);
            // 
            // Btn_Kheir
            // 
            this.Btn_Kheir.Location = new System.Drawing.Point(90, 104);
            this.Btn_Kheir.Name = "Btn_Kheir";
            this.Btn_Kheir.Size = new System.Drawing.Size(100, 30);
            this.Btn_Kheir.TabIndex = 1;
            this.Btn_Kheir.Text = "خیر";
            this.Btn_Kheir.Click += new System.EventHandler(this.Btn_Kheir_Click);
            // 
            // MessageBoxWarning
            // 
            this.ClientSize = new System.Drawing.Size(400, 146);
            this.Controls.Add(this.Lbl_Matn);
            this.Controls.Add(this.Btn_Bale);
            this.Controls.Add(this.Btn_Kheir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxWarning";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "هشدار";
            this.Load += new System.EventHandler(this.MessageBoxWarning_Load);
            this.ResumeLayout(false);
        }
    }
}
