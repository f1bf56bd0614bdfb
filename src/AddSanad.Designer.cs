namespace WELSATRA
{
    partial class AddSanad
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareSanad;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private BPersianCalender.BPersianCalenderTextBox Txt_Tarikh;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox Txt_Sharh;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab;
        private Telerik.WinControls.UI.RadLabel Lbl_NameHesab;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox Txt_Bedehi;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox Txt_Bestankari;
        private Telerik.WinControls.UI.RadButton Btn_AddSatr;
        private Telerik.WinControls.UI.RadGridView GV_Sanad;
        private Telerik.WinControls.UI.RadButton Btn_HazfSatr;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel Lbl_JameBedehi;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel Lbl_JameBestankari;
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
            this.Txt_Tarikh = new BPersianCalender.BPersianCalenderTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Sharh = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab = new Telerik.WinControls.UI.RadTextBox();
            this.Lbl_NameHesab = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Bedehi = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Bestankari = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_AddSatr = new Telerik.WinControls.UI.RadButton();
            this.GV_Sanad = new Telerik.WinControls.UI.RadGridView();
            this.Btn_HazfSatr = new Telerik.WinControls.UI.RadButton();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_JameBedehi = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_JameBestankari = new Telerik.WinControls.UI.RadLabel();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox1.SuspendLayout();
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
            this.radLabel2.Text = "تاریخ سند";
            // 
            // Txt_Tarikh
            // 
            this.Txt_Tarikh.Location = new System.Drawing.Point(200, 15);
            this.Txt_Tarikh.Name = "Txt_Tarikh";
            this.Txt_Tarikh.Size = new System.Drawing.Size(120, 24);
            this.Txt_Tarikh.TabIndex = 0;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(540, 53);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "شرح سند";
            // 
            // Txt_Sharh
            // 
            this.Txt_Sharh.Location = new System.Drawing.Point(12, 50);
            this.Txt_Sharh.Name = "Txt_Sharh";
            this.Txt_Sharh.Size = new System.Drawing.Size(518, 24);
            this.Txt_Sharh.TabIndex = 1;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Controls.Add(this.Txt_CodeHesab);
            this.radGroupBox1.Controls.Add(this.Lbl_NameHesab);
            this.radGroupBox1.Controls.Add(this.radLabel5);
            this.radGroupBox1.Controls.Add(this.Txt_Bedehi);
            this.radGroupBox1.Controls.Add(this.radLabel6);
            this.radGroupBox1.Controls.Add(this.Txt_Bestankari);
            this.radGroupBox1.Controls.Add(this.Btn_AddSatr);
            this.radGroupBox1.Location = new System.Drawing.Point(12, 85);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(610, 90);
            this.radGroupBox1.Text = "ردیف جدید";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(528, 25);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "کد حساب";
            // 
            // Txt_CodeHesab
            // 
            this.Txt_CodeHesab.Location = new System.Drawing.Point(408, 22);
            this.Txt_CodeHesab.Name = "Txt_CodeHesab";
            this.Txt_CodeHesab.Size = new System.Drawing.Size(110, 24);
            this.Txt_CodeHesab.TabIndex = 2;
            this.Txt_CodeHesab.TextChanged += new System.EventHandler(this.Txt_CodeHesab_TextChanged);
            // 
            // Lbl_NameHesab
            // 
            this.Lbl_NameHesab.Location = new System.Drawing.Point(200, 25);
            this.Lbl_NameHesab.Name = "Lbl_NameHesab";
            this.Lbl_NameHesab.Text = "-";
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(528, 57);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Text = "بدهکار";
            // 
            // Txt_Bedehi
            // 
            this.Txt_Bedehi.Location = new System.Drawing.Point(408, 54);
            this.Txt_Bedehi.Name = "Txt_Bedehi";
            this.Txt_Bedehi.Size = new System.Drawing.Size(110, 24);
            this.Txt_Bedehi.TabIndex = 3;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(330, 57);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "بستانکار";
            // 
            // Txt_Bestankari
            // 
            this.Txt_Bestankari.Location = new System.Drawing.Point(200, 54);
            this.Txt_Bestankari.Name = "Txt_Bestankari";
            this.Txt_Bestankari.Size = new System.Drawing.Size(120, 24);
            this.Txt_Bestankari.TabIndex = 4;
            // 
            // Btn_AddSatr
            // 
            this.Btn_AddSatr.Location = new System.Drawing.Point(15, 52);
            this.Btn_AddSatr.Name = "Btn_AddSatr";
            this.Btn_AddSatr.Size = new System.Drawing.Size(150, 28);
            this.Btn_AddSatr.TabIndex = 5;
            this.Btn_AddSatr.Text = "افزودن ردیف";
            this.Btn_AddSatr.Click += new System.EventHandler(this.Btn_AddSatr_Click);
            // 
            // GV_Sanad
            // 
            this.GV_Sanad.Location = new System.Drawing.Point(12, 185);
            this.GV_Sanad.Name = "GV_Sanad";
            this.GV_Sanad.ReadOnly = true;
            this.GV_Sanad.Size = new System.Drawing.Size(610, 220);
            // 
            // Btn_HazfSatr
            // 
            this.Btn_HazfSatr.Location = new System.Drawing.Point(12, 415);
            this.Btn_HazfSatr.Name = "Btn_HazfSatr";
            this.Btn_HazfSatr.Size = new System.Drawing.Size(150, 28);
            this.Btn_HazfSatr.Text = "حذف ردیف انتخاب شده";
            this.Btn_HazfSatr.Click += new System.EventHandler(this.Btn_HazfSatr_Click);
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(540, 420);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Text = "جمع بدهکار";
            // 
            // Lbl_JameBedehi
            // 
            this.Lbl_JameBedehi.Location = new System.Drawing.Point(440, 420);
            this.Lbl_JameBedehi.Name = "Lbl_JameBedehi";
            this.Lbl_JameBedehi.Text = "0";
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(340, 420);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "جمع بستانکار";
            // 
            // Lbl_JameBestankari
            // 
            this.Lbl_JameBestankari.Location = new System.Drawing.Point(240, 420);
            this.Lbl_JameBestankari.Name = "Lbl_JameBestankari";
            this.Lbl_JameBestankari.Text = "0";
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(12, 455);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(150, 30);
            this.Btn_Sabt.TabIndex = 6;
            this.Btn_Sabt.Text = "ثبت سند";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // AddSanad
            // 
            this.ClientSize = new System.Drawing.Size(640, 500);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.Txt_ShomareSanad);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.Txt_Tarikh);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.Txt_Sharh);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.GV_Sanad);
            this.Controls.Add(this.Btn_HazfSatr);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.Lbl_JameBedehi);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.Lbl_JameBestankari);
            this.Controls.Add(this.Btn_Sabt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddSanad";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ثبت سند حسابداری";
            this.Load += new System.EventHandler(this.AddSanad_Load);
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
