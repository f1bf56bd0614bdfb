/*
 * Event handlers of a purchase-invoice form that look up SQL Server tables as text boxes change
 * and write the results back into the form. A person code, typed or taken from digits in the name,
 * loads the person's details, account names and net balance, and leaving the code box warns about
 * that person's outstanding cheques. A product code first resets every quantity, price, discount
 * and date box and then loads the product's definition into form fields. Price boxes are parsed
 * after removing commas and written back with "#,0" grouping. Every handler that does work ends in
 * an empty catch, so a failed parse or query stops it silently and keeps whatever it had already
 * assigned.
 */
using System;
using System.Data.SqlClient;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class FactorKharid : RadForm
    {
        private void Txt_NameShakhs_TextChanged(object sender, EventArgs e)
        {
            // Every run of digits in the name that fits an int is parsed, and the last one wins. "Ali-12 (34)"
            // leaves the code "34". Each assignment raises Txt_CodeShakhs_TextChanged.
            string[] numbers = System.Text.RegularExpressions.Regex.Split(Txt_NameShakhs.Text, @"\D+");
            int codeShakhs;
            foreach (string value in numbers)
            {
                if (!string.IsNullOrEmpty(value) && int.TryParse(value, out codeShakhs))
                {
                    Txt_CodeShakhs.Text = codeShakhs.ToString();
                }
            }
        }

        private void Txt_CodeShakhs_TextChanged(object sender, EventArgs e)
        {

            try
            {
                // The using disposes the connection even when an exception jumps to the empty
                // catch. The connection string is built from the SERVER, BANK, USER and PASSWORD
                // fields.
                using (SqlConnection conn = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"))
                {
                conn.Open();
                // Column indexes used below follow this select list: 2 is CODESHAKHS, 9
                // NoeKarbari, 10 Hamkar and 11 NameHamkar.
                SqlCommand cmd = new SqlCommand(@"Select NAME,FAMILY,CODESHAKHS,Ostan,ADRESS,MOBILE,EGHTESAD,NameSherkat,FOROOSHGAH,NoeKarbari,Hamkar,NameHamkar From Tbl_USER Where Tbl_USER.ID=@ID", conn);
                cmd.Parameters.AddWithValue("@ID", Txt_CodeShakhs.Text);
                System.Data.IDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Values 1 to 7 each set a fixed label in karbar. Any other value leaves
                    // karbar as it was from an earlier lookup.
                    if (dr[2].ToString() == "1")
                    {
                        karbar = "بدهکار تجاری";
                    }
                    if (dr[2].ToString() == "2")
                    {
                        karbar = "بدهکار غیر تجاری";
                    }
                    if (dr[2].ToString() == "3")
                    {
                        karbar = "بستانکار تجاری";
                    }
                    if (dr[2].ToString() == "4")
                    {
                        karbar = "بستانکار غیر تجاری";
                    }
                    if (dr[2].ToString() == "5")
                    {
                        karbar = "سرمایه گذاران";
                    }
                    if (dr[2].ToString() == "6")
                    {
                        karbar = "پرسنل";
                    }
                    if (dr[2].ToString() == "7")
                    {
                        karbar = "سایر";
                    }
                    // A positive Hamkar marks a linked partner. A Hamkar that is not an integer
                    // throws into the catch, so the account and balance steps do not run.
                    if (int.Parse(dr[10].ToString()) > 0)
                    {
                        string yesNo;
                        yesNo = "";
                        MessageBoxWarning frdobati1 = new MessageBoxWarning();
                        frdobati1.MATN = dr[0].ToString() + " " + dr[1].ToString() + " همکار اقای " + dr[11].ToString() + " میباشد ایا میخواهید فاکتور خرید به نام اقای " + dr[11].ToString() + " ثبت شود؟ ";
                        frdobati1.ShowDialog();
                        yesNo = frdobati1.YESNO;
                        // On a yes, the code box is set to the partner's code. That assignment
                        // re-enters this handler for the partner on its own connection while this
                        // reader is still open.
                        if (yesNo == "بله")
                        {
                            Txt_NameShakhs.Text = dr[11].ToString();
                            Txt_CodeShakhs.Text = dr[10].ToString();
                        }
                    }
                    else
                    {
                        // Only this branch refreshes NoeKarbari, Adress, Telephone, EghtesadCode
                        // and MahiatShakhs. After the partner branch these fields keep their
                        // previous values.
                        NoeKarbari = dr[9].ToString();
                        if (dr[9].ToString() == "خریدار")
                        {
                            // The shown name is the first name and family name, followed by the
                            // company for a buyer or the shop for a seller. Setting it raises
                            // Txt_NameShakhs_TextChanged, which copies the last digit run of this
                            // text, company or shop digits included, back into the code box.
                            Txt_NameShakhs.Text = dr[0].ToString() + " " + dr[1].ToString() + "-" + dr[7].ToString();
                        }
                        if (dr[9].ToString() == "فروشنده")
                        {
                            Txt_NameShakhs.Text = dr[0].ToString() + " " + dr[1].ToString() + "-" + dr[8].ToString();
                        }
                        Adress = dr[4].ToString();
                        Telephone = dr[5].ToString();
                        EghtesadCode = dr[6].ToString();
                        MahiatShakhs = dr[2].ToString();
                    }
                }
                // Each following query runs after the same connection object is closed and
                // reopened.
                conn.Close();
                conn.Open();
                SqlCommand cmdname = new SqlCommand(@"Select CodeHesab,NameHesab From Tbl_HesabAshkhas Where NameShakhs=@NameShakhs", conn);
                // The account lookup matches NameShakhs against MahiatShakhs, the CODESHAKHS value
                // stored above. If MahiatShakhs was never set, it matches an empty string.
                cmdname.Parameters.AddWithValue("@NameShakhs", MahiatShakhs ?? "");
                System.Data.IDataReader drrrr = cmdname.ExecuteReader();
                Txt_Namehesab.Items.Clear();
                while (drrrr.Read())
                {
                    // All matching account names fill the list, but the code box keeps only the
                    // last row's CodeHesab.
                    Txt_Namehesab.Items.Add(drrrr[1].ToString());
                    Txt_CodeHesab.Text = drrrr[0].ToString();
                }
                conn.Close();
                conn.Open();
                Txt_MandeBedehi.Text = "";
                // With no rows, sum returns NULL, which reads as an empty string. int.Parse then
                // throws into the catch, and the balance box is left empty.
                SqlCommand cmdmande = new SqlCommand(@"Select sum(Bedehi),sum(Bestankari) From Tbl_HesabMoshtari Where CodeShakhs=N'" + int.Parse(Txt_CodeShakhs.Text) + "'", conn);
                System.Data.IDataReader drr = cmdmande.ExecuteReader();
                int jameBedehi, jameBestankari, bed, bes;
                jameBedehi = 0; jameBestankari = 0; bed = 0; bes = 0;
                while (drr.Read())
                {
                    jameBedehi = int.Parse(drr[0].ToString());
                    jameBestankari = int.Parse(drr[1].ToString());
                }
                conn.Close();

                // Only the positive side is shown. Debits of 500 and credits of 200 give "بدهکاری
                // : 300" in blue. Equal sums show neither, so the box stays empty.
                bed = jameBedehi - jameBestankari;
                bes = jameBestankari - jameBedehi;

                if (bed > 0)
                {
                    Txt_MandeBedehi.Text = "بدهکاری :  " + bed.ToString();
                    Txt_MandeBedehi.ForeColor = System.Drawing.Color.Blue;
                }
                if (bes > 0)
                {
                    Txt_MandeBedehi.Text = "بستانکاری :  " + bes.ToString();
                    Txt_MandeBedehi.ForeColor = System.Drawing.Color.Red;
                }
                }

            }
            catch
            {


            }



        }

        /// <summary>
        /// Derives margins of the entered price Txt_P1 against the base rate Txt_NerkhPaye2 and the
        /// consumer rate Txt_NerkhMasraf. Sp and Sm hold the absolute differences, and Dsp and Dsm
        /// hold percentages rounded to one decimal.
        /// </summary>
        private void Txt_P1_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                // When code is "1", the price is not checked against the consumer rate.
                if (code != "1")
                {
                    // The check uses int.Parse, so a price with a decimal point throws into the
                    // catch and no margins change.
                    if (int.Parse(Txt_P1.Text.Replace(",", "")) > int.Parse(Txt_NerkhMasraf.Text.Replace(",", "")))
                    {
                        MessageBoxInfo frdobati = new MessageBoxInfo();
                        frdobati.MATN = @"مبلغ پایه فروش نباید از نرخ مصرف بیشتر باشد";
                        frdobati.ShowDialog();
                    }
                    else
                    {
                        // Example: P1 1,000, base 800 and consumer 1,200 give Sp 200, Dsp |80 -
                        // 100| = 20, Sm 200 and Dsm |83.33 - 100| rounded to 16.7. A zero divisor
                        // throws nothing, because double division gives infinity or NaN, which is
                        // written as text.
                        Sp.Text = Math.Abs(Convert.ToDouble(Txt_P1.Text.Replace(",", "")) - Convert.ToDouble(Txt_NerkhPaye2.Text.Replace(",", ""))).ToString("#,0");
                        Dsp.Text = Math.Abs(Math.Round((Convert.ToDouble(Txt_NerkhPaye2.Text.Replace(",", "")) * 100) / Convert.ToDouble(Txt_P1.Text.Replace(",", "")) - 100, 1)).ToString();
                        Sm.Text = Math.Abs(Convert.ToDouble(Txt_P1.Text.Replace(",", "")) - Convert.ToDouble(Txt_NerkhMasraf.Text.Replace(",", ""))).ToString("#,0");
                        Dsm.Text = Math.Abs(Math.Round((Convert.ToDouble(Txt_P1.Text.Replace(",", "")) * 100) / Convert.ToDouble(Txt_NerkhMasraf.Text.Replace(",", "")) - 100, 1)).ToString();
                    }
                }
                else
                {
                    Sp.Text = Math.Abs(Convert.ToDouble(Txt_P1.Text.Replace(",", "")) - Convert.ToDouble(Txt_NerkhPaye2.Text.Replace(",", ""))).ToString("#,0");
                    Dsp.Text = Math.Abs(Math.Round((Convert.ToDouble(Txt_NerkhPaye2.Text.Replace(",", "")) * 100) / Convert.ToDouble(Txt_P1.Text.Replace(",", "")) - 100, 1)).ToString();
                    Sm.Text = Math.Abs(Convert.ToDouble(Txt_P1.Text.Replace(",", "")) - Convert.ToDouble(Txt_NerkhMasraf.Text.Replace(",", ""))).ToString("#,0");
                    Dsm.Text = Math.Abs(Math.Round((Convert.ToDouble(Txt_P1.Text.Replace(",", "")) * 100) / Convert.ToDouble(Txt_NerkhMasraf.Text.Replace(",", "")) - 100, 1)).ToString();
                }

            }
            catch
            {

            }
        }

        private void Txt_P2_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void Txt_P3_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void Txt_P4_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void Txt_MablaghKol_TextChanged(object sender, EventArgs e)
        {

        }

        private void Txt_MTakhfif_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int DarsadKol = 0;
                // DarsadKol adds five integer percentages, including Txt_HazineHamlD. An empty or
                // decimal entry throws before either box is written.
                DarsadKol = int.Parse(Txt_DarsadTN.Text) + int.Parse(Txt_DarsadJayeze.Text) + int.Parse(Txt_DarsadTH.Text) + int.Parse(Txt_DarsadTNA.Text) + int.Parse(Txt_HazineHamlD.Text);
                // The "#,0" format inserts commas, which is why the next line strips them before
                // int.Parse.
                Txt_NerkhPaye2.Text = ((Convert.ToDouble(Txt_MablaghNahaee2.Text.Replace(",", "")) * DarsadKol) / 100).ToString("#,0");
                // This must run after the line above, which reads the old total before it is
                // overwritten. For example, a total of 10,000 with DarsadKol 15 gives a base of 1,500. A
                // TedadKol of 4 then sets the total to 6,000.
                Txt_MablaghNahaee2.Text = (int.Parse(Txt_NerkhPaye2.Text.Replace(",", "")) * (int.Parse(Txt_TedadKol.Text))).ToString();
            }
            catch
            {

            }

        }

        #region txt

        private void Txt_CodeKala_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The fields are cleared before the lookup, so an unknown or non-numeric code
                // leaves zeros, and the checked dates and margins "-", which counts as not entered.
                // Each assignment raises that box's own handler, and resetting Txt_P1 reruns the
                // margin calculation.
                Txt_Palet.Text = "0";
                Txt_Karton.Text = "0";
                Txt_Baste.Text = "0";
                Txt_Tedad.Text = "0";
                Txt_TedadKol.Text = "0";
                Txt_MablaghNahaee2.Text = "0";
                Txt_MablaghKol2.Text = "0";
                Txt_MTakhfifNA.Text = "0";
                Txt_HazineHamlM.Text = "0";
                Txt_MablaghJayeze.Text = "0";
                Txt_MTakhfifH.Text = "0";
                Txt_MTakhfifN.Text = "0";
                Txt_TarikhMasraf1.Text = "";
                Txt_TarikhTolid.Text = "";
                Txt_TarikhToolid.Text = "-";
                Txt_HashieBohran.Text = "-";
                Txt_HashieKhatar.Text = "-";
                Txt_NerkhKharid2.Text = "0";
                Txt_NerkhPaye2.Text = "0";
                Txt_HazineHamlD.Text = "0";
                Txt_MTakhfifNA.Text = "0";
                Txt_DarsadJayeze.Text = "0";
                Txt_DarsadTH.Text = "0";
                Txt_DarsadTN.Text = "0";
                Txt_DarsadTNA.Text = "0";
                Txt_NerkhMasraf.Text = "0";
                Txt_P1.Text = "0";
                Txt_P2.Text = "0";
                Txt_P3.Text = "0";
                Txt_P4.Text = "0";
                Sp.Text = "0";
                Sm.Text = "0";
                Dsp.Text = "0";
                Dsm.Text = "0";

                // Every product-code change issues a new GUID into Txt_VipCode, even when the
                // lookup then fails.
                Guid VipCode = Guid.NewGuid();
                Txt_VipCode.Text = VipCode.ToString();

                using (SqlConnection conn = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"))
                {
                conn.Open();
                // Indexes below follow this select list. NoeBasteBandi appears twice, at 3 and 9.
                SqlCommand cmd = new SqlCommand(@"Select NameAnbar,NameGorohKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,NoeBasteBandi,CodeAnbar,CodeGrohKala,RaveshGheimatGozari From Tbl_TarifKala Where CodeKala=N'" + int.Parse(Txt_CodeKala.Text) + "'", conn);
                System.Data.IDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    NameAnbar = dr[0].ToString();
                    GroupKala = dr[1].ToString();
                    Txt_NameKala.Text = dr[2].ToString();
                    NoeBasteBandi = dr[3].ToString();
                    // A NULL or non-numeric count column throws here, so later fields of that row
                    // keep their previous values.
                    palet = int.Parse(dr[4].ToString());
                    karton = int.Parse(dr[5].ToString());
                    baste = int.Parse(dr[6].ToString());
                    tedad = int.Parse(dr[7].ToString());
                    tedadkol = int.Parse(dr[8].ToString());
                    // Setting "-" first makes the next assignment change the text even when the
                    // packing type matches the previous product's, so the box's change handler
                    // still runs.
                    Txt_NoeBastebandi.Text = "-";
                    Txt_NoeBastebandi.Text = dr[9].ToString();
                    CodeAnbar = int.Parse(dr[10].ToString());
                    groupcode = int.Parse(dr[11].ToString());
                    ravesh = dr[12].ToString();
                }
                conn.Close();
                }
            }
            catch
            {

            }




        }
        #endregion

        private void Txt_CodeShakhs_Leave(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"))
                {
                conn.Open();
                // COUNT always returns exactly one row, so asn becomes "0" when there are no
                // matches. A non-numeric code throws here, and no warning is shown.
                SqlCommand cmd = new SqlCommand(@"select COUNT(CodeShakhs) from Tbl_AsnadeDaryafti where CodeShakhs='" + int.Parse(Txt_CodeShakhs.Text) + "' and Vaziat=N'درجریان وصول'", conn);
                System.Data.IDataReader dr = cmd.ExecuteReader();
                string asn = "";
                while (dr.Read())
                {
                    asn = dr[0].ToString();
                }
                conn.Close();
                conn.Open();
                SqlCommand cmd2 = new SqlCommand(@"select COUNT(CodeShakhs) from Tbl_AsnadeDaryafti where CodeShakhs='" + int.Parse(Txt_CodeShakhs.Text) + "' and Vaziat=N'برگشت داده شده'", conn);
                System.Data.IDataReader dr2 = cmd2.ExecuteReader();
                string asn2 = "";
                while (dr2.Read())
                {
                    asn2 = dr2[0].ToString();
                }
                conn.Close();
                // One dialog reports both counts when either Vaziat state has any rows for this
                // person.
                if (asn != "0" || asn2 != "0")
                {
                    MessageBoxInfo Frm = new MessageBoxInfo();
                    Frm.MATN = "شخص مورد نظر دارای  " + asn + "  چک وصول نشده و  " + asn2 + "   چک برگشتی می باشد   ";
                    Frm.ShowDialog();
                }
                }
            }
            catch
            {

            }
        }
    }
}
