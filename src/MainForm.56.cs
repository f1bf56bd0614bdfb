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
                // 0. The letters carry no meaning of their own. A variable is tied to a column
                // only by its position in the INSERT value list and by its pairing in the UPDATE
                // SET list. A new permission therefore needs a variable, a checkbox test, an
                // INSERT column with its value at the same index, and an UPDATE assignment.
                int A = 0;
                int B = 0;
                int C = 0;
                int D = 0;
                int E = 0;
                int F = 0;
                int FF = 0;
                int G = 0;
                int H = 0;
                int I = 0;
                int J = 0;
                int K = 0;
                int L = 0;
                int LL = 0;
                int M = 0;
                int N = 0;
                int O = 0;
                int P = 0;
                int Q = 0;
                int QQ = 0;
                int R = 0;
                int S = 0;
                int T = 0;
                int U = 0;
                int V = 0;
                int W = 0;
                int WW = 0;
                int X = 0;
                int Y = 0;
                int Z = 0;
                int XX = 0;
                int YY = 0;
                int ZZ = 0;
                int XXX = 0;
                int YYY = 0;
                int ZZZ = 0;
                int AA = 0;
                int BB = 0;
                int CC = 0;
                int DD = 0;
                int EE = 0;
                int FFF = 0;
                int GG = 0;
                int HH = 0;
                int II = 0;
                int JJ = 0;
                int KK = 0;
                int LLL = 0;
                int MM = 0;
                int NN = 0;
                int OO = 0;
                int PP = 0;
                int QQQ = 0;
                int RR = 0;
                int SS = 0;
                int TT = 0;
                int UU = 0;
                int VV = 0;
                int WWW = 0;
                int XXXX = 0;
                int YYYY = 0;
                int ZZZZ = 0;
                int AAA = 0;
                int BBB = 0;
                int CCC = 0;
                int DDD = 0;
                int EEE = 0;
                int FFFF = 0;
                int GGG = 0;
                int HHH = 0;
                int III = 0;
                int JJJ = 0;
                int KKK = 0;
                int LLLL = 0;
                int MMM = 0;
                int NNN = 0;
                int OOO = 0;
                int PPP = 0;
                int QQQQ = 0;
                int RRR = 0;
                int SSS = 0;
                int TTT = 0;
                int UUU = 0;
                int VVV = 0;
                int WWWW = 0;
                int XXXXX = 0;
                int YYYYY = 0;
                int ZZZZZ = 0;
                int AAAAA = 0;
                int BBBBB = 0;
                int CCCCC = 0;
                int DDDDD = 0;
                int EEEEE = 0;
                int FFFFF = 0;
                int GGGGG = 0;
                int HHHHH = 0;
                int IIIII = 0;
                int JJJJJ = 0;
                int KKKKK = 0;
                int LLLLL = 0;
                int MMMMM = 0;
                int NNNNN = 0;
                int OOOOO = 0;
                int PPPPP = 0;
                int QQQQQ = 0;
                int RRRRR = 0;
                int SSSSS = 0;
                int TTTTT = 0;
                int UUUUU = 0;
                int VVVVV = 0;
                int WWWWW = 0;
                int XXXXXX = 0;
                int YYYYYY = 0;
                int ZZZZZZ = 0;
                int AAAAAA = 0;
                // Each test copies one checkbox into one variable, setting it to 1 when ticked;
                // there is no else branch, so the initial 0 stands for unticked. For example, with
                // checkBox_FullDastresi ticked, A becomes 1 and the row gets DastresiKoli = N'1'.
                if (checkBox_FullDastresi.Checked == true)
                {
                    A = 1;
                }
                if (checkBox_modiriat.Checked == true)
                {
                    B = 1;
                }
                if (checkBox_edari.Checked == true)
                {
                    C = 1;
                }
                if (checkBox_ashkhas.Checked == true)
                {
                    D = 1;
                }
                if (checkBox_bedehkarantejari.Checked == true)
                {
                    E = 1;
                }
                if (checkBox_btadd.Checked == true)
                {
                    F = 1;
                }
                if (checkBox_btdelet.Checked == true)
                {
                    FF = 1;
                }
                if (checkBox_btedit.Checked == true)
                {
                    G = 1;
                }
                if (checkBox_btserch.Checked == true)
                {
                    H = 1;
                }
                if (checkBox_btgb.Checked == true)
                {
                    I = 1;
                }
                if (checkBox_btkhas.Checked == true)
                {
                    J = 1;
                }
                // K through P cover the BGT columns in the same order as the BT group: K to BGT, L
                // to BGTADD, LL to BGTDELET, M to BGTEDIT, N to BGTSERCH, O to BGTGOZARESH and P
                // to BGTKHAS.
                if (checkBox_bedehkarangheiretejari.Checked == true)
                {
                    K = 1;
                }
                if (checkBox_bgtadd.Checked == true)
                {
                    L = 1;
                }
                if (checkBox_bgtdelet.Checked == true)
                {
                    LL = 1;
                }
                if (checkBox_bgtedit.Checked == true)
                {
                    M = 1;
                }
                if (checkBox_bgtserch.Checked == true)
                {
                    N = 1;
                }
                if (checkBox_bgtgb.Checked == true)
                {
                    O = 1;
                }
                if (checkBox_bgtkhas.Checked == true)
                {
                    P = 1;
                }
                // Q through V fill the BEST group: Q to BEST, QQ to BESTADD, R to BESTDELET, S to
                // BESTEDIT, T to BESTSERCH, U to BESTGOZARESH and V to BESTKHAS.
                if (checkBox_bestankarantejari.Checked == true)
                {
                    Q = 1;
                }
                if (checkBox_bestadd.Checked == true)
                {
                    QQ = 1;
                }
                if (checkBox_bestdelet.Checked == true)
                {
                    R = 1;
                }
                if (checkBox_bestedit.Checked == true)
                {
                    S = 1;
                }
                if (checkBox_bestserch.Checked == true)
                {
                    T = 1;
                }
                if (checkBox_bestgb.Checked == true)
                {
                    U = 1;
                }
                if (checkBox_bestkhas.Checked == true)
                {
                    V = 1;
                }
                // In the BESGT group the letters leave alphabetical order: Z comes from
                // checkBox_besgtedit and Y from checkBox_besgtserch. Both SQL statements list
                // BESGTSERCH before BESGTEDIT, with Y before Z, so edit still goes to edit and
                // search to search. Swapping the letters on only one side would cross the two
                // permissions.
                if (checkBox_bestankarangheiretejari.Checked == true)
                {
                    W = 1;
                }
                if (checkBox_besgtadd.Checked == true)
                {
                    WW = 1;
                }
                if (checkBox_besgtdelet.Checked == true)
                {
                    X = 1;
                }
                if (checkBox_besgtedit.Checked == true)
                {
                    Z = 1;
                }
                if (checkBox_besgtserch.Checked == true)
                {
                    Y = 1;
                }
                if (checkBox_bestgtgb.Checked == true)
                {
                    XX = 1;
                }
                if (checkBox_bestkhas.Checked == true)
                {
                    YY = 1;
                }
                // ZZ, XXX, YYY, ZZZ, AA, BB and CC go to PER, PERADD, PERDELET, PEREDIT, PERSERCH,
                // PERGOZARESH and PERKHAS, in that order.
                if (checkBox_personel.Checked == true)
                {
                    ZZ = 1;
                }
                if (checkBox_peradd.Checked == true)
                {
                    XXX = 1;
                }
                if (checkBox_perdelet.Checked == true)
                {
                    YYY = 1;
                }
                if (checkBox_peredit.Checked == true)
                {
                    ZZZ = 1;
                }
                if (checkBox_perserch.Checked == true)
                {
                    AA = 1;
                }
                if (checkBox_pergb.Checked == true)
                {
                    BB = 1;
                }
                if (checkBox_perkhas.Checked == true)
                {
                    CC = 1;
                }
                // DD through KK feed Hesabdari, Sarfahlha, GozareshSarfaslha, TahdidHesab, Asnad,
                // AsnadDaryaftani, AsnadPardakhtani and AsnadDarjaryaneVosool. MM then goes to
                // Poshtibani, NN to Tarazha and OO to Gozareshat.
                if (checkBox_hesabdari.Checked == true)
                {
                    DD = 1;
                }
                if (checkBox_sarfaslhesab.Checked == true)
                {
                    EE = 1;
                }
                if (checkBox_gdsarfaslha.Checked == true)
                {
                    FFF = 1;
                }
                if (checkBox_Tahdid.Checked == true)
                {
                    GG = 1;
                }
                if (checkBox_asnad.Checked == true)
                {
                    HH = 1;
                }
                if (checkBox_asnaddaryafti.Checked == true)
                {
                    II = 1;
                }
                if (checkBox_asnadpardakhtani.Checked == true)
                {
                    JJ = 1;
                }
                if (checkBox_asnaddarjaryanevosool.Checked == true)
                {
                    KK = 1;
                }
                if (checkBox_poshtibani.Checked == true)
                {
                    MM = 1;
                }
                if (checkBox_taraz.Checked == true)
                {
                    NN = 1;
                }
                if (checkBox_gozareshasnad.Checked == true)
                {
                    OO = 1;
                }
                // From here on, checkbox names and column names often differ; for example
                // checkBox_LFF sets VV, which is written to ListFF. When matching a box to a
                // column, follow the variable through both statements rather than the names.
                if (checkBox_kharidvaforoosh.Checked == true)
                {
                    PP = 1;
                }
                if (checkBox_charchoob.Checked == true)
                {
                    QQQ = 1;
                }
                if (checkBox_factorha.Checked == true)
                {
                    RR = 1;
                }
                if (checkBox_pishfactor.Checked == true)
                {
                    SS = 1;
                }
                if (checkBox_havaletajmiee.Checked == true)
                {
                    TT = 1;
                }
                if (checkBox_factorforoosh.Checked == true)
                {
                    UU = 1;
                }
                if (checkBox_LFF.Checked == true)
                {
                    VV = 1;
                }
                // Examples of differing names: checkBox_GKFBAM sets WWW for GKBM, checkBox_GDBATVM
                // sets YYYY for GDBTM, and checkBox_GDFGK sets ZZZZ, which is written to GDBGK.
                if (checkBox_GKFBAM.Checked == true)
                {
                    WWW = 1;
                }
                if (checkBox_GDBAM.Checked == true)
                {
                    XXXX = 1;
                }
                if (checkBox_GDBATVM.Checked == true)
                {
                    YYYY = 1;
                }
                if (checkBox_GDFGK.Checked == true)
                {
                    ZZZZ = 1;
                }
                if (checkBox_GDFK.Checked == true)
                {
                    AAA = 1;
                }
                if (checkBox_GFV.Checked == true)
                {
                    BBB = 1;
                }
                if (checkBox_GDFVBAMM.Checked == true)
                {
                    CCC = 1;
                }
                if (checkBox_GDFBAVM.Checked == true)
                {
                    DDD = 1;
                }
                if (checkBox_GDVBAGK.Checked == true)
                {
                    EEE = 1;
                }
                if (checkBox_GDVBAK.Checked == true)
                {
                    FFFF = 1;
                }
                if (checkBox_GGK.Checked == true)
                {
                    GGG = 1;
                }
                if (checkBox_GKHAS.Checked == true)
                {
                    HHH = 1;
                }
                if (checkBox_GSOODDEHI.Checked == true)
                {
                    III = 1;
                }
                if (checkBox_FACTORKHARID.Checked == true)
                {
                    JJJ = 1;
                }
                if (checkBox_VTDFKH.Checked == true)
                {
                    KKK = 1;
                }
                if (checkBox_LFKH.Checked == true)
                {
                    LLLL = 1;
                }
                if (checkBox_GDKH.Checked == true)
                {
                    MMM = 1;
                }
                if (checkBox_FBF.Checked == true)
                {
                    NNN = 1;
                }
                if (checkBox_GFBF.Checked == true)
                {
                    OOO = 1;
                }
                if (checkBox_FBKH.Checked == true)
                {
                    PPP = 1;
                }
                if (checkBox_GFBKH.Checked == true)
                {
                    QQQQ = 1;
                }
                // checkBox_HA sets RRR, which is stored in HAVALEANBAR. The following HTF, GHTF,
                // HKHKAA and GHKHKAA boxes map to the columns of the same name through SSS, TTT,
                // UUU and VVV.
                if (checkBox_HA.Checked == true)
                {
                    RRR = 1;
                }
                if (checkBox_HTF.Checked == true)
                {
                    SSS = 1;
                }
                if (checkBox_GHTF.Checked == true)
                {
                    TTT = 1;
                }
                if (checkBox_HKHKAA.Checked == true)
                {
                    UUU = 1;
                }
                if (checkBox_GHKHKAA.Checked == true)
                {
                    VVV = 1;
                }
                if (checkBox_SIASATFOROOSH.Checked == true)
                {
                    WWWW = 1;
                }
                // XXXXX, YYYYY and ZZZZZ are written to VIZITRHA, TVIZITOR and MVIZITOR, and AAAAA
                // to BMV.
                if (checkBox_VIZITORHA.Checked == true)
                {
                    XXXXX = 1;
                }
                if (checkBox_TV.Checked == true)
                {
                    YYYYY = 1;
                }
                if (checkBox_MV.Checked == true)
                {
                    ZZZZZ = 1;
                }
                if (checkBox_BMV.Checked == true)
                {
                    AAAAA = 1;
                }
                // checkBox_SKH sets BBBBB for SEFAESHKHARID, and checkBox_HF sets CCCCC for
                // HESABDARIFOROOSH. DDDDD through HHHHH then go to DARYAFT, PARDAKHT, KHAZANE,
                // TOLID and PAKHSH.
                if (checkBox_SKH.Checked == true)
                {
                    BBBBB = 1;
                }
                if (checkBox_HF.Checked == true)
                {
                    CCCCC = 1;
                }
                if (checkBox_DARYAFT.Checked == true)
                {
                    DDDDD = 1;
                }
                if (checkBox_PARAKHT.Checked == true)
                {
                    EEEEE = 1;
                }
                if (checkBox_KHAZANE.Checked == true)
                {
                    FFFFF = 1;
                }
                if (checkBox_TOLID.Checked == true)
                {
                    GGGGG = 1;
                }
                if (checkBox_PAKHSH.Checked == true)
                {
                    HHHHH = 1;
                }
                // checkBox_TMP sets IIIII for TMASOOLPAKHSH, checkBox_LP sets JJJJJ for
                // LISTPAKHSH, and checkBox_GLP sets KKKKK for GLP.
                if (checkBox_TMP.Checked == true)
                {
                    IIIII = 1;
                }
                if (checkBox_LP.Checked == true)
                {
                    JJJJJ = 1;
                }
                if (checkBox_GLP.Checked == true)
                {
                    KKKKK = 1;
                }
                if (checkBox_ANBAR.Checked == true)
                {
                    LLLLL = 1;
                }
                if (checkBox_VAHEDHA.Checked == true)
                {
                    MMMMM = 1;
                }
                if (checkBox_ANBARHA.Checked == true)
                {
                    NNNNN = 1;
                }
                // checkBox_GK, TK, KK and TVM set OOOOO, PPPPP, QQQQQ and RRRRR, which land in
                // GROOHKALAI, TARIFKALA, KARTEXKALA and TABDILVAHED.
                if (checkBox_GK.Checked == true)
                {
                    OOOOO = 1;
                }
                if (checkBox_TK.Checked == true)
                {
                    PPPPP = 1;
                }
                if (checkBox_KK.Checked == true)
                {
                    QQQQQ = 1;
                }
                if (checkBox_TVM.Checked == true)
                {
                    RRRRR = 1;
                }
                if (checkBox_RESIDHA.Checked == true)
                {
                    SSSSS = 1;
                }
                // checkBox_GRKBA sets TTTTT for GOZARESHRESIDHA, and checkBox_HAVALEHA sets UUUUU
                // for the HAVALE column.
                if (checkBox_GRKBA.Checked == true)
                {
                    TTTTT = 1;
                }
                if (checkBox_HAVALEHA.Checked == true)
                {
                    UUUUU = 1;
                }
                if (checkBox_GHKHK.Checked == true)
                {
                    VVVVV = 1;
                }
                if (checkBox_AMVAL.Checked == true)
                {
                    WWWWW = 1;
                }
                // checkBox_peygham sets XXXXXX and checkBox_hoghoogh sets YYYYYY. Both statements
                // write hoghoogh before peygham, taking YYYYYY and then XXXXXX, so the values
                // reach the matching columns despite the reversed letters.
                if (checkBox_peygham.Checked == true)
                {
                    XXXXXX = 1;
                }
                if (checkBox_hoghoogh.Checked == true)
                {
                    YYYYYY = 1;
                }
                // ZZZZZZ and AAAAAA supply the DeleteSanad and EditSanad values near the end of
                // the INSERT value list.
                if (checkBox_Deletsanad.Checked == true)
                {
                    ZZZZZZ = 1;
                }
                if (checkBox_EditSanad.Checked == true)
                {
                    AAAAAA = 1;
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
                    + "',@NameShakhs,N'" + A + "',N'" + B + "',N'" + C + "',"
                    + "N'" + D + "',N'" + E + "',N'" + F + "',N'" + FF + "',N'" + G + "',N'" + H + "',N'" + I + "',N'" + J + "',"
                    + "N'" + K + "',N'" + L + "',N'" + LL + "',N'" + M + "',N'" + N + "',N'" + O + "',"
                    + "N'" + P + "',N'" + Q + "',N'" + QQ + "',N'" + R + "',N'" + S + "',N'" + T + "',"
                    + "N'" + U + "',N'" + V + "',N'" + W + "',N'" + WW + "',N'" + X + "',N'" + Y + "',"
                    + "N'" + Z + "',N'" + XX + "',N'" + YY + "',N'" + ZZ + "',N'" + XXX + "',N'" + YYY + "',"
                    + "N'" + ZZZ + "',N'" + AA + "',N'" + BB + "',N'" + CC + "',N'" + DD + "',N'" + EE + "',"
                    + "N'" + FFF + "',N'" + GG + "',N'" + HH + "',N'" + II + "',N'" + JJ + "',N'" + KK + "',N'" + LLL + "',"
                    + "N'" + MM + "',N'" + NN + "',N'" + OO + "',N'" + PP + "',N'" + QQQ + "',N'" + RR + "',"
                    + "N'" + SS + "',N'" + TT + "',N'" + UU + "',N'" + VV + "',N'" + WWW + "',N'" + XXXX + "',"
                    + "N'" + YYYY + "',N'" + ZZZZ + "',N'" + AAA + "',N'" + BBB + "',N'" + CCC + "',N'" + DDD + "',"
                    + "N'" + EEE + "',N'" + FFFF + "',N'" + GGG + "',N'" + HHH + "',N'" + III + "',N'" + JJJ + "',"
                    + "N'" + KKK + "',N'" + LLLL + "',N'" + MMM + "',N'" + NNN + "',N'" + OOO + "',N'" + PPP + "',"
                    + "N'" + QQQQ + "',N'" + RRR + "',N'" + SSS + "',N'" + TTT + "',N'" + UUU + "',N'" + VVV + "',"
                    + "N'" + WWWW + "',N'" + XXXXX + "',N'" + YYYYY + "',N'" + ZZZZZ + "',N'" + AAAAA + "',N'" + BBBBB + "',"
                    + "N'" + CCCCC + "',N'" + DDDDD + "',N'" + EEEEE + "',N'" + FFFFF + "',N'" + GGGGG + "',N'" + HHHHH + "',"
                    + "N'" + IIIII + "',N'" + JJJJJ + "',N'" + KKKKK + "',N'" + LLLLL + "',N'" + MMMMM + "',"
                    + "N'" + NNNNN + "',N'" + OOOOO + "',N'" + PPPPP + "',N'" + QQQQQ + "',N'" + RRRRR + "',"
                    + "N'" + SSSSS + "',N'" + TTTTT + "',N'" + UUUUU + "',N'" + VVVVV + "',N'" + WWWWW + "',"
                   + "N'" + YYYYYY + "',N'" + XXXXXX + "',N'0',N'0',N'0',N'0',N'0',N'0',N'" + ZZZZZZ + "',N'" + AAAAAA + "',1)", conMedia);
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
                    + ",DastresiKoli=N'" + A + "'"
                    + ",Modiriat=N'" + B + "'"
                    + ",Edari=N'" + C + "'"
                    + ",Ashkhas=N'" + D + "'"
                    + ",BT=N'" + E + "'"
                    + ",BTADD=N'" + F + "'"
                    + ",BTDELET=N'" + FF + "'"
                    + ",BTEDIT=N'" + G + "'"
                    + ",BTSERCH=N'" + H + "'"
                    + ",BTGOZARESH=N'" + I + "'"
                    + ",BTKHAS=N'" + J + "'"
                    + ",BGT=N'" + K + "'"
                    + ",BGTADD=N'" + L + "'"
                    + ",BGTDELET=N'" + LL + "'"
                    + ",BGTEDIT=N'" + M + "'"
                    + ",BGTSERCH=N'" + N + "'"
                    + ",BGTGOZARESH=N'" + O + "'"
                    + ",BGTKHAS=N'" + P + "'"
                    + ",BEST=N'" + Q + "'"
                    + ",BESTADD=N'" + QQ + "'"
                    + ",BESTDELET=N'" + R + "'"
                    + ",BESTEDIT=N'" + S + "'"
                    + ",BESTSERCH=N'" + T + "'"
                    + ",BESTGOZARESH=N'" + U + "'"
                    + ",BESTKHAS=N'" + V + "'"
                    + ",BESGT=N'" + W + "'"
                    + ",BESGTADD=N'" + WW + "'"
                    + ",BESGTDELET=N'" + X + "'"
                    + ",BESGTSERCH=N'" + Y + "'"
                    + ",BESGTEDIT=N'" + Z + "'"
                    + ",BESGTGOZARESH=N'" + XX + "'"
                    + ",BESGTKHAS=N'" + YY + "'"
                    + ",PER=N'" + ZZ + "'"
                    + ",PERADD=N'" + XXX + "'"
                    + ",PERDELET=N'" + YYY + "'"
                    + ",PEREDIT=N'" + ZZZ + "'"
                    + ",PERSERCH=N'" + AA + "'"
                    + ",PERGOZARESH=N'" + BB + "'"
                    + ",PERKHAS=N'" + CC + "'"
                    + ",Hesabdari=N'" + DD + "'"
                    + ",Sarfahlha=N'" + EE + "'"
                    + ",GozareshSarfaslha=N'" + FFF + "'"
                    + ",TahdidHesab=N'" + GG + "'"
                    + ",Asnad=N'" + HH + "'"
                    + ",AsnadDaryaftani=N'" + II + "'"
                    + ",AsnadPardakhtani=N'" + JJ + "'"
                    + ",AsnadDarjaryaneVosool=N'" + KK + "'"
                    + ",Serch=N'" + LLL + "'"
                    + ",Poshtibani=N'" + MM + "'"
                    + ",Tarazha=N'" + NN + "'"
                    + ",Gozareshat=N'" + OO + "'"
                    + ",KHARIDVAFOROOSH=N'" + PP + "'"
                    + ",CharchobForoosh=N'" + QQQ + "'"
                    + ",Factorha=N'" + RR + "'"
                    + ",PishFactor=N'" + SS + "'"
                    + ",HavaleTajmiePishFactor=N'" + TT + "'"
                    + ",FactorForoosh=N'" + UU + "'"
                    + ",ListFF=N'" + VV + "'"
                    + ",GKBM=N'" + WWW + "'"
                    + ",GDBM=N'" + XXXX + "'"
                    + ",GDBTM=N'" + YYYY + "'"
                    + ",GDBGK=N'" + ZZZZ + "'"
                    + ",GDFK=N'" + AAA + "'"
                    + ",GFV=N'" + BBB + "'"
                    + ",GDFVBMM=N'" + CCC + "'"
                    + ",GDFBVM=N'" + DDD + "'"
                    + ",GDVBGK=N'" + EEE + "'"
                    + ",GDVBK=N'" + FFFF + "'"
                    + ",GGK=N'" + GGG + "'"
                    + ",GKHAS=N'" + HHH + "'"
                    + ",GSOODDEHI=N'" + III + "'"
                    + ",FACTORKHARID=N'" + JJJ + "'"
                    + ",VTDFKH=N'" + KKK + "'"
                    + ",LFKH=N'" + LLLL + "'"
                    + ",GDKH=N'" + MMM + "'"
                    + ",FBF=N'" + NNN + "'"
                    + ",GFBF=N'" + OOO + "'"
                    + ",FBKH=N'" + PPP + "'"
                    + ",GFBKH=N'" + QQQQ + "'"
                    + ",HAVALEANBAR=N'" + RRR + "'"
                    + ",HTF=N'" + SSS + "'"
                    + ",GHTF=N'" + TTT + "'"
                    + ",HKHKAA=N'" + UUU + "'"
                    + ",GHKHKAA=N'" + VVV + "'"
                    + ",SIASATFOROOSH=N'" + WWWW + "'"
                    + ",VIZITRHA=N'" + XXXXX + "'"
                    + ",TVIZITOR=N'" + YYYYY + "'"
                    + ",MVIZITOR=N'" + ZZZZZ + "'"
                    + ",BMV=N'" + AAAAA + "'"
                    + ",SEFAESHKHARID=N'" + BBBBB + "'"
                    + ",HESABDARIFOROOSH=N'" + CCCCC + "'"
                    + ",DARYAFT=N'" + DDDDD + "'"
                    + ",PARDAKHT=N'" + EEEEE + "'"
                    + ",KHAZANE=N'" + FFFFF + "'"
                    + ",TOLID=N'" + GGGGG + "'"
                    + ",PAKHSH=N'" + HHHHH + "'"
                    + ",TMASOOLPAKHSH=N'" + IIIII + "'"
                    + ",LISTPAKHSH=N'" + JJJJJ + "'"
                    + ",GLP=N'" + KKKKK + "'"
                    + ",ANBAR=N'" + LLLLL + "'"
                    + ",VAHEDHA=N'" + MMMMM + "'"
                    + ",ANBARHA=N'" + NNNNN + "'"
                    + ",GROOHKALAI=N'" + OOOOO + "'"
                    + ",TARIFKALA=N'" + PPPPP + "'"
                    + ",KARTEXKALA=N'" + QQQQQ + "'"
                    + ",TABDILVAHED=N'" + RRRRR + "'"
                    + ",RESIDHA=N'" + SSSSS + "'"
                    + ",GOZARESHRESIDHA=N'" + TTTTT + "'"
                    + ",HAVALE=N'" + UUUUU + "'"
                    + ",GHKHK=N'" + VVVVV + "'"
                    + ",AMVAL=N'" + WWWWW + "'"
                    + ",hoghoogh=N'" + YYYYYY + "'"
                    + ",peygham=N'" + XXXXXX + "'"
                    + ",NCHMSAFR=N'0',NCHMPAFR=N'0',NFFVTAFR=N'0',NFKHZPAFR=N'0',NFFAMTAGA=N'0'"
                    + ",DeleteSanad=N'" + ZZZZZZ + "'"
                    + ",EditSanad=N'" + AAAAAA + "'"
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
