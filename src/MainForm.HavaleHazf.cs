/*
 * Deletes the goods-issue voucher selected in Gv_Havaleha once the user confirms, then rebuilds
 * the figures that depend on it. The menu handler reads the voucher's rows from Tbl_PishFactor and
 * returns their quantities to Tbl_Mojoodi_Kalaha. It then deletes those rows and the linked
 * entries in Tbl_AddSanad and Table_Asnad, and recomputes every Table_Sarfasl_Hesab balance from
 * the Tbl_AddSanad rows that remain. After that it reloads the grid, whether or not anything was
 * deleted, and recomputes issue counts and amounts for each warehouse, product group and product.
 * One SqlConnection is shared and opened and closed around every single statement, and no
 * transaction spans them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BPersianCalender;
using WELSATRA;
using Telerik.WinControls.UI;

namespace WELSATRA
{
	public partial class MainForm : RadForm
	{
		/// <summary>
		/// There are two levels of try. Failures up to the grid reload reach the outer catch and
		/// are shown to the user, and failures while recomputing the counters are shown by the
		/// inner catch. Because each statement commits on its own, a failure part way leaves
		/// every earlier change in place.
		/// </summary>
		private void حذفحوالهانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The empty connection is always replaced, because exactly one of the two
				// following conditions holds.
				SqlConnection sqlConnection = new SqlConnection();
				// Exactly the text "1" in NoeKarbar selects the MANAGE* server, catalog and
				// credentials. Any other value, null included, selects SERVER, BANK, USER and
				// PASSWORD. The connection is only built here, not opened.
				if (this.NoeKarbar != "1")
				{
					sqlConnection = new SqlConnection(string.Concat(new string[]
					{
						"Data Source=",
						this.SERVER,
						";Initial Catalog=",
						this.BANK,
						";User ID=",
						this.USER,
						";Password=",
						this.PASSWORD,
						";"
					}));
				}
				if (this.NoeKarbar == "1")
				{
					sqlConnection = new SqlConnection(string.Concat(new string[]
					{
						"Data Source=",
						this.MANAGESERVER,
						";Initial Catalog=",
						this.MANAGEBANK,
						";User ID=",
						this.MANAGEUSER,
						";Password=",
						this.MANAGEPASSWORD,
						";"
					}));
				}
				string yesNo = "";
				// MessageBoxWarning is shown modally with MATN as its text, and its YESNO property
				// is read after it closes. Only the exact text compared below starts the deletion.
				MessageBoxWarning messageBoxWarning = new MessageBoxWarning();
				messageBoxWarning.MATN = "آیا از حذف حواله مورد نظر اطمینان دارید ؟";
				messageBoxWarning.ShowDialog();
				yesNo = messageBoxWarning.YESNO;
				// When the answer differs, nothing is deleted, but the grid reload and the counter
				// refresh below still run.
				if (yesNo == "بله")
				{
					sqlConnection.Open();
					int shSanad = 0;
					// The voucher number is taken from column 2 of the first selected grid row and
					// parsed as int, so a non-numeric or empty cell throws and is reported by the
					// outer catch. In the grid filled below, column 2 is ShomareHavale. If several
					// rows match, the last ShomareSanad read wins; if none match, shSanad stays 0.
					SqlCommand sanadCommand = new SqlCommand("select ShomareSanad from Tbl_PishFactor WHERE ShomareHavale=N'" + int.Parse(this.Gv_Havaleha.SelectedRows[0].Cells[2].Value.ToString()) + "' ", sqlConnection);
					IDataReader sanadReader = sanadCommand.ExecuteReader();
					while (sanadReader.Read())
					{
						shSanad = int.Parse(sanadReader[0].ToString());
					}
					sqlConnection.Close();
					int pelet = 0;
					int karton = 0;
					int baste = 0;
					int tedadrafte = 0;
					int tedadkhales = 0;
					string codekala = "";
					var satrha = new System.Collections.Generic.List<object[]>();
					sqlConnection.Open();
					// These values must be read before the DELETE below removes the rows; each row
					// is kept, so that each line's stock is given back below. Each column is parsed
					// as int, so NULL or fractional values throw.
					SqlCommand pishFactorCommand = new SqlCommand("select PALET,KARTON,BASTE,Tedad,TedadKhales,CodeShenasai1 from Tbl_PishFactor WHERE ShomareHavale=N'" + int.Parse(this.Gv_Havaleha.SelectedRows[0].Cells[2].Value.ToString()) + "'", sqlConnection);
					IDataReader pishFactorReader = pishFactorCommand.ExecuteReader();
					while (pishFactorReader.Read())
					{
						pelet = int.Parse(pishFactorReader[0].ToString());
						karton = int.Parse(pishFactorReader[1].ToString());
						baste = int.Parse(pishFactorReader[2].ToString());
						tedadrafte = int.Parse(pishFactorReader[3].ToString());
						tedadkhales = int.Parse(pishFactorReader[4].ToString());
						codekala = pishFactorReader[5].ToString();
						satrha.Add(new object[] { pelet, karton, baste, tedadrafte, tedadkhales, codekala });
					}
					sqlConnection.Close();
					foreach (object[] satr in satrha)
					{
					sqlConnection.Open();
					// Reverses the issue on the product's stock row. The four issued counters and
					// FTedadKol are reduced, and Mojoodi is increased by tedadkhales. For example,
					// Mojoodi 40 and FTedadKol 25 with tedadkhales 10 become 50 and 15. The
					// numbers are inlined as N'...' literals that SQL Server converts for the
					// arithmetic. Only CodeShenasai is a parameter, and it is matched against the
					// voucher row's CodeShenasai1.
					SqlCommand mojoodiCommand = new SqlCommand(string.Concat(new object[]
					{
						"Update Tbl_Mojoodi_Kalaha SET Fpalet=Fpalet-N'",
						satr[0],
						"',Fkarton=Fkarton-N'",
						satr[1],
						"',Fbaste=Fbaste-N'",
						satr[2],
						"',FroshRafte=FroshRafte-N'",
						satr[3],
						"',FTedadKol=FTedadKol-N'",
						satr[4],
						"',Mojoodi=Mojoodi+N'",
						satr[4],
						"' WHERE CodeShenasai=@CodeShenasai"
					}), sqlConnection);
					mojoodiCommand.Parameters.AddWithValue("@CodeShenasai", satr[5]);
					mojoodiCommand.ExecuteNonQuery();
					sqlConnection.Close();
					}
					sqlConnection.Open();
					// Removes every Tbl_PishFactor row carrying this number, not only the last one
					// read above.
					new SqlCommand("DELETE Tbl_PishFactor WHERE ShomareHavale=N'" + int.Parse(this.Gv_Havaleha.SelectedRows[0].Cells[2].Value.ToString()) + "'", sqlConnection).ExecuteNonQuery();
					sqlConnection.Close();
					sqlConnection.Open();
					// The accounting document is deleted from both Tbl_AddSanad and Table_Asnad,
					// using the ShomareSanad captured before the voucher rows were removed.
					new SqlCommand("DELETE Tbl_AddSanad WHERE ShomareSanad =N'" + shSanad.ToString() + "' ", sqlConnection).ExecuteNonQuery();
					sqlConnection.Close();
					sqlConnection.Open();
					new SqlCommand("DELETE Table_Asnad WHERE ShomareSanad =N'" + shSanad.ToString() + "' ", sqlConnection).ExecuteNonQuery();
					sqlConnection.Close();
					// The balances are rebuilt from scratch rather than adjusted by the deleted
					// amounts. First all totals are zeroed, then every remaining Tbl_AddSanad row
					// is posted again.
					int sanadCount = 0;
					int sanadIndex = 0;
					string sarfaslDAtaGrid = "";
					double bedehi = 0.0;
					double bestankari = 0.0;
					sqlConnection.Open();
					// Must run before the re-posting loop, because the loop adds to the existing
					// totals and would otherwise count every remaining document twice. It has no
					// WHERE clause, so it clears every account.
					new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0", sqlConnection).ExecuteNonQuery();
					sqlConnection.Close();
					sqlConnection.Open();
					SqlCommand sanadCountCommand = new SqlCommand("select count(ID) from Tbl_AddSanad", sqlConnection);
					IDataReader sanadCountReader = sanadCountCommand.ExecuteReader();
					while (sanadCountReader.Read())
					{
						sanadCount = int.Parse(sanadCountReader[0].ToString());
					}
					sqlConnection.Close();
					// The array is sized from the count just read, so the next loop assumes the
					// number of Tbl_AddSanad rows has not changed in between. One extra row would
					// push the index past the end and throw.
					string[] sanadIds = new string[sanadCount];
					sqlConnection.Open();
					// Only the ID column is kept here; the amounts and MasirSarfasl are fetched
					// again for each ID below.
					SqlCommand sanadIdsCommand = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl,ID from Tbl_AddSanad ", sqlConnection);
					IDataReader sanadIdsReader = sanadIdsCommand.ExecuteReader();
					while (sanadIdsReader.Read())
					{
						sanadIds[sanadIndex] = sanadIdsReader[3].ToString();
						sanadIndex++;
					}
					sqlConnection.Close();
					foreach (string sanadId in sanadIds)
					{
						sqlConnection.Open();
						// If an ID no longer exists, bedehi, bestankari and sarfaslDAtaGrid keep
						// the values from the previous iteration, because they are declared
						// outside the loop.
						SqlCommand sanadRowCommand = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where ID=@ID  ", sqlConnection);
						sanadRowCommand.Parameters.AddWithValue("@ID", sanadId);
						IDataReader sanadRowReader = sanadRowCommand.ExecuteReader();
						while (sanadRowReader.Read())
						{
							bedehi = double.Parse(sanadRowReader[0].ToString());
							bestankari = double.Parse(sanadRowReader[1].ToString());
							sarfaslDAtaGrid = sanadRowReader[2].ToString();
						}
						sqlConnection.Close();
						// MasirSarfasl is treated as a list of Table_Sarfasl_Hesab IDs separated
						// by non-digits, and every ID in it receives the document's full amounts.
						// For example, "3/17/42" gives 3, 17 and 42. A leading separator, as in
						// "/3/17", yields an empty first element, which the check below skips.
						string[] sarfaslParts = Regex.Split(sarfaslDAtaGrid, "\\D+");
						foreach (string sarfaslPart in sarfaslParts)
						{
							if (!string.IsNullOrEmpty(sarfaslPart))
							{
								int sarfaslId = int.Parse(sarfaslPart);
								sqlConnection.Open();
								// Adds both amounts to the account's Bedehi/Bedtankar and sarfasl
								// totals. In the same batch it recomputes MandeBestankari and
								// MandeBedehi over all accounts, writing only the positive side.
								// For example, Bedehi 300 and Bedtankar 100 set MandeBedehi to 200
								// and MandeBestankari to 0.
								// The doubles are turned into text with the invariant culture's
								// number format.
								new SqlCommand(string.Concat(new object[]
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
									sarfaslId.ToString(),
									" update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0 update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0"
								}), sqlConnection).ExecuteNonQuery();
								sqlConnection.Close();
							}
						}
					}
				}
				// Runs on both paths, so cancelling the dialog still reloads the list.
				sqlConnection.Open();
				// Only rows with a non-zero ShomareHavale appear, numbered in ID order through
				// ROW_NUMBER. The column order here fixes the indexes styled below and the
				// Cells[2] lookup above, so reordering the SELECT means updating both.
				SqlDataAdapter havaleAdapter = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd as 'تاریخ ثبت',ShomareHavale as 'شماره حواله',NoeFactor as 'نوع حواله',CodeAnbar as 'نام انبار',MablaghNahaee as 'قیمت نهایی' From Tbl_PishFactor where ShomareHavale !=0 ", sqlConnection);
				DataTable dataTable = new DataTable();
				havaleAdapter.Fill(dataTable);
				this.Gv_Havaleha.DataSource = dataTable;
				this.Gv_Havaleha.Columns[0].Width = 100;
				this.Gv_Havaleha.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Havaleha.Columns[1].Width = 150;
				this.Gv_Havaleha.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Havaleha.Columns[2].Width = 150;
				this.Gv_Havaleha.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Havaleha.Columns[3].Width = 300;
				this.Gv_Havaleha.Columns[3].WrapText = true;
				this.Gv_Havaleha.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Havaleha.Columns[4].Width = 200;
				this.Gv_Havaleha.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_Havaleha.Columns[5].Width = 150;
				// The "#,###" pattern groups thousands, so 1234567 shows as "1,234,567 ". A zero
				// amount renders as an empty cell, because the pattern has no required digit.
				this.Gv_Havaleha.Columns[5].FormatString = "{0:#,###} ";
				this.Gv_Havaleha.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
				sqlConnection.Close();
				// The success message depends only on the confirmation, since any earlier failure
				// would already have jumped to the outer catch.
				if (yesNo == "بله")
				{
					MessageBox.Show("حواله مورد نظر با موفقیت حذف گردید");
				}
				// The counter refresh runs even when nothing was deleted. Its own catch shows an
				// error, which stops the remaining refresh and never reaches the outer catch.
				try
				{
					int anbarCount = 0;
					int anbarIndex = 0;
					sqlConnection.Open();
					SqlCommand anbarCountCommand = new SqlCommand("select count(NameAnbar) from Tbl_Anbar ", sqlConnection);
					IDataReader anbarCountReader = anbarCountCommand.ExecuteReader();
					while (anbarCountReader.Read())
					{
						anbarCount = int.Parse(anbarCountReader[0].ToString());
					}
					sqlConnection.Close();
					// Uses the same count-then-fill pattern as the document IDs, so the array
					// length must match the number of rows read.
					string[] anbarNames = new string[anbarCount];
					sqlConnection.Open();
					SqlCommand anbarNamesCommand = new SqlCommand("select NameAnbar from Tbl_Anbar ", sqlConnection);
					IDataReader anbarNamesReader = anbarNamesCommand.ExecuteReader();
					while (anbarNamesReader.Read())
					{
						anbarNames[anbarIndex] = anbarNamesReader[0].ToString();
						anbarIndex++;
					}
					sqlConnection.Close();
					sqlConnection.Open();
					// Zeroes all report rows of this Noe first, so a warehouse whose row is not
					// rewritten in the loop ends at zero rather than keeping earlier figures.
					new SqlCommand("update Tbl_GozareshAnbar set TedadHavale=0,MablaghHavale=0  where Noe=N'حواله کالا' ", sqlConnection).ExecuteNonQuery();
					sqlConnection.Close();
					foreach (string nameAnbar in anbarNames)
					{
						sqlConnection.Open();
						long mablaghHavale = 0L;
						// CodeAnbar in Tbl_PishFactor is compared with the warehouse's NameAnbar.
						// SUM over no rows returns NULL, which reads as empty text, so the amount
						// stays 0. A sum with a fractional part makes Convert.ToInt64 throw and
						// ends the refresh.
						SqlCommand mablaghHavaleCommand = new SqlCommand("select sum(MablaghKhalesForoosh) from Tbl_PishFactor where CodeAnbar=@NameAnbar and ShomareHavale!=0  ", sqlConnection);
						mablaghHavaleCommand.Parameters.AddWithValue("@NameAnbar", nameAnbar);
						IDataReader mablaghHavaleReader = mablaghHavaleCommand.ExecuteReader();
						while (mablaghHavaleReader.Read())
						{
							if (mablaghHavaleReader[0].ToString() != "0" && mablaghHavaleReader[0].ToString() != "")
							{
								mablaghHavale = Convert.ToInt64(mablaghHavaleReader[0].ToString());
							}
						}
						sqlConnection.Close();
						sqlConnection.Open();
						int tedadHavale = 0;
						SqlCommand gozareshCodeCommand = new SqlCommand("select CodeAnbar from Tbl_GozareshAnbar where NameAnbar=@NameAnbar ", sqlConnection);
						gozareshCodeCommand.Parameters.AddWithValue("@NameAnbar", nameAnbar);
						IDataReader gozareshCodeReader = gozareshCodeCommand.ExecuteReader();
						while (gozareshCodeReader.Read())
						{
							int.Parse(gozareshCodeReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						// The count combines two kinds of Tbl_PishFactor rows: distinct SHfactor
						// values where ShomareHavale is 0, plus distinct ShomareHavale values
						// where it is not. For example, 3 and 5 give a tedadHavale of 8.
						SqlCommand factorCountCommand = new SqlCommand("select count(DISTINCT SHfactor) from Tbl_PishFactor where CodeAnbar=@NameAnbar and ShomareHavale=0  ", sqlConnection);
						factorCountCommand.Parameters.AddWithValue("@NameAnbar", nameAnbar);
						IDataReader factorCountReader = factorCountCommand.ExecuteReader();
						while (factorCountReader.Read())
						{
							tedadHavale = int.Parse(factorCountReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						SqlCommand havaleCountCommand = new SqlCommand("select count(DISTINCT ShomareHavale) from Tbl_PishFactor where CodeAnbar=@NameAnbar and ShomareHavale!=0 ", sqlConnection);
						havaleCountCommand.Parameters.AddWithValue("@NameAnbar", nameAnbar);
						IDataReader havaleCountReader = havaleCountCommand.ExecuteReader();
						while (havaleCountReader.Read())
						{
							tedadHavale += int.Parse(havaleCountReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						// Only the two numbers are inlined; NameAnbar is passed as a parameter.
						SqlCommand gozareshUpdateCommand = new SqlCommand(string.Concat(new string[]
						{
							"UPDATE Tbl_GozareshAnbar SET TedadHavale=N'",
							tedadHavale.ToString(),
							"',MablaghHavale=N'",
							mablaghHavale.ToString(),
							"' WHERE Noe=N'حواله کالا' AND NameAnbar=@NameAnbar "
						}), sqlConnection);
						gozareshUpdateCommand.Parameters.AddWithValue("@NameAnbar", nameAnbar);
						gozareshUpdateCommand.ExecuteNonQuery();
						sqlConnection.Close();
						// The count for Tbl_Anbar adds distinct ShomareFactorBargasht values from
						// Tbl_BargashtAzKharid to the two Tbl_PishFactor counts. With a single
						// CodeAnbar in the filter, GROUP BY returns at most one row. When nothing
						// matches it returns none, and the count is left unchanged.
						int tedadHavaleAnbar = 0;
						sqlConnection.Open();
						SqlCommand anbarHavaleCountCommand = new SqlCommand("SELECT COUNT(distinct ShomareHavale)AS CodeAnbar FROM Tbl_PishFactor where CodeAnbar=@NameAnbar and ShomareHavale!=0 GROUP BY CodeAnbar ", sqlConnection);
						anbarHavaleCountCommand.Parameters.AddWithValue("@NameAnbar", nameAnbar);
						IDataReader anbarHavaleCountReader = anbarHavaleCountCommand.ExecuteReader();
						while (anbarHavaleCountReader.Read())
						{
							tedadHavaleAnbar = int.Parse(anbarHavaleCountReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						SqlCommand anbarFactorCountCommand = new SqlCommand("SELECT COUNT(distinct SHfactor)AS CodeAnbar FROM Tbl_PishFactor where CodeAnbar=@NameAnbar and ShomareHavale=0 GROUP BY CodeAnbar ", sqlConnection);
						anbarFactorCountCommand.Parameters.AddWithValue("@NameAnbar", nameAnbar);
						IDataReader anbarFactorCountReader = anbarFactorCountCommand.ExecuteReader();
						while (anbarFactorCountReader.Read())
						{
							tedadHavaleAnbar += int.Parse(anbarFactorCountReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						SqlCommand anbarBargashtCountCommand = new SqlCommand("SELECT COUNT(distinct ShomareFactorBargasht)AS CodeAnbar FROM Tbl_BargashtAzKharid where CodeAnbar=@NameAnbar GROUP BY CodeAnbar ", sqlConnection);
						anbarBargashtCountCommand.Parameters.AddWithValue("@NameAnbar", nameAnbar);
						IDataReader anbarBargashtCountReader = anbarBargashtCountCommand.ExecuteReader();
						while (anbarBargashtCountReader.Read())
						{
							tedadHavaleAnbar += int.Parse(anbarBargashtCountReader[0].ToString());
						}
						sqlConnection.Close();
						// Stays 0 when the name is not found in Tbl_Anbar; the moutput sum and the
						// update below then use code 0.
						int codeAnbar = 0;
						sqlConnection.Open();
						SqlCommand codeAnbarCommand = new SqlCommand("select CodeAnbar from Tbl_Anbar where NameAnbar=@NameAnbar ", sqlConnection);
						codeAnbarCommand.Parameters.AddWithValue("@NameAnbar", nameAnbar);
						IDataReader codeAnbarReader = codeAnbarCommand.ExecuteReader();
						while (codeAnbarReader.Read())
						{
							codeAnbar = int.Parse(codeAnbarReader[0].ToString());
						}
						sqlConnection.Close();
						long mablaghAnbar = 0L;
						sqlConnection.Open();
						// This amount sums moutput from Tbl_Mojoodi_Kalaha by warehouse code. The
						// Tbl_GozareshAnbar amount above instead sums MablaghKhalesForoosh from
						// Tbl_PishFactor by name.
						SqlCommand anbarMablaghCommand = new SqlCommand("SELECT sum(moutput) FROM Tbl_Mojoodi_Kalaha where CodeAnbar=N'" + codeAnbar + "'  ", sqlConnection);
						IDataReader anbarMablaghReader = anbarMablaghCommand.ExecuteReader();
						while (anbarMablaghReader.Read())
						{
							if (anbarMablaghReader[0].ToString() != "" && anbarMablaghReader[0].ToString() != "0")
							{
								mablaghAnbar = Convert.ToInt64(anbarMablaghReader[0].ToString());
							}
						}
						sqlConnection.Close();
						sqlConnection.Open();
						new SqlCommand(string.Concat(new object[]
						{
							"UPDATE Tbl_Anbar SET TedadHavale=N'",
							tedadHavaleAnbar,
							"',MablaghHavale=N'",
							mablaghAnbar,
							"' WHERE  CodeAnbar=N'",
							codeAnbar,
							"' "
						}), sqlConnection).ExecuteNonQuery();
						sqlConnection.Close();
						// Groups are listed per warehouse through Tbl_KalaGroup.NameAnbar, so a
						// group is refreshed once for each Tbl_KalaGroup row that names this
						// warehouse.
						int groupCount = 0;
						int groupIndex = 0;
						sqlConnection.Open();
						SqlCommand groupCountCommand = new SqlCommand("select count(CodeGroup) from Tbl_KalaGroup where NameAnbar=@NameAnbar ", sqlConnection);
						groupCountCommand.Parameters.AddWithValue("@NameAnbar", nameAnbar);
						IDataReader groupCountReader = groupCountCommand.ExecuteReader();
						while (groupCountReader.Read())
						{
							groupCount = int.Parse(groupCountReader[0].ToString());
						}
						sqlConnection.Close();
						string[] groupCodes = new string[groupCount];
						sqlConnection.Open();
						SqlCommand groupCodesCommand = new SqlCommand("select CodeGroup from Tbl_KalaGroup where NameAnbar=@NameAnbar ", sqlConnection);
						groupCodesCommand.Parameters.AddWithValue("@NameAnbar", nameAnbar);
						IDataReader groupCodesReader = groupCodesCommand.ExecuteReader();
						while (groupCodesReader.Read())
						{
							groupCodes[groupIndex] = groupCodesReader[0].ToString();
							groupIndex++;
						}
						sqlConnection.Close();
						foreach (string codeGroup in groupCodes)
						{
							long mablaghGroup = 0L;
							sqlConnection.Open();
							// int.Parse followed by ToString normalises the code text, so "007" is
							// matched as N'7'. A non-numeric CodeGroup throws and ends the
							// refresh.
							SqlCommand groupMablaghCommand = new SqlCommand("SELECT sum(moutput) FROM Tbl_Mojoodi_Kalaha where CodeGrohKala=N'" + int.Parse(codeGroup).ToString() + "'  ", sqlConnection);
							IDataReader groupMablaghReader = groupMablaghCommand.ExecuteReader();
							while (groupMablaghReader.Read())
							{
								if (groupMablaghReader[0].ToString() != "0" && groupMablaghReader[0].ToString() != "")
								{
									mablaghGroup = Convert.ToInt64(groupMablaghReader[0].ToString());
								}
							}
							sqlConnection.Close();
							sqlConnection.Open();
							string nameGroup = "";
							SqlCommand groupNameCommand = new SqlCommand("select NameGroup from Tbl_KalaGroup where CodeGroup=N'" + int.Parse(codeGroup) + "' ", sqlConnection);
							IDataReader groupNameReader = groupNameCommand.ExecuteReader();
							while (groupNameReader.Read())
							{
								nameGroup = groupNameReader[0].ToString();
							}
							sqlConnection.Close();
							int tedadGroup = 0;
							sqlConnection.Open();
							// These counts match CodeGrohKala against the group's name, not its
							// code. GROUP BY CodeAnbar gives one row per warehouse, and each of
							// the three loops adds up all its rows.
							SqlCommand groupHavaleCountCommand = new SqlCommand("SELECT COUNT(distinct ShomareHavale)AS CodeAnbar FROM Tbl_PishFactor where CodeGrohKala=@NameGroup and ShomareHavale!=0 GROUP BY CodeAnbar ", sqlConnection);
							groupHavaleCountCommand.Parameters.AddWithValue("@NameGroup", nameGroup);
							IDataReader groupHavaleCountReader = groupHavaleCountCommand.ExecuteReader();
							while (groupHavaleCountReader.Read())
							{
								tedadGroup += int.Parse(groupHavaleCountReader[0].ToString());
							}
							sqlConnection.Close();
							sqlConnection.Open();
							SqlCommand groupFactorCountCommand = new SqlCommand("SELECT COUNT(distinct SHfactor)AS CodeAnbar FROM Tbl_PishFactor where CodeGrohKala=@NameGroup and ShomareHavale=0 GROUP BY CodeAnbar ", sqlConnection);
							groupFactorCountCommand.Parameters.AddWithValue("@NameGroup", nameGroup);
							IDataReader groupFactorCountReader = groupFactorCountCommand.ExecuteReader();
							while (groupFactorCountReader.Read())
							{
								tedadGroup += int.Parse(groupFactorCountReader[0].ToString());
							}
							sqlConnection.Close();
							sqlConnection.Open();
							SqlCommand groupBargashtCountCommand = new SqlCommand("SELECT COUNT(distinct ShomareFactorBargasht)AS CodeAnbar FROM Tbl_BargashtAzKharid where CodeGrohKala=@NameGroup GROUP BY CodeAnbar ", sqlConnection);
							groupBargashtCountCommand.Parameters.AddWithValue("@NameGroup", nameGroup);
							IDataReader groupBargashtCountReader = groupBargashtCountCommand.ExecuteReader();
							while (groupBargashtCountReader.Read())
							{
								tedadGroup += int.Parse(groupBargashtCountReader[0].ToString());
							}
							sqlConnection.Close();
							sqlConnection.Open();
							// tedadGroup and mablaghGroup are declared inside the loop, so each
							// group starts from zero.
							new SqlCommand(string.Concat(new object[]
							{
								"UPDATE Tbl_KalaGroup SET TedadHavale=N'",
								tedadGroup,
								"',MablaghHavale=N'",
								mablaghGroup,
								"' WHERE  CodeGroup=N'",
								int.Parse(codeGroup),
								"' "
							}), sqlConnection).ExecuteNonQuery();
							sqlConnection.Close();
						}
					}
					// A second pass over all groups, independent of warehouses, fills the
					// Tbl_GozareshGroupKala report.
					int groupNameCount = 0;
					int groupNameIndex = 0;
					sqlConnection.Open();
					SqlCommand groupNameCountCommand = new SqlCommand("select count(NameGroup) from Tbl_KalaGroup ", sqlConnection);
					IDataReader groupNameCountReader = groupNameCountCommand.ExecuteReader();
					while (groupNameCountReader.Read())
					{
						groupNameCount = int.Parse(groupNameCountReader[0].ToString());
					}
					sqlConnection.Close();
					string[] groupNames = new string[groupNameCount];
					sqlConnection.Open();
					SqlCommand groupNamesCommand = new SqlCommand("select NameGroup from Tbl_KalaGroup ", sqlConnection);
					IDataReader groupNamesReader = groupNamesCommand.ExecuteReader();
					while (groupNamesReader.Read())
					{
						groupNames[groupNameIndex] = groupNamesReader[0].ToString();
						groupNameIndex++;
					}
					sqlConnection.Close();
					sqlConnection.Open();
					// Uses the same reset-then-rewrite order as the warehouse report, so groups
					// not rewritten end at zero.
					new SqlCommand("update Tbl_GozareshGroupKala set TedadHavale=0,MablaghHavale=0  where Noe=N'حواله کالا' ", sqlConnection).ExecuteNonQuery();
					sqlConnection.Close();
					foreach (string nameGroupKala in groupNames)
					{
						sqlConnection.Open();
						long mablaghGroupKala = 0L;
						// Amount and count are both restricted to non-zero ShomareHavale values.
						// Unlike the Tbl_KalaGroup count, this count leaves out the SHfactor and
						// Tbl_BargashtAzKharid terms.
						SqlCommand groupKalaMablaghCommand = new SqlCommand("select sum(MablaghKhalesForoosh) from Tbl_PishFactor where CodeGrohKala=@NameGroupKala and ShomareHavale!=0 ", sqlConnection);
						groupKalaMablaghCommand.Parameters.AddWithValue("@NameGroupKala", nameGroupKala);
						IDataReader groupKalaMablaghReader = groupKalaMablaghCommand.ExecuteReader();
						while (groupKalaMablaghReader.Read())
						{
							if (groupKalaMablaghReader[0].ToString() != "0" && groupKalaMablaghReader[0].ToString() != "")
							{
								mablaghGroupKala = Convert.ToInt64(groupKalaMablaghReader[0].ToString());
							}
						}
						sqlConnection.Close();
						int tedadGroupKala = 0;
						sqlConnection.Open();
						SqlCommand groupKalaCountCommand = new SqlCommand("select count(DISTINCT ShomareHavale) from Tbl_PishFactor where CodeGrohKala=@NameGroupKala and ShomareHavale!=0 ", sqlConnection);
						groupKalaCountCommand.Parameters.AddWithValue("@NameGroupKala", nameGroupKala);
						IDataReader groupKalaCountReader = groupKalaCountCommand.ExecuteReader();
						while (groupKalaCountReader.Read())
						{
							tedadGroupKala = int.Parse(groupKalaCountReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						SqlCommand gozareshGroupUpdateCommand = new SqlCommand(string.Concat(new string[]
						{
							"UPDATE Tbl_GozareshGroupKala SET TedadHavale=N'",
							tedadGroupKala.ToString(),
							"',MablaghHavale=N'",
							mablaghGroupKala.ToString(),
							"' WHERE Noe=N'حواله کالا' AND NameGroupKala=@NameGroupKala "
						}), sqlConnection);
						gozareshGroupUpdateCommand.Parameters.AddWithValue("@NameGroupKala", nameGroupKala);
						gozareshGroupUpdateCommand.ExecuteNonQuery();
						sqlConnection.Close();
					}
					// Products come from Tbl_KharidKalaha, so a code listed there several times is
					// recomputed and written several times with the same result.
					int kalaCount = 0;
					int kalaIndex = 0;
					int tedadKala = 0;
					sqlConnection.Open();
					SqlCommand kalaCountCommand = new SqlCommand("select count(CodeKala) from Tbl_KharidKalaha ", sqlConnection);
					IDataReader kalaCountReader = kalaCountCommand.ExecuteReader();
					while (kalaCountReader.Read())
					{
						kalaCount = int.Parse(kalaCountReader[0].ToString());
					}
					sqlConnection.Close();
					string[] kalaCodes = new string[kalaCount];
					sqlConnection.Open();
					SqlCommand kalaCodesCommand = new SqlCommand("select CodeKala from Tbl_KharidKalaha ", sqlConnection);
					IDataReader kalaCodesReader = kalaCodesCommand.ExecuteReader();
					while (kalaCodesReader.Read())
					{
						kalaCodes[kalaIndex] = kalaCodesReader[0].ToString();
						kalaIndex++;
					}
					sqlConnection.Close();
					foreach (string kalaCode in kalaCodes)
					{
						long mablaghKala = 0L;
						// tedadKala is declared outside the loop. Without this reset, a product
						// with no matching issue rows would inherit the previous product's count,
						// because the first query below assigns only when it returns a row.
						tedadKala = 0;
						sqlConnection.Open();
						SqlCommand kalaMablaghCommand = new SqlCommand("SELECT sum(moutput) FROM Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala  ", sqlConnection);
						kalaMablaghCommand.Parameters.AddWithValue("@CodeKala", kalaCode);
						IDataReader kalaMablaghReader = kalaMablaghCommand.ExecuteReader();
						while (kalaMablaghReader.Read())
						{
							if (kalaMablaghReader[0].ToString() != "0" && kalaMablaghReader[0].ToString() != "")
							{
								mablaghKala = Convert.ToInt64(kalaMablaghReader[0].ToString());
							}
						}
						sqlConnection.Close();
						sqlConnection.Open();
						// Uses the same three-part count as for warehouses, with the same GROUP BY
						// CodeAnbar behaviour as the group counts. Each loop adds every
						// warehouse's count.
						SqlCommand kalaHavaleCountCommand = new SqlCommand("SELECT COUNT(distinct ShomareHavale)AS CodeAnbar FROM Tbl_PishFactor where CodeKala=@CodeKala and ShomareHavale!=0 GROUP BY CodeAnbar ", sqlConnection);
						kalaHavaleCountCommand.Parameters.AddWithValue("@CodeKala", kalaCode);
						IDataReader kalaHavaleCountReader = kalaHavaleCountCommand.ExecuteReader();
						while (kalaHavaleCountReader.Read())
						{
							tedadKala += int.Parse(kalaHavaleCountReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						SqlCommand kalaFactorCountCommand = new SqlCommand("SELECT COUNT(distinct SHfactor)AS CodeAnbar FROM Tbl_PishFactor where CodeKala=@CodeKala and ShomareHavale=0 GROUP BY CodeAnbar ", sqlConnection);
						kalaFactorCountCommand.Parameters.AddWithValue("@CodeKala", kalaCode);
						IDataReader kalaFactorCountReader = kalaFactorCountCommand.ExecuteReader();
						while (kalaFactorCountReader.Read())
						{
							tedadKala += int.Parse(kalaFactorCountReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						SqlCommand kalaBargashtCountCommand = new SqlCommand("SELECT COUNT(distinct ShomareFactorBargasht)AS CodeAnbar FROM Tbl_BargashtAzKharid where CodeKala=@CodeKala GROUP BY CodeAnbar ", sqlConnection);
						kalaBargashtCountCommand.Parameters.AddWithValue("@CodeKala", kalaCode);
						IDataReader kalaBargashtCountReader = kalaBargashtCountCommand.ExecuteReader();
						while (kalaBargashtCountReader.Read())
						{
							tedadKala += int.Parse(kalaBargashtCountReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						// Writes into Tbl_TarifKala; a CodeKala with no row there updates nothing.
						SqlCommand tarifKalaUpdateCommand = new SqlCommand(string.Concat(new object[]
						{
							"UPDATE Tbl_TarifKala SET TedadHavale=N'",
							tedadKala,
							"',MablaghHavale=N'",
							mablaghKala,
							"' WHERE  CodeKala=@CodeKala "
						}), sqlConnection);
						tarifKalaUpdateCommand.Parameters.AddWithValue("@CodeKala", kalaCode);
						tarifKalaUpdateCommand.ExecuteNonQuery();
						sqlConnection.Close();
					}
					// The final pass fills Tbl_GozareshKalaha, keyed by product name from
					// Tbl_TarifKala rather than by code.
					int kalaNameCount = 0;
					int kalaNameIndex = 0;
					sqlConnection.Open();
					SqlCommand kalaNameCountCommand = new SqlCommand("select count(CodeKala) from Tbl_TarifKala ", sqlConnection);
					IDataReader kalaNameCountReader = kalaNameCountCommand.ExecuteReader();
					while (kalaNameCountReader.Read())
					{
						kalaNameCount = int.Parse(kalaNameCountReader[0].ToString());
					}
					sqlConnection.Close();
					string[] kalaNames = new string[kalaNameCount];
					sqlConnection.Open();
					SqlCommand kalaNamesCommand = new SqlCommand("select NameKala from Tbl_TarifKala ", sqlConnection);
					IDataReader kalaNamesReader = kalaNamesCommand.ExecuteReader();
					while (kalaNamesReader.Read())
					{
						kalaNames[kalaNameIndex] = kalaNamesReader[0].ToString();
						kalaNameIndex++;
					}
					sqlConnection.Close();
					sqlConnection.Open();
					new SqlCommand("update Tbl_GozareshKalaha set TedadHavale=0,MablaghHavale=0  where Noe=N'حواله کالا' ", sqlConnection).ExecuteNonQuery();
					sqlConnection.Close();
					foreach (string nameKala in kalaNames)
					{
						sqlConnection.Open();
						long mablaghNameKala = 0L;
						// As in the group report, amount and count here cover only rows with a
						// non-zero ShomareHavale.
						SqlCommand nameKalaMablaghCommand = new SqlCommand("select sum(MablaghKhalesForoosh) from Tbl_PishFactor where NameKala=@NameKala and ShomareHavale!=0 ", sqlConnection);
						nameKalaMablaghCommand.Parameters.AddWithValue("@NameKala", nameKala);
						IDataReader nameKalaMablaghReader = nameKalaMablaghCommand.ExecuteReader();
						while (nameKalaMablaghReader.Read())
						{
							if (nameKalaMablaghReader[0].ToString() != "0" && nameKalaMablaghReader[0].ToString() != "")
							{
								mablaghNameKala = Convert.ToInt64(nameKalaMablaghReader[0].ToString());
							}
						}
						sqlConnection.Close();
						int tedadNameKala = 0;
						sqlConnection.Open();
						SqlCommand nameKalaCountCommand = new SqlCommand("select count(DISTINCT ShomareHavale) from Tbl_PishFactor where NameKala=@NameKala and ShomareHavale!=0 ", sqlConnection);
						nameKalaCountCommand.Parameters.AddWithValue("@NameKala", nameKala);
						IDataReader nameKalaCountReader = nameKalaCountCommand.ExecuteReader();
						while (nameKalaCountReader.Read())
						{
							tedadNameKala = int.Parse(nameKalaCountReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						SqlCommand gozareshKalaUpdateCommand = new SqlCommand(string.Concat(new string[]
						{
							"UPDATE Tbl_GozareshKalaha SET TedadHavale=N'",
							tedadNameKala.ToString(),
							"',MablaghHavale=N'",
							mablaghNameKala.ToString(),
							"' WHERE Noe=N'حواله کالا' AND NameKala=@NameKala "
						}), sqlConnection);
						gozareshKalaUpdateCommand.Parameters.AddWithValue("@NameKala", nameKala);
						gozareshKalaUpdateCommand.ExecuteNonQuery();
						sqlConnection.Close();
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString());
				}
			}
			catch (Exception ex)
			{
				// ex.ToString() shows the exception type, message and stack trace in the box.
				MessageBox.Show(ex.ToString());
			}
		}
	}
}
