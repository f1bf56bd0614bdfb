/*
 * Rebuilds the Tbl_CharchoobForoosh working table from one purchase invoice and binds it to
 * GV_Charchoob. The menu handler first opens BeroozResaniGheimat for the row selected in the grid.
 * Once that modal dialog closes, it clears the table and collects every CodeShenasai on invoice
 * ShomareFK. For each one it reads MablaghKhales, Fimasraf and PayeForosh1, takes the highest
 * policy percentages from Tbl_SiasatForosh, computes derived prices and margins, and inserts one
 * row. All database work shares one SqlConnection that is opened and closed around each command,
 * and the NoeKarbar field decides which credential set every step uses.
 */
using BPersianCalender;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Timers;
using System.Windows.Forms;
using TelerikData = Telerik.WinControls.Data;
using System.Data.SqlClient;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Font = System.Drawing.Font;


namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
	{
        #region Bazname3



        /// <summary>
        /// With both RCBox22 and RCBox23 checked, each item costs eighteen commands (two reads,
        /// fifteen MAX queries and one insert), each on a freshly opened connection, all on the
        /// calling thread.
        /// </summary>
        private void بروزرسانیقیمتهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection();

            try
            {


                // The dialog receives the connection settings and the selected row's Cells[1], [2]
                // and [22]. If no row is selected, SelectedRows[0] throws and the catch below
                // shows the error before the dialog ever opens.
                BeroozResaniGheimat _saf = new BeroozResaniGheimat();
                // The two branches differ only in which credential set they copy. NoeKarbar equal
                // to "1" selects the MANAGE* fields, any other value the plain ones, and the
                // connection below follows the same rule.
                if (NoeKarbar != "1")
				{
						_saf.SERVER=SERVER;
						_saf.USER=USER;
						_saf.PASSWORD=PASSWORD;
						_saf.BANK=BANK;
						_saf.CodeKala=int.Parse (GV_Charchoob.SelectedRows[0].Cells[1].Value.ToString());
						_saf.NameKala= GV_Charchoob.SelectedRows[0].Cells[2].Value.ToString();
						_saf.ShenaseKala = GV_Charchoob.SelectedRows[0].Cells[22].Value.ToString();

				}
				if (NoeKarbar =="1")
				{
						_saf.SERVER = MANAGESERVER;
						_saf.USER = MANAGEUSER;
						_saf.PASSWORD = MANAGEPASSWORD;
						_saf.BANK = MANAGEBANK;
						_saf.CodeKala = int.Parse(GV_Charchoob.SelectedRows[0].Cells[1].Value.ToString());
						_saf.NameKala = GV_Charchoob.SelectedRows[0].Cells[2].Value.ToString();
						_saf.ShenaseKala = GV_Charchoob.SelectedRows[0].Cells[22].Value.ToString();

				}
				// ShowDialog blocks until the dialog closes, so the recalculation below sees
				// whatever the dialog saved by then. It runs however the dialog was closed, since
				// the dialog result is not checked.
				_saf.ShowDialog();
				_saf.Dispose();



				// This empty connection is always replaced by exactly one of the two branches,
				// because NoeKarbar either equals "1" or does not.
				cn = new SqlConnection();

				if (NoeKarbar != "1")
				{
					cn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
				}
				if (NoeKarbar == "1")
				{
					cn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
				}

				cn.Open();
				// Removes every row of Tbl_CharchoobForoosh, not only rows of this invoice, so
				// afterwards the table holds just the items computed in this run.
				SqlCommand query1 = new SqlCommand("delete Tbl_CharchoobForoosh", cn);
				query1.ExecuteNonQuery();
				cn.Close();

				// radif1 ends up as the invoice's row count, and j as the next free slot in Shenasai.
				int radif1 = 0, j = 0;
				cn.Open();
				// COUNT always returns one row, so the loop runs once. An invoice with no rows
				// gives 0, an empty array and no inserts, and the grid then shows an empty table.
				SqlCommand query2 = new SqlCommand("select count(CodeShenasai) from Tbl_KharidKalaha where ShomareFactor=@ShomareFactor", cn);
				query2.Parameters.AddWithValue("@ShomareFactor", ShomareFK.ToString());
				SqlDataReader drc = query2.ExecuteReader();
				while (drc.Read())
				{
					radif1 = int.Parse(drc[0].ToString());

				}
				cn.Close();

				// The array is sized from the count, and the next query must return no more rows
				// than that, or Shenasai[j] throws. The identifiers are collected first so the
				// connection is closed before the per-item queries reuse it.
				var Shenasai = new string[radif1];



				cn.Open();
				SqlCommand query3 = new SqlCommand("select CodeShenasai from Tbl_KharidKalaha where ShomareFactor=@ShomareFactor", cn);
				query3.Parameters.AddWithValue("@ShomareFactor", ShomareFK.ToString());
				SqlDataReader dr2 = query3.ExecuteReader();
				while (dr2.Read())
				{
					Shenasai[j] = dr2[0].ToString();
					j += 1;
				}

				cn.Close();


				// Each CodeShenasai is handled on its own and yields one inserted row, unless a
				// parse fails; that failure ends the whole run through the catch.
				foreach (string CodeShenasai in Shenasai)
				{



					// All accumulators are reset per item, so one item's percentages never carry
					// into the next. They stay 0 when their check box is off.
					double SMatlabKhales=0;
					double SMatlabKhalesA=0;
					double SMatlabKhalesB=0;
					double SMatlabKhalesC=0;
					double SMatlabKhalesD=0;
					double SMatlabKhalesE=0;
					double SMatlabKhalesF=0;
					double SumTakhfif = 0;
					double SumTakhfifA = 0;
					// The "-" placeholders survive only when no matching row exists.
					// double.Parse("-") then throws a FormatException for MablaghKhales,
					// PayeForosh1 or Fimasraf.
					string CodeKala = "-";
					string NameKala = "-";
					string Fimasraf = "-";
					string PayeForosh1 = "-";
					string MablaghKhales = "-";




					// If several Tbl_Mojoodi_Kalaha rows share this CodeShenasai, the loop keeps
					// the last one read.
					cn.Open();
					SqlCommand q3 = new SqlCommand("select MablaghKhales from Tbl_Mojoodi_Kalaha where CodeShenasai=@CodeShenasai", cn);
					q3.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
					SqlDataReader dr3 = q3.ExecuteReader();
					while (dr3.Read())
					{
						MablaghKhales = dr3[0].ToString();
					}
					cn.Close();

					// The same holds here: with several matching rows, the last row read supplies
					// all four fields.
					cn.Open();
					SqlCommand q1 = new SqlCommand("select CodeKala,NameKala,Fimasraf,PayeForosh1 from Tbl_KharidKalaha where CodeShenasai=@CodeShenasai", cn);
					q1.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
					SqlDataReader dr1 = q1.ExecuteReader();
					while (dr1.Read())
					{
						CodeKala = dr1[0].ToString();
						NameKala = dr1[1].ToString();
						Fimasraf = dr1[2].ToString();
						PayeForosh1 = dr1[3].ToString();

					}
					cn.Close();

					// Vip1 to Vip5 hold MAX(DarsadJayeze) for rows whose VipKala1 to VipKala5
					// equals this item. MaxVip1 to MaxVip3 are intermediate results of the
					// comparison chain.
					double Vip1 = 0;
					double Vip2 = 0;
					double Vip3 = 0;
					double Vip4 = 0;
					double Vip5 = 0;
					double MaxVip1 = 0;
					double MaxVip2 = 0;
					double MaxVip3 = 0;
					double MaxVip = 0;

					if (RCBox23.Checked)   ////نمایش درصد جایزه ////
					{
						cn.Open();
						SqlCommand q32 = new SqlCommand("select  MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala1=@CodeShenasai", cn);
						q32.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr32 = q32.ExecuteReader();
						while (dr32.Read())
						{
							// MAX over no rows returns one NULL, and DBNull.ToString() gives an
							// empty string. This check leaves the value at 0 instead of letting
							// double.Parse fail.
							if (dr32[0].ToString() != "")
							{
								Vip1 = double.Parse(dr32[0].ToString());
							}
						}
						cn.Close();

						cn.Open();
						SqlCommand q33 = new SqlCommand("select  MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala2=@CodeShenasai", cn);
						q33.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr33 = q33.ExecuteReader();
						while (dr33.Read())
						{
							if (dr33[0].ToString() != "")
							{
								Vip2 = double.Parse(dr33[0].ToString());
							}
						}
						cn.Close();

						cn.Open();
						SqlCommand q34 = new SqlCommand("select  MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala3=@CodeShenasai", cn);
						q34.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr34 = q34.ExecuteReader();
						while (dr34.Read())
						{
							if (dr34[0].ToString() != "")
							{
								Vip3 = double.Parse(dr34[0].ToString());
							}
						}
						cn.Close();

						cn.Open();
						SqlCommand q35 = new SqlCommand("select  MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala4=@CodeShenasai", cn);
						q35.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr35 = q35.ExecuteReader();
						while (dr35.Read())
						{
							if (dr35[0].ToString() != "")
							{
								Vip4 = double.Parse(dr35[0].ToString());
							}
						}
						cn.Close();

						cn.Open();
						SqlCommand q36 = new SqlCommand("select  MAX(DarsadJayeze) from Tbl_SiasatForosh where VipKala5=@CodeShenasai", cn);
						q36.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr36 = q36.ExecuteReader();
						while (dr36.Read())
						{
							if (dr36[0].ToString() != "")
							{
								Vip5 = double.Parse(dr36[0].ToString());
							}
						}
						cn.Close();


						// The chain compares two values at a time and carries the larger forward
						// through MaxVip1, MaxVip2 and MaxVip3 into MaxVip. Example: Vip1..Vip5 =
						// 5, 8, 3, 0, 0 gives MaxVip1 = 8, MaxVip2 = 8, MaxVip3 = 8, MaxVip = 8.
						if (Vip1 > Vip2)
						{
							MaxVip1 = Vip1;
						}
						if (Vip1 <= Vip2)
						{
							MaxVip1 = Vip2;
						}
						if (MaxVip1 > Vip3)
						{
							MaxVip2 = MaxVip1;
						}
						if (MaxVip1 <= Vip3)
						{
							MaxVip2 = Vip3;
						}
						if (MaxVip2 > Vip4)
						{
							MaxVip3 = MaxVip2;
						}
						if (MaxVip2 <= Vip4)
						{
							MaxVip3 = Vip4;
						}
						if (MaxVip3 > Vip5)
						{
							MaxVip = MaxVip3;
						}
						if (MaxVip3 <= Vip5)
						{
							MaxVip = Vip5;
						}
					}




					double Takhfif1 = 0;
					double Takhfif2 = 0;
					double Takhfif3 = 0;
					double Takhfif4 = 0;
					double Takhfif5 = 0;
					double MaxTakhfif1 = 0;
					double MaxTakhfif2 = 0;
					double MaxTakhfif3 = 0;
					double MaxTakhfif = 0;

					// This is the same five-query pattern as above, on column DTH, with the same
					// comparison chain feeding MaxTakhfif.
					if (RCBox22.Checked)   //// نمایش درصد تخفیف جمع ////
					{

						cn.Open();
						SqlCommand q42 = new SqlCommand("select  MAX(DTH) from Tbl_SiasatForosh where VipKala1=@CodeShenasai", cn);
						q42.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr42 = q42.ExecuteReader();
						while (dr42.Read())
						{
							if (dr42[0].ToString() != "")
							{
								Takhfif1 = double.Parse(dr42[0].ToString());
							}
						}
						cn.Close();

						cn.Open();
						SqlCommand q43 = new SqlCommand("select  MAX(DTH) from Tbl_SiasatForosh where VipKala2=@CodeShenasai", cn);
						q43.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr43 = q43.ExecuteReader();
						while (dr43.Read())
						{
							if (dr43[0].ToString() != "")
							{
								Takhfif2 = double.Parse(dr43[0].ToString());
							}
						}
						cn.Close();

						cn.Open();
						SqlCommand q44 = new SqlCommand("select  MAX(DTH) from Tbl_SiasatForosh where VipKala3=@CodeShenasai", cn);
						q44.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr44 = q44.ExecuteReader();
						while (dr44.Read())
						{
							if (dr44[0].ToString() != "")
							{
								Takhfif3 = double.Parse(dr44[0].ToString());
							}
						}
						cn.Close();

						cn.Open();
						SqlCommand q45 = new SqlCommand("select  MAX(DTH) from Tbl_SiasatForosh where VipKala4=@CodeShenasai", cn);
						q45.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr45 = q45.ExecuteReader();
						while (dr45.Read())
						{
							if (dr45[0].ToString() != "")
							{
								Takhfif4 = double.Parse(dr45[0].ToString());
							}
						}
						cn.Close();

						cn.Open();
						SqlCommand q46 = new SqlCommand("select  MAX(DTH) from Tbl_SiasatForosh where VipKala5=@CodeShenasai", cn);
						q46.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr46 = q46.ExecuteReader();
						while (dr46.Read())
						{
							if (dr46[0].ToString() != "")
							{
								Takhfif5 = double.Parse(dr46[0].ToString());
							}
						}
						cn.Close();


						// Example: Takhfif1..Takhfif5 = 2, 0, 6, 4, 1 gives MaxTakhfif1 = 2,
						// MaxTakhfif2 = 6, MaxTakhfif3 = 6, MaxTakhfif = 6.
						if (Takhfif1 > Takhfif2)
						{
							MaxTakhfif1 = Takhfif1;
						}
						if (Takhfif1 <= Takhfif2)
						{
							MaxTakhfif1 = Takhfif2;
						}
						if (MaxTakhfif1 > Takhfif3)
						{
							MaxTakhfif2 = MaxTakhfif1;
						}
						if (MaxTakhfif1 <= Takhfif3)
						{
							MaxTakhfif2 = Takhfif3;
						}
						if (MaxTakhfif2 > Takhfif4)
						{
							MaxTakhfif3 = MaxTakhfif2;
						}
						if (MaxTakhfif2 <= Takhfif4)
						{
							MaxTakhfif3 = Takhfif4;
						}
						if (MaxTakhfif3 > Takhfif5)
						{
							MaxTakhfif = MaxTakhfif3;
						}
						if (MaxTakhfif3 <= Takhfif5)
						{
							MaxTakhfif = Takhfif5;
						}
					}

					// This block is also gated by RCBox22, so DTH and DTHKF are always read
					// together. With RCBox22 off, both stay 0 and the clamps at the end of this
					// block are skipped as well.
					if (RCBox22.Checked)  //// نمایش درصد تخفیف خالص  ////
					{
						cn.Open();
						SqlCommand q37 = new SqlCommand("select  MAX(DTHKF) from Tbl_SiasatForosh where VipKala1=@CodeShenasai", cn);
						q37.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr37 = q37.ExecuteReader();
						while (dr37.Read())
						{
							if (dr37[0].ToString() != "")
							{
								SMatlabKhalesA = double.Parse(dr37[0].ToString());
							}
						}
						cn.Close();

						cn.Open();
						SqlCommand q38 = new SqlCommand("select  MAX(DTHKF) from Tbl_SiasatForosh where VipKala2=@CodeShenasai", cn);
						q38.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr38 = q38.ExecuteReader();
						while (dr38.Read())
						{
							if (dr38[0].ToString() != "")
							{
								SMatlabKhalesB = double.Parse(dr38[0].ToString());
							}
						}
						cn.Close();


						cn.Open();
						SqlCommand q39 = new SqlCommand("select  MAX(DTHKF) from Tbl_SiasatForosh where VipKala3=@CodeShenasai", cn);
						q39.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr39 = q39.ExecuteReader();
						while (dr39.Read())
						{
							if (dr39[0].ToString() != "")
							{
								SMatlabKhalesC = double.Parse(dr39[0].ToString());
							}
						}
						cn.Close();

						cn.Open();
						SqlCommand q40 = new SqlCommand("select  MAX(DTHKF) from Tbl_SiasatForosh where VipKala4=@CodeShenasai", cn);
						q40.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr40 = q40.ExecuteReader();
						while (dr40.Read())
						{
							if (dr40[0].ToString() != "")
							{
								SMatlabKhalesD = double.Parse(dr40[0].ToString());
							}
						}
						cn.Close();

						cn.Open();
						SqlCommand q41 = new SqlCommand("select  MAX(DTHKF) from Tbl_SiasatForosh where VipKala5=@CodeShenasai", cn);
						q41.Parameters.AddWithValue("@CodeShenasai", CodeShenasai);
						SqlDataReader dr41 = q41.ExecuteReader();
						while (dr41.Read())
						{
							if (dr41[0].ToString() != "")
							{
								SMatlabKhalesE = double.Parse(dr41[0].ToString());
							}
						}
						cn.Close();


						// The same chain again, with other names: SMatlabKhalesF, SMatlabKhales
						// and SumTakhfif are the intermediate steps, and SumTakhfifA is the
						// result.
						if (SMatlabKhalesA > SMatlabKhalesB)
						{
							SMatlabKhalesF = SMatlabKhalesA;
						}
						if (SMatlabKhalesA <= SMatlabKhalesB)
						{
							SMatlabKhalesF = SMatlabKhalesB;
						}
						if (SMatlabKhalesF > SMatlabKhalesC)
						{
							SMatlabKhales = SMatlabKhalesF;
						}
						if (SMatlabKhalesF <= SMatlabKhalesC)
						{
							SMatlabKhales = SMatlabKhalesC;
						}
						if (SMatlabKhales > SMatlabKhalesD)
						{
							SumTakhfif = SMatlabKhales;
						}
						if (SMatlabKhales <= SMatlabKhalesD)
						{
							SumTakhfif = SMatlabKhalesD;
						}
						if (SumTakhfif > SMatlabKhalesE)
						{
							SumTakhfifA = SumTakhfif;
						}
						if (SumTakhfif <= SMatlabKhalesE)
						{
							SumTakhfifA = SMatlabKhalesE;
						}


						// Any of the three percentages below 1, including negatives, becomes 0
						// before entering MTakhfif. For MaxVip this happens only on this RCBox22
						// path, even though MaxVip comes from the RCBox23 block.
						if (MaxTakhfif < 1)
						{
							MaxTakhfif = 0;
						}
						if (MaxVip < 1)
						{
							MaxVip = 0;
						}
						if (SumTakhfifA < 1)
						{
							SumTakhfifA = 0;
						}
					}

					// Adds the three policy percentages and Txt_TN_Hashie, which int.Parse
					// requires to be a whole number. With 5, 3, 2 and 0 the result is 10.
					double MTakhfif = (MaxVip + MaxTakhfif + SumTakhfifA + (int.Parse(Txt_TN_Hashie.Text)));

					// Grosses MablaghKhales up so the Txt_Hazine_Hashie percentage is a share of
					// the result, not of the input: 800 with 20 gives 100 * 800 / 80 = 1000. A
					// value of 100 divides by zero, which for double yields infinity rather than
					// an exception.
					double GheimatMasraf = Math.Round(((100 * (double.Parse(MablaghKhales)) / (100 - (double.Parse(Txt_Hazine_Hashie.Text))))), 1);


					// Applies the combined percentage to PayeForosh1: MTakhfif 10 and PayeForosh1
					// 1200 give 90 * 1200 / 100 = 1080. An MTakhfif above 100 gives a negative
					// GheimatForosh.
					double GheimatForosh = Math.Round((((100 - (MTakhfif)) * (double.Parse(PayeForosh1))) / 100), 1);

					// Each following pair gives an amount and a percentage for the same gap, and
					// each percentage is 100 minus one figure as a share of the other. With
					// MablaghKhales 800 and Fimasraf 1500 this pair gives 700.
					double JameKhalesForosh = Math.Round((((double.Parse(Fimasraf)) - (double.Parse(MablaghKhales)))), 1);
					// 100 - 800 * 100 / 1500 = 46.7. A Fimasraf of 0 makes this and the percentage
					// of the Fimasraf-to-GheimatForosh pair infinite instead of throwing.
					double JameKhalesForoshDarsad = Math.Round(100 - (((Convert.ToDouble(MablaghKhales)) * 100) / (Convert.ToDouble(Fimasraf))), 1);
					double JameForoshTaMasraf = Math.Round(((double.Parse(Fimasraf)) - (GheimatForosh)), 1);
					double JameForoshTaMasrafDarsad = Math.Round(100 - (((GheimatForosh) * 100) / (Convert.ToDouble(Fimasraf))), 1);
					// GheimatForosh against MablaghKhales, with the percentage taken on
					// GheimatForosh: 1080 - 800 = 280 and 100 - 80000 / 1080 = 25.9.
					double JameKhalesForoshTakhfifi = Math.Round((((GheimatForosh)) - (double.Parse(MablaghKhales))), 1);
					double JameKhalesForoshTakhfifiDarsad = Math.Round(100 - ((Convert.ToDouble(MablaghKhales)) * 100) / (Convert.ToDouble((GheimatForosh))), 1);
					// GheimatForosh against GheimatMasraf: 1080 - 1000 = 80 and 100 - 100000 /
					// 1080 = 7.4. This percentage is the one the grid later marks red when
					// negative.
					double JameForosh = Math.Round((((GheimatForosh)) - (GheimatMasraf)), 1);
					double JameForoshDarsad = Math.Round(100 - (((Convert.ToDouble(GheimatMasraf)) * 100) / (Convert.ToDouble((GheimatForosh)))), 1);






					// All values are sent as strings and bound by name, so parameter order does
					// not matter. Note the pairing: JameKhalesForoshTakhfifi goes to
					// MablaghKharidTaForoosh, JameForoshTaMasraf to MablaghForooshTaMasraf, and
					// JameForosh to MablaghHashieForooshTaMasraf.
					cn.Open();
					SqlCommand query4 = new SqlCommand("Insert Into Tbl_CharchoobForoosh (CodeKala,NameKala,MablaghKhales,PayeForosh,Fimasraf,Dts,DJ,Dths,TakhfifNaghdi,JameTakhfif,DarsadHazine,HashieForoosh,KhalesForoosh,MablaghKharidKhalesTaMasraf,DarsadKharidKhalesTaMasraf,MablaghKharidTaForoosh,DarsadKharidTaForoosh,MablaghForooshTaMasraf,DarsadForooshTaMasraf,MablaghHashieForooshTaMasraf,DarsadHashieForooshTaMasraf,ShenaseKala) " +
						"Values(@CodeKala,@NameKala,@MablaghKhales,@PayeForosh,@Fimasraf,@Dts,@DJ,@Dths,@TakhfifNaghdi,@JameTakhfif,@DarsadHazine,@HashieForoosh,@KhalesForoosh,@MablaghKharidKhalesTaMasraf,@DarsadKharidKhalesTaMasraf,@MablaghKharidTaForoosh,@DarsadKharidTaForoosh,@MablaghForooshTaMasraf,@DarsadForooshTaMasraf,@MablaghHashieForooshTaMasraf,@DarsadHashieForooshTaMasraf,@ShenaseKala)", cn);
					query4.Parameters.AddWithValue("@CodeKala", CodeKala);
					query4.Parameters.AddWithValue("@NameKala", NameKala);
					query4.Parameters.AddWithValue("@MablaghKhales", MablaghKhales);
					query4.Parameters.AddWithValue("@PayeForosh", PayeForosh1);
					query4.Parameters.AddWithValue("@Fimasraf", Fimasraf);
					query4.Parameters.AddWithValue("@Dts", MaxTakhfif.ToString());
					query4.Parameters.AddWithValue("@DJ", MaxVip.ToString());
					query4.Parameters.AddWithValue("@Dths", SumTakhfifA.ToString());
					query4.Parameters.AddWithValue("@TakhfifNaghdi", Txt_TN_Hashie.Text);
					query4.Parameters.AddWithValue("@JameTakhfif", MTakhfif.ToString());
					query4.Parameters.AddWithValue("@DarsadHazine", Txt_Hazine_Hashie.Text);
					query4.Parameters.AddWithValue("@HashieForoosh", GheimatMasraf.ToString());
					query4.Parameters.AddWithValue("@KhalesForoosh", GheimatForosh.ToString());
					query4.Parameters.AddWithValue("@MablaghKharidKhalesTaMasraf", JameKhalesForosh.ToString());
					query4.Parameters.AddWithValue("@DarsadKharidKhalesTaMasraf", JameKhalesForoshDarsad.ToString());
					query4.Parameters.AddWithValue("@MablaghKharidTaForoosh", JameKhalesForoshTakhfifi.ToString());
					query4.Parameters.AddWithValue("@DarsadKharidTaForoosh", JameKhalesForoshTakhfifiDarsad.ToString());
					query4.Parameters.AddWithValue("@MablaghForooshTaMasraf", JameForoshTaMasraf.ToString());
					query4.Parameters.AddWithValue("@DarsadForooshTaMasraf", JameForoshTaMasrafDarsad.ToString());
					query4.Parameters.AddWithValue("@MablaghHashieForooshTaMasraf", JameForosh.ToString());
					query4.Parameters.AddWithValue("@DarsadHashieForooshTaMasraf", JameForoshDarsad.ToString());
					// ShenaseKala stores the loop's CodeShenasai, which ties each working row back
					// to its Tbl_KharidKalaha row.
					query4.Parameters.AddWithValue("@ShenaseKala", CodeShenasai);
					query4.ExecuteNonQuery();
					cn.Close();

				}

				cn.Open();
				{
					// Each money column is cast to MONEY and converted with style 1, which adds
					// thousands separators and two decimals. LEFT then drops the last three
					// characters, removing the decimal part, so 1234567 becomes 1,234,567. These
					// columns reach the grid as text, while the percentage columns stay raw.
					SqlDataAdapter sda10 = new SqlDataAdapter("Select CodeKala,NameKala,LEFT(CONVERT(VARCHAR, CAST(MablaghKhales AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghKhales AS MONEY), 1)) - 3) as MablaghKhales,LEFT(CONVERT(VARCHAR, CAST(PayeForosh AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(PayeForosh AS MONEY), 1)) - 3) as PayeForosh,LEFT(CONVERT(VARCHAR, CAST(Fimasraf AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(Fimasraf AS MONEY), 1)) - 3) as Fimasraf,Dts,DJ,Dths,TakhfifNaghdi,JameTakhfif,DarsadHazine,LEFT(CONVERT(VARCHAR, CAST(HashieForoosh AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(HashieForoosh AS MONEY), 1)) - 3) as HashieForoosh,LEFT(CONVERT(VARCHAR, CAST(KhalesForoosh AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(KhalesForoosh AS MONEY), 1)) - 3) as KhalesForoosh,LEFT(CONVERT(VARCHAR, CAST(MablaghKharidKhalesTaMasraf AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghKharidKhalesTaMasraf AS MONEY), 1)) - 3) as MablaghKharidKhalesTaMasraf,DarsadKharidKhalesTaMasraf,LEFT(CONVERT(VARCHAR, CAST(MablaghKharidTaForoosh AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghKharidTaForoosh AS MONEY), 1)) - 3) as MablaghKharidTaForoosh,DarsadKharidTaForoosh,LEFT(CONVERT(VARCHAR, CAST(MablaghForooshTaMasraf AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghForooshTaMasraf AS MONEY), 1)) - 3) as MablaghForooshTaMasraf,DarsadForooshTaMasraf,LEFT(CONVERT(VARCHAR, CAST(MablaghHashieForooshTaMasraf AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(MablaghHashieForooshTaMasraf AS MONEY), 1)) - 3) as MablaghHashieForooshTaMasraf,DarsadHashieForooshTaMasraf,ShenaseKala From Tbl_CharchoobForoosh", cn);
					DataTable dtb10 = new DataTable();
					sda10.Fill(dtb10);

					// Formatting is set by position and relies on the grid having one column
					// before the select list. The reads of Cells[1], [2] and [22] above treat
					// index 1 as CodeKala and 22 as ShenaseKala.
					GV_Charchoob.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[3].FormatString = "{0:#,###}";
					GV_Charchoob.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[4].FormatString = "{0:#,###}";
					GV_Charchoob.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[5].FormatString = "{0:#,###}";
					GV_Charchoob.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[12].FormatString = "{0:#,###}";
					GV_Charchoob.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[13].FormatString = "{0:#,###}";
					GV_Charchoob.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[14].FormatString = "{0:#,###}";
					GV_Charchoob.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[16].FormatString = "{0:#,###}";
					GV_Charchoob.Columns[16].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[17].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[18].FormatString = "{0:#,###}";
					GV_Charchoob.Columns[18].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[19].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[20].FormatString = "{0:#,###}";
					GV_Charchoob.Columns[20].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[21].TextAlignment = ContentAlignment.MiddleCenter;
					GV_Charchoob.Columns[22].TextAlignment = ContentAlignment.MiddleCenter;
					// Binding replaces the grid rows with the table just read, so the colouring
					// below must come after it.
					GV_Charchoob.DataSource = dtb10;
					cn.Close();




					{
						// Walks every bound row, because the red colour is set per cell rather
						// than by a column rule.
						for (int C = 0; C <= GV_Charchoob.RowCount - 1; C++)
						{

							// With the one-column offset, Cells[21] holds
							// DarsadHashieForooshTaMasraf, which is stored unformatted and so
							// parses as a number. A null Value would end the loop through the
							// catch.
							double F_a = Convert.ToDouble(GV_Charchoob.Rows[C].Cells[21].Value.ToString());


							// Only negative values are coloured, and zero and positive values keep
							// the default style. Example: 7.4 stays as it is, while -3.2 turns
							// red.
							if (F_a < 0)
							{
								GV_Charchoob.Rows[C].Cells[21].Style.ForeColor = Color.Red;
							}
						}

					}

				}
			}

			catch (Exception f)
            {
				// Shows the full exception text, including the stack trace, and ends the handler.
				// Rows inserted before the failure remain in Tbl_CharchoobForoosh, but the grid is
				// not rebound.
				MessageBox.Show(f.ToString());
            }
            finally
            {
                cn.Dispose();
            }
		}

        #endregion Bazname3



        #region  Form Load

        #endregion  Form Load



        #region  Event

        #endregion  Event



        #region  Method

        #region  Method User

        #endregion  Method User



        #region  Methode Module

        #endregion  Methode Module



        #region  SP IUD

        #endregion  SP IUD



        #region Validation

        #endregion Validation

        #endregion  Method




        #region FillGrid

        #endregion FillGrid

    }
}
