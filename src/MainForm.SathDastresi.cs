/*
 * Turns the state of the permission checkboxes into one row of 0/1 flags in Tbl_Sath_Dastresi,
 * keyed by the person code typed into Txt_CodeShakhs_Dastresi. The click handler first copies
 * every checkbox into its own local int. It then opens a connection whose server, catalog and
 * login come from form members chosen by NoeKarbar. A count query on CodeShakhs picks the path:
 * zero rows leads to an INSERT of a full row, and any positive count leads to an UPDATE of the
 * rows with that code. Both paths end with a message box, and any exception on the way is turned
 * into a single failure message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Localization;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Microsoft.Win32;
using BPersianCalender;
namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs the whole save in one pass on the UI thread: collect the flags, connect, count,
        /// then either insert or update. Nothing is returned, so the outcome shows only through
        /// message boxes and callers cannot tell success from failure in code.
        /// </summary>
        private void radButton12_Click_1(object sender, EventArgs e)
        {
            SqlConnection conMedia = new SqlConnection();
            // Parsing the person code and opening the connection both sit inside this try, so a
            // bad code or an unreachable server ends in the generic failure message rather than an
            // unhandled exception.
            try
            {
                // One int per permission, each starting at 0 so that an unticked box is stored as
                // 0. Each is named after the Tbl_Sath_Dastresi column it is written to, by its
                // position in the INSERT value list and by its pairing in the UPDATE SET list. A new
                // permission therefore needs a variable, a checkbox test, an INSERT column with its
                // value at the same index, and an UPDATE assignment.
                int dastresiKoli = 0;
                int modiriat = 0;
                int edari = 0;
                int ashkhas = 0;
                int bt = 0;
                int btadd = 0;
                int btdelet = 0;
                int btedit = 0;
                int btserch = 0;
                int btgozaresh = 0;
                int btkhas = 0;
                int bgt = 0;
                int bgtadd = 0;
                int bgtdelet = 0;
                int bgtedit = 0;
                int bgtserch = 0;
                int bgtgozaresh = 0;
                int bgtkhas = 0;
                int best = 0;
                int bestadd = 0;
                int bestdelet = 0;
                int bestedit = 0;
                int bestserch = 0;
                int bestgozaresh = 0;
                int bestkhas = 0;
                int besgt = 0;
                int besgtadd = 0;
                int besgtdelet = 0;
                int besgtserch = 0;
                int besgtedit = 0;
                int besgtgozaresh = 0;
                int besgtkhas = 0;
                int per = 0;
                int peradd = 0;
                int perdelet = 0;
                int peredit = 0;
                int perserch = 0;
                int pergozaresh = 0;
                int perkhas = 0;
                int hesabdari = 0;
                int sarfahlha = 0;
                int gozareshSarfaslha = 0;
                int tahdidHesab = 0;
                int asnad = 0;
                int asnadDaryaftani = 0;
                int asnadPardakhtani = 0;
                int asnadDarjaryaneVosool = 0;
                int serch = 0;
                int poshtibani = 0;
                int tarazha = 0;
                int gozareshat = 0;
                int kharidvaforoosh = 0;
                int charchobForoosh = 0;
                int factorha = 0;
                int pishFactor = 0;
                int havaleTajmiePishFactor = 0;
                int factorForoosh = 0;
                int listFF = 0;
                int gkbm = 0;
                int gdbm = 0;
                int gdbtm = 0;
                int gdbgk = 0;
                int gdfk = 0;
                int gfv = 0;
                int gdfvbmm = 0;
                int gdfbvm = 0;
                int gdvbgk = 0;
                int gdvbk = 0;
                int ggk = 0;
                int gkhas = 0;
                int gsooddehi = 0;
                int factorkharid = 0;
                int vtdfkh = 0;
                int lfkh = 0;
                int gdkh = 0;
                int fbf = 0;
                int gfbf = 0;
                int fbkh = 0;
                int gfbkh = 0;
                int havaleanbar = 0;
                int htf = 0;
                int ghtf = 0;
                int hkhkaa = 0;
                int ghkhkaa = 0;
                int siasatforoosh = 0;
                int vizitrha = 0;
                int tvizitor = 0;
                int mvizitor = 0;
                int bmv = 0;
                int sefaeshkharid = 0;
                int hesabdariforoosh = 0;
                int daryaft = 0;
                int pardakht = 0;
                int khazane = 0;
                int tolid = 0;
                int pakhsh = 0;
                int tmasoolpakhsh = 0;
                int listpakhsh = 0;
                int glp = 0;
                int anbar = 0;
                int vahedha = 0;
                int anbarha = 0;
                int groohkalai = 0;
                int tarifkala = 0;
                int kartexkala = 0;
                int tabdilvahed = 0;
                int residha = 0;
                int gozareshresidha = 0;
                int havale = 0;
                int ghkhk = 0;
                int amval = 0;
                int peygham = 0;
                int hoghoogh = 0;
                int deleteSanad = 0;
                int editSanad = 0;
                // Each test copies one checkbox into one variable, setting it to 1 when ticked;
                // there is no else branch, so the initial 0 stands for unticked. For example, with
                // checkBox_FullDastresi ticked, dastresiKoli becomes 1 and the row gets DastresiKoli = N'1'.
                if (checkBox_FullDastresi.Checked == true)
                {
                    dastresiKoli = 1;
                }
                if (checkBox_modiriat.Checked == true)
                {
                    modiriat = 1;
                }
                if (checkBox_edari.Checked == true)
                {
                    edari = 1;
                }
                if (checkBox_ashkhas.Checked == true)
                {
                    ashkhas = 1;
                }
                if (checkBox_bedehkarantejari.Checked == true)
                {
                    bt = 1;
                }
                if (checkBox_btadd.Checked == true)
                {
                    btadd = 1;
                }
                if (checkBox_btdelet.Checked == true)
                {
                    btdelet = 1;
                }
                if (checkBox_btedit.Checked == true)
                {
                    btedit = 1;
                }
                if (checkBox_btserch.Checked == true)
                {
                    btserch = 1;
                }
                if (checkBox_btgb.Checked == true)
                {
                    btgozaresh = 1;
                }
                if (checkBox_btkhas.Checked == true)
                {
                    btkhas = 1;
                }
                // The bgt flags cover the BGT columns in the same order as the BT group.
                if (checkBox_bedehkarangheiretejari.Checked == true)
                {
                    bgt = 1;
                }
                if (checkBox_bgtadd.Checked == true)
                {
                    bgtadd = 1;
                }
                if (checkBox_bgtdelet.Checked == true)
                {
                    bgtdelet = 1;
                }
                if (checkBox_bgtedit.Checked == true)
                {
                    bgtedit = 1;
                }
                if (checkBox_bgtserch.Checked == true)
                {
                    bgtserch = 1;
                }
                if (checkBox_bgtgb.Checked == true)
                {
                    bgtgozaresh = 1;
                }
                if (checkBox_bgtkhas.Checked == true)
                {
                    bgtkhas = 1;
                }
                // The best flags fill the BEST group in the same order.
                if (checkBox_bestankarantejari.Checked == true)
                {
                    best = 1;
                }
                if (checkBox_bestadd.Checked == true)
                {
                    bestadd = 1;
                }
                if (checkBox_bestdelet.Checked == true)
                {
                    bestdelet = 1;
                }
                if (checkBox_bestedit.Checked == true)
                {
                    bestedit = 1;
                }
                if (checkBox_bestserch.Checked == true)
                {
                    bestserch = 1;
                }
                if (checkBox_bestgb.Checked == true)
                {
                    bestgozaresh = 1;
                }
                if (checkBox_bestkhas.Checked == true)
                {
                    bestkhas = 1;
                }
                // In the BESGT group both SQL statements list BESGTSERCH before BESGTEDIT, the
                // reverse of the checkbox tests below; each column still takes its own flag.
                if (checkBox_bestankarangheiretejari.Checked == true)
                {
                    besgt = 1;
                }
                if (checkBox_besgtadd.Checked == true)
                {
                    besgtadd = 1;
                }
                if (checkBox_besgtdelet.Checked == true)
                {
                    besgtdelet = 1;
                }
                if (checkBox_besgtedit.Checked == true)
                {
                    besgtedit = 1;
                }
                if (checkBox_besgtserch.Checked == true)
                {
                    besgtserch = 1;
                }
                if (checkBox_bestgtgb.Checked == true)
                {
                    besgtgozaresh = 1;
                }
                if (checkBox_besgtkhas.Checked == true)
                {
                    besgtkhas = 1;
                }
                // The per flags go to PER, PERADD, PERDELET, PEREDIT, PERSERCH, PERGOZARESH and
                // PERKHAS.
                if (checkBox_personel.Checked == true)
                {
                    per = 1;
                }
                if (checkBox_peradd.Checked == true)
                {
                    peradd = 1;
                }
                if (checkBox_perdelet.Checked == true)
                {
                    perdelet = 1;
                }
                if (checkBox_peredit.Checked == true)
                {
                    peredit = 1;
                }
                if (checkBox_perserch.Checked == true)
                {
                    perserch = 1;
                }
                if (checkBox_pergb.Checked == true)
                {
                    pergozaresh = 1;
                }
                if (checkBox_perkhas.Checked == true)
                {
                    perkhas = 1;
                }
                // hesabdari through asnadDarjaryaneVosool, poshtibani, tarazha and gozareshat feed
                // the columns of the same names. serch, written to Serch, has no checkbox test and
                // stays 0.
                if (checkBox_hesabdari.Checked == true)
                {
                    hesabdari = 1;
                }
                if (checkBox_sarfaslhesab.Checked == true)
                {
                    sarfahlha = 1;
                }
                if (checkBox_gdsarfaslha.Checked == true)
                {
                    gozareshSarfaslha = 1;
                }
                if (checkBox_Tahdid.Checked == true)
                {
                    tahdidHesab = 1;
                }
                if (checkBox_asnad.Checked == true)
                {
                    asnad = 1;
                }
                if (checkBox_asnaddaryafti.Checked == true)
                {
                    asnadDaryaftani = 1;
                }
                if (checkBox_asnadpardakhtani.Checked == true)
                {
                    asnadPardakhtani = 1;
                }
                if (checkBox_asnaddarjaryanevosool.Checked == true)
                {
                    asnadDarjaryaneVosool = 1;
                }
                if (checkBox_poshtibani.Checked == true)
                {
                    poshtibani = 1;
                }
                if (checkBox_taraz.Checked == true)
                {
                    tarazha = 1;
                }
                if (checkBox_gozareshasnad.Checked == true)
                {
                    gozareshat = 1;
                }
                // From here on, checkbox names and column names often differ; for example
                // checkBox_LFF sets listFF, which is written to ListFF. When matching a box to a
                // column, follow the variable, which bears the column's name.
                if (checkBox_kharidvaforoosh.Checked == true)
                {
                    kharidvaforoosh = 1;
                }
                if (checkBox_charchoob.Checked == true)
                {
                    charchobForoosh = 1;
                }
                if (checkBox_factorha.Checked == true)
                {
                    factorha = 1;
                }
                if (checkBox_pishfactor.Checked == true)
                {
                    pishFactor = 1;
                }
                if (checkBox_havaletajmiee.Checked == true)
                {
                    havaleTajmiePishFactor = 1;
                }
                if (checkBox_factorforoosh.Checked == true)
                {
                    factorForoosh = 1;
                }
                if (checkBox_LFF.Checked == true)
                {
                    listFF = 1;
                }
                // Examples of differing names: checkBox_GKFBAM sets gkbm for GKBM, checkBox_GDBATVM
                // sets gdbtm for GDBTM, and checkBox_GDFGK sets gdbgk, which is written to GDBGK.
                if (checkBox_GKFBAM.Checked == true)
                {
                    gkbm = 1;
                }
                if (checkBox_GDBAM.Checked == true)
                {
                    gdbm = 1;
                }
                if (checkBox_GDBATVM.Checked == true)
                {
                    gdbtm = 1;
                }
                if (checkBox_GDFGK.Checked == true)
                {
                    gdbgk = 1;
                }
                if (checkBox_GDFK.Checked == true)
                {
                    gdfk = 1;
                }
                if (checkBox_GFV.Checked == true)
                {
                    gfv = 1;
                }
                if (checkBox_GDFVBAMM.Checked == true)
                {
                    gdfvbmm = 1;
                }
                if (checkBox_GDFBAVM.Checked == true)
                {
                    gdfbvm = 1;
                }
                if (checkBox_GDVBAGK.Checked == true)
                {
                    gdvbgk = 1;
                }
                if (checkBox_GDVBAK.Checked == true)
                {
                    gdvbk = 1;
                }
                if (checkBox_GGK.Checked == true)
                {
                    ggk = 1;
                }
                if (checkBox_GKHAS.Checked == true)
                {
                    gkhas = 1;
                }
                if (checkBox_GSOODDEHI.Checked == true)
                {
                    gsooddehi = 1;
                }
                if (checkBox_FACTORKHARID.Checked == true)
                {
                    factorkharid = 1;
                }
                if (checkBox_VTDFKH.Checked == true)
                {
                    vtdfkh = 1;
                }
                if (checkBox_LFKH.Checked == true)
                {
                    lfkh = 1;
                }
                if (checkBox_GDKH.Checked == true)
                {
                    gdkh = 1;
                }
                if (checkBox_FBF.Checked == true)
                {
                    fbf = 1;
                }
                if (checkBox_GFBF.Checked == true)
                {
                    gfbf = 1;
                }
                if (checkBox_FBKH.Checked == true)
                {
                    fbkh = 1;
                }
                if (checkBox_GFBKH.Checked == true)
                {
                    gfbkh = 1;
                }
                // checkBox_HA sets havaleanbar, which is stored in HAVALEANBAR. The following HTF,
                // GHTF, HKHKAA and GHKHKAA boxes map to the flags and columns of the same name.
                if (checkBox_HA.Checked == true)
                {
                    havaleanbar = 1;
                }
                if (checkBox_HTF.Checked == true)
                {
                    htf = 1;
                }
                if (checkBox_GHTF.Checked == true)
                {
                    ghtf = 1;
                }
                if (checkBox_HKHKAA.Checked == true)
                {
                    hkhkaa = 1;
                }
                if (checkBox_GHKHKAA.Checked == true)
                {
                    ghkhkaa = 1;
                }
                if (checkBox_SIASATFOROOSH.Checked == true)
                {
                    siasatforoosh = 1;
                }
                // checkBox_VIZITORHA, TV and MV set vizitrha, tvizitor and mvizitor, written to
                // VIZITRHA, TVIZITOR and MVIZITOR.
                if (checkBox_VIZITORHA.Checked == true)
                {
                    vizitrha = 1;
                }
                if (checkBox_TV.Checked == true)
                {
                    tvizitor = 1;
                }
                if (checkBox_MV.Checked == true)
                {
                    mvizitor = 1;
                }
                if (checkBox_BMV.Checked == true)
                {
                    bmv = 1;
                }
                // checkBox_SKH sets sefaeshkharid for SEFAESHKHARID, and checkBox_HF sets
                // hesabdariforoosh for HESABDARIFOROOSH. daryaft through pakhsh then go to DARYAFT,
                // PARDAKHT, KHAZANE, TOLID and PAKHSH.
                if (checkBox_SKH.Checked == true)
                {
                    sefaeshkharid = 1;
                }
                if (checkBox_HF.Checked == true)
                {
                    hesabdariforoosh = 1;
                }
                if (checkBox_DARYAFT.Checked == true)
                {
                    daryaft = 1;
                }
                if (checkBox_PARAKHT.Checked == true)
                {
                    pardakht = 1;
                }
                if (checkBox_KHAZANE.Checked == true)
                {
                    khazane = 1;
                }
                if (checkBox_TOLID.Checked == true)
                {
                    tolid = 1;
                }
                if (checkBox_PAKHSH.Checked == true)
                {
                    pakhsh = 1;
                }
                // checkBox_TMP sets tmasoolpakhsh for TMASOOLPAKHSH, checkBox_LP sets listpakhsh for
                // LISTPAKHSH, and checkBox_GLP sets glp for GLP.
                if (checkBox_TMP.Checked == true)
                {
                    tmasoolpakhsh = 1;
                }
                if (checkBox_LP.Checked == true)
                {
                    listpakhsh = 1;
                }
                if (checkBox_GLP.Checked == true)
                {
                    glp = 1;
                }
                if (checkBox_ANBAR.Checked == true)
                {
                    anbar = 1;
                }
                if (checkBox_VAHEDHA.Checked == true)
                {
                    vahedha = 1;
                }
                if (checkBox_ANBARHA.Checked == true)
                {
                    anbarha = 1;
                }
                // checkBox_GK, TK, KK and TVM set groohkalai, tarifkala, kartexkala and tabdilvahed,
                // which land in GROOHKALAI, TARIFKALA, KARTEXKALA and TABDILVAHED.
                if (checkBox_GK.Checked == true)
                {
                    groohkalai = 1;
                }
                if (checkBox_TK.Checked == true)
                {
                    tarifkala = 1;
                }
                if (checkBox_KK.Checked == true)
                {
                    kartexkala = 1;
                }
                if (checkBox_TVM.Checked == true)
                {
                    tabdilvahed = 1;
                }
                if (checkBox_RESIDHA.Checked == true)
                {
                    residha = 1;
                }
                // checkBox_GRKBA sets gozareshresidha for GOZARESHRESIDHA, and checkBox_HAVALEHA
                // sets havale for the HAVALE column.
                if (checkBox_GRKBA.Checked == true)
                {
                    gozareshresidha = 1;
                }
                if (checkBox_HAVALEHA.Checked == true)
                {
                    havale = 1;
                }
                if (checkBox_GHKHK.Checked == true)
                {
                    ghkhk = 1;
                }
                if (checkBox_AMVAL.Checked == true)
                {
                    amval = 1;
                }
                // checkBox_peygham sets peygham and checkBox_hoghoogh sets hoghoogh. Both statements
                // write hoghoogh before peygham.
                if (checkBox_peygham.Checked == true)
                {
                    peygham = 1;
                }
                if (checkBox_hoghoogh.Checked == true)
                {
                    hoghoogh = 1;
                }
                // deleteSanad and editSanad supply the DeleteSanad and EditSanad values near the end
                // of the INSERT value list.
                if (checkBox_Deletsanad.Checked == true)
                {
                    deleteSanad = 1;
                }
                if (checkBox_EditSanad.Checked == true)
                {
                    editSanad = 1;
                }

                // Starts as an unconfigured connection so the variable is definitely assigned. The
                // two complementary checks below always replace it, because NoeKarbar either
                // equals "1" or it does not.
                conMedia = new SqlConnection();
                // Any NoeKarbar other than "1", null included, uses SERVER, BANK, USER and
                // PASSWORD. C# string inequality treats null as simply not equal.
                if (NoeKarbar != "1")
                {
                    conMedia = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID="
                   + USER + ";Password=" + PASSWORD + ";");
                }
                // With NoeKarbar equal to "1", the MANAGE-prefixed members supply the server,
                // catalog and login instead. In both cases the values are concatenated into the
                // connection string exactly as they are held.
                if (NoeKarbar == "1")
                {
                    conMedia = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID="
                  + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                // The connection is opened for the count only and closed again before the write,
                // so each branch below opens it anew.
                conMedia.Open();
                // int.Parse turns the typed code into a number before it is embedded, so the SQL
                // text always receives an integer's digits with an optional minus sign. For input
                // "0042" the query compares CodeShakhs with N'42'. Empty or non-numeric text
                // throws FormatException, and a value too large for int throws OverflowException;
                // both land in the catch before anything is written.
                SqlCommand commanddlookup1 = new SqlCommand("Select count(CodeShakhs) From Tbl_Sath_Dastresi where CodeShakhs=N'" + int.Parse(Txt_CodeShakhs_Dastresi.Text) + "'", conMedia);
                // COUNT always returns exactly one row, so the reader yields a single value.
                IDataReader drcode1 = commanddlookup1.ExecuteReader();
                int IDcode1 = 0;
                // The loop leaves IDcode1 at the last value read; with the single COUNT row, that
                // is the number of rows already holding this code.
                while (drcode1.Read())
                {
                    // The count is read through ToString and parsed back into an int; two existing
                    // rows give 2.
                    IDcode1 = int.Parse(drcode1[0].ToString());
                }
                // Closing the connection also ends the open reader, which has to be finished
                // before another command can run on this connection.
                conMedia.Close();
                // No row holds this code yet, so a complete row is built and added.
                if (IDcode1 == 0)
                {
                    conMedia.Open();
                    // The column list and the value list are matched only by position, so a column
                    // added or moved in one must be added or moved at the same index in the other.
                    // The code goes in as N'<number>' and each flag as N'0' or N'1'. NCHMSAFR
                    // through ColorAsnad are fixed at N'0', and Chideman gets the bare literal 1.
                    // With only checkBox_modiriat ticked and code 7, the values begin N'7',
                    // @NameShakhs, N'0', N'1', N'0', and so on.
                    SqlCommand commandinsert = new SqlCommand("Insert Into Tbl_Sath_Dastresi (CodeShakhs,NameShakhs,DastresiKoli,Modiriat,Edari,Ashkhas,BT,BTADD,BTDELET,"
                    + "BTEDIT,BTSERCH,BTGOZARESH,BTKHAS,BGT,BGTADD,BGTDELET,BGTEDIT,BGTSERCH,BGTGOZARESH,BGTKHAS,"
                    + "BEST,BESTADD,BESTDELET,BESTEDIT,BESTSERCH,BESTGOZARESH,BESTKHAS,BESGT,BESGTADD,BESGTDELET,BESGTSERCH,BESGTEDIT,"
                    + "BESGTGOZARESH,BESGTKHAS,PER,PERADD,PERDELET,PEREDIT,PERSERCH,PERGOZARESH,PERKHAS,Hesabdari,Sarfahlha,"
                    + "GozareshSarfaslha,TahdidHesab,Asnad,AsnadDaryaftani,AsnadPardakhtani,"
                    + "AsnadDarjaryaneVosool,Serch,Poshtibani,Tarazha,Gozareshat,KHARIDVAFOROOSH,"
                    + "CharchobForoosh,Factorha,PishFactor,HavaleTajmiePishFactor,FactorForoosh,ListFF,GKBM,GDBM,"
                    + "GDBTM,GDBGK,GDFK,GFV,GDFVBMM,GDFBVM,GDVBGK,GDVBK,GGK,GKHAS,GSOODDEHI,FACTORKHARID,"
                    + "VTDFKH,LFKH,GDKH,FBF,GFBF,FBKH,GFBKH,HAVALEANBAR,HTF,GHTF,HKHKAA,GHKHKAA,SIASATFOROOSH,"
                    + "VIZITRHA,TVIZITOR,MVIZITOR,BMV,SEFAESHKHARID,"
                    + "HESABDARIFOROOSH,DARYAFT,PARDAKHT,KHAZANE,TOLID,PAKHSH,TMASOOLPAKHSH,LISTPAKHSH,GLP,ANBAR,VAHEDHA,"
                    + "ANBARHA,GROOHKALAI,TARIFKALA,KARTEXKALA,TABDILVAHED,RESIDHA,GOZARESHRESIDHA,HAVALE,GHKHK,AMVAL,"
                    + "hoghoogh,peygham,NCHMSAFR,NCHMPAFR,NFFVTAFR,NFKHZPAFR,NFFAMTAGA,ColorAsnad,DeleteSanad,EditSanad,Chideman) "
                    + "Values(N'" + int.Parse(Txt_CodeShakhs_Dastresi.Text)
                    + "',@NameShakhs,N'" + dastresiKoli + "',N'" + modiriat + "',N'" + edari + "',"
                    + "N'" + ashkhas + "',N'" + bt + "',N'" + btadd + "',N'" + btdelet + "',N'" + btedit + "',N'" + btserch + "',N'" + btgozaresh + "',N'" + btkhas + "',"
                    + "N'" + bgt + "',N'" + bgtadd + "',N'" + bgtdelet + "',N'" + bgtedit + "',N'" + bgtserch + "',N'" + bgtgozaresh + "',"
                    + "N'" + bgtkhas + "',N'" + best + "',N'" + bestadd + "',N'" + bestdelet + "',N'" + bestedit + "',N'" + bestserch + "',"
                    + "N'" + bestgozaresh + "',N'" + bestkhas + "',N'" + besgt + "',N'" + besgtadd + "',N'" + besgtdelet + "',N'" + besgtserch + "',"
                    + "N'" + besgtedit + "',N'" + besgtgozaresh + "',N'" + besgtkhas + "',N'" + per + "',N'" + peradd + "',N'" + perdelet + "',"
                    + "N'" + peredit + "',N'" + perserch + "',N'" + pergozaresh + "',N'" + perkhas + "',N'" + hesabdari + "',N'" + sarfahlha + "',"
                    + "N'" + gozareshSarfaslha + "',N'" + tahdidHesab + "',N'" + asnad + "',N'" + asnadDaryaftani + "',N'" + asnadPardakhtani + "',N'" + asnadDarjaryaneVosool + "',N'" + serch + "',"
                    + "N'" + poshtibani + "',N'" + tarazha + "',N'" + gozareshat + "',N'" + kharidvaforoosh + "',N'" + charchobForoosh + "',N'" + factorha + "',"
                    + "N'" + pishFactor + "',N'" + havaleTajmiePishFactor + "',N'" + factorForoosh + "',N'" + listFF + "',N'" + gkbm + "',N'" + gdbm + "',"
                    + "N'" + gdbtm + "',N'" + gdbgk + "',N'" + gdfk + "',N'" + gfv + "',N'" + gdfvbmm + "',N'" + gdfbvm + "',"
                    + "N'" + gdvbgk + "',N'" + gdvbk + "',N'" + ggk + "',N'" + gkhas + "',N'" + gsooddehi + "',N'" + factorkharid + "',"
                    + "N'" + vtdfkh + "',N'" + lfkh + "',N'" + gdkh + "',N'" + fbf + "',N'" + gfbf + "',N'" + fbkh + "',"
                    + "N'" + gfbkh + "',N'" + havaleanbar + "',N'" + htf + "',N'" + ghtf + "',N'" + hkhkaa + "',N'" + ghkhkaa + "',"
                    + "N'" + siasatforoosh + "',N'" + vizitrha + "',N'" + tvizitor + "',N'" + mvizitor + "',N'" + bmv + "',N'" + sefaeshkharid + "',"
                    + "N'" + hesabdariforoosh + "',N'" + daryaft + "',N'" + pardakht + "',N'" + khazane + "',N'" + tolid + "',N'" + pakhsh + "',"
                    + "N'" + tmasoolpakhsh + "',N'" + listpakhsh + "',N'" + glp + "',N'" + anbar + "',N'" + vahedha + "',"
                    + "N'" + anbarha + "',N'" + groohkalai + "',N'" + tarifkala + "',N'" + kartexkala + "',N'" + tabdilvahed + "',"
                    + "N'" + residha + "',N'" + gozareshresidha + "',N'" + havale + "',N'" + ghkhk + "',N'" + amval + "',"
                   + "N'" + hoghoogh + "',N'" + peygham + "',N'0',N'0',N'0',N'0',N'0',N'0',N'" + deleteSanad + "',N'" + editSanad + "',1)", conMedia);
                    // Only the person's name is passed as a parameter, so its text is sent as a
                    // value and not spliced into the statement. The ?? guard substitutes an empty
                    // string if Text were null.
                    commandinsert.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs_Dastresi.Text ?? string.Empty);
                    // The affected-row count from ExecuteNonQuery is ignored; the save counts as
                    // done once the call returns without throwing.
                    commandinsert.ExecuteNonQuery();
                    conMedia.Close();
                    // Shown only after the insert has returned without an exception.
                    MessageBox.Show(@"سطح دسترسی برای کاربر مورد نظر ثبت گردید");
                }
                // A positive count means a row with this code exists. Since COUNT is never
                // negative, exactly one of the two branches runs.
                if (IDcode1 > 0)
                {
                    conMedia.Open();
                    // Each column is set by name, so unlike the INSERT the order of assignments
                    // does not matter, but each column must still take the same variable as in the
                    // INSERT. The WHERE matches the same parsed code, so if several rows share it,
                    // all of them receive the new flags. CodeShakhs is reassigned to that same
                    // value, which leaves it unchanged. NCHMSAFR through NFFAMTAGA are reset to
                    // N'0' on every save.
                    SqlCommand commandUpdate = new SqlCommand("UPDATE Tbl_Sath_Dastresi "
                    + "SET CodeShakhs=N'" + int.Parse(Txt_CodeShakhs_Dastresi.Text) + "'"
                    + ",NameShakhs=@NameShakhs"
                    + ",DastresiKoli=N'" + dastresiKoli + "'"
                    + ",Modiriat=N'" + modiriat + "'"
                    + ",Edari=N'" + edari + "'"
                    + ",Ashkhas=N'" + ashkhas + "'"
                    + ",BT=N'" + bt + "'"
                    + ",BTADD=N'" + btadd + "'"
                    + ",BTDELET=N'" + btdelet + "'"
                    + ",BTEDIT=N'" + btedit + "'"
                    + ",BTSERCH=N'" + btserch + "'"
                    + ",BTGOZARESH=N'" + btgozaresh + "'"
                    + ",BTKHAS=N'" + btkhas + "'"
                    + ",BGT=N'" + bgt + "'"
                    + ",BGTADD=N'" + bgtadd + "'"
                    + ",BGTDELET=N'" + bgtdelet + "'"
                    + ",BGTEDIT=N'" + bgtedit + "'"
                    + ",BGTSERCH=N'" + bgtserch + "'"
                    + ",BGTGOZARESH=N'" + bgtgozaresh + "'"
                    + ",BGTKHAS=N'" + bgtkhas + "'"
                    + ",BEST=N'" + best + "'"
                    + ",BESTADD=N'" + bestadd + "'"
                    + ",BESTDELET=N'" + bestdelet + "'"
                    + ",BESTEDIT=N'" + bestedit + "'"
                    + ",BESTSERCH=N'" + bestserch + "'"
                    + ",BESTGOZARESH=N'" + bestgozaresh + "'"
                    + ",BESTKHAS=N'" + bestkhas + "'"
                    + ",BESGT=N'" + besgt + "'"
                    + ",BESGTADD=N'" + besgtadd + "'"
                    + ",BESGTDELET=N'" + besgtdelet + "'"
                    + ",BESGTSERCH=N'" + besgtserch + "'"
                    + ",BESGTEDIT=N'" + besgtedit + "'"
                    + ",BESGTGOZARESH=N'" + besgtgozaresh + "'"
                    + ",BESGTKHAS=N'" + besgtkhas + "'"
                    + ",PER=N'" + per + "'"
                    + ",PERADD=N'" + peradd + "'"
                    + ",PERDELET=N'" + perdelet + "'"
                    + ",PEREDIT=N'" + peredit + "'"
                    + ",PERSERCH=N'" + perserch + "'"
                    + ",PERGOZARESH=N'" + pergozaresh + "'"
                    + ",PERKHAS=N'" + perkhas + "'"
                    + ",Hesabdari=N'" + hesabdari + "'"
                    + ",Sarfahlha=N'" + sarfahlha + "'"
                    + ",GozareshSarfaslha=N'" + gozareshSarfaslha + "'"
                    + ",TahdidHesab=N'" + tahdidHesab + "'"
                    + ",Asnad=N'" + asnad + "'"
                    + ",AsnadDaryaftani=N'" + asnadDaryaftani + "'"
                    + ",AsnadPardakhtani=N'" + asnadPardakhtani + "'"
                    + ",AsnadDarjaryaneVosool=N'" + asnadDarjaryaneVosool + "'"
                    + ",Serch=N'" + serch + "'"
                    + ",Poshtibani=N'" + poshtibani + "'"
                    + ",Tarazha=N'" + tarazha + "'"
                    + ",Gozareshat=N'" + gozareshat + "'"
                    + ",KHARIDVAFOROOSH=N'" + kharidvaforoosh + "'"
                    + ",CharchobForoosh=N'" + charchobForoosh + "'"
                    + ",Factorha=N'" + factorha + "'"
                    + ",PishFactor=N'" + pishFactor + "'"
                    + ",HavaleTajmiePishFactor=N'" + havaleTajmiePishFactor + "'"
                    + ",FactorForoosh=N'" + factorForoosh + "'"
                    + ",ListFF=N'" + listFF + "'"
                    + ",GKBM=N'" + gkbm + "'"
                    + ",GDBM=N'" + gdbm + "'"
                    + ",GDBTM=N'" + gdbtm + "'"
                    + ",GDBGK=N'" + gdbgk + "'"
                    + ",GDFK=N'" + gdfk + "'"
                    + ",GFV=N'" + gfv + "'"
                    + ",GDFVBMM=N'" + gdfvbmm + "'"
                    + ",GDFBVM=N'" + gdfbvm + "'"
                    + ",GDVBGK=N'" + gdvbgk + "'"
                    + ",GDVBK=N'" + gdvbk + "'"
                    + ",GGK=N'" + ggk + "'"
                    + ",GKHAS=N'" + gkhas + "'"
                    + ",GSOODDEHI=N'" + gsooddehi + "'"
                    + ",FACTORKHARID=N'" + factorkharid + "'"
                    + ",VTDFKH=N'" + vtdfkh + "'"
                    + ",LFKH=N'" + lfkh + "'"
                    + ",GDKH=N'" + gdkh + "'"
                    + ",FBF=N'" + fbf + "'"
                    + ",GFBF=N'" + gfbf + "'"
                    + ",FBKH=N'" + fbkh + "'"
                    + ",GFBKH=N'" + gfbkh + "'"
                    + ",HAVALEANBAR=N'" + havaleanbar + "'"
                    + ",HTF=N'" + htf + "'"
                    + ",GHTF=N'" + ghtf + "'"
                    + ",HKHKAA=N'" + hkhkaa + "'"
                    + ",GHKHKAA=N'" + ghkhkaa + "'"
                    + ",SIASATFOROOSH=N'" + siasatforoosh + "'"
                    + ",VIZITRHA=N'" + vizitrha + "'"
                    + ",TVIZITOR=N'" + tvizitor + "'"
                    + ",MVIZITOR=N'" + mvizitor + "'"
                    + ",BMV=N'" + bmv + "'"
                    + ",SEFAESHKHARID=N'" + sefaeshkharid + "'"
                    + ",HESABDARIFOROOSH=N'" + hesabdariforoosh + "'"
                    + ",DARYAFT=N'" + daryaft + "'"
                    + ",PARDAKHT=N'" + pardakht + "'"
                    + ",KHAZANE=N'" + khazane + "'"
                    + ",TOLID=N'" + tolid + "'"
                    + ",PAKHSH=N'" + pakhsh + "'"
                    + ",TMASOOLPAKHSH=N'" + tmasoolpakhsh + "'"
                    + ",LISTPAKHSH=N'" + listpakhsh + "'"
                    + ",GLP=N'" + glp + "'"
                    + ",ANBAR=N'" + anbar + "'"
                    + ",VAHEDHA=N'" + vahedha + "'"
                    + ",ANBARHA=N'" + anbarha + "'"
                    + ",GROOHKALAI=N'" + groohkalai + "'"
                    + ",TARIFKALA=N'" + tarifkala + "'"
                    + ",KARTEXKALA=N'" + kartexkala + "'"
                    + ",TABDILVAHED=N'" + tabdilvahed + "'"
                    + ",RESIDHA=N'" + residha + "'"
                    + ",GOZARESHRESIDHA=N'" + gozareshresidha + "'"
                    + ",HAVALE=N'" + havale + "'"
                    + ",GHKHK=N'" + ghkhk + "'"
                    + ",AMVAL=N'" + amval + "'"
                    + ",hoghoogh=N'" + hoghoogh + "'"
                    + ",peygham=N'" + peygham + "'"
                    + ",NCHMSAFR=N'0',NCHMPAFR=N'0',NFFVTAFR=N'0',NFKHZPAFR=N'0',NFFAMTAGA=N'0'"
                    + ",DeleteSanad=N'" + deleteSanad + "'"
                    + ",EditSanad=N'" + editSanad + "'"
                    + " where CodeShakhs=N'" + int.Parse(Txt_CodeShakhs_Dastresi.Text) + "' ", conMedia);
                    // The name is bound the same way as in the insert, so whatever is in
                    // Txt_NameShakhs_Dastresi replaces the stored name on each save.
                    commandUpdate.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs_Dastresi.Text ?? string.Empty);
                    commandUpdate.ExecuteNonQuery();
                    conMedia.Close();
                    // Same confirmation text as the insert branch, so the message does not show
                    // whether a row was added or changed.
                    MessageBox.Show(@"سطح دسترسی برای کاربر مورد نظر ثبت گردید");
                }

                
            }
            catch
            {
                // Any exception from parsing, connecting, counting or writing ends here. The
                // exception object is discarded, so this generic text is the only trace of the
                // failure.
                conMedia.Close();
                MessageBox.Show(@"مشکلی در ثبت اطلاعات بوجود امده");
            }
        }
    }

}
