/*
 * Builds a per-item price and margin table for one purchase invoice, stores it in
 * Tbl_CharchoobForoosh and binds it to GV_Charchoob; two small handlers also copy the digits typed
 * into a person field into the matching code field. The button handler first asks ShowFK for an
 * invoice number and wipes the result table. It then reads the invoice's identification codes, and
 * for each code it reads stock and purchase figures, takes up to three discount maxima from
 * Tbl_SiasatForosh as selected by three check boxes, computes sale figures and inserts one row.
 * All SQL goes through one SqlConnection, cnnS, which is opened and closed around every single
 * command, so each step must close it before the next Open. Any exception during the run ends it
 * and is shown in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telerik.WinControls.Data;
using System.Text.RegularExpressions;
using Stimulsoft.Report;

namespace WELSATRA
{
	public partial class MainForm : Telerik.WinControls.UI.RadForm
	{

        /// <summary>
        /// Splits the text on runs of non-digits and writes each digit run, parsed as int, into
        /// Txt_CodeShakhs_Mali, so the last run wins and leading zeros drop: "ab 007 x 34" splits
        /// into "", "007", "34" and the code box ends up "34". Text with no digits at all leaves
        /// the code box unchanged, and a run past int's range is passed over.
        /// </summary>
        private void Txt_NameShakhs1_Mali_TextChanged(object sender, EventArgs e)
        {

            string[] input2 = Regex.Split(Txt_NameShakhs1_Mali.Text, @"\D+");
            foreach (string value in input2)
            {
                // Regex.Split yields an empty first element when the text starts with a non-digit
                // and an empty last element when it ends with one; both are skipped here.
                if (!string.IsNullOrEmpty(value))
                {
                    int i;
                    if (!int.TryParse(value, out i)) continue;
                    this.Txt_CodeShakhs_Mali.Text = i.ToString();
                }
            }

        }

        /// <summary>
        /// Same digit extraction as the Mali handler, feeding Txt_CodeShakhs_Bazargani: the last
        /// digit run in the text, parsed as int, becomes the code, and text without digits leaves
        /// the code box as it was.
        /// </summary>
        private void Txt_NameShakhs1_Bazargani_TextChanged(object sender, EventArgs e)
        {
            

            string[] input = Regex.Split(this.Txt_NameShakhs1_Bazargani.Text, @"\D+");

            foreach (string value in input)
            {
                if (!string.IsNullOrEmpty(value))
                {
                    int i;
                    if (!int.TryParse(value, out i)) continue;

                    this.Txt_CodeShakhs_Bazargani.Text = i.ToString();


                }
            }
        }

        #region CharchoobTab

        /// <summary>
        /// Changing the selected store resets the item code to "0" and clears the item group, so a
        /// code chosen under the earlier store is not carried over.
        /// </summary>
        private void Txt_NamAnbarCharchob_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            Txt_CodeKala_CharChoob.Text="0";
            Txt_Groupkala_Charchob.Text="";

        }

        private void radPageView11_SelectedPageChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs the whole calculation for one invoice in a fixed order: pick the invoice, clear old
        /// results, collect the item codes, compute and insert one row per code, then load, format
        /// and colour the grid. The order matters because the grid reads back the whole result
        /// table.
        /// </summary>
        private void radButton175_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection cnnS = null;
            try
            {
                // MarzDJ, MarzDTH and MarzDTHD hold the three chosen discount percentages; MELT1
                // to MELT8 hold the eight amount and percent differences that are written for each
                // item.
                double MarzDJ=0 ,MarzDTH=0, MarzDTHD=0,MELT1=0,MELT2=0,MELT3=0,MELT4=0,MELT5=0,MELT6=0,MELT7=0,MELT8=0;

                // The dialog gets the same server, user, password and database as this form uses
                // for the current user kind, so the invoice it offers comes from the database the
                // rows are later read from.
                ShowFK F = new ShowFK();
                // NoeKarbar equal to "1" selects the MANAGE credential set; any other value,
                // including null, selects the normal set.
                if (NoeKarbar!="1")
                {
                    F.SERVER = SERVER;
                    F.USER = USER;
                    F.PASSWORD = PASSWORD;
                    F.BANK = BANK;
                }
                if (NoeKarbar == "1")
                {
                    F.SERVER = MANAGESERVER;
                    F.USER = MANAGEUSER;
                    F.PASSWORD = MANAGEPASSWORD;
                    F.BANK = MANAGEBANK;
                }
                F.ShowDialog();
                // ShomareFactor is read only after the modal ShowDialog returns, so it holds
                // whatever the dialog left when it closed.
                ShomareFK = F.ShomareFactor;




                #region CleaarData

                // The empty connection is replaced by one of the two branches below, which
                // together cover every NoeKarbar value.
                cnnS = new System.Data.SqlClient.SqlConnection();
                if (NoeKarbar != "1")
                {
                    cnnS = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    cnnS = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                cnnS.Open();
                // Deletes every row of the result table before any insert, because the grid later
                // shows the whole table and not just this invoice; without it, rows from the
                // previous run would appear beside the new ones.
                System.Data.SqlClient.SqlCommand cmd23 = new System.Data.SqlClient.SqlCommand("delete Tbl_CharchoobForoosh", cnnS);
                cmd23.ExecuteNonQuery();
                cnnS.Close();

                #endregion





                int TedadShenasai = 0, I = 0;

                // Each command below follows the same open, run, close pattern; closing the
                // connection also ends the reader, and calling Open on a connection that is still
                // open would throw.
                cnnS.Open();
                System.Data.SqlClient.SqlCommand cmds = new System.Data.SqlClient.SqlCommand("select count(CodeShenasai) from Tbl_KharidKalaha where ShomareFactor=@ShomareFactor", cnnS);
                cmds.Parameters.AddWithValue("@ShomareFactor", ShomareFK.ToString());
                System.Data.SqlClient.SqlDataReader drs = cmds.ExecuteReader();
                while (drs.Read())
                {
                    TedadShenasai = int.Parse(drs[0].ToString());
                }
                cnnS.Close();

                string[] Shenasai = new string[TedadShenasai];
                cnnS.Open();
                System.Data.SqlClient.SqlCommand cmdi = new System.Data.SqlClient.SqlCommand("select CodeShenasai from Tbl_KharidKalaha where ShomareFactor=@ShomareFactor ", cnnS);
                cmdi.Parameters.AddWithValue("@ShomareFactor", ShomareFK.ToString());
                System.Data.SqlClient.SqlDataReader dri = cmdi.ExecuteReader();
                while (dri.Read())
                {
                    Shenasai[I] = dri[0].ToString();
                    I = I + 1;
                }
                cnnS.Close();

                // Each identification code is processed in turn, and a full pass through the loop
                // ends with exactly one insert for that code.
                foreach (string CodeShenasai in Shenasai)
                {

                    // Per-item numbers start at zero and the text fields at "-". If an item has no
                    // stock row or no purchase row, one of these stays "-", and double.Parse
                    // throws a FormatException below. That ends the run and leaves the rows
                    // inserted so far in the table.
                    double DarsadHazine = 0, DTHD1 = 0, DTHD2 = 0, DTHD3 = 0, DTHD4 = 0, DTHD5 = 0, DTHKF1 = 0, DTHKF2 = 0, DTHKF3 = 0, DTHKF4 = 0, DTHKF5 = 0, DTHKFM1 = 0, DTHKFM2 = 0, DTHKFM3 = 0, DTHKFM4 = 0, KhalesForosh = 0;
                    double DTH1 = 0, DTH2 = 0, DTH3 = 0, DTH4 = 0, DTH5 = 0, DTHM1 = 0, DTHM2 = 0, DTHM3 = 0, DTHM4 = 0;
                    string CodeKala = "-", NameKala = "-", PayeKharid = "-", PayeForosh = "-", MablaghKhales = "-";

                    cnnS.Open();
                    // MablaghKhales is the net amount from the stock table; if several stock rows
                    // share the code, the last row read is kept.
                    System.Data.SqlClient.SqlCommand cmd38 = new System.Data.SqlClient.SqlCommand("select MablaghKhales from Tbl_Mojoodi_Kalaha where CodeShenasai=@CodeShenasai ", cnnS);
                    cmd38.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
                    System.Data.SqlClient.SqlDataReader dr38 = cmd38.ExecuteReader();
                    while (dr38.Read())
                    {
                        MablaghKhales = dr38[0].ToString();
                    }
                    cnnS.Close();

                    cnnS.Open();
                    // Fimasraf is read into PayeKharid and PayeForosh1 into PayeForosh; PayeKharid
                    // is written back below as the Fimasraf column, so the same value carries two
                    // different names.
                    System.Data.SqlClient.SqlCommand cmd99 = new System.Data.SqlClient.SqlCommand("select CodeKala,NameKala,Fimasraf,PayeForosh1 from Tbl_KharidKalaha where CodeShenasai=@CodeShenasai ", cnnS);
                    cmd99.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
                    System.Data.SqlClient.SqlDataReader dr99 = cmd99.ExecuteReader();
                    while (dr99.Read())
                    {
                        CodeKala = dr99[0].ToString();
                        NameKala = dr99[1].ToString();
                        PayeKharid = dr99[2].ToString();
                        PayeForosh = dr99[3].ToString();
                    }
                    cnnS.Close();






                    #region DTH

                    // Resetting the slot values and running maxima for each item makes the
                    // comparisons below start from zero for this code.
                    DTH1 = 0; DTH2 = 0; DTH3 = 0; DTH4 = 0; DTH5 = 0; DTHM1 = 0; DTHM2 = 0; DTHM3 = 0; DTHM4 = 0;

                    // With RCBox23 checked, the highest DarsadJayeze is looked up among policies
                    // that list this code in any of the five VipKala slots, one query per slot.
                    // MAX over no matching rows returns NULL, which reads back as an empty string,
                    // so that slot stays 0.
                    if (RCBox23.Checked)
                    {

                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand("select  MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala1=@Kala", cnnS);
                        cmd1.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr1 = cmd1.ExecuteReader();
                        while (dr1.Read())
                        {
                            if (dr1[0].ToString() != "")
                            {
                                DTH1 = double.Parse(dr1[0].ToString());
                            }
                        }
                        cnnS.Close();

                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand("select  MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala2=@Kala", cnnS);
                        cmd2.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr2 = cmd2.ExecuteReader();
                        while (dr2.Read())
                        {
                            if (dr2[0].ToString() != "")
                            {
                                DTH2 = double.Parse(dr2[0].ToString());
                            }
                        }
                        cnnS.Close();

                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd3 = new System.Data.SqlClient.SqlCommand("select  MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala3=@Kala", cnnS);
                        cmd3.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr3 = cmd3.ExecuteReader();
                        while (dr3.Read())
                        {
                            if (dr3[0].ToString() != "")
                            {
                                DTH3 = double.Parse(dr3[0].ToString());
                            }
                        }
                        cnnS.Close();

                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd4 = new System.Data.SqlClient.SqlCommand("select  MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala4=@Kala", cnnS);
                        cmd4.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr4 = cmd4.ExecuteReader();
                        while (dr4.Read())
                        {
                            if (dr4[0].ToString() != "")
                            {
                                DTH4 = double.Parse(dr4[0].ToString());
                            }
                        }
                        cnnS.Close();

                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd5 = new System.Data.SqlClient.SqlCommand("select  MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala5=@Kala", cnnS);
                        cmd5.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr5 = cmd5.ExecuteReader();
                        while (dr5.Read())
                        {
                            if (dr5[0].ToString() != "")
                            {
                                DTH5 = double.Parse(dr5[0].ToString());
                            }
                        }
                        cnnS.Close();

                        // Builds a running maximum over the five slot values, two at a time. For
                        // example, slots 5, 8, 3, 0, 0 give DTHM1 = 8, DTHM2 = 8, DTHM3 = 8 and
                        // DTHM4 = 8, so MarzDJ becomes 8.
                        if (DTH1 >= DTH2)
                        {
                            DTHM1 = DTH1;
                        }
                        if (DTH1 < DTH2)
                        {
                            DTHM1 = DTH2;
                        }

                        if (DTHM1 >= DTH3)
                        {
                            DTHM2 = DTHM1;
                        }
                        if (DTHM1 < DTH3)
                        {
                            DTHM2 = DTH3;
                        }
                        if (DTHM2 >= DTH4)
                        {
                            DTHM3 = DTHM2;
                        }
                        if (DTHM2 < DTH4)
                        {
                            DTHM3 = DTH4;
                        }
                        if (DTHM3 >= DTH5)
                        {
                            DTHM4 = DTHM3;
                        }
                        if (DTHM3 < DTH5)
                        {
                            DTHM4 = DTH5;
                        }
                        MarzDJ = DTHM4;

                    }

                    #endregion

                    #region DTHKF

                    // Resets this block's slot values and running maxima before the RCBox21
                    // lookup.
                    DTHKF1 = 0; DTHKF2 = 0; DTHKF3 = 0; DTHKF4 = 0; DTHKF5 = 0; DTHKFM1 = 0; DTHKFM2 = 0; DTHKFM3 = 0; DTHKFM4 = 0;
                    // With RCBox21 checked, the same five-slot lookup runs on the DTH column, and
                    // its maximum becomes MarzDTH, which is stored in the Dts column.
                    if (RCBox21.Checked)
                    {
                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd16 = new System.Data.SqlClient.SqlCommand("select  MAX(DTH) from Tbl_SiasatForosh where VipKala1=@Kala", cnnS);
                        cmd16.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr16 = cmd16.ExecuteReader();
                        while (dr16.Read())
                        {
                            if (dr16[0].ToString() != "")
                            {
                                DTHKF1 = double.Parse(dr16[0].ToString());
                            }
                        }
                        cnnS.Close();

                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd7 = new System.Data.SqlClient.SqlCommand("select  MAX(DTH) from Tbl_SiasatForosh where VipKala2=@Kala", cnnS);
                        cmd7.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr7 = cmd7.ExecuteReader();
                        while (dr7.Read())
                        {
                            if (dr7[0].ToString() != "")
                            {
                                DTHKF2 = double.Parse(dr7[0].ToString());
                            }
                        }
                        cnnS.Close();

                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd8 = new System.Data.SqlClient.SqlCommand("select  MAX(DTH) from Tbl_SiasatForosh where VipKala3=@Kala", cnnS);
                        cmd8.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr8 = cmd8.ExecuteReader();
                        while (dr8.Read())
                        {
                            if (dr8[0].ToString() != "")
                            {
                                DTHKF3 = double.Parse(dr8[0].ToString());
                            }
                        }
                        cnnS.Close();

                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd9 = new System.Data.SqlClient.SqlCommand("select  MAX(DTH) from Tbl_SiasatForosh where VipKala4=@Kala", cnnS);
                        cmd9.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr9 = cmd9.ExecuteReader();
                        while (dr9.Read())
                        {
                            if (dr9[0].ToString() != "")
                            {
                                DTHKF4 = double.Parse(dr9[0].ToString());
                            }
                        }
                        cnnS.Close();

                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd10 = new System.Data.SqlClient.SqlCommand("select  MAX(DTH) from Tbl_SiasatForosh where VipKala5=@Kala", cnnS);
                        cmd10.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr10 = cmd10.ExecuteReader();
                        while (dr10.Read())
                        {
                            if (dr10[0].ToString() != "")
                            {
                                DTHKF5 = double.Parse(dr10[0].ToString());
                            }
                        }
                        cnnS.Close();

                        // Same pairwise running maximum as the DarsadJayeze block, here over
                        // DTHKF1 to DTHKF5.
                        if (DTHKF1 >= DTHKF2)
                        {
                            DTHKFM1 = DTHKF1;
                        }
                        if (DTHKF1 < DTHKF2)
                        {
                            DTHKFM1 = DTHKF2;
                        }

                        if (DTHKFM1 >= DTHKF3)
                        {
                            DTHKFM2 = DTHKFM1;
                        }
                        if (DTHKFM1 < DTHKF3)
                        {
                            DTHKFM2 = DTHKF3;
                        }
                        if (DTHKFM2 >= DTHKF4)
                        {
                            DTHKFM3 = DTHKFM2;
                        }
                        if (DTHKFM2 < DTHKF4)
                        {
                            DTHKFM3 = DTHKF4;
                        }
                        if (DTHKFM3 >= DTHKF5)
                        {
                            DTHKFM4 = DTHKFM3;
                        }
                        if (DTHKFM3 < DTHKF5)
                        {
                            DTHKFM4 = DTHKF5;
                        }
                        MarzDTH = DTHKFM4;

                    }
                    #endregion

                    #region DTHD

                    // DTHKFM1 to DTHKFM4 were already used as the running maximum in the block
                    // above, so they are zeroed again before being reused here.
                    DTHD1 = 0; DTHD2 = 0; DTHD3 = 0; DTHD4 = 0; DTHD5 = 0; DTHKFM1 = 0; DTHKFM2 = 0; DTHKFM3 = 0; DTHKFM4 = 0;
                    // With RCBox22 checked, the maximum of the DTHKF column, not a DTHD column, is
                    // gathered into DTHD1 to DTHD5 and ends up in MarzDTHD, which is stored in the
                    // Dths column.
                    if (RCBox22.Checked)
                    {
                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd11 = new System.Data.SqlClient.SqlCommand("select  MAX(DTHKF) from Tbl_SiasatForosh where VipKala1=@Kala", cnnS);
                        cmd11.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr11 = cmd11.ExecuteReader();
                        while (dr11.Read())
                        {
                            if (dr11[0].ToString() != "")
                            {
                                DTHD1 = double.Parse(dr11[0].ToString());
                            }
                        }
                        cnnS.Close();

                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd12 = new System.Data.SqlClient.SqlCommand("select  MAX(DTHKF) from Tbl_SiasatForosh where VipKala2=@Kala", cnnS);
                        cmd12.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr12 = cmd12.ExecuteReader();
                        while (dr12.Read())
                        {
                            if (dr12[0].ToString() != "")
                            {
                                DTHD2 = double.Parse(dr12[0].ToString());
                            }
                        }
                        cnnS.Close();

                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd13 = new System.Data.SqlClient.SqlCommand("select  MAX(DTHKF) from Tbl_SiasatForosh where VipKala3=@Kala", cnnS);
                        cmd13.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr13 = cmd13.ExecuteReader();
                        while (dr13.Read())
                        {
                            if (dr13[0].ToString() != "")
                            {
                                DTHD3 = double.Parse(dr13[0].ToString());
                            }
                        }
                        cnnS.Close();

                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd14 = new System.Data.SqlClient.SqlCommand("select  MAX(DTHKF) from Tbl_SiasatForosh where VipKala4=@Kala", cnnS);
                        cmd14.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr14 = cmd14.ExecuteReader();
                        while (dr14.Read())
                        {
                            if (dr14[0].ToString() != "")
                            {
                                DTHD4 = double.Parse(dr14[0].ToString());
                            }
                        }
                        cnnS.Close();

                        cnnS.Open();
                        System.Data.SqlClient.SqlCommand cmd15 = new System.Data.SqlClient.SqlCommand("select  MAX(DTHKF) from Tbl_SiasatForosh where VipKala5=@Kala", cnnS);
                        cmd15.Parameters.AddWithValue("@Kala", CodeShenasai);
                        System.Data.SqlClient.SqlDataReader dr15 = cmd15.ExecuteReader();
                        while (dr15.Read())
                        {
                            if (dr15[0].ToString() != "")
                            {
                                DTHD5 = double.Parse(dr15[0].ToString());
                            }
                        }
                        cnnS.Close();

                        // Same pairwise running maximum as above, over DTHD1 to DTHD5.
                        if (DTHD1 >= DTHD2)
                        {
                            DTHKFM1 = DTHD1;
                        }
                        if (DTHD1 < DTHD2)
                        {
                            DTHKFM1 = DTHD2;
                        }

                        if (DTHKFM1 >= DTHD3)
                        {
                            DTHKFM2 = DTHKFM1;
                        }
                        if (DTHKFM1 < DTHD3)
                        {
                            DTHKFM2 = DTHD3;
                        }
                        if (DTHKFM2 >= DTHD4)
                        {
                            DTHKFM3 = DTHKFM2;
                        }
                        if (DTHKFM2 < DTHD4)
                        {
                            DTHKFM3 = DTHD4;
                        }
                        if (DTHKFM3 >= DTHD5)
                        {
                            DTHKFM4 = DTHKFM3;
                        }
                        if (DTHKFM3 < DTHD5)
                        {
                            DTHKFM4 = DTHD5;
                        }
                        MarzDTHD = DTHKFM4;

                        // Percentages below 1, including fractions such as 0.5, become 0 for all
                        // three margins. This clamp sits inside the RCBox22 branch, so it runs
                        // only when that box is checked.
                        if (MarzDJ < 1)
                        {
                            MarzDJ = 0;
                        }

                        if (MarzDTH < 1)
                        {
                            MarzDTH = 0;
                        }
                        if (MarzDTHD < 1)
                        {
                            MarzDTHD = 0;
                        }
                    }

                    #endregion


                    double  DJ;

                    // The total discount percent adds the three margins to the cash discount from
                    // Txt_TN_Hashie, which must hold a whole number for int.Parse. Example:
                    // margins 8, 3 and 2 with a cash discount of 4 give DJ = 17.
                    DJ = MarzDJ + MarzDTH + MarzDTHD + int.Parse(Txt_TN_Hashie.Text);
                    // Computes the amount that still covers MablaghKhales after the cost percent
                    // in Txt_Hazine_Hashie is taken away, as 100 × MablaghKhales / (100 − cost
                    // percent). Example: 150000 with 10 gives 15000000 / 90 = 166666.67, which
                    // rounds to 166666.7. Math.Round with no mode rounds halves to the even
                    // neighbour.
                    DarsadHazine = Math.Round(100 * double.Parse(MablaghKhales) / (100 - double.Parse(Txt_Hazine_Hashie.Text)), 1);
                    // Net sale price is the base sale price less DJ percent. Example: DJ 17 and
                    // PayeForosh 200000 give 83 × 200000 / 100 = 166000.
                    KhalesForosh = Math.Round((100 - DJ) * double.Parse(PayeForosh) / 100, 1);
                    // Purchase price (Fimasraf) against the net stock amount, as an amount and
                    // then as a percent of purchase. Example: 180000 and 150000 give MELT2 = 30000
                    // and MELT1 = 100 − 83.33 = 16.7.
                    MELT2 = Math.Round(double.Parse(PayeKharid) - double.Parse(MablaghKhales), 1);
                    MELT1 = Math.Round(100 - (Convert.ToDouble(MablaghKhales) * 100) / Convert.ToDouble(PayeKharid), 1);
                    // Purchase price against net sale price. Example: 180000 and 166000 give MELT3
                    // = 14000 and MELT5 = 100 − 92.22 = 7.8.
                    MELT3 = Math.Round(double.Parse(PayeKharid) - KhalesForosh, 1);
                    MELT5 = Math.Round(100 - (KhalesForosh * 100) / Convert.ToDouble(PayeKharid), 1);
                    // Net sale price against the net stock amount, with the percent taken of the
                    // sale price. Example: 166000 and 150000 give MELT4 = 16000 and MELT6 = 100 −
                    // 90.36 = 9.6.
                    MELT4 = Math.Round(KhalesForosh - double.Parse(MablaghKhales), 1);
                    MELT6 = Math.Round(100 - (Convert.ToDouble(MablaghKhales) * 100) / Convert.ToDouble(KhalesForosh), 1);
                    // Net sale price against the cost-covering amount from DarsadHazine. Example:
                    // 166000 and 166666.7 give MELT7 = −666.7 and MELT8 = 100 − 100.40 = −0.4, so
                    // these values can be negative.
                    MELT7 = Math.Round(KhalesForosh - DarsadHazine, 1);
                    MELT8 = Math.Round(100 - (Convert.ToDouble(DarsadHazine) * 100) / Convert.ToDouble(KhalesForosh), 1);



                    cnnS.Open();
                    // Every value is passed as a string, and the numbers come from double.ToString
                    // under the current culture. The MELT pairs map to columns as follows: MELT2
                    // and MELT1 go to the KharidKhalesTaMasraf columns, MELT4 and MELT6 to
                    // KharidTaForoosh, MELT3 and MELT5 to ForooshTaMasraf, and MELT7 and MELT8 to
                    // HashieForooshTaMasraf.
                    System.Data.SqlClient.SqlCommand cmds2 = new System.Data.SqlClient.SqlCommand("Insert Into Tbl_CharchoobForoosh (CodeKala,NameKala,MablaghKhales,PayeForosh,Fimasraf,Dts,DJ,Dths,TakhfifNaghdi,JameTakhfif,DarsadHazine,HashieForoosh,KhalesForoosh,MablaghKharidKhalesTaMasraf,DarsadKharidKhalesTaMasraf,MablaghKharidTaForoosh,DarsadKharidTaForoosh,MablaghForooshTaMasraf,DarsadForooshTaMasraf,MablaghHashieForooshTaMasraf,DarsadHashieForooshTaMasraf,ShenaseKala) Values(@CodeKala,@NameKala,@MablaghKhales,@PayeForosh,@Fimasraf,@Dts,@DJ,@Dths,@TakhfifNaghdi,@JameTakhfif,@DarsadHazine,@HashieForoosh,@KhalesForoosh,@MablaghKharidKhalesTaMasraf,@DarsadKharidKhalesTaMasraf,@MablaghKharidTaForoosh,@DarsadKharidTaForoosh,@MablaghForooshTaMasraf,@DarsadForooshTaMasraf,@MablaghHashieForooshTaMasraf,@DarsadHashieForooshTaMasraf,@ShenaseKala)", cnnS);
                    cmds2.Parameters.AddWithValue("@CodeKala", CodeKala);
                    cmds2.Parameters.AddWithValue("@NameKala", NameKala);
                    cmds2.Parameters.AddWithValue("@MablaghKhales", MablaghKhales);
                    cmds2.Parameters.AddWithValue("@PayeForosh", PayeForosh);
                    cmds2.Parameters.AddWithValue("@Fimasraf", PayeKharid);
                    cmds2.Parameters.AddWithValue("@Dts", MarzDTH.ToString());
                    cmds2.Parameters.AddWithValue("@DJ", MarzDJ.ToString());
                    cmds2.Parameters.AddWithValue("@Dths", MarzDTHD.ToString());
                    cmds2.Parameters.AddWithValue("@TakhfifNaghdi", Txt_TN_Hashie.Text);
                    cmds2.Parameters.AddWithValue("@JameTakhfif", DJ.ToString());
                    // The percent typed in the textbox goes to the DarsadHazine column, while the
                    // computed DarsadHazine amount goes to HashieForoosh on the next line.
                    cmds2.Parameters.AddWithValue("@DarsadHazine", Txt_Hazine_Hashie.Text);
                    cmds2.Parameters.AddWithValue("@HashieForoosh", DarsadHazine.ToString());
                    cmds2.Parameters.AddWithValue("@KhalesForoosh", KhalesForosh.ToString());
                    cmds2.Parameters.AddWithValue("@MablaghKharidKhalesTaMasraf", MELT2.ToString());
                    cmds2.Parameters.AddWithValue("@DarsadKharidKhalesTaMasraf", MELT1.ToString());
                    cmds2.Parameters.AddWithValue("@MablaghKharidTaForoosh", MELT4.ToString());
                    cmds2.Parameters.AddWithValue("@DarsadKharidTaForoosh", MELT6.ToString());
                    cmds2.Parameters.AddWithValue("@MablaghForooshTaMasraf", MELT3.ToString());
                    cmds2.Parameters.AddWithValue("@DarsadForooshTaMasraf", MELT5.ToString());
                    cmds2.Parameters.AddWithValue("@MablaghHashieForooshTaMasraf", MELT7.ToString());
                    cmds2.Parameters.AddWithValue("@DarsadHashieForooshTaMasraf", MELT8.ToString());
                    // ShenaseKala records which identification code this row was computed for.
                    cmds2.Parameters.AddWithValue("@ShenaseKala", CodeShenasai);
                    cmds2.ExecuteNonQuery();
                    cnnS.Close();
                }



                #region Gridview



                cnnS.Open();
                {
                    // Shows amount columns with thousands separators and no decimals. CAST to
                    // MONEY followed by CONVERT style 1 turns 166666.7 into "166,666.70", and
                    // LEFT(..., LEN − 3) cuts the last three characters ".70", leaving "166,666".
                    // Percent and text columns pass through as stored. The stored text must be
                    // castable to MONEY, or Fill throws.
                    System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter("Select CodeKala,NameKala,LEFT(CONVERT(VARCHAR, CAST(MablaghKhales AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghKhales AS MONEY), 1)) - 3) as MablaghKhales,LEFT(CONVERT(VARCHAR, CAST(PayeForosh AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(PayeForosh AS MONEY), 1)) - 3) as PayeForosh,LEFT(CONVERT(VARCHAR, CAST(Fimasraf AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(Fimasraf AS MONEY), 1)) - 3) as Fimasraf,Dts,DJ,Dths,TakhfifNaghdi,JameTakhfif,DarsadHazine,LEFT(CONVERT(VARCHAR, CAST(HashieForoosh AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(HashieForoosh AS MONEY), 1)) - 3) as HashieForoosh,LEFT(CONVERT(VARCHAR, CAST(KhalesForoosh AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(KhalesForoosh AS MONEY), 1)) - 3) as KhalesForoosh,LEFT(CONVERT(VARCHAR, CAST(MablaghKharidKhalesTaMasraf AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghKharidKhalesTaMasraf AS MONEY), 1)) - 3) as MablaghKharidKhalesTaMasraf,DarsadKharidKhalesTaMasraf,LEFT(CONVERT(VARCHAR, CAST(MablaghKharidTaForoosh AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghKharidTaForoosh AS MONEY), 1)) - 3) as MablaghKharidTaForoosh,DarsadKharidTaForoosh,LEFT(CONVERT(VARCHAR, CAST(MablaghForooshTaMasraf AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghForooshTaMasraf AS MONEY), 1)) - 3) as MablaghForooshTaMasraf,DarsadForooshTaMasraf,LEFT(CONVERT(VARCHAR, CAST(MablaghHashieForooshTaMasraf AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghHashieForooshTaMasraf AS MONEY), 1)) - 3) as MablaghHashieForooshTaMasraf,DarsadHashieForooshTaMasraf,ShenaseKala From Tbl_CharchoobForoosh", cnnS);
                    DataTable table = new DataTable();
                    adapter.Fill(table);

                    // Grid columns are addressed by position, so adding, removing or reordering
                    // grid columns changes which ones get the thousands format and centring. The
                    // format "{0:#,###}" groups digits with no decimals for numeric cell values.
                    this.GV_Charchoob.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[3].FormatString = "{0:#,###} "; this.GV_Charchoob.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[4].FormatString = "{0:#,###} "; this.GV_Charchoob.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[5].FormatString = "{0:#,###} "; this.GV_Charchoob.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[12].FormatString = "{0:#,###} "; this.GV_Charchoob.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[13].FormatString = "{0:#,###} "; this.GV_Charchoob.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[14].FormatString = "{0:#,###} "; this.GV_Charchoob.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[16].FormatString = "{0:#,###} "; this.GV_Charchoob.Columns[16].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[17].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[18].FormatString = "{0:#,###} "; this.GV_Charchoob.Columns[18].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[19].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[20].FormatString = "{0:#,###} "; this.GV_Charchoob.Columns[20].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[21].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Charchoob.Columns[22].TextAlignment = ContentAlignment.MiddleCenter;


                    // Alignment and formats are set before the table is bound, and binding
                    // replaces the grid's rows with the query result.
                    this.GV_Charchoob.DataSource = table;
                    cnnS.Close();




                    {
                        int i;
                        // After binding, every row whose cell 21 holds a value below zero gets red
                        // text. With no rows the loop bound is −1, so nothing runs.
                        for (i = 0; i <= this.GV_Charchoob.RowCount - 1; i++)
                        {
                            // A cell 21 value that is null or cannot be read as a number throws
                            // here, and the catch below reports it.
                            double AA = Convert.ToDouble(this.GV_Charchoob.Rows[i].Cells[21].Value.ToString());
                            {
                                if (AA < 0)
                                    this.GV_Charchoob.Rows[i].Cells[21].Style.ForeColor = Color.Red;
                            }
                        }
                    }
                }
                #endregion


            }
            catch (Exception ex)
            {
                // ex.ToString() shows the exception type, message and stack trace. Rows inserted
                // before a failure stay in Tbl_CharchoobForoosh, because the delete and each
                // insert are separate commands with no transaction around them.
                System.Windows.Forms.MessageBox.Show(ex.ToString());

            }
            finally
            {
                if (cnnS != null)
                {
                    cnnS.Close();
                }
            }


           
        }
        #endregion
    }


}
