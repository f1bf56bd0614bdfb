namespace WELSATRA
{
    partial class AddElat
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox List_Elat;
        private Telerik.WinControls.UI.RadLabel LBL_Elat;
        private Telerik.WinControls.UI.RadTextBox Txt_Elat;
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
            this.List_Elat = new System.Windows.Forms.ListBox();
            this.LBL_Elat = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Elat = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // List_Elat: the reasons kept
            // 
            this.List_Elat.Location = new System.Drawing.Point(12, 12);
            this.List_Elat.Name = "List_Elat";
            this.List_Elat.Size = new System.Drawing.Size(360, 150);
            this.List_Elat.SelectedIndexChanged += new System.EventHandler(this.List_Elat_SelectedIndexChanged);
            // 
            // LBL_Elat, Txt_Elat, Btn_Sabt
            // 
            this.LBL_Elat.Location = new System.Drawing.Point(300, 175);
            this.LBL_Elat.Name = "LBL_Elat";
            this.LBL_Elat.Text = "علت برگشت";
            this.Txt_Elat.Location = new System.Drawing.Point(12, 172);
            this.Txt_Elat.Name = "Txt_Elat";
            this.Txt_Elat.Size = new System.Drawing.Size(270, 24);
            this.Btn_Sabt.Location = new System.Drawing.Point(122, 208);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(140, 30);
            this.Btn_Sabt.Text = "ثبت و انتخاب علت";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // AddElat
            // 
            this.ClientSize = new System.Drawing.Size(384, 250);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.List_Elat, this.LBL_Elat, this.Txt_Elat, this.Btn_Sabt });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddElat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "علت برگشت از فروش";
            this.Load += new System.EventHandler(this.AddElat_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
