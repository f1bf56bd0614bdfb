/*
 * Deletes the sales-return invoice selected in Gv_Bargashti after a Yes/No confirmation, then
 * rebuilds every total that depended on it and reloads the grids. The handler first reads the
 * return's item lines and adds their quantities back into Tbl_Mojoodi_Kalaha, then lowers
 * MablaghBargasht in Tbl_Daryaft. Only after that does it delete the return rows, voucher lines,
 * customer entries and voucher row, because those reads need the rows still present. Account
 * totals in Table_Sarfasl_Hesab are zeroed and re-summed from the remaining voucher lines, and
 * report totals per warehouse, group and item are recomputed from the remaining return rows. Every
 * command opens and closes the connection around itself, and the grid reload runs after every
 * click, confirmed or not.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MRG.Controls.UI;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using Telerik.WinControls.Localization;
namespace WELSATRA
{
	public partial class MainForm : RadForm
	{
		/// <summary>
		/// Click handler of a ToolStripMenuItem. The selected row supplies the voucher number in
		/// cell 2, the sales invoice number in cell 3 and the return invoice number in cell 4, the
		/// same positions the reload below gives to ShomareSanad, ShomareFactorFroosh and
		/// ShomareFactor. Any exception, including one from an empty selection, reaches the outer
		/// catch.
		/// </summary>
		private void حذففاکتورانتخابشدهToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			try{
			string yesNo = "";
			// The dialog shows MATN modally and exposes the choice in YESNO once ShowDialog
			// returns. Only the Persian "Yes" string starts the deletion; any other answer skips
			// straight to the reload.
			MessageBoxWarning messageBoxWarning = new MessageBoxWarning();
			messageBoxWarning.MATN = "آیا از حذف فاکتور مورد نظر اطمینان دارید ؟";
			messageBoxWarning.ShowDialog();
			yesNo = messageBoxWarning.YESNO;
			if (yesNo == "بله")
			{
				SqlConnection sqlConnection = new SqlConnection();
				// NoeKarbar "1" selects the MANAGE* server, database and credentials, and every
				// other value, null included, uses SERVER/BANK. The two ifs are exclusive, so the
				// empty connection above is always replaced.
				if (this.NoeKarbar != "1")
				{
					sqlConnection = new SqlConnection("Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD + ";");
				}
				if (this.NoeKarbar == "1")
				{
					sqlConnection = new SqlConnection("Data Source=" + this.MANAGESERVER + ";Initial Catalog=" + this.MANAGEBANK + ";User ID=" + this.MANAGEUSER + ";Password=" + this.MANAGEPASSWORD + ";");
				}
				int tedadRadif = 0;
				int radif = 0;
				sqlConnection.Open();
				// The return number goes through int.Parse before entering the SQL text, so a
				// non-numeric cell throws FormatException here, before anything changes. The
				// single COUNT row sizes the six arrays; a count of 0 leaves them empty and the
				// stock loop does nothing.
				SqlCommand sqlCommand = new SqlCommand("select COUNT(CodeKala) from Tbl_BargashtAzFroosh WHERE ShomareFactorBargasht=N'" + int.Parse(this.Gv_Bargashti.SelectedRows[0].Cells[4].Value.ToString()) + "' ", sqlConnection);
				IDataReader dataReader = sqlCommand.ExecuteReader();
				while (dataReader.Read())
				{
					tedadRadif = int.Parse(dataReader[0].ToString());
				}
				sqlConnection.Close();
				string[] vipCode = new string[tedadRadif];
				string[] palet = new string[tedadRadif];
				string[] karton = new string[tedadRadif];
				string[] baste = new string[tedadRadif];
				string[] tedad = new string[tedadRadif];
				string[] tedadKol = new string[tedadRadif];
				sqlConnection.Open();
				// Reads the same rows the COUNT counted, so radif runs from 0 to tedadRadif-1. Each line
				// contributes its VipCode (matched later against CodeShenasai) and the PALET,
				// KARTON, BASTE, Tedad and TedadKol values, all kept as strings.
				SqlCommand sqlCommand2 = new SqlCommand("select VipCode,PALET,KARTON,BASTE,Tedad,TedadKol from Tbl_BargashtAzFroosh WHERE ShomareFactorBargasht=N'" + int.Parse(this.Gv_Bargashti.SelectedRows[0].Cells[4].Value.ToString()) + "' ", sqlConnection);
				IDataReader dataReader2 = sqlCommand2.ExecuteReader();
				while (dataReader2.Read())
				{
					vipCode[radif] = dataReader2[0].ToString();
					palet[radif] = dataReader2[1].ToString();
					karton[radif] = dataReader2[2].ToString();
					baste[radif] = dataReader2[3].ToString();
					tedad[radif] = dataReader2[4].ToString();
					tedadKol[radif] = dataReader2[5].ToString();
					radif++;
				}
				sqlConnection.Close();
				// Reverses each returned line on the stock row whose CodeShenasai equals its
				// VipCode. The five quantities are added back to Fpalet, Fkarton, Fbaste,
				// FroshRafte and FTedadKol, and TedadKol is taken off Mojoodi. For example,
				// TedadKol 12 against Mojoodi 40 and FTedadKol 8 leaves Mojoodi 28 and FTedadKol
				// 20.
				for (int i = 0; i <= tedadRadif - 1; i++)
				{
					sqlConnection.Open();
					SqlCommand sqlCommand3 = new SqlCommand("update Tbl_Mojoodi_Kalaha set Fpalet=Fpalet+N'" + int.Parse(palet[i]) + "',Fkarton=Fkarton+N'" + int.Parse(karton[i]) + "',Fbaste=Fbaste+N'" + int.Parse(baste[i]) + "',FroshRafte=FroshRafte+N'" + int.Parse(tedad[i]) + "',FTedadKol=FTedadKol+N'" + int.Parse(tedadKol[i]) + "',Mojoodi=Mojoodi-N'" + int.Parse(tedadKol[i]) + "' WHERE CodeShenasai=@CodeShenasai ", sqlConnection);
					sqlCommand3.Parameters.AddWithValue("@CodeShenasai", vipCode[i]);
					sqlCommand3.ExecuteNonQuery();
					sqlConnection.Close();
				}
				// The returned amounts come off the sale's lines, which the sales reports take off the sale.
				sqlConnection.Open();
				SqlCommand sqlCommandB = new SqlCommand("update Tbl_PishFactor set MablaghNahaeeB=0 where SHfactor=@SHfactor", sqlConnection);
				sqlCommandB.Parameters.AddWithValue("@SHfactor", int.Parse(this.Gv_Bargashti.SelectedRows[0].Cells[3].Value.ToString()).ToString());
				sqlCommandB.ExecuteNonQuery();
				sqlConnection.Close();
				string mablaghKoleFactor = "";
				sqlConnection.Open();
				// Reads the return invoice's MablaghKoleFactor while its header row still exists.
				// If no header matches, mablaghKoleFactor stays empty and int.Parse in the next command throws
				// FormatException, ending in the outer catch.
				SqlCommand sqlCommand4 = new SqlCommand("select MablaghKoleFactor from Tbl_FactorBargashForoosh WHERE ShomareFactor=N'" + int.Parse(this.Gv_Bargashti.SelectedRows[0].Cells[4].Value.ToString()) + "' ", sqlConnection);
				IDataReader dataReader3 = sqlCommand4.ExecuteReader();
				while (dataReader3.Read())
				{
					mablaghKoleFactor = dataReader3[0].ToString();
				}
				sqlConnection.Close();
				sqlConnection.Open();
				// Subtracts that total from MablaghBargasht of the Tbl_Daryaft row keyed by the
				// same return number and sets NoeBargasht to "-". For example, a 250000 total on a
				// row holding 400000 leaves 150000.
				SqlCommand sqlCommand5 = new SqlCommand(string.Concat(new object[]
				{
					"Update Tbl_Daryaft Set MablaghBargasht=MablaghBargasht-N'",
					int.Parse(mablaghKoleFactor),
					"',NoeBargasht=N'-' where ShomareFactor=N'",
					int.Parse(this.Gv_Bargashti.SelectedRows[0].Cells[4].Value.ToString()),
					"'"
				}), sqlConnection);
				sqlCommand5.ExecuteNonQuery();
				sqlConnection.Close();
				sqlConnection.Open();
				// Uses the sales invoice number from cell 3, not the return number, and sets that
				// sale's Vaziat back to the Persian status "registered for sale".
				SqlCommand sqlCommand6 = new SqlCommand("UPDATE Tbl_ForoshKalaha SET Vaziat=N'ثبت شده جهت فروش' WHERE ShomareFactor=N'" + int.Parse(this.Gv_Bargashti.SelectedRows[0].Cells[3].Value.ToString()) + "'", sqlConnection);
				sqlCommand6.ExecuteNonQuery();
				sqlConnection.Close();
				sqlConnection.Open();
				// Deletes come only after every value they feed has been read: the item lines
				// here, then the return header whose total was read above, then the
				// Tbl_BargashtJozei rows keyed by the same return number.
				SqlCommand sqlCommand7 = new SqlCommand("DELETE Tbl_BargashtAzFroosh WHERE ShomareFactorBargasht=N'" + int.Parse(this.Gv_Bargashti.SelectedRows[0].Cells[4].Value.ToString()) + "'", sqlConnection);
				sqlCommand7.ExecuteNonQuery();
				sqlConnection.Close();
				sqlConnection.Open();
				SqlCommand sqlCommand8 = new SqlCommand("DELETE Tbl_FactorBargashForoosh WHERE ShomareFactor=N'" + int.Parse(this.Gv_Bargashti.SelectedRows[0].Cells[4].Value.ToString()) + "' ", sqlConnection);
				sqlCommand8.ExecuteNonQuery();
				sqlConnection.Close();
				sqlConnection.Open();
				SqlCommand sqlCommand9 = new SqlCommand("DELETE Tbl_BargashtJozei WHERE ShomareFactorBargashti=N'" + int.Parse(this.Gv_Bargashti.SelectedRows[0].Cells[4].Value.ToString()) + "' ", sqlConnection);
				sqlCommand9.ExecuteNonQuery();
				sqlConnection.Close();
				sqlConnection.Open();
				// The next three deletes use the voucher number from cell 2 to remove the voucher
				// lines, the customer account entries and the Table_Asnad row. Tbl_AddSanad must
				// be cleared before the rebuild below, since that rebuild sums whatever lines
				// remain.
				SqlCommand sqlCommand10 = new SqlCommand("DELETE Tbl_AddSanad WHERE ShomareSanad =N'" + int.Parse(this.Gv_Bargashti.SelectedRows[0].Cells[2].Value.ToString()) + "' ", sqlConnection);
				sqlCommand10.ExecuteNonQuery();
				sqlConnection.Close();
				sqlConnection.Open();
				SqlCommand sqlCommand11 = new SqlCommand("DELETE Tbl_HesabMoshtari WHERE ShomareSanad=N'" + int.Parse(this.Gv_Bargashti.SelectedRows[0].Cells[2].Value.ToString()) + "'", sqlConnection);
				sqlCommand11.ExecuteNonQuery();
				sqlConnection.Close();
				sqlConnection.Open();
				SqlCommand sqlCommand12 = new SqlCommand("DELETE Table_Asnad WHERE ShomareSanad =N'" + int.Parse(this.Gv_Bargashti.SelectedRows[0].Cells[2].Value.ToString()) + "' ", sqlConnection);
				sqlCommand12.ExecuteNonQuery();
				sqlConnection.Close();
				int sanadCount = 0;
				int sanadIndex = 0;
				string masirSarfasl = "";
				double bedehi = 0.0;
				double bestankari = 0.0;
				sqlConnection.Open();
				// Balances are not reduced by the deleted amounts. Instead, every account's
				// Bedehi, Bedtankar, Sarfasl and Mande columns are set to zero and then rebuilt
				// from all remaining Tbl_AddSanad lines.
				SqlCommand sqlCommand13 = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0", sqlConnection);
				sqlCommand13.ExecuteNonQuery();
				sqlConnection.Close();
				sqlConnection.Open();
				// Collects every remaining line ID (column 3 of the four selected) into sanadIds,
				// sized by the preceding COUNT. The other three columns are fetched again per ID
				// inside the loop.
				SqlCommand sqlCommand14 = new SqlCommand("select count(ID) from Tbl_AddSanad", sqlConnection);
				IDataReader dataReader4 = sqlCommand14.ExecuteReader();
				while (dataReader4.Read())
				{
					sanadCount = int.Parse(dataReader4[0].ToString());
				}
				sqlConnection.Close();
				string[] sanadIds = new string[sanadCount];
				sqlConnection.Open();
				SqlCommand sqlCommand15 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl,ID from Tbl_AddSanad ", sqlConnection);
				IDataReader dataReader5 = sqlCommand15.ExecuteReader();
				while (dataReader5.Read())
				{
					sanadIds[sanadIndex] = dataReader5[3].ToString();
					sanadIndex++;
				}
				sqlConnection.Close();
				foreach (string sanadId in sanadIds)
				{
					sqlConnection.Open();
					// Each line is re-read by ID for Bedehi, Bestankari and MasirSarfasl. The
					// amounts are parsed with double.Parse under the current culture.
					SqlCommand sqlCommand16 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where ID=@ID  ", sqlConnection);
					sqlCommand16.Parameters.AddWithValue("@ID", sanadId);
					IDataReader dataReader6 = sqlCommand16.ExecuteReader();
					while (dataReader6.Read())
					{
						bedehi = double.Parse(dataReader6[0].ToString());
						bestankari = double.Parse(dataReader6[1].ToString());
						masirSarfasl = dataReader6[2].ToString();
					}
					sqlConnection.Close();
					// MasirSarfasl is split on runs of non-digits, so each number in it is an
					// account ID. For example, "3/31/312" yields "3", "31" and "312". A leading or
					// trailing separator yields an empty piece, which the IsNullOrEmpty check
					// skips.
					string[] sarfaslParts = Regex.Split(masirSarfasl, "\\D+");
					foreach (string sarfaslPart in sarfaslParts)
					{
						if (!string.IsNullOrEmpty(sarfaslPart))
						{
							int sarfaslId = int.Parse(sarfaslPart);
							sqlConnection.Open();
							// Every account on the path gets the line's Bedehi and Bestankari
							// added to its own and its Sarfasl totals, so a parent accumulates all
							// its children's lines. The same batch then recomputes the balances
							// across the whole table: MandeBestankari where Bedtankar-Bedehi is
							// positive, and MandeBedehi where Bedehi-Bedtankar is positive. For
							// example, Bedehi 700 and Bedtankar 200 give MandeBedehi 500 and
							// MandeBestankari 0.
							SqlCommand sqlCommand17 = new SqlCommand(string.Concat(new object[]
							{
								"Update Table_Sarfasl_Hesab SET Bedehi=N'",
								bedehi.ToString(CultureInfo.InvariantCulture),
								"'+Bedehi,Bedtankar=N'",
								bestankari.ToString(CultureInfo.InvariantCulture),
								"'+Bedtankar,BedehiSarfasl=N'",
								bedehi.ToString(CultureInfo.InvariantCulture),
								"'+BedehiSarfasl,BestankariSarfasl=N'",
								bestankari.ToString(CultureInfo.InvariantCulture),
								"'+BestankariSarfasl where ID=",
								sarfaslId,
								" update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0 update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0"
							}), sqlConnection);
							sqlCommand17.ExecuteNonQuery();
							sqlConnection.Close();
						}
					}
				}
				// Reached only when every command above succeeded; a failure jumps to the outer
				// catch instead.
				MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
				messageBoxInfo.MATN = "فاکتور مورد نظر حذف گردید";
				messageBoxInfo.ShowDialog();
			}
			// This reload sits outside the confirmation branch, so it runs after every click. It
			// builds its connection with the same NoeKarbar rule as the deletion.
			SqlConnection sqlConnection2 = new SqlConnection();
				if (this.NoeKarbar != "1")
				{
					sqlConnection2 = new SqlConnection("Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD + ";");
				}
				if (this.NoeKarbar == "1")
				{
					sqlConnection2 = new SqlConnection("Data Source=" + this.MANAGESERVER + ";Initial Catalog=" + this.MANAGEBANK + ";User ID=" + this.MANAGEUSER + ";Password=" + this.MANAGEPASSWORD + ";");
				}
				sqlConnection2.Open();
				// ROW_NUMBER over ID supplies the row column. This select list fixes the cell
				// positions the handler reads at its start: 2 for the voucher, 3 for the sales
				// invoice and 4 for the return invoice.
				SqlDataAdapter selectCommand = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS row,Tarikh,ShomareSanad,ShomareFactorFroosh,ShomareFactor,NameShakhs,NameVizitor,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,Mahale,MablaghKoleFactor,MablagheBargasht,Karbar,NoeBargasht from Tbl_FactorBargashForoosh", sqlConnection2);
				DataTable dataTable = new DataTable();
				selectCommand.Fill(dataTable);
				this.Gv_Bargashti.DataSource = dataTable;
				sqlConnection2.Close();
				// Columns are configured by position and must follow the select list above. The
				// headers are Persian labels for row, date, voucher number, sales invoice, return
				// invoice, buyer, visitor and the location fields.
				this.Gv_Bargashti.Columns[0].Width = 100;
				this.Gv_Bargashti.Columns[0].HeaderText = "ردیف";
				this.Gv_Bargashti.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[1].Width = 100;
				this.Gv_Bargashti.Columns[1].HeaderText = "تاریخ";
				this.Gv_Bargashti.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[2].Width = 150;
				this.Gv_Bargashti.Columns[2].HeaderText = "شماره سند";
				this.Gv_Bargashti.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[3].Width = 180;
				this.Gv_Bargashti.Columns[3].HeaderText = "شماره فاکتور فروش";
				this.Gv_Bargashti.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[4].Width = 200;
				this.Gv_Bargashti.Columns[4].HeaderText = "شماره فاکتور برگشت از فروش";
				this.Gv_Bargashti.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[5].Width = 150;
				this.Gv_Bargashti.Columns[5].HeaderText = "نام خریدار";
				this.Gv_Bargashti.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[6].Width = 150;
				this.Gv_Bargashti.Columns[6].HeaderText = "نام ویزیتور";
				this.Gv_Bargashti.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[7].Width = 150;
				this.Gv_Bargashti.Columns[7].HeaderText = "کشور";
				this.Gv_Bargashti.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[8].Width = 100;
				this.Gv_Bargashti.Columns[8].HeaderText = "استان";
				this.Gv_Bargashti.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[9].Width = 100;
				this.Gv_Bargashti.Columns[9].HeaderText = "شهر";
				this.Gv_Bargashti.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[10].Width = 100;
				this.Gv_Bargashti.Columns[10].HeaderText = "شهرستان";
				this.Gv_Bargashti.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[11].Width = 100;
				this.Gv_Bargashti.Columns[11].HeaderText = "منطقه";
				this.Gv_Bargashti.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[12].Width = 100;
				this.Gv_Bargashti.Columns[12].HeaderText = "مکان";
				this.Gv_Bargashti.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[13].Width = 150;
				this.Gv_Bargashti.Columns[13].HeaderText = "محله";
				this.Gv_Bargashti.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
				// "#,###" groups thousands, so 1250000 shows as 1,250,000. A zero amount shows as
				// an empty cell, because every digit placeholder is optional.
				this.Gv_Bargashti.Columns[14].FormatString = "{0:#,###} ";
				this.Gv_Bargashti.Columns[14].Width = 150;
				this.Gv_Bargashti.Columns[14].HeaderText = "مبلغ فاکتور";
				this.Gv_Bargashti.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[15].Width = 150;
				this.Gv_Bargashti.Columns[15].FormatString = "{0:#,###} ";
				this.Gv_Bargashti.Columns[15].HeaderText = "مبلغ برگشتی";
				this.Gv_Bargashti.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[16].Width = 150;
				this.Gv_Bargashti.Columns[16].HeaderText = "کاربر";
				this.Gv_Bargashti.Columns[16].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Bargashti.Columns[17].Width = 150;
				this.Gv_Bargashti.Columns[17].HeaderText = "نوع برگشت";
				this.Gv_Bargashti.Columns[17].TextAlignment = ContentAlignment.MiddleCenter;
				try
				{
					// Rebuilds the account grids. Top-level accounts (PerimeryKey '1') are bound
					// to both GV_Sarfasl and GV_Taraz from one DataTable, then GV_Sarfasl is
					// refilled row by row. Any failure in this block is caught silently, leaving
					// the grids in whatever state they reached.
					this.radPageView5.Pages[0].Enabled = true;
					sqlConnection2.Open();
					SqlDataAdapter selectCommand2 = new SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID", sqlConnection2);
					DataTable dataTable2 = new DataTable();
					selectCommand2.Fill(dataTable2);
					this.GV_Sarfasl.DataSource = dataTable2;
					this.GV_Taraz.DataSource = dataTable2;
					sqlConnection2.Close();
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
					// For each row, cell 1 is bound to @Code. The adapter then appends the account
					// whose id matches it, with Tedad counting rows whose CODE equals it, into the
					// shared dataTable3. Closing the connection before Fill does no harm, because
					// SqlDataAdapter.Fill opens a closed connection and closes it again.
					string[] codes = new string[this.GV_Sarfasl.Rows.Count];
					DataTable dataTable3 = new DataTable();
					for (int j = 0; j < this.GV_Sarfasl.Rows.Count; j++)
					{
						codes[j] = this.GV_Sarfasl.Rows[j].Cells[1].Value.ToString();
						sqlDataAdapter = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@Code) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@Code and PerimeryKey='1' order by ID ", sqlConnection2);
						sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@Code", codes[j]);
						sqlConnection2.Close();
						sqlDataAdapter.Fill(dataTable3);
					}
					this.GV_Sarfasl.DataSource = null;
					this.GV_Sarfasl.DataSource = dataTable3;
					// Centres the eight columns of the rebuilt table, then colours cell 8 of every
					// row red and cell 7 blue.
					for (int k = 0; k <= 7; k++)
					{
						this.GV_Sarfasl.Columns[k].TextAlignment = ContentAlignment.MiddleCenter;
					}
					for (int k = 0; k <= this.GV_Sarfasl.Rows.Count - 1; k++)
					{
						this.GV_Sarfasl.Rows[k].Cells[8].Style.ForeColor = Color.Red;
					}
					for (int k = 0; k <= this.GV_Sarfasl.Rows.Count - 1; k++)
					{
						this.GV_Sarfasl.Rows[k].Cells[7].Style.ForeColor = Color.Blue;
					}
				}
				catch
				{
				}
				try
				{
					// Always built from SERVER, BANK, USER and PASSWORD regardless of NoeKarbar.
					// The report totals below are therefore recomputed on that database even when
					// NoeKarbar is "1".
					SqlConnection sqlConnection3 = new SqlConnection("Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD + ";");
					int anbarCount = 0;
					int anbarIndex = 0;
					sqlConnection3.Open();
					// Warehouse names are gathered with the same COUNT-then-read pattern used
					// above, and they drive the per-warehouse loop.
					SqlCommand sqlCommand18 = new SqlCommand("select count(NameAnbar) from Tbl_Anbar ", sqlConnection3);
					IDataReader dataReader7 = sqlCommand18.ExecuteReader();
					while (dataReader7.Read())
					{
						anbarCount = int.Parse(dataReader7[0].ToString());
					}
					sqlConnection3.Close();
					string[] anbarNames = new string[anbarCount];
					sqlConnection3.Open();
					SqlCommand sqlCommand19 = new SqlCommand("select NameAnbar from Tbl_Anbar ", sqlConnection3);
					IDataReader dataReader8 = sqlCommand19.ExecuteReader();
					while (dataReader8.Read())
					{
						anbarNames[anbarIndex] = dataReader8[0].ToString();
						anbarIndex++;
					}
					sqlConnection3.Close();
					sqlConnection3.Open();
					// Return-type rows of the warehouse report are zeroed first, so rows for names
					// missing from Tbl_Anbar end at 0 instead of keeping their old totals.
					SqlCommand sqlCommand20 = new SqlCommand("update Tbl_GozareshAnbar set TedadResid=0,MablaghResid=0  where Noe=N'فاکتور برگشت از فروش' ", sqlConnection3);
					sqlCommand20.ExecuteNonQuery();
					sqlConnection3.Close();
					foreach (string nameAnbar in anbarNames)
					{
						int codeAnbar = 0;
						sqlConnection3.Open();
						// Turns the name into the numeric CodeAnbar, which keys the returned lines,
						// the Minput sum of Tbl_Mojoodi_Kalaha and the Tbl_Anbar row updated next. An
						// unknown name leaves codeAnbar at 0.
						SqlCommand sqlCommand25 = new SqlCommand("select CodeAnbar from Tbl_Anbar where NameAnbar=@Anbar ", sqlConnection3);
						sqlCommand25.Parameters.AddWithValue("@Anbar", nameAnbar);
						IDataReader dataReader12 = sqlCommand25.ExecuteReader();
						while (dataReader12.Read())
						{
							codeAnbar = int.Parse(dataReader12[0].ToString());
						}
						sqlConnection3.Close();
						sqlConnection3.Open();
						long mablaghBargasht = 0L;
						// SUM over no rows gives NULL, read back as an empty string, so mablaghBargasht stays 0;
						// a sum of "0" is skipped the same way.
						SqlCommand sqlCommand21 = new SqlCommand("select sum(MNBETHKF) from Tbl_BargashtAzFroosh where CodeAnbar=@Anbar ", sqlConnection3);
						sqlCommand21.Parameters.AddWithValue("@Anbar", codeAnbar.ToString());
						IDataReader dataReader9 = sqlCommand21.ExecuteReader();
						while (dataReader9.Read())
						{
							if (dataReader9[0].ToString() != "0" && dataReader9[0].ToString() != "")
							{
								mablaghBargasht = Convert.ToInt64(dataReader9[0].ToString());
							}
						}
						sqlConnection3.Close();
						int tedadBargasht = 0;
						sqlConnection3.Open();
						// Counts distinct return invoice numbers, so an invoice with several lines
						// in this warehouse counts once. For example, lines from invoices 7, 7 and
						// 9 give 2.
						SqlCommand sqlCommand22 = new SqlCommand("select count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzFroosh where CodeAnbar=@Anbar", sqlConnection3);
						sqlCommand22.Parameters.AddWithValue("@Anbar", codeAnbar.ToString());
						IDataReader dataReader10 = sqlCommand22.ExecuteReader();
						while (dataReader10.Read())
						{
							tedadBargasht = int.Parse(dataReader10[0].ToString());
						}
						sqlConnection3.Close();
						sqlConnection3.Open();
						SqlCommand sqlCommand23 = new SqlCommand(string.Concat(new object[]
						{
							"UPDATE Tbl_GozareshAnbar SET TedadResid=N'",
							tedadBargasht,
							"',MablaghResid=N'",
							mablaghBargasht,
							"' WHERE Noe=N'فاکتور برگشت از فروش' AND NameAnbar=@Anbar "
						}), sqlConnection3);
						sqlCommand23.Parameters.AddWithValue("@Anbar", nameAnbar);
						sqlCommand23.ExecuteNonQuery();
						sqlConnection3.Close();
						int tedadBargashtAnbar = 0;
						sqlConnection3.Open();
						// Same count again, grouped by CodeAnbar. With no matching rows, GROUP BY
						// returns no row at all, so tedadBargashtAnbar keeps its initial 0.
						SqlCommand sqlCommand24 = new SqlCommand("SELECT count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzFroosh where CodeAnbar=@Anbar GROUP BY CodeAnbar ", sqlConnection3);
						sqlCommand24.Parameters.AddWithValue("@Anbar", codeAnbar.ToString());
						IDataReader dataReader11 = sqlCommand24.ExecuteReader();
						while (dataReader11.Read())
						{
							tedadBargashtAnbar = int.Parse(dataReader11[0].ToString());
						}
						sqlConnection3.Close();
						long mablaghAnbar = 0L;
						sqlConnection3.Open();
						SqlCommand sqlCommand26 = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeAnbar=N'" + codeAnbar + "'  ", sqlConnection3);
						IDataReader dataReader13 = sqlCommand26.ExecuteReader();
						while (dataReader13.Read())
						{
							if (dataReader13[0].ToString() != "0" && dataReader13[0].ToString() != "")
							{
								mablaghAnbar = Convert.ToInt64(dataReader13[0].ToString());
							}
						}
						sqlConnection3.Close();
						sqlConnection3.Open();
						// Tbl_Anbar receives the distinct invoice count and the summed Minput of
						// its stock rows, not the MNBETHKF total written to the report row above.
						SqlCommand sqlCommand27 = new SqlCommand(string.Concat(new object[]
						{
							"UPDATE Tbl_Anbar SET TedadResid=N'",
							tedadBargashtAnbar,
							"',MablaghResid=N'",
							mablaghAnbar,
							"' WHERE  CodeAnbar=N'",
							codeAnbar,
							"' "
						}), sqlConnection3);
						sqlCommand27.ExecuteNonQuery();
						sqlConnection3.Close();
						int groupCount = 0;
						int groupIndex = 0;
						sqlConnection3.Open();
						// Lists the groups whose NameAnbar is this warehouse. Their codes are
						// later parsed with int.Parse before entering the SQL text.
						SqlCommand sqlCommand28 = new SqlCommand("select count(CodeGroup) from Tbl_KalaGroup where NameAnbar=@Anbar ", sqlConnection3);
						sqlCommand28.Parameters.AddWithValue("@Anbar", nameAnbar);
						IDataReader dataReader14 = sqlCommand28.ExecuteReader();
						while (dataReader14.Read())
						{
							groupCount = int.Parse(dataReader14[0].ToString());
						}
						sqlConnection3.Close();
						string[] groupCodes = new string[groupCount];
						sqlConnection3.Open();
						SqlCommand sqlCommand29 = new SqlCommand("select CodeGroup from Tbl_KalaGroup where NameAnbar=@Anbar ", sqlConnection3);
						sqlCommand29.Parameters.AddWithValue("@Anbar", nameAnbar);
						IDataReader dataReader15 = sqlCommand29.ExecuteReader();
						while (dataReader15.Read())
						{
							groupCodes[groupIndex] = dataReader15[0].ToString();
							groupIndex++;
						}
						sqlConnection3.Close();
						foreach (string codeGroup in groupCodes)
						{
							// For each group this gathers the summed Minput of its stock rows, its
							// NameGroup, and the distinct return invoices whose CodeGrohKala
							// equals its code.
							long mablaghGroup = 0L;
							sqlConnection3.Open();
							SqlCommand sqlCommand30 = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeGrohKala=N'" + int.Parse(codeGroup) + "'  ", sqlConnection3);
							IDataReader dataReader16 = sqlCommand30.ExecuteReader();
							while (dataReader16.Read())
							{
								if (dataReader16[0].ToString() != "0" && dataReader16[0].ToString() != "")
								{
									mablaghGroup = Convert.ToInt64(dataReader16[0].ToString());
								}
							}
							sqlConnection3.Close();
							sqlConnection3.Open();
							string nameGroup = "";
							SqlCommand sqlCommand31 = new SqlCommand("select NameGroup from Tbl_KalaGroup where CodeGroup=N'" + int.Parse(codeGroup) + "' ", sqlConnection3);
							IDataReader dataReader17 = sqlCommand31.ExecuteReader();
							while (dataReader17.Read())
							{
								nameGroup = dataReader17[0].ToString();
							}
							sqlConnection3.Close();
							int tedadGroup = 0;
							sqlConnection3.Open();
							SqlCommand sqlCommand32 = new SqlCommand("SELECT count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzFroosh where CodeGrohKala=@NameGroup  GROUP BY CodeAnbar ", sqlConnection3);
							sqlCommand32.Parameters.AddWithValue("@NameGroup", codeGroup);
							IDataReader dataReader18 = sqlCommand32.ExecuteReader();
							while (dataReader18.Read())
							{
								tedadGroup = int.Parse(dataReader18[0].ToString());
							}
							sqlConnection3.Close();
							// Groups whose stock sum is 0 or empty are left untouched, so they
							// keep their previous TedadResid and MablaghResid.
							if (mablaghGroup > 0L)
							{
								sqlConnection3.Open();
								SqlCommand sqlCommand33 = new SqlCommand(string.Concat(new object[]
								{
									"UPDATE Tbl_KalaGroup SET TedadResid=N'",
									tedadGroup,
									"',MablaghResid=N'",
									mablaghGroup,
									"' WHERE  CodeGroup=N'",
									int.Parse(codeGroup),
									"'  "
								}), sqlConnection3);
								sqlCommand33.ExecuteNonQuery();
								sqlConnection3.Close();
							}
						}
					}
					int kalaCount = 0;
					int kalaIndex = 0;
					sqlConnection3.Open();
					// Item codes come from Tbl_KharidKalaha. A code that appears in several rows
					// there is processed once per row, and each pass writes the same values to
					// Tbl_TarifKala.
					SqlCommand sqlCommand34 = new SqlCommand("select count(CodeKala) from Tbl_KharidKalaha ", sqlConnection3);
					IDataReader dataReader19 = sqlCommand34.ExecuteReader();
					while (dataReader19.Read())
					{
						kalaCount = int.Parse(dataReader19[0].ToString());
					}
					sqlConnection3.Close();
					string[] kalaCodes = new string[kalaCount];
					sqlConnection3.Open();
					SqlCommand sqlCommand35 = new SqlCommand("select CodeKala from Tbl_KharidKalaha ", sqlConnection3);
					IDataReader dataReader20 = sqlCommand35.ExecuteReader();
					while (dataReader20.Read())
					{
						kalaCodes[kalaIndex] = dataReader20[0].ToString();
						kalaIndex++;
					}
					sqlConnection3.Close();
					foreach (string kalaCode in kalaCodes)
					{
						long mablaghKala = 0L;
						sqlConnection3.Open();
						// Tbl_TarifKala's TedadResid becomes the number of distinct return
						// invoices for the item, and MablaghResid its summed Minput across all
						// warehouses.
						SqlCommand sqlCommand36 = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala  ", sqlConnection3);
						sqlCommand36.Parameters.AddWithValue("@CodeKala", kalaCode);
						IDataReader dataReader21 = sqlCommand36.ExecuteReader();
						while (dataReader21.Read())
						{
							if (dataReader21[0].ToString() != "0" && dataReader21[0].ToString() != "")
							{
								mablaghKala = Convert.ToInt64(dataReader21[0].ToString());
							}
						}
						sqlConnection3.Close();
						sqlConnection3.Open();
						int tedadKala = 0;
						SqlCommand sqlCommand37 = new SqlCommand("SELECT count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzFroosh where CodeKala=@CodeKala ", sqlConnection3);
						sqlCommand37.Parameters.AddWithValue("@CodeKala", kalaCode);
						IDataReader dataReader22 = sqlCommand37.ExecuteReader();
						while (dataReader22.Read())
						{
							tedadKala = int.Parse(dataReader22[0].ToString());
						}
						sqlConnection3.Close();
						sqlConnection3.Open();
						SqlCommand sqlCommand38 = new SqlCommand(string.Concat(new object[]
						{
							"UPDATE Tbl_TarifKala SET TedadResid=N'",
							tedadKala,
							"',MablaghResid=N'",
							mablaghKala,
							"' WHERE  CodeKala=@CodeKala "
						}), sqlConnection3);
						sqlCommand38.Parameters.AddWithValue("@CodeKala", kalaCode);
						sqlCommand38.ExecuteNonQuery();
						sqlConnection3.Close();
					}
					int groupNameCount = 0;
					int groupNameIndex = 0;
					sqlConnection3.Open();
					// For the group report, Tbl_GozareshGroupKala return rows are zeroed. Each
					// group name then receives the summed MNBETHKF and the distinct return count
					// of lines whose CodeGrohKala holds its code.
					SqlCommand sqlCommand39 = new SqlCommand("select count(NameGroup) from Tbl_KalaGroup ", sqlConnection3);
					IDataReader dataReader23 = sqlCommand39.ExecuteReader();
					while (dataReader23.Read())
					{
						groupNameCount = int.Parse(dataReader23[0].ToString());
					}
					sqlConnection3.Close();
					string[] groupNames = new string[groupNameCount];
					sqlConnection3.Open();
					SqlCommand sqlCommand40 = new SqlCommand("select NameGroup from Tbl_KalaGroup ", sqlConnection3);
					IDataReader dataReader24 = sqlCommand40.ExecuteReader();
					while (dataReader24.Read())
					{
						groupNames[groupNameIndex] = dataReader24[0].ToString();
						groupNameIndex++;
					}
					sqlConnection3.Close();
					sqlConnection3.Open();
					SqlCommand sqlCommand41 = new SqlCommand("update Tbl_GozareshGroupKala set TedadResid=0,MablaghResid=0  where Noe=N'فاکتور برگشت از فروش' ", sqlConnection3);
					sqlCommand41.ExecuteNonQuery();
					sqlConnection3.Close();
					foreach (string nameGroupKala in groupNames)
					{
						string codeGroupKala = "";
						sqlConnection3.Open();
						SqlCommand sqlCommand51 = new SqlCommand("Select CodeGroup From Tbl_KalaGroup Where Tbl_KalaGroup.NameGroup=@NameGroup", sqlConnection3);
						sqlCommand51.Parameters.AddWithValue("@NameGroup", nameGroupKala);
						IDataReader dataReader31 = sqlCommand51.ExecuteReader();
						while (dataReader31.Read())
						{
							codeGroupKala = dataReader31[0].ToString();
						}
						sqlConnection3.Close();
						sqlConnection3.Open();
						long mablaghGroupKala = 0L;
						SqlCommand sqlCommand42 = new SqlCommand("select sum(MNBETHKF) from Tbl_BargashtAzFroosh where CodeGrohKala=@NameGroup ", sqlConnection3);
						sqlCommand42.Parameters.AddWithValue("@NameGroup", codeGroupKala);
						IDataReader dataReader25 = sqlCommand42.ExecuteReader();
						while (dataReader25.Read())
						{
							if (dataReader25[0].ToString() != "0" && dataReader25[0].ToString() != "")
							{
								mablaghGroupKala = Convert.ToInt64(dataReader25[0].ToString());
							}
						}
						sqlConnection3.Close();
						int tedadGroupKala = 0;
						sqlConnection3.Open();
						SqlCommand sqlCommand43 = new SqlCommand("select count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzFroosh where CodeGrohKala=@NameGroup ", sqlConnection3);
						sqlCommand43.Parameters.AddWithValue("@NameGroup", codeGroupKala);
						IDataReader dataReader26 = sqlCommand43.ExecuteReader();
						while (dataReader26.Read())
						{
							tedadGroupKala = int.Parse(dataReader26[0].ToString());
						}
						sqlConnection3.Close();
						sqlConnection3.Open();
						SqlCommand sqlCommand44 = new SqlCommand(string.Concat(new object[]
						{
							"UPDATE Tbl_GozareshGroupKala SET TedadResid=N'",
							tedadGroupKala,
							"',MablaghResid=N'",
							mablaghGroupKala,
							"' WHERE Noe=N'فاکتور برگشت از فروش' AND NameGroupKala=@NameGroup "
						}), sqlConnection3);
						sqlCommand44.Parameters.AddWithValue("@NameGroup", nameGroupKala);
						sqlCommand44.ExecuteNonQuery();
						sqlConnection3.Close();
					}
					int kalaNameCount = 0;
					int kalaNameIndex = 0;
					sqlConnection3.Open();
					// For the item report, Tbl_GozareshKalaha return rows are zeroed. Each
					// NameKala from Tbl_TarifKala then gets the summed MNBETHKF and distinct
					// return invoice count of its lines, matched by name.
					SqlCommand sqlCommand45 = new SqlCommand("select count(CodeKala) from Tbl_TarifKala ", sqlConnection3);
					IDataReader dataReader27 = sqlCommand45.ExecuteReader();
					while (dataReader27.Read())
					{
						kalaNameCount = int.Parse(dataReader27[0].ToString());
					}
					sqlConnection3.Close();
					string[] kalaNames = new string[kalaNameCount];
					sqlConnection3.Open();
					SqlCommand sqlCommand46 = new SqlCommand("select NameKala from Tbl_TarifKala ", sqlConnection3);
					IDataReader dataReader28 = sqlCommand46.ExecuteReader();
					while (dataReader28.Read())
					{
						kalaNames[kalaNameIndex] = dataReader28[0].ToString();
						kalaNameIndex++;
					}
					sqlConnection3.Close();
					sqlConnection3.Open();
					SqlCommand sqlCommand47 = new SqlCommand("update Tbl_GozareshKalaha set TedadResid=0,MablaghResid=0  where Noe=N'فاکتور برگشت از فروش' ", sqlConnection3);
					sqlCommand47.ExecuteNonQuery();
					sqlConnection3.Close();
					foreach (string nameKala in kalaNames)
					{
						sqlConnection3.Open();
						long mablaghNameKala = 0L;
						SqlCommand sqlCommand48 = new SqlCommand("select sum(MNBETHKF) from Tbl_BargashtAzFroosh where NameKala=@NameKala ", sqlConnection3);
						sqlCommand48.Parameters.AddWithValue("@NameKala", nameKala);
						IDataReader dataReader29 = sqlCommand48.ExecuteReader();
						while (dataReader29.Read())
						{
							// As above, an empty (NULL) or zero sum leaves mablaghNameKala at 0 instead of
							// being converted.
							if (dataReader29[0].ToString() != "" && dataReader29[0].ToString() != "0")
							{
								mablaghNameKala = Convert.ToInt64(dataReader29[0].ToString());
							}
						}
						sqlConnection3.Close();
						int tedadNameKala = 0;
						sqlConnection3.Open();
						SqlCommand sqlCommand49 = new SqlCommand("select count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzFroosh where NameKala=@NameKala ", sqlConnection3);
						sqlCommand49.Parameters.AddWithValue("@NameKala", nameKala);
						IDataReader dataReader30 = sqlCommand49.ExecuteReader();
						while (dataReader30.Read())
						{
							tedadNameKala = int.Parse(dataReader30[0].ToString());
						}
						sqlConnection3.Close();
						sqlConnection3.Open();
						SqlCommand sqlCommand50 = new SqlCommand(string.Concat(new object[]
						{
							"UPDATE Tbl_GozareshKalaha SET TedadResid=N'",
							tedadNameKala,
							"',MablaghResid=N'",
							mablaghNameKala,
							"' WHERE Noe=N'فاکتور برگشت از فروش' AND NameKala=@NameKala "
						}), sqlConnection3);
						sqlCommand50.Parameters.AddWithValue("@NameKala", nameKala);
						sqlCommand50.ExecuteNonQuery();
						sqlConnection3.Close();
					}
				}
				catch
				{
				}
				// Reloads the stock grid through sqlConnection2, so it follows NoeKarbar like the
				// first reload. Every quantity column is summed per CodeKala, NameKala, CodeAnbar,
				// CodeGrohKala and NoeGheimatGozari, and the warehouse and group codes pass
				// through dbo.fn_Anbar and dbo.fn_GroupKala.
				sqlConnection2.Open();
				SqlDataAdapter selectCommand3 = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", sqlConnection2);
				DataTable dataTable4 = new DataTable();
				selectCommand3.Fill(dataTable4);
				this.GV_Kala.DataSource = dataTable4;
				sqlConnection2.Close();
				this.GV_Kala.Columns[21].FormatString = "{0:#,###} ";
			}
			catch(Exception ex)
			{
				// Shows the full exception text with its stack trace. Commands that finished
				// before the failure have already taken effect, since each ran on its own.
				MessageBox.Show(ex.ToString());
			}
		}
	}
}
