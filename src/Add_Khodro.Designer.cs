namespace WELSATRA
{
    partial class Add_Khodro
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_CodeKhordo;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeKhordo;
        private Telerik.WinControls.UI.RadLabel LBL_NameKhodro;
        private Telerik.WinControls.UI.RadTextBox Txt_NameKhodro;
        private Telerik.WinControls.UI.RadLabel LBL_Model;
        private Telerik.WinControls.UI.RadTextBox Txt_Model;
        private Telerik.WinControls.UI.RadLabel LBL_Rang;
        private Telerik.WinControls.UI.RadTextBox Txt_Rang;
        private Telerik.WinControls.UI.RadLabel LBL_NoeSookht;
        private Telerik.WinControls.UI.RadTextBox Txt_NoeSookht;
        private Telerik.WinControls.UI.RadLabel LBL_ShomareShasti;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareShasti;
        private Telerik.WinControls.UI.RadLabel LBL_ShomareMotor;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareMotor;
        private Telerik.WinControls.UI.RadLabel LBL_CodeShakhs;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeShakhs;
        private Telerik.WinControls.UI.RadLabel LBL_NameShakhs;
        private Telerik.WinControls.UI.RadTextBox Txt_NameShakhs;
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
            this.LBL_CodeKhordo = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeKhordo = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameKhodro = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameKhodro = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Model = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Model = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Rang = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Rang = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NoeSookht = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NoeSookht = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_ShomareShasti = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareShasti = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_ShomareMotor = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareMotor = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_CodeShakhs = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeShakhs = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameShakhs = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameShakhs = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_CodeKhordo
            // 
            this.LBL_CodeKhordo.AutoSize = false;
            this.LBL_CodeKhordo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_CodeKhordo.Location = new System.Drawing.Point(290, 15);
            this.LBL_CodeKhordo.Name = "LBL_CodeKhordo";
            this.LBL_CodeKhordo.Size = new System.Drawing.Size(120, 20);
            this.LBL_CodeKhordo.Text = "کد خودرو";
            this.Controls.Add(this.LBL_CodeKhordo);
            // 
            // Txt_CodeKhordo
            // 
            this.Txt_CodeKhordo.Location = new System.Drawing.Point(20, 13);
            this.Txt_CodeKhordo.Name = "Txt_CodeKhordo";
            this.Txt_CodeKhordo.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_CodeKhordo);
            // 
            // LBL_NameKhodro
            // 
            this.LBL_NameKhodro.AutoSize = false;
            this.LBL_NameKhodro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_NameKhodro.Location = new System.Drawing.Point(290, 47);
            this.LBL_NameKhodro.Name = "LBL_NameKhodro";
            this.LBL_NameKhodro.Size = new System.Drawing.Size(120, 20);
            this.LBL_NameKhodro.Text = "نام خودرو";
            this.Controls.Add(this.LBL_NameKhodro);
            // 
            // Txt_NameKhodro
            // 
            this.Txt_NameKhodro.Location = new System.Drawing.Point(20, 45);
            this.Txt_NameKhodro.Name = "Txt_NameKhodro";
            this.Txt_NameKhodro.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_NameKhodro);
            // 
            // LBL_Model
            // 
            this.LBL_Model.AutoSize = false;
            this.LBL_Model.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Model.Location = new System.Drawing.Point(290, 79);
            this.LBL_Model.Name = "LBL_Model";
            this.LBL_Model.Size = new System.Drawing.Size(120, 20);
            this.LBL_Model.Text = "مدل";
            this.Controls.Add(this.LBL_Model);
            // 
            // Txt_Model
            // 
            this.Txt_Model.Location = new System.Drawing.Point(20, 77);
            this.Txt_Model.Name = "Txt_Model";
            this.Txt_Model.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_Model);
            // 
            // LBL_Rang
            // 
            this.LBL_Rang.AutoSize = false;
            this.LBL_Rang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Rang.Location = new System.Drawing.Point(290, 111);
            this.LBL_Rang.Name = "LBL_Rang";
            this.LBL_Rang.Size = new System.Drawing.Size(120, 20);
            this.LBL_Rang.Text = "رنگ";
            this.Controls.Add(this.LBL_Rang);
            // 
            // Txt_Rang
            // 
            this.Txt_Rang.Location = new System.Drawing.Point(20, 109);
            this.Txt_Rang.Name = "Txt_Rang";
            this.Txt_Rang.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_Rang);
            // 
            // LBL_NoeSookht
            // 
            this.LBL_NoeSookht.AutoSize = false;
            this.LBL_NoeSookht.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_NoeSookht.Location = new System.Drawing.Point(290, 143);
            this.LBL_NoeSookht.Name = "LBL_NoeSookht";
            this.LBL_NoeSookht.Size = new System.Drawing.Size(120, 20);
            this.LBL_NoeSookht.Text = "نوع سوخت";
            this.Controls.Add(this.LBL_NoeSookht);
            // 
            // Txt_NoeSookht
            // 
            this.Txt_NoeSookht.Location = new System.Drawing.Point(20, 141);
            this.Txt_NoeSookht.Name = "Txt_NoeSookht";
            this.Txt_NoeSookht.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_NoeSookht);
            // 
            // LBL_ShomareShasti
            // 
            this.LBL_ShomareShasti.AutoSize = false;
            this.LBL_ShomareShasti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_ShomareShasti.Location = new System.Drawing.Point(290, 175);
            this.LBL_ShomareShasti.Name = "LBL_ShomareShasti";
            this.LBL_ShomareShasti.Size = new System.Drawing.Size(120, 20);
            this.LBL_ShomareShasti.Text = "شماره شاسی";
            this.Controls.Add(this.LBL_ShomareShasti);
            // 
            // Txt_ShomareShasti
            // 
            this.Txt_ShomareShasti.Location = new System.Drawing.Point(20, 173);
            this.Txt_ShomareShasti.Name = "Txt_ShomareShasti";
            this.Txt_ShomareShasti.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_ShomareShasti);
            // 
            // LBL_ShomareMotor
            // 
            this.LBL_ShomareMotor.AutoSize = false;
            this.LBL_ShomareMotor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_ShomareMotor.Location = new System.Drawing.Point(290, 207);
            this.LBL_ShomareMotor.Name = "LBL_ShomareMotor";
            this.LBL_ShomareMotor.Size = new System.Drawing.Size(120, 20);
            this.LBL_ShomareMotor.Text = "شماره موتور";
            this.Controls.Add(this.LBL_ShomareMotor);
            // 
            // Txt_ShomareMotor
            // 
            this.Txt_ShomareMotor.Location = new System.Drawing.Point(20, 205);
            this.Txt_ShomareMotor.Name = "Txt_ShomareMotor";
            this.Txt_ShomareMotor.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_ShomareMotor);
            // 
            // LBL_CodeShakhs
            // 
            this.LBL_CodeShakhs.AutoSize = false;
            this.LBL_CodeShakhs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_CodeShakhs.Location = new System.Drawing.Point(290, 239);
            this.LBL_CodeShakhs.Name = "LBL_CodeShakhs";
            this.LBL_CodeShakhs.Size = new System.Drawing.Size(120, 20);
            this.LBL_CodeShakhs.Text = "کد راننده";
            this.Controls.Add(this.LBL_CodeShakhs);
            // 
            // Txt_CodeShakhs
            // 
            this.Txt_CodeShakhs.Location = new System.Drawing.Point(20, 237);
            this.Txt_CodeShakhs.Name = "Txt_CodeShakhs";
            this.Txt_CodeShakhs.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_CodeShakhs);
            // 
            // LBL_NameShakhs
            // 
            this.LBL_NameShakhs.AutoSize = false;
            this.LBL_NameShakhs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_NameShakhs.Location = new System.Drawing.Point(290, 271);
            this.LBL_NameShakhs.Name = "LBL_NameShakhs";
            this.LBL_NameShakhs.Size = new System.Drawing.Size(120, 20);
            this.LBL_NameShakhs.Text = "نام راننده";
            this.Controls.Add(this.LBL_NameShakhs);
            // 
            // Txt_NameShakhs
            // 
            this.Txt_NameShakhs.Location = new System.Drawing.Point(20, 269);
            this.Txt_NameShakhs.Name = "Txt_NameShakhs";
            this.Txt_NameShakhs.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_NameShakhs);
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(20, 308);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(140, 30);
            this.Btn_Sabt.Text = "ثبت خودرو";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            this.Controls.Add(this.Btn_Sabt);
            // 
            // Add_Khodro
            // 
            this.ClientSize = new System.Drawing.Size(420, 353);
            this.Name = "Add_Khodro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف خودرو";
            this.Load += new System.EventHandler(this.Add_Khodro_Load);
            this.ResumeLayout(false);
        }
    }
}
