namespace WELSATRA
{
    partial class AddMasoolPakhsh
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_Code;
        private Telerik.WinControls.UI.RadTextBox Txt_Code;
        private Telerik.WinControls.UI.RadLabel LBL_Name;
        private Telerik.WinControls.UI.RadTextBox Txt_Name;
        private Telerik.WinControls.UI.RadLabel LBL_Mobile;
        private Telerik.WinControls.UI.RadTextBox Txt_Mobile;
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
            this.LBL_Code = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Code = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Name = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Name = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Mobile = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Mobile = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_Code
            // 
            this.LBL_Code.Location = new System.Drawing.Point(290, 23);
            this.LBL_Code.Name = "LBL_Code";
            this.LBL_Code.Text = "کد مسئول پخش";
            // 
            // Txt_Code
            // 
            this.Txt_Code.Location = new System.Drawing.Point(40, 20);
            this.Txt_Code.Name = "Txt_Code";
            this.Txt_Code.ReadOnly = true;
            this.Txt_Code.Size = new System.Drawing.Size(240, 24);
            this.Txt_Code.TabIndex = 0;
            // 
            // LBL_Name
            // 
            this.LBL_Name.Location = new System.Drawing.Point(290, 58);
            this.LBL_Name.Name = "LBL_Name";
            this.LBL_Name.Text = "نام مسئول پخش";
            // 
            // Txt_Name
            // 
            this.Txt_Name.Location = new System.Drawing.Point(40, 55);
            this.Txt_Name.Name = "Txt_Name";
            this.Txt_Name.Size = new System.Drawing.Size(240, 24);
            this.Txt_Name.TabIndex = 1;
            // 
            // LBL_Mobile
            // 
            this.LBL_Mobile.Location = new System.Drawing.Point(290, 93);
            this.LBL_Mobile.Name = "LBL_Mobile";
            this.LBL_Mobile.Text = "شماره موبایل";
            // 
            // Txt_Mobile
            // 
            this.Txt_Mobile.Location = new System.Drawing.Point(40, 90);
            this.Txt_Mobile.Name = "Txt_Mobile";
            this.Txt_Mobile.Size = new System.Drawing.Size(240, 24);
            this.Txt_Mobile.TabIndex = 2;
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(130, 130);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(120, 30);
            this.Btn_Sabt.TabIndex = 3;
            this.Btn_Sabt.Text = "ثبت";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // AddMasoolPakhsh
            // 
            this.ClientSize = new System.Drawing.Size(400, 180);
            this.Controls.Add(this.LBL_Code);
            this.Controls.Add(this.Txt_Code);
            this.Controls.Add(this.LBL_Name);
            this.Controls.Add(this.Txt_Name);
            this.Controls.Add(this.LBL_Mobile);
            this.Controls.Add(this.Txt_Mobile);
            this.Controls.Add(this.Btn_Sabt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddMasoolPakhsh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مسئول پخش";
            this.Load += new System.EventHandler(this.AddMasoolPakhsh_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
