/*
 * Handles the menu command that returns a whole invoice. It checks the return type chosen in
 * Txt_NoeBargasht, loads every line of the invoice numbered in Txt_ShomareFactorKarid from
 * Tbl_PishFactor into GV_FactorBargasht, and totals a grid column into Txt_MablaghBargasht.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using MRG.Controls.UI;
using Telerik.WinControls.UI;

#endregion

namespace WELSATRA
{
    public partial class FBFroosh : RadForm
    {
        private void برگشتکلفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                NoeBargasht = "کل فاکتور";
                // An empty box or "-" counts as no selection.
                if (Txt_NoeBargasht.Text == "" || Txt_NoeBargasht.Text == "-")
                {
                    new MessageBoxInfo {MATN = "لطفا نوع برگشت از فروش را انتخاب نمایید"}.ShowDialog();
                    return;
                }
                // A whole-invoice return is allowed for only two of the return types.
                if (Txt_NoeBargasht.Text != "کل اقلام" && Txt_NoeBargasht.Text != "فاکتور های قبلی")
                {
                    new MessageBoxInfo {MATN = "با توجه به نوع برگشت انتخاب شده شما مجاز به برگشت کل فاکتور نمی باشید"}.ShowDialog();
                    return;
                }
                using (var con =
                    new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER +
                                      ";Password=" + PASSWORD + ";"))
                {
                con.Open();
                // The invoice number is parsed as an int first, so non-numeric text throws and
                // reaches the catch before any query runs.
                var da =
                    new SqlDataAdapter(
                        "Select ROW_NUMBER() over(order by ID) AS row,CodeKala,NameKala,CodeGrohKala,PALET,KARTON,BASTE,Tedad,TedadKhales,DataAdd,JayezeM,JayezeD,MaliatD,Maliat,AvarezD,Avarez,ArzeshAfzoodeD,ArzeshAfzoode,HazineHamlD,HazineHaml,NerkhPaye,CodeShenasai1,TakhfifM,TakhfifD,MablaghKol,MablaghNahaee,SHfactor,CodeShakhs,CodeVizitor,NameVizitor,NameShakhs,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,NameForoshga,NoeFaaliat,ShomareFactor,CodeGrohKala,CodeAnbar,FiKharid from Tbl_PishFactor where SHfactor=N'" +
                        int.Parse(Txt_ShomareFactorKarid.Text) + "'", con);
                var dt = new DataTable();
                da.Fill(dt);
                GV_FactorBargasht.DataSource = dt;

                con.Close();
                }
                // The total is reset so a second click does not add onto an earlier sum.
                Txt_MablaghBargasht.Text = "0";
                // The running total is kept as text and re-parsed each row, so cells 100 and 250
                // give "350". A non-integer cell or an int overflow stops the loop and leaves a
                // partial total.
                for (var i = 0; i < GV_FactorBargasht.Rows.Count; i++)
                    Txt_MablaghBargasht.Text = (int.Parse(Txt_MablaghBargasht.Text) +
                                                int.Parse(GV_FactorBargasht.Rows[i].Cells[23].Value.ToString())).ToString();
            }
            catch (Exception ex)
            {
                // Any failure, including a parse or connection error, is shown as a message
                // instead of being thrown.
                new MessageBoxInfo {MATN = ex.Message}.ShowDialog();
            }
            // This runs after a caught exception too, but not after either validation return.
            CodeBargasht = 1;
        }
    }
}
