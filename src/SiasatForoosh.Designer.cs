namespace WELSATRA
{
    partial class SiasatForoosh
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
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox34 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel226 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeKalaS1 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel227 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameKalas1 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel250 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Kala = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel357 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Palets1 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel231 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_KartonS = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel230 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BasteS = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel229 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TedadS = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel232 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TedadkolS = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Mablagh = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox62 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel257 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeKalaSJayeze = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel292 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameKalasJayeze = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Paletj = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Kartonj = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Bastej = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tedadj = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tedakolj = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DTH = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DTHKF = new Telerik.WinControls.UI.RadTextBox();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.Btn_SabtSiasat = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.Btn_SabtNahaee = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.TXT_DJ = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.TXT_MJ = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.LBLSIASAT = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.Gv_SiasatForoosh = new Telerik.WinControls.UI.RadGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفردیفکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.office2007BlackTheme1 = new Telerik.WinControls.Themes.Office2007BlackTheme();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.radLabel1);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(1000, 40);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(420, 10);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "سیاست فروش";
            // 
            // radGroupBox34
            // 
            this.radGroupBox34.Location = new System.Drawing.Point(10, 48);
            this.radGroupBox34.Name = "radGroupBox34";
            this.radGroupBox34.Size = new System.Drawing.Size(980, 100);
            this.radGroupBox34.Text = "کالای سیاست";
            this.radGroupBox34.Click += new System.EventHandler(this.radGroupBox34_Click);
            // 
            // radLabel226
            // 
            this.radGroupBox34.Controls.Add(this.radLabel226);
            this.radLabel226.Location = new System.Drawing.Point(900, 28);
            this.radLabel226.Name = "radLabel226";
            this.radLabel226.Text = "کد کالا";
            // 
            // Txt_CodeKalaS1
            // 
            this.radGroupBox34.Controls.Add(this.Txt_CodeKalaS1);
            this.Txt_CodeKalaS1.Location = new System.Drawing.Point(800, 25);
            this.Txt_CodeKalaS1.Name = "Txt_CodeKalaS1";
            this.Txt_CodeKalaS1.Size = new System.Drawing.Size(90, 24);
            this.Txt_CodeKalaS1.Text = "0";
            this.Txt_CodeKalaS1.TextChanged += new System.EventHandler(this.Txt_CodeKalaS1_TextChanged);
            // 
            // radLabel227
            // 
            this.radGroupBox34.Controls.Add(this.radLabel227);
            this.radLabel227.Location = new System.Drawing.Point(730, 28);
            this.radLabel227.Name = "radLabel227";
            this.radLabel227.Text = "نام کالا";
            // 
            // Txt_NameKalas1 (autocomplete from Tbl_TarifKala)
            // 
            this.Txt_NameKalas1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Txt_NameKalas1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            // 
            // Txt_NameKalas1
            // 
            this.radGroupBox34.Controls.Add(this.Txt_NameKalas1);
            this.Txt_NameKalas1.Location = new System.Drawing.Point(540, 25);
            this.Txt_NameKalas1.Name = "Txt_NameKalas1";
            this.Txt_NameKalas1.Size = new System.Drawing.Size(180, 24);
            this.Txt_NameKalas1.Text = "-";
            this.Txt_NameKalas1.TextChanged += new System.EventHandler(this.Txt_NameKalas1_TextChanged);
            // 
            // radLabel250
            // 
            this.radGroupBox34.Controls.Add(this.radLabel250);
            this.radLabel250.Location = new System.Drawing.Point(455, 28);
            this.radLabel250.Name = "radLabel250";
            this.radLabel250.Text = "موجودی کالا";
            // 
            // Txt_Kala
            // 
            this.radGroupBox34.Controls.Add(this.Txt_Kala);
            this.Txt_Kala.Location = new System.Drawing.Point(10, 25);
            this.Txt_Kala.Name = "Txt_Kala";
            this.Txt_Kala.Size = new System.Drawing.Size(435, 24);
            this.Txt_Kala.TextChanged += new System.EventHandler(this.Txt_Kala_TextChanged);
            // 
            // radLabel357
            // 
            this.radGroupBox34.Controls.Add(this.radLabel357);
            this.radLabel357.Location = new System.Drawing.Point(900, 63);
            this.radLabel357.Name = "radLabel357";
            this.radLabel357.Text = "پالت";
            // 
            // Txt_Palets1
            // 
            this.radGroupBox34.Controls.Add(this.Txt_Palets1);
            this.Txt_Palets1.Location = new System.Drawing.Point(820, 60);
            this.Txt_Palets1.Name = "Txt_Palets1";
            this.Txt_Palets1.Size = new System.Drawing.Size(70, 24);
            this.Txt_Palets1.Text = "0";
            this.Txt_Palets1.TextChanged += new System.EventHandler(this.Txt_Palets1_TextChanged);
            // 
            // radLabel231
            // 
            this.radGroupBox34.Controls.Add(this.radLabel231);
            this.radLabel231.Location = new System.Drawing.Point(740, 63);
            this.radLabel231.Name = "radLabel231";
            this.radLabel231.Text = "کارتن";
            // 
            // Txt_KartonS
            // 
            this.radGroupBox34.Controls.Add(this.Txt_KartonS);
            this.Txt_KartonS.Location = new System.Drawing.Point(660, 60);
            this.Txt_KartonS.Name = "Txt_KartonS";
            this.Txt_KartonS.Size = new System.Drawing.Size(70, 24);
            this.Txt_KartonS.Text = "0";
            this.Txt_KartonS.TextChanged += new System.EventHandler(this.Txt_KartonS_TextChanged);
            // 
            // radLabel230
            // 
            this.radGroupBox34.Controls.Add(this.radLabel230);
            this.radLabel230.Location = new System.Drawing.Point(580, 63);
            this.radLabel230.Name = "radLabel230";
            this.radLabel230.Text = "بسته";
            // 
            // Txt_BasteS
            // 
            this.radGroupBox34.Controls.Add(this.Txt_BasteS);
            this.Txt_BasteS.Location = new System.Drawing.Point(500, 60);
            this.Txt_BasteS.Name = "Txt_BasteS";
            this.Txt_BasteS.Size = new System.Drawing.Size(70, 24);
            this.Txt_BasteS.Text = "0";
            this.Txt_BasteS.TextChanged += new System.EventHandler(this.Txt_BasteS_TextChanged);
            // 
            // radLabel229
            // 
            this.radGroupBox34.Controls.Add(this.radLabel229);
            this.radLabel229.Location = new System.Drawing.Point(420, 63);
            this.radLabel229.Name = "radLabel229";
            this.radLabel229.Text = "عدد";
            // 
            // Txt_TedadS
            // 
            this.radGroupBox34.Controls.Add(this.Txt_TedadS);
            this.Txt_TedadS.Location = new System.Drawing.Point(340, 60);
            this.Txt_TedadS.Name = "Txt_TedadS";
            this.Txt_TedadS.Size = new System.Drawing.Size(70, 24);
            this.Txt_TedadS.Text = "0";
            this.Txt_TedadS.TextChanged += new System.EventHandler(this.Txt_TedadS_TextChanged);
            // 
            // radLabel232
            // 
            this.radGroupBox34.Controls.Add(this.radLabel232);
            this.radLabel232.Location = new System.Drawing.Point(260, 63);
            this.radLabel232.Name = "radLabel232";
            this.radLabel232.Text = "تعداد کل";
            // 
            // Txt_TedadkolS
            // 
            this.radGroupBox34.Controls.Add(this.Txt_TedadkolS);
            this.Txt_TedadkolS.Location = new System.Drawing.Point(180, 60);
            this.Txt_TedadkolS.Name = "Txt_TedadkolS";
            this.Txt_TedadkolS.Size = new System.Drawing.Size(70, 24);
            this.Txt_TedadkolS.Text = "0";
            // 
            // radLabel2
            // 
            this.radGroupBox34.Controls.Add(this.radLabel2);
            this.radLabel2.Location = new System.Drawing.Point(100, 63);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "مبلغ کل";
            // 
            // Txt_Mablagh
            // 
            this.radGroupBox34.Controls.Add(this.Txt_Mablagh);
            this.Txt_Mablagh.Location = new System.Drawing.Point(20, 60);
            this.Txt_Mablagh.Name = "Txt_Mablagh";
            this.Txt_Mablagh.Size = new System.Drawing.Size(70, 24);
            this.Txt_Mablagh.Text = "0";
            // 
            // radGroupBox62
            // 
            this.radGroupBox62.Location = new System.Drawing.Point(10, 152);
            this.radGroupBox62.Name = "radGroupBox62";
            this.radGroupBox62.Size = new System.Drawing.Size(980, 135);
            this.radGroupBox62.Text = "جایزه و تخفیف";
            // 
            // radLabel257
            // 
            this.radGroupBox62.Controls.Add(this.radLabel257);
            this.radLabel257.Location = new System.Drawing.Point(880, 28);
            this.radLabel257.Name = "radLabel257";
            this.radLabel257.Text = "کد کالای جایزه";
            // 
            // Txt_CodeKalaSJayeze
            // 
            this.radGroupBox62.Controls.Add(this.Txt_CodeKalaSJayeze);
            this.Txt_CodeKalaSJayeze.Location = new System.Drawing.Point(780, 25);
            this.Txt_CodeKalaSJayeze.Name = "Txt_CodeKalaSJayeze";
            this.Txt_CodeKalaSJayeze.Size = new System.Drawing.Size(90, 24);
            this.Txt_CodeKalaSJayeze.Text = "0";
            this.Txt_CodeKalaSJayeze.TextChanged += new System.EventHandler(this.Txt_CodeKalaSJayeze_TextChanged);
            // 
            // radLabel292
            // 
            this.radGroupBox62.Controls.Add(this.radLabel292);
            this.radLabel292.Location = new System.Drawing.Point(690, 28);
            this.radLabel292.Name = "radLabel292";
            this.radLabel292.Text = "نام کالای جایزه";
            // 
            // Txt_NameKalasJayeze (autocomplete from Tbl_TarifKala)
            // 
            this.Txt_NameKalasJayeze.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Txt_NameKalasJayeze.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            // 
            // Txt_NameKalasJayeze
            // 
            this.radGroupBox62.Controls.Add(this.Txt_NameKalasJayeze);
            this.Txt_NameKalasJayeze.Location = new System.Drawing.Point(500, 25);
            this.Txt_NameKalasJayeze.Name = "Txt_NameKalasJayeze";
            this.Txt_NameKalasJayeze.Size = new System.Drawing.Size(180, 24);
            this.Txt_NameKalasJayeze.Text = "-";
            this.Txt_NameKalasJayeze.TextChanged += new System.EventHandler(this.Txt_NameKalasJayeze_TextChanged);
            // 
            // radLabel3
            // 
            this.radGroupBox62.Controls.Add(this.radLabel3);
            this.radLabel3.Location = new System.Drawing.Point(900, 63);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "پالت";
            // 
            // Txt_Paletj
            // 
            this.radGroupBox62.Controls.Add(this.Txt_Paletj);
            this.Txt_Paletj.Location = new System.Drawing.Point(820, 60);
            this.Txt_Paletj.Name = "Txt_Paletj";
            this.Txt_Paletj.Size = new System.Drawing.Size(70, 24);
            this.Txt_Paletj.Text = "0";
            this.Txt_Paletj.TextChanged += new System.EventHandler(this.Txt_Paletj_TextChanged);
            // 
            // radLabel7
            // 
            this.radGroupBox62.Controls.Add(this.radLabel7);
            this.radLabel7.Location = new System.Drawing.Point(740, 63);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Text = "کارتن";
            // 
            // Txt_Kartonj
            // 
            this.radGroupBox62.Controls.Add(this.Txt_Kartonj);
            this.Txt_Kartonj.Location = new System.Drawing.Point(660, 60);
            this.Txt_Kartonj.Name = "Txt_Kartonj";
            this.Txt_Kartonj.Size = new System.Drawing.Size(70, 24);
            this.Txt_Kartonj.Text = "0";
            this.Txt_Kartonj.TextChanged += new System.EventHandler(this.Txt_Kartonj_TextChanged);
            // 
            // radLabel6
            // 
            this.radGroupBox62.Controls.Add(this.radLabel6);
            this.radLabel6.Location = new System.Drawing.Point(580, 63);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "بسته";
            // 
            // Txt_Bastej
            // 
            this.radGroupBox62.Controls.Add(this.Txt_Bastej);
            this.Txt_Bastej.Location = new System.Drawing.Point(500, 60);
            this.Txt_Bastej.Name = "Txt_Bastej";
            this.Txt_Bastej.Size = new System.Drawing.Size(70, 24);
            this.Txt_Bastej.Text = "0";
            this.Txt_Bastej.TextChanged += new System.EventHandler(this.Txt_Bastej_TextChanged);
            // 
            // radLabel5
            // 
            this.radGroupBox62.Controls.Add(this.radLabel5);
            this.radLabel5.Location = new System.Drawing.Point(420, 63);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Text = "عدد";
            // 
            // Txt_Tedadj
            // 
            this.radGroupBox62.Controls.Add(this.Txt_Tedadj);
            this.Txt_Tedadj.Location = new System.Drawing.Point(340, 60);
            this.Txt_Tedadj.Name = "Txt_Tedadj";
            this.Txt_Tedadj.Size = new System.Drawing.Size(70, 24);
            this.Txt_Tedadj.Text = "0";
            this.Txt_Tedadj.TextChanged += new System.EventHandler(this.Txt_Tedadj_TextChanged);
            // 
            // radLabel4
            // 
            this.radGroupBox62.Controls.Add(this.radLabel4);
            this.radLabel4.Location = new System.Drawing.Point(260, 63);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "تعداد کل";
            // 
            // Txt_Tedakolj
            // 
            this.radGroupBox62.Controls.Add(this.Txt_Tedakolj);
            this.Txt_Tedakolj.Location = new System.Drawing.Point(180, 60);
            this.Txt_Tedakolj.Name = "Txt_Tedakolj";
            this.Txt_Tedakolj.Size = new System.Drawing.Size(70, 24);
            this.Txt_Tedakolj.Text = "0";
            // 
            // radLabel8
            // 
            this.radGroupBox62.Controls.Add(this.radLabel8);
            this.radLabel8.Location = new System.Drawing.Point(860, 98);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "درصد تخفیف سطری";
            // 
            // Txt_DTH
            // 
            this.radGroupBox62.Controls.Add(this.Txt_DTH);
            this.Txt_DTH.Location = new System.Drawing.Point(780, 95);
            this.Txt_DTH.Name = "Txt_DTH";
            this.Txt_DTH.Size = new System.Drawing.Size(70, 24);
            this.Txt_DTH.Text = "0";
            // 
            // radLabel11
            // 
            this.radGroupBox62.Controls.Add(this.radLabel11);
            this.radLabel11.Location = new System.Drawing.Point(560, 98);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Text = "درصد تخفیف حجمی کل فاکتور";
            // 
            // Txt_DTHKF
            // 
            this.radGroupBox62.Controls.Add(this.Txt_DTHKF);
            this.Txt_DTHKF.Location = new System.Drawing.Point(480, 95);
            this.Txt_DTHKF.Name = "Txt_DTHKF";
            this.Txt_DTHKF.Size = new System.Drawing.Size(70, 24);
            this.Txt_DTHKF.Text = "0";
            // 
            // radPanel2
            // 
            this.radPanel2.Location = new System.Drawing.Point(10, 292);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(980, 40);
            // 
            // Btn_SabtSiasat
            // 
            this.radPanel2.Controls.Add(this.Btn_SabtSiasat);
            this.Btn_SabtSiasat.Location = new System.Drawing.Point(830, 5);
            this.Btn_SabtSiasat.Name = "Btn_SabtSiasat";
            this.Btn_SabtSiasat.Size = new System.Drawing.Size(150, 30);
            this.Btn_SabtSiasat.Text = "افزودن کالا به سیاست";
            this.Btn_SabtSiasat.Click += new System.EventHandler(this.Btn_SabtSiasat_Click);
            // 
            // radButton1
            // 
            this.radPanel2.Controls.Add(this.radButton1);
            this.radButton1.Location = new System.Drawing.Point(670, 5);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(150, 30);
            this.radButton1.Text = "ویرایش ردیف انتخاب شده";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // Btn_SabtNahaee
            // 
            this.radPanel2.Controls.Add(this.Btn_SabtNahaee);
            this.Btn_SabtNahaee.Location = new System.Drawing.Point(510, 5);
            this.Btn_SabtNahaee.Name = "Btn_SabtNahaee";
            this.Btn_SabtNahaee.Size = new System.Drawing.Size(150, 30);
            this.Btn_SabtNahaee.Text = "ثبت نهایی سیاست";
            this.Btn_SabtNahaee.Click += new System.EventHandler(this.Btn_SabtNahaee_Click);
            // 
            // radButton3: the code holds no handler for it, so it stays hidden
            // 
            this.radPanel2.Controls.Add(this.radButton3);
            this.radButton3.Name = "radButton3";
            this.radButton3.Visible = false;
            // 
            // radLabel13
            // 
            this.radPanel2.Controls.Add(this.radLabel13);
            this.radLabel13.Location = new System.Drawing.Point(430, 12);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Text = "درصد جایزه";
            // 
            // TXT_DJ
            // 
            this.radPanel2.Controls.Add(this.TXT_DJ);
            this.TXT_DJ.Location = new System.Drawing.Point(340, 8);
            this.TXT_DJ.Name = "TXT_DJ";
            this.TXT_DJ.Size = new System.Drawing.Size(80, 24);
            this.TXT_DJ.ReadOnly = true;
            // 
            // radLabel12
            // 
            this.radPanel2.Controls.Add(this.radLabel12);
            this.radLabel12.Location = new System.Drawing.Point(270, 12);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Text = "مبلغ جایزه";
            // 
            // TXT_MJ
            // 
            this.radPanel2.Controls.Add(this.TXT_MJ);
            this.TXT_MJ.Location = new System.Drawing.Point(150, 8);
            this.TXT_MJ.Name = "TXT_MJ";
            this.TXT_MJ.Size = new System.Drawing.Size(110, 24);
            this.TXT_MJ.ReadOnly = true;
            // 
            // radLabel9
            // 
            this.Controls.Add(this.radLabel9);
            this.radLabel9.Location = new System.Drawing.Point(420, 340);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Text = "کد سیاست :";
            // 
            // LBLSIASAT: the code of the policy opened for editing
            // 
            this.Controls.Add(this.LBLSIASAT);
            this.LBLSIASAT.Location = new System.Drawing.Point(10, 340);
            this.LBLSIASAT.Name = "LBLSIASAT";
            this.LBLSIASAT.Text = "";
            // 
            // radLabel10
            // 
            this.radPanel1.Controls.Add(this.radLabel10);
            this.radLabel10.Location = new System.Drawing.Point(10, 10);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Text = "ردیف های سیاست در پایین صفحه";
            // 
            // Gv_SiasatForoosh: the policy's rows, by index (0 row number, 1 to 18 as Btn_SabtSiasat adds them)
            // 
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Radif", HeaderText = "ردیف" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "CodeKala", HeaderText = "کد کالا" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "NameKala", HeaderText = "نام کالا" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Palet", HeaderText = "پالت" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Karton", HeaderText = "کارتن" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Baste", HeaderText = "بسته" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Tedad", HeaderText = "عدد" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "TedadKol", HeaderText = "تعداد کل" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "MablaghKol", HeaderText = "مبلغ کل" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "DTH", HeaderText = "درصد تخفیف سطری" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "CodeKalaJayeze", HeaderText = "کد کالای جایزه" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "NameKalaJayeze", HeaderText = "نام کالای جایزه" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Jpalet", HeaderText = "پالت جایزه" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Jkarton", HeaderText = "کارتن جایزه" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Jbaste", HeaderText = "بسته جایزه" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Jtedad", HeaderText = "عدد جایزه" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Jtedadkol", HeaderText = "تعداد کل جایزه" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "DTHKF", HeaderText = "درصد تخفیف حجمی کل فاکتور" });
            this.Gv_SiasatForoosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "VipKala", HeaderText = "شناسه کالا" });
            this.Controls.Add(this.Gv_SiasatForoosh);
            this.Gv_SiasatForoosh.Location = new System.Drawing.Point(10, 365);
            this.Gv_SiasatForoosh.Name = "Gv_SiasatForoosh";
            this.Gv_SiasatForoosh.ReadOnly = true;
            this.Gv_SiasatForoosh.Size = new System.Drawing.Size(980, 275);
            this.Gv_SiasatForoosh.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.Gv_SiasatForoosh_CellFormatting);
            this.Gv_SiasatForoosh.SelectionChanged += new System.EventHandler(this.Gv_SiasatForoosh_SelectionChanged);
            // 
            // contextMenuStrip1: the code holds no handler for deleting a row, so the menu is on no control
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حذفردیفکالاToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.حذفردیفکالاToolStripMenuItem.Name = "حذفردیفکالاToolStripMenuItem";
            this.حذفردیفکالاToolStripMenuItem.Text = "حذف ردیف کالا";
            // 
            // SiasatForoosh
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.radGroupBox34);
            this.Controls.Add(this.radGroupBox62);
            this.Controls.Add(this.radPanel2);
            this.Name = "SiasatForoosh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سیاست فروش";
            this.Load += new System.EventHandler(this.SiasatForoosh_Load);
            this.ResumeLayout(false);
        }
    }
}
