/*
 * Handles MainForm actions for cash boxes and visitor routes. Each handler picks its connection
 * settings by NoeKarbar: the MANAGE* set when it equals "1", the regular set otherwise. Each
 * handler then opens its own SqlConnection, so no connection is shared between handlers. Cash-box
 * edits go through the Tarif_Sandoogh dialog and deletes through a MessageBoxWarning confirmation,
 * and both then reload Table_Sandoogh into GV_Sandoogh. For routes, the Ashkas picker and the
 * visitor-name list fill the customer and visitor-code boxes that radButton167 writes to
 * Tbl_MasirVizitor before it re-lists the visitor's routes, while Txt_Vahed fills Txt_Masir1 with
 * distinct place values from Tbl_USER.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Data;
using Stimulsoft.Report;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        #region Khoroj
        /// <summary>
        /// Opens Tarif_Sandoogh for the selected cash box, waits for it to close, then reloads
        /// GV_Sandoogh so that changes saved by the dialog show up. With no selected row,
        /// SelectedRows[0] throws and the outer catch shows the exception text.
        /// </summary>
        private void ویرایشصندوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Tarif_Sandoogh Tarif_Sandoogh = new Tarif_Sandoogh();


                // The two NoeKarbar tests are exact opposites, so exactly one block runs. Both
                // pass amalgar "2" and the same code; they differ only in which server, login and
                // database the dialog receives.
                if (NoeKarbar != "1")
                {
                    Tarif_Sandoogh.SERVER = SERVER;
                    Tarif_Sandoogh.USER = USER;
                    Tarif_Sandoogh.PASSWORD = PASSWORD;
                    Tarif_Sandoogh.BANK = BANK;
                    Tarif_Sandoogh.amalgar = "2";

                    // Cells[1] is CodeSandoogh because the grid query puts the ROW_NUMBER column
                    // at index 0; reordering that select would change which value is sent here.
                    Tarif_Sandoogh.CodeSandoogh = int.Parse(GV_Sandoogh.SelectedRows[0].Cells[1].Value.ToString());
                }
                if (NoeKarbar == "1")
                {
                    Tarif_Sandoogh.SERVER = MANAGESERVER;
                    Tarif_Sandoogh.USER = MANAGEUSER;
                    Tarif_Sandoogh.PASSWORD = MANAGEPASSWORD;
                    Tarif_Sandoogh.BANK = MANAGEBANK;
                    Tarif_Sandoogh.amalgar = "2";

                    Tarif_Sandoogh.CodeSandoogh = int.Parse(GV_Sandoogh.SelectedRows[0].Cells[1].Value.ToString());
                }

                // ShowDialog blocks until the dialog closes, so the reload below reads whatever
                // the dialog saved.
                Tarif_Sandoogh.ShowDialog();

                // The connection is rebuilt by the same NoeKarbar rule, so the reload reads the
                // same database the dialog was given.
                SqlConnection cona = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    cona = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    cona = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                cona.Open();
                SqlDataAdapter da;
                // The select's column order fixes the grid indices used below: 0 row, 1
                // CodeSandoogh, 2 NameSandoogh, 3 SandooghDar, 4 Daryaft, 5 Pardakht, 6 Mande.
                // ROW_NUMBER is computed over id, so the numbers follow id rather than any sort
                // applied in the grid.
                da = new SqlDataAdapter("select ROW_NUMBER() over(order by id) AS row,CodeSandoogh,NameSandoogh,SandooghDar,Daryaft,Pardakht,Mande from Table_Sandoogh ", cona);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Assigning a new DataTable rebuilds the grid rows from this query result.
                GV_Sandoogh.DataSource = dt;
                cona.Close();

                try
                {
                    Majmooe_Sandoogh();
                }
                catch
                {

                }


                // The "#,###" pattern groups thousands, so 1234567 shows as "1,234,567 " with a
                // trailing space, and a value of 0 shows as an empty cell because every digit
                // place in the pattern is optional.
                GV_Sandoogh.Columns[4].FormatString = "{0:#,###} ";
                GV_Sandoogh.Columns[5].FormatString = "{0:#,###} ";
                GV_Sandoogh.Columns[6].FormatString = "{0:#,###} ";
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type, message and stack trace, not just the
                // message.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes the selected cash box after the user confirms, then reloads GV_Sandoogh with the
        /// same query and formatting as the edit handler.
        /// </summary>
        private void حذفصندوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection is built before the question is asked, so the same object serves
                // both the delete and the reload that follows.
                SqlConnection cona = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    cona = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    cona = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                string MSG = "";
                MessageBoxWarning warningBox = new MessageBoxWarning();
                warningBox.MATN = "آیا از حذف صندوق مورد نظر اطمینان دارید ؟";
                // ShowDialog blocks here; the user's choice comes back afterwards through the
                // YESNO property as one of two fixed answer strings.
                warningBox.ShowDialog();
                MSG = warningBox.YESNO;
                // The "no" answer returns at once and skips the reload. An answer matching neither
                // string falls through and reloads the grid without deleting anything.
                if (MSG == "خیر")
                {
                    return;
                }

                if (MSG == "بله")
                {
                    try
                    {
                        cona.Open();
                        SqlCommand delet;
                        // The code is taken from Cells[1] and parsed as int, so a missing or
                        // non-numeric cell throws inside this inner try before ExecuteNonQuery
                        // runs.
                        delet = new SqlCommand(" delete Table_Sandoogh where CodeSandoogh=N'" + int.Parse(GV_Sandoogh.SelectedRows[0].Cells[1].Value.ToString()) + "' ", cona);
                        delet.ExecuteNonQuery();
                        cona.Close();
                        MessageBox.Show("صندوق مورد نظر با موفقیت حذف گردید");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }

                // If the delete branch did not run, cona was never opened; SqlDataAdapter.Fill
                // opens a closed connection itself and closes it again, so the reload works on
                // either path.
                SqlDataAdapter da;
                da = new SqlDataAdapter("select ROW_NUMBER() over(order by id) AS row,CodeSandoogh,NameSandoogh,SandooghDar,Daryaft,Pardakht,Mande from Table_Sandoogh ", cona);
                DataTable dt = new DataTable();
                da.Fill(dt);
                GV_Sandoogh.DataSource = dt;
                cona.Close();

                try
                {
                    Majmooe_Sandoogh();
                }
                catch
                {

                }

                GV_Sandoogh.Columns[4].FormatString = "{0:#,###} ";
                GV_Sandoogh.Columns[5].FormatString = "{0:#,###} ";
                GV_Sandoogh.Columns[6].FormatString = "{0:#,###} ";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }


        #endregion


        private void radGroupBox64_Click(object sender, EventArgs e)
        {

        }


        #region Masir Vizitor

        /// <summary>
        /// Opens the Ashkas picker with a NoeKarbari filter string and copies the chosen person's
        /// name and code into the route's customer boxes. These pickers always get the regular
        /// SERVER, USER, PASSWORD and BANK, whatever NoeKarbar holds.
        /// </summary>
        private void radMenuItem7_Click(object sender, EventArgs e)
        {
            Ashkas Ashkas = new Ashkas();
            Ashkas.SERVER = SERVER;
            Ashkas.USER = USER;
            Ashkas.PASSWORD = PASSWORD;
            Ashkas.BANK = BANK;
            Ashkas.NoeKarbari = "خریدار";
            Ashkas.ShowDialog();
            // These values are read only after ShowDialog returns, and whatever NameShakhs and
            // CodeShakhs hold at that moment overwrite both boxes.
            Txt_Moshtari_Masir.Text = Ashkas.NameShakhs;
            Txt_CodeShakhs_Masir.Text = Ashkas.CodeShakhs;
        }

        /// <summary>
        /// Same flow as radMenuItem7_Click; only the NoeKarbari string passed to the picker
        /// differs, as in the three handlers below.
        /// </summary>
        private void radMenuItem8_Click(object sender, EventArgs e)
        {
            Ashkas Ashkas = new Ashkas();
            Ashkas.SERVER = SERVER;
            Ashkas.USER = USER;
            Ashkas.PASSWORD = PASSWORD;
            Ashkas.BANK = BANK;
            Ashkas.NoeKarbari = "فروشنده";
            Ashkas.ShowDialog();
            Txt_Moshtari_Masir.Text = Ashkas.NameShakhs;
            Txt_CodeShakhs_Masir.Text = Ashkas.CodeShakhs;
        }

        private void radMenuItem9_Click(object sender, EventArgs e)
        {
            Ashkas Ashkas = new Ashkas();
            Ashkas.SERVER = SERVER;
            Ashkas.USER = USER;
            Ashkas.PASSWORD = PASSWORD;
            Ashkas.BANK = BANK;
            Ashkas.NoeKarbari = "پرسنل";
            Ashkas.ShowDialog();
            Txt_Moshtari_Masir.Text = Ashkas.NameShakhs;
            Txt_CodeShakhs_Masir.Text = Ashkas.CodeShakhs;
        }

        private void radMenuItem10_Click(object sender, EventArgs e)
        {
            Ashkas Ashkas = new Ashkas();
            Ashkas.SERVER = SERVER;
            Ashkas.USER = USER;
            Ashkas.PASSWORD = PASSWORD;
            Ashkas.BANK = BANK;
            Ashkas.NoeKarbari = "سرمایه گذار";
            Ashkas.ShowDialog();
            Txt_Moshtari_Masir.Text = Ashkas.NameShakhs;
            Txt_CodeShakhs_Masir.Text = Ashkas.CodeShakhs;
        }

        private void radMenuItem11_Click(object sender, EventArgs e)
        {
            Ashkas Ashkas = new Ashkas();
            Ashkas.SERVER = SERVER;
            Ashkas.USER = USER;
            Ashkas.PASSWORD = PASSWORD;
            Ashkas.BANK = BANK;
            Ashkas.NoeKarbari = "سایر";
            Ashkas.ShowDialog();
            Txt_Moshtari_Masir.Text = Ashkas.NameShakhs;
            Txt_CodeShakhs_Masir.Text = Ashkas.CodeShakhs;
        }

        private void radLabel177_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the customer on the route of the weekday in Txt_RoozHafte for the visitor whose
        /// code is in Txt_CodeVizito_Masir when radCheckBox17 is checked. It then lists the routes of the visitor named in
        /// Txt_NameVizitor into GV_Shanbe. Any exception, such as a failed parse, ends the handler
        /// before the listing.
        /// </summary>
        private void radButton167_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection cona = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    cona = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    cona = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }


                // Nothing is written unless the check box is ticked; when it is unchecked, the
                // button only refreshes the list.
                if (radCheckBox17.Checked == true)
                {
                    SqlCommand insert;
                    // The UPDATE matches the visitor's rows of the weekday shown, so only that day's
                    // route gets the customer; it changes existing rows and never adds one.
                    insert = new SqlCommand("UPDATE Tbl_MasirVizitor SET RozeHafte=@RozeHafte,Moshtari=@Moshtari,CodeMoshtari=@CodeMoshtari WHERE CodeVizitor=@CodeVizitor AND RozeHafte=@RozeHafte ", cona);
                    insert.Parameters.AddWithValue("@RozeHafte", Txt_RoozHafte.Text);
                    insert.Parameters.AddWithValue("@Moshtari", Txt_Moshtari_Masir.Text);
                    // int.Parse followed by ToString normalises the code, so " 0042" becomes "42".
                    // An empty or non-numeric box throws here, before ExecuteNonQuery, so nothing
                    // is saved.
                    insert.Parameters.AddWithValue("@CodeMoshtari", int.Parse(Txt_CodeShakhs_Masir.Text).ToString());
                    insert.Parameters.AddWithValue("@CodeVizitor", int.Parse(Txt_CodeVizito_Masir.Text).ToString());
                    cona.Open();
                    int changed = insert.ExecuteNonQuery();
                    cona.Close();
                    // Success is told only when a route was changed.
                    if (changed > 0)
                        MessageBox.Show("مسیر ویزیتور با موفقیت ثبت گردید");
                }
                cona.Open();
                SqlDataAdapter da;
                // The aliases give the grid Persian headers. The row number is computed over ID
                // while the result is sorted by CodeRozeHafte, so the numbers shown need not run
                // in order. Rows are filtered by visitor name, not by code.
                da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS 'ردیف',RozeHafte as 'روز هفته',CodeVizitor as 'کد ویزیتور',NameVizitor as 'نام ویزیتور',Masir1 as 'مسیر 1',Masir2 as 'مسیر 2',Masir3 as 'مسیر 3',Masir4 as 'مسیر 4',Moshtari as 'نام مشتری',DATA as 'تاریخ ثبت',NoeSabt as 'ثبت بر اساس' from Tbl_MasirVizitor where NameVizitor=@NameVizitor ORDER BY CodeRozeHafte ", cona);
                da.SelectCommand.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                DataTable dt = new DataTable();
                da.Fill(dt);


                // Columns are styled by position 0 to 10, matching the eleven selected columns, so
                // adding or reordering a column in the query shifts these settings.
                GV_Shanbe.DataSource = dt;
                // The widths are 80 for the row number and 100 for the weekday. Code, name and the
                // first two routes get 150 each, and the remaining columns get 200.
                GV_Shanbe.Columns[0].Width = 80;
                GV_Shanbe.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[1].Width = 100;
                GV_Shanbe.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[2].Width = 150;
                GV_Shanbe.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[3].Width = 150;
                GV_Shanbe.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[4].Width = 150;
                GV_Shanbe.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[5].Width = 150;
                GV_Shanbe.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[6].Width = 200;
                GV_Shanbe.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[7].Width = 200;
                GV_Shanbe.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[8].Width = 200;
                GV_Shanbe.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[9].Width = 200;
                GV_Shanbe.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Shanbe.Columns[10].Width = 200;
                GV_Shanbe.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                cona.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Refills Txt_Masir1 with the distinct values of one Tbl_USER column, chosen by the text
        /// of Txt_Vahed. Text matching none of the seven choices leaves the list as it was. There
        /// is no try here, so a connection or query failure propagates out of the event handler.
        /// </summary>
        private void Txt_Vahed_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            SqlConnection cona = new SqlConnection();
            if (NoeKarbar != "1")
            {
                cona = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                cona = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }

            // All seven tests compare the same text, so at most one branch runs. Each branch
            // clears Txt_Masir1 first, so values from the previously chosen unit do not mix in.
            if (Txt_Vahed.Text == "کشور")
            {
                Txt_Masir1.Items.Clear();
                cona.Open();
                SqlCommand newsql1 = new SqlCommand("select DISTINCT KESHVAR from Tbl_USER ", cona);
                System.Data.SqlClient.SqlDataReader readern1;
                readern1 = newsql1.ExecuteReader();
                while (readern1.Read())
                {
                    // A NULL in the column becomes an empty item, because DBNull.ToString returns
                    // an empty string.
                    Txt_Masir1.Items.Add(readern1[0].ToString());
                }
                cona.Close();
            }
            if (Txt_Vahed.Text == "استان")
            {
                Txt_Masir1.Items.Clear();
                cona.Open();
                SqlCommand newsql1 = new SqlCommand("select DISTINCT OSTAN from Tbl_USER ", cona);
                System.Data.SqlClient.SqlDataReader readern1;
                readern1 = newsql1.ExecuteReader();
                while (readern1.Read())
                {
                    Txt_Masir1.Items.Add(readern1[0].ToString());
                }
                cona.Close();
            }
            if (Txt_Vahed.Text == "شهر")
            {
                Txt_Masir1.Items.Clear();
                cona.Open();
                SqlCommand newsql1 = new SqlCommand("select DISTINCT SHAHR from Tbl_USER", cona);
                System.Data.SqlClient.SqlDataReader readern1;
                readern1 = newsql1.ExecuteReader();
                while (readern1.Read())
                {
                    Txt_Masir1.Items.Add(readern1[0].ToString());
                }
                cona.Close();
            }
            if (Txt_Vahed.Text == "شهرستان")
            {
                Txt_Masir1.Items.Clear();
                cona.Open();
                SqlCommand newsql1 = new SqlCommand("select DISTINCT SHAHRESTAN from Tbl_USER ", cona);
                System.Data.SqlClient.SqlDataReader readern1;
                readern1 = newsql1.ExecuteReader();
                while (readern1.Read())
                {
                    Txt_Masir1.Items.Add(readern1[0].ToString());
                }
                cona.Close();
            }
            if (Txt_Vahed.Text == "منطقه")
            {
                Txt_Masir1.Items.Clear();
                cona.Open();
                SqlCommand newsql1 = new SqlCommand("select DISTINCT MANTAGHE from Tbl_USER", cona);
                System.Data.SqlClient.SqlDataReader readern1;
                readern1 = newsql1.ExecuteReader();
                while (readern1.Read())
                {
                    Txt_Masir1.Items.Add(readern1[0].ToString());
                }
                cona.Close();
            }
            if (Txt_Vahed.Text == "مکان")
            {
                Txt_Masir1.Items.Clear();
                cona.Open();
                SqlCommand newsql1 = new SqlCommand("select DISTINCT MAKAN from Tbl_USER", cona);
                System.Data.SqlClient.SqlDataReader readern1;
                readern1 = newsql1.ExecuteReader();
                while (readern1.Read())
                {
                    Txt_Masir1.Items.Add(readern1[0].ToString());
                }
                cona.Close();
            }
            if (Txt_Vahed.Text == "محله")
            {
                Txt_Masir1.Items.Clear();
                cona.Open();
                SqlCommand newsql1 = new SqlCommand("select DISTINCT Mahale from Tbl_USER ", cona);
                System.Data.SqlClient.SqlDataReader readern1;
                readern1 = newsql1.ExecuteReader();
                while (readern1.Read())
                {
                    Txt_Masir1.Items.Add(readern1[0].ToString());
                }
                cona.Close();
            }

        }

        /// <summary>
        /// Looks up the selected visitor's code in Tbl_Vizitorha and writes it to
        /// Txt_CodeVizito_Masir, which radButton167 uses as the key for its UPDATE. When several
        /// rows share the name, the last row read wins; when none match, the box keeps the previous
        /// visitor's code.
        /// </summary>
        private void Txt_NameVizitor_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                SqlConnection cona = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    cona = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    cona = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                cona.Open();

                // The name is passed as a parameter, so the whole text of Txt_NameVizitor is
                // compared, including any spaces it holds.
                SqlCommand newsql1 = new SqlCommand("select CodeVizitoor from Tbl_Vizitorha where NameVizitor=@NameVizitor ", cona);
                newsql1.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                System.Data.SqlClient.SqlDataReader readern1;
                readern1 = newsql1.ExecuteReader();
                while (readern1.Read())
                {
                    Txt_CodeVizito_Masir.Text = readern1[0].ToString();

                }
                cona.Close();
            }
            catch
            {

            }
        }
    }



}
