/*
 * Whenever the grid formats a cell, writes that row's 1-based position into its first cell; the
 * two account text handlers do nothing.
 */
using System;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace WELSATRA
{
	public partial class MainForm : RadForm
	{
		private void Txt_NameHesabAsli_TextChanged(object sender, EventArgs e)
		{
		}

		private void Txt_CodeHesabAsli_TextChanged(object sender, EventArgs e)
		{
		}

		private void Gv_FactorForosh_CellFormatting(object sender, CellFormattingEventArgs e)
		{
			// Row index is zero-based, so the row at index 4 shows "5"; the number is stored as
			// text.
			Gv_FactorForosh.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
		}
	}
}
