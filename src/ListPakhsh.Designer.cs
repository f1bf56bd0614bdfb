namespace WELSATRA
{
    partial class ListPakhsh
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel Lbl_Karbar;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDropDownList Txt_NameMasool;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadGridView GV_Factorha;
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
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.Lbl_Karbar = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameMasool = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.GV_Factorha = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel1.Location = new System.Drawing.Point(530, 15);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(80, 20);
            this.radLabel1.Text = "کاربر :";
            this.Controls.Add(this.radLabel1);
            // 
            // Lbl_Karbar
            // 
            this.Lbl_Karbar.AutoSize = false;
            this.Lbl_Karbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Karbar.Location = new System.Drawing.Point(330, 15);
            this.Lbl_Karbar.Name = "Lbl_Karbar";
            this.Lbl_Karbar.Size = new System.Drawing.Size(190, 20);
            this.Lbl_Karbar.Text = "-";
            this.Controls.Add(this.Lbl_Karbar);
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel2.Location = new System.Drawing.Point(530, 45);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(80, 20);
            this.radLabel2.Text = "مسئول پخش";
            this.Controls.Add(this.radLabel2);
            // 
            // Txt_NameMasool
            // 
            this.Txt_NameMasool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_NameMasool.Location = new System.Drawing.Point(330, 42);
            this.Txt_NameMasool.Name = "Txt_NameMasool";
            this.Txt_NameMasool.Size = new System.Drawing.Size(190, 24);
            this.Controls.Add(this.Txt_NameMasool);
            // 
            // radLabel3
            // 
            this.radLabel3.AutoSize = false;
            this.radLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel3.Location = new System.Drawing.Point(10, 75);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(600, 20);
            this.radLabel3.Text = "فاکتورهای فروشی که در لیست پخشی نیستند (فاکتورهای لیست را انتخاب کنید)";
            this.Controls.Add(this.radLabel3);
            // 
            // GV_Factorha
            // 
            this.GV_Factorha.ReadOnly = true;
            this.GV_Factorha.Location = new System.Drawing.Point(10, 100);
            this.GV_Factorha.Name = "GV_Factorha";
            this.GV_Factorha.Size = new System.Drawing.Size(600, 280);
            this.Controls.Add(this.GV_Factorha);
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(10, 395);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(160, 30);
            this.Btn_Sabt.Text = "ثبت لیست پخش";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            this.Controls.Add(this.Btn_Sabt);
            // 
            // ListPakhsh
            // 
            this.ClientSize = new System.Drawing.Size(620, 440);
            this.Name = "ListPakhsh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست پخش";
            this.Load += new System.EventHandler(this.ListPakhsh_Load);
            this.ResumeLayout(false);
        }
    }
}
