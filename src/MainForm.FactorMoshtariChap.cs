/*
 * Looks up sales rows, order items, invoice parties and account rows in SQL Server and shows the
 * results in Telerik grids and labels, or as printed Stimulsoft reports. Each database handler
 * builds its own SqlConnection from the MANAGE* fields when NoeKarbar is "1" and from SERVER,
 * BANK, USER and PASSWORD otherwise, then opens and closes it around its commands. Many handlers
 * read SelectedRows[0] of a grid by fixed cell index, so they depend on the grid's column order.
 * Amount columns are summed by stripping commas and parsing as long, and the totals are written to
 * labels with N0 formatting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace WELSATRA
{
    partial class MainForm
    {
        /// <summary>
        /// Runs on every change to radTextBox58. It lists the sales rows whose Vaziat is the fixed
        /// status string and whose NameMoshtari equals the typed text exactly. It binds them to
        /// G_7, sizes columns 0 to 15, and writes the sum of column 6 over all rows into
        /// radLabel237.
        /// </summary>
        private void radTextBox58_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // G_7 is emptied before querying. Because the catch below is empty, a failed query
                // leaves the grid empty and radLabel237 showing its previous total.
                G_7.DataSource = null;
                G_7.Rows.Clear();
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
                // The two tests are complementary, so exactly one replaces the empty connection.
                // Only the exact string "1" selects the MANAGE* fields.
                if (NoeKarbar != "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(
                          @"Data Source=" + SERVER +
                         ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(
                          @"Data Source=" + MANAGESERVER +
                         ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // The comma join with CodeMoshtari=Tbl_USER.ID acts as an inner join, so sales
                // rows with no matching user are dropped. ROW_NUMBER runs after the WHERE filter,
                // so ROW is 1 to n over the matches, in Tbl_ForoshKalaha.ID order.
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter("Select ROW_NUMBER() over(order by Tbl_ForoshKalaha.ID) AS ROW,Tarikh,ShomareSanad,ShomareFactor,NameMoshtari,Tbl_ForoshKalaha.NameVizitor,MablaghNahaee,Tbl_ForoshKalaha.Keshvar,Tbl_ForoshKalaha.Ostan,Tbl_ForoshKalaha.Shahr,Tbl_ForoshKalaha.Shahrestan,Tbl_ForoshKalaha.Mantaghe,Tbl_ForoshKalaha.Makan,Tbl_ForoshKalaha.Mahale,FOROOSHGAH,NOEFAALIAT,HadeMojazM,HadeMojazT from Tbl_ForoshKalaha,Tbl_USER WHERE Tbl_ForoshKalaha.CodeMoshtari=Tbl_USER.ID AND Vaziat=N'ثبت شده جهت فروش' AND NameMoshtari=@NameMoshtari", conn);
                adapter.SelectCommand.Parameters.AddWithValue("@NameMoshtari", radTextBox58.Text);
                System.Data.DataTable dataTable = new System.Data.DataTable();
                adapter.Fill(dataTable);
                G_7.DataSource = dataTable;
                conn.Close();
                // The indexes follow the SELECT list: 0 is ROW, 6 is MablaghNahaee and 15 is
                // NOEFAALIAT. HadeMojazM and HadeMojazT at 16 and 17 keep their default layout.
                // Reordering the SELECT shifts every one of these settings.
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
                // The #,### pattern groups thousands for display, so 1234567 shows as 1,234,567
                // followed by a space.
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

                // The values in this loop are read back from the bound grid rather than from
                // dataTable.
                long totalmablagh = 0;
                string MABLAGH = "0";

                long MABLAGH_s = 0;

                for (int i = 0; i < G_7.RowCount; i++)
                {
                    // A cell holding "1,250,000" becomes "1250000" and adds 1250000. Text that is
                    // empty or whitespace counts as 0. Non-numeric text throws into the empty
                    // catch, so radLabel237 keeps its old value.
                    MABLAGH = (G_7.Rows[i].Cells[6].Value).ToString();
                    MABLAGH = MABLAGH.Replace(",", "");
                    MABLAGH_s = string.IsNullOrWhiteSpace(MABLAGH) ? 0 : long.Parse(MABLAGH);
                    totalmablagh += MABLAGH_s;
                }

                // N0 adds group separators for the current culture and drops decimals, so 3750000
                // shows as 3,750,000 in an en-US culture.
                radLabel237.Text = totalmablagh.ToString("N0");
            }
            catch
            {
            }
        }

        private void radPageView14_SelectedPageChanged(object sender, EventArgs e)
        {
            // Any filter the user set on G_7 is dropped when the page selection changes. As a
            // result, the next view of the page starts unfiltered.
            G_7.MasterTemplate.FilterDescriptors.Clear();
        }

        private void radPageView14_Leave(object sender, EventArgs e)
        {
            // Clears G_7 filters again when focus leaves the page view, so a filter does not carry
            // over.
            G_7.MasterTemplate.FilterDescriptors.Clear();
        }

        private void G_7_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
        }

        private void radPageView11_Leave(object sender, EventArgs e)
        {
            // Does the same for GV_Bedehkaran when focus leaves radPageView11.
            GV_Bedehkaran.MasterTemplate.FilterDescriptors.Clear();
        }

        private void GV_Sefaresh_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies cells 1 to 6 and cell 8 of the first selected order row into the edit boxes,
        /// skipping cell 7. It then looks up the item's group and warehouse names in
        /// Tbl_Mojoodi_Kalaha.
        /// </summary>
        private void GV_Sefaresh_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // With no selected row, or with a null cell, the exception goes to the empty
                // catch. Boxes already filled before the failing cell keep their new text.
                Txt_CodeKala_Sefaresh.Text = GV_Sefaresh.SelectedRows[0].Cells[1].Value.ToString();
                Txt_NameKala_Sefaresh.Text = GV_Sefaresh.SelectedRows[0].Cells[2].Value.ToString();
                Txt_Palet_s.Text = GV_Sefaresh.SelectedRows[0].Cells[3].Value.ToString();
                Txt_Karton_s.Text = GV_Sefaresh.SelectedRows[0].Cells[4].Value.ToString();
                Txt_Baste_s.Text = GV_Sefaresh.SelectedRows[0].Cells[5].Value.ToString();
                Txt_Tedad_s.Text = GV_Sefaresh.SelectedRows[0].Cells[6].Value.ToString();
                Txt_MablaghSefaresh.Text = GV_Sefaresh.SelectedRows[0].Cells[8].Value.ToString();
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(
                          @"Data Source=" + SERVER +
                         ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(
                          @"Data Source=" + MANAGESERVER +
                         ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                // The code is parsed before the connection opens, so non-numeric text ends the
                // handler with no query. The parsed int goes into the SQL text as a quoted
                // literal, so "042" is sent as N'42'.
                int codeKala = int.Parse(Txt_CodeKala_Sefaresh.Text);
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar from Tbl_Mojoodi_Kalaha where  CodeKala=N'" + codeKala + "' order by DataAdd DESC", conn);
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();

                // Each row read overwrites both boxes. Because the rows come in DataAdd DESC
                // order, the boxes end up holding the row with the earliest DataAdd. With no rows,
                // they keep whatever they showed before.
                while (dr.Read())
                {
                    Txt_NameAnbar_Sefaresh.Text = dr[1].ToString();
                    Txt_GroupKala_Sefaresh.Text = dr[0].ToString();
                }
                conn.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the NiazBeAkhz flag and the two responsible persons in Tbl_AkhzMojavezSefareshat
        /// from the checkboxes and text boxes.
        /// </summary>
        private void radButton171_Click_1(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
            if (NoeKarbar != "1")
            {
                conn = new System.Data.SqlClient.SqlConnection(
                      @"Data Source=" + SERVER +
                     ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                conn = new System.Data.SqlClient.SqlConnection(
                      @"Data Source=" + MANAGESERVER +
                     ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            // "-" is kept when neither box is checked. When both are checked, radCheckBox20 is
            // tested last, so its value wins.
            string NiazBeAkhz = "-";
            if (radCheckBox19.Checked == true)
            {
                NiazBeAkhz = "دارد";
            }
            if (radCheckBox20.Checked == true)
            {
                NiazBeAkhz = "ندارد";
            }
            try
            {
                conn.Open();
                // The UPDATE has no WHERE clause, so it writes these columns on every row of the
                // table. Both codes are parsed as int inside the try, so "007" is stored as N'7'.
                // Non-numeric text raises a FormatException, which the catch below reports.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("update Tbl_AkhzMojavezSefareshat set NiazBeAkhz=N'" + NiazBeAkhz + "',CodeShakhsBazargani=N'" + int.Parse(Txt_CodeShakhs_Bazargani.Text) + "',NameShakhsBazargani=@NameShakhsBazargani,CodeShakhsMali=N'" + int.Parse(Txt_CodeShakhs_Mali.Text) + "',NameShakhsMali=@NameShakhsMali", conn);
                cmd.Parameters.AddWithValue("@NameShakhsBazargani", Txt_NameShakhs1_Bazargani.Text);
                cmd.Parameters.AddWithValue("@NameShakhsMali", Txt_NameShakhs1_Mali.Text);
                cmd.ExecuteNonQuery();
                conn.Close();
                // Shown after ExecuteNonQuery returns, whatever the affected-row count.
                System.Windows.Forms.MessageBox.Show("وضعیت با موفقیت تنظیم گردید");
            }
            catch (Exception ex)
            {
                conn.Close();
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the edit boxes back into the same cells of the first selected GV_Sefaresh row,
        /// using the mapping the mouse-click handler reads from. Only the grid changes here, with
        /// no database command. With no try, an empty selection throws out of the handler.
        /// </summary>
        private void radButton60_Click(object sender, EventArgs e)
        {
            GV_Sefaresh.SelectedRows[0].Cells[1].Value = Txt_CodeKala_Sefaresh.Text;
            GV_Sefaresh.SelectedRows[0].Cells[2].Value = Txt_NameKala_Sefaresh.Text;
            GV_Sefaresh.SelectedRows[0].Cells[3].Value = Txt_Palet_s.Text;
            GV_Sefaresh.SelectedRows[0].Cells[4].Value = Txt_Karton_s.Text;
            GV_Sefaresh.SelectedRows[0].Cells[5].Value = Txt_Baste_s.Text;
            GV_Sefaresh.SelectedRows[0].Cells[6].Value = Txt_Tedad_s.Text;
            GV_Sefaresh.SelectedRows[0].Cells[8].Value = Txt_MablaghSefaresh.Text;
        }

        private void radLabel271_Click(object sender, EventArgs e)
        {
        }

        private void GV_Bedehkaran_SelectionChanged_1(object sender, EventArgs e)
        {
            // Sums column 6 of the selected GV_Bedehkaran rows into radLabel234.
            long totalmablagh = 0;

            string MABLAGH = null;
            foreach (Telerik.WinControls.UI.GridViewRowInfo Row in GV_Bedehkaran.SelectedRows)
            {
                // Null cells and null values are skipped. Only amounts above zero are added, so
                // selected values 1,000, 2,500 and -300 give 3,500. Non-numeric text throws,
                // because this handler has no try.
                if (Row.Cells[6] != null && Row.Cells[6].Value != null)
                {
                    MABLAGH = Row.Cells[6].Value.ToString();
                    MABLAGH = MABLAGH.Replace(",", "");
                    if (!string.IsNullOrWhiteSpace(MABLAGH) && long.Parse(MABLAGH) > 0)
                    {
                        totalmablagh += long.Parse(MABLAGH);
                    }
                }
            }
            radLabel234.Text = totalmablagh.ToString("N0");
        }

        private void G_7_SelectionChanged_1(object sender, EventArgs e)
        {
            // Same selection total as for GV_Bedehkaran, using G_7 column 6 (MablaghNahaee) and
            // writing to radLabel235. radLabel237 totals every row instead.
            long totalmablagh = 0;
            string MABLAGH = null;
            foreach (Telerik.WinControls.UI.GridViewRowInfo Row in G_7.SelectedRows)
            {
                if (Row.Cells[6] != null && Row.Cells[6].Value != null)
                {
                    MABLAGH = Row.Cells[6].Value.ToString();
                    MABLAGH = MABLAGH.Replace(",", "");
                    if (!string.IsNullOrWhiteSpace(MABLAGH) && long.Parse(MABLAGH) > 0)
                    {
                        totalmablagh += long.Parse(MABLAGH);
                    }
                }
            }
            radLabel235.Text = totalmablagh.ToString("N0");
        }

        private void radButton177_Click_1(object sender, EventArgs e)
        {
            // YESNO starts empty, so the update runs only when the dialog sets frm.YESNO to the
            // exact confirmation string. Any other value does nothing.
            string YESNO = "";
            MessageBoxWarning frm = new MessageBoxWarning();
            frm.MATN = "آیا از حذف اطلاعات مورد نظر اطمینان دارید ؟";
            frm.ShowDialog();
            YESNO = frm.YESNO;
            if (YESNO == "بله")
            {
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(
                          @"Data Source=" + SERVER +
                         ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(
                          @"Data Source=" + MANAGESERVER +
                         ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                //Tbl_HesabAshkhas
                try
                {
                    conn.Open();
                    // Rows are not deleted. CodeShakhs and CodeHesab are reset to '0', and
                    // NameHesab, Masir and Mahiat to '-'. Every row whose NameShakhs equals
                    // Txt_mahiat's text is reset, however many rows match.
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("update Tbl_HesabAshkhas set CodeShakhs=N'0',CodeHesab=N'0',NameHesab=N'-',Masir=N'-',Mahiat=N'-' where NameShakhs=@NameShakhs ", conn);
                    cmd.Parameters.AddWithValue("@NameShakhs", Txt_mahiat.Text);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    // Shown even when no row matched the name.
                    System.Windows.Forms.MessageBox.Show("حساب با موفقیت برای شخص موردنظر حذف گردید");
                }
                catch (Exception ex)
                {
                    conn.Close();
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
        }

        private void radButton178_Click(object sender, EventArgs e)
        {
            // Puts the four main-account boxes back to the "0" and "-" placeholders that the
            // account reset above also writes.
            Txt_CodeHesabAsli.Text = "0";
            Txt_CodeHesabAsli2.Text = "0";
            Txt_NameHesabAsli.Text = "-";
            Txt_NameHesabAsli2.Text = "-";
        }

        private void مشاهدهحسابشخصToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The dialog always gets SERVER, USER, PASSWORD and BANK, whatever NoeKarbar holds.
            // The title joins cells 2 and 3 of the selected GV_USER row with a space. Cell 1 is
            // passed as CodeShakhs.
            HesabShakhs frm = new HesabShakhs();
            frm.SERVER = SERVER;
            frm.USER = USER;
            frm.PASSWORD = PASSWORD;
            frm.BANK = BANK;
            frm.Titr = GV_USER.SelectedRows[0].Cells[2].Value.ToString() + " " + GV_USER.SelectedRows[0].Cells[3].Value.ToString();
            frm.CodeShakhs = GV_USER.SelectedRows[0].Cells[1].Value.ToString();
            frm.ShowDialog();
        }

        /// <summary>
        /// Prints the pre-invoice for the selected Gv_FactorForosh row. It reads the invoice's
        /// CodeShakhs, looks up that user's address, mobile and economic code, and passes them with
        /// the invoice number as report variables.
        /// </summary>
        private void چاپفاکتورانتخابشدهToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                string ADRESS = "";
                string TELL1 = "";
                string CodeEghtesadi = "";
                string CODE = "";
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(
                          @"Data Source=" + SERVER +
                         ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(
                          @"Data Source=" + MANAGESERVER +
                         ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // Cell 3 must parse as an int. If several rows share the SHfactor, the last one
                // read supplies CODE. With no match, CODE stays "" and the user lookup below finds
                // nothing, leaving the three details empty.
                System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand("Select CodeShakhs From Tbl_PishFactor Where SHfactor='" + int.Parse(Gv_FactorForosh.SelectedRows[0].Cells[3].Value.ToString()) + "'", conn);
                System.Data.IDataReader dr1 = cmd1.ExecuteReader();
                while (dr1.Read())
                {
                    CODE = dr1[0].ToString();
                }
                conn.Close();
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Select ADRESS,MOBILE,EGHTESAD From Tbl_USER Where ID=@ID", conn);
                cmd.Parameters.AddWithValue("@ID", CODE);
                System.Data.IDataReader dr = cmd.ExecuteReader();
                // If several user rows match, the last one read sets all three values.
                while (dr.Read())
                {
                    TELL1 = dr[1].ToString();
                    ADRESS = dr[0].ToString();
                    CodeEghtesadi = dr[2].ToString();
                }
                conn.Close();
                conn.Open();
                try
                {
                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load("PishFactor.mrt");
                    // The report's own Connection1 is always built from SERVER, BANK, USER and
                    // PASSWORD, even when NoeKarbar selected the MANAGE* connection for the
                    // lookups. The .mrt file is loaded by relative path.
                    report.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Connection1",
                        @"Integrated Security=False;Data Source=" + SERVER +
                             ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD));
                    report.Compile();
                    // The variables are set between Compile and Render, so the rendered pages use
                    // these values.
                    report["ShomareFactor"] = int.Parse(Gv_FactorForosh.SelectedRows[0].Cells[3].Value.ToString());
                    report["AdressKharidar"] = ADRESS;
                    report["TelephoneKharidar"] = TELL1;
                    report["CodeEghtesadiKharidar"] = CodeEghtesadi;
                    report.Render();
                    // The true argument asks Stimulsoft to show the print dialog.
                    report.Print(true);
                }
                finally
                {
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Prints the selected purchase invoice with the seller's details, then adds to that
        /// invoice's Chap column.
        /// </summary>
        private void چاپفاکتورانتخابشدهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(
                          @"Data Source=" + SERVER +
                         ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new System.Data.SqlClient.SqlConnection(
                          @"Data Source=" + MANAGESERVER +
                         ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                string CodeShakhs = "";
                string DTHF = "";

                string ADRESS = "";
                string CodeEghtesadi = "";
                string TELL1 = "";
                conn.Open();
                // Cell 2 of the selected GV_FACTORKHARID row is the invoice number. When several
                // rows match, the last one read supplies CodeShakhs and DTHF.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select CodeShakhs,DTHKF from Tbl_FaktorKharid WHERE ShomareFactor=N'" + int.Parse(GV_FACTORKHARID.SelectedRows[0].Cells[2].Value.ToString()) + "' ", conn);
                System.Data.IDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    CodeShakhs = dr[0].ToString();
                    DTHF = dr[1].ToString();
                }
                conn.Close();
                // When no invoice matched, CodeShakhs is still "", so this parse throws. The outer
                // catch then reports it, and nothing is printed or updated.
                int codeShakhsId = int.Parse(CodeShakhs);
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand("select EGHTESAD,ADRESS,MOBILE from Tbl_USER WHERE ID=N'" + codeShakhsId + "' ", conn);
                System.Data.IDataReader dr1 = cmd1.ExecuteReader();
                while (dr1.Read())
                {
                    CodeEghtesadi = dr1[0].ToString();
                    ADRESS = dr1[1].ToString();
                    TELL1 = dr1[2].ToString();
                }
                conn.Close();
                conn.Open();
                try
                {
                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load("FaktorKharid.mrt");
                    report.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Connection1",
                        @"Integrated Security=False;Data Source=" + SERVER +
                             ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD));
                    report.Compile();
                    report["ShomareFactor"] = int.Parse(GV_FACTORKHARID.SelectedRows[0].Cells[2].Value.ToString());
                    report["AdressForoshande"] = ADRESS;
                    report["TelephoneForoshande"] = TELL1;
                    report["CodeEghtesadiForooshande"] = CodeEghtesadi;
                    // Mande is taken from the grid's cell 5 text as displayed, not from the
                    // database.
                    report["Mande"] = GV_FACTORKHARID.SelectedRows[0].Cells[5].Value.ToString();
                    report["DTHKF"] = DTHF;
                    report.Render();
                    report.Print(true);
                }
                finally
                {
                    conn.Close();
                }
                conn.Open();
                // This runs only after Print returns. If loading, rendering or printing throws,
                // the finally closes the connection, the exception skips this update, and Chap
                // stays unchanged.
                System.Data.SqlClient.SqlCommand cmd4 = new System.Data.SqlClient.SqlCommand("UPDATE Tbl_FaktorKharid SET Chap+=N'" + 1 + "' where ShomareFactor=N'" + int.Parse(GV_FACTORKHARID.SelectedRows[0].Cells[2].Value.ToString()) + "' ", conn);
                cmd4.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
    }
}
