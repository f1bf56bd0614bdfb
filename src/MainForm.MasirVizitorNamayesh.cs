/*
 * Loads weekly visit rows from Tbl_MasirVizitor into the GV_Shanbe grid, and switches which filter
 * inputs can be edited. Each button handler picks a connection from NoeKarbar and runs one SELECT
 * whose eleven aliased columns map one-to-one onto grid column indexes 0 to 10. It then binds the
 * resulting DataTable and sizes and centers those columns. The unit lookup first requires
 * Txt_Vahed to hold a specific literal, then asks a MessageBoxWarning dialog which of two queries
 * to run. The two checkbox handlers are mirror images over the same five inputs, and an exception
 * in any query path closes that path's connection and shows the error message.
 */
#pragma warning disable 1591

namespace WELSATRA
{
	public partial class MainForm : Telerik.WinControls.UI.RadForm
	{
		/// <summary>
		/// Shows every row whose NameVizitor exactly equals the text box, ordered by CodeRozeHafte.
		/// Nothing checks the text first, so an empty box asks for rows with an empty name, and
		/// rows whose name is NULL never match.
		/// </summary>
		private void radButton56_Click_1(object sender, System.EventArgs e)
		{
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
			try
            {

			    // Exactly one of these two complementary tests reassigns cn. NoeKarbar equal to
			    // "1" selects the MANAGESERVER and MANAGEBANK credentials, and any other value,
			    // including null, selects SERVER and BANK, so the connection built above is always
			    // replaced before Open.
			    if (NoeKarbar != "1")
                {
                    cn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK +
                                                                 ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    cn = new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER + ";Initial Catalog=" +
                                                                 MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                // The connection is opened explicitly, so Fill leaves it open and the Close at the
                // end of the try is what releases it when every step succeeds.
                cn.Open();

				// ROW_NUMBER is computed over ID while rows come back sorted by CodeRozeHafte, so
				// the numbering follows ID rather than display order. For rows with IDs 3 and 5
				// where ID 5 has the smaller day code, the first row shown is numbered 2 and the
				// second is numbered 1. The aliases become the grid headers, and the order of the
				// select list fixes the indexes styled below.
				System.Data.SqlClient.SqlDataAdapter daS = new System.Data.SqlClient.SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS 'ردیف',RozeHafte as 'روز هفته',CodeVizitor as 'کد ویزیتور',NameVizitor as 'نام ویزیتور',Masir1 as 'مسیر 1',Masir2 as 'مسیر 2',Masir3 as 'مسیر 3',Masir4 as 'مسیر 4',Moshtari as 'نام مشتری',DATA as 'تاریخ ثبت',NoeSabt as 'ثبت بر اساس' from Tbl_MasirVizitor where NameVizitor=@NameVizitor ORDER BY CodeRozeHafte ", cn);
                // The name is sent as a parameter, so whatever is typed is compared as data;
                // AddWithValue infers an nvarchar parameter from the string.
                daS.SelectCommand.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                System.Data.DataTable dtS = new System.Data.DataTable();
                daS.Fill(dtS);
                // Binding replaces whatever the grid showed before. The indexed columns are styled
                // only after the bind, because they exist only once the table is bound.
                GV_Shanbe.DataSource = dtS;

                // Indexes 0 to 10 assume all eleven selected columns. The row number gets 80, the
                // day gets 100, the next four columns get 150, and the last five get 200. Removing
                // a column from the SELECT makes Columns[10] throw after the data is already
                // shown.
                GV_Shanbe.Columns[0].Width = 80;
                GV_Shanbe.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[1].Width = 100;
                GV_Shanbe.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[2].Width = 150;
                GV_Shanbe.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[3].Width = 150;
                GV_Shanbe.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[4].Width = 150;
                GV_Shanbe.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[5].Width = 150;
                GV_Shanbe.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[6].Width = 200;
                GV_Shanbe.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[7].Width = 200;
                GV_Shanbe.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[8].Width = 200;
                GV_Shanbe.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[9].Width = 200;
                GV_Shanbe.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[10].Width = 200;
                GV_Shanbe.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                // Reached only when every step above succeeds; an exception skips it and the
                // catch closes the connection and shows the error.
                cn.Close();
            }
            catch (System.Exception ex)
            {
                cn.Close();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
		}

		/// <summary>
		/// Queries only when Txt_Vahed holds the literal tested here. The complementary test at the
		/// end shows a message box instead, so exactly one of the two blocks runs per click.
		/// </summary>
		private void radButton166_Click(object sender, System.EventArgs e)
		{
		    if (Txt_Vahed.Text == "منطقه")
		    {
		        string YESNO="";
                MessageBoxWarning messageBoxWarning = new MessageBoxWarning();
		        messageBoxWarning.MATN="کاربر گرامی آیا تمایل دارید تمام منطقه ها به شما نمایش داده شود ؟";
                messageBoxWarning.ShowDialog();
		        // YESNO is read after ShowDialog returns, so the choice is known before any query
		        // runs. A value matching neither literal below runs no query and leaves the grid
		        // unchanged.
		        YESNO = messageBoxWarning.YESNO;
                // This answer filters on the route typed in Txt_Masir1 against Masir1 only; Masir2
                // to Masir4 are not searched.
                if (YESNO == "خیر")
                {
                    System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
                    try
                    {
                        // A fresh DataTable is bound on every run, so no rows from an earlier
                        // lookup carry over into the grid.
                        System.Data.DataTable dt_vizitorMasir = new System.Data.DataTable();

                        if (NoeKarbar != "1")
                        {
                            cn =
                                new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" +
                                                                        BANK + ";User ID=" + USER + ";Password=" +
                                                                        PASSWORD + ";");
                        }
                        if (NoeKarbar == "1")
                        {
                            cn =
                                new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER +
                                                                         ";Initial Catalog=" + MANAGEBANK +
                                                                         ";User ID=" + MANAGEUSER + ";Password=" +
                                                                         MANAGEPASSWORD + ";");
                        }
                        cn.Open();

                        // The columns match the name lookup, which keeps the indexes below valid.
                        // There is no ORDER BY here, so row order is whatever the server returns,
                        // while ROW_NUMBER still numbers rows by ID.
                        System.Data.SqlClient.SqlDataAdapter daS =
                            new System.Data.SqlClient.SqlDataAdapter(
                                "select ROW_NUMBER() over(order by ID) AS 'ردیف'," +
                                "RozeHafte as 'روز هفته'," +
                                "CodeVizitor as 'کد ویزیتور'," +
                                "NameVizitor as 'نام ویزیتور'," +
                                "Masir1 as 'مسیر 1'," +
                                "Masir2 as 'مسیر 2'," +
                                "Masir3 as 'مسیر 3'," +
                                "Masir4 as 'مسیر 4'," +
                                "Moshtari as 'نام مشتری'," +
                                "DATA as 'تاریخ ثبت'," +
                                "NoeSabt as 'ثبت بر اساس'" +
                                " from Tbl_MasirVizitor where Masir1=@Masir1",
                                cn);
                        // Exact match on the text box, so an empty box matches only rows whose
                        // Masir1 is an empty string.
                        daS.SelectCommand.Parameters.AddWithValue("@Masir1", Txt_Masir1.Text);
                        daS.Fill(dt_vizitorMasir);
                        GV_Shanbe.DataSource = dt_vizitorMasir;

                        // Same layout as the name lookup. Each path formats only its own bind, so
                        // a change to widths or columns has to be repeated in all three places.
                        GV_Shanbe.Columns[0].Width = 80;
                        GV_Shanbe.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[1].Width = 100;
                        GV_Shanbe.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[2].Width = 150;
                        GV_Shanbe.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[3].Width = 150;
                        GV_Shanbe.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[4].Width = 150;
                        GV_Shanbe.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[5].Width = 150;
                        GV_Shanbe.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[6].Width = 200;
                        GV_Shanbe.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[7].Width = 200;
                        GV_Shanbe.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[8].Width = 200;
                        GV_Shanbe.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[9].Width = 200;
                        GV_Shanbe.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[10].Width = 200;
                        GV_Shanbe.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        cn.Close();
                    }
                    catch (System.Exception ex)
                    {
                        cn.Close();
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }

                // This answer ignores Txt_Masir1 and filters Mantaghe by a fixed N-prefixed
                // Unicode literal written into the SQL. It is the same literal tested against
                // Txt_Vahed above, and no parameters are added.
                if (YESNO == "بله")
                {
                    System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
                    try
                    {

                        if (NoeKarbar != "1")
                        {
                            cn =
                                new System.Data.SqlClient.SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" +
                                                                        BANK + ";User ID=" + USER + ";Password=" +
                                                                        PASSWORD + ";");
                        }
                        if (NoeKarbar == "1")
                        {
                            cn =
                                new System.Data.SqlClient.SqlConnection(@"Data Source=" + MANAGESERVER +
                                                                         ";Initial Catalog=" + MANAGEBANK +
                                                                         ";User ID=" + MANAGEUSER + ";Password=" +
                                                                         MANAGEPASSWORD + ";");
                        }
                        cn.Open();

                        System.Data.SqlClient.SqlDataAdapter daS =
                            new System.Data.SqlClient.SqlDataAdapter(
                                "select ROW_NUMBER() over(order by ID) AS 'ردیف'," +
                                "RozeHafte as 'روز هفته'," +
                                "CodeVizitor as 'کد ویزیتور'," +
                                "NameVizitor as 'نام ویزیتور'," +
                                "Masir1 as 'مسیر 1'," +
                                "Masir2 as 'مسیر 2'," +
                                "Masir3 as 'مسیر 3'," +
                                "Masir4 as 'مسیر 4'," +
                                "Moshtari as 'نام مشتری'," +
                                "DATA as 'تاریخ ثبت'," +
                                "NoeSabt as 'ثبت بر اساس'" +
                                " from Tbl_MasirVizitor where Mantaghe=N'منطقه'",
                                cn);
                        // A new table per run, as in the other branch, so the grid never mixes
                        // rows from two lookups.
                        System.Data.DataTable dtS = new System.Data.DataTable();
                        daS.Fill(dtS);
                        GV_Shanbe.DataSource = dtS;

                        // Identical widths and centering to the other two paths, relying on the
                        // same eleven columns in the same order.
                        GV_Shanbe.Columns[0].Width = 80;
                        GV_Shanbe.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[1].Width = 100;
                        GV_Shanbe.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[2].Width = 150;
                        GV_Shanbe.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[3].Width = 150;
                        GV_Shanbe.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[4].Width = 150;
                        GV_Shanbe.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[5].Width = 150;
                        GV_Shanbe.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[6].Width = 200;
                        GV_Shanbe.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[7].Width = 200;
                        GV_Shanbe.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[8].Width = 200;
                        GV_Shanbe.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[9].Width = 200;
                        GV_Shanbe.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        GV_Shanbe.Columns[10].Width = 200;
                        GV_Shanbe.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        // As in the other paths, this is skipped when any earlier step throws.
                        cn.Close();
                    }
                    catch (System.Exception ex)
                    {
                        cn.Close();
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }

		    }

		    // Shows a message box instead of querying whenever the unit field holds anything else,
		    // including an empty string.
		    if (Txt_Vahed.Text != "منطقه")
		    {
                System.Windows.Forms.MessageBox.Show("لطفا گزینه واحد را روی منطقه تنظیم نمایید");
            }


			
		}

		/// <summary>
		/// Acts only when radCheckBox17 becomes checked; unchecking it leaves every control as it
		/// is. It clears radCheckBox18 and
		/// enables Txt_CodeShakhs_Masir, Txt_Moshtari_Masir and radDropDownButton3. It disables
		/// Txt_Masir1 and Txt_Vahed, the inputs radButton166_Click reads.
		/// </summary>
		private void radCheckBox17_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			if (!radCheckBox17.Checked) return;
			radCheckBox18.Checked=false;
			Txt_CodeShakhs_Masir.Enabled=true;
			Txt_Moshtari_Masir.Enabled=true;
			radDropDownButton3.Enabled=true;
			Txt_Masir1.Enabled=false;
			Txt_Vahed.Enabled=false;
		}

		/// <summary>
		/// Mirror of the handler above with every Enabled value inverted. Txt_Masir1 and Txt_Vahed
		/// become editable for the route and unit lookup, and the other three controls are
		/// disabled.
		/// </summary>
		private void radCheckBox18_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
		{
			if (!radCheckBox18.Checked) return;
			radCheckBox17.Checked=false;
			Txt_CodeShakhs_Masir.Enabled=false;
			Txt_Moshtari_Masir.Enabled=false;
			radDropDownButton3.Enabled=false;
			Txt_Masir1.Enabled=true;
			Txt_Vahed.Enabled=true;
		}
	}
}

#pragma warning restore 1591
