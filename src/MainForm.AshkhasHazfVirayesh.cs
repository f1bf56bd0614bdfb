/*
 * Handles the main window's clock tick and several menu and button actions against a SQL Server
 * database. Every handler that touches data picks one of two credential sets by NoeKarbar: the
 * value "1" selects the MANAGE server, database, user and password, and any other value selects
 * the plain ones. The same choice is passed on to child forms. The people grid GV_USER is filled
 * from Tbl_USER rows with Hamkar='0', and it is refilled after a delete or an edit so it matches
 * the table. The shift handler renumbers a range of document codes in two tables, one update after
 * the other.
 */
using System;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using Microsoft.VisualBasic;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WELSATRA
{
	public partial class MainForm : RadForm
	{
        private void timer1_Tick(object sender, EventArgs e)
		{
			// Rebuilds the label on every tick as hour, minute and second joined by colons;
			// nothing here pads the parts, so their widths follow whatever the PC getters return.
			radLabel10.Text = PC.GetHour(DateTime.Now) + ":" + PC.GetMinute(DateTime.Now) + ":" + PC.GetSecond(DateTime.Now);
		}

		private void حذفکاربرToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SqlConnection con = new SqlConnection();
			try
			{
				// The two tests are exact complements, so exactly one connection string replaces
				// the empty connection created above.
				if (NoeKarbar != "1")
				{
					con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
				}

				if (NoeKarbar == "1")
				{
					con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
				}
				// Column order matters here: ROW is index 0 and ID is index 1, which is why the
				// delete loop reads cell 1.
				SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER where Hamkar='0' ", con);
				con.Open();
				// Nothing is deleted unless the user answers Yes; a No shows a message and
				// returns.
				DialogResult = MessageBox.Show("ایا از حذف اطلاعات مورد نظر اطمینان دارید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (DialogResult == System.Windows.Forms.DialogResult.Yes)
				{
					string[] sel_rows = new string[GV_USER.SelectedRows.Count];
					// Each selected row is deleted with its own parameterized command over the one
					// open connection. With no rows selected the loop does nothing, yet the grid
					// is still reloaded and the success message still appears.
					for (int i = 0; i < GV_USER.SelectedRows.Count; i++)
					{
						sel_rows[i] = GV_USER.SelectedRows[i].Cells[1].Value.ToString();
						SqlCommand cmd = new SqlCommand("DELETE Tbl_USER WHERE Tbl_USER.ID=@ID", con);
						cmd.Parameters.AddWithValue("@ID", sel_rows[i]);
						cmd.ExecuteNonQuery();
					}
					DataTable DT = new DataTable();
					con.Close();
					// Fill opens the closed connection itself and closes it again, so the refresh
					// works after Close.
					da.Fill(DT);
					GV_USER.DataSource = DT;
					MessageBox.Show("اطلاعات فرد مورد نظر با موفقیت حذف گردید");
				}
				else
				{
					MessageBox.Show("اطلاعاتی حذف نگردید");
					return;
				}

			}
			catch (Exception ex)
			{
				// Any failure, including a failed connection, is shown as the full exception text.
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				con.Close();
			}
		}

		private void نمایشکلیهاطلاعاتمربوطبهاینکاربرToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

		private void حذفسندثبتشدهToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

		private void ویرایشاطلاعاتکاربرToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				user frm = new user();
				if (NoeKarbar != "1")
				{
					frm.SERVER = SERVER;
					frm.USER = USER;
					frm.PASSWORD = PASSWORD;
					frm.BANK = BANK;
					// login is set to "4" in both branches; only the credentials differ.
					frm.login ="4";
				}

				if (NoeKarbar == "1")
				{
					frm.SERVER = MANAGESERVER;
					frm.USER = MANAGEUSER;
					frm.PASSWORD = MANAGEPASSWORD;
					frm.BANK = MANAGEBANK;
					frm.login = "4";
				}
				// Cells are read by position from the first selected row, so these indexes follow
				// the column order of the refresh query below; for example, cell 14 is Mahale.
				// With no selection, SelectedRows[0] throws and the catch reports it.
				// Convert.ToString turns a null or DBNull cell into an empty string.
				frm.CODE = Convert.ToString(GV_USER.SelectedRows[0].Cells[1].Value);
				frm.NAME = Convert.ToString(GV_USER.SelectedRows[0].Cells[2].Value);
				frm.FAMILY = Convert.ToString(GV_USER.SelectedRows[0].Cells[3].Value);
				frm.FATHERNAME = Convert.ToString(GV_USER.SelectedRows[0].Cells[4].Value);
				frm.CODEMELLI = Convert.ToString(GV_USER.SelectedRows[0].Cells[5].Value);
				frm.MAHALETAVALOD = Convert.ToString(GV_USER.SelectedRows[0].Cells[6].Value);
				frm.EGHTESAD = Convert.ToString(GV_USER.SelectedRows[0].Cells[7].Value);
				frm.KESHVAR = Convert.ToString(GV_USER.SelectedRows[0].Cells[8].Value);
				frm.OSTAN = Convert.ToString(GV_USER.SelectedRows[0].Cells[9].Value);
				frm.SHAHR = Convert.ToString(GV_USER.SelectedRows[0].Cells[10].Value);
				frm.SHAHRESTAN = Convert.ToString(GV_USER.SelectedRows[0].Cells[11].Value);
				frm.MANTAGHE = Convert.ToString(GV_USER.SelectedRows[0].Cells[12].Value);
				frm.MAKAN = Convert.ToString(GV_USER.SelectedRows[0].Cells[13].Value);
				frm.Mahale = Convert.ToString(GV_USER.SelectedRows[0].Cells[14].Value);
				frm.FOROOSHGAH = Convert.ToString(GV_USER.SelectedRows[0].Cells[15].Value);
				frm.NOEFAALIAT = Convert.ToString(GV_USER.SelectedRows[0].Cells[16].Value);
				frm.JOBPHONE = Convert.ToString(GV_USER.SelectedRows[0].Cells[17].Value);
				frm.HOMEPHONE = Convert.ToString(GV_USER.SelectedRows[0].Cells[18].Value);
				frm.MOBILE = Convert.ToString(GV_USER.SelectedRows[0].Cells[19].Value);
				frm.ADRESS = Convert.ToString(GV_USER.SelectedRows[0].Cells[20].Value);
				frm.BANKE = Convert.ToString(GV_USER.SelectedRows[0].Cells[21].Value);
				frm.HESAB = Convert.ToString(GV_USER.SelectedRows[0].Cells[22].Value);
				frm.SHOMAREKART = Convert.ToString(GV_USER.SelectedRows[0].Cells[23].Value);
				frm.SHABA = Convert.ToString(GV_USER.SelectedRows[0].Cells[24].Value);
				frm.MAHIAT = Convert.ToString(GV_USER.SelectedRows[0].Cells[25].Value);
				frm.Semat = Convert.ToString(GV_USER.SelectedRows[0].Cells[26].Value);
				frm.NoeKarbari = Convert.ToString(GV_USER.SelectedRows[0].Cells[27].Value);
				frm.NameSherkat = Convert.ToString(GV_USER.SelectedRows[0].Cells[28].Value);
				frm.Bime = Convert.ToString(GV_USER.SelectedRows[0].Cells[29].Value);
				frm.BeginJob = Convert.ToString(GV_USER.SelectedRows[0].Cells[30].Value);
				frm.EndJob = Convert.ToString(GV_USER.SelectedRows[0].Cells[31].Value);
				frm.Tahsilat = Convert.ToString(GV_USER.SelectedRows[0].Cells[32].Value);
				// ShowDialog blocks until the edit form closes, so the reload below sees whatever
				// that form saved.
				frm.ShowDialog();
				SqlConnection con = new SqlConnection();
				if (NoeKarbar != "1")
				{
					con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
				}

				if (NoeKarbar == "1")
				{
					con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
				}
				con.Open();
				// This query returns 33 columns, from ROW through Tahsilat. Its order sets the
				// indexes used both by the cell reads above and by the header setup below.
				SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER where Hamkar='0' ", con);
				DataTable DT = new DataTable();
				da.Fill(DT);
				con.Close();
				GV_USER.DataSource = DT;
				// Headers and widths are set only for columns 0 to 27; columns 28 to 32 keep the
				// grid's default headers and widths. The indexes refer to the columns produced by
				// the binding just above.
				GV_USER.Columns[0].HeaderText = "ردیف";
				GV_USER.Columns[0].Width = 60;
				GV_USER.Columns[1].HeaderText = "کد شخص";
				GV_USER.Columns[1].Width = 80;
				GV_USER.Columns[2].HeaderText = "نام";
				GV_USER.Columns[2].Width = 100;
				GV_USER.Columns[3].HeaderText = "نشان";
				GV_USER.Columns[3].Width = 100;
				GV_USER.Columns[4].HeaderText = "نام پدر";
				GV_USER.Columns[4].Width = 100;
				GV_USER.Columns[5].HeaderText = "کد ملی";
				GV_USER.Columns[5].Width = 120;
				GV_USER.Columns[6].HeaderText = "محل تولد";
				GV_USER.Columns[6].Width = 100;
				GV_USER.Columns[7].HeaderText = "کد اقتصادی";
				GV_USER.Columns[7].Width = 100;
				GV_USER.Columns[8].HeaderText = "کشور";
				GV_USER.Columns[8].Width = 80;
				GV_USER.Columns[9].HeaderText = "استان";
				GV_USER.Columns[9].Width = 100;
				GV_USER.Columns[10].HeaderText = "شهر";
				GV_USER.Columns[10].Width = 80;
				GV_USER.Columns[11].HeaderText = "شهرستان";
				GV_USER.Columns[11].Width = 100;
				GV_USER.Columns[12].HeaderText = "منطقه";
				GV_USER.Columns[12].Width = 60;
				GV_USER.Columns[13].HeaderText = "مکان";
				GV_USER.Columns[13].Width = 100;
				GV_USER.Columns[14].HeaderText = "محله";
				GV_USER.Columns[14].Width = 100;
				GV_USER.Columns[15].HeaderText = "نام فروشگاه";
				GV_USER.Columns[15].Width = 100;
				GV_USER.Columns[16].HeaderText = "نوع فعالیت";
				GV_USER.Columns[16].Width = 100;
				GV_USER.Columns[17].HeaderText = "تلفن محل کار";
				GV_USER.Columns[17].Width = 130;
				GV_USER.Columns[18].HeaderText = "تلفن منزل";
				GV_USER.Columns[18].Width = 130;
				GV_USER.Columns[19].HeaderText = "موبایل";
				GV_USER.Columns[19].Width = 130;
				GV_USER.Columns[20].HeaderText = "ادرس";
				GV_USER.Columns[20].Width = 300;
				GV_USER.Columns[21].HeaderText = "نام بانک";
				GV_USER.Columns[21].Width = 100;
				GV_USER.Columns[22].HeaderText = "شماره حساب";
				GV_USER.Columns[22].Width = 150;
				GV_USER.Columns[23].HeaderText = "شماره کارت";
				GV_USER.Columns[23].Width = 200;
				GV_USER.Columns[24].HeaderText = "شماره شبا";
				GV_USER.Columns[24].Width = 200;
				GV_USER.Columns[25].HeaderText = "ماهیت شخص";
				GV_USER.Columns[25].Width =150;
				GV_USER.Columns[26].HeaderText = "سمت شخص";
				GV_USER.Columns[26].Width = 150;
				GV_USER.Columns[27].HeaderText = "نوع کاربری";
				GV_USER.Columns[27].Width = 150 ;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Subtracts Txt_Shift from every document number between Txt_Shift1 and Txt_Shift2
		/// inclusive, in two tables. Example: a shift of 10 with bounds 100 and 120 turns 100..120
		/// into 90..110, so 105 becomes 95.
		/// </summary>
		private void radButton5_Click_1(object sender, EventArgs e)
		{
			try
			{
				SqlConnection con = new SqlConnection();
				if (NoeKarbar != "1")
				{
					con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
				}

				if (NoeKarbar == "1")
				{
					con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
				}
				con.Open();
				// The range test and the subtraction run in one statement, so each matching row
				// moves once, and the bounds are tested against the old numbers.
				SqlCommand cmd = new SqlCommand("update Table_Sarfasl_Hesab set CodeSanad=CodeSanad-@Shift where Table_Sarfasl_Hesab.CodeSanad>=@Shift1 and Table_Sarfasl_Hesab.CodeSanad<=@Shift2", con);
				// AddWithValue with a string sends each box's raw text as a string parameter.
				cmd.Parameters.AddWithValue("@Shift", Txt_Shift.Text);
				cmd.Parameters.AddWithValue("@Shift1", Txt_Shift1.Text);
				cmd.Parameters.AddWithValue("@Shift2", Txt_Shift2.Text);
				cmd.ExecuteNonQuery();
				con.Close();
				// The second table gets the same shift and bounds, which keeps the codes in both
				// tables in step. The two updates are separate commands outside any transaction,
				// so if the second one fails, the first stays applied.
				con.Open();
				SqlCommand cmd2 = new SqlCommand("update Table_Asnsd set ShomareSanad=ShomareSanad-@Shift where Table_Asnsd.ShomareSanad>=@Shift1 and Table_Asnsd.ShomareSanad<=@Shift2", con);
				cmd2.Parameters.AddWithValue("@Shift", Txt_Shift.Text);
				cmd2.Parameters.AddWithValue("@Shift1", Txt_Shift1.Text);
				cmd2.Parameters.AddWithValue("@Shift2", Txt_Shift2.Text);
				cmd2.ExecuteNonQuery();
				con.Close();
				// The success message appears only if both updates ran; any exception skips it,
				// and the catch shows the exception text.
				MessageBox.Show("شیفت اسناد مورد نظر با موفقیت انجام شد");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void radButton10_Click_1(object sender, EventArgs e)
		{
			try
			{
				SqlConnection con = new SqlConnection();
				if (NoeKarbar != "1")
				{
					con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
					
				}

				if (NoeKarbar == "1")
				{
					con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
				}
				// The connection uses the same credential choice the form will receive. Because it
				// is opened here, an unreachable server ends the handler in the empty catch before
				// the form appears.
				con.Open();
				con.Close();
				Add_SanadDaryafti frm = new Add_SanadDaryafti();
				if (NoeKarbar != "1")
				{
					frm.SERVER = SERVER;
					frm.USER = USER;
					frm.PASSWORD = PASSWORD;
					frm.BANK = BANK;
				}

				if (NoeKarbar == "1")
				{
					frm.SERVER = MANAGESERVER;
					frm.USER = MANAGEUSER;
					frm.PASSWORD = MANAGEPASSWORD;
					frm.BANK = MANAGEBANK;
				}
				// Karbar is copied from the label's current text, so the child form gets whatever
				// LBL_Karbar shows at click time.
				frm.Karbar = LBL_Karbar.Text;
				frm.ShowDialog();
			}
			catch
			{
			}
		}
    }
}
