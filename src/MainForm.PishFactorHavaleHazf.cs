/*
 * Two context-menu handlers act on the rows selected in the pre-invoice grid. One stamps them with
 * a warehouse dispatch number taken from the AddToHavale dialog; the other deletes them from two
 * tables. Both pick server, database and login from the NoeKarbar field, where "1" selects the
 * MANAGE* set. Both ask for Yes/No confirmation, then run one open-execute-close cycle per
 * selected row on a single shared SqlConnection. Afterwards they refill the grids from
 * Tbl_ForoshKalaha filtered by status and set column widths by position.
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
        /// <summary>
        /// Marks every selected pre-invoice with one dispatch number and a new status, then refills
        /// both grids so the changed rows leave the pre-invoice list.
        /// </summary>
        private void اضافهبهحوالهانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlConnection sqlConnection = new SqlConnection();
            try
            {
                // The empty connection is always replaced by exactly one of the two branches
                // below, because they test NoeKarbar for "1" and for not "1".
                // Any value other than "1", including null or an empty string, falls to the
                // normal-user credentials.
                if (NoeKarbar != "1")
                {
                    sqlConnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    sqlConnection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                // The user's answer is stored in the form's DialogResult property and tested on
                // the next line; any answer other than Yes goes to the else branch and changes
                // nothing.
                base.DialogResult = MessageBox.Show("ایا میخواهید فاکتورهای انتخابی به حواله انبار اضافه گردند؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (base.DialogResult == DialogResult.Yes)
                {
                    string shomareHavale = "";
                    // The dialog gets the same credentials as the connection built above, so it
                    // reads from the same database the updates write to.
                    AddToHavale addToHavale = new AddToHavale();
                    if (NoeKarbar != "1")
                    {
                        addToHavale.SERVER = SERVER;
                        addToHavale.USER = USER;
                        addToHavale.PASSWORD = PASSWORD;
                        addToHavale.BANK = BANK;
                    }

                    if (NoeKarbar == "1")
                    {
                        addToHavale.SERVER = MANAGESERVER;
                        addToHavale.USER = MANAGEUSER;
                        addToHavale.PASSWORD = MANAGEPASSWORD;
                        addToHavale.BANK = MANAGEBANK;
                    }

                    // ShowDialog blocks until the dialog closes. When no dispatch number comes
                    // back, nothing is changed.
                    addToHavale.ShowDialog();
                    shomareHavale = addToHavale.ShomareHavale;
                    if (string.IsNullOrEmpty(shomareHavale))
                    {
                        return;
                    }
                    // The array only collects the invoice numbers that are passed to the commands.
                    // With no rows selected, it is empty, the loop is skipped, and the grids are
                    // still reloaded.
                    var shomareFactorha = new string[Gv_PishFactor.SelectedRows.Count];
                    for (int i = 0; i < Gv_PishFactor.SelectedRows.Count; i++)
                    {
                        // The value in cell 3 of each selected row is passed as ShomareFactor. A
                        // null cell value throws here, which the catch below reports.
                        shomareFactorha[i] = Gv_PishFactor.SelectedRows[i].Cells[3].Value.ToString();
                        // Each row opens and closes the connection around its own command, and no
                        // transaction spans the loop. Rows updated before a failing row stay
                        // updated.
                        sqlConnection.Open();
                        // The new status differs from the value the pre-invoice query below
                        // filters on, so updated rows drop out of Gv_PishFactor on reload. Every
                        // row sharing that ShomareFactor is updated.
                        SqlCommand sqlCommand = new SqlCommand("Update Tbl_ForoshKalaha Set ShomareHavale=@ShomareHavale,Vaziat=N'حواله شده به انبار' where ShomareFactor=@ShomareFactor", sqlConnection);
                        // One space is appended to the dispatch number before it is stored; for
                        // example, "H12" is saved as "H12 ".
                        sqlCommand.Parameters.AddWithValue("@ShomareHavale", shomareHavale + " ");
                        sqlCommand.Parameters.AddWithValue("@ShomareFactor", shomareFactorha[i]);
                        sqlCommand.ExecuteNonQuery();
                        sqlConnection.Close();
                    }

                    // The pre-invoice grid is rebound to a new DataTable, which replaces the rows
                    // and selection it showed before.
                    sqlConnection.Open();
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'پیش فاکتور'", sqlConnection);
                    DataTable dataTable = new DataTable();
                    sqlDataAdapter.Fill(dataTable);
                    sqlConnection.Close();
                    // The width settings below address columns by index, so they follow the column
                    // order of the SELECT above; reordering the query changes which column gets
                    // which width.
                    Gv_PishFactor.DataSource = dataTable;
                    Gv_PishFactor.Columns[0].Width = 100;
                    Gv_PishFactor.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[1].Width = 150;
                    Gv_PishFactor.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[2].Width = 200;
                    Gv_PishFactor.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[3].Width = 200;
                    Gv_PishFactor.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[4].Width = 150;
                    Gv_PishFactor.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[5].Width = 250;
                    Gv_PishFactor.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[6].Width = 250;
                    Gv_PishFactor.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                    // The connection is reopened because it was closed after the first fill; the
                    // second query needs it open in this code path.
                    sqlConnection.Open();
                    // Same column list as the pre-invoice query, but filtered on the
                    // registered-for-sale status, which feeds Gv_FactorForosh.
                    SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'ثبت شده جهت فروش'", sqlConnection);
                    DataTable dataTable2 = new DataTable();
                    sqlDataAdapter2.Fill(dataTable2);
                    Gv_FactorForosh.DataSource = dataTable2;
                    Gv_FactorForosh.Columns[0].Width = 80;
                    Gv_FactorForosh.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[1].Width = 100;
                    Gv_FactorForosh.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[2].Width = 150;
                    Gv_FactorForosh.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[3].Width = 150;
                    Gv_FactorForosh.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[4].Width = 150;
                    Gv_FactorForosh.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[5].Width = 150;
                    Gv_FactorForosh.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[6].Width = 250;
                    Gv_FactorForosh.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[7].Width = 250;
                    Gv_FactorForosh.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[8].Width = 200;
                    Gv_FactorForosh.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[9].Width = 200;
                    Gv_FactorForosh.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[10].Width = 150;
                    Gv_FactorForosh.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[11].Width = 150;
                    Gv_FactorForosh.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[12].Width = 200;
                    Gv_FactorForosh.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[13].Width = 200;
                    Gv_FactorForosh.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[14].Width = 200;
                    Gv_FactorForosh.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_FactorForosh.Columns[15].Width = 200;
                    Gv_FactorForosh.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;
                    // The connection is closed only after both grids are bound and formatted. An
                    // exception before this point skips the close; the finally block disposes it.
                    sqlConnection.Close();
                }
                else
                {
                    MessageBox.Show("اطلاعاتی حذف نگردید");
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown to the user.
                // Nothing is logged, and no changes already made are undone.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlConnection.Dispose();
            }
        }

        /// <summary>
        /// Deletes every selected pre-invoice from Tbl_PishFactor and Tbl_ForoshKalaha, then
        /// refills only the pre-invoice grid.
        /// </summary>
        private void حذففاکتورانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlConnection sqlConnection = new SqlConnection();
            try
            {
                // Connection selection matches the dispatch handler: "1" in NoeKarbar uses the
                // MANAGE* values, and anything else uses the normal ones.
                if (NoeKarbar != "1")
                {
                    sqlConnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    sqlConnection = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                // A Yes answer is the only path that deletes anything; No shows the not-deleted
                // message and leaves both tables untouched.
                base.DialogResult = MessageBox.Show("آیا میخواهید فاکتورهای انتخابی حذف گردند؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (base.DialogResult == DialogResult.Yes)
                {
                    // Zero selected rows means no deletes run, yet the grid is still reloaded and
                    // the success message still appears.
                    var shomareFactorha = new string[Gv_PishFactor.SelectedRows.Count];
                    for (int i = 0; i < Gv_PishFactor.SelectedRows.Count; i++)
                    {
                        // As in the dispatch handler, cell 3 of the selected row supplies the key
                        // for both deletes.
                        shomareFactorha[i] = Gv_PishFactor.SelectedRows[i].Cells[3].Value.ToString();
                        sqlConnection.Open();
                        // Rows in Tbl_PishFactor whose SHfactor matches are removed first, each
                        // with its own open and close.
                        SqlCommand sqlCommand = new SqlCommand("DELETE  Tbl_PishFactor where SHfactor=@ShomareFactor", sqlConnection);
                        sqlCommand.Parameters.AddWithValue("@ShomareFactor", shomareFactorha[i]);
                        sqlCommand.ExecuteNonQuery();
                        sqlConnection.Close();
                        sqlConnection.Open();
                        // The matching Tbl_ForoshKalaha rows go second. If this command fails, the
                        // Tbl_PishFactor rows for the same invoice are already gone, because no
                        // transaction groups the two statements.
                        SqlCommand sqlCommand2 = new SqlCommand("DELETE  Tbl_ForoshKalaha where ShomareFactor=@ShomareFactor", sqlConnection);
                        sqlCommand2.Parameters.AddWithValue("@ShomareFactor", shomareFactorha[i]);
                        sqlCommand2.ExecuteNonQuery();
                        sqlConnection.Close();
                    }

                    // Only Gv_PishFactor is refreshed here; Gv_FactorForosh keeps showing whatever
                    // it held before.
                    sqlConnection.Open();
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'پیش فاکتور'", sqlConnection);
                    DataTable dataTable = new DataTable();
                    sqlDataAdapter.Fill(dataTable);
                    // The widths below differ from those the dispatch handler sets for the same
                    // grid, so the layout depends on which action ran last.
                    Gv_PishFactor.DataSource = dataTable;
                    Gv_PishFactor.Columns[0].Width = 80;
                    Gv_PishFactor.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[1].Width = 100;
                    Gv_PishFactor.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[2].Width = 150;
                    Gv_PishFactor.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[3].Width = 150;
                    Gv_PishFactor.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[4].Width = 150;
                    Gv_PishFactor.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[5].Width = 150;
                    Gv_PishFactor.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[6].Width = 250;
                    Gv_PishFactor.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[7].Width = 250;
                    Gv_PishFactor.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[8].Width = 200;
                    Gv_PishFactor.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[9].Width = 200;
                    Gv_PishFactor.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[10].Width = 150;
                    Gv_PishFactor.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[11].Width = 150;
                    Gv_PishFactor.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[12].Width = 200;
                    Gv_PishFactor.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[13].Width = 200;
                    Gv_PishFactor.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[14].Width = 200;
                    Gv_PishFactor.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
                    Gv_PishFactor.Columns[15].Width = 200;
                    Gv_PishFactor.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;
                    sqlConnection.Close();
                    // The success message does not depend on how many rows the deletes affected;
                    // it also appears when no selected invoice matched.
                    MessageBox.Show("فاکتورهای مورد نظر حذف گردید");
                }
                else
                {
                    MessageBox.Show("اطلاعاتی حذف نگردید");
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether connecting, deleting, or formatting columns, is shown as
                // full exception text. Rows deleted before the failure stay deleted.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlConnection.Dispose();
            }
        }
    }
}
