/*
 * Deletes the purchase-return invoice selected in GV_FBK and then rebuilds every figure that
 * depends on it. After a yes answer it reads the invoice's item rows and reverses their quantities
 * in Tbl_Mojoodi_Kalaha. It deletes the invoice rows by invoice number and the voucher rows by
 * voucher number, then zeroes Table_Sarfasl_Hesab and replays every remaining Tbl_AddSanad line
 * into it. Whatever the answer, it then reloads the invoice, account and stock grids and rewrites
 * the return counts and amounts in the warehouse, group and item report tables. Every query opens
 * and closes a shared connection around itself, so each statement commits on its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Runs in three stages that share two connection objects: the confirmed delete with stock
        /// reversal and ledger replay, the grid reload on connect2, and the report recalculation on
        /// connect. An exception in the delete stage skips every later stage and reaches the outer
        /// catch. The account-grid reload and the report stage each have an empty catch, so a
        /// failure there stops only that stage and shows no message.
        /// </summary>
        private void حذففاکتورموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection connect = new SqlConnection();
                // NoeKarbar equal to "1" selects the MANAGE* server, database and login; any other
                // value, null included, selects the ordinary ones. The two tests cover every
                // value, so the empty connection created above is always replaced before use.
                if (NoeKarbar != "1")
                {
                    connect = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    connect = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                string ALARM = "";
                MessageBoxWarning messageBoxWarning = new MessageBoxWarning();
                // ShowDialog blocks until the user answers. The dialog leaves the chosen answer's
                // text in YESNO, and only the exact yes text tested below starts the delete. Any
                // other answer skips straight to the grid refresh after the if block.
                messageBoxWarning.MATN = "آیا از حذف فاکتور مورد نظر اطمینان دارید ؟";
                messageBoxWarning.ShowDialog();
                ALARM = messageBoxWarning.YESNO;
                if (ALARM == "بله")
                {
                    // number holds the item-row count of the invoice and sizes the parallel
                    // arrays; row is the next free slot while they are filled.
                    int number = 0;
                    int row = 0;
                    connect.Open();
                    // Cell 4 of the selected row supplies the return invoice number. int.Parse
                    // runs before the SQL executes, so an empty or non-integer cell throws here,
                    // before any data changes, and the outer catch shows the exception. The count
                    // sizes the arrays filled below.
                    SqlCommand itemCountCommand = new SqlCommand("select COUNT(CodeKala) from Tbl_BargashtAzKharid WHERE ShomareFactorBargasht=N'" + int.Parse(GV_FBK.SelectedRows[0].Cells[4].Value.ToString()) + "' ", connect);
                    SqlDataReader itemCountReader = itemCountCommand.ExecuteReader();
                    // COUNT always returns exactly one row, so the loop body runs once and keeps
                    // that single value.
                    while (itemCountReader.Read())
                    {
                        number = int.Parse(itemCountReader[0].ToString());
                    }
                    connect.Close();
                    // Six parallel arrays: index i in each describes the same Tbl_BargashtAzKharid
                    // row, so the stock loop can reverse that row's pallet, carton, package and
                    // unit quantities together.
                    string[] codeShenasai = new string[number];
                    string[] palet = new string[number];
                    string[] karton = new string[number];
                    string[] baste = new string[number];
                    string[] tedad = new string[number];
                    string[] tedadKhales = new string[number];
                    connect.Open();
                    // Must run before Tbl_BargashtAzKharid is deleted further down, because these
                    // rows are the only record of how much stock the invoice took back out.
                    SqlCommand itemsCommand = new SqlCommand("select CodeShenasai,PALET,KARTON,BASTE,Tedad,TedadKhales from Tbl_BargashtAzKharid WHERE ShomareFactorBargasht=N'" + int.Parse(GV_FBK.SelectedRows[0].Cells[4].Value.ToString()) + "' ", connect);
                    SqlDataReader itemsReader = itemsCommand.ExecuteReader();
                    while (itemsReader.Read())
                    {
                        codeShenasai[row] = itemsReader[0].ToString();
                        palet[row] = itemsReader[1].ToString();
                        karton[row] = itemsReader[2].ToString();
                        baste[row] = itemsReader[3].ToString();
                        tedad[row] = itemsReader[4].ToString();
                        tedadKhales[row] = itemsReader[5].ToString();
                        row++;
                    }
                    connect.Close();
                    // Reverses each item row against its stock record, found by CodeShenasai: the
                    // F* columns and FroshRafte drop by the returned quantities and Mojoodi rises
                    // by TedadKhales. Example: a row with PALET 2, KARTON 5, BASTE 0, Tedad 40 and
                    // TedadKhales 40 lowers Fpalet by 2, Fkarton by 5, FroshRafte by 40 and
                    // FTedadKol by 40, and raises Mojoodi by 40. With number at zero the loop does
                    // nothing.
                    for (int i = 0; i <= number - 1; i++)
                    {
                        connect.Open();
                        // Each quantity goes through double.Parse first, so a fractional count
                        // (2.5 units returned) is put back as it is, and an empty value throws. Rows
                        // updated in earlier passes stay changed, because each UPDATE has already
                        // committed on its own before the exception reaches the outer catch.
                        SqlCommand stockCommand = new SqlCommand("update Tbl_Mojoodi_Kalaha set Fpalet=Fpalet-@PALET,Fkarton=Fkarton-@KARTON,Fbaste=Fbaste-@BASTE,FroshRafte=FroshRafte-@Tedad,FTedadKol=FTedadKol-@TedadKhales,Mojoodi=Mojoodi+@TedadKhales WHERE CodeShenasai=@CodeShenasai ", connect);
                        stockCommand.Parameters.AddWithValue("@PALET", double.Parse(palet[i]));
                        stockCommand.Parameters.AddWithValue("@KARTON", double.Parse(karton[i]));
                        stockCommand.Parameters.AddWithValue("@BASTE", double.Parse(baste[i]));
                        stockCommand.Parameters.AddWithValue("@Tedad", double.Parse(tedad[i]));
                        stockCommand.Parameters.AddWithValue("@TedadKhales", double.Parse(tedadKhales[i]));
                        stockCommand.Parameters.AddWithValue("@CodeShenasai", codeShenasai[i]);
                        stockCommand.ExecuteNonQuery();
                        connect.Close();
                    }
                    // Deletes in a fixed order: the three invoice tables by the invoice number
                    // from cell 4, then the three voucher tables by the voucher number from cell
                    // 2. Tbl_AddSanad has to be cleared before the ledger replay below, or the
                    // deleted voucher's amounts would be added back into the accounts.
                    connect.Open();
                    new SqlCommand("DELETE Tbl_BargashtJozei WHERE ShomareFactorBargashti=N'" + int.Parse(GV_FBK.SelectedRows[0].Cells[4].Value.ToString()) + "' ", connect).ExecuteNonQuery();
                    connect.Close();
                    connect.Open();
                    new SqlCommand("DELETE Tbl_BargashtAzKharid WHERE ShomareFactorBargasht=N'" + int.Parse(GV_FBK.SelectedRows[0].Cells[4].Value.ToString()) + "'", connect).ExecuteNonQuery();
                    connect.Close();
                    connect.Open();
                    new SqlCommand("DELETE Tbl_FactorBargashKharid WHERE ShomareFactor=N'" + int.Parse(GV_FBK.SelectedRows[0].Cells[4].Value.ToString()) + "' ", connect).ExecuteNonQuery();
                    connect.Close();
                    connect.Open();
                    // Cell 2 of the selected row supplies the voucher number shared by
                    // Tbl_AddSanad, Tbl_HesabMoshtari and Table_Asnad.
                    new SqlCommand("DELETE Tbl_AddSanad WHERE ShomareSanad =N'" + int.Parse(GV_FBK.SelectedRows[0].Cells[2].Value.ToString()) + "' ", connect).ExecuteNonQuery();
                    connect.Close();
                    connect.Open();
                    new SqlCommand("DELETE Tbl_HesabMoshtari WHERE ShomareSanad=N'" + int.Parse(GV_FBK.SelectedRows[0].Cells[2].Value.ToString()) + "'", connect).ExecuteNonQuery();
                    connect.Close();
                    connect.Open();
                    new SqlCommand("DELETE Table_Asnad WHERE ShomareSanad =N'" + int.Parse(GV_FBK.SelectedRows[0].Cells[2].Value.ToString()) + "' ", connect).ExecuteNonQuery();
                    connect.Close();
                    // The ledger is recomputed from scratch rather than by subtracting the deleted
                    // voucher: every balance in Table_Sarfasl_Hesab is zeroed, then every
                    // remaining Tbl_AddSanad line is added back. bedehi, bestankari and
                    // masirSarfasl hold the line currently being replayed.
                    int sanadCount = 0;
                    int sanadIndex = 0;
                    string masirSarfasl = "";
                    double bedehi = 0.0;
                    double bestankari = 0.0;
                    connect.Open();
                    // Zeroes every row, not only those the deleted voucher touched, so the replay
                    // below must visit every voucher line to restore the other accounts.
                    new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0", connect).ExecuteNonQuery();
                    connect.Close();
                    connect.Open();
                    SqlCommand sanadCountCommand = new SqlCommand("select count(ID) from Tbl_AddSanad", connect);
                    SqlDataReader sanadCountReader = sanadCountCommand.ExecuteReader();
                    while (sanadCountReader.Read())
                    {
                        sanadCount = int.Parse(sanadCountReader[0].ToString());
                    }
                    connect.Close();
                    // Only the IDs are kept from this query; each line's amounts and path are read
                    // again by ID inside the loop below.
                    string[] sanadIds = new string[sanadCount];
                    connect.Open();
                    SqlCommand sanadIdsCommand = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl,ID from Tbl_AddSanad ", connect);
                    SqlDataReader sanadIdsReader = sanadIdsCommand.ExecuteReader();
                    while (sanadIdsReader.Read())
                    {
                        sanadIds[sanadIndex] = sanadIdsReader[3].ToString();
                        sanadIndex++;
                    }
                    connect.Close();
                    // Replays one voucher line at a time. Its debit and credit are added to every
                    // account whose ID appears in its MasirSarfasl path.
                    foreach (string sanadId in sanadIds)
                    {
                        connect.Open();
                        SqlCommand sanadCommand = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where ID=@ID  ", connect);
                        sanadCommand.Parameters.AddWithValue("@ID", sanadId);
                        SqlDataReader sanadReader = sanadCommand.ExecuteReader();
                        while (sanadReader.Read())
                        {
                            bedehi = double.Parse(sanadReader[0].ToString());
                            bestankari = double.Parse(sanadReader[1].ToString());
                            masirSarfasl = sanadReader[2].ToString();
                        }
                        connect.Close();
                        // Splitting on runs of non-digits turns the path into account IDs.
                        // Example: a path of "1-12-305" splits into "1", "12" and "305", so
                        // accounts 1, 12 and 305 each gain the line's debit and credit.
                        string[] masirParts = Regex.Split(masirSarfasl, "\\D+");
                        foreach (string masirPart in masirParts)
                        {
                            // Regex.Split returns an empty first or last element when the path
                            // starts or ends with a non-digit, so empty parts are skipped instead
                            // of being parsed.
                            if (!string.IsNullOrEmpty(masirPart))
                            {
                                int id = int.Parse(masirPart);
                                connect.Open();
                                // One batch of three statements. The first adds the line's debit
                                // to Bedehi and BedehiSarfasl and its credit to Bedtankar and
                                // BestankariSarfasl for this account. The other two recompute the
                                // remaining balances over the whole table, writing only a positive
                                // difference: Bedehi 500 and Bedtankar 200 set MandeBedehi to 300
                                // and MandeBestankari to 0.
                                new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=N'" + bedehi.ToString(CultureInfo.InvariantCulture) + "'+Bedehi,Bedtankar=N'" + bestankari.ToString(CultureInfo.InvariantCulture) + "'+Bedtankar,BedehiSarfasl=N'" + bedehi.ToString(CultureInfo.InvariantCulture) + "'+BedehiSarfasl,BestankariSarfasl=N'" + bestankari.ToString(CultureInfo.InvariantCulture) + "'+BestankariSarfasl where ID=" + id + " update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0 update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0", connect).ExecuteNonQuery();
                                connect.Close();
                            }
                        }
                    }
                    // Shown only after every step above has succeeded; any exception before this
                    // point reaches the outer catch instead.
                    new MessageBoxInfo { MATN = "فاکتور مورد نظر حذف گردید" }.ShowDialog();
                }
                // From here on the code runs whatever the answer was, so declining the delete
                // still reloads the grids and rewrites the report tables. connect2 is chosen by
                // the same NoeKarbar rule as connect.
                SqlConnection connect2 = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    connect2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    connect2 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                connect2.Open();
                // factorAdapter is kept and filled again further down into a fresh table for the
                // final GV_FBK binding. The column aliases become the grid's header text. Fill
                // leaves an already open connection open, which is why connect2 is closed
                // explicitly after it.
                SqlDataAdapter factorAdapter = new SqlDataAdapter("select Tarikh as 'تاریخ',ShomareSanad as 'شماره سند',ShomareFactorKharid as 'شماره فاکتور خرید',ShomareFactor as 'شماره فاکتور برگشت خرید',NameShakhs as 'نام فروشنده',MablaghKoleFactor as 'مبلغ  نهایی کل',MablagheBargasht as 'مانده کل',Karbar as 'کاربر' from Tbl_FactorBargashKharid ", connect2);
                DataTable factorTable = new DataTable();
                factorAdapter.Fill(factorTable);
                GV_FBK.DataSource = factorTable;
                connect2.Close();
                try
                {
                    // Account grid reload: rows with PerimeryKey '1' are bound to both GV_Sarfasl
                    // and GV_Taraz. GV_Sarfasl is then rebound to detailTable while GV_Taraz keeps
                    // sarfaslTable. Any failure in this block is swallowed by the empty catch, and
                    // the invoice grid refresh below still runs.
                    radPageView5.Pages[0].Enabled = true;
                    connect2.Open();
                    SqlDataAdapter sarfaslAdapter = new SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID", connect2);
                    DataTable sarfaslTable = new DataTable();
                    sarfaslAdapter.Fill(sarfaslTable);
                    GV_Sarfasl.DataSource = sarfaslTable;
                    GV_Taraz.DataSource = sarfaslTable;
                    connect2.Close();
                    SqlDataAdapter detailAdapter = new SqlDataAdapter();
                    string[] sarfaslCodes = new string[GV_Sarfasl.Rows.Count];
                    DataTable detailTable = new DataTable();
                    // Runs one query per row of the freshly bound grid, and Fill appends each
                    // result to the same detailTable, so detailTable ends with the rows of all the
                    // queries in grid order. The Tedad column is a subquery count of accounts
                    // whose CODE equals the parameter.
                    for (int k = 0; k < GV_Sarfasl.Rows.Count; k++)
                    {
                        sarfaslCodes[k] = GV_Sarfasl.Rows[k].Cells[1].Value.ToString();
                        detailAdapter = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@Code) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@Code and PerimeryKey='1' order by ID ", connect2);
                        detailAdapter.SelectCommand.Parameters.AddWithValue("@Code", sarfaslCodes[k]);
                        connect2.Close();
                        // With connect2 closed, Fill opens and closes the connection itself for
                        // each query.
                        detailAdapter.Fill(detailTable);
                    }
                    GV_Sarfasl.DataSource = null;
                    GV_Sarfasl.DataSource = detailTable;
                    // Centres the first eight columns, one for each field of the detail query.
                    for (int l = 0; l <= 7; l++)
                    {
                        GV_Sarfasl.Columns[l].TextAlignment = ContentAlignment.MiddleCenter;
                    }
                    for (int m = 0; m <= GV_Sarfasl.Rows.Count - 1; m++)
                    {
                        GV_Sarfasl.Rows[m].Cells[8].Style.ForeColor = Color.Red;
                    }
                    // Blue text marks column 7, the MandeBestankari field of the detail query.
                    for (int n = 0; n <= GV_Sarfasl.Rows.Count - 1; n++)
                    {
                        GV_Sarfasl.Rows[n].Cells[7].Style.ForeColor = Color.Blue;
                    }
                    connect2.Open();
                    // Stock grid: groups Tbl_Mojoodi_Kalaha by item, warehouse, group and pricing
                    // method and sums every quantity column. An item held in several stock rows
                    // therefore shows as one line per combination. dbo.fn_Anbar and
                    // dbo.fn_GroupKala supply the displayed warehouse and group values.
                    SqlDataAdapter kalaAdapter = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", connect2);
                    DataTable kalaTable = new DataTable();
                    kalaAdapter.Fill(kalaTable);
                    GV_Kala.DataSource = kalaTable;
                    connect2.Close();
                    GV_Kala.Columns[21].FormatString = "{0:#,###} ";
                }
                catch
                {
                }
                // Rebinds GV_FBK from the saved factorAdapter into a fresh table, after the
                // account and stock reloads, and then sets each column's width and alignment.
                connect2.Open();
                DataTable refreshedFactorTable = new DataTable();
                factorAdapter.Fill(refreshedFactorTable);
                GV_FBK.DataSource = refreshedFactorTable;
                connect2.Close();
                GV_FBK.Columns[0].Width = 100;
                GV_FBK.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[1].Width = 100;
                GV_FBK.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[2].Width = 100;
                GV_FBK.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[3].Width = 150;
                GV_FBK.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[4].Width = 200;
                GV_FBK.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[5].Width = 150;
                GV_FBK.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[6].Width = 150;
                // #,### groups thousands and prints nothing for zero: 1250000 shows as 1,250,000
                // and 0 as an empty cell.
                GV_FBK.Columns[6].FormatString = "{0:#,###} ";
                GV_FBK.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[7].Width = 150;
                GV_FBK.Columns[7].FormatString = "{0:#,###} ";
                GV_FBK.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FBK.Columns[8].Width = 200;
                GV_FBK.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                // Report stage: the return figures of every warehouse, group and item are rebuilt
                // from what is left after the DELETEs above.
                GozareshBargashtAzKharid(connect);
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included. Nothing done before the
                // failure is undone, because every statement above has already committed on its
                // own.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>The report stage of a purchase return's save (FBKharid) and delete: the return-invoice
        /// figures of the warehouses, goods groups and items, rebuilt from the returns stored.</summary>
        internal static void GozareshBargashtAzKharid(SqlConnection connect)
        {
            // Recomputes for every warehouse, goods group and item the count written to TedadHavale and
            // the amount written to MablaghHavale. It reads from what is in Tbl_BargashtAzKharid and
            // Tbl_Mojoodi_Kalaha, so it runs after a return's save or delete has written them. Any
            // exception silently ends the rest of the stage through the empty catch.
            try
            {
                int anbarCount = 0;
                int anbarIndex = 0;
                // connect is reused after the delete block. It was closed there, and if the
                // delete was declined it was never opened, so every query here opens it
                // itself.
                connect.Open();
                SqlCommand anbarCountCommand = new SqlCommand("select count(NameAnbar) from Tbl_Anbar ", connect);
                SqlDataReader anbarCountReader = anbarCountCommand.ExecuteReader();
                while (anbarCountReader.Read())
                {
                    anbarCount = int.Parse(anbarCountReader[0].ToString());
                }
                connect.Close();
                string[] anbarNames = new string[anbarCount];
                connect.Open();
                SqlCommand anbarNamesCommand = new SqlCommand("select NameAnbar from Tbl_Anbar ", connect);
                SqlDataReader anbarNamesReader = anbarNamesCommand.ExecuteReader();
                while (anbarNamesReader.Read())
                {
                    anbarNames[anbarIndex] = anbarNamesReader[0].ToString();
                    anbarIndex++;
                }
                connect.Close();
                connect.Open();
                // Zeroes every warehouse row of this report type first, so a report row whose
                // name is not in Tbl_Anbar ends at 0 rather than keeping an old figure.
                new SqlCommand("update Tbl_GozareshAnbar set TedadHavale=0,MablaghHavale=0  where Noe=N'فاکتور برگشت از خرید' ", connect).ExecuteNonQuery();
                connect.Close();
                foreach (string anbarName in anbarNames)
                {
                    connect.Open();
                    long anbarAmount = 0L;
                    // Tbl_BargashtAzKharid stores the warehouse name in CodeAnbar, so the name
                    // is bound here. With no matching rows SUM returns NULL, which reads as an
                    // empty string and leaves anbarAmount at 0. The "0" test changes nothing,
                    // since 0 is already the default. A sum that is not a whole number makes
                    // Convert.ToInt64 throw and ends the stage.
                    SqlCommand anbarAmountCommand = new SqlCommand("select sum(MNBETHKF) from Tbl_BargashtAzKharid where CodeAnbar=@NameAnbar  ", connect);
                    anbarAmountCommand.Parameters.AddWithValue("@NameAnbar", anbarName);
                    SqlDataReader anbarAmountReader = anbarAmountCommand.ExecuteReader();
                    while (anbarAmountReader.Read())
                    {
                        if (anbarAmountReader[0].ToString() != "0" && anbarAmountReader[0].ToString() != "")
                        {
                            anbarAmount = Convert.ToInt64(anbarAmountReader[0].ToString());
                        }
                    }
                    connect.Close();
                    connect.Open();
                    int anbarFactorCount = 0;
                    SqlCommand gozareshCodeCommand = new SqlCommand("select CodeAnbar from Tbl_GozareshAnbar where NameAnbar=@NameAnbar ", connect);
                    gozareshCodeCommand.Parameters.AddWithValue("@NameAnbar", anbarName);
                    SqlDataReader gozareshCodeReader = gozareshCodeCommand.ExecuteReader();
                    while (gozareshCodeReader.Read())
                    {
                        int.Parse(gozareshCodeReader[0].ToString());
                    }
                    connect.Close();
                    connect.Open();
                    // Counts distinct return invoice numbers, so an invoice with several item
                    // rows in this warehouse counts once: three rows spread over invoices 7
                    // and 9 give 2.
                    SqlCommand anbarFactorCommand = new SqlCommand("select count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzKharid where CodeAnbar=@NameAnbar ", connect);
                    anbarFactorCommand.Parameters.AddWithValue("@NameAnbar", anbarName);
                    SqlDataReader anbarFactorReader = anbarFactorCommand.ExecuteReader();
                    while (anbarFactorReader.Read())
                    {
                        anbarFactorCount = int.Parse(anbarFactorReader[0].ToString());
                    }
                    connect.Close();
                    connect.Open();
                    // Writes the pair only to this warehouse's row of the return-invoice
                    // report type; other report types in Tbl_GozareshAnbar keep their values.
                    SqlCommand gozareshUpdateCommand = new SqlCommand("UPDATE Tbl_GozareshAnbar SET TedadHavale=N'" + anbarFactorCount + "',MablaghHavale=N'" + anbarAmount + "' WHERE Noe=N'فاکتور برگشت از خرید' AND NameAnbar=@NameAnbar ", connect);
                    gozareshUpdateCommand.Parameters.AddWithValue("@NameAnbar", anbarName);
                    gozareshUpdateCommand.ExecuteNonQuery();
                    connect.Close();
                    int havaleCount = 0;
                    connect.Open();
                    SqlCommand havaleCountCommand = new SqlCommand("SELECT count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzKharid where CodeAnbar=@NameAnbar GROUP BY CodeAnbar ", connect);
                    havaleCountCommand.Parameters.AddWithValue("@NameAnbar", anbarName);
                    SqlDataReader havaleCountReader = havaleCountCommand.ExecuteReader();
                    while (havaleCountReader.Read())
                    {
                        havaleCount = int.Parse(havaleCountReader[0].ToString());
                    }
                    connect.Close();
                    connect.Open();
                    SqlCommand havaleAddCommand = new SqlCommand("SELECT count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzKharid where CodeAnbar=@NameAnbar  GROUP BY CodeAnbar ", connect);
                    havaleAddCommand.Parameters.AddWithValue("@NameAnbar", anbarName);
                    SqlDataReader havaleAddReader = havaleAddCommand.ExecuteReader();
                    while (havaleAddReader.Read())
                    {
                        havaleCount = int.Parse(havaleAddReader[0].ToString());
                    }
                    connect.Close();
                    int codeAnbar = 0;
                    connect.Open();
                    // Tbl_Anbar is looked up by name for its numeric CodeAnbar, which is how
                    // Tbl_Mojoodi_Kalaha identifies the warehouse. If no row matches,
                    // codeAnbar stays 0 and the queries below use 0.
                    SqlCommand codeAnbarCommand = new SqlCommand("select CodeAnbar from Tbl_Anbar where NameAnbar=@NameAnbar ", connect);
                    codeAnbarCommand.Parameters.AddWithValue("@NameAnbar", anbarName);
                    SqlDataReader codeAnbarReader = codeAnbarCommand.ExecuteReader();
                    while (codeAnbarReader.Read())
                    {
                        codeAnbar = int.Parse(codeAnbarReader[0].ToString());
                    }
                    connect.Close();
                    long anbarOutput = 0L;
                    connect.Open();
                    // MablaghHavale in Tbl_Anbar comes from the stock table's moutput total
                    // for the warehouse code, not from the return rows used for the report
                    // table above.
                    SqlCommand anbarOutputCommand = new SqlCommand("SELECT sum(moutput) FROM Tbl_Mojoodi_Kalaha where CodeAnbar=N'" + codeAnbar + "'  ", connect);
                    SqlDataReader anbarOutputReader = anbarOutputCommand.ExecuteReader();
                    while (anbarOutputReader.Read())
                    {
                        if (anbarOutputReader[0].ToString() != "" && anbarOutputReader[0].ToString() != "0")
                        {
                            anbarOutput = Convert.ToInt64(anbarOutputReader[0].ToString());
                        }
                    }
                    connect.Close();
                    connect.Open();
                    new SqlCommand("UPDATE Tbl_Anbar SET TedadHavale=N'" + havaleCount + "',MablaghHavale=N'" + anbarOutput + "' WHERE  CodeAnbar=N'" + codeAnbar + "' ", connect).ExecuteNonQuery();
                    connect.Close();
                    int groupCount = 0;
                    int groupIndex = 0;
                    connect.Open();
                    // Next come the groups that belong to this warehouse by NameAnbar. A group
                    // listed under several warehouses is refreshed once for each of them.
                    SqlCommand groupCountCommand = new SqlCommand("select count(CodeGroup) from Tbl_KalaGroup where NameAnbar=@NameAnbar ", connect);
                    groupCountCommand.Parameters.AddWithValue("@NameAnbar", anbarName);
                    SqlDataReader groupCountReader = groupCountCommand.ExecuteReader();
                    while (groupCountReader.Read())
                    {
                        groupCount = int.Parse(groupCountReader[0].ToString());
                    }
                    connect.Close();
                    string[] groupCodes = new string[groupCount];
                    connect.Open();
                    SqlCommand groupCodesCommand = new SqlCommand("select CodeGroup from Tbl_KalaGroup where NameAnbar=@NameAnbar ", connect);
                    groupCodesCommand.Parameters.AddWithValue("@NameAnbar", anbarName);
                    SqlDataReader groupCodesReader = groupCodesCommand.ExecuteReader();
                    while (groupCodesReader.Read())
                    {
                        groupCodes[groupIndex] = groupCodesReader[0].ToString();
                        groupIndex++;
                    }
                    connect.Close();
                    foreach (string groupCode in groupCodes)
                    {
                        long groupOutput = 0L;
                        connect.Open();
                        // CodeGroup is parsed as an integer before use, so a non-numeric code
                        // throws and ends the stage. The stock table is matched by that
                        // numeric code, while the return table below is matched by the group's
                        // name.
                        SqlCommand groupOutputCommand = new SqlCommand("SELECT sum(moutput) FROM Tbl_Mojoodi_Kalaha where CodeGrohKala=N'" + int.Parse(groupCode) + "'  ", connect);
                        SqlDataReader groupOutputReader = groupOutputCommand.ExecuteReader();
                        while (groupOutputReader.Read())
                        {
                            if (groupOutputReader[0].ToString() != "0" && groupOutputReader[0].ToString() != "")
                            {
                                groupOutput = Convert.ToInt64(groupOutputReader[0].ToString());
                            }
                        }
                        connect.Close();
                        connect.Open();
                        string groupName = "";
                        SqlCommand groupNameCommand = new SqlCommand("select NameGroup from Tbl_KalaGroup where CodeGroup=N'" + int.Parse(groupCode) + "' ", connect);
                        SqlDataReader groupNameReader = groupNameCommand.ExecuteReader();
                        while (groupNameReader.Read())
                        {
                            groupName = groupNameReader[0].ToString();
                        }
                        connect.Close();
                        int groupFactorCount = 0;
                        connect.Open();
                        // With no returns for this group, no row comes back and
                        // groupFactorCount stays 0.
                        SqlCommand groupFactorCommand = new SqlCommand("SELECT count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzKharid where CodeGrohKala=@NameGroup  GROUP BY CodeAnbar ", connect);
                        groupFactorCommand.Parameters.AddWithValue("@NameGroup", groupName);
                        SqlDataReader groupFactorReader = groupFactorCommand.ExecuteReader();
                        while (groupFactorReader.Read())
                        {
                            groupFactorCount = int.Parse(groupFactorReader[0].ToString());
                        }
                        connect.Close();
                        connect.Open();
                        new SqlCommand("UPDATE Tbl_KalaGroup SET TedadHavale=N'" + groupFactorCount + "',MablaghHavale=N'" + groupOutput + "' WHERE  CodeGroup=N'" + int.Parse(groupCode) + "' ", connect).ExecuteNonQuery();
                        connect.Close();
                    }
                }
                // Group report: names come from Tbl_KalaGroup, and the Tbl_GozareshGroupKala
                // rows of the return type are zeroed before being rewritten one name at a
                // time.
                int groupNameCount = 0;
                int groupNameIndex = 0;
                connect.Open();
                SqlCommand groupNameCountCommand = new SqlCommand("select count(NameGroup) from Tbl_KalaGroup ", connect);
                SqlDataReader groupNameCountReader = groupNameCountCommand.ExecuteReader();
                while (groupNameCountReader.Read())
                {
                    groupNameCount = int.Parse(groupNameCountReader[0].ToString());
                }
                connect.Close();
                string[] groupNames = new string[groupNameCount];
                connect.Open();
                SqlCommand groupNamesCommand = new SqlCommand("select NameGroup from Tbl_KalaGroup ", connect);
                SqlDataReader groupNamesReader = groupNamesCommand.ExecuteReader();
                while (groupNamesReader.Read())
                {
                    groupNames[groupNameIndex] = groupNamesReader[0].ToString();
                    groupNameIndex++;
                }
                connect.Close();
                connect.Open();
                new SqlCommand("update Tbl_GozareshGroupKala set TedadHavale=0,MablaghHavale=0  where Noe=N'فاکتور برگشت از خرید' ", connect).ExecuteNonQuery();
                connect.Close();
                foreach (string groupNameItem in groupNames)
                {
                    connect.Open();
                    long groupAmount = 0L;
                    // Matched by group name in CodeGrohKala, the same way the per-warehouse
                    // group count above matches it. NULL and empty sums are handled as in the
                    // warehouse pass.
                    SqlCommand groupAmountCommand = new SqlCommand("select sum(MNBETHKF) from Tbl_BargashtAzKharid where CodeGrohKala=@NameGroup ", connect);
                    groupAmountCommand.Parameters.AddWithValue("@NameGroup", groupNameItem);
                    SqlDataReader groupAmountReader = groupAmountCommand.ExecuteReader();
                    while (groupAmountReader.Read())
                    {
                        if (groupAmountReader[0].ToString() != "0" && groupAmountReader[0].ToString() != "")
                        {
                            groupAmount = Convert.ToInt64(groupAmountReader[0].ToString());
                        }
                    }
                    connect.Close();
                    int groupReturnCount = 0;
                    connect.Open();
                    SqlCommand groupReturnCommand = new SqlCommand("select count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzKharid where CodeGrohKala=@NameGroup ", connect);
                    groupReturnCommand.Parameters.AddWithValue("@NameGroup", groupNameItem);
                    SqlDataReader groupReturnReader = groupReturnCommand.ExecuteReader();
                    while (groupReturnReader.Read())
                    {
                        groupReturnCount = int.Parse(groupReturnReader[0].ToString());
                    }
                    connect.Close();
                    connect.Open();
                    // A name with no row of this type in Tbl_GozareshGroupKala changes
                    // nothing, since the UPDATE inserts no row.
                    SqlCommand groupReportCommand = new SqlCommand("UPDATE Tbl_GozareshGroupKala SET TedadHavale=N'" + groupReturnCount + "',MablaghHavale=N'" + groupAmount + "' WHERE Noe=N'فاکتور برگشت از خرید' AND NameGroupKala=@NameGroup ", connect);
                    groupReportCommand.Parameters.AddWithValue("@NameGroup", groupNameItem);
                    groupReportCommand.ExecuteNonQuery();
                    connect.Close();
                }
                // Item pass over Tbl_TarifKala. Codes come from Tbl_KharidKalaha, so an item
                // listed there more than once is recomputed and written once per listing, and
                // an item with no row there is not touched.
                int kalaCount = 0;
                int kalaIndex = 0;
                int kalaFactorCount = 0;
                connect.Open();
                SqlCommand kalaCountCommand = new SqlCommand("select count(CodeKala) from Tbl_KharidKalaha ", connect);
                SqlDataReader kalaCountReader = kalaCountCommand.ExecuteReader();
                while (kalaCountReader.Read())
                {
                    kalaCount = int.Parse(kalaCountReader[0].ToString());
                }
                connect.Close();
                string[] kalaCodes = new string[kalaCount];
                connect.Open();
                SqlCommand kalaCodesCommand = new SqlCommand("select CodeKala from Tbl_KharidKalaha ", connect);
                SqlDataReader kalaCodesReader = kalaCodesCommand.ExecuteReader();
                while (kalaCodesReader.Read())
                {
                    kalaCodes[kalaIndex] = kalaCodesReader[0].ToString();
                    kalaIndex++;
                }
                connect.Close();
                foreach (string kalaCode in kalaCodes)
                {
                    long kalaOutput = 0L;
                    connect.Open();
                    // The item's amount is the stock table's moutput total across all of its
                    // warehouses and groups.
                    SqlCommand kalaOutputCommand = new SqlCommand("SELECT sum(moutput) FROM Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala  ", connect);
                    kalaOutputCommand.Parameters.AddWithValue("@CodeKala", kalaCode);
                    SqlDataReader kalaOutputReader = kalaOutputCommand.ExecuteReader();
                    while (kalaOutputReader.Read())
                    {
                        if (kalaOutputReader[0].ToString() != "0" && kalaOutputReader[0].ToString() != "")
                        {
                            kalaOutput = Convert.ToInt64(kalaOutputReader[0].ToString());
                        }
                    }
                    connect.Close();
                    connect.Open();
                    SqlCommand kalaFactorCommand = new SqlCommand("SELECT count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzKharid where CodeKala=@CodeKala GROUP BY CodeAnbar ", connect);
                    kalaFactorCommand.Parameters.AddWithValue("@CodeKala", kalaCode);
                    SqlDataReader kalaFactorReader = kalaFactorCommand.ExecuteReader();
                    while (kalaFactorReader.Read())
                    {
                        kalaFactorCount = int.Parse(kalaFactorReader[0].ToString());
                    }
                    connect.Close();
                    connect.Open();
                    SqlCommand kalaFactorAddCommand = new SqlCommand("SELECT count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzKharid where CodeKala=@CodeKala ", connect);
                    kalaFactorAddCommand.Parameters.AddWithValue("@CodeKala", kalaCode);
                    SqlDataReader kalaFactorAddReader = kalaFactorAddCommand.ExecuteReader();
                    while (kalaFactorAddReader.Read())
                    {
                        kalaFactorCount = int.Parse(kalaFactorAddReader[0].ToString());
                    }
                    connect.Close();
                    connect.Open();
                    SqlCommand tarifKalaCommand = new SqlCommand("UPDATE Tbl_TarifKala SET TedadHavale=N'" + kalaFactorCount + "',MablaghHavale=N'" + kalaOutput + "' WHERE  CodeKala=@CodeKala ", connect);
                    tarifKalaCommand.Parameters.AddWithValue("@CodeKala", kalaCode);
                    tarifKalaCommand.ExecuteNonQuery();
                    connect.Close();
                }
                int kalaNameCount = 0;
                int kalaNameIndex = 0;
                connect.Open();
                // Item report: names come from Tbl_TarifKala. The return-type rows of
                // Tbl_GozareshKalaha are zeroed first, then each name's amount and distinct
                // invoice count are written back.
                SqlCommand kalaNameCountCommand = new SqlCommand("select count(CodeKala) from Tbl_TarifKala ", connect);
                SqlDataReader kalaNameCountReader = kalaNameCountCommand.ExecuteReader();
                while (kalaNameCountReader.Read())
                {
                    kalaNameCount = int.Parse(kalaNameCountReader[0].ToString());
                }
                connect.Close();
                string[] kalaNames = new string[kalaNameCount];
                connect.Open();
                SqlCommand kalaNamesCommand = new SqlCommand("select NameKala from Tbl_TarifKala ", connect);
                SqlDataReader kalaNamesReader = kalaNamesCommand.ExecuteReader();
                while (kalaNamesReader.Read())
                {
                    kalaNames[kalaNameIndex] = kalaNamesReader[0].ToString();
                    kalaNameIndex++;
                }
                connect.Close();
                connect.Open();
                new SqlCommand("update Tbl_GozareshKalaha set TedadHavale=0,MablaghHavale=0  where Noe=N'فاکتور برگشت از خرید' ", connect).ExecuteNonQuery();
                connect.Close();
                foreach (string kalaName in kalaNames)
                {
                    connect.Open();
                    long kalaAmount = 0L;
                    // Matched by NameKala, so two items sharing a name are summed together and
                    // each receives the combined figures.
                    SqlCommand kalaAmountCommand = new SqlCommand("select sum(MNBETHKF) from Tbl_BargashtAzKharid where NameKala=@NameKala ", connect);
                    kalaAmountCommand.Parameters.AddWithValue("@NameKala", kalaName);
                    SqlDataReader kalaAmountReader = kalaAmountCommand.ExecuteReader();
                    while (kalaAmountReader.Read())
                    {
                        if (kalaAmountReader[0].ToString() != "0" && kalaAmountReader[0].ToString() != "")
                        {
                            kalaAmount = Convert.ToInt64(kalaAmountReader[0].ToString());
                        }
                    }
                    connect.Close();
                    int kalaReturnCount = 0;
                    connect.Open();
                    // Distinct invoice numbers again: one invoice listing the item on two rows
                    // counts once.
                    SqlCommand kalaReturnCommand = new SqlCommand("select count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzKharid where NameKala=@NameKala ", connect);
                    kalaReturnCommand.Parameters.AddWithValue("@NameKala", kalaName);
                    SqlDataReader kalaReturnReader = kalaReturnCommand.ExecuteReader();
                    while (kalaReturnReader.Read())
                    {
                        kalaReturnCount = int.Parse(kalaReturnReader[0].ToString());
                    }
                    connect.Close();
                    connect.Open();
                    SqlCommand kalaReportCommand = new SqlCommand("UPDATE Tbl_GozareshKalaha SET TedadHavale=N'" + kalaReturnCount + "',MablaghHavale=N'" + kalaAmount + "' WHERE Noe=N'فاکتور برگشت از خرید' AND NameKala=@NameKala ", connect);
                    kalaReportCommand.Parameters.AddWithValue("@NameKala", kalaName);
                    kalaReportCommand.ExecuteNonQuery();
                    connect.Close();
                }
            }
            catch
            {
            }
        }
    }
}
