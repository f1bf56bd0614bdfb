/*
 * Drives a Telerik warehouse form whose behaviour depends on the code field. Codes 0 and 2 prepare
 * a new document: the next number comes from Tbl_KharidKalaha for code 0 and from Tbl_PishFactor
 * for code 2. Code 1 also computes that number but then replaces it with ShomareResid and Tarikh.
 * Code 1 then shows the stored rows from Tbl_KharidKalaha and code 3 the stored rows from
 * Tbl_PishFactor. Item lookups fill the shared factor fields (palet, karton, baste, tedad and
 * others) from Tbl_TarifKala, and Txt_Tedad_TextChanged multiplies the entry boxes by those
 * factors into Txt_TedadKol, so an item must be looked up before quantities give a total. Each
 * handler builds its own SqlConnection from SERVER, BANK, USER and PASSWORD and shows caught
 * errors with MessageBox, except the name lookup, which ignores them.
 */
using Telerik.WinControls.UI;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WELSATRA
{
    public partial class Resid : RadForm
    {
        /// <summary>
        /// Runs in a fixed order: titles, default date, GUID, type list, next number, name
        /// autocomplete, then for codes 1 and 3 the stored number, date and grid rows. An exception
        /// at any step skips every later step, and values already set stay on the form.
        /// </summary>
        private void Resid_Load(object sender, EventArgs e)
        {
            // Codes 0 and 1 keep the default captions and only set the title. Codes 2 and 3 also
            // replace two captions.
            if (code == 0 || code == 1)
                this.radLabel2.Text = "رسید انبار";
            if (code == 2 || code == 3)
            {
                this.radLabel2.Text = "حواله انبار";
                this.radLabel16.Text = "شماره حواله :";
                this.radLabel17.Text = "نوع حواله :";
            }
            // Declared outside the try block so that the catch block can still reach it and close
            // it.
            SqlConnection baseSqlConnection = null;
            try
            {
                baseSqlConnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                // The date is PC's year, month and day, padded to four, two and two digits and
                // joined with slashes; month 3 and day 7 give ".../03/07".
                Txt_Tarikh.Text = PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00");
                // A fresh GUID is written on every load, and codes 1 and 3 do not replace it.
                Guid NewGuid_VipCode = Guid.NewGuid();
                this.Txt_VipCode.Text = NewGuid_VipCode.ToString();
                if (code == 0 || code == 1)
                {
                    baseSqlConnection.Open();
                    // ValuCode '1' limits the type list to the entries used by codes 0 and 1. Code
                    // 2 uses '2' below, and code 3 loads no types.
                    SqlCommand cmd = new SqlCommand("select Residyahavale from Tbl_Noe_Resid_Havale Where ValuCode='1' ", baseSqlConnection);
                    IDataReader Dreader = cmd.ExecuteReader();
                    while (Dreader.Read())
                        Txt_NoeResid.Items.Add(Dreader[0].ToString());
                    baseSqlConnection.Close();
                    // The default "1" stays when the table is empty or its last value is 0 or
                    // less. The query takes the row with the highest id, not the highest number:
                    // if that row holds 41, the box shows "42". A non-numeric value makes
                    // int.Parse throw, so the catch block shows the error and the autocomplete and
                    // grid steps are skipped.
                    Txt_ShomareResid.Text = "1";
                    baseSqlConnection.Open();
                    SqlCommand cmd2 = new SqlCommand("SELECT top 1 ShomareResid FROM Tbl_KharidKalaha ORDER BY id DESC ", baseSqlConnection);
                    IDataReader Dreader2 = cmd2.ExecuteReader();
                    while (Dreader2.Read())
                    {
                        if (int.Parse(Dreader2[0].ToString()) > 0)
                            Txt_ShomareResid.Text = (int.Parse(Dreader2[0].ToString()) + 1).ToString();
                    }
                    baseSqlConnection.Close();
                }

                if (code == 2)
                {
                    baseSqlConnection.Open();
                    SqlCommand cmd = new SqlCommand("select Residyahavale from Tbl_Noe_Resid_Havale Where ValuCode='2' ", baseSqlConnection);
                    IDataReader Dreader = cmd.ExecuteReader();
                    while (Dreader.Read())
                        Txt_NoeResid.Items.Add(Dreader[0].ToString());
                    baseSqlConnection.Close();
                    Txt_ShomareResid.Text = "1";
                    baseSqlConnection.Open();
                    // Same numbering rule as for codes 0 and 1, but it reads ShomareHavale from
                    // Tbl_PishFactor.
                    SqlCommand cmd2 = new SqlCommand("SELECT top 1 ShomareHavale FROM Tbl_PishFactor ORDER BY id DESC ", baseSqlConnection);
                    IDataReader Dreader2 = cmd2.ExecuteReader();
                    while (Dreader2.Read())
                    {
                        if (int.Parse(Dreader2[0].ToString()) > 0)
                            Txt_ShomareResid.Text = (int.Parse(Dreader2[0].ToString()) + 1).ToString();
                    }
                    baseSqlConnection.Close();
                }
                baseSqlConnection.Open();
                // The autocomplete list holds every item name in Tbl_TarifKala and is set for all
                // codes.
                SqlCommand SqlCommand16 = new SqlCommand("Select NameKala From Tbl_TarifKala ", baseSqlConnection);
                IDataReader IDataReader2 = SqlCommand16.ExecuteReader();
                AutoCompleteStringCollection AutoC = new AutoCompleteStringCollection();
                while (IDataReader2.Read())
                    AutoC.Add(IDataReader2[0].ToString());
                Txt_NameKala.AutoCompleteCustomSource = AutoC;
                baseSqlConnection.Close();

                if (code == 1)
                {
                    // Replaces the next number and today's date set above, so this block must come
                    // after those defaults.
                    this.Txt_ShomareResid.Text = ShomareResid.ToString();
                    this.Txt_Tarikh.Text = Tarikh;
                    baseSqlConnection.Open();
                    // The number is passed as a string parameter, and every stored row with that
                    // ShomareResid is bound to GV_Resid.
                    SqlDataAdapter dataAdapter = new SqlDataAdapter("Select CodeKala,NameKala,0,CodeAnbar,0,CodeGrohKala,PALET,KARTON,BASTE,Tedad,TedadKhales,FikharidAsli,MablaghNahaee,ShomareResid,NoeResid,CodeShenasai From Tbl_KharidKalaha where ShomareResid=@ShomareResid", baseSqlConnection);
                    dataAdapter.SelectCommand.Parameters.AddWithValue("@ShomareResid", ShomareResid.ToString());
                    DataTable dataTable = new DataTable();
                    dataAdapter.Fill(dataTable);
                    GV_Resid.DataSource = dataTable;
                    baseSqlConnection.Close();
                }

                if (code == 3)
                {
                    this.Txt_ShomareResid.Text = ShomareResid.ToString();
                    this.Txt_Tarikh.Text = Tarikh;
                    baseSqlConnection.Open();
                    // The aliases give Tbl_PishFactor columns the same names that the code 1 query
                    // returns, so GV_Resid gets the same column names for both codes.
                    SqlDataAdapter dataAdapter = new SqlDataAdapter("Select CodeKala,NameKala,0,CodeAnbar,0,CodeGrohKala,PALET,KARTON,BASTE,Tedad,TedadKhales,NerkhPaye AS FikharidAsli,MablaghNahaee,ShomareHavale AS ShomareResid,NoeFactor AS NoeResid,CodeShenasai1 AS CodeShenasai From Tbl_PishFactor where ShomareHavale=@ShomareResid", baseSqlConnection);
                    dataAdapter.SelectCommand.Parameters.AddWithValue("@ShomareResid", ShomareResid.ToString());
                    DataTable dataTable = new DataTable();
                    dataAdapter.Fill(dataTable);
                    GV_Resid.DataSource = dataTable;
                    baseSqlConnection.Close();
                }
            }
            catch (Exception ex)
            {
                // The message shows the whole exception text, including its stack trace.
                if (baseSqlConnection != null)
                    baseSqlConnection.Close();
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Looks up the typed item code in Tbl_TarifKala and fills the item boxes and the factor
        /// fields that Txt_Tedad_TextChanged multiplies. It then lists the item's stock rows in
        /// Txt_EtelaatKala.
        /// </summary>
        private void Txt_CodeKala_TextChanged(object sender, EventArgs e)
        {
            SqlConnection baseSqlConnection = null;
            try
            {
                baseSqlConnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                baseSqlConnection.Open();
                // NoeBasteBandi is selected twice. Column 3 goes to the field and column 9 goes to
                // Txt_NoeBastebandi.
                SqlCommand cmd2 = new SqlCommand("Select NameAnbar,NameGorohKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,NoeBasteBandi,CodeAnbar,CodeGrohKala,RaveshGheimatGozari From Tbl_TarifKala Where CodeKala=@CodeKala", baseSqlConnection);
                // int.Parse rejects empty or non-numeric text, and the catch then leaves
                // every field as it was. Round-tripping through int also normalises the code, so
                // "007" is sent as "7".
                cmd2.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKala.Text).ToString());
                IDataReader IDataReader1 = cmd2.ExecuteReader();
                // When no item matches, the item fields are cleared. When several match, the last
                // row wins.
                bool found = false;
                while (IDataReader1.Read())
                {
                    found = true;
                    Txt_NameAnbar.Text = IDataReader1[0].ToString();
                    Txt_GroupKala.Text = IDataReader1[1].ToString();
                    Txt_NameKala.Text = IDataReader1[2].ToString();
                    NoeBasteBandi = IDataReader1[3].ToString();
                    // A NULL or non-numeric factor column makes int.Parse throw, and the catch
                    // block then leaves the fields assigned before it filled and the later ones
                    // unchanged.
                    palet = int.Parse(IDataReader1[4].ToString());
                    karton = int.Parse(IDataReader1[5].ToString());
                    baste = int.Parse(IDataReader1[6].ToString());
                    tedad = int.Parse(IDataReader1[7].ToString());
                    tedadkol = int.Parse(IDataReader1[8].ToString());
                    Txt_NoeBastebandi.Text = IDataReader1[9].ToString();
                    CodeAnbar= int.Parse(IDataReader1[10].ToString());
                    groupcode= int.Parse(IDataReader1[11].ToString());
                    ravesh= IDataReader1[12].ToString();

                }
                baseSqlConnection.Close();
                if (!found)
                {
                    Txt_NameAnbar.Text = "";
                    Txt_GroupKala.Text = "";
                    Txt_NameKala.Text = "";
                    NoeBasteBandi = "";
                    palet = 0;
                    karton = 0;
                    baste = 0;
                    tedad = 0;
                    tedadkol = 0;
                    Txt_NoeBastebandi.Text = "";
                    CodeAnbar = 0;
                    groupcode = 0;
                    ravesh = "";
                }
                // The list is cleared only when the first lookup succeeds, so an error above
                // leaves the previous item's lines in place.
                Txt_EtelaatKala.Items.Clear();
                baseSqlConnection.Open();
                // Only rows with Mojoodi above zero are listed, one text line per row built from
                // four values. Txt_Tedad_TextChanged treats an empty or "-" selection here as
                // nothing chosen.
                SqlCommand cmd3 = new SqlCommand("Select MablaghKhales,Fimasraf,DataAdd,CodeShenasai From Tbl_Mojoodi_Kalaha Where CodeKala=@CodeKala and Mojoodi > 0", baseSqlConnection);
                cmd3.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKala.Text).ToString());
                IDataReader Dreader4 = cmd3.ExecuteReader();
                while (Dreader4.Read())
                    Txt_EtelaatKala.Items.Add("نرخ خالص خرید : " + Dreader4[0].ToString() + "  نرخ مصرف " + Dreader4[1].ToString() + " تاریخ خرید " + Dreader4[2].ToString() + " کد شناسه کالا " + Dreader4[3].ToString());
                baseSqlConnection.Close();

            }
            catch (Exception ex)
            {
                if (baseSqlConnection != null)
                    baseSqlConnection.Close();
                // The error is shown only when the code text is a valid integer. Empty or
                // non-numeric text typed along the way fails silently, while database or data
                // errors for a real code still appear.
                int codeValue;
                if (int.TryParse(Txt_CodeKala.Text, out codeValue))
                    MessageBox.Show(ex.ToString());
            }
            
        }

        /// <summary>
        /// Turns the entry boxes Txt_Palet, Txt_Karton, Txt_Baste and Txt_Tedad into a unit count
        /// in Txt_TedadKol, using the factors loaded by Txt_CodeKala_TextChanged.
        /// </summary>
        private void Txt_Tedad_TextChanged(object sender, EventArgs e)
        {
            // For codes 0 and 2, a non-zero quantity requires a chosen line in Txt_EtelaatKala.
            // Without one, the handler shows a message, resets Txt_Tedad to "0" and returns before
            // any total is computed. Codes 1 and 3 skip this check.
            if (code == 0 && Txt_Tedad.Text != "0")
            {
                if (Txt_EtelaatKala.Text == "-" || Txt_EtelaatKala.Text == "")
                {
                    MessageBoxInfo mi = new MessageBoxInfo();
                    mi.MATN = "لطفا قسمت اطلاعات خرید را انتخاب نمایید";
                    mi.ShowDialog();
                    Txt_Tedad.Text = "0";
                    return;
                }
            }
            if (code == 2 && Txt_Tedad.Text != "0")
            {
                if (Txt_EtelaatKala.Text == "-" || Txt_EtelaatKala.Text == "")
                {
                    MessageBoxInfo mi = new MessageBoxInfo();
                    mi.MATN = "لطفا قسمت اطلاعات خرید را انتخاب نمایید";
                    mi.ShowDialog();
                    Txt_Tedad.Text = "0";
                    return;
                }
            }
            // An empty box becomes "0" so that the literal "0" comparisons below treat it as zero.
            if (Txt_Tedad.Text == "")
                Txt_Tedad.Text = "0";

            // The blocks below cover the fifteen patterns of zero and non-zero factors, and at
            // most one of them runs. When all four factors are 0, or the required
            // entry box is "0", Txt_TedadKol keeps its old value.
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                // Worked example with palet 1, karton 4, baste 6 and tedad 10. Txt_Palet 3 gives
                // 3*1*4*6*10 = 720. Txt_Karton 2 adds 2*6*10 = 120 for a total of 840. Txt_Baste 5
                // adds 5*10 = 50 for a total of 890. Txt_Tedad is not added in this block.
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet) * karton * baste * tedad).ToString();
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                    Txt_TedadKol.Text = (((int.Parse(Txt_Palet.Text) * palet) * karton * baste * tedad) + (int.Parse(Txt_Karton.Text) * baste * tedad)).ToString();
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                    Txt_TedadKol.Text = (((int.Parse(Txt_Palet.Text) * palet) * karton * baste * tedad) + (int.Parse(Txt_Karton.Text) * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad)).ToString();
            }

            // With no palet factor, counting starts at Txt_Karton, and Txt_Baste adds
            // Txt_Baste*tedad units.
            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * karton * baste * tedad).ToString();
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                    Txt_TedadKol.Text = (((int.Parse(Txt_Karton.Text)) * karton * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad)).ToString();
            }
            // Here Txt_Tedad is added as loose units. With baste 6 and tedad 10, Txt_Baste 2 and
            // Txt_Tedad 5 give 2*6*10+5 = 125.
            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Baste.Text != "0" && Txt_Tedad.Text == "0")
                    Txt_TedadKol.Text = ((int.Parse(Txt_Baste.Text)) * baste * tedad).ToString();
                if (Txt_Baste.Text != "0" && Txt_Tedad.Text != "0")
                    Txt_TedadKol.Text = (((int.Parse(Txt_Baste.Text)) * baste * tedad) + (int.Parse(Txt_Tedad.Text))).ToString();
            }
            // When only one factor is non-zero, the matching box is copied unchanged, with no
            // multiplication.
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
            // With karton 12 and tedad 10, Txt_Karton 2 and Txt_Tedad 3 give 2*12*10+3 = 243.
            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Tedad.Text == "0")
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * karton * tedad).ToString();
                if (Txt_Karton.Text != "0" && Txt_Tedad.Text != "0")
                    Txt_TedadKol.Text = (((int.Parse(Txt_Karton.Text)) * karton * tedad) + (int.Parse(Txt_Tedad.Text))).ToString();
            }
            // tedad is zero here, so baste is the last multiplier and a non-zero Txt_Baste is
            // added as is.
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text)) * karton * baste).ToString();
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                    Txt_TedadKol.Text = (((int.Parse(Txt_Karton.Text)) * karton * baste) + (int.Parse(Txt_Baste.Text))).ToString();
            }
            // Only the palet factor is set, so the Txt_Palet value becomes the total unchanged.
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Palet.Text != "0")
            {
                Txt_TedadKol.Text = Txt_Palet.Text;
            }
            // With palet 2 and tedad 10, Txt_Palet 3 and Txt_Tedad 4 give 3*2*10+4 = 64.
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Tedad.Text == "0")
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * palet * tedad).ToString();
                if (Txt_Palet.Text != "0" && Txt_Tedad.Text != "0")
                    Txt_TedadKol.Text = (((int.Parse(Txt_Palet.Text)) * palet * tedad) + (int.Parse(Txt_Tedad.Text))).ToString();
            }
            // The first case applies while Txt_Baste is "0". The second adds a non-zero Txt_Baste
            // as loose units.
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
                Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * palet * baste).ToString();
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Palet.Text != "0" && Txt_Baste.Text != "0")
                Txt_TedadKol.Text = (((int.Parse(Txt_Palet.Text)) * palet * baste) + (int.Parse(Txt_Baste.Text))).ToString();
            // A non-zero Txt_Baste adds Txt_Baste*tedad units, and Txt_Tedad is not added.
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * palet * baste * tedad).ToString();
                if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")
                    Txt_TedadKol.Text = (((int.Parse(Txt_Palet.Text)) * palet * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad)).ToString();
            }


            // With palet 2 and karton 12, Txt_Palet 3 and Txt_Karton 5 give 3*2*12+5 = 77.
            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * palet * karton).ToString();
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                    Txt_TedadKol.Text = (((int.Parse(Txt_Palet.Text)) * palet * karton) + (int.Parse(Txt_Karton.Text))).ToString();
            }
            // A non-zero Txt_Karton adds Txt_Karton*tedad units.
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * palet * karton * tedad).ToString();
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                    Txt_TedadKol.Text = (((int.Parse(Txt_Palet.Text)) * palet * karton * tedad) + (int.Parse(Txt_Karton.Text) * tedad)).ToString();
            }
            // Because tedad is zero, baste ends each product. With palet 1, karton 4 and baste 6,
            // Txt_Palet 2, Txt_Karton 1 and Txt_Baste 3 give 48+6+3 = 57.
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text)) * palet * karton * baste).ToString();
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                    Txt_TedadKol.Text = (((int.Parse(Txt_Palet.Text)) * palet * karton * baste) + (int.Parse(Txt_Karton.Text) * baste)).ToString();
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                    Txt_TedadKol.Text = (((int.Parse(Txt_Palet.Text)) * palet * karton * baste) + (int.Parse(Txt_Karton.Text) * baste) + (int.Parse(Txt_Baste.Text))).ToString();
            }
            
        }

        /// <summary>
        /// Fills the four account boxes from the Tbl_Noe_Resid_Havale row whose Residyahavale
        /// equals the selected text. The ValuCode filter matches the one used for the type list on
        /// load, and code 3 triggers no lookup.
        /// </summary>
        private void Txt_NoeResid_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                // Unlike the other handlers, this connection is scoped inside the try block, so
                // the catch block only shows the message.
                SqlConnection baseSqlConnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                if (code == 0 || code == 1)
                {
                    baseSqlConnection.Open();
                    SqlCommand cmd = new SqlCommand("Select NameHesab_bedehi,CodeHesab_bedehi,NameHesab_bestankari,CodeHesab_bestankari From Tbl_Noe_Resid_Havale where ValuCode='1' and Residyahavale =@Residyahavale", baseSqlConnection);
                    cmd.Parameters.AddWithValue("@Residyahavale", Txt_NoeResid.Text);
                    IDataReader Dreader = cmd.ExecuteReader();
                    // Code1, Name1, Code2 and Name2 are fields. When no row matches they keep
                    // their previous values, and those values are written to the boxes. When
                    // several rows match, the last one wins.
                    while (Dreader.Read())
                    {
                        Code1 = Dreader[1].ToString();
                        Name1 = Dreader[0].ToString();
                        Code2 = Dreader[3].ToString();
                        Name2 = Dreader[2].ToString();
                    }
                    baseSqlConnection.Close();
                    Txt_CodeBed.Text = Code1;
                    Txt_NameBedeh.Text = Name1;
                    Txt_CodeBestan.Text = Code2;
                    Txt_NameBestan.Text = Name2;
                }
                if (code == 2)
                {
                    baseSqlConnection.Open();
                    SqlCommand cmd = new SqlCommand("Select NameHesab_bedehi,CodeHesab_bedehi,NameHesab_bestankari,CodeHesab_bestankari From Tbl_Noe_Resid_Havale where ValuCode='2' and Residyahavale =@Residyahavale", baseSqlConnection);
                    cmd.Parameters.AddWithValue("@Residyahavale", Txt_NoeResid.Text);
                    IDataReader Dreader = cmd.ExecuteReader();
                    while (Dreader.Read())
                    {
                        Code1 = Dreader[1].ToString();
                        Name1 = Dreader[0].ToString();
                        Code2 = Dreader[3].ToString();
                        Name2 = Dreader[2].ToString();
                    }
                    baseSqlConnection.Close();
                    Txt_CodeBed.Text = Code1;
                    Txt_NameBedeh.Text = Name1;
                    Txt_CodeBestan.Text = Code2;
                    Txt_NameBestan.Text = Name2;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Does the reverse lookup, from item name to code, and writes the code into Txt_CodeKala.
        /// </summary>
        private void Txt_NameKala_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SqlConnection baseSqlConnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                baseSqlConnection.Open();
                SqlCommand cmd = new SqlCommand("Select CodeKala From Tbl_TarifKala Where NameKala=@NameKala", baseSqlConnection);
                cmd.Parameters.AddWithValue("@NameKala", Txt_NameKala.Text);
                IDataReader Dreader = cmd.ExecuteReader();
                // When several items share the name, the last code read wins. When none match,
                // Txt_CodeKala keeps its text. Any exception is ignored.
                while (Dreader.Read())
                {
                    Txt_CodeKala.Text = Dreader[0].ToString();
                }
                baseSqlConnection.Close();
            }
            catch { }
        }
    }
}
