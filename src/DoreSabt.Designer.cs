namespace WELSATRA
{
    partial class DoreSabt
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox Txt_Code;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox Txt_Name;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private BPersianCalender.BPersianCalenderTextBox Txt_AzTarikh;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private BPersianCalender.BPersianCalenderTextBox Txt_TaTarikh;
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
            this.Txt_Code = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Name = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_AzTarikh = new BPersianCalender.BPersianCalenderTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TaTarikh = new BPersianCalender.BPersianCalenderTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(300, 15);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "کد حساب";
            // 
            // Txt_Code
            // 
            this.Txt_Code.Location = new System.Drawing.Point(130, 12);
            this.Txt_Code.Name = "Txt_Code";
            this.Txt_Code.ReadOnly = true;
            this.Txt_Code.Size = new System.Drawing.Size(160, 24);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(300, 49);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "نام حساب";
            // 
            // Txt_Name
            // 
            this.Txt_Name.Location = new System.Drawing.Point(130, 46);
            this.Txt_Name.Name = "Txt_Name";
            this.Txt_Name.ReadOnly = true;
            this.Txt_Name.Size = new System.Drawing.Size(160, 24);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(300, 83);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "شروع دوره";
            // 
            // Txt_AzTarikh
            // 
            this.Txt_AzTarikh.Location = new System.Drawing.Point(130, 80);
            this.Txt_AzTarikh.Name = "Txt_AzTarikh";
            this.Txt_AzTarikh.Size = new System.Drawing.Size(160, 24);
            this.Txt_AzTarikh.TabIndex = 0;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(300, 117);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "پایان دوره";
            // 
            // Txt_TaTarikh
            // 
            this.Txt_TaTarikh.Location = new System.Drawing.Point(130, 114);
            this.Txt_TaTarikh.Name = "Txt_TaTarikh";
            this.Txt_TaTarikh.Size = new System.Drawing.Size(160, 24);
            this.Txt_TaTarikh.TabIndex = 1;
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(12, 150);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(150, 30);
            this.Btn_Sabt.TabIndex = 2;
            this.Btn_Sabt.Text = "ثبت دوره حساب";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // DoreSabt
            // 
            this.ClientSize = new System.Drawing.Size(400, 195);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.Txt_Code);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.Txt_Name);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.Txt_AzTarikh);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.Txt_TaTarikh);
            this.Controls.Add(this.Btn_Sabt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DoreSabt";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تنظیم دوره حساب";
            this.Load += new System.EventHandler(this.DoreSabt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
