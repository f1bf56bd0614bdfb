namespace WELSATRA
{
    partial class AddKala
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel LBL_CodeKala;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeKala;
        private Telerik.WinControls.UI.RadLabel LBL_NameKala;
        private Telerik.WinControls.UI.RadTextBox Txt_NameKala;
        private Telerik.WinControls.UI.RadLabel LBL_NameAnbar;
        private Telerik.WinControls.UI.RadDropDownList Txt_NameAnbar;
        private Telerik.WinControls.UI.RadLabel LBL_GroupKala;
        private Telerik.WinControls.UI.RadDropDownList Txt_GroupKala;
        private Telerik.WinControls.UI.RadLabel LBL_NoeBasteBandi;
        private Telerik.WinControls.UI.RadDropDownList Txt_NoeBasteBandi;
        private Telerik.WinControls.UI.RadLabel LBL_Palet;
        private Telerik.WinControls.UI.RadTextBox Txt_Palet;
        private Telerik.WinControls.UI.RadLabel LBL_Karton;
        private Telerik.WinControls.UI.RadTextBox Txt_Karton;
        private Telerik.WinControls.UI.RadLabel LBL_Baste;
        private Telerik.WinControls.UI.RadTextBox Txt_Baste;
        private Telerik.WinControls.UI.RadLabel LBL_Tedad;
        private Telerik.WinControls.UI.RadTextBox Txt_Tedad;
        private Telerik.WinControls.UI.RadLabel LBL_Ravesh;
        private Telerik.WinControls.UI.RadDropDownList Txt_Ravesh;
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
            this.LBL_CodeKala = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeKala = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameKala = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameKala = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_NameAnbar = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameAnbar = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_GroupKala = new Telerik.WinControls.UI.RadLabel();
            this.Txt_GroupKala = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_NoeBasteBandi = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NoeBasteBandi = new Telerik.WinControls.UI.RadDropDownList();
            this.LBL_Palet = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Palet = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Karton = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Karton = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Baste = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Baste = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Tedad = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tedad = new Telerik.WinControls.UI.RadTextBox();
            this.LBL_Ravesh = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Ravesh = new Telerik.WinControls.UI.RadDropDownList();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // LBL_CodeKala
            // 
            this.LBL_CodeKala.Location = new System.Drawing.Point(300, 20);
            this.LBL_CodeKala.Name = "LBL_CodeKala";
            this.LBL_CodeKala.Size = new System.Drawing.Size(110, 24);
            this.LBL_CodeKala.Text = "کد کالا";
            // 
            // Txt_CodeKala
            // 
            this.Txt_CodeKala.Location = new System.Drawing.Point(20, 20);
            this.Txt_CodeKala.Name = "Txt_CodeKala";
            this.Txt_CodeKala.Size = new System.Drawing.Size(270, 24);
            this.Txt_CodeKala.ReadOnly = true;
            // 
            // LBL_NameKala
            // 
            this.LBL_NameKala.Location = new System.Drawing.Point(300, 54);
            this.LBL_NameKala.Name = "LBL_NameKala";
            this.LBL_NameKala.Size = new System.Drawing.Size(110, 24);
            this.LBL_NameKala.Text = "نام کالا";
            // 
            // Txt_NameKala
            // 
            this.Txt_NameKala.Location = new System.Drawing.Point(20, 54);
            this.Txt_NameKala.Name = "Txt_NameKala";
            this.Txt_NameKala.Size = new System.Drawing.Size(270, 24);
            // 
            // LBL_NameAnbar
            // 
            this.LBL_NameAnbar.Location = new System.Drawing.Point(300, 88);
            this.LBL_NameAnbar.Name = "LBL_NameAnbar";
            this.LBL_NameAnbar.Size = new System.Drawing.Size(110, 24);
            this.LBL_NameAnbar.Text = "انبار";
            // 
            // Txt_NameAnbar
            // 
            this.Txt_NameAnbar.Location = new System.Drawing.Point(20, 88);
            this.Txt_NameAnbar.Name = "Txt_NameAnbar";
            this.Txt_NameAnbar.Size = new System.Drawing.Size(270, 24);
            this.Txt_NameAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // LBL_GroupKala
            // 
            this.LBL_GroupKala.Location = new System.Drawing.Point(300, 122);
            this.LBL_GroupKala.Name = "LBL_GroupKala";
            this.LBL_GroupKala.Size = new System.Drawing.Size(110, 24);
            this.LBL_GroupKala.Text = "گروه کالا";
            // 
            // Txt_GroupKala
            // 
            this.Txt_GroupKala.Location = new System.Drawing.Point(20, 122);
            this.Txt_GroupKala.Name = "Txt_GroupKala";
            this.Txt_GroupKala.Size = new System.Drawing.Size(270, 24);
            this.Txt_GroupKala.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // LBL_NoeBasteBandi
            // 
            this.LBL_NoeBasteBandi.Location = new System.Drawing.Point(300, 156);
            this.LBL_NoeBasteBandi.Name = "LBL_NoeBasteBandi";
            this.LBL_NoeBasteBandi.Size = new System.Drawing.Size(110, 24);
            this.LBL_NoeBasteBandi.Text = "نوع بسته بندی";
            // 
            // Txt_NoeBasteBandi
            // 
            this.Txt_NoeBasteBandi.Location = new System.Drawing.Point(20, 156);
            this.Txt_NoeBasteBandi.Name = "Txt_NoeBasteBandi";
            this.Txt_NoeBasteBandi.Size = new System.Drawing.Size(270, 24);
            this.Txt_NoeBasteBandi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_NoeBasteBandi.Items.AddRange(new object[] {
            "پالت",
            "کارتن",
            "بسته",
            "عدد"});
            // 
            // LBL_Palet
            // 
            this.LBL_Palet.Location = new System.Drawing.Point(300, 190);
            this.LBL_Palet.Name = "LBL_Palet";
            this.LBL_Palet.Size = new System.Drawing.Size(110, 24);
            this.LBL_Palet.Text = "تعداد پالت";
            // 
            // Txt_Palet
            // 
            this.Txt_Palet.Location = new System.Drawing.Point(20, 190);
            this.Txt_Palet.Name = "Txt_Palet";
            this.Txt_Palet.Size = new System.Drawing.Size(270, 24);
            this.Txt_Palet.Text = "0";
            // 
            // LBL_Karton
            // 
            this.LBL_Karton.Location = new System.Drawing.Point(300, 224);
            this.LBL_Karton.Name = "LBL_Karton";
            this.LBL_Karton.Size = new System.Drawing.Size(110, 24);
            this.LBL_Karton.Text = "تعداد کارتن";
            // 
            // Txt_Karton
            // 
            this.Txt_Karton.Location = new System.Drawing.Point(20, 224);
            this.Txt_Karton.Name = "Txt_Karton";
            this.Txt_Karton.Size = new System.Drawing.Size(270, 24);
            this.Txt_Karton.Text = "0";
            // 
            // LBL_Baste
            // 
            this.LBL_Baste.Location = new System.Drawing.Point(300, 258);
            this.LBL_Baste.Name = "LBL_Baste";
            this.LBL_Baste.Size = new System.Drawing.Size(110, 24);
            this.LBL_Baste.Text = "تعداد بسته";
            // 
            // Txt_Baste
            // 
            this.Txt_Baste.Location = new System.Drawing.Point(20, 258);
            this.Txt_Baste.Name = "Txt_Baste";
            this.Txt_Baste.Size = new System.Drawing.Size(270, 24);
            this.Txt_Baste.Text = "0";
            // 
            // LBL_Tedad
            // 
            this.LBL_Tedad.Location = new System.Drawing.Point(300, 292);
            this.LBL_Tedad.Name = "LBL_Tedad";
            this.LBL_Tedad.Size = new System.Drawing.Size(110, 24);
            this.LBL_Tedad.Text = "تعداد عدد";
            // 
            // Txt_Tedad
            // 
            this.Txt_Tedad.Location = new System.Drawing.Point(20, 292);
            this.Txt_Tedad.Name = "Txt_Tedad";
            this.Txt_Tedad.Size = new System.Drawing.Size(270, 24);
            this.Txt_Tedad.Text = "0";
            // 
            // LBL_Ravesh
            // 
            this.LBL_Ravesh.Location = new System.Drawing.Point(300, 326);
            this.LBL_Ravesh.Name = "LBL_Ravesh";
            this.LBL_Ravesh.Size = new System.Drawing.Size(110, 24);
            this.LBL_Ravesh.Text = "روش قیمت گذاری";
            // 
            // Txt_Ravesh
            // 
            this.Txt_Ravesh.Location = new System.Drawing.Point(20, 326);
            this.Txt_Ravesh.Name = "Txt_Ravesh";
            this.Txt_Ravesh.Size = new System.Drawing.Size(270, 24);
            this.Txt_Ravesh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_Ravesh.Items.AddRange(new object[] {
            "FIFO",
            "LIFO"});
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(20, 366);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(120, 28);
            this.Btn_Sabt.Text = "ثبت کالا";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // AddKala
            // 
            this.ClientSize = new System.Drawing.Size(430, 414);
            this.Controls.Add(this.LBL_CodeKala);
            this.Controls.Add(this.Txt_CodeKala);
            this.Controls.Add(this.LBL_NameKala);
            this.Controls.Add(this.Txt_NameKala);
            this.Controls.Add(this.LBL_NameAnbar);
            this.Controls.Add(this.Txt_NameAnbar);
            this.Controls.Add(this.LBL_GroupKala);
            this.Controls.Add(this.Txt_GroupKala);
            this.Controls.Add(this.LBL_NoeBasteBandi);
            this.Controls.Add(this.Txt_NoeBasteBandi);
            this.Controls.Add(this.LBL_Palet);
            this.Controls.Add(this.Txt_Palet);
            this.Controls.Add(this.LBL_Karton);
            this.Controls.Add(this.Txt_Karton);
            this.Controls.Add(this.LBL_Baste);
            this.Controls.Add(this.Txt_Baste);
            this.Controls.Add(this.LBL_Tedad);
            this.Controls.Add(this.Txt_Tedad);
            this.Controls.Add(this.LBL_Ravesh);
            this.Controls.Add(this.Txt_Ravesh);
            this.Controls.Add(this.Btn_Sabt);
            this.Name = "AddKala";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تعریف کالا";
            this.Load += new System.EventHandler(this.AddKala_Load);
            this.ResumeLayout(false);
        }
    }
}
