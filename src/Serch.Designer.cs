namespace WELSATRA
{
    partial class Serch
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeChek;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareSanad;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private BPersianCalender.BPersianCalenderTextBox Txt_AzTarikh;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private BPersianCalender.BPersianCalenderTextBox Txt_TaTarikh;
        private Telerik.WinControls.UI.RadButton Btn_Serch;
        private Telerik.WinControls.UI.RadGridView GV_Serch;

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
            this.Txt_CodeChek = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareSanad = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_AzTarikh = new BPersianCalender.BPersianCalenderTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TaTarikh = new BPersianCalender.BPersianCalenderTextBox();
            this.Btn_Serch = new Telerik.WinControls.UI.RadButton();
            this.GV_Serch = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(540, 18);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "شماره چک";
            // 
            // Txt_CodeChek
            // 
            this.Txt_CodeChek.Location = new System.Drawing.Point(420, 15);
            this.Txt_CodeChek.Name = "Txt_CodeChek";
            this.Txt_CodeChek.Size = new System.Drawing.Size(110, 24);
            this.Txt_CodeChek.TabIndex = 0;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(330, 18);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "شماره سند";
            // 
            // Txt_ShomareSanad
            // 
            this.Txt_ShomareSanad.Location = new System.Drawing.Point(200, 15);
            this.Txt_ShomareSanad.Name = "Txt_ShomareSanad";
            this.Txt_ShomareSanad.Size = new System.Drawing.Size(120, 24);
            this.Txt_ShomareSanad.TabIndex = 1;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(540, 53);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "از تاریخ";
            // 
            // Txt_AzTarikh
            // 
            this.Txt_AzTarikh.Location = new System.Drawing.Point(420, 50);
            this.Txt_AzTarikh.Name = "Txt_AzTarikh";
            this.Txt_AzTarikh.Size = new System.Drawing.Size(110, 24);
            this.Txt_AzTarikh.TabIndex = 2;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(330, 53);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "تا تاریخ";
            // 
            // Txt_TaTarikh
            // 
            this.Txt_TaTarikh.Location = new System.Drawing.Point(200, 50);
            this.Txt_TaTarikh.Name = "Txt_TaTarikh";
            this.Txt_TaTarikh.Size = new System.Drawing.Size(120, 24);
            this.Txt_TaTarikh.TabIndex = 3;
            // 
            // Btn_Serch
            // 
            this.Btn_Serch.Location = new System.Drawing.Point(12, 47);
            this.Btn_Serch.Name = "Btn_Serch";
            this.Btn_Serch.Size = new System.Drawing.Size(150, 30);
            this.Btn_Serch.TabIndex = 4;
            this.Btn_Serch.Text = "جستجو";
            this.Btn_Serch.Click += new System.EventHandler(this.Btn_Serch_Click);
            // 
            // GV_Serch
            // 
            this.GV_Serch.Location = new System.Drawing.Point(12, 90);
            this.GV_Serch.Name = "GV_Serch";
            this.GV_Serch.ReadOnly = true;
            this.GV_Serch.Size = new System.Drawing.Size(760, 330);
            // 
            // Serch
            // 
            this.ClientSize = new System.Drawing.Size(784, 435);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.Txt_CodeChek);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.Txt_ShomareSanad);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.Txt_AzTarikh);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.Txt_TaTarikh);
            this.Controls.Add(this.Btn_Serch);
            this.Controls.Add(this.GV_Serch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Serch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "جستجوی اسناد";
            this.Load += new System.EventHandler(this.Serch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
