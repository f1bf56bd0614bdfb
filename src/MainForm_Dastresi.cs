/*
 * Fills the user-rights screen for one user code. On every change to the code box, the handler
 * first clears every permission checkbox. It then opens one SQL Server connection to read the
 * person's name from Table_User_Login, and a second connection to read that person's row of
 * numeric flags from Tbl_Sath_Dastresi. Both lookups pick the server and credentials the same way,
 * from the form's NoeKarbar value. Each flag is taken by column position, parsed as an integer and
 * mapped to one checkbox: 1 ticks it and 0 clears it. Each lookup has its own try block, so a
 * failure stops that lookup; the name lookup then shows the dash, and the permission lookup leaves
 * the screen as far as it had got.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
namespace WELSATRA
{
    public partial class MainForm
    {
        /// <summary>
        /// Runs on each change of Txt_CodeShakhs_Dastresi, so typing the code 125 one key at a time
        /// runs three full lookups, for 1, 12 and 125. The name lookup and the permission lookup
        /// are independent, and the second always runs even when the first throws. The handler
        /// returns nothing; its whole result is the state it leaves in Txt_NameShakhs_Dastresi and
        /// the checkboxes.
        /// </summary>
        private void Txt_CodeShakhs_Dastresi_TextChanged_1(object sender, EventArgs e)
        {

            // Clearing every box before any database work means a code with no matching row, text
            // that is not a number, or a connection that fails all end with an unticked screen.
            // Without this step, the ticks of the previously shown user would stay visible,
            // because the lookups below only ever change boxes for rows they actually read.
            checkBox_modiriat.Checked = false;
            checkBox_edari.Checked = false;
            checkBox_ashkhas.Checked = false;
            checkBox_bedehkarantejari.Checked = false;
            checkBox_btadd.Checked = false;
            checkBox_btdelet.Checked = false;
            checkBox_btedit.Checked = false;
            checkBox_btserch.Checked = false;
            checkBox_btgb.Checked = false;
            checkBox_btkhas.Checked = false;
            checkBox_bedehkarangheiretejari.Checked = false;
            checkBox_bgtadd.Checked = false;
            checkBox_bgtdelet.Checked = false;
            checkBox_bgtedit.Checked = false;
            checkBox_bgtserch.Checked = false;
            checkBox_bgtgb.Checked = false;
            checkBox_bgtkhas.Checked = false;
            checkBox_bestankarantejari.Checked = false;
            checkBox_bestadd.Checked = false;
            checkBox_bestdelet.Checked = false;
            checkBox_bestedit.Checked = false;
            checkBox_bestserch.Checked = false;
            checkBox_bestgb.Checked = false;
            checkBox_bestkhas.Checked = false;
            checkBox_bestankarangheiretejari.Checked = false;
            checkBox_besgtadd.Checked = false;
            checkBox_besgtdelet.Checked = false;
            checkBox_besgtedit.Checked = false;
            checkBox_besgtserch.Checked = false;
            checkBox_bestgtgb.Checked = false;
            checkBox_besgtkhas.Checked = false;
            // The reset runs through the same groups, in the same order, that the flag mapping
            // uses below: the four account groups, then personnel, accounting, documents, purchase
            // and sales, warehouse, and the remaining single boxes. A checkbox added to the screen
            // needs a line here as well as its two mapping branches, or it would keep a stale tick
            // when the user changes.
            checkBox_personel.Checked = false;
            checkBox_peradd.Checked = false;
            checkBox_perdelet.Checked = false;
            checkBox_peredit.Checked = false;
            checkBox_perserch.Checked = false;
            checkBox_pergb.Checked = false;
            checkBox_perkhas.Checked = false;
            checkBox_hesabdari.Checked = false;
            checkBox_sarfaslhesab.Checked = false;
            checkBox_gdsarfaslha.Checked = false;
            checkBox_Tahdid.Checked = false;
            checkBox_asnad.Checked = false;
            checkBox_asnaddaryafti.Checked = false;
            checkBox_asnadpardakhtani.Checked = false;
            checkBox_asnaddarjaryanevosool.Checked = false;
            checkBox_poshtibani.Checked = false;
            checkBox_taraz.Checked = false;
            checkBox_gozareshasnad.Checked = false;
            // From here the sales and purchase boxes are reset, including the short-named boxes
            // such as checkBox_LFF and checkBox_GKFBAM. Their names do not always match the column
            // names used in the mapping below, so the pairs have to be kept together by hand.
            checkBox_kharidvaforoosh.Checked = false;
            checkBox_charchoob.Checked = false;
            checkBox_factorha.Checked = false;
            checkBox_pishfactor.Checked = false;
            checkBox_havaletajmiee.Checked = false;
            checkBox_factorforoosh.Checked = false;
            checkBox_LFF.Checked = false;
            checkBox_GKFBAM.Checked = false;
            checkBox_GDBAM.Checked = false;
            checkBox_GDBATVM.Checked = false;
            checkBox_GDFGK.Checked = false;
            checkBox_GDFK.Checked = false;
            checkBox_GFV.Checked = false;
            checkBox_GDFVBAMM.Checked = false;
            checkBox_GDFBAVM.Checked = false;
            checkBox_GDVBAGK.Checked = false;
            checkBox_GDVBAK.Checked = false;
            checkBox_GGK.Checked = false;
            checkBox_GKHAS.Checked = false;
            checkBox_GSOODDEHI.Checked = false;
            checkBox_FACTORKHARID.Checked = false;
            checkBox_VTDFKH.Checked = false;
            checkBox_LFKH.Checked = false;
            checkBox_GDKH.Checked = false;
            checkBox_FBF.Checked = false;
            checkBox_GFBF.Checked = false;
            checkBox_FBKH.Checked = false;
            checkBox_GFBKH.Checked = false;
            checkBox_HA.Checked = false;
            checkBox_HTF.Checked = false;
            checkBox_GHTF.Checked = false;
            checkBox_HKHKAA.Checked = false;
            checkBox_GHKHKAA.Checked = false;
            checkBox_SIASATFOROOSH.Checked = false;
            checkBox_VIZITORHA.Checked = false;
            checkBox_TV.Checked = false;
            checkBox_MV.Checked = false;
            checkBox_BMV.Checked = false;
            checkBox_SKH.Checked = false;
            checkBox_HF.Checked = false;
            checkBox_DARYAFT.Checked = false;
            checkBox_PARAKHT.Checked = false;
            checkBox_KHAZANE.Checked = false;
            checkBox_TOLID.Checked = false;
            checkBox_PAKHSH.Checked = false;
            checkBox_TMP.Checked = false;
            checkBox_LP.Checked = false;
            checkBox_GLP.Checked = false;
            // The warehouse boxes are reset from here, through to checkBox_AMVAL. Like every line
            // in this block, the reset is unconditional and runs before the connection is opened,
            // so it costs nothing even when the code box holds text that cannot be parsed.
            checkBox_ANBAR.Checked = false;
            checkBox_VAHEDHA.Checked = false;
            checkBox_ANBARHA.Checked = false;
            checkBox_GK.Checked = false;
            checkBox_TK.Checked = false;
            checkBox_KK.Checked = false;
            checkBox_TVM.Checked = false;
            checkBox_RESIDHA.Checked = false;
            checkBox_GRKBA.Checked = false;
            checkBox_HAVALEHA.Checked = false;
            checkBox_GHKHK.Checked = false;
            checkBox_AMVAL.Checked = false;
            checkBox_peygham.Checked = false;
            checkBox_hoghoogh.Checked = false;
            // The two document action boxes are the last boxes cleared, and they are also the last
            // pair handled in both mapping regions below.
            checkBox_Deletsanad.Checked = false;
            checkBox_EditSanad.Checked = false;
            // Everything in this block is skipped from the first exception on, and the catch
            // hides that exception. A non-numeric code, a server that cannot be reached or a
            // failed query therefore leaves the dash in the name box. Control then goes on to the
            // permission lookup, which parses the same text again.
            SqlConnection cn = null;
            try
            {
                // An empty code box is turned into the code 0 before any parsing. Without this,
                // clearing the box would make int.Parse throw on the empty string in both lookups.
                if (Txt_CodeShakhs_Dastresi.Text == "")
                {
                    // The dash marks that no user is selected. If no row with ID 0 exists, the
                    // query below returns nothing and the dash stays in the name box.
                    Txt_NameShakhs_Dastresi.Text = "-";
                    // Writing "0" back into the code box gives both int.Parse calls below a valid
                    // number. The operator then sees 0 in the box in place of the empty text they
                    // left.
                    Txt_CodeShakhs_Dastresi.Text = "0";
                }
                // One connection variable is used for the name lookup. Exactly one of the two
                // branches below assigns the real connection, because they test NoeKarbar == "1"
                // and its negation.
                cn = new SqlConnection();


                // Any NoeKarbar value other than the string "1" uses the ordinary SERVER, BANK,
                // USER and PASSWORD members. This includes null, "0" and "2", since the comparison
                // is an exact string match.
                if (NoeKarbar != "1")
                {


                    // The connection string is built by plain concatenation of the four form
                    // members, using SQL Server authentication with a user ID and password. The
                    // values are inserted exactly as stored.
                    cn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK +
                        ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }


                // NoeKarbar equal to "1" switches to the MANAGE* server, database and credentials.
                // The permission lookup below repeats the same choice, so both lookups always read
                // from the same database.
                if (NoeKarbar == "1")
                {


                    cn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK +
                           ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                // Opening fails with a SqlException when the server, database or login is wrong.
                // The catch below absorbs that exception, and the name box shows the dash.
                cn.Open();


                // The code is parsed and then turned back into text, so "007" queries ID ='7' and
                // " 12 " queries ID ='12'. Text with letters, such as "12a", throws
                // FormatException. A value beyond int range, such as "3000000000", throws
                // OverflowException. Either exception skips the rest of this block.
                SqlCommand cmd = new SqlCommand("Select NameShakhs From Table_User_Login where ID ='" + int.Parse(Txt_CodeShakhs_Dastresi.Text) + "'", cn);
                IDataReader rdr = cmd.ExecuteReader();

                // Each row found overwrites the name box, so if several rows share the ID, the
                // last one returned wins. With no rows the loop body never runs, and the box keeps
                // whatever it showed before: the dash for an empty code, or the previous user's
                // name otherwise.
                while (rdr.Read())
                {

                    // Column 0 is NameShakhs, the only column selected. A database NULL becomes an
                    // empty string through ToString, which blanks the name box rather than
                    // throwing.
                    Txt_NameShakhs_Dastresi.Text = (rdr[0].ToString());
                }

                // The connection is closed only after the reader has been fully read. With
                // ADO.NET's default pooling, Close hands the physical connection back to the pool,
                // and the second block opens a fresh one.
                cn.Close();

            }
            catch
            {
                Txt_NameShakhs_Dastresi.Text = "-";
            }
            finally
            {
                if (cn != null) cn.Close();
            }
            // The permission lookup does not depend on the name lookup having succeeded. It reads
            // the code box again, which by now holds "0" if it was empty on entry.
            SqlConnection cn9 = null;
            try
            {
                // A separate connection is used for the permission lookup, chosen by exactly the
                // same NoeKarbar rule as above. If that rule changes, both copies must change
                // together, or the name and the flags could come from different databases.
                cn9 = new SqlConnection();


                // This branch is the ordinary, non-"1" case, using the same SERVER, BANK, USER and
                // PASSWORD members as the name lookup.
                if (NoeKarbar != "1")
                {


                    cn9 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK +
                        ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                // This branch is the "1" case, using the MANAGE* settings as before. The two
                // conditions are exact opposites, so cn9 is always reassigned exactly once.
                if (NoeKarbar == "1")
                {


                    cn9 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK +
                           ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                // A failure to open here skips the whole mapping. Because the checkboxes were
                // already cleared at the top, the screen then shows no rights at all.
                cn9.Open();


                // The position of each column in this SELECT list is the index used in the parsing
                // loop below. It returns 117 columns, numbered 0 to 116: NameShakhs-free, starting
                // with DastresiKoli at 0 and ending with EditSanad at 116. Inserting or reordering
                // a column shifts every index after it. The code is parsed and re-rendered as in
                // the name query, then compared as an N'' string literal against CodeShakhs.
                SqlCommand cmd9 = new SqlCommand("select DastresiKoli,Modiriat,Edari,Ashkhas,BT,BTADD,BTDELET,BTEDIT,BTSERCH,BTGOZARESH,BTKHAS,BGT,BGTADD,BGTDELET,BGTEDIT,BGTSERCH,BGTGOZARESH,BGTKHAS,BEST,BESTADD,BESTDELET,BESTEDIT,BESTSERCH,BESTGOZARESH,BESTKHAS,BESGT,BESGTADD,BESGTDELET,BESGTSERCH,BESGTEDIT,BESGTGOZARESH,BESGTKHAS,PER,PERADD,PERDELET,PEREDIT,PERSERCH,PERGOZARESH,PERKHAS,Hesabdari,Sarfahlha,GozareshSarfaslha,TahdidHesab,Asnad,AsnadDaryaftani,AsnadPardakhtani,AsnadDarjaryaneVosool,Serch,Poshtibani,Tarazha,Gozareshat,KHARIDVAFOROOSH,CharchobForoosh,Factorha,PishFactor,HavaleTajmiePishFactor,FactorForoosh,ListFF,GKBM,GDBM,GDBTM,GDBGK,GDFK,GFV,GDFVBMM,GDFBVM,GDVBGK,GDVBK,GGK,GKHAS,GSOODDEHI,FACTORKHARID,VTDFKH,LFKH,GDKH,FBF,GFBF,FBKH,GFBKH,HAVALEANBAR,HTF,GHTF,HKHKAA,GHKHKAA,SIASATFOROOSH,VIZITRHA,TVIZITOR,MVIZITOR,BMV,SEFAESHKHARID,HESABDARIFOROOSH,DARYAFT,PARDAKHT,KHAZANE,TOLID,PAKHSH,TMASOOLPAKHSH,LISTPAKHSH,GLP,ANBAR,VAHEDHA,ANBARHA,GROOHKALAI,TARIFKALA,KARTEXKALA,TABDILVAHED,RESIDHA,GOZARESHRESIDHA,HAVALE,GHKHK,AMVAL,hoghoogh,peygham,Chideman,LIFOANDFIFO,DeleteSanad,EditSanad from Tbl_Sath_Dastresi WHERE CodeShakhs=N'" + int.Parse(Txt_CodeShakhs_Dastresi.Text) + "'", cn9);
                // The reader stays open on cn9 for the whole mapping loop, and every checkbox
                // change happens while it is open.
                IDataReader rdr9 = cmd9.ExecuteReader();
                // Every flag local starts at 0. If the query returns no row, the loop below never
                // runs, none of these values is used, and the boxes keep the cleared state from
                // the top of the handler.
                int Modiriat = 0;
                int Edari = 0;
                int Ashkhas = 0;
                int BT = 0;
                int BTADD = 0;
                int BTDELET = 0;
                int BTEDIT = 0;
                int BTSERCH = 0;
                int BTGOZARESH = 0;
                int BTKHAS = 0;
                int BGT = 0;
                int BGTADD = 0;
                int BGTDELET = 0;
                int BGTEDIT = 0;
                int BGTSERCH = 0;
                int BGTGOZARESH = 0;
                int BGTKHAS = 0;
                int BEST = 0;
                int BESTADD = 0;
                int BESTDELET = 0;
                int BESTEDIT = 0;
                int BESTSERCH = 0;
                int BESTGOZARESH = 0;
                int BESTKHAS = 0;
                int BESGT = 0;
                int BESGTADD = 0;
                int BESGTDELET = 0;
                int BESGTSERCH = 0;
                int BESGTEDIT = 0;
                int BESGTGOZARESH = 0;
                int BESGTKHAS = 0;
                // The personnel group (PER and its action flags) follows the same pattern as the
                // four account groups above it: one menu flag and six action flags.
                int PER = 0;
                int PERADD = 0;
                int PERDELET = 0;
                int PEREDIT = 0;
                int PERSERCH = 0;
                int PERGOZARESH = 0;
                int PERKHAS = 0;
                // The accounting and document flags follow. They are single flags, not grouped
                // with add, delete, edit, search, report and special actions.
                int Hesabdari = 0;
                int Sarfahlha = 0;
                int GozareshSarfaslha = 0;
                int TahdidHesab = 0;
                int Asnad = 0;
                int AsnadDaryaftani = 0;
                int AsnadPardakhtani = 0;
                int AsnadDarjaryaneVosool = 0;
                int Serch = 0;
                int Poshtibani = 0;
                int Tarazha = 0;
                int Gozareshat = 0;
                // The purchase and sales flags start here. Their short names match the column
                // names in the SELECT, not the checkbox names they drive.
                int KHARIDVAFOROOSH = 0;
                int CharchobForoosh = 0;
                int Factorha = 0;
                int PishFactor = 0;
                int HavaleTajmiePishFactor = 0;
                int FactorForoosh = 0;
                int ListFF = 0;
                int GKBM = 0;
                int GDBM = 0;
                int GDBTM = 0;
                int GDBGK = 0;
                int GDFK = 0;
                int GFV = 0;
                int GDFVBMM = 0;
                int GDFBVM = 0;
                int GDVBGK = 0;
                int GDVBK = 0;
                int GGK = 0;
                int GKHAS = 0;
                int GSOODDEHI = 0;
                int FACTORKHARID = 0;
                int VTDFKH = 0;
                int LFKH = 0;
                int GDKH = 0;
                int FBF = 0;
                int GFBF = 0;
                int FBKH = 0;
                int GFBKH = 0;
                int HAVALEANBAR = 0;
                int HTF = 0;
                int GHTF = 0;
                int HKHKAA = 0;
                int GHKHKAA = 0;
                int SIASATFOROOSH = 0;
                int VIZITRHA = 0;
                int TVIZITOR = 0;
                int MVIZITOR = 0;
                int BMV = 0;
                int SEFAESHKHARID = 0;
                int HESABDARIFOROOSH = 0;
                int DARYAFT = 0;
                int PARDAKHT = 0;
                int KHAZANE = 0;
                int TOLID = 0;
                int PAKHSH = 0;
                int TMASOOLPAKHSH = 0;
                int LISTPAKHSH = 0;
                int GLP = 0;
                // The warehouse flags start at ANBAR and run to AMVAL. These are followed by the
                // salary, message and document-action flags.
                int ANBAR = 0;
                int VAHEDHA = 0;
                int ANBARHA = 0;
                int GROOHKALAI = 0;
                int TARIFKALA = 0;
                int KARTEXKALA = 0;
                int TABDILVAHED = 0;
                int RESIDHA = 0;
                int GOZARESHRESIDHA = 0;
                int HAVALE = 0;
                int GHKHK = 0;
                int AMVAL = 0;
                int hoghoogh = 0;
                int peygham = 0;
                int Deletesandad = 0;
                int Editsandad = 0;

                // One pass per returned row. Each pass first parses all its values, then ticks the
                // boxes for flags equal to 1, then clears the boxes for flags equal to 0. With
                // several rows for one code, the last row decides every box whose value is 0 or 1.
                while (rdr9.Read())
                {
                    // Each value goes through ToString and then int.Parse, so the column must
                    // render as an integer string. A database NULL becomes "", and a SqlDataReader
                    // bit column becomes "True" or "False"; both throw FormatException. All parses
                    // in a row come before any checkbox is touched, so a failing column leaves
                    // that row's boxes unchanged.
                    Modiriat = int.Parse(rdr9[1].ToString());
                    Edari = int.Parse(rdr9[2].ToString());
                    Ashkhas = int.Parse(rdr9[3].ToString());
                    BT = int.Parse(rdr9[4].ToString());
                    BTADD = int.Parse(rdr9[5].ToString());
                    BTDELET = int.Parse(rdr9[6].ToString());
                    BTEDIT = int.Parse(rdr9[7].ToString());
                    BTSERCH = int.Parse(rdr9[8].ToString());
                    BTGOZARESH = int.Parse(rdr9[9].ToString());
                    BTKHAS = int.Parse(rdr9[10].ToString());
                    // Indices 11 to 17 are the BGT group. Each group takes seven consecutive
                    // positions in this order: the menu flag, then ADD, DELET, EDIT, SERCH,
                    // GOZARESH and KHAS.
                    BGT = int.Parse(rdr9[11].ToString());
                    BGTADD = int.Parse(rdr9[12].ToString());
                    BGTDELET = int.Parse(rdr9[13].ToString());
                    BGTEDIT = int.Parse(rdr9[14].ToString());
                    BGTSERCH = int.Parse(rdr9[15].ToString());
                    BGTGOZARESH = int.Parse(rdr9[16].ToString());
                    BGTKHAS = int.Parse(rdr9[17].ToString());
                    BEST = int.Parse(rdr9[18].ToString());
                    BESTADD = int.Parse(rdr9[19].ToString());
                    BESTDELET = int.Parse(rdr9[20].ToString());
                    BESTEDIT = int.Parse(rdr9[21].ToString());
                    BESTSERCH = int.Parse(rdr9[22].ToString());
                    BESTGOZARESH = int.Parse(rdr9[23].ToString());
                    BESTKHAS = int.Parse(rdr9[24].ToString());
                    BESGT = int.Parse(rdr9[25].ToString());
                    BESGTADD = int.Parse(rdr9[26].ToString());
                    BESGTDELET = int.Parse(rdr9[27].ToString());
                    // For the BESGT group the SELECT lists BESGTSERCH before BESGTEDIT, unlike the
                    // other groups. That is why index 28 is SERCH and index 29 is EDIT here. The
                    // positions must follow the SELECT text, not the pattern of the neighbouring
                    // groups.
                    BESGTSERCH = int.Parse(rdr9[28].ToString());
                    BESGTEDIT = int.Parse(rdr9[29].ToString());
                    BESGTGOZARESH = int.Parse(rdr9[30].ToString());
                    BESGTKHAS = int.Parse(rdr9[31].ToString());
                    PER = int.Parse(rdr9[32].ToString());
                    PERADD = int.Parse(rdr9[33].ToString());
                    PERDELET = int.Parse(rdr9[34].ToString());
                    PEREDIT = int.Parse(rdr9[35].ToString());
                    PERSERCH = int.Parse(rdr9[36].ToString());
                    PERGOZARESH = int.Parse(rdr9[37].ToString());
                    PERKHAS = int.Parse(rdr9[38].ToString());
                    // Index 39 onward holds the accounting flags, which follow the seven-column
                    // personnel group that ends at index 38.
                    Hesabdari = int.Parse(rdr9[39].ToString());
                    Sarfahlha = int.Parse(rdr9[40].ToString());
                    GozareshSarfaslha = int.Parse(rdr9[41].ToString());
                    TahdidHesab = int.Parse(rdr9[42].ToString());
                    Asnad = int.Parse(rdr9[43].ToString());
                    AsnadDaryaftani = int.Parse(rdr9[44].ToString());
                    AsnadPardakhtani = int.Parse(rdr9[45].ToString());
                    AsnadDarjaryaneVosool = int.Parse(rdr9[46].ToString());
                    Serch = int.Parse(rdr9[47].ToString());
                    Poshtibani = int.Parse(rdr9[48].ToString());
                    Tarazha = int.Parse(rdr9[49].ToString());
                    Gozareshat = int.Parse(rdr9[50].ToString());
                    // Index 51 begins the purchase and sales block, which runs through
                    // HESABDARIFOROOSH at index 90.
                    KHARIDVAFOROOSH = int.Parse(rdr9[51].ToString());
                    CharchobForoosh = int.Parse(rdr9[52].ToString());
                    Factorha = int.Parse(rdr9[53].ToString());
                    PishFactor = int.Parse(rdr9[54].ToString());
                    HavaleTajmiePishFactor = int.Parse(rdr9[55].ToString());
                    FactorForoosh = int.Parse(rdr9[56].ToString());
                    ListFF = int.Parse(rdr9[57].ToString());
                    GKBM = int.Parse(rdr9[58].ToString());
                    GDBM = int.Parse(rdr9[59].ToString());
                    GDBTM = int.Parse(rdr9[60].ToString());
                    GDBGK = int.Parse(rdr9[61].ToString());
                    GDFK = int.Parse(rdr9[62].ToString());
                    GFV = int.Parse(rdr9[63].ToString());
                    GDFVBMM = int.Parse(rdr9[64].ToString());
                    GDFBVM = int.Parse(rdr9[65].ToString());
                    GDVBGK = int.Parse(rdr9[66].ToString());
                    GDVBK = int.Parse(rdr9[67].ToString());
                    GGK = int.Parse(rdr9[68].ToString());
                    GKHAS = int.Parse(rdr9[69].ToString());
                    GSOODDEHI = int.Parse(rdr9[70].ToString());
                    FACTORKHARID = int.Parse(rdr9[71].ToString());
                    VTDFKH = int.Parse(rdr9[72].ToString());
                    LFKH = int.Parse(rdr9[73].ToString());
                    GDKH = int.Parse(rdr9[74].ToString());
                    FBF = int.Parse(rdr9[75].ToString());
                    GFBF = int.Parse(rdr9[76].ToString());
                    FBKH = int.Parse(rdr9[77].ToString());
                    GFBKH = int.Parse(rdr9[78].ToString());
                    HAVALEANBAR = int.Parse(rdr9[79].ToString());
                    HTF = int.Parse(rdr9[80].ToString());
                    GHTF = int.Parse(rdr9[81].ToString());
                    HKHKAA = int.Parse(rdr9[82].ToString());
                    GHKHKAA = int.Parse(rdr9[83].ToString());
                    SIASATFOROOSH = int.Parse(rdr9[84].ToString());
                    VIZITRHA = int.Parse(rdr9[85].ToString());
                    TVIZITOR = int.Parse(rdr9[86].ToString());
                    MVIZITOR = int.Parse(rdr9[87].ToString());
                    BMV = int.Parse(rdr9[88].ToString());
                    SEFAESHKHARID = int.Parse(rdr9[89].ToString());
                    HESABDARIFOROOSH = int.Parse(rdr9[90].ToString());
                    DARYAFT = int.Parse(rdr9[91].ToString());
                    PARDAKHT = int.Parse(rdr9[92].ToString());
                    KHAZANE = int.Parse(rdr9[93].ToString());
                    TOLID = int.Parse(rdr9[94].ToString());
                    PAKHSH = int.Parse(rdr9[95].ToString());
                    TMASOOLPAKHSH = int.Parse(rdr9[96].ToString());
                    LISTPAKHSH = int.Parse(rdr9[97].ToString());
                    GLP = int.Parse(rdr9[98].ToString());
                    // Index 99 begins the warehouse block, which runs through AMVAL at index 110.
                    ANBAR = int.Parse(rdr9[99].ToString());
                    VAHEDHA = int.Parse(rdr9[100].ToString());
                    ANBARHA = int.Parse(rdr9[101].ToString());
                    GROOHKALAI = int.Parse(rdr9[102].ToString());
                    TARIFKALA = int.Parse(rdr9[103].ToString());
                    KARTEXKALA = int.Parse(rdr9[104].ToString());
                    TABDILVAHED = int.Parse(rdr9[105].ToString());
                    RESIDHA = int.Parse(rdr9[106].ToString());
                    GOZARESHRESIDHA = int.Parse(rdr9[107].ToString());
                    HAVALE = int.Parse(rdr9[108].ToString());
                    GHKHK = int.Parse(rdr9[109].ToString());
                    AMVAL = int.Parse(rdr9[110].ToString());
                    hoghoogh = int.Parse(rdr9[111].ToString());
                    peygham = int.Parse(rdr9[112].ToString());
                    // Chideman is not a local of this method, so this line writes the parsed value
                    // into a member of the form. That value outlives the handler and is changed
                    // only when a row is read.
                    Chideman = int.Parse(rdr9[113].ToString());
                    // LIFOANDFIFO is stored as its raw text without parsing, so this column may
                    // hold any value, including NULL, which is stored as "". It is also a form
                    // member rather than a local.
                    LIFOANDFIFO = rdr9[114].ToString();
                    // The last two columns, at indices 115 and 116, are the document delete and
                    // edit flags. Note that the locals spell them Deletesandad and Editsandad.
                    Deletesandad = int.Parse(rdr9[115].ToString());
                    Editsandad = int.Parse(rdr9[116].ToString());
                    #region If 1
                    // Only the exact value 1 ticks a box. A value such as 2 or -1 matches neither
                    // this region nor the clearing region below, so the box keeps its current
                    // state: unticked from the reset for the first row, or whatever an earlier row
                    // left.
                    if (Modiriat == 1)
                    {
                        checkBox_modiriat.Checked = true;


                    }
                    if (Edari == 1)
                    {
                        checkBox_edari.Checked = true;


                    }
                    if (Ashkhas == 1)
                    {
                        checkBox_ashkhas.Checked = true;


                    }
                    // Column BT drives checkBox_bedehkarantejari. The menu box of each group is
                    // named differently from its column, so renaming either side means updating
                    // this pairing by hand.
                    if (BT == 1)
                    {
                        checkBox_bedehkarantejari.Checked = true;


                    }
                    if (BTADD == 1)
                    {
                        checkBox_btadd.Checked = true;


                    }
                    if (BTDELET == 1)
                    {
                        checkBox_btdelet.Checked = true;


                    }
                    if (BTEDIT == 1)
                    {
                        checkBox_btedit.Checked = true;


                    }
                    if (BTSERCH == 1)
                    {
                        checkBox_btserch.Checked = true;


                    }
                    // The GOZARESH flag of each group maps to a checkbox ending in gb, here
                    // checkBox_btgb. The same suffix pattern holds for the bgt, best and per
                    // groups.
                    if (BTGOZARESH == 1)
                    {
                        checkBox_btgb.Checked = true;


                    }
                    if (BTKHAS == 1)
                    {
                        checkBox_btkhas.Checked = true;


                    }
                    // Column BGT drives checkBox_bedehkarangheiretejari, the menu box of the
                    // second account group.
                    if (BGT == 1)
                    {
                        checkBox_bedehkarangheiretejari.Checked = true;


                    }
                    if (BGTADD == 1)
                    {
                        checkBox_bgtadd.Checked = true;


                    }
                    if (BGTDELET == 1)
                    {
                        checkBox_bgtdelet.Checked = true;


                    }
                    if (BGTEDIT == 1)
                    {
                        checkBox_bgtedit.Checked = true;


                    }
                    if (BGTSERCH == 1)
                    {
                        checkBox_bgtserch.Checked = true;


                    }
                    if (BGTGOZARESH == 1)
                    {
                        checkBox_bgtgb.Checked = true;


                    }
                    if (BGTKHAS == 1)
                    {
                        checkBox_bgtkhas.Checked = true;


                    }
                    // Column BEST drives checkBox_bestankarantejari, the menu box of the third
                    // account group.
                    if (BEST == 1)
                    {
                        checkBox_bestankarantejari.Checked = true;


                    }
                    if (BESTADD == 1)
                    {
                        checkBox_bestadd.Checked = true;


                    }
                    if (BESTDELET == 1)
                    {
                        checkBox_bestdelet.Checked = true;


                    }
                    if (BESTEDIT == 1)
                    {
                        checkBox_bestedit.Checked = true;


                    }

                    if (BESTSERCH == 1)
                    {
                        checkBox_bestserch.Checked = true;


                    }
                    if (BESTGOZARESH == 1)
                    {
                        checkBox_bestgb.Checked = true;


                    }
                    if (BESTKHAS == 1)
                    {
                        checkBox_bestkhas.Checked = true;


                    }
                    // Column BESGT drives checkBox_bestankarangheiretejari, the menu box of the
                    // fourth account group.
                    if (BESGT == 1)
                    {
                        checkBox_bestankarangheiretejari.Checked = true;


                    }

                    if (BESGTADD == 1)
                    {
                        checkBox_besgtadd.Checked = true;


                    }
                    if (BESGTDELET == 1)
                    {
                        checkBox_besgtdelet.Checked = true;


                    }
                    if (BESGTEDIT == 1)
                    {
                        checkBox_besgtedit.Checked = true;


                    }
                    if (BESGTSERCH == 1)
                    {
                        checkBox_besgtserch.Checked = true;


                    }
                    // For this group the GOZARESH flag maps to checkBox_bestgtgb. The other action
                    // boxes of the group use the besgt prefix.
                    if (BESGTGOZARESH == 1)
                    {
                        checkBox_bestgtgb.Checked = true;


                    }
                    if (BESGTKHAS == 1)
                    {
                        checkBox_besgtkhas.Checked = true;


                    }
                    // Column PER drives checkBox_personel, the personnel menu box.
                    if (PER == 1)
                    {
                        checkBox_personel.Checked = true;


                    }
                    if (PERADD == 1)
                    {
                        checkBox_peradd.Checked = true;


                    }

                    if (PERDELET == 1)
                    {
                        checkBox_perdelet.Checked = true;


                    }
                    if (PEREDIT == 1)
                    {
                        checkBox_peredit.Checked = true;


                    }
                    if (PERSERCH == 1)
                    {
                        checkBox_perserch.Checked = true;


                    }
                    if (PERGOZARESH == 1)
                    {
                        checkBox_pergb.Checked = true;


                    }
                    if (PERKHAS == 1)
                    {
                        checkBox_perkhas.Checked = true;


                    }
                    if (Hesabdari == 1)
                    {
                        checkBox_hesabdari.Checked = true;


                    }
                    if (Sarfahlha == 1)
                    {
                        // Column Sarfahlha drives checkBox_sarfaslhesab. Its spelling differs from
                        // the related GozareshSarfaslha column.
                        checkBox_sarfaslhesab.Checked = true;


                    }
                    if (GozareshSarfaslha == 1)
                    {
                        checkBox_gdsarfaslha.Checked = true;


                    }
                    if (TahdidHesab == 1)
                    {
                        checkBox_Tahdid.Checked = true;


                    }

                    if (Asnad == 1)
                    {
                        checkBox_asnad.Checked = true;


                    }
                    if (AsnadDaryaftani == 1)
                    {
                        checkBox_asnaddaryafti.Checked = true;


                    }
                    if (AsnadPardakhtani == 1)
                    {
                        checkBox_asnadpardakhtani.Checked = true;


                    }
                    if (AsnadDarjaryaneVosool == 1)
                    {
                        checkBox_asnaddarjaryanevosool.Checked = true;


                    }
                    // Poshtibani is read at index 48, directly after index 47. Everything from
                    // here to the end of the region follows the SELECT order, not the order of the
                    // boxes on screen.
                    if (Poshtibani == 1)
                    {
                        checkBox_poshtibani.Checked = true;


                    }
                    if (Tarazha == 1)
                    {
                        checkBox_taraz.Checked = true;


                    }
                    if (Gozareshat == 1)
                    {
                        checkBox_gozareshasnad.Checked = true;


                    }
                    if (KHARIDVAFOROOSH == 1)
                    {
                        checkBox_kharidvaforoosh.Checked = true;


                    }

                    if (CharchobForoosh == 1)
                    {
                        checkBox_charchoob.Checked = true;


                    }
                    if (Factorha == 1)
                    {
                        checkBox_factorha.Checked = true;


                    }
                    if (PishFactor == 1)
                    {
                        checkBox_pishfactor.Checked = true;


                    }
                    if (HavaleTajmiePishFactor == 1)
                    {
                        checkBox_havaletajmiee.Checked = true;


                    }

                    if (FactorForoosh == 1)
                    {
                        checkBox_factorforoosh.Checked = true;


                    }
                    if (ListFF == 1)
                    {
                        checkBox_LFF.Checked = true;


                    }
                    // Column GKBM drives checkBox_GKFBAM. From here on, many of the short column
                    // names and checkbox names differ by a letter or more; each pairing below is
                    // fixed only by this code.
                    if (GKBM == 1)
                    {
                        checkBox_GKFBAM.Checked = true;


                    }
                    if (GDBM == 1)
                    {
                        checkBox_GDBAM.Checked = true;


                    }

                    if (GDBTM == 1)
                    {
                        checkBox_GDBATVM.Checked = true;


                    }
                    // Column GDBGK drives checkBox_GDFGK, and the next line pairs GDFK with
                    // checkBox_GDFK. Two similar names point at different boxes.
                    if (GDBGK == 1)
                    {
                        checkBox_GDFGK.Checked = true;


                    }
                    if (GDFK == 1)
                    {
                        checkBox_GDFK.Checked = true;


                    }
                    if (GFV == 1)
                    {
                        checkBox_GFV.Checked = true;


                    }
                    if (GDFVBMM == 1)
                    {
                        checkBox_GDFVBAMM.Checked = true;


                    }
                    if (GDFBVM == 1)
                    {
                        checkBox_GDFBAVM.Checked = true;


                    }
                    if (GDVBGK == 1)
                    {
                        checkBox_GDVBAGK.Checked = true;


                    }
                    if (GDVBK == 1)
                    {
                        checkBox_GDVBAK.Checked = true;


                    }
                    if (GGK == 1)
                    {
                        checkBox_GGK.Checked = true;


                    }
                    if (GKHAS == 1)
                    {
                        checkBox_GKHAS.Checked = true;


                    }
                    if (GSOODDEHI == 1)
                    {
                        checkBox_GSOODDEHI.Checked = true;


                    }
                    if (FACTORKHARID == 1)
                    {
                        checkBox_FACTORKHARID.Checked = true;


                    }
                    if (VTDFKH == 1)
                    {
                        checkBox_VTDFKH.Checked = true;


                    }
                    if (LFKH == 1)
                    {
                        checkBox_LFKH.Checked = true;


                    }
                    if (GDKH == 1)
                    {
                        checkBox_GDKH.Checked = true;


                    }

                    if (FBF == 1)
                    {
                        checkBox_FBF.Checked = true;


                    }
                    if (GFBF == 1)
                    {
                        checkBox_GFBF.Checked = true;


                    }
                    if (FBKH == 1)
                    {
                        checkBox_FBKH.Checked = true;


                    }
                    if (GFBKH == 1)
                    {
                        checkBox_GFBKH.Checked = true;


                    }
                    // Column HAVALEANBAR drives checkBox_HA, not checkBox_HAVALEHA, which belongs
                    // to the HAVALE column further down.
                    if (HAVALEANBAR == 1)
                    {
                        checkBox_HA.Checked = true;


                    }
                    if (HTF == 1)
                    {
                        checkBox_HTF.Checked = true;


                    }
                    if (GHTF == 1)
                    {
                        checkBox_GHTF.Checked = true;


                    }
                    if (HKHKAA == 1)
                    {
                        checkBox_HKHKAA.Checked = true;


                    }
                    if (GHKHKAA == 1)
                    {
                        checkBox_GHKHKAA.Checked = true;


                    }
                    if (SIASATFOROOSH == 1)
                    {
                        checkBox_SIASATFOROOSH.Checked = true;


                    }
                    if (VIZITRHA == 1)
                    {
                        checkBox_VIZITORHA.Checked = true;


                    }
                    // Columns TVIZITOR and MVIZITOR drive checkBox_TV and checkBox_MV.
                    if (TVIZITOR == 1)
                    {
                        checkBox_TV.Checked = true;


                    }
                    if (MVIZITOR == 1)
                    {
                        checkBox_MV.Checked = true;


                    }

                    if (BMV == 1)
                    {
                        checkBox_BMV.Checked = true;


                    }
                    // Column SEFAESHKHARID drives checkBox_SKH, and HESABDARIFOROOSH drives
                    // checkBox_HF.
                    if (SEFAESHKHARID == 1)
                    {
                        checkBox_SKH.Checked = true;


                    }
                    if (HESABDARIFOROOSH == 1)
                    {
                        checkBox_HF.Checked = true;


                    }
                    if (DARYAFT == 1)
                    {
                        checkBox_DARYAFT.Checked = true;


                    }
                    // Column PARDAKHT drives checkBox_PARAKHT, whose name is spelled differently
                    // from the column.
                    if (PARDAKHT == 1)
                    {
                        checkBox_PARAKHT.Checked = true;


                    }
                    if (KHAZANE == 1)
                    {
                        checkBox_KHAZANE.Checked = true;


                    }
                    if (TOLID == 1)
                    {
                        checkBox_TOLID.Checked = true;


                    }
                    if (PAKHSH == 1)
                    {
                        checkBox_PAKHSH.Checked = true;


                    }
                    // Column TMASOOLPAKHSH drives checkBox_TMP, and LISTPAKHSH drives checkBox_LP.
                    if (TMASOOLPAKHSH == 1)
                    {
                        checkBox_TMP.Checked = true;


                    }
                    if (LISTPAKHSH == 1)
                    {
                        checkBox_LP.Checked = true;


                    }

                    if (GLP == 1)
                    {
                        checkBox_GLP.Checked = true;


                    }
                    if (ANBAR == 1)
                    {
                        checkBox_ANBAR.Checked = true;


                    }
                    if (VAHEDHA == 1)
                    {
                        checkBox_VAHEDHA.Checked = true;


                    }
                    if (ANBARHA == 1)
                    {
                        checkBox_ANBARHA.Checked = true;


                    }
                    // The item columns drive boxes with short names: GROOHKALAI drives
                    // checkBox_GK, TARIFKALA drives checkBox_TK, KARTEXKALA drives checkBox_KK and
                    // TABDILVAHED drives checkBox_TVM.
                    if (GROOHKALAI == 1)
                    {
                        checkBox_GK.Checked = true;


                    }
                    if (TARIFKALA == 1)
                    {
                        checkBox_TK.Checked = true;


                    }
                    if (KARTEXKALA == 1)
                    {
                        checkBox_KK.Checked = true;


                    }
                    if (TABDILVAHED == 1)
                    {
                        checkBox_TVM.Checked = true;


                    }
                    if (RESIDHA == 1)
                    {
                        checkBox_RESIDHA.Checked = true;


                    }
                    // Column GOZARESHRESIDHA drives checkBox_GRKBA.
                    if (GOZARESHRESIDHA == 1)
                    {
                        checkBox_GRKBA.Checked = true;


                    }
                    if (HAVALE == 1)
                    {
                        checkBox_HAVALEHA.Checked = true;


                    }
                    if (GHKHK == 1)
                    {
                        checkBox_GHKHK.Checked = true;


                    }
                    if (AMVAL == 1)
                    {
                        checkBox_AMVAL.Checked = true;


                    }

                    // peygham and hoghoogh are tested in the reverse of their SELECT order. That
                    // order does not matter, because each test touches only its own box.
                    if (peygham == 1)
                    {
                        checkBox_peygham.Checked = true;


                    }
                    if (hoghoogh == 1)
                    {
                        checkBox_hoghoogh.Checked = true;


                    }
                    // The document delete and edit flags drive checkBox_Deletsanad and
                    // checkBox_EditSanad. These are the only action boxes outside the seven-column
                    // groups.
                    if (Deletesandad == 1)
                    {
                        checkBox_Deletsanad.Checked = true;


                    }
                    if (Editsandad == 1)
                    {
                        checkBox_EditSanad.Checked = true;


                    }
                    #endregion

                    #region IF 0
                    // This region clears a box when its flag is exactly 0. For a single row it
                    // repeats the reset at the top of the handler. It matters when several rows
                    // come back: if row one has Modiriat 1 and row two has Modiriat 0, the box
                    // ends up unticked. If row two has 2 instead, the box stays ticked.
                    if (Modiriat == 0)
                    {
                        checkBox_modiriat.Checked = false;


                    }
                    if (Edari == 0)
                    {
                        checkBox_edari.Checked = false;


                    }
                    if (Ashkhas == 0)
                    {
                        checkBox_ashkhas.Checked = false;


                    }
                    // The clearing branches use the same column-to-box pairs as the ticking
                    // region, in the same order. A box added to one region must get its partner in
                    // the other.
                    if (BT == 0)
                    {
                        checkBox_bedehkarantejari.Checked = false;


                    }
                    if (BTADD == 0)
                    {
                        checkBox_btadd.Checked = false;


                    }
                    if (BTDELET == 0)
                    {
                        checkBox_btdelet.Checked = false;


                    }
                    if (BTEDIT == 0)
                    {
                        checkBox_btedit.Checked = false;


                    }
                    if (BTSERCH == 0)
                    {
                        checkBox_btserch.Checked = false;


                    }
                    if (BTGOZARESH == 0)
                    {
                        checkBox_btgb.Checked = false;


                    }
                    if (BTKHAS == 0)
                    {
                        checkBox_btkhas.Checked = false;


                    }
                    if (BGT == 0)
                    {
                        checkBox_bedehkarangheiretejari.Checked = false;


                    }
                    if (BGTADD == 0)
                    {
                        checkBox_bgtadd.Checked = false;


                    }
                    if (BGTDELET == 0)
                    {
                        checkBox_bgtdelet.Checked = false;


                    }
                    if (BGTEDIT == 0)
                    {
                        checkBox_bgtedit.Checked = false;


                    }
                    if (BGTSERCH == 0)
                    {
                        checkBox_bgtserch.Checked = false;


                    }
                    if (BGTGOZARESH == 0)
                    {
                        checkBox_bgtgb.Checked = false;


                    }
                    if (BGTKHAS == 0)
                    {
                        checkBox_bgtkhas.Checked = false;


                    }
                    if (BEST == 0)
                    {
                        checkBox_bestankarantejari.Checked = false;


                    }
                    if (BESTADD == 0)
                    {
                        checkBox_bestadd.Checked = false;


                    }
                    if (BESTDELET == 0)
                    {
                        checkBox_bestdelet.Checked = false;


                    }
                    if (BESTEDIT == 0)
                    {
                        checkBox_bestedit.Checked = false;


                    }

                    if (BESTSERCH == 0)
                    {
                        checkBox_bestserch.Checked = false;


                    }
                    if (BESTGOZARESH == 0)
                    {
                        checkBox_bestgb.Checked = false;


                    }
                    if (BESTKHAS == 0)
                    {
                        checkBox_bestkhas.Checked = false;


                    }
                    if (BESGT == 0)
                    {
                        checkBox_bestankarangheiretejari.Checked = false;


                    }

                    if (BESGTADD == 0)
                    {
                        checkBox_besgtadd.Checked = false;


                    }
                    if (BESGTDELET == 0)
                    {
                        checkBox_besgtdelet.Checked = false;


                    }
                    if (BESGTEDIT == 0)
                    {
                        checkBox_besgtedit.Checked = false;


                    }
                    if (BESGTSERCH == 0)
                    {
                        checkBox_besgtserch.Checked = false;


                    }
                    if (BESGTGOZARESH == 0)
                    {
                        checkBox_bestgtgb.Checked = false;


                    }
                    if (BESGTKHAS == 0)
                    {
                        checkBox_besgtkhas.Checked = false;


                    }
                    // The personnel group is cleared with the same seven tests as its ticking
                    // branches above.
                    if (PER == 0)
                    {
                        checkBox_personel.Checked = false;


                    }
                    if (PERADD == 0)
                    {
                        checkBox_peradd.Checked = false;


                    }

                    if (PERDELET == 0)
                    {
                        checkBox_perdelet.Checked = false;


                    }
                    if (PEREDIT == 0)
                    {
                        checkBox_peredit.Checked = false;


                    }
                    if (PERSERCH == 0)
                    {
                        checkBox_perserch.Checked = false;


                    }
                    if (PERGOZARESH == 0)
                    {
                        checkBox_pergb.Checked = false;


                    }
                    if (PERKHAS == 0)
                    {
                        checkBox_perkhas.Checked = false;


                    }
                    if (Hesabdari == 0)
                    {
                        checkBox_hesabdari.Checked = false;


                    }
                    if (Sarfahlha == 0)
                    {
                        checkBox_sarfaslhesab.Checked = false;


                    }
                    if (GozareshSarfaslha == 0)
                    {
                        checkBox_gdsarfaslha.Checked = false;


                    }
                    if (TahdidHesab == 0)
                    {
                        checkBox_Tahdid.Checked = false;


                    }

                    if (Asnad == 0)
                    {
                        checkBox_asnad.Checked = false;


                    }
                    if (AsnadDaryaftani == 0)
                    {
                        checkBox_asnaddaryafti.Checked = false;


                    }
                    if (AsnadPardakhtani == 0)
                    {
                        checkBox_asnadpardakhtani.Checked = false;


                    }
                    if (AsnadDarjaryaneVosool == 0)
                    {
                        checkBox_asnaddarjaryanevosool.Checked = false;


                    }
                    if (Poshtibani == 0)
                    {
                        checkBox_poshtibani.Checked = false;


                    }
                    if (Tarazha == 0)
                    {
                        checkBox_taraz.Checked = false;


                    }
                    if (Gozareshat == 0)
                    {
                        checkBox_gozareshasnad.Checked = false;


                    }

                    // Unlike the account groups, the purchase and sales flags have no shared menu
                    // flag inside this code. Each box here is tested only against its own column.
                    if (KHARIDVAFOROOSH == 0)
                    {
                        checkBox_kharidvaforoosh.Checked = false;


                    }

                    if (CharchobForoosh == 0)
                    {
                        checkBox_charchoob.Checked = false;


                    }
                    if (Factorha == 0)
                    {
                        checkBox_factorha.Checked = false;


                    }
                    if (PishFactor == 0)
                    {
                        checkBox_pishfactor.Checked = false;


                    }
                    if (HavaleTajmiePishFactor == 0)
                    {
                        checkBox_havaletajmiee.Checked = false;


                    }

                    if (FactorForoosh == 0)
                    {
                        checkBox_factorforoosh.Checked = false;


                    }
                    if (ListFF == 0)
                    {
                        checkBox_LFF.Checked = false;


                    }
                    if (GKBM == 0)
                    {
                        checkBox_GKFBAM.Checked = false;


                    }
                    if (GDBM == 0)
                    {
                        checkBox_GDBAM.Checked = false;


                    }

                    if (GDBTM == 0)
                    {
                        checkBox_GDBATVM.Checked = false;


                    }
                    if (GDBGK == 0)
                    {
                        checkBox_GDFGK.Checked = false;


                    }
                    if (GDFK == 0)
                    {
                        checkBox_GDFK.Checked = false;


                    }
                    if (GFV == 0)
                    {
                        checkBox_GFV.Checked = false;


                    }
                    if (GDFVBMM == 0)
                    {
                        checkBox_GDFVBAMM.Checked = false;


                    }
                    if (GDFBVM == 0)
                    {
                        checkBox_GDFBAVM.Checked = false;


                    }
                    if (GDVBGK == 0)
                    {
                        checkBox_GDVBAGK.Checked = false;


                    }
                    if (GDVBK == 0)
                    {
                        checkBox_GDVBAK.Checked = false;


                    }
                    if (GGK == 0)
                    {
                        checkBox_GGK.Checked = false;


                    }
                    if (GKHAS == 0)
                    {
                        checkBox_GKHAS.Checked = false;


                    }
                    if (GSOODDEHI == 0)
                    {
                        checkBox_GSOODDEHI.Checked = false;


                    }
                    if (FACTORKHARID == 0)
                    {
                        checkBox_FACTORKHARID.Checked = false;


                    }
                    if (VTDFKH == 0)
                    {
                        checkBox_VTDFKH.Checked = false;


                    }
                    if (LFKH == 0)
                    {
                        checkBox_LFKH.Checked = false;


                    }
                    if (GDKH == 0)
                    {
                        checkBox_GDKH.Checked = false;


                    }

                    if (FBF == 0)
                    {
                        checkBox_FBF.Checked = false;


                    }
                    if (GFBF == 0)
                    {
                        checkBox_GFBF.Checked = false;


                    }
                    if (FBKH == 0)
                    {
                        checkBox_FBKH.Checked = false;


                    }
                    if (GFBKH == 0)
                    {
                        checkBox_GFBKH.Checked = false;


                    }
                    // HAVALEANBAR clears checkBox_HA, matching its ticking branch, so
                    // checkBox_HAVALEHA is left to the HAVALE test further down.
                    if (HAVALEANBAR == 0)
                    {
                        checkBox_HA.Checked = false;


                    }
                    if (HTF == 0)
                    {
                        checkBox_HTF.Checked = false;


                    }
                    if (GHTF == 0)
                    {
                        checkBox_GHTF.Checked = false;


                    }
                    if (HKHKAA == 0)
                    {
                        checkBox_HKHKAA.Checked = false;


                    }
                    if (GHKHKAA == 0)
                    {
                        checkBox_GHKHKAA.Checked = false;


                    }
                    if (SIASATFOROOSH == 0)
                    {
                        checkBox_SIASATFOROOSH.Checked = false;


                    }
                    if (VIZITRHA == 0)
                    {
                        checkBox_VIZITORHA.Checked = false;


                    }
                    if (TVIZITOR == 0)
                    {
                        checkBox_TV.Checked = false;


                    }
                    if (MVIZITOR == 0)
                    {
                        checkBox_MV.Checked = false;


                    }

                    if (BMV == 0)
                    {
                        checkBox_BMV.Checked = false;


                    }
                    if (SEFAESHKHARID == 0)
                    {
                        checkBox_SKH.Checked = false;


                    }
                    if (HESABDARIFOROOSH == 0)
                    {
                        checkBox_HF.Checked = false;


                    }
                    if (DARYAFT == 0)
                    {
                        checkBox_DARYAFT.Checked = false;


                    }
                    if (PARDAKHT == 0)
                    {
                        checkBox_PARAKHT.Checked = false;


                    }
                    if (KHAZANE == 0)
                    {
                        checkBox_KHAZANE.Checked = false;


                    }
                    if (TOLID == 0)
                    {
                        checkBox_TOLID.Checked = false;


                    }
                    if (PAKHSH == 0)
                    {
                        checkBox_PAKHSH.Checked = false;


                    }
                    if (TMASOOLPAKHSH == 0)
                    {
                        checkBox_TMP.Checked = false;


                    }
                    if (LISTPAKHSH == 0)
                    {
                        checkBox_LP.Checked = false;


                    }

                    if (GLP == 0)
                    {
                        checkBox_GLP.Checked = false;


                    }
                    // The warehouse boxes are cleared with the same pairs as in the ticking
                    // region, from ANBAR through AMVAL.
                    if (ANBAR == 0)
                    {
                        checkBox_ANBAR.Checked = false;


                    }
                    if (VAHEDHA == 0)
                    {
                        checkBox_VAHEDHA.Checked = false;


                    }
                    if (ANBARHA == 0)
                    {
                        checkBox_ANBARHA.Checked = false;


                    }
                    if (GROOHKALAI == 0)
                    {
                        checkBox_GK.Checked = false;


                    }
                    if (TARIFKALA == 0)
                    {
                        checkBox_TK.Checked = false;


                    }
                    if (KARTEXKALA == 0)
                    {
                        checkBox_KK.Checked = false;


                    }
                    if (TABDILVAHED == 0)
                    {
                        checkBox_TVM.Checked = false;


                    }
                    if (RESIDHA == 0)
                    {
                        checkBox_RESIDHA.Checked = false;


                    }
                    if (GOZARESHRESIDHA == 0)
                    {
                        checkBox_GRKBA.Checked = false;


                    }
                    if (HAVALE == 0)
                    {
                        checkBox_HAVALEHA.Checked = false;


                    }
                    if (GHKHK == 0)
                    {
                        checkBox_GHKHK.Checked = false;


                    }
                    if (AMVAL == 0)
                    {
                        checkBox_AMVAL.Checked = false;


                    }

                    if (peygham == 0)
                    {
                        checkBox_peygham.Checked = false;


                    }
                    if (hoghoogh == 0)
                    {
                        checkBox_hoghoogh.Checked = false;


                    }
                    // These last two tests complete a row. The loop then reads the next row, if
                    // any, and parses and maps all of its columns again from the start.
                    if (Deletesandad == 0)
                    {
                        checkBox_Deletsanad.Checked = false;


                    }
                    if (Editsandad == 0)
                    {
                        checkBox_EditSanad.Checked = false;


                    }
                    #endregion
                }
                // This line is reached only when every row was parsed without an exception. After
                // it, the checkboxes show the flags of the last row read.
                cn9.Close();
            }
            catch
            {


            }
            finally
            {
                if (cn9 != null) cn9.Close();
            }
        }
    }
}
