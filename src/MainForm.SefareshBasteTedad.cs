/*
 * Turns the counts typed into the pallet, carton, pack and single boxes into a total unit count,
 * prices that total from the stock table, and deletes the selected vehicle before rebinding the
 * vehicle grid. The pack and single handlers run the same cascade: they look at which of the
 * packing sizes palet1, karton1, baste1 and tedad1 are nonzero and which input boxes are not "0",
 * then write Txt_TedadKol_s. The pricing handler reads that total and the product code, picks the
 * manager or the ordinary connection fields by NoeKarbar, and writes Txt_MablaghSefaresh. A parse
 * failure in the count handlers leaves the total as it was; a pricing failure clears the price box,
 * and a failed delete shows the error.
 */
using System;
using System.CodeDom.Compiler;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using System.Linq;
using Telerik.WinControls.UI.Localization;


namespace WELSATRA
{
	public partial class MainForm : RadForm
	{
        /// <summary>
        /// Recomputes the total unit count after the pack box changes, unless the product's packing
        /// type forbids selling by pack.
        /// </summary>
        private void Txt_Baste_s_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// An empty box is set to "0", which re-runs this handler with "0" for the checks
				// below, which compare text against "0"; this call then returns.
				if (this.Txt_Baste_s.Text == "")
				{
					this.Txt_Baste_s.Text = "0";
					return;
				}
				// When BasteBandi holds the literal checked here, only the information dialog is
				// shown and the total is not recomputed for this edit.
				if (this.BasteBandi == "عدد")
				{
					new MessageBoxInfo
					{
						MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت عددی می باشد و شما نمیتوانید بصورت بسته آن را به فروش برسانید"
					}.ShowDialog();
				}
				else
				{
					// The size checks that open each block below are different zero/nonzero
					// patterns of the four sizes, so at most one block writes per call. If no
					// inner case matches, for example all boxes are "0", the total keeps its
					// previous value.
					if (this.palet1 != 0 && this.karton1 != 0 && this.baste1 != 0 && this.tedad1 != 0)
					{
						// The last case also covers a zero pallet box, so entering only cartons,
						// packs or singles sets the total; the single box is added raw. A box
						// holding "00" counts as nonzero because the test is on the text.
						if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text == "0" && this.Txt_Baste_s.Text == "0")
						{
							// Sizes palet1=2, karton1=3, baste1=4, tedad1=5 and a pallet box of 1
							// give 1*2*3*4*5 = 120.
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.baste1 * this.tedad1).ToString();
						}
						if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text != "0" && this.Txt_Baste_s.Text == "0")
						{
							// Cartons are converted through pack and single sizes only: with the
							// sizes above, 1 pallet and 2 cartons give 120 + 2*4*5 = 160.
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.baste1 * this.tedad1 + int.Parse(this.Txt_Karton_s.Text) * this.baste1 * this.tedad1).ToString();
						}
						if (this.Txt_Palet_s.Text != "0" || this.Txt_Karton_s.Text != "0" || this.Txt_Baste_s.Text != "0" || this.Txt_Tedad_s.Text != "0")
						{
							// With sizes 2, 3, 4, 5 and boxes 1, 2, 3 the total is 120 + 40 + 3*5
							// = 175. int.Parse throws on non-numeric text, which the empty catch
							// swallows.
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.baste1 * this.tedad1 + int.Parse(this.Txt_Karton_s.Text) * this.baste1 * this.tedad1 + int.Parse(this.Txt_Baste_s.Text) * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
						}
					}
					// With no pallet size the pallet box is ignored; singles are added raw.
					if (this.palet1 == 0 && this.karton1 != 0 && this.baste1 != 0 && this.tedad1 != 0)
					{
						// Sizes karton1=3, baste1=4, tedad1=5 and 2 cartons give 2*3*4*5 = 120;
						// adding 1 pack gives 120 + 1*5 = 125.
						if (this.Txt_Karton_s.Text != "0" && this.Txt_Baste_s.Text == "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Karton_s.Text) * this.karton1 * this.baste1 * this.tedad1).ToString();
						}
						if (this.Txt_Karton_s.Text != "0" || this.Txt_Baste_s.Text != "0" || this.Txt_Tedad_s.Text != "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Karton_s.Text) * this.karton1 * this.baste1 * this.tedad1 + int.Parse(this.Txt_Baste_s.Text) * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
						}
					}
					// Here the single box is added as a raw count: 3 packs with baste1=4, tedad1=5
					// and 2 singles give 3*4*5 + 2 = 62.
					if (this.palet1 == 0 && this.karton1 == 0 && this.baste1 != 0 && this.tedad1 != 0)
					{
						if (this.Txt_Baste_s.Text != "0" && this.Txt_Tedad_s.Text == "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Baste_s.Text) * this.baste1 * this.tedad1).ToString();
						}
						if (this.Txt_Baste_s.Text != "0" && this.Txt_Tedad_s.Text != "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Baste_s.Text) * this.baste1 * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
						}
					}
					// With only the single size set, the single box text is copied to the total as
					// typed, without multiplying by tedad1.
					if (this.palet1 == 0 && this.karton1 == 0 && this.baste1 == 0 && this.tedad1 != 0 && this.Txt_Tedad_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = this.Txt_Tedad_s.Text;
					}
					// With only the pack size set, the pack box text is copied unchanged to the
					// total.
					if (this.palet1 == 0 && this.karton1 == 0 && this.baste1 != 0 && this.tedad1 == 0 && this.Txt_Baste_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = this.Txt_Baste_s.Text;
					}
					// With only the carton size set, the carton box text is copied unchanged to
					// the total.
					if (this.palet1 == 0 && this.karton1 != 0 && this.baste1 == 0 && this.tedad1 == 0 && this.Txt_Karton_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = this.Txt_Karton_s.Text;
					}
					// Carton and single sizes only: 2 cartons with karton1=3, tedad1=5 and 4
					// singles give 2*3*5 + 4 = 34.
					if (this.palet1 == 0 && this.karton1 != 0 && this.baste1 == 0 && this.tedad1 != 0)
					{
						if (this.Txt_Karton_s.Text != "0" && this.Txt_Tedad_s.Text == "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Karton_s.Text) * this.karton1 * this.tedad1).ToString();
						}
						if (this.Txt_Karton_s.Text != "0" && this.Txt_Tedad_s.Text != "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Karton_s.Text) * this.karton1 * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
						}
					}
					// Carton and pack sizes only: the last unit is the pack, so 2 cartons with
					// karton1=3, baste1=4 and 1 pack give 2*3*4 + 1 = 25.
					if (this.palet1 == 0 && this.karton1 != 0 && this.baste1 != 0 && this.tedad1 == 0)
					{
						if (this.Txt_Karton_s.Text != "0" && this.Txt_Baste_s.Text == "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Karton_s.Text) * this.karton1 * this.baste1).ToString();
						}
						if (this.Txt_Karton_s.Text != "0" && this.Txt_Baste_s.Text != "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Karton_s.Text) * this.karton1 * this.baste1 + int.Parse(this.Txt_Baste_s.Text)).ToString();
						}
					}
					// With only the pallet size set, the pallet box text is copied unchanged to
					// the total.
					if (this.palet1 != 0 && this.karton1 == 0 && this.baste1 == 0 && this.tedad1 == 0 && this.Txt_Palet_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = this.Txt_Palet_s.Text;
					}
					// Pallet and single sizes only: 1 pallet with palet1=2, tedad1=5 and 3 singles
					// give 1*2*5 + 3 = 13.
					if (this.palet1 != 0 && this.karton1 == 0 && this.baste1 == 0 && this.tedad1 != 0)
					{
						if (this.Txt_Palet_s.Text != "0" && this.Txt_Tedad_s.Text == "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.tedad1).ToString();
						}
						if (this.Txt_Palet_s.Text != "0" && this.Txt_Tedad_s.Text != "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
						}
					}
					// Packs are the last unit here and are added raw. For example, 2 pallets with
					// palet1=3, baste1=4 give 24, and 1 more pack gives 25.
					if (this.palet1 != 0 && this.karton1 == 0 && this.baste1 != 0 && this.tedad1 == 0 && (this.Txt_Palet_s.Text != "0" || this.Txt_Baste_s.Text != "0"))
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.baste1 + int.Parse(this.Txt_Baste_s.Text)).ToString();
					}
					// Packs are converted through tedad1: 1 pallet with palet1=2, baste1=4,
					// tedad1=5 and 3 packs give 40 + 15 = 55.
					if (this.palet1 != 0 && this.karton1 == 0 && this.baste1 != 0 && this.tedad1 != 0)
					{
						if (this.Txt_Palet_s.Text != "0" && this.Txt_Baste_s.Text == "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.baste1 * this.tedad1).ToString();
						}
						if (this.Txt_Palet_s.Text != "0" || this.Txt_Baste_s.Text != "0" || this.Txt_Tedad_s.Text != "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.baste1 * this.tedad1 + int.Parse(this.Txt_Baste_s.Text) * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
						}
					}
					// Cartons are the last unit and are added raw: 1 pallet with palet1=2,
					// karton1=3 and 4 cartons give 6 + 4 = 10.
					if (this.palet1 != 0 && this.karton1 != 0 && this.baste1 == 0 && this.tedad1 == 0)
					{
						if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text == "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1).ToString();
						}
						if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text != "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 + int.Parse(this.Txt_Karton_s.Text)).ToString();
						}
					}
					// Cartons are converted through tedad1: 1 pallet with palet1=2, karton1=3,
					// tedad1=5 and 2 cartons give 30 + 10 = 40.
					if (this.palet1 != 0 && this.karton1 != 0 && this.baste1 == 0 && this.tedad1 != 0)
					{
						if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text == "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.tedad1).ToString();
						}
						if (this.Txt_Palet_s.Text != "0" || this.Txt_Karton_s.Text != "0" || this.Txt_Tedad_s.Text != "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.tedad1 + int.Parse(this.Txt_Karton_s.Text) * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
						}
					}
					// Packs are the last unit here and are added raw, while cartons are multiplied
					// by baste1: sizes 2, 3, 4 and boxes 1, 2, 3 give 24 + 8 + 3 = 35.
					if (this.palet1 != 0 && this.karton1 != 0 && this.baste1 != 0 && this.tedad1 == 0)
					{
						if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text == "0" && this.Txt_Baste_s.Text == "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.baste1).ToString();
						}
						if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text != "0" && this.Txt_Baste_s.Text == "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.baste1 + int.Parse(this.Txt_Karton_s.Text) * this.baste1).ToString();
						}
						if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text != "0" && this.Txt_Baste_s.Text != "0")
						{
							this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.baste1 + int.Parse(this.Txt_Karton_s.Text) * this.baste1 + int.Parse(this.Txt_Baste_s.Text)).ToString();
						}
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Runs the same cascade as the pack handler after the single box changes, but without the
		/// packing type check, so it also recomputes for products whose packing type is count-only.
		/// </summary>
		private void Txt_Tedad_s_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// An empty single box becomes "0" so the text comparisons and int.Parse below see
				// a number.
				if (this.Txt_Tedad_s.Text == "")
				{
					this.Txt_Tedad_s.Text = "0";
				}
				// The last case also covers a zero pallet box, and the single box is added raw.
				if (this.palet1 != 0 && this.karton1 != 0 && this.baste1 != 0 && this.tedad1 != 0)
				{
					if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text == "0" && this.Txt_Baste_s.Text == "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.baste1 * this.tedad1).ToString();
					}
					if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text != "0" && this.Txt_Baste_s.Text == "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.baste1 * this.tedad1 + int.Parse(this.Txt_Karton_s.Text) * this.baste1 * this.tedad1).ToString();
					}
					if (this.Txt_Palet_s.Text != "0" || this.Txt_Karton_s.Text != "0" || this.Txt_Baste_s.Text != "0" || this.Txt_Tedad_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.baste1 * this.tedad1 + int.Parse(this.Txt_Karton_s.Text) * this.baste1 * this.tedad1 + int.Parse(this.Txt_Baste_s.Text) * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
					}
				}
				// No pallet size: the pallet box is ignored and cartons lead, as in the pack
				// handler's matching block.
				if (this.palet1 == 0 && this.karton1 != 0 && this.baste1 != 0 && this.tedad1 != 0)
				{
					if (this.Txt_Karton_s.Text != "0" && this.Txt_Baste_s.Text == "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Karton_s.Text) * this.karton1 * this.baste1 * this.tedad1).ToString();
					}
					if (this.Txt_Karton_s.Text != "0" || this.Txt_Baste_s.Text != "0" || this.Txt_Tedad_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Karton_s.Text) * this.karton1 * this.baste1 * this.tedad1 + int.Parse(this.Txt_Baste_s.Text) * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
					}
				}
				// Wherever the single size is set, the single count is added raw.
				if (this.palet1 == 0 && this.karton1 == 0 && this.baste1 != 0 && this.tedad1 != 0)
				{
					if (this.Txt_Baste_s.Text != "0" && this.Txt_Tedad_s.Text == "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Baste_s.Text) * this.baste1 * this.tedad1).ToString();
					}
					if (this.Txt_Baste_s.Text != "0" && this.Txt_Tedad_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Baste_s.Text) * this.baste1 * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
					}
				}
				// A lone single size copies the single box text to the total as typed.
				if (this.palet1 == 0 && this.karton1 == 0 && this.baste1 == 0 && this.tedad1 != 0 && this.Txt_Tedad_s.Text != "0")
				{
					this.Txt_TedadKol_s.Text = this.Txt_Tedad_s.Text;
				}
				if (this.palet1 == 0 && this.karton1 == 0 && this.baste1 != 0 && this.tedad1 == 0 && this.Txt_Baste_s.Text != "0")
				{
					this.Txt_TedadKol_s.Text = this.Txt_Baste_s.Text;
				}
				if (this.palet1 == 0 && this.karton1 != 0 && this.baste1 == 0 && this.tedad1 == 0 && this.Txt_Karton_s.Text != "0")
				{
					this.Txt_TedadKol_s.Text = this.Txt_Karton_s.Text;
				}
				// Same carton+single formula as in the pack handler: 2 cartons with karton1=3,
				// tedad1=5 and 4 singles give 34.
				if (this.palet1 == 0 && this.karton1 != 0 && this.baste1 == 0 && this.tedad1 != 0)
				{
					if (this.Txt_Karton_s.Text != "0" && this.Txt_Tedad_s.Text == "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Karton_s.Text) * this.karton1 * this.tedad1).ToString();
					}
					if (this.Txt_Karton_s.Text != "0" && this.Txt_Tedad_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Karton_s.Text) * this.karton1 * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
					}
				}
				if (this.palet1 == 0 && this.karton1 != 0 && this.baste1 != 0 && this.tedad1 == 0)
				{
					if (this.Txt_Karton_s.Text != "0" && this.Txt_Baste_s.Text == "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Karton_s.Text) * this.karton1 * this.baste1).ToString();
					}
					if (this.Txt_Karton_s.Text != "0" && this.Txt_Baste_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Karton_s.Text) * this.karton1 * this.baste1 + int.Parse(this.Txt_Baste_s.Text)).ToString();
					}
				}
				if (this.palet1 != 0 && this.karton1 == 0 && this.baste1 == 0 && this.tedad1 == 0 && this.Txt_Palet_s.Text != "0")
				{
					this.Txt_TedadKol_s.Text = this.Txt_Palet_s.Text;
				}
				if (this.palet1 != 0 && this.karton1 == 0 && this.baste1 == 0 && this.tedad1 != 0)
				{
					if (this.Txt_Palet_s.Text != "0" && this.Txt_Tedad_s.Text == "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.tedad1).ToString();
					}
					if (this.Txt_Palet_s.Text != "0" && this.Txt_Tedad_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
					}
				}
				// Packs are added raw as the smallest unit in this pattern.
				if (this.palet1 != 0 && this.karton1 == 0 && this.baste1 != 0 && this.tedad1 == 0 && (this.Txt_Palet_s.Text != "0" || this.Txt_Baste_s.Text != "0"))
				{
					this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.baste1 + int.Parse(this.Txt_Baste_s.Text)).ToString();
				}
				if (this.palet1 != 0 && this.karton1 == 0 && this.baste1 != 0 && this.tedad1 != 0)
				{
					if (this.Txt_Palet_s.Text != "0" && this.Txt_Baste_s.Text == "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.baste1 * this.tedad1).ToString();
					}
					if (this.Txt_Palet_s.Text != "0" || this.Txt_Baste_s.Text != "0" || this.Txt_Tedad_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.baste1 * this.tedad1 + int.Parse(this.Txt_Baste_s.Text) * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
					}
				}
				if (this.palet1 != 0 && this.karton1 != 0 && this.baste1 == 0 && this.tedad1 == 0)
				{
					if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text == "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1).ToString();
					}
					if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 + int.Parse(this.Txt_Karton_s.Text)).ToString();
					}
				}
				// Same pallet+carton+single formula as in the pack handler; the single box is
				// added raw in this pattern.
				if (this.palet1 != 0 && this.karton1 != 0 && this.baste1 == 0 && this.tedad1 != 0)
				{
					if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text == "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.tedad1).ToString();
					}
					if (this.Txt_Palet_s.Text != "0" || this.Txt_Karton_s.Text != "0" || this.Txt_Tedad_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.tedad1 + int.Parse(this.Txt_Karton_s.Text) * this.tedad1 + int.Parse(this.Txt_Tedad_s.Text)).ToString();
					}
				}
				// Packs are added raw as the smallest unit because tedad1 is zero in this pattern.
				if (this.palet1 != 0 && this.karton1 != 0 && this.baste1 != 0 && this.tedad1 == 0)
				{
					if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text == "0" && this.Txt_Baste_s.Text == "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.baste1).ToString();
					}
					if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text != "0" && this.Txt_Baste_s.Text == "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.baste1 + int.Parse(this.Txt_Karton_s.Text) * this.baste1).ToString();
					}
					if (this.Txt_Palet_s.Text != "0" && this.Txt_Karton_s.Text != "0" && this.Txt_Baste_s.Text != "0")
					{
						this.Txt_TedadKol_s.Text = (int.Parse(this.Txt_Palet_s.Text) * this.palet1 * this.karton1 * this.baste1 + int.Parse(this.Txt_Karton_s.Text) * this.baste1 + int.Parse(this.Txt_Baste_s.Text)).ToString();
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Prices the order by multiplying the total unit count by the product's net unit price,
		/// read from the stock table.
		/// </summary>
		private void Txt_TedadKol_s_TextChanged(object sender, EventArgs e)
		{
			SqlConnection sqlConnection = new SqlConnection();
			try
			{
				// Stays 0 when no stock row matches, so a product with no positive price is priced
				// at 0.
				int mablagh = 0;
				// These two checks together cover every NoeKarbar value, so the empty connection
				// created above is always replaced before Open.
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
				// Only the value "1" selects the MANAGE connection fields.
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
				sqlConnection.Open();
				// Rows with a zero or negative MablaghKhales are filtered out, so they never set
				// the price.
				SqlCommand sqlCommand = new SqlCommand("select MablaghKhales from Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala and MablaghKhales>0 ", sqlConnection);
				// The code is parsed and reprinted as an integer; a non-numeric product code
				// throws, and the catch clears the price box.
				sqlCommand.Parameters.AddWithValue("@CodeKala", int.Parse(this.Txt_CodeKala_Sefaresh.Text).ToString());
				IDataReader dataReader = sqlCommand.ExecuteReader();
				// When several stock rows match, each overwrites the last, so the price comes from
				// the final row read.
				while (dataReader.Read())
				{
					// The column text must parse as a whole number; any other text makes int.Parse
					// throw, and the price box is cleared.
					mablagh = int.Parse(dataReader[0].ToString());
				}
				sqlConnection.Close();
				// A total of 175 units at a net price of 1200 gives 210000. Both values are int.
				this.Txt_MablaghSefaresh.Text = (int.Parse(this.Txt_TedadKol_s.Text) * mablagh).ToString();
			}
			catch
			{
				this.Txt_MablaghSefaresh.Text = "";
			}
			finally
			{
				sqlConnection.Close();
			}
		}
		/// <summary>
		/// Has no body, so each tick does nothing.
		/// </summary>
		private void timer3_Tick(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Has no body, so painting adds nothing beyond the control's own drawing.
		/// </summary>
		private void pictureBox1_Paint(object sender, PaintEventArgs e)
		{
		}
		/// <summary>
		/// Has no body, so each tick does nothing.
		/// </summary>
		private void timer4_Tick(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Asks for confirmation, deletes the vehicle whose code is in the selected grid row, then
		/// reloads the vehicle list into GV_Khodroha.
		/// </summary>
		private void حذفخودروToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string answer = "";
			MessageBoxWarning messageBoxWarning = new MessageBoxWarning();
			messageBoxWarning.MATN = "آیا از حذف خودرو مورد نظر اطمینان دارید ؟";
			messageBoxWarning.ShowDialog();
			// YESNO is read after ShowDialog returns, so it holds whatever the dialog set when it
			// closed.
			answer = messageBoxWarning.YESNO;
			// Only the no literal skips everything; any other answer, including one that is
			// neither yes nor no, still reaches the reload below.
			if (answer != "خیر")
			{
				// Only the yes literal runs the delete and its message.
				if (answer == "بله")
				{
					SqlConnection sqlConnection = new SqlConnection();
					try
					{
						// Same connection choice as in pricing: NoeKarbar "1" uses the MANAGE
						// fields, and every other value uses the ordinary ones.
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
						sqlConnection.Open();
						SqlCommand sqlCommand = new SqlCommand(" delete Tbl_Khodro  where CodeKhordo=@CodeKhordo ", sqlConnection);
						// The vehicle code is read from the cell at index 1 of the first selected
						// row. With no row selected, SelectedRows[0] throws and the catch shows
						// the error without deleting.
						sqlCommand.Parameters.AddWithValue("@CodeKhordo", int.Parse(this.GV_Khodroha.SelectedRows[0].Cells[1].Value.ToString()).ToString());
						sqlCommand.ExecuteNonQuery();
						sqlConnection.Close();
						MessageBox.Show("خودرو مورد نظر حذف گردید");
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
					finally
					{
						sqlConnection.Close();
					}
				}
				// Reloading runs after the yes branch and also for any answer other than the no
				// literal, so the grid shows the table as it stands in the database.
				try
				{
					SqlConnection sqlConnection2 = new SqlConnection();
					// A second connection is built from the same NoeKarbar rule because the
					// delete's connection is local to its own try block.
					if (this.NoeKarbar != "1")
					{
						sqlConnection2 = new SqlConnection(string.Concat(new string[]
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
						sqlConnection2 = new SqlConnection(string.Concat(new string[]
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
					sqlConnection2.Open();
					// Loads every vehicle row with no filter, in the column order listed, into a
					// new DataTable.
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select CodeKhordo,NameKhodro,Model,Rang,NoeSookht,ShomareShasti,ShomareMotor,CodeShakhs,NameShakhs From Tbl_Khodro  ", sqlConnection2);
					DataTable dataTable = new DataTable();
					sqlDataAdapter.Fill(dataTable);
					// Binding a fresh table replaces the grid's previous rows, including the one
					// just deleted.
					this.GV_Khodroha.DataSource = dataTable;
					sqlConnection2.Close();
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Has no body, so clicking this button does nothing.
		/// </summary>
		private void radButton64_Click_1(object sender, EventArgs e)
		{
		}
	}
}
