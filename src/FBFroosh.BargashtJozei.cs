/*
 * Loads header data for a factor number, reopens a stored Tbl_BargashtJozei line for editing, and
 * clears unconfirmed rows when the form closes. Typing in Txt_ShomareFactorKarid fills the
 * customer, visitor and Masool boxes from Tbl_PishFactor. A menu item finds the Tbl_BargashtJozei
 * line whose CodeKala matches the selected GV_FactorBargasht row and shows it in an FB_Tedd
 * dialog; when the dialog accepts the edit, it writes the values back into that row and re-totals
 * Txt_MablaghBargasht. Closing the form deletes this factor number's Tbl_BargashtJozei rows whose
 * TAEED is '0'. Each handler builds its own SqlConnection from the shared SERVER, BANK, USER and
 * PASSWORD values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Styles;
using Telerik.WinControls.Themes;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using System.Drawing.Text;

namespace WELSATRA
{
    public partial class FBFroosh : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs on every change to Txt_ShomareFactorKarid, so a query is sent on each keystroke.
        /// Any failure, such as a partly typed or non-numeric number or a failed connection, is
        /// swallowed and leaves the boxes as they were.
        /// </summary>
        private void Txt_ShomareFactorKarid_TextChanged(object sender, EventArgs e)
        {
            SqlConnection con = null;
            try
            {
                // The connection string comes from the form's SERVER, BANK, USER and PASSWORD
                // values; the other handlers build theirs the same way.
                con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                con.Open();

                // Only positions 0, 1, 2, 13 and 14 of this column list are read below, so
                // reordering the list means changing those indexes too.
                SqlCommand select = new SqlCommand("Select DISTINCT CodeShakhs,CodeVizitor,NameVizitor,NameShakhs,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,NameForoshga,NoeFaaliat,Mahale,CodeMasool,NameMasool from Tbl_PishFactor where SHfactor=@SHfactor", con);
                // int.Parse then ToString normalises the typed text, e.g. "007" becomes "7"; text
                // that is not a whole number throws here and ends in the empty catch.
                select.Parameters.AddWithValue("@SHfactor", int.Parse(Txt_ShomareFactorKarid.Text).ToString());
                IDataReader dr = select.ExecuteReader();

                // If several distinct rows come back, each one overwrites the boxes, so the last
                // row read wins; with no rows the boxes keep their previous text.
                while (dr.Read())
                {
                    Txt_CodeMoshtari.Text = dr[0].ToString();
                    Txt_CodeVizitor.Text = dr[1].ToString();
                    Txt_NameVizitor.Text = dr[2].ToString();

                    // Positions 13 and 14 are CodeMasool and NameMasool; positions 3 to 12 are
                    // fetched but never read.
                    Txt_CodeMasool.Text = dr[13].ToString();
                    Txt_NameMasool.Text = dr[14].ToString();
                }
                con.Close();
            }
            catch
            {

            }
            finally
            {
                // Dispose runs even when Open or the query threw, so the connection is released on
                // every path.
                if (con != null) con.Dispose();
            }
        }

        /// <summary>
        /// Has no body, so the repeated writes to Txt_MablaghBargasht during re-totalling trigger
        /// no further work.
        /// </summary>
        private void Txt_MablaghBargasht_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs a selected row in both GV_FactorBargasht and Gv_FactorForosh, and a whole number
        /// in Txt_ShomareFactorBargasht; if any of these is missing, or any parse fails, the catch
        /// shows the exception text and the grid may be left partly updated.
        /// </summary>
        private void مشاهدهفرمبرگشتجزئیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlConnection con = null;
            try
            {
                con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                // Stays empty when no Tbl_FactorBargashForoosh row matches, which lets the check
                // below pass.
                string NOVBARGASHTMOSHAKHAS = "";

                con.Open();

                SqlCommand Select0 = new SqlCommand("select NoeBargasht from Tbl_FactorBargashForoosh where ShomareFactor=@ShomareFactor ", con);
                Select0.Parameters.AddWithValue("@ShomareFactor", int.Parse(Txt_ShomareFactorBargasht.Text).ToString());
                IDataReader DR0 = Select0.ExecuteReader();


                // With several rows the last NoeBargasht read decides the check.
                while (DR0.Read())
                {
                    NOVBARGASHTMOSHAKHAS = DR0[0].ToString();
                }
                // Closed before the next query so the same connection object can be opened again
                // for the second reader.
                con.Close();

                // A factor whose NoeBargasht equals this value gets a warning and the method
                // returns; the finally block still disposes the connection.
                if (NOVBARGASHTMOSHAKHAS == "کل اقلام")
                {
                    MessageBox.Show("امکان مشاهد این بخش برای فاکتور مورد نظر وجود ندارد این فاکتور بصورت کلی برگشت خورده است", "جهت اطلاع", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                double MablaghJayezeBarghashti = 0, MablaghtakhfifBarghashti = 0;
                string TakhfifSatriBarghashti = "", JayezeBarghashti = "";
                // The four charge strings start at "0" so the double.Parse calls in the row-total
                // formula always receive a number. They are declared outside the loop, so a value
                // set while handling one matching row carries over to later matching rows.
                string MPBARGASHTI = "0", AVARIZBARGASHTI = "0", AFZODEBARGASHTI = "0", HAMLBARGASHTI = "0";
                int CODEMOSALSALKALA = 0, NERKHPAAYE = 0, MABLAGHSATRI = 0, MABLAGHKHALES = 0, TEDADPALET = 0, TEDADKARTON = 0, TEDADBASTE = 0, tedadtabdel = 0, TEDADKOL = 0;
                string NAMKALA = "";
                double DarsadTakhfifSatri1 = 0, MablaghTakhfifSatri1 = 0, DarsadTakhfifHajmi1 = 0, MablaghTakhfifHajmi1 = 0, DarsadTakhfifNaghdi1 = 0, MablaghTakhfifNaghdi1 = 0, DarsadJayeze1 = 0, MablaghJayeze1 = 0;
                double DarsadTakhfifSatri2 = 0, MablaghTakhfifSatri2 = 0, DarsadTakhfifHajmi2 = 0, MablaghTakhfifHajmi2 = 0, DarsadTakhfifNaghdi2 = 0, MablaghTakhfifNaghdi2 = 0, DarsadJayeze2 = 0, MablaghJayeze2 = 0;
                double MABLAGKOLI = 0;
                int NoeEmal = 0;

                con.Open();

                // NoeSabt is the last column, position 28, and picks the branch below; positions
                // 11 to 18 are the columns ending in 1 and positions 20 to 27 the columns ending
                // in 2.
                SqlCommand select = new SqlCommand("Select CodeKala,NameKala,NerkhPaye,MablaghForooshNakhales,MablaghForooshKhales,MablaghNahaee,Palet,Karton,Baste,Tedad,TedadKol,DarsadJayeze1,MablaghJayeze1,DarsadTakhfifSatri1,MablaghTakhfifSatri1,DarsadTakhfifHajmi1,MablaghTakhfifHajmi1,DarsadTakhfifNaghdi1,MablaghTakhfifNaghdi1,ShomareFactorBargashti,DarsadJayeze2,MablaghJayeze2,DarsadTakhfifSatri2,MablaghTakhfifSatri2,DarsadTakhfifHajmi2,MablaghTakhfifHajmi2,DarsadTakhfifNaghdi2,MablaghTakhfifNaghdi2,NoeSabt from Tbl_BargashtJozei where ShomareFactorBargashti=@ShomareFactorBargashti", con);
                select.Parameters.AddWithValue("@ShomareFactorBargashti", int.Parse(Txt_ShomareFactorBargasht.Text).ToString());
                IDataReader dr = select.ExecuteReader();

                // Every stored line of the factor is scanned, but only lines whose CodeKala equals
                // the selected row's cell 1 open the dialog; if the item appears on several lines,
                // the dialog opens once for each of them in turn.
                while (dr.Read())
                {
                    CODEMOSALSALKALA = int.Parse(dr[0].ToString());
                    // NoeSabt must parse as an int. A matching row whose value is neither 1 nor 2
                    // opens no dialog but still triggers the re-total below.
                    NoeEmal = int.Parse(dr[28].ToString());
                    // The selected row is read again for each database row; with nothing selected,
                    // SelectedRows[0] throws and the catch reports it.
                    if (CODEMOSALSALKALA == int.Parse(GV_FactorBargasht.SelectedRows[0].Cells[1].Value.ToString()))
                    {
                        // For NoeSabt 2, the Jayeze and Takhfif values are taken from positions 20
                        // to 27 (DarsadJayeze2 to MablaghTakhfifNaghdi2) into the locals ending in
                        // 1, and the dialog is given CheckBox "2".
                        if (NoeEmal == 2)
                        {
                            NAMKALA = dr[1].ToString();
                            // These count and amount columns go through int.Parse on their text,
                            // so a stored value with a decimal point throws and ends in the outer
                            // catch.
                            NERKHPAAYE = int.Parse(dr[2].ToString());
                            MABLAGHSATRI = int.Parse(dr[3].ToString());
                            MABLAGHKHALES = int.Parse(dr[4].ToString());
                            MABLAGKOLI = int.Parse(dr[5].ToString());
                            TEDADPALET = int.Parse(dr[6].ToString());
                            TEDADKARTON = int.Parse(dr[7].ToString());
                            TEDADBASTE = int.Parse(dr[8].ToString());
                            tedadtabdel = int.Parse(dr[9].ToString());
                            TEDADKOL = int.Parse(dr[10].ToString());
                            DarsadJayeze1 = double.Parse(dr[20].ToString());
                            MablaghJayeze1 = double.Parse(dr[21].ToString());
                            DarsadTakhfifSatri1 = double.Parse(dr[22].ToString());
                            MablaghTakhfifSatri1 = double.Parse(dr[23].ToString());
                            DarsadTakhfifHajmi1 = double.Parse(dr[24].ToString());
                            MablaghTakhfifHajmi1 = double.Parse(dr[25].ToString());
                            DarsadTakhfifNaghdi1 = double.Parse(dr[26].ToString());
                            MablaghTakhfifNaghdi1 = double.Parse(dr[27].ToString());

                            // The dialog receives the connection values, NoeFactor "BF", amalgar
                            // "3", every stored value as a string, and the int form of
                            // Txt_ShomareFactorBargasht as shomareFactor.
                            FB_Tedd TEDDFORM = new FB_Tedd();
                            TEDDFORM.SERVER = SERVER;
                            TEDDFORM.BANK = BANK;
                            TEDDFORM.USER = USER;
                            TEDDFORM.NoeFactor = "BF";
                            TEDDFORM.PASSWORD = PASSWORD;
                            TEDDFORM.NameKala = NAMKALA;
                            TEDDFORM.NerkhPaye = NERKHPAAYE.ToString();
                            TEDDFORM.DarsadJayeze = DarsadJayeze1.ToString();
                            TEDDFORM.DarsadTakhfifhajmi = DarsadTakhfifHajmi1.ToString();
                            TEDDFORM.DarsadTakhfifNaghdi = DarsadTakhfifNaghdi1.ToString();
                            TEDDFORM.DarsadTakhfifSatri = DarsadTakhfifSatri1.ToString();
                            TEDDFORM.MablaghTakhfifSatri = MablaghTakhfifSatri1.ToString();
                            TEDDFORM.MablaghTakhfifNaghdi = MablaghTakhfifNaghdi1.ToString();
                            TEDDFORM.MablaghTakhfifhajmi = MablaghTakhfifHajmi1.ToString();
                            TEDDFORM.MablaghJayeze = MablaghJayeze1.ToString();
                            TEDDFORM.CodeKala = int.Parse(dr[0].ToString());
                            TEDDFORM.Palet = TEDADPALET.ToString();
                            TEDDFORM.Karton = TEDADKARTON.ToString();
                            TEDDFORM.Baste = TEDADBASTE.ToString();
                            TEDDFORM.Tedad = tedadtabdel.ToString();
                            TEDDFORM.TedadKol = TEDADKOL.ToString();
                            TEDDFORM.MablaghKhales = MABLAGHKHALES.ToString();
                            TEDDFORM.MablaghNaKhales = MABLAGHSATRI.ToString();
                            TEDDFORM.MablaghKoli = MABLAGKOLI.ToString();
                            TEDDFORM.amalgar = "3";
                            TEDDFORM.CheckBox = "2";
                            TEDDFORM.shomareFactor = int.Parse(Txt_ShomareFactorBargasht.Text);
                            // Modal call: this method waits here until the dialog closes, while
                            // its reader and connection stay open.
                            TEDDFORM.ShowDialog();
                            // Each charge replaces its current value only when the dialog's value
                            // parses above zero, so a 0 from the dialog keeps whatever an earlier
                            // matching row set; an empty or non-numeric value throws.
                            if (int.Parse(TEDDFORM.MaliatB) > 0)
                            {
                                MPBARGASHTI = TEDDFORM.MaliatB;
                            }
                            if (int.Parse(TEDDFORM.AvarezB) > 0)
                            {
                                AVARIZBARGASHTI = TEDDFORM.AvarezB;
                            }
                            if (int.Parse(TEDDFORM.ArzeshAfzoodeB) > 0)
                            {
                                AFZODEBARGASHTI = TEDDFORM.ArzeshAfzoodeB;
                            }
                            if (int.Parse(TEDDFORM.HazineHamlB) > 0)
                            {
                                HAMLBARGASHTI = TEDDFORM.HazineHamlB;
                            }
                            // amalgar goes into the dialog as "3". Only when it comes back as "1"
                            // is the edit written to the grid; any other value leaves the row
                            // untouched, though the Jayeze and Takhfif locals are still refreshed.
                            amalgarcheck = TEDDFORM.amalgar;

                            JayezeBarghashti = TEDDFORM.DarsadJayeze;
                            // MablaghJayezeBarghashti keeps its previous value when the dialog
                            // returns "" or "0". MablaghTakhfifSatri on the next line is parsed
                            // with no such check, so an empty value there throws.
                            if (TEDDFORM.MablaghJayeze != "" && TEDDFORM.MablaghJayeze != "0")
                            {
                                MablaghJayezeBarghashti = double.Parse(TEDDFORM.MablaghJayeze);
                            }
                            TakhfifSatriBarghashti = TEDDFORM.DarsadTakhfifSatri;
                            MablaghtakhfifBarghashti = double.Parse(TEDDFORM.MablaghTakhfifSatri);





                            if (amalgarcheck == "1")
                            {
                                // PALET, KARTON, BASTE, TedadKhales, the four values ending in D
                                // and MablaghKol are assigned without a local declaration here, so
                                // they keep their values after the handler returns.
                                PALET = TEDDFORM.Palet;
                                KARTON = TEDDFORM.Karton;
                                BASTE = TEDDFORM.Baste;
                                tedadtabdel = int.Parse(TEDDFORM.Tedad);
                                TedadKhales = TEDDFORM.TedadKol;
                                // The values ending in D come from cells 16, 18, 14 and 20 of the
                                // selected Gv_FactorForosh row, so that grid's selection decides
                                // them.
                                MaliatD = Gv_FactorForosh.SelectedRows[0].Cells[16].Value.ToString();
                                ArzeshAfzoodeD = Gv_FactorForosh.SelectedRows[0].Cells[18].Value.ToString();
                                AvarezD = Gv_FactorForosh.SelectedRows[0].Cells[14].Value.ToString();
                                HazineHamlD = Gv_FactorForosh.SelectedRows[0].Cells[20].Value.ToString();
                                MablaghKol = double.Parse(TEDDFORM.MablaghKol);
                                // Row total is MablaghKol minus the two amounts ending in
                                // Bargashti, plus the four charges. E.g. MablaghKol 1000,
                                // MablaghTakhfifSatriBargashti 100, MablaghJayezeBargashti 50,
                                // Maliat 90, Avarez 0, ArzeshAfzoode 0 and Haml 20 give 1000 - 100
                                // - 50 + 90 + 0 + 0 + 20 = 960.
                                MABLAGKOLI = MablaghKol - double.Parse(TEDDFORM.MablaghTakhfifSatriBargashti) - double.Parse(TEDDFORM.MablaghJayezeBargashti) + double.Parse(MPBARGASHTI) + double.Parse(AVARIZBARGASHTI) + double.Parse(AFZODEBARGASHTI) + double.Parse(HAMLBARGASHTI);


                                // Cells 1 to 27 of the selected row are overwritten in place. Cell
                                // 23 holds the row total that the re-total loop sums, cells 24 to
                                // 26 are copied from Gv_FactorForosh cells 23 to 25, and cell 27
                                // is reset to "0".
                                GV_FactorBargasht.SelectedRows[0].Cells[1].Value = TEDDFORM.CodeKala.ToString();
                                GV_FactorBargasht.SelectedRows[0].Cells[2].Value = TEDDFORM.NameKala;
                                GV_FactorBargasht.SelectedRows[0].Cells[3].Value = PALET;
                                GV_FactorBargasht.SelectedRows[0].Cells[4].Value = KARTON;
                                GV_FactorBargasht.SelectedRows[0].Cells[5].Value = BASTE;
                                GV_FactorBargasht.SelectedRows[0].Cells[6].Value = tedadtabdel;
                                GV_FactorBargasht.SelectedRows[0].Cells[7].Value = TedadKhales;
                                GV_FactorBargasht.SelectedRows[0].Cells[8].Value = Gv_FactorForosh.SelectedRows[0].Cells[8].Value.ToString();
                                GV_FactorBargasht.SelectedRows[0].Cells[9].Value = MablaghKol;
                                GV_FactorBargasht.SelectedRows[0].Cells[10].Value = JayezeBarghashti;
                                GV_FactorBargasht.SelectedRows[0].Cells[11].Value = MablaghJayezeBarghashti;
                                GV_FactorBargasht.SelectedRows[0].Cells[12].Value = TakhfifSatriBarghashti;
                                GV_FactorBargasht.SelectedRows[0].Cells[13].Value = MablaghtakhfifBarghashti;
                                GV_FactorBargasht.SelectedRows[0].Cells[14].Value = AvarezD;
                                GV_FactorBargasht.SelectedRows[0].Cells[15].Value = AVARIZBARGASHTI;
                                GV_FactorBargasht.SelectedRows[0].Cells[16].Value = MaliatD;
                                GV_FactorBargasht.SelectedRows[0].Cells[17].Value = MPBARGASHTI;
                                GV_FactorBargasht.SelectedRows[0].Cells[18].Value = ArzeshAfzoodeD;
                                GV_FactorBargasht.SelectedRows[0].Cells[19].Value = AFZODEBARGASHTI;
                                GV_FactorBargasht.SelectedRows[0].Cells[20].Value = HazineHamlD;
                                GV_FactorBargasht.SelectedRows[0].Cells[21].Value = HAMLBARGASHTI;
                                GV_FactorBargasht.SelectedRows[0].Cells[23].Value = MABLAGKOLI;
                                GV_FactorBargasht.SelectedRows[0].Cells[24].Value = Gv_FactorForosh.SelectedRows[0].Cells[23].Value;
                                GV_FactorBargasht.SelectedRows[0].Cells[25].Value = Gv_FactorForosh.SelectedRows[0].Cells[24].Value;
                                GV_FactorBargasht.SelectedRows[0].Cells[26].Value = Gv_FactorForosh.SelectedRows[0].Cells[25].Value;
                                GV_FactorBargasht.SelectedRows[0].Cells[27].Value = "0";
                                // Cell 22 is filled last, from Txt_DTHKF.
                                GV_FactorBargasht.SelectedRows[0].Cells[22].Value = Txt_DTHKF.Text;
                                // Taghir is read back from the dialog only in the NoeSabt 2
                                // branch; the NoeSabt 1 branch leaves it unchanged.
                                Taghir = TEDDFORM.Taghir;

                            }
                            // A form shown with ShowDialog is not disposed when it closes, so it
                            // is released here explicitly.
                            TEDDFORM.Dispose();
                        }
                        // For NoeSabt 1 the flow is the same as above, but the Jayeze and Takhfif
                        // values come from positions 11 to 18 (DarsadJayeze1 to
                        // MablaghTakhfifNaghdi1) into the locals ending in 2, and the dialog is
                        // given CheckBox "1".
                        if (NoeEmal == 1)
                        {
                            NAMKALA = dr[1].ToString();
                            NERKHPAAYE = int.Parse(dr[2].ToString());
                            MABLAGHSATRI = int.Parse(dr[3].ToString());
                            MABLAGHKHALES = int.Parse(dr[4].ToString());
                            MABLAGKOLI = int.Parse(dr[5].ToString());
                            TEDADPALET = int.Parse(dr[6].ToString());
                            TEDADKARTON = int.Parse(dr[7].ToString());
                            TEDADBASTE = int.Parse(dr[8].ToString());
                            tedadtabdel = int.Parse(dr[9].ToString());
                            TEDADKOL = int.Parse(dr[10].ToString());
                            DarsadJayeze2 = double.Parse(dr[11].ToString());
                            MablaghJayeze2 = double.Parse(dr[12].ToString());
                            DarsadTakhfifSatri2 = double.Parse(dr[13].ToString());
                            MablaghTakhfifSatri2 = double.Parse(dr[14].ToString());
                            DarsadTakhfifHajmi2 = double.Parse(dr[15].ToString());
                            MablaghTakhfifHajmi2 = double.Parse(dr[16].ToString());
                            DarsadTakhfifNaghdi2 = double.Parse(dr[17].ToString());
                            MablaghTakhfifNaghdi2 = double.Parse(dr[18].ToString());

                            FB_Tedd TEDDFORM = new FB_Tedd();
                            TEDDFORM.SERVER = SERVER;
                            TEDDFORM.BANK = BANK;
                            TEDDFORM.USER = USER;
                            TEDDFORM.NoeFactor = "BF";
                            TEDDFORM.PASSWORD = PASSWORD;
                            TEDDFORM.NameKala = NAMKALA;
                            TEDDFORM.NerkhPaye = NERKHPAAYE.ToString();
                            TEDDFORM.DarsadJayeze = DarsadJayeze2.ToString();
                            TEDDFORM.DarsadTakhfifhajmi = DarsadTakhfifHajmi2.ToString();
                            TEDDFORM.DarsadTakhfifNaghdi = DarsadTakhfifNaghdi2.ToString();
                            TEDDFORM.DarsadTakhfifSatri = DarsadTakhfifSatri2.ToString();
                            TEDDFORM.MablaghTakhfifSatri = MablaghTakhfifSatri2.ToString();
                            TEDDFORM.MablaghTakhfifNaghdi = MablaghTakhfifNaghdi2.ToString();
                            TEDDFORM.MablaghTakhfifhajmi = MablaghTakhfifHajmi2.ToString();
                            TEDDFORM.MablaghJayeze = MablaghJayeze2.ToString();
                            TEDDFORM.Palet = TEDADPALET.ToString();
                            TEDDFORM.Karton = TEDADKARTON.ToString();
                            TEDDFORM.Baste = TEDADBASTE.ToString();
                            TEDDFORM.Tedad = tedadtabdel.ToString();
                            TEDDFORM.TedadKol = TEDADKOL.ToString();
                            TEDDFORM.MablaghKhales = MABLAGHKHALES.ToString();
                            TEDDFORM.MablaghNaKhales = MABLAGHSATRI.ToString();
                            TEDDFORM.MablaghKoli = MABLAGKOLI.ToString();
                            TEDDFORM.CodeKala = int.Parse(dr[0].ToString());
                            TEDDFORM.amalgar = "3";
                            TEDDFORM.CheckBox = "1";
                            TEDDFORM.shomareFactor = int.Parse(Txt_ShomareFactorBargasht.Text);
                            TEDDFORM.ShowDialog();
                            // Same charge rule as the other branch, using the same shared strings,
                            // so a charge from a previous matching row still counts in this row's
                            // total unless the dialog returns a positive replacement.
                            if (int.Parse(TEDDFORM.MaliatB) > 0)
                            {
                                MPBARGASHTI = TEDDFORM.MaliatB;
                            }
                            if (int.Parse(TEDDFORM.AvarezB) > 0)
                            {
                                AVARIZBARGASHTI = TEDDFORM.AvarezB;
                            }
                            if (int.Parse(TEDDFORM.ArzeshAfzoodeB) > 0)
                            {
                                AFZODEBARGASHTI = TEDDFORM.ArzeshAfzoodeB;
                            }
                            if (int.Parse(TEDDFORM.HazineHamlB) > 0)
                            {
                                HAMLBARGASHTI = TEDDFORM.HazineHamlB;
                            }
                            amalgarcheck = TEDDFORM.amalgar;

                            JayezeBarghashti = TEDDFORM.DarsadJayeze;
                            if (TEDDFORM.MablaghJayeze != "" && TEDDFORM.MablaghJayeze != "0")
                            {
                                MablaghJayezeBarghashti = double.Parse(TEDDFORM.MablaghJayeze);
                            }
                            TakhfifSatriBarghashti = TEDDFORM.DarsadTakhfifSatri;
                            MablaghtakhfifBarghashti = double.Parse(TEDDFORM.MablaghTakhfifSatri);

                            // Same write-back as the NoeSabt 2 branch, apart from Taghir.
                            if (amalgarcheck == "1")
                            {
                                PALET = TEDDFORM.Palet;
                                KARTON = TEDDFORM.Karton;
                                BASTE = TEDDFORM.Baste;
                                tedadtabdel = int.Parse(TEDDFORM.Tedad);
                                TedadKhales = TEDDFORM.TedadKol;
                                MaliatD = Gv_FactorForosh.SelectedRows[0].Cells[16].Value.ToString();
                                ArzeshAfzoodeD = Gv_FactorForosh.SelectedRows[0].Cells[18].Value.ToString();
                                AvarezD = Gv_FactorForosh.SelectedRows[0].Cells[14].Value.ToString();
                                HazineHamlD = Gv_FactorForosh.SelectedRows[0].Cells[20].Value.ToString();
                                MablaghKol = double.Parse(TEDDFORM.MablaghKol);
                                MABLAGKOLI = MablaghKol - double.Parse(TEDDFORM.MablaghTakhfifSatriBargashti) - double.Parse(TEDDFORM.MablaghJayezeBargashti) + double.Parse(MPBARGASHTI) + double.Parse(AVARIZBARGASHTI) + double.Parse(AFZODEBARGASHTI) + double.Parse(HAMLBARGASHTI);

                                GV_FactorBargasht.SelectedRows[0].Cells[1].Value = TEDDFORM.CodeKala.ToString();
                                GV_FactorBargasht.SelectedRows[0].Cells[2].Value = TEDDFORM.NameKala;
                                GV_FactorBargasht.SelectedRows[0].Cells[3].Value = PALET;
                                GV_FactorBargasht.SelectedRows[0].Cells[4].Value = KARTON;
                                GV_FactorBargasht.SelectedRows[0].Cells[5].Value = BASTE;
                                GV_FactorBargasht.SelectedRows[0].Cells[6].Value = tedadtabdel;
                                GV_FactorBargasht.SelectedRows[0].Cells[7].Value = TedadKhales;
                                GV_FactorBargasht.SelectedRows[0].Cells[8].Value = Gv_FactorForosh.SelectedRows[0].Cells[8].Value.ToString();
                                GV_FactorBargasht.SelectedRows[0].Cells[9].Value = MablaghKol;
                                GV_FactorBargasht.SelectedRows[0].Cells[10].Value = JayezeBarghashti;
                                GV_FactorBargasht.SelectedRows[0].Cells[11].Value = MablaghJayezeBarghashti;
                                GV_FactorBargasht.SelectedRows[0].Cells[12].Value = TakhfifSatriBarghashti;
                                GV_FactorBargasht.SelectedRows[0].Cells[13].Value = MablaghtakhfifBarghashti;
                                GV_FactorBargasht.SelectedRows[0].Cells[14].Value = AvarezD;
                                GV_FactorBargasht.SelectedRows[0].Cells[15].Value = AVARIZBARGASHTI;
                                GV_FactorBargasht.SelectedRows[0].Cells[16].Value = MaliatD;
                                GV_FactorBargasht.SelectedRows[0].Cells[17].Value = MPBARGASHTI;
                                GV_FactorBargasht.SelectedRows[0].Cells[18].Value = ArzeshAfzoodeD;
                                GV_FactorBargasht.SelectedRows[0].Cells[19].Value = AFZODEBARGASHTI;
                                GV_FactorBargasht.SelectedRows[0].Cells[20].Value = HazineHamlD;
                                GV_FactorBargasht.SelectedRows[0].Cells[21].Value = HAMLBARGASHTI;
                                GV_FactorBargasht.SelectedRows[0].Cells[23].Value = MABLAGKOLI;
                                GV_FactorBargasht.SelectedRows[0].Cells[24].Value = Gv_FactorForosh.SelectedRows[0].Cells[23].Value;
                                GV_FactorBargasht.SelectedRows[0].Cells[25].Value = Gv_FactorForosh.SelectedRows[0].Cells[24].Value;
                                GV_FactorBargasht.SelectedRows[0].Cells[26].Value = Gv_FactorForosh.SelectedRows[0].Cells[25].Value;
                                GV_FactorBargasht.SelectedRows[0].Cells[27].Value = "0";
                                GV_FactorBargasht.SelectedRows[0].Cells[22].Value = Txt_DTHKF.Text;
                            }
                            TEDDFORM.Dispose();
                        }


                        // The total is rebuilt from scratch: the box is reset to "0", then cell 23
                        // of every GV_FactorBargasht row is added. E.g. rows holding 960 and 500
                        // leave "1460". If any row's cell 23 is empty, the loop throws and the box
                        // is left holding a partial sum.
                        Txt_MablaghBargasht.Text = "0";
                        for (int a = 0; a < GV_FactorBargasht.Rows.Count; a++)
                        {
                            // The running sum is kept in the text box itself and is parsed and
                            // re-formatted on each pass.
                            Txt_MablaghBargasht.Text = (double.Parse(Txt_MablaghBargasht.Text) + double.Parse(GV_FactorBargasht.Rows[a].Cells[23].Value.ToString())).ToString();
                        }
                    }
                }
                con.Close();
            }
            catch (Exception ex)
            {
                // Every failure in this handler, from a parse error to a missing selection, is
                // shown as the full exception text.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                if (con != null) con.Dispose();
            }

        }

        /// <summary>
        /// Runs after the form has closed, using the number still held in
        /// Txt_ShomareFactorBargasht.
        /// </summary>
        private void FBFroosh_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();

                // This screen's rows with TAEED equal to '0' are removed, so another open return
                // screen keeps its own. Confirmed rows stay. Failures are ignored so closing the
                // form is never blocked.
                SqlCommand delet = new SqlCommand("delete Tbl_BargashtJozei where TAEED=N'0' and ShomareFactorBargashti=@ShomareFactorBargashti", con);
                // Passes the raw box text rather than the int form used by the other queries, so
                // no parse happens here in C#.
                delet.Parameters.AddWithValue("@ShomareFactorBargashti", Txt_ShomareFactorBargasht.Text);
                delet.ExecuteNonQuery();
                con.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Has no body; name changes trigger nothing.
        /// </summary>
        private void Txt_NameMoshtari_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Has no body; e.Cancel is never set, so the menu opens.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

    }
}
