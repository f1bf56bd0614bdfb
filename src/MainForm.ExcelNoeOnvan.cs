/*
 * Exports report grids to Excel files and stores which title options are shown. The export
 * handlers all follow the same steps: ask for a file name, put a new ExcelML exporter for one grid
 * into the form's shared exporter field, skip hidden columns and rows, write the file, confirm,
 * then open it in the default application. Each handler replaces the exporter field, so its value
 * always belongs to the most recent export. The last handler turns four checkboxes into a numeric
 * code and writes it to row 1 of Tbl_TitrVaOnvan. It picks the connection settings from the value
 * of NoeKarbar.
 */
using System;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Security.Principal;
using System.Windows;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Application = System.Windows.Forms.Application;
using System.Net.Mail;
using System.Data.SqlClient;
using Stimulsoft.Report;
using System.IO;
using System.Security.Cryptography.X509Certificates;





namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Exports GV_FACTORKHARID to an ExcelML file. This handler is the pattern for every export
        /// handler below: only the grid passed to the exporter changes, so a change to the steps
        /// here has to be repeated in each copy.
        /// </summary>
        private void radButton135_Click(object sender, EventArgs e)
        {
            // A new dialog is created on every click, so the folder and file name from an earlier
            // export are not filled in again by this code.
            SaveFileDialog DLG = new SaveFileDialog();
            // There is only one filter entry, so the user can only choose the .xls type, even
            // though the exporter writes ExcelML content.
            DLG.Filter = "Excel ML|*.xls";
            // Only the title is set. OverwritePrompt keeps its default of true, so choosing an
            // existing file asks the user to confirm before the export replaces it.
            DLG.Title = "Export to File";
            // The DialogResult is ignored. Cancelling leaves FileName empty, and the check below
            // depends on that to skip the export.
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(GV_FACTORKHARID);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                // Together with the column option, the file holds only what is visible in the
                // grid, not every column bound to it.
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                // The sheet name is fixed, so every workbook written here has one sheet with the
                // same name.
                exporter.SheetName = "Sheet1";
                // RunExport runs on the UI thread and blocks it, so the wait cursor set first is
                // the only sign of progress during a long export.
                this.Cursor = Cursors.WaitCursor;
                // Writes the whole file before returning, so the message and the launch below
                // always see a finished file. A file that cannot be written is reported instead,
                // with the cursor reset, and nothing follows.
                if (!ExportGrid(DLG.FileName)) return;
                // The message box is modal, so the exported file opens only after the user closes
                // it. The wait cursor stays set until the finally block further down.
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                // The file is already saved at this point. Any error from starting the viewer, for
                // example when no application is registered for .xls, is caught and ignored, so
                // the user only sees the earlier success message.
                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    // Runs whether or not the viewer started, so the cursor returns to normal
                    // after every export that gets this far.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same export steps as the first handler, applied to the Gv_Bargashti grid.
        /// </summary>
        private void radButton137_Click(object sender, EventArgs e)
        {
            SaveFileDialog DLG = new SaveFileDialog();
            DLG.Filter = "Excel ML|*.xls";
            DLG.Title = "Export to File";
            // If the user cancels here, nothing is exported and the exporter field keeps the
            // exporter from the previous export.
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(Gv_Bargashti);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                // Each export writes a new file with its own single sheet. Exporting another grid
                // never adds a sheet to an earlier workbook.
                exporter.SheetName = "Sheet1";
                this.Cursor = Cursors.WaitCursor;
                if (!ExportGrid(DLG.FileName)) return;
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                // Like the other handlers, a failure to launch the file is ignored because the
                // file was already written.
                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same export steps, applied to GV_FBK.
        /// </summary>
        private void radButton139_Click(object sender, EventArgs e)
        {
            SaveFileDialog DLG = new SaveFileDialog();
            DLG.Filter = "Excel ML|*.xls";
            DLG.Title = "Export to File";
            // A cancel leaves FileName empty, so no exporter is created and the cursor is never
            // changed.
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(GV_FBK);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.SheetName = "Sheet1";
                // The cursor is set just before the export, so it is not in the wait state while
                // the save dialog is open.
                this.Cursor = Cursors.WaitCursor;
                if (!ExportGrid(DLG.FileName)) return;
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same export steps, applied to Gv_Anbar.
        /// </summary>
        private void radButton123_Click(object sender, EventArgs e)
        {
            SaveFileDialog DLG = new SaveFileDialog();
            DLG.Filter = "Excel ML|*.xls";
            DLG.Title = "Export to File";
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(Gv_Anbar);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                // Rows that are hidden in Gv_Anbar when the button is clicked are left out of the
                // file. What the user sees on screen at that moment decides the content.
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.SheetName = "Sheet1";
                this.Cursor = Cursors.WaitCursor;
                if (!ExportGrid(DLG.FileName)) return;
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same export steps, applied to GV_Kala.
        /// </summary>
        private void radButton121_Click(object sender, EventArgs e)
        {
            SaveFileDialog DLG = new SaveFileDialog();
            DLG.Filter = "Excel ML|*.xls";
            DLG.Title = "Export to File";
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(GV_Kala);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.SheetName = "Sheet1";
                this.Cursor = Cursors.WaitCursor;
                // The file path is passed on exactly as the dialog returned it, and it is used
                // again below to open the file.
                if (!ExportGrid(DLG.FileName)) return;
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same export steps, applied to GV_Resid.
        /// </summary>
        private void radButton125_Click(object sender, EventArgs e)
        {
            SaveFileDialog DLG = new SaveFileDialog();
            DLG.Filter = "Excel ML|*.xls";
            DLG.Title = "Export to File";
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(GV_Resid);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.SheetName = "Sheet1";
                this.Cursor = Cursors.WaitCursor;
                if (!ExportGrid(DLG.FileName)) return;
                // The same confirmation text is used in every export handler. Changing the wording
                // means editing each copy.
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same export steps, applied to Gv_Havaleha.
        /// </summary>
        private void radButton127_Click(object sender, EventArgs e)
        {
            SaveFileDialog DLG = new SaveFileDialog();
            DLG.Filter = "Excel ML|*.xls";
            DLG.Title = "Export to File";
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(Gv_Havaleha);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.SheetName = "Sheet1";
                this.Cursor = Cursors.WaitCursor;
                // The exporter field now refers to an exporter for Gv_Havaleha until another
                // export handler replaces it.
                if (!ExportGrid(DLG.FileName)) return;
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same export steps, applied to GV_GozareshListPakhsh.
        /// </summary>
        private void radButton117_Click(object sender, EventArgs e)
        {
            SaveFileDialog DLG = new SaveFileDialog();
            DLG.Filter = "Excel ML|*.xls";
            DLG.Title = "Export to File";
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(GV_GozareshListPakhsh);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.SheetName = "Sheet1";
                this.Cursor = Cursors.WaitCursor;
                // Produces the same ExcelML format as the other handlers, so all exported files
                // open the same way.
                if (!ExportGrid(DLG.FileName)) return;
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same export steps, applied to radGridView3.
        /// </summary>
        private void radButton119_Click(object sender, EventArgs e)
        {
            SaveFileDialog DLG = new SaveFileDialog();
            DLG.Filter = "Excel ML|*.xls";
            DLG.Title = "Export to File";
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(radGridView3);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.SheetName = "Sheet1";
                this.Cursor = Cursors.WaitCursor;
                if (!ExportGrid(DLG.FileName)) return;
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                // Process.Start opens the file through its shell association, so the .xls
                // extension from the filter decides which program opens it.
                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same export steps, applied to GV_AsnadPardakhti.
        /// </summary>
        private void radButton22_Click(object sender, EventArgs e)
        {
            SaveFileDialog DLG = new SaveFileDialog();
            DLG.Filter = "Excel ML|*.xls";
            DLG.Title = "Export to File";
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(GV_AsnadPardakhti);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.SheetName = "Sheet1";
                // The cursor is set on the form, so it applies wherever the pointer is over this
                // window during the export.
                this.Cursor = Cursors.WaitCursor;
                if (!ExportGrid(DLG.FileName)) return;
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same export steps, applied to GV_Asnaddaryafti_F.
        /// </summary>
        private void radButton105_Click(object sender, EventArgs e)
        {
            SaveFileDialog DLG = new SaveFileDialog();
            DLG.Filter = "Excel ML|*.xls";
            DLG.Title = "Export to File";
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(GV_Asnaddaryafti_F);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.SheetName = "Sheet1";
                this.Cursor = Cursors.WaitCursor;
                // The export uses the grid's current column order and visibility, so rearranging
                // columns on screen changes the layout of the file.
                if (!ExportGrid(DLG.FileName)) return;
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same export steps, applied to radGridView4.
        /// </summary>
        private void radButton109_Click(object sender, EventArgs e)
        {
            SaveFileDialog DLG = new SaveFileDialog();
            DLG.Filter = "Excel ML|*.xls";
            DLG.Title = "Export to File";
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(radGridView4);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.SheetName = "Sheet1";
                this.Cursor = Cursors.WaitCursor;
                if (!ExportGrid(DLG.FileName)) return;
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    // The finally block is attached only to the launch step, so the cursor is
                    // reset after the viewer has been started or has failed to start.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same export steps, applied to GV_Serch_AsnadNaghd.
        /// </summary>
        private void radButton111_Click(object sender, EventArgs e)
        {
            SaveFileDialog DLG = new SaveFileDialog();
            DLG.Filter = "Excel ML|*.xls";
            DLG.Title = "Export to File";
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(GV_Serch_AsnadNaghd);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.SheetName = "Sheet1";
                this.Cursor = Cursors.WaitCursor;
                // Exports the rows in the grid at the time of the click. The grid's data is not
                // reloaded first.
                if (!ExportGrid(DLG.FileName)) return;
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same export steps, applied to radGridView2.
        /// </summary>
        private void radButton113_Click(object sender, EventArgs e)
        {
            SaveFileDialog DLG = new SaveFileDialog();
            DLG.Filter = "Excel ML|*.xls";
            DLG.Title = "Export to File";
            DLG.ShowDialog();
            // If the file name is not an empty string open it for saving.
            if (DLG.FileName != "")
            {
                // export whole grid

                exporter = new Telerik.WinControls.UI.Export.ExportToExcelML(radGridView2);

                // hide hidden columns and rows
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.HiddenRowOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.SheetName = "Sheet1";
                this.Cursor = Cursors.WaitCursor;
                // The write finishes before the message appears, so the user can open the file as
                // soon as the message shows.
                if (!ExportGrid(DLG.FileName)) return;
                MessageBox.Show("ذخیره سازی با موفقیت انجام شد و در فایل مربوطه ذخیره شد ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);


                try
                {
                    // this will call your default Excel viewer to open the export file
                    System.Diagnostics.Process.Start(DLG.FileName);
                }
                catch { }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void radButton52_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Builds a numeric code from four checkboxes and saves it as NoeOnvan in row ID=1 of
        /// Tbl_TitrVaOnvan. The code is saved as a string, and it is written only when the button
        /// is clicked, not when a checkbox changes.
        /// </summary>
        private void radButton15_Click_1(object sender, EventArgs e)
        {
            // Starts empty. With all four boxes unchecked no condition below matches, and that
            // empty value is what the update writes.
            string Noe = "";

            // Each listed code equals the sum of a value for each checked box: 16 gives 1, 11
            // gives 4, 14 gives 6 and 15 gives 12. The conditions are mutually exclusive, so at
            // most one assignment runs.
            if (radCheckBox16.Checked == true && radCheckBox11.Checked == false && radCheckBox14.Checked == false && radCheckBox15.Checked == false)
            {
                Noe = "1";
            }
            // Boxes 16 and 11 checked: 1 + 4 = 5.
            if (radCheckBox16.Checked == true && radCheckBox11.Checked == true && radCheckBox14.Checked == false && radCheckBox15.Checked == false)
            {
                Noe = "5";
            }
            // Boxes 16, 11 and 14 checked: 1 + 4 + 6 = 11.
            if (radCheckBox16.Checked == true && radCheckBox11.Checked == true && radCheckBox14.Checked == true && radCheckBox15.Checked == false)
            {
                Noe = "11";
            }
            // All four boxes checked: 1 + 4 + 6 + 12 = 23.
            if (radCheckBox16.Checked == true && radCheckBox11.Checked == true && radCheckBox14.Checked == true && radCheckBox15.Checked == true)
            {
                Noe = "23";
            }
            // Boxes 16 and 14 checked: 1 + 6 = 7.
            if (radCheckBox16.Checked == true && radCheckBox11.Checked == false && radCheckBox14.Checked == true && radCheckBox15.Checked == false)

            {
                Noe = "7";
            }
            // Boxes 16 and 15 checked: 1 + 12 = 13.
            if (radCheckBox16.Checked == true && radCheckBox11.Checked == false && radCheckBox14.Checked == false && radCheckBox15.Checked == true)
            {
                Noe = "13";
            }
            // Boxes 11 and 14 checked: 4 + 6 = 10.
            if (radCheckBox16.Checked == false && radCheckBox11.Checked == true && radCheckBox14.Checked == true && radCheckBox15.Checked == false)

            {
                Noe = "10";
            }
            // Boxes 11 and 15 checked: 4 + 12 = 16.
            if (radCheckBox16.Checked == false && radCheckBox11.Checked == true && radCheckBox14.Checked == false && radCheckBox15.Checked == true)
            {
                Noe = "16";
            }
            // Boxes 14 and 15 checked: 6 + 12 = 18.
            if (radCheckBox16.Checked == false && radCheckBox11.Checked == false && radCheckBox14.Checked == true && radCheckBox15.Checked == true)
            {
                Noe = "18";
            }
            // Boxes 11, 14 and 15 checked: 4 + 6 + 12 = 22.
            if (radCheckBox16.Checked == false && radCheckBox11.Checked == true && radCheckBox14.Checked == true && radCheckBox15.Checked == true)
            {
                Noe = "22";
            }
            // Only box 15 checked gives its own value, 12.
            if (radCheckBox16.Checked == false && radCheckBox11.Checked == false && radCheckBox14.Checked == false && radCheckBox15.Checked == true)
            {
                Noe = "12";
            }
            // Only box 14 checked gives its own value, 6.
            if (radCheckBox16.Checked == false && radCheckBox11.Checked == false && radCheckBox14.Checked == true && radCheckBox15.Checked == false)
            {
                Noe = "6";
            }
            // Only box 11 checked gives its own value, 4.
            if (radCheckBox16.Checked == false && radCheckBox11.Checked == true && radCheckBox14.Checked == false && radCheckBox15.Checked == false)
            {
                Noe = "4";
            }
            // Boxes 16, 11 and 15 checked: 1 + 4 + 12 = 17.
            if (radCheckBox16.Checked == true && radCheckBox11.Checked == true && radCheckBox14.Checked == false && radCheckBox15.Checked == true)
            {
                Noe = "17";
            }
            // Boxes 16, 14 and 15 checked: 1 + 6 + 12 = 19.
            if (radCheckBox16.Checked == true && radCheckBox11.Checked == false && radCheckBox14.Checked == true && radCheckBox15.Checked == true)
            {
                Noe = "19";
            }
            // This connection has no connection string. One of the two branches below always
            // replaces it, because NoeKarbar either equals "1" or does not.
            SqlConnection cn = new SqlConnection();
            // Any NoeKarbar other than "1", including null, uses the SERVER, BANK, USER and
            // PASSWORD settings.
            if (NoeKarbar != "1")
            {
                cn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

            }

            // When NoeKarbar is "1", the MANAGE settings are used instead, so the code is saved in
            // that database.
            if (NoeKarbar == "1")
            {
                cn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

            }
            cn.Open();
            // The N prefix makes the literal an nvarchar. Only the row with ID=1 is updated. If
            // that row does not exist, no rows are affected and nothing is saved.
            SqlCommand cm = new SqlCommand("update Tbl_TitrVaOnvan set NoeOnvan=N'" + Noe + "' where ID=1", cn);
            cm.ExecuteNonQuery();
            // Closing right after the single update means the connection is not kept open between
            // clicks.
            cn.Close();
        }
    }
}
