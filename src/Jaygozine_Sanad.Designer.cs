namespace WELSATRA
{
    partial class Jaygozine_Sanad
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel Lbl_Noesanad;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel Lbl_Tarikh;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox Txt_Sharh;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeBedehkar;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeBestankar;
        private Telerik.WinControls.UI.RadGridView GV_Sanad;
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
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_Noesanad = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_Tarikh = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Sharh = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeBedehkar = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeBestankar = new Telerik.WinControls.UI.RadTextBox();
            this.GV_Sanad = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel1.Location = new System.Drawing.Point(530, 15);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(100, 20);
            this.radLabel1.Text = "نوع سند";
            this.Controls.Add(this.radLabel1);
            // 
            // Lbl_Noesanad
            // 
            this.Lbl_Noesanad.AutoSize = false;
            this.Lbl_Noesanad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Noesanad.Location = new System.Drawing.Point(320, 15);
            this.Lbl_Noesanad.Name = "Lbl_Noesanad";
            this.Lbl_Noesanad.Size = new System.Drawing.Size(200, 20);
            this.Lbl_Noesanad.Text = "-";
            this.Controls.Add(this.Lbl_Noesanad);
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel2.Location = new System.Drawing.Point(210, 15);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(100, 20);
            this.radLabel2.Text = "تاریخ";
            this.Controls.Add(this.radLabel2);
            // 
            // Lbl_Tarikh
            // 
            this.Lbl_Tarikh.AutoSize = false;
            this.Lbl_Tarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Tarikh.Location = new System.Drawing.Point(10, 15);
            this.Lbl_Tarikh.Name = "Lbl_Tarikh";
            this.Lbl_Tarikh.Size = new System.Drawing.Size(190, 20);
            this.Lbl_Tarikh.Text = "-";
            this.Controls.Add(this.Lbl_Tarikh);
            // 
            // radLabel3
            // 
            this.radLabel3.AutoSize = false;
            this.radLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel3.Location = new System.Drawing.Point(530, 45);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(100, 20);
            this.radLabel3.Text = "شرح سند";
            this.Controls.Add(this.radLabel3);
            // 
            // Txt_Sharh
            // 
            this.Txt_Sharh.Location = new System.Drawing.Point(10, 42);
            this.Txt_Sharh.Name = "Txt_Sharh";
            this.Txt_Sharh.Size = new System.Drawing.Size(510, 24);
            this.Controls.Add(this.Txt_Sharh);
            // 
            // radLabel4
            // 
            this.radLabel4.AutoSize = false;
            this.radLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel4.Location = new System.Drawing.Point(530, 75);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(100, 20);
            this.radLabel4.Text = "کد حساب بدهکار";
            this.Controls.Add(this.radLabel4);
            // 
            // Txt_CodeBedehkar
            // 
            this.Txt_CodeBedehkar.Location = new System.Drawing.Point(400, 72);
            this.Txt_CodeBedehkar.Name = "Txt_CodeBedehkar";
            this.Txt_CodeBedehkar.Size = new System.Drawing.Size(120, 24);
            this.Txt_CodeBedehkar.TextChanged += new System.EventHandler(this.Txt_CodeHesab_TextChanged);
            this.Controls.Add(this.Txt_CodeBedehkar);
            // 
            // radLabel5
            // 
            this.radLabel5.AutoSize = false;
            this.radLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel5.Location = new System.Drawing.Point(240, 75);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(140, 20);
            this.radLabel5.Text = "کد حساب بستانکار";
            this.Controls.Add(this.radLabel5);
            // 
            // Txt_CodeBestankar
            // 
            this.Txt_CodeBestankar.Location = new System.Drawing.Point(110, 72);
            this.Txt_CodeBestankar.Name = "Txt_CodeBestankar";
            this.Txt_CodeBestankar.Size = new System.Drawing.Size(120, 24);
            this.Txt_CodeBestankar.TextChanged += new System.EventHandler(this.Txt_CodeHesab_TextChanged);
            this.Controls.Add(this.Txt_CodeBestankar);
            // 
            // GV_Sanad
            // 
            this.GV_Sanad.ReadOnly = true;
            this.GV_Sanad.Location = new System.Drawing.Point(10, 105);
            this.GV_Sanad.Name = "GV_Sanad";
            this.GV_Sanad.Size = new System.Drawing.Size(620, 260);
            this.Controls.Add(this.GV_Sanad);
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(10, 375);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(150, 30);
            this.Btn_Sabt.Text = "ثبت سند";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            this.Controls.Add(this.Btn_Sabt);
            // 
            // Jaygozine_Sanad
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "Jaygozine_Sanad";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت سند حسابداری";
            this.Load += new System.EventHandler(this.Jaygozine_Sanad_Load);
            this.ResumeLayout(false);
        }
    }
}
