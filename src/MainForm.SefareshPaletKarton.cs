/*
 * Two TextChanged handlers on the sale form recompute the total quantity box Txt_TedadKol_s
 * whenever Txt_Palet_s or Txt_Karton_s is edited. Each handler first turns an empty box into "0".
 * It then stops with a MessageBoxInfo dialog when BasteBandi holds a packaging value that rules
 * out the edited unit. Otherwise it looks at which of the form fields palet1, karton1, baste1 and
 * tedad1 are zero. For that zero/non-zero pattern it multiplies the counts in Txt_Palet_s,
 * Txt_Karton_s, Txt_Baste_s and Txt_Tedad_s into one total. BasteBandi and the four multipliers
 * are form state assigned outside these handlers, and they must already hold the chosen item's
 * values when a box is edited.
 */
using System;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Recomputes the total when Txt_Palet_s changes. It reads all four count boxes, so the
        /// result also reflects whatever the carton, pack and unit boxes hold at that moment.
        /// </summary>
        private void Txt_Palet_s_TextChanged(object sender, EventArgs e)
        {
            // Any exception is caught below and its message is shown, including Convert.ToInt32
            // failing on text that is not a whole number or is outside the Int32 range. In that
            // case Txt_TedadKol_s keeps its previous value.
            try
            {
                if (Txt_Palet_s.Text == "")
                {
                    // Assigning "0" raises TextChanged again, so a nested call runs this whole
                    // handler with "0" and this call then returns. The "0" also lets every later
                    // test compare against "0" rather than against empty text.
                    Txt_Palet_s.Text = "0";
                    return;
                }

                // Each of the three packaging values tested here ends the handler after the dialog
                // closes, before any total is computed. Any other BasteBandi value falls through
                // to the formulas.
                if (BasteBandi == "عدد")
                {
                    new MessageBoxInfo() { MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت عددی می باشد و شما نمیتوانید بصورت پالت آن را به فروش برسانید" }.ShowDialog();
                    return;
                }

                if (BasteBandi == "بسته")
                {
                    new MessageBoxInfo() { MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت بسته می باشد و شما نمیتوانید بصورت پالت آن را به فروش برسانید" }.ShowDialog();
                    return;
                }

                if (BasteBandi == "کارتن")
                {
                    new MessageBoxInfo() { MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت کارتن می باشد و شما نمیتوانید بصورت پالت آن را به فروش برسانید" }.ShowDialog();
                    return;
                }

                // The blocks below are separate ifs, not else-ifs, but each tests a different
                // zero/non-zero pattern of the four multipliers, so at most one outer block runs
                // per call. Here all four are non-zero. Example: palet1=2, karton1=3, baste1=4,
                // tedad1=5 with boxes 1, 2, 3 gives 1*2*3*4*5 + 2*4*5 + 3*5 = 120 + 40 + 15 = 175.
                if (palet1 != 0 && karton1 != 0 && baste1 != 0 && tedad1 != 0)
                {
                    
                    // The last assignment covers every combination, including Txt_Karton_s
                    // at "0" with Txt_Baste_s non-zero, or Txt_Palet_s at "0", and adds
                    // Txt_Tedad_s as plain units.
                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text == "0" && Txt_Baste_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1 * tedad1) ).ToString();


                    }
                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text != "0" && Txt_Baste_s.Text == "0")
                    {
                        // The carton count is multiplied by baste1 and tedad1 only, while the
                        // pallet count also takes palet1 and karton1.
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1 * tedad1)+
                            (Convert.ToInt32(Txt_Karton_s.Text) * baste1 * tedad1)).ToString();

                    }
                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text != "0" && Txt_Baste_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1 * tedad1) +
(Convert.ToInt32(Txt_Karton_s.Text) * baste1 * tedad1)+(Convert.ToInt32(Txt_Baste_s.Text) * tedad1)).ToString();

                    }
                    Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1 * tedad1) + (Convert.ToInt32(Txt_Karton_s.Text) * baste1 * tedad1) + (Convert.ToInt32(Txt_Baste_s.Text) * tedad1) + Convert.ToInt32(Txt_Tedad_s.Text)).ToString();
                }

                // With palet1 zero the pallet box is not read, and Txt_Karton_s drives the total.
                // Example: karton1=3, baste1=4, tedad1=5 with boxes 2 and 1 gives 2*3*4*5 + 1*5 =
                // 125.
                if (palet1 == 0 && karton1 != 0 && baste1 != 0 && tedad1 != 0)
                {

                    if (Txt_Karton_s.Text != "0" && Txt_Baste_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Karton_s.Text) * karton1 * baste1 * tedad1)).ToString();
                    }
                    if (Txt_Karton_s.Text != "0" || Txt_Baste_s.Text != "0" || Txt_Tedad_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Karton_s.Text) * karton1 * baste1 * tedad1)+ (Convert.ToInt32(Txt_Baste_s.Text) * tedad1) + Convert.ToInt32(Txt_Tedad_s.Text)).ToString();

                    }
                }

                if (palet1 == 0 && karton1 == 0 && baste1 != 0 && tedad1 != 0)
                {

                    // The unit box Txt_Tedad_s is added as plain units with no multiplier.
                    // Example: baste1=4, tedad1=5 with boxes 2 and 3 gives 2*4*5 + 3 = 43.
                    if (Txt_Baste_s.Text != "0" && Txt_Tedad_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Baste_s.Text) * baste1 * tedad1)).ToString();
                    }
                    if (Txt_Baste_s.Text != "0" && Txt_Tedad_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Baste_s.Text) * baste1 * tedad1) + (Convert.ToInt32(Txt_Tedad_s.Text))).ToString();

                    }
                }

                // When only one multiplier is non-zero, the matching box text is copied into the
                // total without parsing, so these single-field cases cannot throw. A box at "0"
                // leaves the total unchanged.
                if (palet1 == 0 && karton1 == 0 && baste1 == 0 && tedad1 != 0 && Txt_Tedad_s.Text != "0")
                {
                    Txt_TedadKol_s.Text = Txt_Tedad_s.Text;
                }

                if (palet1 == 0 && karton1 == 0 && baste1 != 0 && tedad1 == 0 && Txt_Baste_s.Text != "0")
                {
                    Txt_TedadKol_s.Text = Txt_Baste_s.Text;
                }

                if (palet1 == 0 && karton1 != 0 && baste1 == 0 && tedad1 == 0 && Txt_Karton_s.Text != "0")
                {
                    Txt_TedadKol_s.Text = Txt_Karton_s.Text;
                }

                // The pack box is not read here; the carton count is scaled by karton1 and tedad1,
                // and Txt_Tedad_s is added unscaled.
                if (palet1 == 0 && karton1 != 0 && baste1 == 0 && tedad1 != 0)
                {

                    if (Txt_Karton_s.Text != "0" && Txt_Tedad_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Karton_s.Text) * karton1 * tedad1)).ToString();
                    }
                    if (Txt_Karton_s.Text != "0" && Txt_Tedad_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Karton_s.Text) * karton1 * tedad1) + (Convert.ToInt32(Txt_Tedad_s.Text))).ToString();

                    }
                }
                // With tedad1 zero the pack count is added as is. Example: karton1=3, baste1=4
                // with boxes 2 and 5 gives 2*3*4 + 5 = 29.
                if (palet1 == 0 && karton1 != 0 && baste1 != 0 && tedad1 == 0)
                {

                    if (Txt_Karton_s.Text != "0" && Txt_Baste_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Karton_s.Text) * karton1 * baste1 )).ToString();
                    }
                    if (Txt_Karton_s.Text != "0" && Txt_Baste_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Karton_s.Text) * karton1 * baste1) + (Convert.ToInt32(Txt_Baste_s.Text))).ToString();

                    }
                }


                // Only palet1 is non-zero, so the pallet box text becomes the total unchanged.
                if (palet1 != 0 && karton1 == 0 && baste1 == 0 && tedad1 == 0&& Txt_Palet_s.Text != "0")
                {
                    Txt_TedadKol_s.Text = Txt_Palet_s.Text;
                }

                if (palet1 != 0 && karton1 == 0 && baste1 == 0 && tedad1 != 0)
                {

                    if (Txt_Palet_s.Text != "0" && Txt_Tedad_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * tedad1)).ToString();
                    }
                    if (Txt_Palet_s.Text != "0" && Txt_Tedad_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * tedad1) + (Convert.ToInt32(Txt_Tedad_s.Text))).ToString();

                    }
                }

                // The first case handles Txt_Baste_s at "0". A non-zero pack count is added as
                // is by the second case.
                if (palet1 != 0 && karton1 == 0 && baste1 != 0 && tedad1 == 0 && Txt_Palet_s.Text != "0" && Txt_Baste_s.Text == "0")
                {
                    Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * baste1)).ToString();
                }
                if (palet1 != 0 && karton1 == 0 && baste1 != 0 && tedad1 == 0 && Txt_Baste_s.Text != "0")
                {
                    Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * baste1) + (Convert.ToInt32(Txt_Baste_s.Text))).ToString();
                }

                if (palet1 != 0 && karton1 == 0 && baste1 != 0 && tedad1 != 0)
                {
                    if (Txt_Palet_s.Text != "0" && Txt_Baste_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * baste1 * tedad1)).ToString();
                    }
                    if (Txt_Palet_s.Text != "0" || Txt_Baste_s.Text != "0" || Txt_Tedad_s.Text != "0")
                    {
                        // The pack count is scaled by tedad1 but not by baste1. Example: palet1=2,
                        // baste1=4, tedad1=5 with boxes 1 and 3 gives 40 + 15 = 55.
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * baste1 * tedad1)+ (Convert.ToInt32(Txt_Baste_s.Text)*tedad1) + Convert.ToInt32(Txt_Tedad_s.Text)).ToString();

                    }
                }
                // With baste1 and tedad1 both zero, the carton count is added as plain carton
                // units next to palet1*karton1 per pallet.
                if (palet1 != 0 && karton1 != 0 && baste1 == 0 && tedad1 == 0)
                {

                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 )).ToString();
                    }
                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 ) + (Convert.ToInt32(Txt_Karton_s.Text))).ToString();

                    }
                }
                // The carton count is scaled by tedad1 alone, and the pallet count by palet1,
                // karton1 and tedad1.
                if (palet1 != 0 && karton1 != 0 && baste1 == 0 && tedad1 != 0)
                {

                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * tedad1 )).ToString();
                    }
                    if (Txt_Palet_s.Text != "0" || Txt_Karton_s.Text != "0" || Txt_Tedad_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * tedad1) + (Convert.ToInt32(Txt_Karton_s.Text)*tedad1) + Convert.ToInt32(Txt_Tedad_s.Text)).ToString();

                    }
                }
                // With tedad1 zero, cartons count baste1 each and packs count one each. Example:
                // palet1=2, karton1=3, baste1=4 with boxes 1, 2, 3 gives 24 + 8 + 3 = 35.
                if (palet1 != 0 && karton1 != 0 && baste1 != 0 && tedad1 == 0)
                {
                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text == "0"&& Txt_Baste_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = (Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1 ).ToString();


                    }
                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text != "0" && Txt_Baste_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1) +
                            (Convert.ToInt32(Txt_Karton_s.Text) * baste1)).ToString();

                    }
                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text != "0" && Txt_Baste_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1) +
(Convert.ToInt32(Txt_Karton_s.Text) * baste1)+(Convert.ToInt32(Txt_Baste_s.Text) )).ToString();

                    }
                }



            }
            catch (Exception t)
            {
                System.Windows.Forms.MessageBox.Show(t.Message);

            }
        }

        /// <summary>
        /// Recomputes the total when Txt_Karton_s changes, using the same formula blocks as
        /// Txt_Palet_s_TextChanged. For the same box contents both handlers give the same total.
        /// Only two packaging values are rejected here; the third value refused by the pallet
        /// handler is let through.
        /// </summary>
        private void Txt_Karton_s_TextChanged(object sender, EventArgs e)
        {
            // As in the pallet handler, an exception here is shown, in full, through
            // MessageBox.Show, and the total keeps its previous value.
            try
            {

                // As in the pallet handler, this assignment re-enters the handler once with "0",
                // and this call then returns.
                if (Txt_Karton_s.Text == "")
                {
                    Txt_Karton_s.Text = "0";
                    return;
                }

                // A rejected edit returns without restoring the box, so the typed carton count
                // stays visible while the total is not updated.
                if (BasteBandi == "عدد")
                {
                    new MessageBoxInfo() { MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت عددی می باشد و شما نمیتوانید بصورت کارتن آن را به فروش برسانید" }.ShowDialog();
                    return;
                }

                if (BasteBandi == "بسته")
                {
                    new MessageBoxInfo() { MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت بسته می باشد و شما نمیتوانید بصورت کارتن آن را به فروش برسانید" }.ShowDialog();
                    return;
                }
                // The last assignment in this block covers every combination, including the pallet
                // box at "0", and adds the unit box as plain units.
                if (palet1 != 0 && karton1 != 0 && baste1 != 0 && tedad1 != 0)
                {
                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text == "0" && Txt_Baste_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1 * tedad1)).ToString();


                    }
                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text != "0" && Txt_Baste_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1 * tedad1) +
                            (Convert.ToInt32(Txt_Karton_s.Text) * baste1 * tedad1)).ToString();

                    }
                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text != "0" && Txt_Baste_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1 * tedad1) +
(Convert.ToInt32(Txt_Karton_s.Text) * baste1 * tedad1) + (Convert.ToInt32(Txt_Baste_s.Text) * tedad1)).ToString();

                    }
                    Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1 * tedad1) + (Convert.ToInt32(Txt_Karton_s.Text) * baste1 * tedad1) + (Convert.ToInt32(Txt_Baste_s.Text) * tedad1) + Convert.ToInt32(Txt_Tedad_s.Text)).ToString();
                }

                // Here a carton edit updates the total without a pallet multiplier.
                // Each carton is karton1*baste1*tedad1 units, and each pack is tedad1
                // units.
                if (palet1 == 0 && karton1 != 0 && baste1 != 0 && tedad1 != 0)
                {

                    if (Txt_Karton_s.Text != "0" && Txt_Baste_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Karton_s.Text) * karton1 * baste1 * tedad1)).ToString();
                    }
                    if (Txt_Karton_s.Text != "0" || Txt_Baste_s.Text != "0" || Txt_Tedad_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Karton_s.Text) * karton1 * baste1 * tedad1) + (Convert.ToInt32(Txt_Baste_s.Text)*tedad1) + Convert.ToInt32(Txt_Tedad_s.Text)).ToString();

                    }
                }

                // The carton box is not read here even though it is the one that changed. The
                // total comes from the pack and unit boxes.
                if (palet1 == 0 && karton1 == 0 && baste1 != 0 && tedad1 != 0)
                {

                    if (Txt_Baste_s.Text != "0" && Txt_Tedad_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Baste_s.Text) * baste1 * tedad1)).ToString();
                    }
                    if (Txt_Baste_s.Text != "0" && Txt_Tedad_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Baste_s.Text) * baste1 * tedad1) + (Convert.ToInt32(Txt_Tedad_s.Text))).ToString();

                    }
                }

                // The single-multiplier copy cases repeat the pallet handler. They take the box
                // text unparsed and skip a box at "0".
                if (palet1 == 0 && karton1 == 0 && baste1 == 0 && tedad1 != 0 && Txt_Tedad_s.Text != "0")
                {
                    Txt_TedadKol_s.Text = Txt_Tedad_s.Text;
                }

                if (palet1 == 0 && karton1 == 0 && baste1 != 0 && tedad1 == 0 && Txt_Baste_s.Text != "0")
                {
                    Txt_TedadKol_s.Text = Txt_Baste_s.Text;
                }

                if (palet1 == 0 && karton1 != 0 && baste1 == 0 && tedad1 == 0 && Txt_Karton_s.Text != "0")
                {
                    Txt_TedadKol_s.Text = Txt_Karton_s.Text;
                }


                // The carton count is scaled by karton1 and tedad1, and the unit box is added
                // unscaled.
                if (palet1 == 0 && karton1 != 0 && baste1 == 0 && tedad1 != 0)
                {

                    if (Txt_Karton_s.Text != "0" && Txt_Tedad_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Karton_s.Text) * karton1 * tedad1 )).ToString();
                    }
                    if (Txt_Karton_s.Text != "0" && Txt_Tedad_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Karton_s.Text) * karton1 * tedad1) + (Convert.ToInt32(Txt_Tedad_s.Text))).ToString();

                    }
                }
                // Example: karton1=3, baste1=4 with boxes 2 and 5 gives 2*3*4 + 5 = 29, the same
                // as in the pallet handler.
                if (palet1 == 0 && karton1 != 0 && baste1 != 0 && tedad1 == 0)
                {

                    if (Txt_Karton_s.Text != "0" && Txt_Baste_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Karton_s.Text) * karton1 * baste1 )).ToString();
                    }
                    if (Txt_Karton_s.Text != "0" && Txt_Baste_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Karton_s.Text) * karton1 * baste1 ) + (Convert.ToInt32(Txt_Baste_s.Text))).ToString();

                    }
                }

                // Only palet1 is non-zero, so the pallet box text is copied even though the carton
                // box is the one that changed.
                if (palet1 != 0 && karton1 == 0 && baste1 == 0 && tedad1 == 0 && Txt_Palet_s.Text != "0")
                {
                    Txt_TedadKol_s.Text = Txt_Palet_s.Text;
                }

                if (palet1 != 0 && karton1 == 0 && baste1 == 0 && tedad1 != 0)
                {

                    if (Txt_Palet_s.Text != "0" && Txt_Tedad_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * tedad1 )).ToString();
                    }
                    if (Txt_Palet_s.Text != "0" && Txt_Tedad_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * tedad1 ) + (Convert.ToInt32(Txt_Tedad_s.Text))).ToString();

                    }
                }

                // As in the pallet handler, a non-zero pack count with this pattern is added as
                // is.
                if (palet1 != 0 && karton1 == 0 && baste1 != 0 && tedad1 == 0 && Txt_Palet_s.Text != "0" && Txt_Baste_s.Text == "0")
                {
                    Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * baste1 )).ToString();
                }
                if (palet1 != 0 && karton1 == 0 && baste1 != 0 && tedad1 == 0 && Txt_Baste_s.Text != "0")
                {
                    Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * baste1) + (Convert.ToInt32(Txt_Baste_s.Text))).ToString();
                }

                if (palet1 != 0 && karton1 == 0 && baste1 != 0 && tedad1 != 0)
                {
                    if (Txt_Palet_s.Text != "0" && Txt_Baste_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * baste1 * tedad1 )).ToString();
                    }
                    if (Txt_Palet_s.Text != "0" || Txt_Baste_s.Text != "0" || Txt_Tedad_s.Text != "0")
                    {
                        // Because of the brackets, tedad1 multiplies only the parsed pack count.
                        // This gives the same value as the pallet handler's formula.
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * baste1 * tedad1)+ (Convert.ToInt32(Txt_Baste_s.Text))*tedad1 + Convert.ToInt32(Txt_Tedad_s.Text)).ToString();

                    }
                }
                // Cartons are added as plain units because baste1 and tedad1 are both zero.
                if (palet1 != 0 && karton1 != 0 && baste1 == 0 && tedad1 == 0)
                {

                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1)).ToString();
                    }
                    if (Txt_Karton_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 ) + (Convert.ToInt32(Txt_Karton_s.Text))).ToString();

                    }
                }
                // The carton count is scaled by tedad1 alone, matching the pallet handler.
                if (palet1 != 0 && karton1 != 0 && baste1 == 0 && tedad1 != 0)
                {

                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * tedad1 )).ToString();
                    }
                    if (Txt_Palet_s.Text != "0" || Txt_Karton_s.Text != "0" || Txt_Tedad_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * tedad1) + (Convert.ToInt32(Txt_Karton_s.Text)*tedad1) + Convert.ToInt32(Txt_Tedad_s.Text)).ToString();

                    }
                }
                // With tedad1 zero, cartons count baste1 each and packs count one each. A pallet
                // box at "0" still counts the cartons and packs.
                if (palet1 != 0 && karton1 != 0 && baste1 != 0 && tedad1 == 0)
                {
                    if (Txt_Palet_s.Text != "0" && Txt_Karton_s.Text == "0" && Txt_Baste_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = (Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1).ToString();


                    }
                    if (Txt_Karton_s.Text != "0" && Txt_Baste_s.Text == "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1) +
                            (Convert.ToInt32(Txt_Karton_s.Text) * baste1)).ToString();

                    }
                    if (Txt_Karton_s.Text != "0" && Txt_Baste_s.Text != "0")
                    {
                        Txt_TedadKol_s.Text = ((Convert.ToInt32(Txt_Palet_s.Text) * palet1 * karton1 * baste1) +
(Convert.ToInt32(Txt_Karton_s.Text) * baste1)+(Convert.ToInt32(Txt_Baste_s.Text))).ToString();

                    }
                }


            }
            catch (Exception t)
            {
                // The dialog shows the exception's full text, including its stack trace.
                System.Windows.Forms.MessageBox.Show(t.ToString());
            }
        }
    }
}
