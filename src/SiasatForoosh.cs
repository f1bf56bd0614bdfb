/*
 * Lets the user append policy lines to the Gv_SiasatForoosh grid: a product code with its quantity
 * boxes, plus a prize product with its own quantity boxes. After each append, it recomputes the
 * prize value and its percentage of the whole grid. Everything runs in Btn_SabtSiasat_Click. It
 * first counts Tbl_SiasatForosh rows whose CodeKala1 to CodeKala5 hold the entered code. If there
 * are any, it runs five lookups keyed on SHENASE1, and a matching lookup may ask the user for
 * confirmation. The row is then added, the inputs are reset, and the grid is priced row by row
 * from Tbl_Mojoodi_Kalaha. SERVER, BANK, USER, PASSWORD and SHENASE1 must be set before the button
 * is clicked.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;

namespace WELSATRA
{
	public partial class SiasatForoosh : RadForm
	{
		/// <summary>
		/// Text of the prize percentage last computed by the add button, with two decimals at most;
		/// it stays "0" until the first successful pricing pass.
		/// </summary>
		public string DarsadJayeze = "0";
		/// <summary>
		/// SERVER, BANK, USER and PASSWORD are joined into a SQL Server connection string on every
		/// click, so they must be filled in by whoever opens the form.
		/// </summary>
		public string SERVER;
		public string BANK;
		public string USER;
		public string PASSWORD;
		public string VipCode;
		/// <summary>
		/// Value matched against VipKala1 to VipKala5 in Tbl_SiasatForosh, and written into the
		/// last cell of every row the add button appends; a null value is searched as an empty
		/// string.
		/// </summary>
		public string SHENASE1;
		/// <summary>
		/// SHENASEKALA1 to SHENASEKALA5 receive the VipKala column of the last row each lookup
		/// reads; a lookup that reads no row leaves its field as it was.
		/// </summary>
		public string SHENASEKALA1;
		public string SHENASEKALA2;
		public string SHENASEKALA3;
		public string SHENASEKALA4;
		public string SHENASEKALA5;
		/// <summary>
		/// CODEKALA1 to CODEKALA5 hold the CodeKala column found by the matching lookup. Each is
		/// reset to 0 at the start of a click, and a value above 0 both suppresses the prompts of
		/// later lookups and blocks the unprompted add at the end.
		/// </summary>
		public int CODEKALA1 = 0;
		public int CODEKALA2 = 0;
		public int CODEKALA3 = 0;
		public int CODEKALA4 = 0;
		public int CODEKALA5 = 0;
		public string Tarikh;
		public string Titr;
		public int palet = 0;
		public int karton = 0;
		public int baste = 0;
		public int tedad = 0;
		public int tedadkol = 0;
		// The prize goods' sizes, kept apart so that choosing it leaves the main goods' sizes.
		public int paletj = 0;
		public int kartonj = 0;
		public int bastej = 0;
		public int tedadj = 0;
		public int tedadkolj = 0;
		public string NoeSiasat;
		public string CodeSiasat;
		/// <summary>
		/// Sum over all grid rows of prize total count times prize price, rebuilt from 0 on every
		/// pricing pass; it is a long so large sums do not overflow int.
		/// </summary>
		public long MablaghJayeze = 0;

		private System.ComponentModel.IContainer components;
		private RadGroupBox radGroupBox34;
		private RadLabel radLabel357;
		private RadTextBox Txt_Palets1;
		private RadTextBox Txt_CodeKalaS1;
		private RadLabel radLabel229;
		private RadLabel radLabel227;
		private RadLabel radLabel232;
		private RadTextBox Txt_TedadkolS;
		private RadTextBox Txt_TedadS;
		private RadTextBox Txt_NameKalas1;
		private RadLabel radLabel226;
		private RadTextBox Txt_BasteS;
		private RadLabel radLabel230;
		private RadTextBox Txt_KartonS;
		private RadLabel radLabel231;
		private RadGroupBox radGroupBox62;
		private RadTextBox Txt_CodeKalaSJayeze;
		private RadLabel radLabel257;
		private RadTextBox Txt_NameKalasJayeze;
		private RadLabel radLabel292;
		private RadLabel radLabel2;
		private RadTextBox Txt_Mablagh;
		private RadLabel radLabel1;
		private RadLabel radLabel8;
		private RadTextBox Txt_DTH;
		private RadLabel radLabel3;
		private RadTextBox Txt_Paletj;
		private RadLabel radLabel4;
		private RadLabel radLabel5;
		private RadTextBox Txt_Tedakolj;
		private RadTextBox Txt_Tedadj;
		private RadTextBox Txt_Bastej;
		private RadLabel radLabel6;
		private RadTextBox Txt_Kartonj;
		private RadLabel radLabel7;
		private RadPanel radPanel1;
		private Telerik.WinControls.RootRadElement object_695ac47e_1419_4a5e_b85f_6af4ca9cdd5a;
		private RadLabel radLabel9;
		private RadLabel radLabel10;
		private RadGridView Gv_SiasatForoosh;
		private RadPanel radPanel2;
		private RadButton Btn_SabtSiasat;
		private RadButton Btn_SabtNahaee;
		private RadButton radButton1;
		private RadLabel LBLSIASAT;
		private RadButton radButton3;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem حذفردیفکالاToolStripMenuItem;
		private RadLabel radLabel11;
		private RadTextBox Txt_DTHKF;
		private RadLabel radLabel250;
		private RadDropDownList Txt_Kala;
		private Telerik.WinControls.Themes.Office2007BlackTheme office2007BlackTheme1;
		private RadLabel radLabel13;
		private RadTextBox TXT_DJ;
		private RadLabel radLabel12;
		private RadTextBox TXT_MJ;

		private System.Globalization.PersianCalendar PC = new System.Globalization.PersianCalendar();

		public SiasatForoosh()
		{
			InitializeComponent();
		}

		private void radGroupBox34_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Appends the entered line to the grid, asking for confirmation when the product already
		/// has a policy, then reprices every row. A no answer ends the click with nothing added and
		/// the totals unchanged.
		/// </summary>
		private void Btn_SabtSiasat_Click(object sender, System.EventArgs e)
		{
			// Declared outside the try so the finally block can dispose it on every exit,
			// including the early returns after a no answer.
			System.Data.SqlClient.SqlConnection cnn = null;
			try
			{
				//CODE KALA DAR SIASAT FOROOSH
				int CodeKalaInSiyasat = 0;
				string NameKala1 = "";
				string NameKala2 = "";
				string NameKala3 = "";
				string NameKala4 = "";
				string NameKala5 = "";
				// Receives the text returned by the warning dialog; only the exact Persian yes
				// text is taken as consent.
				string Answer = "";
				string Peyagham = "";
				// Cleared here so matches from a previous click cannot suppress a prompt or block
				// the final add.
				CODEKALA1 = 0; CODEKALA2 = 0; CODEKALA3 = 0; CODEKALA4 = 0; CODEKALA5 = 0;
				// One connection object is opened and closed around each query and reused for the
				// next.
				cnn = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
				cnn.Open();
				//SELECT CODE KALA ASLI BARAYE MOGHAISE BA KALA DAR SIASAT FROOSH
				System.Data.SqlClient.SqlCommand cmd0 = new System.Data.SqlClient.SqlCommand("Select count(CodeKala1) From Tbl_SiasatForosh Where CodeKala1=@CodeKala or CodeKala2=@CodeKala or CodeKala3=@CodeKala or CodeKala4=@CodeKala or CodeKala5=@CodeKala", cnn);
				// The text is parsed to int and back, so leading zeros are dropped before
				// matching. Non-numeric text throws here; the outer catch shows it and nothing is
				// added.
				cmd0.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKalaS1.Text).ToString());
				IDataReader rd0 = cmd0.ExecuteReader();
				// COUNT yields a single row, so this loop stores the count of policy rows that
				// name the code in any of the five columns.
				while (rd0.Read())
				{
					CodeKalaInSiyasat = int.Parse(rd0[0].ToString());
				}
				// Closing the connection also ends the still open reader, which lets the next
				// command run on the same connection.
				cnn.Close();
				// The five lookups run only when the code is already named by some policy row. A
				// count of 0 goes straight to the unprompted add below.
				if (CodeKalaInSiyasat > 0)
				{
					cnn.Open();
					//CHEZAR ANBAR
					System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand(@"Select CodeKala1,NoeSiasat,NameKala1,VipKala1 From Tbl_SiasatForosh Where VipKala1=@Shenase", cnn);
					cmd1.Parameters.AddWithValue("@Shenase", SHENASE1 ?? "");
					IDataReader rd1 = cmd1.ExecuteReader();
					// If several rows match, the fields end up holding the values of the last one
					// read.
					while (rd1.Read())
					{
						//CODEH
						CODEKALA1 = int.Parse(rd1[0].ToString());
						//NOE SIYASAT FROOSH
						rd1[1].ToString();
						//NAME CODEH
						NameKala1 = rd1[2].ToString();
						//SHENASE CODEH
						SHENASEKALA1 = rd1[3].ToString();
					}
					cnn.Close();
					// Each lookup that finds a match asks the user, unless an earlier lookup
					// already added the row. A yes adds the row and clears the inputs. Any other
					// answer returns at once, so neither the row nor the totals are updated.
					if (CODEKALA1 > 0)
					{
						var MSGBOX = new MessageBoxWarning();
						MSGBOX.MATN = Peyagham + "\r\n شما قبلا برای " + NameKala1 + " سیاست فروش تعریف نموده اید آیا میخواهید سیاست فروش جدید تعریف نمایید ؟ ";
						MSGBOX.ShowDialog();
						Answer = MSGBOX.YESNO;
						if (Answer == "بله")
						{
							// Grid cells by index: 0 a fixed 0, 1 main code, 2 name, 3 to 6 the
							// four quantity boxes, 7 total count, 8 Txt_Mablagh, 9 Txt_DTH, 10
							// prize code, 11 prize name, 12 to 15 prize quantities, 16 prize total
							// count, 17 Txt_DTHKF, 18 SHENASE1. The pricing loop reads cells 1, 7,
							// 10 and 16 by these positions.
							Gv_SiasatForoosh.Rows.Add(0, Txt_CodeKalaS1.Text, Txt_NameKalas1.Text, Txt_Palets1.Text, Txt_KartonS.Text, Txt_BasteS.Text, Txt_TedadS.Text, Txt_TedadkolS.Text, Txt_Mablagh.Text, Txt_DTH.Text, Txt_CodeKalaSJayeze.Text, Txt_NameKalasJayeze.Text, Txt_Paletj.Text, Txt_Kartonj.Text, Txt_Bastej.Text, Txt_Tedadj.Text, Txt_Tedakolj.Text, Txt_DTHKF.Text, SHENASE1);
							Txt_CodeKalaS1.Text = "0";
							Txt_NameKalas1.Text = "-";
							Txt_Palets1.Text = "0";
							Txt_KartonS.Text = "0";
							Txt_BasteS.Text = "0";
							Txt_TedadS.Text = "0";
							Txt_TedadkolS.Text = "0";
							Txt_Mablagh.Text = "0";
							Txt_DTH.Text = "0";
							Txt_CodeKalaSJayeze.Text = "0";
							Txt_NameKalasJayeze.Text = "-";
							Txt_Paletj.Text = "0";
							Txt_Kartonj.Text = "0";
							Txt_Bastej.Text = "0";
							Txt_Tedadj.Text = "0";
							Txt_Tedakolj.Text = "0";
							Txt_DTHKF.Text = "0";
							// Resetting every box to "0" or "-" leaves a prize code of 0 ready for
							// the next entry.
							Txt_Kala.Items.Clear();
						}
						else
						{
							return;
						}
					}
					cnn.Open();
					//CHEZAR SALON
					System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand(@"Select CodeKala2,NoeSiasat,NameKala2,VipKala2 From Tbl_SiasatForosh Where VipKala2=@Shenase", cnn);
					cmd2.Parameters.AddWithValue("@Shenase", SHENASE1 ?? "");
					IDataReader rd2 = cmd2.ExecuteReader();
					while (rd2.Read())
					{
						//CODEH
						CODEKALA2 = int.Parse(rd2[0].ToString());
						//NOE SIYASAT FROOSH
						rd2[1].ToString();
						//NAME CODEH
						NameKala2 = rd2[2].ToString();
						//SHENASE CODEH
						SHENASEKALA2 = rd2[3].ToString();
					}
					cnn.Close();

					// The prompt is shown only when the earlier lookup matched nothing, so a
					// single click shows at most one confirmation.
					if (CODEKALA2 > 0 && CODEKALA1 <= 0)
					{
						var MSGBOX = new MessageBoxWarning();
						MSGBOX.MATN = Peyagham + "\r\n شما قبلا برای " + NameKala2 + " سیاست فروش تعریف نموده اید آیا میخواهید سیاست فروش جدید تعریف نمایید ؟ ";
						MSGBOX.ShowDialog();
						Answer = MSGBOX.YESNO;
						if (Answer == "بله")
						{
							Gv_SiasatForoosh.Rows.Add(0, Txt_CodeKalaS1.Text, Txt_NameKalas1.Text, Txt_Palets1.Text, Txt_KartonS.Text, Txt_BasteS.Text, Txt_TedadS.Text, Txt_TedadkolS.Text, Txt_Mablagh.Text, Txt_DTH.Text, Txt_CodeKalaSJayeze.Text, Txt_NameKalasJayeze.Text, Txt_Paletj.Text, Txt_Kartonj.Text, Txt_Bastej.Text, Txt_Tedadj.Text, Txt_Tedakolj.Text, Txt_DTHKF.Text, SHENASE1);
							Txt_CodeKalaS1.Text = "0";
							Txt_NameKalas1.Text = "-";
							Txt_Palets1.Text = "0";
							Txt_KartonS.Text = "0";
							Txt_BasteS.Text = "0";
							Txt_TedadS.Text = "0";
							Txt_TedadkolS.Text = "0";
							Txt_Mablagh.Text = "0";
							Txt_DTH.Text = "0";
							Txt_CodeKalaSJayeze.Text = "0";
							Txt_NameKalasJayeze.Text = "-";
							Txt_Paletj.Text = "0";
							Txt_Kartonj.Text = "0";
							Txt_Bastej.Text = "0";
							Txt_Tedadj.Text = "0";
							Txt_Tedakolj.Text = "0";
							Txt_DTHKF.Text = "0";
							Txt_Kala.Items.Clear();
						}
						else
						{
							return;
						}
					}
					cnn.Open();
					//TAVIZI
					System.Data.SqlClient.SqlCommand cmd3 = new System.Data.SqlClient.SqlCommand(@"Select CodeKala3,NoeSiasat,NameKala3,VipKala3 From Tbl_SiasatForosh Where VipKala3=@Shenase", cnn);
					cmd3.Parameters.AddWithValue("@Shenase", SHENASE1 ?? "");
					IDataReader rd3 = cmd3.ExecuteReader();
					while (rd3.Read())
					{
						//CODEH
						CODEKALA3 = int.Parse(rd3[0].ToString());
						//NOE SIYASAT FROOSH
						rd3[1].ToString();
						//NAME CODEH
						NameKala3 = rd3[2].ToString();
						//SHENASE CODEH
						SHENASEKALA3 = rd3[3].ToString();
					}
					cnn.Close();
					// Same pattern as above: this lookup prompts only if lookups 1 and 2 both
					// matched nothing.
					if (CODEKALA3 > 0 && CODEKALA1 <= 0 && CODEKALA2 <= 0)
					{
						var MSGBOX = new MessageBoxWarning();
						MSGBOX.MATN = Peyagham + "\r\n شما قبلا برای " + NameKala3 + " سیاست فروش تعریف نموده اید آیا میخواهید سیاست فروش جدید تعریف نمایید ؟ ";
						MSGBOX.ShowDialog();
						Answer = MSGBOX.YESNO;
						if (Answer == "بله")
						{
							Gv_SiasatForoosh.Rows.Add(0, Txt_CodeKalaS1.Text, Txt_NameKalas1.Text, Txt_Palets1.Text, Txt_KartonS.Text, Txt_BasteS.Text, Txt_TedadS.Text, Txt_TedadkolS.Text, Txt_Mablagh.Text, Txt_DTH.Text, Txt_CodeKalaSJayeze.Text, Txt_NameKalasJayeze.Text, Txt_Paletj.Text, Txt_Kartonj.Text, Txt_Bastej.Text, Txt_Tedadj.Text, Txt_Tedakolj.Text, Txt_DTHKF.Text, SHENASE1);
							Txt_CodeKalaS1.Text = "0";
							Txt_NameKalas1.Text = "-";
							Txt_Palets1.Text = "0";
							Txt_KartonS.Text = "0";
							Txt_BasteS.Text = "0";
							Txt_TedadS.Text = "0";
							Txt_TedadkolS.Text = "0";
							Txt_Mablagh.Text = "0";
							Txt_DTH.Text = "0";
							Txt_CodeKalaSJayeze.Text = "0";
							Txt_NameKalasJayeze.Text = "-";
							Txt_Paletj.Text = "0";
							Txt_Kartonj.Text = "0";
							Txt_Bastej.Text = "0";
							Txt_Tedadj.Text = "0";
							Txt_Tedakolj.Text = "0";
							Txt_DTHKF.Text = "0";
							Txt_Kala.Items.Clear();
						}
						else
						{
							return;
						}
					}
					cnn.Open();
					//POOSTI
					System.Data.SqlClient.SqlCommand cmd4 = new System.Data.SqlClient.SqlCommand(@"Select CodeKala4,NoeSiasat,NameKala4,VipKala4 From Tbl_SiasatForosh Where VipKala4=@CodeKala", cnn);
					// This lookup and the next one filter on SHENASE1, like the earlier ones, so
					// an earlier yes that reset the box does not change what they search for.
					cmd4.Parameters.AddWithValue("@CodeKala", SHENASE1 ?? "");
					IDataReader rd4 = cmd4.ExecuteReader();
					while (rd4.Read())
					{
						//CODEH
						CODEKALA4 = int.Parse(rd4[0].ToString());
						//NOE SIYASAT FROOSH
						rd4[1].ToString();
						//NAME CODEH
						NameKala4 = rd4[2].ToString();
						//SHENASE CODEH
						SHENASEKALA4 = rd4[3].ToString();
					}
					cnn.Close();
					// Lookups 1 to 3 must all have matched nothing for this prompt to appear.
					if (CODEKALA4 > 0 && CODEKALA1 <= 0 && CODEKALA2 <= 0 && CODEKALA3 <= 0)
					{
						var MSGBOX = new MessageBoxWarning();
						MSGBOX.MATN = Peyagham + "\r\n شما قبلا برای " + NameKala4 + " سیاست فروش تعریف نموده اید آیا میخواهید سیاست فروش جدید تعریف نمایید ؟ ";
						MSGBOX.ShowDialog();
						Answer = MSGBOX.YESNO;
						if (Answer == "بله")
						{
							Gv_SiasatForoosh.Rows.Add(0, Txt_CodeKalaS1.Text, Txt_NameKalas1.Text, Txt_Palets1.Text, Txt_KartonS.Text, Txt_BasteS.Text, Txt_TedadS.Text, Txt_TedadkolS.Text, Txt_Mablagh.Text, Txt_DTH.Text, Txt_CodeKalaSJayeze.Text, Txt_NameKalasJayeze.Text, Txt_Paletj.Text, Txt_Kartonj.Text, Txt_Bastej.Text, Txt_Tedadj.Text, Txt_Tedakolj.Text, Txt_DTHKF.Text, SHENASE1);
							Txt_CodeKalaS1.Text = "0";
							Txt_NameKalas1.Text = "-";
							Txt_Palets1.Text = "0";
							Txt_KartonS.Text = "0";
							Txt_BasteS.Text = "0";
							Txt_TedadS.Text = "0";
							Txt_TedadkolS.Text = "0";
							Txt_Mablagh.Text = "0";
							Txt_DTH.Text = "0";
							Txt_CodeKalaSJayeze.Text = "0";
							Txt_NameKalasJayeze.Text = "-";
							Txt_Paletj.Text = "0";
							Txt_Kartonj.Text = "0";
							Txt_Bastej.Text = "0";
							Txt_Tedadj.Text = "0";
							Txt_Tedakolj.Text = "0";
							Txt_DTHKF.Text = "0";
							Txt_Kala.Items.Clear();
						}
						else
						{
							return;
						}

					}

					cnn.Open();
					//CHEZAR GHESMAT
					System.Data.SqlClient.SqlCommand cmd5 = new System.Data.SqlClient.SqlCommand(@"Select CodeKala5,NoeSiasat,NameKala5,VipKala5 From Tbl_SiasatForosh Where VipKala5=@CodeKala", cnn);
					cmd5.Parameters.AddWithValue("@CodeKala", SHENASE1 ?? "");
					IDataReader rd5 = cmd5.ExecuteReader();
					while (rd5.Read())
					{
						//CODEH
						CODEKALA5 = int.Parse(rd5[0].ToString());
						//NOE SIYASAT FROOSH
						rd5[1].ToString();
						//NAME CODEH
						NameKala5 = rd5[2].ToString();
						//SHENASE CODEH
						SHENASEKALA5 = rd5[3].ToString();
					}
					cnn.Close();
					// Last chance to prompt. If this lookup also matches nothing, the row is added
					// by the block below without asking.
					if (CODEKALA5 > 0 && CODEKALA1 <= 0 && CODEKALA2 <= 0 && CODEKALA3 <= 0 && CODEKALA4 <= 0)
					{
						var MSGBOX = new MessageBoxWarning();
						MSGBOX.MATN = Peyagham + "\r\n شما قبلا برای " + NameKala5 + " سیاست فروش تعریف نموده اید آیا میخواهید سیاست فروش جدید تعریف نمایید ؟ ";
						MSGBOX.ShowDialog();
						Answer = MSGBOX.YESNO;
						if (Answer == "بله")
						{
							Gv_SiasatForoosh.Rows.Add(0, Txt_CodeKalaS1.Text, Txt_NameKalas1.Text, Txt_Palets1.Text, Txt_KartonS.Text, Txt_BasteS.Text, Txt_TedadS.Text, Txt_TedadkolS.Text, Txt_Mablagh.Text, Txt_DTH.Text, Txt_CodeKalaSJayeze.Text, Txt_NameKalasJayeze.Text, Txt_Paletj.Text, Txt_Kartonj.Text, Txt_Bastej.Text, Txt_Tedadj.Text, Txt_Tedakolj.Text, Txt_DTHKF.Text, SHENASE1);
							Txt_CodeKalaS1.Text = "0";
							Txt_NameKalas1.Text = "-";
							Txt_Palets1.Text = "0";
							Txt_KartonS.Text = "0";
							Txt_BasteS.Text = "0";
							Txt_TedadS.Text = "0";
							Txt_TedadkolS.Text = "0";
							Txt_Mablagh.Text = "0";
							Txt_DTH.Text = "0";
							Txt_CodeKalaSJayeze.Text = "0";
							Txt_NameKalasJayeze.Text = "-";
							Txt_Paletj.Text = "0";
							Txt_Kartonj.Text = "0";
							Txt_Bastej.Text = "0";
							Txt_Tedadj.Text = "0";
							Txt_Tedakolj.Text = "0";
							Txt_DTHKF.Text = "0";
							Txt_Kala.Items.Clear();
						}
						else
						{
							return;
						}
					}
				}
				// A product not found in any policy column, or matched by none of the lookups, is added without asking.
				if (CodeKalaInSiyasat == 0 || (CODEKALA1 <= 0 && CODEKALA2 <= 0 && CODEKALA3 <= 0 && CODEKALA4 <= 0 && CODEKALA5 <= 0))
				{
					// After a yes answer some CODEKALA field is above 0, so this block is skipped
					// and the row is not added a second time.
					Gv_SiasatForoosh.Rows.Add(0, Txt_CodeKalaS1.Text, Txt_NameKalas1.Text, Txt_Palets1.Text, Txt_KartonS.Text, Txt_BasteS.Text, Txt_TedadS.Text, Txt_TedadkolS.Text, Txt_Mablagh.Text, Txt_DTH.Text, Txt_CodeKalaSJayeze.Text, Txt_NameKalasJayeze.Text, Txt_Paletj.Text, Txt_Kartonj.Text, Txt_Bastej.Text, Txt_Tedadj.Text, Txt_Tedakolj.Text, Txt_DTHKF.Text, SHENASE1);
					Txt_CodeKalaS1.Text = "0";
					Txt_NameKalas1.Text = "-";
					Txt_Palets1.Text = "0";
					Txt_KartonS.Text = "0";
					Txt_BasteS.Text = "0";
					Txt_TedadS.Text = "0";
					Txt_TedadkolS.Text = "0";
					Txt_Mablagh.Text = "0";
					Txt_DTH.Text = "0";
					Txt_CodeKalaSJayeze.Text = "0";
					Txt_NameKalasJayeze.Text = "-";
					Txt_Paletj.Text = "0";
					Txt_Kartonj.Text = "0";
					Txt_Bastej.Text = "0";
					Txt_Tedadj.Text = "0";
					Txt_Tedakolj.Text = "0";
					Txt_DTHKF.Text = "0";
					Txt_Kala.Items.Clear();
				}
				// A failure while pricing is shown, and TXT_MJ and TXT_DJ keep their previous text
				// while the grid keeps the row just added.
				try
				{
					//JAYZE * KALA
					int mojodi = 0;
					int mojodij = 0;
					long mablagh = 0;
					MablaghJayeze = 0;
					// Every row, not only the new one, is priced again, so the totals always
					// describe the whole grid at current prices.
					for (int i = 0; i < Gv_SiasatForoosh.Rows.Count; i++)
					{
						cnn.Open();
						//CHEZAR ANBAR
						System.Data.SqlClient.SqlCommand cmdji = new System.Data.SqlClient.SqlCommand(@"Select PayeForosh1 From Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala and MandeKol>0 ", cnn);
						// Cell 1 holds the main product code as text. An empty or non-numeric cell
						// throws, and the inner catch reports it.
						cmdji.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_SiasatForoosh.Rows[i].Cells[1].Value.ToString()).ToString());
						mojodi = 0;
						IDataReader rdji = cmdji.ExecuteReader();
						while (rdji.Read())
						{
							mojodi = int.Parse(rdji[0].ToString());
						}
						cnn.Close();
						// Cell 7 is the main total count. Casting the price to long makes the
						// product 64-bit; for example, price 1200 and count 10 add 12000 to
						// mablagh.
						mablagh = mablagh + ((long)mojodi * int.Parse(Gv_SiasatForoosh.Rows[i].Cells[7].Value.ToString()));
						cnn.Open();
						//CHEZAR ANBAR
						System.Data.SqlClient.SqlCommand cmdjj = new System.Data.SqlClient.SqlCommand(@"Select PayeForosh1 From Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala and MandeKol>0 ", cnn);
						// Cell 10 is the prize code. For a row with no prize it is "0", which
						// normally finds no stock row and so adds nothing.
						cmdjj.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_SiasatForoosh.Rows[i].Cells[10].Value.ToString()).ToString());
						mojodij = 0;
						IDataReader rdjj = cmdjj.ExecuteReader();
						while (rdjj.Read())
						{
							mojodij = int.Parse(rdjj[0].ToString());
						}
						cnn.Close();
						// Cell 16 is the prize total count; for example, 5 units at price 800 add
						// 4000 to MablaghJayeze.
						MablaghJayeze = MablaghJayeze + ((long)int.Parse(Gv_SiasatForoosh.Rows[i].Cells[16].Value.ToString()) * mojodij);
					}
					// Prize share as a percentage of main goods plus prize, rounded to 2 places.
					// Example: mablagh 9000, MablaghJayeze 1000 gives 1000*100/10000 = 10.
					// MablaghJayeze is converted to double before it is multiplied by 100. With
					// both totals at 0 the double division gives NaN, and that is the
					// text shown.
					DarsadJayeze = Math.Round(Convert.ToDouble(MablaghJayeze) * 100 / (mablagh + MablaghJayeze), 2).ToString();
					// With the sample rows above, the box shows 4000, and the percentage is
					// 4000*100/(12000+4000) = 25.
					TXT_MJ.Text = MablaghJayeze.ToString();
					TXT_DJ.Text = DarsadJayeze;
				}
				catch (Exception ex)
				{
					// Reports a pricing failure without undoing the grid row added above.
					MessageBox.Show(ex.ToString());
				}
			}

			catch (Exception ex)
			{
				// Catches parse and SQL failures from the checking and adding steps; rows appended
				// before the failure stay in the grid.
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				// Runs after the early returns too, so the connection is released whichever branch
				// ended the click.
				if (cnn != null) cnn.Dispose();
			}
		}

	}
}
