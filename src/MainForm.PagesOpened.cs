/*
 * Opening a page fills its grids and lists from the stored rows, with the query that the page's
 * own reload runs after an add, edit or delete, so that after the program's start a stored row can
 * at once be edited, deleted or opened, and the page's lists offer their items.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Runs on each page change of PV_Main and of the stock page's radPageView10. The stock
        /// page's first sub-page and the order, restriction and purchase-report lists are filled
        /// by radPageView10's own reload, which otherwise runs only when its sub-page changes.
        /// </summary>
        private void Pages_Opened(object sender, EventArgs e)
        {
            // Both PV_Main and radPageView10 route here, so sender is cast to whichever view
            // raised the event. SelectedPage is the page now shown in that view.
            RadPageViewPage page = ((RadPageView)sender).SelectedPage;
            // These four pages hand off to the stock sub-page reload with the same sender and
            // args. Page_Sefaresh and Page_TahdidForoosh are also in the list below, so they get
            // both loads.
            if (page == Page_Anbar || page == Page_Sefaresh || page == Page_TahdidForoosh || page == Page_FactorKharid)
            {
                radPageView10_SelectedPageChanged(sender, e);
            }
            // Pages outside this list return before any connection is built, so Page_Anbar and
            // Page_FactorKharid are filled only by the call above. A new page needs an entry here
            // as well as its own branch.
            if (page != Page_Karbaran && page != Page_Dastresi && page != Page_Sefaresh && page != Page_TahdidForoosh && page != Page_Bank && page != Page_Khodroha && page != Page_Sandoogh && page != Page_Vahedha && page != Page_FactorForosh && page != Page_Bedehkaran && page != Page_Hamkaran && page != Page_Bargashti && page != Page_FBK && page != Page_ListPakhsh && page != Page_Vizitorha)
            {
                return;
            }
            try
            {
                // NoeKarbar "1" selects the MANAGE* settings, and any other value, null included,
                // selects the regular ones. Exactly one of the two assignments below replaces this
                // empty connection.
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                // Each branch is an independent if that compares against one page. A selection
                // therefore runs only the branch or branches naming that page.
                if (page == Page_Karbaran || page == Page_Dastresi)
                {
                    // The users page's list, whose cell 2 is NameShakhs, also names the users the
                    // rights page offers.
                    DataTable users = Rows(conn, "select ROW_NUMBER() over(order by ID) as row,ID,NameShakhs,UserName from Table_User_Login where NoeKarbar!='1' ");
                    // The grid and the name list share one DataTable, so both reflect the same
                    // query result.
                    GV_ShowUser.DataSource = users;
                    // Clearing first keeps repeated visits to the page from duplicating names in
                    // the list.
                    Txt_NameShakhs_Dastresi.Items.Clear();
                    foreach (DataRow row in users.Rows)
                    {
                        Txt_NameShakhs_Dastresi.Items.Add(row[2].ToString());
                    }
                }
                if (page == Page_Sefaresh)
                {
                    // Cleared for the same reason: each visit rebuilds the group list from
                    // Tbl_KalaGroup.
                    Txt_GroupKala_Sefaresh.Items.Clear();
                    foreach (DataRow row in Rows(conn, "select NameGroup from Tbl_KalaGroup ").Rows)
                    {
                        Txt_GroupKala_Sefaresh.Items.Add(row[0].ToString());
                    }
                }
                if (page == Page_TahdidForoosh)
                {
                    // The Persian aliases become the grid's column headers.
                    GV_TahdidForoosh.DataSource = Rows(conn, "Select ID AS 'کد',CodeKala as 'کد کالا',NameKala as 'نام کالا',dbo.fn_GroupKala(GrohKala) as 'نام گروه کالایی',dbo.fn_Anbar(Anbar) as 'نام انبار',Keshvar as 'کشور',Ostan as 'استان',Shahr as 'شهر',Shahrestan as 'شهرستان',Mantaghe as 'منطقه',Makan as 'مکان',Mahale as 'محله',CodeShakhs as 'کد شخص',NameShakhs as 'نام شخص'  from Tbl_TahdidForoosh  ");
                }
                if (page == Page_Bank)
                {
                    // The constant 0 fills the first column of every row, which keeps CodeBank at
                    // position 1.
                    GV_TarifBank.DataSource = Rows(conn, "select 0,CodeBank,NameBank,ShomareHesab,SahebHesab,NoeHesab from Tbl_Bank ");
                }
                if (page == Page_Khodroha)
                {
                    GV_Khodroha.DataSource = Rows(conn, "Select CodeKhordo,NameKhodro,Model,Rang,NoeSookht,ShomareShasti,ShomareMotor,CodeShakhs,NameShakhs From Tbl_Khodro  ");
                }
                if (page == Page_Sandoogh)
                {
                    GV_Sandoogh.DataSource = Rows(conn, "select ROW_NUMBER() over(order by id) AS row,CodeSandoogh,NameSandoogh,SandooghDar,Daryaft,Pardakht,Mande from Table_Sandoogh ");
                }
                if (page == Page_Vahedha)
                {
                    GV_Vahed.DataSource = Rows(conn, "Select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeVahed AS'کد واحد',NameVahed AS 'نام واحد' From Tbl_Vahedha");
                }
                if (page == Page_FactorForosh)
                {
                    Gv_FactorForosh.DataSource = Rows(conn, "Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N'ثبت شده جهت فروش'");
                }
                if (page == Page_Bedehkaran)
                {
                    // Both grids are bound to the same table instance. The inner join on
                    // CodeMoshtari = Tbl_USER.ID leaves out invoices that have no matching user
                    // row.
                    GV_Bedehkaran.DataSource = G_7.DataSource = Rows(conn, "Select ROW_NUMBER() over(order by Tbl_ForoshKalaha.ID) AS ROW,Tarikh,ShomareSanad,ShomareFactor,NameMoshtari,Tbl_ForoshKalaha.NameVizitor,MablaghNahaee,Tbl_ForoshKalaha.Keshvar,Tbl_ForoshKalaha.Ostan,Tbl_ForoshKalaha.Shahr,Tbl_ForoshKalaha.Shahrestan,Tbl_ForoshKalaha.Mantaghe,Tbl_ForoshKalaha.Makan,Tbl_ForoshKalaha.Mahale,FOROOSHGAH,NOEFAALIAT,HadeMojazM,HadeMojazT from Tbl_ForoshKalaha,Tbl_USER WHERE Tbl_ForoshKalaha.CodeMoshtari=Tbl_USER.ID AND Vaziat=N'ثبت شده جهت فروش'");
                    // The totals of the listed amounts, cell 6, as after MainForm.FactorForooshNamayesh's reload.
                    long sum = 0;
                    // This reads back the table just bound. Position 6 in its select list is
                    // MablaghNahaee.
                    foreach (DataRow row in ((DataTable)GV_Bedehkaran.DataSource).Rows)
                    {
                        // Commas are stripped before parsing, so "1,250,000" becomes 1250000, and
                        // DBNull adds 0. Text that long.Parse rejects throws into the catch below,
                        // and the labels keep their old values.
                        sum = sum + (row[6] == DBNull.Value ? 0 : long.Parse(row[6].ToString().Replace(",", "")));
                    }
                    // N0 adds group separators for the current culture. Under a comma-separator
                    // culture, 1250000 shows as "1,250,000", and both labels receive the same
                    // text.
                    radLabel233.Text = radLabel237.Text = sum.ToString("N0");
                }
                if (page == Page_Hamkaran)
                {
                    // Under SQL comparison rules, Hamkar != 0 excludes both rows where Hamkar is 0
                    // and rows where it is NULL.
                    GV_Hamkaran.DataSource = Rows(conn, "Select ROW_NUMBER() over(order by ID) AS ROW,Hamkar,NameHamkar,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime From Tbl_USER where Hamkar !=0   ");
                }
                if (page == Page_Bargashti)
                {
                    Gv_Bargashti.DataSource = Rows(conn, "Select ROW_NUMBER() over(order by ID) AS row,Tarikh,ShomareSanad,ShomareFactorFroosh,ShomareFactor,NameShakhs,NameVizitor,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,Mahale,MablaghKoleFactor,MablagheBargasht,Karbar,NoeBargasht from Tbl_FactorBargashForoosh");
                }
                if (page == Page_FBK)
                {
                    GV_FBK.DataSource = Rows(conn, @"select Tarikh as 'تاریخ',ShomareSanad as 'شماره سند',ShomareFactorKharid as 'شماره فاکتور خرید',ShomareFactor as 'شماره فاکتور برگشت خرید',NameShakhs as 'نام فروشنده',MablaghKoleFactor as 'مبلغ  نهایی کل',MablagheBargasht as 'مانده کل',Karbar as 'کاربر' from Tbl_FactorBargashKharid ");
                }
                if (page == Page_ListPakhsh)
                {
                    GV_ListFactorFroosh.DataSource = Rows(conn, "Select ShomareList as 'شماره لیست پخش',Tarikh as 'تاریخ',TedadFactor as 'تعداد فاکتور',NameMasoolPakhsh as 'نام مسئول پخش',MablaghKolList as 'مبلغ کل فاکتور'  from " + "Tbl_ListPakhsh ");
                }
                if (page == Page_Vizitorha)
                {
                    Gv_Vizitorha.DataSource = Rows(conn, "Select CodeVizitoor as 'کد ویزیتور',NameVizitor as 'نام ویزیتور',Mobile as 'شماره موبایل' From Tbl_Vizitorha");
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the rest of the handler and is shown as a warning. Grids
                // that were not yet rebound keep their previous rows.
                MessageBox.Show(ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// SqlDataAdapter.Fill opens a closed connection itself and closes it again afterwards.
        /// That lets every branch above reuse the same unopened conn.
        /// </summary>
        private static DataTable Rows(SqlConnection conn, string sql)
        {
            // Each call uses a new table, so rebinding replaces a grid's rows instead of appending
            // to them.
            DataTable dt = new DataTable();
            new SqlDataAdapter(sql, conn).Fill(dt);
            return dt;
        }
    }
}
