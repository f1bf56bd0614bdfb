/*
 * Event handlers on the main form for managing application users and for purchase reports. Each
 * handler builds its own SqlConnection: when NoeKarbar is "1" it uses the MANAGE* server, catalog
 * and credentials, and otherwise it uses SERVER, BANK, USER and PASSWORD. The user handlers either
 * open the AddUser dialog with those same settings or delete rows, and then reload GV_ShowUser
 * from Table_User_Login. The report handlers read a key from cell 1 of the selected
 * GV_FACTORKHARID row, query purchases by month or by day, and rebind that same grid to the
 * result. They then set the width and alignment of each column by its index.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        private void radButton152_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the AddUser dialog for a new user, then reloads the user list so the new row shows
        /// up.
        /// </summary>
        private void radButton134_Click_1(object sender, EventArgs e)
        {
            try
            {
                SqlConnection connection;
                // The NoeKarbar check picks which of the two stored connection setups to use;
                // every handler below repeats the same choice.
                if (NoeKarbar == "1")
                {
                    connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                else
                {
                    connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                AddUser addUser = new AddUser();
                // The dialog gets the same server, catalog and credentials as the connection, so
                // the rows it writes are the rows the reload below reads back.
                if (NoeKarbar == "1")
                {
                    addUser.SERVER = MANAGESERVER;
                    addUser.USER = MANAGEUSER;
                    addUser.PASSWORD = MANAGEPASSWORD;
                    addUser.BANK = MANAGEBANK;
                }
                else
                {
                    addUser.SERVER = SERVER;
                    addUser.USER = USER;
                    addUser.PASSWORD = PASSWORD;
                    addUser.BANK = BANK;
                }
                addUser.Titr = "تعریف کاربر جدید";
                // ShowDialog blocks until the dialog closes, so the query below runs only after
                // any insert the dialog made.
                addUser.ShowDialog();

                connection.Open();
                // ROW_NUMBER gives each row a 1-based sequence ordered by ID, so cell 0 is that
                // sequence, cell 1 is ID and cell 2 is NameShakhs. The delete and edit handlers
                // rely on this layout. Rows whose NoeKarbar is '1' are left out, so those accounts
                // never appear here and can't be picked for edit or delete.
                SqlDataAdapter adapter = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) as row,ID,NameShakhs,UserName from Table_User_Login where NoeKarbar!='1' ", connection);
                DataTable users = new DataTable();
                adapter.Fill(users);
                connection.Close();
                GV_ShowUser.DataSource = users;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes the selected user's row from Table_User_Login and the user's rights row (its
        /// CodeShakhs is that ID) from Tbl_Sath_Dastresi, confirms with a message and reloads the list. If no row is selected,
        /// SelectedRows[0] throws; the empty catch then swallows it, nothing is deleted and the
        /// grid stays as it was.
        /// </summary>
        private void حذفکاربرToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection connection;
                if (NoeKarbar == "1")
                {
                    connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                else
                {
                    connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                connection.Open();
                SqlCommand deleteLogin = new SqlCommand("delete Table_User_Login where ID=@ID", connection);
                // Cell 1 holds ID because the list query puts its row number column first.
                deleteLogin.Parameters.AddWithValue("@ID", int.Parse(GV_ShowUser.SelectedRows[0].Cells[1].Value.ToString()));
                deleteLogin.ExecuteNonQuery();
                connection.Close();

                // The same connection is reopened for the second delete. The two deletes run as
                // separate commands, so an exception in the second one leaves the first delete in
                // place, and no message is shown.
                connection.Open();
                SqlCommand deleteAccess = new SqlCommand("delete Tbl_Sath_Dastresi where CodeShakhs=@ID", connection);
                deleteAccess.Parameters.AddWithValue("@ID", int.Parse(GV_ShowUser.SelectedRows[0].Cells[1].Value.ToString()));
                deleteAccess.ExecuteNonQuery();
                connection.Close();

                new MessageBoxInfo { MATN = "اطلاعات کاربر مورد نظر حذف گردید" }.ShowDialog();

                connection.Open();
                SqlDataAdapter adapter = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) as row,ID,NameShakhs,UserName from Table_User_Login where NoeKarbar!='1' ", connection);
                DataTable users = new DataTable();
                adapter.Fill(users);
                connection.Close();
                GV_ShowUser.DataSource = users;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens AddUser for the selected user, passing that user's ID and name, then reloads the
        /// list after the dialog closes. Unlike the other handlers, any exception here is shown to
        /// the user in full.
        /// </summary>
        private void ویرایشکاربرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection connection;
                if (NoeKarbar == "1")
                {
                    connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                else
                {
                    connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                AddUser addUser = new AddUser();
                if (NoeKarbar == "1")
                {
                    addUser.SERVER = MANAGESERVER;
                    addUser.USER = MANAGEUSER;
                    addUser.PASSWORD = MANAGEPASSWORD;
                    addUser.BANK = MANAGEBANK;
                }
                else
                {
                    addUser.SERVER = SERVER;
                    addUser.USER = USER;
                    addUser.PASSWORD = PASSWORD;
                    addUser.BANK = BANK;
                }
                // Cells 1 and 2 hold ID and NameShakhs, in the order the list query selects them.
                addUser.Code = GV_ShowUser.SelectedRows[0].Cells[1].Value.ToString();
                addUser.Name = GV_ShowUser.SelectedRows[0].Cells[2].Value.ToString();
                addUser.form = "ویرایش";
                addUser.Titr = "ویرایش اطلاعات کاربر";
                addUser.ShowDialog();

                connection.Open();
                SqlDataAdapter adapter = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) as row,ID,NameShakhs,UserName from Table_User_Login where NoeKarbar!='1' ", connection);
                DataTable users = new DataTable();
                adapter.Fill(users);
                connection.Close();
                GV_ShowUser.DataSource = users;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Runs while each cell is formatted and writes a 1-based sequence number into the first
        /// cell of that row; row index 0 shows "1", row index 4 shows "5". Because it runs on every
        /// formatting pass, the number follows the row's current position rather than any stored
        /// value.
        /// </summary>
        private void MasterTemplate_CellFormatting_2(object sender, CellFormattingEventArgs e)
        {
            GV_FACTORKHARID.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// Monthly purchase summary for the name in cell 1 of the selected row: the number of
        /// distinct invoice numbers and the sum of MablaghNahaee for each month.
        /// </summary>
        private void مشاهدهمیزانخریدبهتفکیکماهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection connection;
                if (NoeKarbar == "1")
                {
                    connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                else
                {
                    connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                connection.Open();
                // SUBSTRING(Tarikh,6,2) takes the 6th and 7th characters; for text shaped like
                // yyyy/MM/dd that is MM. Grouping by both the fn_Mah result and those raw digits
                // yields one row per month-digit value. count(distinct ShomareFactor) counts an
                // invoice once even when it has several rows.
                SqlDataAdapter adapter = new SqlDataAdapter("Select dbo.fn_Mah(SUBSTRING(Tarikh,6,2)) as 'ماه',count(distinct ShomareFactor) as 'تعداد خرید',sum(MablaghNahaee) as 'مبلغ خرید',SUBSTRING(Tarikh,6,2)as 'ماه' from Tbl_FaktorKharid  where NameShakhs=@Name group by dbo.fn_Mah(SUBSTRING(Tarikh,6,2)),SUBSTRING(Tarikh,6,2)", connection);
                // The name is read before the grid is rebound. The handler must therefore run
                // while the grid still lists names in cell 1; after a report replaces the rows,
                // cell 1 holds report values instead.
                adapter.SelectCommand.Parameters.AddWithValue("@Name", GV_FACTORKHARID.SelectedRows[0].Cells[1].Value.ToString());
                DataTable purchases = new DataTable();
                adapter.Fill(purchases);
                // Clearing the source first drops the previous report's columns, so the columns
                // are generated fresh from the new table's shape. This matters because every
                // report here reuses one grid.
                GV_FACTORKHARID.DataSource = null;
                GV_FACTORKHARID.DataSource = purchases;

                // The indexes below address grid columns by position, so changing the select list
                // in the query shifts which column each width or alignment lands on.
                GV_FACTORKHARID.Columns[0].Width = 100;
                GV_FACTORKHARID.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[1].Width = 400;
                GV_FACTORKHARID.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[2].Width = 400;
                GV_FACTORKHARID.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[3].Width = 350;
                GV_FACTORKHARID.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                // With fewer than five columns present, this index throws and the empty catch ends
                // the handler before the connection is closed.
                GV_FACTORKHARID.Columns[4].IsVisible = false;
                connection.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists each purchase invoice for the name in cell 1 of the selected row, one row per
        /// Tbl_FaktorKharid record, ordered by Tarikh.
        /// </summary>
        private void مشاهدهمیزانخریدهتفکیکروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection connection;
                if (NoeKarbar == "1")
                {
                    connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                else
                {
                    connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                connection.Open();
                // Rows are sorted as stored, so they come out in calendar order only while every
                // Tarikh value has the same fixed-width layout.
                SqlDataAdapter adapter = new SqlDataAdapter("Select Tarikh as ' تاریخ',ShomareFactor as 'شماره فاکتور',MablaghNahaee as 'مبلغ فاکتور' from Tbl_FaktorKharid  where NameShakhs=@Name ORDER BY Tarikh ", connection);
                adapter.SelectCommand.Parameters.AddWithValue("@Name", GV_FACTORKHARID.SelectedRows[0].Cells[1].Value.ToString());
                DataTable purchases = new DataTable();
                adapter.Fill(purchases);
                GV_FACTORKHARID.DataSource = null;
                GV_FACTORKHARID.DataSource = purchases;

                GV_FACTORKHARID.Columns[0].Width = 100;
                GV_FACTORKHARID.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[1].Width = 400;
                GV_FACTORKHARID.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[2].Width = 400;
                GV_FACTORKHARID.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[3].Width = 350;
                GV_FACTORKHARID.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                connection.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Monthly summary for the product group in cell 1 of the selected row. It gives the row
        /// count, the amount total, and the pallet, carton, package, unit and net quantity totals
        /// per month, taken from Tbl_KharidKalaha.
        /// </summary>
        private void مشاهدهمیزانخریدبهتفکیکماهبراساسگرهکالاییToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection connection;
                if (NoeKarbar == "1")
                {
                    connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                else
                {
                    connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                connection.Open();
                // The month comes from characters 6–7 of DataAdd, the same way the supplier
                // summary takes it from Tarikh. count(NameGroupKala) counts every matching row
                // with a non-null group name; since the filter fixes the group, that is the number
                // of purchase lines in the month.
                SqlDataAdapter adapter = new SqlDataAdapter("Select dbo.fn_Mah(SUBSTRING(DataAdd,6,2)) as 'ماه',count(NameGroupKala) as 'تعداد خرید',sum(MablaghNahaee) as 'مبلغ خرید',sum(PALET) as 'تعداد کل پالت',sum(KARTON) as 'تعداد کل کارتن',sum(BASTE) as 'تعداد کل بسته ها',sum(Tedad) as 'تعداد عددی کل',sum(TedadKhales) as 'تعداد کل خرید کالاها' from Tbl_KharidKalaha where NameGroupKala=@Group  group by dbo.fn_Mah(SUBSTRING(DataAdd,6,2)),SUBSTRING(DataAdd,6,2)", connection);
                // Like the supplier reports, this reads the key before rebinding, so it needs the
                // grid to be showing the group list at that moment.
                adapter.SelectCommand.Parameters.AddWithValue("@Group", GV_FACTORKHARID.SelectedRows[0].Cells[1].Value.ToString());
                DataTable purchases = new DataTable();
                adapter.Fill(purchases);
                GV_FACTORKHARID.DataSource = null;
                GV_FACTORKHARID.DataSource = purchases;

                GV_FACTORKHARID.Columns[0].Width = 100;
                GV_FACTORKHARID.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[1].Width = 100;
                GV_FACTORKHARID.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[2].Width = 150;
                GV_FACTORKHARID.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[3].Width = 150;
                // Adds thousands separators to this column. For example, 1234567 shows as
                // "1,234,567 ", but 0 shows as just the trailing space because #,### prints no
                // digit for zero.
                GV_FACTORKHARID.Columns[3].FormatString = "{0:#,###} ";
                GV_FACTORKHARID.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[4].Width = 150;
                GV_FACTORKHARID.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[5].Width = 150;
                GV_FACTORKHARID.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[6].Width = 150;
                GV_FACTORKHARID.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[7].Width = 150;
                GV_FACTORKHARID.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[8].Width = 150;
                GV_FACTORKHARID.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                connection.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists each purchase line for the product group in cell 1 of the selected row, showing
        /// date, invoice number and amount, ordered by DataAdd.
        /// </summary>
        private void مشاهدهمیزانخریدبهتفکیکروزبراساسگروهکالاییToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection connection;
                if (NoeKarbar == "1")
                {
                    connection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                else
                {
                    connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                connection.Open();
                // One invoice can span several rows here, one per purchased item line, since the
                // rows come from Tbl_KharidKalaha rather than the invoice table.
                SqlDataAdapter adapter = new SqlDataAdapter("Select DataAdd as 'تاریخ',ShomareFactor as 'شماره فاکتور',MablaghNahaee as 'مبلغ فاکتور'  from Tbl_KharidKalaha where NameGroupKala=@Group ORDER BY DataAdd", connection);
                adapter.SelectCommand.Parameters.AddWithValue("@Group", GV_FACTORKHARID.SelectedRows[0].Cells[1].Value.ToString());
                DataTable purchases = new DataTable();
                adapter.Fill(purchases);
                GV_FACTORKHARID.DataSource = null;
                GV_FACTORKHARID.DataSource = purchases;

                GV_FACTORKHARID.Columns[0].Width = 100;
                GV_FACTORKHARID.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[1].Width = 400;
                GV_FACTORKHARID.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[2].Width = 400;
                GV_FACTORKHARID.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[3].Width = 350;
                GV_FACTORKHARID.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                connection.Close();
            }
            catch
            {
            }
        }
    }
}
