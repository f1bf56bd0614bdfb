/*
 * Main-form handlers that open a modal dialog with database login values chosen by user type, load
 * the distribution lists into a grid, and keep nested groups of permission check boxes in step.
 * Both dialog handlers choose between two credential sets by the string field NoeKarbar ("1"
 * selects the MANAGE* set) and copy that set onto a new ShowLevelFactor before calling ShowDialog.
 * radButton153_Click also passes the user's name and numeric code, then uses the same credentials
 * to query Tbl_ListPakhsh into GV_ListFactorFroosh. Each group handler copies the group box's
 * state to every box listed under it, so ticking a group ticks its children and unticking clears
 * them. An outer group lists every box of its inner groups too, so the outcome is the same whether
 * or not the inner group handlers also run.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        private void checkBox_kala_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a new ShowLevelFactor on every click and shows it modally, with amalgar 0 and
        /// without the user name or code that radButton153_Click sends. Nothing is read back from
        /// the dialog after it closes.
        /// </summary>
        private void radButton130_Click_1(object sender, EventArgs e)
        {
            // Any exception, from building the dialog or from showing it, is caught here, and
            // its message is shown to the user.
            try
            {
                ShowLevelFactor F = new ShowLevelFactor();
                // NoeKarbar is compared as a string, so any value other than exactly "1" selects
                // the ordinary SERVER/USER/PASSWORD/BANK set. This includes null, "01" and " 1".
                if (NoeKarbar != "1")
                {
                    // All four connection values are set before ShowDialog, because ShowDialog
                    // blocks until the dialog closes.
                    F.SERVER = this.SERVER;
                    F.USER = this.USER;
                    F.PASSWORD = this.PASSWORD;
                    F.BANK = this.BANK;
                    F.amalgar = 0;
                    F.ShowDialog();
                }
                // This is the complement of the test above, so only one of the two branches shows
                // the dialog.
                if (NoeKarbar == "1")
                {
                    // User type "1" gets the MANAGE* server, user, password and database in place
                    // of the ordinary ones.
                    F.SERVER = this.MANAGESERVER;
                    F.USER = this.MANAGEUSER;
                    F.PASSWORD = this.MANAGEPASSWORD;
                    F.BANK = this.MANAGEBANK;
                    F.amalgar = 0;
                    F.ShowDialog();
                }
                F.Dispose();
          

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Txt_CodeShakhs_Dastresi_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Holds two independent try blocks. The first opens the dialog and the second reloads the
        /// distribution-list grid. Because ShowDialog is modal, the grid is refilled only after the
        /// dialog closes, so it can reflect changes made there. If the first block fails, the
        /// second still runs.
        /// </summary>
        private void radButton153_Click(object sender, EventArgs e)
        {
            try
            {
                ShowLevelFactor F = new ShowLevelFactor();
                if (NoeKarbar != "1")
                {
                    F.SERVER = this.SERVER;
                    F.USER = this.USER;
                    F.PASSWORD = this.PASSWORD;
                    F.BANK = this.BANK;
                    // amalgar is 1 here and 0 in radButton130_Click. This handler also sends the
                    // user name and code.
                    F.amalgar = 1;
                    // Reads the name box's text as it stands at the time of the click.
                    F.karbar = Namekarbar.Text;
                    // int.Parse throws on an empty or non-numeric CodeKarbar, on a null value, or
                    // on a number outside the Int32 range. That throw comes before ShowDialog, so
                    // the dialog is not shown. The catch below shows it, and the grid is still
                    // loaded. For example, "42" passes 42, while "abc" shows no dialog.
                    F.CodeKarbar = int.Parse(CodeKarbar);
                    F.ShowDialog();
                }
                if (NoeKarbar == "1")
                {
                    F.SERVER = this.MANAGESERVER;
                    F.USER = this.MANAGEUSER;
                    F.PASSWORD = this.MANAGEPASSWORD;
                    F.BANK = this.MANAGEBANK;
                    F.amalgar = 1;
                    F.karbar = Namekarbar.Text;
                    F.CodeKarbar = int.Parse(CodeKarbar);
                    F.ShowDialog();
                }
                F.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // The empty connection made here is always replaced, because the two tests below
            // are complementary and only one of them matches.
            SqlConnection conn = new SqlConnection();
            try
            {
                if (NoeKarbar != "1")
                {
                    // Uses SQL Server authentication with the same credential choice as the dialog
                    // above, so the grid reads from the same database the dialog was given.
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
              if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                // The connection is opened explicitly, so it stays open after Fill and must be
                // closed below.
                conn.Open();
                // Reads every row of Tbl_ListPakhsh with no filter and no ORDER BY, so row order
                // is whatever the server returns. The quoted aliases become the grid's Persian
                // column headers, and the order of the SELECT list fixes the column indexes used
                // below.
                SqlDataAdapter da = new SqlDataAdapter("Select ShomareList as 'شماره لیست پخش',Tarikh as 'تاریخ',TedadFactor as 'تعداد فاکتور',NameMasoolPakhsh as 'نام مسئول پخش',MablaghKolList as 'مبلغ کل فاکتور'  from " + "Tbl_ListPakhsh ", conn);
                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                // Binding a new DataTable replaces whatever the grid showed before, so each click
                // shows a fresh copy of the table.
                GV_ListFactorFroosh.DataSource = dt;

                conn.Close();
                // Indexes follow the SELECT list: 0 ShomareList, 1 Tarikh, 2 TedadFactor, 3
                // NameMasoolPakhsh, 4 MablaghKolList. Reordering or adding selected columns means
                // updating these indexes. The first column is narrower, at 80, than the others, at
                // 150.
                GV_ListFactorFroosh.Columns[0].Width = 80;
                GV_ListFactorFroosh.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;

                GV_ListFactorFroosh.Columns[1].Width = 150;
                GV_ListFactorFroosh.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;

                GV_ListFactorFroosh.Columns[2].Width = 150;
                GV_ListFactorFroosh.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;

                GV_ListFactorFroosh.Columns[3].Width = 150;
                GV_ListFactorFroosh.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;

                GV_ListFactorFroosh.Columns[4].Width = 150;
                // The format "#,###" groups thousands with the current culture's separator. Under
                // an invariant-style culture, 1234567 is shown as "1,234,567 ", and the trailing
                // space is part of the text. A zero total formats as an empty string, so it shows
                // blank.
                GV_ListFactorFroosh.Columns[4].FormatString = "{0:#,###} ";
                GV_ListFactorFroosh.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Dispose();
            }
        }

        private void Txt_NameShakhs_Dastresi_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the state of checkBox_HF onto its two children, DARYAFT and PARAKHT. Ticking
        /// ticks both, and unticking clears both, even if one was ticked by hand.
        /// </summary>
        private void checkBox_HF_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_HF.Checked == true)
            {
                checkBox_DARYAFT.Checked = true;
                checkBox_PARAKHT.Checked = true;
            }
            else
            {
                checkBox_DARYAFT.Checked = false;
                checkBox_PARAKHT.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors checkBox_ANBAR onto its ten child boxes. It is a flat group, with no child that
        /// is itself a group in the shown handlers.
        /// </summary>
        private void checkBox_ANBAR_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_ANBAR.Checked == true)
            {
                checkBox_VAHEDHA.Checked = true;
                checkBox_ANBARHA.Checked = true;
                checkBox_GK.Checked = true;
                checkBox_TK.Checked = true;
                checkBox_KK.Checked = true;
                checkBox_TVM.Checked = true;
                checkBox_RESIDHA.Checked = true;
                checkBox_GRKBA.Checked = true;
                checkBox_HAVALEHA.Checked = true;
                checkBox_GHKHK.Checked = true;


            }
            else
            {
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
            }
        }

        /// <summary>
        /// Mirrors checkBox_PAKHSH onto its three children: TMP, LP and GLP.
        /// </summary>
        private void checkBox_PAKHSH_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_PAKHSH.Checked == true)
            {
                checkBox_TMP.Checked = true;
                checkBox_LP.Checked = true;
                checkBox_GLP.Checked = true;
            }
            else
            {
                checkBox_TMP.Checked = false;
                checkBox_LP.Checked = false;
                checkBox_GLP.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors checkBox_HA onto HTF, GHTF, HKHKAA and GHKHKAA. checkBox_kharidvaforoosh also
        /// sets HA and these same four boxes.
        /// </summary>
        private void checkBox_HA_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_HA.Checked == true)
            {
                checkBox_HTF.Checked = true;
                checkBox_GHTF.Checked = true;
                checkBox_HKHKAA.Checked = true;
                checkBox_GHKHKAA.Checked = true;
            }
            else
            {
                checkBox_HTF.Checked = false;
                checkBox_GHTF.Checked = false;
                checkBox_HKHKAA.Checked = false;
                checkBox_GHKHKAA.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors checkBox_VIZITORHA onto TV, MV, BMV and SKH. checkBox_kharidvaforoosh also sets
        /// VIZITORHA and these same four boxes.
        /// </summary>
        private void checkBox_VIZITORHA_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_VIZITORHA.Checked == true)
            {
                checkBox_TV.Checked = true;
                checkBox_MV.Checked = true;
                checkBox_BMV.Checked = true;
                checkBox_SKH.Checked = true;
            }
            else
            {
                checkBox_TV.Checked = false;
                checkBox_MV.Checked = false;
                checkBox_BMV.Checked = false;
                checkBox_SKH.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors checkBox_factorha onto 25 boxes. These are pishfactor and havaletajmiee, plus
        /// the subgroups factorforoosh (which contains GFV), FACTORKHARID, FBF and FBKH, together
        /// with every child of those subgroups. Because every descendant is listed, clearing this
        /// box clears the whole tree. That includes boxes ticked individually.
        /// </summary>
        private void checkBox_factorha_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_factorha.Checked == true)
            {
                checkBox_pishfactor.Checked = true;
                checkBox_havaletajmiee.Checked = true;
                checkBox_factorforoosh.Checked = true;
                checkBox_LFF.Checked = true;
                checkBox_GKFBAM.Checked = true;
                checkBox_GDBAM.Checked = true;
                checkBox_GDBATVM.Checked = true;
                checkBox_GDFGK.Checked = true;
                checkBox_GDFK.Checked = true;
                checkBox_GFV.Checked = true;
                checkBox_GDFVBAMM.Checked = true;
                checkBox_GDFBAVM.Checked = true;
                checkBox_GDVBAGK.Checked = true;
                checkBox_GDVBAK.Checked = true;
                checkBox_GGK.Checked = true;
                checkBox_GKHAS.Checked = true;
                checkBox_GSOODDEHI.Checked = true;
                checkBox_FACTORKHARID.Checked = true;
                checkBox_VTDFKH.Checked = true;
                checkBox_LFKH.Checked = true;
                checkBox_GDKH.Checked = true;
                checkBox_FBF.Checked = true;
                checkBox_GFBF.Checked = true;
                checkBox_FBKH.Checked = true;
                checkBox_GFBKH.Checked = true;


            }
            else
            {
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
            }
        }

        /// <summary>
        /// Mirrors checkBox_factorforoosh onto fourteen boxes. These include GFV and all seven of
        /// GFV's children, so the result does not depend on GFV's own handler.
        /// </summary>
        private void checkBox_factorforoosh_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_factorforoosh.Checked == true)
            {
                // Sets the box to the state it already has, so the assignment leaves it unchanged.
                // The same holds for the false branch below.
                checkBox_factorforoosh.Checked = true;
                checkBox_LFF.Checked = true;
                checkBox_GKFBAM.Checked = true;
                checkBox_GDBAM.Checked = true;
                checkBox_GDBATVM.Checked = true;
                checkBox_GDFGK.Checked = true;
                checkBox_GDFK.Checked = true;
                checkBox_GFV.Checked = true;
                checkBox_GDFVBAMM.Checked = true;
                checkBox_GDFBAVM.Checked = true;
                checkBox_GDVBAGK.Checked = true;
                checkBox_GDVBAK.Checked = true;
                checkBox_GGK.Checked = true;
                checkBox_GKHAS.Checked = true;
                checkBox_GSOODDEHI.Checked = true;

            }
            else
            {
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
            }
        }

        /// <summary>
        /// Mirrors checkBox_GFV onto its seven children. factorforoosh, factorha and
        /// kharidvaforoosh list these same seven, so any of those parents sets them to the same
        /// value.
        /// </summary>
        private void checkBox_GFV_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GFV.Checked == true)
            {
                checkBox_GDFVBAMM.Checked = true;
                checkBox_GDFBAVM.Checked = true;
                checkBox_GDVBAGK.Checked = true;
                checkBox_GDVBAK.Checked = true;
                checkBox_GGK.Checked = true;
                checkBox_GKHAS.Checked = true;
                checkBox_GSOODDEHI.Checked = true;

            }
            else
            {
                checkBox_GDFVBAMM.Checked = false;
                checkBox_GDFBAVM.Checked = false;
                checkBox_GDVBAGK.Checked = false;
                checkBox_GDVBAK.Checked = false;
                checkBox_GGK.Checked = false;
                checkBox_GKHAS.Checked = false;
                checkBox_GSOODDEHI.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors checkBox_FACTORKHARID onto VTDFKH, LFKH and GDKH. The first assignment in each
        /// branch gives the box the value it already has.
        /// </summary>
        private void checkBox_FACTORKHARID_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_FACTORKHARID.Checked == true)
            {
                checkBox_FACTORKHARID.Checked = true;
                checkBox_VTDFKH.Checked = true;
                checkBox_LFKH.Checked = true;
                checkBox_GDKH.Checked = true;

            }
            else
            {
                checkBox_FACTORKHARID.Checked = false;
                checkBox_VTDFKH.Checked = false;
                checkBox_LFKH.Checked = false;
                checkBox_GDKH.Checked = false;
            }
        }

        /// <summary>
        /// A one-child group: GFBF follows checkBox_FBF.
        /// </summary>
        private void checkBox_FBF_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_FBF.Checked == true)
            {
                checkBox_GFBF.Checked = true;

            }
            else
            {
                checkBox_GFBF.Checked = false;
            }
        }

        /// <summary>
        /// A one-child group: GFBKH follows checkBox_FBKH.
        /// </summary>
        private void checkBox_FBKH_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_FBKH.Checked == true)
            {
                checkBox_GFBKH.Checked = true;

            }
            else
            {
                checkBox_GFBKH.Checked = false;
            }
        }

        /// <summary>
        /// The outermost group in this set, mirrored onto 39 boxes. These are factorha and its
        /// entire tree, VIZITORHA and HA with their children, and charchoob, Tahdid and
        /// SIASATFOROOSH. Those last three are set by no other handler shown here. Group boxes are
        /// set alongside their children rather than relying on the group handlers, so the final
        /// state is fixed by this list alone.
        /// </summary>
        private void checkBox_kharidvaforoosh_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_kharidvaforoosh.Checked == true)
            {
                checkBox_charchoob.Checked = true;
                checkBox_factorha.Checked = true;
                checkBox_havaletajmiee.Checked = true;
                checkBox_pishfactor.Checked = true;
                checkBox_factorforoosh.Checked = true;
                checkBox_LFF.Checked = true;
                checkBox_GKFBAM.Checked = true;
                checkBox_GDBAM.Checked = true;
                checkBox_GDBATVM.Checked = true;
                checkBox_GDFGK.Checked = true;
                checkBox_GDFK.Checked = true;
                checkBox_GFV.Checked = true;
                checkBox_GDFVBAMM.Checked = true;
                checkBox_GDFBAVM.Checked = true;
                checkBox_GDVBAGK.Checked = true;
                checkBox_GDVBAK.Checked = true;
                checkBox_GGK.Checked = true;
                checkBox_GKHAS.Checked = true;
                checkBox_GSOODDEHI.Checked = true;
                checkBox_FACTORKHARID.Checked = true;
                checkBox_VTDFKH.Checked = true;
                checkBox_LFKH.Checked = true;
                checkBox_GDKH.Checked = true;
                checkBox_FBF.Checked = true;
                checkBox_GFBF.Checked = true;
                checkBox_FBKH.Checked = true;
                checkBox_GFBKH.Checked = true;
                checkBox_Tahdid.Checked = true;
                checkBox_TV.Checked = true;
                checkBox_MV.Checked = true;
                checkBox_BMV.Checked = true;
                checkBox_SKH.Checked = true;
                checkBox_HTF.Checked = true;
                checkBox_GHTF.Checked = true;
                checkBox_HKHKAA.Checked = true;
                checkBox_GHKHKAA.Checked = true;
                checkBox_VIZITORHA.Checked = true;
                checkBox_HA.Checked = true;
                checkBox_SIASATFOROOSH.Checked = true;
            }
            else
            {
                checkBox_charchoob.Checked = false;
                checkBox_factorha.Checked = false;
                checkBox_havaletajmiee.Checked = false;
                checkBox_pishfactor.Checked = false;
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
                checkBox_Tahdid.Checked = false;
                checkBox_TV.Checked = false;
                checkBox_MV.Checked = false;
                checkBox_BMV.Checked = false;
                checkBox_SKH.Checked = false;
                checkBox_HTF.Checked = false;
                checkBox_GHTF.Checked = false;
                checkBox_HKHKAA.Checked = false;
                checkBox_GHKHKAA.Checked = false;
                checkBox_VIZITORHA.Checked = false;
                checkBox_HA.Checked = false;
                checkBox_SIASATFOROOSH.Checked = false;

            }
        }

        /// <summary>
        /// Mirrors checkBox_hesabdari onto twelve boxes. It is a flat group, with no child that is
        /// itself a group in the shown handlers.
        /// </summary>
        private void checkBox_hesabdari_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_hesabdari.Checked == true)
            {
                checkBox_sarfaslhesab.Checked = true;
                checkBox_gdsarfaslha.Checked = true;
                checkBox_asnad.Checked = true;
                checkBox_asnaddarjaryanevosool.Checked = true;
                checkBox_asnaddaryafti.Checked = true;
                checkBox_asnadpardakhtani.Checked = true;
                checkBox_asnadserch.Checked = true;
                checkBox_taraz.Checked = true;
                checkBox_poshtibani.Checked = true;
                checkBox_gozareshasnad.Checked = true;
                checkBox_Deletsanad.Checked = true;
                checkBox_EditSanad.Checked = true;


            }
            else
            {
                checkBox_sarfaslhesab.Checked = false;
                checkBox_gdsarfaslha.Checked = false;
                checkBox_asnad.Checked = false;
                checkBox_asnaddarjaryanevosool.Checked = false;
                checkBox_asnaddaryafti.Checked = false;
                checkBox_asnadpardakhtani.Checked = false;
                checkBox_asnadserch.Checked = false;
                checkBox_taraz.Checked = false;
                checkBox_poshtibani.Checked = false;
                checkBox_gozareshasnad.Checked = false;
                checkBox_Deletsanad.Checked = false;
                checkBox_EditSanad.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors checkBox_edari onto 40 boxes. These are ashkhas and all 37 boxes that ashkhas
        /// controls, plus hoghoogh and peygham, which only this group sets. Clearing this box
        /// clears every person-related permission, including those ticked one by one.
        /// </summary>
        private void checkBox_edari_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_edari.Checked == true)
            {
                checkBox_ashkhas.Checked = true;
                checkBox_bedehkaran.Checked = true;
                checkBox_bedehkarantejari.Checked = true;
                checkBox_btadd.Checked = true;
                checkBox_btedit.Checked = true;
                checkBox_btdelet.Checked = true;
                checkBox_btgb.Checked = true;
                checkBox_btkhas.Checked = true;
                checkBox_btserch.Checked = true;
                checkBox_bedehkarangheiretejari.Checked = true;
                checkBox_bgtadd.Checked = true;
                checkBox_bgtedit.Checked = true;
                checkBox_bgtdelet.Checked = true;
                checkBox_bgtgb.Checked = true;
                checkBox_bgtkhas.Checked = true;
                checkBox_bgtserch.Checked = true;
                checkBox_bestankaran.Checked = true;
                checkBox_bestankarantejari.Checked = true;
                checkBox_bestadd.Checked = true;
                checkBox_bestedit.Checked = true;
                checkBox_bestdelet.Checked = true;
                checkBox_bestgb.Checked = true;
                checkBox_bestkhas.Checked = true;
                checkBox_bestserch.Checked = true;
                checkBox_bestankarangheiretejari.Checked = true;
                checkBox_besgtadd.Checked = true;
                checkBox_besgtedit.Checked = true;
                checkBox_besgtdelet.Checked = true;
                checkBox_bestgtgb.Checked = true;
                checkBox_besgtkhas.Checked = true;
                checkBox_besgtserch.Checked = true;
                checkBox_personel.Checked = true;
                checkBox_peradd.Checked = true;
                checkBox_peredit.Checked = true;
                checkBox_perdelet.Checked = true;
                checkBox_pergb.Checked = true;
                checkBox_perkhas.Checked = true;
                checkBox_perserch.Checked = true;
                checkBox_hoghoogh.Checked = true;
                checkBox_peygham.Checked = true;

            }
            else
            {
                checkBox_ashkhas.Checked = false;
                checkBox_bedehkaran.Checked = false;
                checkBox_bedehkarantejari.Checked = false;
                checkBox_btadd.Checked = false;
                checkBox_btedit.Checked = false;
                checkBox_btdelet.Checked = false;
                checkBox_btgb.Checked = false;
                checkBox_btkhas.Checked = false;
                checkBox_btserch.Checked = false;
                checkBox_bedehkarangheiretejari.Checked = false;
                checkBox_bgtadd.Checked = false;
                checkBox_bgtedit.Checked = false;
                checkBox_bgtdelet.Checked = false;
                checkBox_bgtgb.Checked = false;
                checkBox_bgtkhas.Checked = false;
                checkBox_bgtserch.Checked = false;
                checkBox_bestankaran.Checked = false;
                checkBox_bestankarantejari.Checked = false;
                checkBox_bestadd.Checked = false;
                checkBox_bestedit.Checked = false;
                checkBox_bestdelet.Checked = false;
                checkBox_bestgb.Checked = false;
                checkBox_bestkhas.Checked = false;
                checkBox_bestserch.Checked = false;
                checkBox_bestankarangheiretejari.Checked = false;
                checkBox_besgtadd.Checked = false;
                checkBox_besgtedit.Checked = false;
                checkBox_besgtdelet.Checked = false;
                checkBox_bestgtgb.Checked = false;
                checkBox_besgtkhas.Checked = false;
                checkBox_besgtserch.Checked = false;
                checkBox_personel.Checked = false;
                checkBox_peradd.Checked = false;
                checkBox_peredit.Checked = false;
                checkBox_perdelet.Checked = false;
                checkBox_pergb.Checked = false;
                checkBox_perkhas.Checked = false;
                checkBox_perserch.Checked = false;
                checkBox_hoghoogh.Checked = false;
                checkBox_peygham.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors checkBox_ashkhas onto three subgroups, bedehkaran, bestankaran and personel,
        /// with all of their children. That is 37 boxes in each branch.
        /// </summary>
        private void checkBox_ashkhas_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_ashkhas.Checked == true)
            {
                checkBox_bedehkaran.Checked = true;
                checkBox_bedehkarantejari.Checked = true;
                checkBox_btadd.Checked = true;
                checkBox_btedit.Checked = true;
                checkBox_btdelet.Checked = true;
                checkBox_btgb.Checked = true;
                checkBox_btkhas.Checked = true;
                checkBox_btserch.Checked = true;
                checkBox_bedehkarangheiretejari.Checked = true;
                checkBox_bgtadd.Checked = true;
                checkBox_bgtedit.Checked = true;
                checkBox_bgtdelet.Checked = true;
                checkBox_bgtgb.Checked = true;
                checkBox_bgtkhas.Checked = true;
                checkBox_bgtserch.Checked = true;
                checkBox_bestankaran.Checked = true;
                checkBox_bestankarantejari.Checked = true;
                checkBox_bestadd.Checked = true;
                checkBox_bestedit.Checked = true;
                checkBox_bestdelet.Checked = true;
                checkBox_bestgb.Checked = true;
                checkBox_bestkhas.Checked = true;
                checkBox_bestserch.Checked = true;
                checkBox_bestankarangheiretejari.Checked = true;
                checkBox_besgtadd.Checked = true;
                checkBox_besgtedit.Checked = true;
                checkBox_besgtdelet.Checked = true;
                checkBox_bestgtgb.Checked = true;
                checkBox_besgtkhas.Checked = true;
                checkBox_besgtserch.Checked = true;
                checkBox_personel.Checked = true;
                checkBox_peradd.Checked = true;
                checkBox_peredit.Checked = true;
                checkBox_perdelet.Checked = true;
                checkBox_pergb.Checked = true;
                checkBox_perkhas.Checked = true;
                checkBox_perserch.Checked = true;

            }
            else
            {
                // Only the false branch also assigns ashkhas itself. That box is already clear
                // here, so the assignment changes nothing.
                checkBox_ashkhas.Checked = false;
                checkBox_bedehkaran.Checked = false;
                checkBox_bedehkarantejari.Checked = false;
                checkBox_btadd.Checked = false;
                checkBox_btedit.Checked = false;
                checkBox_btdelet.Checked = false;
                checkBox_btgb.Checked = false;
                checkBox_btkhas.Checked = false;
                checkBox_btserch.Checked = false;
                checkBox_bedehkarangheiretejari.Checked = false;
                checkBox_bgtadd.Checked = false;
                checkBox_bgtedit.Checked = false;
                checkBox_bgtdelet.Checked = false;
                checkBox_bgtgb.Checked = false;
                checkBox_bgtkhas.Checked = false;
                checkBox_bgtserch.Checked = false;
                checkBox_bestankaran.Checked = false;
                checkBox_bestankarantejari.Checked = false;
                checkBox_bestadd.Checked = false;
                checkBox_bestedit.Checked = false;
                checkBox_bestdelet.Checked = false;
                checkBox_bestgb.Checked = false;
                checkBox_bestkhas.Checked = false;
                checkBox_bestserch.Checked = false;
                checkBox_bestankarangheiretejari.Checked = false;
                checkBox_besgtadd.Checked = false;
                checkBox_besgtedit.Checked = false;
                checkBox_besgtdelet.Checked = false;
                checkBox_bestgtgb.Checked = false;
                checkBox_besgtkhas.Checked = false;
                checkBox_besgtserch.Checked = false;
                checkBox_personel.Checked = false;
                checkBox_peradd.Checked = false;
                checkBox_peredit.Checked = false;
                checkBox_perdelet.Checked = false;
                checkBox_pergb.Checked = false;
                checkBox_perkhas.Checked = false;
                checkBox_perserch.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors checkBox_bedehkaran onto two subgroups with their children. These are
        /// bedehkarantejari with the six bt* boxes and bedehkarangheiretejari with the six bgt*
        /// boxes, fourteen boxes in all.
        /// </summary>
        private void checkBox_bedehkaran_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_bedehkaran.Checked == true)
            {
                checkBox_bedehkarantejari.Checked = true;
                checkBox_btadd.Checked = true;
                checkBox_btedit.Checked = true;
                checkBox_btdelet.Checked = true;
                checkBox_btgb.Checked = true;
                checkBox_btkhas.Checked = true;
                checkBox_btserch.Checked = true;
                checkBox_bedehkarangheiretejari.Checked = true;
                checkBox_bgtadd.Checked = true;
                checkBox_bgtedit.Checked = true;
                checkBox_bgtdelet.Checked = true;
                checkBox_bgtgb.Checked = true;
                checkBox_bgtkhas.Checked = true;
                checkBox_bgtserch.Checked = true;

            }
            else
            {
                checkBox_bedehkarantejari.Checked = false;
                checkBox_btadd.Checked = false;
                checkBox_btedit.Checked = false;
                checkBox_btdelet.Checked = false;
                checkBox_btgb.Checked = false;
                checkBox_btkhas.Checked = false;
                checkBox_btserch.Checked = false;
                checkBox_bedehkarangheiretejari.Checked = false;
                checkBox_bgtadd.Checked = false;
                checkBox_bgtedit.Checked = false;
                checkBox_bgtdelet.Checked = false;
                checkBox_bgtgb.Checked = false;
                checkBox_bgtkhas.Checked = false;
                checkBox_bgtserch.Checked = false;
            }
        }

        private void checkBox_bestankaran_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_bestankaran.Checked == true)
            {
                checkBox_bestankaran.Checked = true;
                checkBox_bestankarantejari.Checked = true;
                checkBox_bestadd.Checked = true;
                checkBox_bestedit.Checked = true;
                checkBox_bestdelet.Checked = true;
                checkBox_bestgb.Checked = true;
                checkBox_bestkhas.Checked = true;
                checkBox_bestserch.Checked = true;
                checkBox_bestankarangheiretejari.Checked = true;
                checkBox_besgtadd.Checked = true;
                checkBox_besgtedit.Checked = true;
                checkBox_besgtdelet.Checked = true;
                checkBox_bestgtgb.Checked = true;
                checkBox_besgtkhas.Checked = true;
                checkBox_besgtserch.Checked = true;

            }
            else
            {
                checkBox_bestankarantejari.Checked = false;
                checkBox_bestadd.Checked = false;
                checkBox_bestedit.Checked = false;
                checkBox_bestdelet.Checked = false;
                checkBox_bestgb.Checked = false;
                checkBox_bestkhas.Checked = false;
                checkBox_bestserch.Checked = false;
                checkBox_bestankarangheiretejari.Checked = false;
                checkBox_besgtadd.Checked = false;
                checkBox_besgtedit.Checked = false;
                checkBox_besgtdelet.Checked = false;
                checkBox_bestgtgb.Checked = false;
                checkBox_besgtkhas.Checked = false;
                checkBox_besgtserch.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors checkBox_personel onto its six per* boxes. ashkhas and edari list the same six,
        /// so they agree with this handler.
        /// </summary>
        private void checkBox_personel_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_personel.Checked == true)
            {
                checkBox_peradd.Checked = true;
                checkBox_peredit.Checked = true;
                checkBox_perdelet.Checked = true;
                checkBox_pergb.Checked = true;
                checkBox_perkhas.Checked = true;
                checkBox_perserch.Checked = true;

            }
            else
            {
                checkBox_peradd.Checked = false;
                checkBox_peredit.Checked = false;
                checkBox_perdelet.Checked = false;
                checkBox_pergb.Checked = false;
                checkBox_perkhas.Checked = false;
                checkBox_perserch.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors checkBox_bedehkarangheiretejari onto its six bgt* boxes. bedehkaran, ashkhas and
        /// edari set the same six boxes directly.
        /// </summary>
        private void checkBox_bedehkarangheiretejari_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_bedehkarangheiretejari.Checked == true)
            {
                checkBox_bgtadd.Checked = true;
                checkBox_bgtedit.Checked = true;
                checkBox_bgtdelet.Checked = true;
                checkBox_bgtgb.Checked = true;
                checkBox_bgtkhas.Checked = true;
                checkBox_bgtserch.Checked = true;

            }
            else
            {
                checkBox_bgtadd.Checked = false;
                checkBox_bgtedit.Checked = false;
                checkBox_bgtdelet.Checked = false;
                checkBox_bgtgb.Checked = false;
                checkBox_bgtkhas.Checked = false;
                checkBox_bgtserch.Checked = false;
            }
        }
    }
}
