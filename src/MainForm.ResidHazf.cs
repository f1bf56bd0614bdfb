/*
 * Removes the receipt selected in GV_Resid and then rebuilds every figure that depended on it. The
 * steps run in a fixed order: read the receipt's line IDs and quantities, subtract them from
 * Tbl_Mojoodi_Kalaha, read the voucher number, delete the receipt lines and voucher rows, zero all
 * totals in Table_Sarfasl_Hesab, then replay every remaining Tbl_AddSanad posting into them. Each
 * step reads what it needs before the row holding it is deleted, so the steps cannot be reordered
 * freely. Afterwards the grid is rebound, and receipt counters in the warehouse, group and product
 * tables and their report tables are recomputed from what remains in Tbl_KharidKalaha. All steps
 * share one SqlConnection that is opened and closed around every single command.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Resources;
using Telerik.WinControls.UI;
using System.Text.RegularExpressions;
using Microsoft.SqlServer;

namespace WELSATRA
{
public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Every command here opens cnn just before it runs and closes it right after its reader
        /// loop or ExecuteNonQuery. Closing the connection is also what releases each reader before
        /// the next command starts.
        /// </summary>
        private void حذفرسیدموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlConnection cnn = new SqlConnection();
            try
            {
                // NoeKarbar equal to "1" selects the MANAGE* connection settings, and any other
                // value selects SERVER, BANK, USER and PASSWORD. The two tests are complements, so
                // the empty connection created above is always replaced by exactly one of the two
                // strings.
                if (NoeKarbar != "1")
                {
                    cnn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    cnn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                string yesNo;
                yesNo = "";
                // After the modal dialog closes, YESNO is read back, and only an exact match with
                // the literal tested below runs the deletion. The grid refresh and the
                // recomputation further down sit outside that if block, so they run even when the
                // deletion is declined.
                MessageBoxWarning MessageBoxWarning1 = new MessageBoxWarning();
                MessageBoxWarning1.MATN = "آیا از حذف رسید مورد نظر اطمینان دارید ؟";
                MessageBoxWarning1.ShowDialog();
                yesNo = MessageBoxWarning1.YESNO;
                if (yesNo == "بله")
                {
                    // The receipt's line IDs are gathered in two passes: a COUNT sizes the array,
                    // then a second query fills it in order. The array length relies on the number
                    // of matching rows not changing between the two queries.
                    int COUNTCodeShenasai = 0;
                    int I = 0;
                    cnn.Open();
                    SqlCommand CMD = new SqlCommand("select COUNT(CodeShenasai) from Tbl_KharidKalaha WHERE ShomareResid=@ShomareResid ", cnn);
                    // Cells[2] is the receipt-number column, the third alias in the grid query
                    // further down, after the row number and the registration date. With no
                    // selected row, SelectedRows[0] throws, and a non-numeric cell makes int.Parse
                    // throw; either way the outer catch reports it before anything is deleted.
                    CMD.Parameters.AddWithValue("@ShomareResid", int.Parse(GV_Resid.SelectedRows[0].Cells[2].Value.ToString()));
                    IDataReader MyReader = CMD.ExecuteReader();
                    while (MyReader.Read())
                    {
                        COUNTCodeShenasai = int.Parse((MyReader[0].ToString()));
                    }
                    cnn.Close();
                    string[] CodeShenasai = new string[COUNTCodeShenasai];
                    cnn.Open();
                    SqlCommand CMD1 = new SqlCommand("select CodeShenasai from Tbl_KharidKalaha WHERE ShomareResid=@ShomareResid ", cnn);
                    CMD1.Parameters.AddWithValue("@ShomareResid", int.Parse(GV_Resid.SelectedRows[0].Cells[2].Value.ToString()));
                    IDataReader MyReader1 = CMD1.ExecuteReader();
                    while (MyReader1.Read())
                    {
                        CodeShenasai[I] = (MyReader1[0].ToString());
                        I = I + 1;
                    }
                    cnn.Close();
                    // Reverses the stock effect of each receipt line before the lines are deleted.
                    // The quantities must be read now, because once the Tbl_KharidKalaha rows are
                    // gone nothing records how much the receipt added.
                    foreach (string CodeShenasaix in CodeShenasai)
                    {
                        cnn.Open();
                        int Palet = 0;
                        int Karton = 0;
                        int Baste = 0;
                        int Tedad = 0;
                        int TedadKhales = 0;
                        SqlCommand CMD311 = new SqlCommand("select PALET,KARTON,BASTE,Tedad,TedadKhales from Tbl_KharidKalaha WHERE ShomareResid=@ShomareResid and CodeShenasai=@CodeShenasai ", cnn);
                        CMD311.Parameters.AddWithValue("@ShomareResid", int.Parse(GV_Resid.SelectedRows[0].Cells[2].Value.ToString()));
                        CMD311.Parameters.AddWithValue("@CodeShenasai", CodeShenasaix);
                        IDataReader MyReader211 = CMD311.ExecuteReader();
                        // If several rows share this receipt number and line ID, the variables end
                        // with the last row read. If none match, they stay 0 and the update below
                        // subtracts nothing. A NULL quantity reads as an empty string and makes
                        // int.Parse throw.
                        while (MyReader211.Read())
                        {
                            Palet = int.Parse((MyReader211[0].ToString()));
                            Karton = int.Parse((MyReader211[1].ToString()));
                            Baste = int.Parse((MyReader211[2].ToString()));
                            Tedad = int.Parse((MyReader211[3].ToString()));
                            TedadKhales = int.Parse((MyReader211[4].ToString()));
                        }
                        cnn.Close();

                        cnn.Open();
                        // Every stock row with this CodeShenasai is lowered by the line's amounts,
                        // and Mojoodi drops by the same net count as TedadKhales. Example: a line
                        // with TedadKhales 12, against a stock row holding Mojoodi 50 and
                        // TedadKhales 30, leaves 38 and 18.
                        SqlCommand CMD21 = new SqlCommand("update Tbl_Mojoodi_Kalaha  set PALET=PALET-@Palet,KARTON=KARTON-@Karton,BASTE=BASTE-@Baste,Tedad=Tedad-@Tedad,TedadKhales=TedadKhales-@TedadKhales,Mojoodi=Mojoodi-@TedadKhales WHERE CodeShenasai=@CodeShenasai", cnn);
                        CMD21.Parameters.AddWithValue("@Palet", Palet);
                        CMD21.Parameters.AddWithValue("@Karton", Karton);
                        CMD21.Parameters.AddWithValue("@Baste", Baste);
                        CMD21.Parameters.AddWithValue("@Tedad", Tedad);
                        CMD21.Parameters.AddWithValue("@TedadKhales", TedadKhales);
                        CMD21.Parameters.AddWithValue("@CodeShenasai", CodeShenasaix);
                        CMD21.ExecuteNonQuery();
                        cnn.Close();
                    }

                     // The voucher number must be read before the receipt rows are deleted, since
                     // it is only reachable through them. With several lines, the last one read
                     // wins. With none, ShomareSanad stays 0 and the two voucher deletes below
                     // target number 0.
                     cnn.Open();
                        int ShomareSanad = 0;
                        SqlCommand CMD31 = new SqlCommand("select ShomareSanad from Tbl_KharidKalaha WHERE ShomareResid=@ShomareResid ", cnn);
                        CMD31.Parameters.AddWithValue("@ShomareResid", int.Parse(GV_Resid.SelectedRows[0].Cells[2].Value.ToString()));
                        IDataReader MyReader21 = CMD31.ExecuteReader();
                        while (MyReader21.Read())
                        {
                            ShomareSanad = int.Parse((MyReader21[0].ToString()));
                        }
                        cnn.Close();

                        cnn.Open();
                        // Removes every line of the receipt in one statement, matching on the
                        // receipt number only, not on the line IDs gathered above.
                        SqlCommand CMD41 = new SqlCommand("DELETE Tbl_KharidKalaha WHERE ShomareResid=@ShomareResid", cnn);
                        CMD41.Parameters.AddWithValue("@ShomareResid", int.Parse(GV_Resid.SelectedRows[0].Cells[2].Value.ToString()));
                        CMD41.ExecuteNonQuery();
                        cnn.Close();

                        cnn.Open();
                        // Drops the voucher's posting rows from Tbl_AddSanad. The balance rebuild
                        // below reads exactly this table, so this delete must come first for the
                        // removed amounts to vanish from the accounts.
                        SqlCommand CMD42 = new SqlCommand("DELETE Tbl_AddSanad WHERE ShomareSanad =@ShomareSanad ", cnn);
                        CMD42.Parameters.AddWithValue("@ShomareSanad", ShomareSanad);
                        CMD42.ExecuteNonQuery();
                        cnn.Close();

                        cnn.Open();
                        // Removes the voucher rows with the same number from Table_Asnad, the
                        // second table keyed by ShomareSanad.
                        SqlCommand CMD43 = new SqlCommand("DELETE Table_Asnad WHERE ShomareSanad =@ShomareSanad ", cnn);
                        CMD43.Parameters.AddWithValue("@ShomareSanad", ShomareSanad);
                        CMD43.ExecuteNonQuery();
                        cnn.Close();

                        int countAddSanad = 0;
                        int CODEADDSANAD = 0;
                        string MASIR = "";
                        double BEDEHI = 0;
                        double BESTANKARI = 0;

                        cnn.Open();
                        // Zeroes the totals and both remainders of every account, not only those
                        // touched by the deleted voucher. The loop below then rebuilds all
                        // balances from the remaining postings instead of subtracting the deleted
                        // amounts.
                        SqlCommand CMD101 = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0", cnn);
                        CMD101.ExecuteNonQuery();
                        cnn.Close();

                        cnn.Open();
                        // Same count-then-fill pattern as for the receipt lines, here over every
                        // posting ID left in Tbl_AddSanad.
                        SqlCommand CMD11 = new SqlCommand("select count(ID) from Tbl_AddSanad", cnn);
                        IDataReader MyReader11 = CMD11.ExecuteReader();
                        while (MyReader11.Read())
                        {
                            countAddSanad = int.Parse((MyReader11[0].ToString()));
                        }
                        cnn.Close();

                        string[] IDAddSanad = new string[countAddSanad];
                        cnn.Open();
                        // IDs are collected first, and each posting is re-read by ID in the loop,
                        // so no reader is open while the updates run on the same connection. Only
                        // the fourth column, ID, of this query is used.
                        SqlCommand CMD21s = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl,ID from Tbl_AddSanad ", cnn);
                        IDataReader MyReader21s = CMD21s.ExecuteReader();
                        while (MyReader21s.Read())
                        {
                            IDAddSanad[CODEADDSANAD] = (MyReader21s[3].ToString());
                            CODEADDSANAD = CODEADDSANAD + 1;
                        }
                        cnn.Close();

                        foreach (string IDAddSanadx in IDAddSanad)
                        {
                            cnn.Open();
                            SqlCommand CMD3 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where ID=@ID  ", cnn);
                            CMD3.Parameters.AddWithValue("@ID", IDAddSanadx);
                            IDataReader MyReader13 = CMD3.ExecuteReader();
                            while (MyReader13.Read())
                            {
                                // A NULL or non-numeric amount makes double.Parse throw, which
                                // stops the rebuild partway with accounts only partly summed; the
                                // outer catch then reports it.
                                BEDEHI = double.Parse((MyReader13[0].ToString()));
                                BESTANKARI = double.Parse((MyReader13[1].ToString()));
                                MASIR = (MyReader13[2].ToString());
                            }
                            cnn.Close();

                            // MasirSarfasl holds an account path as digit runs separated by
                            // non-digit characters, and each run is an account ID that receives
                            // the posting. Example: "/4/27/310" splits into "", "4", "27", "310".
                            // The empty piece from the leading separator is skipped, and accounts
                            // 4, 27 and 310 each get the same debit and credit.
                            string[] IDhaMasir = Regex.Split((MASIR), @"\D+");
                            foreach (string IDMasirx in IDhaMasir)
                            {
                                if (!string.IsNullOrEmpty(IDMasirx))
                                {
                                    int IDHesab = int.Parse(IDMasirx);
                                    cnn.Open();

                                    // One batch adds the amounts to account ID on both the plain
                                    // and the Sarfasl totals, then recomputes remainders across
                                    // the whole table. MandeBestankari is set only where credit
                                    // exceeds debit, and MandeBedehi only where debit exceeds
                                    // credit. Example: Bedehi 1200 with Bedtankar 1000 gives
                                    // MandeBedehi 200 and MandeBestankari 0.
                                    SqlCommand CMD61 = new SqlCommand("" + "Update Table_Sarfasl_Hesab SET Bedehi=@Bedehi+Bedehi,Bedtankar=@Bestankari+Bedtankar,BedehiSarfasl=@Bedehi+BedehiSarfasl,BestankariSarfasl=@Bestankari+BestankariSarfasl where ID=@ID" + " update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0 update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0", cnn);
                                    CMD61.Parameters.AddWithValue("@Bedehi", BEDEHI);
                                    CMD61.Parameters.AddWithValue("@Bestankari", BESTANKARI);
                                    CMD61.Parameters.AddWithValue("@ID", IDHesab);
                                    CMD61.ExecuteNonQuery();
                                    cnn.Close();
                                }
                            }

                        }
                }

                    // Rebinds the grid whether or not anything was deleted, leaving out rows whose
                    // ShomareResid is 0. The Cells[2] lookups above and the width settings below
                    // depend on this column order. Fill opens and closes the connection itself
                    // when it is closed, so the Close that follows has nothing left to do.
                    SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd AS 'تاریخ ثبت',ShomareResid as 'شماره رسید',NoeResid as 'نوع رسید',CodeAnbar AS 'نام انبار',CodeGrohKala as 'نام گروه کالایی',MablaghNahaee as 'مبلغ نهایی' From Tbl_KharidKalaha where ShomareResid!='0'", cnn);
                    DataTable datatable = new DataTable();
                    da.Fill(datatable);
                    GV_Resid.DataSource = datatable;
                    cnn.Close();
                    // Indexes 0 to 6 map one-to-one onto the seven aliased columns of the query
                    // above. Adding or reordering columns there shifts these settings onto
                    // different data.
                    GV_Resid.Columns[0].Width = 100;
                    GV_Resid.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Resid.Columns[1].Width = 200;
                    GV_Resid.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Resid.Columns[2].Width = 100;
                    GV_Resid.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Resid.Columns[3].Width = 280;
                    GV_Resid.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Resid.Columns[4].Width = 200;
                    GV_Resid.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Resid.Columns[5].Width = 150;
                    GV_Resid.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Resid.Columns[6].Width = 150;
                    GV_Resid.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;


                    //------------------------------------ تعداد و مبلغ کل رسید کالا انبار-----------------------------------
                    try
                    {
                        // Exceptions from here to the end of the recomputation are caught by the
                        // catch at its end, which shows them; they never reach the outer message box.
                        // Tables updated before such a failure keep their new values, and later
                        // ones keep their old values.
                        int COUNTNameAnbar = 0;
                        int CODENameAnbar = 0;

                        cnn.Open();
                        SqlCommand CMD11x = new SqlCommand("select count(NameAnbar) from Tbl_Anbar ", cnn);
                        IDataReader MyReader11x = CMD11x.ExecuteReader();
                        while (MyReader11x.Read())
                        {
                            COUNTNameAnbar = int.Parse((MyReader11x[0].ToString()));
                        }
                        cnn.Close();

                        // Warehouse names are gathered with the same count-then-fill pattern and
                        // drive the per-warehouse loop below.
                        string[] NameAnbar = new string[COUNTNameAnbar];
                        cnn.Open();
                        SqlCommand CMD21x = new SqlCommand("select NameAnbar from Tbl_Anbar ", cnn);
                        IDataReader MyReader21x = CMD21x.ExecuteReader();
                        while (MyReader21x.Read())
                        {
                            NameAnbar[CODENameAnbar] = (MyReader21x[0].ToString());
                            CODENameAnbar = CODENameAnbar + 1;
                        }
                        cnn.Close();


                        cnn.Open();
                        // Resets the receipt counters of every receipt-type warehouse report row
                        // first. A row whose warehouse no longer appears in Tbl_Anbar then ends at
                        // zero instead of keeping an old figure.
                        SqlCommand CMD61x = new SqlCommand("update Tbl_GozareshAnbar set TedadResid=0,MablaghResid=0  where Noe=N'رسید کالا' ", cnn);
                        CMD61x.ExecuteNonQuery();
                        cnn.Close();



                        // Tbl_KharidKalaha.CodeAnbar is compared with the warehouse name here, so
                        // both columns must hold the same text for a warehouse's lines to be
                        // counted.
                        foreach (string NameAnbarx in NameAnbar)
                        {
                            cnn.Open();
                            Int64 SUMMablaghKhalesKharid = 0;
                            SqlCommand CMD31x = new SqlCommand("select sum(MablaghKhalesKharid) from Tbl_KharidKalaha where CodeAnbar=@NameAnbar and ShomareResid !=0 ", cnn);
                            CMD31x.Parameters.AddWithValue("@NameAnbar", NameAnbarx);
                            IDataReader MyReader31x = CMD31x.ExecuteReader();
                            while (MyReader31x.Read())
                            {
                                // SUM returns NULL when no line matches, which reads as an empty
                                // string and leaves the total at 0; a "0" result gives the same
                                // outcome. Convert.ToInt64 parses the text, so a sum returned with
                                // a fractional part throws into the catch at the end.
                                if (MyReader31x[0].ToString() != "0" && MyReader31x[0].ToString() != "")
                                {
                                    SUMMablaghKhalesKharid = Convert.ToInt64((MyReader31x[0].ToString()));
                                }
                            }
                            cnn.Close();


                            int COUNTShomareResid = 0;

                            cnn.Open();
                            // Counts receipts, not lines: a receipt with five lines in this
                            // warehouse counts once. Lines with ShomareResid 0 are excluded here
                            // and handled by the two-part count below.
                            SqlCommand CMD21xr = new SqlCommand("select count(DISTINCT ShomareResid) from Tbl_KharidKalaha where CodeAnbar=@NameAnbar  and ShomareResid !=0 ", cnn);
                            CMD21xr.Parameters.AddWithValue("@NameAnbar", NameAnbarx);
                            IDataReader MyReader21xr = CMD21xr.ExecuteReader();
                            while (MyReader21xr.Read())
                            {
                                COUNTShomareResid = int.Parse((MyReader21xr[0].ToString()));
                            }
                            cnn.Close();


                            cnn.Open();
                            // Writes the receipt count and the net purchase total into this
                            // warehouse's receipt-type report row.
                            SqlCommand CMD41x = new SqlCommand("UPDATE Tbl_GozareshAnbar SET TedadResid=@TedadResid,MablaghResid=@MablaghResid WHERE Noe=N'رسید کالا' AND NameAnbar=@NameAnbar ", cnn);
                            CMD41x.Parameters.AddWithValue("@TedadResid", COUNTShomareResid);
                            CMD41x.Parameters.AddWithValue("@MablaghResid", SUMMablaghKhalesKharid);
                            CMD41x.Parameters.AddWithValue("@NameAnbar", NameAnbarx);
                            CMD41x.ExecuteNonQuery();
                            cnn.Close();

                            // The counter for Tbl_Anbar and Tbl_KalaGroup adds two counts:
                            // distinct receipt numbers, plus distinct ShomareFactor values among
                            // lines whose ShomareResid is 0. Because of GROUP BY, a warehouse
                            // without matching lines returns no row, so the first count stays 0
                            // and the second adds nothing. Example: 3 receipts plus 2 such factor
                            // numbers give 5.
                            int COUNTShomareResid1 = 0;

                            cnn.Open();
                            SqlCommand CMD41xq = new SqlCommand("SELECT COUNT(distinct ShomareResid)AS CodeAnbar FROM Tbl_KharidKalaha where CodeAnbar=@NameAnbar  and ShomareResid !=0 GROUP BY CodeAnbar ", cnn);
                            CMD41xq.Parameters.AddWithValue("@NameAnbar", NameAnbarx);
                            IDataReader MyReader41xq = CMD41xq.ExecuteReader();
                            while (MyReader41xq.Read())
                            {
                                COUNTShomareResid1 = int.Parse((MyReader41xq[0].ToString()));
                            }
                            cnn.Close();


                            cnn.Open();
                            SqlCommand CMD41xq1 = new SqlCommand("SELECT COUNT(distinct ShomareFactor)AS CodeAnbar FROM Tbl_KharidKalaha where CodeAnbar=@NameAnbar  and ShomareResid =0 GROUP BY CodeAnbar ", cnn);
                            CMD41xq1.Parameters.AddWithValue("@NameAnbar", NameAnbarx);
                            IDataReader MyReader41xq1 = CMD41xq1.ExecuteReader();
                            while (MyReader41xq1.Read())
                            {
                                COUNTShomareResid1 = COUNTShomareResid1 + int.Parse((MyReader41xq1[0].ToString()));
                            }
                            cnn.Close();


                            int CODEANBAR = 0;

                            cnn.Open();
                            // When no receipt line carries this warehouse name, the query returns
                            // nothing and CODEANBAR stays 0, so the sum and update below work on
                            // code 0. When rows do come back, the last value read is kept.
                            SqlCommand CMD21xy1 = new SqlCommand("select Tbl_Anbar.CodeAnbar from Tbl_Anbar,Tbl_KharidKalaha where Tbl_KharidKalaha.CodeAnbar=@NameAnbar and Tbl_Anbar.NameAnbar=@NameAnbar ", cnn);
                            CMD21xy1.Parameters.AddWithValue("@NameAnbar", NameAnbarx);
                            IDataReader MyReader21xy1 = CMD21xy1.ExecuteReader();
                            while (MyReader21xy1.Read())
                            {
                                CODEANBAR = int.Parse((MyReader21xy1[0].ToString()));
                            }
                            cnn.Close();

                            Int64 MOJODIANBAR = 0;

                            cnn.Open();
                            // MablaghResid for the warehouse comes from the Minput total in
                            // Tbl_Mojoodi_Kalaha for its code, not from the purchase sum computed
                            // earlier. NULL and "0" results both leave it at 0.
                            SqlCommand CMD21xy1y = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeAnbar=@CodeAnbar  ", cnn);
                            CMD21xy1y.Parameters.AddWithValue("@CodeAnbar", CODEANBAR);
                            IDataReader MyReader21xy1y = CMD21xy1y.ExecuteReader();
                            while (MyReader21xy1y.Read())
                            {
                                if (MyReader21xy1y[0].ToString() != "0" && MyReader21xy1y[0].ToString() != "")
                                {
                                    MOJODIANBAR = Convert.ToInt64((MyReader21xy1y[0].ToString()));
                                }
                            }
                            cnn.Close();

                            cnn.Open();
                            SqlCommand CMD41xq11 = new SqlCommand("UPDATE Tbl_Anbar SET TedadResid=@TedadResid,MablaghResid=@MablaghResid WHERE  CodeAnbar=@CodeAnbar ", cnn);
                            CMD41xq11.Parameters.AddWithValue("@TedadResid", COUNTShomareResid1);
                            CMD41xq11.Parameters.AddWithValue("@MablaghResid", MOJODIANBAR);
                            CMD41xq11.Parameters.AddWithValue("@CodeAnbar", CODEANBAR);
                            CMD41xq11.ExecuteNonQuery();
                            cnn.Close();

                            int CODEGROUPANBAR = 0;

                            cnn.Open();
                            // Tbl_KalaGroup rows are linked to a warehouse by name. If several
                            // groups share that name, the last code read is used; with none, the
                            // code stays 0.
                            SqlCommand CMD21xz1 = new SqlCommand("select CodeGroup from Tbl_KalaGroup where NameAnbar=@NameAnbar ", cnn);
                            CMD21xz1.Parameters.AddWithValue("@NameAnbar", NameAnbarx);
                            IDataReader MyReader21xz1 = CMD21xz1.ExecuteReader();
                            while (MyReader21xz1.Read())
                            {
                                CODEGROUPANBAR = int.Parse((MyReader21xz1[0].ToString()));
                            }
                            cnn.Close();
                            Int64 MOJODIANBAR1 = 0;

                            cnn.Open();
                            // The group row receives the warehouse's combined receipt count
                            // together with the Minput stock total of its own group code.
                            SqlCommand CMD21xy1z = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeGrohKala=@CodeGroup  ", cnn);
                            CMD21xy1z.Parameters.AddWithValue("@CodeGroup", CODEGROUPANBAR);
                            IDataReader MyReader21xy1z = CMD21xy1z.ExecuteReader();
                            while (MyReader21xy1z.Read())
                            {
                                if (MyReader21xy1z[0].ToString() != "0" && MyReader21xy1z[0].ToString() != "")
                                {
                                    MOJODIANBAR1 = Convert.ToInt64((MyReader21xy1z[0].ToString()));
                                }
                            }
                            cnn.Close();

                            cnn.Open();
                            SqlCommand CMD41xq12 = new SqlCommand("UPDATE Tbl_KalaGroup SET TedadResid=@TedadResid,MablaghResid=@MablaghResid WHERE  CodeGroup=@CodeGroup ", cnn);
                            CMD41xq12.Parameters.AddWithValue("@TedadResid", COUNTShomareResid1);
                            CMD41xq12.Parameters.AddWithValue("@MablaghResid", MOJODIANBAR1);
                            CMD41xq12.Parameters.AddWithValue("@CodeGroup", CODEGROUPANBAR);
                            CMD41xq12.ExecuteNonQuery();
                            cnn.Close();

                        }

                        // Product codes are read from Tbl_KharidKalaha with one entry per line, so
                        // a code on several lines is processed several times. Each pass computes
                        // the same values and writes the same result.
                        int COUNTNameKala = 0;
                        int CODENameKala = 0;
                        int COUNTTedad1 = 0;

                        cnn.Open();
                        SqlCommand CMD11q1 = new SqlCommand("select count(CodeKala) from Tbl_KharidKalaha ", cnn);
                        IDataReader MyReader11q1 = CMD11q1.ExecuteReader();
                        while (MyReader11q1.Read())
                        {
                            COUNTNameKala = int.Parse((MyReader11q1[0].ToString()));
                        }
                        cnn.Close();

                        string[] NameKala1 = new string[COUNTNameKala];
                        cnn.Open();
                        SqlCommand CMD21q1 = new SqlCommand("select CodeKala from Tbl_KharidKalaha ", cnn);
                        IDataReader MyReader21q1 = CMD21q1.ExecuteReader();
                        while (MyReader21q1.Read())
                        {
                            NameKala1[CODENameKala] = (MyReader21q1[0].ToString());
                            CODENameKala = CODENameKala + 1;
                        }
                        cnn.Close();


                        foreach (string NameKalax1 in NameKala1)
                        {
                            Int64 MOJODIKALA = 0;

                            cnn.Open();
                            SqlCommand CMD21xy1y1x = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala  ", cnn);
                            CMD21xy1y1x.Parameters.AddWithValue("@CodeKala", NameKalax1);
                            IDataReader MyReader21xy1y1x = CMD21xy1y1x.ExecuteReader();
                            while (MyReader21xy1y1x.Read())
                            {
                                if (MyReader21xy1y1x[0].ToString() != "0" && MyReader21xy1y1x[0].ToString() != "")
                                {
                                    MOJODIKALA = Convert.ToInt64((MyReader21xy1y1x[0].ToString()));
                                }
                            }
                            cnn.Close();

                            // COUNT without GROUP BY always returns one row, so this assignment
                            // clears the value left from the previous product before the factor
                            // count below is added.
                            cnn.Open();
                            SqlCommand CMD41x1 = new SqlCommand("SELECT COUNT(distinct ShomareResid)AS CodeKala FROM Tbl_KharidKalaha where CodeKala=@CodeKala and ShomareResid !=0 ", cnn);
                            CMD41x1.Parameters.AddWithValue("@CodeKala", NameKalax1);
                            IDataReader MyReader41x1 = CMD41x1.ExecuteReader();
                            while (MyReader41x1.Read())
                            {
                                COUNTTedad1 = int.Parse((MyReader41x1[0].ToString()));
                            }
                            cnn.Close();

                            cnn.Open();
                            // Adds distinct ShomareFactor values of this product's lines with
                            // ShomareResid 0, the same two-part count used for warehouses.
                            // Example: 4 receipts and 1 such factor number give 5.
                            SqlCommand CMD41x11 = new SqlCommand("SELECT COUNT(distinct ShomareFactor)AS CodeKala FROM Tbl_KharidKalaha where CodeKala=@CodeKala and ShomareResid =0 ", cnn);
                            CMD41x11.Parameters.AddWithValue("@CodeKala", NameKalax1);
                            IDataReader MyReader41x11 = CMD41x11.ExecuteReader();
                            while (MyReader41x11.Read())
                            {
                                COUNTTedad1 = COUNTTedad1 + int.Parse((MyReader41x11[0].ToString()));
                            }
                            cnn.Close();
                            cnn.Open();
                            // Tbl_TarifKala gets the two-part count, plus the product's Minput
                            // stock total as MablaghResid.
                            SqlCommand CMD41x1x = new SqlCommand("UPDATE Tbl_TarifKala SET TedadResid=@TedadResid,MablaghResid=@MablaghResid WHERE  CodeKala=@CodeKala ", cnn);
                            CMD41x1x.Parameters.AddWithValue("@TedadResid", COUNTTedad1);
                            CMD41x1x.Parameters.AddWithValue("@MablaghResid", MOJODIKALA);
                            CMD41x1x.Parameters.AddWithValue("@CodeKala", NameKalax1);
                            CMD41x1x.ExecuteNonQuery();
                            cnn.Close();
                        }


                        //------------------------------------ تعداد و مبلغ کل رسید کالا گروه کالایی-----------------------------------
                        int COUNTNameGroup = 0;
                        int CODENameGroup = 0;

                        cnn.Open();
                        SqlCommand CMD11q = new SqlCommand("select count(NameGroup) from Tbl_KalaGroup ", cnn);
                        IDataReader MyReader11q = CMD11q.ExecuteReader();
                        while (MyReader11q.Read())
                        {
                            COUNTNameGroup = int.Parse((MyReader11q[0].ToString()));
                        }
                        cnn.Close();

                        // Group names are gathered with the same count-then-fill pattern.
                        // Tbl_KharidKalaha.CodeGrohKala is matched against these names, not
                        // against group codes.
                        string[] NameGroup = new string[COUNTNameGroup];
                        cnn.Open();
                        SqlCommand CMD21q = new SqlCommand("select NameGroup from Tbl_KalaGroup ", cnn);
                        IDataReader MyReader21q = CMD21q.ExecuteReader();
                        while (MyReader21q.Read())
                        {
                            NameGroup[CODENameGroup] = (MyReader21q[0].ToString());
                            CODENameGroup = CODENameGroup + 1;
                        }
                        cnn.Close();


                        cnn.Open();
                        // Zeroes every receipt-type group report row before the per-group figures
                        // are written, so groups without remaining receipts end at zero.
                        SqlCommand CMD61q = new SqlCommand("update Tbl_GozareshGroupKala set TedadResid=0,MablaghResid=0  where Noe=N'رسید کالا' ", cnn);
                        CMD61q.ExecuteNonQuery();
                        cnn.Close();


                        foreach (string NameGroupx in NameGroup)
                        {
                            cnn.Open();
                            Int64 SUMMablaghKhalesKharid1 = 0;
                            // Net purchase total over the group's receipt lines. NULL, empty and
                            // "0" results all leave 0, as in the warehouse loop.
                            SqlCommand CMD31q = new SqlCommand("select sum(MablaghKhalesKharid) from Tbl_KharidKalaha where CodeGrohKala=@NameGroup and ShomareResid!=0 ", cnn);
                            CMD31q.Parameters.AddWithValue("@NameGroup", NameGroupx);
                            IDataReader MyReader31q = CMD31q.ExecuteReader();
                            while (MyReader31q.Read())
                            {
                                if (MyReader31q[0].ToString() != "0" && MyReader31q[0].ToString() != "")
                                {
                                    SUMMablaghKhalesKharid1 = Convert.ToInt64((MyReader31q[0].ToString()));
                                }
                            }
                            cnn.Close();

                            int COUNTShomareFactor = 0;

                            cnn.Open();
                            // For group report rows, TedadResid counts distinct ShomareFactor
                            // values among lines that do have a receipt number. The warehouse and
                            // product report rows count distinct ShomareResid instead.
                            SqlCommand CMD21q1g = new SqlCommand("select count(DISTINCT ShomareFactor) from Tbl_KharidKalaha where CodeGrohKala=@NameGroup  and ShomareResid !=0", cnn);
                            CMD21q1g.Parameters.AddWithValue("@NameGroup", NameGroupx);
                            IDataReader MyReader21q1g = CMD21q1g.ExecuteReader();
                            while (MyReader21q1g.Read())
                            {
                                COUNTShomareFactor = int.Parse((MyReader21q1g[0].ToString()));
                            }
                            cnn.Close();


                            cnn.Open();
                            SqlCommand CMD41q = new SqlCommand("UPDATE Tbl_GozareshGroupKala SET TedadResid=@TedadResid,MablaghResid=@MablaghResid WHERE Noe=N'رسید کالا' AND NameGroupKala=@NameGroup ", cnn);
                            CMD41q.Parameters.AddWithValue("@TedadResid", COUNTShomareFactor);
                            CMD41q.Parameters.AddWithValue("@MablaghResid", SUMMablaghKhalesKharid1);
                            CMD41q.Parameters.AddWithValue("@NameGroup", NameGroupx);
                            CMD41q.ExecuteNonQuery();
                            cnn.Close();
                        }

                        //------------------------------------ تعداد و مبلغ کل رسید کالا کالا-----------------------------------
                        int COUNTNameKala2 = 0;
                        int CODENameKala2 = 0;

                        cnn.Open();
                        SqlCommand CMD11q2 = new SqlCommand("select count(CodeKala) from Tbl_TarifKala ", cnn);
                        IDataReader MyReader11q2 = CMD11q2.ExecuteReader();
                        while (MyReader11q2.Read())
                        {
                            COUNTNameKala2 = int.Parse((MyReader11q2[0].ToString()));
                        }
                        cnn.Close();

                        string[] NameKala12 = new string[COUNTNameKala2];
                        cnn.Open();
                        // Products are iterated by name here. Tbl_KharidKalaha.NameKala must hold
                        // the same text as Tbl_TarifKala.NameKala for a product's lines to be
                        // matched.
                        SqlCommand CMD21q2 = new SqlCommand("select NameKala from Tbl_TarifKala ", cnn);
                        IDataReader MyReader21q2 = CMD21q2.ExecuteReader();
                        while (MyReader21q2.Read())
                        {
                            NameKala12[CODENameKala2] = (MyReader21q2[0].ToString());
                            CODENameKala2 = CODENameKala2 + 1;
                        }
                        cnn.Close();

                        cnn.Open();
                        // Resets every receipt-type product report row first, so a product whose
                        // receipts were all deleted ends at zero.
                        SqlCommand CMD611q2 = new SqlCommand("update Tbl_GozareshKalaha set TedadResid=0,MablaghResid=0  where Noe=N'رسید کالا' ", cnn);
                        CMD611q2.ExecuteNonQuery();
                        cnn.Close();


                        foreach (string NameKalax12 in NameKala12)
                        {
                            cnn.Open();
                            Int64 SUMMablaghKhalesKharid12 = 0;
                            // Net purchase total over this product's receipt lines, matched by
                            // name. NULL and "0" results keep the total at 0.
                            SqlCommand CMD31q2 = new SqlCommand("select sum(MablaghKhalesKharid) from Tbl_KharidKalaha where NameKala=@NameKala and ShomareResid!=0 ", cnn);
                            CMD31q2.Parameters.AddWithValue("@NameKala", NameKalax12);
                            IDataReader MyReader31q2 = CMD31q2.ExecuteReader();
                            while (MyReader31q2.Read())
                            {
                                if (MyReader31q2[0].ToString() != "" && MyReader31q2[0].ToString() != "0")
                                {
                                    SUMMablaghKhalesKharid12 = Convert.ToInt64((MyReader31q2[0].ToString()));
                                }
                            }
                            cnn.Close();


                            int COUNTShomareResid12 = 0;

                            cnn.Open();
                            // Counts receipts, not lines. Example: a product on two lines of
                            // receipt 14 and one line of receipt 20 counts 2.
                            SqlCommand CMD21q12 = new SqlCommand("select count(DISTINCT ShomareResid) from Tbl_KharidKalaha where NameKala=@NameKala and ShomareResid!=0 ", cnn);
                            CMD21q12.Parameters.AddWithValue("@NameKala", NameKalax12);
                            IDataReader MyReader21q12 = CMD21q12.ExecuteReader();
                            while (MyReader21q12.Read())
                            {
                                COUNTShomareResid12 = int.Parse((MyReader21q12[0].ToString()));
                            }
                            cnn.Close();

                            cnn.Open();
                            // Writes the count and the total into the product's receipt-type
                            // report row, which is found by Noe and product name.
                            SqlCommand CMD41q12 = new SqlCommand("UPDATE Tbl_GozareshKalaha SET TedadResid=@TedadResid,MablaghResid=@MablaghResid WHERE Noe=N'رسید کالا' AND NameKala=@NameKala ", cnn);
                            CMD41q12.Parameters.AddWithValue("@TedadResid", COUNTShomareResid12);
                            CMD41q12.Parameters.AddWithValue("@MablaghResid", SUMMablaghKhalesKharid12);
                            CMD41q12.Parameters.AddWithValue("@NameKala", NameKalax12);
                            CMD41q12.ExecuteNonQuery();
                            cnn.Close();
                        }


                    }
                    catch (Exception EX2)
                    {
                        MessageBox.Show(EX2.ToString());
                    }
            }
            catch (Exception EX)
            {
                // ToString includes the exception type, message and stack trace. This handler sees
                // failures from connection setup, the deletion steps and the grid refresh, while
                // errors in the recomputation never reach it.
                MessageBox.Show(EX.ToString());
            }
            finally
            {
                cnn.Dispose();
            }
        }
    }
}
