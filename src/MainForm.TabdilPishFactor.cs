/*
 * Converts the pro-forma invoices selected in the pro-forma grid into sales invoices, one invoice
 * at a time, through a series of separate SQL commands on one shared connection. For each invoice
 * it copies the distributor onto the sales header, changes both status fields, posts a balanced
 * pair of voucher lines and a customer ledger debit, rebuilds every account heading balance from
 * all voucher lines, writes a review summary row, and adds the sold quantities to the stock and
 * warehouse totals. After the loop it reloads both invoice grids and the voucher grid, and recolours
 * two of the voucher grid's columns. Nothing runs inside a transaction, so each command commits on
 * its own.
 */
using BPersianCalender;

using System;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
using System.Drawing;

using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace WELSATRA
{
	public partial class MainForm : Telerik.WinControls.UI.RadForm
	{

		/// <summary>
		/// Menu handler that runs the whole conversion. It reads the selection from Gv_PishFactor
		/// and rebinds Gv_PishFactor, Gv_FactorForosh and GV_AllSanad when it finishes.
		/// </summary>
		private void تبدیلپیشفاکتوربهفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Builds a yyyy/MM/dd string from the year, month and day values returned for now.
				// Each part is zero-padded, so month 7 and day 3 become "07" and "03". The same
				// string is stored as the date of every voucher and ledger row written below.
				string datee = PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00");
				
				SqlConnection bidx = new SqlConnection();
				if (NoeKarbar != "1")
				{
					bidx = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
				}
				if (NoeKarbar == "1")
				{
					bidx = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
				}
				// Each selected row gives its invoice number from cell index 3. Every query below
				// passes it through int.Parse, so a value like "0042" is sent as 42.
				string[] SHFActor = new string[Gv_PishFactor.SelectedRows.Count];
				for (int ii = 0; ii < Gv_PishFactor.SelectedRows.Count; ii++)
				{
					SHFActor[ii] = Gv_PishFactor.SelectedRows[ii].Cells[3].Value.ToString();


					try
					{
					#region code Masoool Pakhsh
					// Every step opens the connection, runs one command and closes it again.
					// Readers are never disposed, and closing the connection is what releases the
					// open reader so the next command can run.
					bidx.Open();
					SqlCommand cmdCmbAr3 = new SqlCommand("Select CodeMasool,NameMasool From Tbl_PishFactor Where SHfactor=N'" + int.Parse(SHFActor[ii]) + "' ", bidx);
					IDataReader drNeg1 = cmdCmbAr3.ExecuteReader();
					string CodeMasool = "";
					string NameMasool = "";
					while (drNeg1.Read())
					{
						CodeMasool = drNeg1[0].ToString();
						NameMasool = drNeg1[1].ToString();
					}
					bidx.Close();
					#endregion
					#region Name and Code Mahsool
					bidx.Open();
					SqlCommand cmdA = new SqlCommand("UPDATE Tbl_ForoshKalaha SET Vaziat=N'ثبت شده جهت فروش',CodeMasoolPakhsh=N'" + int.Parse(CodeMasool) + "',NameMasoolPakhsh=@NameMasool WHERE ShomareFactor=N'" + int.Parse(SHFActor[ii]) + "'", bidx);
					cmdA.Parameters.AddWithValue("@NameMasool", NameMasool);
					cmdA.ExecuteNonQuery();
					bidx.Close();
					#endregion
					#region NoeFactor
					bidx.Open();
					// Changes the invoice type on every pro-forma line of this invoice.
					SqlCommand cmdAS =
						new SqlCommand(
							"UPDATE Tbl_PishFactor SET NoeFactor=N'فاکتور فروش' WHERE SHfactor=N'" + int.Parse(SHFActor[ii]) + "'", bidx);
					cmdAS.ExecuteNonQuery();
					bidx.Close();
					#endregion
					#region Code moshtari
					bidx.Open();
					// Reads the customer, the final amount and the customer's account code and
					// name from the sales header. The amount stays a string and is sent as a
					// parameter to every insert below.
					SqlCommand cmdB =
						new SqlCommand(
							"Select CodeMoshtari,NameMoshtari,MablaghNahaee,CodeHesab,NameHesab From Tbl_ForoshKalaha Where ShomareFactor=N'" + int.Parse(SHFActor[ii]) + "' ", bidx);
					IDataReader drB = cmdB.ExecuteReader();
					string CodMoshtari = "";
					string NameMoshtari = "";
					string MablaghNahaee = "";
					String CodeHesab = "";
					String NameHesab = "";
					while (drB.Read())
					{
						CodMoshtari = drB[0].ToString();
						NameMoshtari = drB[1].ToString();
						MablaghNahaee = drB[2].ToString();
						CodeHesab = drB[3].ToString();
						NameHesab = drB[4].ToString();
					}
					bidx.Close();
					#endregion
					#region MahiatShakhs
					bidx.Open();
					// MahiatShakhs is a form-level field, not a local variable. It is cleared first,
					// so if no Tbl_USER row matches, it stays empty.
					// It is then passed as the NameShakhs value in every lookup and insert below.
					MahiatShakhs = "";
					SqlCommand cmdx3 = new SqlCommand("Select CODESHAKHS From Tbl_USER Where Tbl_USER.ID=@ID", bidx);
					cmdx3.Parameters.AddWithValue("@ID", CodMoshtari);
					IDataReader drx3 = cmdx3.ExecuteReader();
					while (drx3.Read())
					{
						MahiatShakhs = drx3[0].ToString();
					}
					bidx.Close();
					#endregion
					#region CodeAsnad
					// The voucher number is one that no voucher holds (AddSanad.ShomareJadid).
					string shomareSanadJadid = "0";
						try
						{
							bidx.Open();
							shomareSanadJadid = AddSanad.ShomareJadid(bidx);
							bidx.Close();
						}
						catch
						{
						}
						#endregion
						#region AllObject

						// Failures in the accounting block show the exception with caption "10".
						// Processing then still continues with the voucher-number updates and
						// stock steps below.
						try
						{
							string CodeHesabForosh = "";
							string NameHesabForosh = "";
							string Sharh = "فروش فاکتور شماره :" + SHFActor[ii] + "به آقای : " + NameMoshtari;
							#region HesabForosh
							bidx.Open();
							// The row with ID 15 supplies the code, name and heading path used for
							// the credit line of the voucher.
							SqlCommand cmdHesabForosh = new SqlCommand("Select Name,Code,Masir From Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='15'", bidx);
							IDataReader drHesabForosh = cmdHesabForosh.ExecuteReader();
							string MasirHesabForosh = "";
							while (drHesabForosh.Read())
							{
								CodeHesabForosh = drHesabForosh[1].ToString();
								NameHesabForosh = drHesabForosh[0].ToString();
								MasirHesabForosh = drHesabForosh[2].ToString();
							}
							bidx.Close();
							#endregion
							#region HesabAshkhas
							bidx.Open();
							// Looks up the customer's heading path by person code and the account
							// code from the sales header. If there is no match, the path stays
							// empty and the debit line below adds nothing to any heading.
							SqlCommand cmdHesabAshkhas = new SqlCommand("Select Masir,CodeHesab,Mahiat From Tbl_HesabAshkhas where NameShakhs=@NameShakhs  and CodeHesab='" + int.Parse(CodeHesab) + "'", bidx);
							cmdHesabAshkhas.Parameters.AddWithValue("@NameShakhs", MahiatShakhs ?? "");
							IDataReader drHesabAshkhas = cmdHesabAshkhas.ExecuteReader();
							string MasirHesabMoshtari = "";
							string Mahiat = "";
							while (drHesabAshkhas.Read())
							{
								MasirHesabMoshtari = drHesabAshkhas[0].ToString();
								Mahiat = drHesabAshkhas[2].ToString();
							}
							bidx.Close();
							#endregion
							#region AddSanadForosh

							bidx.Open();
							// Credit line of the voucher: Bedehi 0 and Bestankari equal to the
							// invoice amount, on the account from row 15. It is stored with Taeed
							// 'NO' and that account's heading path.
							SqlCommand cmdAddYES = new SqlCommand(
								"Insert Into Tbl_AddSanad (Code,Name,Bedehi,Bestankari,NoeSanad,Data," +
								"DasteSanad,Vaziat,ShomareSanad,CodeShakhs,NameShakhs,Karbar,Taeed,Sharh,Mablagh,Fish," +
								"Movazene,CodeHesabShenavar,Lock,MasirSarfasl,SabtShode) Values(" +
								"N'" + int.Parse(CodeHesabForosh) + "',@Name,N'" + 0 + "',@Bestankari," +
								"N'فاکتور فروش',@Data,N'فاکتورها',N'-',@ShomareSanad" +
								",N'" + int.Parse(CodMoshtari) + "',@NameShakhs,@Karbar,N'NO',@Sharh" +
								",N'0',N'0',N'-',N'0',N'-',@MasirSarfasl,N'ثبت شده')", bidx);
							cmdAddYES.Parameters.AddWithValue("@Name", NameHesabForosh);
							cmdAddYES.Parameters.AddWithValue("@Bestankari", MablaghNahaee);
							cmdAddYES.Parameters.AddWithValue("@Data", datee);
							cmdAddYES.Parameters.AddWithValue("@ShomareSanad", shomareSanadJadid);
							cmdAddYES.Parameters.AddWithValue("@NameShakhs", MahiatShakhs ?? "");
							cmdAddYES.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
							cmdAddYES.Parameters.AddWithValue("@Sharh", Sharh);
							cmdAddYES.Parameters.AddWithValue("@MasirSarfasl", MasirHesabForosh);

							cmdAddYES.ExecuteNonQuery();
							bidx.Close();
							bidx.Open();
							// Debit line on the customer's account, with the same voucher number,
							// date and description as the credit line. An amount of 500000 gives
							// 500000 debit here and 500000 credit above, so the pair balances.
							SqlCommand cmdForosh = new SqlCommand(
								"Insert Into Tbl_AddSanad (Code,Name,Bedehi,Bestankari,NoeSanad,Data,DasteSanad,Vaziat,ShomareSanad," +
								"CodeShakhs,NameShakhs,Karbar,Taeed,Sharh,Mablagh,Fish,Movazene,CodeHesabShenavar,Lock,MasirSarfasl,SabtShode)" +
								" Values(" +
								"N'" + int.Parse(CodeHesab) + "'," +
								"@Name, " +
								"@Bedehi, " +
								"N'" + 0 + "'," +
								"N'فاکتور فروش',@Data,N'فاکتورها',N'-',@ShomareSanad,N'" + int.Parse(CodMoshtari) + "'," +
								"@NameShakhs,@Karbar,N'NO',@Sharh" +
								",N'0',N'0',N'-',N'0',N'-',@MasirSarfasl,N'ثبت شده')", bidx);
							cmdForosh.Parameters.AddWithValue("@Name", NameHesab);
							cmdForosh.Parameters.AddWithValue("@Bedehi", MablaghNahaee);
							cmdForosh.Parameters.AddWithValue("@Data", datee);
							cmdForosh.Parameters.AddWithValue("@ShomareSanad", shomareSanadJadid);
							cmdForosh.Parameters.AddWithValue("@NameShakhs", MahiatShakhs ?? "");
							cmdForosh.Parameters.AddWithValue("@Karbar", Namekarbar.Text);
							cmdForosh.Parameters.AddWithValue("@Sharh", Sharh);
							cmdForosh.Parameters.AddWithValue("@MasirSarfasl", MasirHesabMoshtari);

							cmdForosh.ExecuteNonQuery();
							bidx.Close();
							#endregion
							#region AddHesabMoshtari

							bidx.Open();
							// Adds a debit of the invoice amount to the customer's ledger, linked
							// to the invoice number and voucher number.
							SqlCommand cmdHesabodaf =
								new SqlCommand(
									"Insert Into Tbl_HesabMoshtari (CodeShakhs,NameShakhs,Bedehi,Bestankari,Ellat,ShomareFaktor,NoeFactor," +
									"ShomareSanad,NoeSanad,DataAdd,Mahiat) Values(" +
									"N'" + int.Parse(CodMoshtari) + "',@NameShakhs,@Bedehi," +
									"N'" + 0 + "', @Ellat,N'" +
									int.Parse(SHFActor[ii]) + "',N'-',@ShomareSanad,N'فاکتور فروش',@DataAdd,@Mahiat)", bidx);
							cmdHesabodaf.Parameters.AddWithValue("@NameShakhs", MahiatShakhs ?? "");
							cmdHesabodaf.Parameters.AddWithValue("@Bedehi", MablaghNahaee);
							cmdHesabodaf.Parameters.AddWithValue("@Ellat", Sharh);
							cmdHesabodaf.Parameters.AddWithValue("@ShomareSanad", shomareSanadJadid);
							cmdHesabodaf.Parameters.AddWithValue("@DataAdd", datee);
							cmdHesabodaf.Parameters.AddWithValue("@Mahiat", Mahiat);
							cmdHesabodaf.ExecuteNonQuery();
							bidx.Close();
							#endregion
							#region CodeSaderKonandeshenavar
							// Rebuilds all heading balances from scratch rather than adding just
							// this invoice. Every Table_Sarfasl_Hesab row is zeroed, then every
							// Tbl_AddSanad row is replayed. The work grows with the total number
							// of voucher lines and is repeated for each selected invoice.
							int CoutAsnad = 0;
							int adedi = 0;
							string SarfaslKonandehShenavar = "";
							double Bedehi = 0;
							double Bestankari = 0;

							bidx.Open();
							SqlCommand cmd =
								new SqlCommand(
									"Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0"
									, bidx);
							cmd.ExecuteNonQuery();
							bidx.Close();
							bidx.Open();
							// The row count sizes the ID array that the next reader fills in table
							// order.
							SqlCommand cmd1 = new SqlCommand("select count(ID) from Tbl_AddSanad", bidx);
							IDataReader dr2 = cmd1.ExecuteReader();
							while (dr2.Read())
							{
								CoutAsnad = int.Parse(dr2[0].ToString());
							}
							bidx.Close();
							string[] IDSanadShenavar = new string[CoutAsnad];
							bidx.Open();
							SqlCommand cmdSanadShenavar = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl,ID from Tbl_AddSanad ", bidx);
							IDataReader drSanadShenavar = cmdSanadShenavar.ExecuteReader();
							while (drSanadShenavar.Read())
							{
								IDSanadShenavar[adedi] = drSanadShenavar[3].ToString();
								adedi++;
							}
							bidx.Close();
							// Each voucher line is re-read by ID for its debit, credit and heading
							// path. The amounts are parsed as double.
							foreach (string b in IDSanadShenavar)
							{
								bidx.Open();
								SqlCommand cmdInfoSanadShenavar = new SqlCommand(
									"select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where ID=@ID  ", bidx);
								cmdInfoSanadShenavar.Parameters.AddWithValue("@ID", b ?? "");
								IDataReader drInfoSanadShenavar = cmdInfoSanadShenavar.ExecuteReader();
								while (drInfoSanadShenavar.Read())
								{

									Bedehi = double.Parse(drInfoSanadShenavar[0].ToString());
									Bestankari = double.Parse(drInfoSanadShenavar[1].ToString());
									SarfaslKonandehShenavar = drInfoSanadShenavar[2].ToString();
								}
								bidx.Close();
								// Splits the heading path on runs of non-digits, so "12/45/7"
								// gives 12, 45 and 7. An empty piece from a leading separator is
								// skipped. Each number is a Table_Sarfasl_Hesab ID, so every
								// heading on the path, parents included, receives the line's
								// amounts.
								string[] parts = Regex.Split(SarfaslKonandehShenavar, @"\D+");
								foreach (string CodeSarfaslSanadShenavar in parts)
								{

									if (!string.IsNullOrEmpty(CodeSarfaslSanadShenavar))
									{
										int CodeSarafsl = int.Parse(CodeSarfaslSanadShenavar);
										bidx.Open();
										// A batch of three statements. The first adds the line's
										// debit and credit to both column pairs of that heading.
										// The next two recompute the remaining balances across all
										// headings: a debit of 300 and credit of 500 gives
										// MandeBestankari 200 and MandeBedehi 0.
										SqlCommand cmdUpdateBedeSanadShenavar = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=N'" + Bedehi.ToString(CultureInfo.InvariantCulture) + "'+Bedehi,Bedtankar=N'" + Bestankari.ToString(CultureInfo.InvariantCulture) + "'+Bedtankar,BedehiSarfasl=N'" + Bedehi.ToString(CultureInfo.InvariantCulture) + "'+BedehiSarfasl,BestankariSarfasl=N'"
																								 + Bestankari.ToString(CultureInfo.InvariantCulture) + "'+BestankariSarfasl where ID=" + CodeSarafsl + " update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0 update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0", bidx);
										cmdUpdateBedeSanadShenavar.ExecuteNonQuery();
										bidx.Close();
									}
								}

							}
							#endregion
							#region Sanad By ALL

							bidx.Open();
							SqlCommand cmdD = new SqlCommand(
								"Insert Into Table_Asnad (Code,Name,Bedehi,Bestankari,NoeSanad,Data," +
								"DasteSanad,Vaziat,ShomareSanad,CodeShakhs,NameShakhs,Karbar,Taeed,Sharh,Mablagh,Fish," +
								"Movazene,CodeHesabShenavar,Lock,MasirSarfasl,ShomareFactor) Values(" +
								"N'" + int.Parse(CodeHesabForosh) + "',@Name,@Bedehi,@Bestankari," +
								"N'فاکتور فروش',@Data,N'فاکتورها',N'-',@ShomareSanad" +
								",N'" + int.Parse(CodeHesab) + "',@NameShakhs,@Karbar,N'-',N'-'," +
								"N'-',N'-',N'سند موازنه است',N'0',N'-',N'-',N'" + int.Parse(SHFActor[ii]) + "')", bidx);
							cmdD.Parameters.AddWithValue("@Name", NameHesabForosh);
							cmdD.Parameters.AddWithValue("@Bedehi", MablaghNahaee);
							cmdD.Parameters.AddWithValue("@Bestankari", MablaghNahaee);
							cmdD.Parameters.AddWithValue("@Data", datee);
							cmdD.Parameters.AddWithValue("@ShomareSanad", shomareSanadJadid);
							cmdD.Parameters.AddWithValue("@NameShakhs", MahiatShakhs ?? "");
							cmdD.Parameters.AddWithValue("@Karbar", Namekarbar.Text);

							cmdD.ExecuteNonQuery();
							bidx.Close();
							#endregion
						}
						catch (Exception ex)
						{
							bidx.Close();
							MessageBox.Show(ex.ToString(), "10");
						}
						#region CodeSanad
						// Stores the voucher number on both the sales header and the pro-forma
						// lines of this invoice.
						bidx.Open();
						SqlCommand cmdCodeSanad = new SqlCommand("UPDATE Tbl_ForoshKalaha SET ShomareSanad=N'" + int.Parse(shomareSanadJadid) + "' WHERE ShomareFactor=N'" + int.Parse(SHFActor[ii]) + "'", bidx);
						cmdCodeSanad.ExecuteNonQuery();
						bidx.Close();
						bidx.Open();
						SqlCommand cmdCodeJVS = new SqlCommand("UPDATE Tbl_PishFactor SET ShomareSanad=N'" + int.Parse(shomareSanadJadid) + "' WHERE SHfactor=N'" + int.Parse(SHFActor[ii]) + "'", bidx);
						cmdCodeJVS.ExecuteNonQuery();
						bidx.Close();
						#endregion
						#region BuildBaresiFactorForoosh
						int palet = 0;
						int karton = 0;
						int baste = 0;
						int tedad = 0;
						int tedadkhales = 0;
						int mablagh = 0;
						string tarikh = "";
						int codeShakhs = 0;
						string nameshakhs = "";
						int codevizitor = 0;
						string namevizitor = "";
						int radif = 0;

						bidx.Open();
						// Grouping is by customer, date and visitor, so the summary values cover
						// all items of the invoice, and count(CodeKala) counts its lines.
						SqlCommand cmdText22 = new SqlCommand("select sum(PALET),sum(KARTON),sum(BASTE),sum(Tedad),sum(TedadKhales),sum(MablaghNahaee),CodeShakhs,NameShakhs,DataAdd,CodeVizitor,NameVizitor,count(CodeKala) from Tbl_PishFactor where SHfactor=N'" + int.Parse(SHFActor[ii]) + "' GROUP BY CodeShakhs,NameShakhs,DataAdd,CodeVizitor,NameVizitor  ", bidx);
						IDataReader ede = cmdText22.ExecuteReader();
						while (ede.Read())
						{
							tedad = int.Parse(ede[0].ToString());
							tedadkhales = int.Parse(ede[1].ToString());
							palet = int.Parse(ede[2].ToString());
							karton = int.Parse(ede[3].ToString());
							baste = int.Parse(ede[4].ToString());
							mablagh = int.Parse(ede[5].ToString());
							tarikh = ede[8].ToString();
							codeShakhs = int.Parse(ede[6].ToString());
							nameshakhs = ede[7].ToString();
							codevizitor = int.Parse(ede[9].ToString());
							namevizitor = ede[10].ToString();
							radif = int.Parse(ede[11].ToString());

						}
						bidx.Close();
						bidx.Open();
						// Writes the review row. The issuer is the current user, with CodeKarbar
						// parsed as int and the name taken from Namekarbar.
						SqlCommand cmdText2 = new SqlCommand("Insert Into Tbl_BaresiFactorForoosh(ShomareFactor,CodeShakhs,NameShakhs" +
															",Palet,Karton,Baste,Tedad,TedadKhales,Mablagh,CodeSaderKonande,NameSaderKonande,TarikhSodoor,CodeBazarYab" +
															",NameBazarYab,Radif) Values (N'" + int.Parse(SHFActor[ii]) + "',N'" + codeShakhs + "',@NameShakhs,N'" + tedad + "',N'" + tedadkhales + "',N'" + palet +
															"',N'" + karton + "',N'" + baste + "',N'" + mablagh + "',N'" + int.Parse(CodeKarbar) + "',@NameSaderKonande,@TarikhSodoor,N'" +
															codevizitor + "',@NameBazarYab,N'" + radif + "')", bidx);
						cmdText2.Parameters.AddWithValue("@NameShakhs", nameshakhs);
						cmdText2.Parameters.AddWithValue("@NameSaderKonande", Namekarbar.Text);
						cmdText2.Parameters.AddWithValue("@TarikhSodoor", tarikh);
						cmdText2.Parameters.AddWithValue("@NameBazarYab", namevizitor);
						cmdText2.ExecuteNonQuery();
						bidx.Close();
						#endregion

						#region AllBuild
						bidx.Open();
						int taade = 0;
						int i2 = 0;
						// Counts this invoice's lines to size the arrays below, and shows the
						// count in a message box.
						SqlCommand cmdText12 = new SqlCommand("select count(CodeKala) from Tbl_PishFactor where SHfactor=N'" + int.Parse(SHFActor[ii]) + "' ", bidx);
						IDataReader dedee = cmdText12.ExecuteReader();
						while (dedee.Read())
						{
							taade = int.Parse(dedee[0].ToString());
							MessageBox.Show(taade.ToString());
						}
						bidx.Close();
						string[] CodeKala = new string[taade];
						string[] Palet = new string[taade];
						string[] Karton = new string[taade];
						string[] Baste = new string[taade];
						string[] Tedad = new string[taade];
						string[] TedadKhales = new string[taade];
						string[] CodeShenasai = new string[taade];
						string[] NameAnbar = new string[taade];
						string[] mablaghkol = new string[taade];

						bidx.Open();

						// The line's warehouse code is kept in NameAnbar and matched against
						// Tbl_Anbar.CodeAnbar.
						SqlCommand cmdText22dh = new SqlCommand("select CodeKala,PALET,KARTON,BASTE,Tedad,TedadKhales,CodeShenasai1,CodeAnbar,MablaghKol from Tbl_PishFactor where SHfactor=N'" + int.Parse(SHFActor[ii]) + "' ", bidx);
						IDataReader edde = cmdText22dh.ExecuteReader();
						while (edde.Read())
						{

							CodeKala[i2] = edde[0].ToString();
							Palet[i2] = edde[1].ToString();
							Karton[i2] = edde[2].ToString();
							Baste[i2] = edde[3].ToString();
							Tedad[i2] = edde[4].ToString();
							TedadKhales[i2] = edde[5].ToString();
							CodeShenasai[i2] = edde[6].ToString();
							NameAnbar[i2] = edde[7].ToString();
							mablaghkol[i2] = edde[8].ToString();
							i2++;

						}
						bidx.Close();
						int n1 = 0;
						// For each line it shows the carton value, adds the line's quantities to
						// the sold counts of the stock row matched by CodeShenasai and CodeKala,
						// takes them from its balance (as a direct sale does), and updates the
						// warehouse. A line with an empty quantity makes int.Parse throw, and the
						// lines before it stay applied.
						foreach (String ff in CodeShenasai)
						{
							MessageBox.Show(Karton[n1]);
							bidx.Open();
							SqlCommand cmdText22d = new SqlCommand("update Tbl_Mojoodi_Kalaha set Fpalet=Fpalet+N'" + int.Parse(Palet[n1]) + "',Fkarton=Fkarton+N'" + int.Parse(Karton[n1]) + "'," +
																  "Fbaste=Fbaste+N'" + int.Parse(Baste[n1]) + "',FroshRafte=FroshRafte+N'" + int.Parse(Tedad[n1]) + "',FTedadKol=FTedadKol+N'" + int.Parse(TedadKhales[n1]) + "',Mojoodi=Mojoodi-N'" + int.Parse(TedadKhales[n1]) + "'" +
																  "   where CodeShenasai=@CodeShenasai and CodeKala=N'" + int.Parse(CodeKala[n1]) + "'", bidx);
							cmdText22d.Parameters.AddWithValue("@CodeShenasai", ff ?? "");
							cmdText22d.ExecuteNonQuery();
							bidx.Close();
							bidx.Open();
							// Each line adds 1 to TedadHavale, adds its total to MablaghHavale and
							// subtracts it from MandeAnbar. Lines of 1000 and 2500 in one
							// warehouse add 2, add 3500 and subtract 3500.
							SqlCommand cmdText22c = new SqlCommand("update Tbl_Anbar set TedadHavale=TedadHavale+" + 1 + ",MablaghHavale=MablaghHavale+N'" + int.Parse(mablaghkol[n1]) + "',MandeAnbar=MandeAnbar-@MablaghKol" +
																  "  where CodeAnbar=@NameAnbar ", bidx);
							cmdText22c.Parameters.AddWithValue("@MablaghKol", mablaghkol[n1] ?? "");
							cmdText22c.Parameters.AddWithValue("@NameAnbar", NameAnbar[n1] ?? "");
							cmdText22c.ExecuteNonQuery();
							bidx.Close();
							n1++;
						}


						#endregion
					}
					catch (Exception ex)
					{
						bidx.Close();
						MessageBox.Show(ex.ToString());
					}
					#endregion

				}
				// Shown once after the loop, even when some invoices failed with a message inside
				// the loop.
				MessageBoxInfo frm3 = new MessageBoxInfo();
				frm3.MATN = "پیش فاکتورهای انتخاب شده از حالت پیش فاکتور به فاکتور فروش تغییر وضعیت داده شدند";
				frm3.ShowDialog();
				
				bidx.Open();
				SqlDataAdapter da2 = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'پیش فاکتور'", bidx);
				DataTable dt2 = new DataTable();
				da2.Fill(dt2);
				Gv_PishFactor.DataSource = dt2;
				// Widths and alignment are set by column position, so they follow the column order
				// of the select above (15 columns, 0 to 14).
				Gv_PishFactor.Columns[0].Width = 80;
				Gv_PishFactor.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[1].Width = 100;
				Gv_PishFactor.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[2].Width = 150;
				Gv_PishFactor.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[3].Width = 150;
				Gv_PishFactor.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[4].Width = 150;
				Gv_PishFactor.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[5].Width = 150;
				Gv_PishFactor.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[6].Width = 250;
				Gv_PishFactor.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[7].Width = 250;
				Gv_PishFactor.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[8].Width = 200;
				Gv_PishFactor.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[9].Width = 200;
				Gv_PishFactor.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[10].Width = 150;
				Gv_PishFactor.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[11].Width = 150;
				Gv_PishFactor.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[12].Width = 200;
				Gv_PishFactor.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[13].Width = 200;
				Gv_PishFactor.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_PishFactor.Columns[14].Width = 200;
				Gv_PishFactor.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
				bidx.Close();
				bidx.Open();
				SqlDataAdapter da3 = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'ثبت شده جهت فروش'", bidx);
				DataTable dt3 = new DataTable();
				da3.Fill(dt3);
				Gv_FactorForosh.DataSource = dt3;
				Gv_FactorForosh.Columns[0].Width = 80;
				Gv_FactorForosh.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[1].Width = 100;
				Gv_FactorForosh.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[2].Width = 150;
				Gv_FactorForosh.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[3].Width = 150;
				Gv_FactorForosh.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[4].Width = 150;
				Gv_FactorForosh.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[5].Width = 150;
				Gv_FactorForosh.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[6].Width = 250;
				Gv_FactorForosh.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[7].Width = 250;
				Gv_FactorForosh.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[8].Width = 200;
				Gv_FactorForosh.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[9].Width = 200;
				Gv_FactorForosh.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[10].Width = 150;
				Gv_FactorForosh.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[11].Width = 150;
				Gv_FactorForosh.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[12].Width = 200;
				Gv_FactorForosh.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[13].Width = 200;
				Gv_FactorForosh.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
				Gv_FactorForosh.Columns[14].Width = 200;
				Gv_FactorForosh.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
				bidx.Close();

				bidx.Open();
				// Numbers the voucher rows by ID and maps the two invoice types to short labels.
				// Any other type shows the account name instead.
				SqlDataAdapter da444 = new SqlDataAdapter(
					"SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad", bidx);



				DataTable dt444 = new DataTable();
				bidx.Close();
				// The connection is already closed here, and Fill opens and closes a closed
				// connection itself.
				da444.Fill(dt444);
				GV_AllSanad.DataSource = dt444;
				// Recolours the rows in GV_AllSanad: column 7 blue and column 8 red.
				for (int U = 0; U <= GV_AllSanad.Rows.Count - 1; U++)
				{
					GV_AllSanad.Rows[U].Cells[7].Style.ForeColor = Color.Blue;
				}
				for (int U = 0; U <= GV_AllSanad.Rows.Count - 1; U++)
				{
					GV_AllSanad.Rows[U].Cells[8].Style.ForeColor = Color.Red;
				}

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());

			}
		}

	}
}
