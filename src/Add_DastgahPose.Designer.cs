namespace WELSATRA
{
    partial class Add_DastgahPose
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadButton Btn_Sabt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>The save button and the form; the constructor adds a labelled box a column above the button.</summary>
        private void InitializeComponent()
        {
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(20, 372);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(140, 30);
            this.Btn_Sabt.Text = "ثبت دستگاه";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            this.Controls.Add(this.Btn_Sabt);
            // 
            // Add_DastgahPose
            // 
            this.ClientSize = new System.Drawing.Size(420, 417);
            this.Name = "Add_DastgahPose";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف دستگاه کارتخوان";
            this.Load += new System.EventHandler(this.Add_DastgahPose_Load);
            this.ResumeLayout(false);
        }
    }
}
