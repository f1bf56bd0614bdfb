/*
 * Handles the main form's inventory actions: deleting and editing goods groups, adding goods,
 * opening a goods stock card and filtering the goods list by code. Every handler picks one of two
 * credential sets by NoeKarbar: the MANAGE* fields when it equals "1", and the plain SERVER, BANK,
 * USER and PASSWORD fields otherwise. It then either builds a SqlClient connection string from
 * that set or copies the set into a child dialog. After a dialog closes or rows are deleted, the
 * handler requeries Tbl_KalaGroup into GV_KalaGroup, or the grouped Tbl_Mojoodi_Kalaha totals into
 * GV_Kala, and sets the column layout again after rebinding. The add-goods handler swallows every
 * exception silently; the group handlers and the code filter show their errors.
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
        /// Deletes the goods group selected in GV_KalaGroup, but only when four reference counts
        /// are all zero. It then confirms the delete, reloads the group grid and refreshes the
        /// total textboxes. Cell 2 of the selected row is the value matched against CodeGrohKala in
        /// the four referencing tables, and cell 1 is the CodeGroup used for the delete. With no
        /// selected row, SelectedRows[0] throws, the outer catch shows it, and nothing is
        /// queried or deleted.
        /// </summary>
        private void حذفگروهکالاییموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This empty connection is only a placeholder. The two complementary NoeKarbar
            // tests below mean exactly one of them always replaces it before Open is called.
            SqlConnection sqlConnection = new SqlConnection();
            try
            {
                // Any NoeKarbar other than "1", including null, takes the plain credential set.
                if (this.NoeKarbar != "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
                    {
                        "Data Source=",
                        this.SERVER,
                        ";Initial Catalog=",
                        this.BANK,
                        ";User ID=",
                        this.USER,
                        ";Password=",
                        this.PASSWORD,
                        ";"
                    }));
                }
                if (this.NoeKarbar == "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
                    {
                        "Data Source=",
                        this.MANAGESERVER,
                        ";Initial Catalog=",
                        this.MANAGEBANK,
                        ";User ID=",
                        this.MANAGEUSER,
                        ";Password=",
                        this.MANAGEPASSWORD,
                        ";"
                    }));
                }
                // The same connection object is reused for every query and delete in this handler,
                // opened and closed around each one.
                sqlConnection.Open();
                // tedadKharid holds the count of purchase rows in Tbl_KharidKalaha for this group. It
                // stays 0 if the reader yields no row.
                int tedadKharid = 0;
                SqlCommand sqlCommand = new SqlCommand("select count(CodeGrohKala) from Tbl_KharidKalaha where CodeGrohKala=@CodeGrohKala ", sqlConnection);
                sqlCommand.Parameters.AddWithValue("@CodeGrohKala", this.GV_KalaGroup.SelectedRows[0].Cells[2].Value.ToString());
                IDataReader dataReader = sqlCommand.ExecuteReader();
                // COUNT without GROUP BY always returns exactly one row, so this loop runs once
                // and leaves the count in tedadKharid.
                while (dataReader.Read())
                {
                    tedadKharid = int.Parse(dataReader[0].ToString());
                }
                // Closing the connection also ends the reader that is still open on it. The next
                // command then starts on a freshly opened connection, and each close and open pair
                // below does the same for its query.
                sqlConnection.Close();
                sqlConnection.Open();
                // tedadPishFactor counts pre-invoice rows in Tbl_PishFactor that use the same group value.
                int tedadPishFactor = 0;
                SqlCommand sqlCommand2 = new SqlCommand("select count(CodeGrohKala) from Tbl_PishFactor where CodeGrohKala=@CodeGrohKala ", sqlConnection);
                sqlCommand2.Parameters.AddWithValue("@CodeGrohKala", this.GV_KalaGroup.SelectedRows[0].Cells[2].Value.ToString());
                IDataReader dataReader2 = sqlCommand2.ExecuteReader();
                while (dataReader2.Read())
                {
                    tedadPishFactor = int.Parse(dataReader2[0].ToString());
                }
                sqlConnection.Close();
                sqlConnection.Open();
                // tedadBargashtAzFroosh counts sale-return rows in Tbl_BargashtAzFroosh for the group.
                int tedadBargashtAzFroosh = 0;
                SqlCommand sqlCommand3 = new SqlCommand("select count(CodeGrohKala) from Tbl_BargashtAzFroosh where CodeGrohKala=@CodeGrohKala ", sqlConnection);
                sqlCommand3.Parameters.AddWithValue("@CodeGrohKala", this.GV_KalaGroup.SelectedRows[0].Cells[2].Value.ToString());
                IDataReader dataReader3 = sqlCommand3.ExecuteReader();
                while (dataReader3.Read())
                {
                    tedadBargashtAzFroosh = int.Parse(dataReader3[0].ToString());
                }
                sqlConnection.Close();
                sqlConnection.Open();
                // tedadBargashtAzKharid counts purchase-return rows in Tbl_BargashtAzKharid for the group.
                int tedadBargashtAzKharid = 0;
                SqlCommand sqlCommand4 = new SqlCommand("select count(CodeGrohKala) from Tbl_BargashtAzKharid where CodeGrohKala=@CodeGrohKala ", sqlConnection);
                sqlCommand4.Parameters.AddWithValue("@CodeGrohKala", this.GV_KalaGroup.SelectedRows[0].Cells[2].Value.ToString());
                IDataReader dataReader4 = sqlCommand4.ExecuteReader();
                while (dataReader4.Read())
                {
                    tedadBargashtAzKharid = int.Parse(dataReader4[0].ToString());
                }
                sqlConnection.Close();
                // The group is deleted only if no referencing table has a row for it. For example,
                // counts of 0, 2, 0 and 0 skip this block and lead to the refusal message below,
                // with nothing deleted.
                if (tedadKharid == 0 && tedadPishFactor == 0 && tedadBargashtAzFroosh == 0 && tedadBargashtAzKharid == 0)
                {
                    sqlConnection.Open();
                    // The group row is removed by its code, read from cell 1 rather than the cell
                    // 2 value used in the checks.
                    SqlCommand deleteGroupCommand = new SqlCommand("Delete Tbl_KalaGroup where Tbl_KalaGroup.CodeGroup=@CodeGroup", sqlConnection);
                    deleteGroupCommand.Parameters.AddWithValue("@CodeGroup", this.GV_KalaGroup.SelectedRows[0].Cells[1].Value.ToString());
                    deleteGroupCommand.ExecuteNonQuery();
                    sqlConnection.Close();
                    sqlConnection.Open();
                    // Rows in Tbl_GozareshGroupKala are keyed by group name, so this delete uses
                    // the cell 2 value.
                    SqlCommand deleteReportCommand = new SqlCommand("Delete Tbl_GozareshGroupKala where NameGroupKala=@NameGroupKala", sqlConnection);
                    deleteReportCommand.Parameters.AddWithValue("@NameGroupKala", this.GV_KalaGroup.SelectedRows[0].Cells[2].Value.ToString());
                    deleteReportCommand.ExecuteNonQuery();
                    sqlConnection.Close();
                    sqlConnection.Open();
                    new SqlCommand(string.Concat(new object[]
                    {
                        "Delete Tbl_GozareshKalaha where CodeKala=N'",
                        int.Parse(this.GV_KalaGroup.SelectedRows[0].Cells[1].Value.ToString()),
                        "'"
                    }), sqlConnection).ExecuteNonQuery();
                    sqlConnection.Close();
                }
                // This is the exact complement of the delete test above, so exactly one of the two
                // blocks runs. The return skips the success message and the grid reload when the
                // group is still in use.
                if (tedadKharid != 0 || tedadPishFactor != 0 || tedadBargashtAzFroosh != 0 || tedadBargashtAzKharid != 0)
                {
                    // MessageBoxInfo is the form's own dialog, and its MATN property carries the
                    // text to show. This message tells the user that the group has turnover in one
                    // of the invoices.
                    new MessageBoxInfo
                    {
                        MATN = "شما نمیتوانید گروه کالایی مورد نظر ا حذف نمایید زیرا در یکی از فاکتور ها برای گروه کالایی مورد نظر گردش وجود دارد"
                    }.ShowDialog();
                    return;
                }
                // Control reaches this point only after the delete block has run.
                MessageBox.Show("گروه کالایی مورد نظر با موفقیت حذف گردید");
                sqlConnection.Open();
                // Reloads every group. The Persian aliases become the grid's column headers: group
                // code, group name, receipt count, receipt amount, issue count, issue amount and
                // stock balance.
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select CodeGroup as 'کد گروه کالایی',NameGroup as 'نام گروه کالایی',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',Mande as 'مانده انبار' from Tbl_KalaGroup", sqlConnection);
                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                this.GV_KalaGroup.DataSource = dataTable;
                sqlConnection.Close();
                // Widths and alignment are set by column index, so they depend on the order of the
                // columns in the SELECT above.
                this.GV_KalaGroup.Columns[0].Width = 100;
                this.GV_KalaGroup.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[1].Width = 100;
                this.GV_KalaGroup.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[2].Width = 200;
                this.GV_KalaGroup.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[3].Width = 150;
                this.GV_KalaGroup.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[4].Width = 150;
                // "#,###" groups digits by thousands and prints nothing for zero. For example,
                // 1234567 shows as "1,234,567 " and 0 shows as a single space.
                this.GV_KalaGroup.Columns[4].FormatString = "{0:#,###} ";
                this.GV_KalaGroup.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[5].Width = 100;
                this.GV_KalaGroup.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[6].Width = 195;
                this.GV_KalaGroup.Columns[6].FormatString = "{0:#,###} ";
                this.GV_KalaGroup.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[7].Width = 195;
                this.GV_KalaGroup.Columns[7].FormatString = "{0:#,###} ";
                this.GV_KalaGroup.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                try
                {
                    Majmooe_GV_KalaGroup();
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlConnection.Dispose();
            }
        }
        /// <summary>
        /// Opens AddGroupKala in edit mode for the selected group, then reloads the group grid so
        /// the edited values show. As in the delete handler, any error, such as having no selected
        /// row, is shown by the outer catch.
        /// </summary>
        private void Btn_EditGoroh_Click(object sender, EventArgs e)
        {
            try
            {
                // This connection is built now but opened only after the dialog closes, for the
                // reload.
                SqlConnection sqlConnection = new SqlConnection();
                if (this.NoeKarbar != "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
                    {
                        "Data Source=",
                        this.SERVER,
                        ";Initial Catalog=",
                        this.BANK,
                        ";User ID=",
                        this.USER,
                        ";Password=",
                        this.PASSWORD,
                        ";"
                    }));
                }
                if (this.NoeKarbar == "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
                    {
                        "Data Source=",
                        this.MANAGESERVER,
                        ";Initial Catalog=",
                        this.MANAGEBANK,
                        ";User ID=",
                        this.MANAGEUSER,
                        ";Password=",
                        this.MANAGEPASSWORD,
                        ";"
                    }));
                }
                // The dialog gets its own credentials and reads and writes the database itself.
                // This form only passes the selected row's values to it.
                AddGroupKala addGroupKala = new AddGroupKala();
                if (this.NoeKarbar != "1")
                {
                    addGroupKala.SERVER = this.SERVER;
                    addGroupKala.USER = this.USER;
                    addGroupKala.PASSWORD = this.PASSWORD;
                    addGroupKala.BANK = this.BANK;
                    // Titr1 is the dialog title, which means "edit goods group". Code "2" is the
                    // mode value this handler always passes.
                    addGroupKala.Titr1 = "ویرایش گروه کالایی ";
                    addGroupKala.Code = "2";
                    // Cells 1, 2 and 3 go to CodeAnbar, NameAnbar and Name. If any cell value is
                    // null, ToString throws before the dialog opens.
                    addGroupKala.CodeAnbar = this.GV_KalaGroup.SelectedRows[0].Cells[1].Value.ToString();
                    addGroupKala.NameAnbar = this.GV_KalaGroup.SelectedRows[0].Cells[2].Value.ToString();
                    addGroupKala.Name = this.GV_KalaGroup.SelectedRows[0].Cells[3].Value.ToString();
                }
                if (this.NoeKarbar == "1")
                {
                    addGroupKala.SERVER = this.MANAGESERVER;
                    addGroupKala.USER = this.MANAGEUSER;
                    addGroupKala.PASSWORD = this.MANAGEPASSWORD;
                    addGroupKala.BANK = this.MANAGEBANK;
                    addGroupKala.Titr1 = "ویرایش گروه کالایی ";
                    addGroupKala.Code = "2";
                    addGroupKala.CodeAnbar = this.GV_KalaGroup.SelectedRows[0].Cells[1].Value.ToString();
                    addGroupKala.NameAnbar = this.GV_KalaGroup.SelectedRows[0].Cells[2].Value.ToString();
                    addGroupKala.Name = this.GV_KalaGroup.SelectedRows[0].Cells[3].Value.ToString();
                }
                // ShowDialog blocks until the user closes the dialog, so the reload below always
                // sees whatever the dialog saved.
                addGroupKala.ShowDialog();
                sqlConnection.Open();
                // This is the same group query and column layout as the reload in the delete
                // handler. Changes to one should be made to the other.
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select CodeGroup as 'کد گروه کالایی',NameGroup as 'نام گروه کالایی',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',Mande as 'مانده انبار' from Tbl_KalaGroup", sqlConnection);
                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                this.GV_KalaGroup.DataSource = dataTable;
                sqlConnection.Close();
                this.GV_KalaGroup.Columns[0].Width = 100;
                this.GV_KalaGroup.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[1].Width = 100;
                this.GV_KalaGroup.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[2].Width = 200;
                this.GV_KalaGroup.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[3].Width = 150;
                this.GV_KalaGroup.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[4].Width = 150;
                this.GV_KalaGroup.Columns[4].FormatString = "{0:#,###} ";
                this.GV_KalaGroup.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[5].Width = 100;
                this.GV_KalaGroup.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[6].Width = 195;
                this.GV_KalaGroup.Columns[6].FormatString = "{0:#,###} ";
                this.GV_KalaGroup.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_KalaGroup.Columns[7].Width = 195;
                this.GV_KalaGroup.Columns[7].FormatString = "{0:#,###} ";
                this.GV_KalaGroup.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                try
                {
                    Majmooe_GV_KalaGroup();
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Opens AddKala so the user can enter new goods, then reloads the goods grid so the new
        /// rows appear. All errors are swallowed.
        /// </summary>
        private void Btn_AddKala_Click(object sender, EventArgs e)
        {
            try
            {
                AddKala addKala = new AddKala();
                if (this.NoeKarbar != "1")
                {
                    addKala.SERVER = this.SERVER;
                    addKala.USER = this.USER;
                    addKala.PASSWORD = this.PASSWORD;
                    addKala.BANK = this.BANK;
                }
                if (this.NoeKarbar == "1")
                {
                    addKala.SERVER = this.MANAGESERVER;
                    addKala.USER = this.MANAGEUSER;
                    addKala.PASSWORD = this.MANAGEPASSWORD;
                    addKala.BANK = this.MANAGEBANK;
                }
                // The dialog is modal, and the connection is built and the goods list requeried
                // only after it closes.
                addKala.ShowDialog();
                SqlConnection sqlConnection = new SqlConnection();
                if (this.NoeKarbar != "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
                    {
                        "Data Source=",
                        this.SERVER,
                        ";Initial Catalog=",
                        this.BANK,
                        ";User ID=",
                        this.USER,
                        ";Password=",
                        this.PASSWORD,
                        ";"
                    }));
                }
                if (this.NoeKarbar == "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
                    {
                        "Data Source=",
                        this.MANAGESERVER,
                        ";Initial Catalog=",
                        this.MANAGEBANK,
                        ";User ID=",
                        this.MANAGEUSER,
                        ";Password=",
                        this.MANAGEPASSWORD,
                        ";"
                    }));
                }
                sqlConnection.Open();
                // Rows of Tbl_Mojoodi_Kalaha are summed per code, name, warehouse, group and
                // pricing type, so one goods item stored in two warehouses shows as two rows.
                // dbo.fn_Anbar and dbo.fn_GroupKala replace the raw codes in the output, keeping
                // the column names CodeAnbar and CodeGrohKala.
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", sqlConnection);
                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                this.GV_Kala.DataSource = dataTable;
                sqlConnection.Close();
                // The query selects 21 columns, indices 0 to 20, so index 21 exists only if the
                // grid holds one more column besides the bound ones. The thousands format is
                // applied to that column.
                this.GV_Kala.Columns[21].FormatString = "{0:#,###} ";
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens the Kartext stock-card dialog for the goods row selected in GV_Kala, passing cell
        /// 1 as CodeKala along with the chosen credential set. When no row is selected it returns
        /// without opening the dialog.
        /// </summary>
        private void radButton36_Click(object sender, EventArgs e)
        {
            if (this.GV_Kala.SelectedRows.Count == 0)
            {
                return;
            }
            Kartext kartext = new Kartext();
            if (this.NoeKarbar != "1")
            {
                kartext.SERVER = this.SERVER;
                kartext.USER = this.USER;
                kartext.PASSWORD = this.PASSWORD;
                kartext.BANK = this.BANK;
                kartext.CodeKala = this.GV_Kala.SelectedRows[0].Cells[1].Value.ToString();
            }
            if (this.NoeKarbar == "1")
            {
                kartext.SERVER = this.MANAGESERVER;
                kartext.USER = this.MANAGEUSER;
                kartext.PASSWORD = this.MANAGEPASSWORD;
                kartext.BANK = this.MANAGEBANK;
                kartext.CodeKala = this.GV_Kala.SelectedRows[0].Cells[1].Value.ToString();
            }
            // The dialog is modal, and nothing is reloaded after it closes.
            kartext.ShowDialog();
        }
        /// <summary>
        /// Runs on every change to the code textbox. It clears three detail textboxes, then rebinds
        /// GV_Kala either to the totals for one exact goods code or, when the box is empty, to all
        /// goods. Each keystroke issues a new query, and typing 1 and then 12 shows code 1 and then
        /// code 12, with no prefix match.
        /// </summary>
        private void Txt_CodeKala_TextChanged(object sender, EventArgs e)
        {
            // These detail fields are emptied before the query, so they stay blank even if the
            // query fails.
            this.Txt_KalaGroup.Text = "";
            this.Txt_AnarCode.Text = "";
            this.Txt_NameKale.Text = "";
            try
            {
                SqlConnection sqlConnection = new SqlConnection();
                if (this.NoeKarbar != "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
                    {
                        "Data Source=",
                        this.SERVER,
                        ";Initial Catalog=",
                        this.BANK,
                        ";User ID=",
                        this.USER,
                        ";Password=",
                        this.PASSWORD,
                        ";"
                    }));
                }
                if (this.NoeKarbar == "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
                    {
                        "Data Source=",
                        this.MANAGESERVER,
                        ";Initial Catalog=",
                        this.MANAGEBANK,
                        ";User ID=",
                        this.MANAGEUSER,
                        ";Password=",
                        this.MANAGEPASSWORD,
                        ";"
                    }));
                }
                // Non-empty text is read as an integer code. The empty case is handled by the
                // complementary block below, so exactly one query runs.
                if (this.Txt_CodeKala.Text != "")
                {
                    // int.Parse accepts surrounding whitespace and leading zeros, so "007" becomes
                    // 7 and the filter becomes CodeKala=N'7'. Text such as "12a" throws
                    // FormatException, and a value above int.MaxValue throws OverflowException.
                    // Both are caught below and shown to the user.
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(string.Concat(new object[]
                    {
                        "Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha where CodeKala=N'",
                        int.Parse(this.Txt_CodeKala.Text),
                        "' group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala "
                    }), sqlConnection);
                    sqlConnection.Open();
                    DataTable dataTable = new DataTable();
                    sqlDataAdapter.Fill(dataTable);
                    // The grid's binding is cleared before the new table is attached, and again in
                    // the empty-text branch.
                    this.GV_Kala.DataSource = null;
                    this.GV_Kala.DataSource = dataTable;
                    sqlConnection.Close();
                    // Index 21 again relies on the grid holding one more column than the query's
                    // 21.
                    this.GV_Kala.Columns[21].FormatString = "{0:#,###} ";
                }
                // An empty box restores the full goods list, using the same query as the add-goods
                // reload.
                if (this.Txt_CodeKala.Text == "")
                {
                    sqlConnection.Open();
                    SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", sqlConnection);
                    DataTable dataTable2 = new DataTable();
                    sqlDataAdapter2.Fill(dataTable2);
                    this.GV_Kala.DataSource = null;
                    this.GV_Kala.DataSource = dataTable2;
                    sqlConnection.Close();
                    this.GV_Kala.Columns[21].FormatString = "{0:#,###} ";
                }
            }
            catch (Exception ex)
            {
                // Like the group handlers, this one shows the whole exception, with its type and
                // stack trace, in a message box instead of hiding it.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
