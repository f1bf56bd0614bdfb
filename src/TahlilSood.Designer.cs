namespace WELSATRA
{
    partial class TahlilSood
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_Kala;
        private Telerik.WinControls.UI.RadTextBox Txt_Kala;
        private Telerik.WinControls.UI.RadLabel LBL_GorohKala;
        private Telerik.WinControls.UI.RadTextBox Txt_GorohKala;
        private Telerik.WinControls.UI.RadLabel LBL_Anbar;
        private Telerik.WinControls.UI.RadTextBox Txt_Anbar;
        private Telerik.WinControls.UI.RadLabel LBL_Tedad;
        private Telerik.WinControls.UI.RadTextBox Txt_Tedad;
        private Telerik.WinControls.UI.RadLabel LBL_ForoshKhales;
        private Telerik.WinControls.UI.RadTextBox Txt_ForoshKhales;
        private Telerik.WinControls.UI.RadLabel LBL_KharidKhales;
        private Telerik.WinControls.UI.RadTextBox Txt_KharidKhales;
        private Telerik.WinControls.UI.RadLabel LBL_TakhfifNaghdi;
        private Telerik.WinControls.UI.RadTextBox Txt_TakhfifNaghdi;
        private Telerik.WinControls.UI.RadLabel LBL_Hazineha;
        private Telerik.WinControls.UI.RadTextBox Txt_Hazineha;
        private Telerik.WinControls.UI.RadLabel LBL_Sood;
        private Telerik.WinControls.UI.RadTextBox Txt_Sood;
        private Telerik.WinControls.UI.RadLabel LBL_SoodKhales;
        private Telerik.WinControls.UI.RadTextBox Txt_SoodKhales;
        private Telerik.WinControls.UI.RadLabel LBL_DarsadSood;
        private Telerik.WinControls.UI.RadTextBox Txt_DarsadSood;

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
            this.LBL_Kala = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Kala = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_GorohKala = new Telerik.WinControls.UI.RadLabel();
            this.Txt_GorohKala = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Anbar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Anbar = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Tedad = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tedad = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_ForoshKhales = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ForoshKhales = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_KharidKhales = new Telerik.WinControls.UI.RadLabel();
            this.Txt_KharidKhales = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_TakhfifNaghdi = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TakhfifNaghdi = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Hazineha = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Hazineha = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Sood = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Sood = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_SoodKhales = new Telerik.WinControls.UI.RadLabel();
            this.Txt_SoodKhales = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_DarsadSood = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DarsadSood = new Telerik.WinControls.UI.RadTextBox();
            this.SuspendLayout();
            // 
            // LBL_Kala, Txt_Kala
            // 
            this.LBL_Kala.Location = new System.Drawing.Point(440, 18);
            this.LBL_Kala.Name = "LBL_Kala";
            this.LBL_Kala.Text = "کالا";
            this.Txt_Kala.Location = new System.Drawing.Point(20, 15);
            this.Txt_Kala.Name = "Txt_Kala";
            this.Txt_Kala.ReadOnly = true;
            this.Txt_Kala.Size = new System.Drawing.Size(400, 24);
            this.Controls.Add(this.LBL_Kala);
            this.Controls.Add(this.Txt_Kala);
            // 
            // LBL_GorohKala, Txt_GorohKala
            // 
            this.LBL_GorohKala.Location = new System.Drawing.Point(440, 50);
            this.LBL_GorohKala.Name = "LBL_GorohKala";
            this.LBL_GorohKala.Text = "گروه کالا";
            this.Txt_GorohKala.Location = new System.Drawing.Point(20, 47);
            this.Txt_GorohKala.Name = "Txt_GorohKala";
            this.Txt_GorohKala.ReadOnly = true;
            this.Txt_GorohKala.Size = new System.Drawing.Size(400, 24);
            this.Controls.Add(this.LBL_GorohKala);
            this.Controls.Add(this.Txt_GorohKala);
            // 
            // LBL_Anbar, Txt_Anbar
            // 
            this.LBL_Anbar.Location = new System.Drawing.Point(440, 82);
            this.LBL_Anbar.Name = "LBL_Anbar";
            this.LBL_Anbar.Text = "انبار";
            this.Txt_Anbar.Location = new System.Drawing.Point(20, 79);
            this.Txt_Anbar.Name = "Txt_Anbar";
            this.Txt_Anbar.ReadOnly = true;
            this.Txt_Anbar.Size = new System.Drawing.Size(400, 24);
            this.Controls.Add(this.LBL_Anbar);
            this.Controls.Add(this.Txt_Anbar);
            // 
            // LBL_Tedad, Txt_Tedad
            // 
            this.LBL_Tedad.Location = new System.Drawing.Point(440, 114);
            this.LBL_Tedad.Name = "LBL_Tedad";
            this.LBL_Tedad.Text = "تعداد فروش";
            this.Txt_Tedad.Location = new System.Drawing.Point(20, 111);
            this.Txt_Tedad.Name = "Txt_Tedad";
            this.Txt_Tedad.ReadOnly = true;
            this.Txt_Tedad.Size = new System.Drawing.Size(400, 24);
            this.Controls.Add(this.LBL_Tedad);
            this.Controls.Add(this.Txt_Tedad);
            // 
            // LBL_ForoshKhales, Txt_ForoshKhales
            // 
            this.LBL_ForoshKhales.Location = new System.Drawing.Point(440, 146);
            this.LBL_ForoshKhales.Name = "LBL_ForoshKhales";
            this.LBL_ForoshKhales.Text = "فروش خالص";
            this.Txt_ForoshKhales.Location = new System.Drawing.Point(20, 143);
            this.Txt_ForoshKhales.Name = "Txt_ForoshKhales";
            this.Txt_ForoshKhales.ReadOnly = true;
            this.Txt_ForoshKhales.Size = new System.Drawing.Size(400, 24);
            this.Controls.Add(this.LBL_ForoshKhales);
            this.Controls.Add(this.Txt_ForoshKhales);
            // 
            // LBL_KharidKhales, Txt_KharidKhales
            // 
            this.LBL_KharidKhales.Location = new System.Drawing.Point(440, 178);
            this.LBL_KharidKhales.Name = "LBL_KharidKhales";
            this.LBL_KharidKhales.Text = "خرید خالص";
            this.Txt_KharidKhales.Location = new System.Drawing.Point(20, 175);
            this.Txt_KharidKhales.Name = "Txt_KharidKhales";
            this.Txt_KharidKhales.ReadOnly = true;
            this.Txt_KharidKhales.Size = new System.Drawing.Size(400, 24);
            this.Controls.Add(this.LBL_KharidKhales);
            this.Controls.Add(this.Txt_KharidKhales);
            // 
            // LBL_TakhfifNaghdi, Txt_TakhfifNaghdi
            // 
            this.LBL_TakhfifNaghdi.Location = new System.Drawing.Point(440, 210);
            this.LBL_TakhfifNaghdi.Name = "LBL_TakhfifNaghdi";
            this.LBL_TakhfifNaghdi.Text = "تخفیف نقدی";
            this.Txt_TakhfifNaghdi.Location = new System.Drawing.Point(20, 207);
            this.Txt_TakhfifNaghdi.Name = "Txt_TakhfifNaghdi";
            this.Txt_TakhfifNaghdi.ReadOnly = true;
            this.Txt_TakhfifNaghdi.Size = new System.Drawing.Size(400, 24);
            this.Controls.Add(this.LBL_TakhfifNaghdi);
            this.Controls.Add(this.Txt_TakhfifNaghdi);
            // 
            // LBL_Hazineha, Txt_Hazineha
            // 
            this.LBL_Hazineha.Location = new System.Drawing.Point(440, 242);
            this.LBL_Hazineha.Name = "LBL_Hazineha";
            this.LBL_Hazineha.Text = "هزینه ها";
            this.Txt_Hazineha.Location = new System.Drawing.Point(20, 239);
            this.Txt_Hazineha.Name = "Txt_Hazineha";
            this.Txt_Hazineha.ReadOnly = true;
            this.Txt_Hazineha.Size = new System.Drawing.Size(400, 24);
            this.Controls.Add(this.LBL_Hazineha);
            this.Controls.Add(this.Txt_Hazineha);
            // 
            // LBL_Sood, Txt_Sood
            // 
            this.LBL_Sood.Location = new System.Drawing.Point(440, 274);
            this.LBL_Sood.Name = "LBL_Sood";
            this.LBL_Sood.Text = "سود ناخالص";
            this.Txt_Sood.Location = new System.Drawing.Point(20, 271);
            this.Txt_Sood.Name = "Txt_Sood";
            this.Txt_Sood.ReadOnly = true;
            this.Txt_Sood.Size = new System.Drawing.Size(400, 24);
            this.Controls.Add(this.LBL_Sood);
            this.Controls.Add(this.Txt_Sood);
            // 
            // LBL_SoodKhales, Txt_SoodKhales
            // 
            this.LBL_SoodKhales.Location = new System.Drawing.Point(440, 306);
            this.LBL_SoodKhales.Name = "LBL_SoodKhales";
            this.LBL_SoodKhales.Text = "سود خالص";
            this.Txt_SoodKhales.Location = new System.Drawing.Point(20, 303);
            this.Txt_SoodKhales.Name = "Txt_SoodKhales";
            this.Txt_SoodKhales.ReadOnly = true;
            this.Txt_SoodKhales.Size = new System.Drawing.Size(400, 24);
            this.Controls.Add(this.LBL_SoodKhales);
            this.Controls.Add(this.Txt_SoodKhales);
            // 
            // LBL_DarsadSood, Txt_DarsadSood
            // 
            this.LBL_DarsadSood.Location = new System.Drawing.Point(440, 338);
            this.LBL_DarsadSood.Name = "LBL_DarsadSood";
            this.LBL_DarsadSood.Text = "درصد سود خالص";
            this.Txt_DarsadSood.Location = new System.Drawing.Point(20, 335);
            this.Txt_DarsadSood.Name = "Txt_DarsadSood";
            this.Txt_DarsadSood.ReadOnly = true;
            this.Txt_DarsadSood.Size = new System.Drawing.Size(400, 24);
            this.Controls.Add(this.LBL_DarsadSood);
            this.Controls.Add(this.Txt_DarsadSood);
            // 
            // TahlilSood
            // 
            this.ClientSize = new System.Drawing.Size(560, 377);
            this.Name = "TahlilSood";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تجزیه و تحلیل سود";
            this.Load += new System.EventHandler(this.TahlilSood_Load);
            this.ResumeLayout(false);
        }
    }
}
