/*
 * Event handlers for MainForm: a checkbox that sets six permission boxes at once, a button that
 * saves footnote text, buttons that open report dialogs for the selected warehouse, goods group or
 * item, Space-key account pickers that fill code and name boxes, and a menu item that opens a
 * receipt and then reloads the receipt list. Almost every handler picks its database settings from
 * NoeKarbar, using the MANAGE fields when it is "1" and the ordinary ones otherwise, and passes
 * them to a dialog or uses them in a connection. The account pickers also store a ValueCode in the
 * shared fields masir, masir1 or masir2, and later code can read whichever value was stored last.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using Telerik.WinControls.UI;
using Telerik.WinControls;

using System.Data.SqlClient;
namespace WELSATRA
{
	public partial class MainForm : Telerik.WinControls.UI.RadForm
	{
		private void checkBox_bestankarangheiretejari_CheckedChanged_1(Object sender, System.EventArgs e)
		{
			// Each of the six child boxes is set to the parent's new state, so one click checks or
			// clears all of them. Setting a child's Checked can raise that child's own
			// CheckedChanged event.
			if (checkBox_bestankarangheiretejari.Checked) {
				checkBox_besgtadd.Checked = true;
				checkBox_besgtedit.Checked = true;
				checkBox_besgtdelet.Checked = true;
				checkBox_bestgtgb.Checked = true;
				checkBox_besgtkhas.Checked = true;
				checkBox_besgtserch.Checked = true;
			} else {
				checkBox_besgtadd.Checked = false;
				checkBox_besgtedit.Checked = false;
				checkBox_besgtdelet.Checked = false;
				checkBox_bestgtgb.Checked = false;
				checkBox_besgtkhas.Checked = false;
				checkBox_besgtserch.Checked = false;
			}
		}
		private void radButton131_Click_1(object sender, System.EventArgs e)
		{
			try {
				SqlConnection source = new SqlConnection();
				// The two ifs together cover every value of NoeKarbar, so the empty connection
				// made above is always replaced before it is opened.
				if (NoeKarbar != "1") {
					source = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
				}
				if (NoeKarbar == "1"){
					source = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
				}
				// The using block disposes the connection even if Open or ExecuteNonQuery throws,
				// and the catch then shows the error text.
				using (source) {
					source.Open();
					// Only the row whose id is '4' is changed. The new title goes in as a
					// parameter, not joined into the SQL text.
					SqlCommand command = new SqlCommand("Update Tbl_TitrVaOnvan Set Titr=@Titr where id='4'", source);
					command.Parameters.AddWithValue("@Titr", Txt_PaneveshtListPakhsh.Text);
					command.ExecuteNonQuery();
					source.Close();
				}
				// The message appears whenever no exception occurred, so it also appears when no
				// row has id '4' and nothing was updated.
				MessageBox.Show("پانوشت با موفقیت بروزرسانی گردید");
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}
		private void radPageView1_SelectedPageChanged(Object sender, EventArgs e)
		{
		}
		private void SHOWALLFILDS_SelectedPageChanged(Object sender, EventArgs e)
		{
		}
		private void radButton62_Click_1(Object sender, System.EventArgs e)
		{
			// The report dialog gets only the four connection settings, chosen by NoeKarbar, and
			// is then shown modally.
			GozareshAmari GozareshAmari = new GozareshAmari();
            if (NoeKarbar != "1")
            {
                GozareshAmari.SERVER = SERVER;
                GozareshAmari.USER = USER;
                GozareshAmari.PASSWORD = PASSWORD;
                GozareshAmari.BANK = BANK;
            }
            if (NoeKarbar == "1")
            {
                GozareshAmari.SERVER = MANAGESERVER;
                GozareshAmari.USER = MANAGEUSER;
                GozareshAmari.PASSWORD = MANAGEPASSWORD;
                GozareshAmari.BANK = MANAGEBANK;
            }
            GozareshAmari.ShowDialog();
		}
		private void Gv_Anbar_DoubleClick(Object sender, EventArgs e)
		{
		}
		private void GV_KalaGroup_CellFormatting(Object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
		{
			// Writes a one-based row number into cell 0 each time a cell is formatted, so row
			// index 0 shows "1" and row index 9 shows "10". The number follows the row's current
			// position, not its data.
			GV_KalaGroup.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
		}
		private void Txt_CodeAnbar_TextChanged(Object sender, EventArgs e)
		{
		}
		private void radButton154_Click(object sender, System.EventArgs e)
		{
			// Without a selected row there is no name to pass, so the handler returns before
			// creating the dialog.
			if (Gv_Anbar.SelectedRows.Count == 0) return;
			ShowGozareshAnbar ShowGozareshAnbar = new ShowGozareshAnbar();
            if (NoeKarbar != "1")
            {
                ShowGozareshAnbar.SERVER = SERVER;
                ShowGozareshAnbar.USER = USER;
                ShowGozareshAnbar.PASSWORD = PASSWORD;
                ShowGozareshAnbar.BANK = BANK;
                // In these three handlers Amalgar 1 goes with NameAnbar, 2 with NameGroupKala and
                // 3 with NameKala. Each handler sets only the name property that matches its own
                // number.
                ShowGozareshAnbar.Amalgar = 1;
                // The name comes from cell 2 of the selected row by position, so the grid's column
                // order must keep it there.
                ShowGozareshAnbar.NameAnbar = Gv_Anbar.SelectedRows[0].Cells[2].Value.ToString();
            }
            if (NoeKarbar == "1")
            {
                ShowGozareshAnbar.SERVER = MANAGESERVER;
                ShowGozareshAnbar.USER = MANAGEUSER;
                ShowGozareshAnbar.PASSWORD = MANAGEPASSWORD;
                ShowGozareshAnbar.BANK = MANAGEBANK;
                ShowGozareshAnbar.Amalgar = 1;
                ShowGozareshAnbar.NameAnbar = Gv_Anbar.SelectedRows[0].Cells[2].Value.ToString();
            }
            ShowGozareshAnbar.ShowDialog();
		}
		private void radButton155_Click(object sender, System.EventArgs e)
		{
			if (GV_KalaGroup.SelectedRows.Count == 0) return;
			ShowGozareshAnbar ShowGozareshAnbar = new ShowGozareshAnbar();
            if (NoeKarbar != "1")
            {
                ShowGozareshAnbar.SERVER = SERVER;
                ShowGozareshAnbar.USER = USER;
                ShowGozareshAnbar.PASSWORD = PASSWORD;
                ShowGozareshAnbar.BANK = BANK;
                ShowGozareshAnbar.Amalgar = 2;
                // Uses cell 2 of the goods-group grid, as the warehouse handler does with its own
                // grid.
                ShowGozareshAnbar.NameGroupKala = GV_KalaGroup.SelectedRows[0].Cells[2].Value.ToString();
            }
            if (NoeKarbar == "1")
            {
                ShowGozareshAnbar.SERVER = MANAGESERVER;
                ShowGozareshAnbar.USER = MANAGEUSER;
                ShowGozareshAnbar.PASSWORD = MANAGEPASSWORD;
                ShowGozareshAnbar.BANK = MANAGEBANK;
                ShowGozareshAnbar.Amalgar = 2;
                ShowGozareshAnbar.NameGroupKala = GV_KalaGroup.SelectedRows[0].Cells[2].Value.ToString();
            }
            ShowGozareshAnbar.ShowDialog();	
		}
		private void radButton157_Click(object sender, System.EventArgs e)
		{
			if (GV_Kala.SelectedRows.Count == 0) return;
			ShowGozareshAnbar ShowGozareshAnbar = new ShowGozareshAnbar();
            if (NoeKarbar != "1")
            {
                ShowGozareshAnbar.SERVER = SERVER;
                ShowGozareshAnbar.USER = USER;
                ShowGozareshAnbar.PASSWORD = PASSWORD;
                ShowGozareshAnbar.BANK = BANK;
                ShowGozareshAnbar.Amalgar = 3;
                // Takes the item name from cell 2 of GV_Kala, the same cell radButton158 reads.
                ShowGozareshAnbar.NameKala = GV_Kala.SelectedRows[0].Cells[2].Value.ToString();
            }
            if (NoeKarbar == "1")
            {
                ShowGozareshAnbar.SERVER = MANAGESERVER;
                ShowGozareshAnbar.USER = MANAGEUSER;
                ShowGozareshAnbar.PASSWORD = MANAGEPASSWORD;
                ShowGozareshAnbar.BANK = MANAGEBANK;
                ShowGozareshAnbar.Amalgar = 3;
                ShowGozareshAnbar.NameKala = GV_Kala.SelectedRows[0].Cells[2].Value.ToString();
            }
            ShowGozareshAnbar.ShowDialog();	
		}
		private void radButton158_Click(object sender, System.EventArgs e)
		{
			if (GV_Kala.SelectedRows.Count == 0) return;
			// Opens a different dialog for the same selected item, passing the connection settings
			// and NameKala but no Amalgar.
			GozaresheSathDovomKalaha GozaresheSathDovomKalaha = new GozaresheSathDovomKalaha();
            if (NoeKarbar != "1")
            {
                GozaresheSathDovomKalaha.SERVER = SERVER;
                GozaresheSathDovomKalaha.USER = USER;
                GozaresheSathDovomKalaha.PASSWORD = PASSWORD;
                GozaresheSathDovomKalaha.BANK = BANK;
                GozaresheSathDovomKalaha.NameKala = GV_Kala.SelectedRows[0].Cells[2].Value.ToString();
            }
            if (NoeKarbar == "1")
            {
                GozaresheSathDovomKalaha.SERVER = MANAGESERVER;
                GozaresheSathDovomKalaha.USER = MANAGEUSER;
                GozaresheSathDovomKalaha.PASSWORD = MANAGEPASSWORD;
                GozaresheSathDovomKalaha.BANK = MANAGEBANK;
                GozaresheSathDovomKalaha.NameKala = GV_Kala.SelectedRows[0].Cells[2].Value.ToString();
            }
            GozaresheSathDovomKalaha.ShowDialog();	
		}
		private void Txt_CodeHesabAsli_KeyDown_1(Object sender, KeyEventArgs e)
		{
			try {
                // KeyData includes modifier keys, so only a plain Space matches; Shift+Space or
                // Ctrl+Space does nothing.
                if (e.KeyData == Keys.Space)
                {
                    SqlConnection source = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        source = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        source = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    // The connection is opened by hand and closed after Fill, and is then reopened
                    // inside the using block further down.
                    source.Open();
                    // Loads the ID and Name of every account row whose PerimeryKey is '1'. This
                    // table is the list the picker dialog shows.
                    SqlDataAdapter adapter = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", source);
                    DataTable table = new DataTable();
                    adapter.Fill(table);
                    source.Close();
                    Sarfadlha Sarfadlha = new Sarfadlha();
                    Sarfadlha.SERVER = SERVER;
                    Sarfadlha.USER = USER;
                    Sarfadlha.PASSWORD = PASSWORD;
                    Sarfadlha.BANK = BANK;
                    Sarfadlha.datasorce = table;
                    // ShowDialog blocks until the picker closes. Its CodeHesan and NameHesan are
                    // then copied into the two boxes.
                    Sarfadlha.ShowDialog();
                    Txt_CodeHesabAsli.Text = Sarfadlha.CodeHesan;
                    Txt_NameHesabAsli.Text = Sarfadlha.NameHesan;
                    using (source)
                    {
                        source.Open();
                        // int.Parse lets only a whole number reach the SQL text. For empty or
                        // non-numeric text it throws, the empty catch hides the error, and masir
                        // keeps its earlier value even though the boxes were already changed.
                        SqlCommand command = new SqlCommand("select ValueCode from Table_Sarfasl_Hesab  where ID=N'" + int.Parse(Txt_CodeHesabAsli.Text) + "'", source);
                        System.Data.IDataReader reader = command.ExecuteReader();
                        // When several rows match, the last ValueCode read wins. When none match,
                        // masir is left as it was.
                        while (reader.Read())
                        {
                            masir = reader[0].ToString();
                        }
                        source.Close();
                    }
                }
            }	
			catch {
			}
		}
		private void Txt_CodeHesab_Resid_KeyDown_1(Object sender, KeyEventArgs e)
		{
			try {
				if (e.KeyData == Keys.Space){
					SqlConnection source = new SqlConnection();
					if (NoeKarbar != "1"){
						source = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
					}
					if (NoeKarbar == "1"){
						source = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
					}
					// Closing a connection that was never opened has no effect. Fill then opens
					// the closed connection itself and closes it again afterwards.
					source.Close();
					SqlDataAdapter adapter = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", source);
					DataTable table = new DataTable();
					adapter.Fill(table);
					source.Close();
					Sarfadlha Sarfadlha = new Sarfadlha();
					Sarfadlha.SERVER = SERVER;
					Sarfadlha.USER = USER;
					Sarfadlha.PASSWORD = PASSWORD;
					Sarfadlha.BANK = BANK;
					Sarfadlha.datasorce = table;
					Sarfadlha.ShowDialog();
					Txt_CodeHesab_Resid.Text = Sarfadlha.CodeHesan;
					Txt_NameHesab_Resid.Text = Sarfadlha.NameHesan;
					// This using block reopens the connection and disposes it when the block ends.
					using (source) {
						source.Open();
						SqlCommand command = new SqlCommand("select ValueCode from Table_Sarfasl_Hesab  where ID=N'" + int.Parse(Txt_CodeHesab_Resid.Text) + "'", source);
						System.Data.IDataReader reader = command.ExecuteReader();
						while (reader.Read())
						{
							// The receipt picker stores its ValueCode in masir1, the same field
							// the Havale picker writes.
							masir1 = reader[0].ToString();
						}
						source.Close();
					}
				}
			}	
			catch {
			}
		}
		private void Txt_CodeHesab_Resid1_KeyDown_1(Object sender, KeyEventArgs e)
		{
			try {
                if (e.KeyData == Keys.Space)
                {
                    SqlConnection source = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        source = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        source = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    source.Close();
                    // Same account list query as the other pickers, so all five pickers offer the
                    // same accounts.
                    SqlDataAdapter adapter = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", source);
                    DataTable table = new DataTable();
                    adapter.Fill(table);
                    source.Close();
                    Sarfadlha Sarfadlha = new Sarfadlha();
                    Sarfadlha.SERVER = SERVER;
                    Sarfadlha.USER = USER;
                    Sarfadlha.PASSWORD = PASSWORD;
                    Sarfadlha.BANK = BANK;
                    Sarfadlha.datasorce = table;
                    Sarfadlha.ShowDialog();
                    Txt_CodeHesab_Resid1.Text = Sarfadlha.CodeHesan;
                    Txt_NameHesab_Resid1.Text = Sarfadlha.NameHesan;
                    using (source)
                    {
                        source.Open();
                        SqlCommand command = new SqlCommand("select ValueCode from Table_Sarfasl_Hesab  where ID=N'" + int.Parse(Txt_CodeHesab_Resid1.Text) + "'", source);
                        System.Data.IDataReader reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            // Writes masir2, which the Havale1 picker also writes, so the value
                            // from whichever of the two ran last remains.
                            masir2 = reader[0].ToString();
                        }
                        source.Close();
                    }
                }
            }	
			catch {
			}
		}
		private void Txt_CodeHesab_Havale_KeyDown_1(Object sender, KeyEventArgs e)
		{
			try {
				if (e.KeyData == Keys.Space){
					SqlConnection source = new SqlConnection();
					if (NoeKarbar != "1"){
						source = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
					}
					if (NoeKarbar == "1"){
						source = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
					}
					source.Close();
					SqlDataAdapter adapter = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", source);
					DataTable table = new DataTable();
					adapter.Fill(table);
					source.Close();
					Sarfadlha Sarfadlha = new Sarfadlha();
					Sarfadlha.SERVER = SERVER;
					Sarfadlha.USER = USER;
					Sarfadlha.PASSWORD = PASSWORD;
					Sarfadlha.BANK = BANK;
					Sarfadlha.datasorce = table;
					Sarfadlha.ShowDialog();
					Txt_CodeHesab_Havale.Text = Sarfadlha.CodeHesan;
					Txt_NameHesab_Havale.Text = Sarfadlha.NameHesan;
					using (source) {
						source.Open();
						SqlCommand command = new SqlCommand("select ValueCode from Table_Sarfasl_Hesab  where ID=N'" + int.Parse(Txt_CodeHesab_Havale.Text) + "'", source);
						System.Data.IDataReader reader = command.ExecuteReader();
						while (reader.Read()) {
							// Shares masir1 with the Txt_CodeHesab_Resid picker, so the value from
							// the last of those two pickers is the one kept.
							masir1 = reader[0].ToString();
						}
						source.Close();
					}
				}
			} catch {
			}
		}
		private void Txt_CodeHesab_Havale1_KeyDown_1(Object sender, KeyEventArgs e)
		{
			try {
                if (e.KeyData == Keys.Space)
                {
                    SqlConnection source = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        source = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        source = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    source.Close();
                    SqlDataAdapter adapter = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", source);
                    DataTable table = new DataTable();
                    adapter.Fill(table);
                    source.Close();
                    Sarfadlha Sarfadlha = new Sarfadlha();
                    Sarfadlha.SERVER = SERVER;
                    Sarfadlha.USER = USER;
                    Sarfadlha.PASSWORD = PASSWORD;
                    Sarfadlha.BANK = BANK;
                    Sarfadlha.datasorce = table;
                    Sarfadlha.ShowDialog();
                    Txt_CodeHesab_Havale1.Text = Sarfadlha.CodeHesan;
                    Txt_NameHesab_Havale1.Text = Sarfadlha.NameHesan;
                    using (source)
                    {
                        source.Open();
                        SqlCommand command = new SqlCommand("select ValueCode from Table_Sarfasl_Hesab  where ID=N'" + int.Parse(Txt_CodeHesab_Havale1.Text) + "'", source);
                        System.Data.IDataReader reader = command.ExecuteReader();
                        while (reader.Read()) {
                            // Shares masir2 with the Txt_CodeHesab_Resid1 picker.
                            masir2 = reader[0].ToString();
                        }
                        source.Close();
                    }
                }
            }	
			catch {
			}
		}
		private void مشاهدهرسیدموردنظرToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			// If no row is selected, SelectedRows[0] throws and the catch shows the exception
			// message.
			try {
                Resid Resid = new Resid();
                if (NoeKarbar != "1")
                {
                    Resid.SERVER = SERVER;
                    Resid.USER = USER;
                    Resid.PASSWORD = PASSWORD;
                    Resid.BANK = BANK;
                    // Sets code to 1 for both user types, along with the receipt number and date
                    // from the selected row.
                    Resid.code = 1;
                    // Cell 2 is parsed as the receipt number and cell 1 is read as the date. These
                    // are the positions where the reload below puts ShomareResid and DataAdd, so
                    // later clicks read the same columns.
                    Resid.ShomareResid = int.Parse(GV_Resid.SelectedRows[0].Cells[2].Value.ToString());
                    Resid.Tarikh = GV_Resid.SelectedRows[0].Cells[1].Value.ToString();
                }
                if (NoeKarbar == "1")
                {
                    Resid.SERVER = MANAGESERVER;
                    Resid.USER = MANAGEUSER;
                    Resid.PASSWORD = MANAGEPASSWORD;
                    Resid.BANK = MANAGEBANK;
                    Resid.code = 1;
                    Resid.ShomareResid = int.Parse(GV_Resid.SelectedRows[0].Cells[2].Value.ToString());
                    Resid.Tarikh = GV_Resid.SelectedRows[0].Cells[1].Value.ToString();
                }
                // The user name comes from the Namekarbar control for either user type.
                Resid.karbar = Namekarbar.Text;
                Resid.ShowDialog();
                // The receipt list is reloaded only after the modal dialog closes, so changes made
                // in it show up in the grid.
                SqlConnection source = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    source = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    source = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                source.Open();
                // Every purchase row whose ShomareResid is not '0' is listed, and ROW_NUMBER
                // ordered by ID gives the first column values 1, 2, 3 and so on.
                SqlDataAdapter adapter = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd AS 'تاریخ ثبت',ShomareResid as 'شماره رسید',NoeResid as 'نوع رسید',CodeAnbar AS 'نام انبار',CodeGrohKala as 'نام گروه کالایی',MablaghNahaee as 'مبلغ نهایی' From Tbl_KharidKalaha where ShomareResid!='0'", source);
                DataTable table = new DataTable();
                adapter.Fill(table);
                GV_Resid.DataSource = table;
                source.Close();
                // Widths and alignment are set by column position, so changing the query's column
                // order moves these settings onto other columns.
                GV_Resid.Columns[0].Width = 100;
                GV_Resid.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Resid.Columns[1].Width = 200;
                GV_Resid.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Resid.Columns[2].Width = 100;
                GV_Resid.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Resid.Columns[3].Width = 280;
                GV_Resid.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Resid.Columns[4].Width = 200;
                GV_Resid.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Resid.Columns[5].Width = 150;
                GV_Resid.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_Resid.Columns[6].Width = 150;
                GV_Resid.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            }
			catch (Exception ex) {
				// Failures in the dialog setup or in the reload both end here, and the grid keeps
				// whatever it last showed.
				MessageBox.Show(ex.Message);
			}
		}
    }
}
