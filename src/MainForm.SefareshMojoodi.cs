/*
 * Handlers of the MainForm partial class that load visitor route rows and stock totals from SQL
 * Server into Telerik grids, and that build a list of order lines in GV_Sefaresh. Each database
 * handler picks its connection settings from NoeKarbar. The value "1" selects the MANAGE* fields,
 * and any other value selects SERVER, BANK, USER and PASSWORD. The handler then opens a new
 * SqlConnection, fills a DataTable and binds it as the grid's DataSource. Selecting a row in
 * GV_Mojoodi fills the item code and name textboxes, radButton168 turns the entry textboxes into a
 * GV_Sefaresh row, and radButton170 checks for orders that lack both approvals before opening
 * SHOWPAYAMHA.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BPersianCalender;
using Stimulsoft.Report;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using ToolTip = System.Windows.Forms.ToolTip;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Branches on cell 10 of the first selected GV_Shanbe row, which holds the NoeSabt value
        /// aliased in the query below. The first literal copies the weekday, visitor code, visitor
        /// name and customer from cells 1, 2, 3 and 8 into textboxes. The second literal opens
        /// UserVizitor with the four route cells 4 to 7. In every case the grid is then reloaded
        /// for the visitor name.
        /// </summary>
        private void ویرایشمسیرموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected row, SelectedRows[0] throws. The catch then shows the
                // exception, and the reload below does not run.
                if (GV_Shanbe.SelectedRows[0].Cells[10].Value.ToString() == "بر اساس مشتریان")
                {
                    Txt_CodeVizito_Masir.Text = GV_Shanbe.SelectedRows[0].Cells[2].Value.ToString();
                    Txt_NameVizitor.Text = GV_Shanbe.SelectedRows[0].Cells[3].Value.ToString();
                    Txt_RoozHafte.Text = GV_Shanbe.SelectedRows[0].Cells[1].Value.ToString();
                    Txt_Moshtari_Masir.Text = GV_Shanbe.SelectedRows[0].Cells[8].Value.ToString();
                }

                if (GV_Shanbe.SelectedRows[0].Cells[10].Value.ToString() == "بر اساس واحد")
                {
                    var form = new UserVizitor();
                    // This branch and the one at NoeKarbar == "1" set the same form fields from
                    // the same cells. They differ only in which connection fields they pass.
                    // Exactly one of them runs for any value of NoeKarbar.
                    if (NoeKarbar != "1")
                    {
                        form.SERVER = SERVER;
                        form.USER = USER;
                        form.PASSWORD = PASSWORD;
                        form.BANK = BANK;

                        form.Mantaghe1 = GV_Shanbe.SelectedRows[0].Cells[4].Value.ToString();
                        form.Mantaghe2 = GV_Shanbe.SelectedRows[0].Cells[5].Value.ToString();
                        form.Mantaghe3 = GV_Shanbe.SelectedRows[0].Cells[6].Value.ToString();
                        form.Mantaghe4 = GV_Shanbe.SelectedRows[0].Cells[7].Value.ToString();

                        // int.Parse throws FormatException if cell 2 is not an integer string. The
                        // catch then reports it, and neither the dialog nor the reload happens.
                        form.CodeViziror = int.Parse(GV_Shanbe.SelectedRows[0].Cells[2].Value.ToString());
                        // In this mode the visitor name comes from Txt_NameVizitor as it already
                        // stands, because this method copies the row into that textbox only in the
                        // other mode.
                        form.NameVizitor = Txt_NameVizitor.Text;
                    }

                    if (NoeKarbar == "1")
                    {
                        form.SERVER = MANAGESERVER;
                        form.USER = MANAGEUSER;
                        form.PASSWORD = MANAGEPASSWORD;
                        form.BANK = MANAGEBANK;

                        form.Mantaghe1 = GV_Shanbe.SelectedRows[0].Cells[4].Value.ToString();
                        form.Mantaghe2 = GV_Shanbe.SelectedRows[0].Cells[5].Value.ToString();
                        form.Mantaghe3 = GV_Shanbe.SelectedRows[0].Cells[6].Value.ToString();
                        form.Mantaghe4 = GV_Shanbe.SelectedRows[0].Cells[7].Value.ToString();

                        form.CodeViziror = int.Parse(GV_Shanbe.SelectedRows[0].Cells[2].Value.ToString());
                        form.NameVizitor = Txt_NameVizitor.Text;
                    }

                    // ShowDialog blocks until UserVizitor closes, so the reload below always runs
                    // after the dialog, never alongside it.
                    form.ShowDialog();
                }

                // Runs for either literal and also when cell 10 matches neither of them. The grid
                // is reloaded for whatever name is in Txt_NameVizitor.
                var conn = new SqlConnection();
                if (NoeKarbar != "1")
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER +
                                             ";Password=" + PASSWORD + ";");
                if (NoeKarbar == "1")
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK +
                                             ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                conn.Open();

                // ROW_NUMBER is ordered by ID, but the rows come back ordered by CodeRozeHafte, so
                // the row-number column need not count upward. For example, ID 5 with weekday code
                // 3 gets number 1, and ID 7 with weekday code 1 gets number 2, but they display as
                // 2 then 1.
                var myAdapterw =
                    new SqlDataAdapter(
                        "select ROW_NUMBER() over(order by ID) AS 'ردیف',RozeHafte as 'روز هفته',CodeVizitor as 'کد ویزیتور',NameVizitor as 'نام ویزیتور',Masir1 as 'مسیر 1',Masir2 as 'مسیر 2',Masir3 as 'مسیر 3',Masir4 as 'مسیر 4',Moshtari as 'نام مشتری',DATA as 'تاریخ ثبت',NoeSabt as 'ثبت بر اساس' from Tbl_MasirVizitor where NameVizitor=@NameVizitor ORDER BY CodeRozeHafte ", conn);
                // The name filter is an exact match, so an empty textbox returns only rows whose
                // NameVizitor equals the empty string.
                myAdapterw.SelectCommand.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                var dtbl = new DataTable();
                myAdapterw.Fill(dtbl);
                GV_Shanbe.DataSource = dtbl;

                // Widths are applied after binding because the columns exist only once DataSource
                // is set. Indexes 0 to 10 follow the eleven aliases in the select list, so
                // reordering the select changes which column gets which width.
                GV_Shanbe.Columns[0].Width = 80;
                GV_Shanbe.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[1].Width = 100;
                GV_Shanbe.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[2].Width = 150;
                GV_Shanbe.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[3].Width = 150;
                GV_Shanbe.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[4].Width = 150;
                GV_Shanbe.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[5].Width = 150;
                GV_Shanbe.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[6].Width = 200;
                GV_Shanbe.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Shanbe.Columns[7].Width = 200;
                GV_Shanbe.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Shanbe.Columns[8].Width = 200;
                GV_Shanbe.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Shanbe.Columns[9].Width = 200;
                GV_Shanbe.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Shanbe.Columns[10].Width = 200;
                GV_Shanbe.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;

                conn.Close();
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type and stack trace in the message box,
                // not just the message.
                MessageBox.Show(ex.ToString());
            }
        }

        private void contextMenuStrip14_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Reloads GV_Shanbe with the same eleven columns, filtered by the customer code in
        /// Txt_CodeShakhs_Masir. Any failure, including non-numeric text in that box, ends in the
        /// empty catch, so the grid keeps its previous contents and no message appears.
        /// </summary>
        private void radButton165_Click(object sender, EventArgs e)
        {
            try
            {
                var conn = new SqlConnection();
                if (NoeKarbar != "1")
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER +
                                             ";Password=" + PASSWORD + ";");
                if (NoeKarbar == "1")
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK +
                                             ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                conn.Open();

                // The parsed integer is written into the SQL text as an N'...' literal and
                // compared with CodeMoshtari. Parsing first means the text reaches the query only
                // as digits, for example " 42" becomes '42'.
                var myAdapterw =
                    new SqlDataAdapter(
                        "select ROW_NUMBER() over(order by ID) AS 'ردیف',RozeHafte as 'روز هفته',CodeVizitor as 'کد ویزیتور',NameVizitor as 'نام ویزیتور',Masir1 as 'مسیر 1',Masir2 as 'مسیر 2',Masir3 as 'مسیر 3',Masir4 as 'مسیر 4',Moshtari as 'نام مشتری',DATA as 'تاریخ ثبت',NoeSabt as 'ثبت بر اساس' from Tbl_MasirVizitor where CodeMoshtari=N'" +
                        int.Parse(Txt_CodeShakhs_Masir.Text) + "' ORDER BY CodeRozeHafte ", conn);
                var dtbl = new DataTable();
                myAdapterw.Fill(dtbl);
                GV_Shanbe.DataSource = dtbl;

                // Same index-based widths as the visitor reload above, so both queries must keep
                // the same column order.
                GV_Shanbe.Columns[0].Width = 80;
                GV_Shanbe.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[1].Width = 100;
                GV_Shanbe.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[2].Width = 150;
                GV_Shanbe.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[3].Width = 150;
                GV_Shanbe.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[4].Width = 150;
                GV_Shanbe.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[5].Width = 150;
                GV_Shanbe.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[6].Width = 200;
                GV_Shanbe.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Shanbe.Columns[7].Width = 200;
                GV_Shanbe.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Shanbe.Columns[8].Width = 200;
                GV_Shanbe.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Shanbe.Columns[9].Width = 200;
                GV_Shanbe.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Shanbe.Columns[10].Width = 200;
                GV_Shanbe.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;

                conn.Close();
            }
            catch
            {
            }
        }

        private void GV_BMV_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works in two steps: it resolves the warehouse name to its CodeAnbar, then shows stock
        /// from Tbl_Mojoodi_Kalaha summed per CodeKala and NameKala. An empty warehouse name shows
        /// totals across all warehouses instead.
        /// </summary>
        private void Txt_NameAnbar_Sefaresh_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            try
            {
                var conn = new SqlConnection();
                if (NoeKarbar != "1")
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER +
                                             ";Password=" + PASSWORD + ";");
                if (NoeKarbar == "1")
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK +
                                             ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                conn.Open();
                var cmd1 =
                    new SqlCommand(
                        "SELECT CodeAnbar FROM Tbl_Anbar where NameAnbar=@NameAnbar",
                        conn);
                cmd1.Parameters.AddWithValue("@NameAnbar", Txt_NameAnbar_Sefaresh.Text);
                // "-" stays as the code when no Tbl_Anbar row matches the name, so the filtered
                // query then compares CodeAnbar with "-".
                var codeAnbar = "-";
                // If several warehouses share the name, the read loop keeps the last code
                // returned.
                var dr1 = cmd1.ExecuteReader();

                while (dr1.Read()) codeAnbar = dr1[0].ToString();
                // The connection is closed here and reopened for the adapter, rather than running
                // a second command while the reader is still open on it.
                conn.Close();

                // The lookup above runs even for an empty name, and its result is used only in
                // this branch.
                if (Txt_NameAnbar_Sefaresh.Text != "")
                {
                    conn.Open();
                    // Summing PALET, KARTON, BASTE, Tedad and TedadKhales collapses every stock
                    // row of an item in the warehouse into one line. For example, two rows with
                    // Tedad 10 and 5 show as 15.
                    var myAdapterw =
                        new SqlDataAdapter(
                            "select CodeKala,NameKala,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales  from Tbl_Mojoodi_Kalaha WHERE CodeAnbar=@CodeAnbar group by CodeKala,NameKala order by NameKala", conn);
                    myAdapterw.SelectCommand.Parameters.AddWithValue("@CodeAnbar", codeAnbar);
                    var dtbl = new DataTable();
                    myAdapterw.Fill(dtbl);
                    GV_Mojoodi.DataSource = dtbl;
                    conn.Close();
                }

                if (Txt_NameAnbar_Sefaresh.Text == "")
                {
                    conn.Open();
                    var myAdapterw =
                        new SqlDataAdapter(
                            "select CodeKala,NameKala,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales  from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala order by NameKala",
                            conn);
                    var dtbl = new DataTable();
                    myAdapterw.Fill(dtbl);
                    GV_Mojoodi.DataSource = dtbl;
                    conn.Close();
                }
            }
            catch
            {
            }
        }

        private void GV_Mojoodi_SelectionChanging(object sender, GridViewSelectionCancelEventArgs e)
        {
        }

        /// <summary>
        /// Appends one order line to GV_Sefaresh from the entry textboxes and then resets them. The
        /// guard rejects only the exact text "0" in the total box, so an empty or non-numeric total
        /// still passes.
        /// </summary>
        private void radButton168_Click(object sender, EventArgs e)
        {
            if (Txt_TedadKol_s.Text == "0")
            {
                MessageBox.Show("لطفا تعداد کالا ها را وارد کنید");
                return;
            }

            try
            {
                if (Txt_TedadKol_s.Text != "0")
                    GV_Sefaresh.Rows.Add(0, Txt_CodeKala_Sefaresh.Text, Txt_NameKala_Sefaresh.Text, Txt_Palet_s.Text,
                        Txt_Karton_s.Text, Txt_Baste_s.Text, Txt_Tedad_s.Text, Txt_TedadKol_s.Text, Txt_MablaghSefaresh.Text);
            }
            catch
            {
            }

            // This reset sits outside the try, so the entry boxes are cleared whether or not
            // Rows.Add succeeded.
            Txt_CodeKala_Sefaresh.Text = "0";
            Txt_NameKala_Sefaresh.Text = "";
            Txt_Palet_s.Text = "0";
            Txt_Karton_s.Text = "0";
            Txt_Baste_s.Text = "0";
            Txt_Tedad_s.Text = "0";
            Txt_TedadKol_s.Text = "0";
            Txt_MablaghSefaresh.Text = "0";
        }

        /// <summary>
        /// Removes the row that currently has focus in GV_Sefaresh. When there is no current row,
        /// the exception is swallowed and nothing changes.
        /// </summary>
        private void حذفردیفموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GV_Sefaresh.Rows.Remove(GV_Sefaresh.CurrentRow);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Counts Tbl_SefareshKala rows where both TaeedModirBazargani and TaeedModirMali equal the
        /// same literal. It opens SHOWPAYAMHA only when that count is positive, and otherwise shows
        /// a message.
        /// </summary>
        private void radButton170_Click(object sender, EventArgs e)
        {
            var conn = new SqlConnection();
            if (NoeKarbar != "1")
                conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER +
                                         ";Password=" + PASSWORD + ";");
            if (NoeKarbar == "1")
                conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK +
                                         ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            // The dialog object is created before the query, and it is shown only on the
            // positive-count path.
            var frm = new SHOWPAYAMHA();


            var tedadSefareshTaeedNashode = 0;
            try
            {
                conn.Open();

                var cmd = new SqlCommand(
                    "SELECT count(ShomareSefaresh) FROM Tbl_SefareshKala where TaeedModirBazargani=N'ندارد' AND TaeedModirMali=N'ندارد' ",
                    conn);

                // count() returns exactly one row, so the read loop assigns the total once.
                var dr = cmd.ExecuteReader();
                while (dr.Read()) tedadSefareshTaeedNashode = int.Parse(dr[0].ToString());
            }
            catch (Exception ex)
            {
                // Returning here skips both the dialog and the zero-count message, but the finally
                // block still closes the connection.
                MessageBox.Show(ex.ToString());
                return;
            }
            finally
            {
                conn.Close();
            }

            if (tedadSefareshTaeedNashode > 0)
            {
                if (NoeKarbar != "1")
                {
                    frm.SERVER = SERVER;
                    frm.USER = USER;
                    frm.PASSWORD = PASSWORD;
                    frm.BANK = BANK;
                    frm.Karbar = Namekarbar.Text;
                    // This Parse runs outside the try above, so a non-numeric CodeKarbar is not
                    // handled by this method.
                    frm.CodeFerestande = int.Parse(CodeKarbar);
                }

                if (NoeKarbar == "1")
                {
                    frm.SERVER = MANAGESERVER;
                    frm.USER = MANAGEUSER;
                    frm.PASSWORD = MANAGEPASSWORD;
                    frm.BANK = MANAGEBANK;
                    frm.Karbar = Namekarbar.Text;
                    frm.CodeFerestande = int.Parse(CodeKarbar);
                }

                frm.ShowDialog();
            }


            // The count cannot be negative, so this branch and the one above cover every result.
            if (tedadSefareshTaeedNashode == 0) MessageBox.Show("سفارش تایید نشده ای وجود ندارد");
        }

        private void دریافتخروجیاکسلازفرمToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void چاپفرمToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void Txt_Karbaran_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Mirrors the warehouse handler but filters by item group. It resolves NameGroup to
        /// CodeGroup in Tbl_KalaGroup, then matches CodeGrohKala. Each handler replaces
        /// GV_Mojoodi's DataSource, so the group and warehouse filters never combine: the last one
        /// selected wins.
        /// </summary>
        private void Txt_GroupKala_Sefaresh_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            try
            {
                var conn = new SqlConnection();
                if (NoeKarbar != "1")
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER +
                                             ";Password=" + PASSWORD + ";");
                if (NoeKarbar == "1")
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK +
                                             ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                conn.Open();
                var cmd1 =
                    new SqlCommand(
                        "SELECT CodeGroup FROM Tbl_KalaGroup where NameGroup=@NameGroup",
                        conn);
                cmd1.Parameters.AddWithValue("@NameGroup", Txt_GroupKala_Sefaresh.Text);
                // "-" is used as the filter value when no group matches the name, the same way the
                // warehouse lookup falls back.
                var codeGroup = "-";
                var dr1 = cmd1.ExecuteReader();

                while (dr1.Read()) codeGroup = dr1[0].ToString();
                // Closed before the adapter reopens it, for the same reason as in the warehouse
                // handler.
                conn.Close();

                if (Txt_GroupKala_Sefaresh.Text != "")
                {
                    conn.Open();
                    var myAdapterw =
                        new SqlDataAdapter(
                            "select CodeKala,NameKala,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales  from Tbl_Mojoodi_Kalaha WHERE CodeGrohKala=@CodeGrohKala group by CodeKala,NameKala order by NameKala", conn);
                    myAdapterw.SelectCommand.Parameters.AddWithValue("@CodeGrohKala", codeGroup);
                    var dtbl = new DataTable();
                    myAdapterw.Fill(dtbl);
                    GV_Mojoodi.DataSource = dtbl;
                    conn.Close();
                }

                // An empty group name shows totals for all items, the same result as an empty
                // warehouse name.
                if (Txt_GroupKala_Sefaresh.Text == "")
                {
                    conn.Open();
                    var myAdapterw =
                        new SqlDataAdapter(
                            "select CodeKala,NameKala,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales  from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala order by NameKala",
                            conn);
                    var dtbl = new DataTable();
                    myAdapterw.Fill(dtbl);
                    GV_Mojoodi.DataSource = dtbl;
                    conn.Close();
                }
            }
            catch
            {
            }
        }

        private void radButton83_Click(object sender, EventArgs e)
        {
        }

        private void contextMenuStrip41_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void Txt_BestankarTejari_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Copies cells 1 and 2 of the first selected stock row into the code and name textboxes
        /// that radButton168 reads when it adds an order line. With no selection the exception is
        /// swallowed, and the textboxes keep their previous values.
        /// </summary>
        private void GV_Mojoodi_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                Txt_CodeKala_Sefaresh.Text = GV_Mojoodi.SelectedRows[0].Cells[1].Value.ToString();
                Txt_NameKala_Sefaresh.Text = GV_Mojoodi.SelectedRows[0].Cells[2].Value.ToString();
            }
            catch
            {
            }
        }

        private void radMenuItem12_Click(object sender, EventArgs e)
        {
        }
    }
}
