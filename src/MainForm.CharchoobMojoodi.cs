/*
 * Recomputes the Tbl_CharchoobForoosh pricing table from current stock and shows it in the
 * GV_Charchoob grid, all inside one click handler on MainForm. Three filter sections run in turn:
 * by item code, by group name, then by warehouse name. Each filled filter empties the table, lists
 * the CodeShenasai values that have MandeKol above zero, and reads each lot's net amount and
 * purchase row. When the matching check boxes are ticked, it also reads the largest DarsadJayeze,
 * DTH and DTHKF percentages from Tbl_SiasatForosh. Those percentages plus the two text-box values
 * give two computed prices and eight amount and percentage gaps, written as one row per lot; one
 * SqlConnection is opened and closed around every command. Afterwards the whole table is read back
 * with server-side money formatting, bound to the grid, and negative values in one column are
 * painted red.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using Microsoft.VisualBasic;
using Telerik.WinControls;
using Stimulsoft.Report;


namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {

         /// <summary>
         /// Does all its work directly on the UI thread when the button is clicked. Every query,
         /// parse and calculation sits inside one try block, so the first exception of any kind
         /// stops the run and is shown in a message box. No transaction wraps the inserts, so rows
         /// written before a failure stay in the table.
         /// </summary>
         private void radButton174_Click(object sender, EventArgs e)
        {
            try
            {
                // The empty SqlConnection is only a starting value. Exactly one of the two
                // following tests is true for any NoeKarbar value, so cn is always replaced.
                // NoeKarbar equal to "1" selects the MANAGESERVER, MANAGEBANK, MANAGEUSER and
                // MANAGEPASSWORD fields. Any other value, null included, selects SERVER, BANK,
                // USER and PASSWORD.
                SqlConnection cn = new SqlConnection();
                if (NoeKarbar != "1")
                    cn = new SqlConnection(
                        @"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                if (NoeKarbar == "1")
                    cn = new SqlConnection(
                        @"Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK +
                        ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                // The table is emptied before any filter is looked at. If none of the three
                // filters is filled, the grid then binds to an empty table rather than to rows
                // left from an earlier click.
                cn.Open();
                SqlCommand cmd1 = new SqlCommand(@"delete Tbl_CharchoobForoosh", cn);
                cmd1.ExecuteNonQuery();
                cn.Close();
                // j holds the row count that sizes each list of CodeShenasai values, and k is the
                // write index into that list. Both are shared by the three sections, which is why
                // the group and warehouse sections set k back to zero before filling their own
                // lists.
                int j = 0;
                int k = 0;
                // ------------------------------------------------  شرایط ----------------------------------

                if (Txt_CodeKala_CharChoob.Text != "0")
                {
                    // Each section empties the table again before inserting. When more than one
                    // filter is filled, rows written by an earlier section are removed, and only
                    // the last filled section's rows reach the grid. A code of "0" skips this
                    // section. An empty or non-numeric code makes the int.Parse below throw, which
                    // ends the whole run in the catch.
                    cn.Open();
                    SqlCommand cmd1000 = new SqlCommand("delete Tbl_CharchoobForoosh", cn);
                    cmd1000.ExecuteNonQuery();
                    cn.Close();

                    cn.Open();
                    // The count is taken only to size the array that the next select fills. COUNT
                    // always returns exactly one row, so the read loop runs once and j becomes
                    // that count, or 0 when no lot of this code has MandeKol above zero.
                    SqlCommand cmdtedad2 = new SqlCommand(
                        "select count(CodeShenasai) from Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala and MandeKol >0 ", cn);
                    // Parsing the text and printing it back normalises it before it is sent as a
                    // string parameter. For example, " 007" becomes "7", so stray spaces or
                    // leading zeros in the box do not change which rows match.
                    cmdtedad2.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKala_CharChoob.Text).ToString());
                    SqlDataReader Drcount2 = cmdtedad2.ExecuteReader();
                    while (Drcount2.Read())
                    {
                        j = int.Parse(Drcount2[0].ToString());
                    }
                    cn.Close();
                    // The array is sized by the count just read and filled by the next select,
                    // which uses the same filter, so each entry gets one CodeShenasai. When the
                    // count is 0 the array is empty, the per-lot loop does nothing, and the table
                    // stays empty.
                    string[] Shenasai = new string[j];
                    cn.Open();
                    SqlCommand cmdtedad1 = new SqlCommand(
                        "select CodeShenasai from Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala and MandeKol>0 ",
                        cn);
                    cmdtedad1.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKala_CharChoob.Text).ToString());
                    SqlDataReader Drtedad1 = cmdtedad1.ExecuteReader();
                    while (Drtedad1.Read())
                    {
                        // Identifiers are kept as text in the order the server returns them. k
                        // ends equal to the number of rows read.
                        Shenasai[k] = Drtedad1[0].ToString();
                        k = k + 1;
                    }
                    cn.Close();
                    // Each stock lot is handled on its own. All per-lot variables are declared
                    // inside the loop body, so percentages and prices from one lot never carry
                    // into the next.
                    foreach (string shenaseh in Shenasai)
                    {
                        // The "-" strings mark values that were not found. If Tbl_Mojoodi_Kalaha
                        // or Tbl_KharidKalaha has no row for the identifier, the placeholder
                        // remains, and the numeric parsing further down throws on "-", stopping
                        // the run. The code and name can stay "-" without that effect because they
                        // are only stored.
                        var codeKala = "-";
                        var NameKAla = "-";
                        var FiMasraf = "-";
                        var Foroosh = "-";
                        var khales = "-";
                        // Holds the total discount percentage. It stays 0 until it is assigned
                        // after the three optional lookup blocks.
                        double MasarBazoaresantyab = 0;
                        double Takhfif1 = 0;
                        double Takhfif2 = 0;
                        double Takhfif3 = 0;
                        double Takhfif4 = 0;
                        double Takhfif5 = 0;
                        // MaxTakhfif1 to MaxTakhfif carry the running result of the four pairwise comparisons
                        // over Takhfif1 to Takhfif5. MaxTakhfif is the value added to the total and
                        // stored in the DJ column.
                        var MaxTakhfif1 = 0.0;
                        var MaxTakhfif2 = 0.0;
                        var MaxTakhfif3 = 0.0;
                        var MaxTakhfif = 0.0;
                        double MakhallesMoadle = 0;
                        double Hadaksarmakhales1 = 0;

                        cn.Open();
                        // Reads the lot's MablaghKhales from the stock table. It is kept as text
                        // because it is stored back unchanged and parsed again inside each
                        // formula. If several rows match, the last one read wins.
                        SqlCommand cmdkhales = new SqlCommand(
                            "select MablaghKhales from Tbl_Mojoodi_Kalaha where CodeShenasai=@Shenaseh ",
                            cn);
                        cmdkhales.Parameters.AddWithValue("@Shenaseh", shenaseh);
                        SqlDataReader Drkhales = cmdkhales.ExecuteReader();
                        while (Drkhales.Read())
                        {
                            khales = Drkhales[0].ToString();
                        }
                        cn.Close();
                        cn.Open();
                        // The purchase record of the same identifier supplies CodeKala, NameKala,
                        // Fimasraf and PayeForosh1. Fimasraf and PayeForosh1 are parsed later, so
                        // both must be numeric text in the current culture for the lot to be
                        // computed.
                        SqlCommand cmdgrouchehkala = new SqlCommand(
                            "select CodeKala,NameKala,Fimasraf,PayeForosh1 from Tbl_KharidKalaha where CodeShenasai=@Shenaseh ",
                            cn);
                        cmdgrouchehkala.Parameters.AddWithValue("@Shenaseh", shenaseh);
                        SqlDataReader Drgrou = cmdgrouchehkala.ExecuteReader();
                        while (Drgrou.Read())
                        {
                            codeKala = Drgrou[0].ToString();
                            NameKAla = Drgrou[1].ToString();
                            FiMasraf = Drgrou[2].ToString();
                            Foroosh = Drgrou[3].ToString();

                        }
                        cn.Close();
                        //---------------------------------- Takhfife Hajm
                        if (RCBox23.Checked == true)
                        {

                            // Runs only when RCBox23 is ticked. Tbl_SiasatForosh is searched five
                            // times, once for each of the VipKala1 to VipKala5 columns, for rows
                            // naming this identifier, and MAX(DarsadJayeze) is taken over each set
                            // of matches. When the box is clear, MaxTakhfif stays 0 and adds nothing to
                            // the total.
                            cn.Open();
                            SqlCommand cmdDT1 = new SqlCommand(
                                "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala1=@Shenaseh",
                                cn);
                            cmdDT1.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr = cmdDT1.ExecuteReader();
                            while (dr.Read())
                            {
                                // MAX over no matching rows returns NULL. The reader gives that as
                                // DBNull, whose text is empty, so this test keeps Takhfif1 at 0
                                // instead of letting double.Parse throw. A non-empty value must
                                // parse in the current culture.
                                if (dr[0].ToString() != "")
                                {
                                    Takhfif1 = double.Parse(dr[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            // Same query shape for the VipKala2 column. Each of the five columns
                            // is queried separately and fills its own variable, here Takhfif2.
                            SqlCommand cmdDT2 = new SqlCommand(
                                "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala2=@Shenaseh",
                                cn);
                            cmdDT2.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr2 = cmdDT2.ExecuteReader();
                            while (dr2.Read())
                            {
                                if (dr2[0].ToString() != "")
                                {
                                    Takhfif2 = double.Parse(dr2[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT3 = new SqlCommand(
                                "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala3=@Shenaseh",
                                cn);
                            cmdDT3.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr3 = cmdDT3.ExecuteReader();
                            while (dr3.Read())
                            {
                                if (dr3[0].ToString() != "")
                                {
                                    Takhfif3 = double.Parse(dr3[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT4 = new SqlCommand(
                                "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala4=@Shenaseh",
                                cn);
                            cmdDT4.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr4 = cmdDT4.ExecuteReader();
                            while (dr4.Read())
                            {
                                if (dr4[0].ToString() != "")
                                {
                                    Takhfif4 = double.Parse(dr4[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT5 = new SqlCommand(
                                "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala5=@Shenaseh",
                                cn);
                            cmdDT5.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr5 = cmdDT5.ExecuteReader();
                            while (dr5.Read())
                            {
                                if (dr5[0].ToString() != "")
                                {
                                    Takhfif5 = double.Parse(dr5[0].ToString());
                                }
                            }
                            cn.Close();
                            //--------------------------------------max

                            if (Takhfif1 > Takhfif2)
                            {
                                // The comparisons fold the five values pairwise. The larger of
                                // Takhfif1 and Takhfif2 goes to MaxTakhfif1; MaxTakhfif1 is then compared with
                                // Takhfif3 into MaxTakhfif2, and so on up to MaxTakhfif. Example: 5, 8, 3, 10, 2
                                // gives MaxTakhfif1 8, MaxTakhfif2 8, MaxTakhfif3 10, MaxTakhfif 10.
                                MaxTakhfif1 = Takhfif1;
                            }
                            if (Takhfif1 <= Takhfif2)
                            {
                                MaxTakhfif1 = Takhfif2;
                            }
                            if (MaxTakhfif1 > Takhfif3)
                            {
                                MaxTakhfif2 = MaxTakhfif1;
                            }
                            if (MaxTakhfif1 <= Takhfif3)
                            {
                                MaxTakhfif2 = Takhfif3;
                            }
                            if (MaxTakhfif2 > Takhfif4)
                            {
                                MaxTakhfif3 = MaxTakhfif2;
                            }
                            if (MaxTakhfif2 <= Takhfif4)
                            {
                                MaxTakhfif3 = Takhfif4;
                            }
                            if (MaxTakhfif3 > Takhfif5)
                            {
                                MaxTakhfif = MaxTakhfif3;
                            }
                            if (MaxTakhfif3 <= Takhfif5)
                            {
                                MaxTakhfif = Takhfif5;
                            }
                        }

                        // ----------------------------------- Takhfife Dts

                        var dt1 = 0.0;
                        // dt1 to dt5 receive MAX(DTH) for the five VipKala columns, and dt6 to dt9
                        // hold the running comparison results; dt9 is the value stored as Dts.
                        // They are declared outside the RCBox21 block, so all of them stay 0 when
                        // that box is clear.
                        var dt2 = 0.0;
                        var dt3 = 0.0;
                        var dt4 = 0.0;
                        var dt5 = 0.0;
                        var dt6 = 0.0;
                        var dt7 = 0.0;
                        var dt8 = 0.0;
                        var dt9 = 0.0;

                        // The DTH lookup mirrors the DarsadJayeze one above. It uses the same five
                        // VipKala columns and the same empty-value guard, but RCBox21 switches it
                        // independently of RCBox23.
                        if (RCBox21.Checked == true)
                        {
                            cn.Open();
                            SqlCommand cmdDT21 = new SqlCommand(
                                "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala1=@Shenaseh",
                                cn);
                            cmdDT21.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr21 = cmdDT21.ExecuteReader();
                            while (dr21.Read())
                            {
                                // Same DBNull guard: if no policy row names this identifier in
                                // VipKala1, dt1 stays at 0.
                                if (dr21[0].ToString() != "")
                                {
                                    dt1 = double.Parse(dr21[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT22 = new SqlCommand(
                                "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala2=@Shenaseh",
                                cn);
                            cmdDT22.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr22 = cmdDT22.ExecuteReader();
                            while (dr22.Read())
                            {
                                if (dr22[0].ToString() != "")
                                {
                                    dt2 = double.Parse(dr22[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT23 = new SqlCommand(
                                "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala3=@Shenaseh",
                                cn);
                            cmdDT23.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr23 = cmdDT23.ExecuteReader();
                            while (dr23.Read())
                            {
                                if (dr23[0].ToString() != "")
                                {
                                    dt3 = double.Parse(dr23[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT24 = new SqlCommand(
                                "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala4=@Shenaseh",
                                cn);
                            cmdDT24.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr24 = cmdDT24.ExecuteReader();
                            while (dr24.Read())
                            {
                                if (dr24[0].ToString() != "")
                                {
                                    dt4 = double.Parse(dr24[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT25 = new SqlCommand(
                                "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala5=@Shenaseh",
                                cn);
                            cmdDT25.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr25 = cmdDT25.ExecuteReader();
                            while (dr25.Read())
                            {
                                if (dr25[0].ToString() != "")
                                {
                                    dt5 = double.Parse(dr25[0].ToString());
                                }
                            }
                            cn.Close();
                            //--------------------------------------max

                            if (dt1 > dt2)
                            {
                                // Same pairwise chain as before. dt6 takes the larger of dt1 and
                                // dt2, then dt7, dt8 and dt9 each take the larger of the previous
                                // result and the next value. Example: 0, 4, 6, 1, 0 gives dt6 4,
                                // dt7 6, dt8 6, dt9 6.
                                dt6 = dt1;
                            }
                            if (dt1 <= dt2)
                            {
                                dt6 = dt2;
                            }
                            if (dt6 > dt3)
                            {
                                dt7 = dt6;
                            }
                            if (dt6 <= dt3)
                            {
                                dt7 = dt3;
                            }
                            if (dt7 > dt4)
                            {
                                dt8 = dt7;
                            }
                            if (dt7 <= dt4)
                            {
                                dt8 = dt4;
                            }
                            if (dt8 > dt5)
                            {
                                dt9 = dt8;
                            }
                            if (dt8 <= dt5)
                            {
                                dt9 = dt5;
                            }
                        }
                        //------------------------------------------ Takhfife Dths

                        var dths1 = 0.0;
                        // dths1 to dths5 take MAX(DTHKF) for the five VipKala columns, and dths9
                        // is the result stored as Dths. All stay 0 unless RCBox22 is ticked.
                        var dths2 = 0.0;
                        var dths3 = 0.0;
                        var dths4 = 0.0;
                        var dths5 = 0.0;
                        var dths6 = 0.0;
                        var dths7 = 0.0;
                        var dths8 = 0.0;
                        var dths9 = 0.0;


                        // RCBox22 switches the DTHKF lookup. This block also holds the step that
                        // sets small percentages to 0, so that step runs only when RCBox22 is
                        // ticked.
                        if (RCBox22.Checked == true)
                        {
                            cn.Open();
                            SqlCommand cmdDTHS1 = new SqlCommand(
                                "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala1=@Shenaseh",
                                cn);
                            cmdDTHS1.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS1 = cmdDTHS1.ExecuteReader();
                            while (DrHS1.Read())
                            {
                                if (DrHS1[0].ToString() != "")
                                {
                                    dths1 = double.Parse(DrHS1[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDTHS2 = new SqlCommand(
                                "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala2=@Shenaseh",
                                cn);
                            cmdDTHS2.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS2 = cmdDTHS2.ExecuteReader();
                            while (DrHS2.Read())
                            {
                                if (DrHS2[0].ToString() != "")
                                {
                                    dths2 = double.Parse(DrHS2[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDTHS3 = new SqlCommand(
                                "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala3=@Shenaseh",
                                cn);
                            cmdDTHS3.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS3 = cmdDTHS3.ExecuteReader();
                            while (DrHS3.Read())
                            {
                                if (DrHS3[0].ToString() != "")
                                {
                                    dths3 = double.Parse(DrHS3[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDTHS4 = new SqlCommand(
                                "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala4=@Shenaseh",
                                cn);
                            cmdDTHS4.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS4 = cmdDTHS4.ExecuteReader();
                            while (DrHS4.Read())
                            {
                                if (DrHS4[0].ToString() != "")
                                {
                                    dths4 = double.Parse(DrHS4[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDTHS5 = new SqlCommand(
                                "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala5=@Shenaseh",
                                cn);
                            cmdDTHS5.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS5 = cmdDTHS5.ExecuteReader();
                            while (DrHS5.Read())
                            {
                                if (DrHS5[0].ToString() != "")
                                {
                                    dths5 = double.Parse(DrHS5[0].ToString());
                                }
                            }
                            cn.Close();
                            //--------------------------------------max

                            if (dths1 > dths2)
                            {
                                // Example: dths values 2, 0, 0, 7, 3 give dths6 2, dths7 2, dths8
                                // 7, dths9 7.
                                dths6 = dths1;
                            }
                            if (dths1 <= dths2)
                            {
                                dths6 = dths2;
                            }
                            if (dths6 > dths3)
                            {
                                dths7 = dths6;
                            }
                            if (dths6 <= dths3)
                            {
                                dths7 = dths3;
                            }
                            if (dths7 > dths4)
                            {
                                dths8 = dths7;
                            }
                            if (dths7 <= dths4)
                            {
                                dths8 = dths4;
                            }
                            if (dths8 > dths5)
                            {
                                dths9 = dths8;
                            }
                            if (dths8 <= dths5)
                            {
                                dths9 = dths5;
                            }

                            // Each of the three chosen percentages below 1 is set to 0 before
                            // summing. A value such as 0.5 is dropped, only values of 1 or more
                            // count, and negative values also become 0. This applies to MaxTakhfif and
                            // dt9 too, although they come from the other two blocks.
                            if (MaxTakhfif < 1) { MaxTakhfif = 0; }
                            if (dt9 < 1) { dt9 = 0; }
                            if (dths9 < 1) { dths9 = 0; }
                        }

                        // Total discount percentage: the three looked-up values plus the number in
                        // Txt_TN_Hashie, which is parsed again for every lot. Example: DJ 10, Dts
                        // 3, Dths 0 and a text of 2 give 15. Non-numeric text throws here, after
                        // any earlier lots were already inserted.
                        MasarBazoaresantyab = MaxTakhfif + dt9 + dths9 +
                                              Convert.ToDouble(Txt_TN_Hashie.Text);
                        // Grosses the net amount up by the Txt_Hazine_Hashie percentage, so that
                        // percentage is a share of the result rather than of the input. Example:
                        // MablaghKhales 80000 and a percentage of 20 give 8000000 / 80 = 100000. A
                        // percentage of 100 divides by zero, which for doubles gives infinity
                        // rather than an exception.
                        MakhallesMoadle =
                            Math.Round(
                                (100 * Convert.ToDouble(khales)) /
                                (100 - double.Parse(Txt_Hazine_Hashie.Text)),
                                1);
                        // Keeps (100 - total) percent of PayeForosh1, rounded to one decimal with
                        // Math.Round's default midpoint-to-even rule, so 2.25 would become 2.2.
                        // Example: a total of 15 and a price of 120000 give 85 * 120000 / 100 =
                        // 102000. A total above 100 gives a negative price. A total of exactly 100
                        // gives 0, and the formulas below that divide by it then produce infinite
                        // values.
                        Hadaksarmakhales1 = Math.Round(
                            (100 - MasarBazoaresantyab) * double.Parse(Foroosh) / 100,
                            1);

                        // Inserts one row per stock lot. All twenty-two parameters are added as
                        // strings: either text read from the database or boxes, or doubles turned
                        // to text by ToString, which follows the current culture's decimal
                        // separator.
                        cn.Open();
                        SqlCommand cmd =
                            new SqlCommand(
                                "Insert Into Tbl_CharchoobForoosh (CodeKala,NameKala,MablaghKhales,PayeForosh,Fimasraf,Dts,DJ,Dths,TakhfifNaghdi,JameTakhfif,DarsadHazine,HashieForoosh,KhalesForoosh,MablaghKharidKhalesTaMasraf,DarsadKharidKhalesTaMasraf,MablaghKharidTaForoosh,DarsadKharidTaForoosh,MablaghForooshTaMasraf,DarsadForooshTaMasraf,MablaghHashieForooshTaMasraf,DarsadHashieForooshTaMasraf,ShenaseKala) Values(@CodeKala,@NameKala,@MablaghKhales,@PayeForosh,@Fimasraf,@Dts,@DJ,@Dths,@TakhfifNaghdi,@JameTakhfif,@DarsadHazine,@HashieForoosh,@KhalesForoosh,@MablaghKharidKhalesTaMasraf,@DarsadKharidKhalesTaMasraf,@MablaghKharidTaForoosh,@DarsadKharidTaForoosh,@MablaghForooshTaMasraf,@DarsadForooshTaMasraf,@MablaghHashieForooshTaMasraf,@DarsadHashieForooshTaMasraf,@ShenaseKala)",
                                cn);
                        cmd.Parameters.AddWithValue("@CodeKala", codeKala);
                        cmd.Parameters.AddWithValue("@NameKala", NameKAla);
                        cmd.Parameters.AddWithValue("@MablaghKhales", khales);
                        cmd.Parameters.AddWithValue("@PayeForosh", Foroosh);
                        cmd.Parameters.AddWithValue("@Fimasraf", FiMasraf);
                        // Dts, DJ and Dths receive dt9, MaxTakhfif and dths9, after the below-1 step when
                        // that step ran. Each is 0 when its check box is clear.
                        cmd.Parameters.AddWithValue("@Dts", dt9.ToString());
                        cmd.Parameters.AddWithValue("@DJ", MaxTakhfif.ToString());
                        cmd.Parameters.AddWithValue("@Dths", dths9.ToString());
                        // TakhfifNaghdi and DarsadHazine store the two text boxes exactly as
                        // typed. The totals computed from them use the parsed numbers.
                        cmd.Parameters.AddWithValue("@TakhfifNaghdi", Txt_TN_Hashie.Text);
                        cmd.Parameters.AddWithValue("@JameTakhfif", MasarBazoaresantyab.ToString());
                        cmd.Parameters.AddWithValue("@DarsadHazine", Txt_Hazine_Hashie.Text);
                        // HashieForoosh holds the grossed-up net amount MakhallesMoadle, and
                        // KhalesForoosh holds the discounted price Hadaksarmakhales1. The eight
                        // parameters after these are gaps between MablaghKhales, Fimasraf and
                        // these two values.
                        cmd.Parameters.AddWithValue("@HashieForoosh", MakhallesMoadle.ToString());
                        cmd.Parameters.AddWithValue("@KhalesForoosh", Hadaksarmakhales1.ToString());
                        // Amount between Fimasraf and MablaghKhales. Example with the values above
                        // and a Fimasraf of 150000: 150000 - 80000 = 70000.
                        cmd.Parameters.AddWithValue("@MablaghKharidKhalesTaMasraf", Math.Round(double.Parse(FiMasraf) - double.Parse(khales), 1).ToString());
                        // The same gap as a share of Fimasraf: 100 - 80000 * 100 / 150000 = 100 -
                        // 53.33, which rounds to 46.7. A Fimasraf of 0 gives an infinite value
                        // rather than an exception.
                        cmd.Parameters.AddWithValue("@DarsadKharidKhalesTaMasraf", Math.Round(100 - Convert.ToDouble(khales) * 100 / Convert.ToDouble(FiMasraf), 1).ToString());
                        // Amount between the discounted price and MablaghKhales: 102000 - 80000 =
                        // 22000. It is negative when the discounts bring the price below the net
                        // amount.
                        cmd.Parameters.AddWithValue("@MablaghKharidTaForoosh", Math.Round(Hadaksarmakhales1 - double.Parse(khales), 1).ToString());
                        // The same gap as a share of the discounted price: 100 - 80000 * 100 /
                        // 102000 = 100 - 78.43, which rounds to 21.6.
                        cmd.Parameters.AddWithValue("@DarsadKharidTaForoosh", Math.Round(100 - Convert.ToDouble(khales) * 100 / Hadaksarmakhales1, 1).ToString());
                        // Amount between Fimasraf and the discounted price: 150000 - 102000 =
                        // 48000.
                        cmd.Parameters.AddWithValue("@MablaghForooshTaMasraf", Math.Round(double.Parse(FiMasraf) - Hadaksarmakhales1, 1).ToString());
                        // That gap as a share of Fimasraf: 100 - 102000 * 100 / 150000 = 100 - 68
                        // = 32.
                        cmd.Parameters.AddWithValue("@DarsadForooshTaMasraf", Math.Round(100 - Hadaksarmakhales1 * 100 / Convert.ToDouble(FiMasraf), 1).ToString());
                        // Amount between the discounted price and the grossed-up net amount:
                        // 102000 - 100000 = 2000. It is negative whenever the discounts outweigh
                        // the Txt_Hazine_Hashie percentage.
                        cmd.Parameters.AddWithValue("@MablaghHashieForooshTaMasraf", Math.Round(Hadaksarmakhales1 - MakhallesMoadle, 1).ToString());
                        // Share of the discounted price left above the grossed-up amount: 100 -
                        // 100000 * 100 / 102000 = 100 - 98.04 = 1.96. Math.Round gives 2, and
                        // ToString writes it as "2".
                        cmd.Parameters.AddWithValue("@DarsadHashieForooshTaMasraf", Math.Round(100 - Convert.ToDouble(MakhallesMoadle) * 100 / Convert.ToDouble(Hadaksarmakhales1), 1).ToString());
                        // ShenaseKala stores the loop's CodeShenasai text, so each inserted row
                        // can be traced back to its stock lot.
                        cmd.Parameters.AddWithValue("@ShenaseKala", shenaseh);
                        cmd.ExecuteNonQuery();
                        cn.Close();
                    }
                }

                //------------------------------------- گروه کالا -------------------------------

                // ------------------------------------------------  شرایط ----------------------------------
                if (Txt_Groupkala_Charchob.Text != "")
                {
                    // Like the other sections, the group section starts by emptying the table,
                    // which removes any rows the item-code section just inserted. It runs whenever
                    // the group text is non-empty.
                    cn.Open();
                    SqlCommand cmd100022 = new SqlCommand("delete Tbl_CharchoobForoosh", cn);
                    cmd100022.ExecuteNonQuery();
                    cn.Close();

                    // k must go back to 0 because the item-code section may have left it at its
                    // last count, and the list filled below starts at index 0.
                    k = 0;
                    int codegroupe = 0;
                    // Resolves the group name typed by the user to a CodeGroup in Tbl_KalaGroup.
                    // If no row matches, codegroupe stays 0 and the stock is then searched for
                    // group 0. If several rows match, the last one read is used; a non-integer
                    // code makes int.Parse throw.
                    cn.Open();
                    SqlCommand cmdtedad45 = new SqlCommand(
                        "select CodeGroup from Tbl_KalaGroup where NameGroup=@NameGroup", cn);
                    cmdtedad45.Parameters.AddWithValue("@NameGroup", Txt_Groupkala_Charchob.Text);
                    SqlDataReader Drtedad45 = cmdtedad45.ExecuteReader();
                    while (Drtedad45.Read())
                    {
                        codegroupe = int.Parse(Drtedad45[0].ToString());
                    }
                    cn.Close();
                    cn.Open();
                    SqlCommand cmdtedad2 = new SqlCommand(
                        "select count(CodeShenasai) from Tbl_Mojoodi_Kalaha where CodeGrohKala=@CodeGroup and MandeKol >0 ", cn);
                    // The group code is sent as text and compared with CodeGrohKala. Only lots
                    // with MandeKol above zero are counted.
                    cmdtedad2.Parameters.AddWithValue("@CodeGroup", codegroupe.ToString());
                    SqlDataReader Drcount2 = cmdtedad2.ExecuteReader();
                    while (Drcount2.Read())
                    {
                        j = int.Parse(Drcount2[0].ToString());
                    }
                    cn.Close();
                    // Same count-then-fill approach as the item-code section, now over
                    // CodeGrohKala. The COUNT read just before always overwrites j, so an earlier
                    // section's count never sizes this array.
                    string[] Shenasai = new string[j];
                    cn.Open();
                    SqlCommand cmdtedad1 = new SqlCommand(
                        "select CodeShenasai from Tbl_Mojoodi_Kalaha where CodeGrohKala=@CodeGroup and MandeKol>0 ", cn);
                    cmdtedad1.Parameters.AddWithValue("@CodeGroup", codegroupe.ToString());
                    SqlDataReader Drtedad1 = cmdtedad1.ExecuteReader();
                    while (Drtedad1.Read())
                    {
                        Shenasai[k] = Drtedad1[0].ToString();
                        k = k + 1;
                    }
                    cn.Close();
                    // The per-lot work from here to the insert repeats the item-code section step
                    // for step: the same reads, the same three check boxes, the same formulas and
                    // the same twenty-two columns. A change to the calculation must be made in all
                    // three loops to keep the sections giving the same results.
                    foreach (string shenaseh in Shenasai)
                    {
                        var codeKala = "-";
                        var NameKAla = "-";
                        var FiMasraf = "-";
                        var Foroosh = "-";
                        var khales = "-";
                        double MasarBazoaresantyab = 0;
                        double Takhfif1 = 0;
                        double Takhfif2 = 0;
                        double Takhfif3 = 0;
                        double Takhfif4 = 0;
                        double Takhfif5 = 0;
                        var MaxTakhfif1 = 0.0;
                        var MaxTakhfif2 = 0.0;
                        var MaxTakhfif3 = 0.0;
                        var MaxTakhfif = 0.0;
                        double MakhallesMoadle = 0;
                        double Hadaksarmakhales1 = 0;

                        // MablaghKhales for this lot. Example: with a value of 50000 and a
                        // Txt_Hazine_Hashie of 10, the gross-up below gives 5000000 / 90 =
                        // 55555.56, rounded to 55555.6.
                        cn.Open();
                        SqlCommand cmdkhales = new SqlCommand(
                            "select MablaghKhales from Tbl_Mojoodi_Kalaha where CodeShenasai=@Shenaseh ", cn);
                        cmdkhales.Parameters.AddWithValue("@Shenaseh", shenaseh);
                        SqlDataReader Drkhales = cmdkhales.ExecuteReader();
                        while (Drkhales.Read())
                        {
                            khales = Drkhales[0].ToString();
                        }
                        cn.Close();
                        cn.Open();
                        // Reads the purchase row for the lot. If the identifier appears more than
                        // once in Tbl_KharidKalaha, only the last row read is kept.
                        SqlCommand cmdgrouchehkala = new SqlCommand(
                            "select CodeKala,NameKala,Fimasraf,PayeForosh1 from Tbl_KharidKalaha where CodeShenasai=@Shenaseh ", cn);
                        cmdgrouchehkala.Parameters.AddWithValue("@Shenaseh", shenaseh);
                        SqlDataReader Drgrou = cmdgrouchehkala.ExecuteReader();
                        while (Drgrou.Read())
                        {
                            codeKala = Drgrou[0].ToString();
                            NameKAla = Drgrou[1].ToString();
                            FiMasraf = Drgrou[2].ToString();
                            Foroosh = Drgrou[3].ToString();

                        }
                        cn.Close();
                        //---------------------------------- Takhfife Hajm
                        if (RCBox23.Checked == true)
                        {

                            // RCBox23 again switches the five MAX(DarsadJayeze) lookups, one per
                            // VipKala column. Each Takhfif value stays at 0 when its MAX is NULL.
                            cn.Open();
                            SqlCommand cmdDT1 =
                                new SqlCommand(
                                    "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala1=@Shenaseh", cn);
                            cmdDT1.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr = cmdDT1.ExecuteReader();
                            while (dr.Read())
                            {
                                if (dr[0].ToString() != "")
                                {
                                    Takhfif1 = double.Parse(dr[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT2 =
                                new SqlCommand(
                                    "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala2=@Shenaseh", cn);
                            cmdDT2.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr2 = cmdDT2.ExecuteReader();
                            while (dr2.Read())
                            {
                                if (dr2[0].ToString() != "")
                                {
                                    Takhfif2 = double.Parse(dr2[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT3 =
                                new SqlCommand(
                                    "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala3=@Shenaseh", cn);
                            cmdDT3.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr3 = cmdDT3.ExecuteReader();
                            while (dr3.Read())
                            {
                                if (dr3[0].ToString() != "")
                                {
                                    Takhfif3 = double.Parse(dr3[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT4 =
                                new SqlCommand(
                                    "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala4=@Shenaseh", cn);
                            cmdDT4.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr4 = cmdDT4.ExecuteReader();
                            while (dr4.Read())
                            {
                                if (dr4[0].ToString() != "")
                                {
                                    Takhfif4 = double.Parse(dr4[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT5 =
                                new SqlCommand(
                                    "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala5=@Shenaseh", cn);
                            cmdDT5.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr5 = cmdDT5.ExecuteReader();
                            while (dr5.Read())
                            {
                                if (dr5[0].ToString() != "")
                                {
                                    Takhfif5 = double.Parse(dr5[0].ToString());
                                }
                            }
                            cn.Close();
                            //--------------------------------------max
                            if (Takhfif1 > Takhfif2)
                            {
                                // Pairwise chain into MaxTakhfif. Example: Takhfif values 12, 7, 0, 0, 4
                                // give MaxTakhfif1 12, MaxTakhfif2 12, MaxTakhfif3 12, MaxTakhfif 12.
                                MaxTakhfif1 = Takhfif1;
                            }
                            if (Takhfif1 <= Takhfif2)
                            {
                                MaxTakhfif1 = Takhfif2;
                            }
                            if (MaxTakhfif1 > Takhfif3)
                            {
                                MaxTakhfif2 = MaxTakhfif1;
                            }
                            if (MaxTakhfif1 <= Takhfif3)
                            {
                                MaxTakhfif2 = Takhfif3;
                            }
                            if (MaxTakhfif2 > Takhfif4)
                            {
                                MaxTakhfif3 = MaxTakhfif2;
                            }
                            if (MaxTakhfif2 <= Takhfif4)
                            {
                                MaxTakhfif3 = Takhfif4;
                            }
                            if (MaxTakhfif3 > Takhfif5)
                            {
                                MaxTakhfif = MaxTakhfif3;
                            }
                            if (MaxTakhfif3 <= Takhfif5)
                            {
                                MaxTakhfif = Takhfif5;
                            }
                        }

                        // ----------------------------------- Takhfife Dts

                        var dt1 = 0.0;
                        var dt2 = 0.0;
                        var dt3 = 0.0;
                        var dt4 = 0.0;
                        var dt5 = 0.0;
                        var dt6 = 0.0;
                        var dt7 = 0.0;
                        var dt8 = 0.0;
                        var dt9 = 0.0;
                        // RCBox21 switches the five MAX(DTH) lookups. dt9 stays 0 when the box is
                        // clear or when no policy row names the lot.
                        if (RCBox21.Checked == true)
                        {
                            cn.Open();
                            SqlCommand cmdDT21 =
                                new SqlCommand(
                                    "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala1=@Shenaseh", cn);
                            cmdDT21.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr21 = cmdDT21.ExecuteReader();
                            while (dr21.Read())
                            {
                                if (dr21[0].ToString() != "")
                                {
                                    dt1 = double.Parse(dr21[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT22 =
                                new SqlCommand(
                                    "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala2=@Shenaseh", cn);
                            cmdDT22.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr22 = cmdDT22.ExecuteReader();
                            while (dr22.Read())
                            {
                                if (dr22[0].ToString() != "")
                                {
                                    dt2 = double.Parse(dr22[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT23 =
                                new SqlCommand(
                                    "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala3=@Shenaseh", cn);
                            cmdDT23.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr23 = cmdDT23.ExecuteReader();
                            while (dr23.Read())
                            {
                                if (dr23[0].ToString() != "")
                                {
                                    dt3 = double.Parse(dr23[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT24 =
                                new SqlCommand(
                                    "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala4=@Shenaseh", cn);
                            cmdDT24.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr24 = cmdDT24.ExecuteReader();
                            while (dr24.Read())
                            {
                                if (dr24[0].ToString() != "")
                                {
                                    dt4 = double.Parse(dr24[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT25 =
                                new SqlCommand(
                                    "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala5=@Shenaseh", cn);
                            cmdDT25.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr25 = cmdDT25.ExecuteReader();
                            while (dr25.Read())
                            {
                                if (dr25[0].ToString() != "")
                                {
                                    dt5 = double.Parse(dr25[0].ToString());
                                }
                            }
                            cn.Close();
                            //--------------------------------------max
                            if (dt1 > dt2)
                            {
                                // Example: dt values 3, 5, 5.5, 2, 9 give dt6 5, dt7 5.5, dt8 5.5,
                                // dt9 9.
                                dt6 = dt1;
                            }
                            if (dt1 <= dt2)
                            {
                                dt6 = dt2;
                            }
                            if (dt6 > dt3)
                            {
                                dt7 = dt6;
                            }
                            if (dt6 <= dt3)
                            {
                                dt7 = dt3;
                            }
                            if (dt7 > dt4)
                            {
                                dt8 = dt7;
                            }
                            if (dt7 <= dt4)
                            {
                                dt8 = dt4;
                            }
                            if (dt8 > dt5)
                            {
                                dt9 = dt8;
                            }
                            if (dt8 <= dt5)
                            {
                                dt9 = dt5;
                            }
                        }
                        //------------------------------------------ Takhfife Dths

                        var dths1 = 0.0;
                        var dths2 = 0.0;
                        var dths3 = 0.0;
                        var dths4 = 0.0;
                        var dths5 = 0.0;
                        var dths6 = 0.0;
                        var dths7 = 0.0;
                        var dths8 = 0.0;
                        var dths9 = 0.0;

                        // RCBox22 switches the MAX(DTHKF) lookups and, as in the item-code
                        // section, the below-1 step at the end of its block.
                        if (RCBox22.Checked == true)
                        {
                            cn.Open();
                            SqlCommand cmdDTHS1 =
                                new SqlCommand(
                                    "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala1=@Shenaseh", cn);
                            cmdDTHS1.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS1 = cmdDTHS1.ExecuteReader();
                            while (DrHS1.Read())
                            {
                                if (DrHS1[0].ToString() != "")
                                {
                                    dths1 = double.Parse(DrHS1[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDTHS2 =
                                new SqlCommand(
                                    "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala2=@Shenaseh", cn);
                            cmdDTHS2.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS2 = cmdDTHS2.ExecuteReader();
                            while (DrHS2.Read())
                            {
                                if (DrHS2[0].ToString() != "")
                                {
                                    dths2 = double.Parse(DrHS2[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDTHS3 =
                                new SqlCommand(
                                    "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala3=@Shenaseh", cn);
                            cmdDTHS3.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS3 = cmdDTHS3.ExecuteReader();
                            while (DrHS3.Read())
                            {
                                if (DrHS3[0].ToString() != "")
                                {
                                    dths3 = double.Parse(DrHS3[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDTHS4 =
                                new SqlCommand(
                                    "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala4=@Shenaseh", cn);
                            cmdDTHS4.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS4 = cmdDTHS4.ExecuteReader();
                            while (DrHS4.Read())
                            {
                                if (DrHS4[0].ToString() != "")
                                {
                                    dths4 = double.Parse(DrHS4[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDTHS5 =
                                new SqlCommand(
                                    "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala5=@Shenaseh", cn);
                            cmdDTHS5.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS5 = cmdDTHS5.ExecuteReader();
                            while (DrHS5.Read())
                            {
                                if (DrHS5[0].ToString() != "")
                                {
                                    dths5 = double.Parse(DrHS5[0].ToString());
                                }
                            }
                            cn.Close();
                            //--------------------------------------max
                            if (dths1 > dths2)
                            {
                                // Chain over dths1 to dths5 into dths9, the value stored as Dths.
                                dths6 = dths1;
                            }
                            if (dths1 <= dths2)
                            {
                                dths6 = dths2;
                            }
                            if (dths6 > dths3)
                            {
                                dths7 = dths6;
                            }
                            if (dths6 <= dths3)
                            {
                                dths7 = dths3;
                            }
                            if (dths7 > dths4)
                            {
                                dths8 = dths7;
                            }
                            if (dths7 <= dths4)
                            {
                                dths8 = dths4;
                            }
                            if (dths8 > dths5)
                            {
                                dths9 = dths8;
                            }
                            if (dths8 <= dths5)
                            {
                                dths9 = dths5;
                            }

                            // Example of the below-1 step: MaxTakhfif 0.5, dt9 3 and dths9 0.8 become 0,
                            // 3 and 0, so only 3 reaches the total.
                            if (MaxTakhfif < 1) { MaxTakhfif = 0; }
                            if (dt9 < 1) { dt9 = 0; }
                            if (dths9 < 1) { dths9 = 0; }
                        }
                        // With the values 0, 3 and 0 from the example above and a Txt_TN_Hashie of
                        // 2, the total is 5.
                        MasarBazoaresantyab = MaxTakhfif + dt9 + dths9 + double.Parse(Txt_TN_Hashie.Text);

                        MakhallesMoadle =
                            Math.Round(
                                (100 * Convert.ToDouble(khales)) /
                                (100 - double.Parse(Txt_Hazine_Hashie.Text)),
                                1);
                        // Example: a total of 5 and a PayeForosh1 of 60000 give 95 * 60000 / 100 =
                        // 57000.
                        Hadaksarmakhales1 = Math.Round(
                            (100 - MasarBazoaresantyab) * double.Parse(Foroosh) / 100,
                            1);

                        // Insert for a group lot. It uses the same column list and parameter
                        // values as the item-code section, under the command name cmd0.
                        cn.Open();
                        SqlCommand cmd0 =
                            new SqlCommand(
                                "Insert Into Tbl_CharchoobForoosh (CodeKala,NameKala,MablaghKhales,PayeForosh,Fimasraf,Dts,DJ,Dths,TakhfifNaghdi,JameTakhfif,DarsadHazine,HashieForoosh,KhalesForoosh,MablaghKharidKhalesTaMasraf,DarsadKharidKhalesTaMasraf,MablaghKharidTaForoosh,DarsadKharidTaForoosh,MablaghForooshTaMasraf,DarsadForooshTaMasraf,MablaghHashieForooshTaMasraf,DarsadHashieForooshTaMasraf,ShenaseKala) Values(@CodeKala,@NameKala,@MablaghKhales,@PayeForosh,@Fimasraf,@Dts,@DJ,@Dths,@TakhfifNaghdi,@JameTakhfif,@DarsadHazine,@HashieForoosh,@KhalesForoosh,@MablaghKharidKhalesTaMasraf,@DarsadKharidKhalesTaMasraf,@MablaghKharidTaForoosh,@DarsadKharidTaForoosh,@MablaghForooshTaMasraf,@DarsadForooshTaMasraf,@MablaghHashieForooshTaMasraf,@DarsadHashieForooshTaMasraf,@ShenaseKala)", cn);
                        cmd0.Parameters.AddWithValue("@CodeKala", codeKala);
                        cmd0.Parameters.AddWithValue("@NameKala", NameKAla);
                        cmd0.Parameters.AddWithValue("@MablaghKhales", khales);
                        cmd0.Parameters.AddWithValue("@PayeForosh", Foroosh);
                        cmd0.Parameters.AddWithValue("@Fimasraf", FiMasraf);
                        cmd0.Parameters.AddWithValue("@Dts", dt9.ToString());
                        cmd0.Parameters.AddWithValue("@DJ", MaxTakhfif.ToString());
                        cmd0.Parameters.AddWithValue("@Dths", dths9.ToString());
                        cmd0.Parameters.AddWithValue("@TakhfifNaghdi", Txt_TN_Hashie.Text);
                        cmd0.Parameters.AddWithValue("@JameTakhfif", MasarBazoaresantyab.ToString());
                        cmd0.Parameters.AddWithValue("@DarsadHazine", Txt_Hazine_Hashie.Text);
                        cmd0.Parameters.AddWithValue("@HashieForoosh", MakhallesMoadle.ToString());
                        cmd0.Parameters.AddWithValue("@KhalesForoosh", Hadaksarmakhales1.ToString());
                        // Continuing the group example with a Fimasraf of 70000: the amount gap is
                        // 70000 - 50000 = 20000, and the percentage is 100 - 5000000 / 70000 = 100
                        // - 71.43 = 28.6.
                        cmd0.Parameters.AddWithValue("@MablaghKharidKhalesTaMasraf", Math.Round(double.Parse(FiMasraf) - double.Parse(khales), 1).ToString());
                        cmd0.Parameters.AddWithValue("@DarsadKharidKhalesTaMasraf", Math.Round(100 - Convert.ToDouble(khales) * 100 / Convert.ToDouble(FiMasraf), 1).ToString());
                        // Discounted price minus net amount: 57000 - 50000 = 7000. As a share of
                        // the discounted price: 100 - 5000000 / 57000 = 100 - 87.72 = 12.3.
                        cmd0.Parameters.AddWithValue("@MablaghKharidTaForoosh", Math.Round(Hadaksarmakhales1 - double.Parse(khales), 1).ToString());
                        cmd0.Parameters.AddWithValue("@DarsadKharidTaForoosh", Math.Round(100 - Convert.ToDouble(khales) * 100 / Hadaksarmakhales1, 1).ToString());
                        // Fimasraf minus discounted price: 70000 - 57000 = 13000, or 100 - 5700000
                        // / 70000 = 100 - 81.43 = 18.6 percent.
                        cmd0.Parameters.AddWithValue("@MablaghForooshTaMasraf", Math.Round(double.Parse(FiMasraf) - Hadaksarmakhales1, 1).ToString());
                        cmd0.Parameters.AddWithValue("@DarsadForooshTaMasraf", Math.Round(100 - Hadaksarmakhales1 * 100 / Convert.ToDouble(FiMasraf), 1).ToString());
                        // Discounted price minus the grossed-up amount: 57000 - 55555.6 = 1444.4,
                        // and 100 - 5555560 / 57000 = 100 - 97.47 = 2.5 percent.
                        cmd0.Parameters.AddWithValue("@MablaghHashieForooshTaMasraf", Math.Round(Hadaksarmakhales1 - MakhallesMoadle, 1).ToString());
                        cmd0.Parameters.AddWithValue("@DarsadHashieForooshTaMasraf", Math.Round(100 - Convert.ToDouble(MakhallesMoadle) * 100 / Convert.ToDouble(Hadaksarmakhales1), 1).ToString());
                        cmd0.Parameters.AddWithValue("@ShenaseKala", shenaseh);
                        cmd0.ExecuteNonQuery();
                        cn.Close();
                    }
                }

                // ------------------------------------------------  نام انبار ----------------------------------
                if (Txt_NamAnbarCharchob.Text != "")
                {
                    // The warehouse section runs when the warehouse name box is non-empty. By
                    // emptying the table first, it discards the rows of both earlier sections.
                    cn.Open();
                    SqlCommand cmd100023 = new SqlCommand("delete Tbl_CharchoobForoosh", cn);
                    cmd100023.ExecuteNonQuery();
                    cn.Close();

                    // k is reset for the new list, and j is replaced by this section's count
                    // below.
                    k = 0;
                    int codegrou = 0;
                    // Looks up the warehouse name as NameAnbar in Tbl_KalaGroup to get a
                    // CodeAnbar. No match leaves codegrou at 0, so the stock search then uses
                    // warehouse code 0.
                    cn.Open();
                    SqlCommand cmdtedad452 = new SqlCommand(
                        "select CodeAnbar from Tbl_KalaGroup where NameAnbar=@NameAnbar", cn);
                    cmdtedad452.Parameters.AddWithValue("@NameAnbar", Txt_NamAnbarCharchob.Text);
                    SqlDataReader Drtedad452 = cmdtedad452.ExecuteReader();
                    while (Drtedad452.Read())
                    {
                        codegrou = int.Parse(Drtedad452[0].ToString());
                    }
                    cn.Close();
                    cn.Open();
                    // Counts the lots in that warehouse with MandeKol above zero. The count sizes
                    // the array filled by the next select, which uses the same filter.
                    SqlCommand cmdtedad24 = new SqlCommand(
                        "select count(CodeShenasai) from Tbl_Mojoodi_Kalaha where CodeAnbar=@CodeAnbar and MandeKol >0 ", cn);
                    cmdtedad24.Parameters.AddWithValue("@CodeAnbar", codegrou.ToString());
                    SqlDataReader Drcount24 = cmdtedad24.ExecuteReader();
                    while (Drcount24.Read())
                    {
                        j = int.Parse(Drcount24[0].ToString());
                    }
                    cn.Close();
                    string[] Shenasai = new string[j];
                    cn.Open();
                    SqlCommand cmdtedad13 = new SqlCommand(
                        "select CodeShenasai from Tbl_Mojoodi_Kalaha where CodeAnbar=@CodeAnbar and MandeKol>0 ", cn);
                    cmdtedad13.Parameters.AddWithValue("@CodeAnbar", codegrou.ToString());
                    SqlDataReader Drtedad13 = cmdtedad13.ExecuteReader();
                    while (Drtedad13.Read())
                    {
                        Shenasai[k] = Drtedad13[0].ToString();
                        k = k + 1;
                    }
                    cn.Close();
                    // Per-lot processing identical to the other two sections; only the set of
                    // CodeShenasai values differs.
                    foreach (string shenaseh in Shenasai)
                    {
                        var codeKala = "-";
                        var NameKAla = "-";
                        var FiMasraf = "-";
                        var Foroosh = "-";
                        var khales = "-";
                        double MasarBazoaresantyab = 0;
                        double Takhfif1 = 0;
                        double Takhfif2 = 0;
                        double Takhfif3 = 0;
                        double Takhfif4 = 0;
                        double Takhfif5 = 0;
                        var MaxTakhfif1 = 0.0;
                        var MaxTakhfif2 = 0.0;
                        var MaxTakhfif3 = 0.0;
                        var MaxTakhfif = 0.0;
                        double MakhallesMoadle = 0;
                        double Hadaksarmakhales1 = 0;

                        cn.Open();
                        SqlCommand cmdkhales = new SqlCommand(
                            "select MablaghKhales from Tbl_Mojoodi_Kalaha where CodeShenasai=@Shenaseh ", cn);
                        cmdkhales.Parameters.AddWithValue("@Shenaseh", shenaseh);
                        SqlDataReader Drkhales = cmdkhales.ExecuteReader();
                        while (Drkhales.Read())
                        {
                            khales = Drkhales[0].ToString();
                        }
                        cn.Close();
                        cn.Open();
                        SqlCommand cmdgrouchehkala = new SqlCommand(
                            "select CodeKala,NameKala,Fimasraf,PayeForosh1 from Tbl_KharidKalaha where CodeShenasai=@Shenaseh ", cn);
                        cmdgrouchehkala.Parameters.AddWithValue("@Shenaseh", shenaseh);
                        SqlDataReader Drgrou = cmdgrouchehkala.ExecuteReader();
                        while (Drgrou.Read())
                        {
                            codeKala = Drgrou[0].ToString();
                            NameKAla = Drgrou[1].ToString();
                            FiMasraf = Drgrou[2].ToString();
                            Foroosh = Drgrou[3].ToString();

                        }
                        cn.Close();
                        //---------------------------------- Takhfife Hajm
                        if (RCBox23.Checked == true)
                        {

                            // DarsadJayeze lookups for the five VipKala columns, switched by
                            // RCBox23.
                            cn.Open();
                            SqlCommand cmdDT1 =
                                new SqlCommand(
                                    "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala1=@Shenaseh", cn);
                            cmdDT1.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr = cmdDT1.ExecuteReader();
                            while (dr.Read())
                            {
                                if (dr[0].ToString() != "")
                                {
                                    Takhfif1 = double.Parse(dr[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT2 =
                                new SqlCommand(
                                    "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala2=@Shenaseh", cn);
                            cmdDT2.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr2 = cmdDT2.ExecuteReader();
                            while (dr2.Read())
                            {
                                if (dr2[0].ToString() != "")
                                {
                                    Takhfif2 = double.Parse(dr2[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT3 =
                                new SqlCommand(
                                    "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala3=@Shenaseh", cn);
                            cmdDT3.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr3 = cmdDT3.ExecuteReader();
                            while (dr3.Read())
                            {
                                if (dr3[0].ToString() != "")
                                {
                                    Takhfif3 = double.Parse(dr3[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT4 =
                                new SqlCommand(
                                    "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala4=@Shenaseh", cn);
                            cmdDT4.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr4 = cmdDT4.ExecuteReader();
                            while (dr4.Read())
                            {
                                if (dr4[0].ToString() != "")
                                {
                                    Takhfif4 = double.Parse(dr4[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT5 =
                                new SqlCommand(
                                    "select 	 MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala5=@Shenaseh", cn);
                            cmdDT5.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr5 = cmdDT5.ExecuteReader();
                            while (dr5.Read())
                            {
                                if (dr5[0].ToString() != "")
                                {
                                    Takhfif5 = double.Parse(dr5[0].ToString());
                                }
                            }
                            cn.Close();
                            //--------------------------------------max
                            if (Takhfif1 > Takhfif2)
                            {
                                // Example where the highest value comes last: 1, 2, 3, 4, 6 give
                                // MaxTakhfif1 2, MaxTakhfif2 3, MaxTakhfif3 4, MaxTakhfif 6.
                                MaxTakhfif1 = Takhfif1;
                            }
                            if (Takhfif1 <= Takhfif2)
                            {
                                MaxTakhfif1 = Takhfif2;
                            }
                            if (MaxTakhfif1 > Takhfif3)
                            {
                                MaxTakhfif2 = MaxTakhfif1;
                            }
                            if (MaxTakhfif1 <= Takhfif3)
                            {
                                MaxTakhfif2 = Takhfif3;
                            }
                            if (MaxTakhfif2 > Takhfif4)
                            {
                                MaxTakhfif3 = MaxTakhfif2;
                            }
                            if (MaxTakhfif2 <= Takhfif4)
                            {
                                MaxTakhfif3 = Takhfif4;
                            }
                            if (MaxTakhfif3 > Takhfif5)
                            {
                                MaxTakhfif = MaxTakhfif3;
                            }
                            if (MaxTakhfif3 <= Takhfif5)
                            {
                                MaxTakhfif = Takhfif5;
                            }
                        }

                        // ----------------------------------- Takhfife Dts

                        var dt1 = 0.0;
                        var dt2 = 0.0;
                        var dt3 = 0.0;
                        var dt4 = 0.0;
                        var dt5 = 0.0;
                        var dt6 = 0.0;
                        var dt7 = 0.0;
                        var dt8 = 0.0;
                        var dt9 = 0.0;
                        // DTH lookups switched by RCBox21. dt1 to dt5 stay at 0 for columns with
                        // no matching row.
                        if (RCBox21.Checked == true)
                        {
                            cn.Open();
                            SqlCommand cmdDT21 =
                                new SqlCommand(
                                    "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala1=@Shenaseh", cn);
                            cmdDT21.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr21 = cmdDT21.ExecuteReader();
                            while (dr21.Read())
                            {
                                if (dr21[0].ToString() != "")
                                {
                                    dt1 = double.Parse(dr21[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT22 =
                                new SqlCommand(
                                    "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala2=@Shenaseh", cn);
                            cmdDT22.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr22 = cmdDT22.ExecuteReader();
                            while (dr22.Read())
                            {
                                if (dr22[0].ToString() != "")
                                {
                                    dt2 = double.Parse(dr22[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT23 =
                                new SqlCommand(
                                    "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala3=@Shenaseh", cn);
                            cmdDT23.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr23 = cmdDT23.ExecuteReader();
                            while (dr23.Read())
                            {
                                if (dr23[0].ToString() != "")
                                {
                                    dt3 = double.Parse(dr23[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT24 =
                                new SqlCommand(
                                    "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala4=@Shenaseh", cn);
                            cmdDT24.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr24 = cmdDT24.ExecuteReader();
                            while (dr24.Read())
                            {
                                if (dr24[0].ToString() != "")
                                {
                                    dt4 = double.Parse(dr24[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDT25 =
                                new SqlCommand(
                                    "select 	 MAX(DTH) from Tbl_SiasatForosh where VipKala5=@Shenaseh", cn);
                            cmdDT25.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var dr25 = cmdDT25.ExecuteReader();
                            while (dr25.Read())
                            {
                                if (dr25[0].ToString() != "")
                                {
                                    dt5 = double.Parse(dr25[0].ToString());
                                }
                            }
                            cn.Close();
                            //--------------------------------------max
                            if (dt1 > dt2)
                            {
                                // Chain over dt1 to dt5 into dt9, the value stored as Dts.
                                dt6 = dt1;
                            }
                            if (dt1 <= dt2)
                            {
                                dt6 = dt2;
                            }
                            if (dt6 > dt3)
                            {
                                dt7 = dt6;
                            }
                            if (dt6 <= dt3)
                            {
                                dt7 = dt3;
                            }
                            if (dt7 > dt4)
                            {
                                dt8 = dt7;
                            }
                            if (dt7 <= dt4)
                            {
                                dt8 = dt4;
                            }
                            if (dt8 > dt5)
                            {
                                dt9 = dt8;
                            }
                            if (dt8 <= dt5)
                            {
                                dt9 = dt5;
                            }
                        }
                        //------------------------------------------ Takhfife Dths

                        var dths1 = 0.0;
                        var dths2 = 0.0;
                        var dths3 = 0.0;
                        var dths4 = 0.0;
                        var dths5 = 0.0;
                        var dths6 = 0.0;
                        var dths7 = 0.0;
                        var dths8 = 0.0;
                        var dths9 = 0.0;

                        // DTHKF lookups switched by RCBox22, with the below-1 step at the end of
                        // this block.
                        if (RCBox22.Checked == true)
                        {
                            cn.Open();
                            SqlCommand cmdDTHS1 =
                                new SqlCommand(
                                    "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala1=@Shenaseh", cn);
                            cmdDTHS1.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS1 = cmdDTHS1.ExecuteReader();
                            while (DrHS1.Read())
                            {
                                if (DrHS1[0].ToString() != "")
                                {
                                    dths1 = double.Parse(DrHS1[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDTHS2 =
                                new SqlCommand(
                                    "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala2=@Shenaseh", cn);
                            cmdDTHS2.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS2 = cmdDTHS2.ExecuteReader();
                            while (DrHS2.Read())
                            {
                                if (DrHS2[0].ToString() != "")
                                {
                                    dths2 = double.Parse(DrHS2[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDTHS3 =
                                new SqlCommand(
                                    "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala3=@Shenaseh", cn);
                            cmdDTHS3.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS3 = cmdDTHS3.ExecuteReader();
                            while (DrHS3.Read())
                            {
                                if (DrHS3[0].ToString() != "")
                                {
                                    dths3 = double.Parse(DrHS3[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDTHS4 =
                                new SqlCommand(
                                    "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala4=@Shenaseh", cn);
                            cmdDTHS4.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS4 = cmdDTHS4.ExecuteReader();
                            while (DrHS4.Read())
                            {
                                if (DrHS4[0].ToString() != "")
                                {
                                    dths4 = double.Parse(DrHS4[0].ToString());
                                }
                            }
                            cn.Close();
                            cn.Open();
                            SqlCommand cmdDTHS5 =
                                new SqlCommand(
                                    "select 	 MAX(DTHKF) from Tbl_SiasatForosh where VipKala5=@Shenaseh", cn);
                            cmdDTHS5.Parameters.AddWithValue("@Shenaseh", shenaseh);
                            var DrHS5 = cmdDTHS5.ExecuteReader();
                            while (DrHS5.Read())
                            {
                                if (DrHS5[0].ToString() != "")
                                {
                                    dths5 = double.Parse(DrHS5[0].ToString());
                                }
                            }
                            cn.Close();
                            //--------------------------------------max
                            if (dths1 > dths2)
                            {
                                dths6 = dths1;
                            }
                            if (dths1 <= dths2)
                            {
                                dths6 = dths2;
                            }
                            if (dths6 > dths3)
                            {
                                dths7 = dths6;
                            }
                            if (dths6 <= dths3)
                            {
                                dths7 = dths3;
                            }
                            if (dths7 > dths4)
                            {
                                dths8 = dths7;
                            }
                            if (dths7 <= dths4)
                            {
                                dths8 = dths4;
                            }
                            if (dths8 > dths5)
                            {
                                dths9 = dths8;
                            }
                            if (dths8 <= dths5)
                            {
                                dths9 = dths5;
                            }

                            // Below-1 step for the warehouse section. With RCBox22 clear it is not
                            // reached, and any MaxTakhfif or dt9 values below 1 go into the total
                            // unchanged.
                            if (MaxTakhfif < 1) { MaxTakhfif = 0; }
                            if (dt9 < 1) { dt9 = 0; }
                            if (dths9 < 1) { dths9 = 0; }
                        }

                        // Total discount for a warehouse lot. Example: DJ 0, Dts 4.5, Dths 2.5 and
                        // a Txt_TN_Hashie of 0 give 7.
                        MasarBazoaresantyab = MaxTakhfif + dt9 + dths9 + double.Parse(Txt_TN_Hashie.Text);
                        // Example: a MablaghKhales of 30000 with a Txt_Hazine_Hashie of 25 gives
                        // 3000000 / 75 = 40000. A percentage of 0 leaves the net amount unchanged.
                        MakhallesMoadle =
                            Math.Round(
                                (100 * Convert.ToDouble(khales)) / (100 - double.Parse(Txt_Hazine_Hashie.Text)),
                                1);
                        // Example: a total of 7 and a PayeForosh1 of 45000 give 93 * 45000 / 100 =
                        // 41850.
                        Hadaksarmakhales1 = Math.Round(
                            (100 - MasarBazoaresantyab) * double.Parse(Foroosh) / 100,
                            1);

                        // Insert for a warehouse lot, with the same twenty-two columns and
                        // parameter values as the other two sections.
                        cn.Open();
                        SqlCommand cmd =
                            new SqlCommand(
                                "Insert Into Tbl_CharchoobForoosh (CodeKala,NameKala,MablaghKhales,PayeForosh,Fimasraf,Dts,DJ,Dths,TakhfifNaghdi,JameTakhfif,DarsadHazine,HashieForoosh,KhalesForoosh,MablaghKharidKhalesTaMasraf,DarsadKharidKhalesTaMasraf,MablaghKharidTaForoosh,DarsadKharidTaForoosh,MablaghForooshTaMasraf,DarsadForooshTaMasraf,MablaghHashieForooshTaMasraf,DarsadHashieForooshTaMasraf,ShenaseKala) Values(@CodeKala,@NameKala,@MablaghKhales,@PayeForosh,@Fimasraf,@Dts,@DJ,@Dths,@TakhfifNaghdi,@JameTakhfif,@DarsadHazine,@HashieForoosh,@KhalesForoosh,@MablaghKharidKhalesTaMasraf,@DarsadKharidKhalesTaMasraf,@MablaghKharidTaForoosh,@DarsadKharidTaForoosh,@MablaghForooshTaMasraf,@DarsadForooshTaMasraf,@MablaghHashieForooshTaMasraf,@DarsadHashieForooshTaMasraf,@ShenaseKala)", cn);
                        cmd.Parameters.AddWithValue("@CodeKala", codeKala);
                        cmd.Parameters.AddWithValue("@NameKala", NameKAla);
                        cmd.Parameters.AddWithValue("@MablaghKhales", khales);
                        cmd.Parameters.AddWithValue("@PayeForosh", Foroosh);
                        cmd.Parameters.AddWithValue("@Fimasraf", FiMasraf);
                        cmd.Parameters.AddWithValue("@Dts", dt9.ToString());
                        cmd.Parameters.AddWithValue("@DJ", MaxTakhfif.ToString());
                        cmd.Parameters.AddWithValue("@Dths", dths9.ToString());
                        cmd.Parameters.AddWithValue("@TakhfifNaghdi", Txt_TN_Hashie.Text);
                        cmd.Parameters.AddWithValue("@JameTakhfif", MasarBazoaresantyab.ToString());
                        cmd.Parameters.AddWithValue("@DarsadHazine", Txt_Hazine_Hashie.Text);
                        cmd.Parameters.AddWithValue("@HashieForoosh", MakhallesMoadle.ToString());
                        cmd.Parameters.AddWithValue("@KhalesForoosh", Hadaksarmakhales1.ToString());
                        // With a Fimasraf of 50000 and the example values: 50000 - 30000 = 20000,
                        // and 100 - 3000000 / 50000 = 40.
                        cmd.Parameters.AddWithValue("@MablaghKharidKhalesTaMasraf", Math.Round(double.Parse(FiMasraf) - double.Parse(khales), 1).ToString());
                        cmd.Parameters.AddWithValue("@DarsadKharidKhalesTaMasraf", Math.Round(100 - Convert.ToDouble(khales) * 100 / Convert.ToDouble(FiMasraf), 1).ToString());
                        // 41850 - 30000 = 11850, and 100 - 3000000 / 41850 = 100 - 71.68 = 28.3.
                        cmd.Parameters.AddWithValue("@MablaghKharidTaForoosh", Math.Round(Hadaksarmakhales1 - double.Parse(khales), 1).ToString());
                        cmd.Parameters.AddWithValue("@DarsadKharidTaForoosh", Math.Round(100 - Convert.ToDouble(khales) * 100 / Hadaksarmakhales1, 1).ToString());
                        // 50000 - 41850 = 8150, and 100 - 4185000 / 50000 = 100 - 83.7 = 16.3.
                        cmd.Parameters.AddWithValue("@MablaghForooshTaMasraf", Math.Round(double.Parse(FiMasraf) - Hadaksarmakhales1, 1).ToString());
                        cmd.Parameters.AddWithValue("@DarsadForooshTaMasraf", Math.Round(100 - Hadaksarmakhales1 * 100 / Convert.ToDouble(FiMasraf), 1).ToString());
                        // 41850 - 40000 = 1850, and 100 - 4000000 / 41850 = 100 - 95.58 = 4.4.
                        cmd.Parameters.AddWithValue("@MablaghHashieForooshTaMasraf", Math.Round(Hadaksarmakhales1 - MakhallesMoadle, 1).ToString());
                        cmd.Parameters.AddWithValue("@DarsadHashieForooshTaMasraf", Math.Round(100 - Convert.ToDouble(MakhallesMoadle) * 100 / Convert.ToDouble(Hadaksarmakhales1), 1).ToString());
                        cmd.Parameters.AddWithValue("@ShenaseKala", shenaseh);
                        cmd.ExecuteNonQuery();
                        cn.Close();
                    }
                }



                // Runs whether or not any section inserted rows, so the grid always shows the
                // table's current contents. The table is empty when no filter was filled.
                cn.Open();
                // Each money-like column is cast to MONEY and converted with style 1, which gives
                // comma grouping and two decimals. LEFT with LEN - 3 then cuts the last three
                // characters, the decimal point and the cents. Example: 102000.5 becomes
                // "102,000.50" and then "102,000", so the fraction is cut, not rounded. These
                // columns reach the DataTable as text; percentage columns are selected as stored.
                SqlDataAdapter Scmd_17 =
                    new SqlDataAdapter(
                        "Select CodeKala,NameKala,LEFT(CONVERT(VARCHAR, CAST(MablaghKhales AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghKhales AS MONEY), 1)) - 3) as MablaghKhales,LEFT(CONVERT(VARCHAR, CAST(PayeForosh AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(PayeForosh AS MONEY), 1)) - 3) as PayeForosh,LEFT(CONVERT(VARCHAR, CAST(Fimasraf AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(Fimasraf AS MONEY), 1)) - 3) as Fimasraf,Dts,DJ,Dths,TakhfifNaghdi,JameTakhfif,DarsadHazine,LEFT(CONVERT(VARCHAR, CAST(HashieForoosh AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(HashieForoosh AS MONEY), 1)) - 3) as HashieForoosh,LEFT(CONVERT(VARCHAR, CAST(KhalesForoosh AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(KhalesForoosh AS MONEY), 1)) - 3) as KhalesForoosh,LEFT(CONVERT(VARCHAR, CAST(MablaghKharidKhalesTaMasraf AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghKharidKhalesTaMasraf AS MONEY), 1)) - 3) as MablaghKharidKhalesTaMasraf,DarsadKharidKhalesTaMasraf,LEFT(CONVERT(VARCHAR, CAST(MablaghKharidTaForoosh AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghKharidTaForoosh AS MONEY), 1)) - 3) as MablaghKharidTaForoosh,DarsadKharidTaForoosh,LEFT(CONVERT(VARCHAR, CAST(MablaghForooshTaMasraf AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghForooshTaMasraf AS MONEY), 1)) - 3) as MablaghForooshTaMasraf,DarsadForooshTaMasraf,LEFT(CONVERT(VARCHAR, CAST(MablaghHashieForooshTaMasraf AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghHashieForooshTaMasraf AS MONEY), 1)) - 3) as MablaghHashieForooshTaMasraf,DarsadHashieForooshTaMasraf,ShenaseKala From Tbl_CharchoobForoosh",
                        cn);
                DataTable Dt_Kala_17 = new DataTable();
                // Fill uses the connection that is already open and leaves it open, which is why
                // cn.Close follows the binding. The DataTable receives the twenty-two selected
                // columns in select-list order.
                Scmd_17.Fill(Dt_Kala_17);
                // Column settings are applied by index before the DataSource is set. They
                // therefore need GV_Charchoob to already have columns up to index 22, or the
                // indexer throws and the catch reports it.
                GV_Charchoob.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                // For numeric values, "{0:#,###}" groups thousands, so 1234567 shows as 1,234,567.
                // A value of 0 shows as empty because every # is optional.
                GV_Charchoob.Columns[3].FormatString = "{0:#,###}";
                GV_Charchoob.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[4].FormatString = "{0:#,###}";
                GV_Charchoob.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[5].FormatString = "{0:#,###}";
                GV_Charchoob.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[12].FormatString = "{0:#,###}";
                GV_Charchoob.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[13].FormatString = "{0:#,###}";
                GV_Charchoob.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[14].FormatString = "{0:#,###}";
                GV_Charchoob.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[16].FormatString = "{0:#,###}";
                GV_Charchoob.Columns[16].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[17].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[18].FormatString = "{0:#,###}";
                GV_Charchoob.Columns[18].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[19].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[20].FormatString = "{0:#,###}";
                GV_Charchoob.Columns[20].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[21].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Charchoob.Columns[22].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;


                // Binding replaces the grid's rows with one row per table row.
                GV_Charchoob.DataSource = Dt_Kala_17;
                cn.Close();

                // Runs after binding, so the Rows collection holds the new data. A RowCount of 0
                // skips the loop.
                for (int i = 0; i <= GV_Charchoob.RowCount - 1; i++)
                {
                    // The cell at index 21 is read as text and parsed as a double. A null Value or
                    // non-numeric text throws and is reported by the catch, after the grid has
                    // already been filled.
                    var v = Convert.ToDouble(GV_Charchoob.Rows[i].Cells[21].Value.ToString());
                    if (v < 0)
                    {
                        // Only negative values are coloured; cells with zero or positive values
                        // keep the grid's default colour.
                        GV_Charchoob.Rows[i].Cells[21].Style.ForeColor = System.Drawing.Color.Red;
                    }
                }

            }
            catch (Exception ex)
            {
                // Shows the full exception text, including type and stack trace. Nothing is rolled
                // back, so the table keeps whatever was inserted before the failure.
                MessageBox.Show(ex.ToString());
            }

        }

    }
}
