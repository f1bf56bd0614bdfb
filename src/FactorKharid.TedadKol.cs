/*
 * Turns pallet, carton, pack and unit counts into a total quantity, and then into a discounted
 * price and line total for a purchase invoice form. Two text-changed handlers fill Txt_TedadKol
 * using the multiplier fields palet, karton, baste and tedad. Txt_MTakhfifN_Leave then combines
 * that total with the grouped price that the calculator handler writes to Txt_NerkhKharid2.
 * Btn_ShowFactor_Click loads an invoice's lines into Gv_Anbar from SQL Server.
 * Txt_DTHKF_TextChanged sums a grid column, takes a percentage off it and stores the result in the
 * DTHKF and Mande fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class FactorKharid : RadForm
    {
        #region Function

        #region Kharid
        /// <summary>
        /// Recomputes the total quantity whenever the carton count changes. Txt_Palet_TextChanged
        /// holds the same table, so edit both together or the total will depend on which box was
        /// changed last. Text that is not a whole number leaves the total as it was. Products use
        /// unchecked int arithmetic, so very large counts wrap.
        /// </summary>
        private void Txt_Karton_TextChanged(object sender, EventArgs e)
        {
            #region Validation
            // Only two fixed packaging values are rejected here, while the pallet handler rejects
            // three. The check runs before the empty-text step, so a rejected type leaves the
            // total untouched and shows the message again on every text change.
            if (Txt_NoeBastebandi.Text == "عدد")
            {
                MessageBoxInfo mg = new MessageBoxInfo();
                mg.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت عددی می باشد و شما نمیتوانید بصورت کارتن آن را خرید نمایید";
                mg.ShowDialog();
                return;
            }

            if (Txt_NoeBastebandi.Text == "بسته")
            {
                MessageBoxInfo mg = new MessageBoxInfo();
                mg.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت بسته می باشد و شما نمیتوانید بصورت کارتن آن را خرید نمایید";
                mg.ShowDialog();
                return;
            }





            // The catch covers only FormatException. Only Txt_Karton is filled with "0" here, so
            // an empty Txt_Palet, Txt_Baste or Txt_Tedad also makes int.Parse throw when its
            // branch runs.
            try
            {
            // Treating an empty box as zero cartons lets the comparisons with "0" below choose a
            // branch.
            if (Txt_Karton.Text == "")
            {
                Txt_Karton.Text = "0";
            }
            // Each block tests a different zero pattern of palet, karton, baste and tedad.
            // Together they cover all fifteen patterns that have at least one nonzero multiplier,
            // so at most one block writes the total. When all four are zero, nothing is written.
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // When Txt_Palet is "0", the pallet term adds nothing, so cartons, with or without
                // packs, still set Txt_TedadKol.
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * baste * tedad)).ToString();
                }
                // Txt_Tedad is added only when packs are also entered. If Txt_Karton is "0" and
                // Txt_Baste is not, none of these three branches match and the total keeps its old
                // value.
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text)) * (baste * tedad)).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    // With palet=2, karton=3, baste=4 and tedad=5, and boxes of 1 pallet, 2
                    // cartons and 3 packs, the total is 1*120 + 2*20 + 3*5 = 175. Loose units in
                    // Txt_Tedad are added as they are.
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text)) * (baste * tedad) + (int.Parse(Txt_Baste.Text)) * (tedad) + (int.Parse(Txt_Tedad.Text))).ToString();
                }
            }


            // Without pallets, each carton counts karton*baste*tedad units and each pack counts
            // tedad. With karton=3, baste=4 and tedad=5, 2 cartons and 1 pack give 2*60 + 1*5 =
            // 125. Txt_Tedad is not read in this block.
            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * (karton * baste * tedad)).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * (karton * baste * tedad) + (int.Parse(Txt_Baste.Text)) * (tedad)).ToString();
                }
            }


            // Each pack counts baste*tedad units and loose units are added as entered. With
            // baste=4 and tedad=5, 3 packs and 2 units give 3*20 + 2 = 62.
            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Baste.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Baste.Text)) * (baste * tedad)).ToString();
                }
                if (Txt_Baste.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Baste.Text)) * (baste * tedad) + (int.Parse(Txt_Tedad.Text))).ToString();
                }
            }


            // With a single nonzero multiplier, the matching box's text is copied as it stands,
            // without parsing. It is copied only when that text is not "0".
            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0 && Txt_Tedad.Text != "0")
            {
                Txt_TedadKol.Text = Txt_Tedad.Text;
            }
            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Baste.Text != "0")
            {
                Txt_TedadKol.Text = Txt_Baste.Text;
            }
            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0 && Txt_Karton.Text != "0")
            {
                Txt_TedadKol.Text = Txt_Karton.Text;
            }


            // Each carton counts karton*tedad units, plus loose units. With karton=6 and tedad=2,
            // 3 cartons and 1 unit give 3*12 + 1 = 37.
            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * (karton * tedad)).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * (karton * tedad) + (int.Parse(Txt_Tedad.Text))).ToString();
                }
            }


            // Each carton counts karton*baste, and packs are added as entered. With karton=2 and
            // baste=5, 4 cartons and 3 packs give 4*10 + 3 = 43.
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * (karton * baste)).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * (karton * baste) + (int.Parse(Txt_Baste.Text))).ToString();
                }
            }


            // Only pallets carry a multiplier, so the pallet box text itself becomes the total.
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Palet.Text != "0")
            {
                Txt_TedadKol.Text = Txt_Palet.Text;
            }

            // Each pallet counts palet*tedad units, plus loose units. With palet=10 and tedad=3, 2
            // pallets and 4 units give 2*30 + 4 = 64.
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * tedad)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * tedad) + (int.Parse(Txt_Tedad.Text))).ToString();
                }
            }


            // The total is written only while Txt_Baste is "0". Once packs are entered in this
            // pattern, the total keeps its old value.
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
            {
                Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * baste)).ToString();
            }
            // Each pallet counts palet*baste*tedad and each pack counts tedad. Txt_Tedad is not
            // read here.
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * baste * tedad)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * baste * tedad) + (int.Parse(Txt_Baste.Text)) * (tedad)).ToString();
                }
            }


            // Each pallet counts palet*karton, and cartons are added as entered. With palet=5 and
            // karton=4, 2 pallets and 3 cartons give 2*20 + 3 = 43.
            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton) + (int.Parse(Txt_Karton.Text))).ToString();
                }
            }


            // Each pallet counts palet*karton*tedad and each carton counts tedad. Txt_Baste and
            // Txt_Tedad are not read.
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * tedad)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * tedad) + (int.Parse(Txt_Karton.Text)) * (tedad)).ToString();
                }
            }


            // With palet=2, karton=3 and baste=4, 1 pallet, 2 cartons and 3 packs give 1*24 + 2*4
            // + 3 = 35. When Txt_Karton is "0" but Txt_Baste is not, no branch matches.
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if(Txt_Palet.Text !="0" && Txt_Karton.Text =="0" && Txt_Baste.Text =="0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * baste)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * baste) + (int.Parse(Txt_Karton.Text)) * (baste)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * baste) + (int.Parse(Txt_Karton.Text)) * (baste) + (int.Parse(Txt_Baste.Text))).ToString();
                }
            }

            }
            catch (FormatException) { }

            #endregion

        }
        /// <summary>
        /// Runs the carton handler's quantity blocks when the pallet count changes. It differs by
        /// filling an empty Txt_Palet rather than Txt_Karton with "0", and by rejecting one more
        /// packaging value.
        /// </summary>
        private void Txt_Palet_TextChanged(object sender, EventArgs e)
        {

            #region Validation
            if (Txt_NoeBastebandi.Text == "عدد")
            {
                MessageBoxInfo mg = new MessageBoxInfo();
                mg.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت عددی می باشد و شما نمیتوانید بصورت پالت آن را خرید نمایید";
                mg.ShowDialog();
                return;
            }

            if (Txt_NoeBastebandi.Text == "بسته")
            {
                MessageBoxInfo mg = new MessageBoxInfo();
                mg.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت بسته می باشد و شما نمیتوانید بصورت پالت آن را خرید نمایید";
                mg.ShowDialog();
                return;
            }
            // The carton handler accepts this value, so with this packaging type cartons can be
            // entered but pallets cannot.
            if (Txt_NoeBastebandi.Text == "کارتن")
            {
                MessageBoxInfo mg = new MessageBoxInfo();
                mg.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت کارتن می باشد و شما نمیتوانید بصورت پالت آن را خرید نمایید";
                mg.ShowDialog();
                return;
            }




            // Empty or non-numeric text in the other count boxes ends the handler through the
            // FormatException catch, and Txt_TedadKol keeps its old value.
            try
            {
            if (Txt_Palet.Text == "")
            {
                Txt_Palet.Text = "0";
            }

            // As in the carton handler, the zero pattern of the four multiplier fields picks at
            // most one block.
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * baste * tedad)).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text)) * (baste * tedad)).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text)) * (baste * tedad) + (int.Parse(Txt_Baste.Text)) * (tedad) + (int.Parse(Txt_Tedad.Text))).ToString();
                }
            }


            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * (karton * baste * tedad)).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * (karton * baste * tedad) + (int.Parse(Txt_Baste.Text)) * (tedad)).ToString();
                }
            }


            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Baste.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Baste.Text)) * (baste * tedad)).ToString();
                }
                if (Txt_Baste.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Baste.Text)) * (baste * tedad) + (int.Parse(Txt_Tedad.Text))).ToString();
                }
            }


            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0 && Txt_Tedad.Text != "0")
            {
                Txt_TedadKol.Text = Txt_Tedad.Text;
            }
            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Baste.Text != "0")
            {
                Txt_TedadKol.Text = Txt_Baste.Text;
            }
            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0 && Txt_Karton.Text != "0")
            {
                Txt_TedadKol.Text = Txt_Karton.Text;
            }


            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * (karton * tedad)).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * (karton * tedad) + (int.Parse(Txt_Tedad.Text))).ToString();
                }
            }


            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * (karton * baste)).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * (karton * baste) + (int.Parse(Txt_Baste.Text))).ToString();
                }
            }


            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Palet.Text != "0")
            {
                Txt_TedadKol.Text = Txt_Palet.Text;
            }

            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * tedad)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * tedad) + (int.Parse(Txt_Tedad.Text))).ToString();
                }
            }


            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
            {
                Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * baste)).ToString();
            }
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * baste * tedad)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * baste * tedad) + (int.Parse(Txt_Baste.Text)) * (tedad)).ToString();
                }
            }


            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton) + (int.Parse(Txt_Karton.Text))).ToString();
                }
            }


            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * tedad)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * tedad) + (int.Parse(Txt_Karton.Text)) * (tedad)).ToString();
                }
            }


            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * baste)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * baste) + (int.Parse(Txt_Karton.Text)) * (baste)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * (palet * karton * baste) + (int.Parse(Txt_Karton.Text)) * (baste) + (int.Parse(Txt_Baste.Text))).ToString();
                }
            }

            }
            catch (FormatException) { }

            #endregion
        }
        private void Txt_NerkhKharid_CalculatorValueChanged(object sender, EventArgs e)
        {
            // Commas are stripped so the value text parses, and "#,0" rounds to a whole number
            // with grouping. For example, 12345.6 becomes 12,346. Txt_MTakhfifN_Leave reads this
            // box back with int.Parse after removing commas, which works because the text holds a
            // whole number.
            Txt_NerkhKharid2.Text = double.Parse(Txt_NerkhKharid.Value.ToString().Replace(",", "")).ToString("#,0");
        }
        /// <summary>
        /// Applies the settlement discount percentage to the balance. Every whole-number value
        /// first rebuilds Txt_Mande from the grid and is then taken off that sum, so typing 1 and
        /// then 10 removes only 10%.
        /// </summary>
        private void Txt_DTHKF_TextChanged(object sender, EventArgs e)
        {
            if (Txt_DTHKF.Text == "")
            {
                // Writing "0" back makes an empty box count as no discount.
                Txt_DTHKF.Text = "0";
            }
            int darsad;
            // The grid sum is rebuilt only for a whole-number percentage. Otherwise the int.Parse
            // inside the try below throws, the bare catch discards it, and Txt_Mande, DTHKF and
            // Mande keep their previous values.
            if (int.TryParse(Txt_DTHKF.Text, out darsad))
            {
                Txt_Mande.Text = "0";
                // The running sum is re-formatted with "#,0" after every row, so it is rounded
                // each time. Two rows of 10.4 give 10 and then 20, not 21. An empty grid leaves
                // the sum at "0".
                for (int i = 0; i < Gv_Anbar.Rows.Count; i++)
                {
                    // Cell 19 is read by position, so a change to the grid's column order changes
                    // what is summed. Each value must parse as a number.
                    Txt_Mande.Text = (double.Parse(Txt_Mande.Text.Replace(",", "")) + (double.Parse(Gv_Anbar.Rows[i].Cells[19].Value.ToString()))).ToString("#,0");

                }
            }
            try
            {
                // A sum of 200,000 with 10 entered gives 200,000 - 10*200,000/100 = 180,000. DTHKF
                // and Mande are assigned only after this subtraction succeeds.
                Txt_Mande.Text = (double.Parse(Txt_Mande.Text.Replace(",", "")) - (int.Parse(Txt_DTHKF.Text) * double.Parse(Txt_Mande.Text.Replace(",", "")) / 100)).ToString("#,0");
                DTHKF = int.Parse(Txt_DTHKF.Text);
                Mande = double.Parse(Txt_Mande.Text.Replace(",", ""));
            }
            catch { }


        }

        private void Btn_SabtMovaghat_Click(object sender, EventArgs e)
        {

        }


        #endregion
        #region Gv_Anbar

        /// <summary>
        /// Loads the lines of the invoice number in Txt_ShomareFactor into Gv_Anbar. Any failure,
        /// including a non-integer invoice number, is reported and the grid is cleared.
        /// </summary>
        private void Btn_ShowFactor_Click(object sender, EventArgs e)
        {
            // The placeholder connection gives the finally block a non-null object to dispose if
            // building the real connection fails.
            SqlConnection conn = new SqlConnection();
            try
            {
                // A new SQL Server login connection is built on every click from the SERVER, BANK,
                // USER and PASSWORD fields.
                conn = new System.Data.SqlClient.SqlConnection(
                "Data Source=" + SERVER +
                ";Initial Catalog=" + BANK +
                ";User ID=" + USER +
                ";Password=" + PASSWORD + ";");
                conn.Open();
                SqlDataAdapter ad;
                DataTable d;
                ad = new SqlDataAdapter("Select CodeKala,NameKala,PALET,KARTON,BASTE,Tedad,TedadKhales,FiKharid,MablaghKol,DarsadJayeze,MablaghJayeze,TakhfifD,TakhfifM,TakhfifNamayandegiD,TakhfifNamayandegiM,TakhfifNaghdiD,TakhfifNaghdiM,TIMETASVIE,MablaghNahaee,NerkhPaye,Ravesh,Fimasraf,PayeForosh1,PayeForosh2,PayeForosh3,PayeForosh4,MSood1,DSood1,MSoodPayeTaMasraf1,DSoodPayeTaMasraf1,CodeAnbar,dbo.fn_Anbar(CodeAnbar) as CodeAnbar1,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala1,CodeGrohKala,CodeShenasai,TarikhTolid,TarikhEngheza,BazeMasraf,TarikhHashieBohran,TarikhHashieKhatar From Tbl_KharidKalaha Where ShomareFactor=@ShomareFactor", conn);
                // int.Parse accepts surrounding whitespace and turns non-integer text into a
                // FormatException, which reaches the catch below. The parameter is passed as the
                // parsed number's string form.
                ad.SelectCommand.Parameters.AddWithValue("@ShomareFactor", int.Parse(Txt_ShomareFactor.Text).ToString());
                d = new DataTable();
                // A fresh table replaces the grid's previous source, so an invoice with no lines
                // shows an empty grid.
                ad.Fill(d);
                Gv_Anbar.DataSource = d;
                conn.Close();
            }

            catch (Exception ex)
            {
                // With the source cleared, a later Txt_DTHKF_TextChanged finds no rows and sums to
                // zero.
                Gv_Anbar.DataSource = null;
                MessageBoxInfo mg = new MessageBoxInfo();
                mg.MATN = ex.Message;
                mg.ShowDialog();
            }
            finally
            {
                // Disposing closes the connection on both the success and failure paths.
                conn.Dispose();
            }
        }

        private void ویرایشکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ویرایشکالاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recalculates the unit price after all discount percentages, and the resulting line
        /// total, when the amount box loses focus. A failure is reported, and every field that
        /// was assigned before it stays changed.
        /// </summary>
        private void Txt_MTakhfifN_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty or zero amount also resets the percentage, so the next step derives it
                // from the amount again.
                if (Txt_MTakhfifN.Text == "" || Txt_MTakhfifN.Text == "0")
                {
                    Txt_MTakhfifN.Text = "0";
                    Txt_DarsadTN.Text = "0";
                }
                // The percentage is derived only while it is "0", so an existing nonzero
                // percentage is kept even when the amount changes. The divisor Txt_MablaghNahaee2
                // is the line total written at the end of this method on an earlier run. For
                // example, 5,000 against 200,000 gives 2.5.
                if (Txt_DarsadTN.Text == "0")
                {
                    Txt_DarsadTN.Text = Math.Round((((Convert.ToDouble(Txt_MTakhfifN.Text) * 100) / Convert.ToDouble(Txt_MablaghNahaee2.Text.Replace(",", "")))), 1).ToString();
                }

                double DarsadKol = (Convert.ToDouble(Txt_DarsadTN.Text) + Convert.ToDouble(Txt_DarsadJayeze.Text) + Convert.ToDouble(Txt_DarsadTH.Text) + Convert.ToDouble(Txt_DarsadTNA.Text) + Convert.ToDouble(Txt_HazineHamlD.Text));
                // The discount is taken from the grouped price in Txt_NerkhKharid2 after its
                // commas are removed. Txt_NerkhKharid_CalculatorValueChanged keeps that box
                // filled.
                double MablaghDarsadKol = Convert.ToDouble(Txt_NerkhKharid2.Text.Replace(",", "")) * (DarsadKol) / 100;
                // A price of 10,000 with 12% in total gives MablaghDarsadKol 1,200 and a base price of 8,800.
                // "#,0" rounds the result to a whole number.
                Txt_NerkhPaye2.Text = ((int.Parse(Txt_NerkhKharid2.Text.Replace(",", ""))) - (MablaghDarsadKol)).ToString("#,0");
                // The total is written without grouping. The product is long, so totals such as
                // 8,800 * 300,000 do not wrap.
                Txt_MablaghNahaee2.Text = ((long.Parse(Txt_NerkhPaye2.Text.Replace(",", "")) * (long.Parse(Txt_TedadKol.Text)))).ToString();

            }
            catch (Exception ex)
            {
                MessageBoxInfo mg = new MessageBoxInfo();
                mg.MATN = ex.Message;
                mg.ShowDialog();
            }
        }
        #endregion
        #endregion
    }
}
