/*
 * Keeps two running totals of single units on this form, one for each group of four count boxes.
 * Each handler reads packing sizes held in fields, finds which of them are zero, and for that
 * pattern multiplies each box's count by the sizes of the levels beneath it. It then writes the
 * sum as text into the group's total box. Counts go through ParseCount, and the pattern with every
 * size set is handed to JameKol. The handlers only read the sizes, so those fields must hold the
 * chosen goods' sizes before a box changes, or the totals use whatever sizes the fields last held.
 */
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
        /// keeps its previous text. Under the all-non-zero pattern the full sum is always
        /// written, even with Txt_Palets1 at "0".
        /// </summary>
        private void Txt_TedadS_TextChanged(object sender, EventArgs e)
        {
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // Every box is counted, weighted by the sizes below its level, and ParseCount
                // reads an empty or non-numeric box as 0. With the sizes 2, 3, 4, 5 and the
                // entries 1, 2, 3, 4, the total is 1*120 + 2*(4*5) + 3*5 + 4 = 179. The products
                // are int arithmetic, unchecked, so a very large count wraps past int.MaxValue.
                Txt_TedadkolS.Text = JameKol(Txt_Palets1.Text, Txt_KartonS.Text, Txt_BasteS.Text, Txt_TedadS.Text, palet, karton, baste, tedad).ToString();
            }
            // With no pallet level, the carton count is multiplied by all three remaining sizes,
            // carton size included. With karton 2, baste 3, tedad 4 and entries of 1 carton, 2
            // packs and 5 units, the second branch gives 1*2*3*4 + 2*4 + 5 = 37. The two inner
            // tests split on whether the pack box reads exactly "0", so they never both run.
            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // Only the carton box must differ from "0" here, and a units entry is still added
                // on top of the carton product.
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * baste * tedad) + ParseCount(Txt_TedadS.Text)).ToString();

                }
                // This branch does not test the carton box, so a pack entry alone still produces a
                // total, with the carton term taking whatever ParseCount returns for that box.
                if (Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * baste * tedad) + (ParseCount(Txt_BasteS.Text) * tedad) + ParseCount(Txt_TedadS.Text)).ToString();

                }
            }
            // Packs are the top level here, so the pack count is scaled by baste*tedad. With baste
            // 6, tedad 10, 2 packs and 7 units, the total is 2*6*10 + 7 = 127.
            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                // The units box is compared only with the exact text "0", so any other text, such
                // as "00", goes to the second branch and is read there by ParseCount.
                if (Txt_BasteS.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_BasteS.Text) * baste * tedad)).ToString();
                }
                if (Txt_BasteS.Text != "0" && Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_BasteS.Text) * baste * tedad) + ParseCount(Txt_TedadS.Text)).ToString();

                }
            }
            // When only one size is non-zero, the box's text is copied unchanged rather than
            // parsed. Non-numeric text therefore reaches the total as typed, and the size itself
            // is never multiplied in.
            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((Txt_TedadS.Text)).ToString();

                }
            }
            // The same copy rule applies to a lone pack size: 3 packs show as 3, whatever baste
            // holds.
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
            // Cartons go straight to units here. With karton 12 and tedad 5, 3 cartons and 4 units
            // give 3*12*5 + 4 = 184.
            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_KartonS.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * tedad)).ToString();
                }
                if (Txt_KartonS.Text != "0" && Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * tedad) + ParseCount(Txt_TedadS.Text)).ToString();

                }
            }
            // The pack is the lowest counted level here, so a pack entry is added without
            // weighting. With karton 4 and baste 6, 2 cartons and 5 packs give 2*4*6 + 5 = 53.
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * baste)).ToString();
                }
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * baste) + ParseCount(Txt_BasteS.Text)).ToString();

                }
            }
            // With a lone pallet size, the pallet box's text becomes the total as typed, as in the
            // other single-size patterns.
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palets1.Text != "0")
                {
                    Txt_TedadkolS.Text = ((Txt_Palets1.Text)).ToString();

                }
            }
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                // Every branch under a non-zero pallet size requires the pallet box to differ from
                // "0". So with "0" pallets entered, none of these patterns writes a total, even
                // when lower boxes hold counts. With palet 10 and tedad 8, 2 pallets and 3 units
                // give 2*10*8 + 3 = 163.
                if (Txt_Palets1.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * tedad)).ToString();
                }
                if (Txt_Palets1.Text != "0" && Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * tedad) + ParseCount(Txt_TedadS.Text)).ToString();

                }
            }
            // In this pattern an entered pack count is added to the pallets as a raw count.
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * baste)).ToString();
                }
                if (Txt_Palets1.Text != "0" && Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * baste) + ParseCount(Txt_BasteS.Text)).ToString();
                }
            }
            // The carton size is left out of the product, and an entered pack count is scaled by
            // tedad. With palet 2, baste 3, tedad 4 and entries of 1 pallet, 2 packs and 5 units,
            // the total is 1*2*3*4 + 2*4 + 5 = 37.
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                // When the pack box reads "0", its term is dropped and only the pallet product
                // plus the units remains.
                if (Txt_Palets1.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * baste * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }
                if (Txt_Palets1.Text != "0" && Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * baste * tedad) + (ParseCount(Txt_BasteS.Text) * tedad) + ParseCount(Txt_TedadS.Text)).ToString();

                }
            }
            // The carton is the lowest level present, so carton entries are added raw. With palet
            // 5 and karton 6, 1 pallet and 4 cartons give 1*5*6 + 4 = 34.
            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * karton)).ToString();
                }
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * karton) + ParseCount(Txt_KartonS.Text)).ToString();

                }

            }
            // The pack size is left out, and cartons are scaled by tedad. With palet 2, karton 3,
            // tedad 4, entries of 2 pallets, 1 carton and 3 units give 2*2*3*4 + 1*4 + 3 = 55.
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * karton * tedad) + ParseCount(Txt_TedadS.Text)).ToString();


                }
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * karton * tedad) + (ParseCount(Txt_KartonS.Text) * tedad) + ParseCount(Txt_TedadS.Text)).ToString();

                }
            }
            // The three inner tests step through the carton and pack boxes reading "0", and a pack
            // entry is added raw as the lowest level. With palet 2, karton 3, baste 4 and 1
            // entered in each box, the total is 24 + 4 + 1 = 29.
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * karton * baste)).ToString();

                }
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * karton * baste) + (ParseCount(Txt_KartonS.Text) * baste)).ToString();

                }
                // All three upper boxes are set here, so each of the three terms is added.
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text != "0" && Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * karton * baste) + (ParseCount(Txt_KartonS.Text) * baste) + (ParseCount(Txt_BasteS.Text))).ToString();

                }
            }
        }
        /// <summary>
        /// Same calculation as Txt_TedadS_TextChanged, applied to the second group. It reads
        /// Txt_Paletj, Txt_Kartonj, Txt_Bastej and Txt_Tedadj and writes Txt_Tedakolj, with the
        /// prize goods' packing sizes. A change to one formula needs the matching change in
        /// the other handler to keep the two groups consistent.
        /// </summary>
        private void Txt_Paletj_TextChanged(object sender, EventArgs e)
        {
            // The prize goods' own sizes, loaded by Txt_CodeKalaSJayeze_TextChanged.
            int palet = paletj, karton = kartonj, baste = bastej, tedad = tedadj;
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // The same full sum as in the first group, with the units of Txt_Tedadj.
                Txt_Tedakolj.Text = JameKol(Txt_Paletj.Text, Txt_Kartonj.Text, Txt_Bastej.Text, Txt_Tedadj.Text, palet, karton, baste, tedad).ToString();
            }
            // This pattern is the first group's no-pallet pattern, using the prize sizes. With
            // karton 5, baste 2, tedad 3, 1 carton, packs at "0" and 4 units take the first
            // branch: 1*5*2*3 + 4 = 34.
            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Kartonj.Text) * karton * baste * tedad) + ParseCount(Txt_Tedadj.Text)).ToString();


                }
                if (Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Kartonj.Text) * karton * baste * tedad) + (ParseCount(Txt_Bastej.Text) * tedad) + ParseCount(Txt_Tedadj.Text)).ToString();

                }
            }
            // With prize baste 1 and tedad 12, 4 packs and units at "0" give 4*1*12 = 48 from the
            // first branch. An entered units count is added in the second branch.
            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Bastej.Text != "0" && Txt_Tedadj.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Bastej.Text) * baste * tedad)).ToString();
                }
                if (Txt_Bastej.Text != "0" && Txt_Tedadj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Bastej.Text) * baste * tedad) + ParseCount(Txt_Tedadj.Text)).ToString();

                }
            }
            // As in the first group, a lone non-zero size copies the box text into Txt_Tedakolj
            // without parsing or weighting.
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
            // With karton 2 and tedad 24, 3 cartons and "0" units give 3*2*24 = 144. Adding 5
            // units takes the second branch and gives 149.
            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Kartonj.Text != "0" && Txt_Tedadj.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Kartonj.Text) * karton * tedad)).ToString();
                }
                if (Txt_Kartonj.Text != "0" && Txt_Tedadj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Kartonj.Text) * karton * tedad) + ParseCount(Txt_Tedadj.Text)).ToString();

                }
            }
            // The pack is the lowest level here, so a pack entry is added raw after the carton
            // product karton*baste.
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Kartonj.Text) * karton * baste)).ToString();
                }
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Kartonj.Text) * karton * baste) + ParseCount(Txt_Bastej.Text)).ToString();

                }
            }
            // The pallet text is copied as typed when it differs from "0".
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Paletj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((Txt_Paletj.Text)).ToString();

                }
            }
            // As in the first group, both branches need the pallet box to differ from "0". With
            // palet 3 and tedad 10, 1 pallet and 2 units give 1*3*10 + 2 = 32.
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Tedadj.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * tedad)).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Tedadj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * tedad) + ParseCount(Txt_Tedadj.Text)).ToString();

                }
            }
            // In this pattern an entered pack count is added to the pallets as a raw count.
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * baste)).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * baste) + ParseCount(Txt_Bastej.Text)).ToString();
                }
            }
            // Cartons are skipped, and the pack term is scaled by tedad. With palet 2, baste 5,
            // tedad 6, 1 pallet, 1 pack and no loose units give 60 + 6 + 0 = 66.
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * baste * tedad) + ParseCount(Txt_Tedadj.Text)).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * baste * tedad) + (ParseCount(Txt_Bastej.Text) * tedad) + ParseCount(Txt_Tedadj.Text)).ToString();

                }
            }
            // Cartons are added raw as the lowest level. With palet 4 and karton 10, 2 pallets and
            // 3 cartons give 2*4*10 + 3 = 83.
            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * karton)).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * karton) + ParseCount(Txt_Kartonj.Text)).ToString();

                }

            }
            // Packs are skipped, and a carton entry is scaled by tedad. With palet 2, karton 5,
            // tedad 3, entries of 1, 2 and 4 give 30 + 6 + 4 = 40.
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * karton * tedad) + ParseCount(Txt_Tedadj.Text)).ToString();


                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * karton * tedad) + (ParseCount(Txt_Kartonj.Text) * tedad) + ParseCount(Txt_Tedadj.Text)).ToString();

                }
            }
            // Units are absent, so packs are the lowest level. With palet 2, karton 2, baste 5, 1
            // pallet and 1 carton with packs at "0" take the middle branch: 1*2*2*5 + 1*5 = 25.
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * karton * baste)).ToString();

                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * karton * baste) + (ParseCount(Txt_Kartonj.Text) * baste)).ToString();

                }
                // Adding 3 packs to that example moves it into this branch: 25 + 3 = 28.
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * karton * baste) + (ParseCount(Txt_Kartonj.Text) * baste) + (ParseCount(Txt_Bastej.Text))).ToString();

                }
            }
        }

        #endregion

        #endregion
    }
}
