/*
 * Fills a sales-return form from the database: it loads a customer's invoices and accounts, then
 * the rows and prize rules of one chosen invoice. Editing the customer code rebuilds the invoice
 * drop-down, fills the address and name boxes, lists the customer's accounts, and sets
 * MahiatShakhs from Tbl_USER. Clicking the show button reads the number chosen in that drop-down.
 * It binds the invoice rows to the grid and fills the visitor, clerk and note boxes. If the
 * invoice has prize rows, it rebuilds Tbl_SabtJayeze with one row per prize policy code. Both
 * handlers build their connection from SERVER, BANK, USER and PASSWORD, so these must be set
 * before either one runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;
using Telerik.WinControls.Primitives;
using System.Globalization;
using BPersianCalender;

namespace WELSATRA
{
    public partial class FBFroosh : Telerik.WinControls.UI.RadForm
    {
        #region مانیفست برنامه در این قسمت انجام گردیده است

        /// <summary>
        /// Connection settings used by both handlers to build the SQL Server connection string;
        /// each handler builds a new connection from these on every run.
        /// </summary>
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;

        public string CodeKala;
        public string NameKala;
        public string CodeGrohKala;
        public string PALET;
        public string KARTON;
        public string BASTE;
        public string Tedad;
        public string TedadKhales;
        public string JayezeM;
        public string DarsadJayeze = "0";
        public double JayezeD;
        public string MaliatD;
        public string Maliat;
        public string AvarezD;
        public string Avarez;
        /// <summary>
        /// Set by the customer-code handler from the last invoice row it reads, together with
        /// Ostan.
        /// </summary>
        public string Mahale;
        public string ArzeshAfzoodeD;
        public string ArzeshAfzoode;
        public string HazineHamlD;
        public string HazineHaml;
        public string NerkhPaye;
        public string CodeShenasai1;
        public string TakhfifM;
        public string TakhfifD;
        public double MablaghKol ;
        public double MablaghNahaee;
        public string Karbar;
        public string listepakhsh;
        public string MablaghJayeze = "0";
        public string NoeBargasht;
        public string Sanad;
        public string Ostan;
        public string MahiatShakhs;
        /// <summary>
        /// Holds the CODESHAKHS column from Tbl_USER for the current customer code. It is not
        /// cleared when no user row matches, so it can still hold the previous customer's value.
        /// </summary>
        public string amalgar;
        public string SHfactor = "0";
        public string ShomareFactorKarid;
        public string ShomareFactorBargasht;
        public string CodeMoshtari;
        /// <summary>
        /// The show button sets this to "true" when the chosen invoice has prize rows. It does not
        /// set it back when a later invoice has none.
        /// </summary>
        public string MOHASEBEJAYEZE = "";
        public string sharhTHKF;
        public string sharhTS;
        public string NoeBargashty;
        public int Takhfif;
        public int CodeSanad;
        public int CodeBargasht;
        public int PALETCheck;
        public int KARTONCheck;
        public int BASTECheck;
        public int TedadCheck;
        public int TedadKhalesCheck;
        public string amalgarcheck;
        public int Taghir ;
        #endregion

        #region کنترل های فرم
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox4;
        private Telerik.WinControls.UI.RadTextBox Txt_NameMoshtari;
        private Telerik.WinControls.UI.RadLabel radLabel32;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeVizitor;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadLabel Txt_Tarikh;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private Telerik.WinControls.UI.RadTextBox Txt_NameVizitor;
        private Telerik.WinControls.UI.RadLabel radLabel39;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeMoshtari;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList Txt_ShomareFactorKarid;
        private Telerik.WinControls.UI.RadTextBox Txt_mantaghe;
        private Telerik.WinControls.UI.RadTextBox Txt_makan;
        private Telerik.WinControls.UI.RadTextBox Txt_noefaaliat;
        private Telerik.WinControls.UI.RadTextBox Txt_Shahrestan;
        private Telerik.WinControls.UI.RadTextBox Txt_shahr;
        private Telerik.WinControls.UI.RadTextBox Txt_froshgah;
        private Telerik.WinControls.UI.RadTextBox Txt_keshvar;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel138;
        private Telerik.WinControls.UI.RadTextBox Txt_EllatBargasht;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadButton radButton7;
        private Telerik.WinControls.UI.RadButton Btn_ShowFactor;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem برگشتکلفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem برگشتقسمتیازفاکتورToolStripMenuItem;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareFactorBargasht;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghBargasht;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadDropDownList Txt_NoeBargasht;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeKala;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox Txt_NameKala;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadDropDownList Txt_Etelaat;
        private Telerik.WinControls.UI.RadTextBox Txt_NameMasool;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeMasool;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab;
        private Telerik.WinControls.UI.RadLabel radLabel23;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadTextBox Txt_DTHKF;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadGridView Gv_FactorForosh;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadDropDownList Txt_Namehesab;
        private Telerik.WinControls.UI.RadButton radButton8;
        private Telerik.WinControls.UI.RadDropDownButton radDropDownButton2;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem3;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem4;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem5;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem6;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem7;
        private Telerik.WinControls.UI.RadGridView GV_FactorBargasht;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهفرمبرگشتجزئیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفردیفموردنظرToolStripMenuItem;
        #endregion

        #region ساخت متغیر های سیستمی برای نمایش تاریخ شمسی
        System.Globalization.PersianCalendar PC = new System.Globalization.PersianCalendar();
        #endregion

        public FBFroosh()
        {
            InitializeComponent();
        }

        private void radGroupBox4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every change to the customer code, including each keystroke. The invoice list is
        /// cleared first, and then int.Parse reads the code. Empty or non-numeric text such as
        /// "12a" throws inside the outer try, so the list is left empty while the name, address and
        /// account boxes keep their earlier values.
        /// </summary>
        private void Txt_CodeMoshtari_TextChanged(object sender, EventArgs e)
        {
            #region مشخصات مشتری را در برابر کد مشتری به نمایش در می آوریم

            try
            {
                // The invoice list is refilled for every customer code; a chosen invoice number
                // that is not one of this customer's is cleared below.
                Txt_ShomareFactorKarid.Items.Clear();
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                // DISTINCT applies to the whole selected row, not only to SHfactor. If two rows of
                // one invoice differ in any address column, that invoice number is added to the
                // drop-down twice.
                SqlCommand cmd2 = new SqlCommand("select DISTINCT SHfactor,CodeVizitor,NameVizitor,NameShakhs,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,NameForoshga,NoeFaaliat,Mahale from Tbl_PishFactor where CodeShakhs=N'" + int.Parse(Txt_CodeMoshtari.Text.ToString()) + "' ", con);
                con.Open();

                // Only the name box is cleared before the read. If the customer has no invoice
                // rows, the address boxes, Ostan and Mahale keep the previous customer's values.
                Txt_NameMoshtari.Text = "";
                SqlDataReader dr2 = cmd2.ExecuteReader();
                // Each row overwrites the same boxes, so they end up showing the last row read;
                // only the drop-down collects every row.
                while (dr2.Read())
                {
                    Txt_ShomareFactorKarid.Items.Add(dr2[0].ToString());
                    Txt_NameMoshtari.Text = dr2[3].ToString();
                    Txt_keshvar.Text = dr2[4].ToString();
                    Txt_mantaghe.Text = dr2[8].ToString();
                    Txt_shahr.Text = dr2[6].ToString();
                    Txt_Shahrestan.Text = dr2[7].ToString();
                    Txt_makan.Text = dr2[9].ToString();
                    Txt_froshgah.Text = dr2[10].ToString();
                    Txt_noefaaliat.Text = dr2[11].ToString();
                    Ostan = dr2[5].ToString();
                    Mahale = dr2[12].ToString();
                }
                if (Txt_ShomareFactorKarid.FindStringExact(Txt_ShomareFactorKarid.Text) < 0) Txt_ShomareFactorKarid.Text = "";

                con.Close();
                #region دریافت اطلاعات برای جدول حساب های مشتری
                con.Open();
                // The name filter uses the name filled in by the loop above. If that loop found no
                // invoice rows, the name is empty and the account list comes back empty.
                SqlCommand cmd3 = new SqlCommand("Select CodeHesab,NameHesab From Tbl_HesabAshkhas where CodeShakhs='" + int.Parse(Txt_CodeMoshtari.Text.ToString()) + "' and  NameShakhs=@NameShakhs", con);
                cmd3.Parameters.AddWithValue("@NameShakhs", this.Txt_NameMoshtari.Text.ToString());

                SqlDataReader dr3 = cmd3.ExecuteReader();
                // The account drop-down is cleared here and nowhere else in this handler, so the
                // later Tbl_HesabAshkhas read adds its entries after these.
                Txt_Namehesab.Items.Clear();
                while (dr3.Read())
                {

                    // Each entry joins the account code and name into one display string; the
                    // plain code is not stored separately here.
                    Txt_Namehesab.Items.Add(" کد حساب " + dr3[0].ToString() + " نام حساب " + dr3[1].ToString());
                }
                con.Close();
                #endregion
                #region دریافت اطلاعات برای مشتری و حسابداری نهایی
                // This inner try is separate from the outer one, so a failure here leaves the
                // invoice list and account entries already loaded above in place.
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("Select NAME,FAMILY,CODESHAKHS,Ostan,ADRESS,MOBILE,EGHTESAD From Tbl_USER Where Tbl_USER.ID=@ID", con);
                    // The customer code text is passed as the ID parameter without parsing, unlike
                    // the queries above.
                    cmd.Parameters.AddWithValue("@ID", Txt_CodeMoshtari.Text.ToString());
                    SqlDataReader dr = cmd.ExecuteReader();
                    string noeShakhs;
                    // noeShakhs is built but then discarded, because the next assignment overwrites the
                    // name without the type suffix. Only MahiatShakhs keeps the type code, which
                    // is the third column, CODESHAKHS.
                    while (dr.Read())
                    {
                        noeShakhs = "";
                        if (dr[2].ToString() == "1")
                        {
                            noeShakhs = "بدهکار تجاری";
                        }
                        if (dr[2].ToString() == "2")
                        {
                            noeShakhs = "بدهکار غیر تجاری";
                        }
                        if (dr[2].ToString() == "3")
                        {
                            noeShakhs = "بستانکار تجاری";
                        }
                        if (dr[2].ToString() == "4")
                        {
                            noeShakhs = "بستانکار غیر تجاری";
                        }
                        if (dr[2].ToString() == "5")
                        {
                            noeShakhs = "سرمایه گذاران";
                        }
                        if (dr[2].ToString() == "6")
                        {
                            noeShakhs = "پرسنل";
                        }
                        if (dr[2].ToString() == "7")
                        {
                            noeShakhs = "سایر";
                        }
                        this.Txt_NameMoshtari.Text = dr[0].ToString() + " " + dr[1].ToString() + "-" + noeShakhs;
                        this.Txt_NameMoshtari.Text = dr[0].ToString() + " " + dr[1].ToString();
                        this.MahiatShakhs = dr[2].ToString();


                    }
                    con.Close();

                    #region تشخیص نوع مشتری نهایی
                    con.Open();
                    // The NameShakhs filter is given MahiatShakhs, or an empty string when that
                    // field is null, so AddWithValue never receives a null value.
                    SqlCommand cmd4 = new SqlCommand("Select CodeHesab,NameHesab From Tbl_HesabAshkhas Where NameShakhs=@NameShakhs", con);
                    cmd4.Parameters.AddWithValue("@NameShakhs", this.MahiatShakhs ?? "");
                    SqlDataReader dr4 = cmd4.ExecuteReader();
                    // Plain account names are appended after the formatted entries added earlier.
                    // Txt_CodeHesab ends with the last row's code and keeps its old value when no
                    // row matches.
                    while (dr4.Read())
                    {
                        Txt_Namehesab.Items.Add(dr4[1].ToString());
                        Txt_CodeHesab.Text = dr4[0].ToString();
                    }
                    con.Close();
                    #endregion
                }
                catch { }

                #endregion
            }
            catch
            {

            }
            #endregion
        }

        /// <summary>
        /// Runs in a fixed order. It empties Tbl_SabtJayeze, binds the invoice rows to the grid,
        /// fills the visitor, clerk and note boxes, and then rebuilds the prize rules. A failure at
        /// any step, such as a non-numeric invoice number, stops the rest and shows the exception.
        /// Steps already done stay done, so a bad number still leaves Tbl_SabtJayeze empty.
        /// </summary>
        private void Btn_ShowFactor_Click(object sender, EventArgs e)
        {

            #region مشخصات فاکتور را در برابر شماره فاکتور به نمایش در می آوریم


            // Declared outside the try so the finally block can dispose it however the try ends.
            SqlConnection con41 = null;
            try
            {
                #region حذف تمام اطلاعات جدول مربوطه
                con41 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con41.Open();
                // The delete has no filter and removes every row. Afterwards the table holds only
                // rules written for the invoice shown last.
                SqlCommand cmd441 = new SqlCommand("delete Tbl_SabtJayeze", con41);
                cmd441.ExecuteNonQuery();
                con41.Close();
                #endregion

                #region نمایش اطلاعات در گرید جدول فاکتور
                con41.Open();

                // ROW_NUMBER ordered by ID numbers the invoice rows 1, 2, 3… for display. It is
                // computed per query, so the numbers restart with each invoice shown.
                SqlDataAdapter da21 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS row,CodeKala,NameKala,CodeGrohKala,PALET,KARTON,BASTE,Tedad,TedadKhales,DataAdd,JayezeM,JayezeD,MaliatD,Maliat,AvarezD,Avarez,ArzeshAfzoodeD,ArzeshAfzoode,HazineHamlD,HazineHaml,NerkhPaye,CodeShenasai1,TakhfifM,TakhfifD,MablaghKol,MablaghNahaee,SHfactor,CodeShakhs,CodeVizitor,NameVizitor,NameShakhs,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,NameForoshga,NoeFaaliat,ShomareFactor,CodeAnbar,FiKharid from Tbl_PishFactor where SHfactor=N'" + int.Parse(Txt_ShomareFactorKarid.Text.ToString()) + "'", con41);
                #endregion

                #region نشان دادن ردیف مربوطه در گرید
                DataTable dt21 = new DataTable();
                da21.Fill(dt21);
                // Each click replaces the grid's data source with a new table; earlier rows are
                // not merged in.
                this.Gv_FactorForosh.DataSource = dt21;
                con41.Close();
                #endregion

                #region شناسه ویزیتور و کارمند مسئول
                con41.Open();
                // This reads by invoice number, so the visitor and clerk shown come from the
                // selected invoice.
                SqlCommand cmd4411 = new SqlCommand("select CodeVizitor,NameVizitor,CodeMasool,NameMasool from Tbl_PishFactor where SHfactor=N'" + int.Parse(Txt_ShomareFactorKarid.Text.ToString()) + "' ", con41);
                SqlDataReader dr411 = cmd4411.ExecuteReader();
                // Every row of the invoice overwrites the four boxes, so they show the last row
                // read. With no rows they keep their previous values.
                while (dr411.Read())
                {
                    this.Txt_CodeMasool.Text = dr411[2].ToString();
                    this.Txt_NameMasool.Text = dr411[3].ToString();
                    this.Txt_CodeVizitor.Text = dr411[0].ToString();
                    this.Txt_NameVizitor.Text = dr411[1].ToString();
                }
                con41.Close();
                #endregion

                #region دریافت شرح آزاد فاکتور فروش
                con41.Open();
                SqlCommand cmd44112 = new SqlCommand("select THKFD from Tbl_ForoshKalaha where ShomareFactor=N'" + int.Parse(Txt_ShomareFactorKarid.Text.ToString()) + "' ", con41);
                SqlDataReader dr4112 = cmd44112.ExecuteReader();
                // The note box is cleared before the read so a previous invoice's note does not
                // carry over.
                this.Txt_DTHKF.Text = "";
                while (dr4112.Read())
                {

                    // If the invoice has no row in Tbl_ForoshKalaha, the note stays empty.
                    this.Txt_DTHKF.Text = dr4112[0].ToString();

                }
                con41.Close();
                
                #endregion

                #region بررسی ردیف های جایزه
                //بررسی اینکه فاکتور شامل رقم جایزه است یا خیر
                int Countredife = 0;
                con41.Open();
                // COUNT returns exactly one row, so the loop below runs once and Countredife
                // becomes the number of rows marked as prize. Zero skips the whole prize section.
                SqlCommand cmd390 = new SqlCommand("Select Count(Jayeze) from Tbl_PishFactor where SHfactor=N'" + int.Parse(Txt_ShomareFactorKarid.Text.ToString()) + "' and Jayeze=N'جایزه'", con41);
                SqlDataReader dr390 = cmd390.ExecuteReader();
                while (dr390.Read())
                {

                    Countredife = int.Parse(dr390[0].ToString());


                }
                con41.Close();

                //اگر فاکتور شامل جایزه بود پارامترهای لازم جهت محاسبات تنظیم می شوند
                if (Countredife > 0)//اگر فاکتور شامل جایزه بود
                {
                    MOHASEBEJAYEZE = "true";
                    int countSiasat = 0;
                    int codekala1 = 0;
                    int codekala2 = 0;
                    int codekala3 = 0;
                    int codekala4 = 0;
                    int codekala5 = 0;
                    int codekalajayeze = 0;
                    // These locals are declared outside the per-policy loop, so values from one
                    // policy would stay in them for the next one.
                    int siasatIndex = 0;

                    #region ابتدا بررسی می کنیم تعداد ردیف هایی که دارای جایزه می باشند را بدست آوریم
                    con41.Open();
                    // COUNT(CodeSiasat) skips NULLs, and the != test also drops NULL rows, so only
                    // rows with a real policy code other than "-" are counted. This can differ
                    // from the prize-row count above.
                    SqlCommand cmd61 = new SqlCommand("select COUNT(CodeSiasat) from Tbl_PishFactor where SHfactor=N'" + int.Parse(Txt_ShomareFactorKarid.Text.ToString()) + "' and CodeSiasat!=N'-' ", con41);
                    SqlDataReader dr61 = cmd61.ExecuteReader();

                    while (dr61.Read())
                    {

                        countSiasat = int.Parse(dr61[0].ToString());

                    }
                    con41.Close();
                    #endregion
                    if (countSiasat > 0)
                    {
                        #region درصورتی که کالاهای فاکتور جایزه داشته باشند
                        // The array is sized from the count, and the next query uses the same
                        // filter to fill it one slot per row.
                        string[] codeSiasatha = new string[countSiasat];

                        #region انتساب کدهای سیاست جایزه به یک متغیر آرایه ای
                        con41.Open();
                        SqlCommand cmd62 = new SqlCommand("SELECT CodeSiasat FROM Tbl_PishFactor where SHfactor=N'" + int.Parse(Txt_ShomareFactorKarid.Text.ToString()) + "' and CodeSiasat!=N'-' ", con41);

                        SqlDataReader dr62 = cmd62.ExecuteReader();
                        while (dr62.Read())
                        {
                            // Codes are stored as read, with no de-duplication. If two rows share
                            // code P, the loop runs for P twice and inserts two identical rules.
                            codeSiasatha[siasatIndex] = dr62[0].ToString();
                            siasatIndex++;
                        }
                        con41.Close();
                        #endregion

                        #region بررسی هر کد سیاست به انفراد
                        foreach (string codeSiasat in codeSiasatha)
                        {

                            #region محاسبه کالاهای جایزه برای هر ردیف
                            con41.Open();
                            SqlCommand cmd64 = new SqlCommand("SELECT CodeKala1,CodeKala2,CodeKala3,CodeKala4,CodeKala5,CodeKalaJayeze FROM Tbl_SiasatForosh where CodeSiasat=@CodeSiasat ", con41);
                            cmd64.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                            SqlDataReader dr64 = cmd64.ExecuteReader();
                            // Without this flag, a policy code with no Tbl_SabtJayeze source row
                            // would insert the product codes left over from the previous policy.
                            bool siasatFound = false;
                            while (dr64.Read())
                            {
                                // If a policy code has no row in Tbl_SiasatForosh, no rule is
                                // inserted for it.
                                codekala1 = int.Parse(dr64[0].ToString());
                                codekala2 = int.Parse(dr64[1].ToString());
                                codekala3 = int.Parse(dr64[2].ToString());
                                codekala4 = int.Parse(dr64[3].ToString());
                                codekala5 = int.Parse(dr64[4].ToString());
                                codekalajayeze = int.Parse(dr64[5].ToString());
                                siasatFound = true;
                            }
                            con41.Close();
                            if (!siasatFound) continue;
                            #endregion

                            #region محاسبه درصد جایزه برای هر ردیف
                            con41.Open();
                            // This lookup filters on the policy code and the invoice number, so
                            // JayezeD is the percentage from this invoice's matching row.
                            SqlCommand cmd641 = new SqlCommand("SELECT JayezeD FROM Tbl_PishFactor where CodeSiasat=@CodeSiasat and SHfactor=N'" + int.Parse(Txt_ShomareFactorKarid.Text.ToString()) + "' ", con41);
                            cmd641.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                            SqlDataReader dr641 = cmd641.ExecuteReader();
                            while (dr641.Read())
                            {
                                // JayezeD is a field of the form, so its last value stays in place
                                // after this click finishes. The policy code came from this
                                // invoice's rows, so a row always matches.
                                JayezeD =double.Parse(dr641[0].ToString());
                            }
                            con41.Close();
                            #endregion

                            #region درج مشخصات محاسبه شده در جدول موقت محاسبات
                            con41.Open();
                            // Each rule row stores the five product codes, the prize product code,
                            // the percentage and the invoice number. For example, codes 10, 11, 0,
                            // 0, 0 with prize product 20 and JayezeD 5 give one row holding
                            // '10','11','0','0','0','20','5' and the invoice number.
                            SqlCommand cmd614 = new SqlCommand("Insert Into Tbl_SabtJayeze(CodeKala1,CodeKala2,CodeKala3,CodeKala4,CodeKala5,CodeKalayeJayeze,DarsadJayeze,ShomareFactor) " +
                            "Values(N'" + codekala1 + "',N'" + codekala2 + "',N'" + codekala3 + "',N'" + codekala4 + "',N'" + codekala5 + "',N'" + codekalajayeze + "',N'" + JayezeD + "',N'" + int.Parse(Txt_ShomareFactorKarid.Text.ToString()) + "')", con41);
                            cmd614.ExecuteNonQuery();
                            con41.Close();
                            #endregion
                   
                        }
                        #endregion
                        #endregion
                    }
                }

                #endregion
            }
            catch (Exception ERR)
            {
                // ToString includes the exception type and stack trace, so the message box shows
                // more than the message alone.
                System.Windows.Forms.MessageBox.Show(ERR.ToString());
            }
            finally
            {
                // Dispose also closes a connection that an exception left open between an Open and
                // its Close.
                if (con41 != null) con41.Dispose();
            }
            #endregion
        }

     }
}
