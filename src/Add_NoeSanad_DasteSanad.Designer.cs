namespace WELSATRA
{
    partial class Add_NoeSanad_DasteSanad
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_Titr1;
        private Telerik.WinControls.UI.RadTextBox Txt_Name;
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
            this.LBL_Titr1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Name = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_Titr1
            // 
            this.LBL_Titr1.Location = new System.Drawing.Point(290, 20);
            this.LBL_Titr1.Name = "LBL_Titr1";
            this.LBL_Titr1.Size = new System.Drawing.Size(80, 24);
            this.LBL_Titr1.Text = "نوع سند :";
            // 
            // Txt_Name
            // 
            this.Txt_Name.Location = new System.Drawing.Point(20, 20);
            this.Txt_Name.Name = "Txt_Name";
            this.Txt_Name.Size = new System.Drawing.Size(260, 24);
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(20, 60);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(100, 28);
            this.Btn_Sabt.Text = "ثبت";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // Add_NoeSanad_DasteSanad
            // 
            this.ClientSize = new System.Drawing.Size(390, 105);
            this.Controls.Add(this.LBL_Titr1);
            this.Controls.Add(this.Txt_Name);
            this.Controls.Add(this.Btn_Sabt);
            this.Name = "Add_NoeSanad_DasteSanad";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تعریف نوع سند";
            this.Load += new System.EventHandler(this.Add_NoeSanad_DasteSanad_Load);
            this.ResumeLayout(false);
        }
    }
}
