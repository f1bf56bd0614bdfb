namespace WELSATRA
{
    partial class Add_DastgahPose
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_CodeDastgah;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeDastgah;
        private Telerik.WinControls.UI.RadLabel LBL_NameDastgah;
        private Telerik.WinControls.UI.RadTextBox Txt_NameDastgah;
        private Telerik.WinControls.UI.RadLabel LBL_Serial;
        private Telerik.WinControls.UI.RadTextBox Txt_Serial;
        private Telerik.WinControls.UI.RadLabel LBL_Poshtiban;
        private Telerik.WinControls.UI.RadTextBox Txt_Poshtiban;
        private Telerik.WinControls.UI.RadLabel LBL_Terminal;
        private Telerik.WinControls.UI.RadTextBox Txt_Terminal;
        private Telerik.WinControls.UI.RadLabel LBL_Pazirande;
        private Telerik.WinControls.UI.RadTextBox Txt_Pazirande;
        private Telerik.WinControls.UI.RadLabel LBL_NameBank;
        private Telerik.WinControls.UI.RadTextBox Txt_NameBank;
        private Telerik.WinControls.UI.RadLabel LBL_CodeBank;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeBank;
        private Telerik.WinControls.UI.RadLabel LBL_NameHesab;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab;
        private Telerik.WinControls.UI.RadLabel LBL_CodeMasool;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeMasool;
        private Telerik.WinControls.UI.RadLabel LBL_NameMasool;
        private Telerik.WinControls.UI.RadTextBox Txt_NameMasool;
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
            this.LBL_CodeDastgah = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeDastgah = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameDastgah = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameDastgah = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Serial = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Serial = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Poshtiban = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Poshtiban = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Terminal = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Terminal = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Pazirande = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Pazirande = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameBank = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameBank = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_CodeBank = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeBank = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameHesab = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHesab = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_CodeMasool = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeMasool = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameMasool = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameMasool = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_CodeDastgah
            // 
            this.LBL_CodeDastgah.AutoSize = false;
            this.LBL_CodeDastgah.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_CodeDastgah.Location = new System.Drawing.Point(290, 15);
            this.LBL_CodeDastgah.Name = "LBL_CodeDastgah";
            this.LBL_CodeDastgah.Size = new System.Drawing.Size(120, 20);
            this.LBL_CodeDastgah.Text = "کد دستگاه";
            this.Controls.Add(this.LBL_CodeDastgah);
            // 
            // Txt_CodeDastgah
            // 
            this.Txt_CodeDastgah.Location = new System.Drawing.Point(20, 13);
            this.Txt_CodeDastgah.Name = "Txt_CodeDastgah";
            this.Txt_CodeDastgah.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_CodeDastgah);
            // 
            // LBL_NameDastgah
            // 
            this.LBL_NameDastgah.AutoSize = false;
            this.LBL_NameDastgah.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_NameDastgah.Location = new System.Drawing.Point(290, 47);
            this.LBL_NameDastgah.Name = "LBL_NameDastgah";
            this.LBL_NameDastgah.Size = new System.Drawing.Size(120, 20);
            this.LBL_NameDastgah.Text = "نام دستگاه";
            this.Controls.Add(this.LBL_NameDastgah);
            // 
            // Txt_NameDastgah
            // 
            this.Txt_NameDastgah.Location = new System.Drawing.Point(20, 45);
            this.Txt_NameDastgah.Name = "Txt_NameDastgah";
            this.Txt_NameDastgah.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_NameDastgah);
            // 
            // LBL_Serial
            // 
            this.LBL_Serial.AutoSize = false;
            this.LBL_Serial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Serial.Location = new System.Drawing.Point(290, 79);
            this.LBL_Serial.Name = "LBL_Serial";
            this.LBL_Serial.Size = new System.Drawing.Size(120, 20);
            this.LBL_Serial.Text = "سریال";
            this.Controls.Add(this.LBL_Serial);
            // 
            // Txt_Serial
            // 
            this.Txt_Serial.Location = new System.Drawing.Point(20, 77);
            this.Txt_Serial.Name = "Txt_Serial";
            this.Txt_Serial.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_Serial);
            // 
            // LBL_Poshtiban
            // 
            this.LBL_Poshtiban.AutoSize = false;
            this.LBL_Poshtiban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Poshtiban.Location = new System.Drawing.Point(290, 111);
            this.LBL_Poshtiban.Name = "LBL_Poshtiban";
            this.LBL_Poshtiban.Size = new System.Drawing.Size(120, 20);
            this.LBL_Poshtiban.Text = "پشتیبان";
            this.Controls.Add(this.LBL_Poshtiban);
            // 
            // Txt_Poshtiban
            // 
            this.Txt_Poshtiban.Location = new System.Drawing.Point(20, 109);
            this.Txt_Poshtiban.Name = "Txt_Poshtiban";
            this.Txt_Poshtiban.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_Poshtiban);
            // 
            // LBL_Terminal
            // 
            this.LBL_Terminal.AutoSize = false;
            this.LBL_Terminal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Terminal.Location = new System.Drawing.Point(290, 143);
            this.LBL_Terminal.Name = "LBL_Terminal";
            this.LBL_Terminal.Size = new System.Drawing.Size(120, 20);
            this.LBL_Terminal.Text = "شماره ترمینال";
            this.Controls.Add(this.LBL_Terminal);
            // 
            // Txt_Terminal
            // 
            this.Txt_Terminal.Location = new System.Drawing.Point(20, 141);
            this.Txt_Terminal.Name = "Txt_Terminal";
            this.Txt_Terminal.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_Terminal);
            // 
            // LBL_Pazirande
            // 
            this.LBL_Pazirande.AutoSize = false;
            this.LBL_Pazirande.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Pazirande.Location = new System.Drawing.Point(290, 175);
            this.LBL_Pazirande.Name = "LBL_Pazirande";
            this.LBL_Pazirande.Size = new System.Drawing.Size(120, 20);
            this.LBL_Pazirande.Text = "شماره پذیرنده";
            this.Controls.Add(this.LBL_Pazirande);
            // 
            // Txt_Pazirande
            // 
            this.Txt_Pazirande.Location = new System.Drawing.Point(20, 173);
            this.Txt_Pazirande.Name = "Txt_Pazirande";
            this.Txt_Pazirande.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_Pazirande);
            // 
            // LBL_NameBank
            // 
            this.LBL_NameBank.AutoSize = false;
            this.LBL_NameBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_NameBank.Location = new System.Drawing.Point(290, 207);
            this.LBL_NameBank.Name = "LBL_NameBank";
            this.LBL_NameBank.Size = new System.Drawing.Size(120, 20);
            this.LBL_NameBank.Text = "نام بانک";
            this.Controls.Add(this.LBL_NameBank);
            // 
            // Txt_NameBank
            // 
            this.Txt_NameBank.Location = new System.Drawing.Point(20, 205);
            this.Txt_NameBank.Name = "Txt_NameBank";
            this.Txt_NameBank.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_NameBank);
            // 
            // LBL_CodeBank
            // 
            this.LBL_CodeBank.AutoSize = false;
            this.LBL_CodeBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_CodeBank.Location = new System.Drawing.Point(290, 239);
            this.LBL_CodeBank.Name = "LBL_CodeBank";
            this.LBL_CodeBank.Size = new System.Drawing.Size(120, 20);
            this.LBL_CodeBank.Text = "کد بانک";
            this.Controls.Add(this.LBL_CodeBank);
            // 
            // Txt_CodeBank
            // 
            this.Txt_CodeBank.Location = new System.Drawing.Point(20, 237);
            this.Txt_CodeBank.Name = "Txt_CodeBank";
            this.Txt_CodeBank.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_CodeBank);
            // 
            // LBL_NameHesab
            // 
            this.LBL_NameHesab.AutoSize = false;
            this.LBL_NameHesab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_NameHesab.Location = new System.Drawing.Point(290, 271);
            this.LBL_NameHesab.Name = "LBL_NameHesab";
            this.LBL_NameHesab.Size = new System.Drawing.Size(120, 20);
            this.LBL_NameHesab.Text = "نام حساب";
            this.Controls.Add(this.LBL_NameHesab);
            // 
            // Txt_NameHesab
            // 
            this.Txt_NameHesab.Location = new System.Drawing.Point(20, 269);
            this.Txt_NameHesab.Name = "Txt_NameHesab";
            this.Txt_NameHesab.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_NameHesab);
            // 
            // LBL_CodeMasool
            // 
            this.LBL_CodeMasool.AutoSize = false;
            this.LBL_CodeMasool.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_CodeMasool.Location = new System.Drawing.Point(290, 303);
            this.LBL_CodeMasool.Name = "LBL_CodeMasool";
            this.LBL_CodeMasool.Size = new System.Drawing.Size(120, 20);
            this.LBL_CodeMasool.Text = "کد مسئول";
            this.Controls.Add(this.LBL_CodeMasool);
            // 
            // Txt_CodeMasool
            // 
            this.Txt_CodeMasool.Location = new System.Drawing.Point(20, 301);
            this.Txt_CodeMasool.Name = "Txt_CodeMasool";
            this.Txt_CodeMasool.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_CodeMasool);
            // 
            // LBL_NameMasool
            // 
            this.LBL_NameMasool.AutoSize = false;
            this.LBL_NameMasool.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_NameMasool.Location = new System.Drawing.Point(290, 335);
            this.LBL_NameMasool.Name = "LBL_NameMasool";
            this.LBL_NameMasool.Size = new System.Drawing.Size(120, 20);
            this.LBL_NameMasool.Text = "نام مسئول";
            this.Controls.Add(this.LBL_NameMasool);
            // 
            // Txt_NameMasool
            // 
            this.Txt_NameMasool.Location = new System.Drawing.Point(20, 333);
            this.Txt_NameMasool.Name = "Txt_NameMasool";
            this.Txt_NameMasool.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_NameMasool);
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(20, 372);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(140, 30);
            this.Btn_Sabt.Text = "ثبت دستگاه";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            this.Controls.Add(this.Btn_Sabt);
            // 
            // Add_DastgahPose
            // 
            this.ClientSize = new System.Drawing.Size(420, 417);
            this.Name = "Add_DastgahPose";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف دستگاه کارتخوان";
            this.Load += new System.EventHandler(this.Add_DastgahPose_Load);
            this.ResumeLayout(false);
        }
    }
}
