/*
 * Manages a visitor-route grid and product order entry against SQL Server. Every handler picks
 * connection settings from NoeKarbar, opens and closes the connection around each statement, and
 * shows any exception text in a message box. GV_Shanbe lists Tbl_MasirVizitor rows for the visitor
 * in Txt_NameVizitor, and the selection and delete handlers read its cells by position. Typing a
 * product code fills name and packaging fields from Tbl_TarifKala. The order button writes each
 * GV_Sefaresh row to Tbl_SefareshKala under one new order number, stopping at the first product
 * already ordered on the date in radLabel14.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Telerik.WinControls.UI;
using System.Drawing;
using System.Drawing.Printing;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        #region حذف مسیرشنبه


        /// <summary>
        /// Deletes the selected visitor's route for one weekday and date, clears the matching
        /// visitor assignment in Tbl_USER, then reloads the route list.
        /// </summary>
        private void حذفمسیرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any failure is caught below and shown as exception text. That includes no selected
            // row, where SelectedRows[0] throws, and a visitor code that int.Parse rejects. A
            // failure after the delete leaves that delete in place, because the statements run
            // separately with no transaction.
            try
            {
                string result = "";
                // Nothing is deleted unless the warning dialog returns the affirmative answer text
                // in YESNO; any other value, including closing the dialog, skips the whole block.
                MessageBoxWarning frmmessagewarning = new MessageBoxWarning();
                frmmessagewarning.MATN = " آیا میخواهید اطلاعات ویزیتور مورد نظر حذف گردد؟";
                frmmessagewarning.ShowDialog();
                result = frmmessagewarning.YESNO;
                if (result == "بله")
                {
                    // NoeKarbar "1" selects the MANAGE* settings and any other value selects
                    // SERVER, BANK, USER and PASSWORD. Together the two checks cover every case,
                    // so the empty connection created here is always replaced before Open.
                    SqlConnection conn = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    conn.Open();
                    // Cell positions follow the grid's select below: cell 1 is RozeHafte, cell 2
                    // CodeVizitor and cell 9 DATA. All three are read from the selected row before
                    // the grid is rebound, because rebinding replaces the rows and the selection.
                    SqlCommand sqlcommand9 = new SqlCommand("delete Tbl_MasirVizitor where CodeVizitor=N'" + int.Parse(this.GV_Shanbe.SelectedRows[0].Cells[2].Value.ToString()) + "' AND RozeHafte=@RozeHafte AND DATA=@DATA", conn);
                    sqlcommand9.Parameters.AddWithValue("@RozeHafte", this.GV_Shanbe.SelectedRows[0].Cells[1].Value.ToString());
                    sqlcommand9.Parameters.AddWithValue("@DATA", this.GV_Shanbe.SelectedRows[0].Cells[9].Value.ToString());
                    sqlcommand9.ExecuteNonQuery();
                    conn.Close();
                    // A separate open and close surrounds each statement, so the delete is already
                    // committed when the Tbl_USER update runs.
                    conn.Open();
                    // Rows of Tbl_USER tied to this visitor, weekday and date get CodeVizitor
                    // reset to '0' and the other three fields set to '-'. If no row matches,
                    // nothing changes and no error is raised.
                    SqlCommand sqlcommand10 = new SqlCommand("update Tbl_USER set CodeVizitor=N'0',NameVizitor=N'-',RozeHafte=N'-',DATA=N'-' Where CodeVizitor=N'" + int.Parse(this.GV_Shanbe.SelectedRows[0].Cells[2].Value.ToString()) + "' AND RozeHafte=@RozeHafte AND DATA=@DATA ", conn);
                    sqlcommand10.Parameters.AddWithValue("@RozeHafte", this.GV_Shanbe.SelectedRows[0].Cells[1].Value.ToString());
                    sqlcommand10.Parameters.AddWithValue("@DATA", this.GV_Shanbe.SelectedRows[0].Cells[9].Value.ToString());
                    sqlcommand10.ExecuteNonQuery();
                    conn.Close();
                    conn.Open();
                    // Reloads every route row whose NameVizitor equals the text box, ordered by
                    // CodeRozeHafte. The row number column is computed over ID, so its numbers
                    // follow ID order, not the display order.
                    SqlDataAdapter sqldataadapter4 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS 'ردیف',RozeHafte as 'روز هفته',CodeVizitor as 'کد ویزیتور',NameVizitor as 'نام ویزیتور',Masir1 as 'مسیر 1',Masir2 as 'مسیر 2',Masir3 as 'مسیر 3',Masir4 as 'مسیر 4',Moshtari as 'نام مشتری',DATA as 'تاریخ ثبت',NoeSabt as 'ثبت بر اساس' from Tbl_MasirVizitor where NameVizitor=@NameVizitor ORDER BY CodeRozeHafte ", conn);
                    sqldataadapter4.SelectCommand.Parameters.AddWithValue("@NameVizitor", this.Txt_NameVizitor.Text);
                    DataTable datatable4 = new DataTable();
                    sqldataadapter4.Fill(datatable4);
                    this.GV_Shanbe.DataSource = datatable4;
                    // Eleven columns come from the select above, indexed 0 to 10. Widths run 80
                    // for the row number, 100 for the weekday, 150 for code, name and the first
                    // two routes, and 200 for the rest. Changing the select's column list shifts
                    // these indexes.
                    this.GV_Shanbe.Columns[0].Width = 80;
                    this.GV_Shanbe.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Shanbe.Columns[1].Width = 100;
                    this.GV_Shanbe.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Shanbe.Columns[2].Width = 150;
                    this.GV_Shanbe.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Shanbe.Columns[3].Width = 150;
                    this.GV_Shanbe.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Shanbe.Columns[4].Width = 150;
                    this.GV_Shanbe.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Shanbe.Columns[5].Width = 150;
                    this.GV_Shanbe.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Shanbe.Columns[6].Width = 200;
                    this.GV_Shanbe.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Shanbe.Columns[7].Width = 200;
                    this.GV_Shanbe.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Shanbe.Columns[8].Width = 200;
                    this.GV_Shanbe.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Shanbe.Columns[9].Width = 200;
                    this.GV_Shanbe.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Shanbe.Columns[10].Width = 200;
                    this.GV_Shanbe.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                    conn.Close();
                    // The success message is shown only after the delete, the update and the
                    // reload have all completed without an exception.
                    MessageBox.Show("مسیر ویزیتور با موفقیت حذف گردید");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        #endregion
        #region شنبه


        /// <summary>
        /// Lists the route rows of the visitor named in Txt_NameVizitor, with the same query and
        /// column layout that the delete handler uses to refresh.
        /// </summary>
        private void radButton56_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                SqlDataAdapter sqldataadapter5 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS 'ردیف',RozeHafte as 'روز هفته',CodeVizitor as 'کد ویزیتور',NameVizitor as 'نام ویزیتور',Masir1 as 'مسیر 1',Masir2 as 'مسیر 2',Masir3 as 'مسیر 3',Masir4 as 'مسیر 4',Moshtari as 'نام مشتری',DATA as 'تاریخ ثبت',NoeSabt as 'ثبت بر اساس' from Tbl_MasirVizitor where NameVizitor=@NameVizitor ORDER BY CodeRozeHafte ", conn);
                // The filter compares the exact text box contents with NameVizitor, so an empty
                // text box lists only rows whose name is empty.
                sqldataadapter5.SelectCommand.Parameters.AddWithValue("@NameVizitor", this.Txt_NameVizitor.Text);
                DataTable datatable5 = new DataTable();
                sqldataadapter5.Fill(datatable5);
                this.GV_Shanbe.DataSource = datatable5;
                this.GV_Shanbe.Columns[0].Width = 80;
                this.GV_Shanbe.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Shanbe.Columns[1].Width = 100;
                this.GV_Shanbe.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Shanbe.Columns[2].Width = 150;
                this.GV_Shanbe.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Shanbe.Columns[3].Width = 150;
                this.GV_Shanbe.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Shanbe.Columns[4].Width = 150;
                this.GV_Shanbe.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Shanbe.Columns[5].Width = 150;
                this.GV_Shanbe.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Shanbe.Columns[6].Width = 200;
                this.GV_Shanbe.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Shanbe.Columns[7].Width = 200;
                this.GV_Shanbe.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Shanbe.Columns[8].Width = 200;
                this.GV_Shanbe.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Shanbe.Columns[9].Width = 200;
                this.GV_Shanbe.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Shanbe.Columns[10].Width = 200;
                this.GV_Shanbe.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Copies fields of the first selected row into the route text boxes; the cell positions
        /// assume the layout set by the grid's select.
        /// </summary>
        private void GV_Shanbe_SelectionChanged(object sender, EventArgs e)
        {
            // Rebinding the data source can raise this event with nothing selected, so the guard
            // stops SelectedRows[0] from throwing.
            if (this.GV_Shanbe.SelectedRows.Count == 0)
            {
                return;
            }
            this.Txt_Masir1.Text = this.GV_Shanbe.SelectedRows[0].Cells[4].Value.ToString();
            this.Txt_CodeVizito_Masir.Text = this.GV_Shanbe.SelectedRows[0].Cells[2].Value.ToString();
            // This overwrites Txt_NameVizitor, which the list and delete handlers use as their
            // filter, so the next reload uses whatever value this cell holds.
            this.Txt_NameVizitor.Text = this.GV_Shanbe.SelectedRows[0].Cells[3].Value.ToString();
            this.Txt_RoozHafte.Text = this.GV_Shanbe.SelectedRows[0].Cells[1].Value.ToString();
            this.Txt_Moshtari_Masir.Text = this.GV_Shanbe.SelectedRows[0].Cells[8].Value.ToString();
        }

        /// <summary>
        /// Writes a one-based row number into the first cell of the GV_Mojoodi row being formatted;
        /// for example, row index 0 shows "1" and index 4 shows "5".
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            this.GV_Mojoodi.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }
        /// <summary>
        /// Saves every row of GV_Sefaresh as a new order line, all sharing one order number, then
        /// rebinds the grid to per-product totals.
        /// </summary>
        private void radButton61_Click(object sender, EventArgs e)
        {
            try
            {
                // The order number starts at 1 and stays 1 when Tbl_SefareshKala is empty or its
                // newest row's number is not positive.
                int shomareSefaresh = 1;
                string codeAnbar = "";
                string groupKala = "";
                string mandeKol = "";
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // Reads the order number of the row with the highest id. For example, 41 there
                // makes shomareSefaresh equal 42, the number every row inserted below shares.
                SqlCommand sqlcommand1 = new SqlCommand("SELECT top 1 ShomareSefaresh FROM Tbl_SefareshKala ORDER BY id DESC ", conn);
                IDataReader datareader1 = sqlcommand1.ExecuteReader();
                while (datareader1.Read())
                {
                    if (int.Parse(datareader1[0].ToString()) > 0)
                    {
                        shomareSefaresh = int.Parse(datareader1[0].ToString()) + 1;
                    }
                }
                conn.Close();
                LBL_Sefaresh.Text = shomareSefaresh.ToString();
                
                try
                {
                    // Rows are processed in order, and each row's insert commits before the next
                    // row is checked, so a stop partway keeps the rows already inserted.
                    for (int a = 0; a <= GV_Sefaresh.RowCount - 1; a++)
                    {
                        string niaz = "";
                        conn.Open();
                        // Reads NiazBeAkhz from every row of Tbl_AkhzMojavezSefareshat with no
                        // filter, and keeps the value of the last row returned. With no rows, niaz
                        // stays empty.
                        var NIAZ = new SqlCommand("select NiazBeAkhz from Tbl_AkhzMojavezSefareshat  ", conn);
                        var NIAZREDR = NIAZ.ExecuteReader();
                        while (NIAZREDR.Read())
                        {
                            niaz = NIAZREDR[0].ToString(); ;
                        }
                        conn.Close();
                        int tedadSefareshGhabli = 0;
                        conn.Open();
                        // Counts existing order lines for this product code on the date shown in
                        // radLabel14. The code is taken from cell 1 and the date is compared as
                        // text.
                        var SEFARESHMOJAVAZ = new SqlCommand("select COUNT(CodeKala) from Tbl_SefareshKala where CodeKala=N'" + int.Parse(GV_Sefaresh.Rows[a].Cells[1].Value.ToString()) + "' and DataAdd=@DataAdd ", conn);
                        SEFARESHMOJAVAZ.Parameters.AddWithValue("@DataAdd", radLabel14.Text);
                        var SEFARESHMOJAVAZREDR = SEFARESHMOJAVAZ.ExecuteReader();
                        while (SEFARESHMOJAVAZREDR.Read())
                        {
                            tedadSefareshGhabli = int.Parse(SEFARESHMOJAVAZREDR[0].ToString());
                        }
                        conn.Close();

                        // Any earlier line for this product on this date returns from the whole
                        // method. That skips the remaining rows, the success message and the grid
                        // refresh, while rows inserted earlier in this loop stay saved.
                        if (tedadSefareshGhabli > 0)
                        {
                            MessageBox.Show("کالای انتخاب شده در لیست سفارش امروز در سفارش قبلی شما ثبت شده است");
                            return;
                        }

                        if (tedadSefareshGhabli == 0)
                        {
                            conn.Open();
                            // Reads the warehouse code, the group text from dbo.fn_GroupKala and
                            // the total remaining stock, keeping the last matching row. The
                            // variables are declared outside the loop, so a product with no stock
                            // row keeps the previous product's values. On the first row they stay
                            // empty, and int.Parse(mandeKol) then throws.
                            SqlCommand sqlCommand2 = new SqlCommand("select CodeAnbar,dbo.fn_GroupKala(CodeGrohKala),MandeKol from Tbl_Mojoodi_Kalaha where CodeKala=N'" + int.Parse(GV_Sefaresh.Rows[a].Cells[1].Value.ToString()) + "' ", conn);
                            IDataReader dr = sqlCommand2.ExecuteReader();
                            while (dr.Read())
                            {
                                codeAnbar = dr[0].ToString();
                                groupKala = dr[1].ToString();
                                mandeKol = dr[2].ToString();
                            }
                            conn.Close();
                            // These parses run before the connection opens. A non-numeric cell,
                            // user code or stock value throws FormatException here, before any
                            // insert is attempted for this row.
                            int.Parse(GV_Sefaresh.Rows[a].Cells[1].Value.ToString());
                            GV_Sefaresh.Rows[a].Cells[2].Value.ToString();
                            int.Parse(GV_Sefaresh.Rows[a].Cells[3].Value.ToString());
                            int.Parse(GV_Sefaresh.Rows[a].Cells[4].Value.ToString());
                            int.Parse(GV_Sefaresh.Rows[a].Cells[5].Value.ToString());
                            int.Parse(GV_Sefaresh.Rows[a].Cells[6].Value.ToString());
                            int.Parse(GV_Sefaresh.Rows[a].Cells[7].Value.ToString());
                            int.Parse(GV_Sefaresh.Rows[a].Cells[8].Value.ToString());
                            int.Parse(CodeKarbar);
                            int.Parse(mandeKol);
                            conn.Open();
                            // Each row's columns map as follows. Cells 1 to 7 fill the code, name,
                            // pallet, carton, pack, count and net count. The date comes from
                            // radLabel14 and the amount from cell 8. NameAnbar takes the warehouse
                            // code read above and Mojoodi the remaining stock. Both approval
                            // fields get the same fixed text, and ShomareSefaresh the order number.
                            SqlCommand cmd2 = new SqlCommand("Insert Into Tbl_SefareshKala (CodeKala,NameKala,PALET,KARTON,BASTE,Tedad,TedadKhales,DataAdd,Mablagh,NameAnbar,GroupKala,NameKarbar,CodeKarbar,TaeedModirBazargani,TaeedModirMali,Mojoodi,NiazBeAkhz,ShomareSefaresh) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18)", conn);
                            cmd2.Parameters.AddWithValue("@Column1", SqlDbType.Int).Value = int.Parse(GV_Sefaresh.Rows[a].Cells[1].Value.ToString());
                            cmd2.Parameters.AddWithValue("@Column2", SqlDbType.NVarChar).Value = GV_Sefaresh.Rows[a].Cells[2].Value.ToString();
                            cmd2.Parameters.AddWithValue("@Column3", SqlDbType.Int).Value = int.Parse(GV_Sefaresh.Rows[a].Cells[3].Value.ToString());
                            cmd2.Parameters.AddWithValue("@Column4", SqlDbType.Int).Value = int.Parse(GV_Sefaresh.Rows[a].Cells[4].Value.ToString());
                            cmd2.Parameters.AddWithValue("@Column5", SqlDbType.Int).Value = int.Parse(GV_Sefaresh.Rows[a].Cells[5].Value.ToString());
                            cmd2.Parameters.AddWithValue("@Column6", SqlDbType.Int).Value = int.Parse(GV_Sefaresh.Rows[a].Cells[6].Value.ToString());
                            cmd2.Parameters.AddWithValue("@Column7", SqlDbType.Int).Value = int.Parse(GV_Sefaresh.Rows[a].Cells[7].Value.ToString());
                            cmd2.Parameters.AddWithValue("@Column8", SqlDbType.NVarChar).Value = radLabel14.Text;
                            cmd2.Parameters.AddWithValue("@Column9", SqlDbType.Int).Value = int.Parse(GV_Sefaresh.Rows[a].Cells[8].Value.ToString());
                            cmd2.Parameters.AddWithValue("@Column10", SqlDbType.NVarChar).Value = codeAnbar;
                            cmd2.Parameters.AddWithValue("@Column11", SqlDbType.NVarChar).Value = groupKala;
                            cmd2.Parameters.AddWithValue("@Column12", SqlDbType.NVarChar).Value = Namekarbar.Text;
                            cmd2.Parameters.AddWithValue("@Column13", SqlDbType.Int).Value = int.Parse(CodeKarbar);
                            cmd2.Parameters.AddWithValue("@Column14", SqlDbType.NVarChar).Value = "ندارد";
                            cmd2.Parameters.AddWithValue("@Column15", SqlDbType.NVarChar).Value = "ندارد";
                            cmd2.Parameters.AddWithValue("@Column16", SqlDbType.Int).Value = int.Parse(mandeKol);
                            cmd2.Parameters.AddWithValue("@Column17", SqlDbType.NVarChar).Value = niaz;
                            cmd2.Parameters.AddWithValue("@Column18", SqlDbType.Int).Value = shomareSefaresh;

                            cmd2.ExecuteNonQuery();
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An error inside the row loop is shown here and ends the save, as a duplicate
                    // product does, before the success message and refresh below.
                    MessageBox.Show(ex.ToString());
                    return;
                }

                MessageBox.Show("کالای مورد نظر با موفقیت در لیست سفارش ثبت شد");

                conn.Open();
                // Totals are taken across all dates, grouped by code, name and amount. A product
                // ordered at two different amounts therefore appears as two rows. The grid then
                // holds this summary, and a later press of the button reads these rows.
                SqlDataAdapter sqldataadapter1 = new SqlDataAdapter("select CodeKala,NameKala,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,Mablagh  from Tbl_SefareshKala group by CodeKala,NameKala,Mablagh order by NameKala", conn);
                DataTable datatable1 = new DataTable();
                sqldataadapter1.Fill(datatable1);
                GV_Sefaresh.DataSource = datatable1;
                conn.Close();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }

        }
        /// <summary>
        /// Runs on every change to the product code box, looking up the product's name and
        /// packaging quantities in Tbl_TarifKala.
        /// </summary>
        private void Txt_CodeKala_Sefaresh_TextChanged(object sender, EventArgs e)
        {
            // The empty catch hides every failure. That covers a code that int.Parse rejects, such
            // as an empty box partway through typing, and connection errors. In those cases the
            // name box and packaging fields keep their previous values.
            try
            {
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // When no product matches, the loop does not run and the name box keeps whatever
                // it showed before.
                SqlCommand sqlCommand2 = new SqlCommand("select NameKala from Tbl_TarifKala where CodeKala=N'" + int.Parse(Txt_CodeKala_Sefaresh.Text) + "' ", conn);
                IDataReader dr = sqlCommand2.ExecuteReader();
                while (dr.Read())
                {
                    Txt_NameKala_Sefaresh.Text = dr[0].ToString();
                }
                conn.Close();

                conn.Open();
                // Reads the pallet, carton, pack, count, total count and packaging type into form
                // fields. A non-numeric value in any of the first five throws, the empty catch
                // swallows it, and the fields assigned before it keep their new values.
                SqlCommand cmd3 = new SqlCommand("Select palet,karton,baste,tedad,tedadkol,NoeBasteBandi From Tbl_TarifKala Where CodeKala=N'" + int.Parse(Txt_CodeKala_Sefaresh.Text) + "'", conn);
                IDataReader dr1 = cmd3.ExecuteReader();
                while (dr1.Read())
                {
                    palet1 = int.Parse(dr1[0].ToString());
                    karton1 = int.Parse(dr1[1].ToString());
                    baste1 = int.Parse(dr1[2].ToString());
                    tedad1 = int.Parse(dr1[3].ToString());
                    tedadkol1 = int.Parse(dr1[4].ToString());
                   BasteBandi= dr1[5].ToString();
                }
                conn.Close();
            }
            catch (Exception)
            {

            }
        }

      
        #endregion
    }
}
