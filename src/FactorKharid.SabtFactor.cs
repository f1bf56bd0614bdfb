/*
 * Saves the purchase invoice shown on the form through a fixed sequence of database steps, all run
 * from this one click handler. The invoice number, supplier, date, total and settlement days come
 * from the text boxes, and each line item comes from a row of the Gv_Anbar grid, read by cell
 * index. The voucher number is settled first. Then the invoice header, the deadline row and the
 * line and stock rows are written. Only after that are the voucher lines, the Table_Sarfasl_Hesab
 * balances and the warehouse, group and item statistics recomputed from what the tables now hold.
 * Form fields SERVER, BANK, USER, PASSWORD, karbar and DTHKF are read, and Shomaresanad is both
 * read and written.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using Stimulsoft.Report;
using System.Text.RegularExpressions;

namespace WELSATRA
{
    public partial class FactorKharid : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// This method saves or updates the purchase invoice, its voucher, its payment-deadline row
        /// and its line items and stock rows, then rebuilds every account balance and the purchase
        /// statistics. Each step opens and closes Baankh around a single command, so only one
        /// reader is ever open on the connection. Keep that pairing when adding a step.
        /// </summary>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // Exceptions that no inner handler catches end up here. These include a bad invoice
            // number, person code or account code, a failed header write, and any error in the
            // voucher-line updates, the customer-account step or the balance rebuild. Reaching the
            // outer catch skips everything after the failing step, including the statistics and
            // the success message.
            try
            {
                SqlConnection Baankh;
                // These three begin as flags or counters, not invoice data. NerkhMLTHKF receives
                // the count of header rows for this invoice, and Sarfasl1 the voucher number
                // confirmed in Table_Asnad. ShomareFactor is later overwritten with line counts
                // inside the update pass.
                int ShomareFactor, NerkhMLTHKF, Sarfasl1;
                // yesNo receives the answer from the zero-day confirmation dialog, and it is
                // compared only when that dialog has been shown.
                string yesNo;

                SqlCommand Select_Count_Anbar;
                IDataReader WCount_Anbar;

                // Selectshomaresanad changes meaning as the method runs. It first holds the
                // voucher number stored on the invoice row, then the same number read again after
                // the line items are saved. During the balance rebuild it holds each account ID
                // taken from a voucher line's path.
                int Selectshomaresanad;
                SqlCommand Selectshomaresanad1;
                IDataReader Wselectshomaresanad1;

                SqlCommand SelectSanadFaktor;
                IDataReader WSarfasl1;
                SqlCommand SelectFaktor, SelectAnbar;
                SqlCommand SelectNerkh;
                IDataReader WselectMNETHKF;
                // Mojodi serves only as the row index of the loop that totals cell 19 before a new
                // header is inserted.
                int Mojodi;
                MessageBoxWarning messageBoxWarning;
                SqlCommand SelectHadMojaz, InsertHadMojaz, UpdateHadMojaz;
                IDataReader WselectzHadMojaz;
                // This row index is shared by both grid passes: the update pass over saved lines
                // and the insert pass over new ones.
                int ShomareFactorHadMojaz;
                SqlCommand SelectFaktorKharid, InsertMojodiKala, UpdateMojodiKala;
                IDataReader WselectFaktorKharid;
                SqlCommand SelectHesabMoshtari, InsertHesabMoshtari, UpdateHesabMoshtari;
                IDataReader WSelectHesabMoshtari;
                // This holds the CodeKala found for a grid row during the insert pass, and later
                // the invoice number read from Tbl_HesabMoshtari. Both uses reset it to 0 before
                // reading, so a value from one row or step does not carry into the next.
                int ShomareFactorMOSHTARI;

                // Update
                string MNBETHKF, NBETHKF, DNBETHKF;

                //Start Read Satr
                int CountSatrMoshtari, CountSatrsarfasl;
                // This is the path text of the voucher line being replayed, split into account IDs
                // during the balance rebuild.
                string MasirSarfsalSatrSanad;
                SqlCommand SkSatrMoshtari;
                IDataReader WNSatrAsnad;
                // These are the IDs of every Tbl_AddSanad row, kept as text. They are collected
                // before the replay so that each line can be read again on its own by ID.
                string[] SatrMoshtari;
                string[] SatrSarfaslMoshtari;
                // These are the amounts of the voucher line currently being replayed, and both
                // start at 0 for the rebuild.
                double BedehiAsnadMoshtari;
                double BestankariAsnadMoshtari;
                //End Read Satr

                SqlCommand SlCount_Anbar;//Count Anbar
                IDataReader WlCount_Anbar;//Count Anbar
                // Start Anbar
                SqlCommand SetMOJODI_ANBAR;
                IDataReader WsetMOJODI_ANBAR;
                SqlCommand SetMOJODI_ANBAR_KALAHA;
                IDataReader WsetMOJODI_ANBAR_KALAHA;
                // CAL_ANBAR sizes the warehouse-name array. CountGorohresid is first the fill
                // index for that array, then a warehouse's numeric code, and later the fill index
                // for the item-name array. Countanbarresid holds receipt counts.
                int CAL_ANBAR, Countanbarresid, CountGorohresid;
                // This is the purchase total for one warehouse, taken from the sum of
                // MablaghKhalesKharid on its invoice lines.
                long ZhezineAnbar;
                //END
                // start KalaGroup
                int TedadGroupKala, RadifGroupKala;
                // MablaghKharidGroup is the purchase sum per group name, written to
                // Tbl_GozareshGroupKala.
                long MablaghKharidGroup;
                SqlCommand CSGK;
                IDataReader WSGK;
                SqlCommand CDF, CMJKA;
                IDataReader WCDF, WMJKA;
                // MablaghResidGroup is the stock value per group code, summed from Minput and
                // written to Tbl_KalaGroup.
                long MablaghResidGroup;
                // END
                //Start Kala
                string NameGoroh;
                SqlCommand CCKA;
                IDataReader WECKA;
                //End
                SqlCommand CSKK, COUNT_KALA_HA;
                IDataReader WCCK, WCOUNT_KALA_HA;
                // TedadResidKala is a per-name count that goes to Tbl_GozareshKalaha.
                // MablaghResidKala is a per-code stock value that goes to Tbl_TarifKala.
                int TedadResidKala;
                long MablaghResidKala;
                // Countkalaresid holds a purchase sum per item name, not a count, and it feeds
                // MablaghResid in Tbl_GozareshKalaha.
                long Countkalaresid;
                SqlCommand CGK_ANBAR;
                IDataReader WCGK_ANBAR;
                // This is the stock value per warehouse, the sum of Minput from
                // Tbl_Mojoodi_Kalaha.
                long MablaghResidAnbar;
                SqlCommand C1_Gorohkala;
                IDataReader W1_Gorohkala;

                // One connection object serves the whole method, built from the form's SERVER,
                // BANK, USER and PASSWORD fields.
                Baankh = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                ShomareFactor = 0;
                NerkhMLTHKF = 0;
                // Sarfasl1 at 0 signals that no voucher exists. It is raised only when Table_Asnad
                // returns a row for the stored voucher number.
                Sarfasl1 = 0;
                yesNo = "";

                // The connection is opened and closed around each single command throughout the
                // method. No transaction spans the steps, so each statement is committed as soon
                // as it runs, and a later failure does not undo earlier writes.
                Baankh.Open();
                // int.Parse throws on empty or non-numeric invoice text. The outer catch then
                // shows the exception and closes the form before anything is written.
                Select_Count_Anbar = new SqlCommand("Select ShomareSanad From Tbl_FaktorKharid Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' ", Baankh);
                // The invoice number is parsed and written back into the query as digits, so
                // leading zeros or surrounding spaces in the text box do not matter. For example,
                // " 007 " is parsed to 7 and the query looks for N'7'.
                WCount_Anbar = Select_Count_Anbar.ExecuteReader();
                Selectshomaresanad = 0;
                while (WCount_Anbar.Read())
                {
                    // When several rows match, the last one read wins. When none match, the value
                    // stays 0.
                    Selectshomaresanad = int.Parse(WCount_Anbar[0].ToString());
                }
                Baankh.Close();

                Baankh.Open();

                // This looks the stored voucher number up in Table_Asnad to confirm that the
                // voucher still exists before deciding between creating a voucher and updating
                // one.
                Selectshomaresanad1 = new SqlCommand("Select ShomareSanad From Table_Asnad Where ShomareSanad=N'" + Selectshomaresanad + "'", Baankh);
                Wselectshomaresanad1 = Selectshomaresanad1.ExecuteReader();
                while (Wselectshomaresanad1.Read())
                {
                    // A match writes the same number back into Sarfasl1. A non-numeric
                    // ShomareSanad in that table makes int.Parse throw into the outer catch before
                    // anything is written.
                    Sarfasl1 = int.Parse(Wselectshomaresanad1[0].ToString());
                }
                Baankh.Close();

                // Sarfasl1 stays 0 when the invoice row is absent, when its ShomareSanad is 0, or
                // when Table_Asnad has no such voucher. Any of these opens the voucher dialog.
                if (Sarfasl1 == 0)
                {
                    // Save Sanad Mali

                    Jaygozine_Sanad Jaygozine_Sanad1 = new Jaygozine_Sanad();
                    // The dialog receives the same connection settings and current user as this
                    // form.
                    Jaygozine_Sanad1.SERVER = SERVER;
                    Jaygozine_Sanad1.USER = USER;
                    Jaygozine_Sanad1.PASSWORD = PASSWORD;
                    Jaygozine_Sanad1.BANK = BANK;
                    Jaygozine_Sanad1.Karbar = karbar;

                    // Sharh is built from the invoice number, supplier name and date text, placed
                    // around fixed labels exactly as typed. None of these three values is parsed
                    // at this point.
                    Jaygozine_Sanad1.Sharh = "خرید فاکتور شماره :" + Txt_ShomareFactor.Text + " از " + Txt_NameShakhs.Text + " در تاریخ " + Txt_Tarikh.Text;
                    Jaygozine_Sanad1.Bedehkari = Txt_Mande.Text.Replace(",", "");
                    // Debit and credit both get the same total with thousands separators removed,
                    // so the new voucher balances. For example, "1,250,000" becomes "1250000".
                    Jaygozine_Sanad1.Bestankari = Txt_Mande.Text.Replace(",", "");
                    // The person code is parsed before the dialog opens. A non-numeric code
                    // therefore stops the save here, with no voucher and no invoice row written.
                    Jaygozine_Sanad1.CodeShakhs = int.Parse(Txt_CodeShakhs.Text);
                    Jaygozine_Sanad1.Nameshakhs = Txt_NameShakhs.Text;
                    // The account code and name are passed as text here, while the header insert
                    // later parses Txt_CodeHesab as an integer.
                    Jaygozine_Sanad1.Codehesabshakhs = Txt_CodeHesab.Text;
                    Jaygozine_Sanad1.Namehesabshakhs = Txt_Namehesab.Text;

                    // The voucher-type label is the same text that the deadline row stores in
                    // NoeFactor and that the statistics filter on in their Noe columns.
                    Jaygozine_Sanad1.Noesanad = ("فاکتور خرید");
                    Jaygozine_Sanad1.Tarikh = Txt_Tarikh.Text;
                    // The dialog receives the invoice number as an integer, parsed from the same
                    // text box that every query in this method uses.
                    Jaygozine_Sanad1.ShomareFactor = int.Parse(Txt_ShomareFactor.Text);
                    // ShowDialog blocks until the voucher dialog is closed. After that, the save
                    // depends only on the CodeSanad value the dialog leaves behind.
                    Jaygozine_Sanad1.ShowDialog();
                    // CodeSanad is read from the dialog object after it closes. A non-numeric
                    // CodeSanad makes int.Parse throw into the outer catch, and nothing after this
                    // runs.
                    Shomaresanad = int.Parse(Jaygozine_Sanad1.CodeSanad);


                    Baankh.Open();
                    // On a first save no invoice row exists yet, so this update matches nothing
                    // and the insert at 198 writes Shomaresanad instead. For an existing invoice
                    // this attaches the new voucher.
                    SelectFaktor = new SqlCommand("update Tbl_FaktorKharid set ShomareSanad=N'" + Shomaresanad + "' where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "'", Baankh);
                    SelectFaktor.ExecuteNonQuery();
                    Baankh.Close();

                }

                // A negative voucher number read from Table_Asnad fails both this test and the
                // zero test above, so no voucher step runs for it.
                if (Sarfasl1 > 0)
                {
                    // The total is parsed with double.Parse and turned back into text with the
                    // current culture when concatenated. The balance rebuild, by contrast, formats
                    // its amounts with the invariant culture.
                    Baankh.Open();
                    // For an existing voucher, only its Bedehi is rewritten to the new total. The
                    // row is matched by invoice number and voucher type, not by voucher number.
                    SelectAnbar = new SqlCommand("update Table_Asnad set Bedehi=N'" + double.Parse(Txt_Mande.Text.Replace(",", "")) + "' Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and NoeSanad=N' فاکتور خرید' ", Baankh);
                    SelectAnbar.ExecuteNonQuery();
                    Baankh.Close();
                }
                //---------
                Baankh.Open();
                // This count decides between the update at 179 and the insert at 198. It runs
                // after the voucher step, so a first save inserts with the voucher number just
                // chosen.
                SelectNerkh = new SqlCommand("Select COUNT(ShomareFactor) From Tbl_FaktorKharid Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "'", Baankh);
                WselectMNETHKF = SelectNerkh.ExecuteReader();
                while (WselectMNETHKF.Read())
                {
                    NerkhMLTHKF = int.Parse(WselectMNETHKF[0].ToString());
                }
                Baankh.Close();
                // End
                if (NerkhMLTHKF > 0)
                {
                    // Only an invoice still marked unapproved in Taeed is rewritten. For an
                    // approved invoice the update matches no rows, and nothing reports that. Tedad
                    // stores the grid row count, and Mablaghnahaee and Mande both get the typed
                    // total.
                    Baankh.Open();
                    // UPDATEE FAKTOR  Tbl_FaktorKharid
                    SelectFaktor = new SqlCommand("update Tbl_FaktorKharid set NameShakhs=@NameShakhs,Tarikh=@Tarikh,Mablaghnahaee=N'" + double.Parse(Txt_Mande.Text.Replace(",", "")) + "',Tedad=N'" + Gv_Anbar.Rows.Count + "',DTHKF=N'" + DTHKF + "',Mande=N'" + double.Parse(Txt_Mande.Text.Replace(",", "")) + "',Karbar=@Karbar WHERE ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' AND Taeed=N'تایید نشده'", Baankh);
                    // DTHKF in this statement is the form field of that name, not the Txt_DTHKF
                    // box that the line items use, and it is concatenated without parsing.
                    SelectFaktor.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs.Text);
                    SelectFaktor.Parameters.AddWithValue("@Tarikh", Txt_Tarikh.Text);
                    // A null user name is stored as an empty string in the header. The line-item
                    // insert passes karbar without this substitution.
                    SelectFaktor.Parameters.AddWithValue("@Karbar", karbar ?? "");
                    SelectFaktor.ExecuteNonQuery();
                    Baankh.Close();
                }
                // INSERT TO Tbl_FaktorKharid
                if (NerkhMLTHKF == 0)
                {
                    // This sums cell 19 over every grid row. A row whose cell 19 is empty or not a
                    // number throws here into the outer catch, before the header insert. In that
                    // case no header row is written, even though the voucher dialog may already
                    // have run.
                    double JameMablaghNahaee;
                    JameMablaghNahaee = 0;
                    for (Mojodi = 0; Mojodi < Gv_Anbar.Rows.Count; Mojodi++)
                    {
                        JameMablaghNahaee = JameMablaghNahaee + double.Parse(Gv_Anbar.Rows[Mojodi].Cells[19].Value.ToString());
                    }
                    Baankh.Open();
                    // A new invoice starts with Chap 0, the final-registration label in SabtNahaee
                    // and the unapproved label in Taeed. The update at 179 needs that Taeed value
                    // to edit the invoice later.
                    SelectFaktor = new SqlCommand("insert into Tbl_FaktorKharid (ShomareFactor,NameShakhs,Tarikh,MablaghNahaee,ShomareSanad,Tedad,DTHKF,Mande,Chap,Karbar,SabtNahaee,Taeed,CodeHesab,NameHesab,CodeShakhs) values (N'" + int.Parse(Txt_ShomareFactor.Text) + "',@NameShakhs,@Tarikh,N'" + double.Parse(Txt_Mande.Text.Replace(",", "")) + "',N'" + Shomaresanad + "',N'" + Gv_Anbar.Rows.Count + "',N'" + DTHKF + "',N'" + double.Parse(Txt_Mande.Text.Replace(",", "")) + "',N'0',@Karbar,N'ثبت نهایی شده',N'تایید نشده',N'" + int.Parse(Txt_CodeHesab.Text) + "',@NameHesab,N'" + int.Parse(Txt_CodeShakhs.Text) + "')", Baankh);
                    // As in the update, the text fields are parameters. CodeHesab and CodeShakhs
                    // are parsed inline, so a non-numeric account code throws here after the
                    // voucher dialog has already produced a voucher.
                    SelectFaktor.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs.Text);
                    SelectFaktor.Parameters.AddWithValue("@Tarikh", Txt_Tarikh.Text);
                    SelectFaktor.Parameters.AddWithValue("@Karbar", karbar ?? "");
                    SelectFaktor.Parameters.AddWithValue("@NameHesab", Txt_Namehesab.Text);
                    // The header's Tedad is the grid's row count, which includes any rows that the
                    // line-item passes later skip or fail on.
                    SelectFaktor.ExecuteNonQuery();
                    Baankh.Close();
                }
                //ASNAD FAKTOR CHAPI
                if (Txt_TIMETASVIE.Text == "0")
                {
                    // Only the exact text "0" asks for confirmation. Answering with the "No" label
                    // stops the save at 215.
                    messageBoxWarning = new MessageBoxWarning();
                    // MATN is the dialog's message text, and the answer is read back from YESNO
                    // after the dialog closes.
                    messageBoxWarning.MATN = "تایم تسویه برای این فاکتور 0  روز در نظر گرفته شده است آیا میخواهید ادامه دهید ؟";
                    messageBoxWarning.ShowDialog();
                    yesNo = messageBoxWarning.YESNO;
                    if (yesNo == "خیر")
                    {
                        // Returning here skips the line items, the balance rebuild, the statistics
                        // and this.Close(), so the form stays open. The invoice row and voucher
                        // written above are already saved.
                        return;
                    }
                }
                // This inner try covers the deadline row and the line items. When either fails,
                // the exception is shown and execution still continues at 523 with the voucher
                // lines, the balance rebuild and the statistics.
                try
                {
                    // Emrooz is read once and used only as the base for the deadline date.
                    DateTime Emrooz;
                    Emrooz = (DateTime.Now);
                    DateTime ZamanEtmam;
                    // The deadline is DateTime.Now plus the typed number of days, formatted
                    // yyyy/MM/dd with zero padding; for example, month 3 and day 7 give "/03/07".
                    // A negative number gives a past date, and non-numeric text throws into the
                    // catch at 518.
                    ZamanEtmam = Emrooz.AddDays(int.Parse(Txt_TIMETASVIE.Text));
                    string TarikhEtmam;
                    TarikhEtmam = ZamanEtmam.Year.ToString("0000") + "/" + ZamanEtmam.Month.ToString("00") + "/" + ZamanEtmam.Day.ToString("00");
                    string TarikhEmrooz;
                    // TarikhSabt is built from PC's year, month and day, while EtmamZaman at 225
                    // comes from DateTime's own fields. The two strings are in the same format but
                    // from different sources.
                    TarikhEmrooz = PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00");
                    int SelectHadMojaz1;
                    // A value of 0 means no deadline row was found. A stored ShomareFactor of 0
                    // would read the same way.
                    SelectHadMojaz1 = 0;
                    Baankh.Open();
                    SelectHadMojaz = new SqlCommand("Select ShomareFactor From Tbl_HadeMojaz Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "'", Baankh);
                    WselectzHadMojaz = SelectHadMojaz.ExecuteReader();
                    while (WselectzHadMojaz.Read())
                    {
                        SelectHadMojaz1 = int.Parse(WselectzHadMojaz[0].ToString());
                    }
                    Baankh.Close();
                    // For example, with 30 typed in the settlement box, a new row stores TedadRooz
                    // 30 and MandeRooz 30, an EtmamZaman 30 days after today, and a MablaghFactor
                    // taken from the typed total.
                    if (SelectHadMojaz1 == 0)
                    {
                        Baankh.Open();
                        // A new deadline row starts with MandeRooz equal to TedadRooz and Vaziat
                        // '-'.
                        InsertHadMojaz = new SqlCommand("Insert Into Tbl_HadeMojaz (ShomareFactor,MablaghFactor,TedadRooz,TarikhSabt,EtmamZaman,NoeFactor,NameShakhs,MandeRooz,Vaziat) Values(N'" + int.Parse(Txt_ShomareFactor.Text) + "',N'" + double.Parse(Txt_Mande.Text.Replace(",", "")) + "',N'" + int.Parse(Txt_TIMETASVIE.Text) + "',N'" + TarikhEmrooz + "',N'" + TarikhEtmam + "',N'فاکتور خرید',@NameShakhs,N'" + int.Parse(Txt_TIMETASVIE.Text) + "','-')", Baankh);
                        // Only the supplier name is a parameter. NoeFactor and Vaziat are fixed
                        // text inside the statement.
                        InsertHadMojaz.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs.Text);
                        InsertHadMojaz.ExecuteNonQuery();
                        Baankh.Close();

                    }
                    // The select is filtered on this invoice number, so any row found equals it.
                    // The insert at 241 does not change SelectHadMojaz1, so only one of the two
                    // branches runs. Every save resets TarikhSabt to today and MandeRooz to the
                    // full day count.
                    if (SelectHadMojaz1 == int.Parse(Txt_ShomareFactor.Text))
                    {
                        Baankh.Open();
                        // The update rewrites the amount, both day counts and both dates, but not
                        // NameShakhs or NoeFactor. The supplier name in this row therefore stays
                        // as it was first saved.
                        UpdateHadMojaz = new SqlCommand("update Tbl_HadeMojaz set MablaghFactor=N'" + double.Parse(Txt_Mande.Text.Replace(",", "")) + "',TedadRooz=N'" + int.Parse(Txt_TIMETASVIE.Text) + "',TarikhSabt=N'" + TarikhEmrooz + "',EtmamZaman=N'" + TarikhEtmam + "',MandeRooz=N'" + int.Parse(Txt_TIMETASVIE.Text) + "' where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "'", Baankh);
                        UpdateHadMojaz.ExecuteNonQuery();
                        Baankh.Close();
                    }
                    // ShomareFactor is reused as the number of saved Tbl_KharidKalaha lines for
                    // this invoice and the row's item code. COUNT always returns exactly one row,
                    // so the value is replaced on every pass. A row whose item is not yet saved
                    // gets nothing in this loop but sets KalaJadid for the insert pass below.
                    bool KalaJadid = false;
                    // Each row's count query sits outside the per-row try below. A bad item code
                    // in cell 1 therefore aborts the whole line-item stage, including the insert
                    // pass. An error while updating one row is shown, and the loop goes on to the
                    // next row.
                    for (ShomareFactorHadMojaz = 0; ShomareFactorHadMojaz <= Gv_Anbar.Rows.Count - 1; ShomareFactorHadMojaz++)
                    {
                        {
                            Baankh.Open();
                            SelectFaktorKharid = new SqlCommand("Select Count(CodeKala) From Tbl_KharidKalaha Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and CodeKala=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[1].Value.ToString()) + "'", Baankh);
                            WselectFaktorKharid = SelectFaktorKharid.ExecuteReader();
                            while (WselectFaktorKharid.Read())
                            {
                                ShomareFactor = int.Parse(WselectFaktorKharid[0].ToString());
                            }
                            Baankh.Close();
                            // Any unsaved row sets the flag, and the update branch below is
                            // skipped for that row.
                            if (ShomareFactor == 0)
                                KalaJadid = true;
                            if (ShomareFactor > 0)
                            {
                                // update 
                                try
                                {
                                    // MNBETHKF holds the discount amount only as an intermediate
                                    // value. The column named MNBETHKF in the update receives
                                    // NBETHKF, the net after discount.
                                    MNBETHKF = "0";
                                    NBETHKF = "0";
                                    // Only the exact text "0" takes the plain branch. Text such as
                                    // "00" or " 0" goes through the arithmetic with a rate of 0,
                                    // which gives a discount of 0 and a net equal to the line
                                    // total. That route, however, also requires the total to be a
                                    // whole number.
                                    if (Txt_DTHKF.Text != "0")
                                    {
                                        long PAYEKALA;
                                        // Convert.ToInt64 parses the cell text with the current
                                        // culture. An empty cell throws, and the per-row catch
                                        // reports it.
                                        PAYEKALA = System.Convert.ToInt64(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[19].Value.ToString());
                                        long NERKHE;
                                        // A non-numeric discount box makes every saved row fail
                                        // here in turn, and each failure shows its own message.
                                        NERKHE = System.Convert.ToInt64(Txt_DTHKF.Text);
                                        long MASLAGH;
                                        // The discount amount uses integer arithmetic, and the
                                        // division truncates. For example, 12345 × 15 / 100 =
                                        // 185175 / 100 = 1851, and the net at 281 is 12345 − 1851
                                        // = 10494.
                                        MASLAGH = PAYEKALA * NERKHE / 100;
                                        MNBETHKF = MASLAGH.ToString();
                                        // Convert.ToInt64 throws on a line total with a fractional
                                        // part, such as "1234.5". The catch at 324 reports it, and
                                        // this row's lines are not updated.
                                        MASLAGH = System.Convert.ToInt64(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[19].Value.ToString()) - System.Convert.ToInt64(MNBETHKF);
                                        NBETHKF = MASLAGH.ToString();
                                    }
                                    // The two tests are complementary, so exactly one of them sets
                                    // NBETHKF for each row.
                                    if (Txt_DTHKF.Text == "0")
                                    {
                                        // With discount "0", the line total text is stored
                                        // unchanged as the net.
                                        NBETHKF = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[19].Value.ToString();
                                    }
                                    // The WHERE clause matches both invoice and item code. When
                                    // one item appears on two grid rows, both rows update the same
                                    // record, and the later row's values are the ones kept.
                                    Baankh.Open();
                                    // This is the cell-to-column map for an existing line. Cells 3
                                    // to 7 hold the quantities, 20 FiKharid, 21 Fimasraf, 8
                                    // NerkhPaye, 9 MablaghKol, 19 MablaghNahaee, 18 TIMETASVIE and
                                    // 43 FikharidAsli. int.Parse here makes a fractional price
                                    // throw, which is reported at 324.
                                    InsertMojodiKala = new SqlCommand("update Tbl_KharidKalaha set PALET=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[3].Value.ToString()) + "',KARTON=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[4].Value.ToString()) + "',BASTE=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[5].Value.ToString()) + "',Tedad=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[6].Value.ToString()) + "',TedadKhales=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[7].Value.ToString()) + "',FiKharid=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[20].Value.ToString()) + "',Fimasraf=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[21].Value.ToString()) + "',PayeForosh1=@PayeForosh1,MSood1=@MSood1,DSood1=@DSood1,MSoodPayeTaMasraf1=@MSoodPayeTaMasraf1,DSoodPayeTaMasraf1=@DSoodPayeTaMasraf1,PayeForosh2=@PayeForosh2,PayeForosh3=@PayeForosh3,PayeForosh4=@PayeForosh4,NerkhPaye=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[8].Value.ToString()) + "',Ravesh=@Ravesh,ShomareResid=N'0',TakhfifM=@TakhfifM,TakhfifD=@TakhfifD,MablaghKol=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[9].Value.ToString()) + "',MablaghNahaee=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[19].Value.ToString()) + "',NoeResid=N'-',CodeShakhs=N'" + int.Parse(Txt_CodeShakhs.Text) + "',TakhfifNaghdiM=@TakhfifNaghdiM,TakhfifNamayandegiM=@TakhfifNamayandegiM,TakhfifNaghdiD=@TakhfifNaghdiD,TakhfifNamayandegiD=@TakhfifNamayandegiD,HazineHamlM=@HazineHamlM,HazineHamlD=@HazineHamlD,TIMETASVIE=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[18].Value.ToString()) + "',NameShakhs=@NameShakhs,NameGroupKala=@NameGroupKala,MablaghJayeze=@MablaghJayeze,DarsadJayeze=@DarsadJayeze,TarikhTolid=@TarikhTolid,TarikhEngheza=@TarikhEngheza,BazeMasraf=@BazeMasraf,TarikhHashieKhatar=@TarikhHashieKhatar,TarikhHashieBohran=@TarikhHashieBohran,FikharidAsli=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[43].Value.ToString()) + "',MNBETHKF=N'" + NBETHKF + "',DTHKF=N'" + int.Parse(Txt_DTHKF.Text) + "' where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and CodeKala=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[1].Value.ToString()) + "' ", Baankh);
                                    // Cells 22 to 29 are sent as text parameters. Any conversion
                                    // to the column types happens in SQL Server when the statement
                                    // runs, so a bad value fails there rather than in int.Parse.
                                    InsertMojodiKala.Parameters.AddWithValue("@PayeForosh1", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[22].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@MSood1", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[26].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@DSood1", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[27].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@MSoodPayeTaMasraf1", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[28].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@DSoodPayeTaMasraf1", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[29].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@PayeForosh2", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[23].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@PayeForosh3", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[24].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@PayeForosh4", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[25].Value.ToString());
                                    // Cell 42 feeds Ravesh here, and it feeds NoeGheimatGozari
                                    // when a stock row is first inserted.
                                    InsertMojodiKala.Parameters.AddWithValue("@Ravesh", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[42].Value.ToString());
                                    // The discount columns take crossed cells: 17 →
                                    // TakhfifNaghdiM, 15 → TakhfifNamayandegiM, 16 →
                                    // TakhfifNaghdiD, 14 → TakhfifNamayandegiD. The insert at
                                    // 464-467 uses the same map, and the two must stay in step.
                                    InsertMojodiKala.Parameters.AddWithValue("@TakhfifM", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[12].Value.ToString());
                                    // Cells 12 and 13 feed TakhfifM and TakhfifD, and the insert
                                    // pass maps the same two cells to the same columns.
                                    InsertMojodiKala.Parameters.AddWithValue("@TakhfifD", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[13].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@TakhfifNaghdiM", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[17].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@TakhfifNamayandegiM", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[15].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@TakhfifNaghdiD", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[16].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@TakhfifNamayandegiD", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[14].Value.ToString());
                                    // Here HazineHamlM and HazineHamlD come from grid cells 30 and
                                    // 31. The insert pass fills the same columns from the
                                    // Txt_HazineHamlM and Txt_HazineHamlD boxes instead.
                                    InsertMojodiKala.Parameters.AddWithValue("@HazineHamlM", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[30].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@HazineHamlD", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[31].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs.Text);
                                    // Cell 39 fills NameGroupKala. For new lines, the same cell
                                    // also fills CodeGrohKala.
                                    InsertMojodiKala.Parameters.AddWithValue("@NameGroupKala", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[39].Value.ToString());
                                    // MablaghJayeze is sent as text here, while the insert pass
                                    // parses cell 11 as an integer. A fractional value therefore
                                    // passes this update but cannot be inserted.
                                    InsertMojodiKala.Parameters.AddWithValue("@MablaghJayeze", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[11].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@DarsadJayeze", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[10].Value.ToString());
                                    // Cells 33 to 37 are passed through unchanged as text, and no
                                    // date parsing is done on them.
                                    InsertMojodiKala.Parameters.AddWithValue("@TarikhTolid", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[33].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@TarikhEngheza", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[34].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@BazeMasraf", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[35].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@TarikhHashieKhatar", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[36].Value.ToString());
                                    InsertMojodiKala.Parameters.AddWithValue("@TarikhHashieBohran", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[37].Value.ToString());
                                    InsertMojodiKala.ExecuteNonQuery();
                                    Baankh.Close();
                                    // update
                                    Baankh.Open();
                                    // The stock row's Mojoodi is set back to the net quantity from
                                    // cell 7, so re-saving an edited line overwrites the current
                                    // stock figure. NerkhPaye here takes the purchase price from
                                    // cell 20, while Tbl_KharidKalaha's NerkhPaye at 289 takes
                                    // cell 8.
                                    UpdateMojodiKala = new SqlCommand("UPDATE Tbl_Mojoodi_Kalaha SET PALET=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[3].Value.ToString()) + "',KARTON=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[4].Value.ToString()) + "',BASTE=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[5].Value.ToString()) + "',Tedad=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[6].Value.ToString()) + "',TedadKhales=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[7].Value.ToString()) + "',FiKharid=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[20].Value.ToString()) + "',Fimasraf=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[21].Value.ToString()) + "',PayeForosh1=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[22].Value.ToString()) + "',Mojoodi=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[7].Value.ToString()) + "',NerkhPaye=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[20].Value.ToString()) + "',FikharidAsli=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[43].Value.ToString()) + "',DTHKF=N'" + int.Parse(Txt_DTHKF.Text) + "' where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and CodeKala=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[1].Value.ToString()) + "' ", Baankh);
                                    // This statement leaves NameKala, CodeAnbar, CodeGrohKala,
                                    // CodeShenasai and NoeGheimatGozari as they were at the first
                                    // save. Cell 22 is parsed with int.Parse here but was sent as
                                    // text to Tbl_KharidKalaha just above. A fractional
                                    // PayeForosh1 therefore leaves the line updated and the stock
                                    // row unchanged.
                                    UpdateMojodiKala.ExecuteNonQuery();
                                    Baankh.Close();
                                }
                                catch (Exception ex)
                                {
                                    // The message is shown, and the loop continues with the next
                                    // grid row. Statements that already ran for this row stay
                                    // committed.
                                    MessageBox.Show(ex.ToString());
                                }
                            }
                        }
                    }
                    // Out UPDATE 
                    if (KalaJadid)
                    {
                        // The first loop above set KalaJadid when any grid row's item, wherever it
                        // stands in the grid, is not yet saved for this invoice. Rows that are
                        // already saved are skipped again by the row check below.
                        try
                        {
                            // Unlike the update pass, one try wraps this whole loop, so the first
                            // row that throws ends the insert pass. Rows before it keep what was
                            // written, and rows after it are not inserted.
                            for (ShomareFactorHadMojaz = 0; ShomareFactorHadMojaz <= Gv_Anbar.RowCount - 1; ShomareFactorHadMojaz++)
                            {
                                // Both values are reset for every row so that a previous row's
                                // result never reaches this one.
                                MNBETHKF = "0";
                                DNBETHKF = "0";
                                // This uses the same arithmetic as the update pass. For example, a
                                // line total of 20000 with rate 10 gives a discount of 2000 and a
                                // net of 18000.
                                if (Txt_DTHKF.Text != "0")
                                {
                                    long PAYEKALA;
                                    PAYEKALA = System.Convert.ToInt64(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[19].Value.ToString());
                                    long NERKHE;
                                    NERKHE = System.Convert.ToInt64(Txt_DTHKF.Text);
                                    long MASLAGH;
                                    MASLAGH = PAYEKALA * NERKHE / 100;
                                    MNBETHKF = MASLAGH.ToString();
                                    MASLAGH = System.Convert.ToInt64(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[19].Value.ToString()) - System.Convert.ToInt64(MNBETHKF);
                                    DNBETHKF = MASLAGH.ToString();

                                }
                                if (Txt_DTHKF.Text == "0")
                                {
                                    DNBETHKF = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[19].Value.ToString();
                                }
                                // All of these reads and parses run before the existence check
                                // below. A row that is already saved therefore still needs
                                // readable, parseable cells, and one failing int.Parse or
                                // double.Parse ends the whole pass. A cell whose Value is null
                                // throws on ToString.
                                int CODEKAL = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[1].Value.ToString());
                                string NAMEKALA = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[2].Value.ToString();
                                string UNITDATA = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[41].Value.ToString();
                                string NameGK = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[39].Value.ToString();
                                int PALET = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[3].Value.ToString());
                                int KARTON = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[4].Value.ToString());
                                int BASTE = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[5].Value.ToString());
                                int Tedad = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[6].Value.ToString());
                                int TedadKhales = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[7].Value.ToString());
                                // FIKHARID and FIMASRAF accept fractional prices because they use
                                // double.Parse, but the stock-row insert below parses the same
                                // cells 20 and 21 with int.Parse. A fractional price therefore
                                // lets the line row be written and then throws on the stock row.
                                // On the next save, that item counts as saved and goes to the
                                // update pass instead.
                                double FIKHARID = double.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[20].Value.ToString());
                                double FIMASRAF = double.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[21].Value.ToString());
                                string PAYEFOROSH1 = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[22].Value.ToString();
                                string TARIKHFAKTOR = Txt_Tarikh.Text;
                                var PAYEFOROSH1MSud = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[26].Value.ToString();
                                string PAYEFOROSH1DSUD = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[27].Value.ToString();
                                string PAYEFOROSH1MSPTM = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[28].Value.ToString();
                                string PAYEFOROSH1DSPTM = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[29].Value.ToString();
                                string PAYEFOROSH2 = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[23].Value.ToString();
                                string PAYEFOROSH3 = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[24].Value.ToString();
                                string PAYEFOROSH4 = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[25].Value.ToString();
                                int NERKHPAYE = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[8].Value.ToString());
                                string Ravesh = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[42].Value.ToString();
                                string CODESHENASAI = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[32].Value.ToString();
                                int ShomareFactor2 = int.Parse(Txt_ShomareFactor.Text);
                                string JAYEZEM = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[12].Value.ToString();
                                string JAYEZED = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[13].Value.ToString();
                                // MablaghKol and MablaghNahaee are stored as floats from cells 9
                                // and 19. The update pass sends the same cells through int.Parse.
                                double MABLAGKOL = double.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[9].Value.ToString());
                                double MABLAGHNAHAEE = double.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[19].Value.ToString());
                                int CodeShakhs = int.Parse(Txt_CodeShakhs.Text);
                                string TAKHFIFM = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[17].Value.ToString();
                                string TAKHFIFM2 = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[15].Value.ToString();
                                string TAKHFIFD = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[16].Value.ToString();
                                string TAKHFIFD2 = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[14].Value.ToString();
                                // These two values come from the form rather than from the row, so
                                // every new line in one save gets the same HazineHamlM and
                                // HazineHamlD.
                                string HAZINEM = Txt_HazineHamlM.Text;
                                string HAZINED = Txt_HazineHamlD.Text;
                                // TIMETASVIE here is the row's own value from cell 18. It is
                                // separate from Txt_TIMETASVIE, which sets the invoice-level
                                // deadline row.
                                int TIMETASVIE = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[18].Value.ToString());
                                string NAMESHAKHS = Txt_NameShakhs.Text;
                                string NameGroupKala = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[39].Value.ToString();
                                // Cell 11 must hold an integer for a new line to be inserted.
                                int MablaghJayeze = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[11].Value.ToString());
                                string DarsadJayeze = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[10].Value.ToString();
                                string TarikhTolid = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[33].Value.ToString();
                                string TarikhEngheza = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[34].Value.ToString();
                                string BazeMasraf = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[35].Value.ToString();
                                string TarikhHashieKhatar = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[36].Value.ToString();
                                string TarikhHashieBohran = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[37].Value.ToString();
                                double FIKHARIDASLI = double.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[43].Value.ToString());
                                // NBTKHF is the net after discount and goes to MNBETHKF through
                                // Column52.
                                double NBTKHF = double.Parse(DNBETHKF);
                                // This is parsed for every row. When the discount box is
                                // non-numeric, the Convert.ToInt64 above has already thrown.
                                int DarsadTakhfif = int.Parse(Txt_DTHKF.Text);
                                // The value is reset for each row. Without the reset, a code found
                                // for the previous row would make this row look saved.
                                ShomareFactorMOSHTARI = 0;
                                Baankh.Open();
                                // A found row leaves the item code in ShomareFactorMOSHTARI. An
                                // item code of 0 therefore reads as not found and is inserted.
                                SelectHesabMoshtari = new SqlCommand("Select CodeKala From Tbl_KharidKalaha Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and  CodeKala=N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[1].Value.ToString()) + "'", Baankh);
                                WSelectHesabMoshtari = SelectHesabMoshtari.ExecuteReader();
                                while (WSelectHesabMoshtari.Read())
                                {
                                    ShomareFactorMOSHTARI = int.Parse(WSelectHesabMoshtari[0].ToString());
                                }
                                Baankh.Close();
                                if (ShomareFactorMOSHTARI == 0)
                                {
                                    // The column list and the names @Column1 to @Column53 are
                                    // matched only by position. Adding or removing a column means
                                    // changing both the list and the parameter block at the same
                                    // place.
                                    Baankh.Open();
                                    //INSERT TO  Tbl_KharidKalaha

                                    InsertHesabMoshtari = new SqlCommand("Insert Into Tbl_KharidKalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,PALET,KARTON,BASTE,Tedad,TedadKhales,FiKharid,Fimasraf,PayeForosh1,DataAdd,MSood1,DSood1,MSoodPayeTaMasraf1,DSoodPayeTaMasraf1,PayeForosh2,PayeForosh3,PayeForosh4,NerkhPaye,Ravesh,CodeShenasai,ShomareResid,ShomareFactor,TakhfifM,TakhfifD,MablaghKol,MablaghNahaee,NoeResid,CodeShakhs,TakhfifNaghdiM,TakhfifNamayandegiM,TakhfifNaghdiD,TakhfifNamayandegiD,HazineHamlM,HazineHamlD,TIMETASVIE,ShomareSanad,Karbar,Chap,NameShakhs,NameGroupKala,MablaghJayeze,DarsadJayeze,TarikhTolid,TarikhEngheza,BazeMasraf,TarikhHashieKhatar,TarikhHashieBohran,FikharidAsli,MNBETHKF,DTHKF) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43,@Column44,@Column45,@Column46,@Column47,@Column48,@Column49,@Column50,@Column51,@Column52,@Column53)", Baankh);

                                    // AddWithValue receives the SqlDbType member as the
                                    // parameter's value, and .Value then replaces it. Each
                                    // parameter's SQL type is therefore inferred from the final
                                    // value (int, string or double), not from the enum named in
                                    // the call.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column1", System.Data.SqlDbType.Int).Value = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[1].Value.ToString());
                                    // NameKala comes from cell 2, and the stock insert uses the
                                    // same cell.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column2", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[2].Value.ToString();
                                    // Column3 (CodeAnbar) and Column4 (CodeGrohKala) take the
                                    // warehouse and group names from cells 41 and 39. The
                                    // statistics at 664, 791, 923 and 988 match these
                                    // Tbl_KharidKalaha columns against names. Tbl_Mojoodi_Kalaha
                                    // is different: at 497 and 498 it gets codes from cells 40 and
                                    // 38, and 722 and 769 match those against numeric codes.
                                    // Changing either mapping breaks the matching query.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column3", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[41].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column4", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[39].Value.ToString();

                                    // Cells 3 to 7 are the same quantity cells that the update
                                    // pass writes to PALET, KARTON, BASTE, Tedad and TedadKhales.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column5", System.Data.SqlDbType.Int).Value = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[3].Value.ToString());
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column6", System.Data.SqlDbType.Int).Value = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[4].Value.ToString());
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column7", System.Data.SqlDbType.Int).Value = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[5].Value.ToString());
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column8", System.Data.SqlDbType.Int).Value = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[6].Value.ToString());
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column9", System.Data.SqlDbType.Int).Value = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[7].Value.ToString());

                                    // The float parameters carry the double values parsed earlier,
                                    // so fractional prices reach Tbl_KharidKalaha unchanged.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column10", System.Data.SqlDbType.Float).Value = FIKHARID;

                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column11", System.Data.SqlDbType.Float).Value = FIMASRAF;

                                    // Cell 22 is stored as text on the line, while the stock row
                                    // gets the same cell as an integer.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column12", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[22].Value.ToString();

                                    // DataAdd takes the invoice date as typed, and the stock row
                                    // gets the same text.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column13", System.Data.SqlDbType.NVarChar).Value = Txt_Tarikh.Text;

                                    // Cells 26 to 29 fill MSood1, DSood1, MSoodPayeTaMasraf1 and
                                    // DSoodPayeTaMasraf1, using the same mapping as the update
                                    // pass.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column14", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[26].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column15", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[27].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column16", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[28].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column17", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[29].Value.ToString();

                                    // Cells 23 to 25 fill PayeForosh2 to PayeForosh4. The stock
                                    // row does not take these values.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column18", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[23].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column19", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[24].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column20", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[25].Value.ToString();

                                    // The line's NerkhPaye comes from cell 8 as an integer.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column21", System.Data.SqlDbType.Int).Value = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[8].Value.ToString());
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column22", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[42].Value.ToString();
                                    // CodeShenasai comes from cell 32 and is also copied to the
                                    // stock row.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column23", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[32].Value.ToString();
                                    // ShomareResid 0 marks a line as coming from a purchase
                                    // invoice. The statistics below count such lines by distinct
                                    // ShomareFactor and all other lines by distinct ShomareResid.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column24", System.Data.SqlDbType.Int).Value = 0;
                                    // Column25 is the invoice number that ties the line to its
                                    // header. Both passes use it as the key to find the line
                                    // again.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column25", System.Data.SqlDbType.Int).Value = int.Parse(Txt_ShomareFactor.Text);
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column26", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[12].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column27", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[13].Value.ToString();

                                    // These two totals are floats here, and the stock insert does
                                    // not store them.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column28", System.Data.SqlDbType.Float).Value = MABLAGKOL;

                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column29", System.Data.SqlDbType.Float).Value = MABLAGHNAHAEE;

                                    // NoeResid '-' matches what the update pass and the stock
                                    // insert store.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column30", System.Data.SqlDbType.NVarChar).Value = "-";

                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column31", System.Data.SqlDbType.Int).Value = int.Parse(Txt_CodeShakhs.Text);
                                    // These use the same crossed cell map as the update at 301-304
                                    // (17, 15, 16, 14). Keep the two in step.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column32", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[17].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column33", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[15].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column34", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[16].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column35", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[14].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column36", System.Data.SqlDbType.NVarChar).Value = Txt_HazineHamlM.Text;
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column37", System.Data.SqlDbType.NVarChar).Value = Txt_HazineHamlD.Text;
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column38", System.Data.SqlDbType.Int).Value = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[18].Value.ToString());

                                    // Shomaresanad is a form field. In this method it is assigned
                                    // only in the voucher-dialog branch at 150.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column39", System.Data.SqlDbType.Int).Value = Shomaresanad;

                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column40", System.Data.SqlDbType.NVarChar).Value = karbar;
                                    // The line's Chap is the text '-', while a new header starts
                                    // with Chap 0.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column41", System.Data.SqlDbType.NVarChar).Value = "-";

                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column42", System.Data.SqlDbType.NVarChar).Value = Txt_NameShakhs.Text;
                                    // Cell 39 is used again, so NameGroupKala and CodeGrohKala of
                                    // a new line hold the same text.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column43", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[39].Value.ToString();
                                    // int.Parse of cell 11 repeats the parse done for
                                    // MablaghJayeze above, and both must succeed.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column44", System.Data.SqlDbType.Int).Value = int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[11].Value.ToString());
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column45", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[10].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column46", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[33].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column47", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[34].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column48", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[35].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column49", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[36].Value.ToString();
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column50", System.Data.SqlDbType.NVarChar).Value = Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[37].Value.ToString();

                                    // FikharidAsli, the net after discount and the discount rate
                                    // fill the last three columns of the insert.
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column51", System.Data.SqlDbType.Float).Value = FIKHARIDASLI;
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column52", System.Data.SqlDbType.Float).Value = NBTKHF;
                                    InsertHesabMoshtari.Parameters.AddWithValue("@Column53", System.Data.SqlDbType.Int).Value = int.Parse(Txt_DTHKF.Text);

                                    // A database error here ends the insert pass before this row's
                                    // stock row is written.
                                    InsertHesabMoshtari.ExecuteNonQuery();
                                    Baankh.Close();
                                    //INSERT TO  Tbl_Mojoodi_Kalaha
                                    Baankh.Open();
                                    // A new stock row starts with Mojoodi equal to the net
                                    // quantity (cell 7) and with FroshRafte, Resid, Havale and
                                    // FTedadKol at 0. int.Parse on the price cells 20-22 makes a
                                    // fractional price throw into the catch at 512.
                                    UpdateHesabMoshtari = new SqlCommand("Insert Into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,PALET,KARTON,BASTE,Tedad,TedadKhales,FiKharid,Fimasraf,PayeForosh1,NoeGheimatGozari,DataAdd,Mojoodi,Fpalet,Fbaste,Fkarton,FroshRafte,NerkhPaye,CodeShenasai,Resid,Havale,Vaziat,ShomareFactor,FTedadKol,NoeResid,FikharidAsli,DTHKF) Values(N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[1].Value.ToString()) + "',@NameKala,@CodeAnbar,@CodeGrohKala,N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[3].Value.ToString()) + "',N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[4].Value.ToString()) + "',N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[5].Value.ToString()) + "',N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[6].Value.ToString()) + "',N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[7].Value.ToString()) + "',N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[20].Value.ToString()) + "',N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[21].Value.ToString()) + "',N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[22].Value.ToString()) + "',@NoeGheimatGozari,@DataAdd,N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[7].Value.ToString()) + "',N'0',N'0',N'0',N'0',N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[20].Value.ToString()) + "',@CodeShenasai,N'0',N'0',N'-',N'" + int.Parse(Txt_ShomareFactor.Text) + "',N'0',N'-',N'" + int.Parse(Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[43].Value.ToString()) + "',N'" + int.Parse(Txt_DTHKF.Text) + "')", Baankh);
                                    // Only the text values are parameters. Cells 1, 3 to 7, 20 to
                                    // 22 and 43 are parsed as integers inside the statement.
                                    // Fpalet, Fbaste and Fkarton are written as 0 and Vaziat as
                                    // '-'. The row's ShomareFactor is the invoice number, and
                                    // together with CodeKala it is what the update pass matches on
                                    // later.
                                    UpdateHesabMoshtari.Parameters.AddWithValue("@NameKala", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[2].Value.ToString());
                                    UpdateHesabMoshtari.Parameters.AddWithValue("@CodeAnbar", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[40].Value.ToString());
                                    UpdateHesabMoshtari.Parameters.AddWithValue("@CodeGrohKala", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[38].Value.ToString());
                                    // NoeGheimatGozari takes cell 42, the same cell that supplies
                                    // Ravesh on the line.
                                    UpdateHesabMoshtari.Parameters.AddWithValue("@NoeGheimatGozari", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[42].Value.ToString());
                                    UpdateHesabMoshtari.Parameters.AddWithValue("@DataAdd", Txt_Tarikh.Text);
                                    UpdateHesabMoshtari.Parameters.AddWithValue("@CodeShenasai", Gv_Anbar.Rows[ShomareFactorHadMojaz].Cells[32].Value.ToString());
                                    UpdateHesabMoshtari.ExecuteNonQuery();
                                    Baankh.Close();

                                }


                            }

                        }

                        catch (Exception ex)
                        {
                            // Rows processed before the failing one keep their line and stock
                            // rows. The rest of the grid is not inserted, and the method goes on
                            // to the voucher lines.
                            MessageBox.Show(ex.ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from the deadline row, from a bad item code in the update pass, and
                    // from anything the inner handlers do not catch are shown here, and the save
                    // then continues.
                    MessageBox.Show(ex.ToString());
                }
                // End UPDATE InSERT
                Baankh.Open();
                // The voucher number is read again because the branch at 126 may have just created
                // the voucher and stored its number on the invoice.
                SelectSanadFaktor = new SqlCommand("Select ShomareSanad From Tbl_FaktorKharid Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' ", Baankh);
                WSarfasl1 = SelectSanadFaktor.ExecuteReader();
                Selectshomaresanad = 0;
                while (WSarfasl1.Read())
                {
                    Selectshomaresanad = int.Parse(WSarfasl1[0].ToString());
                }
                Baankh.Close();
                // With no voucher number on the invoice, the voucher-line updates are skipped,
                // while the customer-account step and the balance rebuild still run.
                if (Selectshomaresanad > 0)
                {
                    Baankh.Open();
                    // The voucher's debit lines are rewritten to the new total, and 539 does the
                    // same for its credit lines, which keeps the voucher balanced. For example, a
                    // debit line of 1000000 and a credit line of 1000000 with a new total of
                    // 1200000 both become 1200000. A line with both sides at 0 is left alone.
                    SelectFaktor = new SqlCommand("update Tbl_AddSanad set Bedehi=N'" + double.Parse(Txt_Mande.Text.Replace(",", "")) + "' where ShomareSanad=N'" + Selectshomaresanad + "' and Bedehi >0", Baankh);
                    SelectFaktor.ExecuteNonQuery();
                    Baankh.Close();
                    Baankh.Open();
                    SelectFaktor = new SqlCommand("update Tbl_AddSanad set Bestankari=N'" + double.Parse(Txt_Mande.Text.Replace(",", "")) + "' where ShomareSanad=N'" + Selectshomaresanad + "' and Bestankari >0", Baankh);
                    SelectFaktor.ExecuteNonQuery();
                    Baankh.Close();
                }
                Baankh.Open();
                // The customer-account row is keyed by invoice number. Its Bestankari is updated
                // only when the row exists, and the update also requires the voucher number just
                // read at 524.
                SelectHesabMoshtari = new SqlCommand("Select ShomareFaktor From Tbl_HesabMoshtari Where ShomareFaktor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' ", Baankh);
                WSelectHesabMoshtari = SelectHesabMoshtari.ExecuteReader();
                ShomareFactorMOSHTARI = 0;
                while (WSelectHesabMoshtari.Read())
                {
                    ShomareFactorMOSHTARI = int.Parse(WSelectHesabMoshtari[0].ToString());
                }
                Baankh.Close();
                // The select is filtered on this invoice number, so this test only checks that a
                // row was found.
                if (ShomareFactorMOSHTARI == int.Parse(Txt_ShomareFactor.Text))
                {
                    Baankh.Open();
                    // Only Bestankari is rewritten, and the Bedehi of the customer-account row is
                    // left unchanged.
                    UpdateHesabMoshtari = new SqlCommand("UPDATE Tbl_HesabMoshtari SET Bestankari=N'" + double.Parse(Txt_Mande.Text.Replace(",", "")) + "' WHERE ShomareSanad =N'" + Selectshomaresanad + "' and ShomareFaktor=N'" + int.Parse(Txt_ShomareFactor.Text) + "'", Baankh);
                    UpdateHesabMoshtari.ExecuteNonQuery();
                    Baankh.Close();
                }

                //Start ResetSatr

                {
                    // These start from zero on each save. The amounts and path are then
                    // overwritten line by line during the replay.
                    CountSatrMoshtari = 0;
                    CountSatrsarfasl = 0;
                    MasirSarfsalSatrSanad = "";
                    BedehiAsnadMoshtari = 0;
                    BestankariAsnadMoshtari = 0;
                    Baankh.Open();
                    // This is a full rebuild: every account is zeroed, then all Tbl_AddSanad lines
                    // are replayed, so the result does not depend on earlier balances. Nothing
                    // here runs in a transaction. An exception after this point leaves the
                    // balances partly rebuilt.
                    SkSatrMoshtari = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0", Baankh);
                    SkSatrMoshtari.ExecuteNonQuery();
                    Baankh.Close();
                    Baankh.Open();
                    // COUNT(ID) counts rows with a non-NULL ID, and the array filled from the next
                    // query holds one slot per counted row.
                    SkSatrMoshtari = new SqlCommand("select count(ID) from Tbl_AddSanad", Baankh);
                    WNSatrAsnad = SkSatrMoshtari.ExecuteReader();
                    while (WNSatrAsnad.Read())
                    {
                        CountSatrMoshtari = int.Parse(WNSatrAsnad[0].ToString());
                    }
                    Baankh.Close();
                    // The array is sized by the count read just before. The read loop assumes the
                    // table has not grown in between; an extra row throws IndexOutOfRangeException
                    // into the outer catch, which skips the statistics.
                    SatrMoshtari = new string[CountSatrMoshtari];
                    Baankh.Open();
                    // Four columns are selected, but this read keeps only ID. The amounts and path
                    // are fetched again for each ID below.
                    SkSatrMoshtari = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl,ID from Tbl_AddSanad ", Baankh);
                    WNSatrAsnad = SkSatrMoshtari.ExecuteReader();
                    while (WNSatrAsnad.Read())
                    {
                        SatrMoshtari[CountSatrsarfasl] = WNSatrAsnad[3].ToString();
                        CountSatrsarfasl = CountSatrsarfasl + 1;
                    }
                    Baankh.Close();

                    // Each voucher line costs one select plus one update batch per account on its
                    // path. For example, 1000 lines whose paths hold three IDs each make 1000
                    // selects and 3000 batches, and each batch also recomputes balances over the
                    // whole table.
                    foreach (string SSSSA in SatrMoshtari)
                    {
                        Baankh.Open();
                        // Each ID is read again on its own. If no row matches, the amounts and
                        // path from the previous ID stay in the variables and are applied again.
                        SkSatrMoshtari = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where ID=@ID  ", Baankh);
                        // The ID is sent as a text parameter and compared with the ID column in
                        // SQL Server.
                        SkSatrMoshtari.Parameters.AddWithValue("@ID", SSSSA);
                        WNSatrAsnad = SkSatrMoshtari.ExecuteReader();
                        while (WNSatrAsnad.Read())
                        {
                            // A NULL Bedehi or Bestankari comes back as an empty string, and
                            // double.Parse throws. That exception goes to the outer catch, so the
                            // statistics and the success message are skipped.
                            BedehiAsnadMoshtari = double.Parse(WNSatrAsnad[0].ToString());
                            BestankariAsnadMoshtari = double.Parse(WNSatrAsnad[1].ToString());
                            MasirSarfsalSatrSanad = WNSatrAsnad[2].ToString();
                        }
                        Baankh.Close();
                        // MasirSarfasl is a path of account IDs with non-digit separators. Every
                        // ID on the path receives the line's amounts, so a parent account
                        // accumulates its children's totals. For example "12/45/7" splits to "12",
                        // "45", "7". A path with a leading separator, such as "/12/45", yields an
                        // empty first piece, which 607 skips.
                        SatrSarfaslMoshtari = Regex.Split(MasirSarfsalSatrSanad, @"\D+");
                        foreach (string FRGG in SatrSarfaslMoshtari)
                        {
                            if (!string.IsNullOrEmpty(FRGG))
                            {
                                // Selectshomaresanad is reused here as an account ID. The voucher
                                // number it held is not needed after 555.
                                Selectshomaresanad = int.Parse(FRGG);
                                // A digit run too large for int, such as 3000000000, makes
                                // int.Parse throw OverflowException into the outer catch.
                                Baankh.Open();
                                // This is one batch of three statements. The first adds the line's
                                // amounts to the account; SQL Server converts the N'…' literal to
                                // the column's numeric type before adding. The next two set the
                                // positive side of the balance over the whole table and the other
                                // side to 0. For example, Bedehi 500 and Bedtankar 800 give
                                // MandeBestankari 300 and MandeBedehi 0, while equal sides set
                                // neither balance.
                                SkSatrMoshtari = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=N'" + BedehiAsnadMoshtari.ToString(CultureInfo.InvariantCulture) + "'+Bedehi,Bedtankar=N'" + BestankariAsnadMoshtari.ToString(CultureInfo.InvariantCulture) + "'+Bedtankar,BedehiSarfasl=N'" + BedehiAsnadMoshtari.ToString(CultureInfo.InvariantCulture) + "'+BedehiSarfasl,BestankariSarfasl=N'" + BestankariAsnadMoshtari.ToString(CultureInfo.InvariantCulture) + "'+BestankariSarfasl where ID=" + Selectshomaresanad + " update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0 update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0", Baankh);
                                SkSatrMoshtari.ExecuteNonQuery();
                                Baankh.Close();
                            }
                        }
                    }


                }
                    //END


                    {
                        {
                            {
                                {
                                    {
                                        {
                                            {
                                                // This try covers all the statistics. Its catch at
                                                // 1019 shows the exception, and the success message
                                                // at 1023 is still shown.
                                                try
                                                {
                                                    // CAL_ANBAR sizes the warehouse array, and
                                                    // CountGorohresid starts as the fill index for it.
                                                    CAL_ANBAR = 0;
                                                    CountGorohresid = 0;
                                                    // Start Read Loop Anbar
                                                    Baankh.Open();
                                                    // The array size comes from COUNT(NameAnbar), which
                                                    // counts only non-NULL names, while the next query
                                                    // returns every row. The fill therefore expects
                                                    // every warehouse row to have a name, and an extra
                                                    // row throws into the statistics catch.
                                                    SlCount_Anbar = new SqlCommand("select count(NameAnbar) from Tbl_Anbar ", Baankh);
                                                    WlCount_Anbar = SlCount_Anbar.ExecuteReader();
                                                    while (WlCount_Anbar.Read())
                                                    {
                                                        CAL_ANBAR = int.Parse(WlCount_Anbar[0].ToString());
                                                    }
                                                    Baankh.Close();
                                                    String[] arrNameAnbar = new string[CAL_ANBAR];
                                                    Baankh.Open();
                                                    SlCount_Anbar = new SqlCommand("select NameAnbar from Tbl_Anbar ", Baankh);
                                                    WlCount_Anbar = SlCount_Anbar.ExecuteReader();
                                                    while (WlCount_Anbar.Read())
                                                    {
                                                        // A NULL name is stored as an empty string and
                                                        // matched as such in the per-warehouse queries.
                                                        arrNameAnbar[CountGorohresid] = WlCount_Anbar[0].ToString();
                                                        CountGorohresid = CountGorohresid + 1;
                                                    }
                                                    Baankh.Close();

                                                    // Anbar
                                                    Baankh.Open();
                                                    // Purchase rows are zeroed first so a warehouse with
                                                    // no lines ends at 0. The loop below only writes
                                                    // warehouses listed in Tbl_Anbar.
                                                    SetMOJODI_ANBAR = new SqlCommand("update Tbl_GozareshAnbar set TedadResid=0,MablaghResid=0  where Noe=N'فاکتور خرید' ", Baankh);
                                                    SetMOJODI_ANBAR.ExecuteNonQuery();
                                                    Baankh.Close();
                                                    // coun per har anbar
                                                    foreach (string item in arrNameAnbar)
                                                    {
                                                        // For each warehouse name, the loop computes the
                                                        // purchase sum and receipt count for
                                                        // Tbl_GozareshAnbar, then the invoice count and
                                                        // stock value for Tbl_Anbar. It then walks the
                                                        // groups registered under that name.
                                                        Baankh.Open();
                                                        ZhezineAnbar = 0;
                                                        // The sum covers invoice lines only, which are those
                                                        // with ShomareResid 0.
                                                        SetMOJODI_ANBAR_KALAHA = new SqlCommand("select sum(MablaghKhalesKharid) from Tbl_KharidKalaha where CodeAnbar=@NameAnbar and ShomareResid=0 ", Baankh);
                                                        SetMOJODI_ANBAR_KALAHA.Parameters.AddWithValue("@NameAnbar", item);
                                                        WsetMOJODI_ANBAR_KALAHA = SetMOJODI_ANBAR_KALAHA.ExecuteReader();
                                                        while (WsetMOJODI_ANBAR_KALAHA.Read())
                                                        {
                                                            // A SUM over no rows is DBNull, whose ToString() is
                                                            // "", so the value stays 0. A sum with a fractional
                                                            // part makes Convert.ToInt64 throw, and the catch at
                                                            // 1019 then skips every remaining statistic.
                                                            if (WsetMOJODI_ANBAR_KALAHA[0].ToString() != "0" && WsetMOJODI_ANBAR_KALAHA[0].ToString() != "")
                                                            {
                                                                ZhezineAnbar = System.Convert.ToInt64(WsetMOJODI_ANBAR_KALAHA[0].ToString());
                                                            }
                                                        }
                                                        Baankh.Close();
                                                        Countanbarresid = 0;
                                                        Baankh.Open();
                                                        SetMOJODI_ANBAR_KALAHA = new SqlCommand("select count(DISTINCT ShomareFactor) from Tbl_KharidKalaha where CodeAnbar=@NameAnbar and ShomareResid=0 ", Baankh);
                                                        SetMOJODI_ANBAR_KALAHA.Parameters.AddWithValue("@NameAnbar", item);
                                                        WsetMOJODI_ANBAR_KALAHA = SetMOJODI_ANBAR_KALAHA.ExecuteReader();
                                                        while (WsetMOJODI_ANBAR_KALAHA.Read())
                                                        {
                                                            // Receipts are counted per warehouse as distinct
                                                            // invoices with ShomareResid 0, plus distinct
                                                            // receipts added at 691. For example, 3 invoices and
                                                            // 2 receipts give 5.
                                                            Countanbarresid = int.Parse(WsetMOJODI_ANBAR_KALAHA[0].ToString());
                                                        }
                                                        Baankh.Close();
                                                        Baankh.Open();
                                                        SetMOJODI_ANBAR_KALAHA = new SqlCommand("select count(DISTINCT ShomareResid) from Tbl_KharidKalaha where CodeAnbar=@NameAnbar and ShomareResid!=0 ", Baankh);
                                                        SetMOJODI_ANBAR_KALAHA.Parameters.AddWithValue("@NameAnbar", item);
                                                        WsetMOJODI_ANBAR_KALAHA = SetMOJODI_ANBAR_KALAHA.ExecuteReader();
                                                        while (WsetMOJODI_ANBAR_KALAHA.Read())
                                                        {
                                                            Countanbarresid = Countanbarresid + int.Parse(WsetMOJODI_ANBAR_KALAHA[0].ToString());
                                                        }
                                                        Baankh.Close();

                                                        Baankh.Open();
                                                        // This statement only updates, so a warehouse
                                                        // without a matching Tbl_GozareshAnbar row under the
                                                        // purchase label gets nothing written. For example,
                                                        // a purchase sum of 4500000 and 5 receipts write
                                                        // TedadResid 5 and MablaghResid 4500000.
                                                        SetMOJODI_ANBAR = new SqlCommand("UPDATE Tbl_GozareshAnbar SET TedadResid=N'" + Countanbarresid + "',MablaghResid=N'" + ZhezineAnbar + "' WHERE Noe=N'فاکتور خرید' AND NameAnbar=@NameAnbar ", Baankh);
                                                        SetMOJODI_ANBAR.Parameters.AddWithValue("@NameAnbar", item);
                                                        SetMOJODI_ANBAR.ExecuteNonQuery();
                                                        Baankh.Close();
                                                        Countanbarresid = 0;
                                                        Baankh.Open();
                                                        // With GROUP BY, no row comes back when the
                                                        // warehouse has no invoice lines, so the value stays
                                                        // at the 0 set at 700. This invoice-only count goes
                                                        // to Tbl_Anbar, while 696 stored the
                                                        // invoice-plus-receipt count in Tbl_GozareshAnbar.
                                                        SetMOJODI_ANBAR_KALAHA = new SqlCommand("SELECT COUNT(distinct ShomareFactor)AS CodeAnbar FROM Tbl_KharidKalaha where CodeAnbar=@NameAnbar and ShomareResid=0 GROUP BY CodeAnbar ", Baankh);
                                                        SetMOJODI_ANBAR_KALAHA.Parameters.AddWithValue("@NameAnbar", item);
                                                        WsetMOJODI_ANBAR_KALAHA = SetMOJODI_ANBAR_KALAHA.ExecuteReader();
                                                        while (WsetMOJODI_ANBAR_KALAHA.Read())
                                                        {
                                                            Countanbarresid = int.Parse(WsetMOJODI_ANBAR_KALAHA[0].ToString());
                                                        }
                                                        Baankh.Close();
                                                        CountGorohresid = 0;
                                                        Baankh.Open();
                                                        // CountGorohresid is reused to hold the warehouse's
                                                        // numeric code. It stays 0 when no Tbl_Anbar row has
                                                        // this name.
                                                        SetMOJODI_ANBAR = new SqlCommand("select CodeAnbar from Tbl_Anbar where NameAnbar=@NameAnbar ", Baankh);
                                                        // If two warehouses share a name, the last code read
                                                        // wins, and only that warehouse's Tbl_Anbar row is
                                                        // updated for this name.
                                                        SetMOJODI_ANBAR.Parameters.AddWithValue("@NameAnbar", item);
                                                        WsetMOJODI_ANBAR = SetMOJODI_ANBAR.ExecuteReader();
                                                        while (WsetMOJODI_ANBAR.Read())
                                                        {
                                                            CountGorohresid = int.Parse(WsetMOJODI_ANBAR[0].ToString());
                                                        }
                                                        Baankh.Close();
                                                        MablaghResidAnbar = 0;
                                                        Baankh.Open();
                                                        // The code is concatenated as text. A name with no
                                                        // code leaves it at 0, so the sum is taken over rows
                                                        // with CodeAnbar '0'.
                                                        SetMOJODI_ANBAR = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeAnbar=N'" + CountGorohresid + "'  ", Baankh);
                                                        WsetMOJODI_ANBAR = SetMOJODI_ANBAR.ExecuteReader();
                                                        while (WsetMOJODI_ANBAR.Read())
                                                        {
                                                            if (WsetMOJODI_ANBAR[0].ToString() != "0" && WsetMOJODI_ANBAR[0].ToString() != "")
                                                            {
                                                                // A fractional Minput sum throws here into the
                                                                // statistics catch.
                                                                MablaghResidAnbar = System.Convert.ToInt64(WsetMOJODI_ANBAR[0].ToString());
                                                            }
                                                        }
                                                        Baankh.Close();

                                                        Baankh.Open();
                                                        // Tbl_Anbar's MablaghResid is the stock value,
                                                        // sum(Minput), from Tbl_Mojoodi_Kalaha matched by
                                                        // numeric warehouse code. It is not the purchase sum
                                                        // used for Tbl_GozareshAnbar at 696.
                                                        SetMOJODI_ANBAR = new SqlCommand("UPDATE Tbl_Anbar SET TedadResid=N'" + Countanbarresid + "',MablaghResid=N'" + MablaghResidAnbar + "' WHERE  CodeAnbar=N'" + CountGorohresid + "' ", Baankh);
                                                        // When CountGorohresid is 0, this update targets
                                                        // CodeAnbar '0'.
                                                        SetMOJODI_ANBAR.ExecuteNonQuery();
                                                        Baankh.Close();
                                                        CountGorohresid = 0;
                                                        // TedadGroup sizes the array of group codes under
                                                        // this warehouse, and RadifGroup is its fill index.
                                                        int TedadGroup, RadifGroup;
                                                        TedadGroup = 0;
                                                        RadifGroup = 0;

                                                        Baankh.Open();
                                                        // This follows the same count-then-read rule as the
                                                        // warehouse list. COUNT(CodeGroup) skips NULL codes,
                                                        // while the read returns every row for the name.
                                                        CGK_ANBAR = new SqlCommand("select count(CodeGroup) from Tbl_KalaGroup where NameAnbar=@NameAnbar ", Baankh);
                                                        CGK_ANBAR.Parameters.AddWithValue("@NameAnbar", item);
                                                        WCGK_ANBAR = CGK_ANBAR.ExecuteReader();
                                                        while (WCGK_ANBAR.Read())
                                                        {
                                                            TedadGroup = int.Parse(WCGK_ANBAR[0].ToString());
                                                        }
                                                        Baankh.Close();
                                                        // These are the groups registered under this
                                                        // warehouse's name. They are filled by the same
                                                        // count-then-read pattern as the warehouse list.
                                                        String[] arrCodeGroup = new string[TedadGroup];

                                                        Baankh.Open();
                                                        CGK_ANBAR = new SqlCommand("select CodeGroup from Tbl_KalaGroup where NameAnbar=@NameAnbar ", Baankh);
                                                        CGK_ANBAR.Parameters.AddWithValue("@NameAnbar", item);
                                                        WCGK_ANBAR = CGK_ANBAR.ExecuteReader();
                                                        while (WCGK_ANBAR.Read())
                                                        {
                                                            arrCodeGroup[RadifGroup] = WCGK_ANBAR[0].ToString();
                                                            RadifGroup = RadifGroup + 1;

                                                        }
                                                        Baankh.Close();
                                                        // A group registered under several warehouse names
                                                        // is visited once per warehouse. It is written with
                                                        // the same values each time, because its sums and
                                                        // counts are not filtered by warehouse.
                                                        foreach (string item2 in arrCodeGroup)
                                                        {
                                                            // The value is reset for each group so that an empty
                                                            // sum writes nothing, rather than writing the
                                                            // previous group's value.
                                                            MablaghResidGroup = 0;

                                                            Baankh.Open();
                                                            // int.Parse throws on a non-numeric CodeGroup, and
                                                            // the catch at 1019 then stops the remaining
                                                            // warehouses and the item and group reports.
                                                            CMJKA = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeGrohKala=N'" + int.Parse(item2) + "'  ", Baankh);
                                                            WMJKA = CMJKA.ExecuteReader();
                                                            while (WMJKA.Read())
                                                            {
                                                                if (WMJKA[0].ToString() != "0" && WMJKA[0].ToString() != "")
                                                                {
                                                                    MablaghResidGroup = System.Convert.ToInt64(WMJKA[0].ToString());
                                                                }
                                                            }
                                                            Baankh.Close();
                                                            Baankh.Open();
                                                            // The name is reset so that a code with no name row
                                                            // matches lines whose group text is empty.
                                                            NameGoroh = "";
                                                            CDF = new SqlCommand("select NameGroup from Tbl_KalaGroup where CodeGroup=N'" + int.Parse(item2) + "' ", Baankh);
                                                            WCDF = CDF.ExecuteReader();
                                                            while (WCDF.Read())
                                                            {
                                                                NameGoroh = WCDF[0].ToString();
                                                            }
                                                            Baankh.Close();
                                                            // This starts at 0 and collects both the
                                                            // per-warehouse invoice counts and the receipt
                                                            // count. For example, invoices in two warehouses
                                                            // counted as 3 and 1, plus 2 receipts, give 6.
                                                            int TedadResidGroup;
                                                            TedadResidGroup = 0;
                                                            Baankh.Open();
                                                            // A group whose lines span several warehouses
                                                            // returns one row per warehouse; the rows are added.
                                                            C1_Gorohkala = new SqlCommand("SELECT COUNT(distinct ShomareFactor)AS CodeAnbar FROM Tbl_KharidKalaha where CodeGrohKala=@NameGroup and ShomareResid=0 GROUP BY CodeAnbar ", Baankh);
                                                            C1_Gorohkala.Parameters.AddWithValue("@NameGroup", NameGoroh);
                                                            W1_Gorohkala = C1_Gorohkala.ExecuteReader();
                                                            while (W1_Gorohkala.Read())
                                                            {
                                                                TedadResidGroup = TedadResidGroup + int.Parse(W1_Gorohkala[0].ToString());
                                                            }
                                                            Baankh.Close();
                                                            Baankh.Open();
                                                            // Receipts for the group are counted by distinct
                                                            // ShomareResid and added on top of the invoice
                                                            // counts.
                                                            C1_Gorohkala = new SqlCommand("select count(DISTINCT ShomareResid) from Tbl_KharidKalaha where CodeGrohKala=@NameGroup and ShomareResid!=0 ", Baankh);
                                                            C1_Gorohkala.Parameters.AddWithValue("@NameGroup", NameGoroh);
                                                            W1_Gorohkala = C1_Gorohkala.ExecuteReader();
                                                            while (W1_Gorohkala.Read())
                                                            {
                                                                TedadResidGroup = TedadResidGroup + int.Parse(W1_Gorohkala[0].ToString());
                                                            }
                                                            Baankh.Close();

                                                            // Only groups with a positive stock value are
                                                            // written. Tbl_KalaGroup is never zeroed first, so a
                                                            // group whose value drops to 0 keeps its previous
                                                            // TedadResid and MablaghResid.
                                                            if (MablaghResidGroup > 0)
                                                            {
                                                                Baankh.Open();
                                                                SetMOJODI_ANBAR = new SqlCommand("UPDATE Tbl_KalaGroup SET TedadResid=N'" + TedadResidGroup + "',MablaghResid=N'" + MablaghResidGroup + "' WHERE  CodeGroup=N'" + int.Parse(item2) + "'  ", Baankh);
                                                                SetMOJODI_ANBAR.ExecuteNonQuery();
                                                                Baankh.Close();
                                                            }

                                                        }

                                                    }


                                                    // Kala
                                                    int CountkalaresidT, CountkalaresidS, CountkalaresidE;
                                                    // CountkalaresidT sizes the array, CountkalaresidS
                                                    // is its fill index, and CountkalaresidE holds each
                                                    // item's receipt count.
                                                    CountkalaresidT = 0;
                                                    CountkalaresidS = 0;
                                                    CountkalaresidE = 0;
                                                    Baankh.Open();
                                                    CSKK = new SqlCommand("select count(CodeKala) from Tbl_KharidKalaha ", Baankh);
                                                    WCCK = CSKK.ExecuteReader();
                                                    while (WCCK.Read())
                                                    {
                                                        CountkalaresidT = int.Parse(WCCK[0].ToString());
                                                    }
                                                    Baankh.Close();
                                                    // Codes come from every saved line, not distinct
                                                    // items. An item on several lines has its
                                                    // Tbl_TarifKala update run once per line, with
                                                    // identical values each time.
                                                    String[] arrCodeKala = new string[CountkalaresidT];
                                                    Baankh.Open();
                                                    CSKK = new SqlCommand("select CodeKala from Tbl_KharidKalaha ", Baankh);
                                                    WCCK = CSKK.ExecuteReader();
                                                    while (WCCK.Read())
                                                    {
                                                        arrCodeKala[CountkalaresidS] = WCCK[0].ToString();
                                                        CountkalaresidS = CountkalaresidS + 1;
                                                    }
                                                    Baankh.Close();
                                                    // For the item code of every saved line, the stock
                                                    // value and receipt count are computed and written
                                                    // to Tbl_TarifKala.
                                                    foreach (string item1 in arrCodeKala)
                                                    {
                                                        // The value is reset for each item. Unlike the group
                                                        // step, there is no positive-value test here, so an
                                                        // item with no stock writes MablaghResid 0.
                                                        MablaghResidKala = 0;

                                                        Baankh.Open();
                                                        // The stock value is summed over every warehouse for
                                                        // this item code, which is passed as a text
                                                        // parameter.
                                                        COUNT_KALA_HA = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala  ", Baankh);
                                                        COUNT_KALA_HA.Parameters.AddWithValue("@CodeKala", item1);
                                                        WCOUNT_KALA_HA = COUNT_KALA_HA.ExecuteReader();
                                                        while (WCOUNT_KALA_HA.Read())
                                                        {
                                                            if (WCOUNT_KALA_HA[0].ToString() != "0" && WCOUNT_KALA_HA[0].ToString() != "")
                                                            {
                                                                MablaghResidKala = System.Convert.ToInt64(WCOUNT_KALA_HA[0].ToString());
                                                            }
                                                        }
                                                        Baankh.Close();

                                                        Baankh.Open();
                                                        // COUNT without GROUP BY always returns one row, so
                                                        // CountkalaresidE is replaced for each item and
                                                        // nothing carries over from the previous item.
                                                        COUNT_KALA_HA = new SqlCommand("SELECT COUNT(distinct ShomareFactor)AS CodeKala FROM Tbl_KharidKalaha where CodeKala=@CodeKala and ShomareResid =0 ", Baankh);
                                                        COUNT_KALA_HA.Parameters.AddWithValue("@CodeKala", item1);
                                                        WCOUNT_KALA_HA = COUNT_KALA_HA.ExecuteReader();
                                                        while (WCOUNT_KALA_HA.Read())
                                                        {
                                                            CountkalaresidE = int.Parse(WCOUNT_KALA_HA[0].ToString());
                                                        }
                                                        Baankh.Close();

                                                        Baankh.Open();
                                                        // Receipt lines for the item are counted by distinct
                                                        // ShomareResid and added to the invoice count. For
                                                        // example, 4 invoices and 1 receipt give 5.
                                                        COUNT_KALA_HA = new SqlCommand("SELECT COUNT(distinct ShomareResid)AS CodeKala FROM Tbl_KharidKalaha where CodeKala=@CodeKala and  ShomareResid!=0  ", Baankh);
                                                        COUNT_KALA_HA.Parameters.AddWithValue("@CodeKala", item1);
                                                        WCOUNT_KALA_HA = COUNT_KALA_HA.ExecuteReader();
                                                        while (WCOUNT_KALA_HA.Read())
                                                        {
                                                            CountkalaresidE = CountkalaresidE + int.Parse(WCOUNT_KALA_HA[0].ToString());
                                                        }
                                                        Baankh.Close();

                                                        Baankh.Open();
                                                        // The item is matched by code here, while the report
                                                        // step below matches by name.
                                                        SetMOJODI_ANBAR = new SqlCommand("UPDATE Tbl_TarifKala SET TedadResid=N'" + CountkalaresidE + "',MablaghResid=N'" + MablaghResidKala + "' WHERE  CodeKala=@CodeKala ", Baankh);
                                                        SetMOJODI_ANBAR.Parameters.AddWithValue("@CodeKala", item1);
                                                        SetMOJODI_ANBAR.ExecuteNonQuery();
                                                        Baankh.Close();
                                                    }


                                                    // Group Kala
                                                    TedadGroupKala = 0;
                                                    // TedadGroupKala sizes the list of all group names,
                                                    // and RadifGroupKala is its fill index.
                                                    RadifGroupKala = 0;
                                                    Baankh.Open();
                                                    // COUNT(NameGroup) skips NULL names, while the
                                                    // following select returns every row, so the fill
                                                    // expects each group to have a name.
                                                    SetMOJODI_ANBAR = new SqlCommand("select count(NameGroup) from Tbl_KalaGroup ", Baankh);
                                                    WsetMOJODI_ANBAR = SetMOJODI_ANBAR.ExecuteReader();
                                                    while (WsetMOJODI_ANBAR.Read())
                                                    {
                                                        TedadGroupKala = int.Parse(WsetMOJODI_ANBAR[0].ToString());
                                                    }
                                                    Baankh.Close();

                                                    String[] arrCODEGRPKALA = new string[TedadGroupKala];
                                                    Baankh.Open();
                                                    SetMOJODI_ANBAR = new SqlCommand("select NameGroup from Tbl_KalaGroup ", Baankh);
                                                    WsetMOJODI_ANBAR = SetMOJODI_ANBAR.ExecuteReader();
                                                    while (WsetMOJODI_ANBAR.Read())
                                                    {
                                                        arrCODEGRPKALA[RadifGroupKala] = WsetMOJODI_ANBAR[0].ToString();
                                                        RadifGroupKala = RadifGroupKala + 1;

                                                    }
                                                    Baankh.Close();
                                                    Baankh.Open();
                                                    // This zeroes the purchase rows so groups without
                                                    // lines end at 0.
                                                    SetMOJODI_ANBAR = new SqlCommand("update Tbl_GozareshGroupKala set TedadResid=0,MablaghResid=0  where Noe=N'فاکتور خرید' ", Baankh);
                                                    SetMOJODI_ANBAR.ExecuteNonQuery();
                                                    Baankh.Close();


                                                    // For each group name, the purchase sum over invoice
                                                    // lines and the count of distinct invoice numbers
                                                    // are written to the group's purchase row in
                                                    // Tbl_GozareshGroupKala.
                                                    foreach (string item3 in arrCODEGRPKALA)
                                                    {
                                                        Baankh.Open();
                                                        MablaghKharidGroup = 0;
                                                        // The group is matched by the name stored in
                                                        // CodeGrohKala, and only invoice lines with
                                                        // ShomareResid 0 are summed.
                                                        CSGK = new SqlCommand("select sum(MablaghKhalesKharid) from Tbl_KharidKalaha where CodeGrohKala=@NameGroup and ShomareResid=0 ", Baankh);
                                                        CSGK.Parameters.AddWithValue("@NameGroup", item3);
                                                        WSGK = CSGK.ExecuteReader();

                                                        while (WSGK.Read())
                                                        {
                                                            if (WSGK[0].ToString() != "0" && WSGK[0].ToString() != "")
                                                            {
                                                                MablaghKharidGroup = System.Convert.ToInt64(WSGK[0].ToString());
                                                            }
                                                        }
                                                        Baankh.Close();
                                                        int CSgorohkalaA;
                                                        CSgorohkalaA = 0;
                                                        Baankh.Open();
                                                        // This count has no ShomareResid filter, so it
                                                        // includes receipt lines, while the sum at 923
                                                        // covers invoice lines only.
                                                        CSGK = new SqlCommand("select count(DISTINCT ShomareFactor) from Tbl_KharidKalaha where CodeGrohKala=@NameGroup ", Baankh);
                                                        CSGK.Parameters.AddWithValue("@NameGroup", item3);
                                                        WSGK = CSGK.ExecuteReader();
                                                        while (WSGK.Read())
                                                        {
                                                            CSgorohkalaA = int.Parse(WSGK[0].ToString());
                                                        }
                                                        Baankh.Close();

                                                        Baankh.Open();
                                                        // This statement only updates, so a group with no
                                                        // purchase-labelled report row is not added. For
                                                        // example, a sum of 2750000 over 3 invoices writes
                                                        // TedadResid 3 and MablaghResid 2750000.
                                                        SetMOJODI_ANBAR = new SqlCommand("UPDATE Tbl_GozareshGroupKala SET TedadResid=N'" + CSgorohkalaA + "',MablaghResid=N'" + MablaghKharidGroup + "' WHERE Noe=N'فاکتور خرید' AND NameGroupKala=@NameGroup ", Baankh);
                                                        SetMOJODI_ANBAR.Parameters.AddWithValue("@NameGroup", item3);
                                                        SetMOJODI_ANBAR.ExecuteNonQuery();
                                                        Baankh.Close();
                                                    }
                                                    // Kala report
                                                    int TedadKala;
                                                    TedadKala = 0;
                                                    // CountGorohresid is reused once more, now as the
                                                    // fill index for item names.
                                                    CountGorohresid = 0;

                                                    Baankh.Open();
                                                    // The array is sized by COUNT(CodeKala) but filled
                                                    // from a select of NameKala that returns every row,
                                                    // so the fill expects every item row to have a code.
                                                    CCKA = new SqlCommand("select count(CodeKala) from Tbl_TarifKala ", Baankh);
                                                    WECKA = CCKA.ExecuteReader();
                                                    while (WECKA.Read())
                                                    {
                                                        TedadKala = int.Parse(WECKA[0].ToString());
                                                    }
                                                    Baankh.Close();
                                                    String[] arrNameKala = new string[TedadKala];

                                                    Baankh.Open();
                                                    CCKA = new SqlCommand("select NameKala from Tbl_TarifKala ", Baankh);
                                                    WECKA = CCKA.ExecuteReader();
                                                    while (WECKA.Read())
                                                    {
                                                        arrNameKala[CountGorohresid] = WECKA[0].ToString();
                                                        CountGorohresid = CountGorohresid + 1;
                                                    }
                                                    Baankh.Close();

                                                    Baankh.Open();
                                                    // This zeroes the purchase rows so items without
                                                    // lines end at 0.
                                                    COUNT_KALA_HA = new SqlCommand("update Tbl_GozareshKalaha set TedadResid=0,MablaghResid=0  where Noe=N'فاکتور خرید' ", Baankh);
                                                    COUNT_KALA_HA.ExecuteNonQuery();
                                                    Baankh.Close();

                                                    // For each item name, the purchase sum over invoice
                                                    // lines and the distinct invoice count are written
                                                    // to that name's purchase row in Tbl_GozareshKalaha.
                                                    foreach (string item4 in arrNameKala)
                                                    {

                                                        Baankh.Open();
                                                        // The value is reset for each name, so an empty sum
                                                        // writes 0.
                                                        Countkalaresid = 0;
                                                        // The match is by NameKala, so items sharing a name
                                                        // each receive the combined sum and count.
                                                        COUNT_KALA_HA = new SqlCommand("select sum(MablaghKhalesKharid) from Tbl_KharidKalaha where NameKala=@NameKala and ShomareResid =0", Baankh);
                                                        COUNT_KALA_HA.Parameters.AddWithValue("@NameKala", item4);
                                                        WCOUNT_KALA_HA = COUNT_KALA_HA.ExecuteReader();
                                                        while (WCOUNT_KALA_HA.Read())
                                                        {
                                                            if (WCOUNT_KALA_HA[0].ToString() != "" && WCOUNT_KALA_HA[0].ToString() != "0")
                                                            {
                                                                Countkalaresid = System.Convert.ToInt64(WCOUNT_KALA_HA[0].ToString());
                                                            }
                                                        }
                                                        Baankh.Close();
                                                        TedadResidKala = 0;
                                                        Baankh.Open();
                                                        // As at 938, the count covers every line with this
                                                        // name, while the sum at 988 covers invoice lines
                                                        // only.
                                                        COUNT_KALA_HA = new SqlCommand("select count(DISTINCT ShomareFactor) from Tbl_KharidKalaha where NameKala=@NameKala ", Baankh);
                                                        COUNT_KALA_HA.Parameters.AddWithValue("@NameKala", item4);
                                                        WCOUNT_KALA_HA = COUNT_KALA_HA.ExecuteReader();
                                                        while (WCOUNT_KALA_HA.Read())
                                                        {
                                                            TedadResidKala = int.Parse(WCOUNT_KALA_HA[0].ToString());
                                                        }
                                                        Baankh.Close();

                                                        Baankh.Open();
                                                        // This statement only updates, so a name without a
                                                        // purchase-labelled report row gets nothing written.
                                                        SetMOJODI_ANBAR = new SqlCommand("UPDATE Tbl_GozareshKalaha SET TedadResid=N'" + TedadResidKala + "',MablaghResid=N'" + Countkalaresid + "' WHERE Noe=N'فاکتور خرید' AND NameKala=@NameKala ", Baankh);
                                                        SetMOJODI_ANBAR.Parameters.AddWithValue("@NameKala", item4);
                                                        SetMOJODI_ANBAR.ExecuteNonQuery();
                                                        Baankh.Close();

                                                    }

                                                }
                                                catch (Exception ex)
                                                {
                                                    // The statistics catch shows the error. Tables
                                                    // updated before the failure keep their new values,
                                                    // and the rest keep their old ones.
                                                    MessageBox.Show(ex.ToString());
                                                }
                                                // The success message appears whenever execution
                                                // reaches here, including after the catches at 324,
                                                // 512, 518 and 1019 have shown an error.
                                                MessageBoxInfo C = new MessageBoxInfo();
                                                C.MATN = "اطلاعات با موفقیت ثبت گردید";
                                                // After this dialog is closed, the form itself
                                                // closes.
                                                C.ShowDialog();
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
            }
            catch (Exception ex)
            {
                // The outer catch shows the error without the success message.
                MessageBox.Show(ex.ToString());
            }
            // The form closes both after success and after the outer catch. Only the return at 215
            // leaves it open.
            this.Close();
        }
    }
}
