namespace WELSATRA
{
    partial class PassCheck
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Check;
        private Telerik.WinControls.UI.RadButton Btn_Vosool;
        private Telerik.WinControls.UI.RadButton Btn_Bargasht;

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
            this.GV_Check = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Vosool = new Telerik.WinControls.UI.RadButton();
            this.Btn_Bargasht = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // GV_Check
            // 
            this.GV_Check.Location = new System.Drawing.Point(12, 12);
            this.GV_Check.Name = "GV_Check";
            this.GV_Check.ReadOnly = true;
            this.GV_Check.Size = new System.Drawing.Size(760, 330);
            // 
            // Btn_Vosool
            // 
            this.Btn_Vosool.Location = new System.Drawing.Point(622, 352);
            this.Btn_Vosool.Name = "Btn_Vosool";
            this.Btn_Vosool.Size = new System.Drawing.Size(150, 30);
            this.Btn_Vosool.TabIndex = 0;
            this.Btn_Vosool.Text = "وصول شد";
            this.Btn_Vosool.Click += new System.EventHandler(this.Btn_Vosool_Click);
            // 
            // Btn_Bargasht
            // 
            this.Btn_Bargasht.Location = new System.Drawing.Point(462, 352);
            this.Btn_Bargasht.Name = "Btn_Bargasht";
            this.Btn_Bargasht.Size = new System.Drawing.Size(150, 30);
            this.Btn_Bargasht.TabIndex = 1;
            this.Btn_Bargasht.Text = "برگشت خورد";
            this.Btn_Bargasht.Click += new System.EventHandler(this.Btn_Bargasht_Click);
            // 
            // PassCheck
            // 
            this.ClientSize = new System.Drawing.Size(784, 395);
            this.Controls.Add(this.GV_Check);
            this.Controls.Add(this.Btn_Vosool);
            this.Controls.Add(this.Btn_Bargasht);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PassCheck";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "پاس کردن چک ها";
            this.Load += new System.EventHandler(this.PassCheck_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
