/*
 * Keeps a tree of permission check boxes consistent. Each handler reacts to one parent box
 * changing and copies its new Checked value onto every box beneath it, so one click grants or
 * withdraws a whole branch. The tree runs from checkBox_FullDastresi at the top, through section
 * boxes such as checkBox_ashkhas, checkBox_hesabdari, checkBox_kharidvaforoosh, checkBox_ANBAR,
 * checkBox_PAKHSH and checkBox_HF, down to group boxes like checkBox_bedehkarantejari whose
 * children are single actions. State flows only downward: no handler here writes to a box above
 * the one it reacts to, so the cascade cannot loop back on itself. Each parent writes out all its
 * descendants instead of relying on the child handlers, so the end state is the same whether or
 * not the nested handlers also run.
 */
using System;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using Stimulsoft.Report;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        #region  دسترسی ها 

        /// <summary>
        /// Top box of the persons branch. Its new state goes to checkBox_bedehkaran,
        /// checkBox_bestankaran and checkBox_personel and to every box under those three: 14 + 1,
        /// 14 + 1 and 6 + 1, which is 37 boxes in all. Ticking it overwrites any action the
        /// administrator had cleared one by one, and clearing it wipes any action that was ticked
        /// on its own.
        /// </summary>
        private void checkBox_ashkhas_CheckedChanged(object sender, EventArgs e)
        {
            // The two tests are separate ifs rather than if/else. Neither branch assigns
            // checkBox_ashkhas itself, so exactly one of them runs on each call. The same holds in
            // every handler below.
            if (checkBox_ashkhas.Checked == true)
            {
                // Sub-parents are mixed in with their children here: checkBox_bedehkaran comes
                // first and checkBox_bedehkarangheiretejari sits in the middle. The order does not
                // change the result, because every box in the list gets the same value.
                checkBox_bedehkaran.Checked = true; checkBox_bedehkarantejari.Checked = true; checkBox_btadd.Checked = true; checkBox_btdelet.Checked = true;
                checkBox_btedit.Checked = true; checkBox_btgb.Checked = true; checkBox_btkhas.Checked = true; checkBox_btserch.Checked = true; checkBox_bgtdelet.Checked = true;
                checkBox_bedehkarangheiretejari.Checked = true; checkBox_bgtedit.Checked = true; checkBox_bgtgb.Checked = true; checkBox_bgtkhas.Checked = true;
                checkBox_bgtserch.Checked = true; checkBox_bgtadd.Checked = true; checkBox_bestankaran.Checked = true; checkBox_bestankarantejari.Checked = true; checkBox_bestadd.Checked = true;
                checkBox_bestdelet.Checked = true; checkBox_bestedit.Checked = true; checkBox_bestgb.Checked = true; checkBox_bestkhas.Checked = true; checkBox_bestserch.Checked = true;
                checkBox_bestankarangheiretejari.Checked = true; checkBox_besgtadd.Checked = true; checkBox_besgtdelet.Checked = true; checkBox_besgtedit.Checked = true;
                checkBox_besgtkhas.Checked = true; checkBox_besgtserch.Checked = true; checkBox_bestgtgb.Checked = true; checkBox_personel.Checked = true; checkBox_peradd.Checked = true;
                checkBox_perdelet.Checked = true; checkBox_peredit.Checked = true; checkBox_pergb.Checked = true; checkBox_perkhas.Checked = true; checkBox_perserch.Checked = true;
            }
            // Clears the same 37 boxes that the true branch ticks, in the same order.
            if (checkBox_ashkhas.Checked == false)
            {
                checkBox_bedehkaran.Checked = false; checkBox_bedehkarantejari.Checked = false; checkBox_btadd.Checked = false; checkBox_btdelet.Checked = false;
                checkBox_btedit.Checked = false; checkBox_btgb.Checked = false; checkBox_btkhas.Checked = false; checkBox_btserch.Checked = false; checkBox_bgtdelet.Checked = false;
                checkBox_bedehkarangheiretejari.Checked = false; checkBox_bgtedit.Checked = false; checkBox_bgtgb.Checked = false; checkBox_bgtkhas.Checked = false;
                checkBox_bgtserch.Checked = false; checkBox_bgtadd.Checked = false; checkBox_bestankaran.Checked = false; checkBox_bestankarantejari.Checked = false; checkBox_bestadd.Checked = false;
                checkBox_bestdelet.Checked = false; checkBox_bestedit.Checked = false; checkBox_bestgb.Checked = false; checkBox_bestkhas.Checked = false; checkBox_bestserch.Checked = false;
                checkBox_bestankarangheiretejari.Checked = false; checkBox_besgtadd.Checked = false; checkBox_besgtdelet.Checked = false; checkBox_besgtedit.Checked = false;
                checkBox_besgtkhas.Checked = false; checkBox_besgtserch.Checked = false; checkBox_bestgtgb.Checked = false; checkBox_personel.Checked = false; checkBox_peradd.Checked = false;
                checkBox_perdelet.Checked = false; checkBox_peredit.Checked = false; checkBox_pergb.Checked = false; checkBox_perkhas.Checked = false; checkBox_perserch.Checked = false;
            }
        }

        /// <summary>
        /// Middle level of the persons branch. Copies the state to checkBox_bedehkarantejari and
        /// checkBox_bedehkarangheiretejari and to the six action boxes under each, 14 boxes in all.
        /// If checkBox_ashkhas or checkBox_FullDastresi assign this box and this handler is
        /// attached to it, it runs in the middle of their cascade. Its list is a subset of theirs,
        /// so it sets nothing they would not set anyway.
        /// </summary>
        private void checkBox_bedehkaran_CheckedChanged(object sender, EventArgs e)
        {
            // Example: ticking this box when only checkBox_btadd is already ticked leaves all 14
            // ticked; checkBox_btadd is simply assigned true again.
            if (checkBox_bedehkaran.Checked == true)
            {
                checkBox_bedehkarantejari.Checked = true; checkBox_btadd.Checked = true; checkBox_btdelet.Checked = true; checkBox_btedit.Checked = true;
                checkBox_btgb.Checked = true; checkBox_btkhas.Checked = true; checkBox_btserch.Checked = true; checkBox_bgtdelet.Checked = true;
                checkBox_bedehkarangheiretejari.Checked = true; checkBox_bgtedit.Checked = true; checkBox_bgtgb.Checked = true; checkBox_bgtkhas.Checked = true;
                checkBox_bgtserch.Checked = true; checkBox_bgtadd.Checked = true;
            }
            if (checkBox_bedehkaran.Checked == false)
            {
                // Clearing this parent clears both sub-groups, even one the administrator meant to
                // keep. checkBox_ashkhas above keeps its state, since nothing here writes upward.
                checkBox_bedehkarantejari.Checked = false;
                checkBox_btadd.Checked = false; checkBox_btdelet.Checked = false; checkBox_btedit.Checked = false;
                checkBox_btgb.Checked = false; checkBox_btkhas.Checked = false; checkBox_btserch.Checked = false; checkBox_bgtdelet.Checked = false;
                checkBox_bedehkarangheiretejari.Checked = false; checkBox_bgtedit.Checked = false; checkBox_bgtgb.Checked = false; checkBox_bgtkhas.Checked = false;
                checkBox_bgtserch.Checked = false; checkBox_bgtadd.Checked = false;
            }
        }

        /// <summary>
        /// Sibling of checkBox_bedehkaran with the same shape: two group boxes,
        /// checkBox_bestankarantejari and checkBox_bestankarangheiretejari, plus six action boxes
        /// under each, 14 boxes in total.
        /// </summary>
        private void checkBox_bestankaran_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_bestankaran.Checked == true)
            {
                checkBox_bestankarantejari.Checked = true; checkBox_bestadd.Checked = true; checkBox_bestdelet.Checked = true; checkBox_bestedit.Checked = true;
                checkBox_bestgb.Checked = true; checkBox_bestkhas.Checked = true; checkBox_bestserch.Checked = true; checkBox_bestankarangheiretejari.Checked = true;
                checkBox_besgtadd.Checked = true; checkBox_besgtdelet.Checked = true; checkBox_besgtedit.Checked = true;
                checkBox_besgtkhas.Checked = true; checkBox_besgtserch.Checked = true; checkBox_bestgtgb.Checked = true;
            }
            // Clears the same 14 boxes. checkBox_ashkhas is not touched, so it can stay ticked
            // while this whole branch is empty.
            if (checkBox_bestankaran.Checked == false)
            {
                checkBox_bestankarantejari.Checked = false; checkBox_bestadd.Checked = false; checkBox_bestdelet.Checked = false; checkBox_bestedit.Checked = false;
                checkBox_bestgb.Checked = false; checkBox_bestkhas.Checked = false; checkBox_bestserch.Checked = false; checkBox_bestankarangheiretejari.Checked = false;
                checkBox_besgtadd.Checked = false; checkBox_besgtdelet.Checked = false; checkBox_besgtedit.Checked = false;
                checkBox_besgtkhas.Checked = false; checkBox_besgtserch.Checked = false; checkBox_bestgtgb.Checked = false;
            }
        }

        /// <summary>
        /// Only six action boxes, checkBox_peradd through checkBox_perserch, sit under this group.
        /// None of them has a handler here, so the change stops at this level.
        /// </summary>
        private void checkBox_personel_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_personel.Checked == true)
            {
                checkBox_peradd.Checked = true; checkBox_perdelet.Checked = true; checkBox_peredit.Checked = true; checkBox_pergb.Checked = true; checkBox_perkhas.Checked = true; checkBox_perserch.Checked = true;
            }
            // All six actions are removed at once. To keep some of them, the administrator must
            // tick them again afterwards.
            if (checkBox_personel.Checked == false)
            {
                checkBox_peradd.Checked = false; checkBox_perdelet.Checked = false; checkBox_peredit.Checked = false; checkBox_pergb.Checked = false; checkBox_perkhas.Checked = false; checkBox_perserch.Checked = false;
            }
        }

        /// <summary>
        /// Lowest level that has children: sets the six bt action boxes. Example: if
        /// checkBox_bedehkaran has ticked all 14 and this box is then cleared, checkBox_bedehkaran,
        /// checkBox_bedehkarangheiretejari and its six boxes stay ticked. Only checkBox_btadd,
        /// checkBox_btdelet, checkBox_btedit, checkBox_btgb, checkBox_btkhas and checkBox_btserch
        /// are cleared.
        /// </summary>
        private void checkBox_bedehkarantejari_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_bedehkarantejari.Checked == true)
            {
                checkBox_btadd.Checked = true; checkBox_btdelet.Checked = true; checkBox_btedit.Checked = true;
                checkBox_btgb.Checked = true; checkBox_btkhas.Checked = true; checkBox_btserch.Checked = true;
            }
            if (checkBox_bedehkarantejari.Checked == false)
            {
                checkBox_btadd.Checked = false; checkBox_btdelet.Checked = false; checkBox_btedit.Checked = false;
                checkBox_btgb.Checked = false; checkBox_btkhas.Checked = false; checkBox_btserch.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern for the six bgt action boxes. They are listed in a different order from
        /// checkBox_bedehkaran's list, which has no effect because each gets the same value.
        /// </summary>
        private void checkBox_bedehkarangheiretejari_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_bedehkarangheiretejari.Checked == true)
            {
                checkBox_bgtdelet.Checked = true; checkBox_bgtedit.Checked = true; checkBox_bgtgb.Checked = true; checkBox_bgtkhas.Checked = true;
                checkBox_bgtserch.Checked = true; checkBox_bgtadd.Checked = true;
            }
            // Clearing leaves the parent checkBox_bedehkaran as it was, even if both of its groups
            // end up empty.
            if (checkBox_bedehkarangheiretejari.Checked == false)
            {
                checkBox_bgtdelet.Checked = false; checkBox_bgtedit.Checked = false; checkBox_bgtgb.Checked = false; checkBox_bgtkhas.Checked = false;
                checkBox_bgtserch.Checked = false; checkBox_bgtadd.Checked = false;
            }
        }

        /// <summary>
        /// Sets the six best action boxes. The parent checkBox_bestankaran keeps whatever state it
        /// had.
        /// </summary>
        private void checkBox_bestankarantejari_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_bestankarantejari.Checked == true)
            {
                checkBox_bestadd.Checked = true; checkBox_bestdelet.Checked = true; checkBox_bestedit.Checked = true; checkBox_bestgb.Checked = true;
                checkBox_bestkhas.Checked = true; checkBox_bestserch.Checked = true;
            }
            if (checkBox_bestankarantejari.Checked == false)
            {
                checkBox_bestadd.Checked = false; checkBox_bestdelet.Checked = false; checkBox_bestedit.Checked = false; checkBox_bestgb.Checked = false;
                checkBox_bestkhas.Checked = false; checkBox_bestserch.Checked = false;
            }
        }

        /// <summary>
        /// Sets the six action boxes of this group. The sixth is named checkBox_bestgtgb rather
        /// than with the besgt prefix the other five share. Every list that touches this group uses
        /// that exact name: here, in checkBox_bestankaran, in checkBox_ashkhas and in
        /// checkBox_FullDastresi.
        /// </summary>
        private void checkBox_bestankarangheiretejari_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_bestankarangheiretejari.Checked == true)
            {
                checkBox_besgtadd.Checked = true; checkBox_besgtdelet.Checked = true; checkBox_besgtedit.Checked = true;
                checkBox_besgtkhas.Checked = true; checkBox_besgtserch.Checked = true; checkBox_bestgtgb.Checked = true;
            }
            if (checkBox_bestankarangheiretejari.Checked == false)
            {
                checkBox_besgtadd.Checked = false; checkBox_besgtdelet.Checked = false; checkBox_besgtedit.Checked = false;
                checkBox_besgtkhas.Checked = false; checkBox_besgtserch.Checked = false; checkBox_bestgtgb.Checked = false;
            }
        }

        /// <summary>
        /// Section box with 11 boxes beneath it. None of those boxes has a handler here, so this
        /// one list is the whole cascade for the section. checkBox_asnad and
        /// checkBox_asnaddaryafti, checkBox_asnadpardakhtani and the others are all set directly at
        /// the same level.
        /// </summary>
        private void checkBox_hesabdari_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_hesabdari.Checked == true)
            {
                checkBox_sarfaslhesab.Checked = true; checkBox_gdsarfaslha.Checked = true; checkBox_Tahdid.Checked = true; checkBox_asnad.Checked = true; checkBox_asnaddaryafti.Checked = true;
                checkBox_asnadpardakhtani.Checked = true; checkBox_asnaddarjaryanevosool.Checked = true; checkBox_asnadserch.Checked = true; checkBox_taraz.Checked = true;
                checkBox_poshtibani.Checked = true; checkBox_gozareshasnad.Checked = true;
            }
            // Clears the same 11 boxes that the true branch ticks.
            if (checkBox_hesabdari.Checked == false)
            {
                checkBox_sarfaslhesab.Checked = false; checkBox_gdsarfaslha.Checked = false; checkBox_Tahdid.Checked = false; checkBox_asnad.Checked = false; checkBox_asnaddaryafti.Checked = false;
                checkBox_asnadpardakhtani.Checked = false; checkBox_asnaddarjaryanevosool.Checked = false; checkBox_asnadserch.Checked = false; checkBox_taraz.Checked = false;
                checkBox_poshtibani.Checked = false; checkBox_gozareshasnad.Checked = false;
            }
        }

        /// <summary>
        /// Largest section, with 38 boxes. Four of them are parents with handlers of their own:
        /// checkBox_factorforoosh (14 children), checkBox_FACTORKHARID (3), checkBox_HA (4) and
        /// checkBox_VIZITORHA (4). With the parents counted that gives 15 + 4 + 5 + 5 = 29. The
        /// other 9, such as checkBox_charchoob, checkBox_FBF and checkBox_SIASATFOROOSH, are set
        /// only from here and from checkBox_FullDastresi.
        /// </summary>
        private void checkBox_kharidvaforoosh_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_kharidvaforoosh.Checked == true)
            {
                // Each parent comes just before its own children in this list. The children are
                // still written out, so the outcome does not depend on the nested handlers
                // running.
                checkBox_charchoob.Checked = true; checkBox_factorha.Checked = true; checkBox_pishfactor.Checked = true; checkBox_havaletajmiee.Checked = true;
                checkBox_factorforoosh.Checked = true; checkBox_LFF.Checked = true; checkBox_GKFBAM.Checked = true; checkBox_GDBAM.Checked = true; checkBox_GDBATVM.Checked = true;
                checkBox_GDFGK.Checked = true; checkBox_GDFK.Checked = true; checkBox_GFV.Checked = true; checkBox_GDFVBAMM.Checked = true; checkBox_GDFBAVM.Checked = true;
                checkBox_GDVBAGK.Checked = true; checkBox_GDVBAK.Checked = true; checkBox_GGK.Checked = true; checkBox_GKHAS.Checked = true; checkBox_GSOODDEHI.Checked = true;
                checkBox_FACTORKHARID.Checked = true; checkBox_VTDFKH.Checked = true; checkBox_LFKH.Checked = true; checkBox_GDKH.Checked = true; checkBox_FBF.Checked = true;
                checkBox_GFBF.Checked = true; checkBox_FBKH.Checked = true; checkBox_GFBKH.Checked = true; checkBox_HA.Checked = true; checkBox_HTF.Checked = true;
                checkBox_GHTF.Checked = true; checkBox_GHKHKAA.Checked = true; checkBox_HKHKAA.Checked = true; checkBox_SIASATFOROOSH.Checked = true; checkBox_VIZITORHA.Checked = true;
                checkBox_MV.Checked = true; checkBox_BMV.Checked = true; checkBox_SKH.Checked = true; checkBox_TV.Checked = true;
            }
            // Clears the same 38 boxes. Any sub-section the administrator had left ticked on
            // purpose is cleared as well.
            if (checkBox_kharidvaforoosh.Checked == false)
            {
                checkBox_charchoob.Checked = false; checkBox_factorha.Checked = false; checkBox_pishfactor.Checked = false; checkBox_havaletajmiee.Checked = false;
                checkBox_factorforoosh.Checked = false; checkBox_LFF.Checked = false; checkBox_GKFBAM.Checked = false; checkBox_GDBAM.Checked = false; checkBox_GDBATVM.Checked = false;
                checkBox_GDFGK.Checked = false; checkBox_GDFK.Checked = false; checkBox_GFV.Checked = false; checkBox_GDFVBAMM.Checked = false; checkBox_GDFBAVM.Checked = false;
                checkBox_GDVBAGK.Checked = false; checkBox_GDVBAK.Checked = false; checkBox_GGK.Checked = false; checkBox_GKHAS.Checked = false; checkBox_GSOODDEHI.Checked = false;
                checkBox_FACTORKHARID.Checked = false; checkBox_VTDFKH.Checked = false; checkBox_LFKH.Checked = false; checkBox_GDKH.Checked = false; checkBox_FBF.Checked = false;
                checkBox_GFBF.Checked = false; checkBox_FBKH.Checked = false; checkBox_GFBKH.Checked = false; checkBox_HA.Checked = false; checkBox_HTF.Checked = false;
                checkBox_GHTF.Checked = false; checkBox_GHKHKAA.Checked = false; checkBox_HKHKAA.Checked = false; checkBox_SIASATFOROOSH.Checked = false; checkBox_VIZITORHA.Checked = false;
                checkBox_MV.Checked = false; checkBox_BMV.Checked = false; checkBox_SKH.Checked = false; checkBox_TV.Checked = false;
            }
        }

        /// <summary>
        /// Sub-parent of checkBox_kharidvaforoosh, with 14 children from checkBox_LFF to
        /// checkBox_GSOODDEHI. None of those has a handler here.
        /// </summary>
        private void checkBox_factorforoosh_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_factorforoosh.Checked == true)
            {
                checkBox_LFF.Checked = true; checkBox_GKFBAM.Checked = true; checkBox_GDBAM.Checked = true; checkBox_GDBATVM.Checked = true;
                checkBox_GDFGK.Checked = true; checkBox_GDFK.Checked = true; checkBox_GFV.Checked = true; checkBox_GDFVBAMM.Checked = true; checkBox_GDFBAVM.Checked = true;
                checkBox_GDVBAGK.Checked = true; checkBox_GDVBAK.Checked = true; checkBox_GGK.Checked = true; checkBox_GKHAS.Checked = true; checkBox_GSOODDEHI.Checked = true;
            }
            // Clearing this box leaves checkBox_kharidvaforoosh ticked. Nothing here clears a
            // parent when all of its children are cleared.
            if (checkBox_factorforoosh.Checked == false)
            {
                checkBox_LFF.Checked = false; checkBox_GKFBAM.Checked = false; checkBox_GDBAM.Checked = false; checkBox_GDBATVM.Checked = false;
                checkBox_GDFGK.Checked = false; checkBox_GDFK.Checked = false; checkBox_GFV.Checked = false; checkBox_GDFVBAMM.Checked = false; checkBox_GDFBAVM.Checked = false;
                checkBox_GDVBAGK.Checked = false; checkBox_GDVBAK.Checked = false; checkBox_GGK.Checked = false; checkBox_GKHAS.Checked = false; checkBox_GSOODDEHI.Checked = false;
            }
        }

        /// <summary>
        /// Three children: checkBox_VTDFKH, checkBox_LFKH and checkBox_GDKH. Example: ticking
        /// checkBox_kharidvaforoosh sets this box and these three directly. If this handler is also
        /// raised, it assigns the same three boxes the same value again.
        /// </summary>
        private void checkBox_FACTORKHARID_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_FACTORKHARID.Checked == true)
            {
                checkBox_VTDFKH.Checked = true; checkBox_LFKH.Checked = true; checkBox_GDKH.Checked = true;
            }
            if (checkBox_FACTORKHARID.Checked == false)
            {
                checkBox_VTDFKH.Checked = false; checkBox_LFKH.Checked = false; checkBox_GDKH.Checked = false;
            }
        }

        /// <summary>
        /// Four children, listed in the same order as in checkBox_kharidvaforoosh and
        /// checkBox_FullDastresi.
        /// </summary>
        private void checkBox_HA_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_HA.Checked == true)
            {
                checkBox_HTF.Checked = true; checkBox_GHTF.Checked = true; checkBox_GHKHKAA.Checked = true; checkBox_HKHKAA.Checked = true;
            }
            if (checkBox_HA.Checked == false)
            {
                checkBox_HTF.Checked = false; checkBox_GHTF.Checked = false; checkBox_GHKHKAA.Checked = false; checkBox_HKHKAA.Checked = false;
            }
        }

        /// <summary>
        /// Four children. checkBox_TV comes first here but last in the section lists, which makes
        /// no difference to the result.
        /// </summary>
        private void checkBox_VIZITORHA_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_VIZITORHA.Checked == true)
            {
                checkBox_TV.Checked = true; checkBox_MV.Checked = true; checkBox_BMV.Checked = true; checkBox_SKH.Checked = true;
            }
            if (checkBox_VIZITORHA.Checked == false)
            {
                checkBox_TV.Checked = false; checkBox_MV.Checked = false; checkBox_BMV.Checked = false; checkBox_SKH.Checked = false;
            }
        }

        /// <summary>
        /// Owns two boxes, checkBox_DARYAFT and checkBox_PARAKHT. It sits under no section box
        /// here; only checkBox_FullDastresi sets it from above.
        /// </summary>
        private void checkBox_HF_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_HF.Checked == true)
            {
                checkBox_DARYAFT.Checked = true; checkBox_PARAKHT.Checked = true;
            }
            if (checkBox_HF.Checked == false)
            {
                checkBox_DARYAFT.Checked = false; checkBox_PARAKHT.Checked = false;
            }
        }

        /// <summary>
        /// Three children: checkBox_TMP, checkBox_LP and checkBox_GLP. Like checkBox_HF, it is set
        /// from above only by checkBox_FullDastresi.
        /// </summary>
        private void checkBox_PAKHSH_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PAKHSH.Checked == true)
            {
                checkBox_TMP.Checked = true; checkBox_LP.Checked = true; checkBox_GLP.Checked = true;
            }
            if (checkBox_PAKHSH.Checked == false)
             {
                 checkBox_TMP.Checked = false; checkBox_LP.Checked = false; checkBox_GLP.Checked = false;
             }
        }

        /// <summary>
        /// Ten children, none with a handler of its own here, so the cascade ends at this level.
        /// Only checkBox_FullDastresi sets this box from above.
        /// </summary>
        private void checkBox_ANBAR_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ANBAR.Checked == true)
            {
                checkBox_VAHEDHA.Checked = true; checkBox_ANBARHA.Checked = true; checkBox_GK.Checked = true; checkBox_TK.Checked = true; checkBox_KK.Checked = true; checkBox_TVM.Checked = true;
                checkBox_RESIDHA.Checked = true; checkBox_GRKBA.Checked = true; checkBox_HAVALEHA.Checked = true; checkBox_GHKHK.Checked = true;
            }
            // Clearing empties all ten boxes, including ones ticked by hand after the section was
            // ticked.
            if (checkBox_ANBAR.Checked == false)
            {
                checkBox_VAHEDHA.Checked = false; checkBox_ANBARHA.Checked = false; checkBox_GK.Checked = false; checkBox_TK.Checked = false; checkBox_KK.Checked = false; checkBox_TVM.Checked = false;
                checkBox_RESIDHA.Checked = false; checkBox_GRKBA.Checked = false; checkBox_HAVALEHA.Checked = false; checkBox_GHKHK.Checked = false;
            }
        }

        /// <summary>
        /// Root of the whole tree. It writes every box handled in this region: the section boxes,
        /// the sub-parents and every leaf. It also writes checkBox_edari, checkBox_hoghoogh,
        /// checkBox_peygham, checkBox_KHAZANE, checkBox_TOLID, checkBox_AMVAL and
        /// checkBox_modiriat, which no other handler here touches. Because every descendant is
        /// listed, this handler alone decides the final state; nested handlers that also run only
        /// repeat the same assignments.
        /// </summary>
        private void checkBox_FullDastresi_CheckedChanged(object sender, EventArgs e)
        {
            // Example: ticking this box ticks each section box and everything beneath it. That is
            // 37 boxes under checkBox_ashkhas, 11 under checkBox_hesabdari, 38 under
            // checkBox_kharidvaforoosh, 10 under checkBox_ANBAR, 3 under checkBox_PAKHSH and 2
            // under checkBox_HF.
            if (checkBox_FullDastresi.Checked == true)
            {
                // Section boxes come first here and checkBox_HF comes last, while the false branch
                // clears checkBox_HF first. Every assignment in a branch carries the same value,
                // so this order has no effect on the final state.
                checkBox_ANBAR.Checked = true; checkBox_hesabdari.Checked = true; checkBox_kharidvaforoosh.Checked = true; checkBox_edari.Checked = true;
                checkBox_PAKHSH.Checked = true; checkBox_DARYAFT.Checked = true; checkBox_PARAKHT.Checked = true; checkBox_TMP.Checked = true;
                checkBox_LP.Checked = true; checkBox_GLP.Checked = true; checkBox_VAHEDHA.Checked = true; checkBox_ANBARHA.Checked = true; checkBox_GK.Checked = true;
                checkBox_TK.Checked = true; checkBox_KK.Checked = true; checkBox_TVM.Checked = true; checkBox_RESIDHA.Checked = true; checkBox_GRKBA.Checked = true;
                checkBox_HAVALEHA.Checked = true; checkBox_GHKHK.Checked = true; checkBox_bedehkaran.Checked = true; checkBox_ashkhas.Checked = true; checkBox_bedehkarantejari.Checked = true;
                checkBox_btadd.Checked = true; checkBox_btdelet.Checked = true; checkBox_btedit.Checked = true; checkBox_btgb.Checked = true; checkBox_btkhas.Checked = true;
                checkBox_btserch.Checked = true; checkBox_bgtdelet.Checked = true; checkBox_bedehkarangheiretejari.Checked = true; checkBox_bgtedit.Checked = true;
                checkBox_bgtgb.Checked = true; checkBox_bgtkhas.Checked = true; checkBox_bgtserch.Checked = true; checkBox_bgtadd.Checked = true; checkBox_bestankaran.Checked = true;
                checkBox_bestankarantejari.Checked = true; checkBox_bestadd.Checked = true; checkBox_bestdelet.Checked = true; checkBox_bestedit.Checked = true; checkBox_bestgb.Checked = true;
                checkBox_bestkhas.Checked = true; checkBox_bestserch.Checked = true; checkBox_bestankarangheiretejari.Checked = true; checkBox_besgtadd.Checked = true; checkBox_besgtdelet.Checked = true;
                checkBox_besgtedit.Checked = true; checkBox_besgtkhas.Checked = true; checkBox_besgtserch.Checked = true; checkBox_bestgtgb.Checked = true; checkBox_personel.Checked = true; checkBox_peradd.Checked = true;
                checkBox_perdelet.Checked = true; checkBox_peredit.Checked = true; checkBox_pergb.Checked = true; checkBox_perkhas.Checked = true; checkBox_perserch.Checked = true; checkBox_hoghoogh.Checked = true;
                checkBox_peygham.Checked = true; checkBox_sarfaslhesab.Checked = true; checkBox_gdsarfaslha.Checked = true; checkBox_Tahdid.Checked = true; checkBox_asnad.Checked = true; checkBox_asnaddaryafti.Checked = true;
                checkBox_asnadpardakhtani.Checked = true; checkBox_asnaddarjaryanevosool.Checked = true; checkBox_asnadserch.Checked = true; checkBox_taraz.Checked = true; checkBox_poshtibani.Checked = true;
                checkBox_gozareshasnad.Checked = true; checkBox_charchoob.Checked = true; checkBox_factorha.Checked = true; checkBox_pishfactor.Checked = true; checkBox_havaletajmiee.Checked = true;
                checkBox_factorforoosh.Checked = true; checkBox_LFF.Checked = true; checkBox_GKFBAM.Checked = true; checkBox_GDBAM.Checked = true; checkBox_GDBATVM.Checked = true; checkBox_GDFGK.Checked = true; checkBox_GDFK.Checked = true;
                checkBox_GFV.Checked = true; checkBox_GDFVBAMM.Checked = true; checkBox_GDFBAVM.Checked = true; checkBox_GDVBAGK.Checked = true; checkBox_GDVBAK.Checked = true; checkBox_GGK.Checked = true; checkBox_GKHAS.Checked = true;
                checkBox_GSOODDEHI.Checked = true; checkBox_FACTORKHARID.Checked = true; checkBox_VTDFKH.Checked = true; checkBox_LFKH.Checked = true; checkBox_GDKH.Checked = true; checkBox_FBF.Checked = true; checkBox_GFBF.Checked = true;
                checkBox_FBKH.Checked = true; checkBox_GFBKH.Checked = true; checkBox_HA.Checked = true; checkBox_HTF.Checked = true; checkBox_GHTF.Checked = true; checkBox_GHKHKAA.Checked = true; checkBox_HKHKAA.Checked = true;
                checkBox_SIASATFOROOSH.Checked = true; checkBox_VIZITORHA.Checked = true; checkBox_MV.Checked = true; checkBox_BMV.Checked = true; checkBox_SKH.Checked = true; checkBox_TV.Checked = true; checkBox_KHAZANE.Checked = true;
                checkBox_TOLID.Checked = true; checkBox_AMVAL.Checked = true; checkBox_modiriat.Checked = true; checkBox_HF.Checked = true;
            }
            // Clearing this box resets the whole tree at once. Afterwards the administrator can
            // tick single sections again, and their handlers affect only their own branches.
            if (checkBox_FullDastresi.Checked == false)
            {
                // checkBox_HF leads this list. When its handler runs, it clears checkBox_DARYAFT
                // and checkBox_PARAKHT, which the next lines then clear again directly.
                checkBox_HF.Checked = false;
                checkBox_ANBAR.Checked = false; checkBox_hesabdari.Checked = false; checkBox_kharidvaforoosh.Checked = false; checkBox_edari.Checked = false;
                checkBox_PAKHSH.Checked = false; checkBox_DARYAFT.Checked = false; checkBox_PARAKHT.Checked = false; checkBox_TMP.Checked = false;
                checkBox_LP.Checked = false; checkBox_GLP.Checked = false;
                checkBox_VAHEDHA.Checked = false; checkBox_ANBARHA.Checked = false; checkBox_GK.Checked = false; checkBox_TK.Checked = false; checkBox_KK.Checked = false; checkBox_TVM.Checked = false;
                checkBox_RESIDHA.Checked = false; checkBox_GRKBA.Checked = false; checkBox_HAVALEHA.Checked = false; checkBox_GHKHK.Checked = false; checkBox_bedehkaran.Checked = false; checkBox_ashkhas.Checked = false; checkBox_bedehkarantejari.Checked = false;
                checkBox_btadd.Checked = false; checkBox_btdelet.Checked = false; checkBox_btedit.Checked = false; checkBox_btgb.Checked = false; checkBox_btkhas.Checked = false;
                checkBox_btserch.Checked = false; checkBox_bgtdelet.Checked = false; checkBox_bedehkarangheiretejari.Checked = false; checkBox_bgtedit.Checked = false;
                checkBox_bgtgb.Checked = false; checkBox_bgtkhas.Checked = false; checkBox_bgtserch.Checked = false; checkBox_bgtadd.Checked = false; checkBox_bestankaran.Checked = false;
                checkBox_bestankarantejari.Checked = false; checkBox_bestadd.Checked = false; checkBox_bestdelet.Checked = false; checkBox_bestedit.Checked = false; checkBox_bestgb.Checked = false;
                checkBox_bestkhas.Checked = false; checkBox_bestserch.Checked = false; checkBox_bestankarangheiretejari.Checked = false; checkBox_besgtadd.Checked = false; checkBox_besgtdelet.Checked = false;
                checkBox_besgtedit.Checked = false; checkBox_besgtkhas.Checked = false; checkBox_besgtserch.Checked = false; checkBox_bestgtgb.Checked = false; checkBox_personel.Checked = false;
                checkBox_peradd.Checked = false; checkBox_perdelet.Checked = false; checkBox_peredit.Checked = false; checkBox_pergb.Checked = false; checkBox_perkhas.Checked = false;
                checkBox_perserch.Checked = false; checkBox_hoghoogh.Checked = false; checkBox_peygham.Checked = false; checkBox_sarfaslhesab.Checked = false; checkBox_gdsarfaslha.Checked = false; checkBox_Tahdid.Checked = false;
                checkBox_asnad.Checked = false; checkBox_asnaddaryafti.Checked = false; checkBox_asnadpardakhtani.Checked = false; checkBox_asnaddarjaryanevosool.Checked = false; checkBox_asnadserch.Checked = false; checkBox_taraz.Checked = false;
                checkBox_poshtibani.Checked = false; checkBox_gozareshasnad.Checked = false; checkBox_charchoob.Checked = false; checkBox_factorha.Checked = false; checkBox_pishfactor.Checked = false; checkBox_havaletajmiee.Checked = false;
                checkBox_factorforoosh.Checked = false; checkBox_LFF.Checked = false; checkBox_GKFBAM.Checked = false; checkBox_GDBAM.Checked = false; checkBox_GDBATVM.Checked = false; checkBox_GDFGK.Checked = false; checkBox_GDFK.Checked = false;
                checkBox_GFV.Checked = false; checkBox_GDFVBAMM.Checked = false; checkBox_GDFBAVM.Checked = false; checkBox_GDVBAGK.Checked = false; checkBox_GDVBAK.Checked = false; checkBox_GGK.Checked = false; checkBox_GKHAS.Checked = false;
                checkBox_GSOODDEHI.Checked = false; checkBox_FACTORKHARID.Checked = false; checkBox_VTDFKH.Checked = false; checkBox_LFKH.Checked = false; checkBox_GDKH.Checked = false; checkBox_FBF.Checked = false; checkBox_GFBF.Checked = false;
                checkBox_FBKH.Checked = false; checkBox_GFBKH.Checked = false; checkBox_HA.Checked = false; checkBox_HTF.Checked = false; checkBox_GHTF.Checked = false; checkBox_GHKHKAA.Checked = false; checkBox_HKHKAA.Checked = false;
                checkBox_SIASATFOROOSH.Checked = false; checkBox_VIZITORHA.Checked = false; checkBox_MV.Checked = false; checkBox_BMV.Checked = false; checkBox_SKH.Checked = false; checkBox_TV.Checked = false; checkBox_KHAZANE.Checked = false;
                // Last of the boxes that have no handler here. Together with checkBox_edari,
                // checkBox_hoghoogh, checkBox_peygham and checkBox_KHAZANE above, they are cleared
                // only by this branch.
                checkBox_TOLID.Checked = false; checkBox_AMVAL.Checked = false; checkBox_modiriat.Checked = false;

            }
        }

        #endregion
    }
}
