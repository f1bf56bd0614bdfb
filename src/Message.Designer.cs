namespace WELSATRA
{
    partial class Message
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_Shakhs;
        private Telerik.WinControls.UI.RadTextBox Txt_Shakhs;
        private Telerik.WinControls.UI.RadLabel LBL_Ferestande;
        private Telerik.WinControls.UI.RadTextBox Txt_Ferestande;
        private Telerik.WinControls.UI.RadLabel LBL_Tarikh;
        private Telerik.WinControls.UI.RadTextBox Txt_Tarikh;
        private Telerik.WinControls.UI.RadTextBox Txt_Message;
        private Telerik.WinControls.UI.RadButton Btn_Close;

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
            this.LBL_Shakhs = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Shakhs = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Ferestande = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Ferestande = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Tarikh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tarikh = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_Message = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Close = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_Shakhs
            // 
            this.LBL_Shakhs.Location = new System.Drawing.Point(320, 15);
            this.LBL_Shakhs.Name = "LBL_Shakhs";
            this.LBL_Shakhs.Size = new System.Drawing.Size(80, 24);
            this.LBL_Shakhs.Text = "شخص :";
            // 
            // Txt_Shakhs
            // 
            this.Txt_Shakhs.Location = new System.Drawing.Point(20, 15);
            this.Txt_Shakhs.Name = "Txt_Shakhs";
            this.Txt_Shakhs.ReadOnly = true;
            this.Txt_Shakhs.Size = new System.Drawing.Size(290, 24);
            // 
            // LBL_Ferestande
            // 
            this.LBL_Ferestande.Location = new System.Drawing.Point(320, 45);
            this.LBL_Ferestande.Name = "LBL_Ferestande";
            this.LBL_Ferestande.Size = new System.Drawing.Size(80, 24);
            this.LBL_Ferestande.Text = "فرستنده :";
            // 
            // Txt_Ferestande
            // 
            this.Txt_Ferestande.Location = new System.Drawing.Point(20, 45);
            this.Txt_Ferestande.Name = "Txt_Ferestande";
            this.Txt_Ferestande.ReadOnly = true;
            this.Txt_Ferestande.Size = new System.Drawing.Size(290, 24);
            // 
            // LBL_Tarikh
            // 
            this.LBL_Tarikh.Location = new System.Drawing.Point(320, 75);
            this.LBL_Tarikh.Name = "LBL_Tarikh";
            this.LBL_Tarikh.Size = new System.Drawing.Size(80, 24);
            this.LBL_Tarikh.Text = "تاریخ ارسال :";
            // 
            // Txt_Tarikh
            // 
            this.Txt_Tarikh.Location = new System.Drawing.Point(20, 75);
            this.Txt_Tarikh.Name = "Txt_Tarikh";
            this.Txt_Tarikh.ReadOnly = true;
            this.Txt_Tarikh.Size = new System.Drawing.Size(290, 24);
            // 
            // Txt_Message
            // 
            this.Txt_Message.Location = new System.Drawing.Point(20, 105);
            this.Txt_Message.Multiline = true;
            this.Txt_Message.Name = "Txt_Message";
            this.Txt_Message.ReadOnly = true;
            this.Txt_Message.Size = new System.Drawing.Size(380, 150);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(20, 265);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(100, 28);
            this.Btn_Close.Text = "بستن";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Message
            // 
            this.ClientSize = new System.Drawing.Size(420, 305);
            this.Controls.Add(this.LBL_Shakhs);
            this.Controls.Add(this.Txt_Shakhs);
            this.Controls.Add(this.LBL_Ferestande);
            this.Controls.Add(this.Txt_Ferestande);
            this.Controls.Add(this.LBL_Tarikh);
            this.Controls.Add(this.Txt_Tarikh);
            this.Controls.Add(this.Txt_Message);
            this.Controls.Add(this.Btn_Close);
            this.Name = "Message";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "پیام";
            this.Load += new System.EventHandler(this.Message_Load);
            this.ResumeLayout(false);
        }
    }
}
