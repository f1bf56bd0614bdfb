/*
 * Both click handlers follow the same sequence. They pick one set of connection settings: the
 * MANAGE* fields when NoeKarbar equals "1", the plain fields otherwise. They hand the same
 * settings to a modal dialog and, once it closes, re-query a table, rebind a grid and set its
 * column widths, alignment and number formats. They then add row values into total text boxes. The
 * group handler also refills the Txt_KalaGroup list from the same table, and the selection handler
 * copies the selected warehouse's code and name into two text boxes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using System.Windows.Forms;
using Stimulsoft.Report;


namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Opens AddAnbar with Code "2", passing cells 1 and 2 of the first selected Gv_Anbar row,
        /// then reloads Tbl_Anbar into the grid.
        /// </summary>
        private void radButton35_Click(object sender, EventArgs e)
        {

            try
            {
                
                // The two conditions below are exact opposites, so exactly one of them replaces
                // this empty connection.
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                  conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                AddAnbar    Add_Anbar       = new AddAnbar ();               
                 if  (NoeKarbar !="1")
                   {
                       Add_Anbar.SERVER       =SERVER;
                           Add_Anbar.USER         =USER;
                           Add_Anbar.PASSWORD     =PASSWORD;
                           Add_Anbar.BANK         =BANK;
                            Add_Anbar.Titr1        = "ویرایش انبار ";
                            Add_Anbar.Code         = "2";
                            // If no row is selected, SelectedRows[0] throws and the outer empty
                            // catch ends the handler silently, before the dialog is shown.
                            Add_Anbar.CodeAnbar    = Gv_Anbar.SelectedRows[0].Cells[1].Value.ToString();
                            Add_Anbar.NameAnbar    = Gv_Anbar.SelectedRows[0].Cells[2].Value.ToString();
                    }
                 if (NoeKarbar == "1")
                 {
                     Add_Anbar.SERVER = MANAGESERVER;
                     Add_Anbar.USER = MANAGEUSER;
                     Add_Anbar.PASSWORD = MANAGEPASSWORD;
                     Add_Anbar.BANK = MANAGEBANK;
                     Add_Anbar.Titr1 = "ویرایش انبار ";
                     Add_Anbar.Code = "2";
                     Add_Anbar.CodeAnbar = Gv_Anbar.SelectedRows[0].Cells[1].Value.ToString();
                     Add_Anbar.NameAnbar = Gv_Anbar.SelectedRows[0].Cells[2].Value.ToString();
                 }
                // ShowDialog blocks until the dialog closes, so the reload below sees whatever the
                // dialog saved; the dialog result is not checked, so the reload also runs after a
                // cancel.
                Add_Anbar.ShowDialog();

               
               
                // The connection is opened only after the dialog closes, so no connection is held
                // while the user edits.
                conn.Open();
                  // The quoted aliases become the grid's column header text.
                  SqlDataAdapter adapter = new SqlDataAdapter("select CodeAnbar as 'کد انبار',NameAnbar as 'نام انبار',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',MandeAnbar as 'مانده انبار' from Tbl_Anbar  ", conn);
                     DataTable table = new DataTable();
                        adapter.Fill(table);
                        // Binding a new table regenerates the grid's columns, which is why widths
                        // and alignment are set again after every reload.
                        Gv_Anbar.DataSource = table;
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
                catch { }
                        // Formats are applied after the totals loop and only change how cells are
                        // shown. "#,###" groups thousands, so 1234567 shows as "1,234,567 " with a
                        // trailing space, and 0 shows as just the space because every # digit is
                        // optional.
                        Gv_Anbar.Columns[7].FormatString = "{0:#,###} ";
                        Gv_Anbar.Columns[6].FormatString = "{0:#,###} ";
                        Gv_Anbar.Columns[4].FormatString = "{0:#,###} ";

            }
            catch { }

        }

        /// <summary>
        /// Fires whenever the grid selection changes, including rebinding. The empty catch covers
        /// the case where no row is selected, leaving both boxes unchanged.
        /// </summary>
        private void Gv_Anbar_SelectionChanged(object sender, EventArgs e)
        {

            try
            {
                    Txt_CodeAnbar.Text = Gv_Anbar.SelectedRows[0].Cells[1].Value.ToString();
                    Txt_NameAnbar.Text = Gv_Anbar.SelectedRows[0].Cells[2].Value.ToString();
            }
            catch{ }
        }

        private void GV_Vahed_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens AddGroupKala with Code "1" and no row values. It then reloads Tbl_KalaGroup into
        /// GV_KalaGroup and refreshes the Txt_KalaGroup name list.
        /// </summary>
        private void Btn_AddGoroh_Click(object sender, EventArgs e)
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
                AddGroupKala AddGroup = new AddGroupKala();
                if (NoeKarbar != "1")
                {
                    AddGroup.SERVER = SERVER;
                    AddGroup.USER = USER;
                    AddGroup.PASSWORD = PASSWORD;
                    AddGroup.BANK = BANK;
                    AddGroup.Titr1 = "تعریف گروه کالایی جدید";
                    AddGroup.Code = "1";

                }
                if (NoeKarbar == "1")
                {
                    AddGroup.SERVER = MANAGESERVER;
                    AddGroup.USER = MANAGEUSER;
                    AddGroup.PASSWORD = MANAGEPASSWORD;
                    AddGroup.BANK = MANAGEBANK;
                    AddGroup.Titr1 = "تعریف گروه کالایی جدید";
                    AddGroup.Code = "1";

                }
                // As with the warehouse dialog, the reload after this runs however the dialog was
                // closed.
                AddGroup.ShowDialog();
               
                conn.Open();
                SqlDataAdapter adapter = new SqlDataAdapter("select CodeGroup as 'کد گروه کالایی',NameGroup as 'نام گروه کالایی',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',Mande as 'مانده انبار' from Tbl_KalaGroup", conn);
                DataTable table = new DataTable();
                adapter.Fill(table);
                GV_KalaGroup.DataSource = table;
                conn.Close();
                GV_KalaGroup.Columns[0].Width = 100;
                GV_KalaGroup.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[1].Width = 100;
                GV_KalaGroup.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[2].Width = 200;
                GV_KalaGroup.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[3].Width = 150;
                GV_KalaGroup.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[4].Width = 150;
                // Here the number formats are set together with widths, before the totals are
                // computed; they affect display only.
                GV_KalaGroup.Columns[4].FormatString = "{0:#,###} ";
                GV_KalaGroup.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[5].Width = 100;
                GV_KalaGroup.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[6].Width = 195;
                GV_KalaGroup.Columns[6].FormatString = "{0:#,###} ";
                GV_KalaGroup.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[7].Width = 195;
                GV_KalaGroup.Columns[7].FormatString = "{0:#,###} ";
                GV_KalaGroup.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                try
                {
                    Majmooe_GV_KalaGroup();
                }
                catch { }



                // A closed SqlConnection can be opened again, so the same connection object serves
                // this second query.
                conn.Open();
              
                SqlCommand cmdEdit = new SqlCommand("select NameGroup from Tbl_KalaGroup ", conn);

                IDataReader read = cmdEdit.ExecuteReader();
                // Clearing first makes the list mirror Tbl_KalaGroup exactly; without it every
                // dialog run would append the names again.
                Txt_KalaGroup.Items.Clear();
                while (read.Read())
                {
                    // Column 0 is NameGroup. A NULL name comes back as DBNull, whose ToString
                    // gives an empty string, so it shows as a blank item.
                    Txt_KalaGroup.Items.Add(read[0].ToString());
                }

                conn.Close();

            }
            catch (Exception ee)
            {
                // Unlike the warehouse handler, which swallows errors, this one shows the full
                // exception text, including failures from the dialog, the connection or the list
                // refresh.
                MessageBox.Show(ee.ToString());
            }
           

        }
    }
}
