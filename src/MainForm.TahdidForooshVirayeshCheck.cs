/*
 * Event handlers on the main form for the sales-restriction grid, the chart-of-accounts tab and
 * several child forms. Every handler that touches the database picks its settings the same way:
 * when NoeKarbar is "1" it uses the MANAGE* server, catalog, user and password, otherwise the
 * ordinary ones, and the child-form openers copy that same set onto the new form. The edit and
 * delete handlers write to Tbl_TahdidForoosh by the ID in the first cell of the selected grid row,
 * then reload the whole table into GV_TahdidForoosh and reapply the column layout. Selecting a
 * person pulls a numeric code out of the name text, and a change of that code triggers a lookup in
 * Tbl_USER that writes the name back.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Saves the edited restriction in four steps: resolve the warehouse name to its code,
        /// resolve the goods-group name to its code, update the row selected in GV_TahdidForoosh,
        /// then reload the grid. Any exception along the way, including parse failures or an empty
        /// selection, ends in a message box showing ex.Message, and the connection is disposed in
        /// finally.
        /// </summary>
        private void radButton85_Click(object sender, System.EventArgs e)
        {
            // Starts as an empty connection so finally can always call Dispose, even if building
            // the real one fails; one of the two branches below then replaces it.
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            try
            {

                // The two conditions are complementary, so exactly one connection string is built;
                // NoeKarbar "1" selects the MANAGE* settings.
                if (NoeKarbar != "1")
                {
                    con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    con = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                con.Open();
                // The warehouse name from the text box is passed as @NameAnbar rather than spliced
                // into the SQL text.
                System.Data.SqlClient.SqlCommand command1 = new System.Data.SqlClient.SqlCommand("Select CodeAnbar From Tbl_Anbar Where Tbl_Anbar.NameAnbar=@NameAnbar", con);
                command1.Parameters.AddWithValue("@NameAnbar", Txt_Anbar_Tahdid.Text);
                var DataReader1 = command1.ExecuteReader();

                // Stays 0 when no warehouse has that name; with several matches the loop keeps the
                // last row's code. int.Parse throws if the column is not an integer string, which
                // aborts before any update.
                int CODEHESABANBAR = 0;
                while (DataReader1.Read())
                {
                    CODEHESABANBAR = int.Parse(DataReader1[0].ToString());
                }
                // Closing the connection also ends the open reader; without this, running command2
                // on the same connection while DataReader1 is open would fail unless multiple
                // active result sets were enabled.
                con.Close();
                con.Open();
                System.Data.SqlClient.SqlCommand command2 = new System.Data.SqlClient.SqlCommand("Select CodeGroup From Tbl_KalaGroup Where Tbl_KalaGroup.NameGroup=@NameGroup", con);
                command2.Parameters.AddWithValue("@NameGroup", Txt_GorohKala_Tahdid.Text);
                var DataReader2 = command2.ExecuteReader();

                // Same rule as the warehouse code: 0 when no group matches, and the last match
                // wins otherwise.
                int CODEGOROH = 0;
                while (DataReader2.Read())
                {
                    CODEGOROH = int.Parse(DataReader2[0].ToString());
                }
                // Reset again so the update does not run while DataReader2 still holds the
                // connection.
                con.Close();
                con.Open();


                // Every editable column is overwritten, not just the changed ones, so blank text
                // boxes store empty strings.
                System.Data.SqlClient.SqlCommand command3 = new System.Data.SqlClient.SqlCommand("Update Tbl_TahdidForoosh Set " +
                                                                       "CodeKala=@CodeKala," +
                                                                       "NameKala=@NameKala," +
                                                                       "GrohKala=@GrohKala," +
                                                                       "Anbar=@Anbar," +
                                                                       "Keshvar=@Keshvar," +
                                                                       "Ostan=@Ostan," +
                                                                       "Shahr=@Shahr," +
                                                                       "Shahrestan=@Shahrestan," +
                                                                       "Mantaghe=@Mantaghe," +
                                                                       "Makan=@Makan," +
                                                                       "Mahale=@Mahale," +
                                                                       "CodeShakhs=@CodeShakhs," +
                                                                       "NameShakhs=@NameShakhs" +
                                                                        " WHERE ID=@ID", con);
                // Parsing then reformatting normalizes the code and rejects non-numbers before
                // anything is written: " 007" becomes "7", while "" or "7a" throws and the update
                // is skipped. Values up to int.MaxValue pass; larger ones overflow and throw.
                command3.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKala_Tahdid.Text).ToString());
                command3.Parameters.AddWithValue("@NameKala", Txt_NameKala_Tahdid.Text);
                // The resolved numeric codes are stored, not the names typed in; the refresh query
                // below maps them back to names.
                command3.Parameters.AddWithValue("@GrohKala", CODEGOROH.ToString());
                command3.Parameters.AddWithValue("@Anbar", CODEHESABANBAR.ToString());
                command3.Parameters.AddWithValue("@Keshvar", Txt_Keshvar_Tahdid.Text);
                command3.Parameters.AddWithValue("@Ostan", Txt_Ostan_Tahdid.Text);
                command3.Parameters.AddWithValue("@Shahr", Txt_Shahr_Tahdid.Text);
                command3.Parameters.AddWithValue("@Shahrestan", Txt_Shahrestan_Tahdid.Text);
                command3.Parameters.AddWithValue("@Mantaghe", Txt_Mantaghe_Tahdid.Text);
                command3.Parameters.AddWithValue("@Makan", Txt_Makan_Tahdid.Text);
                command3.Parameters.AddWithValue("@Mahale", Txt_Mahale_Tahdid.Text);
                command3.Parameters.AddWithValue("@CodeShakhs", int.Parse(Txt_CodeShakhs_Tahdid.Text).ToString());
                command3.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs_Tahdid.Text);
                // The row key comes from the first cell of the first selected row; with nothing
                // selected, indexing SelectedRows throws and the update does not happen.
                command3.Parameters.AddWithValue("@ID", int.Parse(GV_TahdidForoosh.SelectedRows[0].Cells[0].Value.ToString()).ToString());
                command3.ExecuteNonQuery();
                con.Close();
                // Shown after the update commits; if the reload below then fails, the error box
                // follows this success message and the row stays changed.
                System.Windows.Forms.MessageBox.Show("محدودیت مورد با موفقیت ویرایش گردید ");

                con.Open();

                // Reloads every restriction row. dbo.fn_GroupKala and dbo.fn_Anbar turn the stored
                // group and warehouse codes into display names, and the aliases give fourteen
                // columns in this order, which the index-based layout below relies on.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("Select ID AS 'کد',CodeKala as 'کد کالا',NameKala as 'نام کالا',dbo.fn_GroupKala(GrohKala) as 'نام گروه کالایی',dbo.fn_Anbar(Anbar) as 'نام انبار',Keshvar as 'کشور',Ostan as 'استان',Shahr as 'شهر',Shahrestan as 'شهرستان',Mantaghe as 'منطقه',Makan as 'مکان',Mahale as 'محله',CodeShakhs as 'کد شخص',NameShakhs as 'نام شخص'  from Tbl_TahdidForoosh  ", con);
                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                // Binding the new table regenerates the grid columns, so widths and alignment have
                // to be set after this line, every time.
                this.GV_TahdidForoosh.DataSource = dt;
                con.Close();
                // Widths in column order: ID 80, goods code 100, goods, group and warehouse names
                // 200 each, the seven location columns and person code 150 each, person name 300;
                // every column is centered.
                this.GV_TahdidForoosh.Columns[0].Width = 80;
                this.GV_TahdidForoosh.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[1].Width = 100;
                this.GV_TahdidForoosh.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[2].Width = 200;
                this.GV_TahdidForoosh.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[3].Width = 200;
                this.GV_TahdidForoosh.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[4].Width = 200;
                this.GV_TahdidForoosh.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[5].Width = 150;
                this.GV_TahdidForoosh.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[6].Width = 150;
                this.GV_TahdidForoosh.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[7].Width = 150;
                this.GV_TahdidForoosh.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[8].Width = 150;
                this.GV_TahdidForoosh.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[9].Width = 150;
                this.GV_TahdidForoosh.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[10].Width = 150;
                this.GV_TahdidForoosh.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[11].Width = 150;
                this.GV_TahdidForoosh.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[12].Width = 150;
                this.GV_TahdidForoosh.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[13].Width = 300;
                this.GV_TahdidForoosh.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Dispose();
            }

        }

        /// <summary>
        /// Deletes the restriction whose ID is in the first cell of the selected row, confirms,
        /// then reloads and re-formats GV_TahdidForoosh exactly as the edit handler does. Errors
        /// show ex.Message, and the connection is disposed in finally.
        /// </summary>
        private void حذفتحدیدToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            try
            {

                if (NoeKarbar != "1")
                {
                    con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    con = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                con.Open();
                System.Data.SqlClient.SqlCommand command3 = new System.Data.SqlClient.SqlCommand("DELETE Tbl_TahdidForoosh " +
                                                                       " WHERE ID=@ID", con);
                // Without a selected row this throws before the delete runs; the ID is parsed to
                // int first, so a non-numeric cell value is also rejected.
                command3.Parameters.AddWithValue("@ID", int.Parse(GV_TahdidForoosh.SelectedRows[0].Cells[0].Value.ToString()).ToString());
                command3.ExecuteNonQuery();
                con.Close();
                // The delete has already committed at this point; a failure in the reload below
                // does not restore the row.
                System.Windows.Forms.MessageBox.Show("محدودیت مورد با موفقیت حذف گردید ");

                con.Open();

                // Same query as after an edit; the fourteen aliased columns must stay in this
                // order for the index-based layout below.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("Select ID AS 'کد',CodeKala as 'کد کالا',NameKala as 'نام کالا',dbo.fn_GroupKala(GrohKala) as 'نام گروه کالایی',dbo.fn_Anbar(Anbar) as 'نام انبار',Keshvar as 'کشور',Ostan as 'استان',Shahr as 'شهر',Shahrestan as 'شهرستان',Mantaghe as 'منطقه',Makan as 'مکان',Mahale as 'محله',CodeShakhs as 'کد شخص',NameShakhs as 'نام شخص'  from Tbl_TahdidForoosh  ", con);
                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                this.GV_TahdidForoosh.DataSource = dt;
                con.Close();
                this.GV_TahdidForoosh.Columns[0].Width = 80;
                this.GV_TahdidForoosh.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[1].Width = 100;
                this.GV_TahdidForoosh.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[2].Width = 200;
                this.GV_TahdidForoosh.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[3].Width = 200;
                this.GV_TahdidForoosh.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[4].Width = 200;
                this.GV_TahdidForoosh.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[5].Width = 150;
                this.GV_TahdidForoosh.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[6].Width = 150;
                this.GV_TahdidForoosh.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[7].Width = 150;
                this.GV_TahdidForoosh.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[8].Width = 150;
                this.GV_TahdidForoosh.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[9].Width = 150;
                this.GV_TahdidForoosh.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[10].Width = 150;
                this.GV_TahdidForoosh.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[11].Width = 150;
                this.GV_TahdidForoosh.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[12].Width = 150;
                this.GV_TahdidForoosh.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_TahdidForoosh.Columns[13].Width = 300;
                this.GV_TahdidForoosh.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Dispose();
            }
        }

        /// <summary>
        /// Opens FormPardakht without blocking this form, passing the connection settings chosen by
        /// NoeKarbar and the user name shown in Namekarbar.
        /// </summary>
        private void radButton74_Click(object sender, System.EventArgs e)
        {
            FormPardakht modal = new FormPardakht();

            if (NoeKarbar != "1")
            {
                modal.SERVER = SERVER;
                modal.USER = USER;
                modal.PASSWORD = PASSWORD;
                modal.BANK = BANK;
            }

            if (NoeKarbar == "1")
            {
                modal.SERVER = MANAGESERVER;
                modal.USER = MANAGEUSER;
                modal.PASSWORD = MANAGEPASSWORD;
                modal.BANK = MANAGEBANK;
            }

            modal.Karbar = Namekarbar.Text;
            modal.Show();
        }

        /// <summary>
        /// Loads the chart of accounts only when the first page of radPageView5 becomes selected;
        /// other pages do nothing here. It works in two passes: first the rows with PerimeryKey
        /// '1', then one query per row whose results are appended to a single table that replaces
        /// the grid's data.
        /// </summary>
        private void radPageView5_SelectedPageChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (radPageView5.SelectedPage == radPageView5.Pages[0])
                {
                    System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();

                    if (NoeKarbar != "1")
                    {
                        con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        con = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }


                    try
                    {
                        con.Open();
                        // The first pass returns eight columns, the third a literal '-', ordered
                        // by ID. It is bound only so the loop below can walk its rows.
                        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID", con);

                        System.Data.DataTable dt = new System.Data.DataTable();
                        da.Fill(dt);
                        GV_Sarfasl.DataSource = dt;
                        con.Close();

                        SqlDataAdapter da2 = new SqlDataAdapter();
                        // Sized from the first-pass row count, so each row has one slot.
                        string[] Hesabmoin = new string[GV_Sarfasl.Rows.Count];
                        System.Data.DataTable dt1 = new System.Data.DataTable();
                        for (int i = 0; i < GV_Sarfasl.Rows.Count; i++)
                        {
                            // The second cell of each first-pass row becomes the @Code value
                            // compared with ID in the follow-up query.
                            Hesabmoin[i] = GV_Sarfasl.Rows[i].Cells[1].Value.ToString();
                            // For each code, Tedad holds the number of rows whose CODE equals it,
                            // placed next to the row whose ID matches.
                            da2 = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@Code) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@Code and PerimeryKey='1' order by ID", con);
                            da2.SelectCommand.Parameters.AddWithValue("@Code", Hesabmoin[i]);
                            // SqlDataAdapter.Fill opens a closed connection itself and closes it
                            // again afterwards, so the connection only needs to be closed before
                            // each Fill.
                            con.Close();
                            // Fill appends to dt1 across iterations rather than replacing it, so
                            // dt1 ends up with the rows of all follow-up queries in loop order.
                            da2.Fill(dt1);
                        }
                        // Clears the first-pass binding before dt1 is bound, so the grid rebuilds
                        // its columns from dt1's schema.
                        GV_Sarfasl.DataSource = null;
                        GV_Sarfasl.DataSource = dt1;
                        // Indexes 0 through 7 cover the eight columns of the follow-up query.
                        for (int j = 0; j <= 7; j++)
                        {
                            GV_Sarfasl.Columns[j].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        }

                        for (int j = 0; j <= GV_Sarfasl.Rows.Count - 1; j++)
                        {
                            GV_Sarfasl.Rows[j].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
                        }


                        // Index 7 is MandeBestankari, the last column of the follow-up query; its
                        // text is shown in blue.
                        for (int j = 0; j <= GV_Sarfasl.Rows.Count - 1; j++)
                        {
                            GV_Sarfasl.Rows[j].Cells[7].Style.ForeColor = System.Drawing.Color.Blue;
                        }

                    }

                    catch (System.Exception ex)
                    {
                        // Closes the connection on failure and shows the full exception text,
                        // including the stack trace, rather than just the message.
                        con.Close();
                        System.Windows.Forms.MessageBox.Show(ex.ToString());
                    }

                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        private void radGroupBox46_Click(object sender, System.EventArgs e)
        {

        }

        private void فروشچکهایانتخابیToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Opens ForooshCheck without blocking, with the chosen connection settings and the user
        /// name in KARBAR.
        /// </summary>
        private void radButton86_Click(object sender, System.EventArgs e)
        {
            ForooshCheck modal = new ForooshCheck();

            if (NoeKarbar != "1")
            {
                modal.SERVER = SERVER;
                modal.USER = USER;
                modal.PASSWORD = PASSWORD;
                modal.BANK = BANK;
            }

            if (NoeKarbar == "1")
            {
                modal.SERVER = MANAGESERVER;
                modal.USER = MANAGEUSER;
                modal.PASSWORD = MANAGEPASSWORD;
                modal.BANK = MANAGEBANK;
            }

            modal.KARBAR = Namekarbar.Text;
            modal.Show();
        }

        private void radButton75_Click_1(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the other openers, this one uses ShowDialog, so the main form waits until
        /// VosoolCheck closes; Noesanad is set to "1" before showing.
        /// </summary>
        private void radButton18_Click_1(object sender, System.EventArgs e)
        {
            VosoolCheck modal = new VosoolCheck();

            if (NoeKarbar != "1")
            {
                modal.SERVER = SERVER;
                modal.USER = USER;
                modal.PASSWORD = PASSWORD;
                modal.BANK = BANK;
            }

            if (NoeKarbar == "1")
            {
                modal.SERVER = MANAGESERVER;
                modal.USER = MANAGEUSER;
                modal.PASSWORD = MANAGEPASSWORD;
                modal.BANK = MANAGEBANK;
            }

            modal.Noesanad = "1";
            modal.Karbar = Namekarbar.Text;
            modal.ShowDialog();
        }

        /// <summary>
        /// Opens BargashtAzfrooShCheck without blocking, with the chosen connection settings and
        /// the user name in KARBAR.
        /// </summary>
        private void radButton87_Click(object sender, System.EventArgs e)
        {
            BargashtAzfrooShCheck modal = new BargashtAzfrooShCheck();

            if (NoeKarbar != "1")
            {
                modal.SERVER = SERVER;
                modal.USER = USER;
                modal.PASSWORD = PASSWORD;
                modal.BANK = BANK;
            }

            if (NoeKarbar == "1")
            {
                modal.SERVER = MANAGESERVER;
                modal.USER = MANAGEUSER;
                modal.PASSWORD = MANAGEPASSWORD;
                modal.BANK = MANAGEBANK;
            }

            modal.KARBAR = Namekarbar.Text;
            modal.Show();
        }

        /// <summary>
        /// Pulls the numeric part out of the selected person's display text and puts it in
        /// Txt_CodePER.
        /// </summary>
        private void Txt_NamePER_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Splitting on runs of non-digits leaves only digit groups, plus an empty string where
            // the text starts or ends with a non-digit: "Ali 12" gives "" and "12".
            string[] numbers = System.Text.RegularExpressions.Regex.Split(Txt_NamePER.Text, @"\D+");
            foreach (string value in numbers)
            {
                if (!string.IsNullOrEmpty(value))
                {
                    int i;
                    // Digit groups too long for int fail TryParse and are skipped.
                    if (!int.TryParse(value, out i)) continue;
                    // Each parsable group overwrites the previous one, so the last group wins: "A
                    // 12 B 34" ends as "34". Setting a different value raises
                    // Txt_CodePER_TextChanged.
                    Txt_CodePER.Text = i.ToString();
                }
            }
        }

        /// <summary>
        /// Looks up the person whose Tbl_USER.ID equals the code text and writes the name into
        /// Txt_NamePER. Any failure, such as an empty or non-numeric code, is swallowed without a
        /// message and leaves the name box as it was; the connection is disposed in finally.
        /// </summary>
        private void Txt_CodePER_TextChanged(object sender, System.EventArgs e)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            try
            {

                if (NoeKarbar != "1")
                {
                    con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    con = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                con.Open();
                System.Data.SqlClient.SqlCommand command1 = new System.Data.SqlClient.SqlCommand("Select NAME,FAMILY,CODESHAKHS,SHAHRESTAN,ADRESS,MOBILE,EGHTESAD,KESHVAR,OSTAN,SHAHR,MAKAN,MANTAGHE,FOROOSHGAH,NOEFAALIAT From Tbl_USER Where Tbl_USER.ID=@ID", con);
                command1.Parameters.AddWithValue("@ID", Txt_CodePER.Text);
                var DataReader1 = command1.ExecuteReader();
                while (DataReader1.Read())
                {
                    // The third selected column, CODESHAKHS, holding "1" to "7" picks one of seven
                    // category labels; any other value leaves the label empty.
                    string DAKHELI = "";
                    if (DataReader1[2].ToString() == "1")
                    {
                        DAKHELI = "بدهکار تجاری";
                    }
                    if (DataReader1[2].ToString() == "2")
                    {
                        DAKHELI = "بدهکار غیر تجاری";
                    }
                    if (DataReader1[2].ToString() == "3")
                    {
                        DAKHELI = "بستانکار تجاری";
                    }
                    if (DataReader1[2].ToString() == "4")
                    {
                        DAKHELI = "بستانکار غیر تجاری";
                    }
                    if (DataReader1[2].ToString() == "5")
                    {
                        DAKHELI = "سرمایه گذاران";
                    }
                    if (DataReader1[2].ToString() == "6")
                    {
                        DAKHELI = "پرسنل";
                    }
                    if (DataReader1[2].ToString() == "7")
                    {
                        DAKHELI = "سایر";
                    }
                    Txt_NamePER.Text = DataReader1[0].ToString() + " " + DataReader1[1].ToString() + "-" + DAKHELI;

                    // Name and family joined by a space; this replaces the text set on the line
                    // above, so the category label is not kept.
                    Txt_NamePER.Text = DataReader1[0].ToString()+" " + DataReader1[1].ToString();
                }
                con.Close();
            }
            catch
            {
            }
            finally
            {
                con.Dispose();
            }
        }

        /// <summary>
        /// Opens DoreSabt for the account row selected in GV_Sarfasl, passing its second and third
        /// cells as CODE and NAME along with the chosen connection settings. A row has to be
        /// selected, otherwise indexing SelectedRows throws.
        /// </summary>
        private void تنظیمدورهحساببرایسرفصلانتخابیToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DoreSabt modal = new DoreSabt();

            if (NoeKarbar != "1")
            {
                modal.SERVER = SERVER;
                modal.USER = USER;
                modal.PASSWORD = PASSWORD;
                modal.BANK = BANK;
            }

            if (NoeKarbar == "1")
            {
                modal.SERVER = MANAGESERVER;
                modal.USER = MANAGEUSER;
                modal.PASSWORD = MANAGEPASSWORD;
                modal.BANK = MANAGEBANK;
            }

            modal.CODE = GV_Sarfasl.SelectedRows[0].Cells[1].Value.ToString();
            modal.NAME = GV_Sarfasl.SelectedRows[0].Cells[2].Value.ToString();
            modal.Show();
        }
    }
}
