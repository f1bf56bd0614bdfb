namespace WELSATRA
{
    partial class TarifeBank
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeBank;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeBank;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NameBank;
        private Telerik.WinControls.UI.RadTextBox Txt_NameBank;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_ShomareHesab;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareHesab;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_SahebHesab;
        private Telerik.WinControls.UI.RadTextBox Txt_SahebHesab;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_NoeHesab;
        private Telerik.WinControls.UI.RadTextBox Txt_NoeHesab;
        private Telerik.WinControls.UI.RadLabel LBL_Txt_CodeEtesalHesab;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeEtesalHesab;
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
            this.LBL_Txt_CodeBank = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeBank = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NameBank = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameBank = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_ShomareHesab = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareHesab = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_SahebHesab = new Telerik.WinControls.UI.RadLabel();
            this.Txt_SahebHesab = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_NoeHesab = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NoeHesab = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Txt_CodeEtesalHesab = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeEtesalHesab = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_Txt_CodeBank
            // 
            this.LBL_Txt_CodeBank.Location = new System.Drawing.Point(250, 18);
            this.LBL_Txt_CodeBank.Name = "LBL_Txt_CodeBank";
            this.LBL_Txt_CodeBank.Text = "کد بانک";
            // 
            // Txt_CodeBank
            // 
            this.Txt_CodeBank.Location = new System.Drawing.Point(20, 15);
            this.Txt_CodeBank.Name = "Txt_CodeBank";
            this.Txt_CodeBank.ReadOnly = true;
            this.Txt_CodeBank.Size = new System.Drawing.Size(220, 24);
            this.Txt_CodeBank.TabIndex = 0;
            // 
            // LBL_Txt_NameBank
            // 
            this.LBL_Txt_NameBank.Location = new System.Drawing.Point(250, 52);
            this.LBL_Txt_NameBank.Name = "LBL_Txt_NameBank";
            this.LBL_Txt_NameBank.Text = "نام بانک";
            // 
            // Txt_NameBank
            // 
            this.Txt_NameBank.Location = new System.Drawing.Point(20, 49);
            this.Txt_NameBank.Name = "Txt_NameBank";
            this.Txt_NameBank.Size = new System.Drawing.Size(220, 24);
            this.Txt_NameBank.TabIndex = 1;
            // 
            // LBL_Txt_ShomareHesab
            // 
            this.LBL_Txt_ShomareHesab.Location = new System.Drawing.Point(250, 86);
            this.LBL_Txt_ShomareHesab.Name = "LBL_Txt_ShomareHesab";
            this.LBL_Txt_ShomareHesab.Text = "شماره حساب";
            // 
            // Txt_ShomareHesab
            // 
            this.Txt_ShomareHesab.Location = new System.Drawing.Point(20, 83);
            this.Txt_ShomareHesab.Name = "Txt_ShomareHesab";
            this.Txt_ShomareHesab.Size = new System.Drawing.Size(220, 24);
            this.Txt_ShomareHesab.TabIndex = 2;
            // 
            // LBL_Txt_SahebHesab
            // 
            this.LBL_Txt_SahebHesab.Location = new System.Drawing.Point(250, 120);
            this.LBL_Txt_SahebHesab.Name = "LBL_Txt_SahebHesab";
            this.LBL_Txt_SahebHesab.Text = "صاحب حساب";
            // 
            // Txt_SahebHesab
            // 
            this.Txt_SahebHesab.Location = new System.Drawing.Point(20, 117);
            this.Txt_SahebHesab.Name = "Txt_SahebHesab";
            this.Txt_SahebHesab.Size = new System.Drawing.Size(220, 24);
            this.Txt_SahebHesab.TabIndex = 3;
            // 
            // LBL_Txt_NoeHesab
            // 
            this.LBL_Txt_NoeHesab.Location = new System.Drawing.Point(250, 154);
            this.LBL_Txt_NoeHesab.Name = "LBL_Txt_NoeHesab";
            this.LBL_Txt_NoeHesab.Text = "نوع حساب";
            // 
            // Txt_NoeHesab
            // 
            this.Txt_NoeHesab.Location = new System.Drawing.Point(20, 151);
            this.Txt_NoeHesab.Name = "Txt_NoeHesab";
            this.Txt_NoeHesab.Size = new System.Drawing.Size(220, 24);
            this.Txt_NoeHesab.TabIndex = 4;
            // 
            // LBL_Txt_CodeEtesalHesab
            // 
            this.LBL_Txt_CodeEtesalHesab.Location = new System.Drawing.Point(250, 188);
            this.LBL_Txt_CodeEtesalHesab.Name = "LBL_Txt_CodeEtesalHesab";
            this.LBL_Txt_CodeEtesalHesab.Text = "کد حساب متصل";
            // 
            // Txt_CodeEtesalHesab
            // 
            this.Txt_CodeEtesalHesab.Location = new System.Drawing.Point(20, 185);
            this.Txt_CodeEtesalHesab.Name = "Txt_CodeEtesalHesab";
            this.Txt_CodeEtesalHesab.Size = new System.Drawing.Size(220, 24);
            this.Txt_CodeEtesalHesab.TabIndex = 5;
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(120, 225);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(124, 30);
            this.Btn_Sabt.TabIndex = 6;
            this.Btn_Sabt.Text = "ثبت بانک";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // TarifeBank
            // 
            this.AcceptButton = this.Btn_Sabt;
            this.ClientSize = new System.Drawing.Size(364, 269);
            this.Controls.Add(this.LBL_Txt_CodeBank);
            this.Controls.Add(this.Txt_CodeBank);
            this.Controls.Add(this.LBL_Txt_NameBank);
            this.Controls.Add(this.Txt_NameBank);
            this.Controls.Add(this.LBL_Txt_ShomareHesab);
            this.Controls.Add(this.Txt_ShomareHesab);
            this.Controls.Add(this.LBL_Txt_SahebHesab);
            this.Controls.Add(this.Txt_SahebHesab);
            this.Controls.Add(this.LBL_Txt_NoeHesab);
            this.Controls.Add(this.Txt_NoeHesab);
            this.Controls.Add(this.LBL_Txt_CodeEtesalHesab);
            this.Controls.Add(this.Txt_CodeEtesalHesab);
            this.Controls.Add(this.Btn_Sabt);
            this.Name = "TarifeBank";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تعریف بانک";
            this.Load += new System.EventHandler(this.TarifeBank_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
