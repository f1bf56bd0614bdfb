namespace WELSATRA
{
    partial class FormDaryaft
    {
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
            this.components = new System.ComponentModel.Container();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radLabel39 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Karbar = new Telerik.WinControls.UI.RadLabel();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareResid = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHesab = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeMoshtari = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameMoshtari = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_HadeMojaz = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel38 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesabM = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel36 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHesabM = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.Tct_CodeAmel = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameAmel = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareFactor = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghFactor = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MandeBedehi = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel35 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghTakhfif = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel40 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DarsadTakhfif = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel37 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MandeHesab = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MandeHesabKol = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghNaghdi = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Naghd = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox5 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodePoz = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NamePoz = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Etesal = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameHesabBank = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghKartKhan = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomarePeygiri = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghkolKartkhan = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_KartKhan = new Telerik.WinControls.UI.RadButton();
            this.GV_Kartkhan = new Telerik.WinControls.UI.RadGridView();
            this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareCheck = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_SeriCheck = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_SerialCheck = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablsghCheck = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeBank = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameBank = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareHesab = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Shahrestan = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_SahebCheck = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TarikhCheck = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_RaseCheck = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Ekhtelaf = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghkolCheck = new Telerik.WinControls.UI.RadTextBox();
            this.Btn_Check = new Telerik.WinControls.UI.RadButton();
            this.Gv_Check = new Telerik.WinControls.UI.RadGridView();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.ChecckBox_Bedehi = new Telerik.WinControls.UI.RadCheckBox();
            this.ChecckBox_FactorForosh = new Telerik.WinControls.UI.RadCheckBox();
            this.ChecckBox_ListPakhsh = new Telerik.WinControls.UI.RadCheckBox();
            this.radGroupBox7 = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBox1 = new Telerik.WinControls.UI.RadCheckBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton5 = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.Location = new System.Drawing.Point(0, 0);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(980, 36);
            this.Controls.Add(this.radPanel1);
            // 
            // radLabel39
            // 
            this.radLabel39.Location = new System.Drawing.Point(820, 8);
            this.radLabel39.Name = "radLabel39";
            this.radLabel39.Size = new System.Drawing.Size(150, 20);
            this.radLabel39.AutoSize = false;
            this.radLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel39.Text = "فرم دریافت وجه";
            this.radPanel1.Controls.Add(this.radLabel39);
            // 
            // radLabel32
            // 
            this.radLabel32.Location = new System.Drawing.Point(600, 8);
            this.radLabel32.Name = "radLabel32";
            this.radLabel32.Size = new System.Drawing.Size(60, 20);
            this.radLabel32.AutoSize = false;
            this.radLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel32.Text = "کاربر :";
            this.radPanel1.Controls.Add(this.radLabel32);
            // 
            // Txt_Karbar
            // 
            this.Txt_Karbar.Location = new System.Drawing.Point(420, 8);
            this.Txt_Karbar.Name = "Txt_Karbar";
            this.Txt_Karbar.Size = new System.Drawing.Size(170, 20);
            this.Txt_Karbar.AutoSize = false;
            this.Txt_Karbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Txt_Karbar.Text = "-";
            this.radPanel1.Controls.Add(this.Txt_Karbar);
            // 
            // radPanel2
            // 
            this.radPanel2.Location = new System.Drawing.Point(0, 720);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(980, 40);
            this.Controls.Add(this.radPanel2);
            // 
            // radButton2
            // 
            this.radButton2.Location = new System.Drawing.Point(150, 6);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(130, 28);
            this.radButton2.Text = "چاپ رسید";
            this.radPanel2.Controls.Add(this.radButton2);
            // 
            // radButton3
            // 
            this.radButton3.Location = new System.Drawing.Point(10, 6);
            this.radButton3.Name = "radButton3";
            this.radButton3.Size = new System.Drawing.Size(130, 28);
            this.radButton3.Text = "بستن";
            this.radPanel2.Controls.Add(this.radButton3);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Location = new System.Drawing.Point(10, 40);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(960, 130);
            this.radGroupBox1.Text = "مشخصات دریافت";
            this.Controls.Add(this.radGroupBox1);
            // 
            // radLabel33
            // 
            this.radLabel33.Location = new System.Drawing.Point(840, 22);
            this.radLabel33.Name = "radLabel33";
            this.radLabel33.Size = new System.Drawing.Size(105, 20);
            this.radLabel33.AutoSize = false;
            this.radLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel33.Text = "شماره رسید";
            this.radGroupBox1.Controls.Add(this.radLabel33);
            // 
            // Txt_ShomareResid
            // 
            this.Txt_ShomareResid.Location = new System.Drawing.Point(644, 20);
            this.Txt_ShomareResid.Name = "Txt_ShomareResid";
            this.Txt_ShomareResid.Size = new System.Drawing.Size(196, 24);
            this.Txt_ShomareResid.Text = "1";
            this.radGroupBox1.Controls.Add(this.Txt_ShomareResid);
            // 
            // radLabel18
            // 
            this.radLabel18.Location = new System.Drawing.Point(524, 22);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Size = new System.Drawing.Size(105, 20);
            this.radLabel18.AutoSize = false;
            this.radLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel18.Text = "کد حساب صندوق";
            this.radGroupBox1.Controls.Add(this.radLabel18);
            // 
            // Txt_CodeHesab
            // 
            this.Txt_CodeHesab.Location = new System.Drawing.Point(328, 20);
            this.Txt_CodeHesab.Name = "Txt_CodeHesab";
            this.Txt_CodeHesab.Size = new System.Drawing.Size(196, 24);
            this.radGroupBox1.Controls.Add(this.Txt_CodeHesab);
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(208, 22);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(105, 20);
            this.radLabel4.AutoSize = false;
            this.radLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel4.Text = "نام حساب صندوق";
            this.radGroupBox1.Controls.Add(this.radLabel4);
            // 
            // Txt_NameHesab
            // 
            this.Txt_NameHesab.Location = new System.Drawing.Point(12, 20);
            this.Txt_NameHesab.Name = "Txt_NameHesab";
            this.Txt_NameHesab.Size = new System.Drawing.Size(196, 24);
            this.radGroupBox1.Controls.Add(this.Txt_NameHesab);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(840, 52);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(105, 20);
            this.radLabel1.AutoSize = false;
            this.radLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel1.Text = "کد مشتری";
            this.radGroupBox1.Controls.Add(this.radLabel1);
            // 
            // Txt_CodeMoshtari
            // 
            this.Txt_CodeMoshtari.Location = new System.Drawing.Point(644, 50);
            this.Txt_CodeMoshtari.Name = "Txt_CodeMoshtari";
            this.Txt_CodeMoshtari.Size = new System.Drawing.Size(196, 24);
            this.radGroupBox1.Controls.Add(this.Txt_CodeMoshtari);
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(524, 52);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(105, 20);
            this.radLabel5.AutoSize = false;
            this.radLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel5.Text = "نام مشتری";
            this.radGroupBox1.Controls.Add(this.radLabel5);
            // 
            // Txt_NameMoshtari
            // 
            this.Txt_NameMoshtari.Location = new System.Drawing.Point(328, 50);
            this.Txt_NameMoshtari.Name = "Txt_NameMoshtari";
            this.Txt_NameMoshtari.Size = new System.Drawing.Size(196, 24);
            this.radGroupBox1.Controls.Add(this.Txt_NameMoshtari);
            // 
            // radLabel34
            // 
            this.radLabel34.Location = new System.Drawing.Point(208, 52);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.Size = new System.Drawing.Size(105, 20);
            this.radLabel34.AutoSize = false;
            this.radLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel34.Text = "حد مجاز";
            this.radGroupBox1.Controls.Add(this.radLabel34);
            // 
            // Txt_HadeMojaz
            // 
            this.Txt_HadeMojaz.Location = new System.Drawing.Point(12, 50);
            this.Txt_HadeMojaz.Name = "Txt_HadeMojaz";
            this.Txt_HadeMojaz.Size = new System.Drawing.Size(196, 24);
            this.radGroupBox1.Controls.Add(this.Txt_HadeMojaz);
            // 
            // radLabel38
            // 
            this.radLabel38.Location = new System.Drawing.Point(840, 82);
            this.radLabel38.Name = "radLabel38";
            this.radLabel38.Size = new System.Drawing.Size(105, 20);
            this.radLabel38.AutoSize = false;
            this.radLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel38.Text = "کد حساب مشتری";
            this.radGroupBox1.Controls.Add(this.radLabel38);
            // 
            // Txt_CodeHesabM
            // 
            this.Txt_CodeHesabM.Location = new System.Drawing.Point(644, 80);
            this.Txt_CodeHesabM.Name = "Txt_CodeHesabM";
            this.Txt_CodeHesabM.Size = new System.Drawing.Size(196, 24);
            this.radGroupBox1.Controls.Add(this.Txt_CodeHesabM);
            // 
            // radLabel36
            // 
            this.radLabel36.Location = new System.Drawing.Point(524, 82);
            this.radLabel36.Name = "radLabel36";
            this.radLabel36.Size = new System.Drawing.Size(105, 20);
            this.radLabel36.AutoSize = false;
            this.radLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel36.Text = "نام حساب مشتری";
            this.radGroupBox1.Controls.Add(this.radLabel36);
            // 
            // Txt_NameHesabM
            // 
            this.Txt_NameHesabM.Location = new System.Drawing.Point(328, 80);
            this.Txt_NameHesabM.Name = "Txt_NameHesabM";
            this.Txt_NameHesabM.Size = new System.Drawing.Size(196, 24);
            this.radGroupBox1.Controls.Add(this.Txt_NameHesabM);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(208, 82);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(105, 20);
            this.radLabel2.AutoSize = false;
            this.radLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel2.Text = "کد مسئول پخش";
            this.radGroupBox1.Controls.Add(this.radLabel2);
            // 
            // Tct_CodeAmel
            // 
            this.Tct_CodeAmel.Location = new System.Drawing.Point(12, 80);
            this.Tct_CodeAmel.Name = "Tct_CodeAmel";
            this.Tct_CodeAmel.Size = new System.Drawing.Size(196, 24);
            this.radGroupBox1.Controls.Add(this.Tct_CodeAmel);
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(840, 112);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(105, 20);
            this.radLabel6.AutoSize = false;
            this.radLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel6.Text = "نام مسئول پخش";
            this.radGroupBox1.Controls.Add(this.radLabel6);
            // 
            // Txt_NameAmel
            // 
            this.Txt_NameAmel.Location = new System.Drawing.Point(644, 110);
            this.Txt_NameAmel.Name = "Txt_NameAmel";
            this.Txt_NameAmel.Size = new System.Drawing.Size(196, 24);
            this.Txt_NameAmel.TextChanged += new System.EventHandler(this.Txt_NameAmel_TextChanged);
            this.radGroupBox1.Controls.Add(this.Txt_NameAmel);
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.Location = new System.Drawing.Point(10, 175);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new System.Drawing.Size(960, 100);
            this.radGroupBox3.Text = "مبالغ و مانده";
            this.Controls.Add(this.radGroupBox3);
            // 
            // radLabel22
            // 
            this.radLabel22.Location = new System.Drawing.Point(840, 22);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Size = new System.Drawing.Size(105, 20);
            this.radLabel22.AutoSize = false;
            this.radLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel22.Text = "شماره فاکتور";
            this.radGroupBox3.Controls.Add(this.radLabel22);
            // 
            // Txt_ShomareFactor
            // 
            this.Txt_ShomareFactor.Location = new System.Drawing.Point(644, 20);
            this.Txt_ShomareFactor.Name = "Txt_ShomareFactor";
            this.Txt_ShomareFactor.Size = new System.Drawing.Size(196, 24);
            this.radGroupBox3.Controls.Add(this.Txt_ShomareFactor);
            // 
            // radLabel19
            // 
            this.radLabel19.Location = new System.Drawing.Point(524, 22);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Size = new System.Drawing.Size(105, 20);
            this.radLabel19.AutoSize = false;
            this.radLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel19.Text = "مبلغ فاکتور";
            this.radGroupBox3.Controls.Add(this.radLabel19);
            // 
            // Txt_MablaghFactor
            // 
            this.Txt_MablaghFactor.Location = new System.Drawing.Point(328, 20);
            this.Txt_MablaghFactor.Name = "Txt_MablaghFactor";
            this.Txt_MablaghFactor.Size = new System.Drawing.Size(196, 24);
            this.Txt_MablaghFactor.Text = "0";
            this.radGroupBox3.Controls.Add(this.Txt_MablaghFactor);
            // 
            // radLabel15
            // 
            this.radLabel15.Location = new System.Drawing.Point(208, 22);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Size = new System.Drawing.Size(105, 20);
            this.radLabel15.AutoSize = false;
            this.radLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel15.Text = "مانده بدهی";
            this.radGroupBox3.Controls.Add(this.radLabel15);
            // 
            // Txt_MandeBedehi
            // 
            this.Txt_MandeBedehi.Location = new System.Drawing.Point(12, 20);
            this.Txt_MandeBedehi.Name = "Txt_MandeBedehi";
            this.Txt_MandeBedehi.Size = new System.Drawing.Size(196, 24);
            this.Txt_MandeBedehi.Text = "0";
            this.radGroupBox3.Controls.Add(this.Txt_MandeBedehi);
            // 
            // radLabel35
            // 
            this.radLabel35.Location = new System.Drawing.Point(840, 52);
            this.radLabel35.Name = "radLabel35";
            this.radLabel35.Size = new System.Drawing.Size(105, 20);
            this.radLabel35.AutoSize = false;
            this.radLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel35.Text = "مبلغ تخفیف";
            this.radGroupBox3.Controls.Add(this.radLabel35);
            // 
            // Txt_MablaghTakhfif
            // 
            this.Txt_MablaghTakhfif.Location = new System.Drawing.Point(644, 50);
            this.Txt_MablaghTakhfif.Name = "Txt_MablaghTakhfif";
            this.Txt_MablaghTakhfif.Size = new System.Drawing.Size(196, 24);
            this.Txt_MablaghTakhfif.Text = "0";
            this.radGroupBox3.Controls.Add(this.Txt_MablaghTakhfif);
            // 
            // radLabel40
            // 
            this.radLabel40.Location = new System.Drawing.Point(524, 52);
            this.radLabel40.Name = "radLabel40";
            this.radLabel40.Size = new System.Drawing.Size(105, 20);
            this.radLabel40.AutoSize = false;
            this.radLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel40.Text = "درصد تخفیف";
            this.radGroupBox3.Controls.Add(this.radLabel40);
            // 
            // Txt_DarsadTakhfif
            // 
            this.Txt_DarsadTakhfif.Location = new System.Drawing.Point(328, 50);
            this.Txt_DarsadTakhfif.Name = "Txt_DarsadTakhfif";
            this.Txt_DarsadTakhfif.Size = new System.Drawing.Size(196, 24);
            this.Txt_DarsadTakhfif.Text = "0";
            this.radGroupBox3.Controls.Add(this.Txt_DarsadTakhfif);
            // 
            // radLabel37
            // 
            this.radLabel37.Location = new System.Drawing.Point(208, 52);
            this.radLabel37.Name = "radLabel37";
            this.radLabel37.Size = new System.Drawing.Size(105, 20);
            this.radLabel37.AutoSize = false;
            this.radLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel37.Text = "مانده حساب";
            this.radGroupBox3.Controls.Add(this.radLabel37);
            // 
            // Txt_MandeHesab
            // 
            this.Txt_MandeHesab.Location = new System.Drawing.Point(12, 50);
            this.Txt_MandeHesab.Name = "Txt_MandeHesab";
            this.Txt_MandeHesab.Size = new System.Drawing.Size(196, 24);
            this.Txt_MandeHesab.Text = "0";
            this.radGroupBox3.Controls.Add(this.Txt_MandeHesab);
            // 
            // radLabel31
            // 
            this.radLabel31.Location = new System.Drawing.Point(840, 82);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Size = new System.Drawing.Size(105, 20);
            this.radLabel31.AutoSize = false;
            this.radLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel31.Text = "مانده کل حساب";
            this.radGroupBox3.Controls.Add(this.radLabel31);
            // 
            // Txt_MandeHesabKol
            // 
            this.Txt_MandeHesabKol.Location = new System.Drawing.Point(644, 80);
            this.Txt_MandeHesabKol.Name = "Txt_MandeHesabKol";
            this.Txt_MandeHesabKol.Size = new System.Drawing.Size(196, 24);
            this.Txt_MandeHesabKol.Text = "0";
            this.radGroupBox3.Controls.Add(this.Txt_MandeHesabKol);
            // 
            // radGroupBox4
            // 
            this.radGroupBox4.Location = new System.Drawing.Point(10, 280);
            this.radGroupBox4.Name = "radGroupBox4";
            this.radGroupBox4.Size = new System.Drawing.Size(320, 100);
            this.radGroupBox4.Text = "دریافت نقدی";
            this.Controls.Add(this.radGroupBox4);
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(200, 22);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(105, 20);
            this.radLabel12.AutoSize = false;
            this.radLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel12.Text = "مبلغ نقدی";
            this.radGroupBox4.Controls.Add(this.radLabel12);
            // 
            // Txt_MablaghNaghdi
            // 
            this.Txt_MablaghNaghdi.Location = new System.Drawing.Point(10, 20);
            this.Txt_MablaghNaghdi.Name = "Txt_MablaghNaghdi";
            this.Txt_MablaghNaghdi.Size = new System.Drawing.Size(190, 24);
            this.Txt_MablaghNaghdi.Text = "0";
            this.Txt_MablaghNaghdi.TextChanged += new System.EventHandler(this.Txt_MabLAGHnAGHDI_TextChanged);
            this.radGroupBox4.Controls.Add(this.Txt_MablaghNaghdi);
            // 
            // Btn_Naghd
            // 
            this.Btn_Naghd.Location = new System.Drawing.Point(10, 60);
            this.Btn_Naghd.Name = "Btn_Naghd";
            this.Btn_Naghd.Size = new System.Drawing.Size(150, 28);
            this.Btn_Naghd.Text = "ثبت دریافت نقدی";
            this.Btn_Naghd.Click += new System.EventHandler(this.Btn_Naghd_Click);
            this.radGroupBox4.Controls.Add(this.Btn_Naghd);
            // 
            // radGroupBox5
            // 
            this.radGroupBox5.Location = new System.Drawing.Point(10, 385);
            this.radGroupBox5.Name = "radGroupBox5";
            this.radGroupBox5.Size = new System.Drawing.Size(320, 330);
            this.radGroupBox5.Text = "دریافت با کارتخوان";
            this.Controls.Add(this.radGroupBox5);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(200, 22);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(105, 20);
            this.radLabel3.AutoSize = false;
            this.radLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel3.Text = "کد دستگاه";
            this.radGroupBox5.Controls.Add(this.radLabel3);
            // 
            // Txt_CodePoz
            // 
            this.Txt_CodePoz.Location = new System.Drawing.Point(10, 20);
            this.Txt_CodePoz.Name = "Txt_CodePoz";
            this.Txt_CodePoz.Size = new System.Drawing.Size(190, 24);
            this.Txt_CodePoz.TextChanged += new System.EventHandler(this.Txt_CodePoz_TextChanged);
            this.radGroupBox5.Controls.Add(this.Txt_CodePoz);
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(200, 52);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(105, 20);
            this.radLabel7.AutoSize = false;
            this.radLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel7.Text = "نام دستگاه";
            this.radGroupBox5.Controls.Add(this.radLabel7);
            // 
            // Txt_NamePoz
            // 
            this.Txt_NamePoz.Location = new System.Drawing.Point(10, 50);
            this.Txt_NamePoz.Name = "Txt_NamePoz";
            this.Txt_NamePoz.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox5.Controls.Add(this.Txt_NamePoz);
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(200, 82);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(105, 20);
            this.radLabel9.AutoSize = false;
            this.radLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel9.Text = "کد بانک متصل";
            this.radGroupBox5.Controls.Add(this.radLabel9);
            // 
            // Txt_Etesal
            // 
            this.Txt_Etesal.Location = new System.Drawing.Point(10, 80);
            this.Txt_Etesal.Name = "Txt_Etesal";
            this.Txt_Etesal.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox5.Controls.Add(this.Txt_Etesal);
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(200, 112);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(105, 20);
            this.radLabel8.AutoSize = false;
            this.radLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel8.Text = "حساب بانکی";
            this.radGroupBox5.Controls.Add(this.radLabel8);
            // 
            // Txt_NameHesabBank
            // 
            this.Txt_NameHesabBank.Location = new System.Drawing.Point(10, 110);
            this.Txt_NameHesabBank.Name = "Txt_NameHesabBank";
            this.Txt_NameHesabBank.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox5.Controls.Add(this.Txt_NameHesabBank);
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(200, 142);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(105, 20);
            this.radLabel14.AutoSize = false;
            this.radLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel14.Text = "مبلغ کارتخوان";
            this.radGroupBox5.Controls.Add(this.radLabel14);
            // 
            // Txt_MablaghKartKhan
            // 
            this.Txt_MablaghKartKhan.Location = new System.Drawing.Point(10, 140);
            this.Txt_MablaghKartKhan.Name = "Txt_MablaghKartKhan";
            this.Txt_MablaghKartKhan.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox5.Controls.Add(this.Txt_MablaghKartKhan);
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(200, 172);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(105, 20);
            this.radLabel13.AutoSize = false;
            this.radLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel13.Text = "شماره پیگیری";
            this.radGroupBox5.Controls.Add(this.radLabel13);
            // 
            // Txt_ShomarePeygiri
            // 
            this.Txt_ShomarePeygiri.Location = new System.Drawing.Point(10, 170);
            this.Txt_ShomarePeygiri.Name = "Txt_ShomarePeygiri";
            this.Txt_ShomarePeygiri.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox5.Controls.Add(this.Txt_ShomarePeygiri);
            // 
            // radLabel29
            // 
            this.radLabel29.Location = new System.Drawing.Point(200, 202);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Size = new System.Drawing.Size(105, 20);
            this.radLabel29.AutoSize = false;
            this.radLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel29.Text = "جمع کارتخوان";
            this.radGroupBox5.Controls.Add(this.radLabel29);
            // 
            // Txt_MablaghkolKartkhan
            // 
            this.Txt_MablaghkolKartkhan.Location = new System.Drawing.Point(10, 200);
            this.Txt_MablaghkolKartkhan.Name = "Txt_MablaghkolKartkhan";
            this.Txt_MablaghkolKartkhan.Size = new System.Drawing.Size(190, 24);
            this.Txt_MablaghkolKartkhan.Text = "0";
            this.radGroupBox5.Controls.Add(this.Txt_MablaghkolKartkhan);
            // 
            // Btn_KartKhan
            // 
            this.Btn_KartKhan.Location = new System.Drawing.Point(10, 235);
            this.Btn_KartKhan.Name = "Btn_KartKhan";
            this.Btn_KartKhan.Size = new System.Drawing.Size(150, 28);
            this.Btn_KartKhan.Text = "ثبت کارتخوان";
            this.Btn_KartKhan.Click += new System.EventHandler(this.Btn_KartKhan_Click_1);
            this.radGroupBox5.Controls.Add(this.Btn_KartKhan);
            // 
            // GV_Kartkhan
            // 
            this.GV_Kartkhan.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { HeaderText = "ردیف", Name = "Radif" });
            this.GV_Kartkhan.ReadOnly = true;
            this.GV_Kartkhan.Location = new System.Drawing.Point(10, 268);
            this.GV_Kartkhan.Name = "GV_Kartkhan";
            this.GV_Kartkhan.Size = new System.Drawing.Size(300, 55);
            this.GV_Kartkhan.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GV_Kartkhan_CellFormatting);
            this.radGroupBox5.Controls.Add(this.GV_Kartkhan);
            // 
            // radGroupBox6
            // 
            this.radGroupBox6.Location = new System.Drawing.Point(340, 280);
            this.radGroupBox6.Name = "radGroupBox6";
            this.radGroupBox6.Size = new System.Drawing.Size(630, 330);
            this.radGroupBox6.Text = "دریافت چک";
            this.Controls.Add(this.radGroupBox6);
            // 
            // radLabel21
            // 
            this.radLabel21.Location = new System.Drawing.Point(510, 22);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Size = new System.Drawing.Size(105, 20);
            this.radLabel21.AutoSize = false;
            this.radLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel21.Text = "شماره چک";
            this.radGroupBox6.Controls.Add(this.radLabel21);
            // 
            // Txt_ShomareCheck
            // 
            this.Txt_ShomareCheck.Location = new System.Drawing.Point(320, 20);
            this.Txt_ShomareCheck.Name = "Txt_ShomareCheck";
            this.Txt_ShomareCheck.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox6.Controls.Add(this.Txt_ShomareCheck);
            // 
            // radLabel24
            // 
            this.radLabel24.Location = new System.Drawing.Point(200, 22);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Size = new System.Drawing.Size(105, 20);
            this.radLabel24.AutoSize = false;
            this.radLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel24.Text = "سری چک";
            this.radGroupBox6.Controls.Add(this.radLabel24);
            // 
            // Txt_SeriCheck
            // 
            this.Txt_SeriCheck.Location = new System.Drawing.Point(10, 20);
            this.Txt_SeriCheck.Name = "Txt_SeriCheck";
            this.Txt_SeriCheck.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox6.Controls.Add(this.Txt_SeriCheck);
            // 
            // radLabel23
            // 
            this.radLabel23.Location = new System.Drawing.Point(510, 52);
            this.radLabel23.Name = "radLabel23";
            this.radLabel23.Size = new System.Drawing.Size(105, 20);
            this.radLabel23.AutoSize = false;
            this.radLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel23.Text = "سریال چک";
            this.radGroupBox6.Controls.Add(this.radLabel23);
            // 
            // Txt_SerialCheck
            // 
            this.Txt_SerialCheck.Location = new System.Drawing.Point(320, 50);
            this.Txt_SerialCheck.Name = "Txt_SerialCheck";
            this.Txt_SerialCheck.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox6.Controls.Add(this.Txt_SerialCheck);
            // 
            // radLabel20
            // 
            this.radLabel20.Location = new System.Drawing.Point(200, 52);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Size = new System.Drawing.Size(105, 20);
            this.radLabel20.AutoSize = false;
            this.radLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel20.Text = "مبلغ چک";
            this.radGroupBox6.Controls.Add(this.radLabel20);
            // 
            // Txt_MablsghCheck
            // 
            this.Txt_MablsghCheck.Location = new System.Drawing.Point(10, 50);
            this.Txt_MablsghCheck.Name = "Txt_MablsghCheck";
            this.Txt_MablsghCheck.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox6.Controls.Add(this.Txt_MablsghCheck);
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(510, 82);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(105, 20);
            this.radLabel16.AutoSize = false;
            this.radLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel16.Text = "کد بانک";
            this.radGroupBox6.Controls.Add(this.radLabel16);
            // 
            // Txt_CodeBank
            // 
            this.Txt_CodeBank.Location = new System.Drawing.Point(320, 80);
            this.Txt_CodeBank.Name = "Txt_CodeBank";
            this.Txt_CodeBank.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox6.Controls.Add(this.Txt_CodeBank);
            // 
            // radLabel25
            // 
            this.radLabel25.Location = new System.Drawing.Point(200, 82);
            this.radLabel25.Name = "radLabel25";
            this.radLabel25.Size = new System.Drawing.Size(105, 20);
            this.radLabel25.AutoSize = false;
            this.radLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel25.Text = "نام بانک";
            this.radGroupBox6.Controls.Add(this.radLabel25);
            // 
            // Txt_NameBank
            // 
            this.Txt_NameBank.Location = new System.Drawing.Point(10, 80);
            this.Txt_NameBank.Name = "Txt_NameBank";
            this.Txt_NameBank.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox6.Controls.Add(this.Txt_NameBank);
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(510, 112);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(105, 20);
            this.radLabel10.AutoSize = false;
            this.radLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel10.Text = "شماره حساب";
            this.radGroupBox6.Controls.Add(this.radLabel10);
            // 
            // Txt_ShomareHesab
            // 
            this.Txt_ShomareHesab.Location = new System.Drawing.Point(320, 110);
            this.Txt_ShomareHesab.Name = "Txt_ShomareHesab";
            this.Txt_ShomareHesab.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox6.Controls.Add(this.Txt_ShomareHesab);
            // 
            // radLabel17
            // 
            this.radLabel17.Location = new System.Drawing.Point(200, 112);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Size = new System.Drawing.Size(105, 20);
            this.radLabel17.AutoSize = false;
            this.radLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel17.Text = "شهرستان";
            this.radGroupBox6.Controls.Add(this.radLabel17);
            // 
            // Txt_Shahrestan
            // 
            this.Txt_Shahrestan.Location = new System.Drawing.Point(10, 110);
            this.Txt_Shahrestan.Name = "Txt_Shahrestan";
            this.Txt_Shahrestan.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox6.Controls.Add(this.Txt_Shahrestan);
            // 
            // radLabel26
            // 
            this.radLabel26.Location = new System.Drawing.Point(510, 142);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Size = new System.Drawing.Size(105, 20);
            this.radLabel26.AutoSize = false;
            this.radLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel26.Text = "صاحب چک";
            this.radGroupBox6.Controls.Add(this.radLabel26);
            // 
            // Txt_SahebCheck
            // 
            this.Txt_SahebCheck.Location = new System.Drawing.Point(320, 140);
            this.Txt_SahebCheck.Name = "Txt_SahebCheck";
            this.Txt_SahebCheck.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox6.Controls.Add(this.Txt_SahebCheck);
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(200, 142);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(105, 20);
            this.radLabel11.AutoSize = false;
            this.radLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel11.Text = "تاریخ چک";
            this.radGroupBox6.Controls.Add(this.radLabel11);
            // 
            // Txt_TarikhCheck
            // 
            this.Txt_TarikhCheck.Location = new System.Drawing.Point(10, 140);
            this.Txt_TarikhCheck.Name = "Txt_TarikhCheck";
            this.Txt_TarikhCheck.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox6.Controls.Add(this.Txt_TarikhCheck);
            // 
            // radLabel28
            // 
            this.radLabel28.Location = new System.Drawing.Point(510, 172);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Size = new System.Drawing.Size(105, 20);
            this.radLabel28.AutoSize = false;
            this.radLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel28.Text = "سررسید پیش فرض";
            this.radGroupBox6.Controls.Add(this.radLabel28);
            // 
            // Txt_RaseCheck
            // 
            this.Txt_RaseCheck.Location = new System.Drawing.Point(320, 170);
            this.Txt_RaseCheck.Name = "Txt_RaseCheck";
            this.Txt_RaseCheck.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox6.Controls.Add(this.Txt_RaseCheck);
            // 
            // radLabel27
            // 
            this.radLabel27.Location = new System.Drawing.Point(200, 172);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Size = new System.Drawing.Size(105, 20);
            this.radLabel27.AutoSize = false;
            this.radLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel27.Text = "اختلاف روز";
            this.radGroupBox6.Controls.Add(this.radLabel27);
            // 
            // Txt_Ekhtelaf
            // 
            this.Txt_Ekhtelaf.Location = new System.Drawing.Point(10, 170);
            this.Txt_Ekhtelaf.Name = "Txt_Ekhtelaf";
            this.Txt_Ekhtelaf.Size = new System.Drawing.Size(190, 24);
            this.radGroupBox6.Controls.Add(this.Txt_Ekhtelaf);
            // 
            // radLabel30
            // 
            this.radLabel30.Location = new System.Drawing.Point(510, 202);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.Size = new System.Drawing.Size(105, 20);
            this.radLabel30.AutoSize = false;
            this.radLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabel30.Text = "جمع چک ها";
            this.radGroupBox6.Controls.Add(this.radLabel30);
            // 
            // Txt_MablaghkolCheck
            // 
            this.Txt_MablaghkolCheck.Location = new System.Drawing.Point(320, 200);
            this.Txt_MablaghkolCheck.Name = "Txt_MablaghkolCheck";
            this.Txt_MablaghkolCheck.Size = new System.Drawing.Size(190, 24);
            this.Txt_MablaghkolCheck.Text = "0";
            this.radGroupBox6.Controls.Add(this.Txt_MablaghkolCheck);
            // 
            // Btn_Check
            // 
            this.Btn_Check.Location = new System.Drawing.Point(10, 235);
            this.Btn_Check.Name = "Btn_Check";
            this.Btn_Check.Size = new System.Drawing.Size(150, 28);
            this.Btn_Check.Text = "ثبت چک";
            this.Btn_Check.Click += new System.EventHandler(this.Btn_Check_Click);
            this.radGroupBox6.Controls.Add(this.Btn_Check);
            // 
            // Gv_Check
            // 
            this.Gv_Check.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { HeaderText = "ردیف", Name = "Radif" });
            this.Gv_Check.ReadOnly = true;
            this.Gv_Check.Location = new System.Drawing.Point(10, 268);
            this.Gv_Check.Name = "Gv_Check";
            this.Gv_Check.Size = new System.Drawing.Size(610, 55);
            this.Gv_Check.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.Gv_Check_CellFormatting);
            this.radGroupBox6.Controls.Add(this.Gv_Check);
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Location = new System.Drawing.Point(340, 615);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(320, 100);
            this.radGroupBox2.Text = "نوع تسویه";
            this.Controls.Add(this.radGroupBox2);
            // 
            // ChecckBox_Bedehi
            // 
            this.ChecckBox_Bedehi.Location = new System.Drawing.Point(20, 20);
            this.ChecckBox_Bedehi.Name = "ChecckBox_Bedehi";
            this.ChecckBox_Bedehi.Size = new System.Drawing.Size(280, 22);
            this.ChecckBox_Bedehi.Text = "تسویه بدهی";
            this.radGroupBox2.Controls.Add(this.ChecckBox_Bedehi);
            // 
            // ChecckBox_FactorForosh
            // 
            this.ChecckBox_FactorForosh.Location = new System.Drawing.Point(20, 45);
            this.ChecckBox_FactorForosh.Name = "ChecckBox_FactorForosh";
            this.ChecckBox_FactorForosh.Size = new System.Drawing.Size(280, 22);
            this.ChecckBox_FactorForosh.Text = "تسویه فاکتور فروش";
            this.radGroupBox2.Controls.Add(this.ChecckBox_FactorForosh);
            // 
            // ChecckBox_ListPakhsh
            // 
            this.ChecckBox_ListPakhsh.Location = new System.Drawing.Point(20, 70);
            this.ChecckBox_ListPakhsh.Name = "ChecckBox_ListPakhsh";
            this.ChecckBox_ListPakhsh.Size = new System.Drawing.Size(280, 22);
            this.ChecckBox_ListPakhsh.Text = "تسویه لیست پخش";
            this.ChecckBox_ListPakhsh.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.ChecckBox_ListPakhsh_ToggleStateChanged);
            this.radGroupBox2.Controls.Add(this.ChecckBox_ListPakhsh);
            // 
            // radGroupBox7
            // 
            this.radGroupBox7.Location = new System.Drawing.Point(670, 615);
            this.radGroupBox7.Name = "radGroupBox7";
            this.radGroupBox7.Size = new System.Drawing.Size(300, 100);
            this.radGroupBox7.Text = "ثبت نهایی";
            this.Controls.Add(this.radGroupBox7);
            // 
            // radCheckBox1
            // 
            this.radCheckBox1.Location = new System.Drawing.Point(20, 20);
            this.radCheckBox1.Name = "radCheckBox1";
            this.radCheckBox1.Size = new System.Drawing.Size(260, 22);
            this.radCheckBox1.Text = "چاپ پس از ثبت";
            this.radGroupBox7.Controls.Add(this.radCheckBox1);
            // 
            // radButton1
            // 
            this.radButton1.Location = new System.Drawing.Point(150, 60);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(130, 28);
            this.radButton1.Text = "ثبت نهایی دریافت";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            this.radGroupBox7.Controls.Add(this.radButton1);
            // 
            // radButton5
            // 
            this.radButton5.Location = new System.Drawing.Point(10, 60);
            this.radButton5.Name = "radButton5";
            this.radButton5.Size = new System.Drawing.Size(130, 28);
            this.radButton5.Text = "دریافت جدید";
            this.radGroupBox7.Controls.Add(this.radButton5);
            // 
            // FormDaryaft
            // 
            this.ClientSize = new System.Drawing.Size(980, 765);
            this.Name = "FormDaryaft";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دریافت وجه";
            this.Load += new System.EventHandler(this.FormDaryaft_Load);
            this.ResumeLayout(false);
        }
    }
}
