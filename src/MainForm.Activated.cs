/*
 * Refreshes the window's data each time it is activated: it picks one of two SQL Server connection
 * settings, runs one query per grid, binds each resulting DataTable to a Telerik grid, then styles
 * the grid's columns by position. All queries share one SqlConnection, which is opened and closed
 * around each fill. The work is split into two try blocks whose catch handlers show the error. A failure in
 * the terminal query therefore leaves the other grids unaffected. A failure anywhere in the second
 * block skips every step after it in that block, including all cheque grids.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telerik.WinControls.UI;

namespace WELSATRA
{
	public partial class MainForm : RadForm
	{
		// Closing a message box activates the form again, so each refresh error is shown once.
		private string ActivatedError;

		/// <summary>
		/// Runs on every activation, so every query is re-run and every grid is rebound each time
		/// the form regains focus.
		/// </summary>
		private void MainForm_Activated(object sender, EventArgs e)
		{
			// This empty connection is always replaced, because exactly one of the two
			// complementary checks below matches.
			SqlConnection con = new SqlConnection();
			// Any value of NoeKarbar other than "1" selects the SERVER/BANK/USER/PASSWORD
			// settings. The string is assembled by plain concatenation, so a value containing ';'
			// would change the connection string's keys.
			if (NoeKarbar != "1")
			{
				con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
			}
			// When NoeKarbar is exactly "1", the MANAGE-prefixed server, catalog and credentials
			// are used instead.
			if (NoeKarbar == "1")
			{
				con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
			}
			// Loads the terminal grid. If any step throws, the exception is shown and the grid
			// keeps whatever it showed before.
			try
			{
				// ROW_NUMBER numbers rows 1..n in ascending ID order regardless of gaps. For
				// example, IDs 4, 9 and 12 get ROW values 1, 2 and 3.
				SqlDataAdapter daDastgahPoz = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,CodeDastgah,NameDastgah,Serial,Poshtiban,Terminal,Pazirande,NameBank,CodeBank,NameHesab,CodeMasool,NameMasool from Tbl_Dastgah_Poz ", con);
				DataTable dtDastgahPoz = new DataTable();
				// The connection has not been opened here. Fill opens a closed connection itself
				// and closes it again afterwards, so the Close call that follows has nothing left
				// to close.
				daDastgahPoz.Fill(dtDastgahPoz);
				this.Gv_DastgahPoz.DataSource = dtDastgahPoz;
				con.Close();
				// Columns are addressed by position, so these indices follow the SELECT list
				// order: ROW at 0 through NameMasool at 11. Reordering or removing a selected
				// column shifts every setting below. If the result has fewer columns, the first
				// missing index throws and the remaining styling is skipped.
				this.Gv_DastgahPoz.Columns[0].HeaderText = "ردیف";
				this.Gv_DastgahPoz.Columns[0].Width = 80;
				this.Gv_DastgahPoz.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_DastgahPoz.Columns[1].HeaderText = "کد دستگاه";
				this.Gv_DastgahPoz.Columns[1].Width = 100;
				this.Gv_DastgahPoz.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_DastgahPoz.Columns[2].HeaderText = "نام دستگاه";
				this.Gv_DastgahPoz.Columns[2].Width = 150;
				this.Gv_DastgahPoz.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_DastgahPoz.Columns[3].HeaderText = "سریال دستگاه";
				this.Gv_DastgahPoz.Columns[3].Width = 150;
				this.Gv_DastgahPoz.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_DastgahPoz.Columns[4].HeaderText = "شرکت پشتیبان";
				this.Gv_DastgahPoz.Columns[4].Width = 250;
				this.Gv_DastgahPoz.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_DastgahPoz.Columns[5].HeaderText = "شماره ترمینال";
				this.Gv_DastgahPoz.Columns[5].Width = 150;
				this.Gv_DastgahPoz.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_DastgahPoz.Columns[6].HeaderText = "پذیرنده";
				this.Gv_DastgahPoz.Columns[6].Width = 200;
				this.Gv_DastgahPoz.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_DastgahPoz.Columns[7].HeaderText = "نام بانک";
				this.Gv_DastgahPoz.Columns[7].Width = 200;
				this.Gv_DastgahPoz.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_DastgahPoz.Columns[8].HeaderText = "کد بانک";
				this.Gv_DastgahPoz.Columns[8].Width = 150;
				this.Gv_DastgahPoz.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_DastgahPoz.Columns[9].HeaderText = "نام حساب";
				this.Gv_DastgahPoz.Columns[9].Width = 200;
				this.Gv_DastgahPoz.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_DastgahPoz.Columns[10].HeaderText = "کد مسئول پخش";
				this.Gv_DastgahPoz.Columns[10].Width = 250;
				this.Gv_DastgahPoz.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_DastgahPoz.Columns[11].HeaderText = "نام مسئول پخش";
				this.Gv_DastgahPoz.Columns[11].Width = 250;
				this.Gv_DastgahPoz.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
			}
			catch (Exception ex)
			{
				if (ex.Message != ActivatedError)
					MessageBox.Show(ActivatedError = ex.Message);
			}
			// Covers the voucher grid and all four cheque grids. An exception at any point, such
			// as a bad query or a missing column index, is shown and skips everything after it in this
			// block.
			try
			{
				// Only rows whose Movazene text equals this exact Unicode literal are loaded. The
				// N prefix keeps the non-Latin text intact when it is compared with the column.
				SqlDataAdapter daSanadGheireMovazene = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad from Table_Asnad where Table_Asnad.Movazene=N'سند موازنه نیست'", con);
				DataTable dtSanadGheireMovazene = new DataTable();
				daSanadGheireMovazene.Fill(dtSanadGheireMovazene);
				// Binding happens before styling, because the Columns collection is generated from
				// the DataTable's columns.
				this.GV_SanadGheireMovazene.DataSource = dtSanadGheireMovazene;
				con.Close();
				this.GV_SanadGheireMovazene.Columns[0].HeaderText = "ردیف";
				this.GV_SanadGheireMovazene.Columns[0].Width = 80;
				this.GV_SanadGheireMovazene.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_SanadGheireMovazene.Columns[1].HeaderText = "کد حساب";
				this.GV_SanadGheireMovazene.Columns[1].Width = 100;
				this.GV_SanadGheireMovazene.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_SanadGheireMovazene.Columns[2].HeaderText = "نام حساب";
				this.GV_SanadGheireMovazene.Columns[2].Width = 100;
				this.GV_SanadGheireMovazene.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_SanadGheireMovazene.Columns[3].HeaderText = "بدهکاری";
				this.GV_SanadGheireMovazene.Columns[3].Width = 100;
				// The custom format adds group separators, followed by a trailing space. For
				// example, 1234567 is shown as "1,234,567 ". With "#,###" a zero value produces no
				// digits, so a zero balance shows as blank.
				this.GV_SanadGheireMovazene.Columns[3].FormatString = "{0:#,###} ";
				this.GV_SanadGheireMovazene.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_SanadGheireMovazene.Columns[4].HeaderText = "بستانکاری";
				this.GV_SanadGheireMovazene.Columns[4].Width = 100;
				this.GV_SanadGheireMovazene.Columns[4].FormatString = "{0:#,###} ";
				this.GV_SanadGheireMovazene.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_SanadGheireMovazene.Columns[5].HeaderText = "مانده بدهکاری";
				this.GV_SanadGheireMovazene.Columns[5].Width = 120;
				this.GV_SanadGheireMovazene.Columns[5].FormatString = "{0:#,###} ";
				this.GV_SanadGheireMovazene.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_SanadGheireMovazene.Columns[6].HeaderText = "مانده بستانکاری";
				this.GV_SanadGheireMovazene.Columns[6].Width = 120;
				this.GV_SanadGheireMovazene.Columns[6].FormatString = "{0:#,###} ";
				this.GV_SanadGheireMovazene.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_SanadGheireMovazene.Columns[7].HeaderText = "نوع سند";
				this.GV_SanadGheireMovazene.Columns[7].Width = 100;
				this.GV_SanadGheireMovazene.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_SanadGheireMovazene.Columns[8].HeaderText = "تاریخ ثبت";
				this.GV_SanadGheireMovazene.Columns[8].Width = 120;
				this.GV_SanadGheireMovazene.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_SanadGheireMovazene.Columns[9].HeaderText = "دسته بندی";
				this.GV_SanadGheireMovazene.Columns[9].Width = 100;
				this.GV_SanadGheireMovazene.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_SanadGheireMovazene.Columns[10].HeaderText = "ثبت کننده";
				this.GV_SanadGheireMovazene.Columns[10].Width = 100;
				this.GV_SanadGheireMovazene.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_SanadGheireMovazene.Columns[11].HeaderText = "وضعیت سند";
				this.GV_SanadGheireMovazene.Columns[11].Width = 100;
				this.GV_SanadGheireMovazene.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_SanadGheireMovazene.Columns[12].HeaderText = "وضعیت موازنه";
				this.GV_SanadGheireMovazene.Columns[12].Width = 150;
				this.GV_SanadGheireMovazene.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_SanadGheireMovazene.Columns[13].HeaderText = "شماره سند";
				this.GV_SanadGheireMovazene.Columns[13].Width = 150;
				this.GV_SanadGheireMovazene.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
				// Colours the cell at index 5, the MandeBedehi value, blue in every row. The loop
				// runs zero times when no unbalanced vouchers were found.
				for (int i = 0; i <= this.GV_SanadGheireMovazene.Rows.Count - 1; i++)
				{
					this.GV_SanadGheireMovazene.Rows[i].Cells[5].Style.ForeColor = Color.Blue;
				}
				// A second pass colours index 6, the MandeBestankari value, red. The cell styles
				// are set once per activation after binding.
				for (int i = 0; i <= this.GV_SanadGheireMovazene.Rows.Count - 1; i++)
				{
					this.GV_SanadGheireMovazene.Rows[i].Cells[6].Style.ForeColor = Color.Red;
				}
				// From here on, the connection is opened explicitly before each fill. Fill leaves
				// an already open connection open, so each explicit Close after it is what
				// releases the connection before the next Open.
				con.Open();
				// All cheque queries alias their columns to the display headers in SQL. The cheque
				// grids therefore need no HeaderText assignments. Each query yields 16 columns,
				// with ROW at index 0 and Vaziat at index 15.
				SqlDataAdapter daAsnadDaryafti = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',ID AS'سطر',DataCheck AS 'تاریخ چک',MablaghChek AS 'مبلغ چک',ShomareHesab AS 'شماره حساب',NameHesab AS 'نام حساب',NameBank AS 'نام بانک',CodeBank AS 'کد بانک',Shahrestan AS 'شهرستان',SeriChek AS 'سری چک',CodeChek AS 'کد چک',SerialChek AS 'سریال چک',TarikhSabt AS 'تاریخ ثبت',Karbar AS 'اقدام کننده',CodeSanad AS 'ثبت شده در سند',Vaziat AS 'اخرین وضعیت' From Tbl_AsnadeDaryafti", con);
				DataTable dtAsnadDaryafti = new DataTable();
				daAsnadDaryafti.Fill(dtAsnadDaryafti);
				this.GV_AsnadDaryafti.DataSource = dtAsnadDaryafti;
				con.Close();
				con.Open();
				// Same column list as the full received-cheque query, restricted to rows whose
				// Vaziat equals this Unicode status literal. Its results go to
				// Gv_CheckVosoolNashode.
				SqlDataAdapter daCheckVosoolNashode = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',ID AS'سطر',DataCheck AS 'تاریخ چک',MablaghChek AS 'مبلغ چک',ShomareHesab AS 'شماره حساب',NameHesab AS 'نام حساب',NameBank AS 'نام بانک',CodeBank AS 'کد بانک',Shahrestan AS 'شهرستان',SeriChek AS 'سری چک',CodeChek AS 'کد چک',SerialChek AS 'سریال چک',TarikhSabt AS 'تاریخ ثبت',Karbar AS 'اقدام کننده',CodeSanad AS 'ثبت شده در سند',Vaziat AS 'اخرین وضعیت' From Tbl_AsnadeDaryafti where Vaziat=N'برگشت داده شده'", con);
				DataTable dtCheckVosoolNashode = new DataTable();
				daCheckVosoolNashode.Fill(dtCheckVosoolNashode);
				this.Gv_CheckVosoolNashode.DataSource = dtCheckVosoolNashode;
				con.Close();
				con.Open();
				// Same query again, filtered on a different Vaziat literal. Its results feed
				// GV_VosooCheck.
				SqlDataAdapter daVosooCheck = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',ID AS'سطر',DataCheck AS 'تاریخ چک',MablaghChek AS 'مبلغ چک',ShomareHesab AS 'شماره حساب',NameHesab AS 'نام حساب',NameBank AS 'نام بانک',CodeBank AS 'کد بانک',Shahrestan AS 'شهرستان',SeriChek AS 'سری چک',CodeChek AS 'کد چک',SerialChek AS 'سریال چک',TarikhSabt AS 'تاریخ ثبت',Karbar AS 'اقدام کننده',CodeSanad AS 'ثبت شده در سند',Vaziat AS 'اخرین وضعیت' From Tbl_AsnadeDaryafti where Vaziat=N'وصول شده'", con);
				DataTable dtVosooCheck = new DataTable();
				daVosooCheck.Fill(dtVosooCheck);
				this.GV_VosooCheck.DataSource = dtVosooCheck;
				con.Close();
				// Styling covers indices 0 to 14 only. The last column (index 15, the aliased
				// Vaziat) keeps the grid's default width and alignment. The row-number and ID
				// columns are narrowed to 50, and indices 13 and 14 are widened to 150.
				this.GV_AsnadDaryafti.Columns[0].Width = 50;
				this.GV_AsnadDaryafti.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[1].Width = 50;
				this.GV_AsnadDaryafti.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[2].Width = 100;
				this.GV_AsnadDaryafti.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[3].Width = 100;
				this.GV_AsnadDaryafti.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[4].Width = 100;
				this.GV_AsnadDaryafti.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[5].Width = 100;
				this.GV_AsnadDaryafti.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[6].Width = 100;
				this.GV_AsnadDaryafti.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[7].Width = 100;
				this.GV_AsnadDaryafti.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[8].Width = 100;
				this.GV_AsnadDaryafti.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[9].Width = 100;
				this.GV_AsnadDaryafti.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[10].Width = 100;
				this.GV_AsnadDaryafti.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[11].Width = 100;
				this.GV_AsnadDaryafti.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[12].Width = 100;
				this.GV_AsnadDaryafti.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[13].Width = 150;
				this.GV_AsnadDaryafti.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadDaryafti.Columns[14].Width = 150;
				this.GV_AsnadDaryafti.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
				// Assigns the same DataTable that was bound above, so the grid shows the identical
				// rows before its columns are styled.
				this.GV_VosooCheck.DataSource = dtVosooCheck;
				// Uses the same position-based widths as the full received-cheque grid, since both
				// come from the same column list.
				this.GV_VosooCheck.Columns[0].Width = 50;
				this.GV_VosooCheck.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[1].Width = 50;
				this.GV_VosooCheck.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[2].Width = 100;
				this.GV_VosooCheck.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[3].Width = 100;
				this.GV_VosooCheck.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[4].Width = 100;
				this.GV_VosooCheck.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[5].Width = 100;
				this.GV_VosooCheck.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[6].Width = 100;
				this.GV_VosooCheck.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[7].Width = 100;
				this.GV_VosooCheck.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[8].Width = 100;
				this.GV_VosooCheck.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[9].Width = 100;
				this.GV_VosooCheck.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[10].Width = 100;
				this.GV_VosooCheck.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[11].Width = 100;
				this.GV_VosooCheck.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[12].Width = 100;
				this.GV_VosooCheck.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[13].Width = 150;
				this.GV_VosooCheck.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_VosooCheck.Columns[14].Width = 150;
				this.GV_VosooCheck.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
				// Rebinds the DataTable already bound to this grid, then applies the same 0 to 14
				// column layout.
				this.Gv_CheckVosoolNashode.DataSource = dtCheckVosoolNashode;
				this.Gv_CheckVosoolNashode.Columns[0].Width = 50;
				this.Gv_CheckVosoolNashode.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[1].Width = 50;
				this.Gv_CheckVosoolNashode.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[2].Width = 100;
				this.Gv_CheckVosoolNashode.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[3].Width = 100;
				this.Gv_CheckVosoolNashode.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[4].Width = 100;
				this.Gv_CheckVosoolNashode.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[5].Width = 100;
				this.Gv_CheckVosoolNashode.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[6].Width = 100;
				this.Gv_CheckVosoolNashode.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[7].Width = 100;
				this.Gv_CheckVosoolNashode.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[8].Width = 100;
				this.Gv_CheckVosoolNashode.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[9].Width = 100;
				this.Gv_CheckVosoolNashode.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[10].Width = 100;
				this.Gv_CheckVosoolNashode.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[11].Width = 100;
				this.Gv_CheckVosoolNashode.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[12].Width = 100;
				this.Gv_CheckVosoolNashode.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[13].Width = 150;
				this.Gv_CheckVosoolNashode.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
				this.Gv_CheckVosoolNashode.Columns[14].Width = 150;
				this.Gv_CheckVosoolNashode.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
				// The connection was closed after the last cheque fill, so it is reopened for the
				// issued-cheque query.
				con.Open();
				// Reads Tbl_AsnadePardakhti with the same aliases and column order as the
				// received-cheque queries. The layout below therefore reuses the same indices and
				// widths.
				SqlDataAdapter daAsnadPardakhti = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',ID AS'سطر',DataCheck AS 'تاریخ چک',MablaghChek AS 'مبلغ چک',ShomareHesab AS 'شماره حساب',NameHesab AS 'نام حساب',NameBank AS 'نام بانک',CodeBank AS 'کد بانک',Shahrestan AS 'شهرستان',SeriChek AS 'سری چک',CodeChek AS 'کد چک',SerialChek AS 'سریال چک',TarikhSabt AS 'تاریخ ثبت',Karbar AS 'اقدام کننده',CodeSanad AS 'ثبت شده در سند',Vaziat AS 'اخرین وضعیت' From Tbl_AsnadePardakhti", con);
				DataTable dtAsnadPardakhti = new DataTable();
				daAsnadPardakhti.Fill(dtAsnadPardakhti);
				this.GV_AsnadPardakhti.DataSource = dtAsnadPardakhti;
				con.Close();
				// As with the other cheque grids, only indices 0 to 14 are sized and centred, and
				// index 15 keeps its defaults.
				this.GV_AsnadPardakhti.Columns[0].Width = 50;
				this.GV_AsnadPardakhti.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadPardakhti.Columns[1].Width = 50;
				this.GV_AsnadPardakhti.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadPardakhti.Columns[2].Width = 100;
				this.GV_AsnadPardakhti.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadPardakhti.Columns[3].Width = 100;
				this.GV_AsnadPardakhti.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadPardakhti.Columns[4].Width = 100;
				this.GV_AsnadPardakhti.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadPardakhti.Columns[5].Width = 100;
				this.GV_AsnadPardakhti.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadPardakhti.Columns[6].Width = 100;
				this.GV_AsnadPardakhti.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadPardakhti.Columns[7].Width = 100;
				this.GV_AsnadPardakhti.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadPardakhti.Columns[8].Width = 100;
				this.GV_AsnadPardakhti.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadPardakhti.Columns[9].Width = 100;
				this.GV_AsnadPardakhti.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadPardakhti.Columns[10].Width = 100;
				this.GV_AsnadPardakhti.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadPardakhti.Columns[11].Width = 100;
				this.GV_AsnadPardakhti.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadPardakhti.Columns[12].Width = 100;
				this.GV_AsnadPardakhti.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
				this.GV_AsnadPardakhti.Columns[13].Width = 150;
				this.GV_AsnadPardakhti.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
				// This is the last step of the second block. An exception here is shown like
				// the others, after the earlier grids have already been filled.
				this.GV_AsnadPardakhti.Columns[14].Width = 150;
				this.GV_AsnadPardakhti.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
			}
			catch (Exception ex)
			{
				if (ex.Message != ActivatedError)
					MessageBox.Show(ActivatedError = ex.Message);
			}
			con.Dispose();
		}
	}
}
