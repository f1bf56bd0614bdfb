namespace WELSATRA
{
    partial class Login
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox Txt_UserName;
        private Telerik.WinControls.UI.RadTextBox Txt_Password;
        private Telerik.WinControls.UI.RadButton Btn_Login;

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
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_UserName = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_Password = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Login = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(220, 24);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "نام کاربری";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(220, 64);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "رمز عبور";
            // 
            // Txt_UserName
            // 
            this.Txt_UserName.Location = new System.Drawing.Point(20, 20);
            this.Txt_UserName.Name = "Txt_UserName";
            this.Txt_UserName.Size = new System.Drawing.Size(190, 24);
            this.Txt_UserName.TabIndex = 0;
            // 
            // Txt_Password
            // 
            this.Txt_Password.Location = new System.Drawing.Point(20, 60);
            this.Txt_Password.Name = "Txt_Password";
            this.Txt_Password.PasswordChar = '*';
            this.Txt_Password.Size = new System.Drawing.Size(190, 24);
            this.Txt_Password.TabIndex = 1;
            // 
            // Btn_Login
            // 
            this.Btn_Login.Location = new System.Drawing.Point(20, 100);
            this.Btn_Login.Name = "Btn_Login";
            this.Btn_Login.Size = new System.Drawing.Size(190, 30);
            this.Btn_Login.TabIndex = 2;
            this.Btn_Login.Text = "ورود";
            this.Btn_Login.Click += new System.EventHandler(this.Btn_Login_Click);
            // 
            // Login
            // 
            this.AcceptButton = this.Btn_Login;
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.Txt_UserName);
            this.Controls.Add(this.Txt_Password);
            this.Controls.Add(this.Btn_Login);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Login";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ورود به سیستم";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
