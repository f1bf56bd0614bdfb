/*
 * Keeps Txt_TedadKol in step with the Txt_Palet, Txt_Karton, Txt_Baste and Txt_Tedad entry boxes
 * of the Resid form. Each handler first checks its box. When code is 0 or 2, purchase info must be
 * chosen, and the packaging type must allow the edited level. If a check fails, the handler shows
 * a MessageBoxInfo and writes "0" back. Otherwise it turns empty text into "0" and recomputes the
 * total. The recompute picks one block by which of the fields palet, karton, baste and tedad are
 * zero, and one branch by which entry boxes read "0". Both handlers read these shared fields and
 * use the same formulas.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace WELSATRA
{
    public partial class Resid : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Checks an edit to Txt_Karton, then recomputes Txt_TedadKol from all four entry boxes.
        /// Each rejection path shows one message, writes "0" back and returns before any recompute,
        /// so at most one message appears per change. If writing "0" raises this handler again, the
        /// nested call sees "0", passes every check and recomputes with the cleared box.
        /// </summary>
        private void Txt_Karton_TextChanged(object sender, EventArgs e)
        {
            // The purchase-info check runs only when code is 0 here and when code is 2 in the next
            // block, so any other value skips it. A selection counts as missing when
            // Txt_EtelaatKala reads "-" or is empty. The test compares text, so clearing the box
            // to "" also counts as nonzero and can show the message. The message asks the user to
            // choose the purchase-information part first.
            if (code == 0 && Txt_Karton.Text != "0")
            {
                if (Txt_EtelaatKala.Text == "-" || Txt_EtelaatKala.Text == "")
                {
                    var Msg = new MessageBoxInfo();
                    Msg.MATN = "لطفا قسمت اطلاعات خرید را انتخاب نمایید";
                    Msg.ShowDialog();
                    Txt_Karton.Text = "0";
                    return;
                }
            }

            // Same test and reset as the code 0 block, so codes 0 and 2 behave alike here.
            if (code == 2 && Txt_Karton.Text != "0")
            {
                if (Txt_EtelaatKala.Text == "-" || Txt_EtelaatKala.Text == "")
                {
                    var Msg = new MessageBoxInfo();
                    Msg.MATN = "لطفا قسمت اطلاعات خرید را انتخاب نمایید";
                    Msg.ShowDialog();
                    Txt_Karton.Text = "0";
                    return;
                }
            }

            // A rejected packaging type resets the box to "0", as the purchase-info check above does.
            if (Txt_NoeBastebandi.Text == "عدد" && Txt_Karton.Text != "0")
            {

                var Msg = new MessageBoxInfo();
                Msg.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت عددی می باشد و شما نمیتوانید بصورت کارتن آن را خرید نمایید";
                Msg.ShowDialog();
                Txt_Karton.Text = "0";
                return;
            }


            // The pack type is rejected too, so a carton entry is only kept when Txt_NoeBastebandi
            // holds neither of these two texts. Both packaging checks run whatever the value of
            // code.
            if (Txt_NoeBastebandi.Text == "بسته" && Txt_Karton.Text != "0")
            {
                var Msg = new MessageBoxInfo();
                Msg.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت بسته می باشد و شما نمیتوانید بصورت کارتن آن را خرید نمایید";
                Msg.ShowDialog();
                Txt_Karton.Text = "0";
                return;
            }

            // An emptied box gets this far only when no check fired. Writing "0" lets the formulas
            // below parse a number instead of empty text.
            if (Txt_Karton.Text == "")
            {
                Txt_Karton.Text = "0";
            }

            // The "0" tests are textual comparisons, so "00" or " 0" counts as nonzero and goes to
            // int.Parse. Text that is not a plain integer throws FormatException, and a value
            // beyond int range throws OverflowException. Each mix of entries matches one inner
            // condition, so a box cleared to "0" lowers the total. A
            // Txt_Palet of "0" adds nothing, so cartons still set the total. Example with palet=2,
            // karton=3, baste=4, tedad=5 and entries Palet 1, Karton 2, Baste 3: 1*2*3*4*5 + 2*4*5
            // + 3*5 = 120 + 40 + 15 = 175.
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // The three branches split on which of Txt_Karton and Txt_Baste read "0" and never
                // overlap. Txt_Tedad is not read anywhere in this block.
                if (Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad).ToString();
                }

                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad +
                                            int.Parse(Txt_Karton.Text) * baste * tedad).ToString();
                }

                if (Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad +
                                            int.Parse(Txt_Karton.Text) * baste * tedad +
                                            int.Parse(Txt_Baste.Text) * tedad).ToString();
                }
            }

            // With palet zero, Txt_Palet is ignored and the carton entry takes the full product.
            // Example with karton=6, baste=4, tedad=5, Karton 2, Baste 3: 2*6*4*5 + 3*5 = 240 + 15
            // = 255. Txt_Tedad is not read.
            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {

                if (Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * baste * tedad).ToString();
                }

                if (Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * baste * tedad +
                                            int.Parse(Txt_Baste.Text) * tedad).ToString();
                }
            }

            // Only the pack and unit levels count. The pack entry is scaled by baste*tedad, and
            // the Txt_Tedad entry is added unscaled. Example with baste=4, tedad=5, Baste 3, Tedad
            // 7: 3*4*5 + 7 = 67. When Txt_Baste is "0", neither branch runs and Txt_TedadKol keeps
            // its earlier text.
            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Baste.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Baste.Text) * baste * tedad).ToString();
                }

                if (Txt_Baste.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Baste.Text) * baste * tedad +
                                            int.Parse(Txt_Tedad.Text)).ToString();
                }
            }

            // With only tedad nonzero, the total is Txt_Tedad's text copied as is, without parsing
            // or scaling. When that text is "0", the total is left unchanged.
            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = (Txt_Tedad.Text).ToString();
                }
            }


            // Copies Txt_Baste's text unscaled, so with baste=4 an entry of 3 gives a total of 3,
            // not 12.
            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = (Txt_Baste.Text).ToString();
                }
            }

            // Copies Txt_Karton's text unscaled. This handler has already made that text nonempty.
            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = (Txt_Karton.Text).ToString();
                }
            }

            // Cartons are scaled by karton*tedad and Txt_Tedad is added unscaled. Example with
            // karton=6, tedad=5, Karton 2, Tedad 7: 2*6*5 + 7 = 67. A carton entry of "0" leaves
            // the total unchanged.
            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * tedad).ToString();
                }

                if (Txt_Karton.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * tedad +
                        int.Parse(Txt_Tedad.Text)).ToString();
                }
            }

            // With tedad zero, the pack entry is the lowest level and is added unscaled. Example
            // with karton=6, baste=4, Karton 2, Baste 3: 2*6*4 + 3 = 51.
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * baste).ToString();
                }

                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * baste +
                        int.Parse(Txt_Baste.Text)).ToString();
                }
            }

            // Copies Txt_Palet's text unscaled. Txt_Karton is not read, so carton edits do not
            // move the total in this case.
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0")
                {
                    Txt_TedadKol.Text = (Txt_Palet.Text).ToString();
                }
            }

            // Txt_Karton and Txt_Baste are not read. Example with palet=2, tedad=5, Palet 1, Tedad
            // 7: 1*2*5 + 7 = 17.
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * tedad).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                }
            }

            // Only the branch for a Txt_Baste of "0" exists, giving Palet*palet*baste. A nonzero
            // pack entry leaves the total unchanged.
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * baste).ToString();
                }
            }

            // Cartons are skipped because karton is zero. Example with palet=2, baste=4, tedad=5,
            // Palet 1, Baste 3: 1*2*4*5 + 3*5 = 40 + 15 = 55. Txt_Tedad is not read.
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * baste * tedad).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * baste * tedad +
                        int.Parse(Txt_Baste.Text) * tedad).ToString();
                }
            }

            // The carton entry is added unscaled. Example with palet=2, karton=6, Palet 1, Karton
            // 3: 1*2*6 + 3 = 15.
            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton +
                        int.Parse(Txt_Karton.Text)).ToString();
                }
            }


            // Example with palet=2, karton=6, tedad=5, Palet 1, Karton 3: 1*2*6*5 + 3*5 = 60 + 15
            // = 75. Txt_Tedad is not read.
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * tedad).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * tedad +
                        int.Parse(Txt_Karton.Text) * tedad).ToString();
                }
            }


            // The pack entry is the lowest level and is added unscaled. Example with palet=2,
            // karton=6, baste=4, Palet 1, Karton 3, Baste 5: 1*2*6*4 + 3*4 + 5 = 48 + 12 + 5 = 65.
            // A Txt_Palet of "0" matches no branch and leaves the total unchanged. So does a
            // Txt_Karton of "0" with a nonzero pack entry.
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste +
                                            int.Parse(Txt_Karton.Text) * baste).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste +
                                            int.Parse(Txt_Karton.Text) * baste +
                                            int.Parse(Txt_Baste.Text)).ToString();
                }
            }
        }

        /// <summary>
        /// Checks an edit to Txt_Baste with the same purchase-info and reset steps as
        /// Txt_Karton_TextChanged, then runs the same recompute. Whenever a branch matches, both
        /// handlers give the same total for the same box contents.
        /// </summary>
        private void Txt_Baste_TextChanged(object sender, EventArgs e)
        {
            // Same purchase-info test as for cartons, for code 0. The next block repeats it for
            // code 2.
            if (code == 0 && Txt_Baste.Text != "0")
            {
                if (Txt_EtelaatKala.Text == "-" || Txt_EtelaatKala.Text == "")
                {
                    var Msg = new MessageBoxInfo();
                    Msg.MATN = "لطفا قسمت اطلاعات خرید را انتخاب نمایید";
                    Msg.ShowDialog();
                    Txt_Baste.Text = "0";
                    return;
                }
            }

            if (code == 2 && Txt_Baste.Text != "0")
            {
                if (Txt_EtelaatKala.Text == "-" || Txt_EtelaatKala.Text == "")
                {
                    var Msg = new MessageBoxInfo();
                    Msg.MATN = "لطفا قسمت اطلاعات خرید را انتخاب نمایید";
                    Msg.ShowDialog();
                    Txt_Baste.Text = "0";
                    return;
                }
            }

            // Only the unit packaging type is rejected here, and the box is reset to "0". A pack
            // type is accepted for pack entry.
            if (Txt_NoeBastebandi.Text == "عدد" && Txt_Baste.Text != "0")
            {

                var Msg = new MessageBoxInfo();
                Msg.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت عددی می باشد و شما نمیتوانید بصورت بسته آن را خرید نمایید";
                Msg.ShowDialog();
                Txt_Baste.Text = "0";
                return;
            }



            // Empty text gets this far only when the unit-type check passed. Writing "0" here
            // gives int.Parse below a number.
            if (Txt_Baste.Text == "")
            {
                Txt_Baste.Text = "0";
            }

            // These formula blocks match the carton handler's one for one. A change to one set
            // needs the same change in the other, or totals will depend on which box was edited.
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad).ToString();
                }

                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad +
                                            int.Parse(Txt_Karton.Text) * baste * tedad).ToString();
                }

                // Any nonzero pack entry selects this branch whatever Txt_Karton holds. Example
                // with palet=2, karton=6, baste=4, tedad=5, Palet 0, Karton 0, Baste 3: 0 + 0 +
                // 3*5 = 15.
                if (Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad +
                                            int.Parse(Txt_Karton.Text) * baste * tedad +
                                            int.Parse(Txt_Baste.Text) * tedad).ToString();
                }
            }

            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * baste * tedad).ToString();
                }

                if (Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * baste * tedad +
                                            int.Parse(Txt_Baste.Text) * tedad).ToString();
                }
            }

            // Editing Txt_Baste to "0" in this case matches neither branch, so the total keeps the
            // value it had before the edit.
            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Baste.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Baste.Text) * baste * tedad).ToString();
                }

                if (Txt_Baste.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Baste.Text) * baste * tedad +
                                            int.Parse(Txt_Tedad.Text)).ToString();
                }
            }

            // Txt_Baste edits do not affect this case, since only Txt_Tedad is read.
            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = (Txt_Tedad.Text).ToString();
                }
            }


            // The pack box's own text becomes the total unchanged. Because it is never parsed, any
            // text that passed the checks is copied through.
            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = (Txt_Baste.Text).ToString();
                }
            }

            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = (Txt_Karton.Text).ToString();
                }
            }

            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * tedad).ToString();
                }

                if (Txt_Karton.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * tedad +
                        int.Parse(Txt_Tedad.Text)).ToString();
                }
            }

            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * baste).ToString();
                }

                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * baste +
                        int.Parse(Txt_Baste.Text)).ToString();
                }
            }

            // Pack edits change nothing here. The total follows Txt_Palet alone.
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0")
                {
                    Txt_TedadKol.Text = (Txt_Palet.Text).ToString();
                }
            }

            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * tedad).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                }
            }

            // A nonzero pack entry matches no branch, so typing a pack count here leaves the total
            // at its previous value.
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * baste).ToString();
                }
            }

            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * baste * tedad).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * baste * tedad +
                        int.Parse(Txt_Baste.Text) * tedad).ToString();
                }
            }

            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton +
                        int.Parse(Txt_Karton.Text)).ToString();
                }
            }


            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * tedad).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * tedad +
                        int.Parse(Txt_Karton.Text) * tedad).ToString();
                }
            }


            // A pack entry counts only when both Txt_Palet and Txt_Karton are nonzero. With
            // Txt_Karton at "0", a nonzero pack entry leaves the total unchanged.
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste +
                                            int.Parse(Txt_Karton.Text) * baste).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste +
                                            int.Parse(Txt_Karton.Text) * baste +
                                            int.Parse(Txt_Baste.Text)).ToString();
                }
            }
        }

        private void Txt_NerkhPaye_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
