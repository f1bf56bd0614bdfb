namespace WELSATRA
{
    partial class Add_SanadDaryafti
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareSanad;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private BPersianCalender.BPersianCalenderTextBox Txt_TarikhSabt;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghChek;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private BPersianCalender.BPersianCalenderTextBox Txt_DataCheck;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox Txt_SeriChek;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeChek;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadTextBox Txt_SerialChek;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox Txt_Shahrestan;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadTextBox Txt_NameBank;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeBank;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareHesab;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeShakhs;
        private Telerik.WinControls.UI.RadLabel Lbl_NameShakhs;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesabShakhs;
        private Telerik.WinControls.UI.RadLabel Lbl_NameHesabShakhs;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesabSanad;
        private Telerik.WinControls.UI.RadLabel Lbl_NameHesabSanad;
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
            this.Txt_ShomareSanad = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TarikhSabt = new BPersianCalender.BPersianCalenderTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghChek = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DataCheck = new BPersianCalender.BPersianCalenderTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_SeriChek = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeChek = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_SerialChek = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Shahrestan = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameBank = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeBank = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareHesab = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHesab = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeShakhs = new Telerik.WinControls.UI.RadTextBox();
            this.Lbl_NameShakhs = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesabShakhs = new Telerik.WinControls.UI.RadTextBox();
            this.Lbl_NameHesabShakhs = new Telerik.WinControls.UI.RadLabel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesabSanad = new Telerik.WinControls.UI.RadTextBox();
            this.Lbl_NameHesabSanad = new Telerik.WinControls.UI.RadLabel();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(540, 18);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "شماره سند";
            // 
            // Txt_ShomareSanad
            // 
            this.Txt_ShomareSanad.Location = new System.Drawing.Point(420, 15);
            this.Txt_ShomareSanad.Name = "Txt_ShomareSanad";
            this.Txt_ShomareSanad.ReadOnly = true;
            this.Txt_ShomareSanad.Size = new System.Drawing.Size(110, 24);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(330, 18);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "تاریخ ثبت";
            // 
            // Txt_TarikhSabt
            // 
            this.Txt_TarikhSabt.Location = new System.Drawing.Point(200, 15);
            this.Txt_TarikhSabt.Name = "Txt_TarikhSabt";
            this.Txt_TarikhSabt.Size = new System.Drawing.Size(120, 24);
            this.Txt_TarikhSabt.TabIndex = 0;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(540, 53);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "مبلغ چک";
            // 
            // Txt_MablaghChek
            // 
            this.Txt_MablaghChek.Location = new System.Drawing.Point(420, 50);
            this.Txt_MablaghChek.Name = "Txt_MablaghChek";
            this.Txt_MablaghChek.Size = new System.Drawing.Size(110, 24);
            this.Txt_MablaghChek.TabIndex = 1;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(330, 53);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "تاریخ سررسید";
            // 
            // Txt_DataCheck
            // 
            this.Txt_DataCheck.Location = new System.Drawing.Point(200, 50);
            this.Txt_DataCheck.Name = "Txt_DataCheck";
            this.Txt_DataCheck.Size = new System.Drawing.Size(120, 24);
            this.Txt_DataCheck.TabIndex = 2;
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(540, 88);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Text = "سری چک";
            // 
            // Txt_SeriChek
            // 
            this.Txt_SeriChek.Location = new System.Drawing.Point(420, 85);
            this.Txt_SeriChek.Name = "Txt_SeriChek";
            this.Txt_SeriChek.Size = new System.Drawing.Size(110, 24);
            this.Txt_SeriChek.TabIndex = 3;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(330, 88);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "شماره چک";
            // 
            // Txt_CodeChek
            // 
            this.Txt_CodeChek.Location = new System.Drawing.Point(200, 85);
            this.Txt_CodeChek.Name = "Txt_CodeChek";
            this.Txt_CodeChek.Size = new System.Drawing.Size(110, 24);
            this.Txt_CodeChek.TabIndex = 4;
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(540, 123);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Text = "سریال چک";
            // 
            // Txt_SerialChek
            // 
            this.Txt_SerialChek.Location = new System.Drawing.Point(420, 120);
            this.Txt_SerialChek.Name = "Txt_SerialChek";
            this.Txt_SerialChek.Size = new System.Drawing.Size(110, 24);
            this.Txt_SerialChek.TabIndex = 5;
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(330, 123);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "شهرستان";
            // 
            // Txt_Shahrestan
            // 
            this.Txt_Shahrestan.Location = new System.Drawing.Point(200, 120);
            this.Txt_Shahrestan.Name = "Txt_Shahrestan";
            this.Txt_Shahrestan.Size = new System.Drawing.Size(110, 24);
            this.Txt_Shahrestan.TabIndex = 6;
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(540, 158);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Text = "نام بانک";
            // 
            // Txt_NameBank
            // 
            this.Txt_NameBank.Location = new System.Drawing.Point(420, 155);
            this.Txt_NameBank.Name = "Txt_NameBank";
            this.Txt_NameBank.Size = new System.Drawing.Size(110, 24);
            this.Txt_NameBank.TabIndex = 7;
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(330, 158);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Text = "کد بانک";
            // 
            // Txt_CodeBank
            // 
            this.Txt_CodeBank.Location = new System.Drawing.Point(200, 155);
            this.Txt_CodeBank.Name = "Txt_CodeBank";
            this.Txt_CodeBank.Size = new System.Drawing.Size(110, 24);
            this.Txt_CodeBank.TabIndex = 8;
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(540, 193);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Text = "شماره حساب";
            // 
            // Txt_ShomareHesab
            // 
            this.Txt_ShomareHesab.Location = new System.Drawing.Point(420, 190);
            this.Txt_ShomareHesab.Name = "Txt_ShomareHesab";
            this.Txt_ShomareHesab.Size = new System.Drawing.Size(110, 24);
            this.Txt_ShomareHesab.TabIndex = 9;
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(330, 193);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Text = "نام صاحب حساب";
            // 
            // Txt_NameHesab
            // 
            this.Txt_NameHesab.Location = new System.Drawing.Point(200, 190);
            this.Txt_NameHesab.Name = "Txt_NameHesab";
            this.Txt_NameHesab.Size = new System.Drawing.Size(110, 24);
            this.Txt_NameHesab.TabIndex = 10;
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(540, 228);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Text = "کد شخص";
            // 
            // Txt_CodeShakhs
            // 
            this.Txt_CodeShakhs.Location = new System.Drawing.Point(420, 225);
            this.Txt_CodeShakhs.Name = "Txt_CodeShakhs";
            this.Txt_CodeShakhs.Size = new System.Drawing.Size(110, 24);
            this.Txt_CodeShakhs.TabIndex = 11;
            this.Txt_CodeShakhs.TextChanged += new System.EventHandler(this.Txt_CodeShakhs_TextChanged);
            // 
            // Lbl_NameShakhs
            // 
            this.Lbl_NameShakhs.Location = new System.Drawing.Point(200, 228);
            this.Lbl_NameShakhs.Name = "Lbl_NameShakhs";
            this.Lbl_NameShakhs.Text = "-";
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(540, 263);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Text = "کد حساب شخص";
            // 
            // Txt_CodeHesabShakhs
            // 
            this.Txt_CodeHesabShakhs.Location = new System.Drawing.Point(420, 260);
            this.Txt_CodeHesabShakhs.Name = "Txt_CodeHesabShakhs";
            this.Txt_CodeHesabShakhs.Size = new System.Drawing.Size(110, 24);
            this.Txt_CodeHesabShakhs.TabIndex = 12;
            this.Txt_CodeHesabShakhs.TextChanged += new System.EventHandler(this.Txt_CodeHesabShakhs_TextChanged);
            // 
            // Lbl_NameHesabShakhs
            // 
            this.Lbl_NameHesabShakhs.Location = new System.Drawing.Point(200, 263);
            this.Lbl_NameHesabShakhs.Name = "Lbl_NameHesabShakhs";
            this.Lbl_NameHesabShakhs.Text = "-";
            // 
            // radLabel15
            // 
            this.radLabel15.Location = new System.Drawing.Point(540, 298);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Text = "کد حساب اسناد";
            // 
            // Txt_CodeHesabSanad
            // 
            this.Txt_CodeHesabSanad.Location = new System.Drawing.Point(420, 295);
            this.Txt_CodeHesabSanad.Name = "Txt_CodeHesabSanad";
            this.Txt_CodeHesabSanad.Size = new System.Drawing.Size(110, 24);
            this.Txt_CodeHesabSanad.TabIndex = 13;
            this.Txt_CodeHesabSanad.TextChanged += new System.EventHandler(this.Txt_CodeHesabSanad_TextChanged);
            // 
            // Lbl_NameHesabSanad
            // 
            this.Lbl_NameHesabSanad.Location = new System.Drawing.Point(200, 298);
            this.Lbl_NameHesabSanad.Name = "Lbl_NameHesabSanad";
            this.Lbl_NameHesabSanad.Text = "-";
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(12, 330);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(150, 30);
            this.Btn_Sabt.TabIndex = 14;
            this.Btn_Sabt.Text = "ثبت سند";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // Add_SanadDaryafti
            // 
            this.ClientSize = new System.Drawing.Size(640, 375);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.Txt_ShomareSanad);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.Txt_TarikhSabt);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.Txt_MablaghChek);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.Txt_DataCheck);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.Txt_SeriChek);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.Txt_CodeChek);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.Txt_SerialChek);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.Txt_Shahrestan);
            this.Controls.Add(this.radLabel9);
            this.Controls.Add(this.Txt_NameBank);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.Txt_CodeBank);
            this.Controls.Add(this.radLabel11);
            this.Controls.Add(this.Txt_ShomareHesab);
            this.Controls.Add(this.radLabel12);
            this.Controls.Add(this.Txt_NameHesab);
            this.Controls.Add(this.radLabel13);
            this.Controls.Add(this.Txt_CodeShakhs);
            this.Controls.Add(this.Lbl_NameShakhs);
            this.Controls.Add(this.radLabel14);
            this.Controls.Add(this.Txt_CodeHesabShakhs);
            this.Controls.Add(this.Lbl_NameHesabShakhs);
            this.Controls.Add(this.radLabel15);
            this.Controls.Add(this.Txt_CodeHesabSanad);
            this.Controls.Add(this.Lbl_NameHesabSanad);
            this.Controls.Add(this.Btn_Sabt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Add_SanadDaryafti";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ثبت سند دریافتی";
            this.Load += new System.EventHandler(this.Add_SanadDaryafti_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
