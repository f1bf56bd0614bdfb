namespace WELSATRA
{
    partial class Tarif_Sandoogh
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_CodeSandoogh;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeSandoogh;
        private Telerik.WinControls.UI.RadLabel LBL_NameSandoogh;
        private Telerik.WinControls.UI.RadTextBox Txt_NameSandoogh;
        private Telerik.WinControls.UI.RadLabel LBL_SandooghDar;
        private Telerik.WinControls.UI.RadTextBox Txt_SandooghDar;
        private Telerik.WinControls.UI.RadLabel LBL_CodeSandooghDar;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeSandooghDar;
        private Telerik.WinControls.UI.RadLabel LBL_CodeHesab;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab;
        private Telerik.WinControls.UI.RadLabel LBL_NameHesab;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab;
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
            this.LBL_CodeSandoogh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeSandoogh = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameSandoogh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameSandoogh = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_SandooghDar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_SandooghDar = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_CodeSandooghDar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeSandooghDar = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_CodeHesab = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameHesab = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHesab = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_CodeSandoogh
            // 
            this.LBL_CodeSandoogh.AutoSize = false;
            this.LBL_CodeSandoogh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_CodeSandoogh.Location = new System.Drawing.Point(290, 15);
            this.LBL_CodeSandoogh.Name = "LBL_CodeSandoogh";
            this.LBL_CodeSandoogh.Size = new System.Drawing.Size(120, 20);
            this.LBL_CodeSandoogh.Text = "کد صندوق";
            this.Controls.Add(this.LBL_CodeSandoogh);
            // 
            // Txt_CodeSandoogh
            // 
            this.Txt_CodeSandoogh.Location = new System.Drawing.Point(20, 13);
            this.Txt_CodeSandoogh.Name = "Txt_CodeSandoogh";
            this.Txt_CodeSandoogh.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_CodeSandoogh);
            // 
            // LBL_NameSandoogh
            // 
            this.LBL_NameSandoogh.AutoSize = false;
            this.LBL_NameSandoogh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_NameSandoogh.Location = new System.Drawing.Point(290, 47);
            this.LBL_NameSandoogh.Name = "LBL_NameSandoogh";
            this.LBL_NameSandoogh.Size = new System.Drawing.Size(120, 20);
            this.LBL_NameSandoogh.Text = "نام صندوق";
            this.Controls.Add(this.LBL_NameSandoogh);
            // 
            // Txt_NameSandoogh
            // 
            this.Txt_NameSandoogh.Location = new System.Drawing.Point(20, 45);
            this.Txt_NameSandoogh.Name = "Txt_NameSandoogh";
            this.Txt_NameSandoogh.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_NameSandoogh);
            // 
            // LBL_SandooghDar
            // 
            this.LBL_SandooghDar.AutoSize = false;
            this.LBL_SandooghDar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_SandooghDar.Location = new System.Drawing.Point(290, 79);
            this.LBL_SandooghDar.Name = "LBL_SandooghDar";
            this.LBL_SandooghDar.Size = new System.Drawing.Size(120, 20);
            this.LBL_SandooghDar.Text = "صندوقدار";
            this.Controls.Add(this.LBL_SandooghDar);
            // 
            // Txt_SandooghDar
            // 
            this.Txt_SandooghDar.Location = new System.Drawing.Point(20, 77);
            this.Txt_SandooghDar.Name = "Txt_SandooghDar";
            this.Txt_SandooghDar.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_SandooghDar);
            // 
            // LBL_CodeSandooghDar
            // 
            this.LBL_CodeSandooghDar.AutoSize = false;
            this.LBL_CodeSandooghDar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_CodeSandooghDar.Location = new System.Drawing.Point(290, 111);
            this.LBL_CodeSandooghDar.Name = "LBL_CodeSandooghDar";
            this.LBL_CodeSandooghDar.Size = new System.Drawing.Size(120, 20);
            this.LBL_CodeSandooghDar.Text = "کد صندوقدار";
            this.Controls.Add(this.LBL_CodeSandooghDar);
            // 
            // Txt_CodeSandooghDar
            // 
            this.Txt_CodeSandooghDar.Location = new System.Drawing.Point(20, 109);
            this.Txt_CodeSandooghDar.Name = "Txt_CodeSandooghDar";
            this.Txt_CodeSandooghDar.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_CodeSandooghDar);
            // 
            // LBL_CodeHesab
            // 
            this.LBL_CodeHesab.AutoSize = false;
            this.LBL_CodeHesab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_CodeHesab.Location = new System.Drawing.Point(290, 143);
            this.LBL_CodeHesab.Name = "LBL_CodeHesab";
            this.LBL_CodeHesab.Size = new System.Drawing.Size(120, 20);
            this.LBL_CodeHesab.Text = "کد حساب";
            this.Controls.Add(this.LBL_CodeHesab);
            // 
            // Txt_CodeHesab
            // 
            this.Txt_CodeHesab.Location = new System.Drawing.Point(20, 141);
            this.Txt_CodeHesab.Name = "Txt_CodeHesab";
            this.Txt_CodeHesab.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_CodeHesab);
            // 
            // LBL_NameHesab
            // 
            this.LBL_NameHesab.AutoSize = false;
            this.LBL_NameHesab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_NameHesab.Location = new System.Drawing.Point(290, 175);
            this.LBL_NameHesab.Name = "LBL_NameHesab";
            this.LBL_NameHesab.Size = new System.Drawing.Size(120, 20);
            this.LBL_NameHesab.Text = "نام حساب";
            this.Controls.Add(this.LBL_NameHesab);
            // 
            // Txt_NameHesab
            // 
            this.Txt_NameHesab.Location = new System.Drawing.Point(20, 173);
            this.Txt_NameHesab.Name = "Txt_NameHesab";
            this.Txt_NameHesab.Size = new System.Drawing.Size(260, 24);
            this.Controls.Add(this.Txt_NameHesab);
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(20, 212);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(140, 30);
            this.Btn_Sabt.Text = "ثبت صندوق";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            this.Controls.Add(this.Btn_Sabt);
            // 
            // Tarif_Sandoogh
            // 
            this.ClientSize = new System.Drawing.Size(420, 257);
            this.Name = "Tarif_Sandoogh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف صندوق";
            this.Load += new System.EventHandler(this.Tarif_Sandoogh_Load);
            this.ResumeLayout(false);
        }
    }
}
