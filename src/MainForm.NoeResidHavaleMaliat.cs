/*
 * Adds MainForm handlers that do five jobs: save pairs of ledger accounts to Tbl_Noe_Resid_Havale,
 * save a row of four percentages to Tbl_Maliat, reload GV_USER filtered by the OSTAN or SHAHRESTAN
 * column, delete or edit the items selected in GV_Kala, and open other forms. Each database
 * handler builds its own SqlConnection from the MANAGE* fields when NoeKarbar is "1" and from
 * SERVER, BANK, USER and PASSWORD otherwise. It opens the connection around its commands and
 * closes it afterwards. Input checks run before any connection is made, and most handlers show
 * caught exceptions in a message box. Item deletion counts references to each selected code in
 * four tables first, then rebuilds GV_Kala from grouped sums of Tbl_Mojoodi_Kalaha.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class MainForm
    {
        #region افزودن نوع رسید و حواله
        /// <summary>
        /// Saves one debit/credit account pair taken from the Resid text boxes. The row is written
        /// with ValuCode '1', while Btn_Havale_Click writes the same columns of the same table with
        /// '2', so that literal is what tells the two kinds of row apart.
        /// </summary>
        private void radButton37_Click(object sender, EventArgs e)
        {
            try
            {
                // The four checks run in this order and stop at the first empty box, so only one
                // warning shows per click. They compare with "" only, so a box holding just spaces
                // passes here.
                if (Txt_NameHesab_Resid.Text == "")
                {
                    MessageBox.Show("لطفا نام حساب  بدهکاری رسید را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Txt_NameHesab_Resid1.Text == "")
                {
                    MessageBox.Show("لطفا نام حساب بستانکاری رسید را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Txt_CodeHesab_Resid.Text == "")
                {
                    MessageBox.Show("لطفا کد حساب  بدهکاری رسید را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Txt_CodeHesab_Resid1.Text == "")
                {
                    MessageBox.Show("لطفا کد حساب بستانکاری رسید را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                SqlConnection bankconn = new SqlConnection();
                // The two conditions are complementary, so exactly one replaces the parameterless
                // connection. A null NoeKarbar also takes the first branch because null != "1" is
                // true.
                if (NoeKarbar != "1")
                { bankconn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }
                if (NoeKarbar == "1")
                { bankconn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }
                // If the server cannot be reached, Open throws and the catch below shows the
                // exception; nothing is inserted.
                bankconn.Open();
                SqlDataAdapter cmdr = new SqlDataAdapter("Select * From Tbl_CodeAsande_Hesabdari", bankconn);
                SqlCommand cmd = new SqlCommand("Insert Into Tbl_Noe_Resid_Havale(NameHesab_bedehi,CodeHesab_bedehi,NameHesab_bestankari,CodeHesab_bestankari,Residyahavale,MasireBedehi,MasirBestankari,ValuCode )" +
                    "Values(@NameBedehi,@CodeBedehi,@NameBestankari,@CodeBestankari,@Noe,@Masir1,@Masir2,'1')", bankconn);
                cmd.Parameters.AddWithValue("@NameBedehi", Txt_NameHesab_Resid.Text);
                // Both codes are parsed to int and written back as text, so "0042" is stored as
                // "42" and " 7" as "7". Non-numeric text throws FormatException, and a value
                // outside the int range throws OverflowException. Either one reaches the catch
                // before ExecuteNonQuery, so no row is written.
                cmd.Parameters.AddWithValue("@CodeBedehi", int.Parse(Txt_CodeHesab_Resid.Text).ToString());
                cmd.Parameters.AddWithValue("@NameBestankari", Txt_NameHesab_Resid1.Text);
                cmd.Parameters.AddWithValue("@CodeBestankari", int.Parse(Txt_CodeHesab_Resid1.Text).ToString());
                // The Residyahavale column takes Txt_NoeResid1 as typed; this box is not among the
                // checked ones and may be empty.
                cmd.Parameters.AddWithValue("@Noe", Txt_NoeResid1.Text);
                // masir1 and masir2 are form fields set elsewhere. Passing null directly would
                // leave the parameter without a value and make the insert fail, so null becomes an
                // empty string.
                cmd.Parameters.AddWithValue("@Masir1", masir1 ?? "");
                cmd.Parameters.AddWithValue("@Masir2", masir2 ?? "");
                // The confirmation below shows only after the insert returns without an exception.
                cmd.ExecuteNonQuery();
                bankconn.Close();
                MessageBox.Show("رسید جدید به همراه حساب های مربوط به آن تنظیم گردیدند");
            }
            catch (Exception ADResid)
            {
                // ToString includes the exception type, message and stack trace, not only the
                // message.
                MessageBox.Show(ADResid.ToString());
            }
        }

        /// <summary>
        /// Works like radButton37_Click but reads the Havale text boxes, takes Residyahavale from
        /// radTextBox20 and writes ValuCode '2'.
        /// </summary>
        private void Btn_Havale_Click(object sender, EventArgs e)
        {
            try
            {
                // As in the Resid handler, the checks stop at the first empty box and treat only
                // "" as empty.
                if (Txt_NameHesab_Havale.Text == "")
                {
                    MessageBox.Show("لطفا نام حساب  بدهکاری حواله را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Txt_NameHesab_Havale1.Text == "")
                {
                    MessageBox.Show("لطفا نام حساب  بستانکاری حواله را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Txt_CodeHesab_Havale.Text == "")
                {
                    MessageBox.Show("لطفا کد حساب  بدهکاری حواله را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Txt_CodeHesab_Havale1.Text == "")
                {
                    MessageBox.Show("لطفا نام کد  بستانکاری حواله را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Same connection choice as above: MANAGE* settings only when NoeKarbar is exactly
                // "1".
                SqlConnection bankconn = new SqlConnection();
                if (NoeKarbar != "1")
                { bankconn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }
                if (NoeKarbar == "1")
                { bankconn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }
                bankconn.Open();
                SqlDataAdapter cmdr = new SqlDataAdapter("Select * From Tbl_CodeAsande_Hesabdari", bankconn);
                // The literal '2' marks this row as the second kind in the table shared with
                // radButton37_Click.
                SqlCommand cmd = new SqlCommand("Insert Into Tbl_Noe_Resid_Havale(NameHesab_bedehi,CodeHesab_bedehi,NameHesab_bestankari,CodeHesab_bestankari,Residyahavale,MasireBedehi,MasirBestankari,ValuCode )" +
                    "Values(@NameBedehi,@CodeBedehi,@NameBestankari,@CodeBestankari,@Noe,@Masir1,@Masir2,'2')", bankconn);
                cmd.Parameters.AddWithValue("@NameBedehi", Txt_NameHesab_Havale.Text);
                // Same int round trip as the Resid codes; a bad code aborts before the insert, and
                // leading zeros are dropped.
                cmd.Parameters.AddWithValue("@CodeBedehi", int.Parse(Txt_CodeHesab_Havale.Text).ToString());
                cmd.Parameters.AddWithValue("@NameBestankari", Txt_NameHesab_Havale1.Text);
                cmd.Parameters.AddWithValue("@CodeBestankari", int.Parse(Txt_CodeHesab_Havale1.Text).ToString());
                // radTextBox20 is not validated above, so an empty value is inserted as is.
                cmd.Parameters.AddWithValue("@Noe", radTextBox20.Text);
                // Uses the same shared masir1 and masir2 fields as the Resid insert, with the same
                // null-to-empty rule.
                cmd.Parameters.AddWithValue("@Masir1", masir1 ?? "");
                cmd.Parameters.AddWithValue("@Masir2", masir2 ?? "");
                cmd.ExecuteNonQuery();
                bankconn.Close();
                MessageBox.Show("حواله جدید به همراه حساب های مربوط به آن تنظیم گردیدند");
            }
            catch (Exception ADHavale)
            {
                // On failure, the full exception text is shown and the success message is skipped.
                MessageBox.Show(ADHavale.ToString());
            }
        }
        #endregion افزودن نوع رسید و حواله

        #region اطلاعات مالیاتی
        /// <summary>
        /// Inserts a new Tbl_Maliat row on every click; nothing here updates or removes earlier
        /// rows, so repeated clicks add more rows.
        /// </summary>
        private void Btn_AddMaliat_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in a different order from the insert columns. Txt_Davarez is
                // checked second but bound to AvarerzD, the third column.
                if (Txt_Dmaliat.Text == "")
                {
                    MessageBox.Show("لطفادرصد مالیات را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Txt_Davarez.Text == "")
                {
                    MessageBox.Show(" لطفادرصد عوارض را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Txt_DarzeshAfzoode.Text == "")
                {
                    MessageBox.Show("ارزش افزوده را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Txt_Dhaml.Text == "")
                {
                    MessageBox.Show("لطفادرصد هزینه حمل را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The connection is chosen by NoeKarbar, exactly as in the other handlers of this
                // file.
                SqlConnection bankconn = new SqlConnection();
                if (NoeKarbar != "1")
                { bankconn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }
                if (NoeKarbar == "1")
                { bankconn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }
                bankconn.Open();
                SqlCommand cmd = new SqlCommand("Insert Into Tbl_Maliat (MaliatD,ArzeshAfzoodeD,AvarerzD,HazineHamlD) Values(@Maliat,@ArzeshAfzoode,@Avarez,@HazineHaml)", bankconn);
                // Values go in as the raw text of each box with no numeric parsing in this method.
                // Any conversion to the column types, or rejection of bad text, happens at the
                // database and surfaces through the catch below.
                cmd.Parameters.AddWithValue("@Maliat", Txt_Dmaliat.Text);
                cmd.Parameters.AddWithValue("@ArzeshAfzoode", Txt_DarzeshAfzoode.Text);
                cmd.Parameters.AddWithValue("@Avarez", Txt_Davarez.Text);
                cmd.Parameters.AddWithValue("@HazineHaml", Txt_Dhaml.Text);
                cmd.ExecuteNonQuery();
                bankconn.Close();
                // Reached only when the insert succeeded.
                MessageBox.Show("تنظیمات مالیاتی انجام شد");
            }
            catch (Exception ADMaliat)
            {
                MessageBox.Show(ADMaliat.ToString());
            }
        }
        #endregion اطلاعات مالیاتی

        private void txtServer_TextChanged(object sender, EventArgs e)
        {

        }

        private void Txt_Onvan2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads GV_USER whenever the selection in Txt_ostan changes. A non-empty text runs an
        /// exact-match query on the OSTAN column; an empty text lists the rows whose Hamkar is '0'.
        /// </summary>
        private void Txt_ostan_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                // This branch does not change Txt_ostan.Text, so the empty check below sees the
                // same text and exactly one of the two queries runs.
                if (Txt_ostan.Text != "")
                {
                    SqlConnection bankconn = new SqlConnection();
                    if (NoeKarbar != "1")
                    { bankconn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }
                    if (NoeKarbar == "1")
                    { bankconn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }
                    bankconn.Open();
                    // ROW_NUMBER over ID numbers the matching users 1..n in ID order. For example,
                    // matches with IDs 5, 9 and 12 get ROW 1, 2 and 3. The filtered query has no
                    // Hamkar condition, so it returns rows of any Hamkar value.
                    SqlDataAdapter cmd = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER Where OSTAN=@Ostan", bankconn);
                    cmd.SelectCommand.Parameters.AddWithValue("@Ostan", Txt_ostan.Text ?? "");
                    DataTable dt = new DataTable();
                    cmd.Fill(dt);
                    // Assigning a new DataTable replaces the grid's previous rows.
                    GV_USER.DataSource = dt;
                    bankconn.Close();
                }
                if (Txt_ostan.Text == "")
                {
                    SqlConnection bankconn = new SqlConnection();
                    if (NoeKarbar != "1")
                    { bankconn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }
                    if (NoeKarbar == "1")
                    { bankconn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }
                    bankconn.Open();
                    // Same column list and numbering as the filtered query, limited to rows with
                    // Hamkar '0'.
                    SqlDataAdapter cmd = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER  where Hamkar='0'", bankconn);
                    DataTable dt = new DataTable();
                    cmd.Fill(dt);
                    GV_USER.DataSource = dt;
                    bankconn.Close();
                }
            }
            catch
            {
                // The bare catch discards the exception, so this generic message is all the user
                // sees for any failure.
                MessageBox.Show("مشکلی در جست و جو پیش امده است  دوباره وارد این بخش شوید");
            }
        }

        #region جستجو کاربر بر اساس شهرستان
        /// <summary>
        /// TextChanged fires on every keystroke, so each typed character runs a query. SHAHRESTAN
        /// is compared with '=', so a partly typed name matches only rows whose stored value equals
        /// that partial text.
        /// </summary>
        private void Txt_shahrestan_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Exactly one of the two branches runs, since the query does not touch the text
                // box.
                if (Txt_shahrestan.Text != "")
                {
                    SqlConnection bankconn = new SqlConnection();
                    if (NoeKarbar != "1")
                    { bankconn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }
                    if (NoeKarbar == "1")
                    { bankconn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }
                    bankconn.Open();
                    // Uses the same ROW-numbered column list as the OSTAN search.
                    SqlDataAdapter cmd = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER Where Tbl_USER.SHAHRESTAN=@Shahr", bankconn);
                    cmd.SelectCommand.Parameters.AddWithValue("@Shahr", Txt_shahrestan.Text ?? "");
                    DataTable dt = new DataTable();
                    cmd.Fill(dt);
                    GV_USER.DataSource = dt;
                    bankconn.Close();
                }
                if (Txt_shahrestan.Text == "")
                {
                    SqlConnection bankconn = new SqlConnection();
                    if (NoeKarbar != "1")
                    { bankconn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }
                    if (NoeKarbar == "1")
                    { bankconn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }
                    bankconn.Open();
                    // This empty-text branch selects * rather than the numbered column list. The
                    // grid then gets the table's own columns with no ROW column, unlike the
                    // filtered branch and unlike the empty branch of the OSTAN search.
                    SqlDataAdapter cmd = new SqlDataAdapter("Select * From Tbl_USER  where Hamkar='0'", bankconn);
                    DataTable dt = new DataTable();
                    cmd.Fill(dt);
                    GV_USER.DataSource = dt;
                    bankconn.Close();
                }
            }
            catch
            {
                // Like the OSTAN search, failures show only this generic message.
                MessageBox.Show("مشکلی در جست و جو پیش امده است  دوباره وارد این بخش شوید");
            }
        }
        #endregion جستجو کاربر بر اساس شهرستان
        #region پاک کردن تمامی فیلتر های جستجو  در ویرایش کاربران
        /// <summary>
        /// Removes only the grid's own filter descriptors; the bound rows are not reloaded.
        /// </summary>
        private void radButton33_Click(object sender, EventArgs e)
        {
            GV_USER.FilterDescriptors.Clear();
        }
        #endregion پاک کردن تمامی فیلتر های جستجو  در ویرایش کاربران

        /// <summary>
        /// Passes the connection settings chosen by NoeKarbar and value 1 to NPEYGHAMHA. Show
        /// returns at once, so this form stays usable while the other is open.
        /// </summary>
        private void radButton156_Click(object sender, EventArgs e)
        {
            // Both branches set value to 1; only the server, user, password and database differ.
            NPEYGHAMHA NP = new NPEYGHAMHA();
            if (NoeKarbar != "1")
            {
                NP.SERVER = SERVER;
                NP.USER = USER;
                NP.PASSWORD = PASSWORD;
                NP.BANK = BANK;
                NP.value = 1;
            }
            if (NoeKarbar == "1")
            {
                NP.SERVER = MANAGESERVER;
                NP.USER = MANAGEUSER;
                NP.PASSWORD = MANAGEPASSWORD;
                NP.BANK = MANAGEBANK;
                NP.value = 1;
            }
            NP.Show();
        }

        #region ویرایش و حذف کالا ها
        /// <summary>
        /// Deletes the items selected in GV_Kala. An item is deleted only when its code has zero
        /// rows in Tbl_KharidKalaha, Tbl_PishFactor, Tbl_BargashtAzFroosh and Tbl_BargashtAzKharid.
        /// The grid is then reloaded from grouped sums of Tbl_Mojoodi_Kalaha.
        /// </summary>
        private void حذفکالایانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string YESNO = "";
                // ShowDialog blocks until the dialog closes, so YESNO is read only after the user
                // has answered.
                MessageBoxWarning MW = new MessageBoxWarning();
                MW.MATN = "آیا از حذف کالای مورد نظر اطمینان دارید ؟";
                MW.ShowDialog();
                YESNO = MW.YESNO;
                // Deletion goes ahead only when the dialog's stored answer equals this literal.
                // Any other answer, including closing the dialog, leaves the method without
                // touching the database.
                if (YESNO == "بله")
                {
                    // The counters live outside the loop, but a COUNT query with no GROUP BY
                    // always returns exactly one row, so every iteration overwrites all four
                    // before they are tested.
                    int CodeCountKharid = 0, CodeCountPishFactor = 0, CodeCountBargashtFroosh = 0, CodeCountBargashtKharid = 0;
                    SqlConnection bankconn = new SqlConnection();
                    if (NoeKarbar != "1")
                    { bankconn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }
                    if (NoeKarbar == "1")
                    { bankconn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }
                    // One slot per selected row. A slot stays null unless that item was deleted,
                    // and the check after the loop relies on this.
                    String[] CodeKalaArray = new String[GV_Kala.SelectedRows.Count];
                    // The grid is not reloaded until after the loop, so SelectedRows keeps the
                    // same rows and indices while items are being deleted.
                    for (int i = 0; i < GV_Kala.SelectedRows.Count; i++)
                    {
                        bankconn.Open();
                        // The code is read from cell 1 and parsed to int. A non-numeric cell
                        // throws and ends the loop in the catch below, and items deleted in
                        // earlier iterations stay deleted.
                        SqlCommand cmmCountKharid = new SqlCommand("Select COUNT(CodeKala) From Tbl_KharidKalaha Where CodeKala=N'" + int.Parse(GV_Kala.SelectedRows[i].Cells[1].Value.ToString()) + "'", bankconn);
                        SqlDataReader cmmCountWKharid = cmmCountKharid.ExecuteReader();
                        while (cmmCountWKharid.Read())
                        {
                            // The single COUNT row gives the number of purchase rows for this
                            // code.
                            CodeCountKharid = int.Parse(cmmCountWKharid[0].ToString());
                        }
                        // The connection is closed and reopened between queries because an open
                        // SqlDataReader keeps it busy. Closing the connection also closes the
                        // reader, so the next command can run.
                        bankconn.Close();
                        bankconn.Open();
                        SqlCommand cmmCountPish = new SqlCommand("Select COUNT(CodeKala) From Tbl_PishFactor Where CodeKala=N'" + int.Parse(GV_Kala.SelectedRows[i].Cells[1].Value.ToString()) + "'", bankconn);
                        SqlDataReader cmmCountWPish = cmmCountPish.ExecuteReader();
                        while (cmmCountWPish.Read())
                        {
                            CodeCountPishFactor = int.Parse(cmmCountWPish[0].ToString());
                        }
                        bankconn.Close();
                        bankconn.Open();
                        SqlCommand cmmCountBargashtF = new SqlCommand("Select COUNT(CodeKala) From Tbl_BargashtAzFroosh Where CodeKala=N'" + int.Parse(GV_Kala.SelectedRows[i].Cells[1].Value.ToString()) + "'", bankconn);
                        SqlDataReader cmmCountWBargashtF = cmmCountBargashtF.ExecuteReader();
                        while (cmmCountWBargashtF.Read())
                        {
                            CodeCountBargashtFroosh = int.Parse(cmmCountWBargashtF[0].ToString());
                        }
                        bankconn.Close();
                        bankconn.Open();
                        SqlCommand cmmCountBargashtK = new SqlCommand("Select COUNT(CodeKala) From Tbl_BargashtAzKharid Where CodeKala=N'" + int.Parse(GV_Kala.SelectedRows[i].Cells[1].Value.ToString()) + "'", bankconn);
                        SqlDataReader cmmCountWBargashtK = cmmCountBargashtK.ExecuteReader();
                        while (cmmCountWBargashtK.Read())
                        {
                            CodeCountBargashtKharid = int.Parse(cmmCountWBargashtK[0].ToString());
                        }
                        bankconn.Close();
                        // All four counts must be zero. The three deletes below each run on their
                        // own open/close with no transaction, so a failure partway leaves the
                        // earlier deletes in place.
                        if (CodeCountKharid == 0 && CodeCountPishFactor == 0 && CodeCountBargashtFroosh == 0 && CodeCountBargashtKharid == 0)
                        {
                            // Recording the code also marks this slot as non-null for the success
                            // check after the loop.
                            CodeKalaArray[i] = GV_Kala.SelectedRows[i].Cells[1].Value.ToString();
                            bankconn.Open();
                            // Each delete binds the cell text as a parameter, so all rows with
                            // that CodeKala are removed from the table.
                            SqlCommand cmdDT = new SqlCommand("delete Tbl_TarifKala where CodeKala=@CodeKala", bankconn);
                            cmdDT.Parameters.AddWithValue("@CodeKala", CodeKalaArray[i]);
                            cmdDT.ExecuteNonQuery();
                            bankconn.Close();
                            bankconn.Open();
                            SqlCommand cmdEC = new SqlCommand("delete Tbl_Mojoodi_Kalaha WHERE CodeKala=@CodeKala", bankconn);
                            cmdEC.Parameters.AddWithValue("@CodeKala", CodeKalaArray[i]);
                            cmdEC.ExecuteNonQuery();
                            bankconn.Close();
                            bankconn.Open();
                            SqlCommand cmdECG = new SqlCommand("delete Tbl_GozareshKalaha WHERE CodeKala=@CodeKala", bankconn);
                            cmdECG.Parameters.AddWithValue("@CodeKala", CodeKalaArray[i]);
                            cmdECG.ExecuteNonQuery();
                            bankconn.Close();
                        }
                        // The exact complement of the condition above: any non-zero count shows
                        // this dialog, once per blocked item.
                        if (CodeCountKharid != 0 || CodeCountPishFactor != 0 || CodeCountBargashtFroosh != 0 || CodeCountBargashtKharid != 0)
                        {
                            MessageBoxInfo MBox = new MessageBoxInfo();
                            MBox.MATN = "به دلیل گردش کالا در کارتکس کالا امکان حذف کالا وجود ندارد";
                            MBox.ShowDialog();
                            // A goods with a turnover stays, and the other selected goods go on.
                            continue;
                        }
                    }
                    // The reload runs even when nothing was deleted. Rows are grouped by code,
                    // name, store, group and pricing fields, and the quantity and amount columns
                    // are summed.
                    bankconn.Open();
                    SqlDataAdapter cmdr = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", bankconn);
                    DataTable dt = new DataTable();
                    cmdr.Fill(dt);
                    GV_Kala.DataSource = dt;
                    bankconn.Close();
                    // "#,###" groups thousands with no decimals, so 1234567 shows as "1,234,567 "
                    // with the trailing space. A zero shows as just the trailing space, because no
                    // digit is forced.
                    GV_Kala.Columns[21].FormatString = "{0:#,###} ";
                    // The success message appears only if at least one item was deleted.
                    if (Array.Exists(CodeKalaArray, code => code != null))
                        MessageBox.Show("کالای مورد نظر با موفقیت حذف گردید");
                }
            }
            catch (Exception dc)
            {
                // Any failure during the checks, deletes or reload shows the full exception text.
                MessageBox.Show(dc.ToString());
            }
        }
        /// <summary>
        /// Opens AddKala modally for the first selected row's code with Code "1", then rebuilds
        /// GV_Kala once the dialog closes, whether or not anything was changed.
        /// </summary>
        private void ویرایشکالایانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddKala MCAP = new AddKala();
                if (NoeKarbar != "1")
                {
                    MCAP.SERVER = SERVER;
                    MCAP.USER = USER;
                    MCAP.PASSWORD = PASSWORD;
                    MCAP.BANK = BANK;
                    MCAP.Code = "1";
                    // If no row is selected, SelectedRows[0] throws and the empty catch below ends
                    // the method silently, without opening the dialog.
                    MCAP.Codekala = GV_Kala.SelectedRows[0].Cells[1].Value.ToString();
                }
                if (NoeKarbar == "1")
                {
                    MCAP.SERVER = MANAGESERVER;
                    MCAP.USER = MANAGEUSER;
                    MCAP.PASSWORD = MANAGEPASSWORD;
                    MCAP.BANK = MANAGEBANK;
                    MCAP.Code = "1";
                    MCAP.Codekala = GV_Kala.SelectedRows[0].Cells[1].Value.ToString();
                }
                // ShowDialog blocks, so the reload below sees whatever AddKala wrote before it
                // closed.
                MCAP.ShowDialog();

                SqlConnection bankconn = new SqlConnection();
                if (NoeKarbar != "1")
                { bankconn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }
                if (NoeKarbar == "1")
                { bankconn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }
                bankconn.Open();
                // Same grouped query as the reload after deletion, so both actions leave the grid
                // in the same shape.
                SqlDataAdapter cmdr = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", bankconn);
                DataTable dt = new DataTable();
                cmdr.Fill(dt);
                GV_Kala.DataSource = dt;
                bankconn.Close();
                // Same thousands grouping as after deletion.
                GV_Kala.Columns[21].FormatString = "{0:#,###} ";
            }
            catch
            {
            }
        }
      
        #endregion ویرایش و حذف کالا ها

        #region خروج از برنامه
        /// <summary>
        /// Stores the Yes/No answer in the form's DialogResult property, and only Yes restarts the
        /// application.
        /// </summary>
        private void radButton88_Click(object sender, EventArgs e)
        {
            this.DialogResult = MessageBox.Show("با ادامه این روند برنامه بسته شده و مجددا باید وارد برنامه شوید آیا میخواهید ادامه دهید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (this.DialogResult == DialogResult.Yes)
            {
                // Application.Restart closes the running application and starts a new instance, so
                // this form's state is lost.
                Application.Restart();
            }
        }
        #endregion خروج از برنامه

        private void radGroupBox15_Click(object sender, EventArgs e)
        {

        }
    }
}
