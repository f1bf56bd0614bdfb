/*
 * Drives a receipt form that takes a customer's payment in cash, card-reader and cheque parts
 * under one receipt number and stores them in SQL Server. On load, if the settlement type equals
 * the fixed invoice label, it reads the invoice, the distributor and that distributor's card
 * device. It then looks up the cashier's account, a default cheque due date and the next receipt
 * number. Each card or cheque entry first opens a Jaygozine_Sanad dialog, then inserts a row
 * tagged with the receipt number, reloads its grid and re-sums its total. The cash button only
 * opens the dialog, and the save button writes every total to Tbl_Daryaft and closes the form.
 * Every connection is built from the public SERVER, BANK, USER and PASSWORD fields, so these must
 * be set before the form loads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class FormDaryaft : Telerik.WinControls.UI.RadForm
    {


        /// Used to convert dates between the gregorian and persian calendars.
        System.Globalization.PersianCalendar PC = new System.Globalization.PersianCalendar();

        /// <summary>
        /// Shown in the user label on load, passed as Karbar to each of the three voucher dialogs,
        /// and stored with the receipt.
        /// </summary>
        public string karbar = "";

        /// <summary>
        /// Cashier code. Load parses it with int.Parse to find the cash account. A non-numeric
        /// value throws inside the load's try, which skips every later load step. The default "0"
        /// parses.
        /// </summary>
        public string Codekarbar = "0";

        public FormDaryaft() { InitializeComponent(); }

        /// <summary>
        /// Connection settings. Each handler joins these four into a SQL Server connection string,
        /// so the caller must set them before the form is shown.
        /// </summary>
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public string NameMasool;
        public string MablaghFactor;
        public string ShomareFactor;
        public string NameShakhs;
        public string CodeMoshtari;
        /// <summary>
        /// Settlement type. Load and the balance handler compare it with the fixed invoice label.
        /// The empty string selects the outstanding-debt case. Any other value, null included,
        /// matches neither branch, so no invoice data is loaded and no balance is computed.
        /// </summary>
        public string NoeTasvie;
        /// <summary>
        /// Invoice date as a Persian-calendar "yyyy/MM/dd" string. Load reads year, month and day
        /// from character offsets 0, 5 and 8, so the separators must sit at offsets 4 and 7.
        /// </summary>
        public string TarikhFactor;

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesab;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeMoshtari;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox Tct_CodeAmel;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox Txt_CodePoz;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesab;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadTextBox Txt_NameMoshtari;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox Txt_NameAmel;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox Txt_NamePoz;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesabBank;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox Txt_Etesal;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadCheckBox ChecckBox_Bedehi;
        private Telerik.WinControls.UI.RadCheckBox ChecckBox_ListPakhsh;
        private Telerik.WinControls.UI.RadCheckBox ChecckBox_FactorForosh;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadTextBox Txt_MandeBedehi;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghFactor;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareFactor;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox4;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox5;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox6;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox7;
        private Telerik.WinControls.UI.RadLabel radLabel35;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghTakhfif;
        private Telerik.WinControls.UI.RadLabel radLabel37;
        private Telerik.WinControls.UI.RadTextBox Txt_MandeHesab;
        private Telerik.WinControls.UI.RadTextBox Txt_DarsadTakhfif;
        private Telerik.WinControls.UI.RadLabel radLabel40;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton radButton3;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghNaghdi;
        private Telerik.WinControls.UI.RadButton Btn_KartKhan;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomarePeygiri;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghKartKhan;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadButton Btn_Check;
        private Telerik.WinControls.UI.RadTextBox Txt_Ekhtelaf;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private Telerik.WinControls.UI.RadTextBox Txt_RaseCheck;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private Telerik.WinControls.UI.RadTextBox Txt_TarikhCheck;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private Telerik.WinControls.UI.RadTextBox Txt_SahebCheck;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareHesab;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeBank;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadTextBox Txt_Shahrestan;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadTextBox Txt_MablsghCheck;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareCheck;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadLabel radLabel23;
        private Telerik.WinControls.UI.RadTextBox Txt_SerialCheck;
        private Telerik.WinControls.UI.RadTextBox Txt_SeriCheck;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private Telerik.WinControls.UI.RadLabel radLabel25;
        private Telerik.WinControls.UI.RadTextBox Txt_NameBank;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghkolKartkhan;
        private Telerik.WinControls.UI.RadLabel radLabel29;
        private Telerik.WinControls.UI.RadTextBox Txt_MablaghkolCheck;
        private Telerik.WinControls.UI.RadLabel radLabel30;
        private Telerik.WinControls.UI.RadLabel radLabel31;
        private Telerik.WinControls.UI.RadTextBox Txt_MandeHesabKol;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadLabel radLabel32;
        private Telerik.WinControls.UI.RadLabel Txt_Karbar;
        private Telerik.WinControls.UI.RadLabel radLabel33;
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareResid;
        private Telerik.WinControls.UI.RadLabel radLabel34;
        private Telerik.WinControls.UI.RadTextBox Txt_HadeMojaz;
        private Telerik.WinControls.UI.RadButton radButton5;
        private Telerik.WinControls.UI.RadButton Btn_Naghd;
        private Telerik.WinControls.UI.RadTextBox Txt_NameHesabM;
        private Telerik.WinControls.UI.RadLabel radLabel36;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeHesabM;
        private Telerik.WinControls.UI.RadLabel radLabel38;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox1;
        private Telerik.WinControls.UI.RadGridView GV_Kartkhan;
        private Telerik.WinControls.UI.RadGridView Gv_Check;
        private Telerik.WinControls.UI.RadLabel radLabel39;

        /// <summary>
        /// Runs the invoice lookup first, when the settlement type asks for it, and then the shared
        /// setup steps. The invoice block sits outside the try further down, so an exception there
        /// escapes this handler.
        /// </summary>
        private void FormDaryaft_Load(object sender, EventArgs e)
        {
            if (NoeTasvie == "فاکتور فروش")
            {

                // With an invoice, the balance is based on the invoice amount, so the
                // outstanding-debt box is hidden.
                Txt_MandeBedehi.Visible = false;
                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();

                System.Data.SqlClient.SqlCommand cc = new System.Data.SqlClient.SqlCommand("SELECT CodeMoshtari,NameMoshtari,CodeMasoolPakhsh,NameMasoolPakhsh,MablaghNahaee,HadeMojazT,CodeHesab,NameHesab FROM Tbl_ForoshKalaha where ShomareFactor=@ShomareFactor ", con);
                cc.Parameters.AddWithValue("@ShomareFactor", ShomareFactor ?? "");
                System.Data.IDataReader dr;
                dr = cc.ExecuteReader();
                // If several rows share the invoice number, the last one read overwrites the
                // boxes. If none match, the boxes keep their previous text.
                while (dr.Read())
                {
                    Txt_NameAmel.Text = (dr[3]).ToString();
                    Txt_ShomareFactor.Text = ShomareFactor;
                    Txt_MablaghFactor.Text = (dr[4]).ToString();
                    Txt_NameMoshtari.Text = (dr[1]).ToString();
                    Txt_CodeMoshtari.Text = (dr[0]).ToString();
                    Tct_CodeAmel.Text = (dr[2]).ToString();
                    Txt_HadeMojaz.Text = (dr[5]).ToString();
                    Txt_CodeHesabM.Text = (dr[6]).ToString();
                    Txt_NameHesabM.Text = (dr[7]).ToString();
                }
                con.Close();

                System.Data.SqlClient.SqlCommand cmd3 = new System.Data.SqlClient.SqlCommand("SELECT CodeDastgah,NameDastgah FROM Tbl_Dastgah_Poz where CodeMasool=@CodeMasool ", con);
                // The distributor code read from the invoice row must be an integer. An empty or
                // text value throws here, uncaught. The parse round-trip also normalises it, e.g.
                // "007" becomes "7".
                cmd3.Parameters.AddWithValue("@CodeMasool", int.Parse(Tct_CodeAmel.Text).ToString());
                con.Open();
                System.Data.IDataReader dr3;
                dr3 = cmd3.ExecuteReader();
                // Only the last matching device stays in the boxes when the distributor has
                // several.
                while (dr3.Read())
                {
                    Txt_CodePoz.Text = (dr3[0]).ToString();
                    Txt_NamePoz.Text = (dr3[1]).ToString();
                }
                con.Close();

            }

            #region Set Karbar and Sandooghdar
            // One try wraps the cashier lookup, the default due date and the receipt number. An
            // exception in any step is swallowed and skips the steps after it, e.g. a null or
            // short TarikhFactor leaves the receipt number unset.
            Txt_Karbar.Text = karbar;
            try
            {
                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();
                System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand("SELECT CodeHesab,NameHesab FROM Table_Sandoogh where CodeSandooghDar=@CodeSandooghDar ", con);
                // If the cashier has several cash-box rows, the last one read sets the account
                // shown and used for the vouchers.
                cmd1.Parameters.AddWithValue("@CodeSandooghDar", int.Parse(Codekarbar).ToString());
                System.Data.IDataReader dr1;
                dr1 = cmd1.ExecuteReader();
                while (dr1.Read())
                {
                    Txt_CodeHesab.Text = (dr1[0]).ToString();
                    Txt_NameHesab.Text = (dr1[1]).ToString();
                }
                con.Close();


                #region Set Default TarikhCheck
                con.Open();
                System.Data.SqlClient.SqlCommand cmdRaseCheak = new System.Data.SqlClient.SqlCommand("SELECT Rasecheck FROM Tbl_RaseCheck where id=1 ", con);
                System.Data.IDataReader drraseCheak;
                drraseCheak = cmdRaseCheak.ExecuteReader();
                // The day count defaults to 0, so if Tbl_RaseCheck has no row with id 1 the
                // default due date equals the invoice date.
                int roz = 0;
                while (drraseCheak.Read())
                {
                    roz = int.Parse((drraseCheak[0]).ToString());
                }
                con.Close();
                // Turns the Persian invoice date into a DateTime at midnight, so days can be added
                // with ordinary DateTime arithmetic.
                DateTime date = PC.ToDateTime(Convert.ToInt32(TarikhFactor.Substring(0, 4)), Convert.ToInt32(TarikhFactor.Substring(5, 2)), Convert.ToInt32(TarikhFactor.Substring(8, 2)), 0, 0, 0, 0);
                // Adds the day count and formats the result back in the Persian calendar with zero
                // padding. E.g. a count of 30 moves 30 days forward across month ends, and month 7
                // prints as "07". The later cheque insert stores this text.
                Txt_RaseCheck.Text = PC.GetYear(date.AddDays(roz)).ToString("0000") + "/" + PC.GetMonth(date.AddDays(roz)).ToString("00") + "/" + PC.GetDayOfMonth(date.AddDays(roz)).ToString("00");
                #endregion

                #region CODE DARYAFT
                con.Open();
                // The next receipt number is the ShomareResid of the highest-id row plus one, e.g.
                // 57 becomes 58. With an empty table the box keeps its designer text, and a
                // non-numeric stored value throws into the silent catch.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SELECT top 1 ShomareResid FROM Tbl_Daryaft ORDER BY id DESC ", con);
                System.Data.IDataReader dr;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {

                    Txt_ShomareResid.Text = (int.Parse((dr[0]).ToString()) + 1).ToString();

                }
                con.Close();
                #endregion

            }
            catch
            {

            }
            #endregion

        }

        /// <summary>
        /// Acts only when the box becomes checked. It clears the other two boxes and opens
        /// ListPakhsh without blocking, passing the four connection settings. Unchecking does
        /// nothing.
        /// </summary>
        private void ChecckBox_ListPakhsh_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (ChecckBox_ListPakhsh.Checked == true)
            {

                ChecckBox_Bedehi.Checked = false;
                ChecckBox_FactorForosh.Checked = false;
                ListPakhsh Submint = new ListPakhsh();
                Submint.SERVER = SERVER;
                Submint.USER = USER;
                Submint.PASSWORD = PASSWORD;
                Submint.BANK = BANK;
                Submint.Show();

            }
        }

       

        /// <summary>
        /// Resolves the distributor code from the name in the box. A match overwrites the code
        /// loaded from the invoice with the code from Tbl_MasoolPakhsh. No match leaves the code
        /// unchanged, and any error is ignored.
        /// </summary>
        private void Txt_NameAmel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.SqlClient.SqlConnection del = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                del.Open();
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Select CodeMasool From Tbl_MasoolPakhsh where NameMasool=@NameMasool ", del);
                cmd.Parameters.AddWithValue("@NameMasool", Txt_NameAmel.Text);
                System.Data.IDataReader dr;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {

                    Tct_CodeAmel.Text = (dr[0]).ToString();

                }
                del.Close();


            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills the device name, bank code and bank account name for the device code in the box.
        /// No match leaves the previous values, and any exception, such as a failed connection, is
        /// ignored.
        /// </summary>
        private void Txt_CodePoz_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.SqlClient.SqlConnection del = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                del.Open();
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Select NameDastgah,CodeBank,NameHesab From Tbl_Dastgah_Poz where CodeDastgah=@CodeDastgah ", del);
                cmd.Parameters.AddWithValue("@CodeDastgah", Txt_CodePoz.Text);
                System.Data.IDataReader dr;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {

                    Txt_NamePoz.Text = (dr[0]).ToString();
                    Txt_Etesal.Text = (dr[1]).ToString();
                    Txt_NameHesabBank.Text = (dr[2]).ToString();

                }
                del.Close();


            }
            catch
            {

            }
        }
        #region Kartkhan

               /// <summary>
               /// The voucher dialog runs modally before the insert, so it has already been shown
               /// even if the insert then fails. The second try re-sums the card total whether or
               /// not the first try succeeded.
               /// </summary>
               private void Btn_KartKhan_Click_1(object sender, EventArgs e)
        {
            try
            {

                #region TarikhKartkhan
                // Today's date in the Persian calendar as "yyyy/MM/dd". It is used both as the
                // voucher date and as the stored row date.
                string TarikhPass = PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00");
                #endregion

                #region Jaygozine Sanad
                Jaygozine_Sanad jay = new Jaygozine_Sanad();
                jay.SERVER = SERVER;
                jay.USER = USER;
                jay.PASSWORD = PASSWORD;
                jay.BANK = BANK;
                jay.Karbar = karbar;
                jay.Codehesabshakhs = Txt_CodeHesab.Text;
                jay.Namehesabshakhs = Txt_NameHesab.Text;
                jay.Sharh = "دریافت وجه نقد از طریق کارتخوان از :" + Txt_NameMoshtari.Text;
                // The entered card amount goes to both the debit and the credit field of the
                // dialog, as text.
                jay.Bedehkari = Txt_MablaghKartKhan.Text;
                jay.Bestankari = Txt_MablaghKartKhan.Text;
                jay.Noesanad = "فرم دریافت کارتخوان";
                jay.Tarikh = TarikhPass;
                jay.ShowDialog();
                #endregion



                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");




                #region Add To DataBase
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Insert Into Tbl_Kartkhan (CodeDastgah,NameDastgah,Mablagh,ShomarePeygiri,Tarikh,ShomareResid) " +
                    "Values(@CodeDastgah,@NameDastgah,@Mablagh,@ShomarePeygiri,@Tarikh,@ShomareResid)", con);
                // The int.Parse round-trips require the device code, amount and receipt number to
                // be integers. Text, empty input or a value above 2,147,483,647 throws before
                // anything is inserted, and the catch shows the exception message.
                cmd.Parameters.AddWithValue("@CodeDastgah", int.Parse(Txt_CodePoz.Text).ToString());
                cmd.Parameters.AddWithValue("@NameDastgah", Txt_NamePoz.Text);
                cmd.Parameters.AddWithValue("@Mablagh", int.Parse(Txt_MablaghKartKhan.Text).ToString());
                cmd.Parameters.AddWithValue("@ShomarePeygiri", Txt_ShomarePeygiri.Text);
                cmd.Parameters.AddWithValue("@Tarikh", TarikhPass);
                cmd.Parameters.AddWithValue("@ShomareResid", int.Parse(Txt_ShomareResid.Text).ToString());

                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("اطلاعات کارتخوان با موفقیت ثبت گردید");
                #endregion


                #region Gridview

                con.Open();
                // Reloads only the rows of the current receipt, so the grid lists this receipt's
                // card entries, including the one just added.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select NameDastgah as 'نام دستگاه',Mablagh as 'مبلغ',ShomarePeygiri as 'شماره پیگیری' from Tbl_Kartkhan where ShomareResid=@ShomareResid", con);
                da.SelectCommand.Parameters.AddWithValue("@ShomareResid", int.Parse(Txt_ShomareResid.Text).ToString());
                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                GV_Kartkhan.DataSource = dt;
                con.Close();

                GV_Kartkhan.Columns[0].Width = 50;
                GV_Kartkhan.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Kartkhan.Columns[1].Width = 150;
                GV_Kartkhan.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Kartkhan.Columns[2].Width = 100;
                GV_Kartkhan.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Kartkhan.Columns[3].Width = 100;
                GV_Kartkhan.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            try
            {
                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                #region Sum Mablagh
                // SUM over no matching rows returns NULL, which prints as an empty box. The
                // balance handler cannot parse an empty box, and the save step stores it as 0.
                System.Data.SqlClient.SqlCommand cmdqq = new System.Data.SqlClient.SqlCommand("Select sum(Mablagh) From Tbl_Kartkhan where ShomareResid=@ShomareResid ", con);
                cmdqq.Parameters.AddWithValue("@ShomareResid", int.Parse(Txt_ShomareResid.Text).ToString());
                con.Open();
                System.Data.IDataReader drr;
                drr = cmdqq.ExecuteReader();
                while (drr.Read())
                {

                    Txt_MablaghkolKartkhan.Text = (drr[0]).ToString();

                }
                con.Close();
                #endregion

            }

            catch
            {
            }
        }
        /// <summary>
        /// Writes a 1-based row number into the first cell of the row being formatted, e.g. row
        /// index 0 shows "1". It is rewritten each time a cell of that row is formatted.
        /// </summary>
        private void GV_Kartkhan_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            GV_Kartkhan.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        #endregion

        #region Check

        /// <summary>
        /// Same 1-based numbering of the first cell as the card grid, applied to the cheque grid.
        /// </summary>
        private void Gv_Check_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            Gv_Check.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// A cheque entry follows the same order as a card entry: modal voucher dialog, insert,
        /// grid reload of this receipt's cheques, then a separate try that re-sums the cheque
        /// total.
        /// </summary>
        private void Btn_Check_Click(object sender, EventArgs e)
        {
            try
            {
                #region TarikhPas
                string TarikhPass = PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00");
                #endregion

                #region Jaygozine Sanad
                Jaygozine_Sanad jay = new Jaygozine_Sanad();
                jay.SERVER = SERVER;
                jay.USER = USER;
                jay.PASSWORD = PASSWORD;
                jay.BANK = BANK;
                jay.Karbar = karbar;
                jay.Codehesabshakhs = Txt_CodeHesab.Text;
                jay.Namehesabshakhs = Txt_NameHesab.Text;
                // The narration joins the series, number and serial with "/", then adds the bank
                // name, the due date and the customer name.
                jay.Sharh = "دریافت چک شماره :" + Txt_SeriCheck.Text + "/" + Txt_ShomareCheck.Text + "/" + Txt_SerialCheck.Text + " مربوط به بانک : " + Txt_NameBank.Text + " سررسید " + Txt_TarikhCheck.Text + " از آقای :" + Txt_NameMoshtari.Text;
                jay.Bedehkari = Txt_MablsghCheck.Text;
                jay.Bestankari = Txt_MablsghCheck.Text;
                jay.Noesanad = "فرم دریافت چک";
                jay.Tarikh = TarikhPass;
                jay.ShowDialog();
                #endregion

                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");




                #region Add To DataBase
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Insert Into Tbl_Check (CodeCheck,SeriCheck,SerialChek,NameSahebCheck,MablaghCheck,CodeBank,NameBank,ShomareHesab,Shahrestan,TarikhCheck,MaxTarikhPass,TarikhPass,Ekhtelaf,ShomareResid,Tarikh) " +
                    "Values(@CodeCheck,@SeriCheck,@SerialChek,@NameSahebCheck,@MablaghCheck,@CodeBank,@NameBank,@ShomareHesab,@Shahrestan,@TarikhCheck,@MaxTarikhPass,@TarikhPass,@Ekhtelaf,@ShomareResid,@Tarikh)", con);
                // Unlike the card insert, the cheque amount and codes go in as raw text. Only the
                // receipt number is parsed, so only a non-numeric receipt number stops the insert
                // in code.
                cmd.Parameters.AddWithValue("@CodeCheck", Txt_ShomareCheck.Text);
                cmd.Parameters.AddWithValue("@SeriCheck", Txt_SeriCheck.Text);
                cmd.Parameters.AddWithValue("@SerialChek", Txt_SerialCheck.Text);
                cmd.Parameters.AddWithValue("@NameSahebCheck", Txt_SahebCheck.Text);
                cmd.Parameters.AddWithValue("@MablaghCheck", Txt_MablsghCheck.Text);
                cmd.Parameters.AddWithValue("@CodeBank", Txt_CodeBank.Text);
                cmd.Parameters.AddWithValue("@NameBank", Txt_NameBank.Text);
                cmd.Parameters.AddWithValue("@ShomareHesab", Txt_ShomareHesab.Text);
                cmd.Parameters.AddWithValue("@Shahrestan", Txt_Shahrestan.Text);
                cmd.Parameters.AddWithValue("@TarikhCheck", Txt_TarikhCheck.Text);
                cmd.Parameters.AddWithValue("@MaxTarikhPass", Txt_Ekhtelaf.Text);
                // This column receives the default due date computed on load, i.e. the invoice
                // date plus the day count from Tbl_RaseCheck.
                cmd.Parameters.AddWithValue("@TarikhPass", Txt_RaseCheck.Text);
                cmd.Parameters.AddWithValue("@Ekhtelaf", Txt_Ekhtelaf.Text);
                cmd.Parameters.AddWithValue("@ShomareResid", int.Parse(Txt_ShomareResid.Text).ToString());
                cmd.Parameters.AddWithValue("@Tarikh", TarikhPass);

                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("اطلاعات چک با موفقیت ثبت گردید");
                #endregion


                #region Gridview

                con.Open();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select CodeCheck as 'کد چک',NameSahebCheck as 'نام صاحب چک',MablaghCheck as 'مبلغ چک' from Tbl_Check where ShomareResid=@ShomareResid", con);
                da.SelectCommand.Parameters.AddWithValue("@ShomareResid", int.Parse(Txt_ShomareResid.Text).ToString());
                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                Gv_Check.DataSource = dt;
                con.Close();

                Gv_Check.Columns[0].Width = 50;
                Gv_Check.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Check.Columns[1].Width = 150;
                Gv_Check.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Check.Columns[2].Width = 100;
                Gv_Check.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Check.Columns[3].Width = 100;
                Gv_Check.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            try
            {
                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");



                #region Sum Mablagh
                // Same NULL rule as the card sum: with no cheques for this receipt, the total box
                // is left empty.
                System.Data.SqlClient.SqlCommand cmdqq = new System.Data.SqlClient.SqlCommand("Select sum(MablaghCheck) From Tbl_Check where ShomareResid=@ShomareResid ", con);
                cmdqq.Parameters.AddWithValue("@ShomareResid", int.Parse(Txt_ShomareResid.Text).ToString());
                con.Open();
                System.Data.IDataReader drr;
                drr = cmdqq.ExecuteReader();
                while (drr.Read())
                {

                    Txt_MablaghkolCheck.Text = (drr[0]).ToString();

                }
                con.Close();
                #endregion

            }

            catch
            {
            }
        }
        #endregion

        #region Naghd
        /// <summary>
        /// The cash part: posts its voucher on the cash account of the receipt form, as the card
        /// reader and cheque parts post theirs; the amount is filed with the receipt by the final save.
        /// </summary>
        private void Btn_Naghd_Click(object sender, EventArgs e)
        {
            Jaygozine_Sanad jay = new Jaygozine_Sanad();
            jay.SERVER = SERVER;
            jay.USER = USER;
            jay.PASSWORD = PASSWORD;
            jay.BANK = BANK;
            jay.Karbar = karbar;
            jay.Codehesabshakhs = Txt_CodeHesab.Text;
            jay.Namehesabshakhs = Txt_NameHesab.Text;
            jay.Sharh = "دریافت وجه نقد از :" + Txt_NameMoshtari.Text;
            // The cash amount is passed as text without parsing. Nothing is written to the
            // database here; the amount is stored only when the receipt is saved.
            jay.Bedehkari = Txt_MablaghNaghdi.Text;
            jay.Bestankari = Txt_MablaghNaghdi.Text;
            jay.Noesanad = "فرم دریافت نقدی";
            // The voucher date is today in the Persian calendar, padded to "yyyy/MM/dd".
            jay.Tarikh = PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00");
            jay.ShowDialog();
        }

        /// <summary>Files the receipt in Tbl_Daryaft under its number, with its cash, card, cheque and discount amounts.</summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Card and cheque amounts come from the summed total boxes, not from the last
                // single entry, so every entry made under this receipt number is counted.
                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Insert Into Tbl_Daryaft (Tarikh,ShomareResid,NameShakhs,NameHesabVariz,Karbar,MablaghFactor,MablaghNaghdi,MablaghKartKhan,MablaghCheck,MablaghTakhfif,DarsadTakhfif,ShomareFactor) " +
                    "Values(@Tarikh,@ShomareResid,@NameShakhs,@NameHesabVariz,@Karbar,@MablaghFactor,@MablaghNaghdi,@MablaghKartKhan,@MablaghCheck,@MablaghTakhfif,@DarsadTakhfif,@ShomareFactor)", con);
                cmd.Parameters.AddWithValue("@Tarikh", PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00"));
                // A non-numeric receipt number throws here, and the catch shows the message
                // without storing anything.
                cmd.Parameters.AddWithValue("@ShomareResid", int.Parse(Txt_ShomareResid.Text).ToString());
                cmd.Parameters.AddWithValue("@NameShakhs", Txt_NameMoshtari.Text);
                cmd.Parameters.AddWithValue("@NameHesabVariz", Txt_NameHesab.Text);
                cmd.Parameters.AddWithValue("@Karbar", karbar);
                // An empty total (no card or cheque part) is filed as 0.
                Func<Telerik.WinControls.UI.RadTextBox, string> adad = t => t.Text == "" ? "0" : t.Text;
                cmd.Parameters.AddWithValue("@MablaghFactor", adad(Txt_MablaghFactor));
                cmd.Parameters.AddWithValue("@MablaghNaghdi", adad(Txt_MablaghNaghdi));
                cmd.Parameters.AddWithValue("@MablaghKartKhan", adad(Txt_MablaghkolKartkhan));
                cmd.Parameters.AddWithValue("@MablaghCheck", adad(Txt_MablaghkolCheck));
                cmd.Parameters.AddWithValue("@MablaghTakhfif", adad(Txt_MablaghTakhfif));
                cmd.Parameters.AddWithValue("@DarsadTakhfif", adad(Txt_DarsadTakhfif));
                cmd.Parameters.AddWithValue("@ShomareFactor", Txt_ShomareFactor.Text);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("دریافت شماره " + Txt_ShomareResid.Text + " با موفقیت ثبت گردید");
                // The form closes only after a successful insert. On failure it stays open with
                // its data, and pressing the button again attempts another insert.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region MandeKhal
        /// <summary>
        /// Balance = base − (card total + cheque total + cash). E.g. an invoice of 1,000,000 with
        /// 300,000 card, 200,000 cheque and 100,000 cash gives 400,000. The result goes negative
        /// when payments exceed the base.
        /// </summary>
        private void Txt_MabLAGHnAGHDI_TextChanged(object sender, EventArgs e)
        {
            if (NoeTasvie == "فاکتور فروش")
            {
                try
                {
                    // All four boxes must parse as integers. An empty total, before any card or
                    // cheque entry, throws, and the catch leaves the old balance showing.
                    Txt_MandeHesab.Text = (int.Parse(Txt_MablaghFactor.Text) - (int.Parse(Txt_MablaghkolKartkhan.Text) + int.Parse(Txt_MablaghkolCheck.Text) + int.Parse(Txt_MablaghNaghdi.Text))).ToString();
                }
                catch
                {

                }
            }
            // With an empty settlement type, the outstanding-debt box replaces the invoice amount
            // as the base of the same formula.
            if (NoeTasvie == "")
            {
                try
                {
                    Txt_MandeHesab.Text = (int.Parse(Txt_MandeBedehi.Text) - (int.Parse(Txt_MablaghkolKartkhan.Text) + int.Parse(Txt_MablaghkolCheck.Text) + int.Parse(Txt_MablaghNaghdi.Text))).ToString();
                }
                catch
                {

                }
            }
        }
        #endregion
    }
}
