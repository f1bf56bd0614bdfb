namespace WELSATRA
{
    partial class AddToHavale
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel Lbl_ShomareHavale;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareHavale;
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
            this.Lbl_ShomareHavale = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareHavale = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // Lbl_ShomareHavale
            // 
            this.Lbl_ShomareHavale.Location = new System.Drawing.Point(200, 15);
            this.Lbl_ShomareHavale.Name = "Lbl_ShomareHavale";
            this.Lbl_ShomareHavale.Text = "شماره حواله انبار";
            // 
            // Txt_ShomareHavale
            // 
            this.Txt_ShomareHavale.Location = new System.Drawing.Point(20, 12);
            this.Txt_ShomareHavale.Name = "Txt_ShomareHavale";
            this.Txt_ShomareHavale.Size = new System.Drawing.Size(170, 24);
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(100, 50);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(124, 30);
            this.Btn_Sabt.Text = "افزودن به حواله";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // AddToHavale
            // 
            this.AcceptButton = this.Btn_Sabt;
            this.ClientSize = new System.Drawing.Size(320, 92);
            this.Controls.Add(this.Lbl_ShomareHavale);
            this.Controls.Add(this.Txt_ShomareHavale);
            this.Controls.Add(this.Btn_Sabt);
            this.Name = "AddToHavale";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "افزودن فاکتورها به حواله انبار";
            this.Load += new System.EventHandler(this.AddToHavale_Load);
            this.ResumeLayout(false);
        }
    }
}
