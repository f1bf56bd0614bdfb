/*
 * Handles three events of the SiasatForoosh form: recomputing the total in Txt_Tedakolj from four
 * count boxes and the prize goods' sizes, numbering the rows of Gv_SiasatForoosh, and copying the
 * selected grid row into the form's boxes. The total handler reads the sizes from the shared
 * fields paletj, kartonj, bastej and tedadj, so those must hold the current goods' sizes before
 * Txt_Tedadj changes. The selection handler fills boxes from grid columns 1 to 17 and SHENASE1
 * from column 18, assigning Txt_Tedadj before Txt_Tedakolj.
 */
using Stimulsoft.Report;
using System;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class SiasatForoosh : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Recomputes Txt_Tedakolj from the free-item entries whenever Txt_Tedadj changes, using
        /// the prize goods' sizes in palet, karton, baste and tedad. The outer blocks test
        /// distinct zero/non-zero patterns of those four sizes, so at most one of them runs. If no
        /// branch matches, Txt_Tedakolj keeps its previous value.
        /// </summary>
        private void Txt_Tedadj_TextChanged(object sender, EventArgs e)
        {
            // The prize goods' own sizes, loaded by Txt_CodeKalaSJayeze_TextChanged.
            int palet = paletj, karton = kartonj, baste = bastej, tedad = tedadj;
            // Entries are compared to "0" as text, so "00" or an empty box does not count as zero.
            // ParseCount reads empty or non-numeric text as 0.
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // Every box is counted, Txt_Tedadj's units included. For example, 2 pallets, 3
                // cartons, 4 packs and 5 units with the sizes 5, 6, 7 and 8 give
                // 3360 + 168 + 32 + 5 = 3565.
                Txt_Tedakolj.Text = JameKol(Txt_Paletj.Text, Txt_Kartonj.Text, Txt_Bastej.Text, Txt_Tedadj.Text, palet, karton, baste, tedad).ToString();
            }
            // With no pallet size, the carton entry is expanded through packs down to units. With
            // karton 6, baste 7 and tedad 8, 3 cartons and 5 units give 3*6*7*8 + 5 = 1013, and a
            // pack entry of 4 adds 4*8 = 32 through the second inner block. A carton entry of "0"
            // matches neither inner block, so the total keeps its old value.
            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Kartonj.Text) * karton * baste * tedad) + ParseCount(Txt_Tedadj.Text)).ToString();
                }
                if (Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Kartonj.Text) * karton * baste * tedad) + (ParseCount(Txt_Bastej.Text) * tedad) + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }
            // The pack entry is multiplied by both baste and tedad here: 4 packs with baste 7 and
            // tedad 8 give 224, and 5 units make 229.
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
            // When only one of the four sizes is non-zero, the matching box's text is copied as
            // typed, without ParseCount, and becomes the total; the next two branches and the
            // pallet-only branch below work the same way.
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
            // 3 cartons with karton 6 and tedad 8 give 144, and 5 units make 149.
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
            // Here the pack entry is added without scaling: 3 cartons with karton 6 and baste 7
            // give 126, and 4 packs make 130.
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
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Paletj.Text != "0")
            {
                Txt_Tedakolj.Text = Txt_Paletj.Text;
            }
            // 2 pallets with palet 5 and tedad 8 give 80, and 5 units make 85.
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
            // This branch applies only when Txt_Bastej is "0". With a non-zero pack entry, the
            // next branch of this pattern adds the packs.
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Paletj.Text != "0" && Txt_Bastej.Text == "0")
            {
                Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * baste)).ToString();
            }
            // 2 pallets with palet 5 and baste 7 give 70, and 4 packs make 74.
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Paletj.Text != "0" && Txt_Bastej.Text != "0")
            {
                Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * baste) + ParseCount(Txt_Bastej.Text)).ToString();
            }
            // 2 pallets with palet 5, baste 7 and tedad 8 give 560; a pack entry of 4 adds 4*8 =
            // 32 and 5 units add 5, for 597. The units entry is added in both inner blocks.
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Bastej.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * baste * tedad) + ParseCount(Txt_Tedadj.Text)).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * baste * tedad) + ParseCount(Txt_Bastej.Text) * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }
            // 2 pallets with palet 5 and karton 6 give 60, and 3 cartons make 63.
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
            // 2 pallets with palet 5, karton 6 and tedad 8 give 480; a carton entry of 3 adds 3*8
            // = 24 and 5 units add 5, for 509.
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text == "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * karton * tedad) + ParseCount(Txt_Tedadj.Text)).ToString();
                }
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0")
                {
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * karton * tedad) + ParseCount(Txt_Kartonj.Text) * tedad + ParseCount(Txt_Tedadj.Text)).ToString();
                }
            }
            // The three inner blocks add the entries from pallets down, each needing the larger
            // entries before it to be non-zero. A "0" carton entry with a non-zero pack entry
            // matches none of them, so the total keeps its old value.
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
                if (Txt_Paletj.Text != "0" && Txt_Kartonj.Text != "0" && Txt_Bastej.Text != "0")
                {
                    // 2 pallets, 3 cartons and 4 packs with palet 5, karton 6 and baste 7 give 420
                    // + 21 + 4 = 445.
                    Txt_Tedakolj.Text = ((ParseCount(Txt_Paletj.Text) * palet * karton * baste)
                        + (ParseCount(Txt_Kartonj.Text) * baste) + ParseCount(Txt_Bastej.Text)).ToString();
                }
            }
        }

        /// <summary>
        /// Runs for each cell the grid formats and writes that row's 1-based position into its
        /// first cell, so the row at index 0 shows "1"; whatever column 0 held before is
        /// overwritten.
        /// </summary>
        private void Gv_SiasatForoosh_CellFormatting(object sender, CellFormattingEventArgs e)
        {  // ردیف 
            Gv_SiasatForoosh.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        private void Gv_SiasatForoosh_SelectionChanged(object sender, EventArgs e)
        {
            // The selection can become empty, for example when the grid is cleared, and the reads
            // below index SelectedRows[0].
            if (Gv_SiasatForoosh.SelectedRows.Count == 0)
            {
                return;
            }
            // Each cell's Value is read with ToString, so a row with a null in any of columns 1 to
            // 18 throws a NullReferenceException partway through, leaving the earlier boxes
            // already updated.
            Txt_CodeKalaS1.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[1].Value.ToString();
            Txt_NameKalas1.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[2].Value.ToString();
            Txt_Palets1.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[3].Value.ToString();
            Txt_KartonS.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[4].Value.ToString();
            Txt_BasteS.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[5].Value.ToString();
            Txt_TedadS.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[6].Value.ToString();
            Txt_TedadkolS.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[7].Value.ToString();
            Txt_Mablagh.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[8].Value.ToString();
            Txt_DTH.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[9].Value.ToString();
            // Setting Txt_CodeKalaSJayeze before the count boxes means its change handler can
            // update the prize sizes before Txt_Tedadj's handler reads them.
            Txt_CodeKalaSJayeze.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[10].Value.ToString();
            Txt_NameKalasJayeze.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[11].Value.ToString();
            Txt_Paletj.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[12].Value.ToString();
            Txt_Kartonj.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[13].Value.ToString();
            Txt_Bastej.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[14].Value.ToString();
            Txt_Tedadj.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[15].Value.ToString();
            // Assigned after Txt_Tedadj, so the total stored in the grid is what the box ends up
            // showing, even if Txt_Tedadj's change recomputed it.
            Txt_Tedakolj.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[16].Value.ToString();
            Txt_DTHKF.Text = Gv_SiasatForoosh.SelectedRows[0].Cells[17].Value.ToString();
            // Column 18 is the only one copied to a field rather than to a box.
            SHENASE1 = Gv_SiasatForoosh.SelectedRows[0].Cells[18].Value.ToString();
        }
    }
}
