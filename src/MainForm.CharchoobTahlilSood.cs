/*
 * Handles two context-menu actions on the pre-invoice grid GV_Charchoob, and each opens a modal
 * dialog after choosing connection settings by NoeKarbar: "1" selects the MANAGE* server, bank and
 * credentials, and any other value selects the regular ones. The sales-policy action passes the
 * selected row's item code and name to ShowSiasatCharchoob. The profit action sums grid cells
 * together with grouped totals from Tbl_PishFactor. It does this for the one selected row, or for
 * every row in the grid when more than one is selected. It then picks the largest packaging unit
 * with a nonzero count and hands everything to TahlilSood. Exceptions in either action are caught
 * and produce no message, except that a failure while gathering profit data shows one and opens no
 * dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Stimulsoft.Report;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.Localization;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Opens the sales-policy dialog for the first selected row, whose column 1 must hold an
        /// integer item code and column 2 the item name. With no selected row, an empty cell or a
        /// non-numeric code, the exception is caught and no dialog appears.
        /// </summary>
        private void مشاهدهسیاستفروشتعریفشدهبرایکالایانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
                try
                {
                    ShowSiasatCharchoob freem = new ShowSiasatCharchoob();
                    {
                        // The two conditions are complementary, so exactly one branch runs. The
                        // branches differ only in which server, bank, user and password the dialog
                        // receives.
                        if (NoeKarbar != "1")
                        {
                            freem.SERVER = SERVER;
                            freem.USER = USER;
                            freem.PASSWORD = PASSWORD;
                            freem.BANK = BANK;
                            // int.Parse throws on a code such as "A12" before ShowDialog is
                            // reached, so the dialog is never shown in that case.
                            freem.CodeKala = int.Parse(GV_Charchoob.SelectedRows[0].Cells[1].Value.ToString());
                            freem.NameKala = GV_Charchoob.SelectedRows[0].Cells[2].Value.ToString(); 
                            freem.ShowDialog();
                        }
                        if (NoeKarbar == "1")
                        {
                            // The management connection settings replace the regular ones for this
                            // user type. The item fields are filled the same way as in the other
                            // branch.
                            freem.SERVER = MANAGESERVER;
                            freem.USER = MANAGEUSER;
                            freem.PASSWORD = MANAGEPASSWORD;
                            freem.BANK = MANAGEBANK;
                            freem.CodeKala = int.Parse(GV_Charchoob.SelectedRows[0].Cells[1].Value.ToString());
                            freem.NameKala = GV_Charchoob.SelectedRows[0].Cells[2].Value.ToString();
                            freem.ShowDialog();
                        }
                    }
                }
                catch
                {

                }
            }


        /// <summary>
        /// Empty handler, so clicking does nothing here.
        /// </summary>
        private void Gv_SiasatForoosh_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Profit analysis that branches on the number of selected rows. With zero rows selected,
        /// neither branch runs and only the count message appears.
        /// </summary>
        private void تجزیهوتحلیلسودToolStripMenuItem_Click(object sender, EventArgs e)
        {
                    int tedadEntekhabi = GV_Charchoob.SelectedRows.Count;
                    // The selected-row count is shown before either branch runs, so every use of
                    // this menu item shows it first.
                    MessageBox.Show(tedadEntekhabi.ToString());

                    // With more than one row selected, the totals cover every row in the grid, not
                    // only the selected ones. The item code and name passed on are both "-".
                    if (tedadEntekhabi > 1)
                    {
                        try
                        {
                            int PPalet = 0;

                            int PKarton = 0;

                            int PBaste = 0;

                            int PTedad = 0;
                            double HazinehaHKHC = 0;
                            double HazinehaMNBETHKF = 0;
                            double HazinehaTakhfifNaghdi = 0;

                            double TakhfifNaghdi = 0;


                            String CodeGorohKala = "";
                            String CodeAnbar = "";
                            String vazi = "";

                            try
                            {
                                #region tahlil npalet and spalet and mablagh takhfif naghdi
                                // Collects column 22 of each row as the lookup code and sums
                                // columns 11 and 9 in the same pass. A null cell throws here, so
                                // no query runs and no dialog opens.
                                string[] barcode = new string[GV_Charchoob.Rows.Count];
                                for (int j = 0; j < GV_Charchoob.Rows.Count; j++)
                                {
                                    barcode[j] = GV_Charchoob.Rows[j].Cells[22].Value.ToString();
                                    HazinehaHKHC = HazinehaHKHC + double.Parse(GV_Charchoob.Rows[j].Cells[11].Value.ToString());
                                    HazinehaMNBETHKF = HazinehaMNBETHKF + double.Parse(GV_Charchoob.Rows[j].Cells[9].Value.ToString());
                                }
                                // Opens one connection and runs one query per distinct collected
                                // code, so a code that appears in two grid rows is added once.
                                foreach (string code in barcode.Distinct())
                                {
                                    SqlConnection con = new SqlConnection();
                                    if (NoeKarbar != "1")
                                    {
                                        con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                    }
                                    if (NoeKarbar == "1")
                                    {
                                        con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                                    }

                                    using (con)
                                    {
                                    con.Open();
                                    // Grouping by item group and warehouse lets one code return
                                    // several rows. When there are no matching records, no rows
                                    // come back and the totals stay unchanged.
                                    SqlCommand cmd = new SqlCommand("select sum(TedadKhales),sum(PALET),sum(KARTON),sum(BASTE),CodeGrohKala,CodeAnbar,sum(MNBETHKF),sum(MablaghKhalesForoosh) from Tbl_PishFactor where CodeShenasai1=@code group by CodeGrohKala,CodeAnbar ", con);
                                    cmd.Parameters.AddWithValue("@code", code);

                                    SqlDataReader dr = cmd.ExecuteReader();
                                    while (dr.Read())
                                    {
                                        // Each returned row adds to the running totals, while
                                        // CodeGorohKala and CodeAnbar keep only the last row read.
                                        // A NULL sum turns into an empty string, int.Parse throws,
                                        // and the inner catch reports the failure.
                                        PPalet = PPalet + int.Parse(dr[1].ToString());
                                        PKarton = PKarton + int.Parse(dr[2].ToString());
                                        PBaste = PBaste + int.Parse(dr[3].ToString());
                                        PTedad = PTedad + int.Parse(dr[0].ToString());
                                        CodeGorohKala = dr[4].ToString();
                                        CodeAnbar = dr[5].ToString();
                                        HazinehaTakhfifNaghdi = HazinehaTakhfifNaghdi + double.Parse(dr[6].ToString());
                                        TakhfifNaghdi = TakhfifNaghdi + double.Parse(dr[7].ToString());
                                    }
                                    con.Close();
                                    }
                                }
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                                return;
                            }

                            {

                                // Reached only when the data was gathered without error.
                                TahlilSood tahloo = new TahlilSood();
                                {
                                    // Chooses the unit by priority: pallet, then carton, then
                                    // package, then count. For example, PPalet 0, PKarton 3 and
                                    // PBaste 7 give "karton". A negative PPalet, or a negative
                                    // PKarton when PPalet is 0, matches neither test and leaves
                                    // vazi empty.
                                    if (PPalet > 0)
                                    {
                                        vazi = "palet";
                                    }
                                    if (PPalet == 0)
                                    {
                                        if (PKarton > 0)
                                        {
                                            vazi = "karton";
                                        }
                                        if (PKarton == 0)
                                        {
                                            if (PBaste > 0)
                                            {
                                                vazi = "baste";
                                            }
                                            if (PBaste == 0)
                                            {
                                                vazi = "tedad";
                                            }

                                        }

                                    }
                                    if (NoeKarbar != "1")
                                    {
                                        tahloo.SERVER = SERVER;
                                        tahloo.USER = USER;
                                        tahloo.PASSWORD = PASSWORD;
                                        tahloo.BANK = BANK;
                                        tahloo.CodeKala = "-";
                                        tahloo.NameKala = "-";
                                        // The grid sums are passed as strings formatted with the
                                        // current culture: the column 9 total goes to
                                        // TakhfifNaghdi and the column 11 total to Hazineha. The
                                        // database sums stay doubles: sum(MNBETHKF) goes to
                                        // ForoshKhales and sum(MablaghKhalesForoosh) to
                                        // KharidKhales.
                                        tahloo.TakhfifNaghdi = HazinehaMNBETHKF.ToString();
                                        tahloo.Hazineha = HazinehaHKHC.ToString();
                                        tahloo.ForoshKhales = HazinehaTakhfifNaghdi;
                                        tahloo.KharidKhales = TakhfifNaghdi;
                                        tahloo.PTahlil = PPalet;
                                        tahloo.KTahlil = PKarton;
                                        tahloo.BTahlil = PBaste;
                                        tahloo.TTahlil = PTedad;
                                        tahloo.GorohKala = CodeGorohKala;
                                        tahloo.Anbar = CodeAnbar;
                                        tahloo.vaziat = vazi;
                                        tahloo.ShowDialog();
                                    }
                                    // Same assignments as the branch above, using the management
                                    // connection settings instead.
                                    if (NoeKarbar == "1")
                                    {
                                        tahloo.SERVER = MANAGESERVER;
                                        tahloo.USER = MANAGEUSER;
                                        tahloo.PASSWORD = MANAGEPASSWORD;
                                        tahloo.BANK = MANAGEBANK;
                                        tahloo.CodeKala = "-";
                                        tahloo.NameKala = "-";
                                        tahloo.TakhfifNaghdi = HazinehaMNBETHKF.ToString();
                                        tahloo.Hazineha = HazinehaHKHC.ToString();
                                        tahloo.ForoshKhales = HazinehaTakhfifNaghdi;
                                        tahloo.KharidKhales = TakhfifNaghdi;
                                        tahloo.PTahlil = PPalet;
                                        tahloo.KTahlil = PKarton;
                                        tahloo.BTahlil = PBaste;
                                        tahloo.TTahlil = PTedad;
                                        tahloo.GorohKala = CodeGorohKala;
                                        tahloo.Anbar = CodeAnbar;
                                        tahloo.vaziat = vazi;
                                        tahloo.ShowDialog();
                                    }


                                }
                            }
                        }
                        catch
                        {

                        }
                    }

                    // Single selection uses only the first selected row. Its grid cells supply the
                    // lookup code, the two summed values and the item code and name.
                    if (tedadEntekhabi == 1)
                    {
                        try
                        {
                            int PPalet = 0;

                            int PKarton = 0;

                            int PBaste = 0;

                            int PTedad = 0;
                            double HazinehaHKHC = 0;
                            double HazinehaMNBETHKF = 0;
                            double HazinehaTakhfifNaghdi = 0;
                            double TakhfifNaghdi = 0;

                            String CodeGorohKala = "";
                            String CodeAnbar = "";
                            String vazi = "";

                            string code;
                            try
                            {
                                #region tahlil npalet and spalet and mablagh takhfif naghdi
                                // All three cells are read before any connection opens. A null
                                // cell throws here, and no dialog opens.
                                code = ((GV_Charchoob.SelectedRows[0].Cells[22].Value.ToString()));
                                HazinehaHKHC = double.Parse(GV_Charchoob.SelectedRows[0].Cells[11].Value.ToString());
                                HazinehaMNBETHKF = double.Parse(GV_Charchoob.SelectedRows[0].Cells[9].Value.ToString());
                                SqlConnection con = new SqlConnection();
                                if (NoeKarbar != "1")
                                {
                                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                }
                                if (NoeKarbar == "1")
                                {
                                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                                }

                                using (con)
                                {
                                con.Open();
                                // Same grouped query as the multi-row path, run once for this
                                // row's code.
                                SqlCommand cmd = new SqlCommand("select sum(TedadKhales),sum(PALET),sum(KARTON),sum(BASTE),CodeGrohKala,CodeAnbar,sum(MNBETHKF),sum(MablaghKhalesForoosh) from Tbl_PishFactor where CodeShenasai1=@code group by CodeGrohKala,CodeAnbar ", con);
                                cmd.Parameters.AddWithValue("@code", code);

                                SqlDataReader dr = cmd.ExecuteReader();
                                // As in the multi-row path, counts and amounts are added across
                                // all returned rows, while CodeGorohKala and CodeAnbar keep only
                                // the last row read.
                                while (dr.Read())
                                {
                                    PPalet = PPalet + int.Parse(dr[1].ToString());
                                    PKarton = PKarton + int.Parse(dr[2].ToString());
                                    PBaste = PBaste + int.Parse(dr[3].ToString());
                                    PTedad = PTedad + int.Parse(dr[0].ToString());
                                    CodeGorohKala = dr[4].ToString();
                                    CodeAnbar = dr[5].ToString();
                                    HazinehaTakhfifNaghdi = HazinehaTakhfifNaghdi + double.Parse(dr[6].ToString());
                                    TakhfifNaghdi = TakhfifNaghdi + double.Parse(dr[7].ToString());
                                }
                                con.Close();
                                }
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                                return;
                            }

                                // Created only when the data was gathered without error.
                                TahlilSood tahloo = new TahlilSood();
                                // Same unit priority and same empty-vazi case for negative counts
                                // as the multi-row path.
                                if (PPalet > 0)
                                {
                                    vazi = "palet";
                                }
                                if (PPalet == 0)
                                {
                                    if (PKarton > 0)
                                    {
                                        vazi = "karton";
                                    }
                                    if (PKarton == 0)
                                    {
                                        if (PBaste > 0)
                                        {
                                            vazi = "baste";
                                        }
                                        if (PBaste == 0)
                                        {
                                            vazi = "tedad";
                                        }

                                    }

                                }

                                // Complementary with the next condition, so the dialog is shown
                                // exactly once.
                                if (NoeKarbar != "1")
                                {


                                    tahloo.SERVER = SERVER;
                                    tahloo.USER = USER;
                                    tahloo.PASSWORD = PASSWORD;
                                    tahloo.BANK = BANK;
                                    // Here CodeKala is passed as the raw cell text, whereas the
                                    // sales-policy dialog receives a parsed integer.
                                    tahloo.CodeKala = (GV_Charchoob.SelectedRows[0].Cells[1].Value.ToString());
                                    tahloo.NameKala = GV_Charchoob.SelectedRows[0].Cells[2].Value.ToString();
                                    tahloo.TakhfifNaghdi = HazinehaMNBETHKF.ToString();
                                    tahloo.Hazineha = HazinehaHKHC.ToString();
                                    tahloo.ForoshKhales = HazinehaTakhfifNaghdi;
                                    tahloo.KharidKhales = TakhfifNaghdi;
                                    tahloo.PTahlil = PPalet;
                                    tahloo.KTahlil = PKarton;
                                    tahloo.BTahlil = PBaste;
                                    tahloo.TTahlil = PTedad;
                                    tahloo.GorohKala = CodeGorohKala;
                                    tahloo.Anbar = CodeAnbar;
                                    tahloo.vaziat = vazi;
                                    tahloo.ShowDialog();
                                }
                                // Management settings; the remaining fields match the branch
                                // above.
                                if (NoeKarbar == "1")
                                {
                                    tahloo.SERVER = MANAGESERVER;
                                    tahloo.USER = MANAGEUSER;
                                    tahloo.PASSWORD = MANAGEPASSWORD;
                                    tahloo.BANK = MANAGEBANK;
                                    tahloo.CodeKala = (GV_Charchoob.SelectedRows[0].Cells[1].Value.ToString());
                                    tahloo.NameKala = GV_Charchoob.SelectedRows[0].Cells[2].Value.ToString();
                                    tahloo.TakhfifNaghdi = HazinehaMNBETHKF.ToString();
                                    tahloo.Hazineha = HazinehaHKHC.ToString();
                                    tahloo.ForoshKhales = HazinehaTakhfifNaghdi;
                                    tahloo.KharidKhales = TakhfifNaghdi;
                                    tahloo.PTahlil = PPalet;
                                    tahloo.KTahlil = PKarton;
                                    tahloo.BTahlil = PBaste;
                                    tahloo.TTahlil = PTedad;
                                    tahloo.GorohKala = CodeGorohKala;
                                    tahloo.Anbar = CodeAnbar;
                                    tahloo.vaziat = vazi;
                                    tahloo.ShowDialog();
                                }
                        }
                        catch
                        {

                        }
                    }


        }

        /// <summary>
        /// Empty handler, so releasing the mouse over the grid triggers nothing.
        /// </summary>
        private void GV_Charchoob_MouseUp(object sender, MouseEventArgs e)
        {

        }



        /// <summary>
        /// Empty handler, so the menu opens without being cancelled or changed.
        /// </summary>
        private void contextMenuStrip42_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

    }
}
