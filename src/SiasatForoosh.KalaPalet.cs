/*
 * Keeps the main goods and the prize goods in step on the sales-policy form. A name typed in
 * either name box is looked up in Tbl_TarifKala to fill its code box, and a code in either code
 * box loads that goods' sizes and name back from the same table. For the main goods the code also
 * lists stock lots in Txt_Kala, and Txt_Kala_TextChanged cuts the lot id out of the shown line
 * into SHENASE1. Txt_Palets1_TextChanged turns the count boxes into a total using palet, karton,
 * baste and tedad, so the code handler must load these sizes before a total means anything.
 */
using System;
using Telerik.WinControls.UI;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class SiasatForoosh : RadForm
    {
        private void Txt_NameKalas1_TextChanged(object sender, EventArgs e)
        {
            // An emptied name box is reset to "-" and the count, price and code boxes to "0", so
            // no box is left blank. The lookup below then runs with "-" as the name.
            if (Txt_NameKalas1.Text == "")
            {
                Txt_NameKalas1.Text = "-";
                Txt_TedadkolS.Text = "0";
                Txt_TedadS.Text = "0";
                Txt_Palets1.Text = "0";
                Txt_KartonS.Text = "0";
                Txt_BasteS.Text = "0";
                Txt_Mablagh.Text = "0";
                Txt_CodeKalaS1.Text = "0";

            }
            try
            {

                // The connection string is built from the shared SERVER, BANK, USER and PASSWORD
                // fields on every call. The empty catch takes any failure, including a failed
                // Open, and leaves the code box as it was.
                SqlConnection cn0 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                cn0.Open();
                SqlCommand Ozw0 = new SqlCommand("Select CodeKala From Tbl_TarifKala Where NameKala=@NameKala", cn0);
                Ozw0.Parameters.AddWithValue("@NameKala", Txt_NameKalas1.Text);
                IDataReader dr0 = Ozw0.ExecuteReader();
                // If several goods share the name, each row overwrites the code box, so the last
                // row read wins. With no match the box keeps its previous code.
                while (dr0.Read())
                {
                    Txt_CodeKalaS1.Text = dr0[0].ToString();

                }
                cn0.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Does for the prize goods what the main name handler does. An emptied box becomes "-",
        /// and the prize count boxes, Txt_DTH and Txt_DTHKF become "0". The name is then looked up
        /// to fill Txt_CodeKalaSJayeze. Here the reset sits inside the try, so its errors are
        /// hidden too.
        /// </summary>
        private void Txt_NameKalasJayeze_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Txt_NameKalasJayeze.Text == "")
                {
                    Txt_NameKalasJayeze.Text = "-";
                    Txt_CodeKalaSJayeze.Text = "0";
                    Txt_Paletj.Text = "0";
                    Txt_Kartonj.Text = "0";
                    Txt_Bastej.Text = "0";
                    Txt_Tedadj.Text = "0";
                    Txt_Tedakolj.Text = "0";
                    Txt_DTH.Text = "0";
                    Txt_DTHKF.Text = "0";
                }
                SqlConnection cn0 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                cn0.Open();
                SqlCommand Ozw0 = new SqlCommand("Select CodeKala From Tbl_TarifKala Where NameKala=@NameKala", cn0);
                Ozw0.Parameters.AddWithValue("@NameKala", Txt_NameKalasJayeze.Text);
                IDataReader dr0 = Ozw0.ExecuteReader();
                while (dr0.Read())
                {
                    Txt_CodeKalaSJayeze.Text = dr0[0].ToString();

                }
                cn0.Close();

            }
            catch
            {

            }
        }

        /// <summary>
        /// Computes Txt_TedadkolS from the four count boxes. The sixteen top-level if blocks test
        /// which of palet, karton, baste and tedad are non-zero, and no two of them can both write
        /// the total. When all four sizes are 0, no block runs and the total is left unchanged.
        /// </summary>
        private void Txt_Palets1_TextChanged(object sender, EventArgs e)
        {
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // Every box is counted, and ParseCount reads an empty box as 0.
                Txt_TedadkolS.Text = JameKol(Txt_Palets1.Text, Txt_KartonS.Text, Txt_BasteS.Text, Txt_TedadS.Text, palet, karton, baste, tedad).ToString();
            }
 // With no pallet size, only the carton, pack and unit inputs count here. Txt_Palets1 is ignored.
 if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // Only one of the two inner ifs can run, split on whether the pack box is "0". The
                // checks compare text, so "" or "00" counts as not "0". Example with karton 2,
                // baste 3, tedad 4 and boxes K 1, B 2, T 5: the next branch gives 1*2*3*4 + 2*4 +
                // 5 = 37. If the carton and pack boxes are both "0", neither branch runs.
                if ( Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * baste * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }


                if (Txt_BasteS.Text != "0")
                {

                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * baste * tedad) + (ParseCount(Txt_BasteS.Text) * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }
            }


            // With baste 3, tedad 4, B 2 and T 5 this gives 2*3*4 + 5 = 29. When the pack box is
            // "0", nothing is written.
            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_BasteS.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_BasteS.Text) * baste * tedad).ToString();
                }


                if (Txt_BasteS.Text != "0" &&Txt_TedadS.Text != "0")
                {

                    Txt_TedadkolS.Text = ((ParseCount(Txt_BasteS.Text) * baste * tedad) + (ParseCount(Txt_TedadS.Text))).ToString();
                }
            }

        


            // When a single size is non-zero, the matching box's text is copied to the total as it
            // stands, without parsing, and only when it is not "0".
            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0 && Txt_TedadS.Text != "0")
            {
                    Txt_TedadkolS.Text = Txt_TedadS.Text;
            }
            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_BasteS.Text != "0")
            {
                    Txt_TedadkolS.Text = Txt_BasteS.Text;
            }


            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0 && Txt_KartonS.Text != "0")
            {
               
                    Txt_TedadkolS.Text = Txt_KartonS.Text;
            }
            // Example with karton 2, tedad 4, K 3 and T 1: 3*2*4 + 1 = 25. Neither branch runs
            // while the carton box is "0".
            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {

                if (Txt_KartonS.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_KartonS.Text) * karton * tedad).ToString();
                }

                if (Txt_KartonS.Text != "0" && Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * tedad) + (ParseCount(Txt_TedadS.Text))).ToString();
                }
            }
            // With tedad 0 the pack box is added as a plain count. Example with karton 2, baste 5,
            // K 3 and B 4: 30 + 4 = 34.
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_KartonS.Text) * karton * baste).ToString();
                }

                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_KartonS.Text) * karton * baste) + (ParseCount(Txt_BasteS.Text))).ToString();
                }
            }
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Palets1.Text != "0")
            {

                    Txt_TedadkolS.Text = Txt_Palets1.Text;
            }


            // Example with palet 10, tedad 6, P 2 and T 0: 2*10*6 = 120. The pallet box must not
            // be "0" for either branch.
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_TedadS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet  * tedad).ToString();
                }
                if (Txt_Palets1.Text != "0" && Txt_TedadS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * tedad ) + (ParseCount(Txt_TedadS.Text))).ToString();
                }

            }

            // This block and the next share one size pattern and split on whether the pack box is
            // "0". The next one adds the pack box even when the pallet box is "0".
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Palets1.Text != "0" && Txt_BasteS.Text == "0")
            {

                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * baste).ToString();
            }
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_BasteS.Text != "0")
            {
                Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * baste + ParseCount(Txt_BasteS.Text)).ToString();
            }
            // The second branch here needs only a non-"0" pack box. Example with palet 2, baste 3,
            // tedad 4, P 1, B 2 and T 5: 24 + 8 + 5 = 37.
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * baste * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }

                if (Txt_BasteS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * baste * tedad) + (ParseCount(Txt_BasteS.Text) * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }
            }

            // Example with palet 5, karton 4, P 2 and K 3: 2*5*4 + 3 = 43.
            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton ).ToString();
                }

                if (Txt_KartonS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * karton) + (ParseCount(Txt_KartonS.Text) )).ToString();
                }
            }
            // Example with palet 2, karton 3, tedad 4, P 1, K 2 and T 1: 24 + 8 + 1 = 33.
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * karton * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }


                if (Txt_KartonS.Text != "0")
                {
                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * karton * tedad) + (ParseCount(Txt_KartonS.Text)  * tedad) + ParseCount(Txt_TedadS.Text)).ToString();
                }
            }

            // The conditions on the carton and pack boxes keep the three inner ifs apart. Example
            // with palet 2, karton 3, baste 4, P 1, K 1 and B 5: 1*2*3*4 + 1*4 + 5 = 33.
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palets1.Text != "0" && Txt_KartonS.Text == "0" && Txt_BasteS.Text == "0")
                {
                    Txt_TedadkolS.Text = (ParseCount(Txt_Palets1.Text) * palet * karton  * baste ).ToString();
                }

                if (Txt_KartonS.Text != "0" && Txt_BasteS.Text == "0")
                {

                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * karton  * baste ) + (ParseCount(Txt_KartonS.Text)* baste )).ToString();
                }
                if (Txt_BasteS.Text != "0")
                {

                    Txt_TedadkolS.Text = ((ParseCount(Txt_Palets1.Text) * palet * karton  * baste ) + (ParseCount(Txt_KartonS.Text)  * baste ) + (ParseCount(Txt_BasteS.Text))).ToString();
                }
            }
        }

        /// <summary>
        /// Loads the main goods for the code in Txt_CodeKalaS1 with two queries on one connection.
        /// The first fills Txt_Kala with stock lots, and the second reads the sizes and name from
        /// Tbl_TarifKala. Unlike the name handlers, this one shows errors in a message box with the
        /// full exception text.
        /// </summary>
        private void Txt_CodeKalaS1_TextChanged(object sender, EventArgs e)
        {
            try
            {

                SqlConnection cn19 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                // The list is cleared before the connection opens, so a failed query leaves it
                // empty rather than showing the previous goods' lots.
                Txt_Kala.Items.Clear();
                cn19.Open();
                SqlCommand Ozw19 = new SqlCommand("select DataAdd,FiKharid,Fimasraf,NerkhPaye,PayeForosh1,NameKala,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,MandeKol,CodeShenasai,MablaghKhales from Tbl_Mojoodi_Kalaha where  CodeKala=@CodeKala and MandeKol>0 order by DataAdd DESC", cn19);
                // int.Parse followed by ToString sends "007" as "7". A non-numeric code such as
                // "-" throws FormatException into the catch.
                Ozw19.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKalaS1.Text).ToString());
                SqlDataReader dr19 = Ozw19.ExecuteReader();
                // Only lots with MandeKol above 0 come back, newest DataAdd first.
                while (dr19.Read())
                {
                    string matn;
                    matn = "تاریخ خرید  :" + dr19[0].ToString() + "  فی خرید :  " + dr19[1].ToString() + "  پایه فروش :  " + dr19[4].ToString() + "   فی مصرف:  " + dr19[2].ToString() + "  مقدار موجودی :  " + dr19[8].ToString() + " عدد   شناسه کالا : " + dr19[9].ToString() + " نرخ خالص خرید " + dr19[10].ToString();
                    // The assignment sets Txt_Kala.Text and passes the same line to Items.Add.
                    // Because rows arrive newest first, the text left after the loop is the oldest
                    // lot's line, and that is the line Txt_Kala_TextChanged takes SHENASE1 from.
                    Txt_Kala.Items.Add(Txt_Kala.Text = matn);


                }
                cn19.Close();

                // The connection is closed and reopened between the queries, which also ends the
                // first reader before the second command runs.
                cn19.Open();
                SqlCommand Ozw190 = new SqlCommand("Select NameAnbar,NameGorohKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,NoeBasteBandi,CodeAnbar,CodeGrohKala,RaveshGheimatGozari From Tbl_TarifKala Where CodeKala=@CodeKala", cn19);
                Ozw190.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKalaS1.Text).ToString());
                IDataReader dr190 = Ozw190.ExecuteReader();
                // If no row matches, palet, karton, baste, tedad and tedadkol keep the previous
                // goods' values.
                while (dr190.Read())
                {

                    // These are the main goods' sizes; the prize goods' sizes have their own
                    // fields. A NULL column throws here.
                    palet = int.Parse(dr190[4].ToString());
                    karton = int.Parse(dr190[5].ToString());
                    baste = int.Parse(dr190[6].ToString());
                    tedad = int.Parse(dr190[7].ToString());
                    tedadkol = int.Parse(dr190[8].ToString());
                    // Writing the name back changes Txt_NameKalas1, whose handler looks the code
                    // up again by name.
                    Txt_NameKalas1.Text = dr190[2].ToString();



                }
                cn19.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// This loads the prize goods' sizes into paletj, kartonj, bastej, tedadj and tedadkolj,
        /// apart from the main goods' sizes. Unlike the main handler, it loads no batch list and
        /// hides errors.
        /// </summary>
        private void Txt_CodeKalaSJayeze_TextChanged(object sender, EventArgs e)
        {
            try
            {

                SqlConnection cn19 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                cn19.Open();
                SqlCommand Ozw190 = new SqlCommand("Select NameAnbar,NameGorohKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,NoeBasteBandi,CodeAnbar,CodeGrohKala,RaveshGheimatGozari From Tbl_TarifKala Where CodeKala=@CodeKala", cn19);
                // A non-numeric prize code throws here. The empty catch hides it and leaves the
                // prize sizes unchanged.
                Ozw190.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKalaSJayeze.Text).ToString());
                IDataReader dr190 = Ozw190.ExecuteReader();
                while (dr190.Read())
                {

                    paletj = int.Parse(dr190[4].ToString());
                    kartonj = int.Parse(dr190[5].ToString());
                    bastej = int.Parse(dr190[6].ToString());
                    tedadj = int.Parse(dr190[7].ToString());
                    tedadkolj = int.Parse(dr190[8].ToString());
                    Txt_NameKalasJayeze.Text = dr190[2].ToString();



                }
                cn19.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// The stock lot shown or picked in Txt_Kala (its line ends with "شناسه کالا : " and the
        /// lot's CodeShenasai) becomes SHENASE1, the lot a policy row names (VipKala).
        /// </summary>
        private void Txt_Kala_TextChanged(object sender, EventArgs e)
        {
            // Example: a line ending "شناسه کالا : 1205 نرخ خالص خرید 3400" splits into two parts.
            // The first space-separated word of the second part, "1205", becomes SHENASE1.
            string[] parts = Txt_Kala.Text.Split(new[] { "شناسه کالا : " }, StringSplitOptions.None);
            // A text without the marker gives a single part, and SHENASE1 keeps its previous
            // value.
            if (parts.Length > 1)
            {
                SHENASE1 = parts[1].Split(' ')[0];
            }
        }
    }
}
