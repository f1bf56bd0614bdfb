namespace WELSATRA
{
    partial class SarfaslFactorha
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView GV_Sarfaslha;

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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.GV_Sarfaslha = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // GV_Sarfaslha
            // 
            gridViewTextBoxColumn1.HeaderText = "سرفصل";
            gridViewTextBoxColumn1.Name = "Sarfasl";
            gridViewTextBoxColumn1.Width = 200;
            gridViewTextBoxColumn2.HeaderText = "کد حساب";
            gridViewTextBoxColumn2.Name = "Code";
            gridViewTextBoxColumn3.HeaderText = "نام حساب";
            gridViewTextBoxColumn3.Name = "Name";
            gridViewTextBoxColumn3.Width = 180;
            this.GV_Sarfaslha.Columns.Add(gridViewTextBoxColumn1);
            this.GV_Sarfaslha.Columns.Add(gridViewTextBoxColumn2);
            this.GV_Sarfaslha.Columns.Add(gridViewTextBoxColumn3);
            this.GV_Sarfaslha.Location = new System.Drawing.Point(12, 12);
            this.GV_Sarfaslha.Name = "GV_Sarfaslha";
            this.GV_Sarfaslha.ReadOnly = true;
            this.GV_Sarfaslha.Size = new System.Drawing.Size(516, 220);
            this.GV_Sarfaslha.TabIndex = 0;
            // 
            // SarfaslFactorha
            // 
            this.ClientSize = new System.Drawing.Size(540, 244);
            this.Controls.Add(this.GV_Sarfaslha);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SarfaslFactorha";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سرفصل حسابهای فاکتورها";
            this.Load += new System.EventHandler(this.SarfaslFactorha_Load);
            this.ResumeLayout(false);
        }
    }
}
