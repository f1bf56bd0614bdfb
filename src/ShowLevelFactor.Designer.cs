namespace WELSATRA
{
    partial class ShowLevelFactor
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList Txt_Vaziat;
        private Telerik.WinControls.UI.RadGridView GV_Factorha;
        private Telerik.WinControls.UI.RadButton Btn_ListPakhsh;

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
            this.Txt_Vaziat = new Telerik.WinControls.UI.RadDropDownList();
            this.GV_Factorha = new Telerik.WinControls.UI.RadGridView();
            this.Btn_ListPakhsh = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel1.Location = new System.Drawing.Point(620, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(90, 20);
            this.radLabel1.Text = "وضعیت :";
            this.Controls.Add(this.radLabel1);
            // 
            // Txt_Vaziat
            // 
            this.Txt_Vaziat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_Vaziat.Location = new System.Drawing.Point(420, 10);
            this.Txt_Vaziat.Name = "Txt_Vaziat";
            this.Txt_Vaziat.Size = new System.Drawing.Size(190, 24);
            this.Controls.Add(this.Txt_Vaziat);
            // 
            // GV_Factorha
            // 
            this.GV_Factorha.ReadOnly = true;
            this.GV_Factorha.Location = new System.Drawing.Point(10, 45);
            this.GV_Factorha.Name = "GV_Factorha";
            this.GV_Factorha.Size = new System.Drawing.Size(700, 350);
            this.Controls.Add(this.GV_Factorha);
            // 
            // Btn_ListPakhsh
            // 
            this.Btn_ListPakhsh.Location = new System.Drawing.Point(10, 410);
            this.Btn_ListPakhsh.Name = "Btn_ListPakhsh";
            this.Btn_ListPakhsh.Size = new System.Drawing.Size(160, 30);
            this.Btn_ListPakhsh.Text = "ایجاد لیست پخش";
            this.Btn_ListPakhsh.Click += new System.EventHandler(this.Btn_ListPakhsh_Click);
            this.Controls.Add(this.Btn_ListPakhsh);
            // 
            // ShowLevelFactor
            // 
            this.ClientSize = new System.Drawing.Size(720, 460);
            this.Name = "ShowLevelFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "وضعیت فاکتورهای فروش";
            this.Load += new System.EventHandler(this.ShowLevelFactor_Load);
            this.ResumeLayout(false);
        }
    }
}
