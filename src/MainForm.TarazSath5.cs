/*
 * Builds a trial balance in GV_Taraz on a button click by querying Table_Sarfasl_Hesab over and
 * over and rebinding the grid. It first loads the rows whose PerimeryKey is '1' and then runs five
 * expansion passes. Each pass reads the ID in column 1 of every grid row, queries that row plus
 * its children at the next sath, appends all results to a new DataTable and binds it, so each pass
 * works from the grid the previous pass produced. The ten columns are then labelled and formatted
 * by position, and rows whose ID matches a sath '4' or '5' record are coloured black or red.
 */
namespace WELSATRA
{
	partial class MainForm
	{
		/// <summary>
		/// Runs on the UI thread with synchronous queries, one per grid row per pass, so the form
		/// does not respond until every pass and the colouring have finished.
		/// </summary>
		private void radButton143_Click(object sender, System.EventArgs e)
		{
			System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
			// The two conditions are complementary, so exactly one of them replaces the empty
			// connection. Only the exact value "1" selects the MANAGE fields.
			if (NoeKarbar != "1")
			{
				cn = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
			}
			if (NoeKarbar == "1")
			{
				cn = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
			}
			//Taraz Azmayeshi
			try
			{
                try
                {
                    cn.Open();
                    // The seed query uses the same ten-column layout as the later passes, with ''
                    // and two zeros filling the child-name and child-total slots.
                    System.Data.SqlClient.SqlDataAdapter da3 = new System.Data.SqlClient.SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW ,ID ,Name ,Bedehi ,Bedtankar,'',0,0,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", cn);
                    System.Data.DataTable dt0 = new System.Data.DataTable();
                    da3.Fill(dt0);
                    GV_Taraz.DataSource = dt0;
                    cn.Close();
                }
                catch
                {
                    // Closes the connection and passes the failure on to the outer handler, which
                    // shows it.
                    cn.Close();
                    throw;
                }


				cn.Open();
				System.Data.SqlClient.SqlDataAdapter ds = new System.Data.SqlClient.SqlDataAdapter();
				System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
				System.Data.SqlClient.SqlDataAdapter da1 = new System.Data.SqlClient.SqlDataAdapter();
				System.Data.SqlClient.SqlDataAdapter da4 = new System.Data.SqlClient.SqlDataAdapter();
				// Rows.Count is read after the grid was rebound, so each array and loop are sized
				// to the rows the previous step produced.
				string[] CodeHesab1 = new string[GV_Taraz.Rows.Count];
				System.Data.DataTable dt = new System.Data.DataTable();
				for (int i = 0; i < GV_Taraz.Rows.Count; i++)
				{
					CodeHesab1[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();

					// The first branch returns the row itself, with its Name and totals in columns
					// 2-4. The second returns every row whose Code equals that ID at sath '1',
					// with Name and totals moved into columns 5-7. ROW_NUMBER restarts in each
					// branch, so a parent with two children gives ROW values 1, 1, 2.
					ds = new System.Data.SqlClient.SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.ID=@id union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.Code=@id and Table_Sarfasl_Hesab.sath='1'", cn);
					ds.SelectCommand.Parameters.AddWithValue("@id", CodeHesab1[i]);

					// Fill appends to dt on every iteration, so each ID's results follow those of
					// the grid row before it.
					ds.Fill(dt);
				}
				cn.Close();
				// Binding here is what lets the next loop read the expanded rows from the grid.
				GV_Taraz.DataSource = dt;
				cn.Open();
				string[] CodeHesab2 = new string[GV_Taraz.Rows.Count];
				System.Data.DataTable dt1 = new System.Data.DataTable();
				for (int i = 0; i < GV_Taraz.Rows.Count; i++)
				{
					CodeHesab2[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();

					// From this pass on, a grid row reappears only if its own sath matches the
					// parent level. A row at any other level returns only its children, and it
					// drops out of the grid when it has none.
					da = new System.Data.SqlClient.SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='1' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='2' ", cn);
					da.SelectCommand.Parameters.AddWithValue("@id", CodeHesab2[i]);


					da.Fill(dt1);

				}
				cn.Close();
				GV_Taraz.DataSource = dt1;
				cn.Open();
				string[] CodeHesab3 = new string[GV_Taraz.Rows.Count];
				System.Data.DataTable dt2 = new System.Data.DataTable();
				for (int i = 0; i < GV_Taraz.Rows.Count; i++)
				{
					CodeHesab3[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();

					da1 = new System.Data.SqlClient.SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='2' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='3'", cn);
					da1.SelectCommand.Parameters.AddWithValue("@id", CodeHesab3[i]);

					// Fill opens a closed connection for its own query and closes it again, so
					// each row's query still runs after this close.
					cn.Close();

					da1.Fill(dt2);

				}

				cn.Close();
				GV_Taraz.DataSource = dt2;
				cn.Open();
				string[] CodeHesab4 = new string[GV_Taraz.Rows.Count];
				System.Data.DataTable dt3 = new System.Data.DataTable();
				for (int i = 0; i < GV_Taraz.Rows.Count; i++)
				{
					CodeHesab4[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();

					// This pass follows the same pattern one level deeper: parents at sath '3' and
					// children at sath '4'.
					da4 = new System.Data.SqlClient.SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='3' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='4'", cn);
					da4.SelectCommand.Parameters.AddWithValue("@id", CodeHesab4[i]);
					cn.Close();

					da4.Fill(dt3);

				}

				cn.Close();
				GV_Taraz.DataSource = dt3;
				cn.Open();
				string[] CodeHesab5 = new string[GV_Taraz.Rows.Count];
				System.Data.DataTable dt4 = new System.Data.DataTable();
				for (int i = 0; i < GV_Taraz.Rows.Count; i++)
				{
					CodeHesab5[i] = GV_Taraz.Rows[i].Cells[1].Value.ToString();

					// This is the deepest pass: no query asks for children beyond sath '5'.
					da4 = new System.Data.SqlClient.SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Name,Bedehi,Bedtankar,'',0,0,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and Table_Sarfasl_Hesab.sath='4' union select ROW_NUMBER() over(order by ID) AS ROW,ID,'',0,0,Name,Bedehi,Bedtankar,MandeBedehi,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.code=@id and Table_Sarfasl_Hesab.sath='5'", cn);
					da4.SelectCommand.Parameters.AddWithValue("@id", CodeHesab5[i]);
					cn.Close();
					da4.Fill(dt4);

				}

				cn.Close();
				GV_Taraz.DataSource = dt4;
				// If the previous grid had no rows, no Fill ran and dt4 has no columns. Returning
				// here skips the formatting below, which indexes columns 0-9.
				if (dt4.Columns.Count == 0)
					return;
				// Headers, widths and formats are set by index, so they depend on the order of the
				// ten items in the select lists. Reordering a selected column shifts every label.
				GV_Taraz.Columns[0].HeaderText = "ردیف";
				GV_Taraz.Columns[0].Width = 80;
				GV_Taraz.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
				GV_Taraz.Columns[1].HeaderText = "کد حساب";
				GV_Taraz.Columns[1].Width = 100;
				GV_Taraz.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
				GV_Taraz.Columns[2].HeaderText = "عنوان حساب برتر";
				GV_Taraz.Columns[2].Width = 300;
				GV_Taraz.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
				GV_Taraz.Columns[3].HeaderText = "بدهکاری کل";
				GV_Taraz.Columns[3].Width = 150;
				// This format adds group separators and a trailing space, so 1234567 shows as
				// "1,234,567 " under a comma-grouping culture. Zero formats as just the space,
				// which blanks the 0 placeholders.
				GV_Taraz.Columns[3].FormatString = "{0:#,###} ";
				GV_Taraz.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
				GV_Taraz.Columns[4].HeaderText = "بستانکاری کل";
				GV_Taraz.Columns[4].Width = 150;
				GV_Taraz.Columns[4].FormatString = "{0:#,###} ";
				GV_Taraz.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
				GV_Taraz.Columns[5].HeaderText = "عنوان حساب";
				GV_Taraz.Columns[5].Width = 200;
				GV_Taraz.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
				GV_Taraz.Columns[6].HeaderText = "جمع بدهکاری";
				GV_Taraz.Columns[6].Width = 150;
				GV_Taraz.Columns[6].FormatString = "{0:#,###} ";
				GV_Taraz.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
				GV_Taraz.Columns[7].HeaderText = "جمع بستانکاری";
				GV_Taraz.Columns[7].Width = 150;
				GV_Taraz.Columns[7].FormatString = "{0:#,###} ";
				GV_Taraz.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
				GV_Taraz.Columns[8].HeaderText = "مانده بدهکاری";
				GV_Taraz.Columns[8].Width = 150;
				GV_Taraz.Columns[8].FormatString = "{0:#,###} ";
				GV_Taraz.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
				GV_Taraz.Columns[9].HeaderText = "مانده بستانکاری";
				GV_Taraz.Columns[9].Width = 150;
				GV_Taraz.Columns[9].FormatString = "{0:#,###} ";
				GV_Taraz.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

				cn.Open();
				// Each sath '4' record is matched by its first column against the grid's ID
				// column. The nested scan walks the whole grid once per record, so 200 records and
				// 1,000 rows make 200,000 comparisons.
				System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='4' ", cn);
				System.Data.IDataReader dr = cm.ExecuteReader();
				while (dr.Read())
				{
					for (int i = 0; i < GV_Taraz.Rows.Count; i++)
					{
						if (GV_Taraz.Rows[i].Cells[1].Value.ToString() == dr[0].ToString())
						{
							GV_Taraz.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Black;
							GV_Taraz.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
							GV_Taraz.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Black;
							GV_Taraz.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Black;
							GV_Taraz.Rows[i].Cells[4].Style.ForeColor = System.Drawing.Color.Black;
							GV_Taraz.Rows[i].Cells[5].Style.ForeColor = System.Drawing.Color.Black;
							GV_Taraz.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.Black;
							GV_Taraz.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Black;
							GV_Taraz.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Black;
							GV_Taraz.Rows[i].Cells[9].Style.ForeColor = System.Drawing.Color.Black;
						}
					}
				}
				// Closing the connection also closes the open reader. This must happen before the
				// next ExecuteReader runs on the same connection.
				cn.Close();

				cn.Open();
				// This pass runs after the black pass, so an ID that matches in both passes ends
				// up red.
				System.Data.SqlClient.SqlCommand cm1 = new System.Data.SqlClient.SqlCommand("select * from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.sath='5' ", cn);
				System.Data.IDataReader dr1 = cm1.ExecuteReader();
				while (dr1.Read())
				{
					for (int i = 0; i < GV_Taraz.Rows.Count; i++)
					{
						if (GV_Taraz.Rows[i].Cells[1].Value.ToString() == dr1[0].ToString())
						{
							GV_Taraz.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
							GV_Taraz.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
							GV_Taraz.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
							GV_Taraz.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
							GV_Taraz.Rows[i].Cells[4].Style.ForeColor = System.Drawing.Color.Red;
							GV_Taraz.Rows[i].Cells[5].Style.ForeColor = System.Drawing.Color.Red;
							GV_Taraz.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.Red;
							GV_Taraz.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Red;
							GV_Taraz.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
							GV_Taraz.Rows[i].Cells[9].Style.ForeColor = System.Drawing.Color.Red;
						}
					}
				}
				cn.Close();
			}
			catch (System.Exception ex)
			{
				// ex.ToString() shows the exception type, message and stack trace. The grid keeps
				// whichever table was last bound to it, which may be only partly formatted or
				// coloured.
				System.Windows.Forms.MessageBox.Show(ex.ToString());
				cn.Close();
			}
		}
	}
}
