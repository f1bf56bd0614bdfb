/*
 * Turns the counts typed into a sale form into one unit total in Txt_TedadKol, and loads buyer
 * details when a buyer is picked. Both count handlers read all four boxes Txt_Palet, Txt_Karton,
 * Txt_Baste and Txt_Tedad together with the per-level ratios held in the form fields palet,
 * karton, baste and tedad, so editing either box recomputes the total from every box. The pattern
 * of which ratio fields are non-zero picks a formula block. Picking a buyer takes two handlers:
 * digits taken from Txt_NameShakhs1 are written to Txt_CodeShakhs, and that box's own TextChanged
 * handler then reads the buyer's Tbl_USER row into form fields.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BPersianCalender;
using System.Data.SqlClient;
using Stimulsoft.Report;

namespace WELSATRA
{
    public partial class FactorForoosh : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Recomputes Txt_TedadKol whenever Txt_Karton changes. If Txt_NoeBastebandi holds either
        /// of the two packaging values checked below, it only shows a MessageBoxInfo and leaves the
        /// total as it was. int.Parse throws on any box text that is not a whole number, and this
        /// handler has no catch, so such an exception leaves the handler.
        /// </summary>
        private void Txt_Karton_TextChanged(object sender, EventArgs e)
        {
            // An emptied box becomes "0" so the int.Parse calls below always get a number.
            // Assigning Text raises TextChanged again, so the handler runs once more with "0"
            // before this run carries on.
            if (Txt_Karton.Text == "")
            {
                Txt_Karton.Text = "0";
            }
            // These two packaging values refuse a carton count outright; no formula below runs for
            // them.
            if (Txt_NoeBastebandi.Text=="عدد")
            {
                MessageBoxInfo msg = new MessageBoxInfo();
                msg.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت عددی می باشد و شما نمیتوانید بصورت کارتن آن را به فروش برسانید";
                msg.ShowDialog();
            }
            else if (Txt_NoeBastebandi.Text == "بسته")
            {
                MessageBoxInfo msg = new MessageBoxInfo();
                msg.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت بسته می باشد و شما نمیتوانید بصورت کارتن آن را به فروش برسانید";
                msg.ShowDialog();
            }
            else
            {
                // The ratio pattern selects a block, and the box contents select a sub-case. If no
                // sub-case matches, for example when every box is "0" for goods of one level, Txt_TedadKol
                // keeps its previous value and is not cleared.
                if (palet != 0 && karton != 0 && baste != 0 && tedad != 0) //A + PALET + KARTON + BASTE + TEDAD
                {
                    // The ifs in this block are not chained with else, so several can match and
                    // the last match decides the total; with Txt_Palet and Txt_Baste both
                    // non-zero, *3 runs after *2 and overwrites it. With ratios palet=2, karton=3,
                    // baste=4, tedad=5, one palet is 2*3*4*5=120 units, so boxes 1,0,0,7 give
                    // 1*120+7=127.
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0") //*1:RETURN Txt_Palet
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0") //*2:RETURN Txt_Palet + Txt_Karton
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * baste * tedad) + int.Parse(Txt_Karton.Text) * (baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    // With Txt_Palet at "0", each carton counts baste*tedad units and each pack
                    // counts tedad units; with baste=4, tedad=5 and boxes 0,2,1,3 the total is
                    // 2*20+1*5+3=48.
                    if (Txt_Palet.Text == "0")
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (baste * tedad) + int.Parse(Txt_Baste.Text) * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    // Pallets and packs count with or without cartons, and loose units are added as typed.
                    if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")//*3:ALL
                    {
                        // With ratios 2,3,4,5 and boxes 1,2,1,3 this gives 1*120+2*20+1*5+3=168.
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * baste * tedad) + int.Parse(Txt_Karton.Text) * (baste * tedad) + int.Parse(Txt_Baste.Text) * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }

                // A zero palet ratio means Txt_Palet is ignored here. The two sub-cases split on
                // Txt_Baste alone, so exactly one of them runs.
                if (palet == 0 && karton != 0 && baste != 0 && tedad != 0) //B + KARTON + BASTE + TEDAD
                {
                    if (Txt_Baste.Text == "0")//*4
                    {
                        // With karton=3, baste=4, tedad=5, two cartons give 2*60=120 units, and loose
                        // units are added as typed.
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (karton * baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    // Each pack adds tedad units; with tedad=5, two packs add 10.
                    if (Txt_Baste.Text != "0")//*5
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (karton * baste * tedad) + int.Parse(Txt_Baste.Text) * tedad + int.Parse(Txt_Tedad.Text)).ToString();

                    }
                }

                // Each pack counts baste*tedad units here. Both sub-cases need Txt_Baste non-zero,
                // so typing only loose units leaves the total unchanged. With baste=4, tedad=5 and
                // boxes 3 packs, 2 units, the total is 3*20+2=62.
                if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)//C + BASTE + TEDAD
                {
                    if (Txt_Baste.Text != "0" && Txt_Tedad.Text == "0") //*6
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Baste.Text) * (baste * tedad)).ToString();
                    }
                    if (Txt_Baste.Text != "0" && Txt_Tedad.Text != "0")//*7
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Baste.Text) * (baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }

                // Goods with one level copy the typed count straight into the total with no ratio
                // applied; a "0" box skips the copy and keeps the previous total.
                if (palet == 0 && karton == 0 && baste == 0 && tedad != 0 && Txt_Tedad.Text != "0")//D + TEDAD
                {
                    Txt_TedadKol.Text = Txt_Tedad.Text;
                }
                // Only the pack count is copied, whatever the baste ratio is.
                if (palet == 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Baste.Text != "0")//E + BASTE
                {
                    Txt_TedadKol.Text = Txt_Baste.Text;
                }
                // Only the carton count is copied, whatever the karton ratio is.
                if (palet == 0 && karton != 0 && baste == 0 && tedad == 0 && Txt_Karton.Text != "0")//F + KARTON
                {
                    Txt_TedadKol.Text = Txt_Karton.Text;
                }
                // Each carton is worth karton*tedad units; with karton=6, tedad=2, three cartons
                // give 36, and loose units are added when non-zero. A "0" carton box matches
                // neither sub-case.
                if (palet == 0 && karton != 0 && baste == 0 && tedad != 0) //G + KARTON + TEDAD
                {
                    if (Txt_Karton.Text != "0" && Txt_Tedad.Text == "0") //*9
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (karton * tedad)).ToString();
                    }
                    if (Txt_Karton.Text != "0" && Txt_Tedad.Text != "0") //*10
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (karton * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                // Each carton is worth karton*baste; with karton=6, baste=2, two cartons give 24,
                // and the pack count is added as typed.
                if (palet == 0 && karton != 0 && baste != 0 && tedad == 0) //H + KARTON + BASTE
                {
                    if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")//*11
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (karton * baste)).ToString();
                    }
                    if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")//*12
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (karton * baste) + int.Parse(Txt_Baste.Text)).ToString();
                    }
                }
                // With only a palet ratio set, the pallet count itself becomes the total.
                if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Palet.Text != "0")//L + PALET
                {
                    Txt_TedadKol.Text = Txt_Palet.Text;
                }
                // With palet=10, tedad=3, two pallets give 60, and loose units are added as typed.
                if (palet != 0 && karton == 0 && baste == 0 && tedad != 0) //M + PALET + TEDAD
                {
                    if (Txt_Palet.Text != "0" && Txt_Tedad.Text == "0") //*13
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * tedad)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Tedad.Text != "0")//*14
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                // Matches only while Txt_Baste is "0"; a non-zero pack count with this ratio
                // pattern leaves the total unchanged. The total is Txt_Palet*palet*baste.
                if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Palet.Text != "0" && Txt_Baste.Text == "0")//*15 N + PALET + BASTE
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * baste)).ToString();
                }
                // Each pallet is palet*baste*tedad units and each pack tedad units; with 2,4,5,
                // one pallet and one pack give 40+5, plus loose units.
                if (palet != 0 && karton == 0 && baste != 0 && tedad != 0) //O + PALET + BASTE + TEDAD
                {
                    if (Txt_Palet.Text != "0" && Txt_Baste.Text == "0")//*16
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")//*17
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * baste * tedad) + int.Parse(Txt_Baste.Text) * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                // With palet=4, karton=5, two pallets and three cartons give 2*20+3=43; the
                // cartons are added as typed, not scaled.
                if (palet != 0 && karton != 0 && baste == 0 && tedad == 0) //P + PALET + KARTON
                {
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")//*18
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")//*19
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton) + int.Parse(Txt_Karton.Text)).ToString();
                    }
                }
                // Each pallet is palet*karton*tedad units and each carton tedad units; every
                // sub-case here and in the next block needs Txt_Palet non-zero, otherwise the
                // total stays as it was.
                if (palet != 0 && karton != 0 && baste == 0 && tedad != 0) //Q + PALET + KARTON + TEDAD
                {
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")//*20
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")//*21
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * tedad) + int.Parse(Txt_Karton.Text) * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                // With palet=2, karton=3, baste=4, boxes 1 pallet, 2 cartons, 3 packs give
                // 1*24+2*4+3=35; cartons count baste each and packs are added as typed.
                if (palet != 0 && karton != 0 && baste != 0 && tedad == 0) //R + ALL WITHOUT TEDAD
                {
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")//*22
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * baste)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")//*23
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * baste) + int.Parse(Txt_Karton.Text) * baste).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")//*24
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * baste) + int.Parse(Txt_Karton.Text) * baste + int.Parse(Txt_Baste.Text)).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same formula blocks as the carton handler when Txt_Baste changes, so any
        /// formula change must be made in both methods for the two boxes to give the same total.
        /// Only one packaging value is refused here; the second value the carton handler refuses
        /// lets a pack count through.
        /// </summary>
        private void Txt_Baste_TextChanged(object sender, EventArgs e)
        {
            // The "0" keeps int.Parse working, and assigning it re-raises TextChanged so the
            // handler runs again with "0".
            if (Txt_Baste.Text == "")
            {
                Txt_Baste.Text = "0";
            }
            if (Txt_NoeBastebandi.Text == "عدد")
            {
                MessageBoxInfo msg = new MessageBoxInfo();
                msg.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت عددی می باشد و شما نمیتوانید بصورت بسته آن را به فروش برسانید";
                msg.ShowDialog();
            }
            else
            {
                // Later matches in this block overwrite earlier ones, as in the carton handler;
                // with Txt_Palet and Txt_Baste both non-zero, *27 decides the total.
                if (palet != 0 && karton != 0 && baste != 0 && tedad != 0) //A + PALET + KARTON + BASTE + TEDAD
                {
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0") //*25
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0") //*26
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * baste * tedad) + int.Parse(Txt_Karton.Text) * (baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    if (Txt_Palet.Text == "0")
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (baste * tedad) + int.Parse(Txt_Baste.Text) * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")//*27
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * baste * tedad) + int.Parse(Txt_Karton.Text) * (baste * tedad) + int.Parse(Txt_Baste.Text) * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                if (palet == 0 && karton != 0 && baste != 0 && tedad != 0) //B + KARTON + BASTE + TEDAD
                {
                    if (Txt_Baste.Text == "0")//*28
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (karton * baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    if (Txt_Baste.Text != "0")//*29
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (karton * baste * tedad) + int.Parse(Txt_Baste.Text) * tedad + int.Parse(Txt_Tedad.Text)).ToString();

                    }
                }
                // Both sub-cases need Txt_Baste non-zero, so clearing this box to "0" under this
                // ratio pattern leaves the previous total in place.
                if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)//C + BASTE + TEDAD
                {
                    if (Txt_Baste.Text != "0" && Txt_Tedad.Text == "0")//*30
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Baste.Text) * (baste * tedad)).ToString();
                    }
                    if (Txt_Baste.Text != "0" && Txt_Tedad.Text != "0")//*31
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Baste.Text) * (baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                if (palet == 0 && karton == 0 && baste == 0 && tedad != 0 && Txt_Tedad.Text != "0")//D + TEDAD
                {
                    Txt_TedadKol.Text = Txt_Tedad.Text;
                }
                if (palet == 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Baste.Text != "0")//E + BASTE
                {
                    Txt_TedadKol.Text = Txt_Baste.Text;
                }
                if (palet == 0 && karton != 0 && baste == 0 && tedad == 0 && Txt_Karton.Text != "0")//F + KARTON
                {
                    Txt_TedadKol.Text = Txt_Karton.Text;
                }
                if (palet == 0 && karton != 0 && baste == 0 && tedad != 0) //G + KARTON + TEDAD
                {
                    if (Txt_Karton.Text != "0" && Txt_Tedad.Text == "0") //*33
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (karton * tedad)).ToString();
                    }
                    if (Txt_Karton.Text != "0" && Txt_Tedad.Text != "0") //*34
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (karton * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                if (palet == 0 && karton != 0 && baste != 0 && tedad == 0) //H + KARTON + BASTE
                {
                    if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")//*35
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (karton * baste)).ToString();
                    }
                    if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")//*36
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * (karton * baste) + int.Parse(Txt_Baste.Text)).ToString();
                    }
                }
                if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Palet.Text != "0")//L + PALET
                {
                    Txt_TedadKol.Text = Txt_Palet.Text;
                }
                if (palet != 0 && karton == 0 && baste == 0 && tedad != 0) //M + PALET + TEDAD
                {
                    if (Txt_Palet.Text != "0" && Txt_Tedad.Text == "0") //*37
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * tedad)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Tedad.Text != "0")//*38
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                // As in the carton handler, this matches only while Txt_Baste is "0", so typing a
                // pack count here changes nothing for this ratio pattern.
                if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Palet.Text != "0" && Txt_Baste.Text == "0")//*39 N + PALET + BASTE
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * baste)).ToString();
                }
                if (palet != 0 && karton == 0 && baste != 0 && tedad != 0) //O + PALET + BASTE + TEDAD
                {
                    if (Txt_Palet.Text != "0" && Txt_Baste.Text == "0")//*40
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")//*41
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * baste * tedad) + int.Parse(Txt_Baste.Text) * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                if (palet != 0 && karton != 0 && baste == 0 && tedad == 0) //P + PALET + KARTON
                {
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")//*42
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")//*43
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton) + int.Parse(Txt_Karton.Text)).ToString();
                    }
                }
                if (palet != 0 && karton != 0 && baste == 0 && tedad != 0) //Q + PALET + KARTON + TEDAD
                {
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")//*44
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")//*45
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * tedad) + int.Parse(Txt_Karton.Text) * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                // The three sub-cases differ only in which of Txt_Karton and Txt_Baste are
                // non-zero; Txt_Tedad plays no part because the tedad ratio is zero.
                if (palet != 0 && karton != 0 && baste != 0 && tedad == 0) //R + ALL WITHOUT TEDAD
                {
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")//*46
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * baste)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")//*47
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * baste) + int.Parse(Txt_Karton.Text) * baste).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")//*48
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * (palet * karton * baste) + int.Parse(Txt_Karton.Text) * baste + int.Parse(Txt_Baste.Text)).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Pulls a numeric code out of the buyer name box and writes it to Txt_CodeShakhs, which
        /// starts the buyer lookup in that box's handler.
        /// </summary>
        private void Txt_NameShakhs1_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                // Splitting on runs of non-digits leaves the digit runs; "Name 12 - 345" splits
                // into "", "12" and "345".
                string[] numSplit = System.Text.RegularExpressions.Regex.Split(Txt_NameShakhs1.Text, @"\D+");
                foreach (string value in numSplit)
                {
                    // Empty pieces appear when the text starts or ends with a non-digit, and are
                    // skipped.
                    if (!string.IsNullOrEmpty(value))
                    {
                        // Parsing and printing again drops leading zeros, so "007" becomes "7". A
                        // digit run too long for int throws OverflowException, which the catch
                        // below shows.
                        int codeShakhs = int.Parse(value);
                        // Each digit run overwrites the last, so the final run wins: "345" in the
                        // example above. Each assignment that changes the text raises
                        // Txt_CodeShakhs_TextChanged and runs a database read; text with no digits
                        // leaves Txt_CodeShakhs as it was.
                        Txt_CodeShakhs.Text = codeShakhs.ToString();
                    }
                }
            }
            catch (Exception bug)
            {
                // Shows the full exception text, stack trace included, rather than only its
                // message.
                MessageBox.Show(bug.ToString());
            }
        }

        /// <summary>
        /// Reads the chosen buyer's places, phone, address and economic code from its Tbl_USER row,
        /// which the saves write into every line and the header.
        /// </summary>
        private void Txt_CodeShakhs_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The connection string is built from the form fields SERVER, BANK, USER and
                // PASSWORD with SQL Server login, not Windows login.
                SqlConnection conn = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                conn.Open();
                SqlCommand cmd = new SqlCommand(@"Select KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,MOBILE,ADRESS,EGHTESAD From Tbl_USER Where ID=@ID", conn);
                // The box text goes in as the @ID parameter, so it is never spliced into the SQL
                // text; SQL Server converts it to match the ID column.
                cmd.Parameters.AddWithValue("@ID", Txt_CodeShakhs.Text);
                System.Data.IDataReader dr = cmd.ExecuteReader();
                // If several rows match, the last one's values remain; if none match, every field
                // keeps the previous buyer's values.
                while (dr.Read())
                {
                    // The indexes follow the order of the SELECT list, so adding or reordering
                    // columns there means renumbering every read below.
                    keshvar = dr[0].ToString();
                    ostan = dr[1].ToString();
                    shahr = dr[2].ToString();
                    Shahrestan = dr[3].ToString();
                    mantaghe = dr[4].ToString();
                    makan = dr[5].ToString();
                    mahale = dr[6].ToString();
                    froshgah = dr[7].ToString();
                    noefaaliat = dr[8].ToString();
                    Mobile = dr[9].ToString();
                    Adress = dr[10].ToString();
                    CodeEghtesad = dr[11].ToString();
                }
                conn.Close();
            }
            catch (Exception bug)
            {
                // Only the message is shown here, unlike the name handler, which shows the whole
                // exception.
                MessageBox.Show(bug.Message);
            }
        }

        private void radGroupBox2_Click(object sender, EventArgs e)
        {

        }
    }
}
