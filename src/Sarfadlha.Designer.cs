namespace WELSATRA
{
    partial class Sarfadlha
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Hesabha;
        private Telerik.WinControls.UI.RadButton Btn_Entekhab;
        private Telerik.WinControls.UI.RadButton Btn_ZirHesab;
        private Telerik.WinControls.UI.RadButton Btn_Bazgasht;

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
            this.GV_Hesabha = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Entekhab = new Telerik.WinControls.UI.RadButton();
            this.Btn_ZirHesab = new Telerik.WinControls.UI.RadButton();
            this.Btn_Bazgasht = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // GV_Hesabha
            // 
            this.GV_Hesabha.Location = new System.Drawing.Point(12, 12);
            this.GV_Hesabha.Name = "GV_Hesabha";
            this.GV_Hesabha.ReadOnly = true;
            this.GV_Hesabha.MultiSelect = false;
            this.GV_Hesabha.Size = new System.Drawing.Size(456, 300);
            this.GV_Hesabha.TabIndex = 0;
            this.GV_Hesabha.DoubleClick += new System.EventHandler(this.GV_Hesabha_DoubleClick);
            // 
            // Btn_Entekhab
            // 
            this.Btn_Entekhab.Location = new System.Drawing.Point(318, 322);
            this.Btn_Entekhab.Name = "Btn_Entekhab";
            this.Btn_Entekhab.Size = new System.Drawing.Size(150, 30);
            this.Btn_Entekhab.TabIndex = 1;
            this.Btn_Entekhab.Text = "انتخاب حساب";
            this.Btn_Entekhab.Click += new System.EventHandler(this.Btn_Entekhab_Click);
            // 
            // Btn_ZirHesab
            // 
            this.Btn_ZirHesab.Location = new System.Drawing.Point(165, 322);
            this.Btn_ZirHesab.Name = "Btn_ZirHesab";
            this.Btn_ZirHesab.Size = new System.Drawing.Size(145, 30);
            this.Btn_ZirHesab.TabIndex = 2;
            this.Btn_ZirHesab.Text = "زیر مجموعه ها";
            this.Btn_ZirHesab.Click += new System.EventHandler(this.Btn_ZirHesab_Click);
            // 
            // Btn_Bazgasht
            // 
            this.Btn_Bazgasht.Location = new System.Drawing.Point(12, 322);
            this.Btn_Bazgasht.Name = "Btn_Bazgasht";
            this.Btn_Bazgasht.Size = new System.Drawing.Size(145, 30);
            this.Btn_Bazgasht.TabIndex = 3;
            this.Btn_Bazgasht.Text = "بازگشت به سطح بالاتر";
            this.Btn_Bazgasht.Click += new System.EventHandler(this.Btn_Bazgasht_Click);
            // 
            // Sarfadlha
            // 
            this.ClientSize = new System.Drawing.Size(480, 364);
            this.Controls.Add(this.GV_Hesabha);
            this.Controls.Add(this.Btn_Entekhab);
            this.Controls.Add(this.Btn_ZirHesab);
            this.Controls.Add(this.Btn_Bazgasht);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Sarfadlha";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب حساب";
            this.Load += new System.EventHandler(this.Sarfadlha_Load);
            this.ResumeLayout(false);
        }
    }
}
