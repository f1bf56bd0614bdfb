/*
 * Handles the add button for product rows in the Gv_Anbar grid. It first reads four required-field
 * flags for the entered product code from Tbl_TarifKala, then checks the entry fields. If a grid
 * row already has the same code, that row is overwritten in place; otherwise a new row is appended
 * and the entry fields are cleared. Txt_Mande is then rebuilt as the sum of cell 19 over every
 * row, less the percentage in Txt_DTHKF. Every failed check and the overwrite path return early.
 * Only the add path and the exception path reach the column layout and the final total at the end.
 * The form-level fields SERVER, BANK, USER, PASSWORD, groupcode, GroupKala, CodeAnbar, NameAnbar
 * and ravesh are shared with the rest of the form and copied into each row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using SD = System.Drawing;
using SDLib = System.Drawing.Drawing2D;
using LocalizationResources = Telerik.WinControls.UI.Localization.RadGridLocalizationProvider;
using System.Drawing.Imaging;

namespace WELSATRA
{
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using System.Data.SqlClient;
    using System.Data;
    using Telerik.WinControls.Data;
    using System.Windows.Forms;
    using BPersianCalender;

    public partial class  FactorKharid : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Reads every input straight from the form's text boxes. An int.Parse on a field that is
        /// not a whole number throws into the outer catch. That catch shows the exception and then
        /// still runs the column layout and the final total.
        /// </summary>
        private void Btn_AddKala_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection string is built from the form-level SERVER, BANK, USER and
                // PASSWORD fields. It is opened only for the single lookup below and closed before
                // any grid work starts.
                System.Data.SqlClient.SqlConnection Sqlcon = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                // The four flags default to empty text. A product code with no row in
                // Tbl_TarifKala therefore makes none of the date or margin fields required.
                String TarikhTolid = "";
                String TarikhEngheza = "";
                String HashiyeKhatr = "";
                String HashiyeBohran = "";
                Sqlcon.Open();
                try
                {
                SqlCommand SqlcomKala = new SqlCommand(@"Select TarikhTolid,TarikhEngheza,HasheyeKhatar,HashiyeBohran From Tbl_TarifKala where CodeKala=@CodeKala ", Sqlcon);
                // The code is parsed and turned back into text, so "007" is sent as "7". A
                // non-numeric code throws here; the finally still closes the connection and the
                // outer catch reports the error.
                SqlcomKala.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKala.Text).ToString());
                IDataReader RedKala = SqlcomKala.ExecuteReader();
                // If several rows match, each one overwrites the four flags, so the values from
                // the last row read are the ones checked.
                while (RedKala.Read())
                {

                    TarikhTolid = RedKala[0].ToString();
                    TarikhEngheza = RedKala[1].ToString();
                    HashiyeKhatr = RedKala[2].ToString();
                    HashiyeBohran = RedKala[3].ToString();
                }
                }
                finally
                {
                // Closing in the finally releases the connection whether the query succeeds or
                // throws. The checks below use only the copied strings, not the reader.
                Sqlcon.Close();
                }

                // A flag equal to the literal "اجباری" makes its field required. The text "-" is
                // that field's not-entered value, which the reset at the end of the add path
                // restores. The checks run in this order, and only the first missing field is
                // reported before returning.
                if (TarikhTolid == "اجباری" && Txt_TarikhToolid.Text == "-")
                {
                    new MessageBoxInfo { MATN = "لطفا تاریخ تولید را وارد نمایید" }.ShowDialog();
                    return;
                }
                if (TarikhEngheza == "اجباری" && Txt_TarikhMasraf.Text  == "-")
                {
                    new MessageBoxInfo { MATN = "لطفا تاریخ مصرف را وارد نمایید" }.ShowDialog();
                    return;
                }
                if (HashiyeBohran == "اجباری" && Txt_HashieBohran.Text == "-")
                {
                    new MessageBoxInfo { MATN = "لطفا حاشیه بحران را وارد نمایید" }.ShowDialog();
                    return;
                }
                if (HashiyeKhatr == "اجباری" && Txt_HashieKhatar.Text == "-")
                {
                    new MessageBoxInfo { MATN = "لطفا حاشیه خطر را وارد نمایید" }.ShowDialog();
                    return;
                }
                // Unlike the flagged checks, the seller name is always required. Both empty text
                // and "-" count as missing.
                if (Txt_NameShakhs.Text == "" || Txt_NameShakhs.Text == "-")
                {
                    new MessageBoxInfo { MATN = "لطفا نام فروشنده را وارد نمایید" }.ShowDialog();
                    return;
                }
                // Only empty text or the exact text "0" is rejected, so the usage rate and the
                // base sale price must both be set before a row can be saved.
                if (Txt_NerkhMasraf.Text == "" || Txt_NerkhMasraf.Text =="0")
                {
                    new MessageBoxInfo { MATN = "لطفا نرخ مصرف را وارد نمایید" }.ShowDialog();
                    return;
                }
                if (Txt_P1.Text == "" || Txt_P1.Text == "0")
                {
                    new MessageBoxInfo { MATN = "لطفا نرخ پایه فروش را وارد نمایید" }.ShowDialog();
                    return;
                }
                // Rows are matched on the product code in cell 1, compared as integers, so "07"
                // and "7" refer to the same row. A repeat entry for a product overwrites its row
                // instead of adding a duplicate. A non-integer value in cell 1 throws into the
                // outer catch.
                if (Gv_Anbar.Rows.Count > 0)
                {
                    for (int i = 0; i <= Gv_Anbar.Rows.Count - 1; i++)
                    {
                        if (int.Parse(Gv_Anbar.Rows[i].Cells[1].Value.ToString()) == int.Parse(Txt_CodeKala.Text))
                        {
                            // The only parsing in this block is for cell 43. If it throws, cells 2
                            // to 42 keep their new values, cell 43 keeps its old one, and the
                            // empty catch lets the total and the message below still run.
                            try
                            {
                                Gv_Anbar.Rows[i].Cells[2].Value = Txt_NameKala.Text;
                                Gv_Anbar.Rows[i].Cells[3].Value = Txt_Palet.Text;
                                Gv_Anbar.Rows[i].Cells[4].Value = Txt_Karton.Text;
                                Gv_Anbar.Rows[i].Cells[5].Value = Txt_Baste.Text;
                                Gv_Anbar.Rows[i].Cells[6].Value = Txt_Tedad.Text;
                                Gv_Anbar.Rows[i].Cells[7].Value = Txt_TedadKol.Text;
                                // Cells 8 and 20 both receive the purchase rate with thousands
                                // separators removed, the same as in the add path below.
                                Gv_Anbar.Rows[i].Cells[8].Value = Txt_NerkhKharid2.Text.Replace(",", "");
                                Gv_Anbar.Rows[i].Cells[9].Value = Txt_MablaghKol2.Text.Replace(",", "");
                                Gv_Anbar.Rows[i].Cells[10].Value = Txt_DarsadJayeze.Text;
                                Gv_Anbar.Rows[i].Cells[11].Value = Txt_MablaghJayeze.Text;
                                Gv_Anbar.Rows[i].Cells[12].Value = Txt_MTakhfifH.Text;
                                Gv_Anbar.Rows[i].Cells[13].Value = Txt_DarsadTH.Text;
                                Gv_Anbar.Rows[i].Cells[14].Value = Txt_DarsadTN.Text;
                                Gv_Anbar.Rows[i].Cells[15].Value = Txt_MTakhfifN.Text;
                                Gv_Anbar.Rows[i].Cells[16].Value = Txt_DarsadTNA.Text;
                                
                                Gv_Anbar.Rows[i].Cells[17].Value = Txt_MTakhfifNA.Text;
                                Gv_Anbar.Rows[i].Cells[18].Value = Txt_TIMETASVIE.Text;
                                Gv_Anbar.Rows[i].Cells[19].Value = Txt_MablaghNahaee2.Text.Replace(",", "");
                                Gv_Anbar.Rows[i].Cells[20].Value = Txt_NerkhKharid2.Text.Replace(",", "");
                                Gv_Anbar.Rows[i].Cells[21].Value = Txt_NerkhMasraf.Text;
                                Gv_Anbar.Rows[i].Cells[22].Value = Txt_P1.Text.Replace(",", "");
                                Gv_Anbar.Rows[i].Cells[23].Value = Txt_P2.Text.Replace(",", "");
                                Gv_Anbar.Rows[i].Cells[24].Value = Txt_P3.Text.Replace(",", "");
                                Gv_Anbar.Rows[i].Cells[25].Value = Txt_P4.Text.Replace(",", "");
                                Gv_Anbar.Rows[i].Cells[26].Value = Sp.Text.Replace(",", "");
                                Gv_Anbar.Rows[i].Cells[27].Value = Dsp.Text;
                                Gv_Anbar.Rows[i].Cells[28].Value = Sm.Text.Replace(",", "");
                                Gv_Anbar.Rows[i].Cells[29].Value = Dsm.Text;
                                Gv_Anbar.Rows[i].Cells[30].Value = Txt_HazineHamlM.Text;
                                Gv_Anbar.Rows[i].Cells[31].Value = Txt_HazineHamlD.Text;
                                // The update branch never writes cell 32, so it keeps
                                // the value from when the row was added. Cell 43 is recomputed below.
                                Gv_Anbar.Rows[i].Cells[33].Value = Txt_TarikhToolid.Text;
                                Gv_Anbar.Rows[i].Cells[34].Value = Txt_TarikhMasraf1.Text;
                                Gv_Anbar.Rows[i].Cells[35].Value = Txt_BazeMasraf.Text;
                                Gv_Anbar.Rows[i].Cells[36].Value = Txt_HashieKhatar.Text;
                                Gv_Anbar.Rows[i].Cells[37].Value = Txt_HashieBohran.Text;
                                // Cells 38 to 42 take form-level fields rather than text boxes.
                                // They therefore reflect the group and warehouse values held when
                                // the row is edited, not when it was first added.
                                Gv_Anbar.Rows[i].Cells[38].Value = groupcode;
                                Gv_Anbar.Rows[i].Cells[39].Value = GroupKala;
                                Gv_Anbar.Rows[i].Cells[40].Value = CodeAnbar;
                                Gv_Anbar.Rows[i].Cells[41].Value = NameAnbar;
                                Gv_Anbar.Rows[i].Cells[42].Value = ravesh;
                                // This uses the same discounted-rate formula as MablaghTakhfif and
                                // FikharidAsli in the add path, so an edited row's net rate is
                                // computed the same way as a new row's.
                                Gv_Anbar.Rows[i].Cells[43].Value = (int.Parse(Txt_NerkhKharid2.Text.Replace(",", "")) - (int)(((long)(int.Parse(Txt_DarsadJayeze.Text) + int.Parse(Txt_DarsadTH.Text) + int.Parse(Txt_DarsadTN.Text) + int.Parse(Txt_DarsadTNA.Text)) * int.Parse(Txt_NerkhKharid2.Text.Replace(",", ""))) / 100)).ToString();
                            }
                            catch
                            {

                            }
                            // The total is rebuilt from cell 19 of every row. Each pass strips
                            // separators from the running text, parses it, adds the row value and
                            // formats the result with "#,0", so Txt_Mande always shows grouped
                            // whole numbers.
                            Txt_Mande.Text = "0";
                            for (int j = 0; j < Gv_Anbar.Rows.Count; j++)
                            {
                                Txt_Mande.Text = (double.Parse(Txt_Mande.Text.Replace(",", "")) + double.Parse(Gv_Anbar.Rows[j].Cells[19].Value.ToString().Replace(",", ""))).ToString("#,0");
                            }

                            
                            int darsad;
                            // Txt_DTHKF holds a percentage taken off the whole sum. Text that is
                            // not a whole number, or is zero, leaves the sum unchanged. For
                            // example, a sum of 1,000,000 with 10 gives 1,000,000 − 100,000 =
                            // 900,000.
                            if (int.TryParse(Txt_DTHKF.Text, out darsad) && darsad != 0)
                            {
                                Txt_Mande.Text = (double.Parse(Txt_Mande.Text.Replace(",", "")) - darsad * double.Parse(Txt_Mande.Text.Replace(",", "")) / 100).ToString("#,0");
                            }
                            // The overwrite path leaves all input fields as entered rather than
                            // resetting them, so the same product can be edited again straight
                            // away.
                            new MessageBoxInfo { MATN = "ردیف کالایی مورد نظر ویرایش گردید" }.ShowDialog();
                            // Returning here also skips the column layout after the try; the
                            // invoice discount is applied above, so after an edit Txt_Mande holds
                            // the discounted sum.
                            return;
                        }
                    }
                }
                int MablaghTakhfif = 0;
                int FikharidAsli = 0;
                // The four percentages are summed, applied to the purchase rate and divided by 100
                // in int arithmetic, so the remainder is dropped. For example, 5+10+0+0 = 15
                // percent at a rate of 12,000 gives 180,000 / 100 = 1,800, and FikharidAsli = 10,200. All
                // five fields must be whole numbers or int.Parse throws. The product is computed
                // in long, so 20 percent on a rate of 120,000,000 does not wrap past int.MaxValue.
                MablaghTakhfif = (int)(((long)(int.Parse(Txt_DarsadJayeze.Text) + int.Parse(Txt_DarsadTH.Text) + int.Parse(Txt_DarsadTN.Text) + int.Parse(Txt_DarsadTNA.Text)) * int.Parse(Txt_NerkhKharid2.Text.Replace(",", ""))) / 100);
                // FikharidAsli is the net purchase rate stored in cell 43. It is negative when the
                // four percentages add up to more than 100, for example 150 percent of 1,000 gives
                // 1,000 − 1,500 = −500.
                FikharidAsli = int.Parse(Txt_NerkhKharid2.Text.Replace(",", "")) - MablaghTakhfif;

                // The values are positional and must match the cell indexes used in the update
                // branch. Column 0 gets 0, column 32 gets Txt_VipCode and column 43 gets FikharidAsli.
                Gv_Anbar.Rows.Add(0, Txt_CodeKala.Text, Txt_NameKala.Text, Txt_Palet.Text, Txt_Karton.Text, Txt_Baste.Text, Txt_Tedad.Text, Txt_TedadKol.Text,Txt_NerkhKharid2.Text.Replace(",", ""),
                                Txt_MablaghKol2.Text.Replace(",", ""), Txt_DarsadJayeze.Text, Txt_MablaghJayeze.Text, Txt_MTakhfifH.Text, Txt_DarsadTH.Text, Txt_DarsadTN.Text,
                                Txt_MTakhfifN.Text, Txt_DarsadTNA.Text , Txt_MTakhfifNA.Text, Txt_TIMETASVIE.Text, Txt_MablaghNahaee2.Text.Replace(",", ""), Txt_NerkhKharid2.Text.Replace(",", ""),
                                Txt_NerkhMasraf.Text.Replace(",", ""), Txt_P1.Text.Replace(",", ""), Txt_P2.Text.Replace(",", ""), Txt_P3.Text.Replace(",", ""), Txt_P4.Text.Replace(",", ""), Sp.Text.Replace(",", ""), Dsp.Text, Sm.Text.Replace(",", ""), Dsm.Text,
                                Txt_HazineHamlM.Text,Txt_HazineHamlD.Text,Txt_VipCode.Text, Txt_TarikhToolid.Text, Txt_TarikhMasraf1.Text, Txt_BazeMasraf.Text, Txt_HashieKhatar.Text, Txt_HashieBohran.Text, groupcode, GroupKala, CodeAnbar, NameAnbar, ravesh, FikharidAsli.ToString());
                

                

                // This total covers the whole grid, including the new row. Cell 19 was stored
                // without separators, so it parses directly. The value is later replaced by the
                // final pass after the column layout, which also applies Txt_DTHKF.
                Txt_Mande.Text = "0";
                for (int i = 0; i < Gv_Anbar.Rows.Count; i++)
                {
                    Txt_Mande.Text = (double.Parse(Txt_Mande.Text.Replace(",", "")) + double.Parse(Gv_Anbar.Rows[i].Cells[19].Value.ToString())).ToString("#,0");
                }
                // The inputs are reset so the next product starts from zero. The checked date and
                // risk margins are reset to "-", which counts as not entered.
                Txt_Palet.Text =  "0";
                // Txt_CodeKala, Txt_NameKala, Txt_NameShakhs, Txt_VipCode, Txt_BazeMasraf,
                // Txt_TIMETASVIE, Txt_TarikhMasraf and Txt_DTHKF are not cleared here. The seller
                // and the percentage taken off the total therefore carry over to the next row.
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
                Txt_TarikhMasraf1.Text = "0";
                Txt_TarikhTolid.Text = "";
                Txt_TarikhToolid.Text = "-";
                Txt_HashieBohran.Text = "-";
                Txt_HashieKhatar.Text = "-";
                // Resetting the purchase rate and the four percentages to "0" means the next add
                // can parse them without throwing if the user leaves them untouched.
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

            }
            catch (Exception exception)
            {
                // The full exception text is shown, including its type and stack. Control then
                // falls through to the column layout and the final total, unlike the early returns
                // above.
                MessageBox.Show(exception.ToString());
            }
            // Reached only after a new row is added or an exception is caught. Each of columns 0
            // to 42 gets a fixed width and centred text, and this runs again on every such click.
            Gv_Anbar.Columns[0].Width = 80;
            Gv_Anbar.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[1].Width = 80;
            Gv_Anbar.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[2].Width = 250;
            Gv_Anbar.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[3].Width = 60;
            Gv_Anbar.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[4].Width = 60;
            Gv_Anbar.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[5].Width = 60;
            Gv_Anbar.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[6].Width = 80;
            Gv_Anbar.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[7].Width = 80;
            Gv_Anbar.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[8].Width = 80;
            // Money columns get a thousands-separator format string with a trailing space. Columns
            // without a format string show their values exactly as stored.
            Gv_Anbar.Columns[8].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[9].Width = 180;
            Gv_Anbar.Columns[9].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[10].Width = 150;
            Gv_Anbar.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[11].Width = 150;
            Gv_Anbar.Columns[11].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[12].Width = 80;
            Gv_Anbar.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[13].Width = 150;
            Gv_Anbar.Columns[13].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[14].Width = 80;
            Gv_Anbar.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[15].Width = 150;
            Gv_Anbar.Columns[15].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[16].Width = 80;
            Gv_Anbar.Columns[16].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[17].Width = 150;
            Gv_Anbar.Columns[17].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[17].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[18].Width = 80;
            Gv_Anbar.Columns[18].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[19].Width = 150;
            Gv_Anbar.Columns[19].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[19].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[20].Width = 150;
            Gv_Anbar.Columns[20].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[20].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[21].Width = 150;
            Gv_Anbar.Columns[21].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[21].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[22].Width = 150;
            Gv_Anbar.Columns[22].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[22].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[23].Width = 100;
            Gv_Anbar.Columns[23].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[23].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[24].Width = 100;
            Gv_Anbar.Columns[24].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[24].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[25].Width = 100;
            Gv_Anbar.Columns[25].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[25].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[26].Width = 150;
            Gv_Anbar.Columns[26].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[26].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[27].Width = 80;
            Gv_Anbar.Columns[27].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[28].Width = 150;
            Gv_Anbar.Columns[28].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[28].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[29].Width = 80;
            Gv_Anbar.Columns[29].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[30].Width = 150;
            Gv_Anbar.Columns[30].FormatString = "{0:#,###} ";
            Gv_Anbar.Columns[30].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[31].Width = 80;
            Gv_Anbar.Columns[31].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // Column 32, which holds Txt_VipCode, gets the same wide setting as the product name
            // in column 2.
            Gv_Anbar.Columns[32].Width = 250;
            Gv_Anbar.Columns[32].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[33].Width = 150;
            Gv_Anbar.Columns[33].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[34].Width = 150;
            Gv_Anbar.Columns[34].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[35].Width = 150;
            Gv_Anbar.Columns[35].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[36].Width = 150;
            Gv_Anbar.Columns[36].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[37].Width = 150;
            Gv_Anbar.Columns[37].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[38].Width = 150;
            Gv_Anbar.Columns[38].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[39].Width = 150;
            Gv_Anbar.Columns[39].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[40].Width = 100;
            Gv_Anbar.Columns[40].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[41].Width = 150;
            Gv_Anbar.Columns[41].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Gv_Anbar.Columns[42].Width = 150;
            // Column 43, which holds the net rate, is the only grid column this layout leaves at
            // its existing width and alignment.
            Gv_Anbar.Columns[42].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;            

            double SumPrice1 = 0;
            SumPrice1 = double.Parse(Txt_Mande.Text.Replace(",", ""));
            // The final pass rebuilds Txt_Mande from cell 19 of every row. After an add or a
            // caught exception, the total therefore reflects the whole grid, and an empty grid
            // gives 0.
            Txt_Mande.Text = "0";
            for (int j = 0; j < Gv_Anbar.Rows.Count; j++)
            {
                Txt_Mande.Text = (double.Parse(Txt_Mande.Text.Replace(",", "")) + double.Parse(Gv_Anbar.Rows[j].Cells[19].Value.ToString())).ToString("#,0");
                double SAMANDE = double.Parse(Txt_Mande.Text.Replace(",", ""));
                
            }
            try
            {
                // Any text other than "0" is parsed as a whole percentage. Text that does not
                // parse throws, and the empty catch keeps the sum without the percentage taken
                // off. For example, rows of 400,000 and 600,000 with 5 give 1,000,000 − 50,000 =
                // 950,000. "#,0" rounds fractions, so 3 percent off 1,234 gives 1,196.98, shown as
                // 1,197.
                if (Txt_DTHKF.Text != "0")
                {
                    Txt_Mande.Text = (double.Parse(Txt_Mande.Text.Replace(",", "")) - int.Parse(Txt_DTHKF.Text) * double.Parse(Txt_Mande.Text.Replace(",", "")) / 100).ToString("#,0");
                   
                }
             }
            catch
            {
            }
            
        }
    }
}
