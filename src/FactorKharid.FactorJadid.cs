/*
 * Event handlers for a purchase-invoice form: they refresh the product-name suggestions after
 * goods are added, derive per-unit rates and line totals, reset the boxes for a new invoice or a
 * new line, pick a person, check alert dates against the expiry date, and fill the entry boxes
 * from a selected grid row. Every database call builds its connection string from the form's
 * SERVER, BANK, USER and PASSWORD fields and opens and closes its own connection. Amounts are
 * shown with group separators, so each calculation strips commas before parsing and formats its
 * result again. Most handlers wrap their work in try blocks with empty catches, so bad text leaves
 * the target boxes as they were.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls;
using System.Windows.Forms;
using BPersianCalender;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Microsoft.VisualBasic;

namespace WELSATRA
{
    public partial class FactorKharid : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Opens AddKala modally, then rereads every NameKala from Tbl_TarifKala. ShowDialog
        /// blocks, so the reload runs only after the dialog closes, and names added there become
        /// suggestions in Txt_NameKala.
        /// </summary>
        private void radMenuItem6_Click(object sender, EventArgs e)
        {
            try
            {
                new AddKala { SERVER = SERVER, USER = USER, PASSWORD = PASSWORD, BANK = BANK }.ShowDialog();

                SqlConnection connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                connection.Open();
                SqlCommand command = new SqlCommand("Select NameKala From Tbl_TarifKala ", connection);
                IDataReader dr = command.ExecuteReader();
                // A new collection replaces the old one rather than extending it, so repeated
                // calls never pile up duplicate suggestions.
                AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();
                while (dr.Read())
                {

                    autoComplete.Add(dr[0].ToString());
                }
                Txt_NameKala.AutoCompleteCustomSource = autoComplete;
                connection.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// For the four built-in packaging names, or an empty box, the label keeps its current
        /// text. Any other packaging name becomes part of the quantity label's caption.
        /// </summary>
        private void Txt_NoeBastebandi_TextChanged(object sender, EventArgs e)
        {
            if (Txt_NoeBastebandi.Text != "پالت" && Txt_NoeBastebandi.Text != "کارتن" && Txt_NoeBastebandi.Text != "بسته" && Txt_NoeBastebandi.Text != "عدد" && Txt_NoeBastebandi.Text != "")
            {
                radLabel3.Text = "تعداد " + Txt_NoeBastebandi.Text + " :";
            }

        }

        /// <summary>
        /// Pressing F9 in the remaining-amount box splits that amount evenly over the total count.
        /// The result goes into both the purchase-rate and base-rate boxes.
        /// </summary>
        private void Txt_Mande_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F9)
            {


                try
                {
                    // Worked example: Mande "1,200,000" with TedadKol "48" gives 25000, shown as
                    // "25,000". Format "#,0" rounds to a whole number. Text that is not numeric
                    // throws FormatException, which is swallowed, so neither rate changes.
                    Txt_NerkhKharid2.Text = (double.Parse(Txt_Mande.Text.Replace(",", "")) / int.Parse(Txt_TedadKol.Text)).ToString("#,0");
                    Txt_NerkhPaye2.Text = (double.Parse(Txt_Mande.Text.Replace(",", "")) / int.Parse(Txt_TedadKol.Text)).ToString("#,0");
                }
                catch
                {
                }

            }
        }



        /// <summary>
        /// Starts a new invoice. It takes the invoice number stored on the row with the highest ID,
        /// adds one, and then clears every header and line box.
        /// </summary>
        private void radButton2_Click_2(object sender, EventArgs e)
        {
            SqlConnection connection = null;
            try
            {
                connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                connection.Open();
                // Ordering by ID rather than by ShomareFactor means the new number follows the
                // most recently inserted row. For example, stored 157 gives 158.
                SqlCommand command = new SqlCommand("SELECT top 1 ShomareFactor FROM Tbl_KharidKalaha ORDER BY ID DESC ", connection);
                IDataReader dr = command.ExecuteReader();
                // If the table is empty, the loop never runs, and Txt_ShomareFactor keeps whatever
                // number it already showed.
                while (dr.Read())
                {

                    // A stored value that is not an integer throws here and jumps to the catch.
                    // The boxes below are then left uncleared, because the reset comes after this
                    // read.
                    Txt_ShomareFactor.Text = (int.Parse(dr[0].ToString()) + 1).ToString();
                }
                connection.Close();
                Txt_CodeKala.Text = "";
                Txt_NameKala.Text = "";
                Txt_CodeHesab.Text = "";
                Txt_Namehesab.Text = "";
                Txt_Mande.Text = "";
                Txt_DTHKF.Text = "0";
                Txt_Palet.Text = "0";
                Txt_Karton.Text = "0";
                Txt_Baste.Text = "0";
                Txt_Tedad.Text = "0";
                Txt_TedadKol.Text = "0";
                Txt_NerkhKharid2.Text = "0";
                Txt_P1.Text = "0";
                Txt_NerkhMasraf.Text = "0";
                Sp.Text = "0";
                Sm.Text = "0";
                Dsp.Text = "0";
                Dsm.Text = "0";
                Txt_P2.Text = "0";
                Txt_P3.Text = "0";
                Txt_P4.Text = "0";
                Txt_NerkhPaye2.Text = "0";
                Txt_MTakhfifH.Text = "0";
                Txt_DarsadTH.Text = "0";
                Txt_MablaghKol2.Text = "0";
                Txt_MablaghNahaee2.Text = "0";
                Txt_MTakhfifNA.Text = "0";
                Txt_MTakhfifN.Text = "0";
                Txt_DarsadTNA.Text = "0";
                Txt_DarsadTN.Text = "0";
                Txt_MablaghJayeze.Text = "0";
                Txt_DarsadJayeze.Text = "0";
                Txt_TarikhToolid.Text = "";
                Txt_TarikhMasraf1.Text = "";
                Txt_BazeMasraf.Text = "";
                Txt_HashieKhatar.Text = "";
                Txt_HashieBohran.Text = "";
                Txt_HazineHamlM.Text = "0";
                Txt_HazineHamlD.Text = "0";
                Txt_NoeBastebandi.Text = "";
                Txt_MandeBedehi.Text = "";
                // Unbinding the grid empties it, so no line from the previous invoice remains
                // selectable.
                Gv_Anbar.DataSource = null;
            }
            catch
            {
                // The connection may already be open when an exception occurs, so it is closed
                // here before the error message is shown.
                if (connection != null)
                {
                    connection.Close();
                }
                new MessageBoxInfo { MATN = "خطا در ایجاد فاکتور جدید" }.ShowDialog();
            }
        }
        /// <summary>
        /// Runs only when a total count exists. It passes the count as text to the MablaghNahaee
        /// dialog and reads back a per-unit purchase rate. An empty string means no rate was
        /// returned, and nothing changes.
        /// </summary>
        private void radMenuItem9_Click(object sender, EventArgs e)
        {
            if (Txt_TedadKol.Text != "0")
            {
                MablaghNahaee fm = new MablaghNahaee();

                fm.tedadkol = Txt_TedadKol.Text;
                fm.ShowDialog();
                if(fm.nerkhkharid != "")
                {
                    // NK keeps the unrounded rate, while both boxes show it rounded to a whole
                    // number. Math.Round uses banker's rounding, so 2.5 becomes 2 and 3.5 becomes
                    // 4.
                    NK = double.Parse(fm.nerkhkharid);
                    Txt_NerkhKharid2.Text = Math.Round(double.Parse(fm.nerkhkharid)).ToString("#,0");
                    Txt_NerkhPaye2.Text = Math.Round(double.Parse(fm.nerkhkharid)).ToString("#,0");
                }
                
                
            }
        }



        /// <summary>
        /// Clears only the line-item boxes, so another line can be entered on the same invoice. It
        /// leaves the invoice number, account, person, remaining amount, DTHKF and the grid
        /// untouched, unlike the new-invoice handler above.
        /// </summary>
        private void radButton4_Click(object sender, EventArgs e)
        {

            Txt_CodeKala.Text = "";
            Txt_NameKala.Text = "";

            Txt_Palet.Text = "0";
            Txt_Karton.Text = "0";
            Txt_Baste.Text = "0";
            Txt_Tedad.Text = "0";
            Txt_TedadKol.Text = "0";
            Txt_NerkhKharid2.Text = "0";
            Txt_P1.Text = "0";
            Txt_NerkhMasraf.Text = "0";
            Sp.Text = "0";
            Sm.Text = "0";
            Dsp.Text = "0";
            Dsm.Text = "0";
            Txt_P2.Text = "0";
            Txt_P3.Text = "0";
            Txt_P4.Text = "0";
            Txt_NerkhPaye2.Text = "0";
            Txt_MTakhfifH.Text = "0";
            Txt_DarsadTH.Text = "0";
            Txt_MablaghKol2.Text = "0";
            Txt_MablaghNahaee2.Text = "0";
            Txt_MTakhfifNA.Text = "0";
            Txt_MTakhfifN.Text = "0";
            Txt_DarsadTNA.Text = "0";
            Txt_DarsadTN.Text = "0";
            Txt_MablaghJayeze.Text = "0";
            Txt_DarsadJayeze.Text = "0";
            Txt_TarikhToolid.Text = "";
            Txt_TarikhMasraf1.Text = "";
            Txt_BazeMasraf.Text = "";
            Txt_HashieKhatar.Text = "";
            Txt_HashieBohran.Text = "";
            Txt_HazineHamlM.Text = "0";
            Txt_HazineHamlD.Text = "0";
            Txt_NoeBastebandi.Text = "";
            Txt_TarikhToolid1.Text = "";

            Txt_TarikhMasraf1.Text = "";
        }

        private void radButton5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When a purchase rate is present, the line total is recomputed as count × rate. Both
        /// values are parsed as Int64 after commas are stripped, and the purchase rate is copied
        /// into the base-rate box.
        /// </summary>
        private void Txt_TedadKol_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (Txt_NerkhKharid2.Text != "0")
                {
                    double mablaghKol = 0;

                    // Example: count "48" with rate "25,000" gives 1200000, shown as "1,200,000".
                    // An empty or fractional count such as "2.5" makes Convert.ToInt64 throw, and
                    // the previous total stays.
                    mablaghKol = (Convert.ToInt64(Txt_TedadKol.Text)) * (Convert.ToInt64(Txt_NerkhKharid2.Text.Replace(",", "")));


                    Txt_MablaghKol2.Text = mablaghKol.ToString("N0");
                    Txt_NerkhPaye2.Text = Txt_NerkhKharid2.Text;
                }
            }
            catch
            {

            }

        }

        private void ویرایشردیفکالاییToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the person picker with the connection settings and the first user-type filter.
        /// When the dialog closes, the chosen name and code are copied unconditionally into the
        /// person boxes.
        /// </summary>
        private void radMenuItem7_Click(object sender, EventArgs e)
        {
            Ashkas fr = new Ashkas();
            fr.SERVER = SERVER;
            fr.USER = USER;
            fr.PASSWORD = PASSWORD;
            fr.BANK = BANK;
            fr.NoeKarbari = "سرمایه گذار";
            fr.ShowDialog();
            Txt_NameShakhs.Text = fr.NameShakhs;
            Txt_CodeShakhs.Text = fr.CodeShakhs;
        }

        /// <summary>
        /// Same as the handler above, but passes the other user-type filter to the picker.
        /// </summary>
        private void radMenuItem8_Click(object sender, EventArgs e)
        {
            Ashkas fr = new Ashkas();
            fr.SERVER = SERVER;
            fr.USER = USER;
            fr.PASSWORD = PASSWORD;
            fr.BANK = BANK;
            fr.NoeKarbari = "سایر";
            fr.ShowDialog();
            Txt_NameShakhs.Text = fr.NameShakhs;
            Txt_CodeShakhs.Text = fr.CodeShakhs;
        }

        /// <summary>
        /// Writes a 1-based row number into column 0 of the row being formatted. Because it runs on
        /// every formatting pass, the numbering follows the current row positions.
        /// </summary>
        private void Gv_Anbar_CellFormatting_1(object sender, CellFormattingEventArgs e)
        {
            this.Gv_Anbar.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// Fills the entry boxes for the selected line. It counts the saved rows for the current
        /// invoice number and, only if there are any, reads header data and the person from the
        /// database. It then copies the selected row's cells into the boxes and finally looks up
        /// the packaging type of Txt_CodeKala.
        /// </summary>
        private void Gv_Anbar_SelectionChanged_1(object sender, EventArgs e)
        {

            SqlConnection connection = null;
            try
            {
                connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                connection.Open();
                // Txt_ShomareFactor is parsed to int before being embedded, so non-numeric text
                // throws before any query runs, and the catch closes the connection.
                SqlCommand command = new SqlCommand("select COUNT(ID) from  Tbl_KharidKalaha where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' ", connection);
                IDataReader dr = command.ExecuteReader();
                int tedadRadif = 0;
                while (dr.Read())
                {
                    tedadRadif = int.Parse(dr[0].ToString());

                }
                connection.Close();
                // A count of zero means the invoice has no saved rows, so the boxes are not filled
                // from the grid.
                if (tedadRadif > 0)
                {


                    connection.Open();
                    SqlCommand commandc = new SqlCommand("select CodeHesab,NameHesab,DTHKF,Mande from  Tbl_FaktorKharid where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "'", connection);
                    IDataReader drc = commandc.ExecuteReader();
                    string Namec = "";
                    string Codec = "";
                    string DTHKF = "";
                    string Mande = "";
                    // If several header rows match, the values from the last row read win.
                    while (drc.Read())
                    {
                        Codec = drc[0].ToString();
                        Namec = drc[1].ToString();
                        DTHKF = drc[2].ToString();
                        Mande = drc[3].ToString();

                    }
                    connection.Close();

                    connection.Open();
                    // The person is looked up by the product code in the grid's first row,
                    // Rows[0], not in the selected row.
                    SqlCommand commandShakhs = new SqlCommand("select CodeShakhs,NameShakhs from  Tbl_KharidKalaha where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and CodeKala=N'" + int.Parse(Gv_Anbar.Rows[0].Cells[1].Value.ToString()) + "'", connection);
                    IDataReader drShakhs = commandShakhs.ExecuteReader();
                    string NameShakhs = "";
                    string CodeShakhs = "";

                    while (drShakhs.Read())
                    {
                        CodeShakhs = drShakhs[0].ToString();
                        NameShakhs = drShakhs[1].ToString();


                    }
                    connection.Close();


                    // Every value below is taken by fixed column index: 1–7 are code, name and
                    // quantities, 8 is the base rate, 9 the total, 19 the final amount and 20 the
                    // purchase rate. Reordering the grid's columns shifts all of these mappings.
                    Txt_CodeKala.Text = Gv_Anbar.SelectedRows[0].Cells[1].Value.ToString();
                    Txt_NameKala.Text = Gv_Anbar.SelectedRows[0].Cells[2].Value.ToString();
                    Txt_CodeHesab.Text = Codec;
                    Txt_Namehesab.Text = Namec;
                    Txt_CodeShakhs.Text = CodeShakhs;
                    Txt_NameShakhs.Text = NameShakhs;
                    Txt_DTHKF.Text = DTHKF;
                    Txt_Mande.Text = Mande;
                    // If no header row was found, Mande is "" and double.Parse throws here. The
                    // boxes assigned above keep their new values, while the rest of the row and
                    // the packaging lookup are skipped.
                    this.Mande = double.Parse(Mande);
                    Txt_Palet.Text = Gv_Anbar.SelectedRows[0].Cells[3].Value.ToString();
                    Txt_Karton.Text = Gv_Anbar.SelectedRows[0].Cells[4].Value.ToString();
                    Txt_Baste.Text = Gv_Anbar.SelectedRows[0].Cells[5].Value.ToString();
                    Txt_Tedad.Text = Gv_Anbar.SelectedRows[0].Cells[6].Value.ToString();
                    Txt_TedadKol.Text = Gv_Anbar.SelectedRows[0].Cells[7].Value.ToString();
                    // Amount cells are stripped of commas and reformatted with "#,0", so values
                    // stored with or without separators display the same way.
                    Txt_NerkhKharid2.Text = (double.Parse(Gv_Anbar.SelectedRows[0].Cells[20].Value.ToString().Replace(",", ""))).ToString("#,0");
                    Txt_P1.Text = Gv_Anbar.SelectedRows[0].Cells[22].Value.ToString();
                    Txt_NerkhMasraf.Text = (double.Parse(Gv_Anbar.SelectedRows[0].Cells[21].Value.ToString().Replace(",", ""))).ToString("#,0");
                    Sp.Text = (double.Parse(Gv_Anbar.SelectedRows[0].Cells[26].Value.ToString().Replace(",", ""))).ToString("#,0");
                    Sm.Text = (double.Parse(Gv_Anbar.SelectedRows[0].Cells[28].Value.ToString().Replace(",", ""))).ToString("#,0");
                    Dsp.Text = Gv_Anbar.SelectedRows[0].Cells[27].Value.ToString();
                    Dsm.Text = Gv_Anbar.SelectedRows[0].Cells[29].Value.ToString();
                    Txt_P2.Text = Gv_Anbar.SelectedRows[0].Cells[23].Value.ToString();
                    Txt_P3.Text = Gv_Anbar.SelectedRows[0].Cells[24].Value.ToString();
                    Txt_P4.Text = Gv_Anbar.SelectedRows[0].Cells[25].Value.ToString();
                    Txt_NerkhPaye2.Text = (double.Parse(Gv_Anbar.SelectedRows[0].Cells[8].Value.ToString().Replace(",", ""))).ToString("#,0");
                    Txt_MTakhfifH.Text = Gv_Anbar.SelectedRows[0].Cells[12].Value.ToString();
                    Txt_DarsadTH.Text = Gv_Anbar.SelectedRows[0].Cells[13].Value.ToString();
                    Txt_MablaghKol2.Text = (double.Parse(Gv_Anbar.SelectedRows[0].Cells[9].Value.ToString().Replace(",", ""))).ToString("#,0");
                    Txt_MablaghNahaee2.Text = (double.Parse(Gv_Anbar.SelectedRows[0].Cells[19].Value.ToString().Replace(",", ""))).ToString("#,0");
                    Txt_MTakhfifNA.Text = Gv_Anbar.SelectedRows[0].Cells[17].Value.ToString();
                    Txt_MTakhfifN.Text = Gv_Anbar.SelectedRows[0].Cells[15].Value.ToString();
                    Txt_DarsadTNA.Text = Gv_Anbar.SelectedRows[0].Cells[16].Value.ToString();
                    Txt_DarsadTN.Text = Gv_Anbar.SelectedRows[0].Cells[14].Value.ToString();
                    Txt_MablaghJayeze.Text = Gv_Anbar.SelectedRows[0].Cells[11].Value.ToString();
                    Txt_DarsadJayeze.Text = Gv_Anbar.SelectedRows[0].Cells[10].Value.ToString();

                    Txt_TarikhToolid.Text = Gv_Anbar.SelectedRows[0].Cells[33].Value.ToString();
                    Txt_TarikhMasraf1.Text = Gv_Anbar.SelectedRows[0].Cells[34].Value.ToString();
                    Txt_BazeMasraf.Text = Gv_Anbar.SelectedRows[0].Cells[35].Value.ToString();
                    Txt_HashieKhatar.Text = Gv_Anbar.SelectedRows[0].Cells[36].Value.ToString();
                    Txt_HashieBohran.Text = Gv_Anbar.SelectedRows[0].Cells[37].Value.ToString();
                    Txt_HazineHamlM.Text = Gv_Anbar.SelectedRows[0].Cells[30].Value.ToString();
                    Txt_HazineHamlD.Text = Gv_Anbar.SelectedRows[0].Cells[31].Value.ToString();
                }


                // This runs even when the count was zero. It then uses whatever Txt_CodeKala
                // already holds, and an empty or non-numeric code throws into the catch.
                connection.Open();
                SqlCommand commandnoe = new SqlCommand("Select NoeBasteBandi From Tbl_TarifKala Where CodeKala=N'" + int.Parse(Txt_CodeKala.Text) + "'", connection);
                IDataReader drnoe = commandnoe.ExecuteReader();
                while (drnoe.Read())
                {
                    Txt_NoeBastebandi.Text = drnoe[0].ToString();
                }
                connection.Close();
            }
            catch
            {
                // This handler shows no message on error; it only makes sure the connection is
                // closed.
                if (connection != null)
                {
                    connection.Close();
                }
            }

        }

        /// <summary>
        /// Entering the first price box while the consumption rate is still "0" shows a reminder.
        /// Focus still moves into the box.
        /// </summary>
        private void Txt_P1_Enter(object sender, EventArgs e)
        {
            if (Txt_NerkhMasraf.Text == "0")
            {
                new MessageBoxInfo { MATN = "لطفا نرخ مصرف را وارد نمایید" }.ShowDialog();
            }
        }

        /// <summary>
        /// Leaving the alert box compares its date with the expiry date and warns if it falls
        /// later.
        /// </summary>
        private void Txt_HashieKhatar_Leave(object sender, EventArgs e)
        {
            HashieTarikh(Txt_HashieKhatar, " حاشیه خطر نمیتواند از تاریخ انقضا کوچکتر باشد");
        }

        /// <summary>
        /// The calendar box runs the same comparison as Txt_HashieKhatar_Leave when it is left.
        /// </summary>
        private void Txt_HashieKhatar1_Leave(object sender, EventArgs e)
        {
            Txt_HashieKhatar_Leave(sender, e);
        }

        private void Txt_HashieBohran_Leave(object sender, EventArgs e)
        {
            HashieTarikh(Txt_HashieBohran, " حاشیه بحران نمیتواند از تاریخ انقضا کوچکتر باشد");
        }

        /// <summary>
        /// Dates are read by fixed position as yyyy?mm?dd. Whatever character sits at positions 4
        /// and 7 is ignored. The parts are joined into one yyyymmdd number so that comparing
        /// numbers orders the dates: "1402/05/09" becomes 14020509. The warning matn shows when the
        /// alert date in box falls after the date in Txt_TarikhMasraf.
        /// </summary>
        private void HashieTarikh(RadTextBox box, string matn)
        {

            // Text shorter than ten characters makes Substring throw, and the exception is
            // swallowed. Empty or partial dates therefore pass without any warning.
            try
            {

                string salMasraf = Txt_TarikhMasraf.Text.Substring(0, 4);
                string mahMasraf = Txt_TarikhMasraf.Text.Substring(5, 2);
                string roozMasraf = Txt_TarikhMasraf.Text.Substring(8, 2);

                string salHashie = box.Text.Substring(0, 4);
                string mahHashie = box.Text.Substring(5, 2);
                string roozHashie = box.Text.Substring(8, 2);

                // Example: expiry "1402/05/09" becomes 14020509 and alert "1402/06/01" becomes
                // 14020601. The alert number is larger, so the warning shows. Equal dates do not
                // warn.
                int tarikhMasraf = int.Parse(salMasraf + mahMasraf + roozMasraf);
                int tarikhHashie = int.Parse(salHashie + mahHashie + roozHashie);
                if (tarikhMasraf < tarikhHashie)
                {
                    new MessageBoxInfo { MATN = matn }.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Leaving the calendar box runs the same crisis-margin comparison as its text box.
        /// </summary>
        private void Txt_HashieBohran1_Leave(object sender, EventArgs e)
        {
            Txt_HashieBohran_Leave(sender, e);
        }

        /// <summary>
        /// An emptied alert box is refilled with "-". That one-character text fails the Substring
        /// check in HashieTarikh, so it never triggers the date warning.
        /// </summary>
        private void Txt_HashieKhatar_TextChanged(object sender, EventArgs e)
        {
            if (Txt_HashieKhatar.Text == "")
            {
                Txt_HashieKhatar.Text = "-";
            }
        }

        private void Txt_DarsadTNA_TextChanged(object sender, EventArgs e)
        {

        }

        private void Txt_MTakhfifNA_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
