namespace WELSATRA
{
    partial class AddUser
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_NameShakhs;
        private Telerik.WinControls.UI.RadTextBox Txt_NameShakhs;
        private Telerik.WinControls.UI.RadLabel LBL_UserName;
        private Telerik.WinControls.UI.RadTextBox Txt_UserName;
        private Telerik.WinControls.UI.RadLabel LBL_Password;
        private Telerik.WinControls.UI.RadTextBox Txt_Password;
        private Telerik.WinControls.UI.RadLabel LBL_NoeKarbar;
        private Telerik.WinControls.UI.RadDropDownList Txt_NoeKarbar;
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
            this.LBL_NameShakhs = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameShakhs = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_UserName = new Telerik.WinControls.UI.RadLabel();
            this.Txt_UserName = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Password = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Password = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NoeKarbar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NoeKarbar = new Telerik.WinControls.UI.RadDropDownList();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_NameShakhs
            // 
            this.LBL_NameShakhs.Location = new System.Drawing.Point(290, 23);
            this.LBL_NameShakhs.Name = "LBL_NameShakhs";
            this.LBL_NameShakhs.Text = "نام و نام خانوادگی";
            // 
            // Txt_NameShakhs
            // 
            this.Txt_NameShakhs.Location = new System.Drawing.Point(40, 20);
            this.Txt_NameShakhs.Name = "Txt_NameShakhs";
            this.Txt_NameShakhs.Size = new System.Drawing.Size(240, 24);
            this.Txt_NameShakhs.TabIndex = 0;
            // 
            // LBL_UserName
            // 
            this.LBL_UserName.Location = new System.Drawing.Point(290, 58);
            this.LBL_UserName.Name = "LBL_UserName";
            this.LBL_UserName.Text = "نام کاربری";
            // 
            // Txt_UserName
            // 
            this.Txt_UserName.Location = new System.Drawing.Point(40, 55);
            this.Txt_UserName.Name = "Txt_UserName";
            this.Txt_UserName.Size = new System.Drawing.Size(240, 24);
            this.Txt_UserName.TabIndex = 1;
            // 
            // LBL_Password
            // 
            this.LBL_Password.Location = new System.Drawing.Point(290, 93);
            this.LBL_Password.Name = "LBL_Password";
            this.LBL_Password.Text = "رمز عبور";
            // 
            // Txt_Password
            // 
            this.Txt_Password.Location = new System.Drawing.Point(40, 90);
            this.Txt_Password.Name = "Txt_Password";
            this.Txt_Password.PasswordChar = '*';
            this.Txt_Password.Size = new System.Drawing.Size(240, 24);
            this.Txt_Password.TabIndex = 2;
            // 
            // LBL_NoeKarbar
            // 
            this.LBL_NoeKarbar.Location = new System.Drawing.Point(290, 128);
            this.LBL_NoeKarbar.Name = "LBL_NoeKarbar";
            this.LBL_NoeKarbar.Text = "نوع کاربر";
            // 
            // Txt_NoeKarbar
            // 
            this.Txt_NoeKarbar.Items.Add("کاربر عادی");
            this.Txt_NoeKarbar.Items.Add("مدیر");
            this.Txt_NoeKarbar.Location = new System.Drawing.Point(40, 125);
            this.Txt_NoeKarbar.Name = "Txt_NoeKarbar";
            this.Txt_NoeKarbar.Size = new System.Drawing.Size(240, 24);
            this.Txt_NoeKarbar.TabIndex = 3;
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(40, 165);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(240, 30);
            this.Btn_Sabt.TabIndex = 4;
            this.Btn_Sabt.Text = "ثبت اطلاعات کاربر";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // AddUser
            // 
            this.ClientSize = new System.Drawing.Size(420, 215);
            this.Controls.Add(this.LBL_NameShakhs);
            this.Controls.Add(this.Txt_NameShakhs);
            this.Controls.Add(this.LBL_UserName);
            this.Controls.Add(this.Txt_UserName);
            this.Controls.Add(this.LBL_Password);
            this.Controls.Add(this.Txt_Password);
            this.Controls.Add(this.LBL_NoeKarbar);
            this.Controls.Add(this.Txt_NoeKarbar);
            this.Controls.Add(this.Btn_Sabt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.Name = "AddUser";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.AddUser_Load);
            this.ResumeLayout(false);
        }
    }
}
