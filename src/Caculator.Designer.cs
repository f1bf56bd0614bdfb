namespace WELSATRA
{
    partial class Caculator
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadTextBox Txt_Namayesh;
        private Telerik.WinControls.UI.RadButton Btn_7;
        private Telerik.WinControls.UI.RadButton Btn_8;
        private Telerik.WinControls.UI.RadButton Btn_9;
        private Telerik.WinControls.UI.RadButton Btn_Taghsim;
        private Telerik.WinControls.UI.RadButton Btn_4;
        private Telerik.WinControls.UI.RadButton Btn_5;
        private Telerik.WinControls.UI.RadButton Btn_6;
        private Telerik.WinControls.UI.RadButton Btn_Zarb;
        private Telerik.WinControls.UI.RadButton Btn_1;
        private Telerik.WinControls.UI.RadButton Btn_2;
        private Telerik.WinControls.UI.RadButton Btn_3;
        private Telerik.WinControls.UI.RadButton Btn_Menha;
        private Telerik.WinControls.UI.RadButton Btn_0;
        private Telerik.WinControls.UI.RadButton Btn_Momayez;
        private Telerik.WinControls.UI.RadButton Btn_Mosavi;
        private Telerik.WinControls.UI.RadButton Btn_Jam;
        private Telerik.WinControls.UI.RadButton Btn_Pak;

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
            this.Txt_Namayesh = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_7 = new Telerik.WinControls.UI.RadButton();
            this.Btn_8 = new Telerik.WinControls.UI.RadButton();
            this.Btn_9 = new Telerik.WinControls.UI.RadButton();
            this.Btn_Taghsim = new Telerik.WinControls.UI.RadButton();
            this.Btn_4 = new Telerik.WinControls.UI.RadButton();
            this.Btn_5 = new Telerik.WinControls.UI.RadButton();
            this.Btn_6 = new Telerik.WinControls.UI.RadButton();
            this.Btn_Zarb = new Telerik.WinControls.UI.RadButton();
            this.Btn_1 = new Telerik.WinControls.UI.RadButton();
            this.Btn_2 = new Telerik.WinControls.UI.RadButton();
            this.Btn_3 = new Telerik.WinControls.UI.RadButton();
            this.Btn_Menha = new Telerik.WinControls.UI.RadButton();
            this.Btn_0 = new Telerik.WinControls.UI.RadButton();
            this.Btn_Momayez = new Telerik.WinControls.UI.RadButton();
            this.Btn_Mosavi = new Telerik.WinControls.UI.RadButton();
            this.Btn_Jam = new Telerik.WinControls.UI.RadButton();
            this.Btn_Pak = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // Txt_Namayesh
            // 
            this.Txt_Namayesh.ReadOnly = true;
            this.Txt_Namayesh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_Namayesh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Txt_Namayesh.Location = new System.Drawing.Point(10, 10);
            this.Txt_Namayesh.Name = "Txt_Namayesh";
            this.Txt_Namayesh.Size = new System.Drawing.Size(230, 28);
            this.Txt_Namayesh.Text = "0";
            this.Controls.Add(this.Txt_Namayesh);
            // 
            // Btn_7
            // 
            this.Btn_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_7.Location = new System.Drawing.Point(10, 45);
            this.Btn_7.Name = "Btn_7";
            this.Btn_7.Size = new System.Drawing.Size(52, 40);
            this.Btn_7.Text = "7";
            this.Btn_7.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_7);
            // 
            // Btn_8
            // 
            this.Btn_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_8.Location = new System.Drawing.Point(68, 45);
            this.Btn_8.Name = "Btn_8";
            this.Btn_8.Size = new System.Drawing.Size(52, 40);
            this.Btn_8.Text = "8";
            this.Btn_8.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_8);
            // 
            // Btn_9
            // 
            this.Btn_9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_9.Location = new System.Drawing.Point(126, 45);
            this.Btn_9.Name = "Btn_9";
            this.Btn_9.Size = new System.Drawing.Size(52, 40);
            this.Btn_9.Text = "9";
            this.Btn_9.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_9);
            // 
            // Btn_Taghsim
            // 
            this.Btn_Taghsim.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Taghsim.Location = new System.Drawing.Point(184, 45);
            this.Btn_Taghsim.Name = "Btn_Taghsim";
            this.Btn_Taghsim.Size = new System.Drawing.Size(52, 40);
            this.Btn_Taghsim.Text = "÷";
            this.Btn_Taghsim.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_Taghsim);
            // 
            // Btn_4
            // 
            this.Btn_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_4.Location = new System.Drawing.Point(10, 90);
            this.Btn_4.Name = "Btn_4";
            this.Btn_4.Size = new System.Drawing.Size(52, 40);
            this.Btn_4.Text = "4";
            this.Btn_4.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_4);
            // 
            // Btn_5
            // 
            this.Btn_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_5.Location = new System.Drawing.Point(68, 90);
            this.Btn_5.Name = "Btn_5";
            this.Btn_5.Size = new System.Drawing.Size(52, 40);
            this.Btn_5.Text = "5";
            this.Btn_5.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_5);
            // 
            // Btn_6
            // 
            this.Btn_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_6.Location = new System.Drawing.Point(126, 90);
            this.Btn_6.Name = "Btn_6";
            this.Btn_6.Size = new System.Drawing.Size(52, 40);
            this.Btn_6.Text = "6";
            this.Btn_6.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_6);
            // 
            // Btn_Zarb
            // 
            this.Btn_Zarb.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Zarb.Location = new System.Drawing.Point(184, 90);
            this.Btn_Zarb.Name = "Btn_Zarb";
            this.Btn_Zarb.Size = new System.Drawing.Size(52, 40);
            this.Btn_Zarb.Text = "×";
            this.Btn_Zarb.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_Zarb);
            // 
            // Btn_1
            // 
            this.Btn_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_1.Location = new System.Drawing.Point(10, 135);
            this.Btn_1.Name = "Btn_1";
            this.Btn_1.Size = new System.Drawing.Size(52, 40);
            this.Btn_1.Text = "1";
            this.Btn_1.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_1);
            // 
            // Btn_2
            // 
            this.Btn_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_2.Location = new System.Drawing.Point(68, 135);
            this.Btn_2.Name = "Btn_2";
            this.Btn_2.Size = new System.Drawing.Size(52, 40);
            this.Btn_2.Text = "2";
            this.Btn_2.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_2);
            // 
            // Btn_3
            // 
            this.Btn_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_3.Location = new System.Drawing.Point(126, 135);
            this.Btn_3.Name = "Btn_3";
            this.Btn_3.Size = new System.Drawing.Size(52, 40);
            this.Btn_3.Text = "3";
            this.Btn_3.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_3);
            // 
            // Btn_Menha
            // 
            this.Btn_Menha.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Menha.Location = new System.Drawing.Point(184, 135);
            this.Btn_Menha.Name = "Btn_Menha";
            this.Btn_Menha.Size = new System.Drawing.Size(52, 40);
            this.Btn_Menha.Text = "-";
            this.Btn_Menha.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_Menha);
            // 
            // Btn_0
            // 
            this.Btn_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_0.Location = new System.Drawing.Point(10, 180);
            this.Btn_0.Name = "Btn_0";
            this.Btn_0.Size = new System.Drawing.Size(52, 40);
            this.Btn_0.Text = "0";
            this.Btn_0.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_0);
            // 
            // Btn_Momayez
            // 
            this.Btn_Momayez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Momayez.Location = new System.Drawing.Point(68, 180);
            this.Btn_Momayez.Name = "Btn_Momayez";
            this.Btn_Momayez.Size = new System.Drawing.Size(52, 40);
            this.Btn_Momayez.Text = ".";
            this.Btn_Momayez.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_Momayez);
            // 
            // Btn_Mosavi
            // 
            this.Btn_Mosavi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Mosavi.Location = new System.Drawing.Point(126, 180);
            this.Btn_Mosavi.Name = "Btn_Mosavi";
            this.Btn_Mosavi.Size = new System.Drawing.Size(52, 40);
            this.Btn_Mosavi.Text = "=";
            this.Btn_Mosavi.Click += new System.EventHandler(this.Btn_Mosavi_Click);
            this.Controls.Add(this.Btn_Mosavi);
            // 
            // Btn_Jam
            // 
            this.Btn_Jam.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Jam.Location = new System.Drawing.Point(184, 180);
            this.Btn_Jam.Name = "Btn_Jam";
            this.Btn_Jam.Size = new System.Drawing.Size(52, 40);
            this.Btn_Jam.Text = "+";
            this.Btn_Jam.Click += new System.EventHandler(this.Dokme_Click);
            this.Controls.Add(this.Btn_Jam);
            // 
            // Btn_Pak
            // 
            this.Btn_Pak.Location = new System.Drawing.Point(10, 225);
            this.Btn_Pak.Name = "Btn_Pak";
            this.Btn_Pak.Size = new System.Drawing.Size(226, 32);
            this.Btn_Pak.Text = "C";
            this.Btn_Pak.Click += new System.EventHandler(this.Btn_Pak_Click);
            this.Controls.Add(this.Btn_Pak);
            // 
            // Caculator
            // 
            this.ClientSize = new System.Drawing.Size(250, 270);
            this.Name = "Caculator";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ماشین حساب";
            this.ResumeLayout(false);
        }
    }
}
