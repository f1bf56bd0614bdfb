/*
 * Handles events on the main accounting form. Picking a cost centre in radDropDownList14 reads
 * that centre's flags and linked account names from Tbl_MarakezeShenavar. It then loads matching
 * Tbl_AddSanad voucher lines into GV_MSH, using the server and credentials that NoeKarbar selects.
 * Export buttons each write one grid to an Excel ML file through the shared exporter field, report
 * success, try to open the file and restore the cursor. Other buttons open a grid's column
 * chooser. Because exports skip hidden columns and rows, whatever the user hides there is left out
 * of the next export.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Export;
namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Writes the grid of the exporter field into fileName. A file that cannot be written
        /// resets the cursor, shows the message and gives false, and the export handler stops.
        /// </summary>
        private bool ExportGrid(string fileName)
        {
            try
            {
                this.exporter.RunExport(fileName);
                return true;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs on every selection change of radDropDownList14. It makes one query for the centre's
        /// settings, then runs one grid query for each flag equal to 1, each on a fresh open and
        /// close of the same connection.
        /// </summary>
        private void radDropDownList14_SelectedIndexChanged_1(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {


            SqlConnection conn = null;
            try
            {
                // The two conditions below are complementary, so this empty connection is always
                // replaced. NoeKarbar "1" uses the MANAGE* settings and any other value uses
                // SERVER, BANK, USER and PASSWORD.
                conn = new SqlConnection();
                if(NoeKarbar!="1")
                {
                    conn =
                    new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK +
                                      ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                     conn =
                    new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK +
                                      ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // Columns are read back by position: 0 and 1 are the linked account names, and 2
                // to 5 are the flags. Reordering this SELECT changes which value lands in which
                // variable.
                SqlCommand comc19 = new SqlCommand("SELECT OnvanBedehi,OnvaneBestankari,VabasteBeBedehkari,VabasteBeBestankari,FaghatBedehkari,FaghatBestankari FROM Tbl_MarakezeShenavar WHERE OnvaneMarkaz=@OnvaneMarkaz ", conn);
                // A null Text becomes an empty string. If no centre has that name, no row is read,
                // all flags stay 0 and GV_MSH keeps its previous rows.
                comc19.Parameters.AddWithValue("@OnvaneMarkaz", radDropDownList14.Text ?? "");
                IDataReader c19 = comc19.ExecuteReader();
                // These defaults of 0 mean no grid query runs when the centre is not found.
                int Vabasteb = 0,Vabastes=0,FaghatB=0,FaghatS=0;
                string Bedeh="", Bestan="";
                // If several rows share the centre name, each one overwrites the variables, so
                // only the last row read counts.
                while (c19.Read())
                {
                    // A NULL flag reads as an empty string, and int.Parse("") throws
                    // FormatException. That lands in the catch below, and no grid query runs.
                    Vabasteb = int.Parse(c19[2].ToString());
                    Vabastes = int.Parse(c19[3].ToString());
                    FaghatB = int.Parse(c19[4].ToString());
                    FaghatS = int.Parse(c19[5].ToString());
                    Bedeh = c19[0].ToString();
                    Bestan = c19[1].ToString();
                }
                // Closed here because every branch below opens the connection again before filling
                // its adapter.
                conn.Close();
                // The branches are separate ifs, not else-ifs. Each matching branch rebinds
                // GV_MSH, so when several flags are 1 the last one in the order Vabastes,
                // Vabasteb, FaghatB, FaghatS decides what is shown.
                if (Vabastes == 1)
                {
                    conn.Open();
                    // Lists debit lines (Bedehi>0) whose account name equals the credit-side name
                    // Bestan. ROW_NUMBER ordered by ID numbers the rows 1..n, so row 1 is the
                    // smallest ID. The aliases become the grid's column headers.
                    SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',ID as 'سطر',Code as 'کد حساب',Name as 'نام حساب',Sharh as 'شرح',Bedehi as 'بدهی',Bestankari as 'بستانکاری' From Tbl_AddSanad WHERE Bedehi>0 AND Name=@Name ", conn);
                    da.SelectCommand.Parameters.AddWithValue("@Name", Bestan);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Setting DataSource makes the grid build its columns again, so the widths and
                    // formats below must be reapplied after every bind.
                    GV_MSH.DataSource = dt;
                    conn.Close();
                    // Indexes 0 to 6 follow the seven selected columns in order. A column added to
                    // or removed from the SELECT shifts every index below.
                    GV_MSH.Columns[0].Width = 50;
                    GV_MSH.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[1].Width = 50;
                    GV_MSH.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[2].Width = 90;
                    GV_MSH.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[3].Width = 176;
                    GV_MSH.Columns[3].WrapText = true;
                    GV_MSH.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[4].Width = 500;
                    GV_MSH.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[4].WrapText = true;
                    GV_MSH.Columns[5].Width = 100;
                    // Groups thousands with a trailing space; for example, 1234567 shows as
                    // "1,234,567 ". Because every digit is "#", a zero amount shows as an empty
                    // cell. So in a debit-only list the credit column appears blank.
                    GV_MSH.Columns[5].FormatString = "{0:#,###} ";
                    GV_MSH.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[6].Width = 100;
                    GV_MSH.Columns[6].FormatString = "{0:#,###} ";
                    GV_MSH.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
                if (Vabasteb == 1)
                {
                    conn.Open();
                    // Lists credit lines (Bestankari>0) for the debit-side name Bedeh.
                    SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',ID as 'سطر',Code as 'کد حساب',Name as 'نام حساب',Sharh as 'شرح',Bedehi as 'بدهی',Bestankari as 'بستانکاری' From Tbl_AddSanad WHERE Bestankari>0 AND Name=@Name ", conn);
                    da.SelectCommand.Parameters.AddWithValue("@Name", Bedeh);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    GV_MSH.DataSource = dt;
                    conn.Close();
                    GV_MSH.Columns[0].Width = 50;
                    GV_MSH.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[1].Width = 50;
                    GV_MSH.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[2].Width = 90;
                    GV_MSH.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[3].Width = 176;
                    GV_MSH.Columns[3].WrapText = true;
                    GV_MSH.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[4].Width = 500;
                    GV_MSH.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[4].WrapText = true;
                    GV_MSH.Columns[5].Width = 100;
                    GV_MSH.Columns[5].FormatString = "{0:#,###} ";
                    GV_MSH.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[6].Width = 100;
                    GV_MSH.Columns[6].FormatString = "{0:#,###} ";
                    GV_MSH.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
                if (FaghatB == 1)
                {
                    conn.Open();
                    // Filters on debit lines like the Vabastes branch, matching Bestan instead of
                    // Bedeh.
                    SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',ID as 'سطر',Code as 'کد حساب',Name as 'نام حساب',Sharh as 'شرح',Bedehi as 'بدهی',Bestankari as 'بستانکاری' From Tbl_AddSanad WHERE Bedehi>0 AND Name=@Name ", conn);
                    da.SelectCommand.Parameters.AddWithValue("@Name", Bestan);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    GV_MSH.DataSource = dt;
                    conn.Close();
                    GV_MSH.Columns[0].Width = 50;
                    GV_MSH.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[1].Width = 50;
                    GV_MSH.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[2].Width = 90;
                    GV_MSH.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[3].Width = 176;
                    GV_MSH.Columns[3].WrapText = true;
                    GV_MSH.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[4].Width = 500;
                    GV_MSH.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[4].WrapText = true;
                    GV_MSH.Columns[5].Width = 100;
                    GV_MSH.Columns[5].FormatString = "{0:#,###} ";
                    GV_MSH.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[6].Width = 100;
                    GV_MSH.Columns[6].FormatString = "{0:#,###} ";
                    GV_MSH.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
                if (FaghatS == 1)
                {
                    conn.Open();
                    // Uses the same filter and name as the Vabasteb branch, so when both flags are
                    // 1 the grid shows the same rows.
                    SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',ID as 'سطر',Code as 'کد حساب',Name as 'نام حساب',Sharh as 'شرح',Bedehi as 'بدهی',Bestankari as 'بستانکاری' From Tbl_AddSanad WHERE Bestankari>0 AND Name=@Name ", conn);
                    da.SelectCommand.Parameters.AddWithValue("@Name", Bedeh);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    
                    conn.Close();
                    // Binding after Close works because Fill has already copied all rows into dt,
                    // and the grid does not use the connection.
                    GV_MSH.DataSource = dt;
                    GV_MSH.Columns[0].Width = 50;
                    GV_MSH.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[1].Width = 50;
                    GV_MSH.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[2].Width = 90;
                    GV_MSH.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[3].Width = 176;
                    GV_MSH.Columns[3].WrapText = true;
                    GV_MSH.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[4].Width = 500;
                    GV_MSH.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[4].WrapText = true;
                    GV_MSH.Columns[5].Width = 100;
                    GV_MSH.Columns[5].FormatString = "{0:#,###} ";
                    GV_MSH.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    GV_MSH.Columns[6].Width = 100;
                    GV_MSH.Columns[6].FormatString = "{0:#,###} ";
                    GV_MSH.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
              
            }
            catch (Exception Exception)
            {
                // Shows the full exception text, stack trace included, for connection, query and
                // parse failures alike. GV_MSH keeps whatever was bound last.
                MessageBox.Show(Exception.ToString());
            }
            finally
            {
                if (conn != null) conn.Dispose();
            }
        }

        private void Txt_GroupKalas_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }
        private void Gv_Siasat_CellFormatting_1(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Writes a 1-based row number into the first cell each time a cell is formatted. For
            // example, e.RowIndex 0 gives "1".
            Gv_Siasat.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }
        private void Txt_NBB_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }

        private void Txt_NBB2_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            
        }

        private void Txt_NBB3_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }

        private void Txt_NBBJayeze_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }



        private void Btn_SabtSiasat_Click_1(object sender, EventArgs e)
        {
            
        }

        private void radButton33_Click_1(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Exports GV_AllSanad. The export handlers below follow the same steps for other grids.
        /// </summary>
        private void radButton3_Click_1(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
           
            // ExcelML is XML that Excel opens; the .xls extension here only decides the suggested
            // file type.
            saveFileDialog1.Filter = "Excel ML|*.xls";
            saveFileDialog1.Title = "Export to File";
            // The dialog result is not checked. Cancelling leaves FileName empty on this new
            // dialog, so the check below skips the export.
            saveFileDialog1.ShowDialog();
            if (saveFileDialog1.FileName != "")
            {
                // the simplest variant of the Export methods 
                //---------------------Export Excel---------------------------//
                this.exporter = new ExportToExcelML(this.GV_AllSanad);
                // Columns or rows hidden in the grid are left out of the file.
                this.exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                this.exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                this.exporter.SheetName = "Sheet1";
                // Set before the export and reset in the finally block below, or when the export fails.
                Cursor = Cursors.WaitCursor;
                // Writes the file from the grid's current contents, filtering and sorting
                // included. Each handler replaces the exporter field with a new instance.
                if (!ExportGrid(saveFileDialog1.FileName))
                    return;
                //---------------------Export Excel---------------------------//
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);
                try
                {
                    // Opens the saved file with the program Windows associates with its extension.
                    // Any failure here is ignored because the file has already been written.
                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                }
                catch
                {

                }
                finally
                {
                    // Runs whether or not the file opened, so the wait cursor never outlives the
                    // open attempt.
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Exports GV_AsnadDaryafti. Columns hidden through the chooser that radButton98 opens are
        /// not written.
        /// </summary>
        private void radButton16_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Excel ML|*.xls";
            saveFileDialog1.Title = "Export to File";
            saveFileDialog1.ShowDialog();
            // An empty name means the dialog was cancelled, so nothing is written or opened.
            if (saveFileDialog1.FileName != "")
            {
                // the simplest variant of the Export methods 
                //---------------------Export Excel---------------------------//
                this.exporter = new ExportToExcelML(this.GV_AsnadDaryafti);
                this.exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                this.exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                this.exporter.SheetName = "Sheet1";
                Cursor = Cursors.WaitCursor;
                // The success message follows unconditionally once RunExport returns.
                if (!ExportGrid(saveFileDialog1.FileName))
                    return;
                //---------------------Export Excel---------------------------//
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);
                try
                {
                    // Errors from opening the file are swallowed; the user still saw the success
                    // message.
                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                }
                catch
                {

                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Opens the Telerik column chooser, where the user drags columns out to hide them or back
        /// in to show them.
        /// </summary>
        private void radButton97_Click(object sender, EventArgs e)
        {
            GV_AsnadPardakhti.ShowColumnChooser();
        }

        private void radButton98_Click(object sender, EventArgs e)
        {
            // Hiding columns here removes them from the next radButton16 export, which skips
            // hidden columns.
            GV_AsnadDaryafti.ShowColumnChooser();
        }

        private void radButton100_Click(object sender, EventArgs e)
        {
            // Only changes which columns of GV_VosooCheck are visible; no data is reloaded.
            GV_VosooCheck.ShowColumnChooser();
        }

        /// <summary>
        /// Exports Gv_CheckVosoolNashode, whose column chooser radButton102 opens.
        /// </summary>
        private void radButton103_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Excel ML|*.xls";
            saveFileDialog1.Title = "Export to File";
            saveFileDialog1.ShowDialog();
            // Same cancel check as the other exports: an empty FileName skips everything below.
            if (saveFileDialog1.FileName != "")
            {
                // the simplest variant of the Export methods 
                //---------------------Export Excel---------------------------//
                this.exporter = new ExportToExcelML(this.Gv_CheckVosoolNashode);
                this.exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                this.exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                this.exporter.SheetName = "Sheet1";
                Cursor = Cursors.WaitCursor;
                // Overwrites an existing file of the same name if the user confirmed it in the
                // dialog.
                if (!ExportGrid(saveFileDialog1.FileName))
                    return;
                //---------------------Export Excel---------------------------//
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);
                try
                {
                    // Launches the file only after the success message has been closed, since
                    // MessageBox.Show blocks.
                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                }
                catch
                {

                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void radButton102_Click(object sender, EventArgs e)
        {
            // Hidden columns chosen here are skipped by the radButton103 export.
            Gv_CheckVosoolNashode.ShowColumnChooser();
        }

        private void radButton104_Click(object sender, EventArgs e)
        {
            // Opens the column chooser for GV_Asnaddaryafti_F, a different grid from
            // GV_AsnadDaryafti.
            GV_Asnaddaryafti_F.ShowColumnChooser();
        }

        private void radButton110_Click(object sender, EventArgs e)
        {
            // Column visibility set here lasts until the grid's columns are built again, for
            // example by rebinding.
            GV_Serch_AsnadNaghd.ShowColumnChooser();
        }

        private void radButton112_Click(object sender, EventArgs e)
        {
            // Acts on radGridView2 as it stands when clicked.
            radGridView2.ShowColumnChooser();
        }

        private void radButton114_Click(object sender, EventArgs e)
        {
            // Opens the chooser for GV_SoratMali.
            GV_SoratMali.ShowColumnChooser();
        }

        private void radButton116_Click(object sender, EventArgs e)
        {
            // Opens the chooser for GV_GozareshListPakhsh.
            GV_GozareshListPakhsh.ShowColumnChooser();
        }

        private void radButton118_Click(object sender, EventArgs e)
        {
            // Acts on radGridView3.
            radGridView3.ShowColumnChooser();
        }

        private void radButton122_Click(object sender, EventArgs e)
        {
            // Opens the chooser for Gv_Anbar.
            Gv_Anbar.ShowColumnChooser();
        }

        private void radButton120_Click(object sender, EventArgs e)
        {
            // Opens the chooser for GV_Kala.
            GV_Kala.ShowColumnChooser();
        }

        private void radButton124_Click(object sender, EventArgs e)
        {
            // Opens the chooser for GV_Resid.
            GV_Resid.ShowColumnChooser();
        }

        private void radButton126_Click(object sender, EventArgs e)
        {
            // Opens the chooser for Gv_Havaleha.
            Gv_Havaleha.ShowColumnChooser();
        }

        private void radButton138_Click(object sender, EventArgs e)
        {
            // Opens the chooser for GV_FBK.
            GV_FBK.ShowColumnChooser();
        }

        private void radButton136_Click(object sender, EventArgs e)
        {
            // Opens the chooser for Gv_Bargashti.
            Gv_Bargashti.ShowColumnChooser();
        }

        private void radButton134_Click(object sender, EventArgs e)
        {
            // Opens the chooser for GV_FACTORKHARID.
            GV_FACTORKHARID.ShowColumnChooser();
        }

        private void radButton132_Click(object sender, EventArgs e)
        {
            // Hiding columns here trims the radButton133 export of Gv_FactorForosh.
            Gv_FactorForosh.ShowColumnChooser();
        }

        private void radButton130_Click(object sender, EventArgs e)
        {
           
        }

        private void radButton128_Click(object sender, EventArgs e)
        {
            // Hiding columns here trims the radButton129 export of Gv_PishFactor.
            Gv_PishFactor.ShowColumnChooser();
        }

        /// <summary>
        /// Exports Gv_PishFactor with the same dialog, export, message and open steps as the
        /// handlers above.
        /// </summary>
        private void radButton129_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Excel ML|*.xls";
            saveFileDialog1.Title = "Export to File";
            saveFileDialog1.ShowDialog();
            // Checks the dialog's file name rather than its result.
            if (saveFileDialog1.FileName != "")
            {
                // the simplest variant of the Export methods 
                //---------------------Export Excel---------------------------//
                this.exporter = new ExportToExcelML(this.Gv_PishFactor);
                this.exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                this.exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                this.exporter.SheetName = "Sheet1";
                Cursor = Cursors.WaitCursor;
                // Hidden columns and rows are skipped, as configured just above.
                if (!ExportGrid(saveFileDialog1.FileName))
                    return;
                //---------------------Export Excel---------------------------//
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);
                try
                {
                    // A missing file association or viewer leaves the exported file in place with
                    // no error shown.
                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                }
                catch
                {

                }
                finally
                {
                    // Restores the normal cursor after the open attempt.
                    Cursor = Cursors.Default;
                }
            }
        }

        private void radButton131_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Exports Gv_FactorForosh through the same shared exporter field.
        /// </summary>
        private void radButton133_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Excel ML|*.xls";
            saveFileDialog1.Title = "Export to File";
            saveFileDialog1.ShowDialog();
            // Cancelling the dialog skips the export and the cursor change.
            if (saveFileDialog1.FileName != "")
            {
                // the simplest variant of the Export methods 
                //---------------------Export Excel---------------------------//
                this.exporter = new ExportToExcelML(this.Gv_FactorForosh);
                this.exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                this.exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                this.exporter.SheetName = "Sheet1";
                Cursor = Cursors.WaitCursor;
                // The wait cursor stays up while the file is written.
                if (!ExportGrid(saveFileDialog1.FileName))
                    return;
                //---------------------Export Excel---------------------------//
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);
                try
                {
                    // Opens the exported workbook; any error is ignored.
                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                }
                catch
                {

                }
                finally
                {
                    // Reached whether opening the file succeeded or failed.
                    Cursor = Cursors.Default;
                }
            }
        }
    }
}
