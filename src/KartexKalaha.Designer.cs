namespace WELSATRA
{
    partial class KartexKalaha
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Kartex;
        private System.Windows.Forms.Panel Pnl_Kartex;
        private Telerik.WinControls.UI.RadLabel LBL_NameKala;
        private Telerik.WinControls.UI.RadTextBox Txt_NameKala;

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
            this.GV_Kartex = new Telerik.WinControls.UI.RadGridView();
            this.Pnl_Kartex = new System.Windows.Forms.Panel();
            this.LBL_NameKala = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameKala = new Telerik.WinControls.UI.RadTextBox();
            this.SuspendLayout();
            // 
            // GV_Kartex
            // 
            this.GV_Kartex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Kartex.Name = "GV_Kartex";
            this.GV_Kartex.ReadOnly = true;
            this.GV_Kartex.TabIndex = 1;
            // 
            // Pnl_Kartex
            // 
            this.Pnl_Kartex.Controls.Add(this.LBL_NameKala);
            this.Pnl_Kartex.Controls.Add(this.Txt_NameKala);
            this.Pnl_Kartex.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Kartex.Name = "Pnl_Kartex";
            this.Pnl_Kartex.Size = new System.Drawing.Size(900, 40);
            // 
            // LBL_NameKala
            // 
            this.LBL_NameKala.Location = new System.Drawing.Point(820, 12);
            this.LBL_NameKala.Name = "LBL_NameKala";
            this.LBL_NameKala.Text = "نام کالا";
            // 
            // Txt_NameKala
            // 
            this.Txt_NameKala.Location = new System.Drawing.Point(610, 9);
            this.Txt_NameKala.Name = "Txt_NameKala";
            this.Txt_NameKala.Size = new System.Drawing.Size(200, 24);
            this.Txt_NameKala.TabIndex = 0;
            this.Txt_NameKala.TextChanged += new System.EventHandler(this.Txt_NameKala_TextChanged);
            // 
            // KartexKalaha
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.GV_Kartex);
            this.Controls.Add(this.Pnl_Kartex);
            this.Name = "KartexKalaha";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کاردکس کالاها";
            this.Load += new System.EventHandler(this.KartexKalaha_Load);
            this.ResumeLayout(false);
        }
    }
}
