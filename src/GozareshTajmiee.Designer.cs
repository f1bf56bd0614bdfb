namespace WELSATRA
{
    partial class GozareshTajmiee
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel Lbl_Titr;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel Lbl_Karbar;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel Lbl_Factorha;
        private Telerik.WinControls.UI.RadGridView GV_Gozaresh;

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
            this.Lbl_Titr = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_Karbar = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_Factorha = new Telerik.WinControls.UI.RadLabel();
            this.GV_Gozaresh = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // Lbl_Titr
            // 
            this.Lbl_Titr.AutoSize = false;
            this.Lbl_Titr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_Titr.Location = new System.Drawing.Point(10, 10);
            this.Lbl_Titr.Name = "Lbl_Titr";
            this.Lbl_Titr.Size = new System.Drawing.Size(700, 24);
            this.Lbl_Titr.Text = "حواله تجمیعی";
            this.Controls.Add(this.Lbl_Titr);
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel1.Location = new System.Drawing.Point(630, 40);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(80, 20);
            this.radLabel1.Text = "کاربر :";
            this.Controls.Add(this.radLabel1);
            // 
            // Lbl_Karbar
            // 
            this.Lbl_Karbar.AutoSize = false;
            this.Lbl_Karbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Karbar.Location = new System.Drawing.Point(430, 40);
            this.Lbl_Karbar.Name = "Lbl_Karbar";
            this.Lbl_Karbar.Size = new System.Drawing.Size(190, 20);
            this.Lbl_Karbar.Text = "-";
            this.Controls.Add(this.Lbl_Karbar);
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel2.Location = new System.Drawing.Point(630, 65);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(80, 20);
            this.radLabel2.Text = "فاکتورها :";
            this.Controls.Add(this.radLabel2);
            // 
            // Lbl_Factorha
            // 
            this.Lbl_Factorha.AutoSize = false;
            this.Lbl_Factorha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Factorha.Location = new System.Drawing.Point(10, 65);
            this.Lbl_Factorha.Name = "Lbl_Factorha";
            this.Lbl_Factorha.Size = new System.Drawing.Size(610, 20);
            this.Lbl_Factorha.Text = "-";
            this.Controls.Add(this.Lbl_Factorha);
            // 
            // GV_Gozaresh
            // 
            this.GV_Gozaresh.ReadOnly = true;
            this.GV_Gozaresh.Location = new System.Drawing.Point(10, 95);
            this.GV_Gozaresh.Name = "GV_Gozaresh";
            this.GV_Gozaresh.Size = new System.Drawing.Size(700, 340);
            this.Controls.Add(this.GV_Gozaresh);
            // 
            // GozareshTajmiee
            // 
            this.ClientSize = new System.Drawing.Size(720, 450);
            this.Name = "GozareshTajmiee";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش تجمیعی";
            this.Load += new System.EventHandler(this.GozareshTajmiee_Load);
            this.ResumeLayout(false);
        }
    }
}
