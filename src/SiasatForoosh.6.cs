using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.UI;


namespace WELSATRA
{
    public partial class SiasatForoosh : RadForm
    {
        #region Events

        #region Text Change Events

        /// <summary>
        /// Recomputes Txt_TedadkolS from the four entry boxes of the first group. The fields palet,
        /// karton, baste and tedad are the product's packing sizes. A size of 0 means that level is
        /// left out of the sum. Each outer if matches one exact zero/non-zero pattern of those four
        /// sizes, so at most one outer block runs per call. If no inner branch matches, the total
        /// keeps its previous text. For example, with Txt_Palets1 at "0" under the all-non-zero
        /// pattern, nothing is written.
        /// </summary>
        private void Txt_TedadS_TextChanged(object sender, EventArgs e)
        {
            // Worked example with palet=2, karton=3, baste=4, tedad=5. One pallet alone gives
            // 1*2*3*4*5 = 120.
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // Emptiness is tested by comparing the text with the literal "0". Text such as
                // "00", " 0" or an empty box counts as non-zero. If int.Parse then meets empty or
                // non-numeric text, it throws FormatException out of the event handler.
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0" && Txt_BasteS.Text == "0")
                {
                    // The products are int arithmetic in the default unchecked context. A large
                    // count times the packing sizes wraps around past int.MaxValue without an
                    // exception.
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * karton * baste * tedad)).ToString();

                }
                // The three inner conditions differ in which entry boxes are "0", so at most one
                // of them assigns the total.
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_KartonS.Text) * baste * tedad)).ToString();

                }
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text != "0" && Txt_BasteS.Text != "0")
                {
                    // With the sizes 2, 3, 4, 5 and the entries 1, 2, 3, the total is 1*120 +
                    // 2*(4*5) + 3*5 = 120 + 40 + 15 = 175. Txt_TedadS is not part of this sum.
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_KartonS.Text) * baste * tedad) + (int.Parse(Txt_BasteS.Text) * tedad)).ToString();

                }
            }
            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_KartonS.Text) * karton * baste * tedad)).ToString();

                }
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_KartonS.Text) * karton * baste * tedad) + (int.Parse(Txt_BasteS.Text) * tedad)).ToString();

                }
            }
            // In this pattern and the later patterns where tedad is non-zero with a higher level
            // in use, Txt_TedadS is added as a raw count and is not scaled by any size.
            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_BasteS.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_BasteS.Text) * baste * tedad)).ToString();
                }
                if (Txt_BasteS.Text != "0" && Txt_TedadS.Text != "0")
                {
                    // Example with baste=4 and tedad=5: 2 entered plus 3 single units gives 2*4*5
                    // + 3 = 43.
                    Txt_TedadkolS.Text = ((int.Parse(Txt_BasteS.Text) * baste * tedad) + int.Parse(Txt_TedadS.Text)).ToString();

                }
            }
            // When tedad is the only non-zero size, the unit box text is copied straight into the
            // total without parsing. Whatever was typed, including non-numeric text, appears
            // unchanged.
            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((Txt_TedadS.Text)).ToString();

                }
            }
            // The same applies when one size is the only one in use. The matching entry box text
            // is copied as is, without multiplying by that size.
            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0)
            {
                if (Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((Txt_BasteS.Text)).ToString();

                }
            }
            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_KartonS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((Txt_KartonS.Text)).ToString();

                }
            }
            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_KartonS.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_KartonS.Text) * karton * tedad)).ToString();
                }
                if (Txt_KartonS.Text != "0" && Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_KartonS.Text) * karton * tedad) + int.Parse(Txt_TedadS.Text)).ToString();

                }
            }
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_KartonS.Text) * karton * baste)).ToString();
                }
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_KartonS.Text) * karton * baste) + int.Parse(Txt_BasteS.Text)).ToString();

                }
            }
            // Only the pallet size is in use, so the total shows the pallet count exactly as
            // typed.
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palets1.Text != "0")
                {
                    Txt_TedadkolS.Text = ((Txt_Palets1.Text)).ToString();

                }
            }
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * tedad)).ToString();
                }
                if (Txt_Palets1.Text != "0" && Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * tedad) + int.Parse(Txt_TedadS.Text)).ToString();

                }
            }
            // In this pattern the only branch requires Txt_BasteS to be "0". If a pack count is
            // entered, no branch matches and the total keeps its previous text.
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * baste)).ToString();
                }
            }
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * baste * tedad)).ToString();
                }
                if (Txt_Palets1.Text != "0" && Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * baste * tedad) + (int.Parse(Txt_BasteS.Text) * tedad)).ToString();

                }
            }
            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * karton)).ToString();
                }
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * karton) + int.Parse(Txt_KartonS.Text)).ToString();

                }

            }
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * karton * tedad)).ToString();


                }
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * karton * tedad) + (int.Parse(Txt_KartonS.Text) * tedad)).ToString();

                }
            }
            // When tedad is 0, the sum stops at the baste level. Example with palet=2, karton=3,
            // baste=4 and entries 1, 2, 3: 1*24 + 2*4 + 3 = 35.
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * karton * baste)).ToString();

                }
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * karton * baste) + (int.Parse(Txt_KartonS.Text) * baste)).ToString();

                }
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text != "0" && Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((int.Parse(Txt_Palets1.Text) * palet * karton * baste) + (int.Parse(Txt_KartonS.Text) * baste) + (int.Parse(Txt_BasteS.Text))).ToString();

                }
            }
        }
        /// <summary>
        /// Same calculation as Txt_TedadS_TextChanged, applied to the second group. It reads
        /// Txt_Paletj, Txt_Kartonj, Txt_Bastej and Txt_Tedadj and writes Txt_Tedakolj. Both
        /// handlers share the packing sizes. A change to one formula needs the matching change in
        /// the other handler to keep the two groups consistent.
        /// </summary>
        private void Txt_Paletj_TextChanged(object sender, EventArgs e)
        {
            // Worked example with sizes 2, 3, 4, 5: one pallet gives 120. Adding 2 cartons and 3
            // packs gives 175, as in the first group.
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // The literal "0" comparison and the int.Parse behaviour on empty or non-numeric
                // text work the same way here as in the first group.
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * karton * baste * tedad)).ToString();


                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_Kartonj.Text) * baste * tedad)).ToString();

                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_Kartonj.Text) * baste * tedad) + (int.Parse(Txt_Bastej.Text) * tedad)).ToString();

                }
            }
            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Kartonj.Text) * karton * baste * tedad)).ToString();


                }
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Kartonj.Text) * karton * baste * tedad) + (int.Parse(Txt_Bastej.Text) * tedad)).ToString();

                }
            }
            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Bastej.Text != "0" && Txt_Tedadj.Text == "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Bastej.Text) * baste * tedad)).ToString();
                }
                if (Txt_Bastej.Text != "0" && Txt_Tedadj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Bastej.Text) * baste * tedad) + int.Parse(Txt_Tedadj.Text)).ToString();

                }
            }
            // When a single size is in use, the entry box text is copied into Txt_Tedakolj without
            // parsing, as in the first group.
            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Tedadj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((Txt_Tedadj.Text)).ToString();

                }
            }
            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = ((Txt_Bastej.Text)).ToString();

                }
            }
            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Kartonj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((Txt_Kartonj.Text)).ToString();

                }
            }
            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Kartonj.Text != "0" && Txt_Tedadj.Text == "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Kartonj.Text) * karton * tedad)).ToString();
                }
                if (Txt_Kartonj.Text != "0" && Txt_Tedadj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Kartonj.Text) * karton * tedad) + int.Parse(Txt_Tedadj.Text)).ToString();

                }
            }
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Kartonj.Text) * karton * baste)).ToString();
                }
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Kartonj.Text) * karton * baste) + int.Parse(Txt_Bastej.Text)).ToString();

                }
            }
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Paletj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((Txt_Paletj.Text)).ToString();

                }
            }
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Tedadj.Text == "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * tedad)).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Tedadj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * tedad) + int.Parse(Txt_Tedadj.Text)).ToString();

                }
            }
            // In this pattern the only branch requires Txt_Bastej to be "0". Any pack count leaves
            // Txt_Tedakolj unchanged.
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * baste)).ToString();
                }
            }
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * baste * tedad)).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * baste * tedad) + (int.Parse(Txt_Bastej.Text) * tedad)).ToString();

                }
            }
            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * karton)).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * karton) + int.Parse(Txt_Kartonj.Text)).ToString();

                }

            }
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * karton * tedad)).ToString();


                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * karton * tedad) + (int.Parse(Txt_Kartonj.Text) * tedad)).ToString();

                }
            }
            // Example with tedad 0 and palet=2, karton=3, baste=4: 1 pallet, 2 cartons and 3 packs
            // give 24 + 8 + 3 = 35.
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * karton * baste)).ToString();

                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * karton * baste) + (int.Parse(Txt_Kartonj.Text) * baste)).ToString();

                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = ((int.Parse(Txt_Paletj.Text) * palet * karton * baste) + (int.Parse(Txt_Kartonj.Text) * baste) + (int.Parse(Txt_Bastej.Text))).ToString();

                }
            }
        }

        #endregion

        #endregion
    }
}
