/*
 * Prepares the sales invoice form when it loads, filling autocomplete lists from Tbl_USER,
 * Tbl_Vizitorha, Tbl_MasoolPakhsh and Tbl_TarifKala. It either reloads a stored invoice or
 * proposes a new number, and every query goes through a SQL Server connection string built from
 * the public SERVER, BANK, USER and PASSWORD fields. When ShomareFactor is not 0, the invoice
 * lines from Tbl_PishFactor are bound to the grid, and header values from Tbl_PishFactor and
 * Tbl_ForoshKalaha fill the text boxes. When it is 0, the number after the SHfactor of the latest
 * stored row is proposed. The caller must assign the public fields before showing the form,
 * because Load reads them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class FactorForoosh : RadForm
    {
        /// <summary>
        /// These four values are joined into the connection string each time Load opens a
        /// connection, and they are passed on unchanged to ShoFacor, so all must be assigned before
        /// the form loads.
        /// </summary>
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public string Txt_VipCode;
        public int NoeGheimatGozari;
        public string DataAdd;
        public string NoeFactor;
        public string MasireSarfasl;
        public int Nerkhmasraf;
        public int MablaghKhalesKarid;
        /// <summary>
        /// Chooses the mode in Load: 0 means a new invoice whose number is proposed from the
        /// database, and any other value is the invoice whose lines and header are read back. It is
        /// written into the query text as a quoted string, so 12 becomes N'12'.
        /// </summary>
        public int ShomareFactor;
        public int mablaghtakhfifhajmi;
        public int ShomareSanad;
        public int ShomareSanad2;
        public double darsad;
        public int FiKharid;
        /// <summary>
        /// Load copies Titr into radLabel2, and two specific title values hide radButton3 or
        /// radButton6 respectively; any other value hides neither button.
        /// </summary>
        public string Titr;
        public int palet;
        public int karton;
        public int baste;
        public int tedad;
        public int tedadkol;
        public int paletM;
        public int kartonM;
        public int basteM;
        public int tedadM;
        public int tedadkolM;
        /// <summary>
        /// Left at its default of 0, Chideman makes Load hide radDropDownButton3.
        /// </summary>
        public int Chideman;
        public string LIFOANDFIFO;
        public int value;
        public int baresi1;
        public int baresi2;

        private IContainer components;
        private RadGroupBox radGroupBox4;
        private RadLabel radLabel28;
        /// <summary>
        /// Holds the invoice number that Load fills in and that the add-item button passes to
        /// ShoFacor as text.
        /// </summary>
        private RadTextBox Txt_ShomareFactor;
        private RadLabel radLabel21;
        private RadGroupBox radGroupBox1;
        private RadTextBox Txt_Palet;
        private RadLabel radLabel49;
        private RadTextBox Txt_Karton;
        private RadLabel radLabel3;
        private RadLabel radLabel138;
        private RadTextBox Txt_GroupKala;
        private RadTextBox Txt_TedadKol;
        private RadLabel radLabel6;
        private RadTextBox Txt_CodeKala;
        private RadLabel radLabel137;
        private RadTextBox Txt_Tedad;
        private RadLabel radLabel4;
        private RadTextBox Txt_NameAnbar;
        private RadTextBox Txt_Baste;
        private RadLabel radLabel5;
        private RadLabel radLabel136;
        private RadTextBox Txt_NameKala;
        private RadLabel radLabel1;
        private RadTextBox Txt_Mojoodi;
        private RadLabel radLabel19;
        private RadTextBox Txt_NerkhPaye;
        private RadTextBox Txt_NerkhKol;
        private RadLabel radLabel13;
        private RadLabel radLabel14;
        private RadLabel radLabel15;
        private RadTextBox Txt_DarsadTakhfif;
        private RadLabel radLabel16;
        private RadTextBox Txt_MablaghTakhfif;
        private RadGroupBox radGroupBox2;
        private RadTextBox Txt_NameVizitor;
        private RadLabel radLabel39;
        private RadButton radButton1;
        private RadPanel radPanel1;
        private RadTextBox Txt_CodeVizitor;
        private RadLabel radLabel11;
        private RadButton radButton5;
        private RadLabel radLabel30;
        private RadTextBox Txt_CodeHesab;
        private RadLabel radLabel31;
        private RadLabel radLabel29;
        private RadLabel radLabel20;
        private RadTextBox Txt_CodeShakhs;
        private RadGroupBox radGroupBox3;
        /// <summary>
        /// Despite its name this is a label; Load first sets it to today's Persian date and
        /// replaces it with the stored Tarikh when a matching Tbl_ForoshKalaha row exists.
        /// </summary>
        private RadLabel Txt_Tarikh;
        private RadLabel radLabel7;
        private RadLabel radLabel8;
        private RadTextBox Txt_Mande;
        private RadTextBox Txt_Darsad;
        private RadLabel radLabel9;
        private RadLabel radLabel10;
        private RadTextBox Txt_DarsadJayeze;
        private RadLabel radLabel17;
        private RadTextBox Txt_MablaghJayeze;
        private RadButton radButton3;
        private RadTextBox Txt_PaletJ;
        private RadLabel radLabel22;
        private RadTextBox Txt_KartomJ;
        private RadLabel radLabel23;
        private RadTextBox Txt_TedadJ;
        private RadLabel radLabel24;
        private RadTextBox Txt_BasteJ;
        private RadLabel radLabel25;
        private RadTextBox Txt_TedadkolJ;
        private RadLabel radLabel26;
        private RadLabel radLabel250;
        private RadDropDownList Txt_Kala;
        private CheckBox checkBox_mojodi;
        private RadLabel radLabel12;
        private RadCalculatorDropDown Txt_MandeBedehi;
        private RadTextBox Txt_CodeMasool;
        private RadLabel radLabel18;
        private RadTextBox Txt_NameMasool;
        private RadLabel radLabel34;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem حذفکالاازفاکتورToolStripMenuItem;
        private RadTextBox Txt_MablaghNahaee;
        private RadDropDownButton radDropDownButton1;
        private RadMenuItem radMenuItem1;
        private RadMenuItem radMenuItem2;
        private RadDropDownList Txt_Namehesab;
        private RadTextBox Txt_NameShakhs1;
        private RadLabel radLabel2;
        private RadLabel radLabel32;
        private RadLabel radLabel35;
        private RadTextBox Txt_MSF;
        private RadTextBox Txt_DSF;
        private RadButton radButton6;
        private RadTextBox Txt_NoeBastebandi;
        private RadLabel radLabel27;
        private RadDropDownButton radDropDownButton2;
        private RadMenuItem radMenuItem3;
        private RadMenuItem radMenuItem4;
        private RadMenuItem radMenuItem5;
        private RadMenuItem radMenuItem6;
        private RadMenuItem radMenuItem7;
        private RadDropDownButton radDropDownButton3;
        private RadMenuItem radMenuItem11;
        private RadMenuItem radMenuItem12;
        private RadTextBox Txt_Fimasraf;
        private RadLabel radLabel36;
        private RadButton radButton2;
        private RadGroupBox radGroupBox6;
        private RadDropDownButton radDropDownButton5;
        private RadMenuItem radMenuItem15;
        private RadDropDownButton radDropDownButton4;
        private RadMenuItem radMenuItem8;
        private RadLabel radLabel33;
        private RadTextBox Txt_JameKol;
        /// <summary>
        /// Load binds this grid to the invoice lines table only when ShomareFactor is not 0, so a
        /// new invoice keeps the grid as the designer left it.
        /// </summary>
        private RadGridView Gv_PishFactor;
        private RadMenuItem radMenuItem9;
        private RadLabel Txt_SiasatForoosh;
        private RadLabel radLabel37;
        private RadTextBox Txt_MablaghTHKF;
        private RadButton radButton4;

        /// <summary>
        /// Text fields start as "-" and amounts kept as strings start as "0", so each holds a
        /// printable value before anything assigns it.
        /// </summary>
        public string Mobile = "-";
        public string Adress = "-";
        public string Shahrestan = "-";
        public string CodeEghtesad = "-";
        public string keshvar = "-";
        public string ostan = "-";
        public string shahr = "-";
        public string makan = "-";
        public string mantaghe = "-";
        public string froshgah = "-";
        public string noefaaliat = "-";
        public string MaliatD = "0";
        public string ArzeshAfzoodeD = "0";
        public string AvarezD = "0";
        public string HamlD = "0";
        public string MaliatM = "0";
        public string ArzeshAfzoodeM = "0";
        public string AvarezM = "0";
        public string HamlM = "0";
        public string karbar = "-";
        public string CodeKarbar = "0";
        public string mahale = "-";
        public string jayeze = "0";
        public string CodeSiasat5 = "-";
        public string CodeSiasathazfi = "-";
        public string MahiatShakhs = "-";
        public string MatnSiasat = "";
        public string CodekalayeJayeze = "0";
        public string TakfifeHajmeeKol = "0";
        public string TakfifeHajmee = "0";
        public string DarsadTakhfifsatri = "0";
        /// <summary>
        /// One PersianCalendar instance is reused to split today's date into Persian year, month
        /// and day for Txt_Tarikh.
        /// </summary>
        private PersianCalendar PC = new PersianCalendar();

        /// <summary>
        /// InitializeComponent creates every control declared above. The public fields are still at
        /// their defaults after the constructor returns, so the caller sets them between
        /// construction and Show, before Load runs.
        /// </summary>
        public FactorForoosh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens ShoFacor with Show, which returns at once and leaves this form usable. The number
        /// passed is whatever Txt_ShomareFactor holds at click time, including a value the user
        /// typed over.
        /// </summary>
        private void Btn_AddKala_Click(object sender, EventArgs e)
        {
            new ShoFacor
            {
                USER = USER,
                BANK = BANK,
                SERVER = SERVER,
                PASSWORD = PASSWORD,
                shomarefactor = Txt_ShomareFactor.Text
            }.Show();
        }

        /// <summary>
        /// Prepares the form: fills the autocomplete lists, loads the stored invoice when
        /// ShomareFactor is not 0, otherwise proposes the next invoice number. Any exception inside
        /// either try block is shown to the user, and the remaining fields keep their designer or
        /// previous values.
        /// </summary>
        private void FactorForoosh_Load(object sender, EventArgs e)
        {
            Gv_PishFactor.MultiSelect = true;
            if (Chideman == 0) radDropDownButton3.Visible = false;

            try
            {
                radLabel2.Text = Titr;
                if (Titr == "پیش فاکتور") radButton3.Visible = false;

                if (Titr == "فاکتور فروش") radButton6.Visible = false;

                // The year is padded to four digits and the month and day to two, so a month of 7
                // and a day of 3 become 07 and 03, and the text always has the yyyy/MM/dd shape in
                // the Persian calendar.
                Txt_Tarikh.Text = PC.GetYear(DateTime.Now).ToString("0000")
                                  + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" +
                                  PC.GetDayOfMonth(DateTime.Now).ToString("00");

                // The using block disposes the connection even when a query throws and control
                // jumps to the catch. Inside it, the one connection is opened and closed around
                // each query in turn.
                using (var sqlCon =
                    new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER +
                                      ";Password=" + PASSWORD + ";"))
                {
                sqlCon.Open();

                var cmd_user = new SqlCommand(
                    "select NAME,FAMILY,CODESHAKHS,ID from Tbl_USER ",
                    sqlCon);
                // Closing the connection after each read loop is what lets the next command run.
                // SqlConnection allows only one open data reader at a time unless multiple active
                // result sets are enabled, and this connection string does not enable them.
                var drmloadHesabdariUSER = cmd_user.ExecuteReader();
                var ashkhasCollection = new AutoCompleteStringCollection();

                // Each entry joins NAME and FAMILY with a space, then appends CODESHAKHS and ID
                // with hyphens, so NAME "A", FAMILY "B", code 12 and ID 5 give "A B-12-5".
                while (drmloadHesabdariUSER.Read())
                    ashkhasCollection.Add(drmloadHesabdariUSER[0] + " " + drmloadHesabdariUSER[1] + "-" +
                                             drmloadHesabdariUSER[2] + "-" + drmloadHesabdariUSER[3]);
                Txt_NameShakhs1.AutoCompleteCustomSource = ashkhasCollection;
                sqlCon.Close();

                sqlCon.Open();
                var cmd_ku1 =
                    new SqlCommand(
                        "select NameVizitor from Tbl_Vizitorha ",
                        sqlCon);
                var drmloadHesabdariku1 = cmd_ku1.ExecuteReader();
                var vizitorCollection = new AutoCompleteStringCollection();

                while (drmloadHesabdariku1.Read()) vizitorCollection.Add(drmloadHesabdariku1[0].ToString());
                Txt_NameVizitor.AutoCompleteCustomSource = vizitorCollection;
                sqlCon.Close();

                sqlCon.Open();
                var cmd_Masool =
                    new SqlCommand(
                        "select NameMasool from Tbl_MasoolPakhsh ",
                        sqlCon);
                var drmloadHesabdariMasol = cmd_Masool.ExecuteReader();
                var masoolCollection = new AutoCompleteStringCollection();

                while (drmloadHesabdariMasol.Read()) masoolCollection.Add(drmloadHesabdariMasol[0].ToString());
                Txt_NameMasool.AutoCompleteCustomSource = masoolCollection;
                sqlCon.Close();


                // Only an existing invoice loads its lines; the number is shown first, so it is
                // set even if the query below fails.
                if (ShomareFactor != 0)
                {
                    Txt_ShomareFactor.Text = ShomareFactor.ToString();
                    sqlCon.Open();

                    var cmd_Factor =
                        new SqlCommand(
                            "Select CodeKala,NameKala,'-',PALET,KARTON,BASTE,Tedad,TedadKhales,NerkhPaye,MablaghKol,JayezeD,JayezeM,TakhfifD,TakhfifM,AvarezD,Avarez,MaliatD,Maliat,ArzeshAfzoodeD,ArzeshAfzoode,HazineHamlD,HazineHaml,MablaghNahaee,CodeShenasai1,CodeAnbar,CodeGrohKala,CodeSiasat,MablaghKoliKharid,FiMasraf from Tbl_PishFactor where SHfactor=N'" +
                            ShomareFactor + "'", sqlCon);
                    var factorAdapter = new SqlDataAdapter(cmd_Factor);
                    var factorTable = new DataTable();
                    factorAdapter.Fill(factorTable);
                    sqlCon.Close();
                    // Binding the DataTable makes the grid columns follow the select list in
                    // order, including the constant '-' column in third place. An invoice with no
                    // stored lines binds an empty table.
                    Gv_PishFactor.DataSource = factorTable;
                }


                sqlCon.Open();


                // This query also runs when ShomareFactor is 0 and then matches rows stored with
                // SHfactor '0'; with no match the boxes keep their values. Each matching line row
                // overwrites the same six boxes, so the last row returned decides what is shown.
                var cmd_FactorS =
                    new SqlCommand(
                        "select CodeShakhs,NameShakhs,CodeVizitor,NameVizitor,CodeMasool,NameMasool from Tbl_PishFactor where SHfactor=N'" +
                        ShomareFactor + "' ", sqlCon);

                var drmloadHesabdaricmd_FactorS = cmd_FactorS.ExecuteReader();
                while (drmloadHesabdaricmd_FactorS.Read())
                {
                    Txt_CodeShakhs.Text = drmloadHesabdaricmd_FactorS[0].ToString();
                    Txt_NameShakhs1.Text = drmloadHesabdaricmd_FactorS[1].ToString();

                    Txt_CodeMasool.Text = drmloadHesabdaricmd_FactorS[4].ToString();
                    Txt_NameMasool.Text = drmloadHesabdaricmd_FactorS[5].ToString();

                    // Columns 2 and 3 hold the visitor code and name, while 4 and 5 above hold the
                    // Masool pair, following the select list order.
                    Txt_CodeVizitor.Text = drmloadHesabdaricmd_FactorS[2].ToString();
                    Txt_NameVizitor.Text = drmloadHesabdaricmd_FactorS[3].ToString();
                }

                sqlCon.Close();


                sqlCon.Open();


                // Reads the header from Tbl_ForoshKalaha, keyed by its ShomareFactor column rather
                // than SHfactor. As above, the last matching row wins, and any match replaces
                // today's date with the stored Tarikh.
                var cmd_Factor1 =
                    new SqlCommand(
                        "select THKFD,MablaghNahaee,DSF,MSD,Tarikh,THKFM from Tbl_ForoshKalaha where ShomareFactor=N'" +
                        ShomareFactor + "' ", sqlCon);

                var drmloadHesabdaricmd_Factor1 = cmd_Factor1.ExecuteReader();
                while (drmloadHesabdaricmd_Factor1.Read())
                {
                    // The stored THKFD is shown as its absolute value, so a negative stored figure
                    // appears positive. double.Parse uses the current culture, and a value it
                    // cannot read throws into the catch, which shows the error, leaving the later
                    // boxes in this loop unfilled.
                    Txt_Darsad.Text = Math.Abs(double.Parse(drmloadHesabdaricmd_Factor1[0].ToString())).ToString();
                    Txt_Mande.Text = drmloadHesabdaricmd_Factor1[1].ToString();
                    Txt_DSF.Text = drmloadHesabdaricmd_Factor1[2].ToString();
                    Txt_MSF.Text = drmloadHesabdaricmd_Factor1[3].ToString();
                    Txt_Tarikh.Text = drmloadHesabdaricmd_Factor1[4].ToString();
                    Txt_MablaghTHKF.Text = drmloadHesabdaricmd_Factor1[5].ToString();
                }

                sqlCon.Close();
                }
            }
            catch (Exception ex)
            {
                // Only the message text is shown. The second block below has its own try, so it
                // still runs after a failure here.
                MessageBox.Show(ex.Message);
            }


            // Set before the lookup, so "1" remains when Tbl_PishFactor has no rows, the latest
            // SHfactor is 0 or less, or the lookup throws.
            if (ShomareFactor == 0) Txt_ShomareFactor.Text = "1";


            try
            {
                using (var sqlCon =
                    new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER +
                                      ";Password=" + PASSWORD + ";"))
                {
                if (ShomareFactor == 0)
                {
                    sqlCon.Open();
                    // The row with the highest id decides the next number, not the largest
                    // SHfactor: if the last inserted row has SHfactor 57, the box shows 58, even
                    // when a larger number was stored earlier.
                    var cmd =
                        new SqlCommand(
                            "SELECT top 1 SHfactor FROM Tbl_PishFactor ORDER BY id DESC ",
                            sqlCon);
                    var drmloadHesabdari = cmd.ExecuteReader();
                    // int.Parse throws on a non-numeric SHfactor, which jumps to the catch, shows
                    // the error and skips the product list load below as well.
                    while (drmloadHesabdari.Read())
                        if (int.Parse(drmloadHesabdari[0].ToString()) > 0)
                            Txt_ShomareFactor.Text = (int.Parse(drmloadHesabdari[0].ToString()) + 1).ToString();
                    sqlCon.Close();
                }

                // The product name list loads for both new and existing invoices, because it sits
                // outside the ShomareFactor check.
                sqlCon.Open();
                var cmdkala =
                    new SqlCommand(
                        "Select NameKala From Tbl_TarifKala ",
                        sqlCon);
                var drmloadkala = cmdkala.ExecuteReader();
                var kalaCollection = new AutoCompleteStringCollection();

                while (drmloadkala.Read()) kalaCollection.Add(drmloadkala[0].ToString());
                Txt_NameKala.AutoCompleteCustomSource = kalaCollection;
                sqlCon.Close();
                }
            }
            catch (Exception ex)
            {
                // The form stays open with whatever was filled before the failure, and the product
                // autocomplete list stays empty.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
