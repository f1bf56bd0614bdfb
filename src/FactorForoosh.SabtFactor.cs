/*
 * Saves a sales invoice from the form's grid and text boxes into SQL Server, then refreshes the
 * ledger, stock and report totals that depend on it. One SqlConnection is opened and closed around
 * each command in turn, and form fields such as ShomareSanad, DarsadTakhfifsatri, darsad, karbar
 * and the location strings carry values from one step to the next. The order is: refuse approved
 * invoices, validate, create or edit the accounting document, write the header, rebuild account
 * totals, give back and retake stock around the line upserts, rewrite the review row, and recount
 * warehouse, group and product totals. Each command commits on its own.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using System.Data.SqlClient;


namespace WELSATRA
{
    public partial class FactorForoosh : RadForm
    {
        /// <summary>
        /// Saves the sales invoice shown on this form. The invoice number in Txt_ShomareFactor is
        /// the key for every table touched here, and it is parsed with int.Parse each time it is
        /// used, so non-numeric text throws and lands in the catch below. The catch shows the
        /// message, and then the form still closes.
        /// </summary>
        private void radButton3_Click(object sender, EventArgs e)
        {
            // Every step below runs inside this try. An exception from any int.Parse,
            // double.Parse, Convert call or SQL command jumps straight to the catch. No
            // transaction wraps the commands, so rows written by earlier steps stay written and
            // the later steps simply do not run. A maintainer adding a step must therefore place
            // it where a failure leaves the tables in a state the other screens can live with.
            try
            {
                // The connection string is built from the form's SERVER, BANK, USER and PASSWORD
                // fields, using a SQL Server login. This one conn object serves every command in
                // the method. That is why each use sits between its own Open and Close rather than
                // being nested, and why a command can only run while its surrounding pair is open.
                SqlConnection conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";Password=" + PASSWORD + ";");
                conn.Open();
                // Counts review rows for this invoice whose NameAnbardar is something other than
                // '-'. A nonzero count means a warehouse keeper has approved the invoice, and the
                // whole save is refused.
                SqlCommand cmd11 = new SqlCommand("Select COUNT(ShomareFactor)  FROM Tbl_BaresiFactorForoosh WHERE ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' AND NameAnbardar!=N'-' ", conn);
                // The invoice number in the query above went through int.Parse before being placed
                // in the text. So "0042" is compared as 42, and a value like "12a" throws here,
                // before anything is written to the database.
                var dr11 = cmd11.ExecuteReader();
                // tedadTaeed starts at 0. If the reader returns no row at all, the invoice is
                // therefore treated as not approved and the save goes ahead.
                int tedadTaeed = 0;
                while (dr11.Read())
                {
                    // COUNT always returns one row, so tedadTaeed is 0 when no approved review row exists.
                    tedadTaeed = int.Parse(dr11[0].ToString());

                }
                // Each query opens and closes the same connection. A reader left open would block
                // the next command on the connection, so every Close must stay paired with its
                // Open.
                conn.Close();
                // Only an unapproved invoice reaches the save steps. The else branch at the very
                // end just shows a refusal. Both validation failures inside this branch return
                // early, and because a return skips the this.Close() that follows the try, the
                // form stays open in exactly those two cases.
                if (tedadTaeed == 0)
                {
                    // An empty grid means no invoice lines, so nothing is written at all.
                    if (Gv_PishFactor.Rows.Count == 0)
                    {
                        // The message says no product was chosen. Returning here keeps the form
                        // and its entries on screen, so lines can be added and the button pressed
                        // again.
                        MessageBox.Show("کالایی برای ثبت انتخاب نشده است");
                        return;
                    }
                    // The buyer name must be present and must not be the '-' placeholder used
                    // elsewhere for empty text fields.
                    if (Txt_NameShakhs1.Text == "" || Txt_NameShakhs1.Text == "-")
                    {
                        // Nothing has been written yet at this point: the only earlier query was
                        // the read-only approval count. Returning here leaves the database
                        // unchanged and the form open for the buyer name to be filled in.
                        MessageBox.Show("لطفا نام خریدار را وارد نمایید");
                        return;
                    }

                    // This read-only pass over Tbl_Maliat runs its loop body once per row of the
                    // table. When the table is empty the body never runs, so nothing is checked
                    // and the save continues.
                    conn.Open();
                    // The four rates are read into locals scoped to the loop body and are not used
                    // after it. The query still needs each value to parse as int, or an exception
                    // is thrown.
                    SqlCommand cm3 = new SqlCommand("Select MaliatD,AvarerzD,ArzeshAfzoodeD,HazineHamlD From Tbl_Maliat ", conn);
                    var dr3 = cm3.ExecuteReader();
                    while (dr3.Read())
                    {
                        // int.Parse runs before the implicit widening to double. A stored value
                        // such as "9.5" therefore throws FormatException, and the save is
                        // abandoned in the catch even though the target type is double.
                        double maliat = int.Parse(dr3[0].ToString());
                        double avarez = int.Parse(dr3[1].ToString());
                        double arzeshAfzoode = int.Parse(dr3[2].ToString());
                        double hazinehaml = int.Parse(dr3[3].ToString());

                       
                    }
                    conn.Close();
                    // Close and reopen between commands is cheap here: with SqlConnection's
                    // default pooling, Close hands the physical connection back to the pool and
                    // Open takes it out again.
                    conn.Open();
                    // The warehouse code and group code lookups below also assign only to
                    // loop-local variables. Their visible effect is that a non-integer code makes
                    // the save fail.
                    SqlCommand cmd296 = new SqlCommand("Select CodeAnbar From Tbl_Anbar Where Tbl_Anbar.NameAnbar=@NameAnbar", conn);
                    // If no Tbl_Anbar row has this NameAnbar, the reader returns nothing and the
                    // check passes silently. Only a matching row whose CodeAnbar is not an integer
                    // stops the save.
                    cmd296.Parameters.AddWithValue("@NameAnbar", Txt_NameAnbar.Text);
                    var dr296 = cmd296.ExecuteReader();
                    while (dr296.Read())
                    {

                        int CodeAnbar = int.Parse(dr296[0].ToString());

                    }
                    conn.Close();
                    conn.Open();
                    // Same pattern for the product group named in Txt_GroupKala: a missing group
                    // passes, while a matching group whose CodeGroup is not an integer throws and
                    // ends the save.
                    SqlCommand cmd295 = new SqlCommand("Select CodeGroup From Tbl_KalaGroup Where Tbl_KalaGroup.NameGroup=@NameGroup", conn);
                    cmd295.Parameters.AddWithValue("@NameGroup", Txt_GroupKala.Text);
                    var dr = cmd295.ExecuteReader();
                    while (dr.Read())
                    {

                        int CodeAnbar = int.Parse(dr[0].ToString());

                    }
                    conn.Close();


                    // ShomareHavale1 is not used later in this method.
                    Guid g1 = Guid.NewGuid();
                    string ShomareHavale1 = g1.ToString();
                    // ShomareeSanad1 stays 0 unless the Table_Asnad lookup below returns a row, so
                    // its final value alone picks the create or the edit path.
                    int ShomareeSanad1 = 0;
                    conn.Open();
                    // Finds the accounting document number already stored on the sales header for
                    // this invoice. It stays 0 when no header exists yet.
                    SqlCommand cmdd1 = new SqlCommand("Select ShomareSanad From Tbl_ForoshKalaha Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' ", conn);
                    var drr1 = cmdd1.ExecuteReader();
                    int shomareSanadGhabli = 0;
                    while (drr1.Read())
                    {
                        // If several header rows share this invoice number, each Read overwrites
                        // shomareSanadGhabli, so the last row returned decides which document is
                        // checked next.
                        shomareSanadGhabli = int.Parse(drr1[0].ToString());

                    }
                    conn.Close();
                    conn.Open();
                    // Checks whether that document still exists in Table_Asnad. ShomareeSanad1 > 0
                    // means edit the existing document, and 0 means create one through the
                    // Jaygozine_Sanad dialog.
                    SqlCommand cmd9 = new SqlCommand("Select ShomareSanad From Table_Asnad Where ShomareSanad=N'" + shomareSanadGhabli + "'", conn);
                    // When no header exists, shomareSanadGhabli is 0 and this searches Table_Asnad
                    // for document 0. Even a row found there sets ShomareeSanad1 to 0, so a
                    // missing header leads to the create path. A header whose document no longer
                    // exists in Table_Asnad leads to the create path as well.
                    var dr9 = cmd9.ExecuteReader();
                    while (dr9.Read())
                    {
                        ShomareeSanad1 = int.Parse(dr9[0].ToString());

                    }
                    conn.Close();
                    // Create path: the line-discount total is summed, a new document is made
                    // through the dialog when the invoice type is a sales invoice, and the
                    // resulting ShomareSanad is then stamped on any stored lines and on the
                    // header.
                    if (ShomareeSanad1 == 0)
                    {
                        // Accumulates the per-line discount amounts from cell 12 into the field
                        // DarsadTakhfifsatri. The field is not reset here, so its value before
                        // this click is included in the total.
                        for (int i = 0; i <= Gv_PishFactor.RowCount - 1; i++)
                        {


                            // Example: with the field holding "0" and cell 12 values 30 and 20,
                            // the loop leaves "50". The field must already hold an integer string,
                            // because int.Parse of null or of other text throws. After each row
                            // the sum is turned back into a string.
                            DarsadTakhfifsatri = (int.Parse(DarsadTakhfifsatri) + int.Parse(Gv_PishFactor.Rows[i].Cells[12].Value.ToString())).ToString();
                        }
                        // Only the sales invoice type opens the document dialog. For any other
                        // NoeFactor, ShomareSanad keeps its previous value.
                        if (NoeFactor == "فاکتور فروش")
                        {

                            // The document date uses the PC calendar, formatted as yyyy/MM/dd with
                            // zero padding, for example 1402/03/07.
                            string tarikhAsli = PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00");
                            // Bestankari is the remaining amount plus both discounts. For example,
                            // Mande 1000, darsad 50 and line discount 30 give 1080, so the credit
                            // side equals the debit plus the discounts.
                            Jaygozine_Sanad doc = new Jaygozine_Sanad()
                            {
                                SERVER = this.SERVER,
                                USER = this.USER,
                                PASSWORD = this.PASSWORD,
                                BANK = this.BANK,
                                Karbar = karbar,
                                ShomareFactor = int.Parse(Txt_ShomareFactor.Text),
                                Codehesabshakhs = Txt_CodeHesab.Text,
                                Namehesabshakhs = Txt_Namehesab.Text,
                                Sharh = "فروش فاکتور شماره :" + Txt_ShomareFactor.Text + "به آقای : " + Txt_NameShakhs1.Text,
                                SharhTakhfif = "تخفیف حجمی کل فاکتور برای فروش فاکتور شماره :" + Txt_ShomareFactor.Text + " به مبلغ : " + darsad.ToString() + " به اقای :" + Txt_NameShakhs1.Text,
                                SharhTakhfifsatri = "تخفیف سطری برای فروش فاکتور شماره :" + Txt_ShomareFactor.Text + " به مبلغ : " + DarsadTakhfifsatri.ToString() + " به اقای :" + Txt_NameShakhs1.Text,
                                DarsadTHKF = darsad.ToString(),
                                DarsadTakhfifsatri = DarsadTakhfifsatri.ToString(),
                                Bedehkari = Txt_Mande.Text,
                                Bestankari = (int.Parse(Txt_Mande.Text) + darsad + int.Parse(DarsadTakhfifsatri)).ToString(),
                                CodeShakhs = int.Parse(Txt_CodeShakhs.Text),
                                Nameshakhs = Txt_NameShakhs1.Text,
                                Noesanad = "فاکتور فروش",
                                Tarikh = tarikhAsli,
                            };


                            // This is modal. The dialog must set CodeSanad before it closes,
                            // because the next line parses it as int.
                            doc.ShowDialog();

                            // ShomareSanad is a form field. From here it also goes into the header
                            // update below, into the header insert when the invoice is new, and
                            // into @Column45 of every line insert. An empty or non-numeric
                            // CodeSanad throws here; up to this point the create path has only
                            // read from the database.
                            ShomareSanad = int.Parse(doc.CodeSanad);
                            conn.Open();
                            // Stores the new document number on every existing line of this
                            // invoice so the lines point to it.
                            SqlCommand cmdd444 = new SqlCommand("update Tbl_PishFactor set ShomareSanad=N'" + ShomareSanad + "' WHERE SHfactor=@SHfactor", conn);
                            // On a first save no Tbl_PishFactor rows exist yet for this SHfactor,
                            // so this update touches nothing. New lines receive the number later
                            // through @Column45 of their insert.
                            cmdd444.Parameters.AddWithValue("@SHfactor", Txt_ShomareFactor.Text);
                            cmdd444.ExecuteNonQuery();
                            conn.Close();
                        }
               

                        conn.Open();
                        // Also stamps the document number on the invoice header, if the header
                        // already exists. A new header gets the number when it is inserted below.
                        SqlCommand cmd2222 = new SqlCommand("update Tbl_ForoshKalaha set ShomareSanad=N'" + ShomareSanad + "' where ShomareFactor=@ShomareFactor", conn);
                        cmd2222.Parameters.AddWithValue("@ShomareFactor", Txt_ShomareFactor.Text);
                        // For a header that does not exist yet this updates zero rows and has no
                        // effect; the insert further down stores ShomareSanad itself. For a type
                        // other than the sales invoice, the number written is whatever the field
                        // held before the click.
                        cmd2222.ExecuteNonQuery();
                        conn.Close();
                    }
                    // Edit path: the existing document rows are rewritten with the current
                    // amounts, not recreated.
                    if (ShomareeSanad1 > 0)
                    {
                        // Edit path: only amounts are rewritten, in Table_Asnad, Tbl_AddSanad and
                        // Tbl_HesabMoshtari. No dialog opens, and ShomareSanad is not assigned
                        // anywhere on this path.
                        conn.Open();
                        // Debit and credit are both set to the remaining amount on the sales
                        // invoice document row.
                        SqlCommand cmd33333 = new SqlCommand("update Table_Asnad set Bedehi=N'" + int.Parse(Txt_Mande.Text) + "',Bestankari=N'" + int.Parse(Txt_Mande.Text) + "' Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' AND NoeSanad=N'فاکتور فروش' ", conn);
                        // Table_Asnad rows are matched by invoice number and the sales-invoice
                        // NoeSanad text, not by document number, so every such row for this
                        // invoice receives the same Bedehi and Bestankari. Example: Mande 1000
                        // sets both columns to 1000.
                        cmd33333.ExecuteNonQuery();
                        conn.Close();
                        conn.Open();
                        // This repeats the header lookup made before the branch. With a single
                        // header row, shomareSanadForoosh equals shomareSanadGhabli and names the
                        // document whose lines are updated next.
                        SqlCommand cmd498 = new SqlCommand("Select ShomareSanad From Tbl_ForoshKalaha Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' ", conn);
                        var dr498 = cmd498.ExecuteReader();
                        int shomareSanadForoosh = 0;
                        while (dr498.Read())
                        {
                            shomareSanadForoosh = int.Parse(dr498[0].ToString());

                        }
                        conn.Close();
                        conn.Open();
                        // In Tbl_AddSanad, the debit and credit lines are told apart by which side
                        // is greater than zero. A line whose amount is 0 is never updated here.
                        SqlCommand cmdd444444 = new SqlCommand("update Tbl_AddSanad set Bedehi=N'" + int.Parse(Txt_Mande.Text) + "' where ShomareSanad=N'" + shomareSanadForoosh + "' and Bedehi >0 and NoeSanad=N'فاکتور فروش'", conn);
                        cmdd444444.ExecuteNonQuery();
                        conn.Close();
                        conn.Open();
                        // The credit line is found by Bestankari > 0 and gets the same Mande
                        // amount, so after both updates the document's sales lines balance.
                        // Example: Mande 1000 gives Bedehi 1000 on the debit line and Bestankari
                        // 1000 on the credit line.
                        SqlCommand cmdd44 = new SqlCommand("update Tbl_AddSanad set Bestankari=N'" + int.Parse(Txt_Mande.Text) + "' where ShomareSanad=N'" + shomareSanadForoosh + "' and Bestankari >0 and NoeSanad=N'فاکتور فروش'", conn);
                        cmdd44.ExecuteNonQuery();
                        conn.Close();
                        conn.Open();
                        // The discount document lines are matched by their NoeSanad text. That
                        // text must match, character for character, what Jaygozine_Sanad wrote.
                        SqlCommand cmdd4444 = new SqlCommand("update Tbl_AddSanad set Bedehi=N'" + darsad + "' where ShomareSanad=N'" + shomareSanadForoosh + "' and Bedehi >0 and NoeSanad=N'تخفیف حجمی کل فاکتور فروش'", conn);
                        // Only the Bedehi side of each discount line is rewritten; any Bestankari
                        // side keeps its earlier amount. Because of the Bedehi > 0 filter, a
                        // discount line saved with 0 stays at 0 even when a discount is now given.
                        cmdd4444.ExecuteNonQuery();
                        conn.Close();
                        conn.Open();
                        // On this path the grid's cell 12 values are not summed, so
                        // DarsadTakhfifsatri is written with whatever value the field already
                        // holds. It must still parse as int here.
                        SqlCommand cmdd44445 = new SqlCommand("update Tbl_AddSanad set Bedehi=N'" + int.Parse(DarsadTakhfifsatri) + "' where ShomareSanad=N'" + shomareSanadForoosh + "' and Bedehi >0 and NoeSanad=N'تخفیف حجمی تخفیف سطری فاکتور فروش'", conn);
                        cmdd44445.ExecuteNonQuery();
                        conn.Close();
                        conn.Open();
                        // Customer ledger rows for the invoice and its two discounts are updated
                        // in step with the document lines above.
                        SqlCommand cmdd5 = new SqlCommand("UPDATE Tbl_HesabMoshtari SET Bedehi=N'" + int.Parse(Txt_Mande.Text) + "' WHERE ShomareSanad =N'" + shomareSanadForoosh + "' and ShomareFaktor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and NoeSanad=N'فاکتور فروش'", conn);
                        cmdd5.ExecuteNonQuery();
                        conn.Close();
                        conn.Open();
                        // All three ledger updates set only Bedehi, filtered by document number,
                        // invoice number and a NoeSanad text. They rely on the same NoeSanad texts
                        // as the Tbl_AddSanad updates above, so a change to one text must be made
                        // in both places.
                        SqlCommand cmdd6 = new SqlCommand("UPDATE Tbl_HesabMoshtari SET Bedehi=N'" + darsad + "' WHERE ShomareSanad =N'" + shomareSanadForoosh + "' and ShomareFaktor=N'" + int.Parse(Txt_ShomareFactor.Text) + "'and NoeSanad=N'تخفیف حجمی کل فاکتور فروش'", conn);
                        cmdd6.ExecuteNonQuery();
                        conn.Close();
                        conn.Open();
                        SqlCommand cmdd7 = new SqlCommand("UPDATE Tbl_HesabMoshtari SET Bedehi=N'" + int.Parse(DarsadTakhfifsatri) + "' WHERE ShomareSanad =N'" + shomareSanadForoosh + "' and ShomareFaktor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and NoeSanad=N'تخفیف حجمی تخفیف سطری فاکتور فروش'", conn);
                        cmdd7.ExecuteNonQuery();
                        conn.Close();
                    }
                    conn.Open();
                    // Zero means a new invoice, so the header is inserted. Otherwise the header is
                    // updated in place.
                    SqlCommand cmd6 = new SqlCommand("Select Count(ShomareFactor) From Tbl_ForoshKalaha Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "'", conn);
                    // COUNT returns exactly one row, so tedadFactor ends as 0 or the number of
                    // headers, and exactly one of the insert and update branches below runs.
                    var dr6 = cmd6.ExecuteReader();
                    int tedadFactor = 0;
                    while (dr6.Read())
                    {
                        tedadFactor = int.Parse(dr6[0].ToString());

                    }
                    conn.Close();

                    if (tedadFactor == 0)
                    {
                        conn.Open();
                        // A new header starts as registered for sale and unsettled. HadeMojaz,
                        // ShomareListPakhsh and ShomareHavale start at 0. Later reports select
                        // open invoices with ShomareHavale = 0.
                        SqlCommand cmd0 = new SqlCommand("Insert Into Tbl_ForoshKalaha(Tarikh,ShomareFactor,ShomareSanad,NameMoshtari,CodeMoshtari,NameVizitor,MablaghNahaee,Karbar,HadeMojazM,HadeMojazT,ShomareListPakhsh,NameMasoolPakhsh,CodeMasoolPakhsh,Vaziat,VaziatTasvie,THKFD,THKFM,DSF,MSD,ShomareHavale,CodeHesab,NameHesab,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,Mahale) Values (@Tarikh,N'" + int.Parse(Txt_ShomareFactor.Text) + "',N'" + ShomareSanad + "',@NameMoshtari,N'" + int.Parse(Txt_CodeShakhs.Text) + "',@NameVizitor,N'" + double.Parse(Txt_Mande.Text) + "',@Karbar,N'" + 0 + "',N'" + 0 + "',N'" + 0 + "',@NameMasoolPakhsh,N'" + int.Parse(Txt_CodeMasool.Text) + "',N'ثبت شده جهت فروش',N'تسویه نشده است',@THKFD,N'" + darsad + "',@DSF,N'" + double.Parse(Txt_MSF.Text) + "',N'" + 0 + "',N'" + int.Parse(Txt_CodeHesab.Text) + "',@NameHesab,@Keshvar,@Ostan,@Shahr,@Shahrestan,@Mantaghe,@Makan,@Mahale)", conn);
                        // Free text goes in through parameters, while numbers are parsed and
                        // placed directly into the command text. MablaghNahaee takes double.Parse
                        // of Txt_Mande, THKFM takes darsad, MSD takes Txt_MSF and ShomareHavale
                        // starts at 0. Any of those parse calls failing throws while the command
                        // is being built, before the insert runs.
                        cmd0.Parameters.AddWithValue("@Tarikh", Txt_Tarikh.Text);
                        cmd0.Parameters.AddWithValue("@NameMoshtari", Txt_NameShakhs1.Text);
                        cmd0.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                        // karbar and the location fields may be null. AddWithValue with a null
                        // value leaves the parameter without a value, and SQL Server then rejects
                        // the command as missing a parameter; the ?? "" turns null into an empty
                        // string instead.
                        cmd0.Parameters.AddWithValue("@Karbar", karbar ?? "");
                        cmd0.Parameters.AddWithValue("@NameMasoolPakhsh", Txt_NameMasool.Text);
                        cmd0.Parameters.AddWithValue("@THKFD", Txt_Darsad.Text);
                        cmd0.Parameters.AddWithValue("@DSF", Txt_DSF.Text);
                        cmd0.Parameters.AddWithValue("@NameHesab", Txt_Namehesab.Text);
                        cmd0.Parameters.AddWithValue("@Keshvar", keshvar ?? "");
                        cmd0.Parameters.AddWithValue("@Ostan", ostan ?? "");
                        cmd0.Parameters.AddWithValue("@Shahr", shahr ?? "");
                        cmd0.Parameters.AddWithValue("@Shahrestan", Shahrestan ?? "");
                        cmd0.Parameters.AddWithValue("@Mantaghe", mantaghe ?? "");
                        cmd0.Parameters.AddWithValue("@Makan", makan ?? "");
                        cmd0.Parameters.AddWithValue("@Mahale", mahale ?? "");
                        cmd0.ExecuteNonQuery();
                        conn.Close();
                    }

                    if (tedadFactor > 0)
                    {
                        conn.Open();
                        // The update path keeps the original date, document number and status.
                        // Only Keshvar is refreshed among the location fields.
                        SqlCommand cmdd0 = new SqlCommand("update Tbl_ForoshKalaha set NameMoshtari=@NameMoshtari,CodeMoshtari=N'" + int.Parse(Txt_CodeShakhs.Text) + "',NameVizitor=@NameVizitor,MablaghNahaee=N'" + double.Parse(Txt_Mande.Text) + "',Karbar=@Karbar,NameMasoolPakhsh=@NameMasoolPakhsh,CodeMasoolPakhsh=N'" + int.Parse(Txt_CodeMasool.Text) + "',THKFD=@THKFD,THKFM=N'" + darsad + "',DSF=@DSF,MSD=N'" + double.Parse(Txt_MSF.Text) + "',CodeHesab=N'" + int.Parse(Txt_CodeHesab.Text) + "',NameHesab=@NameHesab,Keshvar=@Keshvar  WHERE ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "'", conn);
                        // These are the same parameters as the insert, minus @Tarikh and every
                        // location parameter other than @Keshvar, because the update text names
                        // only these. A parameter added to the text must also be added here.
                        cmdd0.Parameters.AddWithValue("@NameMoshtari", Txt_NameShakhs1.Text);
                        cmdd0.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                        cmdd0.Parameters.AddWithValue("@Karbar", karbar ?? "");
                        cmdd0.Parameters.AddWithValue("@NameMasoolPakhsh", Txt_NameMasool.Text);
                        cmdd0.Parameters.AddWithValue("@THKFD", Txt_Darsad.Text);
                        cmdd0.Parameters.AddWithValue("@DSF", Txt_DSF.Text);
                        cmdd0.Parameters.AddWithValue("@NameHesab", Txt_Namehesab.Text);
                        cmdd0.Parameters.AddWithValue("@Keshvar", keshvar ?? "");
                        cmdd0.ExecuteNonQuery();
                        conn.Close();
                    }

                    // sanadCount sizes the ID array and sanadIndex fills it. bedehi, bestankari
                    // and masirSarfasl hold the current Tbl_AddSanad row while its amounts are
                    // posted to the accounts.
                    int sanadCount = 0;
                    int sanadIndex = 0;
                    double bedehi = 0;
                    double bestankari = 0;
                    string masirSarfasl = "";
                    conn.Open();
                    // Clears all chart-of-accounts totals, then rebuilds them from every
                    // Tbl_AddSanad row. The cost of this grows with the whole ledger, not with
                    // this invoice.
                    SqlCommand cmdd44444 = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0", conn);
                    // All account totals and balances are zeroed first, so the rebuild below must
                    // run to the end. An exception partway leaves Table_Sarfasl_Hesab holding only
                    // the rows posted before it.
                    cmdd44444.ExecuteNonQuery();
                    conn.Close();
                    conn.Open();
                    SqlCommand cmdd44444w = new SqlCommand("select count(ID) from Tbl_AddSanad", conn);
                    var dr4 = cmdd44444w.ExecuteReader();
                    while (dr4.Read())
                    {
                        sanadCount = int.Parse(dr4[0].ToString());

                    }
                    conn.Close();
                    // The array is sized by the count taken one query earlier. If rows are added
                    // in between, the index loop overruns the array.
                    string[] sanadIds = new string[sanadCount];
                    conn.Open();
                    SqlCommand cmdd44444111 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl,ID from Tbl_AddSanad ", conn);
                    var dr411 = cmdd44444111.ExecuteReader();
                    while (dr411.Read())
                    {

                        // Only the ID column is kept from this pass; Bedehi, Bestankari and
                        // MasirSarfasl are fetched again, one ID at a time, in the next loop.
                        sanadIds[sanadIndex] = dr411[3].ToString();
                        sanadIndex = sanadIndex + 1;
                    }
                    conn.Close();
                    // Each ID costs one select plus one update batch per account in its path.
                    // Example: 500 rows with three accounts each make 500 selects and 1500 update
                    // batches, and every batch also rewrites the balances of the whole table
                    // twice.
                    foreach (var sanadId in sanadIds)
                    {
                        conn.Open();
                        SqlCommand cmdd444441 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where ID=@ID  ", conn);
                        cmdd444441.Parameters.AddWithValue("@ID", sanadId);
                        var dr111 = cmdd444441.ExecuteReader();
                        while (dr111.Read())
                        {
                            // If an ID no longer exists, the values from the previous row are kept
                            // and posted again.
                            bedehi = double.Parse(dr111[0].ToString());
                            bestankari = double.Parse(dr111[1].ToString());
                            // masirSarfasl is plain text. An empty path splits into a single empty
                            // string, which the check below skips, so such a row posts to no
                            // account.
                            masirSarfasl = dr111[2].ToString();
                        }
                        conn.Close();
                        // MasirSarfasl is split on runs of non-digits, so each account ID in the
                        // path gets the amounts. For example, "3/12/40" posts to accounts 3, 12
                        // and 40.
                        string[] sarfaslParts = System.Text.RegularExpressions.Regex.Split(masirSarfasl, @"\D+");
                        foreach (string sarfaslPart in sarfaslParts)
                        {
                            // Regex.Split returns empty strings where the path begins or ends with
                            // a non-digit. For example "/3/12/" gives "", "3", "12", "". This
                            // check drops them so int.Parse never sees an empty string.
                            if (!string.IsNullOrEmpty(sarfaslPart))
                            {
                                // A digit run longer than int can hold, such as eleven digits,
                                // makes int.Parse throw OverflowException, which stops the save
                                // here.
                                int sarfaslId = int.Parse(sarfaslPart);
                                conn.Open();
                                // The amounts are quoted as N'..' and added to numeric columns, so
                                // SQL Server converts the text implicitly. The two trailing
                                // updates recompute the signed balances over the whole table after
                                // each posting.
                                SqlCommand cmdd444444m = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=N'" + bedehi.ToString(CultureInfo.InvariantCulture) + "'+Bedehi,Bedtankar=N'" + bestankari.ToString(CultureInfo.InvariantCulture) + "'+Bedtankar,BedehiSarfasl=N'" + bedehi.ToString(CultureInfo.InvariantCulture) + "'+BedehiSarfasl,BestankariSarfasl=N'" + bestankari.ToString(CultureInfo.InvariantCulture) + "'+BestankariSarfasl where ID=" + sarfaslId + " update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0 update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0", conn);
                                // InvariantCulture keeps "." as the decimal separator whatever the
                                // Windows regional settings are, so 1500.5 is sent as '1500.5' and
                                // not '1500,5'.
                                cmdd444444m.ExecuteNonQuery();
                                conn.Close();
                            }
                        }
                    }
                    // The lines an earlier save stored give their stock back first, since every
                    // stored line takes its stock again below.
                    System.Data.DataTable satrhaGhabli = new System.Data.DataTable();
                    // Every stored line of this invoice is read, paid and gift lines alike, so all
                    // of them give back their stock before the grid is written.
                    SqlDataAdapter daGhabli = new SqlDataAdapter("select PALET,KARTON,BASTE,Tedad,TedadKhales,MablaghKhalesForoosh,CodeShenasai1,CodeKala from Tbl_PishFactor where SHfactor=@SHfactor", conn);
                    // The parameter value is the parsed number turned back into text, so "0042" is
                    // sent as "42".
                    daGhabli.SelectCommand.Parameters.AddWithValue("@SHfactor", int.Parse(Txt_ShomareFactor.Text).ToString());
                    // Fill opens the closed connection itself and closes it again when done, which
                    // is why no Open and Close pair surrounds it.
                    daGhabli.Fill(satrhaGhabli);
                    foreach (System.Data.DataRow satrGhabli in satrhaGhabli.Rows)
                    {
                        conn.Open();
                        // Each column moves opposite to the stock update further down: Mojoodi
                        // rises by TedadKhales, Fpalet, Fkarton, Fbaste, FroshRafte and FTedadKol
                        // fall, output drops by 1 and input by MablaghKhalesForoosh. Example: a
                        // stored line with TedadKhales 8 adds 8 back to Mojoodi before the new
                        // quantity is taken.
                        SqlCommand cmdGhabli = new SqlCommand("update Tbl_Mojoodi_Kalaha set Fpalet=Fpalet-@PALET,Fkarton=Fkarton-@KARTON,Fbaste=Fbaste-@BASTE,FroshRafte=FroshRafte-@Tedad,FTedadKol=FTedadKol-@TedadKhales,Mojoodi=Mojoodi+@TedadKhales,output=output-1,input=input-@MablaghKhalesForoosh where CodeShenasai=@CodeShenasai1 and CodeKala=@CodeKala", conn);
                        foreach (System.Data.DataColumn sotoon in satrhaGhabli.Columns)
                            cmdGhabli.Parameters.AddWithValue("@" + sotoon.ColumnName, satrGhabli[sotoon]);
                        cmdGhabli.ExecuteNonQuery();
                        conn.Close();
                    }
                    // Each grid row takes one of three branches by its final amount in cell 22:
                    // above 0 with a stored paid line it is updated, above 0 without one it is
                    // inserted, and exactly 0 goes to the gift branch. A negative amount matches
                    // none of them, so that row is not written.
                    for (int i = 0; i <= Gv_PishFactor.RowCount - 1; i++)
                    {
                        // codeKalaJayeze is reset for every row as well, so a gift match found for
                        // an earlier row cannot carry into this one.
                        int codeKalaFactor = 0;
                        int codeKalaJayeze = 0;
                        conn.Open();
                        // Finds whether this product already has a line, not a prize, on the
                        // invoice. codeKalaFactor is reset for every row, so a miss leaves 0.
                        SqlCommand cmd7 = new SqlCommand("Select CodeKala From Tbl_PishFactor Where SHfactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and CodeKala=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString()) + "' and Jayeze=N'-'", conn);
                        var dr7 = cmd7.ExecuteReader();
                        while (dr7.Read())
                        {
                            codeKalaFactor = int.Parse(dr7[0].ToString());

                        }
                        conn.Close();
                        // A paid line, meaning a final amount in cell 22 greater than 0, that
                        // already exists is updated, not inserted.
                        if (codeKalaFactor == int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString()) && int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) > 0)
                        {
                            int fiKharidAsli = 0;
                            conn.Open();
                            // The stock row is found by the lot code in cell 23. When no row
                            // matches, fiKharidAsli stays 0 and MablaghKhalesForoosh is written as
                            // 0. Example: TedadKhales 12 with FikharidAsli 5000 gives 60000.
                            SqlCommand cmddc7 = new SqlCommand("Select FikharidAsli From Tbl_Mojoodi_Kalaha Where CodeShenasai=@CodeShenasai", conn);
                            cmddc7.Parameters.AddWithValue("@CodeShenasai", Gv_PishFactor.Rows[i].Cells[23].Value.ToString());
                            var drd7 = cmddc7.ExecuteReader();
                            while (drd7.Read())
                            {
                                fiKharidAsli = int.Parse(drd7[0].ToString());

                            }
                            conn.Close();
                            string mablaghTakhfif = "0";
                            string mablaghBaTakhfif = "0";
                            if (Txt_Darsad.Text != "0")
                            {
                                // The invoice-level discount percent is applied to the line's
                                // final amount. For example, 20000 at 5% gives 1000, and the net
                                // amount is 19000. A fractional result such as "1000.5" is rounded.
                                mablaghTakhfif = ((Convert.ToInt64(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) * Convert.ToDouble(Txt_Darsad.Text)) / 100).ToString();
                                // Convert.ToInt64 on a double rounds to the nearest whole number,
                                // with ties going to the even one, so a discount of 1000.5 becomes
                                // 1000 and one of 1001.5 becomes 1002 before it is subtracted.
                                mablaghBaTakhfif = ((Convert.ToInt64(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) - Convert.ToInt64(Convert.ToDouble(mablaghTakhfif)))).ToString();
                            }
                            if (Txt_Darsad.Text == "0")
                            {

                                // With no discount the net amount is cell 22 copied as text. That
                                // text already passed int.Parse in the branch condition, so
                                // @MNBETHKF gets a whole number in both cases.
                                mablaghBaTakhfif = Gv_PishFactor.Rows[i].Cells[22].Value.ToString();
                            }
                            conn.Open();
                            // MablaghKhalesForoosh is the net quantity times FikharidAsli from
                            // stock. The filter MablaghNahaee > 0 keeps free-gift lines with
                            // amount 0 from being overwritten.
                            SqlCommand cmdd31 = new SqlCommand("Update Tbl_PishFactor SET PALET=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[3].Value.ToString()) + "',KARTON=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[4].Value.ToString()) + "',BASTE=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[5].Value.ToString()) + "',Tedad=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[6].Value.ToString()) + "',TedadKhales=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString()) + "',JayezeM=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[10].Value.ToString()) + "',FiMasraf=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[28].Value.ToString()) + "',JayezeD=@JayezeD,NerkhPaye=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[8].Value.ToString()) + "',TakhfifM=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[12].Value.ToString()) + "',TakhfifD=@TakhfifD,MablaghKol=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[9].Value.ToString()) + "',MablaghNahaee=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) + "',CodeShakhs=N'" + int.Parse(Txt_CodeShakhs.Text) + "',CodeVizitor=N'" + int.Parse(Txt_CodeVizitor.Text) + "',NameVizitor=@NameVizitor,NameShakhs=@NameShakhs,MandeBedehi=@MandeBedehi,MaliatD=@MaliatD,Maliat=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[16].Value.ToString()) + "',MablaghKoliKharid=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[27].Value.ToString()) + "',AvarezD=@AvarezD,Avarez=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[14].Value.ToString()) + "',ArzeshAfzoodeD=@ArzeshAfzoodeD,ArzeshAfzoode=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[18].Value.ToString()) + "',HazineHamlD=@HazineHamlD,HazineHaml=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[20].Value.ToString()) + "',Keshvar=@Keshvar,Ostan=@Ostan,Shahr=@Shahr,Shahrestan=@Shahrestan,Mantaghe=@Mantaghe,Makan=@Makan,NameForoshga=@NameForoshga,NoeFaaliat=@NoeFaaliat,Mahale=@Mahale,MTHKF=@MTHKF,MNBETHKF=@MNBETHKF,MablaghKhalesForoosh =N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString()) * fiKharidAsli + "' where  CodeKala=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString()) + "' and SHfactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and MablaghNahaee > 0 ", conn);
                            // Text columns go in through parameters and numbers are parsed into
                            // the command text. MandeBedehi reads Txt_MandeBedehi.Value here, not
                            // its Text.
                            cmdd31.Parameters.AddWithValue("@JayezeD", Gv_PishFactor.Rows[i].Cells[11].Value.ToString());
                            cmdd31.Parameters.AddWithValue("@TakhfifD", Gv_PishFactor.Rows[i].Cells[13].Value.ToString());
                            cmdd31.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                            cmdd31.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs1.Text);
                            cmdd31.Parameters.AddWithValue("@MandeBedehi", Txt_MandeBedehi.Value.ToString());
                            cmdd31.Parameters.AddWithValue("@MaliatD", Gv_PishFactor.Rows[i].Cells[17].Value.ToString());
                            cmdd31.Parameters.AddWithValue("@AvarezD", Gv_PishFactor.Rows[i].Cells[15].Value.ToString());
                            cmdd31.Parameters.AddWithValue("@ArzeshAfzoodeD", Gv_PishFactor.Rows[i].Cells[19].Value.ToString());
                            cmdd31.Parameters.AddWithValue("@HazineHamlD", Gv_PishFactor.Rows[i].Cells[21].Value.ToString());
                            cmdd31.Parameters.AddWithValue("@Keshvar", keshvar ?? "");
                            cmdd31.Parameters.AddWithValue("@Ostan", ostan ?? "");
                            cmdd31.Parameters.AddWithValue("@Shahr", shahr ?? "");
                            cmdd31.Parameters.AddWithValue("@Shahrestan", Shahrestan ?? "");
                            cmdd31.Parameters.AddWithValue("@Mantaghe", mantaghe ?? "");
                            cmdd31.Parameters.AddWithValue("@Makan", makan ?? "");
                            cmdd31.Parameters.AddWithValue("@NameForoshga", froshgah ?? "");
                            cmdd31.Parameters.AddWithValue("@NoeFaaliat", noefaaliat ?? "");
                            cmdd31.Parameters.AddWithValue("@Mahale", mahale ?? "");
                            cmdd31.Parameters.AddWithValue("@MTHKF", Txt_MablaghTHKF.Text);
                            // @MNBETHKF carries the net after the invoice discount computed above,
                            // and @MTHKF the text of Txt_MablaghTHKF as entered.
                            cmdd31.Parameters.AddWithValue("@MNBETHKF", mablaghBaTakhfif.ToString());
                            cmdd31.ExecuteNonQuery();
                            conn.Close();
                        }
                        // A new paid line is inserted. The many locals read below only serve to
                        // make the row data fail to parse before the insert.
                        if (codeKalaFactor == 0 && int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) > 0)
                        {


                            string mablaghTakhfif = "0";
                            string mablaghBaTakhfif = "0";

                            // This discount calculation repeats the one in the update branch. Both
                            // must change together, or an updated line and an inserted line with
                            // the same amounts would store different net values.
                            if (Txt_Darsad.Text != "0")
                            {
                                mablaghTakhfif = ((Convert.ToInt64(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) * Convert.ToDouble(Txt_Darsad.Text)) / 100).ToString();
                                mablaghBaTakhfif = ((Convert.ToInt64(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) - Convert.ToInt64(Convert.ToDouble(mablaghTakhfif)))).ToString();
                            }
                            if (Txt_Darsad.Text == "0")
                            {

                                mablaghBaTakhfif = Gv_PishFactor.Rows[i].Cells[22].Value.ToString();
                            }


                            int codeKala = int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString());
                            string NameKala = Gv_PishFactor.Rows[i].Cells[2].Value.ToString();
                            string NameAnbarKala = Gv_PishFactor.Rows[i].Cells[26].Value.ToString();
                            string CodeGrohKala = Gv_PishFactor.Rows[i].Cells[25].Value.ToString();
                            int PALET = int.Parse(Gv_PishFactor.Rows[i].Cells[3].Value.ToString());
                            int KARTON = int.Parse(Gv_PishFactor.Rows[i].Cells[4].Value.ToString());
                            int BASTE = int.Parse(Gv_PishFactor.Rows[i].Cells[5].Value.ToString());
                            int Tedad = int.Parse(Gv_PishFactor.Rows[i].Cells[6].Value.ToString());
                            int TedadKhales = int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString());
                            string DataAdd = Txt_Tarikh.Text;
                            int Maliat = int.Parse(Gv_PishFactor.Rows[i].Cells[16].Value.ToString());
                            string MaliatD = Gv_PishFactor.Rows[i].Cells[17].Value.ToString();
                            int Avarez = int.Parse(Gv_PishFactor.Rows[i].Cells[14].Value.ToString());
                            string AvarezD = Gv_PishFactor.Rows[i].Cells[15].Value.ToString();
                            int ArzeshAfzoode = int.Parse(Gv_PishFactor.Rows[i].Cells[18].Value.ToString());
                            string ArzeshAfzoodeD = Gv_PishFactor.Rows[i].Cells[19].Value.ToString();
                            int HazineHaml = int.Parse(Gv_PishFactor.Rows[i].Cells[20].Value.ToString());
                            string HazineHamlD = Gv_PishFactor.Rows[i].Cells[21].Value.ToString();
                            int NerkhPaye = int.Parse(Gv_PishFactor.Rows[i].Cells[8].Value.ToString());
                            string CodeShenasai = Gv_PishFactor.Rows[i].Cells[23].Value.ToString();
                            double TakhfifM = Convert.ToInt32(Gv_PishFactor.Rows[i].Cells[12].Value.ToString());
                            string TakhfifD = Gv_PishFactor.Rows[i].Cells[13].Value.ToString();
                            double mablaghKol = Convert.ToInt32(Gv_PishFactor.Rows[i].Cells[9].Value.ToString());
                            int MablaghNahaee = int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString());
                            int ShomareFactor = int.Parse(Txt_ShomareFactor.Text);
                            int CodeShakhs = int.Parse(Txt_CodeShakhs.Text);
                            int CodeVizitor = int.Parse(Txt_CodeVizitor.Text);
                            string NameVizitor = Txt_NameVizitor.Text;
                            string NameShakhs = Txt_NameShakhs1.Text;
                            string MandeBedehi = Txt_MandeBedehi.Text;
                            int fiMasraf = int.Parse(Gv_PishFactor.Rows[i].Cells[28].Value.ToString());
                            int CodeMasoolPakhsh = int.Parse(Txt_CodeMasool.Text);
                            string NameMasoolPakhsh = Txt_NameMasool.Text;
                            string NameSiasat = Gv_PishFactor.Rows[i].Cells[24].Value.ToString();
                            int mablaghKoliKharid = int.Parse(Gv_PishFactor.Rows[i].Cells[27].Value.ToString());
                            int fiKharid = int.Parse(Gv_PishFactor.Rows[i].Cells[29].Value.ToString());
                            // Txt_MablaghTHKF must parse as a double; the same box is parsed again
                            // for @Column57 of the insert.
                            double MablaghTHKF = double.Parse(Txt_MablaghTHKF.Text);
                            int MNBETHKF = int.Parse(mablaghBaTakhfif);
                            int tedadKhalesKala = int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString());

                            conn.Open();
                            // The parameter order must match the column list exactly. @ColumnN is
                            // the Nth column named.
                            SqlCommand cmd1 = new SqlCommand("Insert Into Tbl_PishFactor(CodeKala,NameKala,CodeAnbar,CodeGrohKala,PALET,KARTON,BASTE,Tedad,TedadKhales,DataAdd,JayezeM,JayezeD,Maliat,MaliatD,Avarez,AvarezD,ArzeshAfzoode,ArzeshAfzoodeD,HazineHaml,HazineHamlD,NerkhPaye,CodeShenasai1,CodeShenasai2,TakhfifM,TakhfifD,MablaghKol,MablaghNahaee,SHfactor,CodeShakhs,CodeVizitor,NameVizitor,NameShakhs,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,NameForoshga,NoeFaaliat,NoeFactor,ShomareHavale,ShomareFactor,MandeBedehi,ShomareSanad,Mahale,MablaghNahaeeB,Jayeze,ShomareListPakhsh,FiMasraf,CodeMasool,NameMasool,CodeSiasat,MKKSFBATGA,MablaghKoliKharid,FiKharid,MTHKF,MNBETHKF,MablaghKhalesForoosh) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43,@Column44,@Column45,@Column46,@Column47,@Column48,@Column49,@Column50,@Column51,@Column52,@Column53,@Column54,@Column55,@Column56,@Column57,@Column58,@Column59)", conn);
                            // The SqlDbType passed as AddWithValue's second argument is taken as
                            // the value, and the .Value assignment on the same line replaces it,
                            // so each parameter ends up holding the assigned value.
                            cmd1.Parameters.AddWithValue("@Column1 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column2 ", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[2].Value.ToString();
                            cmd1.Parameters.AddWithValue("@Column3 ", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[26].Value.ToString();
                            cmd1.Parameters.AddWithValue("@Column4 ", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[25].Value.ToString();
                            cmd1.Parameters.AddWithValue("@Column5 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[3].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column6 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[4].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column7 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[5].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column8", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[6].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column9", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString());
                            // @Column10 stores Txt_Tarikh as text, the date in the form, not the
                            // date built for the document dialog.
                            cmd1.Parameters.AddWithValue("@Column10", System.Data.SqlDbType.NVarChar).Value = Txt_Tarikh.Text;
                            // Paid lines store JayezeM 0 and JayezeD "0"; only gift lines take the
                            // invoice-level gift amount and percent.
                            cmd1.Parameters.AddWithValue("@Column11", System.Data.SqlDbType.Int).Value = 0;
                            cmd1.Parameters.AddWithValue("@Column12", System.Data.SqlDbType.NVarChar).Value = "0";
                            cmd1.Parameters.AddWithValue("@Column13", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[16].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column14", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[17].Value.ToString();
                            cmd1.Parameters.AddWithValue("@Column15", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[14].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column16", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[15].Value.ToString();
                            cmd1.Parameters.AddWithValue("@Column17", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[18].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column18", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[19].Value.ToString();
                            cmd1.Parameters.AddWithValue("@Column19 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[20].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column20 ", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[21].Value.ToString();
                            cmd1.Parameters.AddWithValue("@Column21 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[8].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column22 ", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[23].Value.ToString();
                            // Paid lines store the placeholders "-" for CodeShenasai2 and Jayeze,
                            // and 0 for ShomareHavale. ShomareHavale = 0 is what the dispatch
                            // totals below treat as not yet dispatched.
                            cmd1.Parameters.AddWithValue("@Column23 ", System.Data.SqlDbType.NVarChar).Value = "-";
                            cmd1.Parameters.AddWithValue("@Column24 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[12].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column25 ", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[13].Value.ToString();
                            cmd1.Parameters.AddWithValue("@Column26 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[9].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column27 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column28", System.Data.SqlDbType.Int).Value = int.Parse(Txt_ShomareFactor.Text);
                            cmd1.Parameters.AddWithValue("@Column29", System.Data.SqlDbType.Int).Value = int.Parse(Txt_CodeShakhs.Text);
                            cmd1.Parameters.AddWithValue("@Column30", System.Data.SqlDbType.Int).Value = int.Parse(Txt_CodeVizitor.Text);
                            cmd1.Parameters.AddWithValue("@Column31", System.Data.SqlDbType.NVarChar).Value = Txt_NameVizitor.Text;
                            cmd1.Parameters.AddWithValue("@Column32", System.Data.SqlDbType.NVarChar).Value = Txt_NameShakhs1.Text;
                            // The location fields get no ?? "" in this insert, so they must be
                            // non-null here; a null Value counts as a parameter not supplied.
                            cmd1.Parameters.AddWithValue("@Column33", System.Data.SqlDbType.NVarChar).Value = keshvar;
                            cmd1.Parameters.AddWithValue("@Column34", System.Data.SqlDbType.NVarChar).Value = ostan;
                            cmd1.Parameters.AddWithValue("@Column35", System.Data.SqlDbType.NVarChar).Value = shahr;
                            cmd1.Parameters.AddWithValue("@Column36", System.Data.SqlDbType.NVarChar).Value = Shahrestan;
                            cmd1.Parameters.AddWithValue("@Column37 ", System.Data.SqlDbType.NVarChar).Value = mantaghe;
                            cmd1.Parameters.AddWithValue("@Column38 ", System.Data.SqlDbType.NVarChar).Value = makan;
                            cmd1.Parameters.AddWithValue("@Column39 ", System.Data.SqlDbType.NVarChar).Value = froshgah;
                            cmd1.Parameters.AddWithValue("@Column40 ", System.Data.SqlDbType.NVarChar).Value = noefaaliat;
                            // NoeFactor is set to the fixed sales-invoice text, not to the form's
                            // NoeFactor field.
                            cmd1.Parameters.AddWithValue("@Column41 ", System.Data.SqlDbType.NVarChar).Value = "فاکتور فروش";
                            cmd1.Parameters.AddWithValue("@Column42 ", System.Data.SqlDbType.NVarChar).Value = "0";
                            cmd1.Parameters.AddWithValue("@Column43 ", System.Data.SqlDbType.NVarChar).Value = "-";
                            // MandeBedehi comes from Txt_MandeBedehi.Text in this insert, while
                            // the update commands use its Value property.
                            cmd1.Parameters.AddWithValue("@Column44", System.Data.SqlDbType.Int).Value = Txt_MandeBedehi.Text;
                            // ShomareSanad is assigned in this method only on the create path for
                            // a sales invoice; otherwise the line takes whatever number the field
                            // already holds.
                            cmd1.Parameters.AddWithValue("@Column45", System.Data.SqlDbType.Int).Value = ShomareSanad;
                            cmd1.Parameters.AddWithValue("@Column46", System.Data.SqlDbType.NVarChar).Value = mahale;
                            // MablaghNahaeeB and ShomareListPakhsh start at 0, and Jayeze at "-",
                            // the value the paid-line lookup filters on to find this line again.
                            cmd1.Parameters.AddWithValue("@Column47", System.Data.SqlDbType.Int).Value = 0;
                            cmd1.Parameters.AddWithValue("@Column48", System.Data.SqlDbType.NVarChar).Value = "-";
                            cmd1.Parameters.AddWithValue("@Column49", System.Data.SqlDbType.Int).Value = 0;
                            cmd1.Parameters.AddWithValue("@Column50", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[28].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column51", System.Data.SqlDbType.Int).Value = int.Parse(Txt_CodeMasool.Text);
                            cmd1.Parameters.AddWithValue("@Column52", System.Data.SqlDbType.NVarChar).Value = Txt_NameMasool.Text;
                            cmd1.Parameters.AddWithValue("@Column53", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[24].Value.ToString();

                            // MKKSFBATGA starts at 0 on every new line, paid or gift.
                            cmd1.Parameters.AddWithValue("@Column54", System.Data.SqlDbType.Int).Value = 0;
                            cmd1.Parameters.AddWithValue("@Column55", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[27].Value.ToString());
                            cmd1.Parameters.AddWithValue("@Column56", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[29].Value.ToString());
                            // MTHKF is the invoice-level discount amount from Txt_MablaghTHKF,
                            // written unchanged on every paid line of the invoice.
                            cmd1.Parameters.AddWithValue("@Column57", System.Data.SqlDbType.BigInt).Value = double.Parse(Txt_MablaghTHKF.Text);
                            cmd1.Parameters.AddWithValue("@Column58", System.Data.SqlDbType.Int).Value = int.Parse(mablaghBaTakhfif);
                            // The net amount is the line's count times its own lot's purchase price (cell 29).
                            cmd1.Parameters.AddWithValue("@Column59", System.Data.SqlDbType.Int).Value = (int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString())) * int.Parse(Gv_PishFactor.Rows[i].Cells[29].Value.ToString());
                            cmd1.ExecuteNonQuery();
                            conn.Close();
                        }
                        // Lines with final amount 0 are free-gift lines. They are stored with
                        // Jayeze set to the gift marker so they stay separate from a paid line of
                        // the same product.
                        if (int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) == 0)
                        {
                            conn.Open();
                            // The gift lookup filters on Jayeze equal to the gift marker, so a
                            // paid line for the same product never counts as an existing gift
                            // line.
                            SqlCommand cmd77 = new SqlCommand("Select CodeKala From Tbl_PishFactor Where SHfactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and CodeKala=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString()) + "' and Jayeze=N'جایزه'  ", conn);
                            var dr77 = cmd77.ExecuteReader();
                            while (dr77.Read())
                            {
                                codeKalaJayeze = int.Parse(dr77[0].ToString());

                            }
                            conn.Close();
                            // The second half of the condition repeats the outer test and always
                            // holds inside it, so only the lookup result decides between update
                            // and insert.
                            if (codeKalaJayeze == int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString()) && int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) == 0)
                            {
                                int fiKharidAsli = 0;
                                conn.Open();
                                // As in the paid-line update, FikharidAsli from stock sets
                                // MablaghKhalesForoosh, and a lot with no stock row makes it 0.
                                SqlCommand cmddc7 = new SqlCommand("Select FikharidAsli From Tbl_Mojoodi_Kalaha Where CodeShenasai=@CodeShenasai", conn);
                                cmddc7.Parameters.AddWithValue("@CodeShenasai", Gv_PishFactor.Rows[i].Cells[23].Value.ToString());
                                var drd7 = cmddc7.ExecuteReader();
                                while (drd7.Read())
                                {
                                    fiKharidAsli = int.Parse(drd7[0].ToString());

                                }
                                conn.Close();
                                conn.Open();
                                // Gift lines are updated only where Jayeze matches the marker, so
                                // the paid line for the same product is untouched.
                                SqlCommand cmdd31xc = new SqlCommand("Update Tbl_PishFactor SET PALET=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[3].Value.ToString()) + "',KARTON=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[4].Value.ToString()) + "',BASTE=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[5].Value.ToString()) + "',Tedad=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[6].Value.ToString()) + "',TedadKhales=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString()) + "',JayezeM=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[10].Value.ToString()) + "',FiMasraf=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[28].Value.ToString()) + "',JayezeD=@JayezeD,NerkhPaye=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[8].Value.ToString()) + "',TakhfifM=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[12].Value.ToString()) + "',TakhfifD=@TakhfifD,MablaghKol=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[9].Value.ToString()) + "',MablaghNahaee=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) + "',CodeShakhs=N'" + int.Parse(Txt_CodeShakhs.Text) + "',CodeVizitor=N'" + int.Parse(Txt_CodeVizitor.Text) + "',NameVizitor=@NameVizitor,NameShakhs=@NameShakhs,MablaghKoliKharid=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[27].Value.ToString()) + "',MandeBedehi=@MandeBedehi,MaliatD=@MaliatD,Maliat=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[16].Value.ToString()) + "',AvarezD=@AvarezD,Avarez=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[14].Value.ToString()) + "',ArzeshAfzoodeD=@ArzeshAfzoodeD,ArzeshAfzoode=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[18].Value.ToString()) + "',HazineHamlD=@HazineHamlD,HazineHaml=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[20].Value.ToString()) + "',Keshvar=@Keshvar,Ostan=@Ostan,Shahr=@Shahr,Shahrestan=@Shahrestan,Mantaghe=@Mantaghe,Makan=@Makan,NameForoshga=@NameForoshga,NoeFaaliat=@NoeFaaliat,Mahale=@Mahale,MablaghKhalesForoosh =N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString()) * fiKharidAsli + "' where  CodeKala=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString()) + "' and SHfactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and Jayeze='جایزه'", conn);
                                // This update sets neither MTHKF nor MNBETHKF, so a gift line
                                // keeps the zeros it was inserted with.
                                cmdd31xc.Parameters.AddWithValue("@JayezeD", Gv_PishFactor.Rows[i].Cells[11].Value.ToString());
                                cmdd31xc.Parameters.AddWithValue("@TakhfifD", Gv_PishFactor.Rows[i].Cells[13].Value.ToString());
                                cmdd31xc.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                                cmdd31xc.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs1.Text);
                                cmdd31xc.Parameters.AddWithValue("@MandeBedehi", Txt_MandeBedehi.Value.ToString());
                                cmdd31xc.Parameters.AddWithValue("@MaliatD", Gv_PishFactor.Rows[i].Cells[17].Value.ToString());
                                cmdd31xc.Parameters.AddWithValue("@AvarezD", Gv_PishFactor.Rows[i].Cells[15].Value.ToString());
                                cmdd31xc.Parameters.AddWithValue("@ArzeshAfzoodeD", Gv_PishFactor.Rows[i].Cells[19].Value.ToString());
                                cmdd31xc.Parameters.AddWithValue("@HazineHamlD", Gv_PishFactor.Rows[i].Cells[21].Value.ToString());
                                cmdd31xc.Parameters.AddWithValue("@Keshvar", keshvar ?? "");
                                cmdd31xc.Parameters.AddWithValue("@Ostan", ostan ?? "");
                                cmdd31xc.Parameters.AddWithValue("@Shahr", shahr ?? "");
                                cmdd31xc.Parameters.AddWithValue("@Shahrestan", Shahrestan ?? "");
                                cmdd31xc.Parameters.AddWithValue("@Mantaghe", mantaghe ?? "");
                                cmdd31xc.Parameters.AddWithValue("@Makan", makan ?? "");
                                cmdd31xc.Parameters.AddWithValue("@NameForoshga", froshgah ?? "");
                                cmdd31xc.Parameters.AddWithValue("@NoeFaaliat", noefaaliat ?? "");
                                cmdd31xc.Parameters.AddWithValue("@Mahale", mahale ?? "");
                                cmdd31xc.ExecuteNonQuery();
                                conn.Close();
                            }
                            // The first save of a gift row inserts a new line marked with the gift
                            // text in Jayeze. The same row saved again later goes through the
                            // update above.
                            if (codeKalaJayeze == 0 && int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) == 0)
                            {
                                int codeKala = int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString());
                                string NameKala = Gv_PishFactor.Rows[i].Cells[2].Value.ToString();
                                string PALET = Gv_PishFactor.Rows[i].Cells[3].Value.ToString();
                                string KARTON = Gv_PishFactor.Rows[i].Cells[4].Value.ToString();
                                int BASTE = int.Parse(Gv_PishFactor.Rows[i].Cells[5].Value.ToString());
                                int Tedad = int.Parse(Gv_PishFactor.Rows[i].Cells[6].Value.ToString());
                                int TedadKhales = int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString());
                                // Txt_MablaghJayeze must parse as int, or the gift insert is
                                // abandoned along with the rest of the save.
                                int JayezeM = int.Parse(Txt_MablaghJayeze.Text);
                                string JayezeD = Txt_DarsadJayeze.Text;
                                string DataAdd = Txt_Tarikh.Text;
                                string NameKharid = Gv_PishFactor.Rows[i].Cells[23].Value.ToString();
                                int TakhfifM = Convert.ToInt32(Gv_PishFactor.Rows[i].Cells[12].Value.ToString());
                                string TakhfifD = Gv_PishFactor.Rows[i].Cells[13].Value.ToString();
                                int mablaghKol = Convert.ToInt32(Gv_PishFactor.Rows[i].Cells[9].Value.ToString());
                                int MablaghNahaee = Convert.ToInt32(0);
                                int ShomareFactor = int.Parse(Txt_ShomareFactor.Text);
                                int CodeShakhs = int.Parse(Txt_CodeShakhs.Text);
                                int CodeVizitor = int.Parse(Txt_CodeVizitor.Text);
                                string NameVizitor = Txt_NameVizitor.Text;
                                string NameShakhs = Txt_NameShakhs1.Text;
                                string MandeBedehi = Txt_MandeBedehi.Text;
                                int fiMasraf = int.Parse(Gv_PishFactor.Rows[i].Cells[28].Value.ToString());
                                int CodeMasoolPakhsh = int.Parse(Txt_CodeMasool.Text);
                                string NameMasoolPakhsh = Txt_NameMasool.Text;
                                string NameSiasat = Gv_PishFactor.Rows[i].Cells[24].Value.ToString();
                                int mablaghKoliKharid = int.Parse(Gv_PishFactor.Rows[i].Cells[27].Value.ToString());
                                int fiKharid = int.Parse(Gv_PishFactor.Rows[i].Cells[29].Value.ToString());
                                int tedadKhalesKala = int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString());

                                conn.Open();
                                // nerkhSiasat is read but not used in the insert that follows.
                                SqlCommand cmdddeezagerdan112 = new SqlCommand("select NerkhSiasat FROM Tbl_BaresiSiasat where CodeSiasat1=@CodeSiasat1", conn);
                                cmdddeezagerdan112.Parameters.AddWithValue("@CodeSiasat1", Gv_PishFactor.Rows[i].Cells[25].Value.ToString());
                                var drdrrr112 = cmdddeezagerdan112.ExecuteReader();

                                int nerkhSiasat = 0;
                                while (drdrrr112.Read())
                                {
                                    nerkhSiasat = int.Parse(drdrrr112[0].ToString());

                                }
                                conn.Close();
                                conn.Open();
                                // The gift insert uses the same 59-column list and @ColumnN
                                // numbering as the paid insert; a column added to one must be
                                // added to both, in the same position.
                                SqlCommand cmd551 = new SqlCommand("Insert Into Tbl_PishFactor(CodeKala,NameKala,CodeAnbar,CodeGrohKala,PALET,KARTON,BASTE,Tedad,TedadKhales,DataAdd,JayezeM,JayezeD,Maliat,MaliatD,Avarez,AvarezD,ArzeshAfzoode,ArzeshAfzoodeD,HazineHaml,HazineHamlD,NerkhPaye,CodeShenasai1,CodeShenasai2,TakhfifM,TakhfifD,MablaghKol,MablaghNahaee,SHfactor,CodeShakhs,CodeVizitor,NameVizitor,NameShakhs,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,NameForoshga,NoeFaaliat,NoeFactor,ShomareHavale,ShomareFactor,MandeBedehi,ShomareSanad,Mahale,MablaghNahaeeB,Jayeze,ShomareListPakhsh,FiMasraf,CodeMasool,NameMasool,CodeSiasat,MKKSFBATGA,MablaghKoliKharid,FiKharid,MTHKF,MNBETHKF,MablaghKhalesForoosh) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43,@Column44,@Column45,@Column46,@Column47,@Column48,@Column49,@Column50,@Column51,@Column52,@Column53,@Column54,@Column55,@Column56,@Column57,@Column58,@Column59)", conn);
                                cmd551.Parameters.AddWithValue("@Column1 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString());
                                cmd551.Parameters.AddWithValue("@Column2 ", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[2].Value.ToString();
                                cmd551.Parameters.AddWithValue("@Column3 ", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[26].Value.ToString();
                                cmd551.Parameters.AddWithValue("@Column4 ", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[25].Value.ToString();
                                cmd551.Parameters.AddWithValue("@Column5 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[3].Value.ToString());
                                cmd551.Parameters.AddWithValue("@Column6 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[4].Value.ToString());
                                cmd551.Parameters.AddWithValue("@Column7 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[5].Value.ToString());
                                cmd551.Parameters.AddWithValue("@Column8", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[6].Value.ToString());
                                cmd551.Parameters.AddWithValue("@Column9", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString());
                                cmd551.Parameters.AddWithValue("@Column10", System.Data.SqlDbType.NVarChar).Value = Txt_Tarikh.Text;
                                // Gift lines take the invoice-level gift amount and percent, and
                                // carry zero tax, duty, value-added and freight.
                                cmd551.Parameters.AddWithValue("@Column11", System.Data.SqlDbType.Int).Value = int.Parse(Txt_MablaghJayeze.Text);
                                cmd551.Parameters.AddWithValue("@Column12", System.Data.SqlDbType.NVarChar).Value = Txt_DarsadJayeze.Text;
                                cmd551.Parameters.AddWithValue("@Column13", System.Data.SqlDbType.Int).Value = 0;
                                cmd551.Parameters.AddWithValue("@Column14", System.Data.SqlDbType.NVarChar).Value = "-";
                                cmd551.Parameters.AddWithValue("@Column15", System.Data.SqlDbType.Int).Value = 0;
                                cmd551.Parameters.AddWithValue("@Column16", System.Data.SqlDbType.NVarChar).Value = "-";
                                cmd551.Parameters.AddWithValue("@Column17", System.Data.SqlDbType.Int).Value = 0;
                                cmd551.Parameters.AddWithValue("@Column18", System.Data.SqlDbType.NVarChar).Value = "-";
                                cmd551.Parameters.AddWithValue("@Column19 ", System.Data.SqlDbType.Int).Value = 0;
                                cmd551.Parameters.AddWithValue("@Column20 ", System.Data.SqlDbType.NVarChar).Value = "-";
                                // NerkhPaye is also stored as 0 for a gift line, whatever cell 8
                                // holds.
                                cmd551.Parameters.AddWithValue("@Column21 ", System.Data.SqlDbType.Int).Value = 0;
                                // The lot code from cell 23 goes into CodeShenasai1, which the
                                // stock updates later match against CodeShenasai.
                                cmd551.Parameters.AddWithValue("@Column22 ", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[23].Value.ToString();
                                cmd551.Parameters.AddWithValue("@Column23 ", System.Data.SqlDbType.NVarChar).Value = "-";
                                cmd551.Parameters.AddWithValue("@Column24 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[12].Value.ToString());
                                cmd551.Parameters.AddWithValue("@Column25 ", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[13].Value.ToString();
                                cmd551.Parameters.AddWithValue("@Column26 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[9].Value.ToString());
                                // MablaghNahaee is cell 22, which is always 0 on this branch.
                                cmd551.Parameters.AddWithValue("@Column27 ", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString());
                                cmd551.Parameters.AddWithValue("@Column28", System.Data.SqlDbType.Int).Value = int.Parse(Txt_ShomareFactor.Text);
                                cmd551.Parameters.AddWithValue("@Column29", System.Data.SqlDbType.Int).Value = int.Parse(Txt_CodeShakhs.Text);
                                cmd551.Parameters.AddWithValue("@Column30", System.Data.SqlDbType.Int).Value = int.Parse(Txt_CodeVizitor.Text);
                                cmd551.Parameters.AddWithValue("@Column31", System.Data.SqlDbType.NVarChar).Value = Txt_NameVizitor.Text;
                                cmd551.Parameters.AddWithValue("@Column32", System.Data.SqlDbType.NVarChar).Value = Txt_NameShakhs1.Text;
                                cmd551.Parameters.AddWithValue("@Column33", System.Data.SqlDbType.NVarChar).Value = keshvar;
                                cmd551.Parameters.AddWithValue("@Column34", System.Data.SqlDbType.NVarChar).Value = ostan;
                                cmd551.Parameters.AddWithValue("@Column35", System.Data.SqlDbType.NVarChar).Value = shahr;
                                cmd551.Parameters.AddWithValue("@Column36", System.Data.SqlDbType.NVarChar).Value = Shahrestan;
                                cmd551.Parameters.AddWithValue("@Column37 ", System.Data.SqlDbType.NVarChar).Value = mantaghe;
                                cmd551.Parameters.AddWithValue("@Column38 ", System.Data.SqlDbType.NVarChar).Value = makan;
                                cmd551.Parameters.AddWithValue("@Column39 ", System.Data.SqlDbType.NVarChar).Value = froshgah;
                                cmd551.Parameters.AddWithValue("@Column40 ", System.Data.SqlDbType.NVarChar).Value = noefaaliat;
                                cmd551.Parameters.AddWithValue("@Column41 ", System.Data.SqlDbType.NVarChar).Value = "فاکتور فروش";
                                cmd551.Parameters.AddWithValue("@Column42 ", System.Data.SqlDbType.NVarChar).Value = "0";
                                cmd551.Parameters.AddWithValue("@Column43 ", System.Data.SqlDbType.NVarChar).Value = "-";
                                cmd551.Parameters.AddWithValue("@Column44", System.Data.SqlDbType.Int).Value = Txt_MandeBedehi.Text;
                                cmd551.Parameters.AddWithValue("@Column45", System.Data.SqlDbType.Int).Value = ShomareSanad;
                                cmd551.Parameters.AddWithValue("@Column46", System.Data.SqlDbType.NVarChar).Value = mahale;
                                cmd551.Parameters.AddWithValue("@Column47", System.Data.SqlDbType.Int).Value = 0;
                                // The gift marker written here is what the gift lookup and the
                                // gift update filter on; paid lines carry "-" instead.
                                cmd551.Parameters.AddWithValue("@Column48", System.Data.SqlDbType.NVarChar).Value = "جایزه";
                                cmd551.Parameters.AddWithValue("@Column49", System.Data.SqlDbType.Int).Value = 0;
                                cmd551.Parameters.AddWithValue("@Column50", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[28].Value.ToString());
                                cmd551.Parameters.AddWithValue("@Column51", System.Data.SqlDbType.Int).Value = int.Parse(Txt_CodeMasool.Text);
                                cmd551.Parameters.AddWithValue("@Column52", System.Data.SqlDbType.NVarChar).Value = Txt_NameMasool.Text;
                                cmd551.Parameters.AddWithValue("@Column53", System.Data.SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[24].Value.ToString();

                                cmd551.Parameters.AddWithValue("@Column54", System.Data.SqlDbType.Int).Value = 0;
                                cmd551.Parameters.AddWithValue("@Column55", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[27].Value.ToString());
                                cmd551.Parameters.AddWithValue("@Column56", System.Data.SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[29].Value.ToString());
                                // MTHKF and MNBETHKF are 0 for gift lines, so invoice-level
                                // discounts never reach them.
                                cmd551.Parameters.AddWithValue("@Column57", System.Data.SqlDbType.Int).Value = 0;
                                cmd551.Parameters.AddWithValue("@Column58", System.Data.SqlDbType.Int).Value = 0;
                                // The net amount uses cell 29 here, as in the paid insert; a later
                                // save of the same row switches it to FikharidAsli from stock.
                                cmd551.Parameters.AddWithValue("@Column59", System.Data.SqlDbType.Int).Value = (int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString())) * int.Parse(Gv_PishFactor.Rows[i].Cells[29].Value.ToString());
                                cmd551.ExecuteNonQuery();
                                conn.Close();
                            }
                        }
                    }
                    // The stock pass works from what is stored, not from the grid, so it runs only
                    // after every grid row has been written.
                    conn.Open();
                    int tedadRadif = 0;
                    int radifIndex = 0;
                    // Re-reads every stored line of the invoice, including rows from earlier
                    // saves. Stock is then reduced by all of them.
                    SqlCommand cmdd8 = new SqlCommand("select count(CodeKala) from Tbl_PishFactor where SHfactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' ", conn);
                    var drrr8 = cmdd8.ExecuteReader();
                    while (drrr8.Read())
                    {
                        tedadRadif = int.Parse(drrr8[0].ToString());

                    }
                    conn.Close();

                    // The nine arrays are parallel: the same index in each describes one stored
                    // line, in the order the select returns them.
                    string[] codekala = new string[tedadRadif];
                    string[] pallet = new string[tedadRadif];
                    string[] karton = new string[tedadRadif];
                    string[] baste = new string[tedadRadif];
                    string[] tedad = new string[tedadRadif];
                    string[] tedadkhales = new string[tedadRadif];
                    string[] codeshenasai = new string[tedadRadif];
                    string[] codeanbarha = new string[tedadRadif];
                    string[] Mablaghkhalesforoosh = new string[tedadRadif];
                    conn.Open();
                    // This method deletes no Tbl_PishFactor rows, so a line removed from the grid
                    // but saved earlier is still read here and still takes stock.
                    SqlCommand cmdrrrr8 = new SqlCommand("select CodeKala,PALET,KARTON,BASTE,Tedad,TedadKhales,CodeShenasai1,CodeAnbar,MablaghKhalesForoosh from Tbl_PishFactor where SHfactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' ", conn);
                    var drrrrr8 = cmdrrrr8.ExecuteReader();
                    while (drrrrr8.Read())
                    {
                        codekala[radifIndex] = drrrrr8[0].ToString();
                        pallet[radifIndex] = drrrrr8[1].ToString();
                        karton[radifIndex] = drrrrr8[2].ToString();
                        baste[radifIndex] = drrrrr8[3].ToString();
                        tedad[radifIndex] = drrrrr8[4].ToString();
                        tedadkhales[radifIndex] = drrrrr8[5].ToString();
                        codeshenasai[radifIndex] = drrrrr8[6].ToString();
                        codeanbarha[radifIndex] = drrrrr8[7].ToString();
                        Mablaghkhalesforoosh[radifIndex] = drrrrr8[8].ToString();
                        radifIndex = radifIndex + 1;
                    }
                    conn.Close();

                    int satrIndex = 0;
                    // satrIndex walks the parallel arrays in step with codeshenasai. Example: a
                    // line saved before with TedadKhales 8 and now with 10 first gave back 8 and
                    // now takes 10, a net fall of 2 in Mojoodi.
                    foreach (var codeShenasaiSatr in codeshenasai)
                    {

                        conn.Open();
                        // Every save subtracts each line's net quantity from Mojoodi again, once
                        // the lines of an earlier save have given theirs back. The output counter
                        // is incremented by one per line.
                        SqlCommand cmd = new SqlCommand("update Tbl_Mojoodi_Kalaha set Fpalet=Fpalet+N'" + int.Parse(pallet[satrIndex]) + "',Fkarton=Fkarton+N'" + int.Parse(karton[satrIndex]) + "',Fbaste=Fbaste+N'" + int.Parse(baste[satrIndex]) + "',FroshRafte=FroshRafte+N'" + int.Parse(tedad[satrIndex]) + "',FTedadKol=FTedadKol+N'" + int.Parse(tedadkhales[satrIndex]) + "',Mojoodi=Mojoodi-N'" + int.Parse(tedadkhales[satrIndex]) + "',output=output+1,input=input+N'" + int.Parse(Mablaghkhalesforoosh[satrIndex]) + "'   where CodeShenasai=@CodeShenasai and CodeKala=N'" + int.Parse(codekala[satrIndex]) + "' ", conn);
                        // A null lot code is sent as an empty string. A lot or product code with
                        // no stock row updates nothing, and no error is raised.
                        cmd.Parameters.AddWithValue("@CodeShenasai", codeShenasaiSatr ?? "");
                        cmd.ExecuteNonQuery();
                        conn.Close();
                        satrIndex = satrIndex + 1;
                    }
                    // The success message is shown before the review and report tables are
                    // refreshed. A failure after it still reaches the catch.
                    new MessageBoxInfo() { MATN = "اطلاعات با موفقیت ثبت گردید" }.ShowDialog();






                    conn.Open();
                    // Empties Tbl_BaresiSiasat entirely, not just the rows for this invoice.
                    SqlCommand cmd4 = new SqlCommand("delete Tbl_BaresiSiasat ", conn);
                    cmd4.ExecuteNonQuery();
                    conn.Close();
                    conn.Open();
                    // Replaces this invoice's review row: it is deleted, then re-inserted with
                    // fresh totals and NameAnbardar '-', which marks it as not yet approved.
                    SqlCommand cmd7777 = new SqlCommand("delete Tbl_BaresiFactorForoosh where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' ", conn);
                    cmd7777.ExecuteNonQuery();
                    conn.Close();
                    int mpallet = 0;
                    int mkarton = 0;
                    int mBaste = 0;
                    int mTedad = 0;
                    int mRadif = 0;
                    // Sums packing units across grid rows. Radif receives the total net quantity,
                    // and RowCount is stored separately as the line count.
                    for (int i1 = 0; i1 <= Gv_PishFactor.RowCount - 1; i1++)
                    {
                        // Gift rows are included, so the totals cover every grid row whatever its
                        // amount. Example: rows with cell 7 values 10 and 5 give mRadif 15.
                        mpallet = mpallet + int.Parse(Gv_PishFactor.Rows[i1].Cells[3].Value.ToString());
                        mkarton = mkarton + int.Parse(Gv_PishFactor.Rows[i1].Cells[4].Value.ToString());
                        mBaste = mBaste + int.Parse(Gv_PishFactor.Rows[i1].Cells[5].Value.ToString());
                        mTedad = mTedad + int.Parse(Gv_PishFactor.Rows[i1].Cells[6].Value.ToString());
                        mRadif = mRadif + int.Parse(Gv_PishFactor.Rows[i1].Cells[7].Value.ToString());
                    }
                    conn.Open();
                    SqlCommand cmd33 = new SqlCommand("Insert Into Tbl_BaresiFactorForoosh(ShomareFactor,CodeShakhs,NameShakhs,Palet,Karton,Baste,Tedad,TedadKhales,Mablagh,CodeSaderKonande,NameSaderKonande,TarikhSodoor,Radif,CodeBazarYab,NameBazarYab,CodeAnbardar,CodeMasoolPakhsh,NameMasoolPakhsh,CodeHesabdar,ShomareList,ListePakhsh,NameAnbardar,CodeKomakMasoolPakhsh,NameKomakMasoolPakhsh,NameKhodro,NameDastgahPoz) Values (N'" + int.Parse(Txt_ShomareFactor.Text) + "',N'" + int.Parse(Txt_CodeShakhs.Text) + "',@NameShakhs,N'" + mpallet + "',N'" + mkarton + "',N'" + mBaste + "',N'" + mTedad + "',N'" + mRadif + "',N'" + int.Parse(Txt_Mande.Text) + "',N'" + int.Parse(CodeKarbar) + "',@NameSaderKonande,@TarikhSodoor,N'" + Gv_PishFactor.RowCount + "',N'" + int.Parse(Txt_CodeVizitor.Text) + "',@NameBazarYab,0,N'" + int.Parse(Txt_CodeMasool.Text) + "',@NameMasoolPakhsh,0,0,0,N'-',0,0,0,0)", conn);
                    // By position, mRadif fills TedadKhales and Gv_PishFactor.RowCount fills
                    // Radif, so two rows totalling 15 store TedadKhales 15 and Radif 2.
                    // CodeBazarYab takes Txt_CodeVizitor and CodeSaderKonande the parsed
                    // CodeKarbar. CodeAnbardar, CodeHesabdar and the list, vehicle and device
                    // fields start at 0.
                    cmd33.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs1.Text);
                    cmd33.Parameters.AddWithValue("@NameSaderKonande", karbar ?? "");
                    cmd33.Parameters.AddWithValue("@TarikhSodoor", Txt_Tarikh.Text);
                    cmd33.Parameters.AddWithValue("@NameBazarYab", Txt_NameVizitor.Text);
                    cmd33.Parameters.AddWithValue("@NameMasoolPakhsh", Txt_NameMasool.Text);
                    cmd33.ExecuteNonQuery();
                    conn.Close();









                    // Warehouse names are collected once. The loop that follows recomputes, for
                    // each warehouse, its report row, its Tbl_Anbar totals and the totals of every
                    // product group listed under it.
                    int anbarCount = 0;
                    int anbarIndex = 0;
                    conn.Open();
                    // COUNT(NameAnbar) counts only non-NULL names; the array sized from it must
                    // hold every row the next select returns.
                    SqlCommand cmddeezagerdan = new SqlCommand("select count(NameAnbar) from Tbl_Anbar ", conn);
                    var drdrrr = cmddeezagerdan.ExecuteReader();

                    while (drdrrr.Read())
                    {
                        anbarCount = int.Parse(drdrrr[0].ToString());

                    }
                    conn.Close();
                    // This is the same count-then-fill pattern as above. The array length must
                    // equal the number of rows the second query returns.
                    string[] NameAnbarha = new string[anbarCount];
                    conn.Open();
                    SqlCommand cmddeezagerdan1 = new SqlCommand("select NameAnbar from Tbl_Anbar ", conn);
                    var drdrrr1 = cmddeezagerdan1.ExecuteReader();
                    while (drdrrr1.Read())
                    {

                        NameAnbarha[anbarIndex] = drdrrr1[0].ToString();
                        anbarIndex = anbarIndex + 1;
                    }
                    conn.Close();


                    conn.Open();
                    // All warehouse report rows for sales invoices are zeroed first, so warehouses
                    // with no open invoices end at 0.
                    SqlCommand cmdddd8 = new SqlCommand("update Tbl_GozareshAnbar set TedadHavale=0,MablaghHavale=0  where Noe=N'فاکتور فروش' ", conn);
                    cmdddd8.ExecuteNonQuery();
                    conn.Close();

                    foreach (var nameAnbar in NameAnbarha)
                    {
                        int codeAnbar = 0;
                        conn.Open();
                        // A warehouse name with no code leaves codeAnbar at 0, so the code-based
                        // queries below then look for CodeAnbar "0".
                        SqlCommand cm4xpw = new SqlCommand("select CodeAnbar from Tbl_Anbar where NameAnbar=@NameAnbar ", conn);
                        cm4xpw.Parameters.AddWithValue("@NameAnbar", nameAnbar ?? "");
                        var drx11pw = cm4xpw.ExecuteReader();
                        while (drx11pw.Read())
                        {

                            codeAnbar = int.Parse(drx11pw[0].ToString());

                        }
                        conn.Close();
                        conn.Open();
                        // mablaghHavale is a long and starts at 0 for each warehouse; a NULL or 0
                        // sum leaves it there.
                        long mablaghHavale = 0;
                        // A sales line (ShomareHavale 0) keeps its warehouse's code in CodeAnbar
                        // (cell 26); a dispatch note's line keeps the warehouse's name.
                        SqlCommand cmdSumss = new SqlCommand("select sum(MablaghKhalesForoosh) from Tbl_PishFactor where CodeAnbar=@CodeAnbar and ShomareHavale=0  ", conn);
                        // The code goes in as text, for example 3 becomes "3", matching how cell
                        // 26 was stored as a string through @Column3.
                        cmdSumss.Parameters.AddWithValue("@CodeAnbar", codeAnbar.ToString());
                        var drrr22 = cmdSumss.ExecuteReader();
                        while (drrr22.Read())
                        {
                            // SUM over no rows returns NULL, which reads as "". Skipping "" and
                            // "0" leaves the default 0.
                            if (drrr22[0].ToString() != "0" && drrr22[0].ToString() != "")
                            {

                                mablaghHavale = Convert.ToInt64(drrr22[0].ToString());
                            }

                        }
                        conn.Close();
                        conn.Open();
                        int codeAnbarGozaresh = 0;
                        SqlCommand cm4xpwr34 = new SqlCommand("select CodeAnbar from Tbl_GozareshAnbar where NameAnbar=@NameAnbar ", conn);
                        cm4xpwr34.Parameters.AddWithValue("@NameAnbar", nameAnbar ?? "");
                        var drx11pwr34 = cm4xpwr34.ExecuteReader();
                        while (drx11pwr34.Read())
                        {

                            codeAnbarGozaresh = int.Parse(drx11pwr34[0].ToString());

                        }
                        conn.Close();
                        conn.Open();
                        // tedadHavale starts at 0 for each warehouse and then takes the
                        // open-invoice count plus the dispatch count.
                        int tedadHavale = 0;
                        // The open count is the number of distinct invoices not yet dispatched,
                        // plus the distinct dispatch numbers already issued.
                        SqlCommand cmdddd9ee34ree = new SqlCommand("select count(DISTINCT SHfactor) from Tbl_PishFactor where CodeAnbar=@CodeAnbar and ShomareHavale=0  ", conn);
                        cmdddd9ee34ree.Parameters.AddWithValue("@CodeAnbar", codeAnbar.ToString());
                        var drrrr99ee34ree = cmdddd9ee34ree.ExecuteReader();
                        while (drrrr99ee34ree.Read())
                        {
                            tedadHavale = int.Parse(drrrr99ee34ree[0].ToString());

                        }
                        conn.Close();
                        conn.Open();
                        SqlCommand cmdddd9ee34 = new SqlCommand("select count(DISTINCT ShomareHavale) from Tbl_PishFactor where CodeAnbar=@CodeAnbar and ShomareHavale!=0 ", conn);
                        // This count is keyed by the warehouse name, following the rule that
                        // dispatch lines hold the name in CodeAnbar. Example: 3 open invoices and
                        // 2 dispatch numbers give TedadHavale 5.
                        cmdddd9ee34.Parameters.AddWithValue("@CodeAnbar", nameAnbar ?? "");
                        var drrrr99ee34 = cmdddd9ee34.ExecuteReader();
                        while (drrrr99ee34.Read())
                        {
                            tedadHavale = tedadHavale + int.Parse(drrrr99ee34[0].ToString());

                        }
                        conn.Close();
                        conn.Open();
                        // The report row is matched by NameAnbar and the sales-invoice Noe. A
                        // warehouse without such a row updates nothing and keeps the 0 set before
                        // the loop.
                        SqlCommand cmdddd8fff = new SqlCommand("UPDATE Tbl_GozareshAnbar SET TedadHavale=N'" + tedadHavale + "',MablaghHavale=N'" + mablaghHavale + "' WHERE Noe=N'فاکتور فروش' AND NameAnbar=@NameAnbar ", conn);
                        cmdddd8fff.Parameters.AddWithValue("@NameAnbar", nameAnbar ?? "");
                        cmdddd8fff.ExecuteNonQuery();
                        conn.Close();

                        int tedadHavaleAnbar = 0;
                        conn.Open();
                        // GROUP BY with a single filter value yields at most one row. When there
                        // are no rows, the previous value is kept: 0 for the first query, and the
                        // running total for the others.
                        SqlCommand cmdddd9ee34hgh = new SqlCommand("SELECT COUNT(distinct ShomareHavale)AS CodeAnbar FROM Tbl_PishFactor where CodeAnbar=@CodeAnbar and ShomareHavale!=0 GROUP BY CodeAnbar ", conn);
                        cmdddd9ee34hgh.Parameters.AddWithValue("@CodeAnbar", nameAnbar ?? "");
                        var drrrr99ee34hgg = cmdddd9ee34hgh.ExecuteReader();
                        while (drrrr99ee34hgg.Read())
                        {
                            tedadHavaleAnbar = int.Parse(drrrr99ee34hgg[0].ToString());

                        }
                        conn.Close();
                        conn.Open();
                        SqlCommand cmdddd9ee34hgd = new SqlCommand("SELECT COUNT(distinct SHfactor)AS CodeAnbar FROM Tbl_PishFactor where CodeAnbar=@CodeAnbar and ShomareHavale=0 GROUP BY CodeAnbar ", conn);
                        cmdddd9ee34hgd.Parameters.AddWithValue("@CodeAnbar", codeAnbar.ToString());
                        var drrrr99ee34hgf = cmdddd9ee34hgd.ExecuteReader();
                        while (drrrr99ee34hgf.Read())
                        {
                            tedadHavaleAnbar = tedadHavaleAnbar + int.Parse(drrrr99ee34hgf[0].ToString());

                        }
                        conn.Close();
                        conn.Open();
                        // Purchase returns for the warehouse are added to the count stored on
                        // Tbl_Anbar.
                        SqlCommand cmdddd9ee34hgq = new SqlCommand("SELECT COUNT(distinct ShomareFactorBargasht)AS CodeAnbar FROM Tbl_BargashtAzKharid where CodeAnbar=@CodeAnbar GROUP BY CodeAnbar ", conn);
                        cmdddd9ee34hgq.Parameters.AddWithValue("@CodeAnbar", nameAnbar ?? "");
                        var drrrr99ee34hgw = cmdddd9ee34hgq.ExecuteReader();
                        while (drrrr99ee34hgw.Read())
                        {
                            tedadHavaleAnbar = tedadHavaleAnbar + int.Parse(drrrr99ee34hgw[0].ToString());

                        }
                        conn.Close();

                        // mablaghHavaleAnbar starts at 0 and stays 0 when the warehouse has no
                        // stock rows or their moutput sums to 0.
                        long mablaghHavaleAnbar = 0;
                        conn.Open();
                        // The warehouse amount comes from moutput in stock, not from invoice
                        // lines. This differs from the Tbl_GozareshAnbar amount above.
                        SqlCommand cmdSumertr = new SqlCommand("select sum(moutput) from Tbl_Mojoodi_Kalaha where CodeAnbar=N'" + codeAnbar + "' " + " ", conn);
                        var drrserr = cmdSumertr.ExecuteReader();
                        while (drrserr.Read())
                        {
                            if (drrserr[0].ToString() != "" && drrserr[0].ToString() != "0")
                            {

                                mablaghHavaleAnbar = Convert.ToInt64(drrserr[0].ToString());
                            }

                        }
                        conn.Close();

                        conn.Open();
                        // Tbl_Anbar is matched by code and takes the dispatch, open-invoice and
                        // return count together with the moutput sum. Example: 2 dispatch numbers,
                        // 3 open invoices and 1 purchase return store TedadHavale 6.
                        SqlCommand cmdddd8ff = new SqlCommand("UPDATE Tbl_Anbar SET TedadHavale=N'" + tedadHavaleAnbar + "',MablaghHavale=N'" + mablaghHavaleAnbar + "' WHERE  CodeAnbar=N'" + codeAnbar + "' ", conn);
                        cmdddd8ff.ExecuteNonQuery();
                        conn.Close();

                        int groupCount = 0;
                        int groupIndex = 0;
                        conn.Open();
                        // Only groups whose NameAnbar is this warehouse are refreshed in this
                        // inner loop.
                        SqlCommand cmdkadt = new SqlCommand("select count(CodeGroup) from Tbl_KalaGroup where NameAnbar=@NameAnbar ", conn);
                        cmdkadt.Parameters.AddWithValue("@NameAnbar", nameAnbar ?? "");
                        var drkadt = cmdkadt.ExecuteReader();
                        while (drkadt.Read())
                        {

                            groupCount = int.Parse(drkadt[0].ToString());

                        }
                        conn.Close();

                        // Same count-then-fill pairing as the warehouse list: groupCodes is sized
                        // by the count query and filled by the select that follows.
                        string[] groupCodes = new string[groupCount];
                        conn.Open();
                        SqlCommand cmdarrdmojj = new SqlCommand("select CodeGroup from Tbl_KalaGroup where NameAnbar=@NameAnbar ", conn);
                        cmdarrdmojj.Parameters.AddWithValue("@NameAnbar", nameAnbar ?? "");
                        var drarrdmojj = cmdarrdmojj.ExecuteReader();

                        while (drarrdmojj.Read())
                        {

                            groupCodes[groupIndex] = drarrdmojj[0].ToString();
                            groupIndex = groupIndex + 1;


                        }

                        conn.Close();


                        foreach (var codeGroup in groupCodes)
                        {

                            // mablaghHavaleGroup starts at 0 for each group; a NULL or 0 sum
                            // leaves it there.
                            long mablaghHavaleGroup = 0;
                            conn.Open();
                            // The product group code is parsed as int, so a non-numeric CodeGroup
                            // throws.
                            SqlCommand cmdSumTYUI = new SqlCommand("SELECT sum(moutput) FROM Tbl_Mojoodi_Kalaha where CodeGrohKala=N'" + int.Parse(codeGroup) + "'  ", conn);
                            var drrTYUI = cmdSumTYUI.ExecuteReader();
                            while (drrTYUI.Read())
                            {
                                if (drrTYUI[0].ToString() != "0" && drrTYUI[0].ToString() != "")
                                {
                                    mablaghHavaleGroup = Convert.ToInt64(drrTYUI[0].ToString());
                                }

                            }
                            conn.Close();


                            conn.Open();
                            // nameGroup stays "" when the code has no row, and the name-based
                            // counts below then search for an empty CodeGrohKala.
                            string nameGroup = "";
                            SqlCommand cmdjjjRFAva = new SqlCommand("select NameGroup from Tbl_KalaGroup where CodeGroup=N'" + int.Parse(codeGroup) + "' ", conn);
                            var drkadtjjjRFAva = cmdjjjRFAva.ExecuteReader();
                            while (drkadtjjjRFAva.Read())
                            {

                                nameGroup = drkadtjjjRFAva[0].ToString();

                            }
                            conn.Close();
                            conn.Open();
                            // tedadHavaleGroup starts at 0 for each group and is built from three
                            // counts: dispatches, open invoices and purchase returns.
                            int tedadHavaleGroup = 0;
                            // A dispatch note's line holds the group's name in CodeGrohKala (the
                            // name looked up just above), a sales line (ShomareHavale 0) its code.
                            // With several warehouses, the last group row read wins.
                            SqlCommand cmddfgjiki243e = new SqlCommand("SELECT COUNT(distinct ShomareHavale)AS CodeAnbar FROM Tbl_PishFactor where CodeGrohKala=@CodeGrohKala and ShomareHavale!=0 GROUP BY CodeAnbar ", conn);
                            cmddfgjiki243e.Parameters.AddWithValue("@CodeGrohKala", nameGroup);
                            var drrererrs = cmddfgjiki243e.ExecuteReader();
                            while (drrererrs.Read())
                            {
                                tedadHavaleGroup = int.Parse(drrererrs[0].ToString());

                            }
                            conn.Close();
                            conn.Open();
                            SqlCommand cmddfgjiki243ere = new SqlCommand("SELECT COUNT(distinct SHfactor)AS CodeAnbar FROM Tbl_PishFactor where CodeGrohKala=@CodeGrohKala and ShomareHavale=0 GROUP BY CodeAnbar ", conn);
                            // Open sales lines hold the group's code, so this count is keyed by
                            // codeGroup while the other two use nameGroup.
                            cmddfgjiki243ere.Parameters.AddWithValue("@CodeGrohKala", codeGroup);
                            var drrererrs1 = cmddfgjiki243ere.ExecuteReader();
                            while (drrererrs1.Read())
                            {
                                tedadHavaleGroup = tedadHavaleGroup + int.Parse(drrererrs1[0].ToString());

                            }
                            conn.Close();
                            conn.Open();
                            // Purchase returns are counted by group name, like dispatch lines.
                            SqlCommand cmddfgjiki243ereq = new SqlCommand("SELECT COUNT(distinct ShomareFactorBargasht)AS CodeAnbar FROM Tbl_BargashtAzKharid where CodeGrohKala=@CodeGrohKala GROUP BY CodeAnbar ", conn);
                            cmddfgjiki243ereq.Parameters.AddWithValue("@CodeGrohKala", nameGroup);
                            var drrererrs1q = cmddfgjiki243ereq.ExecuteReader();
                            while (drrererrs1q.Read())
                            {
                                tedadHavaleGroup = tedadHavaleGroup + int.Parse(drrererrs1q[0].ToString());

                            }
                            conn.Close();
                            conn.Open();
                            // Tbl_KalaGroup receives the combined count and the moutput sum.
                            // Example: in one warehouse, 1 dispatch, 4 open invoices and no
                            // returns store TedadHavale 5.
                            SqlCommand cmdddd8ffe = new SqlCommand("UPDATE Tbl_KalaGroup SET TedadHavale=N'" + tedadHavaleGroup + "',MablaghHavale=N'" + mablaghHavaleGroup + "' WHERE  CodeGroup=N'" + int.Parse(codeGroup) + "' ", conn);
                            cmdddd8ffe.ExecuteNonQuery();
                            conn.Close();

                        }



                    }
                    // Every group in Tbl_KalaGroup, whatever its warehouse, gets its report row
                    // recomputed below, separately from the per-warehouse loop above.
                    int groupNameCount = 0;
                    int groupNameIndex = 0;
                    conn.Open();
                    SqlCommand cmdkadt11 = new SqlCommand("select count(NameGroup) from Tbl_KalaGroup ", conn);
                    var drkadt11 = cmdkadt11.ExecuteReader();
                    while (drkadt11.Read())
                    {

                        groupNameCount = int.Parse(drkadt11[0].ToString());

                    }
                    conn.Close();

                    string[] groupNames = new string[groupNameCount];
                    conn.Open();
                    SqlCommand cmdarrdmojj11 = new SqlCommand("select NameGroup from Tbl_KalaGroup ", conn);
                    var drarrdmojj11 = cmdarrdmojj11.ExecuteReader();

                    while (drarrdmojj11.Read())
                    {

                        groupNames[groupNameIndex] = drarrdmojj11[0].ToString();
                        groupNameIndex = groupNameIndex + 1;


                    }

                    conn.Close();
                    conn.Open();
                    // Group report rows are zeroed first, then refilled from open invoice lines.
                    SqlCommand cmddddrrr8eeer = new SqlCommand("update Tbl_GozareshGroupKala set TedadHavale=0,MablaghHavale=0  where Noe=N'فاکتور فروش' ", conn);
                    cmddddrrr8eeer.ExecuteNonQuery();
                    conn.Close();

                    foreach (var nameGroupKala in groupNames)
                    {
                        // The sales lines keep the group's code, which is looked up by its name.
                        string CodeGroupForoosh = "";
                        conn.Open();
                        SqlCommand cmdCodeGroupForoosh = new SqlCommand("Select CodeGroup From Tbl_KalaGroup Where Tbl_KalaGroup.NameGroup=@NameGroup", conn);
                        cmdCodeGroupForoosh.Parameters.AddWithValue("@NameGroup", nameGroupKala ?? "");
                        var drCodeGroupForoosh = cmdCodeGroupForoosh.ExecuteReader();
                        while (drCodeGroupForoosh.Read())
                        {
                            // If several groups share a name, the code read last is used.
                            CodeGroupForoosh = drCodeGroupForoosh[0].ToString();
                        }
                        conn.Close();
                        conn.Open();
                        long mablaghHavale = 0;
                        // SUM and COUNT here cover lines not yet dispatched (ShomareHavale 0) of
                        // every invoice in the group, not just this invoice.
                        SqlCommand cmdSumssaer131 = new SqlCommand("select sum(MablaghKhalesForoosh) from Tbl_PishFactor where CodeGrohKala=@CodeGrohKala and ShomareHavale=0 ", conn);
                        cmdSumssaer131.Parameters.AddWithValue("@CodeGrohKala", CodeGroupForoosh);
                        var drrr22aer131 = cmdSumssaer131.ExecuteReader();
                        while (drrr22aer131.Read())
                        {
                            if (drrr22aer131[0].ToString() != "0" && drrr22aer131[0].ToString() != "")
                            {

                                mablaghHavale = Convert.ToInt64(drrr22aer131[0].ToString());
                            }

                        }
                        conn.Close();

                        int tedadHavale = 0;
                        conn.Open();
                        // Example: open lines of invoices 7, 7 and 9 in this group count as 2,
                        // because DISTINCT SHfactor counts invoices, not lines.
                        SqlCommand cmdddd9eekldkldkrr = new SqlCommand("select count(DISTINCT SHfactor) from Tbl_PishFactor where CodeGrohKala=@CodeGrohKala and ShomareHavale=0 ", conn);
                        cmdddd9eekldkldkrr.Parameters.AddWithValue("@CodeGrohKala", CodeGroupForoosh);
                        var drrrr99eekldkldkrr = cmdddd9eekldkldkrr.ExecuteReader();
                        while (drrrr99eekldkldkrr.Read())
                        {
                            tedadHavale = int.Parse(drrrr99eekldkldkrr[0].ToString());

                        }
                        conn.Close();

                        conn.Open();
                        // The report row is found by NameGroupKala and the sales-invoice Noe; a
                        // group with no such row stays at the 0 set before the loop.
                        SqlCommand cmdddd8aaaffrr = new SqlCommand("UPDATE Tbl_GozareshGroupKala SET TedadHavale=N'" + tedadHavale + "',MablaghHavale=N'" + mablaghHavale + "' WHERE Noe=N'فاکتور فروش' AND NameGroupKala=@NameGroupKala ", conn);
                        cmdddd8aaaffrr.Parameters.AddWithValue("@NameGroupKala", nameGroupKala ?? "");
                        cmdddd8aaaffrr.ExecuteNonQuery();
                        conn.Close();

                    }



                    // tedadHavaleKala is declared outside the loop and reset at the start of each
                    // pass, so every product starts its count from 0.
                    int kalaCount = 0;
                    int kalaIndex = 0;
                    int tedadHavaleKala = 0;
                    conn.Open();
                    // Tbl_KharidKalaha may list the same product many times, so the same
                    // Tbl_TarifKala row can be updated repeatedly with the same values.
                    SqlCommand cmdkadt111 = new SqlCommand("select count(CodeKala) from Tbl_KharidKalaha ", conn);
                    var drkadt111 = cmdkadt111.ExecuteReader();
                    while (drkadt111.Read())
                    {

                        kalaCount = int.Parse(drkadt111[0].ToString());

                    }
                    conn.Close();
                    string[] kalaCodes = new string[kalaCount];
                    conn.Open();
                    SqlCommand cmdarrdmojj111 = new SqlCommand("select CodeKala from Tbl_KharidKalaha ", conn);
                    var drarrdmojj111 = cmdarrdmojj111.ExecuteReader();

                    while (drarrdmojj111.Read())
                    {

                        kalaCodes[kalaIndex] = drarrdmojj111[0].ToString();
                        kalaIndex = kalaIndex + 1;


                    }

                    conn.Close();




                    foreach (var kalaCode in kalaCodes)
                    {
                        long mablaghHavaleKala = 0;
                        tedadHavaleKala = 0;
                        conn.Open();
                        // moutput is summed over every stock row of the product, across all
                        // warehouses and lots.
                        SqlCommand cmdSumm = new SqlCommand("SELECT sum(moutput) FROM Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala  ", conn);
                        cmdSumm.Parameters.AddWithValue("@CodeKala", kalaCode ?? "");
                        var drr35 = cmdSumm.ExecuteReader();
                        while (drr35.Read())
                        {
                            if (drr35[0].ToString() != "0" && drr35[0].ToString() != "")
                            {

                                mablaghHavaleKala = Convert.ToInt64(drr35[0].ToString());
                            }

                        }
                        conn.Close();

                        conn.Open();
                        // Each count query ends with GROUP BY CodeAnbar. If a product sits in
                        // several warehouses, only the last group's count is kept before the next
                        // query adds to it.
                        SqlCommand cmdSumertr22 = new SqlCommand("SELECT COUNT(distinct ShomareHavale)AS CodeAnbar FROM Tbl_PishFactor where CodeKala=@CodeKala and ShomareHavale!=0 GROUP BY CodeAnbar ", conn);
                        cmdSumertr22.Parameters.AddWithValue("@CodeKala", kalaCode ?? "");
                        var drreHavale = cmdSumertr22.ExecuteReader();
                        while (drreHavale.Read())
                        {
                            tedadHavaleKala = int.Parse(drreHavale[0].ToString());

                        }
                        conn.Close();

                        conn.Open();
                        // Open invoices are counted by SHfactor, so two lines of one invoice count
                        // once.
                        SqlCommand cmdSumertr22t = new SqlCommand("SELECT COUNT(distinct SHfactor)AS CodeAnbar FROM Tbl_PishFactor where CodeKala=@CodeKala and ShomareHavale=0 GROUP BY CodeAnbar ", conn);
                        cmdSumertr22t.Parameters.AddWithValue("@CodeKala", kalaCode ?? "");
                        var drreHavalet = cmdSumertr22t.ExecuteReader();
                        while (drreHavalet.Read())
                        {
                            tedadHavaleKala = tedadHavaleKala + int.Parse(drreHavalet[0].ToString());

                        }
                        conn.Close();

                        conn.Open();
                        // Purchase returns of the product in Tbl_BargashtAzKharid are added last.
                        SqlCommand cmdSumertr22ty = new SqlCommand("SELECT COUNT(distinct ShomareFactorBargasht)AS CodeAnbar FROM Tbl_BargashtAzKharid where CodeKala=@CodeKala GROUP BY CodeAnbar ", conn);
                        cmdSumertr22ty.Parameters.AddWithValue("@CodeKala", kalaCode ?? "");
                        var drreHavalety = cmdSumertr22ty.ExecuteReader();
                        while (drreHavalety.Read())
                        {
                            tedadHavaleKala = tedadHavaleKala + int.Parse(drreHavalety[0].ToString());

                        }
                        conn.Close();





                        conn.Open();
                        // Tbl_TarifKala gets the product's combined count and moutput sum.
                        // Example: 2 dispatch numbers, 1 open invoice and 1 return in a single
                        // warehouse store 4.
                        SqlCommand cmdddd8ffee = new SqlCommand("UPDATE Tbl_TarifKala SET TedadHavale=N'" + tedadHavaleKala + "',MablaghHavale=N'" + mablaghHavaleKala + "' WHERE  CodeKala=@CodeKala ", conn);
                        cmdddd8ffee.Parameters.AddWithValue("@CodeKala", kalaCode ?? "");
                        cmdddd8ffee.ExecuteNonQuery();
                        conn.Close();

                    }



                    int kalaNameCount = 0;
                    int kalaNameIndex = 0;
                    conn.Open();
                    SqlCommand cmdkadt1113 = new SqlCommand("select count(CodeKala) from Tbl_TarifKala ", conn);
                    var drkadt1113 = cmdkadt1113.ExecuteReader();
                    while (drkadt1113.Read())
                    {

                        kalaNameCount = int.Parse(drkadt1113[0].ToString());

                    }
                    conn.Close();
                    // The length comes from COUNT(CodeKala), which leaves out rows whose CodeKala
                    // is NULL, while the select returns NameKala for every row; both must give the
                    // same number.
                    string[] kalaNames = new string[kalaNameCount];
                    conn.Open();
                    SqlCommand cmdarrdmojj1113 = new SqlCommand("select NameKala from Tbl_TarifKala ", conn);
                    var drarrdmojj1113 = cmdarrdmojj1113.ExecuteReader();

                    while (drarrdmojj1113.Read())
                    {

                        kalaNames[kalaNameIndex] = drarrdmojj1113[0].ToString();
                        kalaNameIndex = kalaNameIndex + 1;


                    }

                    conn.Close();
                    conn.Open();
                    // Product report rows are zeroed first, then filled by product name from open
                    // invoice lines.
                    SqlCommand cmdddd8ffwere = new SqlCommand("update Tbl_GozareshKalaha set TedadHavale=0,MablaghHavale=0  where Noe=N'فاکتور فروش' ", conn);
                    cmdddd8ffwere.ExecuteNonQuery();
                    conn.Close();

                    // Products are matched by NameKala here, not by code, so two products with the
                    // same name share one sum and one count.
                    foreach (var nameKala in kalaNames)
                    {



                        conn.Open();
                        long mablaghHavale = 0;
                        // Example: open lines worth 60000 and 40000 under this name give
                        // MablaghHavale 100000.
                        SqlCommand cmdSumsser131 = new SqlCommand("select sum(MablaghKhalesForoosh) from Tbl_PishFactor where NameKala=@NameKala and ShomareHavale=0 ", conn);
                        cmdSumsser131.Parameters.AddWithValue("@NameKala", nameKala ?? "");
                        var drrr22er131 = cmdSumsser131.ExecuteReader();
                        while (drrr22er131.Read())
                        {
                            if (drrr22er131[0].ToString() != "0" && drrr22er131[0].ToString() != "")
                            {

                                mablaghHavale = Convert.ToInt64(drrr22er131[0].ToString());
                            }

                        }
                        conn.Close();

                        int tedadHavale = 0;
                        conn.Open();
                        // Example: open lines from 3 different invoices under this name give
                        // TedadHavale 3.
                        SqlCommand cmdddd9eekldkldkrrr = new SqlCommand("select count(DISTINCT SHfactor) from Tbl_PishFactor where NameKala=@NameKala and ShomareHavale=0 ", conn);
                        cmdddd9eekldkldkrrr.Parameters.AddWithValue("@NameKala", nameKala ?? "");
                        var drrrr99eekldkldkrrr = cmdddd9eekldkldkrrr.ExecuteReader();
                        while (drrrr99eekldkldkrrr.Read())
                        {
                            tedadHavale = int.Parse(drrrr99eekldkldkrrr[0].ToString());

                        }
                        conn.Close();



                        conn.Open();
                        // Report rows are found by NameKala and the sales-invoice Noe; a name with
                        // no report row changes nothing.
                        SqlCommand cmdddd8aaaffrrr = new SqlCommand("UPDATE Tbl_GozareshKalaha SET TedadHavale=N'" + tedadHavale + "',MablaghHavale=N'" + mablaghHavale + "' WHERE Noe=N'فاکتور فروش' AND NameKala=@NameKala ", conn);
                        cmdddd8aaaffrrr.Parameters.AddWithValue("@NameKala", nameKala ?? "");
                        cmdddd8aaaffrrr.ExecuteNonQuery();
                        conn.Close();

                    }

                    

                    conn.Open();
                    // The review row's Mablagh is set again to the remaining amount, which is the
                    // same value inserted above.
                    SqlCommand cmdddd8rr = new SqlCommand("UPDATE Tbl_BaresiFactorForoosh SET Mablagh=N'" + int.Parse(Txt_Mande.Text) + "' WHERE ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "'", conn);
                    cmdddd8rr.ExecuteNonQuery();
                    conn.Close();

                }
                else
                {
                    // The invoice is approved, so nothing is changed. The form still closes
                    // afterwards.
                    MessageBox.Show("این فاکتور توسط اانبار دار در انبار تایید شده و امکان ویرایش آن وجود ندارد");
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() shows the exception type, message and stack trace to the user.
                // Writes that finished before the exception remain in the database.
                MessageBox.Show(ex.ToString());
            }
            // Reached after a full save, after the approval refusal and after a caught exception,
            // but not after the two validation returns, which leave the method before this line.
            this.Close();
        }

    }
}
