/*
 * Three click handlers on the main form each pick one of two sets of connection settings, based on
 * NoeKarbar, then work against SQL Server tables. The add handler and the unit-edit handler hand
 * those same settings to a modal dialog and reload a grid from the database once the dialog
 * closes. The delete handler runs four count queries on the selected warehouse code and removes
 * the warehouse only when every count is zero. Both warehouse handlers then rebuild the Gv_Anbar
 * grid the same way: set column widths and alignment, add row values into the total text boxes,
 * and set number formats.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data;
using System.Data.SqlClient;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Opens the AddAnbar dialog, then reloads the warehouse grid, adds to the totals, and
        /// refills three warehouse-name drop-downs from Tbl_Anbar.
        /// </summary>
        private void Btn_AddAnbar_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                // The two conditions exclude each other, so exactly one connection string is
                // built. When NoeKarbar is null or any value other than "1", the
                // SERVER/BANK/USER/PASSWORD set is used; only "1" selects the MANAGE* set.
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection(
                        "Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" +
                        PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK +
                                             ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                // The dialog gets the same server, catalog and credentials as conn, so it writes
                // to the database this handler reads back from. Both branches set Code to "1" and
                // the same title; only the connection values differ.
                AddAnbar addAnbar = new AddAnbar();
                if (NoeKarbar != "1")
                {
                    addAnbar.SERVER = SERVER;
                    addAnbar.USER = USER;
                    addAnbar.PASSWORD = PASSWORD;
                    addAnbar.BANK = BANK;
                    addAnbar.Titr1 = "تعریف انبار جدید";
                    addAnbar.Code = "1";
                }

                if (NoeKarbar == "1")
                {
                    addAnbar.SERVER = MANAGESERVER;
                    addAnbar.USER = MANAGEUSER;
                    addAnbar.PASSWORD = MANAGEPASSWORD;
                    addAnbar.BANK = MANAGEBANK;
                    addAnbar.Titr1 = "تعریف انبار جدید";
                    addAnbar.Code = "1";
                }

                // ShowDialog blocks until the dialog closes. The refresh below runs however the
                // dialog was closed, because its result is not checked.
                addAnbar.ShowDialog();
                // The connection is opened explicitly here and closed after the fill. It is opened
                // again later for the drop-down query, so each use has its own open/close pair.
                conn.Open();
                SqlDataAdapter da =
                    new SqlDataAdapter(
                        "select CodeAnbar as 'کد انبار',NameAnbar as 'نام انبار',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',MandeAnbar as 'مانده انبار' from Tbl_Anbar  ",
                        conn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                Gv_Anbar.DataSource = dt;
                conn.Close();
                // These settings address grid columns by position 0 to 7, so they depend on the
                // grid having at least eight columns after the DataSource is assigned. An index
                // out of range throws and is reported by the outer catch.
                Gv_Anbar.Columns[0].Width = 100;
                Gv_Anbar.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[1].Width = 100;
                Gv_Anbar.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[2].Width = 200;
                Gv_Anbar.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[3].Width = 150;
                Gv_Anbar.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[4].Width = 150;
                Gv_Anbar.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[5].Width = 100;
                Gv_Anbar.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[6].Width = 195;
                Gv_Anbar.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[7].Width = 195;
                Gv_Anbar.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                try
                {
                    Majmooe_Gv_Anbar();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }

                // The custom format "#,###" adds group separators and a trailing space. For
                // example, 1234567 is shown as "1,234,567 ", while 0 produces no digits at all and
                // shows just the space.
                Gv_Anbar.Columns[7].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[6].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[4].FormatString = "{0:#,###} ";
                conn.Open();
                SqlCommand cmd_DokmeC = new SqlCommand("select NameAnbar from Tbl_Anbar ", conn);
                IDataReader dr_DokmeC = cmd_DokmeC.ExecuteReader();
                // All three drop-downs are cleared and then filled with the same NameAnbar values
                // in reader order, so they always list identical entries. Clearing first stops
                // names from doubling up on repeated clicks.
                Txt_NameAnbar_Sefaresh.Items.Clear();
                Txt_Anbar_Tahdid.Items.Clear();
                Txt_AnarCode.Items.Clear();
                while (dr_DokmeC.Read())
                {
                    Txt_NameAnbar_Sefaresh.Items.Add(dr_DokmeC[0].ToString());
                    Txt_Anbar_Tahdid.Items.Add(dr_DokmeC[0].ToString());
                    Txt_AnarCode.Items.Add(dr_DokmeC[0].ToString());
                }

                conn.Close();
            }
            catch (Exception ex)
            {
                // Any exception above, including a failed connection or a missing selected row,
                // ends the handler here. The full exception text is shown, and the grid and
                // drop-downs stay as far as they got.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes the selected warehouse only when four tables contain no rows with its code, then
        /// reloads the grid the same way as after adding one.
        /// </summary>
        private void حذفانبارموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection();
            try
            {
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection(
                        "Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" +
                        PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK +
                                             ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                conn.Open();
                // Each count query reads the code from cell 2 of the first selected row and passes
                // it as a parameter. The reader returns a single COUNT row, so the while loop
                // stores that one value. With no selected row, SelectedRows[0] throws and the
                // outer catch reports it.
                int tedadKharid = 0;
                SqlCommand cmd_DokmeC =
                    new SqlCommand(
                        "select count(CodeAnbar) from Tbl_KharidKalaha where CodeAnbar=@CodeAnbar ",
                        conn);
                cmd_DokmeC.Parameters.AddWithValue("@CodeAnbar", Gv_Anbar.SelectedRows[0].Cells[2].Value.ToString());
                IDataReader dr_DokmeC = cmd_DokmeC.ExecuteReader();
                while (dr_DokmeC.Read())
                {
                    tedadKharid = int.Parse(dr_DokmeC[0].ToString());
                }

                // The connection is closed and reopened between queries, so every command runs on
                // a freshly opened connection.
                conn.Close();
                conn.Open();
                int tedadPishFactor = 0;
                SqlCommand cmd_DokmeC1 =
                    new SqlCommand(
                        "select count(CodeAnbar) from Tbl_PishFactor where CodeAnbar=@CodeAnbar ",
                        conn);
                cmd_DokmeC1.Parameters.AddWithValue("@CodeAnbar", Gv_Anbar.SelectedRows[0].Cells[2].Value.ToString());
                IDataReader dr_DokmeC1 = cmd_DokmeC1.ExecuteReader();
                while (dr_DokmeC1.Read())
                {
                    tedadPishFactor = int.Parse(dr_DokmeC1[0].ToString());
                }

                conn.Close();
                conn.Open();
                int tedadBargashtAzFroosh = 0;
                SqlCommand cmd_DokmeC11 =
                    new SqlCommand(
                        "select count(CodeAnbar) from Tbl_BargashtAzFroosh where CodeAnbar=@CodeAnbar ",
                        conn);
                cmd_DokmeC11.Parameters.AddWithValue("@CodeAnbar", Gv_Anbar.SelectedRows[0].Cells[2].Value.ToString());
                IDataReader dr_DokmeC11 = cmd_DokmeC11.ExecuteReader();
                while (dr_DokmeC11.Read())
                {
                    tedadBargashtAzFroosh = int.Parse(dr_DokmeC11[0].ToString());
                }

                conn.Close();
                conn.Open();
                int tedadBargashtAzKharid = 0;
                SqlCommand cmd_DokmeC4 =
                    new SqlCommand(
                        "select count(CodeAnbar) from Tbl_BargashtAzKharid where CodeAnbar=@CodeAnbar ",
                        conn);
                cmd_DokmeC4.Parameters.AddWithValue("@CodeAnbar", Gv_Anbar.SelectedRows[0].Cells[2].Value.ToString());
                IDataReader dr_DokmeC41 = cmd_DokmeC4.ExecuteReader();
                while (dr_DokmeC41.Read())
                {
                    tedadBargashtAzKharid = int.Parse(dr_DokmeC41[0].ToString());
                }

                conn.Close();
                // Only when all four counts are zero are rows deleted. Tbl_Anbar goes first, then
                // the matching Tbl_GozareshAnbar rows.
                if (tedadKharid == 0 && tedadPishFactor == 0 && tedadBargashtAzFroosh == 0 && tedadBargashtAzKharid == 0)
                {
                    conn.Open();
                    // The code for both deletes comes from cell 1 and goes through int.Parse, so
                    // only the integer's digits are placed in the SQL text. A non-numeric value
                    // throws before any delete runs.
                    SqlCommand cmd01 = new SqlCommand("Delete Tbl_Anbar where Tbl_Anbar.CodeAnbar=N'" +
                                                      int.Parse(Gv_Anbar.SelectedRows[0]
                                                          .Cells[1]
                                                          .Value.ToString()) + "'",
                        conn);
                    cmd01.ExecuteNonQuery();
                    conn.Close();
                    conn.Open();
                    SqlCommand cmd0101 = new SqlCommand("Delete Tbl_GozareshAnbar where CodeAnbar=N'" +
                                                        int.Parse(Gv_Anbar.SelectedRows[0]
                                                            .Cells[1]
                                                            .Value.ToString()) + "'",
                        conn);
                    cmd0101.ExecuteNonQuery();
                    conn.Close();
                }

                // This check is the exact opposite of the delete check, so exactly one of the two
                // blocks runs. Returning here skips the grid reload, because nothing was changed.
                if (tedadKharid != 0 || tedadPishFactor != 0 || tedadBargashtAzFroosh != 0 || tedadBargashtAzKharid != 0)
                {
                    MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
                    messageBoxInfo.MATN =
                        "شما نمیتوانید انبار مورد نظر ا حذف نمایید زیرا در یکی از فاکتور ها برای انبار مورد نظر گردش وجود دارد";
                    messageBoxInfo.ShowDialog();
                    return;
                }

                // This reload repeats the one in Btn_AddAnbar_Click, with the same columns,
                // widths, totals loop and formats. A change to the grid layout has to be made in
                // both places. Unlike the add handler, the warehouse drop-downs are not refilled
                // after a delete.
                conn.Open();
                SqlDataAdapter da =
                    new SqlDataAdapter(
                        "select CodeAnbar as 'کد انبار',NameAnbar as 'نام انبار',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',MandeAnbar as 'مانده انبار' from Tbl_Anbar  ",
                        conn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                Gv_Anbar.DataSource = dt;
                conn.Close();
                Gv_Anbar.Columns[0].Width = 100;
                Gv_Anbar.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[1].Width = 100;
                Gv_Anbar.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[2].Width = 200;
                Gv_Anbar.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[3].Width = 150;
                Gv_Anbar.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[4].Width = 150;
                Gv_Anbar.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[5].Width = 100;
                Gv_Anbar.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[6].Width = 195;
                Gv_Anbar.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[7].Width = 195;
                Gv_Anbar.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                try
                {
                    Majmooe_Gv_Anbar();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }

                // Only columns 4, 6 and 7 get the grouped-number format; the other columns keep
                // their default display.
                Gv_Anbar.Columns[7].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[6].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[4].FormatString = "{0:#,###} ";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Opens the AddVahed dialog for the unit selected in GV_Vahed, then reloads the unit grid
        /// from Tbl_Vahedha.
        /// </summary>
        private void Btn_EditVahed_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection(
                        "Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" +
                        PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK +
                                             ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                // Code is set to "2" here, and the dialog also receives the selected unit's code
                // and name. The two branches differ only in which connection set they pass.
                AddVahed addVahed = new AddVahed();
                if (NoeKarbar != "1")
                {
                    addVahed.SERVER = SERVER;
                    addVahed.USER = USER;
                    addVahed.PASSWORD = PASSWORD;
                    addVahed.BANK = BANK;
                    // Cells 1 and 2 match the code and name columns of the query below, where
                    // column 0 is the row number. With no row selected, SelectedRows[0] throws
                    // before the dialog opens.
                    addVahed.CodeVahed = GV_Vahed.SelectedRows[0].Cells[1].Value.ToString();
                    addVahed.NameVahed = GV_Vahed.SelectedRows[0].Cells[2].Value.ToString();
                    addVahed.Code = "2";
                    addVahed.Titr1 = "ویرایش واحد کالایی";
                }

                if (NoeKarbar == "1")
                {
                    addVahed.SERVER = MANAGESERVER;
                    addVahed.USER = MANAGEUSER;
                    addVahed.PASSWORD = MANAGEPASSWORD;
                    addVahed.BANK = MANAGEBANK;
                    addVahed.CodeVahed = GV_Vahed.SelectedRows[0].Cells[1].Value.ToString();
                    addVahed.NameVahed = GV_Vahed.SelectedRows[0].Cells[2].Value.ToString();
                    addVahed.Code = "2";
                    addVahed.Titr1 = "ویرایش واحد کالایی";
                }

                addVahed.ShowDialog();
                // ROW_NUMBER ordered by ID numbers the rows 1, 2, 3 and so on, even when the ID
                // values have gaps. The connection is not opened here: SqlDataAdapter.Fill opens a
                // closed connection itself and closes it again when done.
                SqlDataAdapter da =
                    new SqlDataAdapter(
                        "Select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeVahed AS'کد واحد',NameVahed AS 'نام واحد' From Tbl_Vahedha",
                        conn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                GV_Vahed.DataSource = dt;
                // Fill has already returned the connection to closed, so this Close call finds it
                // closed and makes no further change.
                conn.Close();
                // Column widths and alignment are set by position after binding, so they assume
                // the three columns of the query above.
                GV_Vahed.Columns[0].Width = 100;
                GV_Vahed.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Vahed.Columns[1].Width = 200;
                GV_Vahed.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Vahed.Columns[2].Width = 300;
                GV_Vahed.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the dialog setup or the reload, is shown
                // in full, and the grid keeps its previous contents.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Sets the five warehouse total boxes to "0", then adds cells 3 to 7 of every Gv_Anbar
        /// row to them: for example, cell 3 values 5 and 7 make Txt_MajmooeResid "5", then "12".
        /// A cell that is not a whole number throws to the caller's catch, and the totals stay as
        /// far as they got.
        /// </summary>
        private void Majmooe_Gv_Anbar()
        {
            Majmooe(Gv_Anbar, 3, Txt_MajmooeResid, Txt_MajmooeMResid, Txt_MajmooeHavale, Txt_MajmooeMHavale, Txt_MandeAnbarKol);
        }

        /// <summary>The same totals for the goods groups, into the five boxes ending in G.</summary>
        private void Majmooe_GV_KalaGroup()
        {
            Majmooe(GV_KalaGroup, 3, Txt_MajmooeResidG, Txt_MajmooeMResidG, Txt_MajmooeHavaleG, Txt_MajmooeMHavaleG, Txt_MandeAnbarKolG);
        }

        /// <summary>The cash boxes' totals: cells 4 to 6 of every GV_Sandoogh row, into the three boxes ending in Sandoogh.</summary>
        private void Majmooe_Sandoogh()
        {
            Majmooe(GV_Sandoogh, 4, Txt_DaryaftSandoogh, Txt_PardakhtSandoogh, Txt_MandeSandoogh);
        }

        private void Majmooe(RadGridView grid, int first, params RadTextBox[] boxes)
        {
            foreach (RadTextBox box in boxes)
                box.Text = "0";
            for (int i = 0; i < grid.RowCount; i++)
                for (int k = 0; k < boxes.Length; k++)
                    boxes[k].Text = (long.Parse(boxes[k].Text) + long.Parse(grid.Rows[i].Cells[k + first].Value.ToString())).ToString();
        }
    }
}
