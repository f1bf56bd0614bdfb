namespace WELSATRA
{
    #region using directives

    using System;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;

    #endregion

    public partial class SiasatForoosh : Telerik.WinControls.UI.RadForm
    {
        //___________________________________________________________________

        private void Txt_KartonS_TextChanged(object sender, EventArgs e)
        {
            // Each block below is chosen by which of palet, karton, baste and tedad are zero, so a
            // zero ratio means that level is not used. Several blocks can write Txt_TedadkolS in
            // turn, and the last matching assignment is the one that stays.
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                //اگر همه خالی بودند 
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0" && Txt_BasteS.Text == "0")
                {

                    // The pallet count is multiplied by every ratio down to single items. For
                    // example, with palet=2, karton=3, baste=4 and tedad=5, one pallet gives
                    // 2*3*4*5 = 120 items, so 3 pallets give 360.
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet) * karton * baste * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }
                // پالت از قبل وارد شده بود و در این فیلد هم مقدار کارتن وارد گردیده
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {

                    // Each carton contributes baste*tedad items, which is one level less than a
                    // pallet. With baste=4 and tedad=5, 2 pallets and 1 carton give 240 + 20 =
                    // 260.
                    Txt_TedadkolS.Text = (((ParseCount(Txt_Palets1.Text) * palet) * karton * baste * tedad) + (ParseCount(Txt_KartonS.Text) * baste * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }
                // پالت و کارتن از قبل وارد شده بود و در این فیلد هم مقدار باستی  وارد گردیده
                if (Txt_BasteS.Text != "0")
                {

                    // Packs contribute tedad items each, and loose units from Txt_TedadS are
                    // added as single items without scaling.
                    Txt_TedadkolS.Text = JameKol(Txt_Palets1.Text, Txt_KartonS.Text, Txt_BasteS.Text, Txt_TedadS.Text, palet, karton, baste, tedad).ToString();
                }

            }
            // With no pallet level, cartons become the top unit and Txt_Palets1 is ignored. If
            // Txt_KartonS and Txt_BasteS are both "0", nothing here assigns the total, so the previous value stays.
            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    // The products are unchecked int arithmetic, so large counts times large
                    // ratios can wrap around to wrong or negative totals.
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton) * baste * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }

                if (Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton) * baste * tedad + (ParseCount(Txt_BasteS.Text) * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }

            }
            // Only the pack and unit levels are active here, and loose units from Txt_TedadS are
            // added as single items without scaling.
            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {

                if (Txt_BasteS.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_BasteS.Text) * baste * tedad).ToString();
                }
                // بسته و عدد 
                if (Txt_BasteS.Text != "0" && Txt_TedadS.Text != "0")
                {
                    // For example, with baste=6 and tedad=10, 2 packs and 7 units give 2*6*10 + 7
                    // = 127.
                    Txt_TedadkolS.Text = ((ParseCount(Txt_BasteS.Text) * baste * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }
            }
            //. فقط عدد واحد
            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0 && Txt_TedadS.Text != "0")
            {
                // With only the unit ratio set, the entered unit count is copied through unchanged
                // as the total.
                Txt_TedadkolS.Text = Txt_TedadS.Text;
            }
            //فقط باستی با مقدار 
            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_BasteS.Text != "0")
            {
                // With only the pack ratio set, the pack count itself is shown as the total, and
                // no ratio is applied.
                Txt_TedadkolS.Text = Txt_BasteS.Text;
            }
            // فقط کارتن با  مقدار
            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0 && Txt_KartonS.Text != "0")
            {
                // With only the carton ratio set, the carton count is copied as is, in the same
                // way.
                Txt_TedadkolS.Text = Txt_KartonS.Text;
            }


            // Cartons and units without packs: here each carton is karton*tedad items. With
            // karton=12 and tedad=2, 3 cartons and 5 units give 72 + 5 = 77.
            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                //کارتن و عدد از قبل وارد شده و قبلا وارد گردیده
                if (Txt_KartonS.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_KartonS.Text) * karton * tedad).ToString();
                }
                //کارتن و عدد از قبل وارد شده و در این بخش هم وارد گردیده
                if (Txt_KartonS.Text != "0" && Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }

            }
            // With tedad at zero, the result is counted in packs rather than single items. Typed
            // pack counts are added directly. For example, with karton=4 and baste=3, 2 cartons
            // and 1 pack give 24 + 1 = 25.
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                // کارتن وباستی از قبل وارد شده و در این بخش بسته وارد نگردیده
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_KartonS.Text) * karton * baste).ToString();
                }
                //کارتن و باستی از قبل وارد شده و در این بخش هم وارد گردیده
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * baste) + ParseCount(Txt_BasteS.Text)).ToString();
                }
            }
            // With only the pallet ratio set, the pallet count is shown directly as the total.
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Palets1.Text != "0")
            {
                Txt_TedadkolS.Text = Txt_Palets1.Text;
            }
            // Pallets and units without cartons or packs: for example, with palet=10 and tedad=3,
            // 2 pallets and 4 units give 60 + 4 = 64.
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                //پالت و عدد از قبل 
                if (Txt_Palets1.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * tedad).ToString();
                }
                //پالت و عدد از قبل وارد شده و در این فیلد هم وارد گردیده
                if (Txt_Palets1.Text != "0" && Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }

            }

            // This standalone check covers pallets with packs and no units only when no packs are
            // typed. When Txt_BasteS is not "0" in this configuration, the next check adds the
            // typed packs to the total.
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Palets1.Text != "0" && Txt_BasteS.Text == "0")
            {
                Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * baste).ToString();
            }
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_BasteS.Text != "0")
            {
                Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * baste + ParseCount(Txt_BasteS.Text)).ToString();
            }

            // ....... پالت و بسته 
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * baste * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }
                //پالت و بسته وارد گردیده
                if (Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * baste * tedad + ParseCount(Txt_BasteS.Text) * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }
            }

            //......پالت و کارتن 
            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                //پالت و کارتن از قبل وارد شده و در این فیلد هم وارد نگردیده است
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton).ToString();
                }
                // پالت و کارتن از قبل وارد شده و در این فیلد هم وارد گردیده است
                if (Txt_KartonS.Text != "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton + ParseCount(Txt_KartonS.Text)).ToString();
                }
            }

            // ......................................پالت و کارتن و عدد 
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                //پالت و کارتن و عدد از قبل وارد شده و در این فیلد هم وارد نگردیده است
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }
                // پالت و کارتن و عدد از قبل وارد شده و در این فیلد هم وارد گردیده است
                if (Txt_KartonS.Text != "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton * tedad + ParseCount(Txt_KartonS.Text) * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }
            }
            // ................................پالت و کارتن و بسته
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton * baste).ToString();
                }

                // پالت و کارتن و بسته وارد گردیده
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    // For example, with palet=2, karton=3 and baste=4, 1 pallet and 2 cartons give
                    // 24 + 8 = 32 packs.
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton * baste + ParseCount(Txt_KartonS.Text) * baste).ToString();
                }
                //پالت و کارتن و بسته وارد گردیده
                if (Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton * baste + ParseCount(Txt_KartonS.Text) * baste + ParseCount(Txt_BasteS.Text)).ToString();
                }
            }



        }

        //__________________________________________________________

        private void Txt_BasteS_TextChanged(object sender, EventArgs e)
        {
            // This handler repeats the Txt_KartonS_TextChanged logic branch for branch, so a
            // change to one formula has to be made in both places or the total will depend on
            // which box was edited last.
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                //اگر همه خالی بودند 
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0" && Txt_BasteS.Text == "0")
                {

                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet) * karton * baste * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }
                // پالت از قبل وارد شده بود و در این فیلد هم مقدار کارتن وارد گردیده
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {

                    Txt_TedadkolS.Text = (((ParseCount(Txt_Palets1.Text) * palet) * karton * baste * tedad) + (ParseCount(Txt_KartonS.Text) * baste * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }
                // پالت و کارتن از قبل وارد شده بود و در این فیلد هم مقدار باستی  وارد گردیده
                if (Txt_BasteS.Text != "0")
                {

                    Txt_TedadkolS.Text = JameKol(Txt_Palets1.Text, Txt_KartonS.Text, Txt_BasteS.Text, Txt_TedadS.Text, palet, karton, baste, tedad).ToString();
                }

            }
            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton) * baste * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }

                if (Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton) * baste * tedad + (ParseCount(Txt_BasteS.Text) * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }

            }
            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {

                if (Txt_BasteS.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_BasteS.Text) * baste * tedad).ToString();
                }
                // بسته و عدد 
                if (Txt_BasteS.Text != "0" && Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_BasteS.Text) * baste * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }
            }
            //. فقط عدد واحد
            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0 && Txt_TedadS.Text != "0")
            {
                Txt_TedadkolS.Text = Txt_TedadS.Text;
            }
            //فقط باستی با مقدار 
            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_BasteS.Text != "0")
            {
                Txt_TedadkolS.Text = Txt_BasteS.Text;
            }
            // فقط کارتن با  مقدار
            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0 && Txt_KartonS.Text != "0")
            {
                Txt_TedadkolS.Text = Txt_KartonS.Text;
            }


            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                //کارتن و عدد از قبل وارد شده و قبلا وارد گردیده
                if (Txt_KartonS.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_KartonS.Text) * karton * tedad).ToString();
                }
                //کارتن و عدد از قبل وارد شده و در این بخش هم وارد گردیده
                if (Txt_KartonS.Text != "0" && Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }

            }
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                // کارتن وباستی از قبل وارد شده و در این بخش بسته وارد نگردیده
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_KartonS.Text) * karton * baste).ToString();
                }
                //کارتن و باستی از قبل وارد شده و در این بخش هم وارد گردیده
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * baste) + ParseCount(Txt_BasteS.Text)).ToString();
                }
            }
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Palets1.Text != "0")
            {
                Txt_TedadkolS.Text = Txt_Palets1.Text;
            }
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                //پالت و عدد از قبل 
                if (Txt_Palets1.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * tedad).ToString();
                }
                //پالت و عدد از قبل وارد شده و در این فیلد هم وارد گردیده
                if (Txt_Palets1.Text != "0" && Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }

            }

            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Palets1.Text != "0" && Txt_BasteS.Text == "0")
            {
                Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * baste).ToString();
            }
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_BasteS.Text != "0")
            {
                Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * baste + ParseCount(Txt_BasteS.Text)).ToString();
            }

            // ....... پالت و بسته 
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * baste * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }
                //پالت و بسته وارد گردیده
                if (Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * baste * tedad + ParseCount(Txt_BasteS.Text) * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }
            }

            //......پالت و کارتن 
            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                //پالت و کارتن از قبل وارد شده و در این فیلد هم وارد نگردیده است
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton).ToString();
                }
                // پالت و کارتن از قبل وارد شده و در این فیلد هم وارد گردیده است
                if (Txt_KartonS.Text != "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton + ParseCount(Txt_KartonS.Text)).ToString();
                }
            }

            // ......................................پالت و کارتن و عدد 
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                //پالت و کارتن و عدد از قبل وارد شده و در این فیلد هم وارد نگردیده است
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }
                // پالت و کارتن و عدد از قبل وارد شده و در این فیلد هم وارد گردیده است
                if (Txt_KartonS.Text != "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton * tedad + ParseCount(Txt_KartonS.Text) * tedad + ParseCount(Txt_TedadS.Text)).ToString();
                }
            }
            // ................................پالت و کارتن و بسته
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton * baste).ToString();
                }

                // پالت و کارتن و بسته وارد گردیده
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton * baste + ParseCount(Txt_KartonS.Text) * baste).ToString();
                }
                //پالت و کارتن و بسته وارد گردیده
                if (Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton * baste + ParseCount(Txt_KartonS.Text) * baste + ParseCount(Txt_BasteS.Text)).ToString();
                }
            }
        }

        /// <summary>
        /// The total in units of one group's boxes: each box is weighted by the sizes below its
        /// level, the unit box counts as is, and ParseCount reads an empty box as 0. The sizes are
        /// the main goods' or the prize goods', as the caller passes them.
        /// </summary>
        private int JameKol(string palets, string kartons, string bastes, string tedads, int palet, int karton, int baste, int tedad)
        {
            return ParseCount(palets) * palet * karton * baste * tedad + ParseCount(kartons) * baste * tedad + ParseCount(bastes) * tedad + ParseCount(tedads);
        }

        private static int ParseCount(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }
    }
}
