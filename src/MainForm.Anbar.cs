/*
 * Handles the main window's events: asking before closing, opening an account's ledger, rebuilding
 * lookup lists and summary grids when a tab changes, and choosing a seller through a person
 * picker. Every handler that touches data first picks one credential set by NoeKarbar: the MANAGE*
 * server, database, user and password when it equals "1", and the plain set otherwise. Those
 * values go either into a SqlConnection string built in place or onto the child form being opened,
 * DaftarHesab or Ashkas. Running totals live as integer text in textboxes, parsed and written back
 * on each addition.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using Telerik.WinControls.Data;
using System.Drawing.Printing;
namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        #region اجرایی
        /// <summary>
        /// Confirmation runs only while the OK field holds "TRUE"; otherwise the form closes
        /// without asking. The modal MessageBoxWarning hands back the user's choice as text in
        /// YESNO.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (OK == "TRUE")
            {
                string yesNo = "";
                MessageBoxWarning messageBoxWarning = new MessageBoxWarning();
                messageBoxWarning.MATN = "آیا میخواهید از برنامه خارج شوید ؟";
                messageBoxWarning.ShowDialog();
                yesNo = messageBoxWarning.YESNO;
                // Only the two exact answers set e.Cancel; any other YESNO text leaves e.Cancel as
                // it came in.
                if (yesNo == "خیر")
                {
                    e.Cancel = true;
                }
                if (yesNo == "بله")
                {
                    e.Cancel = false;
                }
            }
        }
        /// <summary>
        /// Opens the ledger non-modally for the first selected row of GV_Sarfasl, passing cell 1 as
        /// the account code and cell 2 as the title. It returns at once when no row is
        /// selected.
        /// </summary>
        private void مشاهدهدفترحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GV_Sarfasl.SelectedRows.Count == 0)
            {
                return;
            }
            DaftarHesab daftarHesab = new DaftarHesab();
            // The two tests are complementary, so exactly one credential set is copied; the code
            // and title lines are the same in both branches.
            if (NoeKarbar != "1")
            {
                daftarHesab.SERVER = SERVER;
                daftarHesab.USER = USER;
                daftarHesab.PASSWORD = PASSWORD;
                daftarHesab.BANK = BANK;
                daftarHesab.CodeHesab = GV_Sarfasl.SelectedRows[0].Cells[1].Value.ToString();
                daftarHesab.Titr = GV_Sarfasl.SelectedRows[0].Cells[2].Value.ToString();
            }
            if (NoeKarbar == "1")
            {
                daftarHesab.SERVER = MANAGESERVER;
                daftarHesab.USER = MANAGEUSER;
                daftarHesab.PASSWORD = MANAGEPASSWORD;
                daftarHesab.BANK = MANAGEBANK;
                daftarHesab.CodeHesab = GV_Sarfasl.SelectedRows[0].Cells[1].Value.ToString();
                daftarHesab.Titr = GV_Sarfasl.SelectedRows[0].Cells[2].Value.ToString();
            }
            daftarHesab.Show();

        }
        /// <summary>
        /// Runs on every page change of radPageView10, and as the pages that show its lists open
        /// (Pages_Opened), and rebuilds the group and warehouse lists and both summary grids from
        /// the database each time.
        /// </summary>
        private void radPageView10_SelectedPageChanged(object sender, EventArgs e)
        {
            try
            {

                // This empty connection is always replaced below, because NoeKarbar either equals
                // "1" or does not.
                SqlConnection Connection = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    Connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    Connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                Connection.Open();
                //پر کردن نام گروه کالای در آیتم های صحیح
                SqlCommand cmdGroup = new SqlCommand("select NameGroup from Tbl_KalaGroup ", Connection);
                IDataReader drGroup = cmdGroup.ExecuteReader();
                // Clearing before the read loop keeps repeated page changes from adding the same
                // names again; each group name goes to both lists, so they stay identical.
                Txt_KalaGroup.Items.Clear();
                radDropDownList19.Items.Clear();
                C_GroupKala.Items.Clear();
                T_GrohKalaee.Items.Clear();
                while (drGroup.Read())
                {
                    Txt_KalaGroup.Items.Add(drGroup[0].ToString());
                    radDropDownList19.Items.Add(drGroup[0].ToString());
                    C_GroupKala.Items.Add(drGroup[0].ToString());
                    T_GrohKalaee.Items.Add(drGroup[0].ToString());
                }
                // Close and reopen before the next command: the first reader is never disposed,
                // and without multiple active result sets a connection allows only one open
                // reader.
                Connection.Close();
                Connection.Open();
                //پر کردن نام انبار در آیتم های صحیح
                SqlCommand cmdAnbar = new SqlCommand("select NameAnbar from Tbl_Anbar ", Connection);
                IDataReader drAnbar = cmdAnbar.ExecuteReader();
                // Five warehouse lists are cleared and filled from the same rows, so they always
                // hold the same names in the same order.
                Txt_NameAnbar_Sefaresh.Items.Clear();
                Txt_Anbar_Tahdid.Items.Clear();
                Txt_AnarCode.Items.Clear();
                Txt_Anbar.Items.Clear();
                T_Anbar.Items.Clear();
                while (drAnbar.Read())
                {
                    Txt_NameAnbar_Sefaresh.Items.Add(drAnbar[0].ToString());
                    Txt_Anbar_Tahdid.Items.Add(drAnbar[0].ToString());
                    Txt_AnarCode.Items.Add(drAnbar[0].ToString());
                    Txt_Anbar.Items.Add(drAnbar[0].ToString());
                    T_Anbar.Items.Add(drAnbar[0].ToString());
                }
                Connection.Close();
                Connection.Open();
                // The goods names the transfer-note search (T_NameKala) offers, and the codes the
                // receipt search (C_CodeKala) offers.
                SqlCommand cmdKala = new SqlCommand("select NameKala,CodeKala from Tbl_TarifKala ", Connection);
                IDataReader drKala = cmdKala.ExecuteReader();
                T_NameKala.Items.Clear();
                C_CodeKala.Items.Clear();
                while (drKala.Read())
                {
                    T_NameKala.Items.Add(drKala[0].ToString());
                    C_CodeKala.Items.Add(drKala[1].ToString());
                }
                Connection.Close();
                Connection.Open();
                // گرد دهی گروه کالای
                SqlDataAdapter daKalaGroup = new SqlDataAdapter("select CodeGroup as 'کد گروه کالایی',NameGroup as 'نام گروه کالایی',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید'," +
                    "TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',Mande as 'مانده انبار' from Tbl_KalaGroup", Connection);
                // The SELECT aliases become the grid's column headers, so renaming an alias
                // changes what the user sees.
                DataTable dtKalaGroup = new DataTable();
                daKalaGroup.Fill(dtKalaGroup);
                GV_KalaGroup.DataSource = dtKalaGroup;
                Connection.Close();

                // Widths, alignment and formats are set by column position, so the column order of
                // the SELECT decides which setting each column gets.
                GV_KalaGroup.Columns[0].Width = 100;
                GV_KalaGroup.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[1].Width = 100;
                GV_KalaGroup.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[2].Width = 200;
                GV_KalaGroup.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[3].Width = 150;
                GV_KalaGroup.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[4].Width = 150;
                // "{0:#,###} " groups thousands, so 1234567 shows as "1,234,567 "; with only #
                // placeholders a value of 0 shows as blank followed by the trailing space.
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
                catch
                {
                }
                // Same fill and layout steps as for product groups, here from Tbl_Anbar into
                // Gv_Anbar.
                Connection.Open();
                // گرد دهی انبار
                SqlDataAdapter daAnbar = new SqlDataAdapter("select CodeAnbar as 'کد انبار',NameAnbar as 'نام انبار',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',MandeAnbar as 'مانده انبار' from Tbl_Anbar  ", Connection);
                DataTable dtAnbar = new DataTable();
                daAnbar.Fill(dtAnbar);
                Gv_Anbar.DataSource = dtAnbar;
                Connection.Close();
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
                catch
                {
                }
                // Number formats for Gv_Anbar columns 4, 6 and 7 come after the totals loop; that
                // loop reads the cell Value, not the shown text, so the formats do not change the
                // sums.
                Gv_Anbar.Columns[7].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[6].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[4].FormatString = "{0:#,###} ";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion
        /// <summary>
        /// Opens the person picker modally in investor mode ("سرمایه گذار") with the chosen
        /// credential set, then copies the chosen name into the seller box; any exception is shown
        /// in full in a message box.
        /// </summary>
        private void radMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Ashkas ashkas = new Ashkas();
                if (NoeKarbar != "1")
                {
                    ashkas.SERVER = SERVER;
                    ashkas.USER = USER;
                    ashkas.PASSWORD = PASSWORD;
                    ashkas.BANK = BANK;
                    ashkas.NoeKarbari = "سرمایه گذار";
                }
                if (NoeKarbar == "1")
                {
                    ashkas.SERVER = MANAGESERVER;
                    ashkas.USER = MANAGEUSER;
                    ashkas.PASSWORD = MANAGEPASSWORD;
                    ashkas.BANK = MANAGEBANK;
                    ashkas.NoeKarbari = "سرمایه گذار";
                }
                ashkas.ShowDialog();
                // Read only after ShowDialog returns, so closing the picker without a choice
                // writes whatever NameShakhs holds at that point.
                Txt_NameFroshande.Text = ashkas.NameShakhs;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as the investor picker, but NoeKarbari is "سایر", so the picker offers the
        /// other persons.
        /// </summary>
        private void radMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {

                Ashkas ashkas = new Ashkas();

                if (NoeKarbar != "1")
                {
                    ashkas.SERVER = SERVER;
                    ashkas.USER = USER;
                    ashkas.PASSWORD = PASSWORD;
                    ashkas.BANK = BANK;
                    ashkas.NoeKarbari = "سایر";
                }
                if (NoeKarbar == "1")
                {
                    ashkas.SERVER = MANAGESERVER;
                    ashkas.USER = MANAGEUSER;
                    ashkas.PASSWORD = MANAGEPASSWORD;
                    ashkas.BANK = MANAGEBANK;
                    ashkas.NoeKarbari = "سایر";
                }
                ashkas.ShowDialog();
                Txt_NameFroshande.Text = ashkas.NameShakhs;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
