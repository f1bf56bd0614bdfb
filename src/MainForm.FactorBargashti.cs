/*
 * Handles the menu command that opens the selected sales-return invoice and then refreshes several
 * grids. It first picks one of two sets of connection settings and passes them, with keys read
 * from the selected return row, to a modal FBFroosh dialog. After the dialog closes, four separate
 * queries on the same database reload the returns grid, the documents grid, the per-item stock
 * grid and the per-warehouse grid. Each grid's columns are formatted right after it is bound. The
 * warehouse grid's cells are then added into five total boxes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Handler for "مشاهده فاکتور انتخابی" menu item.
        /// Opens selected return-sales factor and refreshes the return factors, documents and stock grids.
        /// </summary>
        private void مشاهدهفاکتورانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The outer catch shows the exception's message, and any exception ends the handler and
            // leaves the later grids unrefreshed. Causes include no selected row, a non-numeric
            // document number in cell 2, or a failed connection.
            try
            {
                // Determine connection settings based on user type
                string serverToUse = NoeKarbar == "1" ? MANAGESERVER : SERVER;
                // All four settings use the same test. They therefore always come from one set:
                // the MANAGE* fields when NoeKarbar is exactly "1", and the plain fields for any
                // other value, including null.
                string userToUse = NoeKarbar == "1" ? MANAGEUSER : USER;
                string passwordToUse = NoeKarbar == "1" ? MANAGEPASSWORD : PASSWORD;
                string bankToUse = NoeKarbar == "1" ? MANAGEBANK : BANK;

                // Prepare and show the selected factor form
                var factorForm = new FBFroosh
                {
                    SERVER = serverToUse,
                    USER = userToUse,
                    PASSWORD = passwordToUse,
                    BANK = bankToUse,
                    ShomareFactorKarid = Gv_Bargashti.SelectedRows[0].Cells[3].Value.ToString(),
                    ShomareFactorBargasht = Gv_Bargashti.SelectedRows[0].Cells[4].Value.ToString(),
                    CodeSanad = int.Parse(Gv_Bargashti.SelectedRows[0].Cells[2].Value.ToString()),
                    amalgar = "1"
                };
                // The initializer reads cells 3, 4 and 2 of the first selected row. In the reload
                // query's order these are ShomareFactorFroosh, ShomareFactor and ShomareSanad,
                // because row number is column 0 and Tarikh is column 1. ShowDialog blocks, so the
                // reloads below run only after the dialog closes.
                factorForm.ShowDialog();
                factorForm.Dispose();

                // Reload returns list from database
                string connectionString = $"Data Source={serverToUse};Initial Catalog={bankToUse};User ID={userToUse};Password={passwordToUse};";
                // The connection string is built from the same four values handed to the dialog,
                // so the grids read the same database the dialog was given. Each load opens its
                // own connection, and the using blocks dispose it even when Fill throws.
                using (var connection = new SqlConnection(connectionString))
                using (var adapter = new SqlDataAdapter(
                    "SELECT ROW_NUMBER() over(order by ID) AS row," +
                    "Tarikh,ShomareSanad,ShomareFactorFroosh,ShomareFactor,NameShakhs,NameVizitor," +
                    "Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,Mahale," +
                    "MablaghKoleFactor,MablagheBargasht,Karbar,NoeBargasht " +
                    "FROM Tbl_FactorBargashForoosh", connection))
                {
                    DataTable returnsTable = new DataTable();
                    connection.Open();
                    adapter.Fill(returnsTable);
                    connection.Close();

                    // Binding the new table replaces the grid's rows, and the column settings
                    // below are applied after it because the columns come from the bound table.
                    Gv_Bargashti.DataSource = returnsTable;
                }

                // Configure grid columns
                Gv_Bargashti.Columns[0].Width = 100;
                // Column indices follow the SELECT order: 0 is the row number and 17 is
                // NoeBargasht. Adding or reordering a selected column shifts every index set here.
                Gv_Bargashti.Columns[0].HeaderText = "ردیف";
                Gv_Bargashti.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[1].Width = 100;
                Gv_Bargashti.Columns[1].HeaderText = "تاریخ";
                Gv_Bargashti.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[2].Width = 150;
                Gv_Bargashti.Columns[2].HeaderText = "شماره سند";
                Gv_Bargashti.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[3].Width = 180;
                Gv_Bargashti.Columns[3].HeaderText = "شماره فاکتور فروش";
                Gv_Bargashti.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[4].Width = 200;
                Gv_Bargashti.Columns[4].HeaderText = "شماره فاکتور برگشت از فروش";
                Gv_Bargashti.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[5].Width = 150;
                Gv_Bargashti.Columns[5].HeaderText = "نام خریدار";
                Gv_Bargashti.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[6].Width = 150;
                Gv_Bargashti.Columns[6].HeaderText = "نام ویزیتور";
                Gv_Bargashti.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[7].Width = 150;
                Gv_Bargashti.Columns[7].HeaderText = "کشور";
                Gv_Bargashti.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[8].Width = 100;
                Gv_Bargashti.Columns[8].HeaderText = "استان";
                Gv_Bargashti.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[9].Width = 100;
                Gv_Bargashti.Columns[9].HeaderText = "شهر";
                Gv_Bargashti.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[10].Width = 100;
                Gv_Bargashti.Columns[10].HeaderText = "شهرستان";
                Gv_Bargashti.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[11].Width = 100;
                Gv_Bargashti.Columns[11].HeaderText = "منطقه";
                Gv_Bargashti.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[12].Width = 100;
                Gv_Bargashti.Columns[12].HeaderText = "مکان";
                Gv_Bargashti.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[13].Width = 150;
                Gv_Bargashti.Columns[13].HeaderText = "محله";

                Gv_Bargashti.Columns[14].Width = 150;
                Gv_Bargashti.Columns[14].HeaderText = "مبلغ فاکتور";
                Gv_Bargashti.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                // "#,###" groups thousands: 1234567 shows as "1,234,567 " with the trailing space
                // kept. A zero shows as just the space, because every digit in the pattern is an
                // optional '#'.
                Gv_Bargashti.Columns[14].FormatString = "{0:#,###} ";

                Gv_Bargashti.Columns[15].Width = 150;
                Gv_Bargashti.Columns[15].HeaderText = "مبلغ برگشتی";
                Gv_Bargashti.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_Bargashti.Columns[15].FormatString = "{0:#,###} ";

                Gv_Bargashti.Columns[16].Width = 150;
                Gv_Bargashti.Columns[16].HeaderText = "کاربر";
                Gv_Bargashti.Columns[16].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Bargashti.Columns[17].Width = 150;
                Gv_Bargashti.Columns[17].HeaderText = "نوع برگشت";
                Gv_Bargashti.Columns[17].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                // Load and display all documents
                using (var connection = new SqlConnection(connectionString))
                using (var adapter = new SqlDataAdapter(
                    "SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, " +
                    "Data, ShomareSanad, Code, " +
                    "CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' " +
                    "WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, " +
                    "Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar " +
                    "FROM Table_Asnad", connection))
                {
                    // The CASE compares NoeSanad, leading spaces aside, with the two invoice
                    // types. Only those get the short replacement label, and every other row
                    // keeps its own Name.
                    DataTable allDocsTable = new DataTable();
                    connection.Open();
                    adapter.Fill(allDocsTable);
                    connection.Close();

                    // The documents grid keeps the columns and headers that come from the query,
                    // with no width or format changes here.
                    GV_AllSanad.DataSource = allDocsTable;
                }

                // Load stock by item
                using (var connection = new SqlConnection(connectionString))
                using (var adapter = new SqlDataAdapter(
                    "Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala," +
                    "NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON," +
                    "sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet," +
                    "sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol," +
                    "sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad," +
                    "sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha " +
                    "group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", connection))
                {
                    // The stock query groups by item, warehouse, item group and pricing type, so
                    // an item held in two warehouses yields two rows. For example, item 101 in
                    // warehouses 1 and 2 gives one row per warehouse, each with its own sums.
                    // fn_Anbar and fn_GroupKala change only the displayed codes, and the grouping
                    // uses the raw codes.
                    DataTable kaleTable = new DataTable();
                    connection.Open();
                    adapter.Fill(kaleTable);
                    connection.Close();

                    GV_Kala.DataSource = kaleTable;
                    GV_Kala.Columns[21].FormatString = "{0:#,###} ";
                }

                // Load stock by warehouse
                using (var connection = new SqlConnection(connectionString))
                using (var adapter = new SqlDataAdapter(
                    "select CodeAnbar as 'کد انبار',NameAnbar as 'نام انبار'," +
                    "TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید'," +
                    "TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله'," +
                    "MandeAnbar as 'مانده انبار' from Tbl_Anbar  ", connection))
                {
                    // The warehouse query aliases its seven columns with Persian headings. The
                    // grid headers come from those aliases, which is why no HeaderText is set
                    // below.
                    DataTable anbarTable = new DataTable();
                    connection.Open();
                    adapter.Fill(anbarTable);
                    connection.Close();

                    Gv_Anbar.DataSource = anbarTable;
                }

                // Configure warehouse grid columns
                Gv_Anbar.Columns[0].Width = 100;
                // Only width and centring are set for the warehouse columns. The headers stay as
                // the query aliases.
                Gv_Anbar.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Anbar.Columns[1].Width = 100;
                Gv_Anbar.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Anbar.Columns[2].Width = 200;
                Gv_Anbar.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Anbar.Columns[3].Width = 150;
                Gv_Anbar.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Anbar.Columns[4].Width = 150;
                Gv_Anbar.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Anbar.Columns[5].Width = 100;
                Gv_Anbar.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Anbar.Columns[6].Width = 195;
                Gv_Anbar.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                Gv_Anbar.Columns[7].Width = 195;
                Gv_Anbar.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                // Sum warehouse amounts in the text boxes
                try
                {
                    Majmooe_Gv_Anbar();
                }
                catch
                {
                    // Silently ignore issues calculating sums
                }

                // FormatString changes only the displayed text. Cell values read as numbers, as in
                // the summing loop, are unchanged whether the format is set before or after.
                Gv_Anbar.Columns[7].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[6].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[4].FormatString = "{0:#,###} ";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
