/*
 * Recomputes the prize line's total in Txt_Tedakolj whenever the carton or bundle box is edited.
 * It uses the pallet, carton, bundle and unit boxes together with the factor fields paletj,
 * kartonj, bastej and tedadj. Both handlers run the same chain of fifteen blocks, one for each
 * non-zero pattern of those factors; the all-zero pattern has no block. The all-non-zero block
 * always assigns through JameKol. The other blocks compare box text against exactly "0" to pick a
 * formula, parse boxes with ParseCount and scale them by the factors. Blocks where only one factor
 * is set copy a box's text as it stands.
 */
using System;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class SiasatForoosh : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Handles edits to the carton box and recomputes the total units in Txt_Tedakolj from the
        /// pallet, carton and bundle boxes and the prize goods' per-level factors palet, karton,
        /// baste and tedad. Each outer block matches one exact zero/non-zero pattern of those four factors,
        /// so at most one block runs. When every factor is zero, or the matching block's text
        /// conditions all fail, Txt_Tedakolj keeps whatever value it already had.
        /// </summary>
        private void Txt_Kartonj_TextChanged(object sender, EventArgs e)
        {
            // The prize goods' own sizes, loaded by Txt_CodeKalaSJayeze_TextChanged.
            int palet = paletj, karton = kartonj, baste = bastej, tedad = tedadj;

            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // Every box is counted, the Tedadj box as single units. ParseCount reads an empty
                // or non-numeric box as 0.
                Txt_Tedakolj.Text = JameKol(Txt_Paletj.Text, Txt_Kartonj.Text, Txt_Bastej.Text, Txt_Tedadj.Text, palet, karton, baste, tedad).ToString();
            }

            // The pallet factor is zero, so the pallet box plays no part. A carton weighs
            // karton*baste*tedad units and a bundle weighs tedad units. For example, karton=2,
            // baste=3, tedad=4 with boxes "5" cartons, "1" bundle and "2" units gives 5*2*3*4 +
            // 1*4 + 2 = 126.
            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // The two inner tests differ only on whether the bundle box is exactly "0", so at
                // most one assignment runs; this one is the next formula without its bundle term,
                // which would be zero here. A carton box of exactly "0" leaves the total
                // untouched. An empty box is not "0", so it passes these tests and is parsed as 0.
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Kartonj.Text) * karton * baste * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0")
                {

                    Txt_Tedakolj.Text = (ParseCount(Txt_Kartonj.Text) * karton * baste * tedad + ParseCount(Txt_Bastej.Text) * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }

                    // The total is counted in units, with each bundle weighing baste*tedad. For
                    // example, baste=3, tedad=4, bundles "2" and units "5" give 2*3*4 + 5 = 29.
                    if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                // The first case is the second one minus a unit term that is zero there; a bundle
                // box of exactly "0" skips both cases.
                if (Txt_Bastej.Text != "0" && Txt_Tedadj.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Bastej.Text) * baste * tedad).ToString();
                }
                if (Txt_Bastej.Text != "0" && Txt_Tedadj.Text != "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Bastej.Text) * baste * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }

            // With only one factor set, the matching box's text is copied verbatim, neither parsed
            // nor scaled, so a non-numeric entry reaches Txt_Tedakolj as typed. The factor's own
            // value is never used in these blocks.
            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0 && Txt_Tedadj.Text != "0")
            {
                Txt_Tedakolj.Text = Txt_Tedadj.Text ;
            }

            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Bastej.Text != "0")
            {
                Txt_Tedakolj.Text = Txt_Bastej.Text;
            }

            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0 && Txt_Kartonj.Text != "0")
            {
                Txt_Tedakolj.Text = Txt_Kartonj.Text;
            }

            // There is no bundle level, so a carton weighs karton*tedad units and the bundle box
            // is ignored. For example, karton=6, tedad=2, cartons "3" and units "1" give 3*6*2 + 1
            // = 37.
            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Kartonj.Text != "0" && Txt_Tedadj.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Kartonj.Text) * karton  * tedad).ToString();
                }
                if (Txt_Kartonj.Text != "0" && Txt_Tedadj.Text != "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Kartonj.Text) * karton  *  tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
           }

            // There is no unit level, so the total is in bundles: a carton weighs karton*baste
            // bundles and the units box is ignored. For example, karton=2, baste=5, cartons "4"
            // and bundles "3" give 4*2*5 + 3 = 43.
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Kartonj.Text) * karton * baste ).ToString();
                }
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0" )
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Kartonj.Text) * karton * baste + ParseCount(Txt_Bastej.Text)).ToString();
                }
            }


            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Paletj.Text != "0")
            {
                Txt_Tedakolj.Text =  Txt_Paletj.Text;
            }


            // A pallet weighs palet*tedad units, and the carton and bundle boxes play no part. A
            // pallet box of exactly "0" leaves the total as it was, even if units were typed.
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if ( Txt_Paletj.Text != "0" && Txt_Tedadj.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * tedad).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Tedadj.Text != "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }

            // With no carton or unit factor, a pallet is weighted by palet*baste and the bundle
            // box is added unweighted, so the total is counted in bundles.
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Paletj.Text != "0")
            {
                Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * baste + ParseCount(Txt_Bastej.Text)).ToString();
            }

            // There is no carton level, so a pallet weighs palet*baste*tedad units, a bundle
            // weighs tedad units and the carton box is ignored. For example, palet=2, baste=3,
            // tedad=4, pallets "1", bundles "2" and units "5" give 24 + 8 + 5 = 37.
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * baste * tedad  + ParseCount(Txt_Tedadj.Text)).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Bastej.Text != "0" )
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * baste * tedad + ParseCount(Txt_Bastej.Text) * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }

            // The total is counted in cartons: a pallet weighs palet*karton cartons, the carton
            // box is added unweighted, and the bundle and unit boxes are ignored.
            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton ).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0" )
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton + ParseCount(Txt_Kartonj.Text)).ToString();
                }
            }

            // A pallet weighs palet*karton*tedad units and a carton weighs tedad units, while the
            // bundle box is ignored. The inner split tests the carton box here, not the bundle
            // box.
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton * tedad  + ParseCount(Txt_Tedadj.Text)).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0" )
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton * tedad + ParseCount(Txt_Kartonj.Text) * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }


            // The total is counted in bundles, with three cases on the carton and bundle boxes. A
            // carton box of "0" with a bundle box other than "0" matches none of them, so the old
            // total stays. For example, palet=2, karton=3, baste=4, pallets "1", cartons "2" and
            // bundles "5" give 24 + 8 + 5 = 37.
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton * baste ).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {

                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton * baste + ParseCount(Txt_Kartonj.Text) * baste ).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0")
                {

                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton * baste + ParseCount(Txt_Kartonj.Text) * baste +  ParseCount(Txt_Bastej.Text) ).ToString();
                }
            }
        }

        /// <summary>
        /// Runs the same fifteen blocks, with the same conditions and formulas, as
        /// Txt_Kartonj_TextChanged, so the total is recomputed whichever of the two boxes is
        /// edited. A change to one handler must be copied to the other, or the two edits will give
        /// different totals. It reads the factor fields and all four boxes rather than only the
        /// bundle box, and it never uses sender or e.
        /// </summary>
        private void Txt_Bastej_TextChanged(object sender, EventArgs e)
        {
            // The prize goods' own sizes, loaded by Txt_CodeKalaSJayeze_TextChanged.
            int palet = paletj, karton = kartonj, baste = bastej, tedad = tedadj;
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // The same full sum as in Txt_Kartonj_TextChanged.
                Txt_Tedakolj.Text = JameKol(Txt_Paletj.Text, Txt_Kartonj.Text, Txt_Bastej.Text, Txt_Tedadj.Text, palet, karton, baste, tedad).ToString();
            }

            // As in the carton handler, an empty bundle box fails the == "0" test and takes the
            // second formula, where ParseCount makes its term zero, so both routes give the same
            // number.
            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Kartonj.Text) * karton * baste * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0")
                {

                    Txt_Tedakolj.Text = (ParseCount(Txt_Kartonj.Text) * karton * baste * tedad + ParseCount(Txt_Bastej.Text) * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }

                if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Bastej.Text != "0" && Txt_Tedadj.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Bastej.Text) * baste * tedad).ToString();
                }
                if (Txt_Bastej.Text != "0" && Txt_Tedadj.Text != "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Bastej.Text) * baste * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }

            // The unit box's text is copied verbatim. Even though this handler fires on bundle
            // edits, in this pattern it rewrites the total from the unit box alone.
            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0 && Txt_Tedadj.Text != "0")
            {
                Txt_Tedakolj.Text = Txt_Tedadj.Text;
            }

            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Bastej.Text != "0")
            {
                Txt_Tedakolj.Text = Txt_Bastej.Text;
            }

            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0 && Txt_Kartonj.Text != "0")
            {
                Txt_Tedakolj.Text = Txt_Kartonj.Text;
            }

            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Kartonj.Text != "0" && Txt_Tedadj.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Kartonj.Text) * karton * tedad).ToString();
                }
                if (Txt_Kartonj.Text != "0" && Txt_Tedadj.Text != "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Kartonj.Text) * karton * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }

            // The total is in bundles: each carton counts as karton*baste bundles, and the bundle
            // box is added as typed.
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Kartonj.Text) * karton * baste).ToString();
                }
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Kartonj.Text) * karton * baste + ParseCount(Txt_Bastej.Text)).ToString();
                }
            }


            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Paletj.Text != "0")
            {
                Txt_Tedakolj.Text = Txt_Paletj.Text;
            }


            // A pallet box of exactly "0" skips both cases, and Txt_Tedakolj keeps its previous
            // value.
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Tedadj.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * tedad).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Tedadj.Text != "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }

            // This is the same pattern as in the carton handler, with the bundle box added
            // unweighted.
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Paletj.Text != "0")
            {
                Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * baste + ParseCount(Txt_Bastej.Text)).ToString();
            }

            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * baste * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * baste * tedad + ParseCount(Txt_Bastej.Text) * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }

            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton + ParseCount(Txt_Kartonj.Text)).ToString();
                }
            }

            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton * tedad + ParseCount(Txt_Kartonj.Text) * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }


            // This is the same three-way split as in the carton handler; a carton box of "0" with
            // a bundle box other than "0" again leaves Txt_Tedakolj unchanged.
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton * baste).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {

                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton * baste + ParseCount(Txt_Kartonj.Text) * baste).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0")
                {

                    Txt_Tedakolj.Text = (ParseCount(Txt_Paletj.Text) * palet * karton * baste + ParseCount(Txt_Kartonj.Text) * baste + ParseCount(Txt_Bastej.Text)).ToString();
                }
            }
        }
    }
}
