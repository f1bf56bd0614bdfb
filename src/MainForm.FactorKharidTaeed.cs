/*
 * Handlers on the main form change the status of a purchase invoice, delete a ledger heading, and
 * number grid rows. The two invoice handlers follow one pattern. They pick the management or the
 * regular database from NoeKarbar and update the selected invoice. They then refill
 * GV_FACTORKHARID with the invoices still waiting, set its column layout, and total two amount
 * columns into Txt_JameMN and Txt_JameMK. The heading handler deletes only after a Yes answer. It
 * then rebinds GV_Sarfasl twice: first to the plain heading list, then to a table built one
 * heading at a time with a sub-account count. The CellFormatting handlers write each row's 1-based
 * number into cell 0, so data columns start at index 1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Marks the invoice keyed by cell 2 of the first selected row as finalized, then reloads
        /// and totals only the invoices whose SabtNahaee still holds the unfinalized text. Any
        /// failure is shown in a message and ends the handler with the grid and totals as far as
        /// they got, including no selected row, a non-integer cell or an empty amount.
        /// </summary>
        private void ثبتنهاییفاکتورثبتشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection connection = new SqlConnection();

                // A NoeKarbar of "1" selects the MANAGE* server, database and credentials, and any
                // other value, including null, uses the regular set. The two tests are exclusive,
                // so the empty connection created above is always replaced.
                if (NoeKarbar != "1")
                {
                    connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                using (connection)
                {
                connection.Open();

                SqlCommand cmd = new SqlCommand("UPDATE Tbl_FaktorKharid  SET SabtNahaee=N'ثبت نهایی شده' WHERE ShomareFactor =@ShomareFactor", connection);
                // int.Parse rejects a non-numeric cell before any SQL runs, and the value is then
                // sent in its string form; for example, " 42" becomes "42".
                cmd.Parameters.AddWithValue("@ShomareFactor", int.Parse(GV_FACTORKHARID.SelectedRows[0].Cells[2].Value.ToString()).ToString());

                // Every row with that ShomareFactor is updated. If none matches, nothing changes
                // and the reload still runs.
                cmd.ExecuteNonQuery();
                connection.Close();
                connection.Open();

                // Only rows that are still unfinalized come back, so the invoice just finalized
                // drops out of the grid. The ten columns land after the row-number column at index
                // 0, which puts MablaghNahaee at index 5 and Mande at index 9.
                SqlDataAdapter da = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareFactor as 'شماره فاکتور',ShomareSanad as 'شماره سند',NameShakhs as 'نام شخص',MablaghNahaee as 'مبلغ نهایی',Karbar as 'اقدام کننده',SabtNahaee AS 'وضعیت ثبت',Taeed AS 'وضعیت تایید',Mande as 'مانده ',Chap as 'سابقه چاپ'  from Tbl_FaktorKharid WHERE  SabtNahaee=N'ثبت نهایی نشده' ", connection);
                DataTable dt = new DataTable();
                da.Fill(dt);
                GV_FACTORKHARID.DataSource = dt;
                GV_FACTORKHARID.Columns[0].Width = 80;
                GV_FACTORKHARID.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[1].Width = 100;
                GV_FACTORKHARID.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[2].Width = 100;
                GV_FACTORKHARID.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[3].Width = 100;
                GV_FACTORKHARID.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[4].Width = 150;
                GV_FACTORKHARID.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                // The two amount columns, 5 and 9, get a thousands-separated format; "#,###"
                // renders a zero amount as blank.
                GV_FACTORKHARID.Columns[5].Width = 150; GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} ";
                GV_FACTORKHARID.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[6].Width = 150;
                GV_FACTORKHARID.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[7].Width = 100;
                GV_FACTORKHARID.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[8].Width = 150;
                GV_FACTORKHARID.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[9].Width = 150; GV_FACTORKHARID.Columns[9].FormatString = "{0:#,###} ";
                GV_FACTORKHARID.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[10].Width = 150;
                GV_FACTORKHARID.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                connection.Close();
                // Running totals are kept as strings and re-parsed on each pass: SUMMN sums column
                // 5 and SUMMK sums column 9. For example, amounts 1500 and 2500 give SUMMN "4000",
                // which N0 shows as 4,000 in the current culture.
                string SUMMN = "0";
                string SUMMK = "0";
                for (int i = 0; i < GV_FACTORKHARID.Rows.Count; i++)
                {
                    // A DBNull cell becomes an empty string, which double.Parse rejects. The loop
                    // then stops and the total boxes keep their earlier text.
                    double x = double.Parse(SUMMN) + double.Parse(GV_FACTORKHARID.Rows[i].Cells[5].Value.ToString());
                    SUMMN = x.ToString();

                    double y = double.Parse(SUMMK) + double.Parse(GV_FACTORKHARID.Rows[i].Cells[9].Value.ToString());
                    SUMMK = y.ToString();
                }
                Txt_JameMN.Text = double.Parse(SUMMN).ToString("N0");
                Txt_JameMK.Text = double.Parse(SUMMK).ToString("N0");
                }

            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Follows the same flow as the finalize handler, but sets Taeed to the approved text. It
        /// then reloads the invoices whose Taeed still holds the not-approved text, so the approved
        /// invoice leaves the list.
        /// </summary>
        private void تاییدفاکتورثبتشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                SqlConnection connection = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                using (connection)
                {
                connection.Open();

                SqlCommand cmd = new SqlCommand("UPDATE Tbl_FaktorKharid  SET Taeed=N'تایید شده' WHERE ShomareFactor =@ShomareFactor", connection);
                cmd.Parameters.AddWithValue("@ShomareFactor", int.Parse(GV_FACTORKHARID.SelectedRows[0].Cells[2].Value.ToString()).ToString());

                cmd.ExecuteNonQuery();
                connection.Close();

                connection.Open();
                SqlDataAdapter da = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareFactor as 'شماره فاکتور',ShomareSanad as 'شماره سند',NameShakhs as 'نام شخص',MablaghNahaee as 'مبلغ نهایی',Karbar as 'اقدام کننده',SabtNahaee AS 'وضعیت ثبت',Taeed AS 'وضعیت تایید',Mande as 'مانده ',Chap as 'سابقه چاپ'  from Tbl_FaktorKharid WHERE  Taeed=N'تایید نشده' ", connection);
                DataTable dt = new DataTable();
                da.Fill(dt);
                GV_FACTORKHARID.DataSource = dt;
                GV_FACTORKHARID.Columns[0].Width = 80;
                GV_FACTORKHARID.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[1].Width = 100;
                GV_FACTORKHARID.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[2].Width = 100;
                GV_FACTORKHARID.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[3].Width = 100;
                GV_FACTORKHARID.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[4].Width = 150;
                GV_FACTORKHARID.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[5].Width = 150; GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} ";
                GV_FACTORKHARID.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[6].Width = 150;
                GV_FACTORKHARID.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[7].Width = 100;
                GV_FACTORKHARID.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[8].Width = 150;
                GV_FACTORKHARID.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[9].Width = 150; GV_FACTORKHARID.Columns[9].FormatString = "{0:#,###} ";
                GV_FACTORKHARID.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[10].Width = 150;
                GV_FACTORKHARID.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                connection.Close();
                string SUMMN = "0";
                string SUMMK = "0";
                // The totals cover only the reloaded, still-unapproved rows, so the invoice just
                // approved is no longer counted.
                for (int i = 0; i < GV_FACTORKHARID.Rows.Count; i++)
                {
                    double x = double.Parse(SUMMN) + double.Parse(GV_FACTORKHARID.Rows[i].Cells[5].Value.ToString());
                    SUMMN = x.ToString();

                    double y = double.Parse(SUMMK) + double.Parse(GV_FACTORKHARID.Rows[i].Cells[9].Value.ToString());
                    SUMMK = y.ToString();
                }
                Txt_JameMN.Text = double.Parse(SUMMN).ToString("N0");
                Txt_JameMK.Text = double.Parse(SUMMK).ToString("N0");
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Writes the 1-based row number into cell 0 each time a cell of that row is formatted; for
        /// example, row index 0 shows "1". The number follows display position, not any stored key.
        /// </summary>
        private void GV_Kala_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            GV_Kala.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// Asks for confirmation, deletes the heading whose ID is in cell 1 of the selected
        /// GV_Sarfasl row, then rebuilds the heading grid with sub-account counts. Only the reload
        /// and the delete are inside a try, so a missing selection raises out of the handler and a
        /// failed delete is shown in a message.
        /// </summary>
        private void حذفسرفصلموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlConnection connection = new SqlConnection();
            if (NoeKarbar != "1")
            {
                connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }


            // The answer is stored in the form's own DialogResult property, which the test below
            // reads back.
            DialogResult = MessageBox.Show("ایا از حذف سر فصل مورد نظر اطمینان دارید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (DialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                // Only rows with PerimeryKey '1' can match, so an ID belonging to a sub-account
                // row deletes nothing. The success message shows either way.
                SqlCommand cmd = new SqlCommand("DELETE Table_Sarfasl_Hesab WHERE Table_Sarfasl_Hesab.ID=@ID and Table_Sarfasl_Hesab.PerimeryKey= N'1'", connection);
                // Convert.ToInt16 limits the ID to the range -32768 to 32767; a larger value
                // throws OverflowException.
                cmd.Parameters.AddWithValue("@ID", Convert.ToInt16(GV_Sarfasl.SelectedRows[0].Cells[1].Value).ToString());

                try
                {
                    connection.Open();

                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                finally
                {
                    connection.Close();
                }

                MessageBox.Show("سر فصل مورد نظر با موفقیت حذف گردید");

                try
                {
                    radPageView5.Pages[0].Enabled = true;
                    connection.Open();

                    // The '-' literal adds a constant dash column. The same table feeds both
                    // GV_Sarfasl and GV_Taraz, and GV_Taraz keeps it after GV_Sarfasl is rebound
                    // below.
                    SqlDataAdapter dap = new SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID", connection);

                    DataTable dtp = new DataTable();
                    dap.Fill(dtp);
                    GV_Sarfasl.DataSource = dtp;
                    GV_Taraz.DataSource = dtp;
                    connection.Close();

                    //انتخاب تعدادجزء برای هر سرفصل کل
                    SqlDataAdapter da = new SqlDataAdapter();

                    // sarfaslIds collects each heading ID from cell 1, since cell 0 holds the row number,
                    // so that each heading can be queried again.
                    string[] sarfaslIds = new string[GV_Sarfasl.Rows.Count];
                    DataTable DT2 = new DataTable();

                    for (int i = 0; i < GV_Sarfasl.Rows.Count; i++)
                    {
                        sarfaslIds[i] = GV_Sarfasl.Rows[i].Cells[1].Value.ToString();

                        // Each pass returns the one heading with that ID plus Tedad, the count of
                        // rows whose CODE equals that ID; for example, ID 3 with two rows having
                        // CODE 3 gives Tedad 2. Fill appends to DT2, so rows keep the grid's
                        // order, and with a closed connection Fill opens and closes it itself.
                        da = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@ID) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@ID and PerimeryKey='1' order by ID", connection);
                        da.SelectCommand.Parameters.AddWithValue("@ID", sarfaslIds[i]);
                        connection.Close();
                        da.Fill(DT2);
                    }

                    // Unbinding from dtp first means the grid is bound fresh to DT2, whose third
                    // column is Tedad in place of the dash.
                    GV_Sarfasl.DataSource = null;
                    GV_Sarfasl.DataSource = DT2;

                    // With cell 0 as the row number, indexes 5 to 8 are the amount columns Bedehi,
                    // Bedtankar, MandeBedehi and MandeBestankari.
                    GV_Sarfasl.Columns[5].FormatString = "{0:#,###} ";
                    GV_Sarfasl.Columns[6].FormatString = "{0:#,###} ";
                    GV_Sarfasl.Columns[7].FormatString = "{0:#,###} ";
                    GV_Sarfasl.Columns[8].FormatString = "{0:#,###} ";

                    // MandeBestankari at index 8 is colored red and MandeBedehi at index 7 blue,
                    // one cell at a time, because the style is set on each row's cell.
                    for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                    {
                        GV_Sarfasl.Rows[i].Cells[8].Style.ForeColor = Color.Red;
                    }
                    for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                    {
                        GV_Sarfasl.Rows[i].Cells[7].Style.ForeColor = Color.Blue;
                    }
                }

                catch
                { }
            }


            else
            {
                // Reached when the answer is No; nothing has been sent to the database.
                MessageBox.Show("اطلاعاتی حذف نگردید");
            }
        }

        /// <summary>
        /// Numbers the rows of the heading grid the same way as GV_Kala, filling the cell 0 that
        /// the index offsets above depend on.
        /// </summary>
        private void GV_Sarfasl_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            GV_Sarfasl.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

    }
}
