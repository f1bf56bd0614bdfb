/*
 * Turns the rows of the Resid grid into goods-receipt rows in Tbl_KharidKalaha or issue rows in
 * Tbl_PishFactor, depending on the form field code, and moves stock in Tbl_Mojoodi_Kalaha by the
 * same quantities. Before the rows are written, it finds the voucher linked to the number in
 * Txt_ShomareResid. It then either rewrites that voucher's amounts or offers to create one through
 * Jaygozine_Sanad, and the new voucher number reaches the inserts through the ShomareSanad field.
 * After the rows, every account in Table_Sarfasl_Hesab is zeroed and rebuilt from all of
 * Tbl_AddSanad, and a second try block recomputes the warehouse, group and product report totals
 * from the saved tables. Shared state lives in form fields (SERVER, BANK, USER, PASSWORD, karbar,
 * ShomareSanad and the lot fields read after EtelaatShenase) and in grid cells read by fixed
 * index.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class Resid : RadForm
    {
        /// <summary>
        /// Saves the grid as a goods receipt (code 0 or 1) or an issue slip (code 2 or 3). It then
        /// rebuilds the ledger account totals and refreshes the report totals. Any other code
        /// closes the form without saving. Every command opens and closes the connection itself,
        /// and no transaction spans the steps, so each command commits as it runs.
        /// </summary>
        void Btn_AddKala_Click(object sender, EventArgs e)
        {
            // Codes 0 and 1 run the same statements. Nothing inside this branch reads code again,
            // so the two values cannot behave differently within this method.
            if (code == 1 || code == 0)
            {
                // Everything from the empty-grid check to the success message shares this try. An
                // exception at any step jumps straight to the catch, which skips the later grid
                // rows, the ledger rebuild and the success message. Statements that already ran
                // stay committed in the database.
                try
                {
                    // The connection string is built from the form fields SERVER, BANK, USER and
                    // PASSWORD using SQL Server authentication. The same SqlConnection object is
                    // opened and closed around nearly every command below, so between commands it
                    // sits closed and each command starts from a fresh Open.
                    SqlConnection connection =
                        new SqlConnection("Data Source=" + SERVER + ";Initial Catalog="
                                        + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    // Checked before any database work, so an empty grid changes nothing and the
                    // return leaves the form open.
                    if (GV_Resid.RowCount < 1)
                    {
                        MessageBoxInfo MSG = new MessageBoxInfo(); MSG.MATN = "هنوز کالایی را در رسید ثبت نموده اید"; MSG.ShowDialog(); return;
                    }

                    // ShomareSanadHesabdari ends up holding the voucher number found in
                    // Table_Asnad, or 0 when no row matches. ShomareSanadHesabdari1 is reused
                    // inside the row loop to hold a per-product row count, not a voucher number.
                    int ShomareSanadHesabdari = 0, ShomareSanadHesabdari1 = 0;

                    connection.Open();
                    // Finds the voucher number stored on the rows of this receipt. If the receipt
                    // has no saved rows it stays 0; if the rows carry different numbers, the last
                    // one read wins. int.Parse throws on a non-numeric receipt number, and the
                    // outer catch shows the error.
                    SqlCommand command20 = new SqlCommand("Select ShomareSanad From Tbl_KharidKalaha Where ShomareResid=N'" + int.Parse(Txt_ShomareResid.Text) + "' ",
                        connection);
                    IDataReader dr20 = command20.ExecuteReader();
                    int ShomareSanadResid = 0;
                    while (dr20.Read())
                    {
                        // dr20[0] is the ShomareSanad column. A NULL value reads as empty text,
                        // int.Parse then throws FormatException, and the outer catch ends the save
                        // before anything has been written.
                        ShomareSanadResid = int.Parse(dr20[0].ToString());
                    }

                    connection.Close();

                    connection.Open();
                    // Confirms the voucher still exists in Table_Asnad. ShomareSanadHesabdari
                    // stays 0 when it does not, which leads to the prompt for a new voucher below.
                    SqlCommand command2 = new SqlCommand("Select ShomareSanad From Table_Asnad Where ShomareSanad=N'" + ShomareSanadResid + "'",
                        connection);
                    IDataReader dr1 = command2.ExecuteReader();
                    while (dr1.Read())
                    {
                        // This step only confirms that the voucher exists. On a match the value
                        // read equals ShomareSanadResid, so the two variables hold the same number
                        // whenever the update branch below runs.
                        ShomareSanadHesabdari = int.Parse(dr1[0].ToString());
                    }

                    connection.Close();

                    // Mablagh is an int, and each cell is parsed with int.Parse. A cell beyond the
                    // int range throws OverflowException, and a cell containing a decimal point or
                    // a thousands separator such as "120,000" throws FormatException. Both reach
                    // the outer catch before any voucher or row is written.
                    int Mablagh = 0;
                    // Totals cell 13 (the final amount) over all grid rows, and the total becomes
                    // both the debit and the credit of the voucher. For example, rows of 120000
                    // and 80000 give 200000 on each side. An empty cell throws on ToString and
                    // ends the save through the outer catch.
                    for (int G = 0; G < GV_Resid.Rows.Count; G++)
                    {
                        Mablagh = Mablagh + int.Parse(GV_Resid.Rows[G].Cells[13].Value.ToString());
                    }


                    // No voucher is linked, so the user is asked whether to create one. On "بله"
                    // (yes), Jaygozine_Sanad opens with the total on both sides. Declining leaves
                    // the ShomareSanad field unchanged, and the rows are saved with that value.
                    if (ShomareSanadHesabdari == 0)
                    {
                        // SafheFaaliAsnad only carries the dialog's answer text for the comparison
                        // below.
                        string SafheFaaliAsnad = "";
                        MessageBoxWarning MSG = new MessageBoxWarning();
                        MSG.MATN = "آیا مبخواهید برای رسید درحال ثبت سند ثبت گردد ؟";
                        // ShowDialog blocks until the warning box closes, so YESNO is read only
                        // after the user has answered.
                        MSG.ShowDialog();
                        SafheFaaliAsnad = MSG.YESNO;
                        // The string comparison is exact and ordinal, so only the literal answer
                        // "بله" opens the voucher form. Any other answer falls through and leaves
                        // ShomareSanad with whatever value it already held.
                        if (SafheFaaliAsnad == "بله")
                        {
                            // Jaygozine_Sanad receives the same connection settings as this form
                            // plus the voucher data. Every field is assigned before ShowDialog is
                            // called. The amounts are passed as text from Mablagh.ToString(), for
                            // example "200000" on both the debit and the credit side.
                            Jaygozine_Sanad Forms = new Jaygozine_Sanad();
                            Forms.SERVER = SERVER;
                            Forms.USER = USER;
                            Forms.PASSWORD = PASSWORD;
                            Forms.BANK = BANK;
                            Forms.Karbar = karbar;
                            // The voucher description is "رسید" joined directly to the
                            // receipt-type text, with no separator between them. The issue branch
                            // builds its description from the slip number instead.
                            Forms.Sharh = "رسید" + Txt_NoeResid.Text;
                            Forms.Bedehkari = Mablagh.ToString();
                            Forms.Bestankari = Mablagh.ToString();
                            // Noesanad carries a fixed voucher-type text for receipts. The issue
                            // branch passes a different fixed text in the same field.
                            Forms.Noesanad = "رسید کالا به انبار";
                            Forms.Tarikh = Txt_Tarikh.Text;
                            Forms.NoeResid = Txt_NoeResid.Text;
                            // Execution waits here until the voucher dialog closes, and CodeSanad
                            // is read only after that.
                            Forms.ShowDialog();
                            // The field set here is what the inserts below store in ShomareSanad.
                            // int.Parse throws if CodeSanad is not numeric, and then the outer
                            // catch stops the save before any row is written.
                            ShomareSanad = int.Parse(Forms.CodeSanad);
                        }
                    }
                    // A voucher already exists, so the rows of Table_Asnad and Tbl_AddSanad with
                    // that number are rewritten to the new total. Debit stays equal to credit.
                    if (ShomareSanadHesabdari > 0)
                    {
                        // The WHERE uses ShomareSanadResid rather than ShomareSanadHesabdari, but
                        // both hold the same number whenever this branch runs.
                        connection.Open();
                        SqlCommand command11 = new SqlCommand("update Table_Asnad set Bedehi=N'" + Mablagh + "',Bestankari=N'" + Mablagh + "' Where ShomareSanad=N'" + ShomareSanadResid + "' ", connection);
                        command11.ExecuteNonQuery();
                        connection.Close();

                        connection.Open();
                        // Tbl_AddSanad is the table the ledger rebuild below reads, so this update
                        // is what carries the new total into Table_Sarfasl_Hesab. Every
                        // Tbl_AddSanad row with this voucher number receives the full total on
                        // both sides.
                        SqlCommand command12 = new SqlCommand("update Tbl_AddSanad set Bedehi=N'" + Mablagh + "',Bestankari=N'" + Mablagh + "' Where ShomareSanad=N'" + ShomareSanadResid + "' ", connection);
                        command12.ExecuteNonQuery();
                        connection.Close();
                    }

                    // Per grid row: a count above 0 means the product is already saved on this
                    // receipt, so its row is rewritten and stock moves by the difference. A count
                    // of 0 takes the insert path, and stock moves by the full quantity.
                    for (int H = 0; H <= GV_Resid.Rows.Count - 1; H++)
                    {

                        connection.Open();
                        // COUNT returns one row even when nothing matches, so
                        // ShomareSanadHesabdari1 is set again on every pass and nothing carries
                        // over from the previous row.
                        SqlCommand command3 = new SqlCommand("Select Count(CodeKala) From Tbl_KharidKalaha Where ShomareResid=N'" + int.Parse(Txt_ShomareResid.Text) + "' and CodeKala=N'" + int.Parse(GV_Resid.Rows[H].Cells[1].Value.ToString()) + "'", connection);
                        // The receipt number and cell 1 both pass through int.Parse before they
                        // are placed in the query, so a grid code of "0042" is sent as 42.
                        // Non-numeric text throws, and the outer catch ends the save.
                        IDataReader dr2 = command3.ExecuteReader();
                        while (dr2.Read())
                        {
                            ShomareSanadHesabdari1 = int.Parse(dr2[0].ToString());
                        }

                        connection.Close();
                        // The edit path is taken for any count above 0. Two saved rows of the same
                        // product on this receipt are therefore handled the same way as one.
                        if (ShomareSanadHesabdari1 > 0)
                        {
                            try
                            {
                                connection.Open();

                                // The A-suffixed locals hold the quantities saved before this
                                // edit. PALETA, KARTONA, BASTEA, TedadA and TedadKA match PALET,
                                // KARTON, BASTE, Tedad and TedadKhales, in that order.
                                int PALETA = 0, KARTONA = 0, BASTEA = 0, TedadA = 0, TedadKA = 0;
                                // Reads the saved quantities before the update below overwrites
                                // them. If this read ran after that update, old and new would be
                                // equal and the stock difference would be zero. With no matching
                                // row the values stay 0; with several matching rows the last one
                                // read is used.
                                SqlCommand command13 = new SqlCommand("select PALET,KARTON,BASTE,Tedad,TedadKhales from Tbl_KharidKalaha Where ShomareResid=N'" + int.Parse(Txt_ShomareResid.Text) + "' and CodeKala=N'" + int.Parse(GV_Resid.Rows[H].Cells[1].Value.ToString()) + "'",
                                    connection);
                                IDataReader dr12 = command13.ExecuteReader();

                                while (dr12.Read())
                                {
                                    // Columns are read by position, matching the order of the
                                    // select list. A NULL in any of them reads as empty text, and
                                    // int.Parse throws into the inner catch, which affects this
                                    // grid row only.
                                    PALETA = int.Parse(dr12[0].ToString());
                                    KARTONA = int.Parse(dr12[1].ToString());
                                    BASTEA = int.Parse(dr12[2].ToString());
                                    TedadA = int.Parse(dr12[3].ToString());
                                    TedadKA = int.Parse(dr12[4].ToString());
                                }
                                connection.Close();

                                connection.Open();
                                // Overwrites the saved row with the grid values. Grid cells: 1
                                // CodeKala, 2 NameKala, 4 warehouse name, 6 group name, 7 PALET, 8
                                // KARTON, 9 BASTE, 10 Tedad, 11 TedadKhales, 12 FikharidAsli, 13
                                // MablaghNahaee, 15 NoeResid, 16 CodeShenasai.
                                SqlCommand command4 = new SqlCommand("Update Tbl_KharidKalaha set PALET=N'" + int.Parse(GV_Resid.Rows[H].Cells[7].Value.ToString())
                                                                + "',KARTON=N'" + int.Parse(GV_Resid.Rows[H].Cells[8].Value.ToString())
                                                                + "',BASTE=N'" + int.Parse(GV_Resid.Rows[H].Cells[9].Value.ToString())
                                                                + "',Tedad=N'" + int.Parse(GV_Resid.Rows[H].Cells[10].Value.ToString())
                                                                + "',TedadKhales=N'" + int.Parse(GV_Resid.Rows[H].Cells[11].Value.ToString())
                                                                + "',MablaghNahaee=N'" + int.Parse(GV_Resid.Rows[H].Cells[13].Value.ToString())
                                                                + "',NoeResid=@NoeResid"
                                                                + ",FikharidAsli=N'" + int.Parse(GV_Resid.Rows[H].Cells[12].Value.ToString())
                                                                + "' where CodeKala=N'" + int.Parse(GV_Resid.Rows[H].Cells[1].Value.ToString())
                                                                + "' and CodeShenasai=@CodeShenasai"
                                                                + " and ShomareResid=N'" + int.Parse(Txt_ShomareResid.Text) + "' ",
                                    connection);
                                // NoeResid and CodeShenasai are passed as parameters, while the
                                // numbers are concatenated into the text. Cells 15 and 16 are
                                // therefore sent exactly as they appear, and an empty cell whose
                                // Value is null throws NullReferenceException on ToString.
                                command4.Parameters.AddWithValue("@NoeResid", GV_Resid.Rows[H].Cells[15].Value.ToString());
                                command4.Parameters.AddWithValue("@CodeShenasai", GV_Resid.Rows[H].Cells[16].Value.ToString());
                                // The WHERE also requires CodeShenasai to match, which the count
                                // query did not check. When no row satisfies all three conditions,
                                // nothing changes here, and the stock step below still applies the
                                // difference.
                                command4.ExecuteNonQuery();
                                connection.Close();

                                connection.Open();
                                // Applies only the difference between the grid and the saved row,
                                // so stock is not counted twice when a receipt is edited. Each
                                // column adds the new quantity and subtracts the old one read
                                // above. For example, stock PALET 5, saved 2 and grid 3 gives 5 +
                                // 3 - 2 = 6. Mojoodi moves by the same difference as TedadKhales.
                                // SQL Server converts each quoted N'' number to the column's
                                // numeric type before doing the arithmetic.
                                SqlCommand command6 = new SqlCommand("Update Tbl_Mojoodi_Kalaha SET PALET=PALET+N'" + int.Parse(GV_Resid.Rows[H].Cells[7].Value.ToString()) + "'- N'" + PALETA
                                                                + "',KARTON=KARTON+N'" + int.Parse(GV_Resid.Rows[H].Cells[8].Value.ToString()) + "'-N'" + KARTONA
                                                                + "',BASTE=BASTE+N'" + int.Parse(GV_Resid.Rows[H].Cells[9].Value.ToString()) + "'- N'" + BASTEA
                                                                + "',Tedad=Tedad+N'" + int.Parse(GV_Resid.Rows[H].Cells[10].Value.ToString()) + "'- N'" + TedadA
                                                                + "', TedadKhales=TedadKhales+N'" + int.Parse(GV_Resid.Rows[H].Cells[11].Value.ToString()) + "' - N'" + TedadKA
                                                                + "',Mojoodi=Mojoodi+N'" + int.Parse(GV_Resid.Rows[H].Cells[11].Value.ToString()) + "'- N'" + TedadKA + "' WHERE CodeKala=N'" + int.Parse(GV_Resid.Rows[H].Cells[1].Value.ToString()) + "' and CodeShenasai=@CodeShenasai"
                                    , connection);
                                // Only stock rows that carry both this product code and the
                                // cell-16 identifier change. Other stock rows of the same product
                                // are left as they are.
                                command6.Parameters.AddWithValue("@CodeShenasai", GV_Resid.Rows[H].Cells[16].Value.ToString());
                                command6.ExecuteNonQuery();
                                connection.Close();
                            }
                            catch (Exception EE)
                            {
                                // A failure on one row is shown, and the loop goes on with the
                                // next row. Statements already run for that row stay in the
                                // database.
                                MessageBox.Show(EE.ToString());
                                // Closing here matters because the failure may have happened while
                                // the connection was open. The next row begins with
                                // connection.Open, which throws InvalidOperationException on a
                                // connection that is already open.
                                connection.Close();
                            }

                        }
                        // The product is not yet on this receipt, so this grid row is written as a
                        // new receipt line and its full quantities are added to stock.
                        if (ShomareSanadHesabdari1 == 0)
                        {
                            for (int I = H; I <= H; I++)
                            {
                                // Every parse on the insert path sits outside the inner try. A bad
                                // value on a new line therefore stops the whole save through the
                                // outer catch, unlike a bad value on the edit path.
                                int CodeKala = int.Parse(GV_Resid.Rows[I].Cells[1].Value.ToString());
                                string NameKala = GV_Resid.Rows[I].Cells[2].Value.ToString();
                                string NameAnbar = GV_Resid.Rows[I].Cells[4].Value.ToString();
                                string NameGroupKala = GV_Resid.Rows[I].Cells[6].Value.ToString();
                                int PALET = int.Parse(GV_Resid.Rows[I].Cells[7].Value.ToString());
                                int KARTON = int.Parse(GV_Resid.Rows[I].Cells[8].Value.ToString());
                                int BASTE = int.Parse(GV_Resid.Rows[I].Cells[9].Value.ToString());
                                int Tedad = int.Parse(GV_Resid.Rows[I].Cells[10].Value.ToString());
                                int TedadKhales = int.Parse(GV_Resid.Rows[I].Cells[11].Value.ToString());
                                // EtelaatShenase is called with the cell-16 identifier before
                                // FiKharid, FiMasraf, NerkhePaye, PayeForoosh1, SoodKharidTaPaye,
                                // SoodPayeTaMasraf and the date fields are read. Those fields are
                                // used with whatever values they hold after this call.
                                EtelaatShenase(GV_Resid.Rows[I].Cells[16].Value.ToString());
                                // FiKharid, FiMasraf and NerkhePaye, the line's lot's, are parsed here. A
                                // non-numeric value throws FormatException, which the outer catch
                                // handles.
                                int Peyefroosh1 = int.Parse(FiKharid);
                                int Fimasraf = int.Parse(FiMasraf);
                                string DataAdd = Txt_Tarikh.Text;
                                int CodeRavesh = int.Parse(NerkhePaye);
                                string CodeShenasai = GV_Resid.Rows[I].Cells[16].Value.ToString();
                                // int.Parse drops leading zeros and surrounding whitespace, so "
                                // 0075" is stored as 75. That is the same value the count query
                                // above compared against, so a later save of this receipt finds
                                // the row again.
                                int ShomareResid = int.Parse(Txt_ShomareResid.Text);
                                // Cell 13 is the line's final amount, the same cell summed into
                                // Mablagh. Here it is written to the MablaghNahaee column through
                                // @Column29.
                                int MablaghKhalesKharid = int.Parse(GV_Resid.Rows[I].Cells[13].Value.ToString());
                                // The local named CodeAnbar holds cell 12 and is written to the
                                // FikharidAsli column through @Column51, the column the edit path
                                // also fills from cell 12. The CodeAnbar column itself receives
                                // NameAnbar.
                                int CodeAnbar = int.Parse(GV_Resid.Rows[I].Cells[12].Value.ToString());
                              
                                // The insert runs on a separate connection1 built from the same
                                // settings. The shared connection is closed at this point, having
                                // been closed after the count query.
                                SqlConnection connection1 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog="
                                + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                                connection1.Open();
                                // The column list and the @ColumnN values pair by position:
                                // @Column1 goes to CodeKala and @Column53 to DTHKF. Adding or
                                // removing a column needs the matching parameter at the same place
                                // in both lists. Columns this form does not fill get "-" or 0.
                                SqlCommand command1 = new SqlCommand("Insert Into Tbl_KharidKalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,PALET,KARTON,BASTE,Tedad,TedadKhales,FiKharid,Fimasraf,PayeForosh1,DataAdd,MSood1,DSood1,MSoodPayeTaMasraf1,DSoodPayeTaMasraf1,PayeForosh2,PayeForosh3,PayeForosh4,NerkhPaye,Ravesh,CodeShenasai,ShomareResid,ShomareFactor,TakhfifM,TakhfifD,MablaghKol,MablaghNahaee,NoeResid,CodeShakhs,TakhfifNaghdiM,TakhfifNamayandegiM,TakhfifNaghdiD,TakhfifNamayandegiD,HazineHamlM,HazineHamlD,TIMETASVIE,ShomareSanad,Karbar,Chap,NameShakhs,NameGroupKala,MablaghJayeze,DarsadJayeze,TarikhTolid,TarikhEngheza,BazeMasraf,TarikhHashieKhatar,TarikhHashieBohran,FikharidAsli,MNBETHKF,DTHKF)" +
                                                                                       " Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43,@Column44,@Column45,@Column46,@Column47,@Column48,@Column49,@Column50,@Column51,@Column52,@Column53)", connection1);
                                // AddWithValue takes the SqlDbType argument as the parameter's
                                // first value, and .Value then replaces it. The parameter type
                                // therefore comes from the C# value assigned, not from the
                                // SqlDbType written here. The same holds for every parameter of
                                // both inserts.
                                command1.Parameters.AddWithValue("@Column1", SqlDbType.Int).Value = CodeKala;
                                command1.Parameters.AddWithValue("@Column2", SqlDbType.NVarChar).Value = NameKala;
                                // CodeAnbar receives the warehouse name from cell 4, and
                                // CodeGrohKala gets the group name from cell 6. The report queries
                                // below match these columns against NameAnbar and NameGroup, which
                                // depends on this.
                                command1.Parameters.AddWithValue("@Column3", SqlDbType.NVarChar).Value = NameAnbar;
                                command1.Parameters.AddWithValue("@Column4", SqlDbType.NVarChar).Value = NameGroupKala;
                                command1.Parameters.AddWithValue("@Column5", SqlDbType.Int).Value = PALET;
                                command1.Parameters.AddWithValue("@Column6", SqlDbType.Int).Value = KARTON;
                                command1.Parameters.AddWithValue("@Column7", SqlDbType.Int).Value = BASTE;
                                command1.Parameters.AddWithValue("@Column8", SqlDbType.Int).Value = Tedad;
                                command1.Parameters.AddWithValue("@Column9", SqlDbType.Int).Value = TedadKhales;
                                // Peyefroosh1, parsed from the FiKharid field, goes to the
                                // FiKharid column, and Fimasraf goes to Fimasraf. Both were parsed
                                // above, so a non-numeric value has already thrown before the
                                // insert is reached.
                                command1.Parameters.AddWithValue("@Column10", SqlDbType.Int).Value = Peyefroosh1;
                                command1.Parameters.AddWithValue("@Column11", SqlDbType.Int).Value = Fimasraf;
                                // PayeForoosh1 here, and SoodKharidTaPaye and SoodPayeTaMasraf in
                                // @Column14 and @Column16, are form fields passed through
                                // unchanged, without any parsing.
                                command1.Parameters.AddWithValue("@Column12", SqlDbType.NVarChar).Value = PayeForoosh1;
                                // The DataAdd column receives the text box's text as typed. No
                                // date parsing or validation happens on the way.
                                command1.Parameters.AddWithValue("@Column13", SqlDbType.NVarChar).Value = Txt_Tarikh.Text;
                                command1.Parameters.AddWithValue("@Column14", SqlDbType.NVarChar).Value = SoodKharidTaPaye;
                                command1.Parameters.AddWithValue("@Column15", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column16", SqlDbType.NVarChar).Value = SoodPayeTaMasraf;
                                command1.Parameters.AddWithValue("@Column17", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column18", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column19", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column20", SqlDbType.NVarChar).Value = "-";
                                // NerkhPaye is fixed at 0 for receipt lines, whereas the issue
                                // insert writes the parsed NerkhePaye value in that column.
                                command1.Parameters.AddWithValue("@Column21", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column22", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column23", SqlDbType.NVarChar).Value = CodeShenasai;
                                command1.Parameters.AddWithValue("@Column24", SqlDbType.Int).Value = ShomareResid;
                                // ShomareFactor is 0 and ShomareResid holds the receipt number.
                                // The report queries use this split: they count receipt rows by
                                // ShomareResid != 0 and count rows with ShomareResid = 0 by
                                // ShomareFactor.
                                command1.Parameters.AddWithValue("@Column25", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column26", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column27", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column28", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column29", SqlDbType.Int).Value = MablaghKhalesKharid;
                                // On the insert path the receipt type comes from Txt_NoeResid,
                                // while the edit path writes cell 15 in its place.
                                command1.Parameters.AddWithValue("@Column30", SqlDbType.NVarChar).Value = Txt_NoeResid.Text;
                                command1.Parameters.AddWithValue("@Column31", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column32", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column33", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column34", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column35", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column36", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column37", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column38", SqlDbType.Int).Value = 0;
                                // ShomareSanad is the field the voucher dialog above sets. If no
                                // dialog ran, it holds the value the field already had.
                                command1.Parameters.AddWithValue("@Column39", SqlDbType.Int).Value = ShomareSanad;
                                // karbar is a form field, the same one handed to Jaygozine_Sanad
                                // as Karbar above.
                                command1.Parameters.AddWithValue("@Column40", SqlDbType.NVarChar).Value = karbar;
                                command1.Parameters.AddWithValue("@Column41", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column42", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column43", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column44", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column45", SqlDbType.NVarChar).Value = "-";
                                // TarikhTolid, TarikhEngheza, BazeMasraf, HashiyeKhatar and
                                // HashiyeBohran are form fields read after EtelaatShenase. They
                                // are passed unchanged into the columns TarikhTolid through
                                // TarikhHashieBohran.
                                command1.Parameters.AddWithValue("@Column46", SqlDbType.NVarChar).Value = TarikhTolid;
                                command1.Parameters.AddWithValue("@Column47", SqlDbType.NVarChar).Value = TarikhEngheza;
                                command1.Parameters.AddWithValue("@Column48", SqlDbType.NVarChar).Value = BazeMasraf;
                                command1.Parameters.AddWithValue("@Column49", SqlDbType.NVarChar).Value = HashiyeKhatar;
                                command1.Parameters.AddWithValue("@Column50", SqlDbType.NVarChar).Value = HashiyeBohran;
                                command1.Parameters.AddWithValue("@Column51", SqlDbType.Int).Value = CodeAnbar;
                                command1.Parameters.AddWithValue("@Column52", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column53", SqlDbType.Int).Value = 0;
                                // One row is inserted per new grid line. No key check happens
                                // here, so keeping a product from being inserted twice on the same
                                // receipt depends on the count query above sending saved products
                                // down the edit path.
                                command1.ExecuteNonQuery();
                                connection1.Close();

                                connection.Open();
                                    // No earlier row exists, so the full grid quantities are added
                                    // and nothing is subtracted. Mojoodi grows by TedadKhales.
                                    SqlCommand command6 = new SqlCommand("Update Tbl_Mojoodi_Kalaha SET PALET=PALET+N'" + int.Parse(GV_Resid.Rows[I].Cells[7].Value.ToString())
                                                                + "',KARTON=KARTON+N'" + int.Parse(GV_Resid.Rows[I].Cells[8].Value.ToString())
                                                                + "',BASTE=BASTE+N'" + int.Parse(GV_Resid.Rows[I].Cells[9].Value.ToString())
                                                                + "',Tedad=Tedad+N'" + int.Parse(GV_Resid.Rows[I].Cells[10].Value.ToString())
                                                                + "',TedadKhales=TedadKhales+N'" + int.Parse(GV_Resid.Rows[I].Cells[11].Value.ToString())
                                                                + "',Mojoodi=Mojoodi+N'" + int.Parse(GV_Resid.Rows[I].Cells[11].Value.ToString())
                                                                + "' WHERE CodeKala=N'" + int.Parse(GV_Resid.Rows[I].Cells[1].Value.ToString())
                                                                + "' and CodeShenasai=@CodeShenasai"
                                        , connection);
                                    // For example, a new line with Tedad 40 and TedadKhales 36
                                    // raises the stock row's Tedad by 40, and raises both its
                                    // TedadKhales and its Mojoodi by 36.
                                    command6.Parameters.AddWithValue("@CodeShenasai", GV_Resid.Rows[I].Cells[16].Value.ToString());
                                    command6.ExecuteNonQuery();
                                    connection.Close();
                              


                            }
                        }
                    }
                    //برورزرسانی گزارشات
                    int TedadSanadA = 0, TedadSanadB = 0, DARMojood_Fanni = 0, TedadSanadDARMojoodBAZ = 0;
                    // During the rebuild, DARMojood_Fanni carries the current Tbl_AddSanad row's
                    // Bedehi, TedadSanadDARMojoodBAZ its Bestankari, and CodeHesabeTaraz1 its
                    // MasirSarfasl. TedadSanadA is the row count and TedadSanadB the fill index.
                    String CodeHesabeTaraz1 = "";

                    connection.Open();
                    // Zeroes every ledger account total before the rebuild below. The loop only
                    // adds to these columns, so without this reset each save would add all voucher
                    // rows again on top of the previous totals.
                    SqlCommand command74 = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0", connection);
                    // The reset has no WHERE clause, so it touches every row of
                    // Table_Sarfasl_Hesab, including accounts that no line of this receipt refers
                    // to.
                    command74.ExecuteNonQuery();
                    connection.Close();



                    #region طبقه بنه حساب هاي تفصيلي
                    connection.Open();
                    // The ID array is sized from this count, and the select below fills it by
                    // position. That select must return no more rows than counted here; otherwise
                    // the write past the end throws and the outer catch reports it.
                    SqlCommand command83 = new SqlCommand("select count(ID) from Tbl_AddSanad", connection);
                    IDataReader dr83 = command83.ExecuteReader();

                    while (dr83.Read())
                    {
                        // COUNT yields a single row, so TedadSanadA is set once. With an empty
                        // Tbl_AddSanad it is 0, the array is empty, the rebuild loop does nothing,
                        // and every account stays at zero after the reset.
                        TedadSanadA = int.Parse(dr83[0].ToString());
                    }

                    connection.Close();

                    String[] CodeSarfaslTafsily = new String[TedadSanadA];
                    connection.Open();
                    SqlCommand command84 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl,ID from Tbl_AddSanad ", connection);
                    IDataReader dr84 = command84.ExecuteReader();

                    while (dr84.Read())
                    {
                        // Only the ID is kept here. The amounts are read again for each ID in the
                        // loop below.
                        CodeSarfaslTafsily[TedadSanadB] = dr84[3].ToString();
                        TedadSanadB++;
                    }

                    connection.Close();
                    #endregion

                    #region بروزرساني حساب هاي تفصيلي هر سند
                    // For each ID, the loop reads one voucher row, closes the connection, and then
                    // reopens it for each account update. Reading and updating therefore never
                    // overlap on the shared connection.
                    foreach (String CodeSarfaslTafsily1 in CodeSarfaslTafsily)
                    {

                        connection.Open();
                        SqlCommand command85 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where ID=@ID  ", connection);
                        // The ID goes in as the text read by the first query, and SQL Server
                        // converts it to the ID column's type for the comparison.
                        command85.Parameters.AddWithValue("@ID", CodeSarfaslTafsily1);
                        IDataReader dr85 = command85.ExecuteReader();

                        while (dr85.Read())
                        {
                            // A NULL amount reads as empty text, and an amount with a fractional
                            // part is not an integer. In both cases int.Parse throws, and the
                            // outer catch ends the save with the ledger only partly rebuilt.
                            DARMojood_Fanni = int.Parse(dr85[0].ToString());
                            TedadSanadDARMojoodBAZ = int.Parse(dr85[1].ToString());
                            // MasirSarfasl is kept as plain text, and the regex split below works
                            // on it exactly as stored.
                            CodeHesabeTaraz1 = dr85[2].ToString();
                        }
                        connection.Close();

                        // Splits MasirSarfasl on every run of non-digits. Each digit run is taken
                        // as an ID in Table_Sarfasl_Hesab, and each of those IDs receives this
                        // row's debit and credit. For example, "12/45/301" posts the same amounts
                        // to IDs 12, 45 and 301. A leading separator or an empty value gives empty
                        // elements, which the check below skips.
                        String[] CodeSPLIT = System.Text.RegularExpressions.Regex.Split(CodeHesabeTaraz1, @"\D+");

                        foreach (string value in CodeSPLIT)
                        {
                            if (!string.IsNullOrEmpty(value))
                            {

                                // A digit run too large for int throws OverflowException here,
                                // which ends the save through the outer catch.
                                int CodeSarfasl = int.Parse(value);


                                connection.Open();
                                // Adds the row's Bedehi to Bedehi and BedehiSarfasl and its
                                // Bestankari to Bedtankar and BestankariSarfasl of one account.
                                // The same batch then recomputes the balance columns across the
                                // whole table: MandeBestankari = Bedtankar - Bedehi where that is
                                // positive, and MandeBedehi = Bedehi - Bedtankar where that is
                                // positive. For example, Bedehi 700 and Bedtankar 500 give
                                // MandeBedehi 200.
                                SqlCommand command86 = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=N'" + DARMojood_Fanni + "'+Bedehi,Bedtankar=N'" + TedadSanadDARMojoodBAZ + "'+Bedtankar,BedehiSarfasl=N'" + DARMojood_Fanni + "'+BedehiSarfasl,BestankariSarfasl=N'" + TedadSanadDARMojoodBAZ + "'+BestankariSarfasl where ID=" + CodeSarfasl + " update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0 update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0"

                                  , connection);
                                // The batch runs once for every account ID in the path. Its two
                                // balance statements have no account filter, so they sweep the
                                // whole table on each pass, and only accounts where one side
                                // exceeds the other are written.
                                command86.ExecuteNonQuery();
                                connection.Close();
                            }
                        }


                    }


                    #endregion

                   
                    // Reached only when every step above finished without an exception. Otherwise
                    // the catch below shows the error instead, and the report refresh still runs
                    // in both cases.
                    MessageBox.Show("رسید مورد نظر با موفقیت ثبت شد");


                }
                catch (Exception EE)
                {
                    // Shows the full exception text. The report refresh below still runs because
                    // it sits in its own try.
                    MessageBox.Show(EE.ToString());
                }
               
              
                //گدارشات انبار
                try
                {
                    // Recomputes the receipt totals per warehouse, group and product from all
                    // saved rows instead of adjusting them by this receipt, so the result does not
                    // depend on earlier totals. The empty catch at the end makes any error here
                    // stop the refresh without a message.
                    SqlConnection connection =
                        new SqlConnection("Data Source=" + SERVER + ";Initial Catalog="
                                        + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    // AnbarCount sizes the warehouse-name array, and AnbarCount1 is the index the
                    // fill loop advances.
                    int AnbarCount = 0, AnbarCount1 = 0;

                    connection.Open();
                    SqlCommand command41 = new SqlCommand("select count(NameAnbar) from Tbl_Anbar ", connection);
                    IDataReader dr41 = command41.ExecuteReader();

                    while (dr41.Read())
                    {
                        // COUNT(NameAnbar) counts only non-NULL names, whereas the select below
                        // returns every row of Tbl_Anbar, NULL names included.
                        AnbarCount = int.Parse(dr41[0].ToString());
                    }

                    connection.Close();

                    // The array is filled by position from the select below, so that select must
                    // not return more rows than this count.
                    String[] arrNameAnbar = new String[AnbarCount];


                    connection.Open();
                    SqlCommand command42 =
                        new SqlCommand("select NameAnbar from Tbl_Anbar ", connection);
                    IDataReader dr42 = command42.ExecuteReader();

                    while (dr42.Read())
                    {
                        // A NULL name becomes empty text through ToString and is kept in the list
                        // like any other name.
                        arrNameAnbar[AnbarCount1] = dr42[0].ToString();
                        AnbarCount1++;
                    }

                    connection.Close();

                    connection.Open();
                    SqlCommand command43 =
                        new SqlCommand(
                            "update Tbl_GozareshAnbar set TedadResid=0,MablaghResid=0  where Noe=N'رسید کالا' ", connection);
                    // Only report rows whose Noe is the receipt type are zeroed here. Issue rows
                    // in the same table keep their figures.
                    command43.ExecuteNonQuery();
                    connection.Close();

                    // Each warehouse name drives one sum, two counts and one update of
                    // Tbl_GozareshAnbar, followed by that warehouse's Tbl_Anbar totals and the
                    // totals of its groups.
                    foreach (string NameAnbar in arrNameAnbar)
                    {
                        connection.Open();

                        long MablaghResid = 0;
                        // Rows with ShomareResid 0 are left out of the receipt amount. SUM gives
                        // NULL when nothing matches, ToString turns that into "", and the check
                        // below then keeps MablaghResid at 0.
                        SqlCommand command = new SqlCommand("select sum(MablaghKhalesKharid) from Tbl_KharidKalaha where CodeAnbar=@NameAnbar and ShomareResid !=0 ", connection);
                        command.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr = command.ExecuteReader();

                        while (dr.Read())
                        {
                            // Skips NULL ("") and zero sums; Convert.ToInt64 would throw on "".
                            // The sum is held as long.
                            if (dr[0].ToString() != "0" && dr[0].ToString() != "")
                            {
                                MablaghResid = Convert.ToInt64(dr[0].ToString());
                            }

                        }
                        connection.Close();

                        int TedadResid = 0;
                        connection.Open();
                        // COUNT(DISTINCT ShomareResid) counts receipts rather than lines, so a
                        // receipt with three lines in this warehouse counts as one.
                        SqlCommand command1 = new SqlCommand("select count(DISTINCT ShomareResid) from Tbl_KharidKalaha where CodeAnbar=@NameAnbar  and ShomareResid !=0 ", connection);
                        command1.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr1 = command1.ExecuteReader();
                        while (dr1.Read())
                        {
                            TedadResid = int.Parse(dr1[0].ToString());

                        }
                        connection.Close();

                        connection.Open();

                        // If the table has no report row for this warehouse with the receipt Noe,
                        // the update changes nothing and no row is inserted.
                        SqlCommand command3 = new SqlCommand("UPDATE Tbl_GozareshAnbar SET TedadResid=N'" + TedadResid + "',MablaghResid=N'" + MablaghResid + "' WHERE Noe=N'رسید کالا' AND NameAnbar=@NameAnbar ", connection);
                        command3.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        command3.ExecuteNonQuery();
                        connection.Close();

                        // TedadResidForoosh combines receipt numbers with the factor numbers added
                        // by the next query. Tbl_Anbar receives this combined count, while
                        // Tbl_GozareshAnbar above received the receipt count alone.
                        int TedadResidForoosh = 0;
                        connection.Open();
                        // With GROUP BY, no matching rows means no result row, so the count stays
                        // 0. The next query adds the distinct ShomareFactor values of rows with
                        // ShomareResid 0. For example, 3 receipts and 2 such factor numbers give 5
                        // in Tbl_Anbar.
                        SqlCommand command4 = new SqlCommand("SELECT COUNT(distinct ShomareResid)AS CodeAnbar FROM Tbl_KharidKalaha where CodeAnbar=@NameAnbar  and ShomareResid !=0 GROUP BY CodeAnbar ", connection);
                        command4.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr4 = command4.ExecuteReader();
                        while (dr4.Read())
                        {
                            TedadResidForoosh = int.Parse(dr4[0].ToString());

                        }
                        connection.Close();

                        connection.Open();
                        // Rows with ShomareResid 0 are counted by their distinct ShomareFactor
                        // instead of by receipt number.
                        SqlCommand command411 = new SqlCommand("SELECT COUNT(distinct ShomareFactor)AS CodeAnbar FROM Tbl_KharidKalaha where CodeAnbar=@NameAnbar  and ShomareResid =0 GROUP BY CodeAnbar ", connection);
                        command411.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr411 = command411.ExecuteReader();
                        while (dr411.Read())
                        {
                            TedadResidForoosh = TedadResidForoosh + int.Parse(dr411[0].ToString());

                        }
                        connection.Close();

                        int CodeAnbar1 = 0;
                        connection.Open();
                        // Tbl_Mojoodi_Kalaha is matched by the numeric warehouse code, so the name
                        // from the list is turned into CodeAnbar here. An unknown name leaves the
                        // code at 0.
                        SqlCommand command11 = new SqlCommand("select CodeAnbar from Tbl_Anbar where NameAnbar=@NameAnbar ", connection);
                        command11.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr11 = command11.ExecuteReader();
                        while (dr11.Read())
                        {
                            CodeAnbar1 = int.Parse(dr11[0].ToString());
                        }
                        connection.Close();

                        long MablaghResid2 = 0;
                        connection.Open();
                        // Sums Minput over the warehouse's stock rows. A NULL or 0 sum leaves
                        // MablaghResid2 at 0.
                        SqlCommand command12 = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeAnbar=N'" + CodeAnbar1 + "'  ", connection);
                        IDataReader dr12 = command12.ExecuteReader();

                        while (dr12.Read())
                        {
                            if (dr12[0].ToString() != "0" && dr12[0].ToString() != "")
                            {
                                MablaghResid2 = Convert.ToInt64(dr12[0].ToString());
                            }

                        }
                        connection.Close();
                        connection.Open();
                        // When the warehouse name was not found, CodeAnbar1 is 0, and the update
                        // targets Tbl_Anbar rows with CodeAnbar 0.
                        SqlCommand command31 = new SqlCommand("UPDATE Tbl_Anbar SET TedadResid=N'" + TedadResidForoosh + "',MablaghResid=N'" + MablaghResid2 + "' WHERE  CodeAnbar=N'" + CodeAnbar1 + "' ", connection);
                        command31.ExecuteNonQuery();
                        connection.Close();



                        int CodeGrohKala = 0, CodeGrohKala1 = 0;
                        // The List grows as the reader returns rows, so this query needs no
                        // separate count, unlike the count-then-fill arrays used elsewhere in the
                        // method.
                        List<int> CodeGroupha = new List<int>();

                        connection.Open();
                        // Every CodeGroup of the warehouse is collected here, and each group is
                        // updated below.
                        SqlCommand command210 = new SqlCommand("select CodeGroup from Tbl_KalaGroup where NameAnbar=@NameAnbar ", connection);
                        command210.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr210 = command210.ExecuteReader();

                        while (dr210.Read())
                        {
                            // int.Parse requires every CodeGroup to read as a whole number. A NULL
                            // code throws here, and the empty catch then ends the rest of the
                            // refresh without any message.
                            CodeGroupha.Add(int.Parse(dr210[0].ToString()));
                        }

                        connection.Close();

                        foreach (int CodeGroup in CodeGroupha)
                        {
                            // CodeGrohKala copies the loop variable and is the value every query
                            // in this group's pass uses, both the concatenated ones and the name
                            // lookup's parameter.
                            CodeGrohKala = CodeGroup;

                            long MablaghResid_Tedriji = 0;
                            connection.Open();
                            // Stock is matched here by the numeric group code, for example 7,
                            // whereas the receipt counts below match the group name stored on the
                            // receipt rows.
                            SqlCommand command310 = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeGrohKala=N'" + CodeGrohKala + "'  ", connection);
                            IDataReader dr310 = command310.ExecuteReader();

                            while (dr310.Read())
                            {
                                if (dr310[0].ToString() != "0" && dr310[0].ToString() != "")
                                {
                                    MablaghResid_Tedriji = Convert.ToInt64(dr310[0].ToString());
                                }

                            }
                            connection.Close();

                            connection.Open();
                            string NameGroup = "";
                            SqlCommand command311 = new SqlCommand("select NameGroup from Tbl_KalaGroup where CodeGroup=@CodeGroup ", connection);
                            command311.Parameters.AddWithValue("@CodeGroup", CodeGrohKala);
                            IDataReader dr311 = command311.ExecuteReader();
                            while (dr311.Read())
                            {
                                NameGroup = dr311[0].ToString();
                            }
                            connection.Close();

                            // Counts the group's receipts the same way as the warehouse count
                            // above. CodeGrohKala in Tbl_KharidKalaha holds the group name.
                            int TedadResid_Group = 0;
                            connection.Open();
                            SqlCommand command312 = new SqlCommand("select count(DISTINCT ShomareResid) from Tbl_KharidKalaha where CodeGrohKala=@NameGroup and ShomareResid !=0 ", connection);
                            command312.Parameters.AddWithValue("@NameGroup", NameGroup);
                            IDataReader dr312 = command312.ExecuteReader();
                            while (dr312.Read())
                            {
                                TedadResid_Group = int.Parse(dr312[0].ToString());
                            }
                            connection.Close();

                            connection.Open();
                            // Factor-numbered rows of the group (ShomareResid 0) are added to its
                            // receipt count, the same combination Tbl_Anbar received above.
                            SqlCommand command313 = new SqlCommand("select count(DISTINCT ShomareFactor) from Tbl_KharidKalaha where CodeGrohKala=@NameGroup and ShomareResid =0 ", connection);
                            command313.Parameters.AddWithValue("@NameGroup", NameGroup);
                            IDataReader dr313 = command313.ExecuteReader();
                            while (dr313.Read())
                            {
                                TedadResid_Group = TedadResid_Group + int.Parse(dr313[0].ToString());
                            }
                            connection.Close();

                            connection.Open();
                            // Tbl_KalaGroup receives the combined count and the Minput sum,
                            // matched by the numeric group code.
                            SqlCommand command410 = new SqlCommand("UPDATE Tbl_KalaGroup SET TedadResid=N'" + TedadResid_Group + "',MablaghResid=N'" + MablaghResid_Tedriji + "' WHERE  CodeGroup=N'" + CodeGrohKala + "' ", connection);
                            command410.ExecuteNonQuery();
                            connection.Close();
                        }

                    }


                    // CodeKala is reused here as the row count of Tbl_KharidKalaha, with CodeKala1
                    // as the fill index and TedadKala as the count for the current product.
                    int CodeKala = 0, CodeKala1 = 0, TedadKala = 0;

                    connection.Open();
                    // COUNT(CodeKala) counts lines, not distinct products, so the array gets one
                    // slot per receipt line. A product that appears on five lines fills five
                    // slots.
                    SqlCommand command22 = new SqlCommand("select count(CodeKala) from Tbl_KharidKalaha ", connection);
                    IDataReader dr22 = command22.ExecuteReader();

                    while (dr22.Read())
                    {
                        CodeKala = int.Parse(dr22[0].ToString());
                    }

                    connection.Close();

                    // The same count-then-fill pattern applies: the select below must not return
                    // more rows than this count.
                    String[] arrCodeKala = new String[CodeKala];
                    connection.Open();
                    SqlCommand command23 = new SqlCommand("select CodeKala from Tbl_KharidKalaha ", connection);
                    IDataReader dr23 = command23.ExecuteReader();

                    while (dr23.Read())
                    {
                        arrCodeKala[CodeKala1] = dr23[0].ToString();
                        CodeKala1++;
                    }

                    connection.Close();

                    // Codes repeat when a product has several receipt rows, so the same product is
                    // recomputed once per occurrence. Each pass writes the same values.
                    foreach (String CodeKala_Khales in arrCodeKala)
                    {
                        long MablaghResid_Kala = 0;
                        connection.Open();
                        // Minput is summed over every stock row of the product, across all its
                        // warehouses and identifiers. A NULL or 0 sum leaves the amount at 0.
                        SqlCommand command612 = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala  ", connection);
                        command612.Parameters.AddWithValue("@CodeKala", CodeKala_Khales);
                        IDataReader dr612 = command612.ExecuteReader();

                        while (dr612.Read())
                        {
                            if (dr612[0].ToString() != "0" && dr612[0].ToString() != "")
                            {
                                MablaghResid_Kala = Convert.ToInt64(dr612[0].ToString());
                            }

                        }
                        connection.Close();
                        connection.Open();
                        // The first count is assigned to TedadKala rather than added, so each
                        // product starts from its own receipt count before the factor count is
                        // added to it.
                        SqlCommand command413 = new SqlCommand("SELECT COUNT(distinct ShomareResid)AS CodeKala FROM Tbl_KharidKalaha where CodeKala=@CodeKala and ShomareResid !=0 ", connection);
                        command413.Parameters.AddWithValue("@CodeKala", CodeKala_Khales);
                        IDataReader dr413 = command413.ExecuteReader();
                        while (dr413.Read())
                        {
                            TedadKala = int.Parse(dr413[0].ToString());

                        }
                        connection.Close();
                        connection.Open();
                        SqlCommand command414 = new SqlCommand("SELECT COUNT(distinct ShomareFactor)AS CodeKala FROM Tbl_KharidKalaha where CodeKala=@CodeKala and ShomareResid =0 ", connection);
                        command414.Parameters.AddWithValue("@CodeKala", CodeKala_Khales);
                        IDataReader dr414 = command414.ExecuteReader();
                        while (dr414.Read())
                        {
                            TedadKala = TedadKala + int.Parse(dr414[0].ToString());

                        }
                        connection.Close();
                        connection.Open();

                        // Tbl_TarifKala is updated by product code. A code missing from that table
                        // changes nothing.
                        SqlCommand command720 = new SqlCommand("UPDATE Tbl_TarifKala SET TedadResid=N'" + TedadKala + "',MablaghResid=N'" + MablaghResid_Kala + "' WHERE  CodeKala=@CodeKala ", connection);
                        command720.Parameters.AddWithValue("@CodeKala", CodeKala_Khales);
                        command720.ExecuteNonQuery();
                        connection.Close();
                    }


                    int TedadGrohKala = 0, TedadGrohKala1 = 0;

                    connection.Open();
                    SqlCommand command25 = new SqlCommand("select count(NameGroup) from Tbl_KalaGroup ", connection);
                    IDataReader dr25 = command25.ExecuteReader();

                    while (dr25.Read())
                    {
                        TedadGrohKala = int.Parse(dr25[0].ToString());
                    }

                    connection.Close();

                    String[] NameGroupKala = new String[TedadGrohKala];
                    connection.Open();
                    SqlCommand command26 = new SqlCommand("select NameGroup from Tbl_KalaGroup ", connection);
                    IDataReader dr26 = command26.ExecuteReader();

                    while (dr26.Read())
                    {
                        NameGroupKala[TedadGrohKala1] = dr26[0].ToString();
                        TedadGrohKala1++;
                    }

                    connection.Close();

                    connection.Open();
                    // Zeroes the group receipt totals first, so a group without receipts ends at
                    // 0.
                    SqlCommand command24 =
                        new SqlCommand(
                            "update Tbl_GozareshGroupKala set TedadResid=0,MablaghResid=0  where Noe=N'رسید کالا' ",
                            connection);
                    command24.ExecuteNonQuery();
                    connection.Close();

                    // Each group name gets its receipt amount and receipt count written to
                    // Tbl_GozareshGroupKala. Unlike the Tbl_KalaGroup pass above, factor-numbered
                    // rows are not added to this count.
                    foreach (string NameGroupKala_Naveshtan in NameGroupKala)
                    {
                        connection.Open();

                        long MablaghResid_NameGroup = 0;
                        // CodeGrohKala in Tbl_KharidKalaha holds the group name written by the
                        // insert, so it is matched against NameGroup.
                        SqlCommand command = new SqlCommand("select sum(MablaghKhalesKharid) from Tbl_KharidKalaha where CodeGrohKala=@NameGroup and ShomareResid!=0 ", connection);
                        command.Parameters.AddWithValue("@NameGroup", NameGroupKala_Naveshtan);
                        IDataReader dr = command.ExecuteReader();

                        while (dr.Read())
                        {
                            if (dr[0].ToString() != "0" && dr[0].ToString() != "")
                            {
                                MablaghResid_NameGroup = Convert.ToInt64(dr[0].ToString());
                            }

                        }
                        connection.Close();

                        int TedadResid_NameGroup = 0;
                        connection.Open();
                        // Only rows with a receipt number are counted, and each receipt counts
                        // once per group.
                        SqlCommand command1 = new SqlCommand("select count(DISTINCT ShomareResid) from Tbl_KharidKalaha where CodeGrohKala=@NameGroup  and ShomareResid !=0", connection);
                        command1.Parameters.AddWithValue("@NameGroup", NameGroupKala_Naveshtan);
                        IDataReader dr1 = command1.ExecuteReader();
                        while (dr1.Read())
                        {
                            TedadResid_NameGroup = int.Parse(dr1[0].ToString());

                        }
                        connection.Close();

                        connection.Open();
                        // The report row is matched on Noe and NameGroupKala. A group with no such
                        // row gets no update, and no row is created for it.
                        SqlCommand command2 = new SqlCommand("UPDATE Tbl_GozareshGroupKala SET TedadResid=N'" + TedadResid_NameGroup + "',MablaghResid=N'" + MablaghResid_NameGroup + "' WHERE Noe=N'رسید کالا' AND NameGroupKala=@NameGroup ", connection);
                        command2.Parameters.AddWithValue("@NameGroup", NameGroupKala_Naveshtan);
                        command2.ExecuteNonQuery();
                        connection.Close();

                    }

                    int TedadKala1 = 0, TedadKala2 = 0;
                    connection.Open();
                    // The product list for Tbl_GozareshKalaha comes from Tbl_TarifKala, so
                    // products with no receipt lines are still visited. They are written with the
                    // zero sum and zero count.
                    SqlCommand command1110 = new SqlCommand("select count(CodeKala) from Tbl_TarifKala ", connection);
                    IDataReader dr110 = command1110.ExecuteReader();

                    while (dr110.Read())
                    {
                        TedadKala1 = int.Parse(dr110[0].ToString());
                    }
                    connection.Close();

                    String[] arrNameKala = new String[TedadKala1];
                    connection.Open();
                    SqlCommand command812 = new SqlCommand("select NameKala from Tbl_TarifKala ", connection);
                    IDataReader dr812 = command812.ExecuteReader();

                    while (dr812.Read())
                    {
                        arrNameKala[TedadKala2] = dr812[0].ToString();
                        TedadKala2++;
                    }

                    connection.Close();

                    connection.Open();
                    // Zeroes the product receipt totals first, so a product without receipts ends
                    // at 0.
                    SqlCommand command813 =
                        new SqlCommand(
                            "update Tbl_GozareshKalaha set TedadResid=0,MablaghResid=0  where Noe=N'رسید کالا' ", connection);
                    command813.ExecuteNonQuery();
                    connection.Close();

                    foreach (string NameKala_Khales in arrNameKala)
                    {
                        connection.Open();

                        long MablaghResid = 0;
                        // Matched by product name, so products that share a name also share one
                        // total.
                        SqlCommand command = new SqlCommand("select sum(MablaghKhalesKharid) from Tbl_KharidKalaha where NameKala=@NameKala and ShomareResid!=0 ", connection);
                        command.Parameters.AddWithValue("@NameKala", NameKala_Khales);
                        IDataReader dr = command.ExecuteReader();

                        while (dr.Read())
                        {
                            if (dr[0].ToString() != "" && dr[0].ToString() != "0")
                            {
                                MablaghResid = Convert.ToInt64(dr[0].ToString());
                            }

                        }
                        connection.Close();

                        int TedadResid = 0;
                        connection.Open();
                        // Receipts are counted distinctly per product name, so a receipt that
                        // lists the product on two lines counts once.
                        SqlCommand command1 = new SqlCommand("select count(DISTINCT ShomareResid) from Tbl_KharidKalaha where NameKala=@NameKala and ShomareResid!=0 ", connection);
                        command1.Parameters.AddWithValue("@NameKala", NameKala_Khales);
                        IDataReader dr1 = command1.ExecuteReader();
                        while (dr1.Read())
                        {
                            TedadResid = int.Parse(dr1[0].ToString());

                        }
                        connection.Close();

                        connection.Open();
                        // The report row is matched on Noe and NameKala. A product with no
                        // matching report row is skipped without any message.
                        SqlCommand command2 = new SqlCommand("UPDATE Tbl_GozareshKalaha SET TedadResid=N'" + TedadResid + "',MablaghResid=N'" + MablaghResid + "' WHERE Noe=N'رسید کالا' AND NameKala=@NameKala ", connection);
                        command2.Parameters.AddWithValue("@NameKala", NameKala_Khales);
                        command2.ExecuteNonQuery();
                        connection.Close();


                    }
                }
                catch
                {
                }
            }

            // Issue slips (code 2 or 3) follow the same flow as receipts. They work against
            // Tbl_PishFactor, use ShomareHavale as the slip number, and move stock out instead of
            // in.
            if (code == 2 || code == 3)
            {
                // SabtShod becomes true only after the save block finishes without an exception.
                // It controls the success message, which in this branch is shown after the report
                // refresh rather than inside the try.
                bool SabtShod = false;
                // This try covers the empty check, the voucher handling, the per-row writes and
                // the ledger rebuild. An exception skips everything after it and leaves SabtShod
                // false.
                try
                {
                    SqlConnection connection =
                        new SqlConnection("Data Source=" + SERVER + ";Initial Catalog="
                                        + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    // An empty grid returns before any query runs, so the issue report refresh
                    // below does not run either.
                    if (GV_Resid.RowCount < 1)
                    {
                        MessageBoxInfo MSG = new MessageBoxInfo(); MSG.MATN = "هنوز کالایی را در حواله ثبت ننموده اید"; MSG.ShowDialog(); return;
                    }

                    // The roles match the receipt branch: ShomareSanadHesabdari is the voucher
                    // confirmed in Table_Asnad, and ShomareSanadHesabdari1 is the per-product
                    // count inside the loop.
                    int ShomareSanadHesabdari = 0, ShomareSanadHesabdari1 = 0;

                    connection.Open();
                    // Finds the voucher number stored on the rows of this slip. It stays 0 when
                    // the slip has no saved rows, and the last row read wins.
                    SqlCommand command20 = new SqlCommand("Select ShomareSanad From Tbl_PishFactor Where ShomareHavale=N'" + int.Parse(Txt_ShomareResid.Text) + "' ",
                        connection);
                    IDataReader dr20 = command20.ExecuteReader();
                    int ShomareSanadResid = 0;
                    while (dr20.Read())
                    {
                        // A NULL ShomareSanad on a saved slip row reads as empty text, and
                        // int.Parse throws, which ends the save before anything is written.
                        ShomareSanadResid = int.Parse(dr20[0].ToString());
                    }

                    connection.Close();

                    connection.Open();
                    // The voucher number is checked against Table_Asnad. A match sets
                    // ShomareSanadHesabdari to the same number, and no match leaves it at 0, which
                    // leads to the voucher prompt below.
                    SqlCommand command2 = new SqlCommand("Select ShomareSanad From Table_Asnad Where ShomareSanad=N'" + ShomareSanadResid + "'",
                        connection);
                    IDataReader dr1 = command2.ExecuteReader();
                    while (dr1.Read())
                    {
                        ShomareSanadHesabdari = int.Parse(dr1[0].ToString());
                    }

                    connection.Close();

                    // The slip total from cell 13 becomes both the debit and the credit of the
                    // voucher.
                    int Mablagh = 0;
                    for (int G = 0; G < GV_Resid.Rows.Count; G++)
                    {
                        // For example, lines of 50000 and 30000 give Mablagh 80000. A non-numeric
                        // or out-of-range cell throws before any write happens.
                        Mablagh = Mablagh + int.Parse(GV_Resid.Rows[G].Cells[13].Value.ToString());
                    }

                    if (ShomareSanadHesabdari == 0)
                    {
                        string SafheFaaliAsnad = "";
                        MessageBoxWarning MSG = new MessageBoxWarning();
                        MSG.MATN = "آیا مبخواهید برای رسید درحال ثبت سند ثبت گردد ؟";
                        MSG.ShowDialog();
                        SafheFaaliAsnad = MSG.YESNO;
                        // Only the exact answer "بله" opens the voucher form. Otherwise the
                        // ShomareSanad field keeps its previous value, and the inserts below store
                        // that value.
                        if (SafheFaaliAsnad == "بله")
                        {
                            Jaygozine_Sanad Forms = new Jaygozine_Sanad();
                            Forms.SERVER = SERVER;
                            Forms.USER = USER;
                            Forms.PASSWORD = PASSWORD;
                            Forms.BANK = BANK;
                            Forms.Karbar = karbar;
                            // The description is the fixed issue text followed by the slip number
                            // exactly as typed in Txt_ShomareResid.
                            Forms.Sharh = "حواله خروج کالا از انبار شماره حواله  :" + Txt_ShomareResid.Text;
                            Forms.Bedehkari = Mablagh.ToString();
                            Forms.Bestankari = Mablagh.ToString();
                            Forms.Noesanad = "حواله خروج کالا از انبار";
                            Forms.Tarikh = Txt_Tarikh.Text;
                            Forms.NoeResid = Txt_NoeResid.Text;
                            Forms.ShowDialog();
                            // int.Parse throws if CodeSanad is not numeric, and the outer catch
                            // then stops the save before any slip row is written.
                            ShomareSanad = int.Parse(Forms.CodeSanad);
                        }
                    }
                    // An existing voucher gets the new total on both sides in Table_Asnad and
                    // Tbl_AddSanad.
                    if (ShomareSanadHesabdari > 0)
                    {
                        // Both tables are rewritten for every row that carries the existing
                        // voucher number, with the slip total placed on each side.
                        connection.Open();
                        SqlCommand command11 = new SqlCommand("update Table_Asnad set Bedehi=N'" + Mablagh + "',Bestankari=N'" + Mablagh + "' Where ShomareSanad=N'" + ShomareSanadResid + "' ", connection);
                        command11.ExecuteNonQuery();
                        connection.Close();

                        connection.Open();
                        SqlCommand command12 = new SqlCommand("update Tbl_AddSanad set Bedehi=N'" + Mablagh + "',Bestankari=N'" + Mablagh + "' Where ShomareSanad=N'" + ShomareSanadResid + "' ", connection);
                        command12.ExecuteNonQuery();
                        connection.Close();
                    }

                    // Each grid row is looked up by slip number and product code and is then
                    // either edited in place or inserted. The ledger rebuild at the end of the
                    // loop body runs after each of them.
                    for (int H = 0; H <= GV_Resid.Rows.Count - 1; H++)
                    {
                        connection.Open();
                        // Counts this product on the saved slip. Above 0 takes the edit path; 0
                        // takes the insert path.
                        SqlCommand command3 = new SqlCommand("Select Count(CodeKala) From Tbl_PishFactor Where ShomareHavale=N'" + int.Parse(Txt_ShomareResid.Text) + "' and CodeKala=N'" + int.Parse(GV_Resid.Rows[H].Cells[1].Value.ToString()) + "'", connection);
                        IDataReader dr2 = command3.ExecuteReader();
                        while (dr2.Read())
                        {
                            // COUNT returns one row even when nothing matches, so this value is
                            // set again on every pass and never carries over from the previous
                            // row.
                            ShomareSanadHesabdari1 = int.Parse(dr2[0].ToString());
                        }

                        connection.Close();
                        // This is the edit path for a product already on the saved slip. It has
                        // its own try, so one failing row does not stop the others.
                        if (ShomareSanadHesabdari1 > 0)
                        {
                            try
                            {
                                connection.Open();

                                // The A-suffixed locals keep the saved PALET, KARTON, BASTE, Tedad
                                // and TedadKhales, in that order, for the reversal below.
                                int PALETA = 0, KARTONA = 0, BASTEA = 0, TedadA = 0, TedadKA = 0;
                                // Reads the saved issue quantities before the update below
                                // overwrites them, so the reversal further down subtracts the old
                                // values. With no matching row they stay 0, and the reversal
                                // changes nothing.
                                SqlCommand command13 = new SqlCommand("select PALET,KARTON,BASTE,Tedad,TedadKhales from Tbl_PishFactor Where ShomareHavale=N'" + int.Parse(Txt_ShomareResid.Text) + "' and CodeKala=N'" + int.Parse(GV_Resid.Rows[H].Cells[1].Value.ToString()) + "'",
                                    connection);
                                IDataReader dr12 = command13.ExecuteReader();

                                while (dr12.Read())
                                {
                                    // A NULL column reads as empty text, and int.Parse throws into
                                    // the inner catch, which reports the error and moves on to the
                                    // next row.
                                    PALETA = int.Parse(dr12[0].ToString());
                                    KARTONA = int.Parse(dr12[1].ToString());
                                    BASTEA = int.Parse(dr12[2].ToString());
                                    TedadA = int.Parse(dr12[3].ToString());
                                    TedadKA = int.Parse(dr12[4].ToString());
                                }
                                connection.Close();

                                connection.Open();
                                // Overwrites the issue row. MablaghKhalesForoosh = TedadKhales
                                // (cell 11) × cell 12; for example, 40 × 2500 = 100000.
                                SqlCommand command4 = new SqlCommand("Update Tbl_PishFactor set PALET=N'" + int.Parse(GV_Resid.Rows[H].Cells[7].Value.ToString())
                                                                + "',KARTON=N'" + int.Parse(GV_Resid.Rows[H].Cells[8].Value.ToString())
                                                                + "',BASTE=N'" + int.Parse(GV_Resid.Rows[H].Cells[9].Value.ToString())
                                                                + "',Tedad=N'" + int.Parse(GV_Resid.Rows[H].Cells[10].Value.ToString())
                                                                + "',TedadKhales=N'" + int.Parse(GV_Resid.Rows[H].Cells[11].Value.ToString())
                                                                + "',MablaghNahaee=N'" + int.Parse(GV_Resid.Rows[H].Cells[13].Value.ToString())
                                                                + "',NoeFactor=@NoeFactor"
                                                                + ",FiKharid=N'" + int.Parse(GV_Resid.Rows[H].Cells[12].Value.ToString())
                                                                + "',MablaghKhalesForoosh=N'" + int.Parse(GV_Resid.Rows[H].Cells[11].Value.ToString()) * int.Parse(GV_Resid.Rows[H].Cells[12].Value.ToString())
                                                                + "' where CodeKala=N'" + int.Parse(GV_Resid.Rows[H].Cells[1].Value.ToString())
                                                                + "' and CodeShenasai1=@CodeShenasai and ShomareHavale=@ShomareHavale ",
                                    connection);
                                // NoeFactor comes from cell 15 and the identifier from cell 16.
                                // The WHERE matches CodeShenasai1, the column the issue insert
                                // fills with the identifier.
                                command4.Parameters.AddWithValue("@NoeFactor", GV_Resid.Rows[H].Cells[15].Value.ToString());
                                command4.Parameters.AddWithValue("@CodeShenasai", GV_Resid.Rows[H].Cells[16].Value.ToString());
                                // The slip number is sent as the text of its parsed value, so
                                // "0012" is sent as "12".
                                command4.Parameters.AddWithValue("@ShomareHavale", int.Parse(Txt_ShomareResid.Text).ToString());
                                command4.ExecuteNonQuery();
                                connection.Close();

                                MessageBox.Show(GV_Resid.Rows[H].Cells[16].Value.ToString());
                                MessageBox.Show(PALETA + "/" + KARTONA + "/" + BASTEA + "/" + TedadA + "/" + TedadKA);

                                connection.Open();
                                // Reverses the quantities saved on the slip's previous version
                                // before the new ones are applied below. The issued counters go
                                // down by the old amounts and Mojoodi gets the old net quantity
                                // back. For example, Mojoodi 100, old TedadKhales 10 and new 15:
                                // this step gives 110 and the next step gives 95.
                                SqlCommand command5 = new SqlCommand("Update Tbl_Mojoodi_Kalaha SET Fpalet=Fpalet-N'" + PALETA
                                                                + "',Fkarton=Fkarton-N'" + KARTONA
                                                                + "',Fbaste=Fbaste-N'" + BASTEA
                                                                + "',FroshRafte=FroshRafte-N'" + TedadA
                                                                + "',FTedadKol=FTedadKol-N'" + TedadKA
                                                                + "',Mojoodi=Mojoodi+N'" + TedadKA
                                                                + "' WHERE CodeShenasai=@CodeShenasai"
                                    , connection);
                                // The reversal is matched on CodeShenasai alone, whereas the apply
                                // step below also requires the product code from cell 1. Both
                                // steps touch the same stock row only when that row also carries
                                // this product code.
                                command5.Parameters.AddWithValue("@CodeShenasai", GV_Resid.Rows[H].Cells[16].Value.ToString());
                                command5.ExecuteNonQuery();
                                connection.Close();

                                connection.Open();
                                // Applies the new issued quantities after the reversal above, and
                                // Mojoodi falls by the new TedadKhales. Together the two steps
                                // move Mojoodi by old minus new.
                                SqlCommand command6 = new SqlCommand("Update Tbl_Mojoodi_Kalaha SET Fpalet=Fpalet+N'" + int.Parse(GV_Resid.Rows[H].Cells[7].Value.ToString())
                                                                + "',Fkarton=Fkarton+N'" + int.Parse(GV_Resid.Rows[H].Cells[8].Value.ToString())
                                                                + "',Fbaste=Fbaste+N'" + int.Parse(GV_Resid.Rows[H].Cells[9].Value.ToString())
                                                                + "',FroshRafte=FroshRafte+N'" + int.Parse(GV_Resid.Rows[H].Cells[10].Value.ToString())
                                                                + "',FTedadKol=FTedadKol+N'" + int.Parse(GV_Resid.Rows[H].Cells[11].Value.ToString())
                                                                + "',Mojoodi=Mojoodi-N'" + int.Parse(GV_Resid.Rows[H].Cells[11].Value.ToString())
                                                                + "' WHERE CodeKala=N'" + int.Parse(GV_Resid.Rows[H].Cells[1].Value.ToString())
                                                                + "' and CodeShenasai=@CodeShenasai"
                                    , connection);
                                command6.Parameters.AddWithValue("@CodeShenasai", GV_Resid.Rows[H].Cells[16].Value.ToString());
                                command6.ExecuteNonQuery();
                                connection.Close();
                            }
                            catch (Exception EE)
                            {
                                // Shows the full exception for this grid row, after which the loop
                                // continues with the next row.
                                MessageBox.Show(EE.ToString());
                                // Closes the shared connection so that the next row's Open does
                                // not meet a connection left open by the failure.
                                connection.Close();
                            }
                        }
                        // This is the insert path for a product not yet on the slip. Its parses
                        // run outside the inner try, so a bad value here ends the whole save.
                        if (ShomareSanadHesabdari1 == 0)
                        {
                            for (int I = H; I <= H; I++)
                            {
                                int CodeKala = int.Parse(GV_Resid.Rows[I].Cells[1].Value.ToString());
                                string NameKala = GV_Resid.Rows[I].Cells[2].Value.ToString();
                                string NameAnbar = GV_Resid.Rows[I].Cells[4].Value.ToString();
                                string NameGroupKala = GV_Resid.Rows[I].Cells[6].Value.ToString();
                                int PALET = int.Parse(GV_Resid.Rows[I].Cells[7].Value.ToString());
                                int KARTON = int.Parse(GV_Resid.Rows[I].Cells[8].Value.ToString());
                                int BASTE = int.Parse(GV_Resid.Rows[I].Cells[9].Value.ToString());
                                int Tedad = int.Parse(GV_Resid.Rows[I].Cells[10].Value.ToString());
                                int TedadKhales = int.Parse(GV_Resid.Rows[I].Cells[11].Value.ToString());
                                // EtelaatShenase is called with the cell-16 identifier before
                                // NerkhePaye, FiMasraf and FiKharid are read and parsed below.
                                EtelaatShenase(GV_Resid.Rows[I].Cells[16].Value.ToString());
                                string DataAdd = Txt_Tarikh.Text;
                                // NerkhePaye is parsed and written to the NerkhPaye column,
                                // whereas receipt lines store 0 there.
                                int NerkhPaye = int.Parse(NerkhePaye);
                                string CodeShenasai = GV_Resid.Rows[I].Cells[16].Value.ToString();
                                // Cell 13, the same cell summed into Mablagh, becomes
                                // MablaghNahaee through @Column27.
                                int MablaghNahaee = int.Parse(GV_Resid.Rows[I].Cells[13].Value.ToString());
                                string NoeFactor = Txt_NoeResid.Text;
                                string ShomareHavale = Txt_ShomareResid.Text;
                                int Fimasraf = int.Parse(FiMasraf);
                                // Cell 12 goes to the FiKharid column through @Column56, the same
                                // column the edit path fills from cell 12.
                                int FiKharidAsli = int.Parse(GV_Resid.Rows[I].Cells[12].Value.ToString());
                                // The net sale amount for a new line is TedadKhales × its lot's
                                // FiKharid; for example, 12 × 3000 = 36000.
                                int MablaghKhalesForoosh = int.Parse(GV_Resid.Rows[I].Cells[11].Value.ToString()) * int.Parse(FiKharid);

                                // Unlike the receipt insert, this insert runs on the shared
                                // connection.
                                connection.Open();
                                // Uses the same positional pairing as the receipt insert: 59
                                // columns and @Column1 to @Column59 in the same order. CodeAnbar
                                // and CodeGrohKala get the warehouse and group names, which the
                                // name-based report queries below depend on.
                                SqlCommand command1 = new SqlCommand("Insert Into Tbl_PishFactor(CodeKala,NameKala,CodeAnbar,CodeGrohKala,PALET,KARTON,BASTE,Tedad,TedadKhales,DataAdd,JayezeM,JayezeD,Maliat,MaliatD,Avarez,AvarezD,ArzeshAfzoode,ArzeshAfzoodeD,HazineHaml,HazineHamlD,NerkhPaye,CodeShenasai1,CodeShenasai2,TakhfifM,TakhfifD,MablaghKol,MablaghNahaee,SHfactor,CodeShakhs,CodeVizitor,NameVizitor,NameShakhs,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,NameForoshga,NoeFaaliat,NoeFactor,ShomareHavale,ShomareFactor,MandeBedehi,ShomareSanad,Mahale,MablaghNahaeeB,Jayeze,ShomareListPakhsh,FiMasraf,CodeMasool,NameMasool,CodeSiasat,MKKSFBATGA,MablaghKoliKharid,FiKharid,MTHKF,MNBETHKF,MablaghKhalesForoosh)" +
                                                                     " Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43,@Column44,@Column45,@Column46,@Column47,@Column48,@Column49,@Column50,@Column51,@Column52,@Column53,@Column54,@Column55,@Column56,@Column57,@Column58,@Column59)", connection);
                                // The parameter slots follow the column list by position. For
                                // example, @Column22 fills CodeShenasai1, the column the edit
                                // path's WHERE matches, and @Column42 fills ShomareHavale.
                                command1.Parameters.AddWithValue("@Column1 ", SqlDbType.Int).Value = CodeKala;
                                command1.Parameters.AddWithValue("@Column2 ", SqlDbType.NVarChar).Value = NameKala;
                                command1.Parameters.AddWithValue("@Column3 ", SqlDbType.NVarChar).Value = NameAnbar;
                                command1.Parameters.AddWithValue("@Column4 ", SqlDbType.NVarChar).Value = NameGroupKala;
                                command1.Parameters.AddWithValue("@Column5 ", SqlDbType.Int).Value = PALET;
                                command1.Parameters.AddWithValue("@Column6 ", SqlDbType.Int).Value = KARTON;
                                command1.Parameters.AddWithValue("@Column7 ", SqlDbType.Int).Value = BASTE;
                                command1.Parameters.AddWithValue("@Column8", SqlDbType.Int).Value = Tedad;
                                command1.Parameters.AddWithValue("@Column9", SqlDbType.Int).Value = TedadKhales;
                                command1.Parameters.AddWithValue("@Column10", SqlDbType.NVarChar).Value = DataAdd;
                                command1.Parameters.AddWithValue("@Column11", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column12", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column13", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column14", SqlDbType.NVarChar).Value = "0";
                                command1.Parameters.AddWithValue("@Column15", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column16", SqlDbType.NVarChar).Value = 0;
                                command1.Parameters.AddWithValue("@Column17", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column18", SqlDbType.NVarChar).Value = 0;
                                command1.Parameters.AddWithValue("@Column19 ", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column20 ", SqlDbType.NVarChar).Value = "0";
                                command1.Parameters.AddWithValue("@Column21 ", SqlDbType.Int).Value = NerkhPaye;
                                command1.Parameters.AddWithValue("@Column22 ", SqlDbType.NVarChar).Value = CodeShenasai;
                                command1.Parameters.AddWithValue("@Column23 ", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column24 ", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column25 ", SqlDbType.NVarChar).Value = "0";
                                command1.Parameters.AddWithValue("@Column26 ", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column27 ", SqlDbType.Int).Value = MablaghNahaee;
                                // SHfactor is 0 on slip rows, while ShomareHavale holds the slip
                                // number. The report queries count SHfactor only on rows whose
                                // ShomareHavale is 0.
                                command1.Parameters.AddWithValue("@Column28", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column29", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column30", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column31", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column32", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column33", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column34", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column35", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column36", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column37 ", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column38 ", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column39 ", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column40 ", SqlDbType.NVarChar).Value = "-";
                                // NoeFactor and ShomareHavale both come from the form's text boxes
                                // rather than from grid cells.
                                command1.Parameters.AddWithValue("@Column41 ", SqlDbType.NVarChar).Value = NoeFactor;
                                command1.Parameters.AddWithValue("@Column42 ", SqlDbType.NVarChar).Value = ShomareHavale;
                                command1.Parameters.AddWithValue("@Column43 ", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column44", SqlDbType.Int).Value = "-";
                                // ShomareSanad is the field the voucher dialog sets. If the dialog
                                // did not run, the field keeps its earlier value.
                                command1.Parameters.AddWithValue("@Column45", SqlDbType.Int).Value = ShomareSanad;
                                command1.Parameters.AddWithValue("@Column46", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column47", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column48", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column49", SqlDbType.Int).Value = 0;
                                // The FiMasraf value parsed above goes to the FiMasraf column.
                                command1.Parameters.AddWithValue("@Column50", SqlDbType.Int).Value = Fimasraf;
                                command1.Parameters.AddWithValue("@Column51", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column52", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column53", SqlDbType.NVarChar).Value = "-";
                                command1.Parameters.AddWithValue("@Column54", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column55", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column56", SqlDbType.Int).Value = FiKharidAsli;
                                command1.Parameters.AddWithValue("@Column57", SqlDbType.Int).Value = 0;
                                command1.Parameters.AddWithValue("@Column58", SqlDbType.Int).Value = 0;
                                // MablaghKhalesForoosh, computed above from TedadKhales and the
                                // lot's FiKharid, is the amount the issue reports sum per
                                // warehouse, group and product name.
                                command1.Parameters.AddWithValue("@Column59", SqlDbType.Int).Value = MablaghKhalesForoosh;
                                // No uniqueness check happens here. A repeated save depends on the
                                // count query above to send already-saved products down the edit
                                // path.
                                command1.ExecuteNonQuery();
                                connection.Close();

                                connection.Open();
                                // A new issue line adds the grid quantities to the issued
                                // counters, adds 1 to output and lowers Mojoodi by TedadKhales.
                                SqlCommand command7 = new SqlCommand("update Tbl_Mojoodi_Kalaha set Fpalet=Fpalet+N'" + int.Parse(GV_Resid.Rows[I].Cells[7].Value.ToString())
                                                                + "',Fkarton=Fkarton+N'" + int.Parse(GV_Resid.Rows[I].Cells[8].Value.ToString())
                                                                + "',Fbaste=Fbaste+N'" + int.Parse(GV_Resid.Rows[I].Cells[9].Value.ToString())
                                                                + "',FroshRafte=FroshRafte+N'" + int.Parse(GV_Resid.Rows[I].Cells[10].Value.ToString())
                                                                + "',FTedadKol=FTedadKol+N'" + int.Parse(GV_Resid.Rows[I].Cells[11].Value.ToString())
                                                                + "',output=output+1,Mojoodi=Mojoodi-N'" + int.Parse(GV_Resid.Rows[I].Cells[11].Value.ToString())
                                                                + "'   where CodeShenasai=@CodeShenasai"
                                                                + " and CodeKala=N'" + int.Parse(GV_Resid.Rows[I].Cells[1].Value.ToString()) + "' "
                                    , connection);
                                // Stock is matched on both the identifier and the product code.
                                // For example, Mojoodi 100 and a new line with TedadKhales 12
                                // leave 88, and output rises by one for the line.
                                command7.Parameters.AddWithValue("@CodeShenasai", GV_Resid.Rows[I].Cells[16].Value.ToString());
                                command7.ExecuteNonQuery();
                                connection.Close();
                            }
                        }

                        // This ledger rebuild sits inside the per-row loop, so it runs once for
                        // each grid row. It starts from zero every time, so each pass ends with
                        // the same totals.
                        int TedadSanadA = 0, TedadSanadB = 0, DARMojood_Fanni = 0, TedadSanadDARMojoodBAZ = 0;
                        // CodeHesabeTaraz1 holds the current Tbl_AddSanad row's MasirSarfasl. The
                        // locals declared just above carry that row's Bedehi (DARMojood_Fanni) and
                        // Bestankari (TedadSanadDARMojoodBAZ), plus the row count and the fill
                        // index.
                        String CodeHesabeTaraz1 = "";

                        connection.Open();
                        // Zeroes all ledger totals before the accumulation below, for the same
                        // reason as in the receipt branch.
                        SqlCommand command74 = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0", connection);
                        // The reset has no WHERE clause, so every account is zeroed on each pass
                        // of the row loop.
                        command74.ExecuteNonQuery();
                        connection.Close();

                        connection.Open();
                        SqlCommand command83 = new SqlCommand("select count(ID) from Tbl_AddSanad", connection);
                        IDataReader dr83 = command83.ExecuteReader();

                        while (dr83.Read())
                        {
                            // COUNT yields one row. With no voucher rows the array is empty, and
                            // every account stays at zero.
                            TedadSanadA = int.Parse(dr83[0].ToString());
                        }

                        connection.Close();

                        String[] CodeSarfaslTafsily = new String[TedadSanadA];
                        connection.Open();
                        SqlCommand command84 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl,ID from Tbl_AddSanad ", connection);
                        IDataReader dr84 = command84.ExecuteReader();

                        while (dr84.Read())
                        {
                            // Only the ID is kept here, and each ID is read again in the loop
                            // below.
                            CodeSarfaslTafsily[TedadSanadB] = dr84[3].ToString();
                            TedadSanadB++;
                        }

                        connection.Close();

                        // For each ID, one voucher row is read and the connection is closed before
                        // that row's accounts are updated. Reads and updates therefore never
                        // overlap on the shared connection.
                        foreach (String CodeSarfaslTafsily1 in CodeSarfaslTafsily)
                        {
                            connection.Open();
                            SqlCommand command85 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where ID=@ID  ", connection);
                            command85.Parameters.AddWithValue("@ID", CodeSarfaslTafsily1);
                            IDataReader dr85 = command85.ExecuteReader();

                            while (dr85.Read())
                            {
                                // A NULL or non-integer amount makes int.Parse throw, which ends
                                // the save through the outer catch and leaves SabtShod false.
                                DARMojood_Fanni = int.Parse(dr85[0].ToString());
                                TedadSanadDARMojoodBAZ = int.Parse(dr85[1].ToString());
                                CodeHesabeTaraz1 = dr85[2].ToString();
                            }
                            connection.Close();

                            // Each digit run in MasirSarfasl is an account ID that receives this
                            // row's amounts; empty elements are skipped.
                            String[] CodeSPLIT = System.Text.RegularExpressions.Regex.Split(CodeHesabeTaraz1, @"\D+");

                            foreach (string value in CodeSPLIT)
                            {
                                if (!string.IsNullOrEmpty(value))
                                {
                                    // A digit run too large for int throws OverflowException here.
                                    int CodeSarfasl = int.Parse(value);

                                    connection.Open();
                                    // Adds the row's debit and credit to one account, then
                                    // recomputes both balance columns across the whole table, as
                                    // the receipt branch does.
                                    SqlCommand command86 = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=N'" + DARMojood_Fanni + "'+Bedehi,Bedtankar=N'" + TedadSanadDARMojoodBAZ + "'+Bedtankar,BedehiSarfasl=N'" + DARMojood_Fanni + "'+BedehiSarfasl,BestankariSarfasl=N'" + TedadSanadDARMojoodBAZ + "'+BestankariSarfasl where ID=" + CodeSarfasl + " update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0 update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0"
                                      , connection);
                                    command86.ExecuteNonQuery();
                                    connection.Close();
                                }
                            }
                        }
                    }
                    // Reached only after every grid row and every pass of the ledger rebuild has
                    // finished without an exception.
                    SabtShod = true;
                }
                catch (Exception EE)
                {
                    // Shows the error. The issue report refresh below still runs in its own try.
                    MessageBox.Show(EE.ToString());
                }

                //گدارشات انبار
                try
                {
                    // Recomputes the issue totals from all saved rows. The empty catch at the end
                    // makes any error here stop the refresh without a message.
                    SqlConnection connection =
                        new SqlConnection("Data Source=" + SERVER + ";Initial Catalog="
                                        + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    // The warehouse count and fill index are used the same way as in the receipt
                    // refresh.
                    int AnbarCount = 0, AnbarCount1 = 0;

                    connection.Open();
                    SqlCommand command41 = new SqlCommand("select count(NameAnbar) from Tbl_Anbar ", connection);
                    IDataReader dr41 = command41.ExecuteReader();

                    while (dr41.Read())
                    {
                        AnbarCount = int.Parse(dr41[0].ToString());
                    }

                    connection.Close();

                    String[] arrNameAnbar = new String[AnbarCount];

                    connection.Open();
                    SqlCommand command42 = new SqlCommand("select NameAnbar from Tbl_Anbar ", connection);
                    IDataReader dr42 = command42.ExecuteReader();

                    while (dr42.Read())
                    {
                        arrNameAnbar[AnbarCount1] = dr42[0].ToString();
                        AnbarCount1++;
                    }

                    connection.Close();

                    connection.Open();
                    // Only report rows whose Noe is the issue type are zeroed. Receipt figures in
                    // the same table are left as they are.
                    SqlCommand command43 =
                        new SqlCommand(
                            "update Tbl_GozareshAnbar set TedadHavale=0,MablaghHavale=0  where Noe=N'حواله کالا' ", connection);
                    command43.ExecuteNonQuery();
                    connection.Close();

                    // Each warehouse gets its issue amount and slip count written to
                    // Tbl_GozareshAnbar, followed by its Tbl_Anbar totals and the totals of its
                    // groups.
                    foreach (string NameAnbar in arrNameAnbar)
                    {
                        connection.Open();

                        long MablaghHavale = 0;
                        // Rows with ShomareHavale 0 are left out of the amount. A NULL sum keeps
                        // MablaghHavale at 0.
                        SqlCommand command = new SqlCommand("select sum(MablaghKhalesForoosh) from Tbl_PishFactor where CodeAnbar=@NameAnbar and ShomareHavale!=0  ", connection);
                        command.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr = command.ExecuteReader();

                        while (dr.Read())
                        {
                            if (dr[0].ToString() != "0" && dr[0].ToString() != "")
                            {
                                MablaghHavale = Convert.ToInt64(dr[0].ToString());
                            }
                        }
                        connection.Close();

                        connection.Open();
                        int TedadHavale = 0;
                        int CodeAnbar = 0;
                        SqlCommand command5 = new SqlCommand("select CodeAnbar from Tbl_GozareshAnbar where NameAnbar=@NameAnbar ", connection);
                        command5.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr5 = command5.ExecuteReader();
                        while (dr5.Read())
                        {
                            CodeAnbar = int.Parse(dr5[0].ToString());
                        }
                        connection.Close();

                        connection.Open();
                        // Counts distinct SHfactor values of rows with ShomareHavale 0, and the
                        // next query adds the distinct slip numbers. For example, 4 SHfactor
                        // values and 6 slips give 10.
                        SqlCommand command6 = new SqlCommand("select count(DISTINCT SHfactor) from Tbl_PishFactor where CodeAnbar=@NameAnbar and ShomareHavale=0  ", connection);
                        command6.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr6 = command6.ExecuteReader();
                        while (dr6.Read())
                        {
                            TedadHavale = int.Parse(dr6[0].ToString());
                        }
                        connection.Close();

                        connection.Open();
                        // Slip numbers are counted distinctly, so a slip with several lines in
                        // this warehouse counts once.
                        SqlCommand command7 = new SqlCommand("select count(DISTINCT ShomareHavale) from Tbl_PishFactor where CodeAnbar=@NameAnbar and ShomareHavale!=0 ", connection);
                        command7.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr7 = command7.ExecuteReader();
                        while (dr7.Read())
                        {
                            TedadHavale = TedadHavale + int.Parse(dr7[0].ToString());
                        }
                        connection.Close();

                        connection.Open();
                        // The report row is matched on Noe and warehouse name, and nothing is
                        // written when no such row exists.
                        SqlCommand command3 = new SqlCommand("UPDATE Tbl_GozareshAnbar SET TedadHavale=N'" + TedadHavale + "',MablaghHavale=N'" + MablaghHavale + "' WHERE Noe=N'حواله کالا' AND NameAnbar=@NameAnbar ", connection);
                        command3.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        command3.ExecuteNonQuery();
                        connection.Close();

                        // TedadHavaleForoosh starts from the slip count, and the next two queries
                        // add the SHfactor and ShomareFactorBargasht counts. For example, 6 + 4 +
                        // 2 gives 12.
                        int TedadHavaleForoosh = 0;
                        connection.Open();
                        // The Tbl_Anbar count adds three parts: distinct slips, distinct SHfactor
                        // values of rows with ShomareHavale 0, and distinct ShomareFactorBargasht
                        // values in Tbl_BargashtAzKharid. With GROUP BY, a part with no rows adds
                        // nothing.
                        SqlCommand command4 = new SqlCommand("SELECT COUNT(distinct ShomareHavale)AS CodeAnbar FROM Tbl_PishFactor where CodeAnbar=@NameAnbar and ShomareHavale!=0 GROUP BY CodeAnbar ", connection);
                        command4.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr4 = command4.ExecuteReader();
                        while (dr4.Read())
                        {
                            TedadHavaleForoosh = int.Parse(dr4[0].ToString());
                        }
                        connection.Close();

                        connection.Open();
                        SqlCommand command44 = new SqlCommand("SELECT COUNT(distinct SHfactor)AS CodeAnbar FROM Tbl_PishFactor where CodeAnbar=@NameAnbar and ShomareHavale=0 GROUP BY CodeAnbar ", connection);
                        command44.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr44 = command44.ExecuteReader();
                        while (dr44.Read())
                        {
                            TedadHavaleForoosh = TedadHavaleForoosh + int.Parse(dr44[0].ToString());
                        }
                        connection.Close();

                        connection.Open();
                        // Tbl_BargashtAzKharid rows count toward this warehouse's figure, matched
                        // by the warehouse name stored in that table's CodeAnbar column.
                        SqlCommand command45 = new SqlCommand("SELECT COUNT(distinct ShomareFactorBargasht)AS CodeAnbar FROM Tbl_BargashtAzKharid where CodeAnbar=@NameAnbar GROUP BY CodeAnbar ", connection);
                        command45.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr45 = command45.ExecuteReader();
                        while (dr45.Read())
                        {
                            TedadHavaleForoosh = TedadHavaleForoosh + int.Parse(dr45[0].ToString());
                        }
                        connection.Close();

                        int CodeAnbar1 = 0;
                        connection.Open();
                        // Turns the warehouse name into its numeric code, which stays 0 when the
                        // name is not found.
                        SqlCommand command11 = new SqlCommand("select CodeAnbar from Tbl_Anbar where NameAnbar=@NameAnbar ", connection);
                        command11.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr11 = command11.ExecuteReader();
                        while (dr11.Read())
                        {
                            CodeAnbar1 = int.Parse(dr11[0].ToString());
                        }
                        connection.Close();

                        long MablaghHavale2 = 0;
                        connection.Open();
                        // Sums moutput over the warehouse's stock rows. A NULL or 0 sum leaves
                        // MablaghHavale2 at 0.
                        SqlCommand command12 = new SqlCommand("SELECT sum(moutput) FROM Tbl_Mojoodi_Kalaha where CodeAnbar=N'" + CodeAnbar1 + "'  ", connection);
                        IDataReader dr12 = command12.ExecuteReader();

                        while (dr12.Read())
                        {
                            if (dr12[0].ToString() != "" && dr12[0].ToString() != "0")
                            {
                                MablaghHavale2 = Convert.ToInt64(dr12[0].ToString());
                            }
                        }
                        connection.Close();

                        connection.Open();
                        // Tbl_Anbar is updated by numeric code with the three-part count and the
                        // moutput sum.
                        SqlCommand command31 = new SqlCommand("UPDATE Tbl_Anbar SET TedadHavale=N'" + TedadHavaleForoosh + "',MablaghHavale=N'" + MablaghHavale2 + "' WHERE  CodeAnbar=N'" + CodeAnbar1 + "' ", connection);
                        command31.ExecuteNonQuery();
                        connection.Close();

                        int TedadGroup = 0, TedadGroup1 = 0;

                        connection.Open();
                        // COUNT(CodeGroup) skips NULL codes, whereas the select below returns
                        // every group row of this warehouse.
                        SqlCommand command210 = new SqlCommand("select count(CodeGroup) from Tbl_KalaGroup where NameAnbar=@NameAnbar ", connection);
                        command210.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr210 = command210.ExecuteReader();

                        while (dr210.Read())
                        {
                            TedadGroup = int.Parse(dr210[0].ToString());
                        }

                        connection.Close();

                        // The group codes of this warehouse are filled by position, so the select
                        // below must not return more rows than counted.
                        String[] CodeGroupha = new String[TedadGroup];
                        connection.Open();
                        SqlCommand command211 = new SqlCommand("select CodeGroup from Tbl_KalaGroup where NameAnbar=@NameAnbar ", connection);
                        command211.Parameters.AddWithValue("@NameAnbar", NameAnbar);
                        IDataReader dr211 = command211.ExecuteReader();

                        while (dr211.Read())
                        {
                            // Codes are kept as text and parsed with int.Parse where they are used
                            // below. A NULL code becomes empty text, int.Parse throws, and the
                            // empty catch ends the refresh without a message.
                            CodeGroupha[TedadGroup1] = dr211[0].ToString();
                            TedadGroup1++;
                        }

                        connection.Close();

                        // Each group gets its moutput sum, its name lookup, and a count built from
                        // three sources.
                        foreach (string CodeGroup in CodeGroupha)
                        {
                            long MablaghHavale_Group = 0;
                            connection.Open();
                            // Tbl_Mojoodi_Kalaha is matched by the numeric group code.
                            // Tbl_PishFactor is matched by the name looked up next, because its
                            // CodeGrohKala holds group names.
                            SqlCommand command310 = new SqlCommand("SELECT sum(moutput) FROM Tbl_Mojoodi_Kalaha where CodeGrohKala=N'" + int.Parse(CodeGroup) + "'  ", connection);
                            IDataReader dr310 = command310.ExecuteReader();

                            while (dr310.Read())
                            {
                                if (dr310[0].ToString() != "0" && dr310[0].ToString() != "")
                                {
                                    MablaghHavale_Group = Convert.ToInt64(dr310[0].ToString());
                                }
                            }
                            connection.Close();

                            connection.Open();
                            string NameGroup = "";
                            SqlCommand command311 = new SqlCommand("select NameGroup from Tbl_KalaGroup where CodeGroup=N'" + int.Parse(CodeGroup) + "' ", connection);
                            IDataReader dr311 = command311.ExecuteReader();
                            while (dr311.Read())
                            {
                                NameGroup = dr311[0].ToString();
                            }
                            connection.Close();

                            int TedadHavale_Group = 0;
                            connection.Open();
                            // GROUP BY CodeAnbar returns one row per warehouse. When the group
                            // appears in several warehouses, the rows are added together.
                            SqlCommand command312 = new SqlCommand("SELECT COUNT(distinct ShomareHavale)AS CodeAnbar FROM Tbl_PishFactor where CodeGrohKala=@NameGroup and ShomareHavale!=0 GROUP BY CodeAnbar ", connection);
                            command312.Parameters.AddWithValue("@NameGroup", NameGroup);
                            IDataReader dr312 = command312.ExecuteReader();
                            while (dr312.Read())
                            {
                                TedadHavale_Group = TedadHavale_Group + int.Parse(dr312[0].ToString());
                            }
                            connection.Close();

                            connection.Open();
                            // SHfactor counts of rows with ShomareHavale 0 come back one row per
                            // warehouse, and every row is added.
                            SqlCommand command313 = new SqlCommand("SELECT COUNT(distinct SHfactor)AS CodeAnbar FROM Tbl_PishFactor where CodeGrohKala=@NameGroup and ShomareHavale=0 GROUP BY CodeAnbar ", connection);
                            command313.Parameters.AddWithValue("@NameGroup", NameGroup);
                            IDataReader dr313 = command313.ExecuteReader();
                            while (dr313.Read())
                            {
                                TedadHavale_Group = TedadHavale_Group + int.Parse(dr313[0].ToString());
                            }
                            connection.Close();

                            connection.Open();
                            // ShomareFactorBargasht counts from the group's Tbl_BargashtAzKharid
                            // rows come back one row per warehouse, and each is added.
                            SqlCommand command314 = new SqlCommand("SELECT COUNT(distinct ShomareFactorBargasht)AS CodeAnbar FROM Tbl_BargashtAzKharid where CodeGrohKala=@NameGroup GROUP BY CodeAnbar ", connection);
                            command314.Parameters.AddWithValue("@NameGroup", NameGroup);
                            IDataReader dr314 = command314.ExecuteReader();
                            while (dr314.Read())
                            {
                                TedadHavale_Group = TedadHavale_Group + int.Parse(dr314[0].ToString());
                            }
                            connection.Close();

                            // Groups whose moutput sum is 0 or NULL are not written and keep their
                            // previous figures.
                            if (MablaghHavale_Group > 0)
                            {
                                connection.Open();
                                SqlCommand command410 = new SqlCommand("UPDATE Tbl_KalaGroup SET TedadHavale=N'" + TedadHavale_Group + "',MablaghHavale=N'" + MablaghHavale_Group + "' WHERE  CodeGroup=N'" + int.Parse(CodeGroup) + "' ", connection);
                                command410.ExecuteNonQuery();
                                connection.Close();
                            }
                        }
                    }

                    int TedadGrohKala = 0, TedadGrohKala1 = 0;

                    connection.Open();
                    SqlCommand command25 = new SqlCommand("select count(NameGroup) from Tbl_KalaGroup ", connection);
                    IDataReader dr25 = command25.ExecuteReader();

                    while (dr25.Read())
                    {
                        TedadGrohKala = int.Parse(dr25[0].ToString());
                    }

                    connection.Close();

                    // One slot per Tbl_KalaGroup row, filled in the order the select below returns
                    // them.
                    String[] NameGroupKala = new String[TedadGrohKala];
                    connection.Open();
                    SqlCommand command26 = new SqlCommand("select NameGroup from Tbl_KalaGroup ", connection);
                    IDataReader dr26 = command26.ExecuteReader();

                    while (dr26.Read())
                    {
                        NameGroupKala[TedadGrohKala1] = dr26[0].ToString();
                        TedadGrohKala1++;
                    }

                    connection.Close();

                    connection.Open();
                    // Zeroes the group issue totals first, so a group without issues ends at 0.
                    SqlCommand command24 =
                        new SqlCommand(
                            "update Tbl_GozareshGroupKala set TedadHavale=0,MablaghHavale=0  where Noe=N'حواله کالا' ",
                            connection);
                    command24.ExecuteNonQuery();
                    connection.Close();

                    // Each group name gets its issue amount and slip count written to
                    // Tbl_GozareshGroupKala.
                    foreach (string NameGroupKala_Naveshtan in NameGroupKala)
                    {
                        connection.Open();

                        long MablaghHavale_NameGroup = 0;
                        // Matched by group name, because the issue insert stores the name in
                        // CodeGrohKala.
                        SqlCommand command = new SqlCommand("select sum(MablaghKhalesForoosh) from Tbl_PishFactor where CodeGrohKala=@NameGroup and ShomareHavale!=0 ", connection);
                        command.Parameters.AddWithValue("@NameGroup", NameGroupKala_Naveshtan);
                        IDataReader dr = command.ExecuteReader();

                        while (dr.Read())
                        {
                            if (dr[0].ToString() != "0" && dr[0].ToString() != "")
                            {
                                MablaghHavale_NameGroup = Convert.ToInt64(dr[0].ToString());
                            }
                        }
                        connection.Close();

                        int TedadHavale_NameGroup = 0;
                        connection.Open();
                        // Only distinct slip numbers are counted here. Unlike the Tbl_KalaGroup
                        // pass, SHfactor and ShomareFactorBargasht counts are not added.
                        SqlCommand command1 = new SqlCommand("select count(DISTINCT ShomareHavale) from Tbl_PishFactor where CodeGrohKala=@NameGroup and ShomareHavale!=0 ", connection);
                        command1.Parameters.AddWithValue("@NameGroup", NameGroupKala_Naveshtan);
                        IDataReader dr1 = command1.ExecuteReader();
                        while (dr1.Read())
                        {
                            TedadHavale_NameGroup = int.Parse(dr1[0].ToString());
                        }
                        connection.Close();

                        connection.Open();
                        // The report row is matched on Noe and NameGroupKala. A group without such
                        // a report row is not written.
                        SqlCommand command2 = new SqlCommand("UPDATE Tbl_GozareshGroupKala SET TedadHavale=N'" + TedadHavale_NameGroup + "',MablaghHavale=N'" + MablaghHavale_NameGroup + "' WHERE Noe=N'حواله کالا' AND NameGroupKala=@NameGroup ", connection);
                        command2.Parameters.AddWithValue("@NameGroup", NameGroupKala_Naveshtan);
                        command2.ExecuteNonQuery();
                        connection.Close();
                    }

                    // The product list comes from Tbl_KharidKalaha, so a product with issue rows
                    // but no receipt row is not refreshed here.
                    int CodeKala = 0, CodeKala1 = 0, TedadKala = 0;

                    connection.Open();
                    // COUNT(CodeKala) counts receipt lines, so a product that appears on several
                    // lines is visited once per line, and each visit produces the same result.
                    SqlCommand command22 = new SqlCommand("select count(CodeKala) from Tbl_KharidKalaha ", connection);
                    IDataReader dr22 = command22.ExecuteReader();

                    while (dr22.Read())
                    {
                        CodeKala = int.Parse(dr22[0].ToString());
                    }

                    connection.Close();

                    String[] arrCodeKala = new String[CodeKala];
                    connection.Open();
                    SqlCommand command23 = new SqlCommand("select CodeKala from Tbl_KharidKalaha ", connection);
                    IDataReader dr23 = command23.ExecuteReader();

                    while (dr23.Read())
                    {
                        arrCodeKala[CodeKala1] = dr23[0].ToString();
                        CodeKala1++;
                    }

                    connection.Close();

                    foreach (String CodeKala_Khales in arrCodeKala)
                    {
                        long MablaghHavale_Kala = 0;
                        connection.Open();
                        // Sums moutput across all stock rows of the product. A NULL or 0 sum
                        // leaves the amount at 0.
                        SqlCommand command612 = new SqlCommand("SELECT sum(moutput) FROM Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala  ", connection);
                        command612.Parameters.AddWithValue("@CodeKala", CodeKala_Khales);
                        IDataReader dr612 = command612.ExecuteReader();

                        while (dr612.Read())
                        {
                            if (dr612[0].ToString() != "0" && dr612[0].ToString() != "")
                            {
                                MablaghHavale_Kala = Convert.ToInt64(dr612[0].ToString());
                            }
                        }
                        connection.Close();

                        connection.Open();
                        // GROUP BY CodeAnbar gives one row per warehouse, and the last row read
                        // replaces the earlier ones.
                        SqlCommand command413 = new SqlCommand("SELECT COUNT(distinct ShomareHavale)AS CodeAnbar FROM Tbl_PishFactor where CodeKala=@CodeKala and ShomareHavale!=0 GROUP BY CodeAnbar ", connection);
                        command413.Parameters.AddWithValue("@CodeKala", CodeKala_Khales);
                        IDataReader dr413 = command413.ExecuteReader();
                        while (dr413.Read())
                        {
                            TedadKala = int.Parse(dr413[0].ToString());
                        }
                        connection.Close();

                        connection.Open();
                        // SHfactor counts of rows with ShomareHavale 0 are added, one row per
                        // warehouse.
                        SqlCommand command414 = new SqlCommand("SELECT COUNT(distinct SHfactor)AS CodeAnbar FROM Tbl_PishFactor where CodeKala=@CodeKala and ShomareHavale=0 GROUP BY CodeAnbar ", connection);
                        command414.Parameters.AddWithValue("@CodeKala", CodeKala_Khales);
                        IDataReader dr414 = command414.ExecuteReader();
                        while (dr414.Read())
                        {
                            TedadKala = TedadKala + int.Parse(dr414[0].ToString());
                        }
                        connection.Close();

                        connection.Open();
                        // ShomareFactorBargasht counts for this product from Tbl_BargashtAzKharid
                        // are added, one row per warehouse.
                        SqlCommand command415 = new SqlCommand("SELECT COUNT(distinct ShomareFactorBargasht)AS CodeAnbar FROM Tbl_BargashtAzKharid where CodeKala=@CodeKala GROUP BY CodeAnbar ", connection);
                        command415.Parameters.AddWithValue("@CodeKala", CodeKala_Khales);
                        IDataReader dr415 = command415.ExecuteReader();
                        while (dr415.Read())
                        {
                            TedadKala = TedadKala + int.Parse(dr415[0].ToString());
                        }
                        connection.Close();

                        connection.Open();
                        // Tbl_TarifKala is updated by product code with the combined count and the
                        // moutput sum.
                        SqlCommand command720 = new SqlCommand("UPDATE Tbl_TarifKala SET TedadHavale=N'" + TedadKala + "',MablaghHavale=N'" + MablaghHavale_Kala + "' WHERE  CodeKala=@CodeKala ", connection);
                        command720.Parameters.AddWithValue("@CodeKala", CodeKala_Khales);
                        command720.ExecuteNonQuery();
                        connection.Close();
                    }

                    int TedadKala1 = 0, TedadKala2 = 0;
                    connection.Open();
                    // Product names for Tbl_GozareshKalaha come from Tbl_TarifKala, so every
                    // defined product is visited. Products never issued are written with zero
                    // amount and zero count.
                    SqlCommand command1110 = new SqlCommand("select count(CodeKala) from Tbl_TarifKala ", connection);
                    IDataReader dr110 = command1110.ExecuteReader();

                    while (dr110.Read())
                    {
                        TedadKala1 = int.Parse(dr110[0].ToString());
                    }
                    connection.Close();

                    String[] arrNameKala = new String[TedadKala1];
                    connection.Open();
                    SqlCommand command812 = new SqlCommand("select NameKala from Tbl_TarifKala ", connection);
                    IDataReader dr812 = command812.ExecuteReader();

                    while (dr812.Read())
                    {
                        arrNameKala[TedadKala2] = dr812[0].ToString();
                        TedadKala2++;
                    }

                    connection.Close();

                    connection.Open();
                    // Zeroes the product issue totals first, so a product without issues ends at
                    // 0.
                    SqlCommand command813 =
                        new SqlCommand(
                            "update Tbl_GozareshKalaha set TedadHavale=0,MablaghHavale=0  where Noe=N'حواله کالا' ", connection);
                    command813.ExecuteNonQuery();
                    connection.Close();

                    foreach (string NameKala_Khales in arrNameKala)
                    {
                        connection.Open();

                        long MablaghHavale = 0;
                        // Matched by product name, so products that share a name also share one
                        // total.
                        SqlCommand command = new SqlCommand("select sum(MablaghKhalesForoosh) from Tbl_PishFactor where NameKala=@NameKala and ShomareHavale!=0 ", connection);
                        command.Parameters.AddWithValue("@NameKala", NameKala_Khales);
                        IDataReader dr = command.ExecuteReader();

                        while (dr.Read())
                        {
                            if (dr[0].ToString() != "0" && dr[0].ToString() != "")
                            {
                                MablaghHavale = Convert.ToInt64(dr[0].ToString());
                            }
                        }
                        connection.Close();

                        int TedadHavale = 0;
                        connection.Open();
                        // Slips are counted distinctly per product name, so a slip that lists the
                        // product on two lines counts once.
                        SqlCommand command1 = new SqlCommand("select count(DISTINCT ShomareHavale) from Tbl_PishFactor where NameKala=@NameKala and ShomareHavale!=0 ", connection);
                        command1.Parameters.AddWithValue("@NameKala", NameKala_Khales);
                        IDataReader dr1 = command1.ExecuteReader();
                        while (dr1.Read())
                        {
                            TedadHavale = int.Parse(dr1[0].ToString());
                        }
                        connection.Close();

                        connection.Open();
                        // The report row is matched on Noe and NameKala, and nothing is written
                        // when no such row exists.
                        SqlCommand command2 = new SqlCommand("UPDATE Tbl_GozareshKalaha SET TedadHavale=N'" + TedadHavale + "',MablaghHavale=N'" + MablaghHavale + "' WHERE Noe=N'حواله کالا' AND NameKala=@NameKala ", connection);
                        command2.Parameters.AddWithValue("@NameKala", NameKala_Khales);
                        command2.ExecuteNonQuery();
                        connection.Close();
                    }
                }
                catch
                {
                }
                // Shown after both try blocks, only when the slip itself was saved.
                if (SabtShod)
                    MessageBox.Show("حواله مورد نظر با موفقیت ثبت شد");
            }
            // Closes the form after either branch. The empty-grid returns above leave it open.
            Close();
        }
    }
}
