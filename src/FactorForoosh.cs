/*
 * Sales-invoice form logic that reacts to text edits. When a goods code is typed, the code handler
 * reads the item's costing method from Tbl_TarifKala and fills the Txt_Kala list with stock
 * batches from Tbl_Mojoodi_Kalaha, newest first for "FIFO" and oldest first for "LIFO";
 * checkBox_mojodi decides whether batches with no remaining MandeKol are included. The same
 * handler then stores the batch date shown in Txt_Kala in DataAdd and loads the packaging factors
 * and remaining stock into class members. Txt_Tedad_TextChanged reads those packaging members to
 * turn pallets, cartons, packs and units into a total, so the code handler must have run first for
 * the results to match the item. Txt_MablaghTakhfif_TextChanged turns a discount percent into an
 * amount and a final price.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Stimulsoft.Report;

namespace WELSATRA
{
    public partial class FactorForoosh : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs three separate try blocks in order, each with its own connection built from SERVER,
        /// BANK, USER and PASSWORD. An exception in one block, such as int.Parse failing on an
        /// empty or non-numeric code, ends only that block; the empty catch lets the next block
        /// still run.
        /// </summary>
        private void Txt_CodeKala_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The four J boxes are reset before any query, so they are cleared even when the
                // code text cannot be parsed.
                Txt_BasteJ.Text = "0";
                Txt_KartomJ.Text = "0";
                Txt_PaletJ.Text = "0";
                Txt_TedadJ.Text = "0";
                SqlConnection sqlcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                // The code is parsed as an int and then written back into the SQL text as an N''
                // literal, so "0012" is sent as '12'.
                SqlCommand com1 = new SqlCommand("select RaveshGheimatGozari from Tbl_TarifKala where CodeKala=N'" + int.Parse(this.Txt_CodeKala.Text) + "'", sqlcon);
                sqlcon.Open();
                SqlDataReader drRavesh = com1.ExecuteReader();
                string Ff = "";
                // If several definition rows match, the last one read wins. If none match, Ff
                // stays "" and neither branch below runs, so Txt_Kala keeps its previous items.
                while (drRavesh.Read())
                {
                    Ff = drRavesh[0].ToString();
                }
                // Closing here lets each branch below reopen the same SqlConnection object for its
                // own query.
                sqlcon.Close();

                if (Ff == "FIFO")
                {
                    // Unchecked restricts the list to batches with MandeKol>0. Checked lists every
                    // batch of the item, including empty ones.
                    if (checkBox_mojodi.Checked == false)
                    {
                        Txt_Kala.Items.Clear();
                        sqlcon.Open();
                        // This query reads FikharidAsli as column 1, while the other three queries
                        // read FiKharid, so the purchase-price part of each line comes from a
                        // different column in this case.
                        SqlCommand com = new SqlCommand("select DataAdd,FikharidAsli,Fimasraf,NerkhPaye,PayeForosh1,NameKala,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,MandeKol,CodeShenasai,MablaghKhales from Tbl_Mojoodi_Kalaha where  CodeKala=N'" + int.Parse(this.Txt_CodeKala.Text) + "' and MandeKol>0 order by DataAdd DESC", sqlcon);
                        SqlDataReader dr = com.ExecuteReader();
                        while (dr.Read())
                        {
                            // Each row is assigned to Txt_Kala.Text and also added as an item, so
                            // after the loop the text holds the last row read. With DESC ordering
                            // that is the oldest batch. The 13-character label before dr[0] puts
                            // the date where the second try block reads it with Substring(13, 10).
                            Txt_Kala.Items.Add(Txt_Kala.Text = "تاریخ خرید  :" + dr[0].ToString() + "  فی خرید :  " + dr[1].ToString() + "  پایه فروش :  " + dr[4].ToString() + "   فی مصرف:  " + dr[2].ToString() + "  مقدار موجودی :  " + dr[8].ToString() + " عدد   شناسه کالا : " + dr[9].ToString() + " نرخ خالص خرید " + dr[10].ToString());
                            // The warehouse, group and name boxes are overwritten on every row, so
                            // they end up showing the last row's values.
                            Txt_NameAnbar.Text = dr[7].ToString();
                            Txt_GroupKala.Text = dr[6].ToString();
                            Txt_NameKala.Text = dr[5].ToString();

                        }
                        sqlcon.Close();
                    }
                    if (checkBox_mojodi.Checked == true)
                    {
                        Txt_Kala.Items.Clear();
                        sqlcon.Open();
                        SqlCommand com = new SqlCommand("select DataAdd,FiKharid,Fimasraf,NerkhPaye,PayeForosh1,NameKala,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,MandeKol,CodeShenasai,MablaghKhales from Tbl_Mojoodi_Kalaha where  CodeKala=N'" + int.Parse(this.Txt_CodeKala.Text) + "' order by DataAdd DESC", sqlcon);
                        SqlDataReader dr = com.ExecuteReader();
                        while (dr.Read())
                        {
                            Txt_Kala.Items.Add(Txt_Kala.Text = "تاریخ خرید  :" + dr[0].ToString() + "  فی خرید :  " + dr[1].ToString() + "  پایه فروش :  " + dr[4].ToString() + "   فی مصرف:  " + dr[2].ToString() + "  مقدار موجودی :  " + dr[8].ToString() + " عدد   شناسه کالا : " + dr[9].ToString() + " نرخ خالص خرید " + dr[10].ToString());
                            Txt_NameAnbar.Text = dr[7].ToString();
                            Txt_GroupKala.Text = dr[6].ToString();
                            Txt_NameKala.Text = dr[5].ToString();
                        }
                        sqlcon.Close();
                    }
                }
                // Ff holds only one value, so at most one of the FIFO and LIFO branches runs. LIFO
                // sorts ascending, so Txt_Kala.Text ends on the newest batch.
                if (Ff == "LIFO")
                {
                    if (checkBox_mojodi.Checked == false)
                    {
                        Txt_Kala.Items.Clear();
                        sqlcon.Open();
                        SqlCommand com = new SqlCommand("select DataAdd,FiKharid,Fimasraf,NerkhPaye,PayeForosh1,NameKala,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,MandeKol,CodeShenasai,MablaghKhales from Tbl_Mojoodi_Kalaha where  CodeKala=N'" + int.Parse(this.Txt_CodeKala.Text) + "' and MandeKol>0 order by DataAdd ", sqlcon);
                        SqlDataReader dr = com.ExecuteReader();
                        while (dr.Read())
                        {
                            Txt_Kala.Items.Add(Txt_Kala.Text = "تاریخ خرید  :" + dr[0].ToString() + "  فی خرید :  " + dr[1].ToString() + "  پایه فروش :  " + dr[4].ToString() + "   :فی مصرف  " + dr[2].ToString() + "  مقدار موجودی :  " + dr[8].ToString() + " عدد   شناسه کالا : " + dr[9].ToString() + " نرخ خالص خرید " + dr[10].ToString());
                            Txt_NameAnbar.Text = dr[7].ToString();
                            Txt_GroupKala.Text = dr[6].ToString();

                            Txt_NameKala.Text = dr[5].ToString();

                        }
                        sqlcon.Close();
                    }
                    if (checkBox_mojodi.Checked == true)
                    {
                        Txt_Kala.Items.Clear();
                        sqlcon.Open();
                        SqlCommand com = new SqlCommand("select DataAdd,FiKharid,Fimasraf,NerkhPaye,PayeForosh1,NameKala,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,MandeKol,CodeShenasai,MablaghKhales from Tbl_Mojoodi_Kalaha where  CodeKala=N'" + int.Parse(this.Txt_CodeKala.Text) + "' order by DataAdd ", sqlcon);
                        SqlDataReader dr = com.ExecuteReader();
                        while (dr.Read())
                        {
                            Txt_Kala.Items.Add(Txt_Kala.Text = "تاریخ خرید  :" + dr[0].ToString() + "  فی خرید :  " + dr[1].ToString() + "  پایه فروش :  " + dr[4].ToString() + "   :فی مصرف  " + dr[2].ToString() + "  مقدار موجودی :  " + dr[8].ToString() + " عدد   شناسه کالا : " + dr[9].ToString() + " نرخ خالص خرید " + dr[10].ToString());
                            Txt_NameAnbar.Text = dr[7].ToString();
                            Txt_GroupKala.Text = dr[6].ToString();
                            Txt_NameKala.Text = dr[5].ToString();

                        }
                        sqlcon.Close();
                    }
                }



            }
            catch { }

            try
            {
                SqlConnection sqlcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                // Takes characters 13 to 22 of whatever Txt_Kala.Text holds, which after the list
                // fill is the first 10 characters of the last row's DataAdd. Text shorter than 23
                // characters makes Substring throw, so the block is skipped and DataAdd keeps its
                // old value.
                string tarikhKharid = Txt_Kala.Text.Substring(13, 10);
                DataAdd = tarikhKharid;
                SqlCommand com = new SqlCommand("select Mojoodi,CodeShenasai,PayeForosh1,NameKala,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar from Tbl_Mojoodi_Kalaha  where CodeKala=N'" + int.Parse(this.Txt_CodeKala.Text) + "' and DataAdd=@DataAdd and MandeKol>0", sqlcon);
                sqlcon.Open();
                // The date goes in as a parameter, while the code is concatenated. Adding it after
                // Open still works because it happens before ExecuteReader.
                com.Parameters.AddWithValue("@DataAdd", tarikhKharid);
                SqlDataReader dr = com.ExecuteReader();
                while (dr.Read())
                {
                    dr[3].ToString();
                }
                sqlcon.Close();

            }
            catch { }


            try
            {

                SqlConnection sqlcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                // Columns 4 to 8 are the item's packaging counts that Txt_Tedad_TextChanged
                // multiplies. NoeBasteBandi appears twice, and only index 3 is used.
                SqlCommand com = new SqlCommand("Select NameAnbar,NameGorohKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,NoeBasteBandi,CodeAnbar,CodeGrohKala,RaveshGheimatGozari From Tbl_TarifKala Where CodeKala=N'" + int.Parse(this.Txt_CodeKala.Text) + "'", sqlcon);
                sqlcon.Open();
                SqlDataReader dr = com.ExecuteReader();
                // With no matching row, palet, karton, baste, tedad and tedadkol keep the previous
                // item's values. A NULL or non-numeric column makes int.Parse throw midway,
                // leaving some members updated and skipping the stock query.
                while (dr.Read())
                {
                    Txt_NameKala.Text = dr[2].ToString();

                    palet = int.Parse(dr[4].ToString());
                    karton = int.Parse(dr[5].ToString());
                    baste = int.Parse(dr[6].ToString());
                    tedad = int.Parse(dr[7].ToString());
                    tedadkol = int.Parse(dr[8].ToString());
                    Txt_NoeBastebandi.Text = dr[3].ToString();

                }
                sqlcon.Close();


                sqlcon.Open();

                // The stock query has no batch or date filter, so paletM, kartonM, basteM and
                // tedadM end up holding the last row the server returns.
                SqlCommand com1 = new SqlCommand("Select MandePalet,MandeKarton,MandeBaste,MandeTedad From Tbl_Mojoodi_Kalaha Where CodeKala=N'" + int.Parse(Txt_CodeKala.Text) + "'", sqlcon);
                SqlDataReader dr1 = com1.ExecuteReader();
                while (dr1.Read())
                {                
                    paletM = int.Parse(dr1[0].ToString());
                    kartonM = int.Parse(dr1[1].ToString());
                    basteM = int.Parse(dr1[2].ToString());
                    tedadM = int.Parse(dr1[3].ToString());
                }
                sqlcon.Close();
                
        
            }
            catch { }



        }

        /// <summary>
        /// Recomputes Txt_TedadKol from the Txt_Palet, Txt_Karton, Txt_Baste and Txt_Tedad boxes.
        /// The set of packaging members that are non-zero selects a block, and within it the boxes
        /// that read "0" pick the formula. The blocks are separate ifs, so a later match overwrites
        /// an earlier one. When no case matches, Txt_TedadKol keeps its old text.
        /// </summary>
        private void Txt_Tedad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the unit box gets this guard: an empty box becomes "0". Empty text in the
                // other boxes makes int.Parse throw, which lands in the catch.
                if (Txt_Tedad.Text == "")
                {
                    Txt_Tedad.Text = "0";

                }

                // All four levels are defined: one pallet is palet*karton*baste*tedad units, one
                // carton is baste*tedad units and one pack is tedad units.
                if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
                {
                    // With the pallet box at "0", the total comes from cartons, packs and units.
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                    {
                        // Example: with palet=2, karton=3, baste=4 and tedad=5, entering 1 pallet
                        // and 7 units gives 1*2*3*4*5 + 7 = 127.
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                    {
                        Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text) * baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    // Example: with baste=4 and tedad=5, entering 2 cartons, 1 pack and 3 units
                    // gives 2*20 + 1*5 + 3 = 48.
                    if (Txt_Palet.Text == "0")
                    {
                        Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text) * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    // This is tested after the carton case, so whenever both the pallet and pack
                    // boxes are non-zero, this full sum replaces any earlier result. Example: with
                    // factors 2, 3, 4, 5, entering 1 of each level plus 7 units gives 120 + 20 + 5
                    // + 7 = 152.
                    if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")
                    {
                        Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text) * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                // No pallet level. Example: karton=3, baste=4, tedad=5, with 2 cartons and 1 unit
                // entered, gives 2*3*4*5 + 1 = 121.
                if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
                {
                    // The pallet box is ignored in this block, and one carton counts as
                    // karton*baste*tedad units.
                    if (Txt_Baste.Text == "0")
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * baste * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                    }

                    if (Txt_Baste.Text != "0")
                    {
                        // Example: with karton=3, baste=4 and tedad=5, entering 2 cartons, 1 pack
                        // and 1 unit gives 120 + 5 + 1 = 126.
                        Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text) * karton * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                // Only pack and unit levels are defined. If the pack box is "0", neither formula
                // runs and the total is not updated.
                if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
                {
                    if (Txt_Baste.Text != "0" && Txt_Tedad.Text == "0")
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Baste.Text) * baste * tedad).ToString();
                    }
                    if (Txt_Baste.Text != "0" && Txt_Tedad.Text != "0")
                    {
                        Txt_TedadKol.Text = ((int.Parse(Txt_Baste.Text) * baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }

                // When exactly one factor is non-zero, this case and the two below copy that box's
                // text unchanged, with no multiplication. A "0" box leaves the total as it was.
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
                // Example: with karton=6 and tedad=2, entering 3 cartons and 4 units gives 3*6*2 +
                // 4 = 40.
                if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
                {
                    if (Txt_Karton.Text != "0" && Txt_Tedad.Text == "0")
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * tedad).ToString();
                    }
                    if (Txt_Karton.Text != "0" && Txt_Tedad.Text != "0")
                    {
                        Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text) * karton * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                // There is no unit level here, so the pack box is the smallest unit and is added
                // as entered.
                if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
                {
                    if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * baste).ToString();
                    }
                    if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                    {
                        Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text) * karton * baste) + int.Parse(Txt_Baste.Text)).ToString();
                    }
                }

                // Only the pallet factor is set, so the pallet box is copied without multiplying.
                if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Palet.Text != "0")
                {
                    Txt_TedadKol.Text = Txt_Palet.Text;
                }
                // Pallet and unit levels only: pallets*palet*tedad plus units.
                if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
                {
                    if (Txt_Palet.Text != "0" && Txt_Tedad.Text == "0")
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * tedad).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Tedad.Text != "0")
                    {
                        Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                // This case applies only while the pack box is "0". A non-zero pack box here
                // matches nothing, so the total stays unchanged.
                if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * baste).ToString();
                }
                if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
                {
                    if (Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * baste * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")
                    {
                        // Example: with palet=2, baste=4 and tedad=5, entering 1 pallet, 1 pack
                        // and 3 units gives 40 + 5 + 3 = 48.
                        Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                // Without pack or unit levels, the carton box is added as entered after the pallet
                // product.
                if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
                {
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                    {
                        Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton) + (int.Parse(Txt_Karton.Text))).ToString();
                    }
                }
                if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
                {
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * tedad + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                    {
                        // In this block the carton box is multiplied by tedad only, because baste
                        // is zero.
                        Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * tedad) + (int.Parse(Txt_Karton.Text) * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                    }
                }
                // No unit level. A carton box of "0" with a non-zero pack box matches none of the
                // three cases, so the total is left unchanged.
                if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
                {
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                    {
                        Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                    {
                        Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste) + (int.Parse(Txt_Karton.Text) * baste)).ToString();
                    }
                    if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                    {
                        Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste) + (int.Parse(Txt_Karton.Text) * baste) + (int.Parse(Txt_Baste.Text))).ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any parse failure or overflow in the formulas shows the full exception text,
                // stack trace included, in a message box.
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Computes the discount amount and the final amount; any exception is caught and ignored.
        /// If the first assignment succeeds and the second throws, only the discount box is
        /// updated.
        /// </summary>
        private void Txt_MablaghTakhfif_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The amount is percent times total over 100; 10 percent of 2500 gives 250.
                // double.Parse uses the current culture's number format.
                Txt_MablaghTakhfif.Text = ((double.Parse(Txt_DarsadTakhfif.Text) * double.Parse(Txt_NerkhKol.Text)) / 100).ToString();
                // The final amount is the total plus the MaliatM, AvarezM, ArzeshAfzoodeM and
                // HamlM strings, minus the discount and the Txt_MablaghJayeze value. For example,
                // 2500 + 90 + 0 + 0 + 0 - 250 - 0 = 2340. Txt_MablaghJayeze goes through
                // int.Parse, so a decimal value there throws.
                Txt_MablaghNahaee.Text = ((double.Parse(Txt_NerkhKol.Text) + double.Parse(MaliatM) + double.Parse(AvarezM) + double.Parse(ArzeshAfzoodeM) + double.Parse(HamlM)) - (double.Parse(Txt_MablaghTakhfif.Text)) - int.Parse(Txt_MablaghJayeze.Text)).ToString();
            }
            catch { }

        }
    }
}
