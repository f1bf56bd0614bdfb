namespace WELSATRA
{
    partial class AddGroupKala
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_Titr;
        private Telerik.WinControls.UI.RadLabel LBL_CodeGroup;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeGroup;
        private Telerik.WinControls.UI.RadLabel LBL_NameGroup;
        private Telerik.WinControls.UI.RadTextBox Txt_NameGroup;
        private Telerik.WinControls.UI.RadLabel LBL_Anbar;
        private Telerik.WinControls.UI.RadDropDownList Txt_Anbar;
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
            this.LBL_Titr = new Telerik.WinControls.UI.RadLabel();
            this.LBL_CodeGroup = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeGroup = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameGroup = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameGroup = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Anbar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Anbar = new Telerik.WinControls.UI.RadDropDownList();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_Titr
            // 
            this.LBL_Titr.Location = new System.Drawing.Point(120, 12);
            this.LBL_Titr.Name = "LBL_Titr";
            this.LBL_Titr.Text = "-";
            // 
            // LBL_CodeGroup
            // 
            this.LBL_CodeGroup.Location = new System.Drawing.Point(300, 50);
            this.LBL_CodeGroup.Name = "LBL_CodeGroup";
            this.LBL_CodeGroup.Text = "کد گروه";
            // 
            // Txt_CodeGroup
            // 
            this.Txt_CodeGroup.Location = new System.Drawing.Point(80, 47);
            this.Txt_CodeGroup.Name = "Txt_CodeGroup";
            this.Txt_CodeGroup.Size = new System.Drawing.Size(200, 24);
            this.Txt_CodeGroup.TabIndex = 0;
            // 
            // LBL_NameGroup
            // 
            this.LBL_NameGroup.Location = new System.Drawing.Point(300, 85);
            this.LBL_NameGroup.Name = "LBL_NameGroup";
            this.LBL_NameGroup.Text = "نام گروه";
            // 
            // Txt_NameGroup
            // 
            this.Txt_NameGroup.Location = new System.Drawing.Point(80, 82);
            this.Txt_NameGroup.Name = "Txt_NameGroup";
            this.Txt_NameGroup.Size = new System.Drawing.Size(200, 24);
            this.Txt_NameGroup.TabIndex = 1;
            // 
            // LBL_Anbar
            // 
            this.LBL_Anbar.Location = new System.Drawing.Point(300, 120);
            this.LBL_Anbar.Name = "LBL_Anbar";
            this.LBL_Anbar.Text = "انبار";
            // 
            // Txt_Anbar
            // 
            this.Txt_Anbar.Location = new System.Drawing.Point(80, 117);
            this.Txt_Anbar.Name = "Txt_Anbar";
            this.Txt_Anbar.Size = new System.Drawing.Size(200, 24);
            this.Txt_Anbar.TabIndex = 2;
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(130, 157);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(120, 30);
            this.Btn_Sabt.TabIndex = 3;
            this.Btn_Sabt.Text = "ثبت";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // AddGroupKala
            // 
            this.ClientSize = new System.Drawing.Size(384, 205);
            this.Controls.Add(this.LBL_Titr);
            this.Controls.Add(this.LBL_CodeGroup);
            this.Controls.Add(this.Txt_CodeGroup);
            this.Controls.Add(this.LBL_NameGroup);
            this.Controls.Add(this.Txt_NameGroup);
            this.Controls.Add(this.LBL_Anbar);
            this.Controls.Add(this.Txt_Anbar);
            this.Controls.Add(this.Btn_Sabt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddGroupKala";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گروه کالایی";
            this.Load += new System.EventHandler(this.AddGroupKala_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
