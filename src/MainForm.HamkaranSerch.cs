/*
 * Event handlers of the main form that query SQL Server directly and bind the results to Telerik
 * grids. Each handler builds its own connection from one of two credential sets, chosen by whether
 * NoeKarbar equals "1". It passes that same set to any dialog it opens. The stock box filters
 * grouped stock totals. The colleague search fills GV_USER, whose second cell holds the person ID
 * that the two menu handlers read from the selected row and hand to the user and Hamkaran dialogs.
 * Most failures are swallowed by empty catch blocks, so a failed query shows no message.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Drawing.Printing;

namespace WELSATRA {
	public partial class MainForm : RadForm {

		/// <summary>
		/// Reloads the stock grid on every keystroke; the three code boxes are cleared first,
		/// whatever the query outcome.
		/// </summary>
		private void Txt_NameKale_TextChanged(object sender, EventArgs e) {
			Txt_KalaGroup.Text = "";
			Txt_AnarCode.Text = "";
			Txt_CodeKala.Text = "";
			SqlConnection MyConnection = new SqlConnection();
			try {
				// The two tests exclude each other, so exactly one replaces the empty connection:
				// "1" selects the MANAGE* server, database and login, and any other value selects
				// the regular ones.
				if (NoeKarbar != "1") {
					MyConnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
				}
				if ((NoeKarbar == "1")) {
					MyConnection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
				}
				if (Txt_NameKale.Text != "") {
					MyConnection.Open();
					// This is an exact name match, not a pattern, so typing part of a name shows
					// nothing until the whole name is typed. Sums are taken per product,
					// warehouse, product group and pricing type, so one product held in two
					// warehouses gives two rows.
					SqlDataAdapter MyCommand = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha where NameKala =@NameKala group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", MyConnection);
					MyCommand.SelectCommand.Parameters.AddWithValue("@NameKala", Txt_NameKale.Text);
					DataTable dt = new DataTable();
					MyCommand.Fill(dt);
					// Unbinding first makes the grid drop the previous table before the new one is
					// attached.
					GV_Kala.DataSource = null;
					GV_Kala.DataSource = dt;
					MyConnection.Close();
					// The #,### pattern groups thousands, so 1234567 shows as 1,234,567, and a
					// zero shows as empty.
					GV_Kala.Columns[21].FormatString = "{0:#,###} ";
				}
				// An empty box runs the same totals without the name filter, so clearing the box
				// restores the full list.
				if (Txt_NameKale.Text == "") {
					MyConnection.Open();
					SqlDataAdapter MyCommand = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", MyConnection);
					DataTable dt = new DataTable();
					MyCommand.Fill(dt);
					GV_Kala.DataSource = null;
					GV_Kala.DataSource = dt;
					MyConnection.Close();
					GV_Kala.Columns[21].FormatString = "{0:#,###} ";
				}
			}
			catch {
			}
			finally {
				MyConnection.Close();
			}
		}


		/// <summary>
		/// Needs a selected row in GV_USER whose second cell holds an integer ID; with none it
		/// returns at once. The user dialog is opened with login "3" and the
		/// selected person as its Sharik. Its name is built from the third and fourth cells joined
		/// by two spaces, e.g. "A" and "B" give "A  B".
		/// </summary>
		private void اضافهکردنهمکاربهشخصموردنظرToolStripMenuItem_Click(object sender, EventArgs e) {
			if (GV_USER.SelectedRows.Count == 0) {
				return;
			}
			SqlConnection MyConnection = new SqlConnection();
			if (NoeKarbar != "1") {
				MyConnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
			}
			if ((NoeKarbar == "1")) {
				MyConnection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
			}
			user login = new user();
			if (NoeKarbar != "1") {
				login.SERVER = SERVER;
				login.USER = USER;
				login.PASSWORD = PASSWORD;
				login.BANK = BANK;
				login.CodeKarbar = CodeKarbar;
				login.Namekarbar = Namekarbar.Text;
				login.login = "3";
				login.Sharik = System.Convert.ToInt32(GV_USER.SelectedRows[0].Cells[1].Value.ToString() );
				login.NameSharik = GV_USER.SelectedRows[0].Cells[2].Value.ToString() + "  " + GV_USER.SelectedRows[0].Cells[3].Value.ToString();
			}
			if ((NoeKarbar == "1")) {
				login.SERVER = MANAGESERVER;
				login.USER = MANAGEUSER;
				login.PASSWORD = MANAGEPASSWORD;
				login.BANK = MANAGEBANK;
				login.CodeKarbar = CodeKarbar;
				login.Namekarbar = Namekarbar.Text;
				login.login = "3";
				login.Sharik = System.Convert.ToInt32(GV_USER.SelectedRows[0].Cells[1].Value.ToString() );
				login.NameSharik = GV_USER.SelectedRows[0].Cells[2].Value.ToString() + "  " + GV_USER.SelectedRows[0].Cells[3].Value.ToString();
			}
			// ShowDialog blocks until the dialog closes, so the colleague list below is reloaded
			// only after any change made there.
			login.ShowDialog();
			try {
				MyConnection.Open();
				// Loads every row with a nonzero Hamkar, not only colleagues of the selected
				// person; ROW numbers them in ID order.
				SqlDataAdapter MyCommand = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,Hamkar,NameHamkar,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime From Tbl_USER where Hamkar !=0   ", MyConnection);
				// Closing here does not stop Fill, which opens a closed connection itself and
				// closes it again afterwards.
				MyConnection.Close();
				DataTable DT = new DataTable();
				MyCommand.Fill(DT);
				GV_Hamkaran.DataSource = DT;
				for (int i = 0; i < GV_Hamkaran.Columns.Count; i++) {
					GV_Hamkaran.Columns[i].TextAlignment = ContentAlignment.MiddleCenter;
				}
				// With ROW at index 0, cells 1 and 2 are Hamkar and NameHamkar, the two columns
				// tinted blue.
				for (int i = 0; i <= GV_Hamkaran.Rows.Count - 1; i++) {
					GV_Hamkaran.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Blue;
					GV_Hamkaran.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Blue;
				}
			}
			catch {
			}
		}


		private void Txt_NameHesabAsli_KeyDown(object sender, KeyEventArgs e) {
		}

		/// <summary>
		/// Unlike the add handler, this one reads the selected row inside the try, so with no
		/// selection nothing opens and no message appears. The Hamkaran dialog gets this form's
		/// active credential set plus the selected person's ID.
		/// </summary>
		private void مشاهدههمکارانشخصموردنظرToolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				Hamkaran H = new Hamkaran();
				if (NoeKarbar != "1") {
					H.SERVER = SERVER;
					H.USER = USER;
					H.PASSWORD = PASSWORD;
					H.BANK = BANK;
					H.Sharik = System.Convert.ToInt32(GV_USER.SelectedRows[0].Cells[1].Value.ToString() );
				}
				if ((NoeKarbar == "1")) {
					H.SERVER = MANAGESERVER;
					H.USER = MANAGEUSER;
					H.PASSWORD = MANAGEPASSWORD;
					H.BANK = MANAGEBANK;
					H.Sharik = System.Convert.ToInt32(GV_USER.SelectedRows[0].Cells[1].Value.ToString() );
				}
				H.ShowDialog();
			}
			catch {
			}
		}

		/// <summary>
		/// Searches colleagues by exact family name; any failure in either branch shows the message
		/// box below.
		/// </summary>
		private void radTextBox4_TextChanged(object sender, EventArgs e) {
			SqlConnection MyConnection = new SqlConnection();
			try {
				if (Txt_FamilyHamkar.Text != "") {
					MyConnection = new SqlConnection();
					if (NoeKarbar != "1") {
						MyConnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
					}
					if ((NoeKarbar == "1")) {
						MyConnection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
					}
					MyConnection.Open();
					// ROW is index 0 and ID index 1, so the menu handlers' Cells[1] read yields
					// the ID of a colleague picked from these results.
					SqlDataAdapter MyCommand = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER Where FAMILY=@Family AND Hamkar!='0'", MyConnection);
					MyCommand.SelectCommand.Parameters.AddWithValue("@Family", Txt_FamilyHamkar.Text);
					DataTable DT = new DataTable();
					MyCommand.Fill(DT);
					GV_USER.DataSource = DT;
					MyConnection.Close();
					MyConnection.Open();
					// Each colleague's Hamkar holds the ID of the main person it belongs to. The
					// loop keeps only the last value read, e.g. matches with Hamkar 5 and then 8
					// give 8, and without ORDER BY the server decides which comes last. With no
					// match the value stays 0.
					SqlCommand NameMasol1 = new SqlCommand("Select Hamkar From Tbl_USER Where FAMILY=@Family AND Hamkar !='0'", MyConnection);
					NameMasol1.Parameters.AddWithValue("@Family", Txt_FamilyHamkar.Text);
					SqlDataReader NOEMASOL1 = NameMasol1.ExecuteReader();
					int Hamkaraslii = 0;
					while (NOEMASOL1.Read()) {
						Hamkaraslii = System.Convert.ToInt32(NOEMASOL1[0].ToString() );
					}
					// Closing the connection ends the open reader, which must be finished before
					// another command runs on the same connection.
					MyConnection.Close();
					MyConnection.Open();
					// Hamkar ='0' limits the lookup to main persons; if no row matches,
					// Txt_MasoolAsli is set to an empty string.
					SqlCommand NameMasol2 = new SqlCommand("Select NAME,FAMILY From Tbl_USER Where ID=@ID AND Hamkar ='0'", MyConnection);
					NameMasol2.Parameters.AddWithValue("@ID", Hamkaraslii);
					SqlDataReader NOEMASOL2 = NameMasol2.ExecuteReader();
					string NAMEMASOLASLII = "";
					while (NOEMASOL2.Read()) {
						NAMEMASOLASLII = NOEMASOL2[0].ToString() + " " + NOEMASOL2[1].ToString();
					}
					MyConnection.Close();
					Txt_MasoolAsli.Text = NAMEMASOLASLII;
				}
				// Clearing the box switches GV_USER back to main persons only (Hamkar '0') and
				// empties the colleague name box.
				if (Txt_FamilyHamkar.Text == "") {
					Txt_NameHamkar.Text = "";
					MyConnection = new SqlConnection();
					if (NoeKarbar != "1") {
						MyConnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
					}
					if ((NoeKarbar == "1")) {
						MyConnection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
					}
					MyConnection.Open();
					SqlDataAdapter MyCommand = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER where Hamkar='0'", MyConnection);
					DataTable DT = new DataTable();
					MyCommand.Fill(DT);
					GV_USER.DataSource = DT;
					MyConnection.Close();
				}
			}
			catch {
				MessageBox.Show("مشکلی در جست و جو پیش امده است  دوباره وارد این بخش شوید");
			}
			finally {
				MyConnection.Close();
			}
		}

		private void Txt_Code_TextChanged(object sender, EventArgs e) {
		}
	}
}
