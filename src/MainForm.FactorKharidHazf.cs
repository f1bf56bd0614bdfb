/*
 * Deletes the purchase invoice selected in the grid after a Yes/No confirmation, then brings every
 * dependent table back in line with what remains. The steps run in a fixed order. First the
 * invoice's item identifiers are gathered. Next, stock, item, limit and voucher rows are deleted,
 * keyed by the invoice and voucher numbers read from the selected row. Every account in
 * Table_Sarfasl_Hesab is then zeroed and rebuilt from the surviving vouchers, the invoice grid is
 * rebound and totalled, and the stored purchase counts and amounts are recomputed per warehouse,
 * product group and product. One SqlConnection object is opened and closed around each command,
 * with no transaction, so each statement commits on its own.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using System.Text.RegularExpressions;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs the database steps only when the user answers Yes. Every step below depends on the
        /// invoice number in cell 2 and the voucher number in cell 3 of the first selected grid
        /// row.
        /// </summary>
        private void حذففاکتورToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Any exception in the deletion or ledger steps lands in the outer catch, which shows
            // it. Statements already executed stay committed, because nothing here wraps them in a
            // transaction.
            SqlConnection conn = null;
            try
            {

                string answer = "";
                // YESNO is read only after ShowDialog returns, so the answer reflects the button
                // the user chose in the dialog.
                MessageBoxWarning warning = new MessageBoxWarning();
                warning.MATN = "آیا از حذف فاکتور مورد نظر اطمینان دارید ؟";
                warning.ShowDialog();
                answer = warning.YESNO;
                // Only the exact string "بله" continues. Any other value of YESNO leaves the
                // database untouched and shows nothing further.
                if (answer == "بله")
                {
                    // This parameterless connection is always replaced, because the two NoeKarbar
                    // tests below are exact complements and one of them always matches.
                    conn = new SqlConnection();
                    // For any NoeKarbar other than "1", the SERVER, BANK, USER and PASSWORD values
                    // build the connection string. For "1", the MANAGE-prefixed values are used
                    // instead.
                    if (NoeKarbar != "1")
                    {
                        conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    // Both cells go through int.Parse before any SQL runs, the voucher number in
                    // cell 3 first, so a non-numeric or empty cell throws here and no row is
                    // deleted. An empty selection throws on SelectedRows[0] in the same way. The
                    // invoice header goes first, while the item rows it owns are still present
                    // for the queries below.
                    int sanad = int.Parse(GV_FACTORKHARID.SelectedRows[0].Cells[3].Value.ToString());
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("DELETE Tbl_FaktorKharid WHERE ShomareFactor=N'" + int.Parse(GV_FACTORKHARID.SelectedRows[0].Cells[2].Value.ToString()) + "'", conn);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    // shenasaiCount receives the item count, so the identifier array below has one slot per
                    // item row. If the invoice has no items, shenasaiCount stays 0 and the loop over
                    // identifiers does nothing.
                    int shenasaiCount = 0, i = 0; conn.Open();
                    SqlCommand cmdcount = new SqlCommand("select COUNT(CodeShenasai) from Tbl_KharidKalaha WHERE ShomareFactor=N'" + int.Parse(GV_FACTORKHARID.SelectedRows[0].Cells[2].Value.ToString()) + "' ", conn);
                    SqlDataReader myReadercount = cmdcount.ExecuteReader();
                    while (myReadercount.Read())
                    { shenasaiCount = int.Parse(myReadercount[0].ToString()); }; conn.Close();
                    // Identifiers must be read before cmd3 deletes the Tbl_KharidKalaha rows,
                    // because they are the only link from this invoice to its Tbl_Mojoodi_Kalaha
                    // stock entries.
                    string[] shenasaiCodes = new string[shenasaiCount]; conn.Open();
                    SqlCommand cmd1 = new SqlCommand("select CodeShenasai from Tbl_KharidKalaha WHERE ShomareFactor=N'" + int.Parse(GV_FACTORKHARID.SelectedRows[0].Cells[2].Value.ToString()) + "' ", conn);
                    SqlDataReader myReader1 = cmd1.ExecuteReader();
                    // i advances in reader order and fills the array sized from the count query
                    // just above.
                    while (myReader1.Read())
                    { shenasaiCodes[i] = myReader1[0].ToString(); i++; }; conn.Close();
                    // Each item's stock entries are deleted by its CodeShenasai in a separate
                    // command, with the connection reopened for every identifier.
                    foreach (string codeShenasai in shenasaiCodes)
                    {
                        conn.Open();
                        SqlCommand cmd2 = new SqlCommand("DELETE Tbl_Mojoodi_Kalaha WHERE CodeShenasai=@CodeShenasai", conn);
                        cmd2.Parameters.AddWithValue("@CodeShenasai", codeShenasai);
                        cmd2.ExecuteNonQuery();
                        conn.Close();
                    }

                    // Items and spending limits are keyed by the invoice number from cell 2. The
                    // three deletions after them use the voucher number from cell 3 instead.
                    conn.Open();
                    SqlCommand cmd3 = new SqlCommand("DELETE Tbl_KharidKalaha WHERE ShomareFactor=N'" + int.Parse(GV_FACTORKHARID.SelectedRows[0].Cells[2].Value.ToString()) + "'", conn);
                    cmd3.ExecuteNonQuery();
                    conn.Close();
                    conn.Open();
                    SqlCommand cmd6 = new SqlCommand("DELETE Tbl_HadeMojaz WHERE ShomareFactor=N'" + int.Parse(GV_FACTORKHARID.SelectedRows[0].Cells[2].Value.ToString()) + "'", conn);
                    cmd6.ExecuteNonQuery();
                    conn.Close();
                    conn.Open();
                    // Tbl_AddSanad rows removed here are what the ledger rebuild below replays.
                    // This deletion must therefore come first, or the invoice's amounts would be
                    // added back into the balances.
                    SqlCommand cmd4 = new SqlCommand("DELETE Tbl_AddSanad WHERE ShomareSanad =N'" + sanad + "' ", conn);
                    cmd4.ExecuteNonQuery();
                    conn.Close();
                    conn.Open();
                    SqlCommand cmd5 = new SqlCommand("DELETE Tbl_HesabMoshtari WHERE ShomareSanad=N'" + sanad + "'", conn);
                    cmd5.ExecuteNonQuery();
                    conn.Close();
                    conn.Open();
                    SqlCommand cmd7 = new SqlCommand("DELETE Table_Asnad WHERE ShomareSanad =N'" + sanad + "' ", conn);
                    cmd7.ExecuteNonQuery();
                    conn.Close(); int sanadCount = 0;
                    int sanadIndex = 0;
                    string masirSarfasl = "";
                    double Bed = 0; double Best = 0;
                    // Every account in Table_Sarfasl_Hesab is zeroed, not only those this invoice
                    // touched, and balances are then rebuilt from the remaining vouchers. The
                    // Mande columns must be zeroed here, because the updates further down only set
                    // whichever side has a positive difference.
                    conn.Open(); SqlCommand cmd39 = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0", conn);
                    cmd39.ExecuteNonQuery();
                    conn.Close(); conn.Open();
                    // Same count-then-fill pattern as above: sanadCount sizes the ID array, and the
                    // following query keeps only column 3 (ID), even though it also selects the
                    // amounts.
                    SqlCommand cmdcount3 = new SqlCommand("select count(ID) from Tbl_AddSanad", conn);
                    SqlDataReader myReadercount3 = cmdcount3.ExecuteReader();
                    while (myReadercount3.Read())
                    { sanadCount = int.Parse(myReadercount3[0].ToString()); }; conn.Close();
                    string[] sanadIds = new string[sanadCount]; conn.Open();
                    SqlCommand cmd13 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl,ID from Tbl_AddSanad ", conn);
                    SqlDataReader myReader13 = cmd13.ExecuteReader();
                    while (myReader13.Read())
                    {
                        sanadIds[sanadIndex] = myReader13[3].ToString();
                        sanadIndex++;
                    }; conn.Close();
                    // For each voucher ID, the debit, the credit and the MasirSarfasl path are
                    // fetched again by ID. The path names the accounts that receive this voucher's
                    // amounts.
                    foreach (string sanadId in sanadIds)
                    {
                        conn.Open(); SqlCommand cmd10 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where ID=@ID  ", conn);
                        cmd10.Parameters.AddWithValue("@ID", sanadId);
                        SqlDataReader myReader10 = cmd10.ExecuteReader();
                        while (myReader10.Read())
                        {
                            Bed = double.Parse(myReader10[0].ToString()); Best = double.Parse(myReader10[1].ToString()); masirSarfasl = myReader10[2].ToString();
                        }; conn.Close();
                        // Splitting on runs of non-digits yields the numeric account IDs in the
                        // path. For example, "3/15/42" gives "3", "15" and "42", so the same debit
                        // and credit are added to accounts 3, 15 and 42. A leading separator
                        // produces an empty first element, which the IsNullOrEmpty test skips.
                        string[] words = Regex.Split(masirSarfasl, @"\D+");
                        foreach (string word in words)
                        {
                            if (!string.IsNullOrEmpty(word))
                            {
                                int sarfaslId = Int32.Parse(word);
                                // One batch adds Bed to Bedehi and BedehiSarfasl and adds Best to
                                // Bedtankar and BestankariSarfasl for this account, then
                                // recomputes the balance columns across the whole table. For
                                // example, Bedehi 500 and Bedtankar 200 set MandeBedehi to 300 and
                                // MandeBestankari to 0. Equal sides
                                // leave both balances at 0.
                                conn.Open(); SqlCommand cmdsardasl = new SqlCommand(@"Update Table_Sarfasl_Hesab SET Bedehi=N'" + Bed.ToString(CultureInfo.InvariantCulture) + "'+Bedehi,Bedtankar=N'" + Best.ToString(CultureInfo.InvariantCulture) + "'+Bedtankar,BedehiSarfasl=N'" + Bed.ToString(CultureInfo.InvariantCulture) + "'+BedehiSarfasl,BestankariSarfasl=N'" + Best.ToString(CultureInfo.InvariantCulture) + "'+BestankariSarfasl where ID=" + sarfaslId + @" update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0 update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0", conn);
                                cmdsardasl.ExecuteNonQuery(); conn.Close();
                            }
                        }
                    }
                    conn.Open();
                    // The grid is refilled from Tbl_FaktorKharid after the deletion, so the
                    // removed invoice no longer appears in the list.
                    SqlDataAdapter adap1 = new SqlDataAdapter(@"Select Tarikh as 'تاریخ ثبت',ShomareFactor as 'شماره فاکتور',ShomareSanad as 'شماره سند',NameShakhs as 'نام شخص',MablaghNahaee as 'مبلغ نهایی',Karbar as 'اقدام کننده',SabtNahaee AS 'وضعیت ثبت',Taeed AS 'وضعیت تایید',Mande as 'مانده ',Chap as 'سابقه چاپ'  from Tbl_FaktorKharid  ", conn);
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    adap1.Fill(dt1);
                    // The previous binding is cleared before dt1 is assigned as the new source.
                    GV_FACTORKHARID.DataSource = null;
                    GV_FACTORKHARID.DataSource = dt1;
                    // Column settings address columns 0 to 10 by position. Columns 5 and 9 get the
                    // #,### format and are the two columns summed below.
                    GV_FACTORKHARID.Columns[0].Width = 80; GV_FACTORKHARID.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[1].Width = 100; GV_FACTORKHARID.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[2].Width = 100; GV_FACTORKHARID.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[3].Width = 100; GV_FACTORKHARID.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[4].Width = 150; GV_FACTORKHARID.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[5].Width = 150; GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} "; GV_FACTORKHARID.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[6].Width = 150; GV_FACTORKHARID.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[7].Width = 100; GV_FACTORKHARID.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[8].Width = 150; GV_FACTORKHARID.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[9].Width = 150; GV_FACTORKHARID.Columns[9].FormatString = "{0:#,###} "; GV_FACTORKHARID.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_FACTORKHARID.Columns[10].Width = 150; GV_FACTORKHARID.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                    conn.Close();
                    // The deletion is reported as finished at this point. The report recalculation
                    // runs afterwards, and its errors are swallowed below.
                    MessageBoxInfo info = new MessageBoxInfo();
                    info.MATN = "فاکتور مورد نظر حذف گردید";
                    info.ShowDialog();
                    // Totals are carried as strings and reparsed at each step. For two rows
                    // holding 1200000 and 800000 in column 5, JameMN ends as "2000000" and is
                    // shown through N0 with group separators.
                    string JameMN = "0";
                    string JameMK = "0";
                    for (int i1 = 0; i1 < GV_FACTORKHARID.Rows.Count; i1++)
                    {
                        JameMN = (double.Parse(JameMN) + double.Parse(GV_FACTORKHARID.Rows[i1].Cells[5].Value.ToString())).ToString();
                        JameMK = (double.Parse(JameMK) + double.Parse(GV_FACTORKHARID.Rows[i1].Cells[9].Value.ToString())).ToString();
                    }
                    Txt_JameMN.Text = double.Parse(JameMN).ToString("N0");
                    Txt_JameMK.Text = double.Parse(JameMK).ToString("N0");



                    // Report recalculation runs inside its own try with an empty catch. A failure
                    // here leaves the reports partly updated while the invoice stays deleted, and
                    // no message appears.
                    try
                    {
                        #region تنطیم گزارش انبار و کالا گروه کالا 
                        // Warehouse names are collected with the same count-then-fill pattern used
                        // above.
                        int TedadAnbar = 0; int j = 0; conn.Open();
                        SqlCommand cmdcount1 = new SqlCommand("select count(NameAnbar) from Tbl_Anbar ", conn);
                        SqlDataReader myReadercount1 = cmdcount1.ExecuteReader();
                        while (myReadercount1.Read())
                        { TedadAnbar = int.Parse(myReadercount1[0].ToString()); }; conn.Close();
                        string[] Anbar = new string[TedadAnbar]; conn.Open();
                        SqlCommand cmd12 = new SqlCommand("select NameAnbar from Tbl_Anbar ", conn);
                        SqlDataReader myReader12 = cmd12.ExecuteReader();
                        while (myReader12.Read())
                        { Anbar[j] = myReader12[0].ToString(); j++; }; conn.Close();
                        conn.Open();
                        // Purchase-invoice rows in Tbl_GozareshAnbar are zeroed first. A row whose
                        // NameAnbar is not in Tbl_Anbar therefore ends at zero instead of keeping
                        // an old figure.
                        SqlCommand cmd23 = new SqlCommand("update Tbl_GozareshAnbar set TedadResid=0,MablaghResid=0  where Noe=N'فاکتور خرید' ", conn);
                        cmd23.ExecuteNonQuery();
                        conn.Close();
                        foreach (string aNbar in Anbar)
                        {
                            // Here Tbl_KharidKalaha is matched on CodeAnbar against the warehouse
                            // name. Tbl_Mojoodi_Kalaha further down is matched on the numeric
                            // CodeAnbar instead.
                            conn.Open(); Int64 MablaghResidanbar = 0;
                            SqlCommand cmdmah = new SqlCommand(@"select sum(MablaghKhalesKharid) from Tbl_KharidKalaha where CodeAnbar=@CodeAnbar ", conn);
                            cmdmah.Parameters.AddWithValue("@CodeAnbar", aNbar);
                            SqlDataReader myReadmah = cmdmah.ExecuteReader();
                            while (myReadmah.Read())
                            {
                                // SUM returns NULL when the warehouse has no items, which reads as
                                // an empty string. The amount then stays 0 instead of reaching
                                // Convert.ToInt64.
                                if (myReadmah[0].ToString() != "0" && myReadmah[0].ToString() != "")
                                {
                                    MablaghResidanbar = System.Convert.ToInt64(myReadmah[0].ToString());
                                }
                            }; conn.Close();
                            int TedadResidanbar = 0;
                            // Counting distinct invoice numbers gives how many purchase invoices
                            // include items for this warehouse. Without GROUP BY, this query
                            // returns a single 0 when there are none.
                            conn.Open(); SqlCommand cmd38 = new SqlCommand(@"select count(DISTINCT ShomareFactor) from Tbl_KharidKalaha where CodeAnbar=@CodeAnbar ", conn);
                            cmd38.Parameters.AddWithValue("@CodeAnbar", aNbar);
                            SqlDataReader myReader38 = cmd38.ExecuteReader();
                            while (myReader38.Read())
                            {
                                TedadResidanbar = int.Parse(myReader38[0].ToString());
                            }; conn.Close();
                            conn.Open();
                            // Only report rows whose Noe is the purchase-invoice type and whose
                            // NameAnbar matches this warehouse are updated.
                            SqlCommand cmd21 = new SqlCommand(@"UPDATE Tbl_GozareshAnbar SET TedadResid=N'" + TedadResidanbar + "',MablaghResid=N'" + MablaghResidanbar + @"' WHERE Noe=N'فاکتور خرید' AND NameAnbar=@NameAnbar ", conn);
                            cmd21.Parameters.AddWithValue("@NameAnbar", aNbar);
                            cmd21.ExecuteNonQuery();
                            conn.Close();
                            int TedadResidanbarr = 0;
                            // With GROUP BY, this query returns no row for a warehouse without
                            // items, so TedadResidanbarr keeps its initial 0. The result goes to
                            // Tbl_Anbar, not to the report table.
                            conn.Open(); SqlCommand cmda38 = new SqlCommand(@"SELECT COUNT(distinct ShomareFactor)AS CodeAnbar FROM Tbl_KharidKalaha where CodeAnbar=@CodeAnbar GROUP BY CodeAnbar ", conn);
                            cmda38.Parameters.AddWithValue("@CodeAnbar", aNbar);
                            SqlDataReader myReaderb38 = cmda38.ExecuteReader();
                            while (myReaderb38.Read())
                            {
                                TedadResidanbarr = int.Parse(myReaderb38[0].ToString());
                            }; conn.Close();


























                            int CodeAnbar1 = 0;
                            // The numeric warehouse code is needed because Tbl_Mojoodi_Kalaha and
                            // Tbl_Anbar are matched on it below. An unknown name leaves CodeAnbar1
                            // at 0.
                            conn.Open(); SqlCommand cmdanbar1 = new SqlCommand(@"select CodeAnbar from Tbl_Anbar where NameAnbar=@NameAnbar ", conn);
                            cmdanbar1.Parameters.AddWithValue("@NameAnbar", aNbar);
                            SqlDataReader myReaderanbar1 = cmdanbar1.ExecuteReader();
                            while (myReaderanbar1.Read())
                            {
                                CodeAnbar1 = int.Parse(myReaderanbar1[0].ToString());
                            }; conn.Close();
                            Int64 MablaghResidanbar1 = 0;
                            conn.Open();
                            // The warehouse amount written to Tbl_Anbar is the sum of Minput over
                            // its stock entries, which no longer include the deleted invoice's
                            // rows.
                            SqlCommand cmdmahanbar1 = new SqlCommand(@"SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeAnbar=N'" + CodeAnbar1 + @"'  ", conn);
                            SqlDataReader myReadmahanbar1 = cmdmahanbar1.ExecuteReader();
                            while (myReadmahanbar1.Read())
                            {
                                if (myReadmahanbar1[0].ToString() != "0" && myReadmahanbar1[0].ToString() != "")
                                {
                                    MablaghResidanbar1 = System.Convert.ToInt64(myReadmahanbar1[0].ToString());
                                }
                            }; conn.Close();

                            conn.Open();
                            SqlCommand cmdanbar = new SqlCommand(@"UPDATE Tbl_Anbar SET TedadResid=N'" + TedadResidanbarr + "',MablaghResid=N'" + MablaghResidanbar1 + "' WHERE  CodeAnbar=N'" + CodeAnbar1 + @"' ", conn);
                            cmdanbar.ExecuteNonQuery();
                            conn.Close();



                            // Product groups are fetched per warehouse, so each group row in
                            // Tbl_KalaGroup is recomputed during the pass over its warehouse.
                            int TedadGroupKala = 0; int i1 = 0; conn.Open();
                            SqlCommand cmdcount11 = new SqlCommand(@"select count(CodeGroup) from Tbl_KalaGroup where NameAnbar=@NameAnbar ", conn);
                            cmdcount11.Parameters.AddWithValue("@NameAnbar", aNbar);
                            SqlDataReader myReadercount11 = cmdcount11.ExecuteReader();
                            while (myReadercount11.Read())
                            { TedadGroupKala = int.Parse(myReadercount11[0].ToString()); }; conn.Close();
                            string[] GroupKalaa = new string[TedadGroupKala]; conn.Open();
                            SqlCommand cmd121 = new SqlCommand(@"select CodeGroup from Tbl_KalaGroup where NameAnbar=@NameAnbar ", conn);
                            cmd121.Parameters.AddWithValue("@NameAnbar", aNbar);
                            SqlDataReader myReader121 = cmd121.ExecuteReader();
                            while (myReader121.Read())
                            { GroupKalaa[i1] = myReader121[0].ToString(); i1++; }; conn.Close();

                            foreach (string GroupKala in GroupKalaa)
                            {
                                Int64 MablaghResidanbar11 = 0;
                                conn.Open();
                                // Stock entries are matched by the numeric group code. The
                                // Tbl_KharidKalaha queries below match CodeGrohKala against the
                                // group name instead, which is why NameGg is looked up first.
                                SqlCommand cmdmahanbar11 = new SqlCommand(@"SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeGrohKala=N'" + int.Parse(GroupKala) + @"'  ", conn);
                                SqlDataReader myReadmahanbar11 = cmdmahanbar11.ExecuteReader();
                                while (myReadmahanbar11.Read())
                                {
                                    if (myReadmahanbar11[0].ToString() != "0" && myReadmahanbar11[0].ToString() != "")
                                    {
                                        MablaghResidanbar11 = System.Convert.ToInt64(myReadmahanbar11[0].ToString());
                                    }
                                }; conn.Close();
                                conn.Open();
                                string NameGg = "";
                                SqlCommand cmdNameGg = new SqlCommand(@"select NameGroup from Tbl_KalaGroup where CodeGroup=N'" + int.Parse(GroupKala) + @"' ", conn);
                                SqlDataReader myReaderNameGg = cmdNameGg.ExecuteReader();
                                while (myReaderNameGg.Read())
                                {
                                    NameGg = myReaderNameGg[0].ToString();
                                }; conn.Close();
                                int TedadResidanbarr1 = 0;
                                // Invoices without a receipt (ShomareResid=0) are counted by
                                // distinct invoice number. Grouping by CodeAnbar returns one row
                                // per warehouse, and the loop keeps the last row's count.
                                conn.Open(); SqlCommand cmda381 = new SqlCommand(@"SELECT COUNT(distinct ShomareFactor)AS CodeAnbar FROM Tbl_KharidKalaha where CodeGrohKala=@CodeGrohKala and ShomareResid=0 GROUP BY CodeAnbar ", conn);
                                cmda381.Parameters.AddWithValue("@CodeGrohKala", NameGg);
                                SqlDataReader myReaderb381 = cmda381.ExecuteReader();
                                while (myReaderb381.Read())
                                {
                                    TedadResidanbarr1 = int.Parse(myReaderb381[0].ToString());
                                }; conn.Close();
                                // Items that carry a receipt number are counted by distinct
                                // receipt and added on. For example, two receipt-less invoices
                                // plus items under receipts 3, 3 and 4 give 2 + 2 = 4.
                                conn.Open(); SqlCommand cmdb38 = new SqlCommand(@"select count(DISTINCT ShomareResid) from Tbl_KharidKalaha where CodeGrohKala=@CodeGrohKala and ShomareResid!=0 ", conn);
                                cmdb38.Parameters.AddWithValue("@CodeGrohKala", NameGg);
                                SqlDataReader myReaderb382 = cmdb38.ExecuteReader();
                                while (myReaderb382.Read())
                                {
                                    TedadResidanbarr1 = TedadResidanbarr1 + int.Parse(myReaderb382[0].ToString());
                                }; conn.Close();
                                conn.Open();
                                // The group's count and amount are written by its numeric code. A
                                // non-numeric CodeGroup would already have thrown at the first
                                // int.Parse above and ended the recalculation through the empty
                                // catch.
                                SqlCommand cmd211 = new SqlCommand(@"UPDATE Tbl_KalaGroup SET TedadResid=N'" + TedadResidanbarr1 + "',MablaghResid=N'" + MablaghResidanbar11 + "' WHERE  CodeGroup=N'" + int.Parse(GroupKala) + @"'  ", conn);
                                cmd211.ExecuteNonQuery();
                                conn.Close();
                            }
                        }
                        #endregion

                        #region تنظیم گزارش کالا و گروه کالا 

                        // Product names are collected so that per-product purchase totals can be
                        // recomputed from the items that remain.
                        int TedadKala = 0; int k = 0; conn.Open();
                        SqlCommand cmdcount2 = new SqlCommand("select count(CodeKala) from Tbl_TarifKala ", conn);
                        SqlDataReader myReadercount2 = cmdcount2.ExecuteReader();
                        while (myReadercount2.Read())
                        { TedadKala = int.Parse(myReadercount2[0].ToString()); }; conn.Close();
                        string[] Kala = new string[TedadKala]; conn.Open();
                        SqlCommand cmd120 = new SqlCommand("select NameKala from Tbl_TarifKala ", conn);
                        SqlDataReader myReader120 = cmd120.ExecuteReader();
                        while (myReader120.Read())
                        { Kala[k] = myReader120[0].ToString(); k++; }; conn.Close();
                        conn.Open();
                        // This reset clears Tbl_GozareshKalaha, but the loop after it writes to
                        // Tbl_TarifKala. Tbl_GozareshKalaha is reset again and filled by the last
                        // loop.
                        SqlCommand cmd2e3 = new SqlCommand("update Tbl_GozareshKalaha set TedadResid=0,MablaghResid=0  where Noe=N'فاکتور خرید' ", conn);
                        cmd2e3.ExecuteNonQuery();
                        conn.Close();
                        foreach (string NameKala in Kala)
                        {
                            // Items are matched by NameKala, and the update below also filters by
                            // NameKala. Products sharing a name therefore receive the same totals.
                            conn.Open(); Int64 MablaghResidKala = 0;
                            SqlCommand cmdmahKala = new SqlCommand(@"select sum(MablaghKhalesKharid) from Tbl_KharidKalaha where NameKala=@NameKala ", conn);
                            cmdmahKala.Parameters.AddWithValue("@NameKala", NameKala);
                            SqlDataReader myReadmahKala = cmdmahKala.ExecuteReader();
                            while (myReadmahKala.Read())
                            {
                                if (myReadmahKala[0].ToString() != "" && myReadmahKala[0].ToString() != "0")
                                {
                                    MablaghResidKala = System.Convert.ToInt64(myReadmahKala[0].ToString());
                                }
                            }; conn.Close();
                            int TedadResidKala = 0;
                            conn.Open(); SqlCommand cmd42 = new SqlCommand(@"select count(DISTINCT ShomareFactor) from Tbl_KharidKalaha where NameKala=@NameKala ", conn);
                            cmd42.Parameters.AddWithValue("@NameKala", NameKala);
                            SqlDataReader myReader42 = cmd42.ExecuteReader();
                            while (myReader42.Read())
                            {
                                TedadResidKala = int.Parse(myReader42[0].ToString());
                            }; conn.Close();
                            conn.Close();
                            conn.Open();
                            SqlCommand cmd33 = new SqlCommand(@"UPDATE Tbl_TarifKala SET TedadResid=N'" + TedadResidKala + "',MablaghResid=N'" + MablaghResidKala + @"' WHERE  NameKala=@NameKala ", conn);
                            cmd33.Parameters.AddWithValue("@NameKala", NameKala);
                            cmd33.ExecuteNonQuery();
                            conn.Close();
                        }
                        // Group report rows in Tbl_GozareshGroupKala are matched by group name, in
                        // line with the name-based CodeGrohKala lookups in Tbl_KharidKalaha above.
                        int TedadgroupKala = 0; int l = 0; conn.Open();
                        SqlCommand cmdcount4 = new SqlCommand("select count(NameGroup) from Tbl_KalaGroup ", conn);
                        SqlDataReader myReadercount4 = cmdcount4.ExecuteReader();
                        while (myReadercount4.Read())
                        { TedadgroupKala = int.Parse(myReadercount4[0].ToString()); }; conn.Close();
                        string[] GroupKala1 = new string[TedadgroupKala]; conn.Open();
                        SqlCommand cmd122 = new SqlCommand("select NameGroup from Tbl_KalaGroup ", conn);
                        SqlDataReader myReader122 = cmd122.ExecuteReader();
                        while (myReader122.Read())
                        { GroupKala1[l] = myReader122[0].ToString(); l++; }; conn.Close();
                        conn.Open();
                        SqlCommand cmd2e6 = new SqlCommand("update Tbl_GozareshGroupKala set TedadResid=0,MablaghResid=0  where Noe=N'فاکتور خرید' ", conn);
                        cmd2e6.ExecuteNonQuery();
                        conn.Close();
                        // For each group, the purchase amount is summed and distinct invoices are
                        // counted over its remaining items. An empty SUM again leaves the amount
                        // at 0.
                        foreach (string NameGroupKala in GroupKala1)
                        {
                            conn.Open(); Int64 MablaghResidKalaGroup = 0;
                            SqlCommand cmdmahKala = new SqlCommand(@"select sum(MablaghKhalesKharid) from Tbl_KharidKalaha where CodeGrohKala=@CodeGrohKala ", conn);
                            cmdmahKala.Parameters.AddWithValue("@CodeGrohKala", NameGroupKala);
                            SqlDataReader myReadmahKala = cmdmahKala.ExecuteReader();
                            while (myReadmahKala.Read())
                            {
                                if (myReadmahKala[0].ToString() != "0" && myReadmahKala[0].ToString() != "")
                                {
                                    MablaghResidKalaGroup = System.Convert.ToInt64(myReadmahKala[0].ToString());
                                }
                            }; conn.Close();
                            int TedadResidGroupKala = 0;
                            conn.Open(); SqlCommand cmd4122 = new SqlCommand(@"select count(DISTINCT ShomareFactor) from Tbl_KharidKalaha where CodeGrohKala=@CodeGrohKala ", conn);
                            cmd4122.Parameters.AddWithValue("@CodeGrohKala", NameGroupKala);
                            SqlDataReader myReader4122 = cmd4122.ExecuteReader();
                            while (myReader4122.Read())
                            {
                                TedadResidGroupKala = int.Parse(myReader4122[0].ToString());
                            }; conn.Close();
                            conn.Open();
                            // Only purchase-invoice report rows for this group name are updated;
                            // other report types in the table are left as they are.
                            SqlCommand cmd234 = new SqlCommand(@"UPDATE Tbl_GozareshGroupKala SET TedadResid=N'" + TedadResidGroupKala + "',MablaghResid=N'" + MablaghResidKalaGroup + @"' WHERE Noe=N'فاکتور خرید' AND NameGroupKala=@NameGroupKala ", conn);
                            cmd234.Parameters.AddWithValue("@NameGroupKala", NameGroupKala);
                            cmd234.ExecuteNonQuery();
                            conn.Close();
                        }
                        // The product list is read again and the same per-product figures are
                        // computed. This time they are written into the purchase-invoice rows of
                        // Tbl_GozareshKalaha.
                        int TedadKala11 = 0; int k11 = 0; conn.Open();
                        SqlCommand cmdcount21 = new SqlCommand("select count(CodeKala) from Tbl_TarifKala ", conn);
                        SqlDataReader myReadercount21 = cmdcount21.ExecuteReader();
                        while (myReadercount21.Read())
                        { TedadKala11 = int.Parse(myReadercount21[0].ToString()); }; conn.Close();
                        string[] Kala1 = new string[TedadKala11]; conn.Open();
                        SqlCommand cmd1201 = new SqlCommand("select NameKala from Tbl_TarifKala ", conn);
                        SqlDataReader myReader1201 = cmd1201.ExecuteReader();
                        while (myReader1201.Read())
                        { Kala1[k11] = myReader1201[0].ToString(); k11++; }; conn.Close();
                        conn.Open();
                        SqlCommand cmd2e31 = new SqlCommand("update Tbl_GozareshKalaha set TedadResid=0,MablaghResid=0  where Noe=N'فاکتور خرید' ", conn);
                        cmd2e31.ExecuteNonQuery();
                        conn.Close();
                        foreach (string NameKala2 in Kala1)
                        {
                            conn.Open(); Int64 MablaghResidKala = 0;
                            SqlCommand cmdmahKala = new SqlCommand(@"select sum(MablaghKhalesKharid) from Tbl_KharidKalaha where NameKala=@NameKala ", conn);
                            cmdmahKala.Parameters.AddWithValue("@NameKala", NameKala2);
                            SqlDataReader myReadmahKala = cmdmahKala.ExecuteReader();
                            while (myReadmahKala.Read())
                            {
                                if (myReadmahKala[0].ToString() != "" && myReadmahKala[0].ToString() != "0")
                                {
                                    MablaghResidKala = System.Convert.ToInt64(myReadmahKala[0].ToString());
                                }
                            }; conn.Close();
                            int TedadResidKala = 0;
                            conn.Open(); SqlCommand cmd42 = new SqlCommand(@"select count(DISTINCT ShomareFactor) from Tbl_KharidKalaha where NameKala=@NameKala ", conn);
                            cmd42.Parameters.AddWithValue("@NameKala", NameKala2);
                            SqlDataReader myReader42 = cmd42.ExecuteReader();
                            while (myReader42.Read())
                            {
                                TedadResidKala = int.Parse(myReader42[0].ToString());
                            }; conn.Close();
                            conn.Open();
                            // Only rows with Noe equal to "فاکتور خرید" and a matching NameKala
                            // are updated. A product with no such report row gets no figures here.
                            SqlCommand cmd33 = new SqlCommand(@"UPDATE Tbl_GozareshKalaha SET TedadResid=N'" + TedadResidKala + "',MablaghResid=N'" + MablaghResidKala + @"' WHERE Noe=N'فاکتور خرید' AND NameKala=@NameKala ", conn);
                            cmd33.Parameters.AddWithValue("@NameKala", NameKala2);
                            cmd33.ExecuteNonQuery();
                            conn.Close();
                        }
                        #endregion
                    }
                    catch
                    {

                    }


                }
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, is shown in a standard
                // MessageBox.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                if (conn != null) conn.Dispose();
            }


        }
    }
}
