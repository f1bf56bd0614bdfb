namespace WELSATRA
{
    partial class AddZamen
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGroupBox grpZamen;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox Txt_NameShakhs;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeZamen;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox Txt_NameZamen;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadTextBox Txt_Family;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox Txt_NamePedar;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeMeli;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareShenasname;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox Txt_Sadere;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadTextBox Txt_TarikhTavalod;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox Txt_Nesbat;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadTextBox Txt_Mobile;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox Txt_Telephon;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadTextBox Txt_AderssHome;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadTextBox Txt_AdressJob;
        private Telerik.WinControls.UI.RadGroupBox grpTazmin;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadTextBox Txt_MalekTazmin;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadTextBox Txt_NoeTazmin;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghTazmin;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadTextBox Txt_Resid;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadTextBox Txt_Shomare;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareSanad;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadTextBox Txt_Tozihat;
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
            this.grpZamen = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameShakhs = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeZamen = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameZamen = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Family = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NamePedar = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeMeli = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareShenasname = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Sadere = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TarikhTavalod = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Nesbat = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Mobile = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Telephon = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_AderssHome = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_AdressJob = new Telerik.WinControls.UI.RadTextBox();
            this.grpTazmin = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MalekTazmin = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NoeTazmin = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghTazmin = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Resid = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Shomare = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareSanad = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tozihat = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Sabt = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(500, 31);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "ضمانت شونده";
            // 
            // Txt_NameShakhs
            // 
            this.Txt_NameShakhs.Location = new System.Drawing.Point(320, 28);
            this.Txt_NameShakhs.Name = "Txt_NameShakhs";
            this.Txt_NameShakhs.ReadOnly = true;
            this.Txt_NameShakhs.Size = new System.Drawing.Size(170, 24);
            this.Txt_NameShakhs.TabIndex = 0;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(190, 31);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "کد ضامن";
            // 
            // Txt_CodeZamen
            // 
            this.Txt_CodeZamen.Location = new System.Drawing.Point(12, 28);
            this.Txt_CodeZamen.Name = "Txt_CodeZamen";
            this.Txt_CodeZamen.ReadOnly = true;
            this.Txt_CodeZamen.Size = new System.Drawing.Size(170, 24);
            this.Txt_CodeZamen.TabIndex = 1;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(500, 63);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "نام ضامن";
            // 
            // Txt_NameZamen
            // 
            this.Txt_NameZamen.Location = new System.Drawing.Point(320, 60);
            this.Txt_NameZamen.Name = "Txt_NameZamen";
            this.Txt_NameZamen.Size = new System.Drawing.Size(170, 24);
            this.Txt_NameZamen.TabIndex = 2;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(190, 63);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "نام خانوادگی ضامن";
            // 
            // Txt_Family
            // 
            this.Txt_Family.Location = new System.Drawing.Point(12, 60);
            this.Txt_Family.Name = "Txt_Family";
            this.Txt_Family.Size = new System.Drawing.Size(170, 24);
            this.Txt_Family.TabIndex = 3;
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(500, 95);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Text = "نام پدر";
            // 
            // Txt_NamePedar
            // 
            this.Txt_NamePedar.Location = new System.Drawing.Point(320, 92);
            this.Txt_NamePedar.Name = "Txt_NamePedar";
            this.Txt_NamePedar.Size = new System.Drawing.Size(170, 24);
            this.Txt_NamePedar.TabIndex = 4;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(190, 95);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "کد ملی";
            // 
            // Txt_CodeMeli
            // 
            this.Txt_CodeMeli.Location = new System.Drawing.Point(12, 92);
            this.Txt_CodeMeli.Name = "Txt_CodeMeli";
            this.Txt_CodeMeli.Size = new System.Drawing.Size(170, 24);
            this.Txt_CodeMeli.TabIndex = 5;
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(500, 127);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Text = "شماره شناسنامه";
            // 
            // Txt_ShomareShenasname
            // 
            this.Txt_ShomareShenasname.Location = new System.Drawing.Point(320, 124);
            this.Txt_ShomareShenasname.Name = "Txt_ShomareShenasname";
            this.Txt_ShomareShenasname.Size = new System.Drawing.Size(170, 24);
            this.Txt_ShomareShenasname.TabIndex = 6;
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(190, 127);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "صادره از";
            // 
            // Txt_Sadere
            // 
            this.Txt_Sadere.Location = new System.Drawing.Point(12, 124);
            this.Txt_Sadere.Name = "Txt_Sadere";
            this.Txt_Sadere.Size = new System.Drawing.Size(170, 24);
            this.Txt_Sadere.TabIndex = 7;
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(500, 159);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Text = "تاریخ تولد";
            // 
            // Txt_TarikhTavalod
            // 
            this.Txt_TarikhTavalod.Location = new System.Drawing.Point(320, 156);
            this.Txt_TarikhTavalod.Name = "Txt_TarikhTavalod";
            this.Txt_TarikhTavalod.Size = new System.Drawing.Size(170, 24);
            this.Txt_TarikhTavalod.TabIndex = 8;
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(190, 159);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Text = "نسبت با ضمانت شونده";
            // 
            // Txt_Nesbat
            // 
            this.Txt_Nesbat.Location = new System.Drawing.Point(12, 156);
            this.Txt_Nesbat.Name = "Txt_Nesbat";
            this.Txt_Nesbat.Size = new System.Drawing.Size(170, 24);
            this.Txt_Nesbat.TabIndex = 9;
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(500, 191);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Text = "موبایل";
            // 
            // Txt_Mobile
            // 
            this.Txt_Mobile.Location = new System.Drawing.Point(320, 188);
            this.Txt_Mobile.Name = "Txt_Mobile";
            this.Txt_Mobile.Size = new System.Drawing.Size(170, 24);
            this.Txt_Mobile.TabIndex = 10;
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(190, 191);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Text = "تلفن";
            // 
            // Txt_Telephon
            // 
            this.Txt_Telephon.Location = new System.Drawing.Point(12, 188);
            this.Txt_Telephon.Name = "Txt_Telephon";
            this.Txt_Telephon.Size = new System.Drawing.Size(170, 24);
            this.Txt_Telephon.TabIndex = 11;
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(500, 223);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Text = "آدرس منزل";
            // 
            // Txt_AderssHome
            // 
            this.Txt_AderssHome.Location = new System.Drawing.Point(12, 220);
            this.Txt_AderssHome.Name = "Txt_AderssHome";
            this.Txt_AderssHome.Size = new System.Drawing.Size(478, 24);
            this.Txt_AderssHome.TabIndex = 12;
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(500, 255);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Text = "آدرس محل کار";
            // 
            // Txt_AdressJob
            // 
            this.Txt_AdressJob.Location = new System.Drawing.Point(12, 252);
            this.Txt_AdressJob.Name = "Txt_AdressJob";
            this.Txt_AdressJob.Size = new System.Drawing.Size(478, 24);
            this.Txt_AdressJob.TabIndex = 13;
            // 
            // grpZamen
            // 
            this.grpZamen.Controls.Add(this.radLabel1);
            this.grpZamen.Controls.Add(this.Txt_NameShakhs);
            this.grpZamen.Controls.Add(this.radLabel2);
            this.grpZamen.Controls.Add(this.Txt_CodeZamen);
            this.grpZamen.Controls.Add(this.radLabel3);
            this.grpZamen.Controls.Add(this.Txt_NameZamen);
            this.grpZamen.Controls.Add(this.radLabel4);
            this.grpZamen.Controls.Add(this.Txt_Family);
            this.grpZamen.Controls.Add(this.radLabel5);
            this.grpZamen.Controls.Add(this.Txt_NamePedar);
            this.grpZamen.Controls.Add(this.radLabel6);
            this.grpZamen.Controls.Add(this.Txt_CodeMeli);
            this.grpZamen.Controls.Add(this.radLabel7);
            this.grpZamen.Controls.Add(this.Txt_ShomareShenasname);
            this.grpZamen.Controls.Add(this.radLabel8);
            this.grpZamen.Controls.Add(this.Txt_Sadere);
            this.grpZamen.Controls.Add(this.radLabel9);
            this.grpZamen.Controls.Add(this.Txt_TarikhTavalod);
            this.grpZamen.Controls.Add(this.radLabel10);
            this.grpZamen.Controls.Add(this.Txt_Nesbat);
            this.grpZamen.Controls.Add(this.radLabel11);
            this.grpZamen.Controls.Add(this.Txt_Mobile);
            this.grpZamen.Controls.Add(this.radLabel12);
            this.grpZamen.Controls.Add(this.Txt_Telephon);
            this.grpZamen.Controls.Add(this.radLabel13);
            this.grpZamen.Controls.Add(this.Txt_AderssHome);
            this.grpZamen.Controls.Add(this.radLabel14);
            this.grpZamen.Controls.Add(this.Txt_AdressJob);
            this.grpZamen.Location = new System.Drawing.Point(12, 12);
            this.grpZamen.Name = "grpZamen";
            this.grpZamen.Size = new System.Drawing.Size(616, 292);
            this.grpZamen.TabIndex = 14;
            this.grpZamen.Text = "مشخصات ضامن";
            // 
            // radLabel15
            // 
            this.radLabel15.Location = new System.Drawing.Point(500, 31);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Text = "مالک تضمین";
            // 
            // Txt_MalekTazmin
            // 
            this.Txt_MalekTazmin.Location = new System.Drawing.Point(320, 28);
            this.Txt_MalekTazmin.Name = "Txt_MalekTazmin";
            this.Txt_MalekTazmin.Size = new System.Drawing.Size(170, 24);
            this.Txt_MalekTazmin.TabIndex = 15;
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(190, 31);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Text = "نوع تضمین";
            // 
            // Txt_NoeTazmin
            // 
            this.Txt_NoeTazmin.Location = new System.Drawing.Point(12, 28);
            this.Txt_NoeTazmin.Name = "Txt_NoeTazmin";
            this.Txt_NoeTazmin.Size = new System.Drawing.Size(170, 24);
            this.Txt_NoeTazmin.TabIndex = 16;
            // 
            // radLabel17
            // 
            this.radLabel17.Location = new System.Drawing.Point(500, 63);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Text = "مبلغ تضمین";
            // 
            // Txt_MablaghTazmin
            // 
            this.Txt_MablaghTazmin.Location = new System.Drawing.Point(320, 60);
            this.Txt_MablaghTazmin.Name = "Txt_MablaghTazmin";
            this.Txt_MablaghTazmin.Size = new System.Drawing.Size(170, 24);
            this.Txt_MablaghTazmin.TabIndex = 17;
            // 
            // radLabel18
            // 
            this.radLabel18.Location = new System.Drawing.Point(190, 63);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Text = "تاریخ سر رسید";
            // 
            // Txt_Resid
            // 
            this.Txt_Resid.Location = new System.Drawing.Point(12, 60);
            this.Txt_Resid.Name = "Txt_Resid";
            this.Txt_Resid.Size = new System.Drawing.Size(170, 24);
            this.Txt_Resid.TabIndex = 18;
            // 
            // radLabel19
            // 
            this.radLabel19.Location = new System.Drawing.Point(500, 95);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Text = "شماره";
            // 
            // Txt_Shomare
            // 
            this.Txt_Shomare.Location = new System.Drawing.Point(320, 92);
            this.Txt_Shomare.Name = "Txt_Shomare";
            this.Txt_Shomare.Size = new System.Drawing.Size(170, 24);
            this.Txt_Shomare.TabIndex = 19;
            // 
            // radLabel20
            // 
            this.radLabel20.Location = new System.Drawing.Point(190, 95);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Text = "شماره سند";
            // 
            // Txt_ShomareSanad
            // 
            this.Txt_ShomareSanad.Location = new System.Drawing.Point(12, 92);
            this.Txt_ShomareSanad.Name = "Txt_ShomareSanad";
            this.Txt_ShomareSanad.Size = new System.Drawing.Size(170, 24);
            this.Txt_ShomareSanad.TabIndex = 20;
            // 
            // radLabel21
            // 
            this.radLabel21.Location = new System.Drawing.Point(500, 127);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Text = "توضیحات";
            // 
            // Txt_Tozihat
            // 
            this.Txt_Tozihat.Location = new System.Drawing.Point(12, 124);
            this.Txt_Tozihat.Name = "Txt_Tozihat";
            this.Txt_Tozihat.Size = new System.Drawing.Size(478, 24);
            this.Txt_Tozihat.TabIndex = 21;
            // 
            // grpTazmin
            // 
            this.grpTazmin.Controls.Add(this.radLabel15);
            this.grpTazmin.Controls.Add(this.Txt_MalekTazmin);
            this.grpTazmin.Controls.Add(this.radLabel16);
            this.grpTazmin.Controls.Add(this.Txt_NoeTazmin);
            this.grpTazmin.Controls.Add(this.radLabel17);
            this.grpTazmin.Controls.Add(this.Txt_MablaghTazmin);
            this.grpTazmin.Controls.Add(this.radLabel18);
            this.grpTazmin.Controls.Add(this.Txt_Resid);
            this.grpTazmin.Controls.Add(this.radLabel19);
            this.grpTazmin.Controls.Add(this.Txt_Shomare);
            this.grpTazmin.Controls.Add(this.radLabel20);
            this.grpTazmin.Controls.Add(this.Txt_ShomareSanad);
            this.grpTazmin.Controls.Add(this.radLabel21);
            this.grpTazmin.Controls.Add(this.Txt_Tozihat);
            this.grpTazmin.Location = new System.Drawing.Point(12, 312);
            this.grpTazmin.Name = "grpTazmin";
            this.grpTazmin.Size = new System.Drawing.Size(616, 164);
            this.grpTazmin.TabIndex = 22;
            this.grpTazmin.Text = "ثبت تضمین جدید";
            // 
            // Btn_Sabt
            // 
            this.Btn_Sabt.Location = new System.Drawing.Point(12, 484);
            this.Btn_Sabt.Name = "Btn_Sabt";
            this.Btn_Sabt.Size = new System.Drawing.Size(120, 30);
            this.Btn_Sabt.TabIndex = 23;
            this.Btn_Sabt.Text = "ثبت";
            this.Btn_Sabt.Click += new System.EventHandler(this.Btn_Sabt_Click);
            // 
            // AddZamen
            // 
            this.ClientSize = new System.Drawing.Size(640, 526);
            this.Controls.Add(this.grpZamen);
            this.Controls.Add(this.grpTazmin);
            this.Controls.Add(this.Btn_Sabt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddZamen";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت ضامن و تضمین";
            this.Load += new System.EventHandler(this.AddZamen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
