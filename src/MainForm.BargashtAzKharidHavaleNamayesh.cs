/*
 * Handles three main-window menu commands, and each one picks its connection by NoeKarbar. When it
 * is "1" the MANAGE* server, catalog and credentials are used; otherwise SERVER, BANK, USER and
 * PASSWORD are used. Two commands pass the chosen credentials, plus numbers read from the selected
 * grid row, to a modal form (FBKharid or Resid). Once that form closes, they reload grids from SQL
 * Server so any change made in the dialog appears. The third command runs one grouped query per
 * selected row, appends every result into a single DataTable and hands it to a non-modal
 * GozareshTajmiee form. Grid cells are read by column index, so those reads depend on the SELECT
 * column order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI;
using MRG.Controls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Opens FBKharid for the row selected in GV_FBK, then reloads four grids and the warehouse
        /// totals from the chosen database. Any exception on that path, including no row being
        /// selected, is shown in full in a message box.
        /// </summary>
        private void مشاهدهفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FBKharid FB = new FBKharid();
                // NoeKarbar "1" selects the MANAGE* values. Any other value, null included, falls
                // to this branch, so exactly one of the two blocks runs.
                if (NoeKarbar != "1")
                {
                    FB.SERVER = SERVER;
                    FB.USER = USER;
                    FB.PASSWORD = PASSWORD;
                    FB.BANK = BANK;
                }
                if (NoeKarbar == "1")
                {
                    FB.SERVER = MANAGESERVER;
                    FB.USER = MANAGEUSER;
                    FB.PASSWORD = MANAGEPASSWORD;
                    FB.BANK = MANAGEBANK;
                }
                FB.amalgar = 1;
                // Cells 3, 4 and 2 of the first selected row are parsed as integers. With no
                // selected row, or with an empty or non-numeric cell, the call throws and the
                // dialog never opens.
                FB.ShomareFactorKarid = Int32.Parse(GV_FBK.SelectedRows[0].Cells[3].Value.ToString());
                FB.ShomareFactorbk = Int32.Parse(GV_FBK.SelectedRows[0].Cells[4].Value.ToString());
                FB.CodeSanad = Int32.Parse(GV_FBK.SelectedRows[0].Cells[2].Value.ToString());
                // ShowDialog blocks until the form closes, so the reload below sees whatever the
                // form saved.
                FB.ShowDialog();
		// The connection repeats the NoeKarbar choice made for the dialog, so the grids are
		// refreshed from the same database the dialog worked on.
		SqlConnection con = new SqlConnection();
		 if (NoeKarbar != "1")
                {
		 con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
		 }
		 if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                con.Open();
                SqlDataAdapter adapter;
                // Reloads every row of Tbl_FactorBargashKharid with no filter. The column aliases
                // become the grid's column headers.
                adapter = new SqlDataAdapter("select Tarikh as 'تاریخ',ShomareSanad as 'شماره سند',ShomareFactorKharid as 'شماره فاکتور خرید',ShomareFactor as 'شماره فاکتور برگشت خرید',NameShakhs as 'نام فروشنده',MablaghKoleFactor as 'مبلغ  نهایی کل',MablagheBargasht as 'مانده کل',Karbar as 'کاربر' from Tbl_FactorBargashKharid ", con);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                this.GV_FBK.DataSource = dt;
                con.Close();

                this.GV_FBK.Columns[0].Width = 100;
                this.GV_FBK.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_FBK.Columns[1].Width = 100;
                this.GV_FBK.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_FBK.Columns[2].Width = 100;
                this.GV_FBK.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_FBK.Columns[3].Width = 150;
                this.GV_FBK.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_FBK.Columns[4].Width = 200;
                this.GV_FBK.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_FBK.Columns[5].Width = 150;
                this.GV_FBK.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_FBK.Columns[6].Width = 150;
                // The "{0:#,###} " format groups thousands, so 1234567 shows as "1,234,567 ". With
                // this pattern a value of zero shows as blank text.
                this.GV_FBK.Columns[6].FormatString = "{0:#,###} ";
                this.GV_FBK.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_FBK.Columns[7].Width = 150;
                this.GV_FBK.Columns[7].FormatString = "{0:#,###} ";
                this.GV_FBK.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_FBK.Columns[8].Width = 200;
                this.GV_FBK.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;


                con.Open();
                SqlDataAdapter adapter25;
                // ROW_NUMBER ordered by ID numbers the rows. The CASE puts a short label in place
                // of Name for the two invoice types in NoeSanad, leading spaces aside.
                adapter25 = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad", con);
                DataTable dt25 = new DataTable();
                // SqlDataAdapter.Fill opens a closed connection itself and closes it again
                // afterwards, so the Fill below still works after this Close.
                con.Close();
                adapter25.Fill(dt25);
                GV_AllSanad.DataSource = dt25;

                con.Open();
                SqlDataAdapter adapter2;
                // Sums the stock figures per product. Because the GROUP BY uses the raw CodeAnbar
                // and CodeGrohKala, a product held under two CodeAnbar values yields two rows.
                adapter2 = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", con);
                DataTable dt2 = new DataTable();
                adapter2.Fill(dt2);
                this.GV_Kala.DataSource = dt2;
                con.Close();
                this.GV_Kala.Columns[21].FormatString = "{0:#,###} ";

                con.Open();
                SqlDataAdapter adapter3;
                adapter3 = new SqlDataAdapter("select CodeAnbar as 'کد انبار',NameAnbar as 'نام انبار',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',MandeAnbar as 'مانده انبار' from Tbl_Anbar  ", con);
                DataTable dt3 = new DataTable();
                adapter3.Fill(dt3);
                Gv_Anbar.DataSource = dt3;
                con.Close();
                this.Gv_Anbar.Columns[0].Width = 100;
                this.Gv_Anbar.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Anbar.Columns[1].Width = 100;
                this.Gv_Anbar.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Anbar.Columns[2].Width = 200;
                this.Gv_Anbar.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Anbar.Columns[3].Width = 150;
                this.Gv_Anbar.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Anbar.Columns[4].Width = 150;
                this.Gv_Anbar.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Anbar.Columns[5].Width = 100;
                this.Gv_Anbar.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Anbar.Columns[6].Width = 195;
                this.Gv_Anbar.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Anbar.Columns[7].Width = 195;
                this.Gv_Anbar.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                try
                {
                    Majmooe_Gv_Anbar();
                }
                catch { }
                // These formats are set after the totals loop. They change only how values are
                // displayed, not the cell values the loop reads.
                this.Gv_Anbar.Columns[7].FormatString = "{0:#,###} ";
                this.Gv_Anbar.Columns[6].FormatString = "{0:#,###} ";
                this.Gv_Anbar.Columns[4].FormatString = "{0:#,###} ";

            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }
        }
        /// <summary>
        /// Opens Resid with code 3 for the row selected in Gv_Havaleha, then reloads that grid once
        /// the dialog closes. Errors are shown in full in a message box.
        /// </summary>
        private void مشاهدهحوالهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                Resid Res = new Resid();
                if (NoeKarbar != "1")
                {
                    Res.SERVER = SERVER;
                    Res.USER = USER;
                    Res.PASSWORD = PASSWORD;
                    Res.BANK = BANK;
                    Res.code = 3;
                }
                if (NoeKarbar == "1")
                {
                    Res.SERVER = MANAGESERVER;
                    Res.USER = MANAGEUSER;
                    Res.PASSWORD = MANAGEPASSWORD;
                    Res.BANK = MANAGEBANK;
                    Res.code = 3;
                }
                // Cell 1 supplies Tarikh and cell 2 supplies ShomareResid. These indexes match the
                // DataAdd and ShomareHavale columns of the query below, so reordering that SELECT
                // changes what is read here and in the report handler.
                Res.Tarikh = Gv_Havaleha.SelectedRows[0].Cells[1].Value.ToString();
                Res.ShomareResid = Int32.Parse(Gv_Havaleha.SelectedRows[0].Cells[2].Value.ToString());
                Res.ShowDialog();
                SqlConnection con = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                con.Open();

                SqlDataAdapter adapter;
                // Lists only rows with a nonzero ShomareHavale. ROW_NUMBER by ID fills the first
                // column, which pushes ShomareHavale to index 2.
                adapter = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd as 'تاریخ ثبت',ShomareHavale as 'شماره حواله',NoeFactor as 'نوع حواله',CodeAnbar as 'نام انبار',MablaghNahaee as 'قیمت نهایی' From Tbl_PishFactor where ShomareHavale !=0 ", con);
                System.Data.DataTable dt = new System.Data.DataTable();
                adapter.Fill(dt);
                Gv_Havaleha.DataSource = dt;
                this.Gv_Havaleha.Columns[0].Width = 100;
                this.Gv_Havaleha.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Havaleha.Columns[1].Width = 150;
                this.Gv_Havaleha.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Havaleha.Columns[2].Width = 150;
                this.Gv_Havaleha.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Havaleha.Columns[3].Width = 300;
                // WrapText lets long text in column 3 spread over several lines within its
                // 300-pixel width.
                this.Gv_Havaleha.Columns[3].WrapText=true;
                this.Gv_Havaleha.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Havaleha.Columns[4].Width = 200;
                this.Gv_Havaleha.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.Gv_Havaleha.Columns[5].Width = 150;
                this.Gv_Havaleha.Columns[5].FormatString = "{0:#,###} ";
                this.Gv_Havaleha.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                con.Close();
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }
        }
        /// <summary>
        /// Builds one table of per-product totals from every row selected in Gv_Havaleha and opens
        /// it in GozareshTajmiee. Any exception ends the handler with no message and no report.
        /// </summary>
        private void گزارشتجمیعیحوالههایانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter();
                DataTable dt = new DataTable();

                string[] shomareHavaleha = new string[Gv_Havaleha.SelectedRows.Count];
                for (int i = 0; i < Gv_Havaleha.SelectedRows.Count; i++)
                {
                    shomareHavaleha[i] = Gv_Havaleha.SelectedRows[i].Cells[2].Value.ToString();
                    // Each query groups the lines of one ShomareHavale by product. The cell is
                    // parsed to int before it goes into the SQL text, so a non-numeric cell
                    // throws.
                    adapter = new SqlDataAdapter("select CodeKala as 'کد کالا ها',NameKala as 'نام کالاها',sum(PALET) as 'پ',sum(KARTON) as 'ک',sum(BASTE) as 'ب',sum(Tedad) as 'ع',sum(TedadKhales) as 'ج' from Tbl_PishFactor " +
                    " where ShomareHavale=N'" + Int32.Parse(shomareHavaleha[i]) + "' group by CodeKala,NameKala ", con);
                    // After the first pass the connection stays closed. Fill opens and closes it
                    // by itself each time.
                    con.Close();
                    // Every pass appends to the same dt, so results are not merged across
                    // dispatches. For example, product 101 with 3 cartons in dispatch 7 and 2 in
                    // dispatch 9 gives two rows (3 and 2), not one row of 5. With no row selected,
                    // the loop never runs and dt has no columns.
                    adapter.Fill(dt);
                }
                con.Close();
                // The report form gets the same connection values that were chosen for the queries
                // above.
                GozareshTajmiee gozareshTajmiee = new GozareshTajmiee();
                if (NoeKarbar != "1")
                {
                    gozareshTajmiee.SERVER = SERVER;
                    gozareshTajmiee.USER = USER;
                    gozareshTajmiee.PASSWORD = PASSWORD;
                    gozareshTajmiee.BANK = BANK;
                }
                if (NoeKarbar == "1")
                {
                    gozareshTajmiee.SERVER = MANAGESERVER;
                    gozareshTajmiee.USER = MANAGEUSER;
                    gozareshTajmiee.PASSWORD = MANAGEPASSWORD;
                    gozareshTajmiee.BANK = MANAGEBANK;
                }
                // The filled table goes in through dd1 and mode 1 through NoeGozaresh. Show
                // returns at once, so this handler finishes while the report stays open.
                gozareshTajmiee.dd1 = dt;
                gozareshTajmiee.NoeGozaresh = 1;
                gozareshTajmiee.Show();
            }
            catch
            { }
        }
    }
}
