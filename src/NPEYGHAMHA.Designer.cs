namespace WELSATRA
{
    partial class NPEYGHAMHA
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_Girande;
        private Telerik.WinControls.UI.RadDropDownList Txt_Girande;
        private Telerik.WinControls.UI.RadLabel LBL_Ferestande;
        private Telerik.WinControls.UI.RadDropDownList Txt_Ferestande;
        private Telerik.WinControls.UI.RadLabel LBL_Message;
        private Telerik.WinControls.UI.RadTextBox Txt_Message;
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
            this.LBL_Girande = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Girande = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_Ferestande = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Ferestande = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_Message = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Message = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_Girande
            // 
            this.LBL_Girande.Location = new System.Drawing.Point(330, 20);
            this.LBL_Girande.Name = "LBL_Girande";
            this.LBL_Girande.Size = new System.Drawing.Size(80, 24);
            this.LBL_Girande.Text = "گیرنده";
            // 
            // Txt_Girande
            // 
            this.Txt_Girande.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_Girande.Location = new System.Drawing.Point(20, 20);
            this.Txt_Girande.Name = "Txt_Girande";
            this.Txt_Girande.Size = new System.Drawing.Size(300, 24);
            // 
            // LBL_Ferestande
            // 
            this.LBL_Ferestande.Location = new System.Drawing.Point(330, 54);
            this.LBL_Ferestande.Name = "LBL_Ferestande";
            this.LBL_Ferestande.Size = new System.Drawing.Size(80, 24);
            this.LBL_Ferestande.Text = "فرستنده";
            // 
            // Txt_Ferestande
            // 
            this.Txt_Ferestande.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_Ferestande.Location = new System.Drawing.Point(20, 54);
            this.Txt_Ferestande.Name = "Txt_Ferestande";
            this.Txt_Ferestande.Size = new System.Drawing.Size(300, 24);
            // 
            // LBL_Message
            // 
            this.LBL_Message.Location = new System.Drawing.Point(330, 88);
            this.LBL_Message.Name = "LBL_Message";
            this.LBL_Message.Size = new System.Drawing.Size(80, 24);
            this.LBL_Message.Text = "متن پیغام";
            // 
            // Txt_Message
            // 
            this.Txt_Message.Location = new System.Drawing.Point(20, 88);
            this.Txt_Message.Multiline = true;
            this.Txt_Message.Name = "Txt_Message";
            this.Txt_Message.Size = new System.Drawing.Size(300, 120);
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(20, 220);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(120, 28);
            this.Btn_Sabt.Text = "ارسال پیغام";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // NPEYGHAMHA
            // 
            this.ClientSize = new System.Drawing.Size(430, 265);
            this.Controls.Add(this.LBL_Girande);
            this.Controls.Add(this.Txt_Girande);
            this.Controls.Add(this.LBL_Ferestande);
            this.Controls.Add(this.Txt_Ferestande);
            this.Controls.Add(this.LBL_Message);
            this.Controls.Add(this.Txt_Message);
            this.Controls.Add(this.Btn_Sabt);
            this.Name = "NPEYGHAMHA";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پیغام جدید";
            this.Load += new System.EventHandler(this.NPEYGHAMHA_Load);
            this.ResumeLayout(false);
        }
    }
}
