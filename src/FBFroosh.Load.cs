/*
 * Fills a return-from-sale form on load and adds returned lines to it. The field amalgar chooses
 * the load path. When it is not "1", the form gets the current date, the Moshtari and Vizitor
 * fields from Tbl_PishFactor for SHfactor, the next return number and an autocomplete list for
 * Txt_NameMoshtari. When it is "1", the form reloads the sale lines, the returned lines and their
 * total for ShomareFactorKarid and ShomareFactorBargasht. The menu handler sends the selected sale
 * line to FB_Tedd, appends the result to GV_FactorBargasht and recomputes Txt_MablaghBargasht from
 * cell 23. Every connection string is built from the SERVER, BANK, USER and PASSWORD fields.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using GridViewDataRow = Telerik.WinControls.UI.GridViewDataRowInfo;
using Telerik.WinControls.UI;
using Stimulsoft.Report;

namespace WELSATRA
{
    public partial class FBFroosh : RadForm
    {
        /// <summary>
        /// Any amalgar value other than "1" prepares a new return, and "1" reloads an existing one.
        /// Each path runs inside its own try, so a failure part-way leaves the controls filled only
        /// up to that point.
        /// </summary>
        private void FBFroosh_Load(object sender, EventArgs e)
        {


            // این اطلاعات مشتری، ویزیتور و غیره می باشد 
            if (amalgar != "1")
            {

                // Builds the date text from PC's year, month and day for the current time, padded
                // to four, two and two digits and joined by slashes.
                Txt_Tarikh.Text = PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00");
                // The lookup runs only while Txt_CodeMoshtari is empty, so a form whose Moshtari
                // fields are already filled is not overwritten from Tbl_PishFactor.
                if (Txt_CodeMoshtari.Text == "")
                {
                    // SHfactor is copied into the sale number box before the query, so it is still
                    // shown when the query fails.
                    Txt_ShomareFactorKarid.Text = SHfactor;
                    try
                    {

                        // و یزیتوری که فاکتور قبلی را نوشته 
                        SqlConnection connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                        connection.Open();
                        SqlCommand command = new SqlCommand("Select CodeShakhs,CodeVizitor,NameVizitor,NameShakhs,Keshvar,Shahr,Shahrestan,Mantaghe,Makan,NameForoshga,NoeFaaliat,Mahale from Tbl_PishFactor where SHfactor=@SHfactor", connection);
                        // The int.Parse and ToString round trip normalises the number, so "007" is
                        // sent as "7". An empty or non-numeric SHfactor throws here, and the empty
                        // catch leaves every field blank.
                        command.Parameters.AddWithValue("@SHfactor", int.Parse(SHfactor).ToString());
                        IDataReader dataReader = command.ExecuteReader();
                        // Reader columns are assigned by index rather than in select order: 0 is
                        // CodeShakhs, 1 CodeVizitor, 2 NameVizitor, 3 NameShakhs and 11 Mahale.
                        // When several rows share one SHfactor, each row overwrites the previous
                        // one, so the last row read wins.
                        while (dataReader.Read())
                        {
                            Txt_CodeVizitor.Text = dataReader[1].ToString();
                            Txt_NameMoshtari.Text = dataReader[3].ToString();
                            Txt_NameVizitor.Text = dataReader[2].ToString();
                            Txt_keshvar.Text = dataReader[4].ToString();
                            Txt_mantaghe.Text = dataReader[7].ToString();
                            Txt_shahr.Text = dataReader[5].ToString();
                            Txt_Shahrestan.Text = dataReader[6].ToString();
                            Txt_makan.Text = dataReader[8].ToString();
                            Txt_froshgah.Text = dataReader[9].ToString();
                            Txt_noefaaliat.Text = dataReader[10].ToString();
                            Txt_CodeMoshtari.Text = dataReader[0].ToString();
                            Mahale = dataReader[11].ToString();
                        }
                        // Closing the connection also ends the reader, which is not closed on its
                        // own.
                        connection.Close();

                    }
                    catch
                    {
                    }
                }
                try
                {
                    // این قسمت شماره فاکتور برگشت می باشد
                    SqlConnection connection14 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                    // A new return number is computed only when SHfactor is "0". Otherwise
                    // Txt_ShomareFactorBargasht keeps its current text.
                    if (SHfactor == "0")
                    {

                        Txt_ShomareFactorBargasht.Text = "1";
                        // یافتن اخرین فاکتور
                        connection14.Open();
                        // Takes the ShomareFactor of the row with the highest id, which is the
                        // most recently inserted row and not necessarily the largest number.
                        SqlCommand command14 = new SqlCommand("SELECT top 1 ShomareFactor FROM Tbl_FactorBargashForoosh ORDER BY id DESC ", connection14);
                        IDataReader dataReader14 = command14.ExecuteReader();
                        while (dataReader14.Read())
                        {
                            // Example: a last ShomareFactor of 41 gives 42. An empty table, or a
                            // value of 0 or less, keeps the default "1". Non-numeric text throws,
                            // and the catch then also skips building the autocomplete list below.
                            if (int.Parse(dataReader14[0].ToString()) > 0)
                            {
                                Txt_ShomareFactorBargasht.Text = (int.Parse(dataReader14[0].ToString()) + 1).ToString();
                            }
                        }
                        connection14.Close();
                    }

                    // این قسمت اطلاعات هم هستند مشتری
                    SqlConnection connection16 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    connection16.Open();
                    SqlCommand command16 = new SqlCommand("select NAME,FAMILY,CODESHAKHS,ID from Tbl_USER ", connection16);
                    IDataReader dataReader16 = command16.ExecuteReader();

                    AutoCompleteStringCollection mySource16 = new AutoCompleteStringCollection();
                    while (dataReader16.Read())
                    {
                        // Each entry joins NAME and FAMILY with a space, then adds CODESHAKHS and
                        // ID after hyphens. For example, NAME "A", FAMILY "B", code 12 and id 3
                        // give "A B-12-3".
                        mySource16.Add(dataReader16[0].ToString() + " " + dataReader16[1].ToString() + "-" + dataReader16[2].ToString() + "-" + dataReader16[3].ToString());
                    }
                    // The list is assigned only after all rows are read. If reading fails,
                    // Txt_NameMoshtari keeps its previous source.
                    Txt_NameMoshtari.AutoCompleteCustomSource = mySource16;
                    connection16.Close();




                }
                catch
                {
                }
            }

            if (amalgar == "1")
            {
                //  برای فاکتور هایی که ویرایش میشوند اطلاعات فاکتور قبلی نمایش داده میشود 
                try
                {
                    // اطلاعات فاکتوری که قصد اصلاح آن موجود است در گرید ریخته میشود 
                    SqlConnection connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    connection.Open();
                    SqlDataAdapter dataAdapter = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS row,CodeKala,NameKala,CodeGrohKala,PALET,KARTON,BASTE,Tedad,TedadKhales,DataAdd,JayezeM,JayezeD,MaliatD,Maliat,AvarezD,Avarez,ArzeshAfzoodeD,ArzeshAfzoode,HazineHamlD,HazineHaml,NerkhPaye,CodeShenasai1,TakhfifM,TakhfifD,MablaghKol,MablaghNahaee,SHfactor,CodeShakhs,CodeVizitor,NameVizitor,NameShakhs,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,NameForoshga,NoeFaaliat,ShomareFactor,CodeGrohKala,CodeAnbar,FiKharid from Tbl_PishFactor where SHfactor=@SHfactor", connection);
                    // The sale lines are keyed by ShomareFactorKarid, not SHfactor. The ROW_NUMBER
                    // value fills the row column, but Gv_FactorForosh_CellFormatting later
                    // overwrites that column with the displayed position.
                    dataAdapter.SelectCommand.Parameters.AddWithValue("@SHfactor", int.Parse(ShomareFactorKarid).ToString());
                    DataTable dataTable = new DataTable();
                    dataAdapter.Fill(dataTable);
                    Gv_FactorForosh.DataSource = dataTable;
                    // The connection is closed and reopened before each command because no reader
                    // is ever closed. Closing the connection releases the open reader, so the next
                    // ExecuteReader on the same connection can run.
                    connection.Close();
                    connection.Open();



                    SqlCommand command11 = new SqlCommand("select CodeVizitor,NameVizitor,CodeMasool,NameMasool from Tbl_PishFactor where SHfactor=@SHfactor ", connection);
                    command11.Parameters.AddWithValue("@SHfactor", int.Parse(ShomareFactorKarid).ToString());
                    IDataReader dataReader11 = command11.ExecuteReader();
                    while (dataReader11.Read())
                    {
                        // This reader's columns are 0 CodeVizitor, 1 NameVizitor, 2 CodeMasool and
                        // 3 NameMasool. The Vizitor values set here are overwritten again by the
                        // Tbl_PishFactor read below.
                        Txt_CodeMasool.Text = dataReader11[2].ToString();
                        Txt_NameMasool.Text = dataReader11[3].ToString();
                        Txt_CodeVizitor.Text = dataReader11[0].ToString();
                        Txt_NameVizitor.Text = dataReader11[1].ToString();
                    }
                    connection.Close();
                    connection.Open();

                    // THKFD is read from Tbl_ForoshKalaha by ShomareFactor. With several rows the
                    // last one sets Txt_DTHKF, and with none the box keeps its previous text,
                    // which the discount step below then uses.
                    SqlCommand command13 = new SqlCommand("select THKFD from Tbl_ForoshKalaha where ShomareFactor=@ShomareFactor ", connection);
                    command13.Parameters.AddWithValue("@ShomareFactor", int.Parse(ShomareFactorKarid).ToString());
                    IDataReader dataReader13 = command13.ExecuteReader();
                    while (dataReader13.Read())
                    {
                        Txt_DTHKF.Text = dataReader13[0].ToString();
                    }
                    connection.Close();

                    // این اطلاعات مربوط به مشتری و ویزیتور می باشد 
                    connection.Open();
                    // Uses the same index-to-field mapping as the new-return path, but keyed by
                    // ShomareFactorKarid.
                    SqlCommand command = new SqlCommand("Select CodeShakhs,CodeVizitor,NameVizitor,NameShakhs,Keshvar,Shahr,Shahrestan,Mantaghe,Makan,NameForoshga,NoeFaaliat,Mahale  from Tbl_PishFactor where SHfactor=@SHfactor", connection);
                    command.Parameters.AddWithValue("@SHfactor", int.Parse(ShomareFactorKarid).ToString());
                    IDataReader dataReader = command.ExecuteReader();
                    while (dataReader.Read())
                    {
                        Txt_CodeVizitor.Text = dataReader[1].ToString();
                        Txt_NameMoshtari.Text = dataReader[3].ToString();
                        Txt_NameVizitor.Text = dataReader[2].ToString();
                        Txt_keshvar.Text = dataReader[4].ToString();
                        Txt_mantaghe.Text = dataReader[7].ToString();
                        Txt_shahr.Text = dataReader[5].ToString();
                        Txt_Shahrestan.Text = dataReader[6].ToString();
                        Txt_makan.Text = dataReader[8].ToString();
                        Txt_froshgah.Text = dataReader[9].ToString();
                        Txt_noefaaliat.Text = dataReader[10].ToString();
                        Txt_CodeMoshtari.Text = dataReader[0].ToString();
                        Mahale = dataReader[11].ToString();
                    }
                    connection.Close();

                    // اطلاعات فاکتور برگشت
                    connection.Open();
                    SqlCommand command45 = new SqlCommand("Select EllatBargasht,NoeBargasht from Tbl_BargashtAzFroosh where ShomareFactorBargasht=@ShomareFactorBargasht", connection);
                    // EllatBargasht and NoeBargasht come from the last row that matches
                    // ShomareFactorBargasht.
                    command45.Parameters.AddWithValue("@ShomareFactorBargasht", int.Parse(ShomareFactorBargasht).ToString());
                    IDataReader dataReader45 = command45.ExecuteReader();
                    while (dataReader45.Read())
                    {
                        Txt_EllatBargasht.Text = dataReader45[0].ToString();
                        Txt_NoeBargasht.Text = dataReader45[1].ToString();
                    }
                    connection.Close();





                    connection.Open();
                    // TedadKol is aliased to TedadKhales so this column carries the same name as
                    // the sale grid's column.
                    SqlDataAdapter dataAdapter1 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS row,CodeKala,NameKala,Palet,Karton,Baste,Tedad,TedadKol as TedadKhales,NerkhPaye,MablaghKol,JayezeD,JayezeM,TakhfifD,TakhfifM,AvarezD,AvarezM,MaliatD,MaliatM,ArzeshAfzoodeD,ArzeshAfzoodeM,HazineHamlD,HazineHamlM,MablaghNahaee,VipCode,NoeBargasht,FiKharid,CodeAnbar,CodeGrohKala,MTHKF,DTHKF from Tbl_BargashtAzFroosh where ShomareFactorBargasht=@ShomareFactorBargasht", connection);
                    dataAdapter1.SelectCommand.Parameters.AddWithValue("@ShomareFactorBargasht", int.Parse(ShomareFactorBargasht).ToString());
                    DataTable dataTable1 = new DataTable();
                    dataAdapter1.Fill(dataTable1);
                    // The returned lines fill the cells of the columns a new line fills (Avarez, ..., CodeShenasai1).
                    foreach (string sotoon in new[] { "Avarez", "Maliat", "ArzeshAfzoode", "HazineHaml" })
                        dataTable1.Columns[sotoon + "M"].ColumnName = sotoon;
                    dataTable1.Columns["VipCode"].ColumnName = "CodeShenasai1";
                    GV_FactorBargasht.DataSource = dataTable1;

                    connection.Close();
                    // محاسبه مبلغ جمع فاکتور برگشت 

                    Txt_MablaghBargasht.Text = "0";
                    // The sum is done in int arithmetic. For example, line totals of 500 and 700
                    // give 1200 before any discount.
                    for (int i = 0; i < GV_FactorBargasht.Rows.Count; i++)
                    {
                        // Cell 23 is the grid's own MablaghNahaee column, after DTHKF (22): the select
                        // above fills the grid's columns by name, not by its order. An
                        // empty or non-integer value throws and ends the whole edit-mode load.
                        Txt_MablaghBargasht.Text = (int.Parse(Txt_MablaghBargasht.Text) + (int.Parse(GV_FactorBargasht.Rows[i].Cells[23].Value.ToString()))).ToString();
                    }


                    string mablaghTakhfif = "0";
                    // Only a discount percentage other than "0" is applied. The value is the last
                    // THKFD row read for the original invoice, so Txt_DTHKF must already be filled
                    // at this point. Non-numeric text throws, and the catch shows it.
                    if (Txt_DTHKF.Text != "0")
                    {

                        // Integer division truncates the discount. For example, a total of 12345
                        // at 10 percent gives 123450 / 100 = 1234, so the total becomes 11111 and
                        // Takhfif stores 1234.
                        mablaghTakhfif = (int.Parse(Txt_MablaghBargasht.Text) * int.Parse(Txt_DTHKF.Text) / 100).ToString();
                        Txt_MablaghBargasht.Text = (int.Parse(Txt_MablaghBargasht.Text) - int.Parse(mablaghTakhfif)).ToString();
                        this.Takhfif = int.Parse(mablaghTakhfif);
                    }
                    // نمایش شماره فاکتور

                    Txt_ShomareFactorBargasht.Text = ShomareFactorBargasht;
                    // These two boxes are set last, so they show the numbers the form was given,
                    // whatever the reads above wrote.
                    Txt_ShomareFactorKarid.Text = ShomareFactorKarid;












                }
                catch (Exception ex)
                {
                    // Unlike the new-return path, errors in edit mode are shown with the full
                    // exception text instead of being ignored.
                    MessageBox.Show(ex.ToString());
                }



            }


        }

        /// <summary>
        /// Returns a count of the selected sales line: FB_Tedd takes the count and keeps the part in
        /// Tbl_BargashtJozei; its results make a returned line in the cells the save reads, as the
        /// partial-return edit beside it writes them.
        /// </summary>
        private void برگشتتعدادیازکالاهایردیفانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // NoeBargasht is set before the dialog opens, so it stays set even when FB_Tedd
                // closes without confirming.
                NoeBargasht = "قسمتی از فاکتور";
                // This throws when no row is selected, and the catch shows the exception. Cells
                // are read by index in Gv_FactorForosh's own column order.
                var satr = Gv_FactorForosh.SelectedRows[0];
                // The dialog receives the connection settings, the selected line's values,
                // Txt_DTHKF as the volume discount percent and the return number. Parsing that
                // number throws if Txt_ShomareFactorBargasht is not an integer.
                FB_Tedd TEDDFORM = new FB_Tedd { SERVER = SERVER, BANK = BANK, USER = USER, PASSWORD = PASSWORD, NoeFactor = "BF",
                    CodeKala = int.Parse(satr.Cells[1].Value.ToString()), NameKala = satr.Cells[2].Value.ToString(), NerkhPaye = satr.Cells[8].Value.ToString(),
                    Palet = satr.Cells[3].Value.ToString(), Karton = satr.Cells[4].Value.ToString(), Baste = satr.Cells[5].Value.ToString(),
                    Tedad = satr.Cells[6].Value.ToString(), TedadKol = satr.Cells[7].Value.ToString(), MablaghNaKhales = satr.Cells[9].Value.ToString(),
                    DarsadJayeze = satr.Cells[10].Value.ToString(), MablaghJayeze = satr.Cells[11].Value.ToString(), DarsadTakhfifSatri = satr.Cells[12].Value.ToString(),
                    MablaghTakhfifSatri = satr.Cells[13].Value.ToString(), MablaghKoli = satr.Cells[22].Value.ToString(), DarsadTakhfifhajmi = Txt_DTHKF.Text,
                    CheckBox = "1", shomareFactor = int.Parse(Txt_ShomareFactorBargasht.Text) };
                TEDDFORM.ShowDialog();
                // Only an amalgar of "1" on the dialog adds a line. Any other value returns and
                // leaves the grid unchanged.
                if (TEDDFORM.amalgar != "1")
                    return;
                // Example: MablaghKol 1000, returned row discount 50, returned prize 20, MaliatB
                // 90, AvarezB 10, ArzeshAfzoodeB 0 and HazineHamlB 30 give 1060. The first three
                // values parse as double, but the last four must be integer text.
                double mablagh = double.Parse(TEDDFORM.MablaghKol) - double.Parse(TEDDFORM.MablaghTakhfifSatriBargashti) - double.Parse(TEDDFORM.MablaghJayezeBargashti)
                    + int.Parse(TEDDFORM.MaliatB) + int.Parse(TEDDFORM.AvarezB) + int.Parse(TEDDFORM.ArzeshAfzoodeB) + int.Parse(TEDDFORM.HazineHamlB);
                // Values follow GV_FactorBargasht's cell order: 0 goes to the row cell, Txt_DTHKF
                // to cell 22 and mablagh to cell 23, which the totals read. The percent cells 14,
                // 16, 18 and 20, and cells 23 to 25, are copied from the selected sale line.
                GV_FactorBargasht.Rows.Add(0, TEDDFORM.CodeKala, TEDDFORM.NameKala, TEDDFORM.Palet, TEDDFORM.Karton, TEDDFORM.Baste, TEDDFORM.Tedad, TEDDFORM.TedadKol,
                    TEDDFORM.NerkhPaye, TEDDFORM.MablaghKol, TEDDFORM.DarsadJayeze, TEDDFORM.MablaghJayeze, TEDDFORM.DarsadTakhfifSatri, TEDDFORM.MablaghTakhfifSatri,
                    satr.Cells[14].Value, TEDDFORM.AvarezB, satr.Cells[16].Value, TEDDFORM.MaliatB, satr.Cells[18].Value, TEDDFORM.ArzeshAfzoodeB,
                    satr.Cells[20].Value, TEDDFORM.HazineHamlB, Txt_DTHKF.Text, mablagh, satr.Cells[23].Value, satr.Cells[24].Value, satr.Cells[25].Value, "0");
                // The total is rebuilt from zero over every returned line and parsed as double.
                // Unlike the load path, it subtracts no Txt_DTHKF share.
                Txt_MablaghBargasht.Text = "0";
                for (int a = 0; a < GV_FactorBargasht.Rows.Count; a++)
                    Txt_MablaghBargasht.Text = (double.Parse(Txt_MablaghBargasht.Text) + double.Parse(GV_FactorBargasht.Rows[a].Cells[23].Value.ToString())).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Gv_FactorForosh_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {

        }

        private void Gv_FactorForosh_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Writes the 1-based position into cell 0 on every formatting pass, so the third row
            // shows "3" whatever row value the query returned.
            this.Gv_FactorForosh.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();

        }

        private void Txt_CodeVizitor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SqlConnection connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                connection.Open();
                SqlCommand command = new SqlCommand("select NameVizitor from Tbl_Vizitorha  where CodeVizitoor=@CodeVizitoor", connection);
                // An empty or non-numeric code throws, and the empty catch leaves Txt_NameVizitor
                // as it was. No match also leaves it unchanged, and several matches leave the last
                // name read.
                command.Parameters.AddWithValue("@CodeVizitoor", int.Parse(Txt_CodeVizitor.Text).ToString());
                IDataReader dataReader = command.ExecuteReader();
                while (dataReader.Read())
                {
                    Txt_NameVizitor.Text = dataReader[0].ToString();
                }
                connection.Close();
            }
            catch
            {
            }
        }

        private void Txt_NameVizitor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SqlConnection connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                connection.Open();
                SqlCommand command = new SqlCommand("select CodeVizitoor from Tbl_Vizitorha  where NameVizitor=@NameVizitor", connection);
                // The name must match exactly. No match leaves Txt_CodeVizitor unchanged, and
                // several matches leave the last code read. Any failure is ignored.
                command.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                IDataReader dataReader = command.ExecuteReader();
                while (dataReader.Read())
                {
                    Txt_CodeVizitor.Text = dataReader[0].ToString();
                }
                connection.Close();
            }
            catch
            {
            }
        }





        private void Txt_ShomareFactorKarid_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }
    }
}
