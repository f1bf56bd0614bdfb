/*
 * Deletes the sales invoice selected in Gv_FactorForosh and then rebuilds every figure that
 * depended on it. The handler first refuses invoices whose Tbl_BaresiFactorForoosh row has a
 * positive ListePakhsh, then asks for confirmation. On a yes, it returns each invoice line's
 * quantities to Tbl_Mojoodi_Kalaha and deletes the invoice, its list-check row, its sale header
 * and its accounting documents. It then rebuilds the account balances in Table_Sarfasl_Hesab from
 * the Tbl_AddSanad rows that remain. Whatever the answer was, it next recomputes the sales counts
 * and amounts per warehouse, product group and product from the remaining Tbl_PishFactor lines,
 * and reloads the invoice and debtor grids with their totals. All database work uses one
 * SqlConnection that is opened and closed around each command, and the invoice and document
 * numbers are read again from cells 3 and 2 of the selected row each time they are needed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Timers;
using System.Net.WebSockets;
using System.Security.Principal;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;


namespace WELSATRA
{
	public partial class MainForm : RadForm
	{

		#region حذف فاکتور انتخاب شده
		/// <summary>
		/// Every query takes its key from Gv_FactorForosh.SelectedRows[0], so a row has to be
		/// selected before this runs; any exception raised in the handler outside the inner try
		/// ends at the outer catch, which shows its full text.
		/// </summary>
		void حذففاکتورانتخابشدهToolStripMenuItem1_Click(object sender, EventArgs e)
		{

			SqlConnection BSconnection = new SqlConnection();
			try
			{



				// A NoeKarbar equal to "1" selects the MANAGE* server, database and login; any
				// other value uses SERVER, BANK, USER and PASSWORD, so the empty connection
				// created first is always replaced by one of the two branches.
				if (NoeKarbar != "1")
				{
					BSconnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
				}
				if (NoeKarbar == "1")
				{
					BSconnection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
				}
				int tedadListePakhsh = 0;
				BSconnection.Open();
				// Counts the list-check rows for the selected invoice number whose ListePakhsh is
				// above zero. The cell text goes through int.Parse first, so a non-numeric invoice
				// number throws here, before anything has changed.
				SqlCommand cmd23 = new SqlCommand("select COUNT(ShomareFactor) from Tbl_BaresiFactorForoosh WHERE ShomareFactor=N'" + int.Parse(Gv_FactorForosh.SelectedRows[0].Cells[3].Value.ToString()) + "'  and ListePakhsh > 0", BSconnection);
				IDataReader myReader23 = cmd23.ExecuteReader();
				while (myReader23.Read())
				{


					tedadListePakhsh = int.Parse(myReader23[0].ToString());
				}
				BSconnection.Close();

				// An invoice already placed on a distribution list is refused before the
				// confirmation dialog appears, so the database is still untouched when the handler
				// returns.
				if (tedadListePakhsh > 0)
				{ System.Windows.Forms.MessageBox.Show("این فاکتور در یک لیست پخش ثبت شده و نمیتوان آن را حذف نمود"); return; }

				string yesNo = "";

				// MessageBoxWarning is shown modally and its YESNO property then holds the reply
				// text; only the exact string بله enters the deletion block, and any other reply
				// skips it but still falls through to the recomputation and grid reloads that
				// follow.
				MessageBoxWarning frm = new MessageBoxWarning();
				frm.MATN = "آیا از حذف فاکتور مورد نظر اطمینان دارید ؟";
				frm.ShowDialog();
				yesNo = frm.YESNO;

				if (yesNo == "بله")
				{
					int NKala = 0, i = 0;
					BSconnection.Open();

					// NKala is the number of lines this invoice has in Tbl_PishFactor; it sizes
					// the seven parallel arrays below, which the next query fills row by row
					// through the shared index i.
					SqlCommand cmd = new SqlCommand("select COUNT(CodeKala) from Tbl_PishFactor WHERE SHfactor=N'" + int.Parse(Gv_FactorForosh.SelectedRows[0].Cells[3].Value.ToString()) + "' ", BSconnection);

					IDataReader myReader = cmd.ExecuteReader();
					while (myReader.Read())
					{


						NKala = int.Parse(myReader[0].ToString());
					}

					BSconnection.Close();

					// The arrays are parallel: index ii describes one invoice line, holding its
					// CodeShenasai1 plus the quantities and net amount that the stock update
					// subtracts or adds back. They stay strings until the update is built.
					string[] CodeKala = new string[NKala];
					string[] CodePalet = new string[NKala];
					string[] CodeKarton = new string[NKala];
					string[] CodeBaste = new string[NKala];
					string[] CodeTedad = new string[NKala];
					string[] CodeTedadKhales = new string[NKala];
					string[] CodeMablaghKhalesForoosh = new string[NKala];

					BSconnection.Open();

					SqlCommand cmd2 = new SqlCommand("select CodeShenasai1,PALET,KARTON,BASTE,Tedad,TedadKhales,MablaghKhalesForoosh from Tbl_PishFactor WHERE SHfactor=N'" + int.Parse(Gv_FactorForosh.SelectedRows[0].Cells[3].Value.ToString()) + "' ", BSconnection);

					IDataReader myReader2 = cmd2.ExecuteReader();
					while (myReader2.Read())
					{


						CodeKala[i] = myReader2[0].ToString();
						CodePalet[i] = myReader2[1].ToString();
						CodeKarton[i] = myReader2[2].ToString();
						CodeBaste[i] = myReader2[3].ToString();
						CodeTedad[i] = myReader2[4].ToString();
						CodeTedadKhales[i] = myReader2[5].ToString();
						CodeMablaghKhalesForoosh[i] = myReader2[6].ToString();

						i++;
					}
					BSconnection.Close();
					// Each invoice line reverses its sale in Tbl_Mojoodi_Kalaha, matched by
					// CodeShenasai. This has to run before the DELETE below, because these arrays
					// were read from the rows it removes. With NKala at zero the loop body never
					// runs.
					for (int ii = 0; ii <= NKala - 1; ii++)
					{
						BSconnection.Open();
						// Fpalet, Fkarton, Fbaste, FroshRafte and FTedadKol drop by the line's
						// quantities, Mojoodi rises by TedadKhales, and output drops by
						// MablaghKhalesForoosh. Each value passes int.Parse, so a fractional text
						// such as 1500.5 throws here. Example: a line with TedadKhales 12 and net
						// amount 360000 raises Mojoodi by 12 and lowers output by 360000.
						SqlCommand cmd3 = new SqlCommand("update Tbl_Mojoodi_Kalaha set Fpalet=Fpalet-N'" + int.Parse(CodePalet[ii]) + "',Fkarton=Fkarton-N'" + int.Parse(CodeKarton[ii]) + "',Fbaste=Fbaste-N'" + int.Parse(CodeBaste[ii]) + "',FroshRafte=FroshRafte-N'" + int.Parse(CodeTedad[ii]) + "',FTedadKol=FTedadKol-N'" + int.Parse(CodeTedadKhales[ii]) + "',Mojoodi=Mojoodi+N'" + int.Parse(CodeTedadKhales[ii]) + "',output=output-N'" + int.Parse(CodeMablaghKhalesForoosh[ii]) + "'  WHERE CodeShenasai=@CodeShenasai ", BSconnection);
						cmd3.Parameters.AddWithValue("@CodeShenasai", CodeKala[ii] ?? "");
						cmd3.ExecuteNonQuery();
						BSconnection.Close();


					}
					BSconnection.Open();
					// Removes all of the invoice's lines once their stock has been returned. The
					// warehouse, group and product totals later on are summed only from the lines
					// left in this table.
					SqlCommand cmd4 = new SqlCommand("DELETE Tbl_PishFactor WHERE SHfactor=N'" + int.Parse(Gv_FactorForosh.SelectedRows[0].Cells[3].Value.ToString()) + "'", BSconnection);
					cmd4.ExecuteNonQuery();
					BSconnection.Close();

					long listePakhsh = 0, mablagh = 0;
					BSconnection.Open();
					// Reads ListePakhsh into listePakhsh and Mablagh into mablagh for the invoice's
					// list-check row. If several rows match, the last one read wins, and with none
					// both stay 0. int.Parse throws on a Mablagh that is not a whole number within
					// int range.
					SqlCommand cmd22 = new SqlCommand("select ListePakhsh,Mablagh from Tbl_BaresiFactorForoosh WHERE ShomareFactor=N'" + int.Parse(Gv_FactorForosh.SelectedRows[0].Cells[3].Value.ToString()) + "' ", BSconnection);


					IDataReader myReader22 = cmd22.ExecuteReader();
					while (myReader22.Read())
					{


						listePakhsh = int.Parse(myReader22[0].ToString());
						mablagh = int.Parse(myReader22[1].ToString());
					}
					BSconnection.Close();
					BSconnection.Open();
					// Invoices with a positive ListePakhsh were turned away above, so listePakhsh is
					// zero or below here. This statement sets TedadFactor to 1 and MablaghKolList
					// to the invoice's Mablagh on the Tbl_ListPakhsh row with that list number, if
					// such a row exists.
					SqlCommand cmd21 = new SqlCommand("update Tbl_ListPakhsh set TedadFactor=1,MablaghKolList=N'" + mablagh + "' WHERE ShomareList=N'" + listePakhsh + "'", BSconnection);
					cmd21.ExecuteNonQuery();
					BSconnection.Close();
					BSconnection.Open();
					// After the list row is updated, the invoice's Tbl_BaresiFactorForoosh row and
					// then its Tbl_ForoshKalaha sale header are deleted, both keyed by the invoice
					// number from cell 3.
					SqlCommand cmd5 = new SqlCommand("DELETE Tbl_BaresiFactorForoosh WHERE ShomareFactor=N'" + int.Parse(Gv_FactorForosh.SelectedRows[0].Cells[3].Value.ToString()) + "'", BSconnection);
					cmd5.ExecuteNonQuery();
					BSconnection.Close();

					BSconnection.Open();
					SqlCommand cmd8 = new SqlCommand("DELETE Tbl_ForoshKalaha WHERE ShomareFactor=N'" + int.Parse(Gv_FactorForosh.SelectedRows[0].Cells[3].Value.ToString()) + "'", BSconnection);
					cmd8.ExecuteNonQuery();
					BSconnection.Close();

					BSconnection.Open();
					// The accounting side is keyed by the document number from cell 2, and the
					// document's rows are removed from Tbl_AddSanad, Tbl_HesabMoshtari and
					// Table_Asnad. Tbl_AddSanad must lose its rows before the balance rebuild
					// below, which reads every row that remains.
					SqlCommand cmd10 = new SqlCommand("DELETE Tbl_AddSanad WHERE ShomareSanad =N'" + int.Parse(Gv_FactorForosh.SelectedRows[0].Cells[2].Value.ToString()) + "' ", BSconnection);
					cmd10.ExecuteNonQuery();
					BSconnection.Close();
					BSconnection.Open();
					SqlCommand cmd13 = new SqlCommand("DELETE Tbl_HesabMoshtari WHERE ShomareSanad=N'" + int.Parse(Gv_FactorForosh.SelectedRows[0].Cells[2].Value.ToString()) + "'", BSconnection);
					cmd13.ExecuteNonQuery();
					BSconnection.Close();
					BSconnection.Open();
					SqlCommand cmd14 = new SqlCommand("DELETE Table_Asnad WHERE ShomareSanad =N'" + int.Parse(Gv_FactorForosh.SelectedRows[0].Cells[2].Value.ToString()) + "' ", BSconnection);
					cmd14.ExecuteNonQuery();
					BSconnection.Close();

					int sanadCount = 0, jj = 0;
					string masirSarfasl = "";
					double bedehi = 0, bestankari = 0;

					BSconnection.Open();
					// Starts the balance rebuild by clearing every sum and remaining balance on
					// all rows of Table_Sarfasl_Hesab. The loop below adds back each remaining
					// Tbl_AddSanad row, so the totals reflect only documents that still exist.
					SqlCommand cmdr3 = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0", BSconnection);
					cmdr3.ExecuteNonQuery();
					BSconnection.Close();
					BSconnection.Open();
					// sanadCount sizes sanadIds, which the following query fills with every Tbl_AddSanad ID;
					// of the columns that query selects, only ID is read.
					SqlCommand cmd20 = new SqlCommand("select count(ID) from Tbl_AddSanad", BSconnection);
					IDataReader myReader20 = cmd20.ExecuteReader();
					while (myReader20.Read())
					{
						sanadCount = int.Parse(myReader20[0].ToString());
					}
					BSconnection.Close();
					string[] sanadIds = new string[sanadCount];
					BSconnection.Open();
					SqlCommand cmd13n = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl,ID from Tbl_AddSanad ", BSconnection);
					IDataReader myReader13n = cmd13n.ExecuteReader();
					while (myReader13n.Read())
					{
						sanadIds[jj] = myReader13n[3].ToString();
						jj++;
					}
					BSconnection.Close();


					// For each ID the row is read again to get Bedehi into bedehi, Bestankari into
					// bestankari and MasirSarfasl into masirSarfasl. double.Parse throws if either amount reads
					// as empty text. If no row matches, the three values keep those left from the
					// previous ID.
					foreach (string sanadId in sanadIds)
					{

						BSconnection.Open();
						SqlCommand cmd12 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where ID=@ID  ", BSconnection);
						cmd12.Parameters.AddWithValue("@ID", sanadId ?? "");
						IDataReader myReader12 = cmd12.ExecuteReader();
						while (myReader12.Read())
						{
							bedehi = double.Parse(myReader12[0].ToString());
							bestankari = double.Parse(myReader12[1].ToString());


							masirSarfasl = myReader12[2].ToString();

						}
						BSconnection.Close();
						// MasirSarfasl holds account IDs separated by any non-digit text, and
						// splitting on runs of non-digits yields them. Example: "/4/17/230" splits
						// into "", "4", "17" and "230"; the empty piece from the leading separator
						// is skipped, and accounts 4, 17 and 230 each receive the row's amounts.
						string[] changeCodekol = Regex.Split(masirSarfasl, @"\D+");
						foreach (string value in changeCodekol)
						{
							if (!string.IsNullOrEmpty(value))
							{
								int IdSarfasl = int.Parse(value);

								BSconnection.Open();
								// Adds bedehi to Bedehi and BedehiSarfasl, and bestankari to Bedtankar
								// and BestankariSarfasl, on account IdSarfasl only. The two
								// statements that follow in the same batch run over every row and
								// set MandeBestankari or MandeBedehi wherever the matching
								// difference is positive. Example: Bedtankar 900 and Bedehi 400
								// give MandeBestankari 500 and MandeBedehi 0.
								SqlCommand cmd15 = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=N'" + bedehi.ToString(CultureInfo.InvariantCulture) + "'+Bedehi,Bedtankar=N'" + bestankari.ToString(CultureInfo.InvariantCulture) + "'+Bedtankar,BedehiSarfasl=N'" + bedehi.ToString(CultureInfo.InvariantCulture) + "'+BedehiSarfasl,BestankariSarfasl=N'" + bestankari.ToString(CultureInfo.InvariantCulture) + "'+BestankariSarfasl where ID=" + IdSarfasl + " update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0 update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0", BSconnection);
								cmd15.ExecuteNonQuery();
								BSconnection.Close();
							}
						}




					}



					BSconnection.Open();
					// Rebinds the invoice grid to the sales headers whose Vaziat is ثبت شده جهت
					// فروش, so the deleted invoice no longer appears. The Persian aliases become
					// the column headers, and the widths below are set by column index.
					SqlDataAdapter adapter = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'ثبت شده جهت فروش'", BSconnection);
                    System.Data.DataTable table = new System.Data.DataTable();


					adapter.Fill(table);
					Gv_FactorForosh.DataSource = table;

					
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

					
					Gv_FactorForosh.Columns[15].Width = 200;
					Gv_FactorForosh.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;
					BSconnection.Close();


					// The success message appears only after the deletion, the balance rebuild and
					// the grid reload have all finished without an exception.
					MessageBoxInfo frm1 = new MessageBoxInfo();
					frm1.MATN = "فاکتور مورد نظر حذف گردید";
					frm1.ShowDialog();

				}

					// Everything from here on runs whether or not the deletion was confirmed.
					// NNKala counts the warehouses in Tbl_Anbar and sizes AnbarrG, which is then
					// filled with their names.
					int NNKala = 0, ff = 0;
					BSconnection.Open();
					SqlCommand cmdAnbar = new SqlCommand("select count(NameAnbar) from Tbl_Anbar ", BSconnection);
					IDataReader myReaderAnbar = cmdAnbar.ExecuteReader();
					while (myReaderAnbar.Read())
					{


						NNKala = int.Parse(myReaderAnbar[0].ToString());
					}

					BSconnection.Close();


					string[] AnbarrG = new string[NNKala];
					BSconnection.Open();
					SqlCommand cmdAnbar2 = new SqlCommand("select NameAnbar from Tbl_Anbar ", BSconnection);
					IDataReader myReaderAnbar2 = cmdAnbar2.ExecuteReader();
					while (myReaderAnbar2.Read())
					{

						AnbarrG[ff] = myReaderAnbar2[0].ToString();
						ff++;
					}

					BSconnection.Close();

					BSconnection.Open();
					// Clears the sales-invoice counts and amounts in Tbl_GozareshAnbar for all
					// warehouses, so rows not matched by any name in Tbl_Anbar end at zero; the
					// loop then writes fresh values for each listed warehouse name.
					SqlCommand cmdr30 = new SqlCommand("update Tbl_GozareshAnbar set TedadHavale=0,MablaghHavale=0  where Noe=N'فاکتور فروش' ", BSconnection);
					cmdr30.ExecuteNonQuery();

					BSconnection.Close();
					// Errors in the warehouse, group and product recomputation are caught here.
					// Any such error stops the remaining recomputation at that point, but the
					// debtor grids below are still reloaded.
					try
					{
						foreach (string AnbarrG1 in AnbarrG)
						{
							int CodeAnbarr2 = 0;

							BSconnection.Open();
							// Tbl_Anbar's numeric CodeAnbar for this name is needed because
							// Tbl_Mojoodi_Kalaha and the sales lines are keyed by that code; with no
							// match it stays 0.
							SqlCommand cmdr42 = new SqlCommand("select CodeAnbar from Tbl_Anbar where NameAnbar=@NameAnbar ", BSconnection);
							cmdr42.Parameters.AddWithValue("@NameAnbar", AnbarrG1 ?? "");
							IDataReader myReaderr42 = cmdr42.ExecuteReader();
							while (myReaderr42.Read())
							{

								CodeAnbarr2 = int.Parse(myReaderr42[0].ToString());
							}

							BSconnection.Close();
							BSconnection.Open();
							long mablaghHavale = 0;
							// Tbl_PishFactor.CodeAnbar is compared with the warehouse code. SUM
							// over no rows returns NULL, which reads as an empty string; that case
							// and a result of 0 both leave mablaghHavale at 0. Convert.ToInt64 throws on
							// a fractional sum.
							SqlCommand cmdr2 = new SqlCommand("select sum(MablaghKhalesForoosh) from Tbl_PishFactor where CodeAnbar=@NameAnbar ", BSconnection);
							cmdr2.Parameters.AddWithValue("@NameAnbar", CodeAnbarr2.ToString());
							IDataReader myReaderr2 = cmdr2.ExecuteReader();
							while (myReaderr2.Read())
							{

								if (myReaderr2[0].ToString() != "0" && myReaderr2[0].ToString() != "")
								{
									mablaghHavale = Convert.ToInt64(myReaderr2[0].ToString());
								}

							}
							BSconnection.Close();
							BSconnection.Open();
							int CodeAnbar = 0;



							SqlCommand cmdr4 = new SqlCommand("select CodeAnbar from Tbl_GozareshAnbar where NameAnbar=@NameAnbar ", BSconnection);
							cmdr4.Parameters.AddWithValue("@NameAnbar", AnbarrG1 ?? "");
							IDataReader myReaderr4 = cmdr4.ExecuteReader();
							while (myReaderr4.Read())
							{

								CodeAnbar = int.Parse(myReaderr4[0].ToString());

							}
							BSconnection.Close();

							BSconnection.Open();
							int tedadHavale = 0;
							// tedadHavale is the number of distinct invoices that still have lines in
							// this warehouse. Together with the amount above, it overwrites the
							// sales-invoice row of Tbl_GozareshAnbar for this warehouse name.
							SqlCommand cmdr12 = new SqlCommand("select count(DISTINCT SHfactor) from Tbl_PishFactor where CodeAnbar=@NameAnbar ", BSconnection);
							cmdr12.Parameters.AddWithValue("@NameAnbar", CodeAnbarr2.ToString());
							IDataReader myReaderr12 = cmdr12.ExecuteReader();
							while (myReaderr12.Read())
							{

								tedadHavale = int.Parse(myReaderr12[0].ToString());

							}
							BSconnection.Close();
							BSconnection.Open();



							SqlCommand cmdr13 = new SqlCommand("UPDATE Tbl_GozareshAnbar SET TedadHavale=N'" + tedadHavale + "',MablaghHavale=N'" + mablaghHavale + "' WHERE Noe=N'فاکتور فروش' AND NameAnbar=@NameAnbar ", BSconnection);
							cmdr13.Parameters.AddWithValue("@NameAnbar", AnbarrG1 ?? "");
							cmdr13.ExecuteNonQuery();
							BSconnection.Close();


							int tedadHavaleAnbar = 0;
							BSconnection.Open();

							// Repeats the distinct-invoice count, this time for Tbl_Anbar. With
							// GROUP BY, a warehouse that has no lines returns no row, so tedadHavaleAnbar
							// stays 0.
							SqlCommand cmdr15 = new SqlCommand("SELECT COUNT(distinct SHfactor)AS CodeAnbar FROM Tbl_PishFactor where CodeAnbar=@NameAnbar GROUP BY CodeAnbar ", BSconnection);
							cmdr15.Parameters.AddWithValue("@NameAnbar", CodeAnbarr2.ToString());
							IDataReader myReaderr15 = cmdr15.ExecuteReader();
							while (myReaderr15.Read())
							{

								tedadHavaleAnbar = int.Parse(myReaderr15[0].ToString());
							}
							BSconnection.Close();

							long mablaghAnbar = 0;
							BSconnection.Open();
							// mablaghAnbar sums moutput over the warehouse's stock rows, with NULL or
							// 0 left as 0. It is written together with tedadHavaleAnbar into the
							// warehouse's own Tbl_Anbar row.
							SqlCommand cmdo2 = new SqlCommand("SELECT sum(moutput) FROM Tbl_Mojoodi_Kalaha where CodeAnbar=N'" + CodeAnbarr2 + "'  ", BSconnection);
							IDataReader myReadero2 = cmdo2.ExecuteReader();
							while (myReadero2.Read())
							{
								if (myReadero2[0].ToString() != "" && myReadero2[0].ToString() != "0")
								{
									mablaghAnbar = Convert.ToInt64(myReadero2[0].ToString());
								}
							}
							BSconnection.Close();
							BSconnection.Open();


							SqlCommand cmdr132 = new SqlCommand("UPDATE Tbl_Anbar SET TedadHavale=N'" + tedadHavaleAnbar + "',MablaghHavale=N'" + mablaghAnbar + "' WHERE  CodeAnbar=N'" + CodeAnbarr2 + "' ", BSconnection);
							cmdr132.ExecuteNonQuery();
							BSconnection.Close();


							int NNKala2 = 0, ff2 = 0;
							BSconnection.Open();
							SqlCommand cmdKalaGrooh = new SqlCommand("select CodeGroup from Tbl_KalaGroup where NameAnbar=@NameAnbar ", BSconnection);
							cmdKalaGrooh.Parameters.AddWithValue("@NameAnbar", AnbarrG1 ?? "");
							IDataReader myReaderKalaGrooh = cmdKalaGrooh.ExecuteReader();
							while (myReaderKalaGrooh.Read())
							{


								NNKala2++;
							}

							BSconnection.Close();


							string[] KalaGrooh2 = new string[NNKala2];
							BSconnection.Open();
							// KalaGrooh2 receives the CodeGroup of each product group linked to
							// this warehouse name in Tbl_KalaGroup.
							SqlCommand cmdKalaGrooh3 = new SqlCommand("select CodeGroup from Tbl_KalaGroup where NameAnbar=@NameAnbar ", BSconnection);
							cmdKalaGrooh3.Parameters.AddWithValue("@NameAnbar", AnbarrG1 ?? "");
							IDataReader myReaderKalaGrooh3 = cmdKalaGrooh3.ExecuteReader();
							while (myReaderKalaGrooh3.Read())
							{

								KalaGrooh2[ff2] = myReaderKalaGrooh3[0].ToString();
								ff2++;
							}

							BSconnection.Close();


							foreach (string KalaGro in KalaGrooh2)
							{
								long mablaghGroup = 0;
								BSconnection.Open();
								// Each group code must parse as an int because it is embedded as a
								// number. mablaghGroup sums moutput over the group's stock rows,
								// which Tbl_Mojoodi_Kalaha keys by the numeric code.
								SqlCommand cmdo = new SqlCommand("SELECT sum(moutput) FROM Tbl_Mojoodi_Kalaha where CodeGrohKala=N'" + int.Parse(KalaGro) + "'  ", BSconnection);
								IDataReader myReadero = cmdo.ExecuteReader();
								while (myReadero.Read())
								{
									if (myReadero[0].ToString() != "0" && myReadero[0].ToString() != "")
									{
										mablaghGroup = Convert.ToInt64(myReadero[0].ToString());
									}
								}
								BSconnection.Close();

								BSconnection.Open();

								string GKala = "";
								// GKala is the group's NameGroup, needed because a dispatch note's
								// lines in Tbl_PishFactor and Tbl_BargashtAzKharid store the group
								// name in their CodeGrohKala column (a sales line its code, KalaGro).
								SqlCommand cmdCodeKalaa3 = new SqlCommand("select NameGroup from Tbl_KalaGroup where CodeGroup=N'" + int.Parse(KalaGro) + "' ", BSconnection);
								IDataReader myReaderCodeKalaa3 = cmdCodeKalaa3.ExecuteReader();
								while (myReaderCodeKalaa3.Read())
								{

									GKala = myReaderCodeKalaa3[0].ToString();
								}
								BSconnection.Close();

								int CodeK41 = 0, CodeK42 = 0, CodeKala4 = 0;
								BSconnection.Open();
								// Counts distinct nonzero ShomareHavale values among the group's
								// invoice lines, giving one result row per warehouse. CodeK41
								// adds up the per-warehouse counts and stays 0 when there is
								// none.
								SqlCommand cmdCodeKala4 = new SqlCommand("SELECT COUNT(distinct ShomareHavale)AS CodeAnbar FROM Tbl_PishFactor where CodeGrohKala=@NameGroup and ShomareHavale!=0 GROUP BY CodeAnbar ", BSconnection);
								cmdCodeKala4.Parameters.AddWithValue("@NameGroup", GKala);
								IDataReader myReaderCodeKala4 = cmdCodeKala4.ExecuteReader();
								while (myReaderCodeKala4.Read())
								{

									CodeK41 = CodeK41 + int.Parse(myReaderCodeKala4[0].ToString());
								}

								BSconnection.Close();

								BSconnection.Open();
								// Lines whose ShomareHavale is 0 are counted by distinct SHfactor
								// instead, and CodeK42 adds up the per-warehouse counts. Example:
								// 3 such invoices in one warehouse and 2 in another give CodeK42 =
								// 5.
								SqlCommand cmdCodeKala5 = new SqlCommand("SELECT COUNT(distinct SHfactor)AS CodeAnbar FROM Tbl_PishFactor where CodeGrohKala=@NameGroup and ShomareHavale=0 GROUP BY CodeAnbar ", BSconnection);
								cmdCodeKala5.Parameters.AddWithValue("@NameGroup", KalaGro);
								IDataReader myReaderCodeKala5 = cmdCodeKala5.ExecuteReader();
								while (myReaderCodeKala5.Read())
								{

									CodeK42 = CodeK42 + int.Parse(myReaderCodeKala5[0].ToString());
								}

								BSconnection.Close();
								CodeKala4 = CodeK41 + CodeK42;
								BSconnection.Open();
								// Return invoices of the group in Tbl_BargashtAzKharid are added
								// on top, again summing the per-warehouse counts. A group's
								// TedadHavale is therefore CodeK41 plus CodeK42 plus the return
								// count; for example, 4 + 5 + 1 gives 10.
								SqlCommand cmdCodeKala6 = new SqlCommand("SELECT COUNT(distinct ShomareFactorBargasht)AS CodeAnbar FROM Tbl_BargashtAzKharid where CodeGrohKala=@NameGroup GROUP BY CodeAnbar ", BSconnection);
								cmdCodeKala6.Parameters.AddWithValue("@NameGroup", GKala);
								IDataReader myReaderCodeKala6 = cmdCodeKala6.ExecuteReader();
								while (myReaderCodeKala6.Read())
								{

									CodeKala4 = CodeKala4 + int.Parse(myReaderCodeKala6[0].ToString());
								}

								BSconnection.Close();



								BSconnection.Open();
								// Writes that count and the stock-output sum onto the group's
								// Tbl_KalaGroup row, keyed by its numeric code.
								SqlCommand cmdr1322 = new SqlCommand("UPDATE Tbl_KalaGroup SET TedadHavale=N'" + CodeKala4 + "',MablaghHavale=N'" + mablaghGroup + "' WHERE  CodeGroup=N'" + int.Parse(KalaGro) + "' ", BSconnection);
								cmdr1322.ExecuteNonQuery();
								BSconnection.Close();
							}
						}


					int NNKala21 = 0, ff21 = 0;
					BSconnection.Open();
					// Second pass, over all product groups regardless of warehouse. NNKala21 sizes
					// KalaGrooh21, which is then filled with every NameGroup.
					SqlCommand cmdKalaGroohh = new SqlCommand("select count(NameGroup) from Tbl_KalaGroup ", BSconnection);
					IDataReader myReaderKalaGroohh = cmdKalaGroohh.ExecuteReader();
					while (myReaderKalaGroohh.Read())
					{


						NNKala21 = int.Parse(myReaderKalaGroohh[0].ToString());
					}

					BSconnection.Close();
					string[] KalaGrooh21 = new string[NNKala21];
					BSconnection.Open();
					SqlCommand cmdKalaGrooh31 = new SqlCommand("select NameGroup from Tbl_KalaGroup ", BSconnection);
					IDataReader myReaderKalaGrooh31 = cmdKalaGrooh31.ExecuteReader();
					while (myReaderKalaGrooh31.Read())
					{

						KalaGrooh21[ff21] = myReaderKalaGrooh31[0].ToString();
						ff21++;
					}
					BSconnection.Close();

					BSconnection.Open();
					// Zeroes the sales-invoice rows of Tbl_GozareshGroupKala. For each group name,
					// the loop then sums MablaghKhalesForoosh (NULL or 0 kept as 0) and counts
					// distinct invoices in Tbl_PishFactor through CodeGrohKala, which holds the
					// group's code.
					SqlCommand cmdr32 = new SqlCommand("update Tbl_GozareshGroupKala set TedadHavale=0,MablaghHavale=0  where Noe=N'فاکتور فروش' ", BSconnection);
					cmdr32.ExecuteNonQuery();

					BSconnection.Close();

					foreach (string KalaGro in KalaGrooh21)
					{

						BSconnection.Open();
						// The sales lines keep the group's code, which is looked up by its name.
						SqlCommand cmdCodeGroupForoosh = new SqlCommand("Select CodeGroup From Tbl_KalaGroup Where Tbl_KalaGroup.NameGroup=@NameGroup", BSconnection);
						cmdCodeGroupForoosh.Parameters.AddWithValue("@NameGroup", KalaGro ?? "");
						string CodeGroupForoosh = Convert.ToString(cmdCodeGroupForoosh.ExecuteScalar());
						BSconnection.Close();
						BSconnection.Open();
						long mablaghHavale = 0;
						SqlCommand cmdr211 = new SqlCommand("select sum(MablaghKhalesForoosh) from Tbl_PishFactor where CodeGrohKala=@NameGroup ", BSconnection);
						cmdr211.Parameters.AddWithValue("@NameGroup", CodeGroupForoosh);
						IDataReader myReaderr211 = cmdr211.ExecuteReader();
						while (myReaderr211.Read())
						{

							if (myReaderr211[0].ToString() != "0" && myReaderr211[0].ToString() != "")
							{
								mablaghHavale = Convert.ToInt64(myReaderr211[0].ToString());
							}

						}
						BSconnection.Close();

						int tedadHavale = 0;
						BSconnection.Open();
						SqlCommand cmdr12 = new SqlCommand("select count(DISTINCT SHfactor) from Tbl_PishFactor where CodeGrohKala=@NameGroup ", BSconnection);
						cmdr12.Parameters.AddWithValue("@NameGroup", CodeGroupForoosh);
						IDataReader myReaderr12 = cmdr12.ExecuteReader();
						while (myReaderr12.Read())
						{

							tedadHavale = int.Parse(myReaderr12[0].ToString());

						}
						BSconnection.Close();
						BSconnection.Open();



						// Overwrites only the sales-invoice row of the matching group. The amount
						// here is the net sales sum, whereas Tbl_KalaGroup above received the
						// moutput sum.
						SqlCommand cmdr133 = new SqlCommand("UPDATE Tbl_GozareshGroupKala SET TedadHavale=N'" + tedadHavale + "',MablaghHavale=N'" + mablaghHavale + "' WHERE Noe=N'فاکتور فروش' AND NameGroupKala=@NameGroup ", BSconnection);
						cmdr133.Parameters.AddWithValue("@NameGroup", KalaGro ?? "");
						cmdr133.ExecuteNonQuery();
						BSconnection.Close();
					}


					int NNKala22 = 0, ff22 = 0;
					BSconnection.Open();
					// Third pass, per product. The array is filled with every NameKala from
					// Tbl_TarifKala, and each product is matched in Tbl_PishFactor by name.
					SqlCommand cmdKalaGroohh22 = new SqlCommand("select count(CodeKala) from Tbl_TarifKala ", BSconnection);
					IDataReader myReaderKalaGroohh22 = cmdKalaGroohh22.ExecuteReader();
					while (myReaderKalaGroohh22.Read())
					{


						NNKala22 = int.Parse(myReaderKalaGroohh22[0].ToString());
					}

					BSconnection.Close();
					string[] KalaGrooh222 = new string[NNKala22];
					BSconnection.Open();
					SqlCommand cmdKalaGrooh32 = new SqlCommand("select NameKala from Tbl_TarifKala ", BSconnection);
					IDataReader myReaderKalaGrooh32 = cmdKalaGrooh32.ExecuteReader();
					while (myReaderKalaGrooh32.Read())
					{

						KalaGrooh222[ff22] = myReaderKalaGrooh32[0].ToString();
						ff22++;
					}
					BSconnection.Close();

					BSconnection.Open();
					// Zeroes the sales-invoice rows of Tbl_GozareshKalaha. This pass writes its
					// per-product figures into Tbl_TarifKala, and Tbl_GozareshKalaha receives its
					// values in the pass after this one.
					SqlCommand cmdr322 = new SqlCommand("update Tbl_GozareshKalaha set TedadHavale=0,MablaghHavale=0  where Noe=N'فاکتور فروش' ", BSconnection);
					cmdr322.ExecuteNonQuery();

					BSconnection.Close();

					foreach (string KalaGro in KalaGrooh222)
					{

						BSconnection.Open();
						long mablaghHavale = 0;
						SqlCommand cmdr211 = new SqlCommand("select sum(MablaghKhalesForoosh) from Tbl_PishFactor where NameKala=@NameKala ", BSconnection);
						cmdr211.Parameters.AddWithValue("@NameKala", KalaGro ?? "");
						IDataReader myReaderr211 = cmdr211.ExecuteReader();
						while (myReaderr211.Read())
						{

							if (myReaderr211[0].ToString() != "0" && myReaderr211[0].ToString() != "")
							{
								mablaghHavale = Convert.ToInt64(myReaderr211[0].ToString());
							}

						}
						BSconnection.Close();

						int tedadHavale = 0;
						BSconnection.Open();
						SqlCommand cmdr12 = new SqlCommand("select count(DISTINCT SHfactor) from Tbl_PishFactor where NameKala=@NameKala ", BSconnection);
						cmdr12.Parameters.AddWithValue("@NameKala", KalaGro ?? "");
						IDataReader myReaderr12 = cmdr12.ExecuteReader();
						while (myReaderr12.Read())
						{

							tedadHavale = int.Parse(myReaderr12[0].ToString());

						}
						BSconnection.Close();
						BSconnection.Open();



						// A product name listed twice in Tbl_TarifKala is processed twice with the
						// same result, and every row with that name gets the same count and
						// amount.
						SqlCommand cmdr133 = new SqlCommand("UPDATE Tbl_TarifKala SET TedadHavale=N'" + tedadHavale + "',MablaghHavale=N'" + mablaghHavale + "' WHERE NameKala=@NameKala ", BSconnection);
						cmdr133.Parameters.AddWithValue("@NameKala", KalaGro ?? "");
						cmdr133.ExecuteNonQuery();
						BSconnection.Close();
					}

					int NNKala221 = 0, ff221 = 0;
					BSconnection.Open();
					// Fourth pass repeats the product list, the zeroing and the sums, and writes
					// the figures into the sales-invoice rows of Tbl_GozareshKalaha by NameKala.
					SqlCommand cmdKalaGroohh221 = new SqlCommand("select count(CodeKala) from Tbl_TarifKala ", BSconnection);
					IDataReader myReaderKalaGroohh221 = cmdKalaGroohh221.ExecuteReader();
					while (myReaderKalaGroohh221.Read())
					{


						NNKala221 = int.Parse(myReaderKalaGroohh221[0].ToString());
					}

					BSconnection.Close();
					string[] KalaGrooh2221 = new string[NNKala221];
					BSconnection.Open();
					SqlCommand cmdKalaGrooh321 = new SqlCommand("select NameKala from Tbl_TarifKala ", BSconnection);
					IDataReader myReaderKalaGrooh321 = cmdKalaGrooh321.ExecuteReader();
					while (myReaderKalaGrooh321.Read())
					{

						KalaGrooh2221[ff221] = myReaderKalaGrooh321[0].ToString();
						ff221++;
					}
					BSconnection.Close();

					BSconnection.Open();
					SqlCommand cmdr3221 = new SqlCommand("update Tbl_GozareshKalaha set TedadHavale=0,MablaghHavale=0  where Noe=N'فاکتور فروش' ", BSconnection);
					cmdr3221.ExecuteNonQuery();

					BSconnection.Close();

					foreach (string KalaGro in KalaGrooh2221)
					{

						BSconnection.Open();
						long mablaghHavale = 0;
						SqlCommand cmdr211 = new SqlCommand("select sum(MablaghKhalesForoosh) from Tbl_PishFactor where NameKala=@NameKala ", BSconnection);
						cmdr211.Parameters.AddWithValue("@NameKala", KalaGro ?? "");
						IDataReader myReaderr211 = cmdr211.ExecuteReader();
						while (myReaderr211.Read())
						{

							if (myReaderr211[0].ToString() != "0" && myReaderr211[0].ToString() != "")
							{
								mablaghHavale = Convert.ToInt64(myReaderr211[0].ToString());
							}

						}
						BSconnection.Close();

						int tedadHavale = 0;
						BSconnection.Open();
						SqlCommand cmdr12 = new SqlCommand("select count(DISTINCT SHfactor) from Tbl_PishFactor where NameKala=@NameKala ", BSconnection);
						cmdr12.Parameters.AddWithValue("@NameKala", KalaGro ?? "");
						IDataReader myReaderr12 = cmdr12.ExecuteReader();
						while (myReaderr12.Read())
						{

							tedadHavale = int.Parse(myReaderr12[0].ToString());

						}
						BSconnection.Close();
						BSconnection.Open();



						SqlCommand cmdr1333 = new SqlCommand("UPDATE Tbl_GozareshKalaha SET TedadHavale=N'" + tedadHavale + "',MablaghHavale=N'" + mablaghHavale + "' WHERE Noe=N'فاکتور فروش' AND NameKala=@NameKala ", BSconnection);
						cmdr1333.Parameters.AddWithValue("@NameKala", KalaGro ?? "");
						cmdr1333.ExecuteNonQuery();
						BSconnection.Close();
					}

					}
					catch (Exception ex)
					{
						// Shows the full exception text, after which the handler goes on to reload
						// the debtor grids.
						MessageBox.Show(ex.ToString());
						BSconnection.Close();

					}

					BSconnection.Open();
					// Reloads the debtor view: sales headers with Vaziat ثبت شده جهت فروش, joined
					// to Tbl_USER on CodeMoshtari, so a header whose customer has no Tbl_USER row
					// is left out. ROW_NUMBER in ID order adds a running number as column 0, which
					// places MablaghNahaee at column 6.
					SqlDataAdapter adapter2 = new SqlDataAdapter("Select ROW_NUMBER() over(order by Tbl_ForoshKalaha.ID) AS ROW,Tarikh,ShomareSanad,ShomareFactor,NameMoshtari,Tbl_ForoshKalaha.NameVizitor,MablaghNahaee,Tbl_ForoshKalaha.Keshvar,Tbl_ForoshKalaha.Ostan,Tbl_ForoshKalaha.Shahr,Tbl_ForoshKalaha.Shahrestan,Tbl_ForoshKalaha.Mantaghe,Tbl_ForoshKalaha.Makan,Tbl_ForoshKalaha.Mahale,FOROOSHGAH,NOEFAALIAT,HadeMojazM,HadeMojazT from Tbl_ForoshKalaha,Tbl_USER WHERE Tbl_ForoshKalaha.CodeMoshtari=Tbl_USER.ID AND Vaziat=N'ثبت شده جهت فروش'", BSconnection);
					System.Data.DataTable table2 = new System.Data.DataTable();


					adapter2.Fill(table2);
					// GV_Bedehkaran and G_7 are bound to the same DataTable, so both grids show
					// the same rows, and the two totals below are computed from those rows.
					GV_Bedehkaran.DataSource = table2;
					G_7.DataSource = table2;

					
					GV_Bedehkaran.Columns[0].Width = 80;
					GV_Bedehkaran.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[1].Width = 100;
					GV_Bedehkaran.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[2].Width = 150;
					GV_Bedehkaran.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[3].Width = 150;
					GV_Bedehkaran.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[4].Width = 150;
					GV_Bedehkaran.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[5].Width = 150;
					GV_Bedehkaran.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[6].Width = 250;
					GV_Bedehkaran.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
					// The #,### format groups thousands for display only, so 1250000 shows as
					// 1,250,000 and a zero shows as blank; the cell value stays the raw number.
					GV_Bedehkaran.Columns[6].FormatString = "{0:#,###} ";

					
					GV_Bedehkaran.Columns[7].Width = 250;
					GV_Bedehkaran.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[8].Width = 200;
					GV_Bedehkaran.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[9].Width = 200;
					GV_Bedehkaran.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[10].Width = 150;
					GV_Bedehkaran.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[11].Width = 150;
					GV_Bedehkaran.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[12].Width = 200;
					GV_Bedehkaran.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[13].Width = 200;
					GV_Bedehkaran.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[14].Width = 200;
					GV_Bedehkaran.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;

					
					GV_Bedehkaran.Columns[15].Width = 200;
					GV_Bedehkaran.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;



					
					G_7.Columns[0].Width = 80;
					G_7.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[1].Width = 100;
					G_7.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[2].Width = 150;
					G_7.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[3].Width = 150;
					G_7.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[4].Width = 150;
					G_7.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[5].Width = 150;
					G_7.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[6].Width = 250;
					G_7.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
					G_7.Columns[6].FormatString = "{0:#,###} ";

					
					G_7.Columns[7].Width = 250;
					G_7.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[8].Width = 200;
					G_7.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[9].Width = 200;
					G_7.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[10].Width = 150;
					G_7.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[11].Width = 150;
					G_7.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[12].Width = 200;
					G_7.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[13].Width = 200;
					G_7.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[14].Width = 200;
					G_7.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;

					
					G_7.Columns[15].Width = 200;
					G_7.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;
					BSconnection.Close();

					long MablaghBedo = 0;


					// Sums MablaghNahaee over every row. Commas are removed from the text before
					// long.Parse, which throws on a fractional value; an empty one counts as 0. Example: 1,200,000
					// and 350,000 add to 1550000, which N0 shows as 1,550,000 with the current
					// culture's separator.
					for (int n = 0; n < GV_Bedehkaran.RowCount; n++)
					{
						string Mablagh = GV_Bedehkaran.Rows[n].Cells[6].Value.ToString();
						Mablagh = Mablagh.Replace(",", "");
						MablaghBedo = MablaghBedo + (string.IsNullOrWhiteSpace(Mablagh) ? 0 : long.Parse(Mablagh));

					}
					radLabel233.Text = MablaghBedo.ToString("N0");

					long MablaghBedo2 = 0;

					// Computes the same sum over G_7's rows and writes it to radLabel237.
					for (int n = 0; n < G_7.RowCount; n++)
					{
						string Mablagh = G_7.Rows[n].Cells[6].Value.ToString();
						Mablagh = Mablagh.Replace(",", "");
						MablaghBedo2 = MablaghBedo2 + (string.IsNullOrWhiteSpace(Mablagh) ? 0 : long.Parse(Mablagh));

					}
					radLabel237.Text = MablaghBedo2.ToString("N0");
			}
			catch (Exception ex)
			{
				// Catches anything thrown outside the inner try, including parse and database
				// errors during the deletion steps. Statements already executed are not undone
				// here; the full exception text is shown.
				MessageBox.Show(ex.ToString());

			}
			finally
			{
				BSconnection.Dispose();
			}


		}
		#endregion

	}
}
